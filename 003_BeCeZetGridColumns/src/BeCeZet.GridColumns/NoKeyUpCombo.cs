using System;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.GridColumns
{
    /// <summary>
    /// Kontrolka ComboBox wyprowadzająca metodę WndProc
    /// ze zmienioną obsługa wiadomości na WM_KEYUP, aby po
    /// naciśnięciu przycisku ESC nie przechodzić do
    /// następnej komórki.
    /// </summary>
    public class NoKeyUpCombo : ComboBox
    {
        private const Int32 WM_KEYUP = 0x0101;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_KEYUP) return;
            base.WndProc(ref m);
        }
    }
}
