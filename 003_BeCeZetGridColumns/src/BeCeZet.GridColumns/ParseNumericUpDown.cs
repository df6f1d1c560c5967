using System;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.GridColumns
{
    /// <summary>
    /// Kontrolka NumericUpDown wyprowadzająca metodę OnLeave.
    /// </summary>
    public class ParseNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// Tekst ustawiony z kodu jest traktowany jak wpisany przez użytkownika (Mono po tekście
        /// niezmienionym przez UpdateEditText nie zeruje ChangingText i gubi następny tekst).
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                ChangingText = false;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            UpdateEditText();
            base.OnLeave(e);
        }
    }
}
