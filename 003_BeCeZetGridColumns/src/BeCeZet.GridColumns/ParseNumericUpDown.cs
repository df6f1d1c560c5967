using System;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.GridColumns
{
    /// <summary>
    /// Kontrolka NumericUpDown wyprowadzająca metodę OnLeave.
    /// </summary>
    public class ParseNumericUpDown : NumericUpDown
    {
        protected override void OnLeave(EventArgs e)
        {
            UpdateEditText();
            base.OnLeave(e);
        }
    }
}
