/*
 * Exposes a cylinder surface's base point, axis vector and radius, each read-only and fetched by
 * its own call into the COM server.
 */
namespace ValreVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("DB731A14-374F-41AC-BEBE-F5FC0199F655")]
    public interface IADCylinder
    {
        [DispId(1)]
        IADPoint BasePoint { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        IADVector Axis { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Unlike the two members above, Radius is a plain double and needs no interface
        /// marshaling.
        /// </summary>
        [DispId(3)]
        double Radius { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
    }
}
