/*
 * Displays the shaft grade settings as a WinForms user control behind the IMainView interface: a
 * number picker for the grade count, a grid bound to a list of Grade objects and a generate
 * button. The control holds no logic of its own. It raises Initialize once on load, then
 * GradeNumberChanged and Generate as the user acts, and whoever handles those events pushes data
 * back through the setters.
 */
using Bralerio.BeCeZet.App.Shafts;
using Bralerio.BeCeZet.App.Shafts.View;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.App.Forms.frmMainComponents.Helpers
{
	public partial class ShaftsView : UserControl, IMainView
	{
		#region Constructor

		public ShaftsView()
		{
			this.InitializeComponent();
			this.Localize();
		}

		private void Localize()
		{
			// ResourcesManager.File is set before the lookups so they read from
			// Globals.LOCALS_PROPERTIES. Each GetString call gets the designer text as its
			// fallback, so a missing key keeps the bracketed placeholder.
			ResourcesManager.File = Globals.LOCALS_PROPERTIES;
			gradesNumberLbl.Text = ResourcesManager.GetString("shafts.GradesNumber", gradesNumberLbl.Text);
            generateBtn.Text = ResourcesManager.GetString("shafts.Generate", generateBtn.Text);
            GradeNumberColumn.HeaderText = ResourcesManager.GetString("shafts.GradesNumberColumn", GradeNumberColumn.HeaderText);
            DiameterColumn.HeaderText = ResourcesManager.GetString("shafts.DiameterColumn", DiameterColumn.HeaderText);
            LengthColumn.HeaderText = ResourcesManager.GetString("shafts.LengthColumn", LengthColumn.HeaderText);
		}
		#endregion

        #region Events handling

        #region Events raisers
        private void OnStairsNumberChanged(object sender, EventArgs e)
        {
            if (this.GradeNumberChanged != null)
            {
                this.GradeNumberChanged(this, EventArgs.Empty);
            }
        }

        private void OnGenerateClick(object sender, EventArgs e)
        {
            if (this.Generate != null)
            {
                this.Generate(this, EventArgs.Empty);
            }
        }

        private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Setting Cancel on a handled DataError cancels the failed cell operation and keeps
            // the grid from showing its default error dialog when edited diameter or length text
            // can't be stored in the bound Grade.
            e.Cancel = true;
        }
        #endregion

        #region Overriden UserControl methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Initialize is raised before the child events are attached, so a handler that sets
            // GradesNumber, the limits or GradeList here does not also raise GradeNumberChanged.
            if (this.Initialize != null)
            {
                this.Initialize(this, EventArgs.Empty);
            }

            // Attach events of child controls
            this.gradesNumberUpAndDown.ValueChanged += new EventHandler(OnStairsNumberChanged);
            this.generateBtn.Click += new EventHandler(OnGenerateClick);
        }
        #endregion

        #endregion

        #region IMainView Members

        public event EventHandler Generate;
        public event EventHandler Initialize;
        public event EventHandler GradeNumberChanged;

        public BindingList<Grade> GradeList
        {
            set
            {
                gradesGrid.DataSource = value;
            }
        }

        public int GradesNumber
        {
            get
            {
                return (int)this.gradesNumberUpAndDown.Value;
            }
            set
            {
                // NumericUpDown rejects a value outside Minimum..Maximum (1 and 20 from the
                // designer) with ArgumentOutOfRangeException, so set the limits first.
                this.gradesNumberUpAndDown.Value = value;
            }
        }

        public int MinimumStairsNumber
        {
            set
            {
                this.gradesNumberUpAndDown.Minimum = value;
            }
        }

        public int MaximumStairsNumber
        {
            set
            {
                this.gradesNumberUpAndDown.Maximum = value;
            }
        }

        #endregion
	}
}
