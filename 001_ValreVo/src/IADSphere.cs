/*
 * Read-only COM view of a sphere that exposes its center as an IADPoint and its radius as a
 * double.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("A16D828E-DB24-4452-A6F5-6CA1368AEBE8")]
	public interface IADSphere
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
		double Radius
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}
	}
}
