/*
 * Describes a circle by its center point, axis vector and radius. The point and vector come back
 * as COM interfaces, while the radius is a plain double, and nothing can be set through this
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("10E20F0A-CCCF-49AA-AF6F-AF9B6EB852B5")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADCircle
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
	}
}
