using System.Runtime.InteropServices;

namespace ValreVo
{
	/// <summary>
	/// Memberless handle type, returned by IADNote.GetStampInstance and IADStampInstances.Item.
	/// </summary>
	[ComImport]
	[Guid("A57482A6-CBBF-43CB-A5B5-4A764851C608")]
	[TypeLibType(4160)]
	public interface IADStampInstance
	{
	}
}
