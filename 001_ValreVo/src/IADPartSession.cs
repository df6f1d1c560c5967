/*
 * Declares the managed view of a COM dual interface for a part session. Through it, .NET code
 * reads facet arrays, gets and sets three integer display values, and reads a feature count. It
 * also reaches child collections for sketches, features, bodies, design surfaces and 3D sketches,
 * and can trigger regeneration or unsuppression. Each call goes through the runtime callable
 * wrapper to the COM object, so this type holds no state. Because the interface is ComImport, the
 * declared member order must match the COM vtable and each DispId must match what late-bound
 * callers use.
 */
namespace ValreVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime asks for when a COM object is cast to this
    /// type; if it does not match, the cast fails.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("82DFEC3F-AEA5-4733-90D6-620B59F0A97B")]
    public interface IADPartSession {
        /// <summary>
        /// FacetData arrives as an untyped System.Array whose rank and element type are set by the
        /// COM object, so code reading it has to inspect both before indexing.
        /// </summary>
        [DispId(1)]
        System.Array FacetData {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        int Color {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            // The setter passes the value in only; nothing comes back through the parameter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }

        [DispId(3)]
        int Transparency {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        int Reflectivity {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }

        [DispId(5)]
        int FeatureCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
        }

        [DispId(6)]
        IADSketches Sketches {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(7)]
        IADPartFeatures Features {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes no arguments and returns nothing; a failing HRESULT from the COM object surfaces
        /// as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void RegenerateAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void UnSuppressAll();

        [DispId(10)]
        IADBodies Bodies {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(11)]
        IADDesignSurfaces DesignSurfaces {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(12)]
        IAD3DSketches Sketches3D {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IndexerName makes this indexer appear to reflection and other languages as
        /// FacetDataForConfiguration rather than Item, while C# reads it as session[configuration].
        /// </summary>
        [IndexerName("FacetDataForConfiguration")]
        [DispId(13)]
        System.Array this[[In] [MarshalAs(UnmanagedType.Interface)] IADConfiguration pConfiguration] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            get;
        }
    }
}
