using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bralerio.BeCeZet.App;
using Microsoft.Win32;

namespace Bralerio.BeCeZet.Tests
{
	/// <summary>
	/// Drives the program's windows in tests: its private members, its message loop, and the modal windows
	/// (dialogs, message boxes) that open meanwhile, which are answered from a timer.
	/// </summary>
	sealed class Ui : IDisposable
	{
		/// <summary>
		/// A Forms timer ticks on the UI thread whenever messages are pumped, including inside a
		/// modal dialog's own loop.
		/// </summary>
		private readonly Timer timer = new Timer();
		/// <summary>
		/// Each window is recorded and answered once, even if it stays open across several ticks.
		/// </summary>
		private readonly HashSet<Form> handled = new HashSet<Form>();

		/// <summary>Title and text of every modal window that opened.</summary>
		public readonly List<string> Modals = new List<string>();

		/// <summary>Answers a modal window (returns false to let it be cancelled).</summary>
		public Func<Form, bool> Answer;

		public Ui()
		{
			timer.Interval = 100;
			timer.Tick += OnTick;
			timer.Start();
		}

		public void Dispose()
		{
			timer.Dispose();
		}

		private void OnTick(object sender, EventArgs e)
		{
			// The list is copied because answering a window closes it and changes OpenForms.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (!form.Modal || !form.Visible || !handled.Add(form))
					continue;
				Modals.Add(Describe(form));
				// Setting DialogResult ends the window's ShowDialog.
				if (Answer == null || !Answer(form))
					form.DialogResult = DialogResult.Cancel;
			}
		}

		// a message box keeps its text in a field, a dialog in its controls
		private static string Describe(Form form)
		{
			FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			// This gives entries such as "BeCeZet: frmStartWindow".
			return form.Text + ": " + (text != null ? text.GetValue(form) : form.GetType().Name);
		}

		/// <summary>Starts the program's main window as Program.Main does; firstRun forgets the saved settings.</summary>
		public static frmMain Start(bool firstRun)
		{
			if (firstRun)
			{
				// Passing false makes a missing key no error.
				Registry.CurrentUser.DeleteSubKeyTree(Globals.REG_KEY, false);
				File.Delete(Globals.CONFIGURATION_PANELS_USER);
			}
			frmMain main = new frmMain();
			main.Show();
			Pump();
			return main;
		}

		public static void Pump()
		{
			// Several rounds let messages posted by handlers in an earlier round run too.
			for (int i = 0; i < 20; i++)
				Application.DoEvents();
		}

		public static T Get<T>(object target, string name)
		{
			// GetField does not return private fields declared on base classes, so each base type
			// is searched in turn.
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (field != null)
					return (T)field.GetValue(target);
			}
			throw new MissingFieldException(target.GetType().Name, name);
		}

		public static object Call(object target, string method, params object[] args)
		{
			// Exceptions thrown by the method arrive wrapped in TargetInvocationException.
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true)[0];
		}
	}
}
