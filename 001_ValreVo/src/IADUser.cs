/*
 * Read-only COM view of a user that gives its object type, its name as a BSTR string and an
 * IADRoot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("C47AA15A-6B48-4A00-B8D8-4F3FD9E4674A")]
	[TypeLibType(4160)]
	public interface IADUser
	{
		[DispId(1)]
		ADObjectType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(3)]
		IADRoot Root
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
