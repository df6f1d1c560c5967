/*
 * Declares the COM interface for a collection of teams. Item returns one IADTeam by index, Count
 * gives the size, and GetEnumerator lets foreach walk the collection.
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
	[Guid("20779B1A-BB18-494B-822F-FEA7E9462016")]
	public interface IADTeams : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator id, and the custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(1)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 with DefaultMember makes Item the default member for late-bound callers. The
		/// index is marshaled as a VARIANT.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADTeam Item([In] [MarshalAs(UnmanagedType.Struct)] object index);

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
	}
}
