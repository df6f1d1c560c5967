/*
 * Dockable panel that shows the current category's parts as a tree built from the flat parts
 * table. Each row points to its parent through the parent-id column, and the row is stored in its
 * node's Tag. Fill rebuilds the tree under a given root id. SelectTreeNodeId finds a node by part
 * id, searching depth-first. Selecting a node either passes a new part to the grid or clears the
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Bralerio.BeCeZet.App.Interfaces;
using WeifenLuo.WinFormsUI;

namespace Bralerio.BeCeZet.App.frmMainComponents
{
	/// <summary>
	/// Panel z drzewem części wybranej kategorii
	/// </summary>
	public class frmMainTree : DockContent
	{
		private IMain main;
		private TreeView tvParts;

		public frmMainTree(IMain imain)
		{
			main = imain;
			InitializeComponent();
			this.TabText = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmMain.menuCatalogue", "Katalog");
			this.ToolTipText = this.TabText;
			this.AllowRedocking = false;
			this.CloseButton = false;
			this.HideOnClose = true;
		}

		protected override string GetPersistString()
		{
			return "frmMainTree";
		}

		/// <summary>
		/// Wybrany węzeł (Tag: wiersz części)
		/// </summary>
		public TreeNode SelectedNode
		{
			get { return tvParts.SelectedNode; }
		}

		/// <summary>
		/// Wypełnia drzewo częściami leżącymi pod węzłem id
		/// </summary>
		public void Fill(string id)
		{
			// BeginUpdate and EndUpdate stop the tree from redrawing while all its nodes are
			// cleared and added again.
			tvParts.BeginUpdate();
			tvParts.Nodes.Clear();
			// When no parts table is loaded, the tree is left empty and no query is run.
			if (main.CurrentStandardsSubCategoryParts != null)
			{
				AddNodes(tvParts.Nodes, id);
			}
			tvParts.ExpandAll();
			tvParts.EndUpdate();
		}

		/// <summary>
		/// Wypełnia drzewo i nadaje mu tytuł
		/// </summary>
		public void Fill(string id, string name)
		{
			this.TabText = name;
			this.ToolTipText = name;
			Fill(id);
		}

		/// <summary>
		/// Wybiera w drzewie węzeł części o danym id
		/// </summary>
		public void SelectTreeNodeId(string id)
		{
			TreeNode node = FindNode(tvParts.Nodes, id);
			if (node != null)
			{
				tvParts.SelectedNode = node;
				node.EnsureVisible();
			}
		}

		private void AddNodes(TreeNodeCollection nodes, string parentId)
		{
			// The id is quoted as a string literal, so for root id 0 the filter selects the rows
			// whose parent-id column equals '0'.
			string selectQuery = string.Format("{0}='{1}'", Globals.XML_PART_PARENT_ID, parentId);
			foreach (DataRow row in main.CurrentStandardsSubCategoryParts.Select(selectQuery))
			{
				TreeNode node = new TreeNode(row[Globals.XML_PART_NODE].ToString());
				node.Tag = row;
				nodes.Add(node);
				// The recursion makes this row's children its child nodes, so the depth follows
				// the parent links; a row is added once for each time its parent id is selected.
				AddNodes(node.Nodes, row[Globals.XML_PART_ID].ToString());
			}
		}

		private TreeNode FindNode(TreeNodeCollection nodes, string id)
		{
			foreach (TreeNode node in nodes)
			{
				// This relies on every node's Tag holding a DataRow, as AddNodes sets it; the
				// first match in preorder is returned.
				if (((DataRow)node.Tag)[Globals.XML_PART_ID].ToString() == id)
					return node;
				TreeNode found = FindNode(node.Nodes, id);
				if (found != null)
					return found;
			}
			return null;
		}

		private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// The grid's content depends only on the row: a part row gets a newly created part
			// from IMain, and a group row clears the grid.
			DataRow row = (DataRow)e.Node.Tag;
			// węzeł z tabelą wymiarów to część, pozostałe to grupy
			if (row[Globals.XML_PART_XML_FILE].ToString().Trim() != string.Empty)
				main.SetGrid(main.CreatePart(row));
			else
				main.SetGrid(null);
			this.Cursor = Cursors.Default;
		}

		private void InitializeComponent()
		{
			this.tvParts = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// tvParts
			// 
			this.tvParts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvParts.HideSelection = false;
			this.tvParts.Location = new System.Drawing.Point(0, 0);
			this.tvParts.Name = "tvParts";
			this.tvParts.Size = new System.Drawing.Size(250, 400);
			this.tvParts.TabIndex = 0;
			this.tvParts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeAfterSelect);
			// 
			// frmMainTree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(250, 400);
			this.Controls.Add(this.tvParts);
			this.Name = "frmMainTree";
			this.ResumeLayout(false);
		}
	}
}
