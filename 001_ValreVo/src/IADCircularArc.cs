/*
 * Describes a circular arc with the same center, axis and radius members as IADCircle, under the
 * same DispIds 1 to 3. It adds start and end points under DispIds 4 and 5, and every member is
 * read-only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("6DA4DFB1-1E62-4EFD-8EBB-A61EDF2FEBA9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADCircularArc
	{
		[DispId(1)]
		IADPoint Center
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2)]
		IADVector Axis
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		double Radius
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
		}

		/// <summary>
		/// Start and End, like Center, return their points as COM interfaces rather than as
		/// coordinate values.
		/// </summary>
		[DispId(4)]
		IADPoint Start
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		IADPoint End
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
