#pragma warning disable 1591

namespace ValreVo
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Reflection;
    
    
    /// <summary>
    /// For a dual ComImport interface, the declaration order of members must match the COM vtable
    /// slot order. Reordering, inserting or removing members breaks early-bound calls even if the
    /// DispIds stay the same.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0B7191E7-2B8F-4F34-8B9E-4F483DB8A8FC")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface IADDesignSurfaces : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The custom marshaler turns the returned COM
        /// enumerator into a .NET IEnumerator, which makes foreach work. The new modifier hides the
        /// inherited IEnumerable.GetEnumerator so that this marshaled version is the one called.
        /// </summary>
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 together with DefaultMember("Item") makes Item the default member for
        /// late-bound callers. The index is marshaled as a VARIANT, so any value the runtime can
        /// convert to a VARIANT can be passed.
        /// </summary>
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADDesignSurface Item([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        [DispIdAttribute(1)]
        int Count {get;}

        [DispIdAttribute(2)]
        DIEnum Enum {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(3)]
        IADPartSession Session {[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// Strings cross as BSTRs. When overridingUnit is omitted, C# passes the enum value 0 in
        /// place of the argument. The result is returned as an IObjectCollector interface pointer.
        /// </summary>
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IObjectCollector InsertFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string fileName, [In()] ADFaceProcessingType faceProcessingType, [In()] bool healOption, [In()] bool makeTolerantOption, [In()] ADUnits overridingUnit = 0);
    }
    
    /// <summary>
    /// A read-only view of one dimension that links its parameter, kind, root and session. It
    /// exposes nothing for changing the dimension.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("FE5C1BBB-3725-422E-9F10-DFBB03D72334")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IADDimension
    {
        
        [DispIdAttribute(1)]
        IADParameter Parameter {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(2)]
        ADObjectType Type {get;}

        [DispIdAttribute(3)]
        ADDimensionType DimensionType {get;}

        [DispIdAttribute(4)]
        IADRoot Root {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(5)]
        IADPartSession Session {[return: MarshalAs(UnmanagedType.Interface)] get;}
    }
    
    /// <summary>
    /// Follows the same collection pattern as the surfaces collection, but Item takes a plain int
    /// rather than a VARIANT. It adds methods that place new dimensions on sketch entities.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("035F84BC-46B0-42DE-84E7-713B9CD01F24")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface IADDimensions : System.Collections.IEnumerable
    {
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The index is passed as a 32-bit integer, not as a VARIANT, so only numeric indexing is
        /// possible here.
        /// </summary>
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADDimension Item([In()] int index);

        [DispIdAttribute(1)]
        int Count {get;}

        [DispIdAttribute(2)]
        DIEnum Enum {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(3)]
        IADSketch Sketch {[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// The dimension argument is optional and marshaled as a VARIANT. When C# callers omit it
        /// on a COM method, Type.Missing is sent, which the callee sees as a missing argument. The
        /// same holds for the radial and diametric variants below.
        /// </summary>
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADDimension PlaceLinearDimension([In()] [MarshalAs(UnmanagedType.Interface)] IADSketchLine pSketchLine, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object dimension);

        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADDimension PlaceRadialDimension([In()] [MarshalAs(UnmanagedType.Interface)] IADSketchFigure pSketchFigure, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object dimension);

        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADDimension PlaceDiametricDimension([In()] [MarshalAs(UnmanagedType.Interface)] IADSketchCircle pSketchCircle, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object dimension);
    }
    
    /// <summary>
    /// Only getters are declared, so managed code can read a draft feature's angle parameter,
    /// direction, neutral plane and faces but cannot set them through this interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("E1032973-2D79-4FF9-8865-802671F47FB8")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IADDraftFeature
    {
        
        [DispIdAttribute(1)]
        IADParameter DraftAngleParameter {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(2)]
        bool IsOutwardDraft {get;}

        [DispIdAttribute(3)]
        IADTargetProxy DraftNeutralPlane {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(4)]
        IObjectCollector Faces {[return: MarshalAs(UnmanagedType.Interface)] get;}
    }
    
    /// <summary>
    /// Each export method takes only a file name marshaled as a BSTR and returns nothing. Any
    /// failure therefore reaches managed callers as an exception from the COM failure HRESULT, not
    /// as a return value.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("134EA0F1-F368-4C02-AD49-CD4592D53AE4")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IADDrawingSession
    {
        
        [DispIdAttribute(1)]
        void ExportSTEP([In()] [MarshalAs(UnmanagedType.BStr)] string fileName);

        [DispIdAttribute(2)]
        void ExportDWG([In()] [MarshalAs(UnmanagedType.BStr)] string fileName);

        [DispIdAttribute(3)]
        void ExportDXF([In()] [MarshalAs(UnmanagedType.BStr)] string fileName);

        [DispIdAttribute(4)]
        void ExportBOM([In()] [MarshalAs(UnmanagedType.BStr)] string fileName);
    }
    
    /// <summary>
    /// The DispIds jump from 2 to 4, so the ids here are fixed values from the component and do not
    /// follow declaration position.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("3CBB1377-A7BB-4F01-8948-59CB0D02046A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IADEdge
    {
        
        [DispIdAttribute(1)]
        ADObjectType Type {get;}

        [DispIdAttribute(2)]
        ADTopologyType TopologyType {get;}

        [DispIdAttribute(4)]
        IADPartSession Part {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(5)]
        IADBody Body {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(6)]
        IADFaces Faces {[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// IndexerName exposes this indexer as a parameterized property named Coedge. In C# it is
        /// still written edge[face] and returns the coedge that ties this edge to the given face.
        /// </summary>
        [IndexerNameAttribute("Coedge")]
        [DispIdAttribute(7)]
        IADCoedge this[[In()] [MarshalAs(UnmanagedType.Interface)] IADFace Face] {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(8)]
        IADVertex StartVertex {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(9)]
        IADVertex EndVertex {[return: MarshalAs(UnmanagedType.Interface)] get;}
        
        /// <summary>
        /// Key comes back as an untyped System.Array. Callers must inspect its element type at run
        /// time.
        /// </summary>
        [DispIdAttribute(10)]
        Array Key {get;}

        [DispIdAttribute(11)]
        IADCurve Geometry {[return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The lower and upper corner points are both returned through out parameters rather than a
        /// single return value, so each must be received into a separate variable.
        /// </summary>
        [DispIdAttribute(12)]
        void GetExtents([Out()] [MarshalAs(UnmanagedType.Interface)] out IADPoint ppLower, [Out()] [MarshalAs(UnmanagedType.Interface)] out IADPoint ppUpper);
        
        [DispIdAttribute(13)]
        bool IsSenseReversed {get; }
    }
    
    /// <summary>
    /// The edge collection offers only enumeration, int indexing, Count, Enum and the owning
    /// session. It has no methods to add or remove edges.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5993B2B1-7555-4BD5-951C-9E9D5977717B")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface IADEdges : System.Collections.IEnumerable
    {
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADEdge Item([In()] int index);

        [DispIdAttribute(1)]
        int Count {get;}

        [DispIdAttribute(2)]
        DIEnum Enum {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(3)]
        IADPartSession Session {[return: MarshalAs(UnmanagedType.Interface)] get;}
    }
    
    /// <summary>
    /// The ellipse is described by a center, an axis vector, a major-axis value and a
    /// minor-to-major ratio. The minor axis is therefore MajorAxis multiplied by MinorMajorRatio,
    /// e.g. 10 and 0.5 give 5.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A4D47C2E-5E16-403F-BA59-2F8245D6B151")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IADEllipse
    {
        
        [DispIdAttribute(1)]
        IADPoint Center {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(2)]
        IADVector Axis {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(3)]
        double MajorAxis {get;}

        [DispIdAttribute(4)]
        double MinorMajorRatio {get;}
    }
    
    /// <summary>
    /// Has the same four members as the ellipse in the same DispId order, followed by start and end
    /// points for the arc.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("01EE5FAC-C570-4563-9C50-22A0EA76B96D")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IADEllipticalArc
    {
        
        [DispIdAttribute(1)]
        IADPoint Center {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(2)]
        IADVector Axis {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(3)]
        double MajorAxis {get;}

        [DispIdAttribute(4)]
        double MinorMajorRatio {get;}

        [DispIdAttribute(5)]
        IADPoint Start {[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispIdAttribute(6)]
        IADPoint End {[return: MarshalAs(UnmanagedType.Interface)] get;}
    }
    
    /// <summary>
    /// This interface is IUnknown-only, so it has no DispIds. Calls are bound purely by vtable
    /// order, and any reordering of these five methods sends events to the wrong handler.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("67215708-25CF-484A-B462-8CB7FD341D82")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IADEventsCallback
    {
        
        void OnInitialize();

        void OnTerminate();

        void OnSessionOpen([In()] [MarshalAs(UnmanagedType.Interface)] IADSession pSession);

        void OnSessionClose([In()] [MarshalAs(UnmanagedType.Interface)] IADSession pSession);

        /// <summary>
        /// Both arrays are passed by reference as SAFEARRAYs. Pairing each modified item with the
        /// change type at the same index is left to the implementer.
        /// </summary>
        void OnSessionChange([In()] [MarshalAs(UnmanagedType.Interface)] IADSession pSession, [In()] ref Array pModifiedItems, [In()] ref Array changeType);
    }
    
    /// <summary>
    /// These ComVisible(false) delegates copy the callback method signatures for managed event
    /// wiring, and COM does not see them. Each must stay in sync with its matching method in the
    /// interface above.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IADEventsCallback_OnInitializeEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void IADEventsCallback_OnSessionCloseEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IADSession pSession);
    
    [ComVisibleAttribute(false)]
    public delegate void IADEventsCallback_OnSessionOpenEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IADSession pSession);
    
    [ComVisibleAttribute(false)]
    public delegate void IADEventsCallback_OnSessionChangeEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] IADSession pSession, [In()] ref Array pModifiedItems, [In()] ref Array changeType);
    
    [ComVisibleAttribute(false)]
    public delegate void IADEventsCallback_OnTerminateEventHandler();
}
