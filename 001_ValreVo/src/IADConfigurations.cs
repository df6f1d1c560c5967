/*
 * Holds the collection of configurations, which supports foreach, lookup through Item and a count.
 * It can also create a new configuration and return it to the caller.
 */
namespace ValreVo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B54D57D2-B64B-44E7-9FB2-F458EA22C243"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item"), ComImport]
    public interface IADConfigurations : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The index is marshaled as a VARIANT, so any boxed value can be passed. The server
        /// decides which kinds it accepts and what happens when nothing matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADConfiguration Item([MarshalAs(UnmanagedType.Struct), In] object index);
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        DIEnum Enum { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Name travels as a BSTR. As a bool parameter of a COM interface method, lockOption is
        /// marshaled as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADConfiguration AddConfiguration([MarshalAs(UnmanagedType.BStr), In] string Name, [In] bool lockOption);
    }
}
