/*
 * COM collection interface that can be used in foreach. GetEnumerator uses the standard new-enum
 * dispatch id, and the custom marshaler wraps the COM IEnumVARIANT as a managed IEnumerator. The
 * restricted flag keeps this method hidden from scripting clients.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("D2F2F7F0-21E4-4FB4-8DF3-F8CBA57D1472")]
	[TypeLibType(4160)]
	public interface IADPartFeatures : System.Collections.IEnumerable
	{
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
}
