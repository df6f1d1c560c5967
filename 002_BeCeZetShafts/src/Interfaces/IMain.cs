using System.Collections.Generic;
using System.Data;
using Bralerio.BeCeZet.App.frmMainComponents;
using Bralerio.BeCeZet.App.LinkedStandards;

namespace Bralerio.BeCeZet.App.Interfaces
{
	public interface IMain
	{
		string CurrentPartId { get; set; }

		/// <summary>
		/// Current Standards Category Id.
		/// Id category that has been clicked.
		/// </summary>
		/// <example>2009010250000001</example>
		string CurrentStandardsCategoryId { get; set; }

		/// <summary>
		/// Current Standards Category Name.
		/// Name of category that has been clicked.
		/// </summary>
		/// <example>Śruby CNC</example>
		string CurrentStandardsCategoryName { get; }

		/// <summary>
		/// Current Standards SubCategory Parts.
		/// All active parts in singular category.
		/// </summary>
		DataTable CurrentStandardsSubCategoryParts { get; set; }

		/// <summary>
		/// Current Part.
		/// Part on select that has been chosen.
		/// </summary>
		TPart CurrentPart { get; set; }

		/// <summary>
		/// Name of part that has been chosen.
		/// </summary>
		string SelectedPartName { get; set; }

		string Culture { get; }

		IList<string> DemoPartIds { get; set; }

		List<string> StandardsNames { get; set; }

		bool HelpForThreadsVisible { get; set; }

		bool DisplaySplash { get; set; }

		/// <summary>
		/// Read-only here, unlike DisplaySplash, so callers cannot change it through this
		/// interface.
		/// </summary>
		bool DisplayStartWindow { get; }

		/// <summary>
		/// Written namespace-qualified because the namespace, the class and this property all share
		/// the name LinkedStandards.
		/// </summary>
		LinkedStandards.LinkedStandards LinkedStandards { get; }

		/// <summary>
		/// Read-only reference only; callers can still change the list's contents unless the
		/// implementer returns a read-only list.
		/// </summary>
		IList<frmMainCategory> CategoryForms { get; }

		void Localize();
		void SetGrid(TPart part);

		TPart CreatePart(DataRow row);

		void DisplayHelpWindow(int type);

		void FillTree(string id, string name);

		void SelectNodeIdInCurrentTree(string id);
		void HideSearch();
		string GetStandardsCategoryName(string id);
	}
}
