/*
 * Drives a MainForm through its menus, reaching private fields and methods by reflection. Every UI
 * action runs through Ui.Run. Dialogs are answered by a handler set in Ui.OnModal, which returns
 * true for the form it handles and false for any other. Ui.Modals records the type names of the
 * modal forms that open. Each test builds its own window and disposes or closes it at the end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Terminal;
using Telnet.toolstrip;
using Xunit;

namespace Terminal.Tests
{
	/// <summary>
	/// Options, toolbar customizing, the view toggles, About and the licence, each opened from
	/// MainForm's menus as a user would.
	/// </summary>
	public class DialogTests
	{
		/// <summary>
		/// Private instance members, used by Field and by the reflective method calls below.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// GetField returns null for an unknown name, so a misspelt field name ends in a
		/// NullReferenceException.
		/// </summary>
		static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, Private).GetValue(o);
		}

		static void Click(MainForm form, string menuItem)
		{
			Ui.Run(() => Field<ToolStripMenuItem>(form, menuItem).PerformClick());
		}

		/// <summary>Runs the action while handler answers the dialogs it opens.</summary>
		static void WithModal(Func<Form, bool> handler, Action action)
		{
			// The handler is cleared in finally, so a failing test cannot leave it answering
			// dialogs in later tests.
			Ui.OnModal = handler;
			try { action(); }
			finally { Ui.OnModal = null; }
		}

		static Button ButtonOf(Form f, string text)
		{
			// First throws when no button has this text.
			return f.Controls.OfType<Button>().First(b => b.Text == text);
		}

		[Fact]
		public void Options_LoadsCurrentValues_AndPicksAColour()
		{
			MainForm form = Ui.NewMainForm();
			Ui.Run(() => { form.TerminalType = "vt100"; form.ScreenBackColor = Color.White; });
			Color loaded = Color.Empty, picked = Color.Empty;
			string terminalType = null;
			WithModal(f =>
			{
				if (f is ColorPickerDialog)
				{
					// Chooses the swatch whose background is Navy, which ends the picker.
					f.Controls.OfType<Button>().First(b => b.BackColor == Color.Navy).PerformClick();
					return true;
				}
				if (!(f is OptionsDialog))
					return false;
				terminalType = Field<TextBox>(f, "textBox_terminal_type").Text;
				var bg = Field<ColorButton>(f, "colorButton_bg");
				// Read before the click, so this is the colour the dialog loaded.
				loaded = bg.B;
				// The picker opens after this answer returns, so that it too is answered.
				f.BeginInvoke((MethodInvoker)delegate
				{
					// PerformClick only clicks a control that can be selected, so the tab holding
					// the button is shown first.
					Field<TabControl>(f, "tabControl1").SelectedTab = (TabPage)bg.Parent;
					bg.PerformClick();
					picked = bg.B;
					Field<Button>(f, "Apply").PerformClick();
				});
				return true;
			}, () => Click(form, "optionsToolStripMenuItem"));
			Assert.Equal("vt100", terminalType);
			// The colours are compared as ARGB because a loaded colour can hold White's value
			// without being equal to the named Color.White.
			Assert.Equal(Color.White.ToArgb(), loaded.ToArgb());
			Assert.Equal(Color.Navy, picked);
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void Options_ApplyWithNoPrinterSizeSelected_AppliesTheOtherSettings()
		{
			MainForm form = Ui.NewMainForm();
			// The prompt is cleared first so that the later assertion shows Apply set it.
			Ui.Run(() => form.LoginPrompt = "");
			Font printFont = form.PrintFont;
			Exception error = null;
			WithModal(f =>
			{
				if (!(f is OptionsDialog))
					return false;
				// The dialog lists the fixed-pitch fonts it finds by measuring hidden texts, which
				// read blank here; the font the window uses is listed as it would be. Its printer
				// sizes were not loaded, so none is selected.
				foreach (string list in new[] { "font_list_names", "p_font_list_names" })
				{
					Field<ListBox>(f, list).Items.Add(form.CellFont.Name);
					Field<ListBox>(f, list).SelectedIndex = 0;
				}
				// This is the precondition under test: no printer size is selected.
				Assert.Equal(-1, Field<ListBox>(f, "p_listBox_sizes").SelectedIndex);
				Field<TextBox>(f, "search1").Text = "login:";
				// An exception is kept and the dialog closed, so the dialog does not stay open and
				// Assert.Null reports the error.
				try { Field<Button>(f, "Apply").PerformClick(); }
				catch (Exception e) { error = e; f.Close(); }
				return true;
			}, () => Click(form, "optionsToolStripMenuItem"));
			Assert.Null(error);
			Assert.Equal("login:", form.LoginPrompt);
			// Assert.Same checks that the print font object was not replaced while no size was
			// selected.
			Assert.Same(printFont, form.PrintFont);
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void CustomizeToolbar_AddsRemovesAndReordersButtonsAtOnce()
		{
			MainForm form = Ui.NewMainForm();
			WithModal(f =>
			{
				if (!(f is CustomizeToolStripForm))
					return false;
				ListBox available = Field<ListBox>(f, "availableList"), current = Field<ListBox>(f, "currentList");
				// Emptying the strip first makes the result depend only on the steps that follow.
				while (current.Items.Count > 0)
				{
					current.SelectedIndex = 0;
					ButtonOf(f, "<- Remove").PerformClick();
				}
				foreach (string name in new[] { "f1ToolStripButton", "f2ToolStripButton", "f3ToolStripButton" })
				{
					available.SelectedItem = available.Items.Cast<ToolStripItem>().First(i => i.Name == name);
					ButtonOf(f, "Add ->").PerformClick();
				}
				// Each Add selects the item it inserts, so the list reads f1, f2, f3 with f3
				// selected. Two Move Up clicks give f3, f1, f2, and removing index 2 leaves f3,
				// f1.
				ButtonOf(f, "Move Up").PerformClick();
				ButtonOf(f, "Move Up").PerformClick();
				current.SelectedIndex = 2;
				ButtonOf(f, "<- Remove").PerformClick();
				ButtonOf(f, "Close").PerformClick();
				return true;
			}, () => Click(form, "customizeToolStripMenuItem"));
			var strip = Field<ToolStrip>(form, "toolStrip1");
			// The strip is read right after Close, which shows the change was applied when the
			// dialog ended.
			Assert.Equal(new[] { "f3ToolStripButton", "f1ToolStripButton" }, Ui.Run(() => strip.Items.Cast<ToolStripItem>().Select(i => i.Name).ToArray()));
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void ViewToggles_HideTheBars_AndAreRememberedByTheNextWindow()
		{
			// The bars and the menu items are paired by index, and each click toggles its bar.
			string[] bars = { "statusStrip1", "toolStrip1", "vScrollBar1" };
			string[] items = { "statusBarToolStripMenuItem", "toolBarToolStripMenuItem", "scrollBarToolStripMenuItem" };
			MainForm first = Ui.NewMainForm();
			foreach (string item in items)
				Click(first, item);
			Assert.All(bars, b => Assert.False(Ui.Run(() => Field<Control>(first, b).Visible)));
			Ui.Run(first.Close);

			MainForm second = Ui.NewMainForm();
			// The second window starts with every bar hidden, which shows the hidden state carried
			// over from the first window.
			Assert.All(bars, b => Assert.False(Ui.Run(() => Field<Control>(second, b).Visible)));
			foreach (string item in items)
				Click(second, item);
			Assert.All(bars, b => Assert.True(Ui.Run(() => Field<Control>(second, b).Visible)));
			Ui.Run(second.Close);
		}

		[Fact]
		public void About_Unlicensed_OpensTheLicenceDialogInstead()
		{
			MainForm form = Ui.NewMainForm();
			// Messages are pumped and earlier records cleared, so the assertion sees only what the
			// About click opens.
			Ui.Pump(300);
			Ui.Modals.Clear();
			Click(form, "aboutToolStripMenuItem");
			Assert.Equal(new[] { "LicenseDialog" }, Ui.Modals);
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void License_EnteredKeyIsCheckedOnTheNextMouseMove()
		{
			MainForm form = Ui.NewMainForm();
			Ui.Pump(300);
			Ui.Modals.Clear();
			WithModal(f =>
			{
				var d = f as LicenseDialog;
				if (d == null)
					return false;
				d.A.Text = " Tester ";
				d.a.Text = "a123456";
				((Button)d.AcceptButton).PerformClick();
				return true;
			}, () => Click(form, "licenseToolStripMenuItem"));
			// The name is stored without its surrounding spaces, as the assertion shows.
			Assert.Equal(new[] { "Tester", "a123456" }, new[] { form.LicenseName, form.LicenseKey });

			// A real pointer move may come first; either way one move reports the result.
			Ui.Run(() => typeof(MainForm).GetMethod("OnMouseMove", Private).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0) }));
			Ui.Pump(200);
			// The flag is cleared once the check has run, so later moves do not check the key
			// again.
			Assert.False(Field<bool>(form, "check_license_flag"));
			Assert.Equal("MessageBoxForm", Ui.Modals.Last());
			// Exactly one message box proves that a single move reported the result.
			Assert.Equal(1, Ui.Modals.Count(m => m == "MessageBoxForm"));
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void LicenceRule_RefusesShortName_ShortKey_AndWrongCheckNumber()
		{
			MainForm form = Ui.NewMainForm();
			// Each call stores the name and key, then runs the private check_license on the UI
			// thread.
			Func<string, string, bool> check = (name, key) => Ui.Run(() =>
			{
				form.LicenseName = name;
				form.LicenseKey = key;
				return (bool)typeof(MainForm).GetMethod("check_license", Private).Invoke(form, null);
			});
			// The cases are, in order: a one-letter name, a five-character key, and valid lengths
			// with a failing check.
			Assert.False(check("T", "a123456"));
			Assert.False(check("Tester", "a1234"));
			Assert.False(check("Tester", "a123456"));
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void MenuHoverHelp_MenuItemsSetTheStatusText_ThePrintPreviewWindowLeavesIt()
		{
			MainForm form = Ui.NewMainForm();
			var preview = Field<PrintPreviewDialog>(form, "printPreviewDialog");
			Ui.Run(() => form.StatusMessage.Text = "kept");
			// OnMouseEnter is protected, so it is reached through Control for the preview window
			// and through ToolStripItem for the menu item.
			Ui.Run(() => typeof(Control).GetMethod("OnMouseEnter", Private).Invoke(preview, new object[] { EventArgs.Empty }));
			Assert.Equal("kept", form.StatusMessage.Text);
			Ui.Run(() => typeof(ToolStripItem).GetMethod("OnMouseEnter", Private).Invoke(Field<ToolStripMenuItem>(form, "aboutToolStripMenuItem"), new object[] { EventArgs.Empty }));
			Assert.NotEqual("kept", form.StatusMessage.Text);
			Ui.Run(() => form.Dispose());
		}
	}
}
