/*
 * Read-only COM view of a tangent-outside constraint whose only member is its Offset, returned as
 * an IADParameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("8C43DC51-7F39-49F3-A62D-1EECAAEEEBD2")]
	[TypeLibType(4160)]
	public interface IADTangentOutsideConstraint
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
