// Stand-in for the DockPanel Suite docking library (WeifenLuo.WinFormsUI), which is not available here.
// Written for BeCeZet's calls only; it is not DockPanel Suite.

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI
{
	/// <summary>
	/// One area of a DockPanel: a TabControl docked to one side (with a Splitter to resize it)
	/// or filling the centre (documents). Each content is one tab. Hidden while it has no tabs.
	/// </summary>
	internal class DockArea
	{
		private const double MaximumPortion = 0.4;
		private const int MinimumSize = 60;

		private readonly DockPanel owner;
		private readonly DockStyle side;
		private readonly TabControl tabs;
		private readonly Splitter splitter;
		private bool sized;

		public DockArea(DockPanel owner, DockStyle side, string name)
		{
			this.owner = owner;
			this.side = side;

			tabs = new TabControl();
			tabs.Name = name;
			tabs.Dock = side;
			tabs.ShowToolTips = true;
			tabs.Visible = false;

			if (side != DockStyle.Fill)
			{
				splitter = new Splitter();
				splitter.Name = name + "Splitter";
				splitter.Dock = side;
				splitter.MinSize = 25;
				splitter.Visible = false;
			}
		}

		public string Name
		{
			get { return tabs.Name; }
		}

		public TabControl Tabs
		{
			get { return tabs; }
		}

		public Splitter Splitter
		{
			get { return splitter; }
		}

		public bool IsSide
		{
			get { return splitter != null; }
		}

		/// <summary>Width of a left/right area, height of a top/bottom area.</summary>
		public int Size
		{
			get
			{
				if (side == DockStyle.Left || side == DockStyle.Right)
					return tabs.Width;
				return tabs.Height;
			}
			set
			{
				if (value < MinimumSize)
					value = MinimumSize;
				if (side == DockStyle.Left || side == DockStyle.Right)
					tabs.Width = value;
				else if (side == DockStyle.Top || side == DockStyle.Bottom)
					tabs.Height = value;
				sized = true;
			}
		}

		/// <summary>True once a size was given (by default on first show, or from a layout file).</summary>
		public bool Sized
		{
			get { return sized; }
		}

		public int Count
		{
			get { return tabs.TabPages.Count; }
		}

		public List<DockContent> ContentsInTabOrder()
		{
			List<DockContent> list = new List<DockContent>();
			foreach (TabPage page in tabs.TabPages)
			{
				DockContent content = page.Tag as DockContent;
				if (content != null)
					list.Add(content);
			}
			return list;
		}

		public DockContent SelectedContent
		{
			get
			{
				TabPage page = tabs.SelectedTab;
				return page == null ? null : page.Tag as DockContent;
			}
		}

		public void Select(DockContent content)
		{
			TabPage page = FindPage(content);
			if (page != null)
				tabs.SelectedTab = page;
		}

		/// <summary>Hosts the content's form in a new last tab (the selected tab does not change).</summary>
		public void Add(DockContent content)
		{
			if (IsSide && !sized)
				Size = DefaultSize(content);
			content.TopLevel = false;
			content.FormBorderStyle = FormBorderStyle.None;
			content.Dock = DockStyle.Fill;
			content.AutoSize = false; // the area sizes its contents

			TabPage page = new TabPage(content.TabTitle);
			page.ToolTipText = content.ToolTipText;
			page.Tag = content;
			page.Controls.Add(content);
			tabs.TabPages.Add(page);
			content.Visible = true;

			UpdateVisibility();
		}

		/// <summary>Takes the content's form out of its tab and drops the tab.</summary>
		public void Remove(DockContent content)
		{
			TabPage page = FindPage(content);
			if (page == null)
				return;
			page.Controls.Remove(content);
			tabs.TabPages.Remove(page);
			page.Tag = null;
			page.Dispose();

			UpdateVisibility();
		}

		public void UpdateTab(DockContent content)
		{
			TabPage page = FindPage(content);
			if (page != null)
			{
				page.Text = content.TabTitle;
				page.ToolTipText = content.ToolTipText;
			}
		}

		private TabPage FindPage(DockContent content)
		{
			foreach (TabPage page in tabs.TabPages)
			{
				if (page.Tag == content)
					return page;
			}
			return null;
		}

		private void UpdateVisibility()
		{
			bool show = tabs.TabPages.Count > 0;
			tabs.Visible = show;
			if (splitter != null)
				splitter.Visible = show;
		}

		// The first content's designed size, at most 40% of the DockPanel (a fixed size while the panel has no size yet).
		private int DefaultSize(DockContent content)
		{
			bool across = side == DockStyle.Left || side == DockStyle.Right;
			int panel = across ? owner.Width : owner.Height;
			int wanted = across ? content.Width : content.Height;
			if (panel <= 200)
				return across ? 200 : 150;
			return Math.Min(wanted, (int)(panel * MaximumPortion));
		}
	}
}
