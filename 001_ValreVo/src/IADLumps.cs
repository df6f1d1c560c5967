/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("E1549177-9883-4CB3-9A20-C8B6D33125F7")]
	[TypeLibType(4160)]
	public interface IADLumps
	{
	}
}
