// Stand-in for the DockPanel Suite docking library (WeifenLuo.WinFormsUI), which is not available here.
// Written for BeCeZet's calls only; it is not DockPanel Suite.

using System.Collections;
using System.Collections.Generic;

namespace WeifenLuo.WinFormsUI
{
	/// <summary>
	/// The contents currently in a DockPanel, in the order they were first shown there.
	/// Read-only for callers; the DockPanel adds and removes items.
	/// </summary>
	public class DockContentCollection : IEnumerable
	{
		private readonly List<IDockContent> items = new List<IDockContent>();

		internal DockContentCollection()
		{
		}

		public int Count
		{
			get { return items.Count; }
		}

		public IDockContent this[int index]
		{
			get { return items[index]; }
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		internal void Add(IDockContent content)
		{
			if (!items.Contains(content))
				items.Add(content);
		}

		internal void Remove(IDockContent content)
		{
			items.Remove(content);
		}
	}
}
