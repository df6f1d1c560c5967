/*
 * Reads localized strings from .resources files named base.culture.resources. File holds the
 * current path used by the two- and one-argument lookups, while the three-argument GetString
 * builds its path on each call. Every lookup goes through GetStr, which opens and closes the file
 * each time.
 */
using System;
using System.IO;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Text;

namespace Bralerio.BeCeZet.App
{
    public static class ResourcesManager
    {
        private static string _fileExt = "resources";
        private static string _file;
        /// <summary>
        /// Captured from the thread's UI culture when the class initializes. Changing it affects
        /// only paths built afterwards, not a File that is already set.
        /// </summary>
        private static CultureInfo _ci = Thread.CurrentThread.CurrentUICulture;

        public static string File
        {
            get { return _file; }
            set { _file = GetFullFile(value); }
        }

        public static CultureInfo CultureInfo
        {
            get { return _ci; }
            set { _ci = value; }
        }

        private static string GetFullFile(string file)
        {
            // Example: base Data/Locals/messages with culture pl-PL gives
            // Data/Locals/messages.pl-PL.resources.
            return file + "." + _ci.ToString() + "." + _fileExt;
        }

        public static string GetString(string file, string key, string defaultValue)
        {
            return GetStr(GetFullFile(file), key, defaultValue);
        }

        public static string GetString(string key, string defaultValue)
        {
            return GetStr(File, key, defaultValue);
        }

        public static string GetString(string key)
        {
             return GetStr(File, key, "");
        }

        /// <summary>
        /// A missing file throws FileNotFoundException. A missing key (null), an empty value or a
        /// failed lookup returns defaultValue instead.
        /// </summary>
        private static string GetStr(string file, string key, string defaultValue)
        {
            string text = "";
            if (System.IO.File.Exists(file))
            {
                ResourceSet res = new ResourceSet(file);
                try
                {
                    text = res.GetString(key);
                }
                catch (Exception)
                {
                    text = defaultValue;
                }
                res.Close();
                if (text == "" || text == null)
                {
                    text = defaultValue;
                }
            }
            else
            {
                throw new FileNotFoundException("Can't find language file: " + file);
            }

            return text;
        }
    }
}
