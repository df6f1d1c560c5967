/*
 * Reads a B-spline surface in two calls with separate U and V values. GetDefinition returns the
 * orders, pole and knot counts and closure flags for each direction. GetData exchanges the U and V
 * knot arrays, the poles and the weights by reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("2E07232D-AECE-41A8-98DB-D5911C87FC52")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADBsplineSurface
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void GetDefinition(out int pOrderU, out int pOrderV, out int pNumPolesU, out int pNumPolesV, out int pNumKnotsU, out int pNumKnotsV, out bool pIsRational, out bool pIsClosedU, out bool pvIsClosedV, out bool pIsPlanar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void GetData([In][Out] ref Array pKnotsU, [In][Out] ref Array pKnotsV, [In][Out] ref Array pPoles, [In][Out] ref Array pWeights);
	}
}
