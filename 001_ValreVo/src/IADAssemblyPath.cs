/*
 * Represents an assembly path as a COM collection of occurrences. It can be walked with foreach,
 * indexed through Item, or asked for the occurrence at a given nesting level. It also returns its
 * first, last and root occurrences.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("28EC7410-0B7B-4BB3-A652-6EFECF9CD465")]
	[DefaultMember("Item")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADAssemblyPath : IEnumerable
	{
		/// <summary>
		/// The custom marshaler converts the COM enumerator from DispId -4 into an IEnumerator. The
		/// new keyword hides the inherited method so that foreach goes through this COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADOccurrence Item([In][MarshalAs(UnmanagedType.Struct)] object index);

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

		/// <summary>
		/// Unlike Item, this lookup takes a plain int nesting level rather than a VARIANT index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADOccurrence getItemOfNestLevel([In] int itemNestLevel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADOccurrence getFirstOccurrence();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADOccurrence getLastOccurrence();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADOccurrence getRootOccurrence();
	}
}
