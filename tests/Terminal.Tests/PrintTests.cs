using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.Terminal;
using Xunit;

namespace Terminal.Tests
{
	/// <summary>
	/// Jobs that end in a device or another program: printing (through a CUPS queue made here
	/// that sends to a listener in the test), the capture log and Read from file (against a
	/// listener standing in for the host), Help (the viewer stand-in in stubs/ records what it
	/// is handed) and Save shortcut.
	/// </summary>
	public class PrintTests
	{
		static readonly string Stubs = StubsDir();
		static readonly string Temp = Path.Combine(Path.GetTempPath(), "printtests");

		static string StubsDir([CallerFilePath] string here = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", "stubs"));
		}

		static PrintTests()
		{
			Directory.CreateDirectory(Temp);
			// The help viewer stand-in is found on PATH and records into STUBS_LOG.
			Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
			Environment.SetEnvironmentVariable("STUBS_LOG", Path.Combine(Temp, "stubs.log"));
			// Mono reads the printer list once, and a MainForm made after a listed queue is gone
			// fails in its PrintDialog: the queues are made together and kept for the whole run.
			PostScriptQueue = new Queue(true);
			RawQueue = new Queue(false);
			AppDomain.CurrentDomain.ProcessExit += delegate { PostScriptQueue.Dispose(); RawQueue.Dispose(); };
		}

		static readonly Queue PostScriptQueue, RawQueue;

		/// <summary>A listener on 127.0.0.1 that keeps what every connection sends.</summary>
		sealed class Listener : IDisposable
		{
			readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			readonly List<byte> received = new List<byte>();
			public Socket Socket;

			public Listener(bool keepFirst)
			{
				listener.Start();
				new Thread(() =>
				{
					try
					{
						for (;;)
						{
							Socket s = listener.AcceptSocket();
							if (keepFirst && Socket == null)
								Socket = s;
							var buffer = new byte[4096];
							int n;
							while ((n = s.Receive(buffer)) > 0)
								lock (received)
									received.AddRange(buffer.Take(n));
							if (s != Socket)
								s.Close();
						}
					}
					catch (Exception) { }
				}) { IsBackground = true }.Start();
			}

			public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }
			public string Text { get { lock (received) return Encoding.ASCII.GetString(received.ToArray()); } }
			public void Dispose() { listener.Stop(); if (Socket != null) Socket.Close(); }
		}

		/// <summary>A CUPS queue sending to a listener: a raw one, or a PostScript one described by stubs/stand.ppd.</summary>
		sealed class Queue : IDisposable
		{
			public readonly Listener Device = new Listener(false);
			public readonly string Name;

			public Queue(bool postscript)
			{
				Name = "printtests" + Device.Port;
				Run("lpadmin", "-p " + Name + " -E -v socket://127.0.0.1:" + Device.Port + (postscript ? " -P " + Stubs + "/stand.ppd" : ""));
			}

			public void Dispose() { Run("lpadmin", "-x " + Name); Device.Dispose(); }
		}

		static string Run(string program, string arguments)
		{
			var p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return output;
		}

		static bool WaitFor(Func<bool> condition, int seconds = 10)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!condition() && DateTime.Now < end)
				Ui.Pump(100);
			return condition();
		}

		static object Call(object target, string name, params object[] args)
		{
			return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
		}

		static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
		}

		static MainForm NewForm()
		{
			return Ui.Run(() =>
			{
				MainForm form = new MainForm();
				// The runner's own arguments reach the command-line parser, which marks the
				// window as closing; the first paint would close it.
				form.ForceClose = false;
				form.Show();
				return form;
			});
		}

		static void Type(MainForm form, string text)
		{
			Ui.Run(() => { foreach (byte b in Encoding.ASCII.GetBytes(text)) form.Emulator.ProcessByte(b); });
		}

		static IEnumerable<Control> All(Control c)
		{
			return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
		}

		/// <summary>Types a path into a file dialog's name box and presses its Save/Open button.</summary>
		static void ChooseFile(Form dialog, string path)
		{
			All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
			((Button)dialog.AcceptButton).PerformClick();
		}

		/// <summary>Runs a handler while modal windows are answered by onModal.</summary>
		static void WithModals(Func<Form, bool> onModal, Action action)
		{
			Ui.Modals.Clear();
			Ui.OnModal = onModal;
			try
			{
				Ui.Run(action);
				Ui.Pump(300);
			}
			finally
			{
				Ui.OnModal = null;
			}
		}

		static string StubsLog()
		{
			string log = Environment.GetEnvironmentVariable("STUBS_LOG");
			return File.Exists(log) ? File.ReadAllText(log) : "";
		}

		[Fact]
		public void PrintPageSetupAndPreview_PrintTheScreenInLandscapeOnTheKeptPrinter()
		{
			var queue = PostScriptQueue;
			{
				MainForm form = NewForm();
				Type(form, "HELLO PRINT\r\nsecond row");
				Ui.Run(() => form.PrinterName = queue.Name);

				// Page Setup: Landscape and OK keep landscape and the printer.
				WithModals(f =>
				{
					All(f).OfType<RadioButton>().First(r => r.Name == "radio_landscape").Checked = true;
					((Button)f.AcceptButton).PerformClick();
					return true;
				}, () => Call(form, "pageSetupButton_Click", null, EventArgs.Empty));
				Assert.True(form.Landscape);
				Assert.Equal(queue.Name, form.PrinterName);

				// Print Preview draws the page in preview mode.
				var previews = new List<bool>();
				Ui.Run(() => Field<System.Drawing.Printing.PrintDocument>(form, "printDocument").EndPrint += (s, e) =>
					previews.Add(((System.Drawing.Printing.PrintDocument)s).PrintController.IsPreview));
				WithModals(f => { Application.DoEvents(); return false; }, () => Call(form, "printPreviewDialogButton_Click", null, EventArgs.Empty));
				Assert.Contains("PrintPreviewDialog", Ui.Modals);
				Assert.Equal(new[] { true }, previews);

				// Print, with the print dialog turned off, sends one landscape page to the kept
				// printer. (Mono's print dialog always offers the system default printer.)
				Ui.Run(() => form.ShowPrintDialog = false);
				Ui.Run(() => Call(form, "printButton_Click", null, EventArgs.Empty));
				Assert.True(WaitFor(() => queue.Device.Text.Contains("%%EOF")));
				string page = Path.Combine(Temp, "page.ps");
				File.WriteAllText(page, queue.Device.Text);
				var media = System.Text.RegularExpressions.Regex.Match(queue.Device.Text, @"%%DocumentMedia: \S+ (\d+) (\d+)");
				Assert.True(int.Parse(media.Groups[1].Value) > int.Parse(media.Groups[2].Value));
				// The cell width comes from a hidden sample text, so a row's letters share one
				// cell and come back in any order: compare them as sets of letters.
				string[] lines = Run("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- " + page).Split('\n');
				Func<string, string> letters = s => new string(s.Where(char.IsLetter).OrderBy(c => c).ToArray());
				Assert.Contains(letters("HELLO PRINT"), lines.Select(letters));
				Assert.Contains(letters("second row"), lines.Select(letters));
				Ui.Run(() => form.Dispose());
			}
		}

		[Fact]
		public void AuxPrinting_SendsPrintScreenAndControllerModeBytesToTheAuxPrinter()
		{
			var queue = RawQueue;
			{
				MainForm form = NewForm();
				Ui.Run(() => { form.RawPrint = true; form.AuxPrinterName = queue.Name; });
				Type(form, "ON SCREEN");
				Type(form, "\x1b[0i");
				Assert.True(WaitFor(() => queue.Device.Text.Contains("ON SCREEN")));
				Type(form, "\x1b[5iTO PRINTER\r\n\x1b[4iafter");
				Assert.True(WaitFor(() => queue.Device.Text.EndsWith("TO PRINTER\r\n")));
				// Without raw printing, controller mode prints line by line.
				Ui.Run(() => form.RawPrint = false);
				Type(form, "\x1b[5iLINE ONE\r\nLINE\tTWO\r\n\x1b[4i");
				Assert.True(WaitFor(() => queue.Device.Text.EndsWith("LINE ONE\r\nLINE    TWO\r\n")));
				Ui.Run(() => form.Dispose());
			}
		}

		[Fact]
		public void CaptureLogAndReadFromFile_WriteReceivedBytesAndSendAFile()
		{
			string log = Path.Combine(Temp, "capture.log"), send = Path.Combine(Temp, "send.txt");
			File.Delete(log);
			File.WriteAllText(send, "echo one\necho two\n");
			using (var host = new Listener(true))
			{
				MainForm form = NewForm();
				Ui.Run(() =>
				{
					form.Sessions[0] = new MainForm.ConnectionSlot { InUse = true, Name = "host", Address = "127.0.0.1", Port = host.Port };
					form.ActiveSlotIndex = 0;
					form.Connect(false);
				});
				Assert.True(WaitFor(() => host.Socket != null));

				WithModals(f => { ChooseFile(f, log); return true; }, () => Call(form, "saveToFileToolStripMenuItem_Click", null, EventArgs.Empty));
				host.Socket.Send(Encoding.ASCII.GetBytes("captured line\r\n"));
				Assert.True(WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("captured line")));
				// Again: it shows the file and stops capturing.
				WithModals(f => false, () => Call(form, "saveToFileToolStripMenuItem_Click", null, EventArgs.Empty));
				Assert.Equal("MessageBoxForm", Ui.Modals.Single());
				host.Socket.Send(Encoding.ASCII.GetBytes("not captured\r\n"));
				Ui.Pump(500);
				Assert.DoesNotContain("not captured", File.ReadAllText(log));

				WithModals(f => { ChooseFile(f, send); return true; }, () => Call(form, "readfromFileToolStripMenuItem_Click", null, EventArgs.Empty));
				Assert.True(WaitFor(() => host.Text.Contains("echo one\necho two\n")));
				Ui.Run(() => form.Dispose());
			}
		}

		[Fact]
		public void Help_MenuToolbarAndDialogButtonsHandTheHelpFileToTheViewer()
		{
			File.Delete(Environment.GetEnvironmentVariable("STUBS_LOG"));
			MainForm form = NewForm();
			Ui.Run(() => Call(form, "contentsToolStripMenuItem_Click", null, EventArgs.Empty));
			Ui.Run(() => Field<ToolStripButton>(form, "helpToolStripButton").PerformClick());
			WithModals(f => { Field<Button>(f, "button_help").PerformClick(); return false; },
				() => Call(form, "saveShortcutToolStripMenuItem_Click", null, EventArgs.Empty));
			string file = form.helpProvider.HelpNamespace;
			Assert.True(WaitFor(() => StubsLog().Split('\n').Count(l => l == "chmsee " + file) == 3));
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void SaveShortcut_WritesALinkToTheSessionAndAsksBeforeOverwriting()
		{
			// The folder separator, the .lnk ending and the session switch before the session
			// name are hidden texts: the folder ends in '/', the title carries the ending.
			string desktop = Path.Combine(Temp, "desktop") + "/", lnk = desktop + "term.lnk";
			Directory.CreateDirectory(desktop);
			File.Delete(lnk);
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
			MainForm form = NewForm();
			Ui.Run(() => { form.Sessions[0] = new MainForm.ConnectionSlot { InUse = true, Name = "linked", Address = "127.0.0.1", Port = 23 }; form.ActiveSlotIndex = 0; });

			Func<Form, bool> save = f =>
			{
				if (f is ShortcutDialog)
				{
					Field<TextBox>(f, "textBox_title").Text = "term.lnk";
					Field<TextBox>(f, "textBox_description").Text = "a description";
					// Clicked after this timer tick, so that the message box it opens is answered too.
					f.BeginInvoke((MethodInvoker)delegate { Field<Button>(f, "button1").PerformClick(); f.Close(); });
					return true;
				}
				// The overwrite question is answered No.
				f.DialogResult = DialogResult.No;
				f.Close();
				return true;
			};
			WithModals(save, () => Call(form, "saveShortcutToolStripMenuItem_Click", null, EventArgs.Empty));
			string info = Run("lnkinfo", lnk);
			Assert.Contains("Local path\t\t\t: " + typeof(MainForm).Assembly.Location, info);
			Assert.Contains("Command line arguments\t\t: linked", info);
			Assert.Contains("Description\t\t\t: a description", info);
			Assert.Contains("Working directory\t\t: " + Application.StartupPath, info);

			File.WriteAllText(lnk, "kept");
			WithModals(save, () => Call(form, "saveShortcutToolStripMenuItem_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { "ShortcutDialog", "MessageBoxForm" }, Ui.Modals);
			Assert.Equal("kept", File.ReadAllText(lnk));
			Ui.Run(() => form.Dispose());
		}
	}
}
