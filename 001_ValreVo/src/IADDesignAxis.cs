/*
 * Represents one design axis from the COM server. Its name can be read and changed, and its two
 * defining points, direction, parameters and source objects can be read. The axis can also be
 * deleted.
 */
namespace ValreVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B4190F49-05D2-413A-BC68-6864B2437798"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADDesignAxis
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// Name is the one writable property; its setter passes the string to the server as a BSTR.
        /// </summary>
        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        ADDesignGeometryType AxisType { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        IADRoot Root { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        IADDesignSession Session { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns the two points through out parameters rather than a return value, so callers get
        /// both from a single COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void GetGeometry([MarshalAs(UnmanagedType.Interface)] out IADPoint ppPoint1, [MarshalAs(UnmanagedType.Interface)] out IADPoint ppPoint2);
        [DispId(7)]
        IObjectCollector Parameters { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        IObjectCollector SourceObjects { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void Delete();
        /// <summary>
        /// Direction is declared after Delete and carries the highest DispId. Because the vtable
        /// follows declaration order, it must stay in this position.
        /// </summary>
        [DispId(10)]
        IADVector Direction { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
