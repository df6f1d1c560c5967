/*
 * Offers two export calls on a BOM table session, each writing to a file name passed as a BSTR.
 * ExportBOM also takes a hidden-rows flag, which is marshaled as a COM boolean.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("C95C0286-F202-4406-A359-870007A06F90")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADBOMTableSession
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void ExportSTEP([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void ExportBOM([In][MarshalAs(UnmanagedType.BStr)] string fileName, bool includeHiddenRows);
	}
}
