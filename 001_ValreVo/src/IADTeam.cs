/*
 * COM view of a named team. It exposes its members through TeamMembers and its roles through
 * Roles. Users are added with AddMember and checked with IsMember, roles are created with AddRole
 * and given to users with AssigneRoleToMember, and Remove takes no arguments. Root returns an
 * IADRoot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("18B9AD52-1EDA-4317-A1DA-F48057E672D6")]
	public interface IADTeam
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
		IADUsers TeamMembers
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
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

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddMember([In] [MarshalAs(UnmanagedType.Interface)] IADUser pUser);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsMember([In] [MarshalAs(UnmanagedType.Interface)] IADUser pUser);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove();

		/// <summary>
		/// Returns the created IADTeamRole, whose RoleName and TeamName can be read back.
		/// </summary>
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IADTeamRole AddRole([In] [MarshalAs(UnmanagedType.BStr)] string RoleName);

		/// <summary>
		/// The role is passed by its name as a BSTR rather than as an IADTeamRole object.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AssigneRoleToMember([In] [MarshalAs(UnmanagedType.Interface)] IADUser pUser, [In] [MarshalAs(UnmanagedType.BStr)] string RoleName);

		[DispId(10)]
		IADTeamRoles Roles
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
