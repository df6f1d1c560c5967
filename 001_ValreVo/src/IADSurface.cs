/*
 * COM view of a parametric surface addressed by (u, v) parameter pairs. Callers can map a pair to
 * a point, map a point back to its pair, and read normals and first and second derivatives at a
 * pair. Results come back either as returned interfaces or as out parameters filled by the COM
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("1B04D655-D0A6-489B-94A4-7D3E532B5417")]
	[TypeLibType(4160)]
	public interface IADSurface
	{
		[DispId(1)]
		ADObjectType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		ADGeometryType SurfaceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}

		/// <summary>
		/// This is a C# indexer published under the name NormalAtParam, so surface[u, v] is the way
		/// to read the normal at a parameter pair.
		/// </summary>
		[IndexerName("NormalAtParam")]
		[DispId(3)]
		IADVector this[[In] double puParam, [In] double pvParam]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// SpecialName marks this method and get_PointAtParam as accessor-style members. Because
		/// they take arguments, C# calls them as ordinary methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		IADVector get_NormalAtPoint([In] [MarshalAs(UnmanagedType.Interface)] IADPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		IADPoint get_PointAtParam([In] double pParamU, [In] double pParamV);

		/// <summary>
		/// This is the reverse of get_PointAtParam: it returns the pair through two out doubles
		/// instead of a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void GetParamAtPoint([In] [MarshalAs(UnmanagedType.Interface)] IADPoint pPoint, out double pParamU, out double pParamV);

		/// <summary>
		/// Returns the u and v ranges in four out values, in the order umin, umax, vmin, vmax.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void GetParameterExtents(out double pUmin, out double pUmax, out double pVmin, out double pVmax);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void GetFirstDerivative([In] double paramU, [In] double paramV, [MarshalAs(UnmanagedType.Interface)] out IADVector ppVectorU, [MarshalAs(UnmanagedType.Interface)] out IADVector ppVectorV);

		/// <summary>
		/// Fills three out vectors at one u, v pair, in the order UU, UV, VV.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSecondDerivative([In] double paramU, [In] double paramV, [MarshalAs(UnmanagedType.Interface)] out IADVector ppVectorUU, [MarshalAs(UnmanagedType.Interface)] out IADVector ppVectorUV, [MarshalAs(UnmanagedType.Interface)] out IADVector ppVectorVV);
	}
}
