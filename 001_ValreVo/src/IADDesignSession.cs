/*
 * Describes the COM interface for an open design session. It exports the design to several file
 * formats, regenerates it and reports errors. It also hands out the design's properties, point,
 * axis and plane collections, configurations, view transform and physical properties. Each member
 * maps to a fixed dispatch id, and because the interface is ComImport, its declaration order must
 * match the server's vtable.
 */
namespace ValreVo
{
	using System.Runtime.InteropServices;

	[System.Runtime.InteropServices.GuidAttribute("591B330B-4AF7-4DC5-B7CA-E68E6CBE12E8")]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IADDesignSession
		
	{
		[DispId(1)]void ExportSTEP([MarshalAs(UnmanagedType.BStr) ][In]string fileName);
		[DispId(2)]void ExportAP203 ([MarshalAs(UnmanagedType.BStr) ][In]string fileName);
		[DispId(3)]void ExportAP214 ([MarshalAs(UnmanagedType.BStr) ][In]string fileName);
		[DispId(4)]void ExportIGES ([MarshalAs(UnmanagedType.BStr) ][In]string fileName);
		[DispId(5)]void ExportSAT ([MarshalAs(UnmanagedType.BStr) ][In]string fileName, [In]int version);
		[DispId(6)]void ExportSTL ([MarshalAs(UnmanagedType.BStr) ][In]string fileName, [In]double maxCellSize, [In]double normalDeviation, [In]double surfaceDeviation);
		[DispId(7)]void ExportBOM ([MarshalAs(UnmanagedType.BStr) ][In]string fileName);
		/// <summary>
		/// VariantBool marshals the flag as a COM VARIANT_BOOL rather than a four-byte Win32 BOOL.
		/// </summary>
		[DispId(8)] void RegenerateDesign([MarshalAs(UnmanagedType.VariantBool) ][In]bool deepRegenerate);
		[DispId(9)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignProperties DesignProperties{get;}
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool HasErrors{get;}
		[DispId(11)]void ExportSTL2 ([MarshalAs(UnmanagedType.BStr) ][In]string fileName);
		[DispId(12)]void ExportSAT2 ([MarshalAs(UnmanagedType.BStr) ][In]string fileName, [In]int version, [MarshalAs(UnmanagedType.VariantBool) ][In]bool saveColorAttribute);
		[DispId(13)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignPoints DesignPoints{get;}
		[DispId(14)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignAxes DesignAxes{get;}
		[DispId(15)] [return: MarshalAs(UnmanagedType.Interface)]IADDesignPlanes DesignPlanes{get;}
		/// <summary>
		/// IndexerName publishes the indexer as PhysicalProperties for COM and other languages,
		/// while C# callers read it as session[accuracy].
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("PhysicalProperties")]
		[DispId(16)] [return: MarshalAs(UnmanagedType.Interface)]IADPhysicalProperties this[[In]ADAccuracySetting accuracy]{get;}
		[DispId(17)] [return: MarshalAs(UnmanagedType.Interface)]IADTransformation ViewTransform{get;}
		[DispId(18)]double ModelTolerance{get;}
		/// <summary>
		/// ActiveConfiguration is settable, so assigning a configuration writes it back to the
		/// server.
		/// </summary>
		[DispId(19)] [return: MarshalAs(UnmanagedType.Interface)]IADConfiguration ActiveConfiguration{get;set;}
		[DispId(20)] [return: MarshalAs(UnmanagedType.Interface)]IADConfigurations Configurations{get;}
	}
}
