/*
 * Dialog that lets the user pick one of the given names or ask for a new one, and enter an X, Y, Z
 * point. The constructor fills the list and writes the default coordinates. After that, selection
 * and checkbox events enable the OK button and the coordinate boxes. The buttons' dialog results
 * (OK, No, Abort) tell the caller which path was taken, and the caller then reads ChosenName and
 * X, Y, Z.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.App {
    public partial class frmChoseAssemblyAndCoordinates : Form {
        public double X { get { return Convert.ToDouble(this._textBoxCoordinateX.Text); } }
        public double Y { get { return Convert.ToDouble(this._textBoxCoordinateY.Text); } }
        public double Z { get { return Convert.ToDouble(this._textBoxCoordinateZ.Text); } }

        /// <summary>
        /// Null when nothing is selected, since the cast with as yields null. The OK button is
        /// enabled only while a selection exists.
        /// </summary>
        public string ChosenName { get { return this._listBoxAssemblies.SelectedItem as string; } }

        private const double DefaultCoordinateX = 10.0;
        private const double DefaultCoordinateY = 10.0;
        private const double DefaultCoordinateZ = 10.0;

        /// <summary>
        /// The names are added to the list box in their given order, duplicates included. An empty
        /// list leaves the OK button disabled, so only No or Abort can close the dialog.
        /// </summary>
        public frmChoseAssemblyAndCoordinates(List<string> names) {
            this.InitializeComponent();
            this.Localize();
            this.InitializeControls(names);
            this.BringToFront();
        }

        private void Localize() {
            this.SuspendLayout();
            this.Cursor = Cursors.WaitCursor;

            // The shared ResourcesManager.File is set before the lookups. Each GetString call
            // receives the designer text as its second argument.
            ResourcesManager.File = Globals.LOCALS_PROPERTIES;
            this.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.Caption", this.Text);
            this._textBoxAssembliesInfo.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.AssembliesInfo", this._textBoxAssembliesInfo.Text);
            this._textBoxCoordinatesInfo.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.CoordinatesInfo", this._textBoxCoordinatesInfo.Text);
            this._checkBoxCoordinatesDefaults.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.CoordinatesDefaults", this._checkBoxCoordinatesDefaults.Text);

            this._buttonChosenAssembly.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.ChosenAssembly", this._buttonChosenAssembly.Text);
            this._buttonNewAssembly.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.NewAssembly", this._buttonNewAssembly.Text);
            this._buttonCancel.Text = ResourcesManager.GetString("frmChoseAssemblyAndCoordinates.Cancel", this._buttonCancel.Text);

            this.Cursor = Cursors.Default;
            this.ResumeLayout(true);
        }

        private void InitializeControls(List<string> names) {
            foreach(var name in names) {
                this._listBoxAssemblies.Items.Add(name);
            }
            this.SetDefaultCoordinates();
        }

        /// <summary>
        /// Writes 10.0 as text in the current culture, giving "10", which the X, Y and Z getters
        /// parse back to 10.0.
        /// </summary>
        private void SetDefaultCoordinates() {
            this._textBoxCoordinateX.Text = DefaultCoordinateX.ToString();
            this._textBoxCoordinateY.Text = DefaultCoordinateY.ToString();
            this._textBoxCoordinateZ.Text = DefaultCoordinateZ.ToString();
        }

        private void ActivateChosenAssemblyButton() {
            if( this._listBoxAssemblies.SelectedItem != null ) {
                this._buttonChosenAssembly.Enabled = true;
            } else {
                this._buttonChosenAssembly.Enabled = false;
            }
        }

        /// <summary>
        /// Checked means defaults, so the three boxes are enabled only when the checkbox is
        /// unchecked. Toggling does not rewrite their text, so edits made while unchecked stay in
        /// the boxes and are what X, Y and Z return.
        /// </summary>
        private void ActivateCoordinatesTextBoxes() {
            this._textBoxCoordinateX.Enabled = this._textBoxCoordinateY.Enabled = this._textBoxCoordinateZ.Enabled = !this._checkBoxCoordinatesDefaults.Checked;
        }

        /// <summary>
        /// Runs on Validating when a box loses focus. Text that double.TryParse rejects, such as
        /// "12a", is rolled back with Undo to the box's previous edit. e.Cancel is never set, so
        /// focus moves on either way.
        /// </summary>
        private void CoordinateChanged(TextBox ctrl) {
            double v;
            if( !double.TryParse(ctrl.Text, out v) ) {
                ctrl.Undo();
            }
        }
        
        private void _listBoxAssemblies_SelectedIndexChanged(object sender, EventArgs e) {
            this.ActivateChosenAssemblyButton();
        }

        private void _checkBoxCoordinatesDefaults_CheckStateChanged(object sender, EventArgs e) {
            this.ActivateCoordinatesTextBoxes();
        }

        /// <summary>
        /// Shared by all three coordinate boxes, so the sender, not a field, picks which box to
        /// check.
        /// </summary>
        private void _textBoxCoordinateX_Validating(object sender, CancelEventArgs e) {
            this.CoordinateChanged( (TextBox)sender );
        }
    }
}
