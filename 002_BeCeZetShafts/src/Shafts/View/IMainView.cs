/*
 * A view contract that raises Generate, Initialize and grade-count change events, and receives
 * grade lists and stair limits.
 */
using System;
using System.ComponentModel;

namespace Bralerio.BeCeZet.App.Shafts.View
{
	public interface IMainView
	{
		event EventHandler Generate;

		event EventHandler Initialize;

		/// <summary>
		/// Write-only: the presenter pushes grades in and never reads them back.
		/// </summary>
		BindingList<Grade> GradeList { set; }

		int GradesNumber { get; set; }

		event EventHandler GradeNumberChanged;

		int MinimumStairsNumber { set; }

		int MaximumStairsNumber { set; }
	}
}
