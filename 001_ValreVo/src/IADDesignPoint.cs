/*
 * Exposes one design point held by the COM server through a dual interface, giving its type, name,
 * geometry, parameters, source objects, owning root and session, and a Delete call.
 */
namespace ValreVo
{
	using System;
	using System.Runtime.InteropServices;

	[System.Runtime.InteropServices.GuidAttribute("4930ED59-E3ED-4C13-B5D5-38DDB76A5763")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IADDesignPoint
		
	{
		[DispId(1)]ADObjectType Type{get;}
		/// <summary>
		/// Name has a setter, so a rename writes through to the server object, and the string
		/// crosses as a BSTR.
		/// </summary>
		[DispId(2)][return: MarshalAs(UnmanagedType.BStr)]string Name{get;set;}
		[DispId(3)]ADDesignGeometryType PointType{get;}
		[DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]IADRoot Root{get;}
		[DispId(5)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignSession Session{get;}
		[DispId(6)] [return: MarshalAs(UnmanagedType.Interface)]IADPoint Geometry{get;}
		[DispId(7)] [return: MarshalAs(UnmanagedType.Interface)]IObjectCollector Parameters{get;}
		[DispId(8)] [return: MarshalAs(UnmanagedType.Interface)]IObjectCollector SourceObjects{get;}
		[DispId(9)]void Delete();
	}
}
