// Stand-in for the ValreVo CAD program, written for BeCeZet's calls only (see AutomationHook.cs).
extern alias Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using IADRoot = Interop::ValreVo.IADRoot;
using IADSessions = Interop::ValreVo.IADSessions;

namespace ValreVo
{
	/// <summary>
	/// The running CAD (IADRoot): one per process. Keeps the open sessions in opening order.
	/// </summary>
	public class Cad
	{
		public static readonly Cad Instance = new Cad();

		private readonly List<Session> sessions = new List<Session>();

		public readonly object Proxy;

		private Cad()
		{
			Proxy = CadProxy.Create(this, typeof(IADRoot));
		}

		/// <summary>Writes one line of what the CAD did to standard output.</summary>
		public static void Log(string text)
		{
			Console.WriteLine("ValreVo: " + text);
		}

		/// <summary>The file name of a path given with '/' or '\' separators.</summary>
		public static string FileName(string path)
		{
			return path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1);
		}

		// IADRoot.OpenFile: the session of the part file, opened now unless it is open already
		public object OpenFile(string filePath)
		{
			string key = FullPath(filePath);
			foreach (Session session in sessions)
			{
				PartSession part = session as PartSession;
				if (part != null && string.Equals(FullPath(part.Path), key, StringComparison.OrdinalIgnoreCase))
					return part.Proxy;
			}

			PartSession opened = new PartSession(PartFile.Load(filePath));
			sessions.Add(opened);
			Log("opened " + filePath);
			return opened.Proxy;
		}

		// IADRoot.Sessions
		public object get_Sessions()
		{
			return CadProxy.Create(new SessionList(this), typeof(IADSessions));
		}

		// IADRoot.CreateEmptyAssembly
		public object CreateEmptyAssembly(string name)
		{
			AssemblySession assembly = new AssemblySession(name);
			sessions.Add(assembly);
			Log("assembly " + name + " created");
			return assembly.Proxy;
		}

		public object[] SessionProxies()
		{
			List<object> proxies = new List<object>();
			foreach (Session session in sessions)
				proxies.Add(session.Proxy);
			return proxies.ToArray();
		}

		public void Remove(Session session)
		{
			if (!sessions.Remove(session))
				throw new InvalidOperationException(session.Name + " is not open");
			Log("closed " + session.Name);
		}

		// the same file however its path is written (Windows separators as BeCeZet gives them)
		private static string FullPath(string path)
		{
			return Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar));
		}
	}

	/// <summary>IADSessions: enumerates the sessions open at that moment, in opening order.</summary>
	public class SessionList
	{
		private readonly Cad cad;

		public SessionList(Cad cad)
		{
			this.cad = cad;
		}

		public IEnumerator GetEnumerator()
		{
			return cad.SessionProxies().GetEnumerator();
		}
	}
}
