/*
 * COM view of a sweep feature, exposing its sketch, its path as an IObjectCollector, its draft
 * parameter, its end condition and its end-condition kind. IsOutwardDraft and IsRigid are the only
 * writable properties; the other six are read-only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("A81EE12D-B836-4710-A8E3-91FD7FDBF448")]
	[TypeLibType(4160)]
	public interface IADSweepFeature
	{
		[DispId(1)]
		bool IsCutout
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		IADSketch Sketch
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		IObjectCollector Path
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(4)]
		IADParameter DraftParameter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		bool IsOutwardDraft
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In]
			set;
		}

		[DispId(6)]
		bool IsRigid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[param: In]
			set;
		}

		/// <summary>
		/// The returned IADTargetProxy is read through its Occurrence and Target properties.
		/// </summary>
		[DispId(7)]
		IADTargetProxy EndCondition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(8)]
		ADPartFeatureEndCondition EndConditionType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			get;
		}
	}
}
