// Stand-in for the DockPanel Suite docking library (WeifenLuo.WinFormsUI), which is not available here.
// Written for BeCeZet's calls only; it is not DockPanel Suite.

namespace WeifenLuo.WinFormsUI
{
	/// <summary>
	/// Where a content is shown. The stand-in shows the DockXxxAutoHide states docked,
	/// on the same side as DockXxx, and shows Float and Unknown as Document.
	/// </summary>
	public enum DockState
	{
		Unknown,
		Float,
		DockTopAutoHide,
		DockLeftAutoHide,
		DockBottomAutoHide,
		DockRightAutoHide,
		Document,
		DockTop,
		DockLeft,
		DockBottom,
		DockRight,
		Hidden
	}
}
