/*
 * Represents one repository through COM: its object type, name, root folder and root. Its methods
 * publish it to, or withdraw it from, sets of users, teams and roles, and query its publication
 * state. Publish and UnPublish take all three collectors in one call, while each IsPublishedTo
 * method checks a single user, team or role.
 */
namespace ValreVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("4390925E-605C-4EC3-87C1-1E771A7D1C5E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADRepository {
        [DispId(1)]
        ADObjectType Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        /// <summary>
        /// Name comes back as a BSTR that the interop layer converts to a managed string and frees.
        /// </summary>
        [DispId(2)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(3)]
        IADFolder RootFolder {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        IADRoot Root {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The three collectors are positional and passed in only, so swapping users, teams and
        /// roles still compiles but hands the wrong set to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Publish([In] [MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers, [In] [MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams, [In] [MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void UnPublish([In] [MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers, [In] [MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams, [In] [MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles);

        /// <summary>
        /// UnPublishToAll takes no collectors, unlike UnPublish, which withdraws only the sets
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void UnPublishToAll();

        /// <summary>
        /// The bool results come from the COM method's return value, whereas a failing HRESULT
        /// raises a COMException instead of returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        bool IsPublished();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool IsPublishedToTeam([In] [MarshalAs(UnmanagedType.Interface)] IADTeam pTeam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool IsPublishedToUser([In] [MarshalAs(UnmanagedType.Interface)] IADUser pUser);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        bool IsPublishedToRole([In] [MarshalAs(UnmanagedType.Interface)] IADTeamRole pRole);
    }
}
