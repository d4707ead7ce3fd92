using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Terminal;
using Xunit;

namespace Terminal.Tests
{
	/// <summary>
	/// Saving and loading the settings and the Tools > Configuration jobs, through MainForm's own
	/// handlers. All tests of the run share one user.config, in the temporary folder that
	/// TestHome gives the process.
	/// </summary>
	public class SettingsTests : IDisposable
	{
		readonly string home = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

		public SettingsTests()
		{
			Ui.Run(() => telnet.Properties.Settings.Default.Reload());
			Ui.Modals.Clear();
		}

		public void Dispose()
		{
			Ui.OnModal = null;
		}

		/// <summary>Creates MainForm as Program.Main does and gives it its window, unshown, so that
		/// neither the first paint nor the licence prompt at Shown takes part; Close still runs
		/// FormClosing and so save_config.</summary>
		static MainForm NewMainForm()
		{
			return Ui.Run(() =>
			{
				MainForm form = new MainForm();
				IntPtr handle = form.Handle;
				return form;
			});
		}

		static void Click(MainForm form, string handler)
		{
			Ui.Run(() => typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
		}

		static IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in All(c))
					yield return d;
			}
		}

		/// <summary>Answers a modal: a file dialog gets the path typed in and its Open/Save button
		/// pressed, a message box gets Yes; the rest are cancelled.</summary>
		static Func<Form, bool> Answer(string path)
		{
			return f =>
			{
				ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
				if (name != null)
				{
					name.Text = path;
					Button ok = All(f).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save");
					f.BeginInvoke((MethodInvoker)ok.PerformClick);
					return true;
				}
				if (f.GetType().Name == "MessageBoxForm")
				{
					f.DialogResult = DialogResult.Yes;
					return true;
				}
				return false;
			};
		}

		string UserConfig()
		{
			return Directory.GetFiles(home, "user.config", SearchOption.AllDirectories).Single();
		}

		static void AddSession(MainForm form)
		{
			form.Sessions[0].InUse = true;
			form.Sessions[0].Name = "local";
			form.Sessions[0].Address = "127.0.0.1";
			form.Sessions[0].Port = 2323;
		}

		[Fact]
		public void FirstStartWithoutConfigurationLoadsTheDefaults()
		{
			var form = NewMainForm();
			Ui.Run(form.Close);
			File.Delete(UserConfig());
			Ui.Run(() => telnet.Properties.Settings.Default.Reload());
			var first = NewMainForm();
			Ui.Run(() =>
			{
				Assert.Equal(Color.White.ToArgb(), first.ScreenBackColor.ToArgb());
				Assert.Equal("\\033[A", first.HostNames[0]);
				Assert.Equal(80, first.TermSize);
				first.Close();
			});
		}

		[Fact]
		public void ColourSessionAndWindowSurviveARestart()
		{
			var form = NewMainForm();
			Ui.Run(() =>
			{
				form.ScreenBackColor = Color.Navy;
				AddSession(form);
				form.Location = new Point(130, 140);
				form.Close();
			});
			var again = NewMainForm();
			Ui.Run(() =>
			{
				Assert.Equal(Color.Navy.ToArgb(), again.ScreenBackColor.ToArgb());
				Assert.Equal("local", again.Sessions[0].Name);
				Assert.Equal(2323, again.Sessions[0].Port);
				Assert.Equal(new Point(130, 140), again.Location);
				again.Close();
			});
		}

		[Fact]
		public void SessionPasswordIsNotWrittenAsTyped_AndSurvivesARestart()
		{
			var form = NewMainForm();
			Ui.Run(() =>
			{
				AddSession(form);
				form.Sessions[0].Password = "pass1234";
				form.Close();
			});
			Assert.DoesNotContain("pass1234", File.ReadAllText(UserConfig()));
			var again = NewMainForm();
			Ui.Run(() =>
			{
				Assert.Equal("pass1234", again.Sessions[0].Password);
				again.Close();
			});

			// A password kept in plain text by an earlier version still reads back.
			Ui.Run(() =>
			{
				telnet.Properties.Settings.Default.connect1_password = "pass1234";
				telnet.Properties.Settings.Default.Save();
			});
			var earlier = NewMainForm();
			Ui.Run(() =>
			{
				Assert.Equal("pass1234", earlier.Sessions[0].Password);
				earlier.Close();
			});
		}

		[Fact]
		public void ExportResetImportBringsTheSessionBack()
		{
			string file = Path.Combine(home, "exported.config");
			var form = NewMainForm();
			Ui.Run(() => { AddSession(form); form.ScreenBackColor = Color.Navy; });
			Ui.OnModal = Answer(file);
			Click(form, "exportToolStripMenuItem_Click");
			Assert.True(File.Exists(file));
			Click(form, "resetToolStripMenuItem_Click");
			Assert.Equal("", Ui.Run(() => form.Sessions[0].Name));
			Assert.Equal(Color.White.ToArgb(), Ui.Run(() => form.ScreenBackColor.ToArgb()));
			Click(form, "importToolStripMenuItem_Click");
			Assert.Equal("local", Ui.Run(() => form.Sessions[0].Name));
			Assert.Equal(Color.Navy.ToArgb(), Ui.Run(() => form.ScreenBackColor.ToArgb()));
			Ui.OnModal = null;
			Ui.Run(form.Close);
		}

		[Fact]
		public void DetailsShowsTheFileTheSettingsAreReadFromAndTheProgram()
		{
			var form = NewMainForm();
			string config = null, program = null;
			Ui.OnModal = f =>
			{
				var d = f as DetailsDialog;
				if (d == null)
					return false;
				config = d.a.Text;
				program = d.A.Text;
				return false;
			};
			Click(form, "detailsToolStripMenuItem_Click");
			Assert.Equal(UserConfig(), config);
			Assert.Equal(typeof(MainForm).Assembly.Location, program);
			Ui.OnModal = null;
			Ui.Run(form.Close);
		}

		[Fact]
		public void BrokenConfigurationAtStartIsDeletedOnYesAndDefaultsLoad()
		{
			var form = NewMainForm();
			Ui.Run(() => { AddSession(form); form.Close(); });
			string path = UserConfig();
			File.WriteAllText(path, "<configuration><userSettings>");
			Ui.OnModal = Answer(null);
			var again = NewMainForm();
			Ui.OnModal = null;
			Ui.Run(() =>
			{
				Assert.False(again.IsDisposed);
				Assert.Equal("", again.Sessions[0].Name);
				again.Close();
			});
			Assert.Contains("<userSettings>", File.ReadAllText(path));
			Assert.Contains("connect1_name", File.ReadAllText(path));
		}
	}

	/// <summary>
	/// Mono's settings provider keeps user.config under XDG_DATA_HOME (else ~/.local/share) and
	/// fixes that path at the first load of the process, so the folder is set as the test
	/// assembly loads, before any test touches the settings, and no test writes the real user's.
	/// </summary>
	static class TestHome
	{
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Set()
		{
			string home = Path.Combine(Path.GetTempPath(), "terminal-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
			EventHandler clean = delegate { try { Directory.Delete(home, true); } catch (IOException) { } };
			AppDomain.CurrentDomain.DomainUnload += clean;
			AppDomain.CurrentDomain.ProcessExit += clean;
		}
	}
}

namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Method)]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
}
