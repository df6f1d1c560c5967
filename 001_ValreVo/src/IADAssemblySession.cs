/*
 * Exposes an assembly session: its root and active occurrences, its assembly constraints
 * collection, and an interference check between two groups of occurrences. ActiveOccurrence is the
 * only settable property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("C34BFCE9-E873-497C-95EF-38C441157296")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADAssemblySession
	{
		[DispId(2)]
		IADOccurrence RootOccurrence
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		IADOccurrence ActiveOccurrence
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(4)]
		IADAssemblyConstraints AssemblyConstraints
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Both groups are optional VARIANTs passed by reference, so the COM object can read them
		/// and may replace them. Because of the Optional attribute, C# callers can omit either
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADInterferences CheckInterference([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object occurrencesGroup1, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object occurrencesGroup2);
	}
}
