/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("1E242CD3-BB6B-44B8-A163-F9B881C073E4")]
	[TypeLibType(4160)]
	public interface IADEntities
	{
	}
}
