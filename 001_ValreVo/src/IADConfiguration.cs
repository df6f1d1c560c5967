/*
 * Describes one named configuration object from the COM server. Its type and name are read-only,
 * its lock setting can be read and written, and it links back to its design session.
 */
namespace ValreVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("CB30884C-9C67-4E4B-AB96-67AB54A7A804"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADConfiguration
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Assigning Locks sends the new enum value straight to the server through DispId 3, with
        /// no check on this side.
        /// </summary>
        [DispId(3)]
        ADConfigurationLockType Locks { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [DispId(4)]
        IADDesignSession DesignSession { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
