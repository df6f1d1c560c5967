// Stand-in for the ValreVo CAD program, written for BeCeZet's calls only (see AutomationHook.cs).
extern alias Interop;
using System;
using ADObjectSubType = Interop::ValreVo.ADObjectSubType;
using IADAssemblySession = Interop::ValreVo.IADAssemblySession;
using IADDesignSession = Interop::ValreVo.IADDesignSession;
using IADPartSession = Interop::ValreVo.IADPartSession;
using IADSession = Interop::ValreVo.IADSession;

namespace ValreVo
{
	/// <summary>IADSession: what part and assembly sessions share.</summary>
	public abstract class Session
	{
		private readonly object parameters;
		private readonly object geometryFactory;

		// fields, not properties: the property accessors' names (get_Name...) are the members dispatched to
		public object Proxy;
		public readonly string Name;

		protected Session(string name, Parameters parameterList)
		{
			Name = name;
			parameters = parameterList.Proxy;
			geometryFactory = CadProxy.Create(new GeometryFactory(), typeof(Interop::ValreVo.IADGeometryFactory));
		}

		public string get_Name()
		{
			return Name;
		}

		public abstract ADObjectSubType get_SessionType();

		public object get_Root()
		{
			return Cad.Instance.Proxy;
		}

		public object get_Parameters()
		{
			return parameters;
		}

		public object get_GeometryFactory()
		{
			return geometryFactory;
		}

		public abstract void Save();

		public void Close(bool saveSession)
		{
			if (saveSession)
				Save();
			Cad.Instance.Remove(this);
		}
	}

	/// <summary>A part opened from its file (IADSession, IADDesignSession, IADPartSession).</summary>
	public class PartSession : Session
	{
		private readonly PartFile file;

		public PartSession(PartFile file) : base(PartFile.PartName(file.Path), file.Parameters)
		{
			this.file = file;
			Proxy = CadProxy.Create(this, typeof(IADSession), typeof(IADDesignSession), typeof(IADPartSession));
		}

		public string Path
		{
			get { return file.Path; }
		}

		public override ADObjectSubType get_SessionType()
		{
			return ADObjectSubType.AD_PART;
		}

		// writes the parameters' units and values back to the part file
		public override void Save()
		{
			file.Save();
			Cad.Log("saved " + file.Path);
		}
	}

	/// <summary>An assembly made empty in the CAD (IADSession, IADAssemblySession); it has no file.</summary>
	public class AssemblySession : Session
	{
		private readonly object rootOccurrence;

		public AssemblySession(string name) : base(name, new Parameters(name))
		{
			Proxy = CadProxy.Create(this, typeof(IADSession), typeof(IADAssemblySession));
			rootOccurrence = CadProxy.Create(new Occurrence(this), typeof(Interop::ValreVo.IADOccurrence));
		}

		public override ADObjectSubType get_SessionType()
		{
			return ADObjectSubType.AD_ASSEMBLY;
		}

		public override void Save()
		{
			throw new NotSupportedException("The ValreVo stand-in cannot save assembly " + Name + ": it has no file");
		}

		public object get_RootOccurrence()
		{
			return rootOccurrence;
		}
	}
}
