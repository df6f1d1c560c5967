// Stand-in for the DockPanel Suite docking library (WeifenLuo.WinFormsUI), which is not available here.
// Written for BeCeZet's calls only; it is not DockPanel Suite.

using System;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI
{
	/// <summary>
	/// A form that can be shown as a tab in one of the areas of a DockPanel.
	/// </summary>
	public class DockContent : Form, IDockContent
	{
		private DockPanel dockPanel;
		private DockState dockState = DockState.Unknown;
		private DockState visibleState = DockState.Unknown;
		private DockState showHint = DockState.Unknown;
		private string tabText;
		private string toolTipText;
		private bool allowRedocking = true;
		private bool closeButton = true;
		private bool hideOnClose;
		private double autoHidePortion = 0.25;

		public DockContent()
		{
		}

		#region Properties

		/// <summary>The state Show(DockPanel) uses.</summary>
		public DockState ShowHint
		{
			get { return showHint; }
			set { showHint = value; }
		}

		/// <summary>The state the content is shown in; Unknown when it is not in a DockPanel.</summary>
		public DockState DockState
		{
			get { return dockState; }
		}

		/// <summary>The state the content is shown in (or was last shown in).</summary>
		public DockState VisibleState
		{
			get { return visibleState; }
		}

		/// <summary>The DockPanel the content is in, or null.</summary>
		public DockPanel DockPanel
		{
			get { return dockPanel; }
		}

		/// <summary>The tab's title (the form's Text is used when it is empty).</summary>
		public string TabText
		{
			get { return tabText; }
			set
			{
				tabText = value;
				if (dockPanel != null)
					dockPanel.UpdateTab(this);
			}
		}

		/// <summary>The tab's tooltip.</summary>
		public string ToolTipText
		{
			get { return toolTipText; }
			set
			{
				toolTipText = value;
				if (dockPanel != null)
					dockPanel.UpdateTab(this);
			}
		}

		public bool AllowRedocking
		{
			get { return allowRedocking; }
			set { allowRedocking = value; }
		}

		public bool CloseButton
		{
			get { return closeButton; }
			set { closeButton = value; }
		}

		public bool HideOnClose
		{
			get { return hideOnClose; }
			set { hideOnClose = value; }
		}

		public double AutoHidePortion
		{
			get { return autoHidePortion; }
			set { autoHidePortion = value; }
		}

		internal string TabTitle
		{
			get { return string.IsNullOrEmpty(tabText) ? Text : tabText; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Shows the content in dockPanel in the state ShowHint says. If it is already there
		/// in that state nothing changes; if it is there in another state it is moved.
		/// </summary>
		public void Show(DockPanel dockPanel)
		{
			if (dockPanel == null)
				throw new ArgumentNullException("dockPanel");
			if (IsDisposed)
				throw new ObjectDisposedException(GetType().FullName);
			dockPanel.Place(this, showHint);
		}

		/// <summary>The string SaveAsXml writes for this content; the type's full name by default.</summary>
		protected virtual string GetPersistString()
		{
			return GetType().FullName;
		}

		internal string PersistString
		{
			get { return GetPersistString(); }
		}

		// Called by the DockPanel when it places or removes the content.
		internal void SetDockInfo(DockPanel panel, DockState state)
		{
			dockPanel = panel;
			dockState = state;
			if (state != DockState.Unknown && state != DockState.Hidden)
				visibleState = state;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (dockPanel != null && string.IsNullOrEmpty(tabText))
				dockPanel.UpdateTab(this);
		}

		// Close() (a closed form) or Dispose() takes the content out of its DockPanel.
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			if (dockPanel != null)
				dockPanel.RemoveContent(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && dockPanel != null)
				dockPanel.RemoveContent(this);
			base.Dispose(disposing);
		}

		#endregion
	}
}
