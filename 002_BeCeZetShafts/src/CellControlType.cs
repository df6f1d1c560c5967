/*
 * Enumerates cell control kinds with explicit integer values zero to three.
 */
namespace Bralerio.BeCeZet.App
{
	internal enum CellControlType
	{
		TextBox=0,
		ComboBox=1,
		NumericBox=2,
		ComboBoxSt=3
	}
}
