/*
 * Read-only COM view that pairs an IADOccurrence with a target object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("FDD89A8C-9235-4F8F-8CE3-4B3BFDFEDB9E")]
	[TypeLibType(4160)]
	public interface IADTargetProxy
	{
		[DispId(1)]
		IADOccurrence Occurrence
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Target is marshaled as IDispatch into a plain object, so callers must cast it or bind to
		/// it late to reach its members.
		/// </summary>
		[DispId(2)]
		object Target
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
