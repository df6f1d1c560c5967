/*
 * Application-wide constants and static settings: XML element names, folder and file paths under
 * the startup folder and the user profile, registry value names, and a few mutable flags.
 * Properties that depend on APPLICATION_MODE are recomputed on every read. Readonly fields are
 * fixed when the class is first touched. Other types read these values; for example,
 * MessagesManager builds its log from LOG_FILE, and the shafts presenter copies SHAFTS_FILE.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Bralerio.BeCeZet.CryptionClient;

namespace Bralerio.BeCeZet.App
{
    public class Globals
    {
        #region XML nodes

        /// <summary>
        /// Element names used to read the settings table XML. The Part and ToolBar groups name the
        /// child elements of those records.
        /// </summary>
        public const string XML_ROOT = "Setings_Table";
        public const string XML_LANG = "lang";

        public const string XML_PART = "Part";
        public const string XML_PART_ID = "Id";
        public const string XML_PART_PARENT_ID = "Parent_Id";
        public const string XML_PART_NODE = "Localized_Node";
        public const string XML_PART_NAME = "Localized_Name";
        public const string XML_PART_FILE = "File";
        public const string XML_PART_PICTURE_2D = "Picture_2D";
        public const string XML_PART_PICTURE_3D = "Picture_3D";
        public const string XML_PART_XML_FILE = "Xml_File";
        public const string XML_PART_XML_TABLE = "Xml_Table";
        public const string XML_PART_NORM = "Norm";

        public const string XML_TOOLBAR = "ToolBar";
        public const string XML_TOOLBAR_ID = "Id";
        public const string XML_TOOLBAR_NODE_ID = "Node_Id";
        public const string XML_TOOLBAR_NAME = "Localized_Name";
        public const string XML_TOOLBAR_ICON_SMALL = "Icon_Small";
        public const string XML_TOOLBAR_ICON_BIG = "Icon_Big";

        #endregion

        /// <summary>
        /// Main passes this name to OneInstance.MutexRuningProceses. The fallback without Kernel32
        /// also uses it to name a lock file in the temp folder.
        /// </summary>
        public const string MUTEX_NAME = "dc_becezet";

        #region Public Fields

        /// <summary>
        /// Sixteen flags that all start false. The registration and update flags below also start
        /// false, and DATE_EXPIRATION starts as the default DateTime.
        /// </summary>
        public static bool[] PERMISSIONS_LIST = new bool[16] { false, false, false, false, false, false,
				                                 false, false, false, false, false, false,
				                                 false, false, false, false};

        public static bool IS_REGISTERED = false;
        public static bool ALLOW_UPDATE = false;
        public static DateTime DATE_EXPIRATION;
        #endregion

        #region Public Properties

        /// <summary>
        /// Maps APPLICATION_MODE to a short tag: SE, AD, or an empty string for any other mode. The
        /// tag becomes part of several file names and of the user and registry paths, so changing
        /// the mode changes all of them.
        /// </summary>
        public static string GetVersionType
        {
            get
            {
                string plat = "";
                if (APPLICATION_MODE == PROG_TYPE.SE_PROGRAM)
                {
                    plat = "SE";
                }
                else if (APPLICATION_MODE == PROG_TYPE.AD_PROGRAM)
                {
                    plat = "AD";
                }
                return plat;
            }
        }

        #endregion

        #region Directories

        // separator systemu: obrazki wczytuje GDI+, który nie tłumaczy ścieżek Windows (Mono)
        private static readonly char DIR_SEPARATOR = Path.DirectorySeparatorChar;
        /// <summary>
        /// Static field initializers run top to bottom. DIR_SEPARATOR must stay above these lines,
        /// and each folder must follow the one it builds on; otherwise it would read a zero char or
        /// a null string.
        /// </summary>
        public static readonly string DIR_DATA = Application.StartupPath + DIR_SEPARATOR + "Data";
        /// <summary>
        /// DIR_PICTURES has no trailing separator, which is why the 2D and 3D folders add one
        /// before their names.
        /// </summary>
        public static readonly string DIR_PICTURES = DIR_DATA + DIR_SEPARATOR + "Pictures";
        /// <summary>
        /// Folders that end in a separator let file names be appended directly, as SHAFTS_FILE,
        /// MATERIALS_FILE and the logo paths do.
        /// </summary>
        public static readonly string DIR_XML = DIR_DATA + DIR_SEPARATOR + "XML" + DIR_SEPARATOR;
        public static readonly string DIR_PARTS = DIR_DATA + DIR_SEPARATOR + "Parts" + DIR_SEPARATOR;
        public static readonly string DIR_ICONS = DIR_DATA + DIR_SEPARATOR + "Icons" + DIR_SEPARATOR;
        public static readonly string DIR_PICTURES_2D = DIR_PICTURES + DIR_SEPARATOR + "2D" + DIR_SEPARATOR;
        public static readonly string DIR_PICTURES_3D = DIR_PICTURES + DIR_SEPARATOR + "3D" + DIR_SEPARATOR;
        public static readonly string DIR_LOCALS = DIR_DATA + DIR_SEPARATOR + "Locals" + DIR_SEPARATOR;
        public static readonly string DIR_HELP = DIR_DATA + DIR_SEPARATOR + "Help" + DIR_SEPARATOR;



        public static string DIR_PARTS_SAVE_IN_DEFAULT
        {
            // Recomputed on each read from the user's documents folder plus the application name.
            get { return Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + APPLICATION_NAME; }
        }

        public static string DIR_USER
        {
            get
            {
                // Example in AD mode: the roaming application data folder, a fixed parent folder,
                // the application name, then AD, ending in a backslash. LOG_FILE and
                // CONFIGURATION_PANELS_USER build on this path, and Log2File creates the folder
                // before its first write.
                return
                    Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) +
                    "\\Bralerio\\" + APPLICATION_NAME + "\\" + GetVersionType + @"\";
            }
        }

        /// <summary>
        /// Copied once from the default when the class initializes. It can be reassigned later, and
        /// it doesn't follow the default path.
        /// </summary>
        public static string DIR_PARTS_SAVE_IN_USER = DIR_PARTS_SAVE_IN_DEFAULT;

        #endregion

        #region Reserved files + log

        public static string XML_LINKED_STANDARDS
        {
            get { return DIR_XML + @"\linked_standards.xml"; }
        }

        /// <summary>
        /// Returns the full path of configuration file in /Data folder.      
        /// </summary>
        public static string XML_CONFIGURATION
        {
            // Example in AD mode: the Data folder followed by AD_configuration.xml.
            get { return DIR_DATA + @"\" + GetVersionType + "_configuration.xml"; }
        }

        public static string LOG_FILE
        {
            get { return DIR_USER + @"\log.txt"; }
        }

        public static string SHAFTS_FILE
        {
            // The template part file that MainPresenter copies to a temp file before opening it in
            // the CAD session.
            get { return DIR_PARTS + @"shafts.AD_PRT"; }
        }

        public static string MATERIALS_FILE
        {
            // Example in AD mode: Data/XML/AD_materials.xml. Materials.Initialize reads files in
            // this format.
            get { return DIR_XML + GetVersionType + "_materials.xml"; }
        }

        /// <summary>
        /// Returns the full path of default panels config file in /Data folder.
        /// </summary>
        public static string CONFIGURATION_PANELS_DEFAULT
        {
            get { return DIR_DATA + @"\" + GetVersionType + "_panels_default.config"; }
        }

        /// <summary>
        /// Returns the full path of user panels config file.
        /// </summary>
        public static string CONFIGURATION_PANELS_USER
        {
            get { return DIR_USER + @"panels_user.config"; }
        }
        #endregion

        #region Application build configuration

        /// <summary>
        /// Returns the registry key assigned to application.
        /// </summary>
        public static string REG_KEY
        {
            // A relative key path ending in a backslash, with the mode tag as its last segment.
            get { return "SOFTWARE\\BRALERIO\\" + APPLICATION_NAME + "\\" + GetVersionType + "\\"; }
        }

        public const string APPLICATION_NAME = "BeCeZet";
        public static readonly DateTime DATE_APPLICATION = new DateTime(2007, 3, 1);
        /// <summary>
        /// Defaults to AD and can be changed. Every mode-dependent property above reads it at the
        /// time of the call.
        /// </summary>
        public static PROG_TYPE APPLICATION_MODE = PROG_TYPE.AD_PROGRAM;

        #endregion

        #region Logos

        /// <summary>
        /// Icon file paths, fixed at class initialization from DIR_ICONS.
        /// </summary>
        public static readonly string LOGO_START_WINDOW_BCZ = DIR_ICONS + "start_window.jpg";
        public static readonly string LOGO_SPLASH_BCZ = DIR_ICONS + "splash.jpg";
        public static readonly string LOGO_ABOUT_BCZ = DIR_ICONS + "about.jpg";
        public static readonly string LOGO_BCZ = DIR_ICONS + "logo.jpg";

        public static readonly string LOGO_RENVONIX = DIR_ICONS + "logo_renvonix.bmp";
        public static readonly string LOGO_SOLID = DIR_ICONS + "logo_solid.bmp";

        #endregion

        #region Keys for locals
        /// <summary>
        /// Base names only. ResourcesManager appends the culture name and .resources, so under a
        /// pl-PL UI culture LOCALS_MESSAGES resolves to messages.pl-PL.resources.
        /// </summary>
        public static readonly string LOCALS_PROPERTIES = DIR_LOCALS + "properties";
        public static readonly string LOCALS_MESSAGES = DIR_LOCALS + "messages";
        #endregion

        #region Registry entries
        public static readonly string REG_LAST_RUN = "LastRun";
        public static readonly string REG_SHOW_THREAD_HELP = "ShowThreadHelp";
        public static readonly string REG_APP_REGISTRATION_CODE = "RegistrationCode";
        public static readonly string REG_LAST_NODE = "LastNode";
        public static readonly string REG_LAST_SUBCATEGORY = "LastSubCategory";
        public static readonly string REG_LAST_CATEGORY = "LastCategory";
        public static readonly string REG_DISPLAY_SPLASH = "DisplaySplash";
        public static readonly string REG_DISPLAY_START_WINDOW = "DisplayStartWindow";
        public static readonly string REG_DIR_PARTS = "PartsDir";
        public static readonly string REG_LANG = "Lang";
        #endregion

        #region Registry Entries 2.3
        public static readonly string REG23_APP_ROOT = @"SOFTWARE\BRALERIO\BeCeZet\";
        public static readonly string REG23_APP_REGISTRY_RENVONIX = "APPREG_RENVONIX";
        public static readonly string REG23_APP_REGISTRY_SOLID = "APPREG_SOLID";
        #endregion

        #region ID Threads in help
        public static readonly int[] HELP_THREADS_IDS = { 50, 316, 182 };
        #endregion

        #region Part file format
        /// <summary>
        /// Extensions are stored without the leading dot.
        /// </summary>
        public static readonly string FileFormatRenvonix = "AD_PRT";
        public static readonly string FileFormatSolidEdge = "PAR";
        public static readonly string FileFormatSat = "sat";
        #endregion

        #region ADD-ONs(for Solid Edge and Renvonix Design)
        /// <summary>
        /// Built once from DIR_DATA. The home directory field below starts empty and can be
        /// changed, and the add-on folder after it is a relative path.
        /// </summary>
        public static readonly string ADD_ON_DIR = Globals.DIR_DATA + "\\Allibre_AddON\\";
        public static string ALLIBRE_HOME_DIRECTORY = "";
        public static readonly string ALLIBRE_ADDON_BECEZET = "Program\\AddOns\\BeCeZetAddOn\\";
        #endregion

        #region Grid columns
        public static readonly int COLUMN_EXTRA_WIDTH = 35;
        public static readonly string COLUMN_NAME = "Nazwa";
        public static readonly string COLUMN_GWINT = "Gwint";
        public static readonly string ISTOREAD = "IsToRead";
        public static readonly string CELLCONTROL = "CellControl";
        #endregion

        #region Threads XML
        /// <summary>
        /// Table and column names for the thread data kept in the threads file named here.
        /// </summary>
        public static readonly string XML_Thread_Table_Name = "thread";
        public static readonly string XML_Thread_File_Name = "threads.bcz";
        public static readonly string XML_Nominal_Diameter = "nominal_diameter";
        public static readonly string XML_Internal_Minor_Diameter = "internal_minor_diameter";
        public static readonly string XML_External_Minor_Diameter = "external_minor_diameter";
        public static readonly string XML_Thread_Type = "thread_type";
        #endregion
    }
}
