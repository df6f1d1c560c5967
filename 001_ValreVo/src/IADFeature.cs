/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("01B4DD5C-9395-401C-B982-8EAEF9123A6B")]
	[TypeLibType(4160)]
	public interface IADFeature
	{
	}
}
