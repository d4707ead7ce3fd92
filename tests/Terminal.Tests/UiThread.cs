using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using App.Terminal;

namespace Terminal.Tests
{
	/// <summary>
	/// One STA thread with a message loop for every test that touches a form. Modal windows
	/// (dialogs, message boxes) are handed to OnModal while they are open, or cancelled when it
	/// is not set; the type name of each is kept in Modals. The xunit runner's own arguments
	/// reach MainForm's command-line parser, which answers an unknown switch with a message box,
	/// so every MainForm a test makes opens at least that one.
	/// </summary>
	public static class Ui
	{
		public static Func<Form, bool> OnModal;
		public static readonly List<string> Modals = new List<string>();
		private static Control marshal;
		private static readonly HashSet<Form> shown = new HashSet<Form>();

		static Ui()
		{
			var ready = new ManualResetEvent(false);
			Control control = null;
			var thread = new Thread(() =>
			{
				control = new Control();
				control.CreateControl();
				var timer = new System.Windows.Forms.Timer { Interval = 100 };
				timer.Tick += delegate { HandleModals(); };
				timer.Start();
				ready.Set();
				Application.Run();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			ready.WaitOne();
			marshal = control;
			// Mono finalizes forms at exit after their fonts, and an owned form's finalizer then
			// throws on its owner's layout and ends the run: the forms the tests opened are not
			// finalized.
			AppDomain.CurrentDomain.ProcessExit += delegate
			{
				lock (shown)
					foreach (Form f in shown)
						GC.SuppressFinalize(f);
			};
		}

		private static void HandleModals()
		{
			foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
			{
				lock (shown)
					shown.Add(f);
				if (!f.Modal || !f.Visible || f.Tag as string == "seen")
					continue;
				f.Tag = "seen";
				Modals.Add(f.GetType().Name);
				if (OnModal == null || !OnModal(f))
				{
					f.DialogResult = DialogResult.Cancel;
					f.Close();
				}
			}
		}

		private static IEnumerable<Form> Cast(this FormCollection forms)
		{
			foreach (Form f in forms)
				yield return f;
		}

		/// <summary>Runs the action on the UI thread and rethrows what it throws.</summary>
		public static void Run(Action action)
		{
			Exception error = null;
			marshal.Invoke((MethodInvoker)delegate
			{
				try { action(); } catch (Exception e) { error = e; }
			});
			if (error != null)
				throw new Exception(error.Message, error);
		}

		public static T Run<T>(Func<T> func)
		{
			T result = default(T);
			Run(() => { result = func(); });
			return result;
		}

		/// <summary>Lets the UI thread handle its pending messages and timers for a while.</summary>
		public static void Pump(int milliseconds)
		{
			Thread.Sleep(milliseconds);
			Run(Application.DoEvents);
		}

		/// <summary>
		/// Creates and shows MainForm as Program.Main does, on the UI thread. The runner's
		/// arguments are not the program's: the close that the parser's refusal of them asks for
		/// is taken back.
		/// </summary>
		public static MainForm NewMainForm()
		{
			return Run(() =>
			{
				MainForm form = new MainForm();
				form.ForceClose = false;
				if (!form.IsDisposed)
					form.Show();
				return form;
			});
		}
	}
}
