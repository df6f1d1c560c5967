/*
 * Reads a revolution feature through COM: whether it is a cutout, its sketch, its angle parameter
 * and its axis, all read-only. The angle is exposed as a parameter object and the axis as a target
 * proxy rather than as raw numbers. Callers therefore read the actual values through those
 * interfaces.
 */
namespace ValreVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("B73214C5-C55F-46A5-933F-A0D12A9CDEFA")]
    public interface IADRevolutionFeature {
        [DispId(1)]
        bool IsCutout {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        IADSketch Sketch {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(3)]
        IADParameter AngleParameter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        IADTargetProxy Axis {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
