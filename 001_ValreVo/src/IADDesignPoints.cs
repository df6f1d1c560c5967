/*
 * Collection interface for design points, built like the planes collection. It is enumerable
 * through the standard new-enum slot, indexed through Item, and can create points either from
 * explicit coordinates or from a circular edge of an occurrence.
 */
namespace ValreVo
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Reflection;

	[System.Runtime.InteropServices.GuidAttribute("52DAABB5-628C-4FBF-A18A-36F3773FA935")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]

	[DefaultMember("Item")]
	public interface IADDesignPoints
		: System.Collections.IEnumerable
	{
		[DispId(-4)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a") ]new IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 together with DefaultMember makes Item the default member, so late-bound
		/// callers can index the collection directly, and the index travels as a VARIANT.
		/// </summary>
		[DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignPoint Item ([MarshalAs(UnmanagedType.Struct) ][In]object index);
		[DispId(1)]int Count{get;}
		[DispId(2)] [return: MarshalAs(UnmanagedType.Interface)]DIEnum Enum{get;}
		[DispId(3)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignSession Session{get;}
		[DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignPoint CreatePoint ([In]double XCoord, [In]double YCoord, [In]double ZCoord, [MarshalAs(UnmanagedType.BStr) ][In]string Name = "");
		/// <summary>
		/// The edge is passed with its occurrence, matching how the planes collection pairs each
		/// entity with the occurrence it lives in.
		/// </summary>
		[DispId(5)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignPoint CreatePointFromCircularEdge ([MarshalAs(UnmanagedType.Interface) ][In]IADOccurrence pOccurrence, [MarshalAs(UnmanagedType.Interface) ][In]IADEdge pEdge, [MarshalAs(UnmanagedType.BStr) ][In]string Name = "");
	}
}
