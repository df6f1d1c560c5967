/*
 * Checks creating a part, creating a part inside an assembly and generating shafts, by reading
 * back the lines the CAD printed to the console. xUnit builds a new instance for each test. The
 * constructor sends Console.Out into a StringWriter and points the user parts folder at a fresh
 * temp path, and Dispose puts both back. CadLines turns the captured text into lines the asserts
 * can match. Console.SetOut must run before any CAD call, because lines are caught only while the
 * writer is installed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Bralerio.BeCeZet.App;
using Bralerio.BeCeZet.App.Forms.frmMainComponents;
using Bralerio.BeCeZet.App.Forms.frmMainComponents.Helpers;
using Bralerio.BeCeZet.App.frmMainComponents;
using Xunit;

namespace Bralerio.BeCeZet.Tests
{
	/// <summary>
	/// Create part, create part in assembly and the shafts generator, through the ValreVo stand-in installed
	/// beside the program; what the CAD received is read from the lines it prints.
	/// </summary>
	public class CadTests : IDisposable
	{
		/// <summary>
		/// Kept so Dispose can restore the real console; without it, output after this test would
		/// keep going into this test's buffer.
		/// </summary>
		private readonly TextWriter console = Console.Out;
		private readonly StringWriter cad = new StringWriter();
		/// <summary>
		/// This random folder does not exist yet, so a test can tell from its absence that nothing
		/// was saved.
		/// </summary>
		private readonly string partsFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public CadTests()
		{
			Console.SetOut(cad);
			// Globals is static and shared by every test, so Dispose must undo this. Disabled test
			// parallelization keeps the change from reaching another test.
			Globals.DIR_PARTS_SAVE_IN_USER = partsFolder;
		}

		public void Dispose()
		{
			Console.SetOut(console);
			Globals.DIR_PARTS_SAVE_IN_USER = Globals.DIR_PARTS_SAVE_IN_DEFAULT;
		}

		private string[] CadLines()
		{
			// RemoveEmptyEntries drops the empty piece after the final newline, so counting
			// matching lines counts the prints.
			return cad.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
		}

		// the demo part DIN 931 (Demo menu), its row M8x50 chosen in the grid
		private static frmMain StartWithDemoBolt()
		{
			// Start(true) deletes the saved registry settings and panel layout, so every test
			// begins from the same state.
			frmMain main = Ui.Start(true);
			((ToolStripMenuItem)Ui.Get<ToolStripMenuItem>(main, "tsmiDemo").DropDownItems["Bolts"]).DropDownItems[0].PerformClick();
			// Index 1 is the second row, M8x50; the expected file name below depends on this
			// choice.
			Ui.Get<DataGrid>(Ui.Get<frmMainGrid>(main, "gridForm"), "grid").CurrentRowIndex = 1;
			// Pumps messages so the row change is handled before the caller clicks anything.
			Ui.Pump();
			return main;
		}

		[Fact]
		public void CreatePartWritesThePartFileWithTheChosenRowIntoThePartsFolder()
		{
			using (Ui ui = new Ui())
			{
				frmMain main = StartWithDemoBolt();
				// PerformButtonClick runs the split button's own action, Create part, not its
				// drop-down.
				main.tssbInsertPart.PerformButtonClick();

				string file = Path.Combine(partsFolder, "1_din931_M8x50.AD_PRT");
				// Each parameter line is split on spaces: word 1 is the name and word 4 the value.
				// b is written even though the grid hides it, because it is a read column.
				Assert.Equal(new[] { "d 8", "L 50", "b 22", "k 5.3", "s 13" },
					File.ReadAllLines(file).Where(l => l.StartsWith("parameter ")).Select(l => l.Split(' ')[1] + " " + l.Split(' ')[4]));
				Assert.Contains("ValreVo: saved " + file, CadLines());

				// the Program menu's Create makes the part alone too, with no assembly to choose
				int modals = ui.Modals.Count;
				// The Program menu item must save the same file a second time and open no dialog;
				// the two counts check both.
				Ui.Get<ToolStripMenuItem>(main, "tsmiInsertPart").PerformClick();
				Assert.Equal(2, CadLines().Count(l => l == "ValreVo: saved " + file));
				Assert.Equal(modals, ui.Modals.Count);
				main.Close();
			}
		}

		[Fact]
		public void TheDemoCreatesOnlyTheDemoParts()
		{
			using (Ui ui = new Ui())
			{
				frmMain main = StartWithDemoBolt();
				TreeView tree = Ui.Get<TreeView>(Ui.Get<frmMainTree>(main, "treeForm"), "tvParts");
				tree.SelectedNode = tree.Nodes[1];
				Ui.Pump();
				main.tssbInsertPart.PerformButtonClick();

				// The second tree node is not a demo part, so Create only warns, and the parts
				// folder is never even created.
				Assert.Equal("BeCeZet - Warning: The demo version creates only the demo parts (Demo menu).", ui.Modals.Last());
				Assert.False(Directory.Exists(partsFolder));
				main.Close();
			}
		}

		[Fact]
		public void CreatePartInAssemblyPutsThePartIntoANewOrTheChosenAssemblyAtTheGivenPointOrNowhere()
		{
			using (Ui ui = new Ui())
			{
				frmMain main = StartWithDemoBolt();
				ToolStripMenuItem intoAssembly = Ui.Get<ToolStripMenuItem>(main, "tsmiInsertPartIntoAssembly");
				// The three dialogs are answered with these buttons in this order; answer holds
				// the index for the next one.
				string[] answers = { "_buttonNewAssembly", "_buttonChosenAssembly", "_buttonCancel" };
				int answer = 0;
				ui.Answer = form =>
				{
					if (!(form is frmChoseAssemblyAndCoordinates))
						return false;
					// The first answer turns off the default coordinates and types 15, 25, -35,
					// which the second expected line checks.
					if (answer == 0)
					{
						Ui.Find<CheckBox>(form, "_checkBoxCoordinatesDefaults").Checked = false;
						Ui.Find<TextBox>(form, "_textBoxCoordinateX").Text = "15";
						Ui.Find<TextBox>(form, "_textBoxCoordinateY").Text = "25";
						Ui.Find<TextBox>(form, "_textBoxCoordinateZ").Text = "-35";
					}
					else
						Ui.Find<ListBox>(form, "_listBoxAssemblies").SelectedIndex = 0;
					// answer++ moves on to the next button, and returning true keeps Ui from
					// cancelling the dialog.
					Ui.Find<Button>(form, answers[answer++]).PerformClick();
					return true;
				};

				for (int i = 0; i < answers.Length; i++)
					intoAssembly.PerformClick();

				// The cancel adds no line. The new assembly is created, the part is placed at the
				// typed point, and then it is placed into the chosen assembly at the default 10,
				// 10, 10.
				Assert.Equal(new[]
				{
					"ValreVo: assembly 1_din931_M8x50 created",
					"ValreVo: 1_din931_M8x50.AD_PRT placed in 1_din931_M8x50 at 15, 25, -35",
					"ValreVo: 1_din931_M8x50.AD_PRT placed in 1_din931_M8x50 at 10, 10, 10"
				}, CadLines().Where(l => l.Contains(" assembly ") || l.Contains(" placed in ")));
				main.Close();
			}
		}

		[Fact]
		public void GenerateSetsTheTypedGradesInACopyOfTheShaftAndTheOtherGradesToZero()
		{
			using (new Ui())
			{
				frmMain main = Ui.Start(true);
				frmMainHelpers helpers = Ui.Get<frmMainHelpers>(main, "helpersForm");
				TabPage page = (TabPage)helpers.Parent;
				((TabControl)page.Parent).SelectedTab = page;
				Ui.Pump();
				ShaftsView view = Ui.Get<ShaftsView>(helpers, "shaftsView");
				// Setting GradesNumber to 3 resizes the grid to three rows.
				view.GradesNumber = 3;
				DataGridView grid = Ui.Get<DataGridView>(view, "gradesGrid");
				Assert.Equal(3, grid.Rows.Count);
				decimal[,] typed = { { 20, 100 }, { 25, 50 }, { 30, 40.5m } };
				for (int i = 0; i < grid.Rows.Count; i++)
				{
					grid.Rows[i].Cells["DiameterColumn"].Value = typed[i, 0];
					grid.Rows[i].Cells["LengthColumn"].Value = typed[i, 1];
				}
				Ui.Get<Button>(view, "generateBtn").PerformClick();

				// Lines starting "ValreVo: tmp" report values set in the copy. IndexOf(": ", 9)
				// skips the first ": " at index 7, so Substring keeps only "name = value".
				string[] set = CadLines().Where(l => l.StartsWith("ValreVo: tmp")).Select(l => l.Substring(l.IndexOf(": ", 9) + 2)).ToArray();
				Assert.Equal(new[] { "D1 = 20", "L1 = 100", "D2 = 25", "L2 = 50", "D3 = 30", "L3 = 40.5" }, set.Take(6));
				// Range(4, 17) gives grades 4 to 20, so every grade past the typed three, up to
				// 20, is set to zero, D before L.
				Assert.Equal(Enumerable.Range(4, 17).SelectMany(i => new[] { "D" + i + " = 0", "L" + i + " = 0" }), set.Skip(6));
				// The generated copy is then opened in the CAD as a part file.
				Assert.Contains(CadLines(), l => l.StartsWith("ValreVo: opened ") && l.EndsWith(".AD_PRT"));
				main.Close();
			}
		}
	}
}
