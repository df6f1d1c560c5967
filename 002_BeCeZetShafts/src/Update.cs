/*
 * Checks for and applies application updates through the native update library. The constructor
 * loads localized messages indexed by the library's result codes, and builds the local ini path,
 * the server ini address chosen by application name, and the app name. Run asks the user, then
 * calls CheckForUpdate with BeforeFilesDownload as the callback. On a nonzero code it shows the
 * matching message. On success it deletes the user panel configuration and sets
 * ShouldApplicationExit, which the caller must check after Run. BeforeFilesDownload rewrites the
 * downloaded file list, keeping asset entries only where permissions allow.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Bralerio.BeCeZet.App.Properties;

namespace Bralerio.BeCeZet.App
{
	internal class Update
	{
		private bool fieldShouldApplicationExit;

		/// <summary>
		/// Komunikaty z procedury check update
		/// </summary>
		private string[] update_msgs;
		private string wersjaIni;
		private string mutexName;
		private string serwerIni;
		private string appName;
		private bool deploy;
		private bool skipDate;

		/// <summary>
		/// Znacznik czy aplikacja powinna się zakończyć.
		/// </summary>
		public bool ShouldApplicationExit
		{
			get { return fieldShouldApplicationExit; }
		}

		public Update()
		{
			ResourcesManager.File = Globals.LOCALS_MESSAGES;

			// The order must match the CHK_type codes, because the result of CheckForUpdate
			// indexes this array; for example, code 6 shows the up-to-date message.
			update_msgs = new string[]{
									 ResourcesManager.GetString("frmUpdate.msgSuccess"),
									 ResourcesManager.GetString("frmUpdate.msgIniError"),
									 ResourcesManager.GetString("frmUpdate.msgCantCreateFile"),
									 ResourcesManager.GetString("frmUpdate.msgCantFindServFile"),
									 ResourcesManager.GetString("frmUpdate.msgCantConnet2Serv"),
									 ResourcesManager.GetString("frmUpdate.msgCantStartApp"),
									 ResourcesManager.GetString("frmUpdate.msgUp2Date"),
									 ResourcesManager.GetString("frmUpdate.msgCantOpenMutex"),
									 ResourcesManager.GetString("frmUpdate.msgCancelPressed"),
									 ResourcesManager.GetString("frmUpdate.msgUpdateDateSet"),
									 ResourcesManager.GetString("frmUpdate.msgSleepTime"),
									 ResourcesManager.GetString("frmUpdate.msgCantOpenDll"),
									 ResourcesManager.GetString("frmUpdate.msgCantFindFuction"),
									 ResourcesManager.GetString("frmUpdate.msgBadParameters")
								 };

			wersjaIni =  Application.StartupPath + Path.DirectorySeparatorChar + "wersja.ini";
			mutexName = "dc_becezet";

			if (Globals.APPLICATION_NAME == "DataPart")
			{
				serwerIni = "http://www.updates-one.example/" + Globals.GetVersionType.ToLower() + "/wersja.ini.deploy";
			}
			else if (Globals.APPLICATION_NAME == "BeCeZet")
			{
				serwerIni = "http://www.updates-two.example/" + Globals.GetVersionType.ToLower() + "/wersja.ini.deploy";
			}
			else
			{
				MessagesManager.Error("frmUpdate.errWrongType", "");
			}

			// The version type is appended with an underscore, so BeCeZet with a version type
			// gives BeCeZet_ followed by that type.
			appName = Globals.APPLICATION_NAME + "_" + Globals.GetVersionType;
			deploy = true;
			skipDate = true;
		}


		/// <summary>
		/// Wykonuje procedurę aktualizacji.
		/// </summary>
		public void Run()
		{
			ResourcesManager.File = Globals.LOCALS_MESSAGES;

			if (MessagesManager.Question("frmUpdate.qAvalibeUpdates", MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}

			int state = UpdateWrapper.CheckForUpdate(wersjaIni, serwerIni, mutexName, appName, deploy, skipDate, BeforeFilesDownload);

			// Codes 1 to 13 show their message and stop, so 8 shows the cancel message. Codes
			// outside the array are neither shown nor treated as success.
			if (state != 0 && state < update_msgs.Length)
			{
				MessagesManager.Information(update_msgs[state]);
				return;
			}

			if (state == 0)
			{
				if(File.Exists(Globals.CONFIGURATION_PANELS_USER))
				{
					File.Delete(Globals.CONFIGURATION_PANELS_USER);
				}
				// Run only sets this flag and does not close anything itself.
				fieldShouldApplicationExit = true;
			}
		}

		/// <summary>
		/// Folder markers use backslashes and are matched as substrings anywhere in a list line.
		/// </summary>
		private const string iconsFolder = "Icons\\";

		private const string partsFolder = "Parts\\";

		private const string xmlFolder = "Xml\\";
		private const string pic2dFolder = "2D\\";
		private const string pic3dFolder = "3D\\";

		/// <summary>
		/// Filtruje listę plików do pobrania na podstawie uprawień aplikacji.
		/// </summary>
		private void BeforeFilesDownload(string outputPath)
		{
			// All kept lines are gathered in memory before the same file is overwritten. Reading
			// and writing both use windows-1250, so characters keep their encoding.
			string fileContent = string.Empty;

			string line = string.Empty;

			using (TextReader textReader = new StreamReader(new FileStream(outputPath, FileMode.Open, FileAccess.Read), Encoding.GetEncoding("windows-1250")))
			{
				while ((line = textReader.ReadLine()) != null)
				{
					// Any line that names none of the five asset folders is always kept, through
					// the else branch.
					if (line.Contains(iconsFolder) ||
						line.Contains(partsFolder) ||
						line.Contains(xmlFolder) ||
						line.Contains(pic2dFolder) ||
						line.Contains(pic3dFolder))
					{
						// Each permission index is tried in turn. For example, a line containing
						// Parts\2_ is kept only when PERMISSIONS_LIST[2] is true. If the list is
						// empty, the loop never runs and every folder line is dropped.
						for (int i = 0; i < Globals.PERMISSIONS_LIST.Length; i++)
						{
							if ((line.Contains(iconsFolder + i + "_") ||
								line.Contains(partsFolder + i + "_") ||
								line.Contains(xmlFolder + i + "_") ||
								line.Contains(pic2dFolder + i + "_") ||
								line.Contains(pic3dFolder + i + "_")) && Globals.PERMISSIONS_LIST[i])
							{
								fileContent += line + "\n";
								break;
							}
							else if (line.Contains("Icons\\about.jpg") ||
								line.Contains("Icons\\logo.jpg") ||
								line.Contains("Icons\\splash.jpg") ||
								line.Contains("Icons\\start_window.jpg") ||
								line.Contains("Icons\\logo_renvonix.bmp") ||
								line.Contains("Icons\\logo_solid.bmp"))
							{
								// The break stops the line from being appended once for each
								// remaining index.
								fileContent += line + "\n";
								break;
							}
						}
					}
					else
					{
						fileContent += line + "\n";
					}
				}
			}

			// FileMode.Create truncates the file before the filtered text is written.
			using(TextWriter textWriter = new StreamWriter(new FileStream(outputPath, FileMode.Create, FileAccess.Write), Encoding.GetEncoding("windows-1250")))
			{
				textWriter.Write(fileContent);
			}
		}
	}
}
