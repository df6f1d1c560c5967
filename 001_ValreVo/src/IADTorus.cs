/*
 * Read-only COM view of a torus that exposes its center as an IADPoint, its axis as an IADVector,
 * and its major and minor radii as doubles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("2F003E24-9404-4357-94F3-CEF9BAEE831B")]
	public interface IADTorus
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
		double MajorRadius
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(4)]
		double MinorRadius
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
		}
	}
}
