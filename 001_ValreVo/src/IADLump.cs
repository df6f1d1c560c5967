/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("B5236E30-5B36-4A13-B402-EB8832B266FA")]
	[TypeLibType(4160)]
	public interface IADLump
	{
	}
}
