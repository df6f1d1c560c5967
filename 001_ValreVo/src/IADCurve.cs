/*
 * Exposes a curve from the COM server for parametric queries: its parameter range, the point at a
 * parameter, the parameter at a point, and the tangent and curvature vectors at a parameter.
 */
namespace ValreVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("6B2179A3-D4DC-43E6-9C80-C0CA030B1A05"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADCurve
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        ADGeometryType CurveType { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        /// IndexerName gives the C# indexer the COM name PointAtParam, so curve[t] calls DispId 3
        /// and returns the point for parameter t.
        /// </summary>
        [DispId(3), IndexerName("PointAtParam")]
        IADPoint this[[In] double pParam] { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// SpecialName with the get_ prefix marks these as accessors of parameterized COM
        /// properties, which C# can call only as ordinary methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(4)]
        double get_ParamAtPoint([MarshalAs(UnmanagedType.Interface), In] IADPoint pPoint);
        /// <summary>
        /// Both ends of the parameter range come back through out parameters from a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void GetParameterExtents(out double pParamMin, out double pParamMax);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADVector get_Curvature([In] double pParam);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(7)]
        IADVector get_Tangent([In] double pParam);
        [DispId(9)]
        bool IsClosed { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; }
    }
}
