/*
 * Exposes a chamfer feature's definition: the selected edges and faces as an object collector, two
 * distances and an angle as parameter interfaces, and a tangent-propagation flag. All of these are
 * read-only here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("2BA59E06-69C9-4D02-A616-0563470506C7")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADChamferFeature
	{
		/// <summary>
		/// EdgesAndFaces returns the same collector type that assembly constraints use for their
		/// Participants.
		/// </summary>
		[DispId(1)]
		IObjectCollector EdgesAndFaces
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2)]
		IADParameter Distance1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		IADParameter Distance2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(4)]
		IADParameter Angle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		bool TangentPropagate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
		}
	}
}
