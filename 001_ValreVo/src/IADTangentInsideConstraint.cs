/*
 * Read-only COM view of a tangent-inside constraint that exposes just one member, its Offset as an
 * IADParameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("82E2103C-06F9-4D4B-A040-5656C111CFC4")]
	public interface IADTangentInsideConstraint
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
