/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("15059A59-629F-4C26-B6A0-DAF8AC32BD63")]
	[TypeLibType(4160)]
	public interface IADLoop
	{
	}
}
