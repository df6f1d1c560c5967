/*
 * Help dialog that shows one of three local HTML pages in a browser control and reports whether
 * the user wants to see it again.
 */
using System.Windows.Forms;

namespace Bralerio.BeCeZet.App {
    public partial class frmHelp : Form {
        string culture;

        /// <summary>
        /// type 0, 1 and 2 pick the page, and the checkbox stays visible only for 0. The path is
        /// DIR_HELP + name + "_" + culture + ".htm", so culture "pl" with type 0 gives
        /// gwinty_pl.htm. Any other type returns before navigating, which leaves the page blank and
        /// the box unchecked.
        /// </summary>
        public frmHelp(bool show, int type, string culture) {
            this.culture = culture;
            InitializeComponent();
            Localize();
            string url;
            switch( type ) {
                case 0:
                    url = Globals.DIR_HELP + gwintyName;
                    break;
                case 1:
                    url = Globals.DIR_HELP + conowegoName;
                    this.dontShowChb.Hide();
                    break;
                case 2:
                    url = Globals.DIR_HELP + wymaganiaName;
                    this.dontShowChb.Hide();
                    break;
                default:
                return;
            }

            this.browser.Navigate(url + "_" + culture + "." + helpFileExtension);
            this.dontShowChb.Checked = !show;
        }

        private void Localize() {
            ResourcesManager.File = Globals.LOCALS_PROPERTIES;
            this.Text = ResourcesManager.GetString("frmHelp.Title");
            this.closeBtn.Text = ResourcesManager.GetString("frmHelp.btnClose");
            this.dontShowChb.Text = ResourcesManager.GetString("frmHelp.lblDontShowAgain");
        }

        /// <summary>
        /// A show value of false checks the box, so this returns the show passed in unless the user
        /// toggles the checkbox.
        /// </summary>
        public bool ShowNextTime {
            get { return !this.dontShowChb.Checked; }
        }
    }
}
