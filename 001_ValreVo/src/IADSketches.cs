/*
 * Declares the COM interface for a collection of sketches. Callers fetch one sketch with Item,
 * read the size from Count, walk the collection with foreach through GetEnumerator, and create a
 * sketch with AddSketch. Every member is an InternalCall, so each call is handled by the COM
 * object behind the runtime-callable wrapper.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[DefaultMember("Item")]
	[TypeLibType(4160)]
	[Guid("CB525560-79AA-498D-851B-495A98D5DD38")]
	public interface IADSketches : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator id. The custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator so that foreach works over the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(1)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 and DefaultMember make Item the default member for late-bound callers. The
		/// index is marshaled as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADSketch Item([In] [MarshalAs(UnmanagedType.Struct)] object index);

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		DIEnum Enum
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		IADDesignSession Session
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// pSketchPlane is sent as IDispatch, so it takes any COM object. Name is sent as a BSTR,
		/// and when it is omitted, the default in this signature is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADSketch AddSketch([In] [MarshalAs(UnmanagedType.Interface)] IADOccurrence pOccurrence, [In] [MarshalAs(UnmanagedType.IDispatch)] object pSketchPlane, [In] [MarshalAs(UnmanagedType.BStr)] string Name = "");
	}
}
