/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("3C184866-8870-4FAA-AF8A-13824BE9439B")]
	[TypeLibType(4160)]
	public interface IADLoops
	{
	}
}
