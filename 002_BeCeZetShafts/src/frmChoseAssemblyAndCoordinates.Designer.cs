using System.ComponentModel;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.App {
    public partial class frmChoseAssemblyAndCoordinates {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private ListBox _listBoxAssemblies;
        private Button _buttonCancel;
        private Button _buttonNewAssembly;
        private Button _buttonChosenAssembly;
        private TableLayoutPanel _tableLayoutPanelPrimary;
        private TableLayoutPanel _tableLayoutPanelButtons;
        private TableLayoutPanel _tableLayoutPanelCoordinates;
        private TextBox _textBoxCoordinateX;
        private TextBox _textBoxCoordinateY;
        private TextBox _textBoxCoordinateZ;
        private CheckBox _checkBoxCoordinatesDefaults;
        private Label _labelCoordinateX;
        private Label _labelCoordinateY;
        private Label _labelCoordinateZ;
        private TextBox _textBoxAssembliesInfo;
        private TextBox _textBoxCoordinatesInfo;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if( disposing && (this.components != null) ) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this._listBoxAssemblies = new System.Windows.Forms.ListBox();
            this._buttonCancel = new System.Windows.Forms.Button();
            this._buttonNewAssembly = new System.Windows.Forms.Button();
            this._buttonChosenAssembly = new System.Windows.Forms.Button();
            this._tableLayoutPanelPrimary = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this._textBoxAssembliesInfo = new System.Windows.Forms.TextBox();
            this._textBoxCoordinatesInfo = new System.Windows.Forms.TextBox();
            this._tableLayoutPanelCoordinates = new System.Windows.Forms.TableLayoutPanel();
            this._textBoxCoordinateX = new System.Windows.Forms.TextBox();
            this._textBoxCoordinateY = new System.Windows.Forms.TextBox();
            this._textBoxCoordinateZ = new System.Windows.Forms.TextBox();
            this._checkBoxCoordinatesDefaults = new System.Windows.Forms.CheckBox();
            this._labelCoordinateX = new System.Windows.Forms.Label();
            this._labelCoordinateY = new System.Windows.Forms.Label();
            this._labelCoordinateZ = new System.Windows.Forms.Label();
            this._tableLayoutPanelPrimary.SuspendLayout();
            this._tableLayoutPanelButtons.SuspendLayout();
            this._tableLayoutPanelCoordinates.SuspendLayout();
            this.SuspendLayout();
            // 
            // _listBoxAssemblies
            // 
            this._listBoxAssemblies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._listBoxAssemblies.FormattingEnabled = true;
            this._listBoxAssemblies.Location = new System.Drawing.Point(3, 90);
            this._listBoxAssemblies.Name = "_listBoxAssemblies";
            this._listBoxAssemblies.Size = new System.Drawing.Size(275, 95);
            this._listBoxAssemblies.TabIndex = 1;
            this._listBoxAssemblies.SelectedIndexChanged += new System.EventHandler(this._listBoxAssemblies_SelectedIndexChanged);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._buttonCancel.AutoSize = true;
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this._buttonCancel.Image = global::Bralerio.BeCeZet.App.Properties.Resources.cancel;
            this._buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonCancel.Location = new System.Drawing.Point(238, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(62, 23);
            this._buttonCancel.TabIndex = 2;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._buttonCancel.UseVisualStyleBackColor = true;
            // 
            // _buttonNewAssembly
            // 
            this._buttonNewAssembly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonNewAssembly.AutoSize = true;
            this._buttonNewAssembly.DialogResult = System.Windows.Forms.DialogResult.No;
            this._buttonNewAssembly.Image = global::Bralerio.BeCeZet.App.Properties.Resources.arrow_right;
            this._buttonNewAssembly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonNewAssembly.Location = new System.Drawing.Point(128, 3);
            this._buttonNewAssembly.Name = "_buttonNewAssembly";
            this._buttonNewAssembly.Size = new System.Drawing.Size(104, 23);
            this._buttonNewAssembly.TabIndex = 1;
            this._buttonNewAssembly.Text = "Nowe złożenie";
            this._buttonNewAssembly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonNewAssembly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._buttonNewAssembly.UseVisualStyleBackColor = true;
            // 
            // _buttonChosenAssembly
            // 
            this._buttonChosenAssembly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonChosenAssembly.AutoSize = true;
            this._buttonChosenAssembly.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonChosenAssembly.Enabled = false;
            this._buttonChosenAssembly.Image = global::Bralerio.BeCeZet.App.Properties.Resources.arrow_right;
            this._buttonChosenAssembly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonChosenAssembly.Location = new System.Drawing.Point(3, 3);
            this._buttonChosenAssembly.Name = "_buttonChosenAssembly";
            this._buttonChosenAssembly.Size = new System.Drawing.Size(119, 23);
            this._buttonChosenAssembly.TabIndex = 0;
            this._buttonChosenAssembly.Text = "Wybrane złożenie";
            this._buttonChosenAssembly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonChosenAssembly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._buttonChosenAssembly.UseVisualStyleBackColor = true;
            // 
            // _tableLayoutPanelPrimary
            // 
            this._tableLayoutPanelPrimary.AutoSize = true;
            this._tableLayoutPanelPrimary.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanelPrimary.ColumnCount = 2;
            this._tableLayoutPanelPrimary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelPrimary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelPrimary.Controls.Add(this._listBoxAssemblies, 0, 1);
            this._tableLayoutPanelPrimary.Controls.Add(this._tableLayoutPanelButtons, 0, 2);
            this._tableLayoutPanelPrimary.Controls.Add(this._textBoxAssembliesInfo, 0, 0);
            this._tableLayoutPanelPrimary.Controls.Add(this._textBoxCoordinatesInfo, 1, 0);
            this._tableLayoutPanelPrimary.Controls.Add(this._tableLayoutPanelCoordinates, 1, 1);
            this._tableLayoutPanelPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelPrimary.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelPrimary.Name = "_tableLayoutPanelPrimary";
            this._tableLayoutPanelPrimary.RowCount = 3;
            this._tableLayoutPanelPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelPrimary.Size = new System.Drawing.Size(510, 233);
            this._tableLayoutPanelPrimary.TabIndex = 3;
            // 
            // _tableLayoutPanelButtons
            // 
            this._tableLayoutPanelButtons.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._tableLayoutPanelButtons.AutoSize = true;
            this._tableLayoutPanelButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanelButtons.ColumnCount = 3;
            this._tableLayoutPanelPrimary.SetColumnSpan(this._tableLayoutPanelButtons, 2);
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelButtons.Controls.Add(this._buttonCancel, 2, 0);
            this._tableLayoutPanelButtons.Controls.Add(this._buttonChosenAssembly, 0, 0);
            this._tableLayoutPanelButtons.Controls.Add(this._buttonNewAssembly, 1, 0);
            this._tableLayoutPanelButtons.Location = new System.Drawing.Point(103, 197);
            this._tableLayoutPanelButtons.Name = "_tableLayoutPanelButtons";
            this._tableLayoutPanelButtons.RowCount = 1;
            this._tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelButtons.Size = new System.Drawing.Size(303, 29);
            this._tableLayoutPanelButtons.TabIndex = 4;
            // 
            // _textBoxAssembliesInfo
            // 
            this._textBoxAssembliesInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxAssembliesInfo.Location = new System.Drawing.Point(3, 3);
            this._textBoxAssembliesInfo.Multiline = true;
            this._textBoxAssembliesInfo.Name = "_textBoxAssembliesInfo";
            this._textBoxAssembliesInfo.ReadOnly = true;
            this._textBoxAssembliesInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._textBoxAssembliesInfo.Size = new System.Drawing.Size(275, 78);
            this._textBoxAssembliesInfo.TabIndex = 9;
            this._textBoxAssembliesInfo.Text = "Wybierz:\r\n\'Wybrane złożenie\' aby po wybraniu złożenia wstawić do niego część,\r\n\'Nowe " +
    "złożenie\' aby utworzyć nowe złożenie,\r\n\'Anuluj\' aby przerwać tworzenie części.";
            // 
            // _textBoxCoordinatesInfo
            // 
            this._textBoxCoordinatesInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxCoordinatesInfo.Location = new System.Drawing.Point(284, 5);
            this._textBoxCoordinatesInfo.Multiline = true;
            this._textBoxCoordinatesInfo.Name = "_textBoxCoordinatesInfo";
            this._textBoxCoordinatesInfo.ReadOnly = true;
            this._textBoxCoordinatesInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._textBoxCoordinatesInfo.Size = new System.Drawing.Size(223, 73);
            this._textBoxCoordinatesInfo.TabIndex = 10;
            this._textBoxCoordinatesInfo.Text = "Wybierz: punkty";
            // 
            // _tableLayoutPanelCoordinates
            // 
            this._tableLayoutPanelCoordinates.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._tableLayoutPanelCoordinates.AutoSize = true;
            this._tableLayoutPanelCoordinates.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanelCoordinates.ColumnCount = 2;
            this._tableLayoutPanelCoordinates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelCoordinates.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._tableLayoutPanelCoordinates.Controls.Add(this._textBoxCoordinateX, 1, 0);
            this._tableLayoutPanelCoordinates.Controls.Add(this._textBoxCoordinateY, 1, 1);
            this._tableLayoutPanelCoordinates.Controls.Add(this._textBoxCoordinateZ, 1, 2);
            this._tableLayoutPanelCoordinates.Controls.Add(this._checkBoxCoordinatesDefaults, 0, 3);
            this._tableLayoutPanelCoordinates.Controls.Add(this._labelCoordinateX, 0, 0);
            this._tableLayoutPanelCoordinates.Controls.Add(this._labelCoordinateY, 0, 1);
            this._tableLayoutPanelCoordinates.Controls.Add(this._labelCoordinateZ, 0, 2);
            this._tableLayoutPanelCoordinates.Location = new System.Drawing.Point(319, 87);
            this._tableLayoutPanelCoordinates.Name = "_tableLayoutPanelCoordinates";
            this._tableLayoutPanelCoordinates.RowCount = 4;
            this._tableLayoutPanelCoordinates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelCoordinates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelCoordinates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelCoordinates.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelCoordinates.Size = new System.Drawing.Size(152, 101);
            this._tableLayoutPanelCoordinates.TabIndex = 8;
            // 
            // _textBoxCoordinateX
            // 
            this._textBoxCoordinateX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxCoordinateX.Enabled = false;
            this._textBoxCoordinateX.Location = new System.Drawing.Point(26, 3);
            this._textBoxCoordinateX.Name = "_textBoxCoordinateX";
            this._textBoxCoordinateX.Size = new System.Drawing.Size(123, 20);
            this._textBoxCoordinateX.TabIndex = 0;
            this._textBoxCoordinateX.Validating += new System.ComponentModel.CancelEventHandler(this._textBoxCoordinateX_Validating);
            // 
            // _textBoxCoordinateY
            // 
            this._textBoxCoordinateY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxCoordinateY.Enabled = false;
            this._textBoxCoordinateY.Location = new System.Drawing.Point(26, 29);
            this._textBoxCoordinateY.Name = "_textBoxCoordinateY";
            this._textBoxCoordinateY.Size = new System.Drawing.Size(123, 20);
            this._textBoxCoordinateY.TabIndex = 1;
            this._textBoxCoordinateY.Validating += new System.ComponentModel.CancelEventHandler(this._textBoxCoordinateX_Validating);
            // 
            // _textBoxCoordinateZ
            // 
            this._textBoxCoordinateZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxCoordinateZ.Enabled = false;
            this._textBoxCoordinateZ.Location = new System.Drawing.Point(26, 55);
            this._textBoxCoordinateZ.Name = "_textBoxCoordinateZ";
            this._textBoxCoordinateZ.Size = new System.Drawing.Size(123, 20);
            this._textBoxCoordinateZ.TabIndex = 2;
            this._textBoxCoordinateZ.Validating += new System.ComponentModel.CancelEventHandler(this._textBoxCoordinateX_Validating);
            // 
            // _checkBoxCoordinatesDefaults
            // 
            this._checkBoxCoordinatesDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxCoordinatesDefaults.AutoSize = true;
            this._checkBoxCoordinatesDefaults.Checked = true;
            this._checkBoxCoordinatesDefaults.CheckState = System.Windows.Forms.CheckState.Checked;
            this._tableLayoutPanelCoordinates.SetColumnSpan(this._checkBoxCoordinatesDefaults, 2);
            this._checkBoxCoordinatesDefaults.Location = new System.Drawing.Point(3, 81);
            this._checkBoxCoordinatesDefaults.Name = "_checkBoxCoordinatesDefaults";
            this._checkBoxCoordinatesDefaults.Size = new System.Drawing.Size(146, 17);
            this._checkBoxCoordinatesDefaults.TabIndex = 3;
            this._checkBoxCoordinatesDefaults.Text = "Użyj wartości domyślnych";
            this._checkBoxCoordinatesDefaults.UseVisualStyleBackColor = true;
            this._checkBoxCoordinatesDefaults.CheckStateChanged += new System.EventHandler(this._checkBoxCoordinatesDefaults_CheckStateChanged);
            // 
            // _labelCoordinateX
            // 
            this._labelCoordinateX.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._labelCoordinateX.AutoSize = true;
            this._labelCoordinateX.Location = new System.Drawing.Point(3, 6);
            this._labelCoordinateX.Name = "_labelCoordinateX";
            this._labelCoordinateX.Size = new System.Drawing.Size(17, 13);
            this._labelCoordinateX.TabIndex = 4;
            this._labelCoordinateX.Text = "X:";
            // 
            // _labelCoordinateY
            // 
            this._labelCoordinateY.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._labelCoordinateY.AutoSize = true;
            this._labelCoordinateY.Location = new System.Drawing.Point(3, 32);
            this._labelCoordinateY.Name = "_labelCoordinateY";
            this._labelCoordinateY.Size = new System.Drawing.Size(17, 13);
            this._labelCoordinateY.TabIndex = 5;
            this._labelCoordinateY.Text = "Y:";
            // 
            // _labelCoordinateZ
            // 
            this._labelCoordinateZ.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._labelCoordinateZ.AutoSize = true;
            this._labelCoordinateZ.Location = new System.Drawing.Point(3, 58);
            this._labelCoordinateZ.Name = "_labelCoordinateZ";
            this._labelCoordinateZ.Size = new System.Drawing.Size(17, 13);
            this._labelCoordinateZ.TabIndex = 6;
            this._labelCoordinateZ.Text = "Z:";
            // 
            // frmChoseAssemblyAndCoordinates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(510, 233);
            this.Controls.Add(this._tableLayoutPanelPrimary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmChoseAssemblyAndCoordinates";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybierz złożenie i punkt do wstawienia części";
            this._tableLayoutPanelPrimary.ResumeLayout(false);
            this._tableLayoutPanelPrimary.PerformLayout();
            this._tableLayoutPanelButtons.ResumeLayout(false);
            this._tableLayoutPanelButtons.PerformLayout();
            this._tableLayoutPanelCoordinates.ResumeLayout(false);
            this._tableLayoutPanelCoordinates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
