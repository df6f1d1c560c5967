/*
 * Declares a dual COM interface whose read-only properties are fetched from the COM server through
 * the runtime. Each one returns either an enum value or another interface pointer that leads to
 * related objects in the same model.
 */
namespace ValreVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Member order here fixes the vtable slots used for early-bound calls, so members must not be
    /// reordered. Late-bound callers go by the DispId numbers instead.
    /// </summary>
    [ComImport, Guid("20F4B817-8B15-4B2C-85B5-02ED227A2A30"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADCoedge
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        ADTopologyType TopologyType { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(4)]
        IADPartSession Part { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        IADBody Body { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        IADLoop Loop { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(7)]
        IADEdge Edge { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// PartnerCoedge returns this same interface type, so callers can step from one coedge to
        /// another without a cast.
        /// </summary>
        [DispId(8)]
        IADCoedge PartnerCoedge { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        bool IsSenseReversed { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; }
    }
}
