/*
 * Runs the main catalogue window. Construction reads per-user registry settings (splash, start
 * window, culture, last run) and localizes the menus. Load then checks the registration code,
 * builds the category forms and linked standards from XML configuration, fills the menus, may show
 * the start window, and restores the docked panel layout from a user XML file or builds the
 * default layout. The tree, grid, search, tab and category panels are created with this form in
 * their constructors. The public methods here drive those panels and keep the shared selection
 * state: current part, part id and category id. Closing writes that state and the layout back, so
 * the next start resumes at the same place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Bralerio.BeCeZet.App.Commons;
using Bralerio.BeCeZet.App.Forms.frmMainComponents;
using Bralerio.BeCeZet.App.frmMainComponents;
using Bralerio.BeCeZet.App.Interfaces;
using Bralerio.BeCeZet.App.LinkedStandards;
using Bralerio.BeCeZet.CryptionClient;
using Bralerio.BeCeZet.App.Properties;
using Microsoft.Win32;
using WeifenLuo.WinFormsUI;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// Klasa dziedzicząca po Form, główna klasa programu, główny ekran
	/// </summary>
	public class frmMain : Form, IMain
	{
		/// <summary>
		/// Bound to GetContentFromPersistString and handed to dockPanel.LoadFromXml, which calls it
		/// once for each panel named in the saved layout file.
		/// </summary>
		private DeserializeDockContent deserializeDockContent;		
		/// <summary>
		/// środkowe zakładki (3D,2D)
		/// </summary>
		private IList<frmMainTab> tabForms;

		/// <summary>
		/// Panel do wyszukiwania części
		/// </summary>
		frmMainComponents.frmMainSearch searchForm;

		/// <summary>
		/// Panel z drzewem kategorii
		/// </summary>
		private frmMainTree treeForm;

		/// <summary>
		/// Panel z właściwości wybranej części
		/// </summary>
		private frmMainGrid gridForm;

		/// <summary>
		/// Panele z kategoriami (ewentualnymi podkategoriami)
		/// </summary>
		private IList<frmMainCategory> fieldCategoryForms;

		/// <summary>
		/// Created and shown only in the application mode tested in CreatePanels, or recreated from
		/// a saved layout that names it.
		/// </summary>
		private frmMainHelpers helpersForm;

		/// <summary>
		/// Tick count of the previous run, written at closing; CheckRegistration compares it with
		/// the current clock.
		/// </summary>
		private long lastRun;

		private LinkedStandards.LinkedStandards fieldLinkedStandards;
		/// <summary>
		/// ID wybranej części
		/// </summary>
		private String fieldCurrentPartId = String.Empty;
		/// <summary>
		/// ID kategorii wbranej części
		/// </summary>
		private String fieldCurrentStandardsCategoryId = String.Empty;
		/// <summary>
		/// Kultura programu
		/// </summary>
		private string fieldCulture = "en-US";
		/// <summary>
		/// Tabela z właściwościami wybranej części
		/// </summary>
		private DataTable fieldCurrentStandardsSubCategoryParts;
		/// <summary>
		/// lista wszystkich demo części
		/// </summary>
		public IList<String> fieldDemoIds = new List<String>();

		/// <summary>
		/// Filled lazily by the About handler with "category: norm" entries, then kept and
		/// re-sorted on later openings.
		/// </summary>
		public List<String> fieldStandardsNames = new List<String>();
		/// <summary>
		/// Nazwa kategorii wybranej części
		/// </summary>
		private String fieldCurrentStandardsCategoryName;
		/// <summary>
		/// Set by SetGrid to the part shown in the grid, or null when nothing is selected;
		/// InsertPart reads it.
		/// </summary>
		private TPart fieldCurrentPart;

		/// <summary>
		/// Created on the first Update menu click and reused afterwards.
		/// </summary>
		private Update update;
		private bool fieldIsHelpForThreadsVisible;
		private bool fieldDisplaySplash;
		private bool fieldDisplayStartWindow;
		private System.ComponentModel.IContainer components;
		private StatusStrip ssMain;
		private ToolStripMenuItem tsmiProgram;
		private ToolStripMenuItem tsmiCatalogue;
		private ToolStripMenuItem tsmiSettings;
		private ToolStripMenuItem tsmiAbout;
		private ToolStripMenuItem tsmiUpdate;
		private ToolStripMenuItem tsmiHelp;
		private ToolStripMenuItem tsmiInsertPart;
		private ToolStripMenuItem tsmiClose;
		public MenuStrip msMain;
		private ToolStripMenuItem tsmiDisplayStartWindow;
		public ToolStripSplitButton tssbInsertPart;
		private ToolStripStatusLabel tsslCurentName;
		private ToolStripMenuItem tsmiLoadDefaultPanels;
		private ToolStripMenuItem tsmiHelpGwinty;
		private ToolStripMenuItem tsmiDemo;
		private ToolStripMenuItem tsmiChangePartsDir;
		private FolderBrowserDialog fbdChangePartsDir;
		private ToolStripMenuItem tsmiDisplayStartLogo;
		private DockPanel dockPanel;
		private ToolStripMenuItem tsmiHelpWhatsNew;
		private ToolStripMenuItem tsmiHelpRequirements;
		private ToolStripMenuItem tsmiLang;
		private ToolStripMenuItem tsmiInsertPartIntoAssembly;

		/// <summary>
		/// Lista powiązanych norm w programie
		/// </summary>
		public LinkedStandards.LinkedStandards LinkedStandards
		{
			get { return fieldLinkedStandards; }
		}

		/// <summary>
		/// Id aktualnie wybranej części
		/// </summary>
		public String CurrentPartId
		{
			get { return fieldCurrentPartId; }
			set { fieldCurrentPartId = value; }
		}

		/// <summary>
		/// Id aktualnie wybranej kategorii
		/// </summary>
		public String CurrentStandardsCategoryId
		{
			get { return fieldCurrentStandardsCategoryId; }
			set { fieldCurrentStandardsCategoryId = value; }
		}

		/// <summary>
		/// Kultura programu
		/// </summary>
		public string Culture
		{
			get { return fieldCulture; }
		}

		public DataTable CurrentStandardsSubCategoryParts
		{
			get { return fieldCurrentStandardsSubCategoryParts; }
			set { fieldCurrentStandardsSubCategoryParts = value; }
		}

		public IList<String> DemoPartIds
		{
			get { return fieldDemoIds; }
			set { fieldDemoIds = value; }
		}

		public List<String> StandardsNames
		{
			get { return fieldStandardsNames; }
			set { fieldStandardsNames = value; }
		}

		public string SelectedPartName
		{
			// The status label doubles as storage, so reading returns the composed text, not the
			// value last assigned.
			get { return tsslCurentName.Text; }
			set
			{
				// Null or empty clears both the icon and the text. This is how SetGrid blanks the
				// status bar when no part is selected.
				if (String.IsNullOrEmpty(value))
				{
					this.tsslCurentName.Image = null;
					this.tsslCurentName.Text = String.Empty;
					return;
				}
				this.tsslCurentName.Image = Resources.tag_orange;
				// Prefixes the name of the current category. If GetStandardsCategoryName finds no
				// match it returns null, which C# concatenates as empty, giving a leading space
				// before the value.
				this.tsslCurentName.Text = this.GetStandardsCategoryName(this.CurrentStandardsCategoryId) + " " + value;
			}
		}

		public String CurrentStandardsCategoryName
		{
			get { return fieldCurrentStandardsCategoryName; }
		}

		public TPart CurrentPart
		{
			get { return fieldCurrentPart; }
			set { fieldCurrentPart = value; }
		}

		public bool HelpForThreadsVisible
		{
			get { return fieldIsHelpForThreadsVisible; }
			set { fieldIsHelpForThreadsVisible = value; }
		}

		public bool DisplaySplash
		{
			get { return fieldDisplaySplash; }
			set { fieldDisplaySplash = value; }
		}

		public Boolean DisplayStartWindow
		{
			get { return fieldDisplayStartWindow; }
		}

		public IList<frmMainCategory> CategoryForms
		{
			get { return fieldCategoryForms; }
		}

		/// <summary>
		/// Konstruktor klasy frmMain
		/// </summary>
		public frmMain()
		{
			try
			{
				// Must exist before Load, because OnMainFormLoad passes it to LoadFromXml.
				deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);
				//tworzy klucz w rejestrze z aktualnym użytkownikiem
				RegistryKey rkRegRead = Registry.CurrentUser;
				//otwiera klucz zapisu ustawień (czyta)
				rkRegRead = rkRegRead.OpenSubKey(Globals.REG_KEY, RegistryKeyPermissionCheck.ReadSubTree);

				// Sets the default culture first, so resources resolve even when the user key is
				// missing.
				ResourcesManager.CultureInfo = CultureInfo.GetCultureInfo(fieldCulture);
				//sprawdza czy klucz istnieje
				if (rkRegRead != null)
				{
					//odczytanie informacji o wyświetlaniu ekranu startowego
					this.DisplaySplash = Convert.ToBoolean(rkRegRead.GetValue(Globals.REG_DISPLAY_SPLASH, true));
					//odczytanie informacji o wyświetlaniu panelu startowego
					this.fieldDisplayStartWindow = Convert.ToBoolean(rkRegRead.GetValue(Globals.REG_DISPLAY_START_WINDOW, false));
					//odczytanie informacji o kulturze programu
					this.fieldCulture = rkRegRead.GetValue(Globals.REG_LANG, "en-US") as string;
					// Re-applied because the registry may have changed fieldCulture. A name
					// GetCultureInfo does not recognize throws CultureNotFoundException, which the
					// ApplicationException catch below does not handle.
					ResourcesManager.CultureInfo = CultureInfo.GetCultureInfo(fieldCulture);
					//odczytanie informacji o dacie ostatniego uruchomienia programu
					this.lastRun = long.Parse((string)rkRegRead.GetValue(Globals.REG_LAST_RUN, DateTime.Now.Ticks.ToString()));
				}
				else //klucz nie został odnaleziony
				{
					// With no saved settings, both the splash and the start window are shown, as
					// for a first run.
					this.DisplaySplash = true;
					this.fieldDisplayStartWindow = true;
				}
				//zmiana kursora na czekanie
				this.Cursor = Cursors.WaitCursor;
				// Must run before Localize, which writes to the menu items this creates.
				InitializeComponent();
				//wywołuje tłumaczenie aplikacji
				this.Localize();
				//zmiana kursora na domyślny
				this.Cursor = Cursors.Default;
			}
			catch(ApplicationException ex)
			{
				// Only ApplicationException is caught here; other exceptions leave the
				// constructor.
				MessagesManager.Error("errLoadMain", ex.ToString());
			}
		}

		/// <summary>
		/// Tłumaczenie aplikacji
		/// </summary>
		public void Localize()
		{
			//wstrzymuje rozmieszczanie kontrolek
			this.SuspendLayout();
			//zmiana kursora na czekanie
			this.Cursor = Cursors.WaitCursor;
			//wybiera plik zasobów
			ResourcesManager.File = Globals.LOCALS_PROPERTIES;
			// Re-applied on every call, so a culture changed since construction is picked up here.
			ResourcesManager.CultureInfo = CultureInfo.GetCultureInfo(fieldCulture);
			//pobiera tytuł okna aplikacji
			this.Text = Globals.APPLICATION_NAME;
			//pobiera tytuł pozycji menu Aplikacja
			this.tsmiProgram.Text = ResourcesManager.GetString("frmMain.menuProgram", tsmiProgram.Text);
			//pobiera tytuł pozycji Rysuj
			this.tsmiInsertPart.Text = ResourcesManager.GetString("frmMain.menuProgramDraw", tsmiInsertPart.Text);
			//pobiera tytuł pozycji Zamknij
			this.tsmiClose.Text = ResourcesManager.GetString("frmMain.menuProgramClose", tsmiClose.Text);
			//pobiera tytuł pozycji Katalog
			this.tsmiCatalogue.Text = ResourcesManager.GetString("frmMain.menuCatalogue", tsmiCatalogue.Text);
			//pobiera tytuł pozycji Ustawienia
			this.tsmiSettings.Text = ResourcesManager.GetString("frmMain.menuSettings", tsmiSettings.Text);
			//pobiera tytuł pozycji Pokazywanie logo
			this.tsmiDisplayStartLogo.Text = ResourcesManager.GetString("frmMain.menuSettingsDisplayStartLogo", tsmiDisplayStartLogo.Text);
			//pobiera tytuł pozycji Pokazywanie panelu startowego
			this.tsmiDisplayStartWindow.Text = ResourcesManager.GetString("frmMain.menuSettingsDisplayStartWindow", tsmiDisplayStartWindow.Text);
			//pobiera tytuł Język
			this.tsmiLang.Text = ResourcesManager.GetString("frmMain.menuSettingsLang", tsmiLang.Text);
			//pobiera tytuł Domyślne panele
			this.tsmiLoadDefaultPanels.Text = ResourcesManager.GetString("frmMain.menuSettingsLoadDefaultPanels", tsmiLoadDefaultPanels.Text);
			// Each item passes its current designer text along with its resource key.
			this.tsmiChangePartsDir.Text = ResourcesManager.GetString("frmMain.menuSettingsChangePartsDir", tsmiChangePartsDir.Text);
			//pobiera tytuł pozycji Aktualizacja
			this.tsmiUpdate.Text = ResourcesManager.GetString("frmMain.menuUpdate", tsmiUpdate.Text);
			//pobieranie nazwy pozycji Demo
			this.tsmiDemo.Text = ResourcesManager.GetString("frmMain.menuDemo", tsmiDemo.Text);
			//pobiera tytuł pozycji na temat programu
			this.tsmiAbout.Text = ResourcesManager.GetString("frmMain.menuAbout", tsmiAbout.Text) + " " + Globals.APPLICATION_NAME;
			//pobiera tytuł pozycji Pomoc
			this.tsmiHelp.Text = ResourcesManager.GetString("frmMain.menuHelp", tsmiHelp.Text);
			//pobiera tytuł pozycji Gwinty
			this.tsmiHelpGwinty.Text = ResourcesManager.GetString("frmMain.menuHelpGwinty", tsmiHelpGwinty.Text);
			//pobiera tytuł pozycji What's new
			tsmiHelpWhatsNew.Text = ResourcesManager.GetString("frmMain.menuHelpWhatsNew", tsmiHelpWhatsNew.Text);
			//pobiera tytuł pozycji Requirements
			tsmiHelpRequirements.Text = ResourcesManager.GetString("frmMain.menuHelpRequirements", tsmiHelpRequirements.Text);
			//pobiera tytuł rysuj
			this.tssbInsertPart.Text = ResourcesManager.GetString("frmMain.btnInsertPart", tssbInsertPart.Text);
			// The split button's drop-down item is translated too, since it is not reached through
			// the menu items above.
			this.tsmiInsertPartIntoAssembly.Text = ResourcesManager.GetString("frmMain.btnInsertPartIntoAssembly", tsmiInsertPartIntoAssembly.Text);
			//ustawia tytuł pola rysuj
			this.tssbInsertPart.ToolTipText = tssbInsertPart.Text;
			//zmiana kursora na domyślny
			this.Cursor = Cursors.Default;
			//wznawia rozmieszczanie kontrolek
			this.ResumeLayout(true);
		}

		/// <summary>
		/// Wstawianie modelu 3D części
		/// </summary>
		public void InsertPart(Boolean intoAssemlby)
		{
			//zmiana kursora na czekanie
			this.Cursor = Cursors.WaitCursor;
			// Starts true, so a registered copy, or an unregistered one with an empty demo list,
			// passes the check.
			Boolean allow = true;
			try
			{
				//pobiera aktualny węzeł
				TreeNode node = treeForm.SelectedNode;
				// Returning inside try still runs finally, so the cursor is restored.
				if (node == null)
					return;

				// The tree node Tag carries the DataRow of the selected part.
				DataRow row = (DataRow)node.Tag;
				if (!Globals.IS_REGISTERED)
				{
					// An unregistered copy may insert only demo parts. The row Id is compared with
					// the fourth '_'-separated field of each demo id, and the loop stops on the
					// first match. If the last id checked does not match, allow stays false.
					foreach (String demoId in this.DemoPartIds)
					{
						String[] temporaryIdDemo = demoId.Split('_');
						if (row["Id"].ToString() == temporaryIdDemo[3])
						{
							allow = true;
							break;
						}
						else
						{
							allow = false;
						}
					}
				}
				if (allow && CurrentPart != null)
				{
					// Inserts the row the grid currently shows, taken from the binding manager for
					// the part's data and table name, not the tree row read above. The flag
					// chooses a plain insert or an insert into an assembly.
					CurrentPart.InsertPart(((DataRowView)(this.BindingContext[CurrentPart.SubCategoryData,CurrentPart.XmlTableName]).Current).Row , intoAssemlby);
				}
				else
				{
					// Also reached when CurrentPart is null, so that case shows the demo warning
					// too.
					MessagesManager.Warning("wrnDemoDraw");
				}
			}
			finally
			{
				//zmiana kursora na domyślny
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Wstawianie danych do grida i wstawianie obrazków (odpowiednio dla 2D i 3D)
		/// </summary>
		public void SetGrid(TPart part)
		{
			// Sprawdza czy wybrano część do modelu 
			// Data source nie jest null dzięki temu
			// nie dodaje obrazka przy tworzeniu grida potrzebnego do
			// wypełnienia go parametrami modelu

			try
			{
				// Zresetowanie pól z obrazkami 3D i 2D
				tabForms[0].Reset();
				// Per InitializeCenter, index 0 is the 3D tab and index 1 the 2D tab; both are
				// cleared before any new image is set.
				tabForms[1].Reset();
				// A part without sub-category data is treated like no selection and goes to the
				// else branch.
				if (part != null && part.SubCategoryData != null)
				{
					CurrentPart = part;
					// CurrentPart must be assigned first, because the grid methods below work from
					// the form's current part.
					this.gridForm.SetData();
					// Tworzenie bindingu gridu do listy parametrów
					this.gridForm.SetGridColumnStyle();

					gridForm.ShowCombos();
					
					// Image paths are the picture directory plus the file name from the part. A
					// missing file just leaves that tab empty.
					string fimage = Globals.DIR_PICTURES_2D + part.Picture2D;
					string fimage3d = Globals.DIR_PICTURES_3D + part.Picture3D;
					if (File.Exists(fimage))
						tabForms[1].SetImage(new Bitmap(fimage));

					if (File.Exists(fimage3d))
						tabForms[0].SetImage(new Bitmap(fimage3d));

					this.SelectedPartName = part.CaptionName;
					// Enables the insert button and menu item only while a part with data is
					// shown.
					this.AllowInsertingPart(true);
				}
				else
				{
					// Clears the part and the status text and disables inserting, so InsertPart
					// sees null.
					CurrentPart = null;
					this.gridForm.SetData();
					this.SelectedPartName = "";
					this.AllowInsertingPart(false);
				}
			}
			catch (Exception ex)
			{
				MessagesManager.Error("errGridGeneral", ex.ToString());
			}
		}

		/// <summary>
		/// Wypełnia drzewo kategorii
		/// </summary>
		public void FillTree(string id, string name)
		{
			// Without a name, only the tree is refilled and the stored category name stays as it
			// was.
			if (String.IsNullOrEmpty(name))
				this.treeForm.Fill(id);
			else
			{
				this.treeForm.Fill(id, name);
				// The name given is kept as CurrentStandardsCategoryName.
				fieldCurrentStandardsCategoryName = name;
			}
		}

		/// <summary>
		/// Wybiera element w aktualnym (zależnie od aktywnej zakładki) drzewie
		/// </summary>
		/// <param name="nodeId">id wybranego węzła</param>
		public void SelectNodeIdInCurrentTree(String nodeId)
		{
			// Always goes to the single tree panel.
			treeForm.SelectTreeNodeId(nodeId);			
		}

		/// <summary>
		/// Builds the part object type that matches Globals.APPLICATION_MODE from the given row.
		/// Any mode other than the two tested returns null.
		/// </summary>
		public TPart CreatePart(DataRow row)
		{
			if (Globals.APPLICATION_MODE == PROG_TYPE.RENVONIX)
			{
				return new TRenvonixPart(row, false);
			}
			if (Globals.APPLICATION_MODE == PROG_TYPE.SOLIDEDGE)
			{
				TSolideEdgePart part = new TSolideEdgePart(row);
				// Here the part also needs the numeric category id, converted from the current
				// category id string. An empty or non-numeric id throws FormatException.
				part.CategoryId = Convert.ToUInt32(this.CurrentStandardsCategoryId);
				return part;
			}
			return null;
		}

		/// <summary>
		/// Ukrywa okno wyszukiwania (po wybraniu c zęści wyświetla odpowiednją kategorię)
		/// </summary>
		public void HideSearch()
		{
			// Delegates to the search panel; CreatePanels or the layout loader must have created
			// it first.
			searchForm.HideForm();
		}

		/// <summary>
		/// Wyświetla okno z zakładką Pomoc
		/// </summary>
		/// <param name="type">Zakładka</param>
		public void DisplayHelpWindow(int type)
		{
			// Passes the current "show thread help" flag and the culture in, then keeps the
			// dialog's ShowNextTime answer; closing saves it to the registry.
			frmHelp help = new frmHelp(HelpForThreadsVisible, type,this.Culture);
			help.ShowDialog();
			HelpForThreadsVisible = help.ShowNextTime;
		}

		/// <summary>
		/// Linear search of the category forms by Id. The first match wins, and null means no
		/// category has that id.
		/// </summary>
		public String GetStandardsCategoryName(string id)
		{
			string ret = null;
			foreach(frmMainCategory c in this.CategoryForms) 
			{
				if (c.Id == id)
				{
					ret = c.Name;
					break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Tworzy drzewka (wg danych zawartych w pliku xml)
		/// </summary>
		private void InitializeStandards()
		{
			// Categories come first, then the linked standards; the two are read from separate XML
			// files.
			CreateCategories();
			CreateLinkedStandards();
		}

		/// <summary>
		/// Tworzenie formularzy kategorii wg odczytu z pliku xml
		/// </summary>
		private void CreateCategories()
		{
			// Supports rebuilding: the old forms and the cached norm names are dropped before
			// reading the configuration again.
			if (CategoryForms.Count > 0)
			{
				CategoryForms.Clear();
				if (StandardsNames.Count > 0)
				{
					this.StandardsNames.Clear();
				}
			}

			using (XmlTextReader xReader = new XmlTextReader(Globals.XML_CONFIGURATION))
			{
				XmlDocument xDoc = new XmlDocument();
				try
				{
					xDoc.Load(xReader);
					// Only Category elements under Configuration/Categories with at least one
					// child element become forms.
					foreach (XmlNode xNode in xDoc.SelectNodes("/Configuration/Categories/Category"))
					{
						if (xNode.HasChildNodes)
						{
							// A missing child leaves its value empty, and a repeated child
							// overwrites the earlier value.
							String xiconpath = String.Empty, xlogopath = String.Empty, xname = String.Empty, xxmlpath = String.Empty;
							foreach (XmlNode node in xNode.ChildNodes)
							{
								switch (node.Name)
								{
									case "Xml":
										xxmlpath = node.InnerText;
										break;
									case "Name":
										// Keeps only the name in the current culture. A Name
										// element without a lang attribute makes
										// Attributes["lang"] null, and the exception that follows
										// is not one of the types caught below.
										if (node.Attributes["lang"].Value == this.fieldCulture)
											xname = node.InnerText;
										break;
									case "Icon":
										// Icon and logo file names are relative to the icons
										// directory.
										xiconpath = Globals.DIR_ICONS + node.InnerText;
										break;
									case "Logo":
										xlogopath = Globals.DIR_ICONS + node.InnerText;
										break;
								}
							}
							frmMainCategory frm = new frmMainCategory(xname, xxmlpath, xiconpath, xlogopath, this);

							// A form already disposed after construction is left out of the list.
							if (!frm.IsDisposed)
								this.CategoryForms.Add(frm);
						}
					}
				}
				catch (XPathException ex)
				{
					MessagesManager.Error("errConfigFileXmlSection", ex.ToString());
				}
				catch (XmlException ex)
				{
					MessagesManager.Error("errConfigFileXml", ex.ToString());
				}
				catch (FileNotFoundException ex)
				{
					MessagesManager.Error("errConfigFileNotFound", ex.ToString());
				}
				catch (ApplicationException ex)
				{
					MessagesManager.Error("errConfigFileGeneral", ex.ToString());
				}
			}
		}

		private void CreateLinkedStandards()
		{
			// Replaces the whole linked-standards object on each call.
			Bralerio.BeCeZet.App.LinkedStandards.Reader reader = new Reader(Globals.XML_LINKED_STANDARDS);
			this.fieldLinkedStandards = reader.Read();
		}

		/// <summary>
		/// Used after a saved layout is restored. It takes the dock state of the first visible
		/// category form and shows every hidden category in that same state, so a category missing
		/// from the saved layout still appears. If no category is visible, nothing changes.
		/// </summary>
		private void CheckCategoriesVisibility()
		{
			if (this.CategoryForms == null)
				return;

			DockState state = DockState.Unknown;

			foreach (frmMainCategory frm in CategoryForms)
			{
				if (frm.Visible)
				{
					state = frm.VisibleState;
					break;
				}
			}

			foreach (frmMainCategory frm in CategoryForms)
			{
				if (!frm.Visible && state != DockState.Unknown)
				{
					frm.ShowHint = state;
					frm.Show(dockPanel);
				}
			}
		}

		/// <summary>
		/// Wywołuje kontrolę do wypełnienia zakładek i te zakładki w dockławą w odpowiednich oknach
		/// </summary>
		private void CreatePanels()
		{
			// Default layout: categories auto-hide at the top, the 3D/2D tabs are documents,
			// search auto-hides on the right, the tree docks left and the grid docks bottom.
			this.SuspendLayout();

			foreach (frmMainCategory catform in CategoryForms)
			{
				catform.ShowHint = DockState.DockTopAutoHide;
				catform.Show(dockPanel);
			}

			foreach (frmMainTab tabform in tabForms)
			{
				tabform.ShowHint = DockState.Document;
				tabform.Show(dockPanel);
			}

			// Existing panel instances are reused, so restoring the defaults repositions them
			// without losing their state.
			if (searchForm == null)
			{
				searchForm = new frmMainComponents.frmMainSearch(this);
			}
			searchForm.ShowHint = DockState.DockRightAutoHide;
			searchForm.Show(dockPanel);


			if (treeForm == null)
			{
				treeForm = new frmMainComponents.frmMainTree(this);
			}
			treeForm.ShowHint = DockState.DockLeft;
			treeForm.Show(dockPanel);


			if (gridForm == null)
			{
				gridForm = new frmMainComponents.frmMainGrid(this);
			}
			gridForm.ShowHint = DockState.DockBottom;
			gridForm.Show(dockPanel);

			// The helpers panel exists only in this application mode.
			if (Globals.APPLICATION_MODE == PROG_TYPE.RENVONIX)
			{
				if (helpersForm == null)
				{
					helpersForm = new frmMainHelpers();
				}
				helpersForm.ShowHint = DockState.DockRightAutoHide;
				helpersForm.Show(dockPanel);
			}

			this.ResumeLayout(true);
		}

		private void InitializeCenter()
		{
			// Two tabs with ids "0" and "1"; those ids are the indexes GetContentFromPersistString
			// parses from persist strings.
			if (tabForms.Count > 0)
				tabForms.Clear();
			tabForms.Add(new frmMainTab("0", "3D", this));
			tabForms.Add(new frmMainTab("1", "2D", this));
		}

		private void InitializeMenu()
		{
			// Must run after CheckRegistration and CreateCategories, because it reads
			// IS_REGISTERED, ALLOW_UPDATE and the category menu items.
			CreateLangMenu();
			if (Globals.APPLICATION_MODE == PROG_TYPE.RENVONIX)
			{
				this.tsmiHelpGwinty.Visible = false;
			}

			if (Globals.IS_REGISTERED)
			{
				this.tsmiDemo.Visible = false;
			}

			if (Globals.ALLOW_UPDATE)
			{
				this.tsmiUpdate.Enabled = true;
			}

			this.tsmiDisplayStartLogo.Checked = this.DisplaySplash;
			this.tsmiDisplayStartWindow.Checked = this.DisplayStartWindow;

			// The catalogue and demo menus are rebuilt from scratch on each call.
			if (this.tsmiCatalogue.DropDownItems.Count > 0)
				this.tsmiCatalogue.DropDownItems.Clear();
			if (!Globals.IS_REGISTERED)
			{
				// DemoPartIds is cleared only when old demo items existed.
				if (this.tsmiDemo.DropDownItems.Count > 0)
				{
					this.tsmiDemo.DropDownItems.Clear();
					if (DemoPartIds.Count > 0)
						this.DemoPartIds.Clear();
				}
			}
			// Each category supplies its own catalogue item and, for an unregistered copy, its
			// demo item.
			foreach (frmMainCategory ctg in CategoryForms)
			{
				this.tsmiCatalogue.DropDownItems.Add(ctg.CategoryMenuItem);
				if (!Globals.IS_REGISTERED)
				{
					this.tsmiDemo.DropDownItems.Add(ctg.DemoMenuItem);
				}
			}
		}

		private void CreateLangMenu()
		{
			if (this.tsmiLang.DropDownItems.Count > 0)
				this.tsmiLang.DropDownItems.Clear();
			// Each appSettings key is a culture name split on '-'. For example, key "en-US"
			// becomes item name "tsmiLang_en_US", and its value is the caption. OnMenuLangClick
			// reverses this. A key without '-' makes keys[1] throw IndexOutOfRangeException.
			String tsmiLangName = "tsmiLang_";
			char[] separators = { '-' };
			System.Collections.Specialized.NameValueCollection kolekcja = System.Configuration.ConfigurationManager.AppSettings;
			for (int i = 0; i < kolekcja.Keys.Count; i++)
		    {
				String[] keys = kolekcja.Keys[i].Split(separators);
				String keyName = tsmiLangName + keys[0] + "_" + keys[1];
				this.tsmiLang.DropDownItems.Add(new ToolStripMenuItem(kolekcja[i], null, new EventHandler(this.OnMenuLangClick), keyName));
		    }
		}

		/// <summary>
		/// Reads HomeDirectory from a fixed key under HKEY_LOCAL_MACHINE, returning an empty string
		/// when the key or the value is missing.
		/// </summary>
		private string GetRenvonixHomeDirectory()
		{
			RegistryKey renvonixKey = Registry.LocalMachine;
			renvonixKey = renvonixKey.OpenSubKey(@"SOFTWARE\Renvonix, Inc.\Alibre Design", RegistryKeyPermissionCheck.ReadSubTree);
			if (renvonixKey == null)
			{
				return string.Empty;
			}
			object homeDirectory = renvonixKey.GetValue("HomeDirectory");
			if (homeDirectory == null)
			{
				return string.Empty;
			}
			return Convert.ToString(homeDirectory);
		}

		/// <summary>
		/// Reads the registration code from the machine-wide key, not the per-user key, and
		/// validates it against the current ticks and the application date. A rejected code only
		/// shows a warning and does not set IS_REGISTERED.
		/// </summary>
		private void CheckRegistration()
		{
			RegistryKey rk = Registry.LocalMachine;
			rk = rk.OpenSubKey(Globals.REG_KEY, RegistryKeyPermissionCheck.ReadSubTree);
			String regCode = string.Empty; 
			CryptoClient client = new CryptoClient(Globals.APPLICATION_MODE);
			try
			{
				if (rk != null)
					regCode = (string)rk.GetValue(Globals.REG_APP_REGISTRATION_CODE, string.Empty);
				if (client.ValidateCode(DateTime.Now.Ticks, regCode, Globals.DATE_APPLICATION))
				{
					Globals.IS_REGISTERED = true;
				}
			}
			catch (BczRegCodeNotValidException)
			{
				MessagesManager.Warning("wrnBczRegCodeNotValid");
			}
			catch (BczRegCodeOldDateException)
			{
				MessagesManager.Warning("wrnBczRegCodeOldDate");
			}
			catch (Exception)
			{
				MessagesManager.Warning("wrnBczRegGeneral");
			}
			// A stored last-run time later than the current clock shows a warning and cancels
			// registration, even after a successful validation.
			if (lastRun - DateTime.Now.Ticks > 0)
			{
				MessagesManager.Warning("wrnClockManipulation");
				Globals.IS_REGISTERED = false;
			}
			
			if (Globals.IS_REGISTERED)
			{
				Globals.DATE_EXPIRATION = client.GetExpirationDateFromCode(regCode);
				Globals.PERMISSIONS_LIST = client.GetAllowedTypesFromCode(regCode);
				// Updates are allowed only while the expiration date from the code has not passed.
				Globals.ALLOW_UPDATE = client.GetExpirationDateFromCode(regCode) < DateTime.Now ? false : true;
			}
			else
			{
				// An unregistered copy gets every permission flag set; demo limits are enforced
				// elsewhere, as in InsertPart.
				for (int i = 0; i < Globals.PERMISSIONS_LIST.Length; i++)
				{
					Globals.PERMISSIONS_LIST[i] = true;
				}
			}

			if (Globals.APPLICATION_MODE == PROG_TYPE.SOLIDEDGE && rk != null)
			{
				// The thread-help flag is read here only in this mode and only when the machine
				// key exists.
				this.HelpForThreadsVisible = Convert.ToBoolean(rk.GetValue(Globals.REG_SHOW_THREAD_HELP, true));
			}
			else
			{
				// Reached in every other case: the home directory is looked up and thread help is
				// switched off.
				Globals.ALLIBRE_HOME_DIRECTORY = GetRenvonixHomeDirectory();
				this.HelpForThreadsVisible = false;
			}
		}

		/// <summary>
		/// Keeps the split button and the Program menu item in step.
		/// </summary>
		private void AllowInsertingPart(bool active)
		{
			//przycisk przyciski Rysuj oraz rysuj menu program
			this.tssbInsertPart.Enabled = active;
			this.tsmiInsertPart.Enabled = active;
		}

		/// <summary>
		/// Get the panels from persist string
		/// </summary>
		/// <param name="persistString">persist string</param>
		/// <returns>form</returns>
		private IDockContent GetContentFromPersistString(string persistString)
		{
			// A persist string of the form "type_id" names a tab or category, which are looked up
			// among the existing instances. A single token names one of the unique panels, which
			// are created anew.
			char[] separators = { '_' };
			string[] elements = persistString.Split(separators);
			if (elements.Length > 1)
			{
				if (elements[0] == "frmMainTab")
				{
					// For example, "frmMainTab_1" returns tabForms[1], the 2D tab. tabForms must
					// already be filled by InitializeCenter.
					return tabForms[Convert.ToInt16(elements[1])];
				}
				else if (elements[0] == "frmMainCategory")
				{
					frmMainCategory frm = null;
					foreach (frmMainCategory f in this.CategoryForms)
					{
						if (f.Id == elements[1])
						{
							frm = f;
							break;
						}
					}
					// Null when the category id is no longer in the configuration, so the layout
					// loader gets no content for that entry.
					return frm;
				}
				else
					return null;
			}
			else
			{
				if (persistString == "frmMainGrid")
				{
					
					// The new instance also replaces the field, so later calls such as SetGrid use
					// the restored panel.
					return gridForm = new frmMainGrid(this);
				}
				else if (persistString == "frmMainSearch")
				{
					
					return searchForm = new frmMainSearch(this);
				}
				else if (persistString == "frmMainTree")
				{
					
					return treeForm = new frmMainTree(this);
				}
				else if (persistString == "frmMainHelpers")
				{
					
					return helpersForm = new frmMainHelpers();
				}
				else
					return null;
			}
		}

		/// <summary>
		/// Get the info from reg key
		/// </summary>
		private void GetRegSection()
		{
			// Opened read-only, since no permission argument is given.
			RegistryKey rkRegRead = Registry.CurrentUser;
			rkRegRead = rkRegRead.OpenSubKey(Globals.REG_KEY);

			try
			{
				if (rkRegRead != null)
				{
					// The parts directory falls back to the default when not stored.
					Globals.DIR_PARTS_SAVE_IN_USER = rkRegRead.GetValue(Globals.REG_DIR_PARTS, Globals.DIR_PARTS_SAVE_IN_DEFAULT).ToString();
					this.HelpForThreadsVisible = Convert.ToBoolean(rkRegRead.GetValue(Globals.REG_SHOW_THREAD_HELP, true));
					// Jeżeli program nie był uruchomiony to brana jest domyślna kategoria
					if (this.CurrentStandardsCategoryId == "")
						this.CurrentStandardsCategoryId = rkRegRead.GetValue(Globals.REG_LAST_CATEGORY, "").ToString();
					// Jeżeli program był uruchomiony to brana jest ostatnio wybrana parametrta
					if (this.CurrentPartId == "")
						this.CurrentPartId = rkRegRead.GetValue(Globals.REG_LAST_NODE, "").ToString();
				}
				// Uzupełnia drzewa (kategoria z rejestru lub wybrana w panelu startowym)
				if (this.CurrentPartId != "" && this.CurrentStandardsCategoryId != "")
				{
					foreach (frmMainCategory c in this.CategoryForms)
					{
						if (c.Id == this.CurrentStandardsCategoryId)
						{
							this.CurrentStandardsSubCategoryParts = c.Parts;
							treeForm.TabText = c.Name;
							treeForm.ToolTipText = c.Name;
							// Requires treeForm to exist; otherwise the exception is reported
							// through the catch below.
							treeForm.Fill(this.CurrentPartId);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessagesManager.Error("errRegRead", ex.ToString());
			}
		}

		#region Event handlers

		#region Menu events

		/// <summary>
		/// Działa, gdy nastąpi kliknięcie w pozycję Zamknij w menu Aplikacja
		/// </summary>
		private void OnMenuCloseClick(object sender, EventArgs e)
		{
			//kończy działanie programu
			this.Close();
		}
		/// <summary>
		/// Działa, gdy nastąpi kliknięcie w pozycję "O programie" w menu "Aplikacja"
		/// </summary>
		private void OnMenuAboutClick(object sender, EventArgs e)
		{
			//sprawdza czy kolekcja jest pusta
			if (StandardsNames.Count == 0)
			{
				//dla wszystkich kategorii
				foreach (frmMainCategory c in CategoryForms)
				{
					// Collects non-empty Norm values as "category name: norm", skipping
					// duplicates. The list is built only once, while it is empty.
					for (int i = 0; i < c.Parts.Rows.Count; i++)
					{
						//jeżeli nie jest pusty tag Norm
						if (c.Parts.Rows[i]["Norm"].ToString() != "")
						{
							//tworzy zapis numeru normy
							String temp = c.Name + ": " + c.Parts.Rows[i]["Norm"].ToString();
							//do tabeli norm dodaje tylko nowe normy
							if (!StandardsNames.Contains(temp))
								StandardsNames.Add(temp);
						}
					}
				}
			}
			//sortuje 
			this.StandardsNames.Sort();
			//tworzy okno informacyjne
			frmAbout about = new frmAbout(this.StandardsNames);
			//pokazuje okno o programie
			about.ShowDialog();
			// IS_REGISTERED is read again after the dialog closes, so a change made while it was
			// open is applied to the menu at once.
			about.Dispose();
			
			//Sprawdza czy zaznaczono że program jest zarejstrowany
			if (Globals.IS_REGISTERED)
			{
				// Ukrywa przycisk Demo
				tsmiDemo.Visible = false;
				//Włącza przycisk Aktualizacja
				tsmiUpdate.Enabled = true;
			}

		}

		/// <summary>
		/// Działa, gdy nastąpi kliknięcie w pozycję "Aktualizacja" w menu "Aplikacja"
		/// </summary>
		private void OnMenuUpdateClick(object sender, EventArgs e)
		{
			// The same Update object is reused on later clicks.
			if (this.update == null)
				this.update = new Update();
			update.Run();
			
			// The form closes when the updater asks for it, which also runs the closing logic that
			// saves settings.
			if (update.ShouldApplicationExit)
				this.Close();
		}

		/// <summary>
		/// Działa gdy główne okno (czyli program) zostanie uruchomiony
		/// </summary>
		private void OnMainFormLoad(object sender, EventArgs e)
		{
			// The splash is shown before the slow initialization, and DoEvents lets it paint while
			// the UI thread is busy.
			frmSplash splash = null;

			if (DisplaySplash)
			{
				splash = new frmSplash();
				splash.Show();
				Application.DoEvents();
			}
			
			//tworzy tablicę na zakładki w środku pośrodku programu 3D/2D dlatego rozmiar 2 i odwołanie do técj tablicy z poziomu ponizej
			tabForms = new List<frmMainTab>(2);
			//tworzy tablicę na zakładki CategoryForms z przyciskami i nazwami kategorii w menu na lewo	
			fieldCategoryForms = new List<frmMainCategory>();			
			
			this.dockPanel.BringToFront();
			// Registration is checked before the menus are built, because they read IS_REGISTERED
			// and ALLOW_UPDATE.
			CheckRegistration();
			if (Globals.APPLICATION_MODE == PROG_TYPE.SOLIDEDGE)
				Materials.Initialize(Globals.MATERIALS_FILE);
			
			//tworzy okna z Category
			InitializeStandards();
			//tworzy podzakładki 3D i 2D
			InitializeCenter();
			//inicjuje menu programu
			InitializeMenu();
			
			// The splash is closed before the modal start window opens. The choice made there
			// becomes the current setting and the menu check mark.
			if (this.DisplayStartWindow)
			{
				if (splash != null && DisplaySplash)
					splash.Close();

				frmStartWindow sw = new frmStartWindow(this);
				sw.ShowDialog();
				this.fieldDisplayStartWindow = sw.DisplayStartWindow;
				this.tsmiDisplayStartWindow.Checked = this.DisplayStartWindow;
			}

			if (splash != null && DisplaySplash)
				splash.Close();

			// Closes every docked content before the layout is loaded or rebuilt.
			while (dockPanel.Contents.Count != 0)
				((DockContent)dockPanel.Contents[0]).Close();
			

			// A saved user layout wins over the defaults. Loading it calls
			// GetContentFromPersistString for each panel.
			if (File.Exists(Globals.CONFIGURATION_PANELS_USER))
				dockPanel.LoadFromXml(Globals.CONFIGURATION_PANELS_USER, this.deserializeDockContent);
			else
			{
				CreatePanels();
			}

			CheckCategoriesVisibility();

			// Runs last, because it needs the tree panel created by CreatePanels or by the layout
			// loader.
			GetRegSection();
		}

		/// <summary>
		/// Działa gdy główny formularz zostanie zamknięty
		/// </summary>
		private void OnMainFormClosing(Object sender, FormClosingEventArgs e)
		{
			// Nothing is saved when no panels are docked.
			if (dockPanel.Contents.Count > 0)
			{
				if (!File.Exists(Globals.CONFIGURATION_PANELS_USER))
				{
					// Creates the user directory and an empty file first when none exists; the
					// using block only closes the new file.
					Directory.CreateDirectory(Globals.DIR_USER);
					using (File.Create(Globals.CONFIGURATION_PANELS_USER))
					{
					
					}
				}

				// Save to XML file
				dockPanel.SaveAsXml(Globals.CONFIGURATION_PANELS_USER);

				// Close all other document windows
				while (dockPanel.Contents.Count > 0)
					((DockContent)dockPanel.Contents[0]).Close();

				RegistryKey rk = Registry.CurrentUser;
				// CreateSubKey opens the key, or creates it when missing, with write access.
				// SetValue without a kind stores the booleans and the tick count as strings, which
				// the next start reads back with Convert.ToBoolean and long.Parse.
				rk = rk.CreateSubKey(Globals.REG_KEY);
				rk.SetValue(Globals.REG_LAST_CATEGORY, CurrentStandardsCategoryId);
				rk.SetValue(Globals.REG_LAST_NODE, CurrentPartId);
				rk.SetValue(Globals.REG_DIR_PARTS, Globals.DIR_PARTS_SAVE_IN_USER);
				rk.SetValue(Globals.REG_SHOW_THREAD_HELP, HelpForThreadsVisible);
				rk.SetValue(Globals.REG_DISPLAY_SPLASH, DisplaySplash);
				rk.SetValue(Globals.REG_DISPLAY_START_WINDOW, DisplayStartWindow);
				rk.SetValue(Globals.REG_LANG, fieldCulture);
				rk.SetValue(Globals.REG_LAST_RUN, DateTime.Now.Ticks);
			}
		}

		/// <summary>
		/// Działa po kliknięciu w pozycję Panele domyślne w menu Ustawienia
		/// </summary>
		private void OnMenuLoadDefaultPanelsClick(Object sender, EventArgs e)
		{
			// Both layouts are suspended while CreatePanels moves every panel back to its default
			// dock state.
			this.SuspendLayout();
			dockPanel.SuspendLayout(true);
			CreatePanels();
			dockPanel.ResumeLayout(true, true);
			this.ResumeLayout(true);
		}

		/// <summary>
		/// Działa po kliknięciu w pozycję Wyświetlaj panel startowy w menu Ustawienia
		/// </summary>
		private void OnMenuDisplayStartWindowClick(Object sender, EventArgs e)
		{
			// The menu check mark is the source of truth; the field copies it and closing saves
			// it.
			this.tsmiDisplayStartWindow.Checked = !this.tsmiDisplayStartWindow.Checked;
			this.fieldDisplayStartWindow = this.tsmiDisplayStartWindow.Checked;
		}


		private void OnMenuChangePartsDirClick(Object sender, EventArgs e)
		{
			// The description joins the localized label with the current folder, and the dialog
			// opens on that folder.
			this.fbdChangePartsDir.Description = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "lblCurrentPartsFolder", "Obecny folder to : ") + Globals.DIR_PARTS_SAVE_IN_USER; 
			this.fbdChangePartsDir.SelectedPath = Globals.DIR_PARTS_SAVE_IN_USER;
			DialogResult res = this.fbdChangePartsDir.ShowDialog();
			// Only OK changes the folder; it is saved to the registry at closing.
			if (res == DialogResult.OK)
			{
				Globals.DIR_PARTS_SAVE_IN_USER = this.fbdChangePartsDir.SelectedPath;
			}
		}

		void OnMenuDisplayStartLogoClick(object sender, EventArgs e)
		{
			// Toggles the check mark and copies it into DisplaySplash, which closing saves.
			this.tsmiDisplayStartLogo.Checked = !this.tsmiDisplayStartLogo.Checked;
			this.DisplaySplash = this.tsmiDisplayStartLogo.Checked;
		}

		void OnMenuHelpClick(object sender, EventArgs e)
		{
			// Maps the clicked item to a help tab: threads 0, what's new 1, requirements 2. Any
			// other name keeps 0.
			int itsType = 0;
			ToolStripItem t = (ToolStripMenuItem)sender;
			switch (t.Name)
			{
				case "tsmiHelpGwinty":
					{
						itsType = 0;
						break;
					}
				case "tsmiHelpWhatsNew":
					{
						itsType = 1;
						break;
					}
				case "tsmiHelpRequirements":
					{
						itsType = 2;
						break;
					}
			}
			this.DisplayHelpWindow(itsType);
		}

		void OnMenuLangClick(object sender, EventArgs e)
		{
			char[] separators = { '_' };
			String[] keys = ((ToolStripItem)sender).Name.Split(separators);
			// Rebuilds the culture from the item name; for example, "tsmiLang_en_US" gives
			// "en-US".
			String lang = keys[1] + "-" + keys[2];
			if (this.fieldCulture != lang)
			{
				// Only the stored culture changes here, without calling Localize. Closing writes
				// it to the registry, and the constructor applies it at the next start.
				this.fieldCulture = lang;
				MessagesManager.Information("msgLangChanged");
			}
		}

		#endregion

		/// <summary>
		/// Działa gdy nastąpi kliknięcie w przycisku (menu lub stripie) rysuj
		/// </summary>
		private void OnInsertPartClick(object sender, EventArgs e)
		{
			// One handler serves the split button, the Program menu item and the assembly item;
			// only the assembly item inserts into an assembly.
			if (sender == this.tsmiInsertPartIntoAssembly)
			{
				//wstawia model 3d części do złożenia
				this.InsertPart(true);
			}
			else
			{
				//wstawia model 3d części
				this.InsertPart(false);
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container before the base form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.ssMain = new System.Windows.Forms.StatusStrip();
			this.tsslCurentName = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssbInsertPart = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmiInsertPartIntoAssembly = new System.Windows.Forms.ToolStripMenuItem();
			this.msMain = new System.Windows.Forms.MenuStrip();
			this.tsmiProgram = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiInsertPart = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiCatalogue = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiDisplayStartLogo = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiDisplayStartWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiLang = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiLoadDefaultPanels = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiChangePartsDir = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiDemo = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHelpGwinty = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHelpWhatsNew = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHelpRequirements = new System.Windows.Forms.ToolStripMenuItem();
			this.fbdChangePartsDir = new System.Windows.Forms.FolderBrowserDialog();
			this.dockPanel = new WeifenLuo.WinFormsUI.DockPanel();
			this.ssMain.SuspendLayout();
			this.msMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// ssMain
			// 
			this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslCurentName,
            this.tssbInsertPart});
			this.ssMain.Location = new System.Drawing.Point(0, 509);
			this.ssMain.MinimumSize = new System.Drawing.Size(0, 30);
			this.ssMain.Name = "ssMain";
			this.ssMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ssMain.ShowItemToolTips = true;
			this.ssMain.Size = new System.Drawing.Size(772, 30);
			this.ssMain.TabIndex = 2;
			this.ssMain.Text = "ssMain";
			// 
			// tsslCurentName
			// 
			this.tsslCurentName.AutoToolTip = true;
			this.tsslCurentName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsslCurentName.Margin = new System.Windows.Forms.Padding(2);
			this.tsslCurentName.Name = "tsslCurentName";
			this.tsslCurentName.Size = new System.Drawing.Size(635, 26);
			this.tsslCurentName.Spring = true;
			// 
			// tssbInsertPart
			// 
			this.tssbInsertPart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertPartIntoAssembly});
			this.tssbInsertPart.Enabled = false;
			this.tssbInsertPart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tssbInsertPart.Image = global::Bralerio.BeCeZet.App.Properties.Resources.picture_go;
			this.tssbInsertPart.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tssbInsertPart.Name = "tssbInsertPart";
			this.tssbInsertPart.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tssbInsertPart.Size = new System.Drawing.Size(118, 28);
			this.tssbInsertPart.Text = "Utwórz część";
			this.tssbInsertPart.ToolTipText = "Utwórz część";
			this.tssbInsertPart.ButtonClick += new System.EventHandler(this.OnInsertPartClick);
			// 
			// tsmiInsertPartIntoAssembly
			// 
			this.tsmiInsertPartIntoAssembly.Image = global::Bralerio.BeCeZet.App.Properties.Resources.picture_go;
			this.tsmiInsertPartIntoAssembly.Name = "tsmiInsertPartIntoAssembly";
			this.tsmiInsertPartIntoAssembly.Size = new System.Drawing.Size(234, 22);
			this.tsmiInsertPartIntoAssembly.Text = "Utwórz część w złożeniu";
			this.tsmiInsertPartIntoAssembly.Click += new System.EventHandler(this.OnInsertPartClick);
			// 
			// msMain
			// 
			this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiProgram,
            this.tsmiCatalogue,
            this.tsmiSettings,
            this.tsmiUpdate,
            this.tsmiDemo,
            this.tsmiAbout,
            this.tsmiHelp});
			this.msMain.Location = new System.Drawing.Point(0, 0);
			this.msMain.Name = "msMain";
			this.msMain.Size = new System.Drawing.Size(772, 24);
			this.msMain.TabIndex = 4;
			this.msMain.Text = "msMain";
			// 
			// tsmiProgram
			// 
			this.tsmiProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertPart,
            this.tsmiClose});
			this.tsmiProgram.Image = global::Bralerio.BeCeZet.App.Properties.Resources.disk;
			this.tsmiProgram.Name = "tsmiProgram";
			this.tsmiProgram.Size = new System.Drawing.Size(75, 20);
			this.tsmiProgram.Text = "Program";
			// 
			// tsmiInsertPart
			// 
			this.tsmiInsertPart.Enabled = false;
			this.tsmiInsertPart.Image = global::Bralerio.BeCeZet.App.Properties.Resources.picture_go;
			this.tsmiInsertPart.Name = "tsmiInsertPart";
			this.tsmiInsertPart.Size = new System.Drawing.Size(121, 22);
			this.tsmiInsertPart.Text = "Utwórz";
			this.tsmiInsertPart.Click += new System.EventHandler(this.OnInsertPartClick);
			// 
			// tsmiClose
			// 
			this.tsmiClose.Image = global::Bralerio.BeCeZet.App.Properties.Resources.cancel;
			this.tsmiClose.Name = "tsmiClose";
			this.tsmiClose.Size = new System.Drawing.Size(121, 22);
			this.tsmiClose.Text = "Zamknij";
			this.tsmiClose.Click += new System.EventHandler(this.OnMenuCloseClick);
			// 
			// tsmiCatalogue
			// 
			this.tsmiCatalogue.Image = global::Bralerio.BeCeZet.App.Properties.Resources.folder;
			this.tsmiCatalogue.Name = "tsmiCatalogue";
			this.tsmiCatalogue.Size = new System.Drawing.Size(71, 20);
			this.tsmiCatalogue.Text = "Katalog";
			// 
			// tsmiSettings
			// 
			this.tsmiSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDisplayStartLogo,
            this.tsmiDisplayStartWindow,
            this.tsmiLang,
            this.tsmiLoadDefaultPanels,
            this.tsmiChangePartsDir});
			this.tsmiSettings.Image = global::Bralerio.BeCeZet.App.Properties.Resources.wrench;
			this.tsmiSettings.Name = "tsmiSettings";
			this.tsmiSettings.Size = new System.Drawing.Size(87, 20);
			this.tsmiSettings.Text = "Ustawienia";
			// 
			// tsmiDisplayStartLogo
			// 
			this.tsmiDisplayStartLogo.Name = "tsmiDisplayStartLogo";
			this.tsmiDisplayStartLogo.Size = new System.Drawing.Size(281, 22);
			this.tsmiDisplayStartLogo.Text = "Wyświetlaj logo startowe";
			this.tsmiDisplayStartLogo.Click += new System.EventHandler(this.OnMenuDisplayStartLogoClick);
			// 
			// tsmiDisplayStartWindow
			// 
			this.tsmiDisplayStartWindow.Name = "tsmiDisplayStartWindow";
			this.tsmiDisplayStartWindow.Size = new System.Drawing.Size(281, 22);
			this.tsmiDisplayStartWindow.Text = "Wyświetlaj panel startowy";
			this.tsmiDisplayStartWindow.Click += new System.EventHandler(this.OnMenuDisplayStartWindowClick);
			// 
			// tsmiLang
			// 
			this.tsmiLang.Name = "tsmiLang";
			this.tsmiLang.Size = new System.Drawing.Size(281, 22);
			this.tsmiLang.Text = "Język programu";
			// 
			// tsmiLoadDefaultPanels
			// 
			this.tsmiLoadDefaultPanels.Image = global::Bralerio.BeCeZet.App.Properties.Resources.layers;
			this.tsmiLoadDefaultPanels.Name = "tsmiLoadDefaultPanels";
			this.tsmiLoadDefaultPanels.Size = new System.Drawing.Size(281, 22);
			this.tsmiLoadDefaultPanels.Text = "Przywróć domyślne ustawienia paneli";
			this.tsmiLoadDefaultPanels.Click += new System.EventHandler(this.OnMenuLoadDefaultPanelsClick);
			// 
			// tsmiChangePartsDir
			// 
			this.tsmiChangePartsDir.Image = global::Bralerio.BeCeZet.App.Properties.Resources.folder_explore;
			this.tsmiChangePartsDir.Name = "tsmiChangePartsDir";
			this.tsmiChangePartsDir.Size = new System.Drawing.Size(281, 22);
			this.tsmiChangePartsDir.Text = "Zmień folder generowanych plików części";
			this.tsmiChangePartsDir.Click += new System.EventHandler(this.OnMenuChangePartsDirClick);
			// 
			// tsmiUpdate
			// 
			this.tsmiUpdate.Enabled = false;
			this.tsmiUpdate.Image = global::Bralerio.BeCeZet.App.Properties.Resources.world_go;
			this.tsmiUpdate.Name = "tsmiUpdate";
			this.tsmiUpdate.Size = new System.Drawing.Size(92, 20);
			this.tsmiUpdate.Text = "Aktualizacja";
			this.tsmiUpdate.Click += new System.EventHandler(this.OnMenuUpdateClick);
			// 
			// tsmiDemo
			// 
			this.tsmiDemo.Image = global::Bralerio.BeCeZet.App.Properties.Resources.folder_bug;
			this.tsmiDemo.Name = "tsmiDemo";
			this.tsmiDemo.Size = new System.Drawing.Size(62, 20);
			this.tsmiDemo.Text = "Demo";
			// 
			// tsmiAbout
			// 
			this.tsmiAbout.Image = global::Bralerio.BeCeZet.App.Properties.Resources.information;
			this.tsmiAbout.Name = "tsmiAbout";
			this.tsmiAbout.Size = new System.Drawing.Size(94, 20);
			this.tsmiAbout.Text = "O Programie";
			this.tsmiAbout.Click += new System.EventHandler(this.OnMenuAboutClick);
			// 
			// tsmiHelp
			// 
			this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelpGwinty,
            this.tsmiHelpWhatsNew,
            this.tsmiHelpRequirements});
			this.tsmiHelp.Image = global::Bralerio.BeCeZet.App.Properties.Resources.help;
			this.tsmiHelp.Name = "tsmiHelp";
			this.tsmiHelp.Size = new System.Drawing.Size(66, 20);
			this.tsmiHelp.Text = "Pomoc";
			// 
			// tsmiHelpGwinty
			// 
			this.tsmiHelpGwinty.Image = global::Bralerio.BeCeZet.App.Properties.Resources.help;
			this.tsmiHelpGwinty.Name = "tsmiHelpGwinty";
			this.tsmiHelpGwinty.Size = new System.Drawing.Size(190, 22);
			this.tsmiHelpGwinty.Text = "Gwinty";
			this.tsmiHelpGwinty.Click += new System.EventHandler(this.OnMenuHelpClick);
			// 
			// tsmiHelpWhatsNew
			// 
			this.tsmiHelpWhatsNew.Image = ((System.Drawing.Image)(resources.GetObject("tsmiHelpWhatsNew.Image")));
			this.tsmiHelpWhatsNew.Name = "tsmiHelpWhatsNew";
			this.tsmiHelpWhatsNew.Size = new System.Drawing.Size(190, 22);
			this.tsmiHelpWhatsNew.Text = "Co nowego w wersji?";
			this.tsmiHelpWhatsNew.Click += new System.EventHandler(this.OnMenuHelpClick);
			// 
			// tsmiHelpRequirements
			// 
			this.tsmiHelpRequirements.Image = ((System.Drawing.Image)(resources.GetObject("tsmiHelpRequirements.Image")));
			this.tsmiHelpRequirements.Name = "tsmiHelpRequirements";
			this.tsmiHelpRequirements.Size = new System.Drawing.Size(190, 22);
			this.tsmiHelpRequirements.Text = "Wymagania programu";
			this.tsmiHelpRequirements.Click += new System.EventHandler(this.OnMenuHelpClick);
			// 
			// dockPanel
			// 
			this.dockPanel.ActiveAutoHideContent = null;
			this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dockPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.dockPanel.Location = new System.Drawing.Point(0, 24);
			this.dockPanel.Name = "m_dockPanel";
			this.dockPanel.ShowDocumentIcon = true;
			this.dockPanel.Size = new System.Drawing.Size(772, 515);
			this.dockPanel.TabIndex = 6;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(772, 539);
			this.Controls.Add(this.ssMain);
			this.Controls.Add(this.dockPanel);
			this.Controls.Add(this.msMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MinimumSize = new System.Drawing.Size(780, 570);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BeCeZet";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
			this.Load += new System.EventHandler(this.OnMainFormLoad);
			this.ssMain.ResumeLayout(false);
			this.ssMain.PerformLayout();
			this.msMain.ResumeLayout(false);
			this.msMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
