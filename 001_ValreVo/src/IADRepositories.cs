/*
 * Wraps a COM collection of repositories so .NET code can count them, fetch one by a VARIANT index
 * and walk them with foreach.
 */
namespace ValreVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("C5E87CF5-27B2-4EA8-9098-2F255E5C7269")]
    [System.Reflection.DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADRepositories : System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard COM new-enum member; the custom marshaler turns the
        /// IEnumVARIANT into a .NET IEnumerator, and new hides the inherited IEnumerable method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember above; the index is
        /// marshalled as a VARIANT, and the COM collection decides which values it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADRepository Item([In] [MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(1)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        DIEnum Enum {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
