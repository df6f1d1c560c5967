/*
 * Declares the managed side of a COM event source, along with integer enumerations used by the
 * same interop surface. IADEventsCallback_Event lists add and remove pairs for five events. An
 * event provider implements it by pairing each add call with a new IADEventsCallback_SinkHelper.
 * The sink helper is the object the COM source calls: it implements IADEventsCallback and forwards
 * each callback to the delegate field set for that event, and does nothing when that field is
 * null. Every enumeration member has an explicit value, so those numbers, not declaration order,
 * are what cross the COM boundary.
 */
namespace ValreVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    /// <summary>
    /// InterfaceIsIUnknown and ComVisible(false) keep this interface out of COM's view. It is only
    /// the managed contract through which handlers are attached and detached with add_ and remove_
    /// calls.
    /// </summary>
    [Guid("078766EF-E139-42e2-BBDC-150FF427388D"), ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IADEventsCallback_Event
    {
        /// <summary>
        /// The add and remove accessors of one event share a DispId, so each DispId here names an
        /// event rather than a method. The five values run consecutively from 2031616 to 2031620.
        /// </summary>
        [DispId(2031616)]
        void add_OnInitialize(ValreVo.IADEventsCallback_OnInitializeEventHandler EventHandler);
        [DispId(2031616)]
        void remove_OnInitialize(ValreVo.IADEventsCallback_OnInitializeEventHandler EventHandler);
        [DispId(2031617)]
        void add_OnTerminate(ValreVo.IADEventsCallback_OnTerminateEventHandler EventHandler);
        [DispId(2031617)]
        void remove_OnTerminate(ValreVo.IADEventsCallback_OnTerminateEventHandler EventHandler);
        [DispId(2031618)]
        void add_OnSessionOpen(ValreVo.IADEventsCallback_OnSessionOpenEventHandler EventHandler);
        [DispId(2031618)]
        void remove_OnSessionOpen(ValreVo.IADEventsCallback_OnSessionOpenEventHandler EventHandler);
        [DispId(2031619)]
        void add_OnSessionClose(ValreVo.IADEventsCallback_OnSessionCloseEventHandler EventHandler);
        [DispId(2031619)]
        void remove_OnSessionClose(ValreVo.IADEventsCallback_OnSessionCloseEventHandler EventHandler);
        [DispId(2031620)]
        void add_OnSessionChange(ValreVo.IADEventsCallback_OnSessionChangeEventHandler EventHandler);
        [DispId(2031620)]
        void remove_OnSessionChange(ValreVo.IADEventsCallback_OnSessionChangeEventHandler EventHandler);
    }

    /// <summary>
    /// Hidden from the type library and exposing no class interface, so COM reaches it only through
    /// IADEventsCallback. The provider creates one instance per attached handler and fills in just
    /// one of its five delegate fields.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IADEventsCallback_SinkHelper : ValreVo.IADEventsCallback
    {
        // Fields
        public ValreVo.IADEventsCallback_OnInitializeEventHandler m_OnInitializeDelegate;
        public ValreVo.IADEventsCallback_OnTerminateEventHandler m_OnTerminateDelegate;
        public ValreVo.IADEventsCallback_OnSessionOpenEventHandler m_OnSessionOpenDelegate;
        public ValreVo.IADEventsCallback_OnSessionCloseEventHandler m_OnSessionCloseDelegate;
        public ValreVo.IADEventsCallback_OnSessionChangeEventHandler m_OnSessionChangeDelegate;
        /// <summary>
        /// Written by IConnectionPoint.Advise when the provider registers this helper, and handed
        /// back to Unadvise to detach exactly this helper. It stays 0 until Advise fills it.
        /// </summary>
        public int m_dwCookie;

        // Methods
        public void OnInitialize()
        {
            // The source calls every advised helper for every event. A helper registered for a
            // different event sees a null field here and returns without doing anything.
            if (this.m_OnInitializeDelegate != null)
            {
                this.m_OnInitializeDelegate();
            }
        }
        /// <summary>
        /// The arrays are passed by reference, so whatever the handler assigns to them is what this
        /// method's ref parameters hold when it returns.
        /// </summary>
        public void OnSessionChange(ValreVo.IADSession session, ref Array objects, ref Array changes)
        {
            if (this.m_OnSessionChangeDelegate != null)
            {
                this.m_OnSessionChangeDelegate(session, ref objects, ref changes);
            }
        }
        public void OnSessionClose(ValreVo.IADSession session)
        {
            if (this.m_OnSessionCloseDelegate != null)
            {
                this.m_OnSessionCloseDelegate(session);
            }
        }
        public void OnSessionOpen(ValreVo.IADSession session)
        {
            if (this.m_OnSessionOpenDelegate != null)
            {
                this.m_OnSessionOpenDelegate(session);
            }
        }
        public void OnTerminate()
        {
            if (this.m_OnTerminateDelegate != null)
            {
                this.m_OnTerminateDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers. Every delegate starts null and
        /// the cookie starts at 0 until the provider fills them in.
        /// </summary>
        internal IADEventsCallback_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnInitializeDelegate = null;
            this.m_OnTerminateDelegate = null;
            this.m_OnSessionOpenDelegate = null;
            this.m_OnSessionCloseDelegate = null;
            this.m_OnSessionChangeDelegate = null;
        }
    }

    /// <summary>
    /// Declared out of numeric order. By value the members run from AD_LOW at 0 to AD_VERY_HIGH at
    /// 3.
    /// </summary>
    public enum ADAccuracySetting
    {
        AD_HIGH = 2,
        AD_LOW = 0,
        AD_MEDIUM = 1,
        AD_VERY_HIGH = 3
    }

    /// <summary>
    /// AD_UNKNOWN_TYPE is 0, so an uninitialized value of this type reads as unknown rather than as
    /// a real constraint kind.
    /// </summary>
    public enum ADAssemblyConstraintType
    {
        AD_ALIGN_TYPE = 2,
        AD_ANGLE_TYPE = 4,
        AD_MATE_TYPE = 1,
        AD_ORIENT_TYPE = 3,
        AD_TANGENT_INSIDE_TYPE = 5,
        AD_TANGENT_OUTSIDE_TYPE = 6,
        AD_UNKNOWN_TYPE = 0
    }

    /// <summary>
    /// Every member is a distinct power of two, so several locks combine with bitwise OR. For
    /// example, AD_SUPPRESS_NEW_FEATURES | AD_LOCK_PARAMETER_VALUES is 1 + 8 = 9. No member is 0,
    /// and without a Flags attribute ToString on a combination such as 9 prints the bare number.
    /// </summary>
    public enum ADConfigurationLockType
    {
        AD_HIDE_NEW_ANNOTATIONS = 0x100,
        AD_HIDE_NEW_DESIGN_GEOMETRY = 0x80,
        AD_HIDE_NEW_INCLUSIONS = 0x40,
        AD_HIDE_NEW_SKETCHES = 0x200,
        AD_LOCK_ACTIVE_SECTION_VIEW = 0x800,
        AD_LOCK_COLOR_PROPERTIES = 0x400,
        AD_LOCK_COMPONENT_CONFIG = 0x20,
        AD_LOCK_PARAMETER_VALUES = 8,
        AD_LOCK_PROPERTY_VALUES = 0x10,
        AD_SUPPRESS_NEW_COMPONENTS = 2,
        AD_SUPPRESS_NEW_CONSTRAINTS = 4,
        AD_SUPPRESS_NEW_FEATURES = 1
    }

    /// <summary>
    /// Members group by what they build: points take 0 to 12, axes 13 to 22, planes 23 to 31 plus
    /// 35, and the three primary entities 32 to 34.
    /// </summary>
    public enum ADDesignGeometryType
    {
        AD_AXIS_FROM_AXIS_PLANE = 0x13,
        AD_AXIS_FROM_CYLINDRICAL_FACE = 14,
        AD_AXIS_FROM_EDGE = 0x11,
        AD_AXIS_FROM_ONELINE_SKETCH = 20,
        AD_AXIS_FROM_POINT_NORMAL_SKETCH = 0x16,
        AD_AXIS_FROM_POINT_PLANE = 0x12,
        AD_AXIS_FROM_REVOLVED_FACE = 0x10,
        AD_AXIS_FROM_TWO_PLANES = 15,
        AD_AXIS_FROM_TWO_POINT_SKETCH = 0x15,
        AD_AXIS_FROM_TWO_POINTS = 13,
        AD_PLANE_FROM_ANGLE_TO_PLANE = 0x19,
        AD_PLANE_FROM_CATALOG_FEATURE = 0x1f,
        AD_PLANE_FROM_EDGE_END = 0x23,
        AD_PLANE_FROM_OFFSET_TO_PLANE = 0x18,
        AD_PLANE_FROM_OFFSET_TO_POINT = 0x1b,
        AD_PLANE_FROM_POINT_AXIS = 0x1c,
        AD_PLANE_FROM_TANGENT = 0x1d,
        AD_PLANE_FROM_TANGENTSLOPE = 30,
        AD_PLANE_FROM_THREE_POINTS = 0x17,
        AD_PLANE_FROM_TWO_AXES = 0x1a,
        AD_POINT_ALONG_EDGE = 8,
        AD_POINT_FROM_CIRCULAR_EDGE = 1,
        AD_POINT_FROM_EDGE_PARAMETER = 9,
        AD_POINT_FROM_MIDRATIO = 5,
        AD_POINT_FROM_OFFSET = 2,
        AD_POINT_FROM_PLANE_AXIS = 7,
        AD_POINT_FROM_PROJECTTED_PLANE = 10,
        AD_POINT_FROM_SKETCH_POINT = 11,
        AD_POINT_FROM_THREE_PLANES = 6,
        AD_POINT_FROM_TOROID_POINT = 3,
        AD_POINT_FROM_TWO_AXES = 4,
        AD_POINT_FROM_TWO_FIGURE_SKETCH = 12,
        AD_POINT_FROM_XYZ_COORDINATES = 0,
        AD_PRIMARY_AXIS = 0x21,
        AD_PRIMARY_PLANE = 0x20,
        AD_PRIMARY_POINT = 0x22
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no member.
    /// </summary>
    public enum ADDimensionType
    {
        AD_CIRCULAR = 4,
        AD_DIAMETRIC = 3,
        AD_LINEAR = 1,
        AD_RADIAL = 2,
        AD_SMART = 5
    }

    /// <summary>
    /// AD_ALONG_NORMAL is 0 and is therefore the default value of this type.
    /// </summary>
    public enum ADDirectionType
    {
        AD_ALONG_AXIS = 1,
        AD_ALONG_EDGE = 2,
        AD_ALONG_NORMAL = 0
    }

    public enum ADEdgeChamferType
    {
        AD_ANGLE_DISTANCE = 1,
        AD_DISTANCE_TO_DISTANCE = 0,
        AD_EQUAL_DISTANCE = 2
    }

    /// <summary>
    /// Zero is POINT_INSIDE_BOUNDARY, so an unset value of this type reads as inside.
    /// </summary>
    public enum ADEntityPointRelation
    {
        POINT_INSIDE_BOUNDARY = 0,
        POINT_ON_BOUNDARY = 1,
        POINT_OUTSIDE_BOUNDARY = 2
    }

    public enum ADFaceProcessingType
    {
        AD_NONE = 0,
        AD_STITCH_ADJOINING_FACES = 1,
        AD_UNSTITCH_TO_STANDALONE_SURFACES = 2
    }

    /// <summary>
    /// Curve kinds use 0 to 6, with 4 left unassigned. Surface kinds use 7 to 11 and 13, and
    /// AD_POINT sits at 12.
    /// </summary>
    public enum ADGeometryType
    {
        AD_BSPLINE = 3,
        AD_BSURF = 13,
        AD_CIRCLE = 1,
        AD_CIRCULAR_ARC = 5,
        AD_CONE = 9,
        AD_CYLINDER = 8,
        AD_ELLIPSE = 2,
        AD_ELLIPTICAL_ARC = 6,
        AD_LINE = 0,
        AD_PLANE = 7,
        AD_POINT = 12,
        AD_SPHERE = 10,
        AD_TORUS = 11
    }

    public enum ADHelixConditionType
    {
        AD_Flat = 1,
        AD_Natural = 0
    }

    public enum ADHelixType
    {
        AD_Height_Pitch = 1,
        AD_Height_Revolution = 0,
        AD_Revolution_Pitch = 2,
        AD_Spiral = 3
    }

    public enum ADObjectSubType
    {
        AD_ASSEMBLY = 2,
        AD_BOM_TABLE = 6,
        AD_CATALOG_FEATURE = 8,
        AD_DRAWING = 3,
        AD_EXTERNAL = 5,
        AD_PART = 1,
        AD_SHEET_METAL = 7,
        AD_SHEET_METAL_CATALOG_FEATURE = 9,
        AD_SYMBOL = 4
    }

    /// <summary>
    /// AD_UNKNOWN is -1 and no member is 0, so neither the default value nor the unknown marker
    /// collides with a real type. Values 1 to 24 are each used exactly once.
    /// </summary>
    public enum ADObjectType
    {
        AD_3D_SKETCH = 0x16,
        AD_ASSEMBLY_CONSTRAINT = 0x17,
        AD_CONFIGURATION = 0x18,
        AD_DESIGN_AXIS = 13,
        AD_DESIGN_PLANE = 14,
        AD_DESIGN_POINT = 12,
        AD_DESIGN_SURFACE = 20,
        AD_DIMENSION = 0x15,
        AD_FOLDER = 3,
        AD_FOLDER_ITEM = 4,
        AD_GEOMETRY = 0x13,
        AD_OCCURRENCE = 11,
        AD_PARAMETER = 10,
        AD_PART_FEATURE = 0x12,
        AD_REPOSITORY = 2,
        AD_ROLE = 8,
        AD_ROOT = 1,
        AD_SESSION = 6,
        AD_SKETCH = 0x10,
        AD_SKETCH_FIGURE = 0x11,
        AD_TEAM = 7,
        AD_TOPOLOGY = 15,
        AD_UNKNOWN = -1,
        AD_USER = 9,
        AD_VERSION = 5
    }
}
