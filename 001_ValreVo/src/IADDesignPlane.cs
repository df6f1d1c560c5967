/*
 * Represents one design plane from the COM server. It parallels IADDesignAxis but is defined by
 * three points and carries a normal vector instead of a direction. Its name can be changed and the
 * plane can be deleted.
 */
namespace ValreVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B2435CEA-AF54-47AC-AE75-4119BBECB4C5"), ComImport]
    public interface IADDesignPlane
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        ADDesignGeometryType PlaneType { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        IADRoot Root { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        IADDesignSession Session { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Hands back three points through out parameters from one COM call, each marshaled as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void GetGeometry([MarshalAs(UnmanagedType.Interface)] out IADPoint ppPoint1, [MarshalAs(UnmanagedType.Interface)] out IADPoint ppPoint2, [MarshalAs(UnmanagedType.Interface)] out IADPoint ppPoint3);
        /// <summary>
        /// Normal sits at DispId 7, ahead of Parameters and SourceObjects, so those two carry
        /// different DispIds here than on IADDesignAxis. Late-bound code must not assume matching
        /// numbers across the two interfaces.
        /// </summary>
        [DispId(7)]
        IADVector Normal { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        IObjectCollector Parameters { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        IObjectCollector SourceObjects { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void Delete();
    }
}
