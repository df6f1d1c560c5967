/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("8C935B09-4CC2-42F7-B969-498F8E1149FE")]
	[TypeLibType(4160)]
	public interface IADComponentTypes
	{
	}
}
