/*
 * Builds one dockable category panel from a catalogue file read through CryptoClient.OpenFile. The
 * constructor loads the file into Part, ToolBar, Name and Node tables and fills localized names
 * for main.Culture. It then turns toolbar rows into toolbar buttons and matching category menu
 * entries, plus demo entries when the application is unregistered. Entries are named C_{id}_{node}
 * or D_{id}_{node}_{part}, and the click handlers split those names to push the category's parts
 * and selected node into the shared IMain, which fills the tree. The form closes itself when the
 * file, the id or a needed table is missing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Drawing;
using Bralerio.BeCeZet.App.Interfaces;
using Bralerio.BeCeZet.CryptionClient;
using WeifenLuo.WinFormsUI;
using System.ComponentModel;

namespace Bralerio.BeCeZet.App.frmMainComponents
{
    public class frmMainCategory : DockContent
    {
        #region Private field members

        /// <summary>
        /// Shared main window state: this panel writes the current parts, ids, standards names and
        /// demo tags into it and reads Culture from it.
        /// </summary>
        private Bralerio.BeCeZet.App.Interfaces.IMain main;
        /// <summary>
        /// The Name and Node tables are used only to fill the localized columns and are disposed
        /// once that is done.
        /// </summary>
        private DataTable namesDataTable;
        private DataTable nodesDataTable;
        /// <summary>
        /// Owned here and disposed in Dispose; it stays null when the logo file does not exist.
        /// </summary>
        private Bitmap fieldLogo = null;

        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.ToolStrip tsCategoryItems;

        /// <summary>
        /// Its drop-down entries mirror the toolbar buttons and share their C_{id}_{node} names, so
        /// one name highlights both.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem fieldCategoryMenuItem;

        /// <summary>
        /// Gets drop-down entries only when Globals.IS_REGISTERED is false.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem fieldDemoMenuItem;

        // id
        private string fieldId;

        // categoryName
        private string fieldCategoryName;

        // xml
        private string fieldXml;

        // parts
        private DataTable fieldParts = null;

        // toolbar
        private DataTable fieldToolBar = null;

        #endregion

        #region Constructor

        public frmMainCategory(string name, string xml, string ico, string logo, Bralerio.BeCeZet.App.Interfaces.IMain imain)
        {
            #region Initialize info

            // Everything depends on the category file under Globals.DIR_XML; without it the form
            // closes and returns before any control or data is set up.
            if (File.Exists(Globals.DIR_XML + xml))
            {
                this.fieldCategoryName = name;
                this.fieldXml = xml;
                fieldCategoryMenuItem = new ToolStripMenuItem();
                fieldCategoryMenuItem.Name = name;
                fieldCategoryMenuItem.Text = name;
                fieldDemoMenuItem = new ToolStripMenuItem();
                fieldDemoMenuItem.Name = name;
                fieldDemoMenuItem.Text = name;
                main = imain;
            }
            else
            {
                this.Close();
                return;
            }

            #endregion

            #region DockContent
            this.InitializeComponent();
            // The toolbar and both menu items are added to components so that Dispose releases
            // them together.
            this.components = new System.ComponentModel.Container();
            this.components.Add(this.tsCategoryItems);
            this.components.Add(this.fieldCategoryMenuItem);
            this.components.Add(this.fieldDemoMenuItem);

            this.ShowHint = WeifenLuo.WinFormsUI.DockState.DockTopAutoHide;
            this.Name = name;
            this.TabText = name;
            this.ToolTipText = name;
            this.AllowDrop = false;
            this.AllowRedocking = false;
            this.CloseButton = false;
            this.HideOnClose = true;

            // Load icon
            if (File.Exists(ico))
            {
                // An OutOfMemoryException from loading or converting the icon is swallowed, so any
                // image not yet set simply stays empty.
                try
                {
                    this.Icon = new Icon(ico);
                    this.fieldCategoryMenuItem.Image = this.Icon.ToBitmap();
                    if(!Globals.IS_REGISTERED)
                        this.fieldDemoMenuItem.Image = this.Icon.ToBitmap();
                }
                catch (OutOfMemoryException)
                { }
            }

            // Load logo
            if (File.Exists(logo))
            {
                fieldLogo = new Bitmap(logo);
            }
            #endregion

            // Initialisation data in categories
            InitializeData();

            // Creation of norm menu and toolbar
            CreateNormMenuAndToolBar();

            // Create norms for about
            CreateInfoToAbout();

            #region protection tabs

            // InitializeData leaves the tables null or the id empty when the file can't be read or
            // lacks a table. The builders above return early on null tables, so this check can
            // come last and close the panel.
            if (Parts == null || Toolbar == null || string.IsNullOrEmpty(fieldId))
            {
                this.Close();
            }

            #endregion
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Besides the component container, the logo and the Part and ToolBar tables are released
        /// here; the Name and Node tables were already disposed after localization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                if (fieldLogo != null)
                    fieldLogo.Dispose();
                if (fieldParts != null)
                    fieldParts.Dispose();
                if (fieldToolBar != null)
                    fieldToolBar.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override string GetPersistString()
        {
            // DockPanel layout persistence identifies this content by the returned string, so it
            // depends on Id: for Id 3 it is frmMainCategory_3.
            return string.Format("frmMainCategory_{0}", this.Id);
        }

        #endregion

        #region Properties

        // The logo of a category
        public Bitmap Logo
        {
            get { return fieldLogo; }
        }

        // id
        public string Id
        {
            get { return fieldId; }
            set { fieldId = value; }
        }
        // category name
        public string CategoryName
        {
            get { return fieldCategoryName; }
            set
            {
                // Name, TabText and ToolTipText follow the category name, as in the constructor;
                // CreateInfoToAbout builds its entries from Name.
                fieldCategoryName = value;
                this.Name = value;
                this.TabText = value;
                this.ToolTipText = value;
            }
        }

        // Path to xml
        public string Xml
        {
            get { return fieldXml; }
            set { fieldXml = value; }
        }
        /// <summary>
        /// Parts of category
        /// </summary>
        public DataTable Parts 
        { 
            // Null until InitializeData reads a Part table; after that it carries the added
            // Localized_Node and Localized_Name columns.
            get { return fieldParts; }
        }

        /// <summary>
        /// Toolbar of category
        /// </summary>
        public DataTable Toolbar
        {
            get { return fieldToolBar; }
        }

        public ToolStripMenuItem CategoryMenuItem
        {
            get { return fieldCategoryMenuItem; }
        }

        public ToolStripMenuItem DemoMenuItem
        {
            get { return fieldDemoMenuItem; }
        }
        #endregion

        #region Public methods

        //  Initialisation data in categories
        public void InitializeData()
        {
            try
            {
                CryptoClient cCryptoClient = new CryptoClient();
                // fieldId changes only when GetFileTypeNr returns a non-empty string, so an empty
                // result keeps the previous id.
                string checkId = cCryptoClient.GetFileTypeNr(Globals.DIR_XML + this.fieldXml);
                if (checkId != "")
                {
                    this.fieldId = checkId;
                }

                DataSet dsCategory = new DataSet();
         
                // OpenFile returns the file contents as bytes; a WrongPermission thrown anywhere
                // in this block is caught silently and leaves the tables unset.
                byte[] source = cCryptoClient.OpenFile(System.DateTime.Now.Ticks,
                Globals.DIR_XML + this.fieldXml, Globals.PERMISSIONS_LIST, Globals.DATE_APPLICATION);

                // Each zero byte becomes a space (0x20) before parsing, so {0x3C, 0x00, 0x61} is
                // read as {0x3C, 0x20, 0x61} and the XML reader never meets a NUL character.
                for (int kk = 0; kk < source.Length; kk++)
                {
                    if (source[kk] == 0)
                    {
                        source[kk] = 0x20;
                    }
                }

                MemoryStream cStream = new MemoryStream(source);

                using (XmlTextReader streamReader = new XmlTextReader(cStream))
                {
                    streamReader.Normalization = true;
                    streamReader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
                    // ReadXml infers one table per repeated element; a table absent from the data
                    // comes back as null from the name indexer.
                    dsCategory.ReadXml(streamReader);
                    this.fieldParts = dsCategory.Tables["Part"];
                    this.fieldToolBar = dsCategory.Tables["ToolBar"];
                    namesDataTable = dsCategory.Tables["Name"];
                    nodesDataTable = dsCategory.Tables["Node"];
                    // The tables stay reachable through the fields after the DataSet is disposed.
                    dsCategory.Dispose();
                }
                cStream.Dispose();
                // AddColumns must run before FillLocalizedColumns, which writes into the added
                // columns. Both also need the Name and Node tables; a missing table throws and is
                // reported by the general catch below.
                AddColumns();
                FillLocalizedColumns();
            }
            catch (WrongPermission)
            {
            }
            catch (Exception oException)
            {
                // Any other failure is shown through MessagesManager with the errUnknow key and
                // the full exception text; the fields keep whatever was assigned before the
                // failure.
                MessagesManager.Error("errUnknow", oException.ToString());
            }
        }

        /// <summary>
        /// Creation of categories elements in norm menu and in toolbar;
        /// </summary>
        /// <returns></returns>
        public void CreateNormMenuAndToolBar()
        {
            if (fieldToolBar == null)
                return;

            string iconLocationPath = "";

            for (int i = 0; i < fieldToolBar.Rows.Count; i++)
            {
                DataRow row = fieldToolBar.Rows[i];
                // The icon path is Globals.DIR_ICONS plus the trimmed Icon_Small value; a missing
                // file leaves the button without an image.
                iconLocationPath = Globals.DIR_ICONS + row["Icon_Small"].ToString().Trim();

                ToolStripButton tsb = new ToolStripButton();
                tsb.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                tsb.Tag = row["Node_Id"];
                // The name encodes category and node: fieldId 3 and Node_Id 12 give C_3_12, which
                // OnCategoryItemClick splits on '_'.
                tsb.Name = "C_" + fieldId + "_" + tsb.Tag;
                // Localized_Name was filled by FillLocalizedColumns, so this text is empty when no
                // Name row matched main.Culture.
                tsb.ToolTipText = row["Localized_Name"].ToString();

                if (File.Exists(iconLocationPath))
                {
                    Icon loadingIcon = new Icon(iconLocationPath);
                    tsb.Image = loadingIcon.ToBitmap();
                }

                // The menu entry gets the handler through its constructor and the same name as the
                // button, so clicking either one runs the same path.
                fieldCategoryMenuItem.DropDownItems.Add(new ToolStripMenuItem(tsb.ToolTipText, tsb.Image, new EventHandler(OnCategoryItemClick), "C_" + fieldId + "_" + tsb.Tag.ToString()));
                tsCategoryItems.Items.Add(tsb);
            }
            // Toolbar buttons get the click handler here, after all of them are added; every item
            // in the strip is wired in this pass.
            foreach (ToolStripItem sitem in tsCategoryItems.Items)
            {
				sitem.Click += new System.EventHandler(OnCategoryItemClick);
            }

            if (!Globals.IS_REGISTERED)
                SetDemoMenuItem();
        }

        // adding new columns to datatables
        private void AddColumns()
        {
            // Part rows get a localized node text and name, while ToolBar rows get only a
            // localized name. The toolbar, demo menu and tree read these columns.
            fieldParts.Columns.Add("Localized_Node", typeof(string));
            fieldParts.Columns.Add("Localized_Name", typeof(string));
            fieldToolBar.Columns.Add("Localized_Name", typeof(string));
        }

        // filling new columns in datatables
        private void FillLocalizedColumns()
        {
            // For each part, the first Node row and the first Name row whose Part_Id matches and
            // whose lang equals main.Culture are used. Parts with no match keep DBNull. Each
            // lookup is a linear scan over the whole table.
            for (int i = 0; i < fieldParts.Rows.Count; i++)
            {
                for (int j = 0; j < nodesDataTable.Rows.Count; j++)
                {
                    if (nodesDataTable.Rows[j]["Part_Id"].ToString() == fieldParts.Rows[i]["Part_Id"].ToString()
                        && nodesDataTable.Rows[j]["lang"].ToString() == main.Culture)
                    {
                        fieldParts.Rows[i]["Localized_Node"] = nodesDataTable.Rows[j]["Node_Text"].ToString();
                        break;
                    }
                }
                for (int j = 0; j < namesDataTable.Rows.Count; j++)
                {
                    if (namesDataTable.Rows[j]["Part_Id"].ToString() == fieldParts.Rows[i]["Part_Id"].ToString()
                        && namesDataTable.Rows[j]["lang"].ToString() == main.Culture)
                    {
                        fieldParts.Rows[i]["Localized_Name"] = namesDataTable.Rows[j]["Name_Text"].ToString();
                        break;
                    }
                }
            }
            for (int i = 0; i < fieldToolBar.Rows.Count; i++)
            {
                for (int j = 0; j < namesDataTable.Rows.Count; j++)
                {
                    // Toolbar rows are matched to Name rows on ToolBar_Id instead of Part_Id, with
                    // the same culture test.
                    if (namesDataTable.Rows[j]["ToolBar_Id"].ToString() == fieldToolBar.Rows[i]["ToolBar_Id"].ToString()
                        && namesDataTable.Rows[j]["lang"].ToString() == main.Culture)
                    {
                        fieldToolBar.Rows[i]["Localized_Name"] = namesDataTable.Rows[j]["Name_Text"].ToString();
                        break;
                    }
                }
            }

            // Only Parts and ToolBar are needed from here on, so the lookup tables are released.
            namesDataTable.Dispose();
            nodesDataTable.Dispose();
        }

        private void SetDemoMenuItem()
        {
            if (fieldToolBar == null || fieldToolBar.Rows.Count == 0)
                return;
            Bitmap icon = null;
            string id, tag, name;

            string selectedNodeId = "";
            string iconLocationPath = string.Empty;

            for (int i = 0;i < fieldToolBar.Rows.Count; i++)
            {
                DataRow row = fieldToolBar.Rows[i];
                id = row["Node_Id"].ToString();
                iconLocationPath = Globals.DIR_ICONS+row["Icon_Small"].ToString().Trim();
                icon = null;
                if (File.Exists(iconLocationPath))
                    icon = new Icon(iconLocationPath).ToBitmap();
                selectedNodeId = row["Node_Id"].ToString();
                // Starting at the toolbar node, the loop follows the first child (the first Part
                // with that Parent_Id) while that child has an empty Norm. It stops at the first
                // part carrying a Norm, or at null when the branch ends without one. Example: node
                // 12, then part 40 with no Norm, then part 57 with a Norm, picks 57.
                DataRow first = GetNodeFirstItem(selectedNodeId);
                while(first != null && first["Norm"].ToString() == string.Empty)
                {
                    selectedNodeId = first["Id"].ToString();
                    first = GetNodeFirstItem(selectedNodeId);
                }
                if (first != null)
                {
                    name = first["Localized_Name"].ToString();
                    // The tag has the form D_{fieldId}_{toolbar node}_{part}, for example
                    // D_3_12_57. It is both the menu item's name and the id added to
                    // main.DemoPartIds.
                    tag = string.Format("D_{0}_{1}_{2}", this.fieldId, id, first["Id"]);
                    this.fieldDemoMenuItem.DropDownItems.Add(new System.Windows.Forms.ToolStripMenuItem(name, icon, new System.EventHandler(OnDemoItemClick), tag));
                    main.DemoPartIds.Add(tag);
                }
            }
        }

        // Getting the first element of menu
        private DataRow GetNodeFirstItem(string node_id)
        {
            // Builds a DataTable.Select filter such as Parent_Id='12'. The first row of the result
            // is returned, or null when no part has that parent.
            string selectQuery = string.Format("{0}='{1}'", "Parent_Id", node_id);
            DataRow[] parts = this.fieldParts.Select(selectQuery);
            if (parts.Length == 0)
                return null;
            return parts[0];
        }

        // create norms for about
        private void CreateInfoToAbout()
        {
            if (Parts == null)
                return;

            string standardsName = string.Empty;
            for (int i = 0; i < Parts.Rows.Count; i++)
            {
                // Each part with a Norm adds "<category name> <norm>" to main.StandardsNames; the
                // Contains check keeps repeated norms from being added twice.
                if (!string.IsNullOrEmpty(Parts.Rows[i]["Norm"].ToString()))
                {
                    standardsName = this.Name + " " + Parts.Rows[i]["Norm"].ToString();
                    if (!main.StandardsNames.Contains(standardsName))
                        main.StandardsNames.Add(standardsName);
                }
            }
        }

        // Highlight active category and subcategory
        private void HighlightActiveCategory(string name)
        {
            // Every item is reset first, so only items whose name equals the given one stay
            // highlighted. Toolbar items change only back color; menu items also change fore
            // color.
            foreach (ToolStripItem item in tsCategoryItems.Items)
            {
                item.BackColor = Color.Empty;
                if (item.Name == name)
                {
                    item.BackColor = SystemColors.Highlight;
                }
            }
            foreach (ToolStripItem item in fieldCategoryMenuItem.DropDownItems)
            {
                item.BackColor = Color.Empty;
                item.ForeColor = SystemColors.ControlText;
                if (item.Name == name)
                {
                    item.BackColor = SystemColors.Highlight;
                    item.ForeColor = SystemColors.HighlightText;
                }
            }
        }

        private void FillTree(string nodeId)
        {
            // The shared current parts, category id and part id are set before main.FillTree is
            // called with the node and this category's name.
            main.CurrentStandardsSubCategoryParts = Parts;
            main.CurrentStandardsCategoryId = Id;
            main.CurrentPartId = nodeId;

            main.FillTree(nodeId, this.Name);
        }
        #endregion

        #region Events

        #region Events handlers

        protected void OnCategoryItemClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ToolStripItem tsi = (ToolStripItem)sender;
            this.HighlightActiveCategory(tsi.Name);
            char[] delimiters = new char[] { '_' };
            // Names are split on '_', so C_3_12 gives [C, 3, 12], and the tree is filled only when
            // the second part equals this category's Id.
            string[] values = tsi.Name.Split(delimiters);
            if (this.Id == values[1])
            {
                FillTree(values[2]);
            }

            this.Cursor = Cursors.Default;

            // In PROJECTION mode, a click in category 0 on a node listed in
            // Globals.HELP_THREADS_IDS opens help window 0, unless main.HelpForThreadsVisible is
            // false.
            if (Globals.APPLICATION_MODE == PROG_TYPE.PROJECTION)
            {
                if (values[1] == "0")
                {
                    foreach (int id in Globals.HELP_THREADS_IDS)
                    {
                        if (values[2] == id.ToString())
                        {
                            if (main.HelpForThreadsVisible == false)
                                break;
                            main.DisplayHelpWindow(0);
                            break;
                        }
                    }
                }
            }

            // After a choice, setting ActiveAutoHideContent to null collapses the panel when it is
            // shown from any of the four auto-hide sides.
            if (this.DockState == DockState.DockBottomAutoHide || this.DockState == DockState.DockLeftAutoHide ||
                    this.DockState == DockState.DockRightAutoHide || this.DockState == DockState.DockTopAutoHide)
            {
                this.DockPanel.ActiveAutoHideContent = null;
            }
        }

        protected void OnDemoItemClick(object sender, EventArgs e)
        {
            char[] delimiters = new char[] { '_' };
            // For D_3_12_57, values[3] is 57. The category click runs first, so the tree for node
            // 12 is filled before part 57 is selected in it.
            string[] values = ((ToolStripItem)sender).Name.Split(delimiters);
            this.OnCategoryItemClick(sender, e);
            main.SelectNodeIdInCurrentTree(values[3]);
        }

        protected void OnFormEnter(object sender, EventArgs e)
        {
            // Entering the panel fills the tree for node id "0" of this category.
            FillTree("0");
        }
        #endregion

        #endregion


        #region InitializeComponent

        /// <summary>
        /// Creates the toolbar that fills the panel, with flow layout and 32 by 32 images, and
        /// wires Enter to OnFormEnter.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsCategoryItems = new System.Windows.Forms.ToolStrip();
            this.SuspendLayout();
            // 
            // tsCategoryItems
            // 
            this.tsCategoryItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsCategoryItems.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCategoryItems.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsCategoryItems.Location = new System.Drawing.Point(0, 0);
            this.tsCategoryItems.Name = "tsCategoryItems";
            this.tsCategoryItems.Size = new System.Drawing.Size(553, 113);
            this.tsCategoryItems.TabIndex = 0;
            this.tsCategoryItems.Text = "tsTree";
            // 
            // frmMainCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 113);
            this.Controls.Add(this.tsCategoryItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMainCategory";
            this.TabText = "frmMainTop";
            this.Text = "frmMainTop";
            this.Enter += new System.EventHandler(this.OnFormEnter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
