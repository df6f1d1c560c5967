/*
 * Connects the shaft view to a list of steps and to the CAD model. The view raises Initialize to
 * receive bounds and a first step, and GradeNumberChanged to resize the list. It raises Generate
 * to copy the template part to a temp file, write each step's diameter and length, and zero the
 * remaining parameter slots up to the maximum.
 */
#region Using directives

using System;
using System.IO;
using System.ComponentModel;

using Bralerio.BeCeZet.App.Shafts.View;

#endregion

namespace Bralerio.BeCeZet.App.Shafts
{
	public class MainPresenter
	{
        #region Fields

        #region Consts

        private const int MIN_STAIRS_NR = 1;
        /// <summary>
        /// Used as the upper bound given to the view and as the last index zeroed on Generate,
        /// which ties it to the parameter names D1 to D20 and L1 to L20.
        /// </summary>
        private const int MAX_STAIRS_NR = 20;

        #endregion

        private RenvonixWrapper renvonix;
		private IMainView view;
        private BindingList<Grade> stairsList;

		#endregion
		#region Constructors and Destructor

		public MainPresenter(IMainView view)
		{
			this.view = view;
            // A BindingList, so a bound grid sees rows being added and removed.
            stairsList = new BindingList<Grade>();

            renvonix = new RenvonixWrapper();

            this.view.Initialize += OnViewInit;
            this.view.GradeNumberChanged += OnViewStairNumberChanged;
            this.view.Generate += OnViewGenerete;
		}
		#endregion

        #region Event handlers

        private void OnViewInit(object sender, EventArgs e)
        {
            view.MinimumStairsNumber = MIN_STAIRS_NR;
            view.MaximumStairsNumber = MAX_STAIRS_NR;
            view.GradesNumber = MIN_STAIRS_NR;

            stairsList.Add(new Grade(1, 0, 0));

            view.GradeList = stairsList;
        }

        private void OnViewStairNumberChanged(object sender, EventArgs e)
        {
            // Steps are removed and added only at the end, which keeps the ids 1..n contiguous.
            // Example: going from 5 to 2 removes steps 5, 4 and 3, and going from 2 to 4 adds
            // steps 3 and 4 with zero sizes.
            while (stairsList.Count > view.GradesNumber)
            {
                stairsList.RemoveAt(stairsList.Count - 1);
            }

            for (int i = stairsList.Count; i < view.GradesNumber; i++)
            {
                stairsList.Add(new Grade(stairsList.Count + 1, 0, 0));
            }
        }

        private void OnViewGenerete(object sender, EventArgs e)
        {
            string file = CopyBaseFileToTemp();
            if (renvonix.Connect() && renvonix.Open(file))
            {
                foreach (Grade g in stairsList)
                {
                    renvonix.SetParameterValue(g.DiameterName, g.DiameterValue);
                    renvonix.SetParameterValue(g.LenghtName, g.LengthValue);
                }

                //set to zero the other
                for (int i = stairsList.Count + 1; i <= MAX_STAIRS_NR; i++)
                {
                    renvonix.SetParameterValue(Grade.DIAMETER_PREFIX + i.ToString(), 0);
                    renvonix.SetParameterValue(Grade.LENGTH_PREFIX + i.ToString(), 0);
                }
            }
            // Runs even when Connect or Open failed.
            renvonix.Disconnect();
        }
        #endregion

        private string CopyBaseFileToTemp()
        {
            string tempFile = System.IO.Path.GetTempFileName();
            // Gives the temp copy the template's extension. The overwrite flag on Copy lets it
            // replace any file already at that name.
            tempFile = Path.ChangeExtension(tempFile, Path.GetExtension(Globals.SHAFTS_FILE));

            File.Copy(Globals.SHAFTS_FILE, tempFile, true);

            return tempFile;
        }
    }
}
