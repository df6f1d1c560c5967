using System.Data;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// Część edycji Solid Edge (ta edycja nie jest budowana: nie ma tu interfejsów Solid Edge)
	/// </summary>
	public class TSolideEdgePart : TPart
	{
		/// <summary>
		/// Not set by the constructor, so it stays 0 until assigned through CategoryId.
		/// </summary>
		private uint fieldCategoryId;

		public TSolideEdgePart(DataRow row) : base(row)
		{
		}

		public uint CategoryId
		{
			get { return fieldCategoryId; }
			set { fieldCategoryId = value; }
		}
	}
}
