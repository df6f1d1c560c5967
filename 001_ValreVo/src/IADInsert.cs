/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("7B8A430D-654C-4D3B-93F5-3E40FAE68A2C")]
	[TypeLibType(4160)]
	public interface IADInsert
	{
	}
}
