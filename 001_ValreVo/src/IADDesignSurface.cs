/*
 * Exposes a design surface as a dual COM interface whose topology is reached through face, edge
 * and vertex collections and whose placement is a read-write transformation.
 */
namespace ValreVo
{
	using System;
	using System.Runtime.InteropServices;

	[System.Runtime.InteropServices.GuidAttribute("709B53A8-BAA4-4F0D-8213-8FD1FF85DD92")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IADDesignSurface
		
	{
		[DispId(1)]ADObjectType Type{get;}
		[DispId(2)][return: MarshalAs(UnmanagedType.BStr)]string Name{get;set;}
		[DispId(3)] [return: MarshalAs(UnmanagedType.Interface)]IADRoot Root{get;}
		/// <summary>
		/// Unlike the design point interface, Session here returns the part-session type rather
		/// than the design-session type.
		/// </summary>
		[DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]IADPartSession Session{get;}
		[DispId(5)]void Delete();
		[DispId(6)] [return: MarshalAs(UnmanagedType.Interface)]IADFaces Faces{get;}
		[DispId(7)] [return: MarshalAs(UnmanagedType.Interface)]IADEdges Edges{get;}
		[DispId(8)] [return: MarshalAs(UnmanagedType.Interface)]IADVertices Vertices{get;}
		[DispId(9)] [return: MarshalAs(UnmanagedType.Interface)]IADTransformation Transform{get;set;}
	}
}
