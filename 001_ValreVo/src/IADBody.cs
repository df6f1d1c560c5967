/*
 * Presents one body from the COM side and lets callers drill down its topology. From the body they
 * can reach its lumps, shells, faces, edges and vertices, each returned as a COM collection
 * interface. The interface also gives the body's object type, its topology type and its owning
 * part session. Every member is read-only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("D0D4354C-F6C5-4D57-B389-FFD07F46ADC2")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADBody
	{
		[DispId(1)]
		ADObjectType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		ADTopologyType TopologyType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}

		/// <summary>
		/// Part returns the same part-session type that IADBodies exposes as Session.
		/// </summary>
		[DispId(4)]
		IADPartSession Part
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		IADLumps Lumps
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(6)]
		IADShells Shells
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(7)]
		IADFaces Faces
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(8)]
		IADEdges Edges
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(9)]
		IADVertices Vertices
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
