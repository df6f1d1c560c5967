/*
 * Declares managed views of COM interfaces so .NET code can call objects that live outside the
 * runtime: items held in folders and collections of them, a factory for points, vectors and
 * transforms, and a read-only description of a helical feature. The runtime supplies no bodies;
 * each call is forwarded to the COM object through its vtable, or through the DispId on each
 * member for late-bound callers. A folder item leads to its parent folder, repository and root,
 * and the collection interfaces hand items back by index or by enumeration. Strings cross as BSTRs
 * and object parameters as VARIANTs.
 */
namespace ValreVo
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the identity the runtime asks the COM object for when casting to this interface,
    /// so it must equal the COM side's interface ID. Calls on a ComImport interface go through
    /// slots assigned in declaration order, so members must not be reordered, inserted or removed:
    /// any such change makes every later call land on the wrong native method.
    /// </summary>
    [ComImport, Guid("38E67368-99D0-4E58-9C99-C7965106441F"), TypeLibType((short) 0x1040)]
    public interface IADFolderItem
    {
        /// <summary>
        /// Each DispId is what late-bound callers use to reach a member, so it has to match the
        /// number the COM object publishes; vtable calls ignore it. Across this interface the
        /// numbers run from 1 to 31 with no gaps.
        /// </summary>
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        /// <summary>
        /// The BStr return marshaling makes the runtime turn the returned BSTR into a managed
        /// string and free the native copy.
        /// </summary>
        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        ADObjectSubType ItemType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; }
        [DispId(4)]
        string Reference { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(5)]
        IADFolder ParentFolder { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        IADRepository Repository { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(7)]
        IADRoot Root { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        int CurrentVersionID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] get; }
        /// <summary>
        /// MethodImpl with InternalCall and the Runtime code type marks a member that has no IL
        /// body; the runtime itself supplies the call into COM. checkOutFlag, like every bool in
        /// these interfaces, carries no MarshalAs, so it is marshaled by default as a VARIANT_BOOL,
        /// where true is sent as -1 rather than 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void Withdraw([In, MarshalAs(UnmanagedType.BStr)] string destPath, [In] bool checkOutFlag);
        /// <summary>
        /// These calls only forward the request. Any rule on the state an item must be in first is
        /// enforced by the COM object, and a refusal reaches managed code as an exception built
        /// from the failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void CheckOut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void CheckIn([In, MarshalAs(UnmanagedType.BStr)] string comment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        bool IsCheckedIn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void UndoCheckOut();
        /// <summary>
        /// newName is marked Optional with no default value, so a C# caller that leaves it out
        /// passes null, which goes across as a null BSTR. Move, below, has no such marking and
        /// needs both arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADFolderItem Copy([In, MarshalAs(UnmanagedType.Interface)] IADFolder pDestination, [In, Optional, MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADFolderItem Move([In, MarshalAs(UnmanagedType.Interface)] IADFolder pDestination, [In, MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        void Rename([In, MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        void Delete();
        /// <summary>
        /// Hands back an IADFolderItems collection, which can be walked with foreach or read
        /// through Item and Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADFolderItems EnumConstituents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
        void Label([In, MarshalAs(UnmanagedType.BStr)] string Label);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void Share([In, MarshalAs(UnmanagedType.Interface)] IADFolder pDestination, [In, MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
        void AddNote([In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string noteDescription);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession Open();
        /// <summary>
        /// The three collectors pass users, teams and roles as separate groups, and the selector
        /// carries the permission choice. All four cross as COM interface pointers, so each must be
        /// an object that implements the matching COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
        void setPermission([In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers, [In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams, [In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles, [In, MarshalAs(UnmanagedType.Interface)] IPermissionSelector pPermission, [In] bool publishingRepository);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)]
        void setNotification([In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers, [In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams, [In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles, [In, MarshalAs(UnmanagedType.Interface)] INotificationSelector pNotification);
        /// <summary>
        /// Takes the same three collectors as setPermission but no selector. ClearPermissionToAll,
        /// next, takes only the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)]
        void ClearPermission([In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers, [In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams, [In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles, [In] bool unPublishingRepository);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(26)]
        void ClearPermissionToAll([In] bool unPublishingRepository);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(27)]
        void ClearNotification([In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers, [In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pTeams, [In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pRoles);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)]
        void ClearNotificationToAll();
        /// <summary>
        /// Returns a bool and also fills two out parameters with interface pointers from the COM
        /// side, each wrapped in a runtime callable wrapper. Whether they are set when the result
        /// is false is up to the COM object, so callers should check them for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(29)]
        bool IsAccessibleToTeam([In, MarshalAs(UnmanagedType.Interface)] IADTeam pTeam, [MarshalAs(UnmanagedType.Interface)] out IPermissionSelector ppPermissions, [MarshalAs(UnmanagedType.Interface)] out INotificationSelector ppNotifications);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        bool IsAccessibleToUser([In, MarshalAs(UnmanagedType.Interface)] IADUser pUser, [MarshalAs(UnmanagedType.Interface)] out IPermissionSelector ppPermissions, [MarshalAs(UnmanagedType.Interface)] out INotificationSelector ppNotifications);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)]
        bool IsAccessibleToRole([In, MarshalAs(UnmanagedType.Interface)] IADTeamRole pRole, [MarshalAs(UnmanagedType.Interface)] out IPermissionSelector ppPermissions, [MarshalAs(UnmanagedType.Interface)] out INotificationSelector ppNotifications);
    }

    /// <summary>
    /// DefaultMember("Item") lets late-bound callers index the collection without naming Item; it
    /// pairs with DispId 0 on Item, which COM treats as the object's default value. Deriving from
    /// IEnumerable is what lets foreach walk the collection.
    /// </summary>
    [ComImport, Guid("52D03117-57E8-48BF-8D85-782D0A7D989C"), DefaultMember("Item"), TypeLibType((short) 0x1040)]
    public interface IADFolderItems : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM number for an object's enumerator. The custom marshaler
        /// wraps the IEnumVARIANT the COM object returns in a managed IEnumerator, and "new"
        /// redeclares the inherited member so that it carries these COM attributes.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The index is an object marshaled as a VARIANT, so the COM object decides which kinds of
        /// index it accepts and how an out-of-range one is handled; that case turns into an
        /// exception only if the object returns a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADFolderItem Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        /// <summary>
        /// Returns a DIEnum object, separate from the managed enumerator produced by GetEnumerator.
        /// </summary>
        [DispId(2)]
        DIEnum Enum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Same shape as IADFolderItems, except that Item returns IADFolder. The attributes are listed
    /// in a different order, which has no effect.
    /// </summary>
    [ComImport, Guid("0AF38D3C-9752-40C8-BDB5-03FA2030A92B"), TypeLibType((short) 0x1040), DefaultMember("Item")]
    public interface IADFolders : IEnumerable
    {
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADFolder Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [DispId(2)]
        DIEnum Enum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Every method returns a geometry object built either from plain doubles or from other
    /// geometry objects. A point and a vector made by CreatePoint and CreateVector can therefore be
    /// passed straight to the rotation and translation builders.
    /// </summary>
    [ComImport, Guid("21220515-42DA-402F-9E75-DC051D5D63E2"), TypeLibType((short) 0x1040)]
    public interface IADGeometryFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADPoint CreatePoint([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADVector CreateVector([In] double I, [In] double J, [In] double K);
        /// <summary>
        /// A System.Array parameter without MarshalAs is marshaled as a SAFEARRAY, and ref passes
        /// it by reference, so the caller's variable can come back changed.
        /// CreateTransformByVariantArray takes the array wrapped in a VARIANT instead, which suits
        /// callers that hold it as an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTransformation CreateTransform([In] ref Array pArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTransformation CreateIdentityTransform();
        /// <summary>
        /// The axis is given as a direction and a position, both COM objects, which CreateVector
        /// and CreatePoint can supply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTransformation CreateRotationTransform([In, MarshalAs(UnmanagedType.Interface)] IADVector rotationAxisDirection, [In, MarshalAs(UnmanagedType.Interface)] IADPoint rotationAxisPosition, [In] double rotationAngle);
        /// <summary>
        /// Two ways to build the same kind of translation: from a vector object here, or from three
        /// separate doubles in the next method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTransformation CreateTranslationTransformAlongVector([In, MarshalAs(UnmanagedType.Interface)] IADVector translationVector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTransformation CreateTranslationTransformByXYZ([In] double translationX, [In] double translationY, [In] double translationZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTransformation CreateUniformScalingTransform([In] double scaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTransformation CreateTransformByVariantArray([In, MarshalAs(UnmanagedType.Struct)] object pArray);
    }

    /// <summary>
    /// Every member is a read-only property, so this interface only reports a feature's settings.
    /// Numeric settings such as Height and Pitch come back as IADParameter objects rather than
    /// plain doubles, and modes come back as enum values.
    /// </summary>
    [ComImport, Guid("B14308C1-72A8-4520-B535-CFD8B04C5D51"), TypeLibType((short) 0x1040)]
    public interface IADHelicalFeature
    {
        [DispId(1)]
        bool IsCutout { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [DispId(2)]
        IADSketch Sketch { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        IADSketchLine Axis { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        bool IsClockwise { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; }
        /// <summary>
        /// The order of the attributes inside these accessor brackets varies from member to member;
        /// it has no effect on marshaling.
        /// </summary>
        [DispId(5)]
        bool IsReverse { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(6)]
        bool IsParallelOriented { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(7)]
        IADParameter Height { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        IADParameter Pitch { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        IADParameter Revolutions { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        IADParameter PitchRatio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        IADParameter PitchEnd { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(12)]
        IADParameter Taper { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(13)]
        IADParameter StartTransitionAngle { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(14)]
        IADParameter EndTransitionAngle { [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(15)]
        IADParameter StartFlatAngle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The hex DispIds continue the decimal run: 0x10 is 16, 0x11 is 17, 0x12 is 18 and 0x13 is
        /// 19, and the last property uses 20. The sequence from 1 to 20 therefore has no gaps or
        /// repeats.
        /// </summary>
        [DispId(0x10)]
        IADParameter EndFlatAngle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Enum results are marshaled as their underlying integer values, so the managed enum
        /// definitions must use the same numbers as the COM side; an unknown number arrives as an
        /// undefined enum value rather than as an error.
        /// </summary>
        [DispId(0x11)]
        ADHelixType HelixType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)] get; }
        [DispId(0x12)]
        ADPitchType PitchType { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x13)]
        ADHelixConditionType StartConditionType { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(20)]
        ADHelixConditionType EndConditionType { [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
