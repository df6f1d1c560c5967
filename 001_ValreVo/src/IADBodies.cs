/*
 * Wraps a COM collection of bodies. A foreach loop walks it through the DispId -4 enumerator, and
 * the interface also offers Count, the owning part session and indexed access through Item.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("F7674E6C-128C-4CE4-B944-FAEE4875B78C")]
	[DefaultMember("Item")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADBodies : IEnumerable
	{
		/// <summary>
		/// The custom marshaler turns the COM enumerator into an IEnumerator, and new makes foreach
		/// use this call instead of the inherited one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Unlike the VARIANT-indexed collections, Item here takes a plain int, so only integer
		/// indexes can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADBody Item([In] int index);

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
		IADPartSession Session
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
