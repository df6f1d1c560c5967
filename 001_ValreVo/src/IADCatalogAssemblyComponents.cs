/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("7B69D800-A767-4098-BBC2-0487532DD796")]
	[TypeLibType(4160)]
	public interface IADCatalogAssemblyComponents
	{
	}
}
