/*
 * Gives access to assembly constraints through Count and the default member Item, whose index is a
 * VARIANT. The interface does not implement IEnumerable, so foreach cannot walk it and callers
 * must loop with Item.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreVo
{
	[Guid("362D8986-814B-4654-9423-290236532604")]
	[DefaultMember("Item")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IADAssemblyConstraints
	{
		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IADAssemblyConstraint Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
	}
}
