/*
 * Design-level properties read from the COM server: units for model, mass and displayed lengths
 * and angles are read-only, while density, number and description can be set.
 */
namespace ValreVo
{
	using System.Runtime.InteropServices;

	[System.Runtime.InteropServices.GuidAttribute("0098B123-ABE9-45B3-B9A7-A94838579F9D")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IADDesignProperties
		
	{
		[DispId(1)]ADUnits ModelUnits{get;}
		[DispId(2)]ADUnits MassUnits{get;}
		[DispId(3)]double Density{get;set;}
		[DispId(4)][return: MarshalAs(UnmanagedType.BStr)]string Number{get;set;}
		[DispId(5)][return: MarshalAs(UnmanagedType.BStr)]string Description{get;set;}
		[DispId(6)]ADUnits LengthDisplayUnits{get;}
		[DispId(7)]ADUnits AngleDisplayUnits{get;}
	}
}
