/*
 * Runs a docked search panel: the typed text is matched against the Norm and Localized_Name
 * columns of the Parts table of each category form selected in the list box. Hits are collected in
 * one six-column DataTable bound to the results grid. Double-clicking a hit, or choosing the first
 * context-menu item, loads its category into the main window's tree and selects the hit's node.
 * Entering a row lists that norm's linked standards in the lower grid. Column 5 of each hit holds
 * a "C_{category id}_{root id}" key, and both navigation and the linked-standards lookup split it
 * on '_' to find the category again.
 */
using System;
using Bralerio.BeCeZet.App.Interfaces;
using Bralerio.BeCeZet.App.LinkedStandards;
using Bralerio.BeCeZet.App.Properties;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace Bralerio.BeCeZet.App.frmMainComponents
{
    public partial class frmMainSearch : WeifenLuo.WinFormsUI.DockContent
    {
        /// <summary>
        /// Supplies the category forms, the linked-standards data and the tree navigation that this
        /// panel drives.
        /// </summary>
        IMain main;
        /// <summary>
        /// One instance for the panel's whole life: it is bound to the grid once, and each search
        /// clears and refills its rows rather than replacing it.
        /// </summary>
        DataTable m_dt = new DataTable("SearchResult");

        #region Конструкторы

        public frmMainSearch(IMain main)
        {
            this.main = main;
            InitializeComponent();
            // The list box items are the category form objects themselves, and DisplayMember shows
            // their Name, so SelectedItems can be cast straight back to frmMainCategory.
            if (this.main.CategoryForms.Count > 0)
            {
                listBoxCategories.Items.Clear();
                foreach (frmMainCategory _mainCategory in main.CategoryForms)
                    listBoxCategories.Items.Add(_mainCategory);
                
                this.listBoxCategories.DisplayMember = "Name";
            }
            #region Cat Init

            // With every category selected from the start, a search covers all categories unless
            // the user narrows the list.
            CategoriesLBSelectAll();
            #endregion
            #region Docking Initialization
                        
            this.AllowRedocking = false;
            this.CloseButton = false;
            // With HideOnClose set, the panel instance and its results survive being hidden.
            this.HideOnClose = true;

            #endregion
            // Must run before Localize, because Localize reads the header of grid column 1, and
            // that column exists only once m_dt is bound.
            InitializeData();
            Localize();
        }

        #endregion
        #region Свойства

        protected override string GetPersistString()
        {
            // The docking library uses this string to match the panel when a saved layout is
            // restored, so it must stay fixed.
            return "frmMainSearch";
        }

        /// <summary>
        /// Write-only; it overwrites both the tab text and the tooltip with "Szukaj " followed by
        /// the given value.
        /// </summary>
        public string SetName
        {
            set
            {
                this.ToolTipText = "Szukaj " + value;
                this.TabText = "Szukaj " + value;
            }
        }

        #endregion

        public void Localize()
        {
            ResourcesManager.File = Globals.LOCALS_PROPERTIES;
            this.TabText = ResourcesManager.GetString("frmMainSearch.Title", "Szukaj");
            this.ToolTipText = this.TabText;

            lblSearch.Text = ResourcesManager.GetString("frmMainSearch.lblSearch", "Szukaj");
            _btnSearch.Text = ResourcesManager.GetString("frmMainSearch.btnSearch", "Szukaj");
            _btnSearchClean.Text = ResourcesManager.GetString("frmMainSearch.btnClean", "Wyczyść");
            relatedLbl.Text = ResourcesManager.GetString("frmMainSearch.related", "Related");
            // The related grid's second column holds norms, so it reuses the results grid's Norm
            // header.
            realatedStandardsDataGirdView.Columns[1].HeaderText = searchResultsDataGirdView.Columns[1].HeaderText;
        }

        /// <summary>
        /// Climbs the Parent_Id chain to the top ancestor. For example, with rows (Id 7, Parent 3)
        /// and (Id 3, Parent 0), it starts at 7, moves to 3, finds parent "0" and returns "3". An
        /// Id not found in the table gives parent "", so that Id is returned itself. Each step
        /// scans every row. If an exception is thrown, an error is shown and "" is returned.
        /// </summary>
        public string GetFirstParentID(string itemID, DataTable dtAllParts)
        {
            bool isFindFirstParent = true;
            string id = itemID;
            string parentId = "";
            string returnParentId = "";

            try
            {
                while (isFindFirstParent)
                {
                    parentId = "";
                    foreach (DataRow row in dtAllParts.Rows)
                    {
                        if (row["Id"].ToString() == id)
                        {
                            parentId = row["Parent_Id"].ToString();
                            break;
                        }
                    }
                    // A parent of "" or "0" marks the top, so the current id is the answer.
                    if (parentId != "" && parentId != "0")
                        id = parentId;
                    else if (parentId == "" || parentId == "0")
                    {
                        returnParentId = id;
                        isFindFirstParent = false;
                    }
                }

            }
            catch (Exception e)
            {
                MessagesManager.Error("errUnknow", e.ToString());
            }
            return returnParentId;
        }

        public void HideForm()
        {
            // Only an auto-hide panel is collapsed, by clearing the active auto-hide content; a
            // docked or floating panel stays as it is.
            if (this.DockState == WeifenLuo.WinFormsUI.DockState.DockLeftAutoHide ||
                this.DockState == WeifenLuo.WinFormsUI.DockState.DockBottomAutoHide ||
                this.DockState == WeifenLuo.WinFormsUI.DockState.DockRightAutoHide ||
                this.DockState == WeifenLuo.WinFormsUI.DockState.DockTopAutoHide)
            {
                this.DockPanel.ActiveAutoHideContent = null;
            }
        }


        #region События элементов поиска

        private void OnSearchClick(object sender, EventArgs e)
        {
            // Old results are cleared first, so hits from two searches are never mixed. Empty text
            // or no selected category leaves the grid empty.
            if (m_dt.Rows.Count > 0)     //очищаем данные
                m_dt.Rows.Clear();
            if (tbSearch.Text != "" && listBoxCategories.SelectedItems.Count > 0)
            {
                foreach (frmMainCategory form in listBoxCategories.SelectedItems)
                    FindInCategory(form);
                searchResultsDataGirdView.AutoResizeColumns();
            }
        }

        private void OnCleanClick(object sender, EventArgs e)
        {
            tbSearch.Text = "";
            if (m_dt.Rows.Count > 0)    //очищаем данные
                m_dt.Rows.Clear();
            // Cleaning also restores the default of searching all categories.
            CategoriesLBSelectAll();
        }

        private void CategoriesLBSelectAll()
        {
            for (int ind = 0; ind < listBoxCategories.Items.Count; ind++)
                listBoxCategories.SetSelected(ind, true);
        }

        #endregion
        #region События Context Menu

        private void OnMenuCleanClick(object sender, EventArgs e)
        {
            OnCleanClick(sender, e);
        }

        private void OnGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            FindNode();
        }

        private void OnMenuiLookAtItClick(object sender, EventArgs e)
        {
            FindNode();
        }

        protected void OnGridRowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex indexes the grid rows, whose columns follow m_dt's order.
            DisplayInfoAboutLinkedStandards(searchResultsDataGirdView.Rows[e.RowIndex]);
        }

        #endregion
        #region Поиск

        private void InitializeData()     // Создание таблицы(датаСета) для резултата Search
        {
            ResourcesManager.File = Globals.LOCALS_PROPERTIES;

            // Each column's name is set to empty, so all code addresses the columns by position: 0
            // category name, 1 norm, 2 localized name, 3 part Id, 4 root Id, 5 key.
            DataColumn columnType = new DataColumn("Category");
            columnType.ReadOnly = true;
            columnType.DataType = typeof(string);
            columnType.ColumnName = string.Empty;

            DataColumn columnNorm = new DataColumn("Norm");
            columnNorm.ReadOnly = true;
            columnNorm.DataType = typeof(string);
            columnNorm.ColumnName = string.Empty;


            DataColumn columnName = new DataColumn("Name");
            columnName.ReadOnly = true;
            columnName.DataType = typeof(string);
            columnName.ColumnName = string.Empty;


            DataColumn columnId = new DataColumn("Id");
            columnId.ReadOnly = true;
            columnId.DataType = typeof(string);
            columnId.ColumnName = string.Empty;

            DataColumn columnFirstParentId = new DataColumn("FirstParentId");
            columnFirstParentId.ReadOnly = true;
            columnFirstParentId.DataType = typeof(string);
            columnFirstParentId.ColumnName = string.Empty;

            DataColumn columnToSplit = new DataColumn("ToSplit");
            columnToSplit.ReadOnly = true;
            columnToSplit.DataType = typeof(string);
            columnToSplit.ColumnName = string.Empty;
            
            m_dt.Columns.Add(columnType);
            m_dt.Columns.Add(columnNorm);
            m_dt.Columns.Add(columnName);
            m_dt.Columns.Add(columnId);
            m_dt.Columns.Add(columnFirstParentId);
            m_dt.Columns.Add(columnToSplit);

            // Binding raises DataBindingComplete, which sets the headers and hides the id columns.
            searchResultsDataGirdView.DataSource = m_dt;
        }

        // Колонки результата создаются при каждой привязке данных (под Mono и при показе панели)
        private void OnGridDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Columns 3 to 5 stay in the table but are hidden, because FindNode and
            // DisplayInfoAboutLinkedStandards read the ids and the key from them.
            ResourcesManager.File = Globals.LOCALS_PROPERTIES;
            searchResultsDataGirdView.Columns[0].HeaderText = "";
            searchResultsDataGirdView.Columns[1].HeaderText = ResourcesManager.GetString("txtNorm", "Norma");
            searchResultsDataGirdView.Columns[2].HeaderText = ResourcesManager.GetString("frmMainSearch.gridName", "Nazwa");
            searchResultsDataGirdView.Columns[3].Visible = false;
            searchResultsDataGirdView.Columns[4].Visible = false;
            searchResultsDataGirdView.Columns[5].Visible = false;
        }

        private void FindInCategory(frmMainCategory form)
        {
            foreach (DataRow row in form.Parts.Rows)
            {
                // The match is a case-insensitive substring test on the trimmed search text. Text
                // made only of spaces trims to empty, and an empty string is contained in every
                // value, so every row then matches.
                if (row["Norm"].ToString().ToUpper().Contains(tbSearch.Text.Trim().ToUpper())
                || row["Localized_Name"].ToString().ToUpper().Contains(tbSearch.Text.Trim().ToUpper()))
                {
                    DataRow currentRow = m_dt.NewRow();

                    currentRow[0] = form.Name;
                    currentRow[1] = row["Norm"].ToString();
                    currentRow[2] = row["Localized_Name"].ToString();
                    currentRow[3] = row["Id"].ToString();

                    string firstParentId = GetFirstParentID(row["Id"].ToString(), form.Parts);
                    currentRow[4] = firstParentId;
                    // For example, form.Id "12" and root "3" give "C_12_3"; splitting it on '_'
                    // gives ["C","12","3"], and index 1 recovers the category id.
                    currentRow[5] = "C_" + form.Id + "_" + firstParentId;

                    m_dt.Rows.Add(currentRow);
                }
            }
        }

        private void FindNode()
        {
            frmMainCategory form = FindSelectedCategory();

            if (form != null)
            {
                string nodeId = searchResultsDataGirdView.SelectedRows[0].Cells[3].Value.ToString();
                string firstParentId = searchResultsDataGirdView.SelectedRows[0].Cells[4].Value.ToString();

                // The Parts table and the category id are set on main before FillTree, which
                // builds the tree from the root id. The node is selected only after that, so that
                // it exists in the tree.
                main.CurrentStandardsSubCategoryParts = form.Parts;
                main.CurrentStandardsCategoryId = form.Id;
                main.FillTree(firstParentId, form.Name);
                main.SelectNodeIdInCurrentTree(nodeId);
                 
                this.HideForm();
            }
        }

        private frmMainCategory FindSelectedCategory()
        {
            frmMainCategory form = null;

            // MultiSelect is off, so this means a row is selected; with no selection the method
            // returns null and FindNode does nothing.
            if (searchResultsDataGirdView.SelectedRows.Count == 1)
            {
                char[] delimiterChar = { '_' };
                string[] str = searchResultsDataGirdView.SelectedRows[0].Cells[5].Value.ToString().Split(delimiterChar);

                foreach (frmMainCategory _form in main.CategoryForms)
                {
                    // The category id from the key is compared with form.Id as a string.
                    if (_form.Id == str[1])
                    {
                        form = _form;
                        break;
                    }
                }
            }
            return form;
        }

        #endregion
        #region Get Info About Related Standards

        private void DisplayInfoAboutLinkedStandards(DataGridViewRow resultRow)
        {
            char[] delimiterChar = { '_' };

            // The related grid is cleared on every row entry, so it only ever shows the current
            // hit's standards.
            if (realatedStandardsDataGirdView.Rows.Count > 0)     //очищаем данные
                realatedStandardsDataGirdView.Rows.Clear();

            if (resultRow != null)
            {
                // Here the category id from the key must parse as an int, while
                // FindSelectedCategory compares the same part as a string.
                int categoryId = int.Parse(resultRow.Cells[5].Value.ToString().Split(delimiterChar)[1]);
                string normName = resultRow.Cells[1].Value.ToString();
                LinkedStandardsEntry entry = main.LinkedStandards.Find(categoryId, normName);

                if (entry != null)
                {
                    IList<Standard> standards = entry.GetStandardsList();

                    foreach (Standard standard in standards)
                    {
                        string strStandardCategory = main.GetStandardsCategoryName(standard.CategoryId.ToString());
                        // A standard is listed only if its category id resolves to a non-empty
                        // category name.
                        if (!string.IsNullOrEmpty(strStandardCategory))
                            realatedStandardsDataGirdView.Rows.Add(new object[] { strStandardCategory, standard.Norm });
                    }
                    realatedStandardsDataGirdView.AutoResizeColumns();
                }
            }
        }

        #endregion
    }
}
