/*
 * Starts the application only when no other copy is running, and sends every unhandled exception
 * to the error dialog and the log. OneInstance detects another copy in two ways. The first is a
 * named Win32 mutex, or a locked file in the temp folder when Kernel32 is unavailable. The second
 * is a scan for processes running the same executable, which also brings that copy's window
 * forward.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Bralerio.BeCeZet.App;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace Bralerio.BeCeZet.App
{
    public abstract class OneInstance
    {
        /// <summary>
        /// The Win32 error code that CreateMutex leaves when the named mutex already exists.
        /// </summary>
        private const int ERROR_ALREADY_EXISTS = 183;
        private const int WS_SHOWNORMAL = 1;

        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("Kernel32.dll", EntryPoint = "CreateMutexA", SetLastError = true)]
        private static extern int CreateMutex(IntPtr lpMutexAttributes, bool InitialOwner, string MutexName);

        /// <summary>
        /// Kept in a static field so the file and its byte lock stay alive for the whole process.
        /// The lock goes away when the process ends.
        /// </summary>
        private static FileStream instanceLock;

        private OneInstance()
        {
        }

        /// <summary>
        /// Looks for processes with the same name and the same main module path, skipping this one.
        /// Forward slashes in the assembly location become backslashes so it compares against a
        /// Windows path. Returns the first match after restoring and focusing its window, or null
        /// if there is none.
        /// </summary>
        public static Process GetRunningInstance()
        {
            Assembly entryAssembly = Assembly.GetEntryAssembly();
            Process currentProcess = Process.GetCurrentProcess();
            Process[] localByName = Process.GetProcessesByName(currentProcess.ProcessName);
            Process processRunning = null;
            foreach (Process p in localByName)
            {
                if ((p.Id != currentProcess.Id) && (entryAssembly.Location.Replace("/", @"\") == p.MainModule.FileName))
                {
                    processRunning = p;
                    break;
                }
            }
            if (processRunning != null)
            {
                ShowWindowAsync(processRunning.MainWindowHandle, WS_SHOWNORMAL);
                SetForegroundWindow(processRunning.MainWindowHandle);
            }
            return processRunning;
        }

        public static bool MutexRuningProceses(string mutexName)
        {
            try
            {
                // CreateMutex returns a handle even when the mutex already exists, so the last
                // error has to be checked; SetLastError on the import makes that error readable.
                // The handle is never closed, so this process holds the mutex until it exits.
                if (CreateMutex(IntPtr.Zero, true, mutexName) != 0 && Marshal.GetLastWin32Error() == ERROR_ALREADY_EXISTS)
                {
                    return true;
                }
            }
            catch (EntryPointNotFoundException)
            {
                // Mono nie ma Kernel32: zamiast muteksu blokada pliku o jego nazwie (zwalniana przy zakończeniu procesu)
                try
                {
                    instanceLock = new FileStream(Path.Combine(Path.GetTempPath(), mutexName + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    // Locks the first byte of the file. A second copy can open the same file, but
                    // its Lock throws IOException, which counts as another instance running.
                    instanceLock.Lock(0, 1);
                }
                catch (IOException)
                {
                    return true;
                }
            }
            return false;
        }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The mutex is claimed before the process scan. If either check finds another copy,
            // control goes to the else branch.
            bool isRunning = OneInstance.MutexRuningProceses(Globals.MUTEX_NAME);
            if (OneInstance.GetRunningInstance() == null && !isRunning)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Both handlers are attached before the message loop starts, so exceptions from
                // the UI thread and from other threads reach HandleUnhandledException.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
                System.Windows.Forms.Application.ThreadException +=
                    new ThreadExceptionEventHandler(AppThreadException);
               
                Application.Run(new frmMain());
            }
            else
            {
                // No message loop is running at this point, so Main just returns and the process
                // ends.
                Application.Exit();
            }
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            HandleUnhandledException(e.ExceptionObject);
        }

        private static void AppThreadException(object source, ThreadExceptionEventArgs e)
        {
            HandleUnhandledException(e.Exception);
        }

        private static void HandleUnhandledException(object o)
        {
            // GetString falls back to the key, so this text is shown when the resources lack a
            // translation for it. The exception's full text goes to the log.
            MessagesManager.Error("Unknow error!", o.ToString());
        }
    }
}
