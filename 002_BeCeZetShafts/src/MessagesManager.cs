/*
 * Shows localized message boxes of four kinds and, for errors, also appends to the log file. Each
 * method first points the shared ResourcesManager.File at the messages resources, because that
 * setting is global and another caller may have changed it. The key itself is passed as the
 * fallback, so an untranslated key is shown as its own text.
 */
using System.Text;
using System.Windows.Forms;

namespace Bralerio.BeCeZet.App
{
    public static class MessagesManager
    {
        /// <summary>
        /// Created when the class is first used, so the log size check and any move of an oversized
        /// file happen once per process.
        /// </summary>
        private static Log2File _log2File = new Log2File(Globals.LOG_FILE);

        public static void Error(string key, string exception)
        {
            ResourcesManager.File = Globals.LOCALS_MESSAGES;
            string msg = ResourcesManager.GetString(key, key);
            // The entry is logged before the box is shown, so it is written even while the modal
            // box waits.
            _log2File.Write(msg, exception);
            // A missing caption key gives an empty string, which leaves just the application name
            // and a dash.
            MessageBox.Show(msg, Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("errCaption"), 
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void Warning(string key)
        {
            ResourcesManager.File = Globals.LOCALS_MESSAGES;
            MessageBox.Show(ResourcesManager.GetString(key, key), 
                            Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("warningCaption"), 
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Information(string key)
        {
            ResourcesManager.File = Globals.LOCALS_MESSAGES;
            MessageBox.Show(ResourcesManager.GetString(key, key), 
                            Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("infoCaption"), 
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Question(string key, MessageBoxButtons buttons)
        {
            ResourcesManager.File = Globals.LOCALS_MESSAGES;
			return MessageBox.Show(ResourcesManager.GetString(key, key),
                            Globals.APPLICATION_NAME + " - " + ResourcesManager.GetString("questionCaption"),
                                                                    buttons, MessageBoxIcon.Question);
        }
    }
}
