/*
 * COM interface whose single read-only property gives an occurrence's child collection, the
 * collection that TRenvonixPart calls AddOccurrence on to place a part.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("BA1B9E17-8ACC-4525-BD3A-2F846A642543")]
	[TypeLibType(4160)]
	public interface IADOccurrence
	{
		[DispId(6)]
		IADOccurrences Occurrences
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
