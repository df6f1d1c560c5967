/*
 * Exposes the read-only geometry of a cone surface held by the COM server: a base point, an axis
 * vector, a radius, a half angle and whether it expands. Each value is read through a separate COM
 * call.
 */
namespace ValreVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("71B4A236-5AE1-4209-96DB-C8A45C384294"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADCone
    {
        [DispId(1)]
        IADPoint BasePoint { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        IADVector Axis { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        double Radius { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        double HalfAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        [DispId(5)]
        bool IsExpanding { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
    }
}
