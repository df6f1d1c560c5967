/*
 * Reads the X, Y and Z doubles of a point held by a COM object; with no setters, a point obtained
 * elsewhere, such as a plane's root, cannot be changed through this type.
 */
namespace ValreVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("D823497E-7965-4808-A681-62DE11A420F6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADPoint {
        [DispId(1)]
        double X {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        double Y {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        [DispId(3)]
        double Z {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
        }
    }
}
