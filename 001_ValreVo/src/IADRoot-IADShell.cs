/*
 * Declares managed views of COM dual interfaces, so that .NET code can drive a COM object model
 * through the runtime's interop layer. IADRoot is the entry point. It creates or imports documents
 * as IADSession objects and hands out repositories, users, teams and selector objects. Each
 * session links back to the root through its Root property. IADSessions enumerates the open
 * sessions. IADShell and IADScaleFeature expose only getters, so they are read from and never
 * changed through these declarations. On every call, strings cross as BSTRs, Array arguments as
 * SAFEARRAYs, object arguments as VARIANTs, and interface results come back as runtime callable
 * wrappers.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ValreVo
{
    /// <summary>
    /// ComImport interfaces default to dual, so early-bound calls reach the server through vtable
    /// slots in declaration order, while late-bound callers go by DispId. Reordering, inserting or
    /// removing members therefore shifts every later slot and sends calls to the wrong server
    /// method, even though the code still compiles.
    /// </summary>
    [ComImport, Guid("4C6B6C09-7A65-4E2C-89E8-0A08C1684ECD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADRoot
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        IADRepositories Repositories { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADRepository GetRepositoryByName([MarshalAs(UnmanagedType.BStr), In] string Name);

        /// <summary>
        /// The result crosses as a bare IDispatch typed as object, so the caller has to cast it to
        /// the specific interface it expects. A wrong cast fails inside the wrapper's
        /// QueryInterface and raises InvalidCastException rather than returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object BindReferenceToObject([MarshalAs(UnmanagedType.BStr), In] string referenceString, [In] ADObjectType objectType);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession ImportSTEPFile([MarshalAs(UnmanagedType.BStr), In] string filePath);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession ImportSATFile([MarshalAs(UnmanagedType.BStr), In] string filePath);

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession ImportIGESFile([In, MarshalAs(UnmanagedType.BStr)] string filePath);

        /// <summary>
        /// Default parameter values are baked into each caller at compile time. A C# call that
        /// omits the last two arguments sends aduUnspecified and true, and changing these defaults
        /// affects only callers that are recompiled.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession ImportDWGFile([MarshalAs(UnmanagedType.BStr), In] string filePath, [In] ADUnits overridingUnit = ADUnits.aduUnspecified, [In] bool maintainProjection = true);

        /// <summary>
        /// Uses the same compile-time defaults as ImportDWGFile, so omitted arguments again become
        /// aduUnspecified and true.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession ImportDXFFile([MarshalAs(UnmanagedType.BStr), In] string filePath, [In] ADUnits overridingUnit = ADUnits.aduUnspecified, [In] bool maintainProjection = true);

        [DispId(10)]
        IADSessions Sessions { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void Terminate();

        [DispId(12)]
        IADUser User { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(13)]
        IADTeams Teams { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(14)]
        IADUsers ListedUsers { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADUser CreateUser([MarshalAs(UnmanagedType.BStr), In] string Name);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADUser GetUserByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTeam CreateTeam([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTeam GetTeamByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void SendMessage([In, MarshalAs(UnmanagedType.Interface)] IObjectCollector pUsers, [MarshalAs(UnmanagedType.Interface), In] IObjectCollector pTeams, [In, MarshalAs(UnmanagedType.BStr)] string message);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IObjectCollector NewObjectCollector();

        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPermissionSelector NewPermissionSelector();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INotificationSelector NewNotificationSelector();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void SetAgentProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr), In] string Value);

        [DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAgentProperty([MarshalAs(UnmanagedType.BStr), In] string Name);

        /// <summary>
        /// The parameter is ref Array, so C# only accepts a variable declared with the exact type
        /// Array. Store a byte[] in such a variable before passing it, then pass that variable by
        /// ref.
        /// </summary>
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterAgent([In] ref Array pAgentBytes);

        [DispId(26), MethodImpl(MethodImplOptions.InternalCall)]
        void RunAgent([MarshalAs(UnmanagedType.BStr), In] string className);

        [DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOpenedFromRepository([In, MarshalAs(UnmanagedType.BStr)] string filePathOnDisk);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRepositoryReference([MarshalAs(UnmanagedType.BStr), In] string filePathOnDisk);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession OpenFile([MarshalAs(UnmanagedType.BStr), In] string filePath);

        [DispId(30)]
        string version { [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADPartSession CreateEmptyPart([MarshalAs(UnmanagedType.BStr), In] string Name, [In] bool isSheetMetal);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADAssemblySession CreateEmptyAssembly([MarshalAs(UnmanagedType.BStr), In] string Name);

        /// <summary>
        /// The getter marshals the result as IUnknown rather than IDispatch, so it is typed object
        /// and must be cast to whatever event interface the caller needs.
        /// </summary>
        [DispId(33)]
        object EventManager { [MethodImpl(MethodImplOptions.InternalCall), DispId(33)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptPassword([MarshalAs(UnmanagedType.BStr), In] string plainTextPassword);

        [DispId(35), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession Import3DMFile([MarshalAs(UnmanagedType.BStr), In] string filePath);

        /// <summary>
        /// Like RegisterAgent, the paths must sit in a variable of type Array, and they are sent as
        /// a single SAFEARRAY.
        /// </summary>
        [DispId(36), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession ImportImages([In] ref Array pFilePaths);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        void OpenFileWithUI([In, MarshalAs(UnmanagedType.BStr)] string filePath);
    }



    /// <summary>
    /// All six members are getters. The scale settings are therefore only read here, and the four
    /// factor properties return IADParameter objects rather than raw numbers.
    /// </summary>
    [ComImport, Guid("A03FE8A6-750D-4C1D-8818-D1EB0C41A657"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADScaleFeature
    {
        [DispId(1)]
        bool ScaleAboutCenteroid { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        bool IsUniformScaling { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        IADParameter UniformScaleFactor { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(4)]
        IADParameter UniformScaleFactorX { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(5)]
        IADParameter UniformScaleFactorY { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        IADParameter UniformScaleFactorZ { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }



    /// <summary>
    /// Declaration order fixes the vtable layout here as well, so members must stay in this order.
    /// Root returns the IADRoot that owns the session, which lets code reach users, repositories
    /// and imports from a session alone.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("6AFF3B68-FA68-458A-BF05-FD5A5101F6EC")]
    public interface IADSession
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(3)]
        ADObjectSubType SessionType { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }

        [DispId(4)]
        IADRoot Root { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The destination travels as a VARIANT by reference. C# requires a variable declared as
        /// object for a ref object parameter, so a typed interface reference has to be assigned to
        /// an object variable first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void SaveAs([MarshalAs(UnmanagedType.Struct), In] ref object pDestination, [MarshalAs(UnmanagedType.BStr), In] string itemName);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();

        /// <summary>
        /// A C# caller that omits the argument gets false, because the default is compiled into the
        /// call site.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In] bool saveSession = false);

        [DispId(8)]
        string Identifier { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(9)]
        IADParameters Parameters { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(10)]
        IADGeometryFactory GeometryFactory { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The key has to be held in a variable of type Array because it is passed by ref as a
        /// SAFEARRAY. The result arrives as IDispatch, so the caller casts it to the expected
        /// interface.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object BindKeyToItem([In] ref Array pKey, [In] ADObjectType objectType);

        [DispId(12)]
        IObjectCollector SelectedObjects { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(13)]
        bool IsGUIVisible { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; }

        /// <summary>
        /// Same rule as SaveAs: the destination has to be held in a variable declared as object
        /// before it can be passed by ref.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveNew([In, MarshalAs(UnmanagedType.Struct)] ref object pDestination);

        [DispId(15)]
        object PreviewSnapshot { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void Select([MarshalAs(UnmanagedType.Interface), In] IObjectCollector pEntities);

        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADTargetProxy NewTargetProxy([MarshalAs(UnmanagedType.Interface), In] IADOccurrence pOccurrence, [MarshalAs(UnmanagedType.IDispatch), In] object ptarget);
    }


    /// <summary>
    /// DefaultMember("Item") lets late-bound and Visual Basic callers index the collection
    /// directly. C# callers instead call Item explicitly or iterate with foreach through the
    /// inherited IEnumerable.
    /// </summary>
    [ComImport, Guid("A48FDDED-77AB-433F-9764-16EAF0B88FEE"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADSessions : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the server's
        /// enumerator in a .NET IEnumerator so foreach works. The marshaler is named by an
        /// assembly-qualified string, so a mismatch there fails only when enumeration starts, not
        /// at compile time. The new modifier hides the inherited IEnumerable.GetEnumerator so that
        /// this marshalled version is the one bound.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 marks Item as the COM default member. The index crosses as a VARIANT, so which
        /// index types are accepted is decided by the server rather than by this signature.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSession Item([MarshalAs(UnmanagedType.Struct), In] object index);

        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        DIEnum Enum { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }



    /// <summary>
    /// DispIds in this interface go from 2 to 4 with no member at 3. The ids are therefore
    /// server-assigned identifiers, not positions, while early-bound calls still follow declaration
    /// order.
    /// </summary>
    [ComImport, Guid("F2708AF0-50D4-4C90-B25F-E7B5AB65C2F3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADShell
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        ADTopologyType TopologyType { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }

        [DispId(4)]
        IADPartSession Part { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(5)]
        IADBody Body { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        IADFaces Faces { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(7)]
        IADEdges Edges { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(8)]
        IADLump Lump { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
