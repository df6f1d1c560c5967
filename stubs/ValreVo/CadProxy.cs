// Stand-in for the ValreVo CAD program, written for BeCeZet's calls only (see AutomationHook.cs).
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;

namespace ValreVo
{
	/// <summary>
	/// One CAD object as BeCeZet sees it: a transparent proxy that casts to the given interop interfaces
	/// (IRemotingTypeInfo.CanCastTo) and hands each call to the public method of the same name on a plain
	/// handler object (e.g. get_Parameters, set_Value, OpenParameterTransaction, GetEnumerator).
	/// A member the handler lacks throws NotSupportedException.
	/// </summary>
	public class CadProxy : RealProxy, IRemotingTypeInfo
	{
		private readonly Type[] interfaces;

		public object Handler { get; private set; }

		/// <param name="proxiedType">the class or interface the proxy stands for (the first of the interfaces when none)</param>
		public CadProxy(Type proxiedType, object handler, params Type[] interfaces) : base(proxiedType ?? interfaces[0])
		{
			Handler = handler;
			this.interfaces = interfaces;
			// let the runtime know at once that the proxy is of these types (the result itself is not needed)
			object proxy = GetTransparentProxy();
			foreach (Type type in interfaces)
				type.IsInstanceOfType(proxy);
		}

		/// <summary>A new proxy for the handler, of the given interop interfaces.</summary>
		public static object Create(object handler, params Type[] interfaces)
		{
			return new CadProxy(null, handler, interfaces).GetTransparentProxy();
		}

		/// <summary>The handler behind a proxy made here, or null for any other object.</summary>
		public static object HandlerOf(object proxy)
		{
			if (proxy == null || !RemotingServices.IsTransparentProxy(proxy))
				return null;
			CadProxy real = RemotingServices.GetRealProxy(proxy) as CadProxy;
			return real == null ? null : real.Handler;
		}

		public string TypeName
		{
			get { return interfaces[0].FullName; }
			set { }
		}

		public bool CanCastTo(Type fromType, object o)
		{
			foreach (Type type in interfaces)
			{
				if (fromType.IsAssignableFrom(type))
					return true;
			}
			return false;
		}

		public override IMessage Invoke(IMessage msg)
		{
			IConstructionCallMessage construction = msg as IConstructionCallMessage;
			if (construction != null)
				return EnterpriseServicesHelper.CreateConstructionReturnMessage(construction, (MarshalByRefObject)GetTransparentProxy());

			IMethodCallMessage call = (IMethodCallMessage)msg;
			try
			{
				object result;
				if (call.MethodBase.DeclaringType == typeof(object) && call.MethodName == "Equals")
					result = ReferenceEquals(call.Args[0], GetTransparentProxy());   // a proxy equals only itself
				else
					result = FindMethod(call).Invoke(Handler, call.Args);
				return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
			}
			catch (TargetInvocationException e)
			{
				return new ReturnMessage(e.InnerException, call);
			}
			catch (Exception e)
			{
				return new ReturnMessage(e, call);
			}
		}

		// the handler's public method of the called name and number of arguments; members of object
		// (ToString, GetHashCode) only when object's own member is called
		private MethodInfo FindMethod(IMethodCallMessage call)
		{
			bool objectMember = call.MethodBase.DeclaringType == typeof(object);
			foreach (MethodInfo method in Handler.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
			{
				if (method.Name == call.MethodName && method.GetParameters().Length == call.ArgCount
					&& (method.DeclaringType != typeof(object) || objectMember))
					return method;
			}
			throw new NotSupportedException("The ValreVo stand-in does not implement "
				+ call.MethodBase.DeclaringType.Name + "." + call.MethodName);
		}
	}
}
