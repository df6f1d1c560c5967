/*
 * Exposes read-only physical measurements of a model through COM. These are counts of parts,
 * lumps, faces, edges, vertices and unique parts, plus volume, mass, surface area, extents, centre
 * of gravity and inertia values. Single values are properties, while results with several
 * components come back through out parameters of void methods, one value per parameter. As a
 * ComImport interface, its member order must match the COM vtable.
 */
namespace ValreVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("6CFF68C8-5123-4E2D-AEC0-C01986DF9BE6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADPhysicalProperties {
        [DispId(1)]
        int PartsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        int LumpsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        [DispId(3)]
        int FacesCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
        }

        [DispId(4)]
        int EdgesCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }

        [DispId(5)]
        int VerticesCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
        }

        [DispId(6)]
        int UniquePartsCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
        }

        /// <summary>
        /// GetExtents fills two point references named lower and upper; each coordinate is then
        /// read with a further call on IADPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void GetExtents([MarshalAs(UnmanagedType.Interface)] out IADPoint ppLower, [MarshalAs(UnmanagedType.Interface)] out IADPoint ppUpper);

        [DispId(8)]
        double Volume {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            get;
        }

        [DispId(9)]
        double Mass {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
        }

        /// <summary>
        /// The caller supplies three variables that receive the X, Y and Z components; no single
        /// object is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void GetCenterOfGravity(out double pX, out double pY, out double pZ);

        [DispId(11)]
        double SurfaceArea {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
        }

        /// <summary>
        /// The six values arrive in the order XX, YY, ZZ, YZ, ZX, XY, so code building a matrix
        /// must place the last three in the off-diagonal slots itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void GetMomentsOfInertia(out double pXX, out double pYY, out double pZZ, out double pYZ, out double pZX, out double pXY);

        /// <summary>
        /// The three principal moments come from one call, while each principal axis direction
        /// needs its own call to GetPrincipalAxis1, 2 or 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void GetPrincipalMomentsOfInertia(out double pM1, out double pM2, out double pM3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void GetPrincipalAxis1(out double pX, out double pY, out double pZ);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void GetPrincipalAxis2(out double pX, out double pY, out double pZ);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void GetPrincipalAxis3(out double pX, out double pY, out double pZ);
    }
}
