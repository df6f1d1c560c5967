/*
 * Describes a plane held by a COM object through a read-only root point and normal vector,
 * returned as further COM interfaces, so getting numbers takes a second call on IADPoint or
 * IADVector.
 */
namespace ValreVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("EB9DB43E-FAD2-4C05-8A3B-36FDAF3570B7")]
    public interface IADPlane {
        [DispId(1)]
        IADPoint RootPoint {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        IADVector Normal {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
