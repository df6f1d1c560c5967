/*
 * Exposes the Offset of an align constraint as a parameter interface; the property has only a
 * getter, so it cannot be reassigned through this interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("E533C0A8-2B68-454B-A2D9-14B0DD11712E")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADAlignConstraint
	{
		[DispId(1)]
		IADParameter Offset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
