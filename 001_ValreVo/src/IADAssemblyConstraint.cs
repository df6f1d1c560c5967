/*
 * Describes one assembly constraint on the COM side. Its kind, name, participating objects and
 * object type are read-only, while IsSuppressed can be both read and written.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("118EBC42-7D5C-491F-B98C-ED9F95D1F5F9")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADAssemblyConstraint
	{
		[DispId(1)]
		ADAssemblyConstraintType ConstraintType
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
		IObjectCollector Participants
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// IsSuppressed is the only writable member. Its setter calls the COM member with DispId 4
		/// and declares no explicit marshaling, so the bool travels as a VARIANT_BOOL, the default
		/// for COM interface booleans.
		/// </summary>
		[DispId(4)]
		bool IsSuppressed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}

		[DispId(5)]
		ADObjectType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
		}
	}
}
