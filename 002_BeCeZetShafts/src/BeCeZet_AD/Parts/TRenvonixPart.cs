using System.Data;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// Część edycji ValreVo (AD)
	/// </summary>
	public class TRenvonixPart : TPart
	{
		public TRenvonixPart(DataRow row, bool closeAfterInsert) : base(row)
		{
		}
	}
}
