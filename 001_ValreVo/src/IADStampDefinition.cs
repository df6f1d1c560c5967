using System.Runtime.InteropServices;

namespace ValreVo
{
	/// <summary>
	/// Memberless; casting a COM object to it only queries for this Guid.
	/// </summary>
	[ComImport]
	[Guid("E3AA7803-F0FF-47C5-9474-B83E9EF166BA")]
	[TypeLibType(4160)]
	public interface IADStampDefinition
	{
	}
}
