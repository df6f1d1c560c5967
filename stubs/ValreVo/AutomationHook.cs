// Stand-in for the ValreVo CAD program, which can't be had. Written for BeCeZet's calls only: it is not a CAD.
// It keeps open part files (a plain text format, see PartFile.cs) and empty assemblies, sets parameter values,
// saves them back to the part files and places parts in assemblies, printing one "ValreVo: ..." line for each.
// BeCeZet reaches it under Mono with Activator.CreateInstance("ValreVo", "ValreVo.AutomationHook").Unwrap().
extern alias Interop;
using System;
using System.Runtime.Remoting.Proxies;

namespace ValreVo
{
	/// <summary>
	/// The hook to the running CAD. "new AutomationHook()" (or Activator.CreateInstance) gives a transparent
	/// proxy that casts to the interop AutomationHook interface and answers Root: the one root of this process.
	/// </summary>
	[HookProxy]
	public class AutomationHook : ContextBoundObject
	{
	}

	/// <summary>Makes every AutomationHook a proxy dispatching to a Hook.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class HookProxyAttribute : ProxyAttribute
	{
		public override MarshalByRefObject CreateInstance(Type serverType)
		{
			return (MarshalByRefObject)new CadProxy(serverType, new Hook(), typeof(Interop::ValreVo.AutomationHook)).GetTransparentProxy();
		}
	}

	/// <summary>The hook's members.</summary>
	public class Hook
	{
		public object get_Root()
		{
			return Cad.Instance.Proxy;
		}
	}
}
