/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("8E392CE0-8568-4C64-9C74-7481F0281091")]
	[TypeLibType(4160)]
	public interface IADEntityCouple3
	{
	}
}
