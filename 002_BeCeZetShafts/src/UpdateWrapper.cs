/*
 * Holds P/Invoke declarations for the native update library, all using stdcall. The delegates
 * describe callbacks for list and file download progress. CHK_type names the integer codes that
 * CheckForUpdate returns, which Update uses as indexes into its message array. Two CheckForUpdate
 * overloads bind to different entry points. The overload taking BEFORE_OUTPUT_CHECK lets managed
 * code rewrite the file at outputPath, which Update uses to filter the download list. String
 * parameters of the imports use the default ANSI marshaling, and bool parameters marshal as
 * four-byte Win32 BOOL values.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Bralerio.BeCeZet.App
{
	/// <summary>
	/// Obsługa zewnetrznej biblioteki do aktualizacji
	/// </summary>
	class UpdateWrapper
	{
		public delegate void LIST_BEGIN ( int count, IntPtr whatever );
		/// <summary>
		/// LPTStr marshals as a platform-dependent character string, which is Unicode on Windows NT
		/// systems.
		/// </summary>
		public delegate void LIST_NEXT ( int nbr, int count, [MarshalAs(UnmanagedType.LPTStr)]  String next,  IntPtr whatever );
		public delegate void LIST_END ( int downloaded,  IntPtr whatever  );
		public delegate void LIST_ELEM_END ( int nbr, [MarshalAs (UnmanagedType.LPTStr)]  String elem, IntPtr whatever );
		public delegate void FILE_BEGIN_USER_FCN ( uint length, [MarshalAs (UnmanagedType.LPTStr)]  String name, IntPtr whatever );
		public delegate void FILE_DATA_USER_FCN ( uint recv, uint length, IntPtr whatever );
		public delegate void FILE_END_USER_FCN ( uint recv, IntPtr whatever );

		/// <summary>
		/// Without MarshalAs, this string parameter uses the default delegate marshaling, unlike
		/// the other callbacks.
		/// </summary>
		public delegate void BEFORE_OUTPUT_CHECK(string outputPath);

		public enum BTN_ACTION: int {  CHECK = 0, CLOSE = 1, CANCEL = 2 };

		/// <summary>
		/// These values must stay in step with the library's return codes and with the order of
		/// messages in Update.
		/// </summary>
		public enum CHK_type: int {
			CHK_OK = 0,
			CHK_INI_ERR = 1,
			CHK_FILE_CREATE_ERR = 2,
			CHK_FILE_NOT_FOUND = 3,
			CHK_SERVER_ERR = 4,
			CHK_PROC_CREATE_ERR = 5,
			CHK_ACTUAL = 6,
			CHK_MUTEX_CREATE_ERR = 7,
			CHK_CLK_CANCEL = 8,
			CHK_LATER = 9,
			CHK_NOT_YET = 10,
			CHK_DLL_ERR = 11,
			CHK_DLL_FUN_ERR = 12,
			CHK_BAD_PARAM = 13,
		};

		/// <summary>
		/// Procedura sprawdzająca dostępność aktualizacji do pobrania.
		/// </summary>
		[DllImport("Data\\Binaries\\Bralerio.Update.dll", EntryPoint = "check_for_update_default", CallingConvention = CallingConvention.StdCall)]
		[ResourceExposure(ResourceScope.None)]
		public static extern int CheckForUpdate(string ini_file, 
											   string serwerini, 
											   string mutex_name, 
											   string app_name, 
                                               bool deploy,
											   bool restart_application);

		/// <summary>
		/// Przerwanie pobierania plików.
		/// </summary>
		[DllImport("Data\\Binaries\\Bralerio.Update.dll", EntryPoint = "stop_download", CallingConvention = CallingConvention.StdCall)]
		[ResourceExposure(ResourceScope.None)]
		public static extern void StopDownload();



		/// <summary>
		/// SetLastError lets Marshal.GetLastWin32Error read the native error code after Download
		/// returns.
		/// </summary>
		[DllImport("Data\\Binaries\\Bralerio.Update.dll", EntryPoint = "download", SetLastError=true, CallingConvention = CallingConvention.StdCall)]
		[ResourceExposure(ResourceScope.None)]
		public static extern int Download( 
									string adres, 
									string katalog, 
									string[] lista,
									LIST_BEGIN on_list_begin,
									LIST_END on_list_end,
									LIST_NEXT on_list_next,
									LIST_ELEM_END on_elem_end,
									FILE_BEGIN_USER_FCN on_file_begin,
									FILE_DATA_USER_FCN on_file_part_end,
									FILE_END_USER_FCN on_file_end,
									IntPtr whatever);

		/// <summary>
		/// Callback delegates passed as arguments are kept alive only for the duration of the call.
		/// </summary>
		[DllImport("Data\\Binaries\\Bralerio.Update.dll", EntryPoint = "getfile", CallingConvention = CallingConvention.StdCall)]
		[ResourceExposure(ResourceScope.None)]
		public static extern int GetFile(		
									string cosciagnac,
									string nazwa,
									/* icm_hook_fcn*/ FILE_BEGIN_USER_FCN on_begin,
									/* icm_hook_fcn*/ FILE_DATA_USER_FCN on_part_end,
									/* icm_hook_fcn*/ FILE_END_USER_FCN on_end,
									/* icm_hook_data*/ IntPtr whatever);

		/// <summary>
		/// Replaces restart_application with skip_date and adds the list callback; Update calls
		/// this overload.
		/// </summary>
		[DllImport("Data\\Binaries\\Bralerio.Update.dll", EntryPoint = "check_for_update_default2", CallingConvention = CallingConvention.StdCall)]
		[ResourceExposure(ResourceScope.None)]
		public static extern int CheckForUpdate(string ini_file,
											   string serwerini,
											   string mutex_name,
											   string app_name,
											   bool deploy,
											   bool skip_date,
											   BEFORE_OUTPUT_CHECK beforeOutputCheck);
	}
}
