/*
 * COM view of a transformation. Apply combines it with another transformation and Inverse inverts
 * it, and both return an IADTransformation. IsEqualTo compares two transformations, and Decompose
 * returns an IDecomposedTransformData. The raw values can be read with Array and the text form
 * with ToString.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("C0B68540-C0AA-4568-8430-16638C886548")]
	[TypeLibType(4160)]
	public interface IADTransformation
	{
		/// <summary>
		/// The values come back as a managed System.Array, and their shape and element type are set
		/// by the COM side.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Array Array();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADTransformation Apply([In] [MarshalAs(UnmanagedType.Interface)] IADTransformation pTransform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADTransformation Inverse();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		bool IsEqualTo([In] [MarshalAs(UnmanagedType.Interface)] IADTransformation pTransform);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDecomposedTransformData Decompose();

		/// <summary>
		/// ToString is declared on this interface, so calling it through an IADTransformation
		/// reference reaches the COM method and returns its BSTR text rather than object.ToString.
		/// </summary>
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string ToString();
	}
}
