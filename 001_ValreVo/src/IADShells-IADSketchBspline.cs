/*
 * Declares .NET views of COM interfaces for shells, shell features, sketches and sketch figures,
 * so managed code can call the server objects through runtime callable wrappers. Each interface is
 * marked ComImport with a fixed Guid. It has no InterfaceType attribute, so it is treated as dual:
 * members bind to vtable slots in declaration order, and the DispIds serve late-bound callers. The
 * collection interfaces offer Count, an Item default member and a DispId -4 enumerator, so foreach
 * works over them. Geometry is created through IADSketchFigures, reached from IADSketch.Figures,
 * and read back through the typed line, arc, circle, point and B-spline interfaces.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
namespace ValreVo
{
    /// <summary>
    /// Collection of shells. The Guid must equal the server's interface id, or the cast from a COM
    /// object fails. Because binding follows declaration order, members must not be reordered or
    /// inserted.
    /// </summary>
    [ComImport, Guid("1BD659D3-B286-48A3-9563-FD5476415345"), DefaultMember("Item"), TypeLibType((short)4160)]
    public interface IADShells : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the server's
        /// IEnumVARIANT as an IEnumerator, and the new modifier hides IEnumerable.GetEnumerator so
        /// foreach goes through this COM-declared method.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc((short)1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 together with DefaultMember("Item") makes this the default member that
        /// late-bound callers reach by indexing. The index is a plain int, and which base the
        /// server counts from is not set here.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADShell Item([In] int index);
        [DispId(1)]
        int Count
        {
            [DispId(1)]
            get;
        }
        /// <summary>
        /// Enum is a separate DIEnum object returned by the server, distinct from the IEnumerator
        /// that GetEnumerator produces.
        /// </summary>
        [DispId(2)]
        DIEnum Enum
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(3)]
        IADPartSession Session
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
namespace ValreVo
{
    /// <summary>
    /// Read-only description of a shell feature. Every member is a getter, so this interface cannot
    /// change the feature.
    /// </summary>
    [ComImport, Guid("0E02476D-4E21-44D1-BB2C-3487AB2FF4EE"), TypeLibType((short)4160)]
    public interface IADShellFeature
    {
        [DispId(1)]
        IObjectCollector RemovedFaces
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        IObjectCollector MultiThicknessFaces
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(3)]
        IADParameter StandardThickness
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The SAFEARRAY arrives as a System.Array with no declared element type, so callers must
        /// cast each element themselves.
        /// </summary>
        [DispId(4)]
        Array MultiThicknesses
        {
            [DispId(4)]
            get;
        }

        [DispId(5)]
        bool IsShellOutward
        {
            [DispId(5)]
            get;
        }
    }
}
namespace ValreVo
{
    /// <summary>
    /// Members shared by every sketch figure. Type and FigureType return separate enums, and Root
    /// and Sketch lead back to the owning objects.
    /// </summary>
    [ComImport, Guid("2686DBA4-A49C-4294-ABA5-5EA6F7003383"), TypeLibType((short)4160)]
    public interface IADSketchFigure
    {
        [DispId(1)]
        ADObjectType Type
        {
            [DispId(1)]
            get;
        }

        [DispId(2)]
        ADGeometryType FigureType
        {
            [DispId(2)]
            get;
        }

        [DispId(3)]
        IADRoot Root
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        IADSketch Sketch
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The setter's value is marked [In], so it is only sent to the server and nothing is
        /// written back into the caller's variable.
        /// </summary>
        [DispId(5)]
        bool IsReference
        {
            [DispId(5)]
            get;
            [DispId(5)]
            [param: In]
            set;
        }

        [DispId(6)]
        bool IsAnchored
        {
            [DispId(6)]
            get;
            [DispId(6)]
            [param: In]
            set;
        }

        [DispId(7)]
        void Delete();
    }
}
namespace ValreVo
{
    /// <summary>
    /// Figure collection that also acts as the factory for new sketch geometry. Coordinates are
    /// doubles in the sketch's own two-dimensional space.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("4E8BF3EC-781F-496C-ADE9-65B6B1892361"), TypeLibType((short)4160)]
    public interface IADSketchFigures : IEnumerable
    {
        [DispId(-4)]
        [TypeLibFunc((short)1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike IADShells.Item, the key is an object marshaled as a VARIANT
        /// (UnmanagedType.Struct). Whatever the caller boxes is passed through unchanged, and the
        /// server decides which key kinds it accepts.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSketchFigure Item([In] [MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(1)]
        int Count
        {
            [DispId(1)]
            get;
        }
        [DispId(2)]
        DIEnum Enum
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(3)]
        IADSketch Sketch
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Each Add method returns the new figure through its typed interface, so its geometry can
        /// be read back without a cast.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSketchPoint AddSketchPoint([In] double XCoord, [In] double YCoord);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSketchLine AddLine([In] double X1, [In] double Y1, [In] double X2, [In] double Y2);
        /// <summary>
        /// Radius is a VARIANT rather than a double, unlike the centre coordinates, so the server
        /// defines which value kinds it takes.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSketchCircle AddCircle([In] double XCenter, [In] double YCenter, [In] [MarshalAs(UnmanagedType.Struct)] object Radius);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSketchCircularArc AddCircularArcByCenterStartAngle([In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double ArcAngle);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSketchCircularArc AddCircularArcByCenterStartEnd([In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double XEndPt, [In] double YEndPt);
        /// <summary>
        /// Corners are given as a low/high pair. The call returns an IObjectCollector instead of a
        /// single figure interface.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IObjectCollector AddRectangle([In] double Xlow, [In] double Ylow, [In] double Xhigh, [In] double Yhigh);
        /// <summary>
        /// The three arrays pass as SAFEARRAYs by reference. order and numCtlPoints travel
        /// alongside them, and this declaration does not check them against the array lengths.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSketchBspline AddBspline([In] int order, [In] int numCtlPoints, [In] ref Array pCtlPoints, [In] ref Array pKnotVector, [In] ref Array pWeights);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSketchCircularArc AddCircularArcBy3Points([In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double XEndPt, [In] double YEndPt);
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADSketchCircularArc AddCircularArc([In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double ArcAngle);
    }
}
namespace ValreVo
{
    /// <summary>
    /// Read-only circle view. Center is a full IADSketchPoint rather than a bare pair of numbers.
    /// </summary>
    [ComImport, Guid("9F2D35E0-7ACF-4027-89F2-FAF884AB0B39"), TypeLibType((short)4160)]
    public interface IADSketchCircle
    {
        [DispId(1)]
        IADSketchPoint Center
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        double Radius
        {
            [DispId(2)]
            get;
        }
    }
}
namespace ValreVo
{
    /// <summary>
    /// DispIds jump from 2 to 5. They must match the server's ids, so they are not renumbered to
    /// close the gap.
    /// </summary>
    [ComImport, Guid("105281A4-8C1D-454A-80B7-31E1457ACBB6"), TypeLibType((short)4160)]
    public interface IADSketchCircularArc
    {
        [DispId(1)]
        IADSketchPoint Center
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        double Radius
        {
            [DispId(2)]
            get;
        }

        [DispId(5)]
        IADSketchPoint Start
        {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(6)]
        IADSketchPoint End
        {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(7)]
        double IncludedAngle
        {
            [DispId(7)]
            get;
        }
    }
}
namespace ValreVo
{
    /// <summary>
    /// Read-only point. IsSketchNode is reported by the server, and X and Y have no setters here.
    /// </summary>
    [ComImport, Guid("90BAFDFC-23D7-471B-A5A9-4781D11709E4"), TypeLibType((short)4160)]
    public interface IADSketchPoint
    {
        [DispId(1)]
        double X
        {
            [DispId(1)]
            get;
        }

        [DispId(2)]
        double Y
        {
            [DispId(2)]
            get;
        }

        [DispId(3)]
        bool IsSketchNode
        {
            [DispId(3)]
            get;
        }
    }
}
namespace ValreVo
{
    /// <summary>
    /// A sketch: its figures, dimensions, plane, consumption state and editing calls.
    /// </summary>
    [ComImport, Guid("498750AD-6DF1-4B08-88DC-091D2DDCD06E"), TypeLibType((short)4160)]
    public interface IADSketch
    {
        [DispId(1)]
        ADObjectType Type
        {
            [DispId(1)]
            get;
        }

        /// <summary>
        /// Name crosses as a BSTR in both directions, and the setter sends the new value to the
        /// server.
        /// </summary>
        [DispId(2)]
        string Name
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(3)]
        IADRoot Root
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        IADDesignSession Session
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        IADSketchFigures Figures
        {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(6)]
        bool IsClosed
        {
            [DispId(6)]
            get;
        }

        [DispId(7)]
        IADVector SketchPlaneNormal
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(8)]
        IADTargetProxy SketchPlane
        {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(9)]
        bool IsConsumed
        {
            [DispId(9)]
            get;
        }

        [DispId(10)]
        IADPartFeature ConsumingFeature
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(11)]
        void Delete();

        /// <summary>
        /// BeginChange takes no arguments, while BeginChangeEx also passes an origin point, an
        /// x-axis vector and a y-direction vector. A single parameterless EndChange is declared for
        /// both.
        /// </summary>
        [DispId(12)]
        void BeginChange();

        [DispId(13)]
        void BeginChangeEx([In] [MarshalAs(UnmanagedType.Interface)] IADPoint pOrigin, [In] [MarshalAs(UnmanagedType.Interface)] IADVector pXAxis, [In] [MarshalAs(UnmanagedType.Interface)] IADVector pYDirection);

        [DispId(14)]
        void EndChange();

        /// <summary>
        /// The three-dimensional point goes in, and the two sketch coordinates come back only
        /// through the out parameters.
        /// </summary>
        [DispId(15)]
        void MapFromWorldToSketch([In] [MarshalAs(UnmanagedType.Interface)] IADPoint xyzPoint, out double uCoord, out double vCoord);

        [DispId(16)]
        IADDimensions Dimensions
        {
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Both corners come back as new IAD2DPoint objects through out parameters, not as a return
        /// value.
        /// </summary>
        [DispId(17)]
        void GetExtents([MarshalAs(UnmanagedType.Interface)] out IAD2DPoint ppLower, [MarshalAs(UnmanagedType.Interface)] out IAD2DPoint ppUpper);

        /// <summary>
        /// Six flags select the checks and whether healing runs, and the tolerance is a double. The
        /// results are returned as an IAnalyzedSketchData object.
        /// </summary>
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAnalyzedSketchData Analyze([In] bool bDisjointEnds, [In] bool bOpenLoops, [In] bool bOverLaps, [In] bool bSelfIntersections, [In] bool bDegenerateFigures, [In] bool bHealSketch, [In] double dblHealingTolerance);
    }
}
namespace ValreVo
{
    /// <summary>
    /// Read-only line. Start and End are IADSketchPoint objects, and Length is reported by the
    /// server.
    /// </summary>
    [ComImport, Guid("17417E4B-F694-41F6-BDD1-5365A11BBE00"), TypeLibType((short)4160)]
    public interface IADSketchLine
    {
        [DispId(1)]
        IADSketchPoint Start
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        IADSketchPoint End
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(3)]
        double Length
        {
            [DispId(3)]
            get;
        }
    }
}
namespace ValreVo
{
    /// <summary>
    /// Read-only B-spline view. Its ends are IAD2DPoint values, unlike the IADSketchPoint ends of
    /// lines and arcs.
    /// </summary>
    [ComImport, Guid("7D12D336-7092-43B2-AD7E-61D8E9ED7DE8"), TypeLibType((short)4160)]
    public interface IADSketchBspline
    {
        /// <summary>
        /// Everything comes back through out parameters. In COM interop the bools marshal by
        /// default as VARIANT_BOOL values.
        /// </summary>
        [DispId(1)]
        void GetDefinition(out int pOrder, out int pNumCtlPoints, out int pNumKnots, out bool pIsRational, out bool pIsClosed, out bool pIsPeriodic);

        /// <summary>
        /// [In][Out] ref lets the caller pass arrays in and accept whatever arrays the server
        /// writes back, so the variables may refer to new arrays after the call.
        /// </summary>
        [DispId(2)]
        void GetBsplineData([In] [Out] ref Array pCtlPoints, [In] [Out] ref Array pKnotVector, [In] [Out] ref Array pWeights);

        /// <summary>
        /// StartPoint and EndPoint are getters only, so the curve's ends cannot be moved through
        /// this interface.
        /// </summary>
        [DispId(3)]
        IAD2DPoint StartPoint
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        IAD2DPoint EndPoint
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
