/*
 * Exercises the catalogue's jobs through the real main window: start, single instance, browsing
 * categories and parts, search, the Demo menu, settings, registration, help and the saved panel
 * layout. Each test wraps its work in a Ui. Ui's timer records every modal window in Modals, then
 * answers it through Answer or cancels it. Ui.Start(true) wipes the saved settings first, while
 * Start(false) keeps what the previous window saved when it closed. Controls are reached by field
 * name through reflection, so a renamed field fails here with MissingFieldException. The asserts
 * depend on the demo catalogue's data, such as DIN 931 and DIN 934.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Bralerio.BeCeZet.App;
using Bralerio.BeCeZet.App.frmMainComponents;
using Bralerio.BeCeZet.CryptionClient;
using Bralerio.BeCeZet.GridColumns;
using Microsoft.Win32;
using WeifenLuo.WinFormsUI;
using Xunit;

namespace Bralerio.BeCeZet.Tests
{
	/// <summary>
	/// The catalogue's jobs, through the main window as Program.Main opens it.
	/// </summary>
	public class MainWindowTests
	{
		private static ToolStripMenuItem Menu(frmMain main, string name)
		{
			return Ui.Get<ToolStripMenuItem>(main, name);
		}

		private static string[] NodeTexts(TreeNodeCollection nodes)
		{
			return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		[Fact]
		public void StartShowsTheDemoWithItsCategoriesAndPanelsAndOpensTheCategoryChosenInTheStartWindow()
		{
			using (Ui ui = new Ui())
			{
				// The start window is modal, so Ui's timer answers it; clicking the Nuts button
				// picks that category.
				ui.Answer = form =>
				{
					Ui.Find<FlowLayoutPanel>(form, "flpCategories").Controls.Cast<Button>().First(b => b.Text == "Nuts").PerformClick();
					return true;
				};
				frmMain main = Ui.Start(true);

				// Only the start window opened. It is not a message box, so Ui describes it by its
				// title and type name.
				Assert.Equal(new[] { "BeCeZet: frmStartWindow" }, ui.Modals);
				Assert.Equal(new[] { "Bolts", "Nuts" }, main.CategoryForms.Select(c => c.Name));
				Assert.Equal(new[] { "1", "2" }, main.CategoryForms.Select(c => c.Id));
				Assert.Equal(8, Ui.Get<DockPanel>(main, "dockPanel").Contents.Count);
				Assert.False(Globals.IS_REGISTERED);
				Assert.True(Menu(main, "tsmiDemo").Visible);
				Assert.False(Menu(main, "tsmiUpdate").Enabled);
				Assert.NotNull(main.LinkedStandards);
				frmMainTree tree = Ui.Get<frmMainTree>(main, "treeForm");
				Assert.Equal("Nuts", tree.TabText);
				Assert.Equal(new[] { "Hexagon nuts", "Dome nuts" }, NodeTexts(Ui.Get<TreeView>(tree, "tvParts").Nodes));
				// a text read leaves its file closed
				using (File.Open(ResourcesManager.File, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
				main.Close();
			}
		}

		[Fact]
		public void ASecondCopyOfTheProgramEndsAtOnceWhileOneIsRunning()
		{
			Assert.False(OneInstance.MutexRuningProceses(Globals.MUTEX_NAME));
			// Runs a second copy under mono from the test folder while this process holds the
			// program. It must end on its own within 30 seconds.
			using (Process second = Process.Start(new ProcessStartInfo("mono", "BeCeZet.exe") { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory }))
			{
				bool ended = second.WaitForExit(30000);
				// A copy that hangs is killed before the assert, so it does not outlive the failed
				// test.
				if (!ended)
					second.Kill();
				Assert.True(ended);
			}
		}

		[Fact]
		public void ACategoryButtonFillsTheTreeAndAPartShowsItsTablePicturesAndName()
		{
			using (new Ui())
			{
				frmMain main = Ui.Start(true);
				// The first button of the Bolts category fills the tree with its group of two DIN
				// bolts.
				main.CategoryForms[0].tsCategoryItems.Items[0].PerformClick();
				frmMainTree tree = Ui.Get<frmMainTree>(main, "treeForm");
				TreeView view = Ui.Get<TreeView>(tree, "tvParts");
				Assert.Equal(new[] { "DIN 931 - partial thread", "DIN 933 - full thread" }, NodeTexts(view.Nodes));

				view.SelectedNode = view.Nodes[0];
				// The pump lets the tree's selection be handled, which loads the part's table into
				// the grid.
				Ui.Pump();

				Assert.Equal("DIN931", main.CurrentPart.XmlTableName);
				DataGrid grid = Ui.Get<DataGrid>(Ui.Get<frmMainGrid>(main, "gridForm"), "grid");
				GridColumnStylesCollection styles = grid.TableStyles[0].GridColumnStyles;
				// The styles follow the table's column order by mapping name; hidden columns such
				// as b are left out.
				Assert.Equal(new[] { "Nazwa", "Gwint", "d", "L", "k", "s", "Klasa" }, styles.Cast<DataGridColumnStyle>().Select(s => s.MappingName));
				Assert.Equal("Name", styles["Nazwa"].HeaderText);
				Assert.Equal("Thread", styles["Gwint"].HeaderText);
				Assert.IsType<DataGridTextBoxColumn>(styles["k"]);
				Assert.IsType<DataGridNumericUpDownColumn>(styles["L"]);
				Assert.IsType<DataGridComboBoxColumn>(styles["Klasa"]);
				// each column is as wide as its own cells: k (5.3) is measured after the hidden b, wider than s (13)
				Assert.True(styles["k"].Width > styles["s"].Width);
				Assert.Equal(4, ((System.Data.DataSet)grid.DataSource).Tables[grid.DataMember].Rows.Count);
				// Widths are kept so they can be compared after the same table is set a second
				// time.
				int[] widths = styles.Cast<DataGridColumnStyle>().Select(s => s.Width).ToArray();

				// the same table again, as a search result or a click on it after its group gives it
				main.SetGrid(main.CreatePart((System.Data.DataRow)view.SelectedNode.Tag));
				// TableStyles is read again after SetGrid; the second pass must give the same
				// widths and the same column kinds.
				styles = grid.TableStyles[0].GridColumnStyles;
				Assert.Equal(widths, styles.Cast<DataGridColumnStyle>().Select(s => s.Width));
				Assert.IsType<DataGridNumericUpDownColumn>(styles["L"]);
				Assert.IsType<DataGridComboBoxColumn>(styles["Klasa"]);
				// grid[1, 0] is row 1, column 0: the name cell of the second row.
				Assert.Equal("M8x50", grid[1, 0]);
				// tabForms is reached by reflection, and every tab must show a picture for this
				// part.
				foreach (frmMainTab tab in Ui.Get<System.Collections.Generic.IList<frmMainTab>>(main, "tabForms"))
					Assert.NotNull(Ui.Get<PictureBox>(tab, "pbPicture").Image);
				// The selected name joins the category, the norm and the part's title.
				Assert.Equal("Bolts DIN 931 Hexagon head bolt with partial thread", main.SelectedPartName);
				Assert.True(main.tssbInsertPart.Enabled);
				main.Close();
			}
		}

		[Fact]
		public void SearchFindsAPartByNormListsItsRelatedStandardsAndOpensIt()
		{
			using (new Ui())
			{
				frmMain main = Ui.Start(true);
				frmMainSearch search = Ui.Get<frmMainSearch>(main, "searchForm");
				Ui.Find<TextBox>(search, "tbSearch").Text = "934";
				Ui.Find<Button>(search, "_btnSearch").PerformClick();
				Ui.Pump();

				DataGridView results = Ui.Find<DataGridView>(search, "searchResultsDataGirdView");
				// Cells 0 and 1 of a result are its category and norm; searching for 934 finds one
				// part.
				Assert.Equal(new[] { "Nuts DIN 934" }, results.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
				// the category, norm and name columns show under their headers, the Ids stay hidden
				Assert.Equal(new[] { "", "Standard", "Name" }, results.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
				// DisplayedRowCount(false) counts only fully visible rows, so the single result
				// must be in view.
				Assert.Equal(1, results.DisplayedRowCount(false));
				// the user clicks the result
				results.CurrentCell = null;
				results.CurrentCell = results.Rows[0].Cells[0];
				DataGridView related = Ui.Find<DataGridView>(search, "realatedStandardsDataGirdView");
				Assert.Equal(new[] { "Bolts DIN 931", "Bolts DIN 933", "Bolts DIN 912" },
					related.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));

				// Look at it acts on the selected row, so the row is selected before the item
				// runs.
				results.Rows[0].Selected = true;
				Ui.Get<ToolStripMenuItem>(search, "tsmiLookAtIt").PerformClick();
				Ui.Pump();

				// Opening the found part switches the window to category 2 and loads DIN934.
				Assert.Equal("2", main.CurrentStandardsCategoryId);
				Assert.Equal("Nuts", Ui.Get<frmMainTree>(main, "treeForm").TabText);
				Assert.Equal("DIN934", main.CurrentPart.XmlTableName);
				main.Close();
			}
		}

		[Fact]
		public void TheDemoMenuOpensTheDemoPartOfEachCategoryNode()
		{
			// The icon of the second bolts node is moved away only while the window starts.
			string icon = Globals.DIR_ICONS + "1_sruby_2.ico";
			using (new Ui())
			{
				// the icon of the second bolts node is missing
				File.Move(icon, icon + ".away");
				frmMain main = Ui.Start(true);
				// Moved back right after the start, so only this start misses it.
				File.Move(icon + ".away", icon);
				ToolStripMenuItem bolts = (ToolStripMenuItem)Menu(main, "tsmiDemo").DropDownItems["Bolts"];
				Assert.Equal(new[] { "Hexagon head bolt with partial thread", "Hexagon socket head cap screw" },
					bolts.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
				// The node whose icon is missing is still listed, just without an image.
				Assert.Equal(new[] { true, false }, bolts.DropDownItems.Cast<ToolStripItem>().Select(i => i.Image != null));

				bolts.DropDownItems[1].PerformClick();
				Ui.Pump();

				Assert.Equal("DIN912", main.CurrentPart.XmlTableName);
				Assert.Equal("Bolts DIN 912 Hexagon socket head cap screw", main.SelectedPartName);
				main.Close();
			}
		}

		[Fact]
		public void SettingsChangedInTheMenuApplyAtTheNextStart()
		{
			using (Ui ui = new Ui())
			{
				frmMain main = Ui.Start(true);
				// Each of the two clicks turns a start setting off; the language item picks pl_PL
				// for the next start.
				Menu(main, "tsmiDisplayStartLogo").PerformClick();
				Menu(main, "tsmiDisplayStartWindow").PerformClick();
				Menu(main, "tsmiLang").DropDownItems["tsmiLang_pl_PL"].PerformClick();
				// Set before Close so closing saves this folder. The reset afterwards means the
				// temp path can only come back from the saved settings.
				Globals.DIR_PARTS_SAVE_IN_USER = Path.Combine(Path.GetTempPath(), "BeCeZet parts");
				main.Close();
				Globals.DIR_PARTS_SAVE_IN_USER = Globals.DIR_PARTS_SAVE_IN_DEFAULT;

				// A language change takes effect only at the next start, and a message box says
				// so.
				Assert.Equal("BeCeZet - Information: The language will change at the next start of the program.", ui.Modals.Last());
				ui.Modals.Clear();
				// Start(false) keeps the saved settings; with the start window off, no modal
				// opens.
				main = Ui.Start(false);

				Assert.Empty(ui.Modals);
				Assert.False(main.DisplaySplash);
				Assert.Equal("Katalog", Menu(main, "tsmiCatalogue").Text);
				// The category names now come from the Polish texts.
				Assert.Equal(new[] { "Śruby", "Nakrętki" }, main.CategoryForms.Select(c => c.Name));
				Assert.Equal(Path.Combine(Path.GetTempPath(), "BeCeZet parts"), Globals.DIR_PARTS_SAVE_IN_USER);
				main.Close();
			}
		}

		[Fact]
		public void AboutShowsTheProgramKeyAndRefusesARegistrationCode()
		{
			using (Ui ui = new Ui())
			{
				frmMain main = Ui.Start(true);
				string key = null;
				// The About dialog is modal. The answer reads the four key boxes and types a code,
				// then posts the register click and the close with BeginInvoke, so they run after
				// the answer has returned.
				ui.Answer = form =>
				{
					if (!(form is frmAbout))
						return false;
					key = string.Join("", new[] { 1, 2, 3, 4 }.Select(i => Ui.Find<TextBox>(form, "textBoxPKey" + i).Text));
					Ui.Find<TextBox>(form, "textBoxRKey1").Text = "1234ABCD";
					form.BeginInvoke((MethodInvoker)delegate
					{
						Ui.Find<Button>(form, "btn_rejestruj").PerformClick();
						form.Close();
					});
					return true;
				};
				Menu(main, "tsmiAbout").PerformClick();

				// The key shown must equal the one CryptoClient gives for the application mode.
				Assert.Equal(new CryptoClient(Globals.APPLICATION_MODE).ProgramKey, key);
				Assert.Equal("BeCeZet - Warning: The registration code is not valid.", ui.Modals.Last());
				Assert.False(Globals.IS_REGISTERED);
				// A refused code must leave no registration key under LocalMachine.
				Assert.Null(Registry.LocalMachine.OpenSubKey(Globals.REG_KEY));
				main.Close();
			}
		}

		[Fact]
		public void HelpShowsWhatsNewAndRequirementsButNoThreadsInThisEdition()
		{
			using (Ui ui = new Ui())
			{
				frmMain main = Ui.Start(true);
				Assert.False(Menu(main, "tsmiHelpGwinty").Visible);

				Menu(main, "tsmiHelpWhatsNew").PerformClick();
				Menu(main, "tsmiHelpRequirements").PerformClick();

				// Skip(1) drops the start window; each help item opens frmHelp as a modal.
				Assert.Equal(new[] { "Help: frmHelp", "Help: frmHelp" }, ui.Modals.Skip(1));
				Assert.True(File.Exists(Globals.DIR_HELP + "conowego_en-US.htm"));
				Assert.True(File.Exists(Globals.DIR_HELP + "wymagania_en-US.htm"));
				main.Close();
			}
		}

		[Fact]
		public void ClosingSavesThePanelsAndTheLastCategoryWhichComeBackAtTheNextStart()
		{
			using (new Ui())
			{
				frmMain main = Ui.Start(true);
				// Button 1 of the first category shows a group with one node, which must come back
				// at the next start.
				main.CategoryForms[0].tsCategoryItems.Items[1].PerformClick();
				main.Close();

				Assert.True(File.Exists(Globals.CONFIGURATION_PANELS_USER));
				// Start(false) keeps the panel file that Close just wrote, so the saved layout and
				// category are restored.
				main = Ui.Start(false);

				DockPanel panel = Ui.Get<DockPanel>(main, "dockPanel");
				Assert.Equal(8, panel.Contents.Count);
				Assert.Equal(DockState.DockBottom, Ui.Get<frmMainGrid>(main, "gridForm").DockState);
				frmMainTree tree = Ui.Get<frmMainTree>(main, "treeForm");
				Assert.Equal(DockState.DockLeft, tree.DockState);
				Assert.Equal("Bolts", tree.TabText);
				Assert.Equal(new[] { "Hexagon socket" }, NodeTexts(Ui.Get<TreeView>(tree, "tvParts").Nodes));
				main.Close();
			}
		}
	}
}
