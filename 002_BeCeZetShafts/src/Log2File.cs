/*
 * Appends timestamped entries to a text log file and moves an oversized file aside when an
 * instance is created. The size check runs only in the constructor. Write first creates a missing
 * file with a machine header through TouchFile, then appends.
 */
using System;
using System.IO;

namespace Bralerio.BeCeZet.App
{
    public class Log2File
    {
        private string _fileName = "";
        /// <summary>
        /// Size threshold in bytes. A file at or above this size is moved aside.
        /// </summary>
        const long _fileLength = 512000L;

        public Log2File(string file)
        {
            _fileName = file;
            CheckFileSize(file);
        }

        private void CheckFileSize(string file)
        {
            if (File.Exists(file))
            {
                FileInfo f = new FileInfo(file);
                if (f.Length >= _fileLength)
                {
                    // The file is renamed into DIR_USER with its creation date and the current
                    // time in the name, so the next Write starts a fresh file.
                    f.MoveTo(Globals.DIR_USER + "\\log (" + f.CreationTime.ToString("yyyy-MM-dd") + " - " +
                                                    DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ").txt");
                }
            }
        }

        public void Write(string message, string exception)
        {
            string text = "";
            // An empty path makes Write do nothing.
            if (_fileName != "")
            {
                if (!File.Exists(_fileName))
                {
                    TouchFile();
                }
                using (StreamWriter sw = new StreamWriter(_fileName, true))
                {
                    text += "==============================" + sw.NewLine;
                    text += "Date: " + DateTime.Now.ToString() + sw.NewLine;
                    // An empty message or exception text is left out of the entry.
                    if (message != "")
                    {
                        text += "Message: " + message + sw.NewLine;
                    }
                    if (exception != "")
                    {
                        text += "Exception: " + exception + sw.NewLine;
                    }
                    sw.Write(text);
                }
            }
        }

        private void TouchFile()
        {
            // Creates the user folder first, so the first write on a fresh profile doesn't fail.
            Directory.CreateDirectory(Globals.DIR_USER);
            using (StreamWriter sw = new StreamWriter(_fileName, true))
            {
                string text = "MachineName: " + Environment.MachineName + sw.NewLine;
                text += "OSVersion: " + Environment.OSVersion.ToString() + sw.NewLine;
                text += "UserName: " + Environment.UserName + sw.NewLine;
                sw.Write(text);
            }
        }
    }
}
