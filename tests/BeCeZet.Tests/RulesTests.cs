/*
 * Tests the rules under the catalogue's jobs: which columns a part shows or reads, how combo and
 * numeric grid cells get their values and ranges, how a search result finds its topmost parent,
 * how related standards are found, how the update list is rewritten and how a full log is set
 * aside. Part builds a one-row table shaped like a tree row, so TPart can be tested without the
 * window. ShowPart opens a part through a category button and a tree node, then returns the grid's
 * column styles. Tests that need the window go through Ui and close it at the end. Update is
 * created and called by reflection.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Bralerio.BeCeZet.App;
using Bralerio.BeCeZet.App.frmMainComponents;
using Bralerio.BeCeZet.App.LinkedStandards;
using Bralerio.BeCeZet.GridColumns;
using Xunit;

namespace Bralerio.BeCeZet.Tests
{
	/// <summary>
	/// The rules the catalogue's jobs rest on: which columns are shown and read, the grid's combo and numeric
	/// cells, the first parent of a found part, the related standards and the update's list of files to download.
	/// </summary>
	public class RulesTests
	{
		// a part row of a category, as the tree hands it to frmMain.CreatePart
		private static TPart Part(string category, string table)
		{
			DataTable parts = new DataTable();
			foreach (string column in new[] { Globals.XML_PART_XML_FILE, Globals.XML_PART_XML_TABLE, Globals.XML_PART_FILE })
				parts.Columns.Add(column);
			// The table file name is the category followed by _tabele.xml; the third column is
			// left empty.
			return new TPart(parts.Rows.Add(category + "_tabele.xml", table, ""));
		}

		[Fact]
		public void TheIsToReadRowDecidesWhichColumnsAreShownAndWhichAreReadIntoTheModel()
		{
			TPart bolt = Part("1_sruby", "DIN931");
			// ShowDontRead, ShowRead, DontShowRead, DontShowDontRead, no entry
			Assert.Equal(new[] { true, true, false, false, false }, new[] { "Nazwa", "d", "b", "L_min", "Missing" }.Select(bolt.IsToShow));
			// A column with no entry in the IsToRead row is neither shown nor read.
			Assert.Equal(new[] { false, true, true, false, false }, new[] { "Nazwa", "d", "b", "L_min", "Missing" }.Select(bolt.IsToRead));
			// ShowReadThread
			TPart nut = Part("2_nakretki", "DIN934");
			Assert.True(nut.IsToShow("d"));
			Assert.True(nut.IsToRead("d"));
		}

		private static GridColumnStylesCollection ShowPart(frmMain main, int category, int button, int node)
		{
			// The button picks a group and the node picks a part in it. The pump lets the
			// selection load the grid before its styles are read.
			main.CategoryForms[category].tsCategoryItems.Items[button].PerformClick();
			TreeView view = Ui.Get<TreeView>(Ui.Get<frmMainTree>(main, "treeForm"), "tvParts");
			view.SelectedNode = view.Nodes[node];
			Ui.Pump();
			return Ui.Get<DataGrid>(Ui.Get<frmMainGrid>(main, "gridForm"), "grid").TableStyles[0].GridColumnStyles;
		}

		[Fact]
		public void ComboCellsListTheValuesOfTheirRowSplitBySpaceOrBySemicolonAndShowTheFirst()
		{
			using (Ui ui = new Ui())
			{
				frmMain main = Ui.Start(true);
				// Category 0, button 0, node 1 is DIN 933.
				GridColumnStylesCollection styles = ShowPart(main, 0, 0, 1);
				DataTable table = main.CurrentPart.SubCategoryData.Tables["DIN933"];

				// The combo lists hold the values split out of the row's cells: six lengths and
				// three classes.
				Assert.Equal(new[] { "10", "12", "16", "20", "25", "30" }, ((DataGridComboBoxColumn)styles["L"]).ColumnComboBox.Items.Cast<string>());
				Assert.Equal(new[] { "5.6", "8.8", "10.9" }, ((DataGridComboBoxColumn)styles["Klasa"]).ColumnComboBox.Items.Cast<string>());
				// Each cell keeps only the first value of its list, here 10 to 20.
				Assert.Equal(new[] { "10", "12", "16", "20" }, table.Rows.Cast<DataRow>().Select(r => r["L"].ToString()));

				// a table whose row has no Klasa
				TPart part = main.CreatePart((DataRow)Ui.Get<TreeView>(Ui.Get<frmMainTree>(main, "treeForm"), "tvParts").SelectedNode.Tag);
				// Row 0 loses its Klasa, so SetGrid must cope with an empty list.
				part.SubCategoryData.Tables["DIN933"].Rows[0]["Klasa"] = DBNull.Value;
				main.SetGrid(part);
				// No error box opened; only the start window is recorded.
				Assert.Equal(new[] { "BeCeZet: frmStartWindow" }, ui.Modals);
				// The emptied row stays empty, and the next row still shows its first class, 5.6.
				Assert.Equal(new[] { "", "5.6" }, part.SubCategoryData.Tables["DIN933"].Rows.Cast<DataRow>().Take(2).Select(r => r["Klasa"].ToString()));
				main.Close();
			}
		}

		[Fact]
		public void NumericCellsTakeTheirRangeFromTheCellControlRowAndThenFromTheCurrentRow()
		{
			using (new Ui())
			{
				frmMain main = Ui.Start(true);
				DataGridNumericUpDownColumn length = (DataGridNumericUpDownColumn)ShowPart(main, 0, 0, 0)["L"];

				// The defaults, 1 to 1000 by 1, come from the control row. The current range comes
				// from the current row: 30 to 60 by 5 for row 0.
				Assert.Equal(new[] { 1m, 1000m, 1m }, new[] { length.DefaultMinimum, length.DefaultMaximum, length.DefaultIncrement });
				Assert.Equal(new[] { 30m, 60m, 5m }, new[] { length.CurrentMinimum, length.CurrentMaximum, length.CurrentIncrement });
				Ui.Get<DataGrid>(Ui.Get<frmMainGrid>(main, "gridForm"), "grid").CurrentRowIndex = 1;
				Ui.Pump();
				// Moving to row 1 moves the range to 40 to 80.
				Assert.Equal(new[] { 40m, 80m, 5m }, new[] { length.CurrentMinimum, length.CurrentMaximum, length.CurrentIncrement });
				Assert.Equal(0, length.CurrentDecimalPlaces);
				// a row whose maximum is not a number keeps the column's
				main.CurrentPart.SubCategoryData.Tables["DIN931"].Rows[2]["L_max"] = "-";
				Ui.Get<DataGrid>(Ui.Get<frmMainGrid>(main, "gridForm"), "grid").CurrentRowIndex = 2;
				Ui.Pump();
				Assert.Equal(new[] { 45m, 1000m }, new[] { length.CurrentMinimum, length.CurrentMaximum });
				main.Close();
			}
		}

		[Fact]
		public void ANumericCellLeftWithoutTypingKeepsItsValue()
		{
			using (new Ui())
			{
				frmMain main = Ui.Start(true);
				GridColumnStylesCollection styles = ShowPart(main, 0, 0, 0);
				int length = styles.IndexOf(styles["L"]);
				DataGrid grid = Ui.Get<DataGrid>(Ui.Get<frmMainGrid>(main, "gridForm"), "grid");
				// the user clicks into L of M8x50, then of M6x40, then on another row
				foreach (DataGridCell cell in new[] { new DataGridCell(1, length), new DataGridCell(0, length), new DataGridCell(2, 0) })
				{
					// Entering and leaving the L cells without typing must leave the stored L
					// values unchanged.
					grid.CurrentCell = cell;
					Ui.Pump();
				}

				Assert.Equal(new[] { "40", "50", "60", "70" }, main.CurrentPart.SubCategoryData.Tables["DIN931"].Rows.Cast<DataRow>().Select(r => r["L"].ToString()));
				main.Close();
			}
		}

		[Fact]
		public void AFoundPartOpensUnderItsTopmostParent()
		{
			using (new Ui())
			{
				frmMain main = Ui.Start(true);
				frmMainSearch search = Ui.Get<frmMainSearch>(main, "searchForm");
				DataTable bolts = main.CategoryForms[0].Parts;

				// Id 21's topmost parent is 2 and id 11's is 1; id 2 gives itself back.
				Assert.Equal("2", search.GetFirstParentID("21", bolts));
				Assert.Equal("1", search.GetFirstParentID("11", bolts));
				Assert.Equal("2", search.GetFirstParentID("2", bolts));
				main.Close();
			}
		}

		[Fact]
		public void RelatedStandardsAreFoundByCategoryAndNorm()
		{
			// The linked standards are read straight from their file, without the window.
			LinkedStandards standards = new Reader(Globals.XML_LINKED_STANDARDS).Read();

			LinkedStandardsEntry entry = standards.Find(1, "DIN 931");
			// The entry for category 1, DIN 931 lists two nuts of category 2.
			Assert.Equal(new[] { "2 DIN 934", "2 DIN 439" }, entry.GetStandardsList().Select(s => s.CategoryId + " " + s.Norm));
			// A wrong category or an unknown norm gives null.
			Assert.Null(standards.Find(2, "DIN 931"));
			Assert.Null(standards.Find(1, "DIN 999"));
		}

		[Fact]
		public void TheUpdateListKeepsEachLineOutsideTheCatalogueFoldersOnItsOwnLine()
		{
			string list = Path.GetTempFileName();
			string[] lines = { "[Files]", "Data\\Help\\whatsnew.html", "Data\\Icons\\about.jpg" };
			File.WriteAllLines(list, lines);
			// Update is not public, so it is created by reflection and called through Ui.Call.
			object update = Activator.CreateInstance(typeof(Globals).Assembly.GetType("Bralerio.BeCeZet.App.Update"));

			// The lines outside the catalogue folders must come back exactly as written.
			Ui.Call(update, "BeforeFilesDownload", list);
			Assert.Equal(lines, File.ReadAllLines(list));
			File.Delete(list);
		}

		[Fact]
		public void AFullLogIsPutAsideUnderItsDatesAndANewOneBegins()
		{
			Directory.CreateDirectory(Globals.DIR_USER);
			// 512000 characters make the log count as full, so the next Write sets it aside.
			File.WriteAllText(Globals.LOG_FILE, new string('x', 512000));
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// a short date with slashes
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			try
			{
				new Log2File(Globals.LOG_FILE).Write("errUnknow", "");
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}

			// The old log is kept as one dated file in the user folder, and the new log is
			// shorter.
			Assert.Single(Directory.GetFiles(Globals.DIR_USER, "log (*).txt"));
			Assert.True(new FileInfo(Globals.LOG_FILE).Length < 512000);
		}
	}
}
