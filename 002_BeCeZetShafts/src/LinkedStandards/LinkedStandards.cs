using System.Collections.Generic;

namespace Bralerio.BeCeZet.App.LinkedStandards
{
	/// <summary>
	/// Norma: kategoria i numer normy
	/// </summary>
	public class Standard
	{
		private int fieldCategoryId;
		private string fieldNorm;

		public Standard(int categoryId, string norm)
		{
			fieldCategoryId = categoryId;
			fieldNorm = norm;
		}

		public int CategoryId
		{
			get { return fieldCategoryId; }
		}

		public string Norm
		{
			get { return fieldNorm; }
		}
	}

	/// <summary>
	/// Norma wraz z listą norm z nią powiązanych
	/// </summary>
	public class LinkedStandardsEntry
	{
		private Standard fieldStandard;
		/// <summary>
		/// Starts empty, so an entry with no linked standards returns an empty list, never null.
		/// </summary>
		private IList<Standard> fieldLinked = new List<Standard>();

		public LinkedStandardsEntry(Standard standard)
		{
			fieldStandard = standard;
		}

		public Standard Standard
		{
			get { return fieldStandard; }
		}

		public void Add(Standard linked)
		{
			fieldLinked.Add(linked);
		}

		public IList<Standard> GetStandardsList()
		{
			// Returns the live list, not a copy, so anything a caller adds changes this entry.
			return fieldLinked;
		}
	}

	/// <summary>
	/// Lista powiązanych norm w programie
	/// </summary>
	public class LinkedStandards
	{
		private IList<LinkedStandardsEntry> fieldEntries = new List<LinkedStandardsEntry>();

		public void Add(LinkedStandardsEntry entry)
		{
			fieldEntries.Add(entry);
		}

		/// <summary>
		/// Zwraca wpis normy z danej kategorii lub null, gdy norma nie ma powiązań
		/// </summary>
		public LinkedStandardsEntry Find(int categoryId, string norm)
		{
			foreach (LinkedStandardsEntry entry in fieldEntries)
			{
				// Both category and norm must match; the norm comparison is ordinal and
				// case-sensitive, and if a standard is listed twice the first entry wins.
				if (entry.Standard.CategoryId == categoryId && entry.Standard.Norm == norm)
					return entry;
			}
			return null;
		}
	}
}
