/*
 * Declares managed views of COM interfaces so .NET code can call into an external automation
 * server. The interfaces cover collections of users, vertices and generic objects, geometry for
 * vertices, vectors and decomposed transforms, permission and notification flags, a connection
 * hook, an HRESULT enumeration and an event sink. None of these interfaces holds managed state:
 * members are marked InternalCall inside ComImport interfaces, so each call goes through the
 * runtime's COM marshaling to the native object, located by the interface Guid and the member
 * DispId. Callers walk from collections to elements to geometry, because each object is reached
 * through a property of another.
 */
namespace ValreVo
{
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// DispatchInterface IADUsers
	[Guid("2E231F97-BDC1-4D2E-B020-CE98085BC905")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[DefaultMember("Item")]
	[ComImport]
	public interface IADUsers : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM new-enum slot. The custom marshaler wraps the server's
		/// IEnumVARIANT as an IEnumerator, so foreach works on this collection. The new modifier
		/// replaces IEnumerable.GetEnumerator with this COM-attributed version, and FRestricted
		/// hides it from scripting clients' member lists.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new  System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 is the COM default member, which matches DefaultMember("Item"). The index is
		/// marshaled as a VARIANT, so a caller may pass a number or a string; which keys are
		/// accepted, and what happens on an unknown key, is decided by the server.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADUser Item([In][MarshalAs(UnmanagedType.Struct)] object index);
		/// <summary>
		/// Read-only through this interface; the size is read from the native collection on each
		/// call, not cached in managed code.
		/// </summary>
		[DispId(1)]
		int Count
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// A second enumeration route that returns a DIEnum interface pointer instead of going
		/// through foreach.
		/// </summary>
		[DispId(2)]
		DIEnum Enum
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	} // IADUsers

	/// DispatchInterface IADVector
	[Guid("8BEE896D-B026-4840-AC65-B98B1405E1C5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IADVector
	{
		/// <summary>
		/// X, Y and Z are getters only, so the three double components can be read but never
		/// changed through this interface.
		/// </summary>
		[DispId(1)]
		double X
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(2)]
		double Y
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(3)]
		double Z
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	} // IADVector

	/// DispatchInterface IADVertex
	[Guid("19C4A0D3-DA39-476A-A48C-4C0CC5EA9AE4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IADVertex
	{
		/// <summary>
		/// Each property is a live call to the native vertex; repeated reads cost a round trip each
		/// time, so store a value locally when using it in a loop.
		/// </summary>
		[DispId(1)]
		ADObjectType Type
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(2)]
		ADTopologyType TopologyType
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Returns the part session that owns the vertex, as an interface pointer.
		/// </summary>
		[DispId(4)]
		IADPartSession Part
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(5)]
		IADBody Body
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(6)]
		IADEdges Edges
		{
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(7)]
		IADFaces Faces
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(8)]
		IADPoint Point
		{
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Marshaled from a SAFEARRAY into a System.Array. The element type is not declared here,
		/// so callers must cast the elements themselves.
		/// </summary>
		[DispId(9)]
		System.Array Key
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	} // IADVertex

	/// DispatchInterface IADVertexChamferFeature
	[Guid("289DEC28-BC19-4589-AB45-2E681E8C5EAD")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IADVertexChamferFeature
	{
		/// <summary>
		/// The chamfer's vertices come back as a generic collector, so each item must be cast to
		/// IADVertex. The three distances are IADParameter objects, not raw doubles.
		/// </summary>
		[DispId(1)]
		IObjectCollector Vertices
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(2)]
		IADParameter Distance1
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(3)]
		IADParameter Distance2
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(4)]
		IADParameter Distance3
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	} // IADVertexChamferFeature

	/// DispatchInterface IADVertices
	[Guid("83FD7BE3-8257-409D-AB3A-F53018AC7009")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[DefaultMember("Item")]
	[ComImport]
	public interface IADVertices : System.Collections.IEnumerable
	{
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new  System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Unlike IADUsers and IObjectCollector, this Item takes a plain int instead of a VARIANT.
		/// Whether indexing starts at 0 or 1 is up to the server.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADVertex Item([In] int index);
		[DispId(1)]
		int Count
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(2)]
		DIEnum Enum
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Gives the part session the vertex collection belongs to.
		/// </summary>
		[DispId(3)]
		IADPartSession Session
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	} // IADVertices

	/// DispatchInterface IAnalyzedSketchData
	[Guid("0F0DEAE9-4E23-4AC5-9EB4-009B5267BD0C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IAnalyzedSketchData
	{
		/// <summary>
		/// Each category of sketch analysis result is kept in its own collector. An empty category
		/// is shown by that collector's Count, not by a null.
		/// </summary>
		[DispId(1)]
		IObjectCollector DisjointEnds
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(2)]
		IObjectCollector OpenLoops
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(3)]
		IObjectCollector OverLaps
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(4)]
		IObjectCollector Intersections
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(5)]
		IObjectCollector DegenerateFigures
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	} // IAnalyzedSketchData

	/// DispatchInterface IAutomationHook
	[Guid("424539A8-7014-4174-B0BF-F5EE5BB71DF5")]
	[ComImport]
	public interface IAutomationHook
	{
		/// <summary>
		/// No InterfaceType attribute is given, so the runtime's default for a ComImport interface
		/// (dual) applies. Root is returned as a raw IDispatch object, so further calls on it are
		/// late-bound unless the caller casts it.
		/// </summary>
		[DispId(1)]
		object Root
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		/// <summary>
		/// All three strings are marshaled as BSTRs. The bool and the int are passed straight
		/// through; how the server uses them is not visible here.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In][MarshalAs(UnmanagedType.BStr)] string serverURL, [In][MarshalAs(UnmanagedType.BStr)] string loginID, [In][MarshalAs(UnmanagedType.BStr)] string passwd, [In] bool disableSecureMode, [In] int unused);
		/// <summary>
		/// Same signature as Initialize but a different DispId, so the server can tell the two
		/// entry points apart.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeDebug([In][MarshalAs(UnmanagedType.BStr)] string serverURL, [In][MarshalAs(UnmanagedType.BStr)] string loginID, [In][MarshalAs(UnmanagedType.BStr)] string passwd, [In] bool disableSecureMode, [In] int unused);
	} // IAutomationHook

	/// CoClass AutomationHook
	[Guid("424539A8-7014-4174-B0BF-F5EE5BB71DF5")]
	[ComImport]
	public interface AutomationHook : IAutomationHook
	{
	} // AutomationHook

	/// DispatchInterface IDecomposedTransformData
	[Guid("2ED34425-032B-4708-B5FC-409FAEAFC5A5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IDecomposedTransformData
	{
		/// <summary>
		/// Breaks one transform into scale, shear, translation and rotation components. Each is a
		/// separate read-only double getter fetched from the native object.
		/// </summary>
		[DispId(1)]
		double ScaleX
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(2)]
		double ScaleY
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(3)]
		double ScaleZ
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(4)]
		double ShearXY
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(5)]
		double ShearYZ
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(6)]
		double ShearZX
		{
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(7)]
		double TranslateX
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(8)]
		double TranslateY
		{
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(9)]
		double TranslateZ
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(10)]
		double RotateX
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(11)]
		double RotateY
		{
			[DispId(11)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(12)]
		double RotateZ
		{
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The rotation is also given in axis-angle form: this vector is the axis and RotateAngle
		/// is the amount.
		/// </summary>
		[DispId(13)]
		IADVector RotateVector
		{
			[DispId(13)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(14)]
		double RotateAngle
		{
			[DispId(14)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	} // IDecomposedTransformData

	/// DispatchInterface INotificationSelector
	[Guid("47230325-D233-4E28-930A-A54D23DB0673")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface INotificationSelector
	{
		/// <summary>
		/// The getter and the setter share one DispId. COM tells them apart by the invoke kind
		/// (property get or put), not by the id.
		/// </summary>
		[DispId(1610743808)]
		bool Write
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610743810)]
		bool Delete
		{
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610743812)]
		bool CheckOut
		{
			[DispId(1610743812)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743812)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610743814)]
		bool CheckIn
		{
			[DispId(1610743814)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743814)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610743816)]
		bool Administrate
		{
			[DispId(1610743816)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743816)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	} // INotificationSelector

	/// DispatchInterface IObjectCollector
	[Guid("CE2229D4-8E53-40EE-AD40-6932E966138A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[DefaultMember("Item")]
	[ComImport]
	public interface IObjectCollector : System.Collections.IEnumerable
	{
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new  System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Items come back as untyped IDispatch objects. Callers cast them to the concrete
		/// interface, and objectType tells which one applies.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([In][MarshalAs(UnmanagedType.Struct)] object index);
		[DispId(1)]
		int Count
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(2)]
		DIEnum Enum
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Reports the kind of object the collector holds, so generic code can decide how to cast
		/// what Item returns.
		/// </summary>
		[DispId(1610743812)]
		ADObjectType objectType
		{
			[DispId(1610743812)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Takes any IDispatch object. Whether a wrong type or a duplicate is rejected is left to
		/// the server.
		/// </summary>
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In][MarshalAs(UnmanagedType.IDispatch)] object pObject);
		/// <summary>
		/// The index is a VARIANT, like Item, so it may be given in the same forms Item accepts.
		/// </summary>
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object index);
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
	} // IObjectCollector

	/// DispatchInterface IPermissionSelector
	[Guid("D7C6116A-A81F-439E-B280-CE5DC2835500")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IPermissionSelector
	{
		/// <summary>
		/// Each flag can be read and written. Every set is an immediate COM call, so changing
		/// several flags means several round trips.
		/// </summary>
		[DispId(1610743808)]
		bool Read
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610743810)]
		bool Write
		{
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610743812)]
		bool Delete
		{
			[DispId(1610743812)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743812)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(1610743814)]
		bool ViewOnly
		{
			[DispId(1610743814)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610743814)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[DispId(10)]
		bool Administrate
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	} // IPermissionSelector

	/// <summary>
	/// The values are HRESULTs stored as signed ints. For example, STD_E_FAIL is -2147467259, which
	/// is 0x80004005 read as unsigned. The high bit set is what makes it negative and marks it as a
	/// failure. A failed call surfaces in .NET as an exception whose HResult property can be
	/// compared with these values.
	/// </summary>
	public enum StdError
	{
		STD_E_UNEXPECTED = -2147418113,
		STD_E_NOTIMPL = -2147467263,
		STD_E_OUTOFMEMORY = -2147024882,
		STD_E_INVALIDARG = -2147024809,
		STD_E_ABORT = -2147467260,
		STD_E_FAIL = -2147467259,
		STD_E_ACCESSDENIED = -2147024891,
		STD_DISP_E_TYPEMISMATCH = -2147352571,
		STD_DISP_E_UNKNOWNNAME = -2147352570,
		STD_DISP_E_EXCEPTION = -2147352567,
		STD_DISP_E_OVERFLOW = -2147352566,
		STD_DISP_E_BADINDEX = -2147352565,
		STD_DISP_E_BADPARAMCOUNT = -2147352562,
		STD_DISP_E_PARAMNOTOPTIONAL = -2147352561,
		STD_E_POINTER = -2147467261
	} // StdError

	/// <summary>
	/// A dispatch-only sink: the server calls these methods through IDispatch.Invoke by DispId. An
	/// implementation must keep these ids, or the callbacks will not reach the right method.
	/// </summary>
	[Guid("EF769FEC-39E1-4BE2-ABDC-150FF4273A8D"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IADEventsCallback
	{
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		void OnInitialize();
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		void OnTerminate();
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		void OnSessionOpen([In, MarshalAs(UnmanagedType.Interface)] IADSession pSession);
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
		void OnSessionClose([In, MarshalAs(UnmanagedType.Interface)] IADSession pSession);
		/// <summary>
		/// Both arrays are SAFEARRAYs passed by reference. Their element types are not declared, so
		/// the handler must cast what it reads.
		/// </summary>
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		void OnSessionChange([In, MarshalAs(UnmanagedType.Interface)] IADSession pSession, [In] ref System.Array pModifiedItems, [In] ref System.Array changeType);
	} // _IADEventsCallback

	/// <summary>
	/// ComVisible(false) keeps this delegate out of any exported type library. Its signature
	/// matches OnInitialize, which takes no arguments.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IADEventsCallback_OnInitializeEventHandler();
}
