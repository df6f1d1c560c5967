/*
 * Borderless start window that stays on top and is centred on screen. When the splash logo file
 * exists, the window shows it and takes the image's size; otherwise it stays plain at 400 by 250.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// Ekran startowy (logo) wyświetlany podczas uruchamiania programu
	/// </summary>
	public class frmSplash : Form
	{
		public frmSplash()
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.Text = Globals.APPLICATION_NAME;
			this.ClientSize = new Size(400, 250);
			if (File.Exists(Globals.LOGO_SPLASH_BCZ))
			{
				// A Bitmap created from a path keeps that file locked for as long as the image
				// exists.
				this.BackgroundImage = new Bitmap(Globals.LOGO_SPLASH_BCZ);
				this.ClientSize = this.BackgroundImage.Size;
			}
		}
	}
}
