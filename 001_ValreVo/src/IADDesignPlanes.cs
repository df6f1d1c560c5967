/*
 * Declares the managed view of a COM collection of design planes, bound by its GUID to an
 * interface the COM server implements. Callers can enumerate it, index it, and read its count and
 * owning session. They can also ask it to create a plane from three points, at an offset to an
 * existing plane, or at an angle to a plane about an axis. Each geometric input arrives as a pair:
 * an occurrence interface plus the entity itself, passed as IDispatch.
 */
namespace ValreVo
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Reflection;

	[System.Runtime.InteropServices.GuidAttribute("0357E5EB-7E85-4A90-B52F-99948809806E")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]

	[DefaultMember("Item")]
	public interface IADDesignPlanes
		: System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum slot. The custom marshaler wraps the server's
		/// IEnumVARIANT as an IEnumerator so foreach works, and new hides the inherited IEnumerable
		/// member so the marshaled one is called.
		/// </summary>
		[DispId(-4)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a") ]new IEnumerator GetEnumerator();
		[DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignPlane Item ([MarshalAs(UnmanagedType.Struct) ][In]object index);
		[DispId(1)]int Count{get;}
		[DispId(2)] [return: MarshalAs(UnmanagedType.Interface)]DIEnum Enum{get;}
		[DispId(3)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignSession Session{get;}
		[DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignPlane CreateBy3Points ([MarshalAs(UnmanagedType.Interface) ][In]IADOccurrence pOccurrence1, [MarshalAs(UnmanagedType.IDispatch) ][In]object pPnt1, [MarshalAs(UnmanagedType.Interface) ][In]IADOccurrence pOccurrence2, [MarshalAs(UnmanagedType.IDispatch) ][In]object pPnt2, [MarshalAs(UnmanagedType.Interface) ][In]IADOccurrence pOccurrence3, [MarshalAs(UnmanagedType.IDispatch) ][In]object pPnt3, [MarshalAs(UnmanagedType.BStr) ][In]string Name = "");
		[DispId(5)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignPlane CreateAtOffsetToPlane ([MarshalAs(UnmanagedType.Interface) ][In]IADOccurrence pOcc, [MarshalAs(UnmanagedType.IDispatch) ][In]object pPlaneObject, [MarshalAs(UnmanagedType.Struct) ][In]object Offset, [MarshalAs(UnmanagedType.BStr) ][In]string Name = "");
		[DispId(6)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignPlane CreateAtAngleToPlane ([MarshalAs(UnmanagedType.Interface) ][In]IADOccurrence pPlaneOcc, [MarshalAs(UnmanagedType.IDispatch) ][In]object pPlane, [MarshalAs(UnmanagedType.Interface) ][In]IADOccurrence pAxisOcc, [MarshalAs(UnmanagedType.IDispatch) ][In]object pAxis, [MarshalAs(UnmanagedType.Struct) ][In]object Angle, [MarshalAs(UnmanagedType.BStr) ][In]string Name = "");
	}
}
