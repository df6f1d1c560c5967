/*
 * Empty COM-imported interface, identified only by its GUID, with no members callable from managed
 * code.
 */
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("F9367614-4AD8-420B-83CB-61F115A04D78")]
	[TypeLibType(4160)]
	public interface IADInterferences
	{
	}
}
