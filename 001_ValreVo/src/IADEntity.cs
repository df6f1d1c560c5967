/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("CE8D6B99-9ECF-4E1F-BC7D-0C832BB0F36A")]
	[TypeLibType(4160)]
	public interface IADEntity
	{
	}
}
