/*
 * Holds a collection of design axes that can be walked with foreach, looked up through Item and
 * counted. Three factory methods extend it, each building a new axis from different input and
 * returning it as IADDesignAxis.
 */
namespace ValreVo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Item"), Guid("DFE9F38A-A24E-4194-B23F-146D285F6EE5"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADDesignAxes : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Item takes a VARIANT index, so the kinds of key it accepts are decided by the COM
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADDesignAxis Item([MarshalAs(UnmanagedType.Struct), In] object index);
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        DIEnum Enum { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        IADDesignSession Session { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Each point comes paired with the occurrence it belongs to. The points are passed as
        /// IDispatch objects, so their exact type is checked by the server rather than at compile
        /// time. Name is optional for C# callers, who get the declared default when they leave it
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADDesignAxis CreateBy2Points([In, MarshalAs(UnmanagedType.Interface)] IADOccurrence pOccurrence1, [In, MarshalAs(UnmanagedType.IDispatch)] object pPoint1, [In, MarshalAs(UnmanagedType.Interface)] IADOccurrence pOccurrence2, [MarshalAs(UnmanagedType.IDispatch), In] object pPoint2, [MarshalAs(UnmanagedType.BStr), In] string Name = "");
        /// <summary>
        /// Takes one face together with its occurrence; whether a face that isn't cylindrical is
        /// refused is up to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADDesignAxis CreateFromCylindricalFace([In, MarshalAs(UnmanagedType.Interface)] IADOccurrence pOccurrence, [In, MarshalAs(UnmanagedType.Interface)] IADFace pFace, [In, MarshalAs(UnmanagedType.BStr)] string Name = "");
        /// <summary>
        /// As in CreateBy2Points, each plane is paired with its own occurrence and passed as a
        /// late-bound IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADDesignAxis CreateBy2Planes([MarshalAs(UnmanagedType.Interface), In] IADOccurrence pOccurrence1, [MarshalAs(UnmanagedType.IDispatch), In] object pPlane1, [In, MarshalAs(UnmanagedType.Interface)] IADOccurrence pOccurrence2, [MarshalAs(UnmanagedType.IDispatch), In] object pPlane2, [MarshalAs(UnmanagedType.BStr), In] string Name = "");
    }
}
