/*
 * Declares managed views of five COM dual interfaces so .NET code can read extrusion and fillet
 * feature data, model faces and face collections, and manage repository folders. Each interface is
 * marked ComImport with a fixed Guid, so the runtime supplies every method body and routes each
 * call to the COM object through its vtable or IDispatch. Members hand back further interfaces
 * declared elsewhere, such as sketches, parameters, loops, sub-folders and selectors, which lets
 * callers walk from one object to the next. No state is kept on the managed side, and each read
 * goes to the COM object. No member uses PreserveSig, so a failing HRESULT surfaces as an
 * exception and not as a return code.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
    // ---- IADExtrusionFeature ------------------------------------------------

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("2DB974D2-B951-425E-9210-85DA8789A49A")]
    public interface IADExtrusionFeature
    {
        /// <summary>
        /// The DispId ties this property to the server's type library entry, and the copy on the
        /// accessor must carry the same value. Because ComImport dual interfaces map declaration
        /// order to vtable slots, reordering, inserting or removing members in any interface here
        /// breaks early-bound calls.
        /// </summary>
        [DispId(1)]
        bool IsCutout
        {
            // InternalCall with no body tells the runtime to forward the getter to the COM object;
            // the bool crosses as a VARIANT_BOOL, the default for COM interface members.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        IADSketch Sketch
        {
            // The return is marshaled as an interface pointer and wrapped in a runtime callable
            // wrapper typed as IADSketch; a null pointer from the server arrives as null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(3)]
        IADParameter DepthParameter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        IADParameter DraftParameter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This is the only property of this interface with a setter, so it is the one extrusion
        /// setting writable through this declaration.
        /// </summary>
        [DispId(5)]
        bool IsOutwardDraft
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;

            // The In attribute marks the value as input only, so nothing is copied back to the
            // caller after the set.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In]
            set;
        }

        [DispId(6)]
        IADTargetProxy EndCondition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Enums cross as their underlying integers, so ADPartFeatureEndCondition must match the
        /// server's numbering value for value, or results will be misread without any error.
        /// </summary>
        [DispId(7)]
        ADPartFeatureEndCondition EndConditionType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
        }

        [DispId(8)]
        IADTargetProxy Direction
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DirectionVector is a separate getter from Direction and returns a different interface
        /// type.
        /// </summary>
        [DispId(9)]
        IADVector DirectionVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(10)]
        bool IsDirectionReversed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
        }

        [DispId(11)]
        ADDirectionType DirectionType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
        }
    }

    // ---- IADFace ------------------------------------------------------------

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("9E8E4DF7-4D59-49A5-8A26-4C4B86689176")]
    public interface IADFace
    {
        [DispId(1)]
        ADObjectType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        /// <summary>
        /// TopologyType is a second enum read that sits beside Type, and the same numbering rule
        /// for enums applies here.
        /// </summary>
        [DispId(2)]
        ADTopologyType TopologyType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        /// <summary>
        /// Dispatch ids come from the type library and need not be consecutive, as 2 then 4 shows
        /// here. Never renumber them to make a sequence.
        /// </summary>
        [DispId(4)]
        IADPartSession Part
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        IADBody Body
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(6)]
        IADShell Shell
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(7)]
        IADLoops Loops
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(8)]
        IADEdges Edges
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(9)]
        IADVertices Vertices
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The key arrives as a SAFEARRAY converted to System.Array. Its element type and rank are
        /// not fixed by this declaration, so callers should check them before casting.
        /// </summary>
        [DispId(10)]
        Array Key
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
        }

        [DispId(11)]
        IADSurface Geometry
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Both points come back through out parameters rather than a return value. If the call
        /// throws, neither out value should be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void GetExtents(
            [MarshalAs(UnmanagedType.Interface)] out IADPoint ppLower,
            [MarshalAs(UnmanagedType.Interface)] out IADPoint ppUpper
        );

        [DispId(19)]
        bool IsSenseReversed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            get;
        }

        /// <summary>
        /// IndexerName gives the indexer's underlying property the name PointOnFace. In C# it reads
        /// as face[point] and yields an ADEntityPointRelation for that point. It has a getter only.
        /// </summary>
        [DispId(20)]
        [IndexerName("PointOnFace")]
        ADEntityPointRelation this[[In][MarshalAs(UnmanagedType.Interface)] IADPoint pPoint]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            get;
        }
    }

    // ---- IADFaces -----------------------------------------------------------

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    [Guid("71012787-A91F-4D00-BE8D-F8C0B9958A8C")]
    public interface IADFaces : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the server's
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach run over IADFaces. The new
        /// modifier hides IEnumerable.GetEnumerator with this COM-backed version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is DISPID_VALUE. Together with DefaultMember("Item"), this makes Item the
        /// default member. Whether index counts from zero or one is up to the server and is not
        /// fixed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADFace Item([In] int index);

        /// <summary>
        /// Count comes from the COM object on each read, so cache it in a local when looping rather
        /// than reading it every pass.
        /// </summary>
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        DIEnum Enum
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Session returns the same interface type as IADFace.Part, so a collection and its faces
        /// can be traced back to a part session.
        /// </summary>
        [DispId(3)]
        IADPartSession Session
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    // ---- IADFilletFeature ---------------------------------------------------

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("FF940AD5-4025-4EEE-80D1-387DAB509CBE")]
    public interface IADFilletFeature
    {
        /// <summary>
        /// Edges or faces come back as a generic IObjectCollector, not as IADFaces or IADEdges, so
        /// callers must check each element's type themselves.
        /// </summary>
        [DispId(1)]
        IObjectCollector EdgesOrFaces
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        bool IsConstantRadius
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        [DispId(3)]
        IADParameter ConstantRadius
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Start and end radius values come as two separate collectors, read through their own
        /// getters.
        /// </summary>
        [DispId(4)]
        IObjectCollector StartRadiusParams
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        IObjectCollector EndRadiusParams
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(6)]
        bool TangentPropagate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
        }
    }

    // ---- IADFolder ----------------------------------------------------------

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("E5A7FCF8-E423-499F-B2FD-8CA23068A805")]
    public interface IADFolder
    {
        /// <summary>
        /// Unlike IADFace, this interface's DispIds run from 1 to 24 without a break, and each
        /// still has to match the server's value.
        /// </summary>
        [DispId(1)]
        ADObjectType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        /// <summary>
        /// The BStr return is copied into a managed string, so later renames on the server do not
        /// change a string already read.
        /// </summary>
        [DispId(2)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(3)]
        string Reference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(4)]
        IADFolders SubFolders
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        IADFolderItems FolderItems
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(6)]
        IADFolder ParentFolder
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(7)]
        IADRepository Repository
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(8)]
        IADRoot Root
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IsRecycleBin is a method, not a property, so it keeps its own vtable slot in declaration
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool IsRecycleBin();

        /// <summary>
        /// The file name crosses as a BSTR and checkInFlag as a VARIANT_BOOL. Nothing is returned,
        /// so failure shows only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Deposit([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In] bool checkInFlag);

        /// <summary>
        /// newName is marked Optional, so callers may leave it out. The return is the folder
        /// created at the destination, separate from this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADFolder Copy(
            [In][MarshalAs(UnmanagedType.Interface)] IADFolder pDestination,
            [In][Optional][MarshalAs(UnmanagedType.BStr)] string newName
        );

        /// <summary>
        /// Unlike Copy, Move takes newName as a required argument, so a caller must always pass a
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADFolder Move(
            [In][MarshalAs(UnmanagedType.Interface)] IADFolder pDestination,
            [In][MarshalAs(UnmanagedType.BStr)] string newName
        );

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void Rename([In][MarshalAs(UnmanagedType.BStr)] string folderName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void Delete();

        /// <summary>
        /// The returned interface is the new sub-folder. Use it directly rather than searching
        /// SubFolders again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADFolder CreateSubFolder([In][MarshalAs(UnmanagedType.BStr)] string folderName);

        /// <summary>
        /// The three collectors name the users, teams and roles to change, and the selector carries
        /// the permissions. The two applyTo flags extend the change to sub-folders and items, and
        /// the last flag is passed as publishingRepository.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void setPermission(
            [In] ADSecureObjectType secureObjectType,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles,
            [In][MarshalAs(UnmanagedType.Interface)] IPermissionSelector pPermissions,
            [In] bool applyToAllSubFolders,
            [In] bool applyToAllItems,
            [In] bool publishingRepository
        );

        /// <summary>
        /// This has the same collector and applyTo shape as setPermission, but it takes a
        /// notification selector and has no repository flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void setNotification(
            [In] ADSecureObjectType secureObjectType,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles,
            [In][MarshalAs(UnmanagedType.Interface)] INotificationSelector pNotification,
            [In] bool applyToAllSubFolders,
            [In] bool applyToAllItems
        );

        /// <summary>
        /// This mirrors setPermission without a selector. The final flag is named
        /// unPublishingRepository here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void ClearPermission(
            [In] ADSecureObjectType secureObjectType,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles,
            [In] bool applyToAllSubFolders,
            [In] bool applyToAllItems,
            [In] bool unPublishingRepository
        );

        /// <summary>
        /// The ToAll form drops the user, team and role collectors and keeps only the object type
        /// and the three flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void ClearPermissionToAll(
            [In] ADSecureObjectType secureObjectType,
            [In] bool applyToAllSubFolders,
            [In] bool applyToAllItems,
            [In] bool unPublishingRepository
        );

        /// <summary>
        /// This is the clearing counterpart of setNotification, so it takes the same collectors and
        /// the two applyTo flags but no selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void ClearNotification(
            [In] ADSecureObjectType secureObjectType,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams,
            [In][MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles,
            [In] bool applyToAllSubFolders,
            [In] bool applyToAllItems
        );

        /// <summary>
        /// Like ClearPermissionToAll, this takes no collectors, but it has only the two applyTo
        /// flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void ClearNotificationToAll(
            [In] ADSecureObjectType secureObjectType,
            [In] bool applyToAllSubFolders,
            [In] bool applyToAllItems
        );

        /// <summary>
        /// The bool return answers the access question, and the two out parameters hand back
        /// permission and notification selectors for the team. IsAccessibleToUser and
        /// IsAccessibleToRole below share this exact shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        bool IsAccessibleToTeam(
            [In][MarshalAs(UnmanagedType.Interface)] IADTeam pTeam,
            [MarshalAs(UnmanagedType.Interface)] out IPermissionSelector ppPermissions,
            [MarshalAs(UnmanagedType.Interface)] out INotificationSelector ppNotifications
        );

        /// <summary>
        /// Same pattern as IsAccessibleToTeam, with an IADUser as the input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        bool IsAccessibleToUser(
            [In][MarshalAs(UnmanagedType.Interface)] IADUser pUser,
            [MarshalAs(UnmanagedType.Interface)] out IPermissionSelector ppPermissions,
            [MarshalAs(UnmanagedType.Interface)] out INotificationSelector ppNotifications
        );

        /// <summary>
        /// Same pattern again, with the input typed as IADTeamRole.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        bool IsAccessibleToRole(
            [In][MarshalAs(UnmanagedType.Interface)] IADTeamRole pRole,
            [MarshalAs(UnmanagedType.Interface)] out IPermissionSelector ppPermissions,
            [MarshalAs(UnmanagedType.Interface)] out INotificationSelector ppNotifications
        );
    }
}
