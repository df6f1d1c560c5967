namespace Bralerio.BeCeZet.App.Forms.frmMainComponents.Helpers
{
    partial class ShaftsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShaftsView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gradesNumberLbl = new System.Windows.Forms.Label();
            this.gradesNumberUpAndDown = new System.Windows.Forms.NumericUpDown();
            this.gradesGrid = new System.Windows.Forms.DataGridView();
            this.GradeNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiameterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LengthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiameterNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LenghtNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generateBtn = new System.Windows.Forms.Button();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradesNumberUpAndDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gradesNumberLbl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gradesNumberUpAndDown, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gradesGrid, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.generateBtn, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.logoPictureBox, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(344, 354);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // gradesNumberLbl
            // 
            this.gradesNumberLbl.AutoSize = true;
            this.gradesNumberLbl.Location = new System.Drawing.Point(3, 75);
            this.gradesNumberLbl.Name = "gradesNumberLbl";
            this.gradesNumberLbl.Size = new System.Drawing.Size(76, 13);
            this.gradesNumberLbl.TabIndex = 0;
            this.gradesNumberLbl.Text = "[StairsNumber]";
            // 
            // gradesNumberUpAndDown
            // 
            this.gradesNumberUpAndDown.Location = new System.Drawing.Point(85, 78);
            this.gradesNumberUpAndDown.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.gradesNumberUpAndDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.gradesNumberUpAndDown.Name = "gradesNumberUpAndDown";
            this.gradesNumberUpAndDown.Size = new System.Drawing.Size(55, 20);
            this.gradesNumberUpAndDown.TabIndex = 1;
            this.gradesNumberUpAndDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gradesGrid
            // 
            this.gradesGrid.AllowUserToAddRows = false;
            this.gradesGrid.AllowUserToDeleteRows = false;
            this.gradesGrid.AllowUserToResizeColumns = false;
            this.gradesGrid.AllowUserToResizeRows = false;
            this.gradesGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gradesGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gradesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gradesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GradeNumberColumn,
            this.DiameterColumn,
            this.LengthColumn,
            this.DiameterNameColumn,
            this.LenghtNameColumn});
            this.tableLayoutPanel1.SetColumnSpan(this.gradesGrid, 2);
            this.gradesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradesGrid.Location = new System.Drawing.Point(3, 104);
            this.gradesGrid.MultiSelect = false;
            this.gradesGrid.Name = "gradesGrid";
            this.gradesGrid.RowHeadersVisible = false;
            this.gradesGrid.Size = new System.Drawing.Size(403, 218);
            this.gradesGrid.TabIndex = 2;
            this.gradesGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.OnGridDataError);
            // 
            // GradeNumberColumn
            // 
            this.GradeNumberColumn.DataPropertyName = "Id";
            this.GradeNumberColumn.HeaderText = "[GradeNumberColumn]";
            this.GradeNumberColumn.Name = "GradeNumberColumn";
            this.GradeNumberColumn.ReadOnly = true;
            this.GradeNumberColumn.Width = 137;
            // 
            // DiameterColumn
            // 
            this.DiameterColumn.DataPropertyName = "DiameterValue";
            this.DiameterColumn.HeaderText = "[DiameterColumn]";
            this.DiameterColumn.Name = "DiameterColumn";
            this.DiameterColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DiameterColumn.Width = 113;
            // 
            // LengthColumn
            // 
            this.LengthColumn.DataPropertyName = "LengthValue";
            this.LengthColumn.HeaderText = "[LengthColumn]";
            this.LengthColumn.Name = "LengthColumn";
            this.LengthColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LengthColumn.Width = 104;
            // 
            // DiameterNameColumn
            // 
            this.DiameterNameColumn.DataPropertyName = "DiameterName";
            this.DiameterNameColumn.HeaderText = "[DiameterNameColumn]";
            this.DiameterNameColumn.Name = "DiameterNameColumn";
            this.DiameterNameColumn.ReadOnly = true;
            this.DiameterNameColumn.Visible = false;
            this.DiameterNameColumn.Width = 141;
            // 
            // LenghtNameColumn
            // 
            this.LenghtNameColumn.DataPropertyName = "LenghtName";
            this.LenghtNameColumn.HeaderText = "[LenghtNameColumn]";
            this.LenghtNameColumn.Name = "LenghtNameColumn";
            this.LenghtNameColumn.ReadOnly = true;
            this.LenghtNameColumn.Visible = false;
            this.LenghtNameColumn.Width = 132;
            // 
            // generateBtn
            // 
            this.generateBtn.Location = new System.Drawing.Point(85, 328);
            this.generateBtn.Name = "generateBtn";
            this.generateBtn.Size = new System.Drawing.Size(75, 23);
            this.generateBtn.TabIndex = 3;
            this.generateBtn.Text = "[Generate]";
            this.generateBtn.UseVisualStyleBackColor = true;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.logoPictureBox, 2);
            this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("logoPictureBox.Image")));
            this.logoPictureBox.Location = new System.Drawing.Point(0, 0);
            this.logoPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(409, 75);
            this.logoPictureBox.TabIndex = 4;
            this.logoPictureBox.TabStop = false;
            // 
            // ShaftsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ShaftsView";
            this.Size = new System.Drawing.Size(344, 354);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradesNumberUpAndDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label gradesNumberLbl;
        private System.Windows.Forms.NumericUpDown gradesNumberUpAndDown;
        private System.Windows.Forms.DataGridView gradesGrid;
        private System.Windows.Forms.Button generateBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn GradeNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiameterColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LengthColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiameterNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LenghtNameColumn;
        private System.Windows.Forms.PictureBox logoPictureBox;
    }
}
