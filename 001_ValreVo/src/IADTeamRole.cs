/*
 * Read-only COM view of a team role that gives its object type, its role name, the name of its
 * team and an IADRoot. Both names are BSTR strings, so the team is referred to by name rather than
 * by an IADTeam reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[Guid("0424BB75-6AA9-4249-9EA7-E25CF0FDBD5A")]
	[TypeLibType(4160)]
	public interface IADTeamRole
	{
		[DispId(1)]
		ADObjectType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		string RoleName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(3)]
		string TeamName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(4)]
		IADRoot Root
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
