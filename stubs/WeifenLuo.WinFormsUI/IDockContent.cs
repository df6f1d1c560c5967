// Stand-in for the DockPanel Suite docking library (WeifenLuo.WinFormsUI), which is not available here.
// Written for BeCeZet's calls only; it is not DockPanel Suite.

namespace WeifenLuo.WinFormsUI
{
	/// <summary>
	/// Something that can be shown in a DockPanel. Only DockContent implements it here.
	/// </summary>
	public interface IDockContent
	{
	}

	/// <summary>
	/// Gives DockPanel.LoadFromXml the content saved under a persist string (or null to skip it).
	/// </summary>
	public delegate IDockContent DeserializeDockContent(string persistString);
}
