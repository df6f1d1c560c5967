/*
 * Declares dispatch-based COM interfaces, each with its own Guid and FOleAutomation and
 * FDispatchable flags. Every member carries a DispId, which is what late-bound callers use to
 * reach it. Methods marked PreserveSig keep their declared signature, so the runtime does not turn
 * a failing HRESULT into an exception for them. Several interfaces appear in numbered forms under
 * separate Guids: the two assembly constraint items share members under different DispId ranges,
 * cut list item 2 extends item 1, and cut list item 3 adds custom property access instead.
 */
namespace ValreVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// With PreserveSig, Insert's declared ADInsertResult is the raw return of the COM method, with
    /// no HRESULT check by the runtime.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("166536C8-08EF-4230-A0A3-20F7C482870E")]
    public interface IADStampRules
    {
        [PreserveSig, DispId(1)]
        ValreVo.ADInsertResult Insert([In] ValreVo.IADInsert insert);
    }

    /// <summary>
    /// Same members as IADAssemblyConstraintItem but with its own Guid and a DispId range starting
    /// at 2600000 instead of 2500000. Only Reversible keeps DispId 1 in both.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("30D38068-DD82-4ba4-A509-C81EC0583932")]
    public interface IADAssemblyConstraintItem2
    {
        /// <summary>
        /// Getter and setter share the property's DispId, as dispatch properties do. The call kind,
        /// not the number, tells a get from a put.
        /// </summary>
        [DispId(2600000)]
        int DefId { [DispId(2600000)] get; [DispId(2600000)] set; }
        [DispId(2600001)]
        ValreVo.ADAssemblyConstraintType ConstraintType { [DispId(2600001)] get; [DispId(2600001)] set; }
        /// <summary>
        /// Typed int rather than bool, so the raw integer crosses the boundary without any boolean
        /// conversion.
        /// </summary>
        [DispId(1)]
        int Reversible { [DispId(1)] get; [DispId(1)] set; }
        /// <summary>
        /// Read-only, since only a getter is declared.
        /// </summary>
        [DispId(2600003)]
        int HasParameters { [DispId(2600003)] get; }
    }

    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("11261830-F8B2-4bfd-BB93-F5A22963AD9F")]
    public interface IADAssemblyConstraintItem
    {
        /// <summary>
        /// DispIds in this interface start at 2500000, one range below IADAssemblyConstraintItem2.
        /// </summary>
        [DispId(2500000)]
        int DefId { [DispId(2500000)] get; [DispId(2500000)] set; }
        [DispId(2500001)]
        ValreVo.ADAssemblyConstraintType ConstraintType { [DispId(2500001)] get; [DispId(2500001)] set; }
        [DispId(1)]
        int Reversible { [DispId(1)] get; [DispId(1)] set; }
        [DispId(2500003)]
        int HasParameters { [DispId(2500003)] get; }
    }

    /// <summary>
    /// Both methods are PreserveSig. IsSupported is a read-only int property.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("0BCC6BD9-CB12-4e1b-8ED3-336F2C62301B")]
    public interface IADCatalog2
    {
        /// <summary>
        /// Only the first argument carries an In attribute. A by-value int without one is still
        /// passed inward only.
        /// </summary>
        [PreserveSig, DispId(2600000)]
        ValreVo.IADCatalogAssemblyComponents ComputeAssemblyComponents([In] int ExcludeEmbedded, int ExcludeExtended);
        [PreserveSig, DispId(2600001)]
        ValreVo.IADComponentTypes GetComponentTypes();
        [DispId(2600002)]
        int IsSupported { [DispId(2600002)] get; }
    }

    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("8A9AC49D-D716-4a69-97EC-BA868A22B8D7")]
    public interface IADHelix
    {
        /// <summary>
        /// Both methods return objects directly under PreserveSig.
        /// </summary>
        [PreserveSig, DispId(1)]
        ValreVo.IADPoint GetAxis();
        [PreserveSig, DispId(2)]
        ValreVo.IADPartFeature GetPartFeature();
    }

    /// <summary>
    /// Settable helix description consumed by IADUtil.CreateParametricHelix. Its ten properties use
    /// DispIds 1 to 10, each shared by get and set.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("99487108-E98C-40a6-9E46-2A2F088782F5")]
    public interface IADHelixDefinition
    {
        [DispId(1)]
        ValreVo.ADHelixType HelixType { [DispId(1)] get; [DispId(1)] set; }
        [DispId(2)]
        ValreVo.ADHelixConditionType ConditionType { [DispId(2)] get; [DispId(2)] set; }
        /// <summary>
        /// An int, while Height, Pitch and TaperAngle next to it are doubles.
        /// </summary>
        [DispId(3)]
        int Revolution { [DispId(3)] get; [DispId(3)] set; }
        [DispId(4)]
        double Height { [DispId(4)] get; [DispId(4)] set; }
        [DispId(5)]
        double Pitch { [DispId(5)] get; [DispId(5)] set; }
        [DispId(6)]
        double TaperAngle { [DispId(6)] get; [DispId(6)] set; }
        /// <summary>
        /// An int rather than an enum, so no named values limit it on this side.
        /// </summary>
        [DispId(7)]
        int Direction { [DispId(7)] get; [DispId(7)] set; }
        /// <summary>
        /// Point and vector members are interface references, so setting one stores a COM object,
        /// not a copied value.
        /// </summary>
        [DispId(8)]
        ValreVo.IADPoint AxisPoint { [DispId(8)] get; [DispId(8)] set; }
        [DispId(9)]
        ValreVo.IADVector RefVector { [DispId(9)] get; [DispId(9)] set; }
        [DispId(10)]
        ValreVo.IADVector AxisDirection { [DispId(10)] get; [DispId(10)] set; }
    }

    /// <summary>
    /// Type of the object returned by IADUtil.ComputeMinimumDistance. All three members are getters
    /// only.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("7683B4D0-87C9-49fe-8979-0CF46FADFFF3")]
    public interface IADMetrics
    {
        [DispId(1)]
        double MinimumDistance { [DispId(1)] get; }
        [DispId(2)]
        ValreVo.IADPoint MinimumPointA { [DispId(2)] get; }
        [DispId(3)]
        ValreVo.IADPoint MinimumPointB { [DispId(3)] get; }
    }

    /// <summary>
    /// DispIds 1 to 7 interleave properties and methods. ListingText and StampDefinition are
    /// read-only, while Text can be set.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("9587AF2D-15C1-44ba-9248-1F48BA5ECADF")]
    public interface IADNote
    {
        [DispId(1)]
        string ListingText { [DispId(1)] get; }
        [PreserveSig, DispId(2)]
        ValreVo.IADStampInstance GetStampInstance();
        [DispId(3)]
        string Text { [DispId(3)] get; [DispId(3)] set; }
        /// <summary>
        /// Takes a string rather than a char, so it marshals the same way as InsertStr.
        /// </summary>
        [PreserveSig, DispId(4)]
        void InsertChar([In] string character);
        [PreserveSig, DispId(5)]
        void InsertStr([In] string text);
        [PreserveSig, DispId(6)]
        void InsertParam([In] ValreVo.IADParameter parameter);
        [DispId(7)]
        ValreVo.IADStampDefinition StampDefinition { [DispId(7)] get; }
    }

    /// <summary>
    /// The property shares its name with its enum type. C# resolves this in the usual way, so
    /// prefs.ADAccuracySetting = ADAccuracySetting.AD_HIGH compiles.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("769649B0-E40E-46c8-8E82-75B3F2F68F55")]
    public interface IADSessionPreferences
    {
        [DispId(1)]
        ValreVo.ADAccuracySetting ADAccuracySetting { [DispId(1)] get; [DispId(1)] set; }
        /// <summary>
        /// Units can only be set through this interface. No matching getter is declared.
        /// </summary>
        [PreserveSig, DispId(2)]
        void SetMassPropUnit([In] int index, [In] string unit);
    }

    /// <summary>
    /// Count and Item are methods, not a property and indexer, so callers loop with Count() and
    /// Item(i). The index base is not stated here.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("E227097F-475F-4f9d-B6F5-868946437DA9")]
    public interface IADStampInstances
    {
        [PreserveSig, DispId(1)]
        int Count();
        [PreserveSig, DispId(2)]
        ValreVo.IADStampInstance Item([In] int index);
    }

    /// <summary>
    /// ConstructionEntities uses DispId 2600000 and the four methods follow in sequence up to
    /// 2600004.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("F6D235E4-93E1-4e32-BE0A-D85D7259125A")]
    public interface IADSketch2
    {
        [DispId(2600000)]
        ValreVo.IADEntities ConstructionEntities { [DispId(2600000)] get; }
        [PreserveSig, DispId(2600001)]
        void BringToTop();
        [PreserveSig, DispId(2600002)]
        void SendToBottom();
        /// <summary>
        /// Returns an IADFeature, and ExitEdit takes no argument, so the interface does not tie an
        /// exit to a particular returned feature.
        /// </summary>
        [PreserveSig, DispId(2600003)]
        ValreVo.IADFeature EditFeature();
        [PreserveSig, DispId(2600004)]
        void ExitEdit();
    }

    /// <summary>
    /// All six methods are PreserveSig, so the interop layer raises no exception for a failing
    /// HRESULT on any of them.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("51D3F37E-AEBB-4c98-AF50-B8C48149C6A4")]
    public interface IADUtil
    {
        [PreserveSig, DispId(1)]
        ValreVo.IADMetrics ComputeMinimumDistance([In] ValreVo.IADEntity first, [In] ValreVo.IADEntity second);
        [PreserveSig, DispId(2)]
        ValreVo.IADEntity CreateGeometricEntity([In] int XDim, [In] int Ydim);
        /// <summary>
        /// Uses every parameter shape the interface supports, combining single and array forms of
        /// entities, points, enum values and matrices passed as ref, [In, Out] ref or out.
        /// </summary>
        [PreserveSig, DispId(3)]
        void PerformAPIDispatchTest([In] ValreVo.IADEntity A, ref ValreVo.IADEntity[] B, ref ValreVo.ADPoint[] C, ref ValreVo.ADPoint D, [In, Out] ref ValreVo.ADPoint[] E, [Out] out ValreVo.ADObjectType F, ref ValreVo.ADObjectType G, [In, Out] ref ValreVo.ADObjectType[] J, out ValreVo.ADMatrix K, ref ValreVo.ADMatrix L, [In, Out] ref ValreVo.ADMatrix[] M);
        /// <summary>
        /// The relationships come back through an out array, and their number comes back separately
        /// through Size.
        /// </summary>
        [PreserveSig, DispId(4)]
        void ComputeArrayOfDistances([In] ref ValreVo.IADEntity[] GeometryArray, out ValreVo.IADEntityCouple3[] RelationshipArray, [Out] out int Size);
        /// <summary>
        /// Mixes in, in-out and out entity arrays with an out count, and also takes an
        /// IADWeldmentCutlistItem.
        /// </summary>
        [PreserveSig, DispId(5)]
        void PerformAPIArrayTest([In] ValreVo.IADEntity FromEnt, [In] ref ValreVo.IADEntity[] EntIn, ref ValreVo.IADEntity[] EntInOut, out ValreVo.IADEntity[] EntOut, [Out] out int arraycount, [In] ValreVo.IADWeldmentCutlistItem weldmentItem);
        /// <summary>
        /// Takes the IADHelixDefinition declared above and returns an IADHelix.
        /// </summary>
        [PreserveSig, DispId(6)]
        ValreVo.IADHelix CreateParametricHelix([In] ValreVo.IADHelixDefinition definition);
    }

    /// <summary>
    /// Read-only view of one cut list item: every member is a getter, with DispIds 0 to 16. Flags
    /// such as Hidden are ints.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("AFD45BBB-F8C5-4933-85B4-68A73D73A6A9")]
    public interface IADWeldmentCutlistItem
    {
        [DispId(0)]
        int Id { [DispId(0)] get; }
        [DispId(1)]
        string ProfileName { [DispId(1)] get; }
        [DispId(2)]
        string ProfileFullPath { [DispId(2)] get; }
        [DispId(3)]
        string GroupName { [DispId(3)] get; }
        [DispId(4)]
        double MaxLength { [DispId(4)] get; }
        [DispId(5)]
        int ConsiderHolesInLength { [DispId(5)] get; }
        [DispId(6)]
        int Hidden { [DispId(6)] get; }
        [DispId(7)]
        int DontTreatAsOneLength { [DispId(7)] get; }
        /// <summary>
        /// Tells which of the chamfer values that follow apply. ADEdgeChamferType's default,
        /// AD_DISTANCE_TO_DISTANCE, is 0.
        /// </summary>
        [DispId(8)]
        ValreVo.ADEdgeChamferType ChamferType { [DispId(8)] get; }
        [DispId(9)]
        double ChamferDistance1 { [DispId(9)] get; }
        [DispId(10)]
        double ChamferDistance2 { [DispId(10)] get; }
        [DispId(11)]
        double ChamferAngle { [DispId(11)] get; }
        [DispId(12)]
        string Description { [DispId(12)] get; }
        [DispId(13)]
        string BendTable { [DispId(13)] get; }
        [DispId(14)]
        string BendtableFullPath { [DispId(14)] get; }
        [DispId(15)]
        string ProfileTable { [DispId(15)] get; }
        [DispId(16)]
        string ProfileTableFullPath { [DispId(16)] get; }
    }

    /// <summary>
    /// Repeats every member of IADWeldmentCutlistItem with the same DispIds 0 to 16 under a
    /// different Guid. It adds MaterialName at 17 and Colour at 18.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("1F9B89A1-AFCB-40c7-A85D-B7210A94B176")]
    public interface IADWeldmentCutlistItem2
    {
        [DispId(0)]
        int Id { [DispId(0)] get; }
        [DispId(1)]
        string ProfileName { [DispId(1)] get; }
        [DispId(2)]
        string ProfileFullPath { [DispId(2)] get; }
        [DispId(3)]
        string GroupName { [DispId(3)] get; }
        [DispId(4)]
        double MaxLength { [DispId(4)] get; }
        [DispId(5)]
        int ConsiderHolesInLength { [DispId(5)] get; }
        [DispId(6)]
        int Hidden { [DispId(6)] get; }
        [DispId(7)]
        int DontTreatAsOneLength { [DispId(7)] get; }
        [DispId(8)]
        ValreVo.ADEdgeChamferType ChamferType { [DispId(8)] get; }
        [DispId(9)]
        double ChamferDistance1 { [DispId(9)] get; }
        [DispId(10)]
        double ChamferDistance2 { [DispId(10)] get; }
        [DispId(11)]
        double ChamferAngle { [DispId(11)] get; }
        [DispId(12)]
        string Description { [DispId(12)] get; }
        [DispId(13)]
        string BendTable { [DispId(13)] get; }
        [DispId(14)]
        string BendtableFullPath { [DispId(14)] get; }
        [DispId(15)]
        string ProfileTable { [DispId(15)] get; }
        [DispId(16)]
        string ProfileTableFullPath { [DispId(16)] get; }
        [DispId(17)]
        string MaterialName { [DispId(17)] get; }
        [DispId(18)]
        string Colour { [DispId(18)] get; }
    }

    /// <summary>
    /// Custom property access, separate from the fixed cut list properties. DispIds start at
    /// 200000.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)), Guid("30851B40-F57A-4410-B1A9-AF4BB70FD6E2")]
    public interface IADWeldmentCutlistItem3
    {
        /// <summary>
        /// Retrieved is marshaled as a one-byte value (UnmanagedType.U1) instead of the default
        /// bool marshaling. Value is an object, so it arrives as a VARIANT.
        /// </summary>
        [PreserveSig, DispId(200000)]
        void WCLGetCustomProperty([In] string Name, out object Value, out ValreVo.ADPropType PropType, [Out, MarshalAs(UnmanagedType.U1)] out bool Retrieved, out ValreVo.ADCustomPropValType ValType);
        /// <summary>
        /// Same parameter list as WCLGetCustomProperty, but every argument goes in.
        /// </summary>
        [PreserveSig, DispId(200001)]
        void WCLSetCustomProperty([In] string Name, object Value, [In] ValreVo.ADPropType PropType, [In, MarshalAs(UnmanagedType.U1)] bool Retrieved, [In] ValreVo.ADCustomPropValType ValType);
        /// <summary>
        /// The names come back as the return value, while values, property types and value types
        /// come back through the three out arrays.
        /// </summary>
        [PreserveSig, DispId(200002)]
        System.Array WCLGetAllCustomProperties([Out] out System.Array Values, [Out] out System.Array PropTypes, [Out] out System.Array ValTypes);
        /// <summary>
        /// Returns the names alone, without values.
        /// </summary>
        [PreserveSig, DispId(200003)]
        System.Array WCLGetCustomPropertiesNames();
    }
}
