/*
 * Exposes the Angle of an angle constraint as a parameter interface; the property has only a
 * getter, so it cannot be reassigned through this interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("382717FE-9DDA-4E12-892C-26521F55C1F8")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADAngleConstraint
	{
		[DispId(1)]
		IADParameter Angle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
