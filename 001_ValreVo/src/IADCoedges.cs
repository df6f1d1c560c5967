/*
 * Wraps a COM collection of IADCoedge objects that callers can walk with foreach, index by integer
 * position, or count.
 */
namespace ValreVo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("87E8EC4B-6E89-4383-8FC8-E05EF3FD9CE9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface IADCoedges : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator slot. The custom marshaler turns the server's
        /// IEnumVARIANT into a .NET IEnumerator, and new hides IEnumerable.GetEnumerator so foreach
        /// goes through this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember above. The valid index
        /// range is set by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADCoedge Item([In] int index);
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        DIEnum Enum { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        IADPartSession Session { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
