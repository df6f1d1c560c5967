/*
 * Reads a B-spline curve in two calls. GetDefinition returns the order, counts and flags through
 * out parameters. GetData exchanges the knot, pole and weight arrays by reference, so the caller's
 * array variables may be replaced.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("2189AEEE-CE55-45C9-BAC5-3EB0C1982920")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADBsplineCurve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void GetDefinition(out int pOrder, out int pNumPoles, out int pNumKnots, out bool pIsRational, out bool pIsClosed, out bool pIsPlanar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void GetData([In][Out] ref Array pKnots, [In][Out] ref Array pPoles, [In][Out] ref Array pWeights);
	}
}
