// Stand-in for the DockPanel Suite docking library (WeifenLuo.WinFormsUI), which is not available here.
// Written for BeCeZet's calls only; it is not DockPanel Suite.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace WeifenLuo.WinFormsUI
{
	/// <summary>
	/// A panel with five areas of tabs: top, bottom, left and right (each with a splitter)
	/// around a centre area of documents. Auto-hide states are shown docked on their side.
	/// </summary>
	public class DockPanel : Panel
	{
		private const string LayoutElement = "DockPanelLayout";
		private const string LayoutVersion = "1";

		private readonly DockContentCollection contents = new DockContentCollection();
		private readonly DockArea documentArea;
		private readonly DockArea leftArea;
		private readonly DockArea rightArea;
		private readonly DockArea topArea;
		private readonly DockArea bottomArea;
		private IDockContent activeAutoHideContent;
		private bool showDocumentIcon;
		private bool panelDisposing;

		public DockPanel()
		{
			documentArea = new DockArea(this, DockStyle.Fill, "Document");
			leftArea = new DockArea(this, DockStyle.Left, "Left");
			rightArea = new DockArea(this, DockStyle.Right, "Right");
			topArea = new DockArea(this, DockStyle.Top, "Top");
			bottomArea = new DockArea(this, DockStyle.Bottom, "Bottom");

			// The control added last is docked first: right takes the whole height,
			// top and bottom the width left of it, left the height between them,
			// the documents fill the rest.
			// Each splitter is added before its area, so it docks just inside it.
			SuspendLayout();
			Controls.Add(documentArea.Tabs);
			Controls.Add(leftArea.Splitter);
			Controls.Add(leftArea.Tabs);
			Controls.Add(bottomArea.Splitter);
			Controls.Add(bottomArea.Tabs);
			Controls.Add(topArea.Splitter);
			Controls.Add(topArea.Tabs);
			Controls.Add(rightArea.Splitter);
			Controls.Add(rightArea.Tabs);
			ResumeLayout(false);
		}

		#region Properties

		/// <summary>The contents in the panel (shown or Hidden), in the order they came in.</summary>
		public DockContentCollection Contents
		{
			get { return contents; }
		}

		/// <summary>
		/// Accepted and remembered only: auto-hide contents are shown docked here,
		/// so there is no sliding window to open or close.
		/// </summary>
		public IDockContent ActiveAutoHideContent
		{
			get { return activeAutoHideContent; }
			set { activeAutoHideContent = value; }
		}

		/// <summary>Remembered only; document tabs show no icons here.</summary>
		public bool ShowDocumentIcon
		{
			get { return showDocumentIcon; }
			set { showDocumentIcon = value; }
		}

		#endregion

		#region Layout

		public void SuspendLayout(bool allWindows)
		{
			SuspendLayout();
			if (allWindows)
			{
				foreach (DockArea area in Areas())
					area.Tabs.SuspendLayout();
			}
		}

		public void ResumeLayout(bool performLayout, bool allWindows)
		{
			if (allWindows)
			{
				foreach (DockArea area in Areas())
					area.Tabs.ResumeLayout(performLayout);
			}
			ResumeLayout(performLayout);
		}

		#endregion

		#region Placing contents (used by DockContent)

		// Shows content in state: adds it, moves it, or (same state already) leaves it alone.
		internal void Place(DockContent content, DockState state)
		{
			if (state == DockState.Unknown || state == DockState.Float)
				state = DockState.Document;

			if (content.DockPanel == this && content.DockState == state)
				return;
			if (content.DockPanel != null && content.DockPanel != this)
				content.DockPanel.RemoveContent(content);

			DockArea oldArea = content.DockPanel == this ? AreaOf(content.DockState) : null;
			DockArea newArea = AreaOf(state);
			if (oldArea != newArea)
			{
				if (oldArea != null)
					oldArea.Remove(content);
				if (newArea != null)
					newArea.Add(content);
				else
					content.Visible = false;
			}

			contents.Add(content);
			content.SetDockInfo(this, state);
		}

		// Takes content out of the panel (it was closed or disposed).
		internal void RemoveContent(DockContent content)
		{
			if (content.DockPanel != this)
				return;
			DockArea area = AreaOf(content.DockState);
			content.SetDockInfo(null, DockState.Unknown);
			contents.Remove(content);
			if (activeAutoHideContent == content)
				activeAutoHideContent = null;
			// While the panel itself is being disposed its tabs go away with it.
			if (area != null && !panelDisposing && !IsDisposed)
				area.Remove(content);
		}

		internal void UpdateTab(DockContent content)
		{
			DockArea area = AreaOf(content.DockState);
			if (area != null)
				area.UpdateTab(content);
		}

		private DockArea AreaOf(DockState state)
		{
			switch (state)
			{
				case DockState.Document:
					return documentArea;
				case DockState.DockLeft:
				case DockState.DockLeftAutoHide:
					return leftArea;
				case DockState.DockRight:
				case DockState.DockRightAutoHide:
					return rightArea;
				case DockState.DockTop:
				case DockState.DockTopAutoHide:
					return topArea;
				case DockState.DockBottom:
				case DockState.DockBottomAutoHide:
					return bottomArea;
				default:
					return null;
			}
		}

		private DockArea[] Areas()
		{
			return new DockArea[] { documentArea, leftArea, rightArea, topArea, bottomArea };
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				panelDisposing = true;
			base.Dispose(disposing);
		}

		#endregion

		#region Saving and loading the layout

		/// <summary>
		/// Writes the layout to fileName (replacing the file): the side areas' sizes and, area by area
		/// in tab order, each content's persist string, state and whether its tab is the selected one.
		/// </summary>
		public void SaveAsXml(string fileName)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.Encoding = new UTF8Encoding(false);

			using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			using (XmlWriter writer = XmlWriter.Create(stream, settings))
			{
				writer.WriteStartDocument();
				writer.WriteStartElement(LayoutElement);
				writer.WriteAttributeString("Version", LayoutVersion);

				writer.WriteStartElement("Areas");
				foreach (DockArea area in Areas())
				{
					if (!area.IsSide || !area.Sized)
						continue;
					writer.WriteStartElement("Area");
					writer.WriteAttributeString("Name", area.Name);
					writer.WriteAttributeString("Size", area.Size.ToString(CultureInfo.InvariantCulture));
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

				writer.WriteStartElement("Contents");
				List<DockContent> written = new List<DockContent>();
				foreach (DockArea area in Areas())
				{
					DockContent selected = area.SelectedContent;
					foreach (DockContent content in area.ContentsInTabOrder())
					{
						WriteContent(writer, content, content == selected);
						written.Add(content);
					}
				}
				// Hidden contents have no tab.
				foreach (DockContent content in contents)
				{
					if (!written.Contains(content))
						WriteContent(writer, content, false);
				}
				writer.WriteEndElement();

				writer.WriteEndElement();
				writer.WriteEndDocument();
			}
		}

		private static void WriteContent(XmlWriter writer, DockContent content, bool selected)
		{
			writer.WriteStartElement("Content");
			writer.WriteAttributeString("PersistString", content.PersistString ?? string.Empty);
			writer.WriteAttributeString("DockState", content.DockState.ToString());
			if (selected)
				writer.WriteAttributeString("Selected", "True");
			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads a layout written by SaveAsXml: asks deserializeContent for each persist string and
		/// shows each content it returns (null ones are skipped) in its saved state and order,
		/// then selects the saved tabs. An empty file holds no layout and shows nothing;
		/// a file that is not such a layout throws XmlException.
		/// </summary>
		public void LoadFromXml(string fileName, DeserializeDockContent deserializeContent)
		{
			if (deserializeContent == null)
				throw new ArgumentNullException("deserializeContent");

			XmlDocument document = new XmlDocument();
			using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				if (stream.Length == 0)
					return;
				document.Load(stream);
			}

			XmlElement root = document.DocumentElement;
			if (root == null || root.Name != LayoutElement)
				throw new XmlException("'" + fileName + "' is not a DockPanel layout file.");

			SuspendLayout(true);
			try
			{
				foreach (XmlElement node in root.SelectNodes("Areas/Area"))
				{
					int size;
					if (!int.TryParse(node.GetAttribute("Size"), NumberStyles.Integer, CultureInfo.InvariantCulture, out size))
						continue;
					foreach (DockArea area in Areas())
					{
						if (area.IsSide && area.Name == node.GetAttribute("Name"))
							area.Size = size;
					}
				}

				List<DockContent> selected = new List<DockContent>();
				foreach (XmlElement node in root.SelectNodes("Contents/Content"))
				{
					DockState state = ParseState(node.GetAttribute("DockState"));
					DockContent content = deserializeContent(node.GetAttribute("PersistString")) as DockContent;
					if (content == null || content.IsDisposed)
						continue;
					Place(content, state);
					if (node.GetAttribute("Selected") == "True")
						selected.Add(content);
				}

				foreach (DockContent content in selected)
				{
					DockArea area = content.DockPanel == this ? AreaOf(content.DockState) : null;
					if (area != null)
						area.Select(content);
				}
			}
			finally
			{
				ResumeLayout(true, true);
			}
		}

		private static DockState ParseState(string text)
		{
			foreach (DockState state in Enum.GetValues(typeof(DockState)))
			{
				if (state.ToString() == text)
					return state;
			}
			throw new XmlException("Unknown DockState '" + text + "' in the layout file.");
		}

		#endregion
	}
}
