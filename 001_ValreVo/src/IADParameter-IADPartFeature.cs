/*
 * Declares managed views of three COM dual interfaces so .NET code can call objects implemented
 * outside the runtime: a single parameter, a collection of parameters and a part feature. Nothing
 * here holds state or logic. The runtime maps each member to the vtable slot or dispatch id given,
 * and the property types link the pieces, as when the collection hands out IADParameter objects.
 * Because these are ComImport interfaces, a failing HRESULT from any member surfaces as an
 * exception rather than a return code.
 */
namespace ValreVo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the interface id the COM server registers. FDual lets each member be
    /// reached through the vtable or through IDispatch by its DispId, so member order and ids must
    /// not change.
    /// </summary>
    [ComImport, Guid("C6427A08-343F-4A13-AE23-B11D97E0A4D3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADParameter
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        ADParameterType ParameterType { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }

        [DispId(3)]
        IADRoot Root { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(4)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Value travels as a VARIANT (UnmanagedType.Struct), so the object returned may be any
        /// boxed type the server chooses, and a value assigned here is converted to a VARIANT
        /// before the call.
        /// </summary>
        [DispId(5)]
        object Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(6)]
        string Equation { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(7)]
        bool ExternallyDriven { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }

        [DispId(8)]
        ADUnits Units { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }

        [DispId(9)]
        string comment { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(10)]
        string SourceDocumentID { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(11)]
        string SourceItemID { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Remove();
    }

    /// <summary>
    /// DefaultMember makes Item, the DispId 0 member, the default, so late-bound callers can index
    /// the collection directly.
    /// </summary>
    [ComImport, Guid("D7D87458-500F-4E0D-AB8C-B496C5DDF5E5"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADParameters : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the COM enumerator the
        /// server returns as a .NET IEnumerator, which lets foreach run over this collection, and
        /// FRestricted hides the member from type-library browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The index is passed as a VARIANT, so a number, a string or another value can be given;
        /// which kinds are accepted is decided by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADParameter Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        DIEnum Enum { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IADParameter NewParameter([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] ADParameterType Type);

        /// <summary>
        /// These three calls take no arguments and return nothing, so a refused call shows only as
        /// a thrown exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OpenParameterTransaction();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void CloseParameterTransaction();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void CancelParameterTransaction();
    }

    [ComImport, Guid("B345B5A4-98DA-4C15-B9B8-D3BB53854AD7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IADPartFeature
    {
        [DispId(1)]
        ADObjectType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        IADRoot Root { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(4)]
        IADSession Session { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Dispatch id 5 is not used in this interface; the ids that remain must still match the
        /// server's type library exactly.
        /// </summary>
        [DispId(6)]
        ADPartFeatureType FeatureType { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }

        [DispId(7)]
        bool IsSuppressed { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void Delete();

        [DispId(9)]
        bool HasError { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; }

        /// <summary>
        /// Both points come back through out parameters as COM interfaces rather than as a return
        /// value, so one call yields two separate objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void GetExtents([MarshalAs(UnmanagedType.Interface)] out IADPoint ppLower, [MarshalAs(UnmanagedType.Interface)] out IADPoint ppUpper);

        [DispId(11)]
        bool IsSheetMetalFeature { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; }
    }
}
