using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Drives controls as a user would: clicks through their protected handlers, reads their
	/// private parts by name, and pumps the message loop so timers run.
	/// </summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static T Get<T>(object owner, string name)
		{
			for (Type t = owner.GetType(); t != null; t = t.BaseType) {
				FieldInfo f = t.GetField(name, Any);
				if (f != null) return (T)f.GetValue(owner);
			}
			throw new ArgumentException(name);
		}

		public static object Call(object owner, string method, params object[] args)
		{
			for (Type t = owner.GetType(); t != null; t = t.BaseType) {
				MethodInfo m = t.GetMethod(method, Any, null, Array.ConvertAll(args, a => a.GetType()), null);
				if (m != null) return m.Invoke(owner, args);
			}
			throw new ArgumentException(method);
		}

		/// <summary>The button of one bit of a bit-set control.</summary>
		public static CheckBox Bit(Control c, int bit) { return Get<CheckBox>(c, "bit" + bit + "Check"); }

		/// <summary>A mouse click: OnMouseClick, then OnClick, as the control gets them.</summary>
		public static void Click(Control c)
		{
			Call(c, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
			Call(c, "OnClick", EventArgs.Empty);
		}

		/// <summary>Types text into a box and leaves it, which validates it.</summary>
		public static void Type(TextBox box, string text)
		{
			box.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			Call(box, "OnValidating", e);
			if (!e.Cancel) Call(box, "OnValidated", EventArgs.Empty);
		}

		/// <summary>Sets (or, with null, removes) a variable of the D2XX stand-in's bench.</summary>
		public static void Bench(string name, string value)
		{
			if (value == null) unsetenv(name);
			else setenv(name, value, 1);
		}

		[DllImport("libc")]
		static extern int setenv(string name, string value, int overwrite);
		[DllImport("libc")]
		static extern int unsetenv(string name);

		public static void Pump(int ms)
		{
			Stopwatch w = Stopwatch.StartNew();
			while (w.ElapsedMilliseconds < ms) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
		}

		/// <summary>
		/// Closes each message box as soon as it shows and keeps its text, until disposed.
		/// </summary>
		public static Timer CloseMessageBoxes(List<string> texts)
		{
			Type box = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
			Timer t = new Timer { Interval = 20 };
			t.Tick += (s, e) => {
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == box && f.Visible).ToArray()) {
					texts.Add(Get<string>(f, "msgbox_text"));
					f.Close();
				}
			};
			t.Start();
			return t;
		}

		public static Form Show(params Control[] controls)
		{
			Form f = new Form();
			f.Controls.AddRange(controls);
			f.Show();
			Pump(50);
			return f;
		}
	}
}
