// Stand-in for the ValreVo CAD program, written for BeCeZet's calls only (see AutomationHook.cs).
extern alias Interop;
using System;
using System.Globalization;
using IADOccurrence = Interop::ValreVo.IADOccurrence;
using IADOccurrences = Interop::ValreVo.IADOccurrences;
using IADTransformation = Interop::ValreVo.IADTransformation;

namespace ValreVo
{
	/// <summary>IADGeometryFactory: makes translations.</summary>
	public class GeometryFactory
	{
		public object CreateTranslationTransformByXYZ(double translationX, double translationY, double translationZ)
		{
			return CadProxy.Create(new Transformation(translationX, translationY, translationZ), typeof(IADTransformation));
		}
	}

	/// <summary>IADTransformation: only carries a translation for AddOccurrence.</summary>
	public class Transformation
	{
		public readonly double X, Y, Z;

		public Transformation(double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}
	}

	/// <summary>IADOccurrence: the assembly's root occurrence, or a part placed in it.</summary>
	public class Occurrence
	{
		public readonly AssemblySession Assembly;
		private readonly object occurrences;

		public Occurrence(AssemblySession assembly)
		{
			Assembly = assembly;
			occurrences = CadProxy.Create(new Occurrences(this), typeof(IADOccurrences));
		}

		public object get_Occurrences()
		{
			return occurrences;
		}
	}

	/// <summary>IADOccurrences: places parts under one occurrence.</summary>
	public class Occurrences
	{
		private readonly Occurrence parent;

		public Occurrences(Occurrence parent)
		{
			this.parent = parent;
		}

		// places the saved part file pSource at the translation of pTransform
		public object AddOccurrence(string name, object pSource, object pTransform)
		{
			string path = pSource as string;
			if (path == null)
				throw new ArgumentException("The ValreVo stand-in places only a part file given by its path", "pSource");
			Transformation position = CadProxy.HandlerOf(pTransform) as Transformation;
			if (position == null)
				throw new ArgumentException("Not a transformation made by this CAD's geometry factory", "pTransform");
			PartFile.Load(path);

			Cad.Log(Cad.FileName(path) + " placed in " + parent.Assembly.Name + " at "
				+ position.X.ToString(CultureInfo.InvariantCulture) + ", "
				+ position.Y.ToString(CultureInfo.InvariantCulture) + ", "
				+ position.Z.ToString(CultureInfo.InvariantCulture));
			return CadProxy.Create(new Occurrence(parent.Assembly), typeof(IADOccurrence));
		}
	}
}
