/*
 * COM interface with a single method, AddOccurrence, which places a part under an occurrence. The
 * name is marshalled as a BSTR, the transform as an interface pointer and the source as a VARIANT,
 * so a file path string can be passed as the source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("9B527B47-2B36-4E36-A32F-4FF53B4B34B2")]
	[TypeLibType(4160)]
	public interface IADOccurrences
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADOccurrence AddOccurrence([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object pSource, [In] [MarshalAs(UnmanagedType.Interface)] IADTransformation pTransform);
	}
}
