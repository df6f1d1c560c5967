namespace Bralerio.BeCeZet.App.frmMainComponents
{
    partial class frmMainSearch
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView searchResultsDataGirdView;
        private System.Windows.Forms.Button _btnSearchClean;
        private System.Windows.Forms.Button _btnSearch;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.ContextMenuStrip cmsSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmiLookAtIt;
        private System.Windows.Forms.ToolStripMenuItem tsmiClean;
        private System.Windows.Forms.ListBox listBoxCategories;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        private System.Windows.Forms.Label relatedLbl;
        private System.Windows.Forms.DataGridView realatedStandardsDataGirdView;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardsCategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NormName;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainSearch));
            this._btnSearchClean = new System.Windows.Forms.Button();
            this._btnSearch = new System.Windows.Forms.Button();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.searchResultsDataGirdView = new System.Windows.Forms.DataGridView();
            this.cmsSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiLookAtIt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClean = new System.Windows.Forms.ToolStripMenuItem();
            this.listBoxCategories = new System.Windows.Forms.ListBox();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.relatedLbl = new System.Windows.Forms.Label();
            this.realatedStandardsDataGirdView = new System.Windows.Forms.DataGridView();
            this.StandardsCategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NormName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.searchResultsDataGirdView)).BeginInit();
            this.cmsSearch.SuspendLayout();
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.realatedStandardsDataGirdView)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnSearchClean
            // 
            this._btnSearchClean.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnSearchClean.AutoSize = true;
            this._btnSearchClean.Image = global::Bralerio.BeCeZet.App.Properties.Resources.cancel;
            this._btnSearchClean.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnSearchClean.Location = new System.Drawing.Point(240, 48);
            this._btnSearchClean.Name = "_btnSearchClean";
            this._btnSearchClean.Size = new System.Drawing.Size(79, 23);
            this._btnSearchClean.TabIndex = 3;
            this._btnSearchClean.Text = "[Clean]";
            this._btnSearchClean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnSearchClean.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnSearchClean.UseVisualStyleBackColor = true;
            this._btnSearchClean.Click += new System.EventHandler(this.OnCleanClick);
            // 
            // _btnSearch
            // 
            this._btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnSearch.AutoSize = true;
            this._btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._btnSearch.Image = global::Bralerio.BeCeZet.App.Properties.Resources.arrow_right;
            this._btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._btnSearch.Location = new System.Drawing.Point(240, 3);
            this._btnSearch.Name = "_btnSearch";
            this._btnSearch.Size = new System.Drawing.Size(81, 23);
            this._btnSearch.TabIndex = 2;
            this._btnSearch.Text = "[Search]";
            this._btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnSearch.UseVisualStyleBackColor = true;
            this._btnSearch.Click += new System.EventHandler(this.OnSearchClick);
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSearch.Location = new System.Drawing.Point(110, 4);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(124, 20);
            this.tbSearch.TabIndex = 1;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSearch.Location = new System.Drawing.Point(3, 8);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(101, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "[Search]";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // searchResultsDataGirdView
            // 
            this.searchResultsDataGirdView.AllowUserToAddRows = false;
            this.searchResultsDataGirdView.AllowUserToDeleteRows = false;
            this.searchResultsDataGirdView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(113)))), ((int)(((byte)(191)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.searchResultsDataGirdView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.searchResultsDataGirdView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.searchResultsDataGirdView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.searchResultsDataGirdView.BackgroundColor = System.Drawing.Color.White;
            this.searchResultsDataGirdView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.searchResultsDataGirdView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(191)))), ((int)(((byte)(176)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(191)))), ((int)(((byte)(176)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.searchResultsDataGirdView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.searchResultsDataGirdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._tableLayoutPanel.SetColumnSpan(this.searchResultsDataGirdView, 3);
            this._tableLayoutPanel.SetRowSpan(this.searchResultsDataGirdView, 2);
            this.searchResultsDataGirdView.ContextMenuStrip = this.cmsSearch;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(113)))), ((int)(((byte)(191)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.searchResultsDataGirdView.DefaultCellStyle = dataGridViewCellStyle3;
            this.searchResultsDataGirdView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchResultsDataGirdView.EnableHeadersVisualStyles = false;
            this.searchResultsDataGirdView.GridColor = System.Drawing.Color.Gainsboro;
            this.searchResultsDataGirdView.Location = new System.Drawing.Point(3, 114);
            this.searchResultsDataGirdView.MultiSelect = false;
            this.searchResultsDataGirdView.Name = "searchResultsDataGirdView";
            this.searchResultsDataGirdView.ReadOnly = true;
            this.searchResultsDataGirdView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(191)))), ((int)(((byte)(176)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(191)))), ((int)(((byte)(176)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.searchResultsDataGirdView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.searchResultsDataGirdView.RowHeadersVisible = false;
            this.searchResultsDataGirdView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.searchResultsDataGirdView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.searchResultsDataGirdView.ShowCellErrors = false;
            this.searchResultsDataGirdView.ShowCellToolTips = false;
            this.searchResultsDataGirdView.ShowEditingIcon = false;
            this.searchResultsDataGirdView.ShowRowErrors = false;
            this.searchResultsDataGirdView.Size = new System.Drawing.Size(381, 197);
            this.searchResultsDataGirdView.TabIndex = 1;
            this.searchResultsDataGirdView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridRowEnter);
            this.searchResultsDataGirdView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellDoubleClick);
            this.searchResultsDataGirdView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.OnGridDataBindingComplete);
            // 
            // cmsSearch
            // 
            this.cmsSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLookAtIt,
            this.tsmiClean});
            this.cmsSearch.Name = "cmsSearch";
            this.cmsSearch.Size = new System.Drawing.Size(160, 48);
            // 
            // tsmiLookAtIt
            // 
            this.tsmiLookAtIt.Name = "tsmiLookAtIt";
            this.tsmiLookAtIt.Size = new System.Drawing.Size(159, 22);
            this.tsmiLookAtIt.Text = "Zobacz";
            this.tsmiLookAtIt.Click += new System.EventHandler(this.OnMenuiLookAtItClick);
            // 
            // tsmiClean
            // 
            this.tsmiClean.Name = "tsmiClean";
            this.tsmiClean.Size = new System.Drawing.Size(159, 22);
            this.tsmiClean.Text = "Wyczyść wyniki";
            this.tsmiClean.Click += new System.EventHandler(this.OnMenuCleanClick);
            // 
            // listBoxCategories
            // 
            this.listBoxCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxCategories.FormattingEnabled = true;
            this.listBoxCategories.Location = new System.Drawing.Point(110, 32);
            this.listBoxCategories.Name = "listBoxCategories";
            this.listBoxCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxCategories.Size = new System.Drawing.Size(124, 56);
            this.listBoxCategories.TabIndex = 4;
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanel.Controls.Add(this.listBoxCategories, 1, 1);
            this._tableLayoutPanel.Controls.Add(this.lblSearch, 0, 0);
            this._tableLayoutPanel.Controls.Add(this.tbSearch, 1, 0);
            this._tableLayoutPanel.Controls.Add(this.searchResultsDataGirdView, 0, 2);
            this._tableLayoutPanel.Controls.Add(this.relatedLbl, 0, 4);
            this._tableLayoutPanel.Controls.Add(this._btnSearchClean, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._btnSearch, 2, 0);
            this._tableLayoutPanel.Controls.Add(this.realatedStandardsDataGirdView, 1, 4);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 5;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.Size = new System.Drawing.Size(387, 420);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // relatedLbl
            // 
            this.relatedLbl.AutoSize = true;
            this.relatedLbl.Location = new System.Drawing.Point(3, 314);
            this.relatedLbl.Name = "relatedLbl";
            this.relatedLbl.Size = new System.Drawing.Size(101, 13);
            this.relatedLbl.TabIndex = 5;
            this.relatedLbl.Text = "[Related Standards]";
            // 
            // realatedStandardsDataGirdView
            // 
            this.realatedStandardsDataGirdView.AllowUserToAddRows = false;
            this.realatedStandardsDataGirdView.AllowUserToDeleteRows = false;
            this.realatedStandardsDataGirdView.AllowUserToResizeRows = false;
            this.realatedStandardsDataGirdView.AlternatingRowsDefaultCellStyle = this.searchResultsDataGirdView.AlternatingRowsDefaultCellStyle;
            this.realatedStandardsDataGirdView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.realatedStandardsDataGirdView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.realatedStandardsDataGirdView.BackgroundColor = System.Drawing.Color.White;
            this.realatedStandardsDataGirdView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.realatedStandardsDataGirdView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.realatedStandardsDataGirdView.ColumnHeadersDefaultCellStyle = this.searchResultsDataGirdView.ColumnHeadersDefaultCellStyle;
            this.realatedStandardsDataGirdView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.realatedStandardsDataGirdView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StandardsCategoryName,
            this.NormName});
            this._tableLayoutPanel.SetColumnSpan(this.realatedStandardsDataGirdView, 2);
            this.realatedStandardsDataGirdView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.realatedStandardsDataGirdView.GridColor = System.Drawing.Color.Gainsboro;
            this.realatedStandardsDataGirdView.Location = new System.Drawing.Point(110, 317);
            this.realatedStandardsDataGirdView.MultiSelect = false;
            this.realatedStandardsDataGirdView.Name = "realatedStandardsDataGirdView";
            this.realatedStandardsDataGirdView.ReadOnly = true;
            this.realatedStandardsDataGirdView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.realatedStandardsDataGirdView.RowHeadersDefaultCellStyle = this.searchResultsDataGirdView.RowHeadersDefaultCellStyle;
            this.realatedStandardsDataGirdView.RowHeadersVisible = false;
            this.realatedStandardsDataGirdView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.realatedStandardsDataGirdView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.realatedStandardsDataGirdView.ShowCellErrors = false;
            this.realatedStandardsDataGirdView.ShowCellToolTips = false;
            this.realatedStandardsDataGirdView.ShowEditingIcon = false;
            this.realatedStandardsDataGirdView.ShowRowErrors = false;
            this.realatedStandardsDataGirdView.Size = new System.Drawing.Size(274, 100);
            this.realatedStandardsDataGirdView.TabIndex = 6;
            // 
            // StandardsCategoryName
            // 
            this.StandardsCategoryName.HeaderText = "";
            this.StandardsCategoryName.Name = "StandardsCategoryName";
            this.StandardsCategoryName.ReadOnly = true;
            this.StandardsCategoryName.Width = 5;
            // 
            // NormName
            // 
            this.NormName.HeaderText = "";
            this.NormName.Name = "NormName";
            this.NormName.ReadOnly = true;
            this.NormName.Width = 5;
            // 
            // frmMainSearch
            // 
            this.AutoHidePortion = 0.4;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(387, 420);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMainSearch";
            this.TabText = "frmMainSearch";
            this.Text = "frmMainSearch";
            ((System.ComponentModel.ISupportInitialize)(this.searchResultsDataGirdView)).EndInit();
            this.cmsSearch.ResumeLayout(false);
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.realatedStandardsDataGirdView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
