using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using App.Terminal;
using Xunit;

namespace Terminal.Tests
{
	/// <summary>
	/// The screen and the keyboard: bytes from the host through MainForm.ReceiveData into the
	/// cells and the paint, keys through MessageFilter and OnKeyDown to the host, selection to the
	/// clipboard.
	/// The form gets a window handle and is shown only where keys are typed on the display: its
	/// paint sizes the font by measuring a hidden text, which reads blank here.
	/// </summary>
	public class ScreenTests
	{
		static MainForm NewForm()
		{
			return Ui.Run(() =>
			{
				var form = new MainForm();
				IntPtr handle = form.Handle;
				return form;
			});
		}

		static object Call(MainForm form, string name, params object[] args)
		{
			return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
		}

		static T Field<T>(MainForm form, string name)
		{
			return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		static void Feed(MainForm form, string text)
		{
			byte[] data = Encoding.GetEncoding(28591).GetBytes(text);
			Ui.Run(() => form.ReceiveData(data, 0, data.Length));
		}

		static string Row(MainForm form, int row)
		{
			return Ui.Run(() =>
			{
				var text = new StringBuilder();
				for (int col = 1; col <= form.Columns2; col++)
					text.Append((char)(form.GetCell(row, col) & 0xFF));
				return text.ToString().TrimEnd();
			});
		}

		/// <summary>Slot 0 points at a listener on 127.0.0.1 and MainForm.Connect opens it.</summary>
		static Socket Connect(MainForm form, TcpListener host)
		{
			host.Start();
			Ui.Run(() =>
			{
				// The runner's own arguments reach the command-line parser, which marks the window
				// as closing; that stops Connect.
				form.ForceClose = false;
				form.Sessions[0] = new MainForm.ConnectionSlot { InUse = true, Name = "host", Address = "127.0.0.1", Port = ((IPEndPoint)host.LocalEndpoint).Port };
				form.ActiveSlotIndex = 0;
				form.Connect(false);
			});
			Socket socket = host.AcceptSocket();
			socket.ReceiveTimeout = 100;
			return socket;
		}

		/// <summary>Reads what the client sends until it holds the expected bytes or 5 s pass.</summary>
		static bool Receives(Socket socket, string expected)
		{
			var got = new List<byte>();
			var buffer = new byte[1024];
			DateTime end = DateTime.Now.AddSeconds(5);
			while (DateTime.Now < end && !Encoding.GetEncoding(28591).GetString(got.ToArray()).Contains(expected))
			{
				try { got.AddRange(buffer.Take(socket.Receive(buffer))); }
				catch (SocketException) { Ui.Pump(10); }
			}
			return Encoding.GetEncoding(28591).GetString(got.ToArray()).Contains(expected);
		}

		/// <summary>A key as Mono delivers it: a key-down message with lParam 0 (or the one Windows
		/// gives), then OnKeyDown.</summary>
		static void Press(MainForm form, Keys key, int lParam = 0)
		{
			Ui.Run(() =>
			{
				Message m = Message.Create(form.Handle, 0x100, (IntPtr)(int)key, (IntPtr)lParam);
				Assert.False(Field<MessageFilter>(form, "msgFilter").PreFilterMessage(ref m));
				Call(form, "OnKeyDown", new KeyEventArgs(key));
			});
		}

		[Fact]
		public void HostBytes_ReachCells_WithAttributesGraphics132ColumnsAndVt52()
		{
			MainForm form = NewForm();
			Feed(form, "\x1b[2J\x1b[3;5HA\x1b[1;4;5;7mB\x1b[0m\x1b(0q\x1b(B");
			long[] cells = Ui.Run(() => new[] { form.GetCell(3, 5), form.GetCell(3, 6), form.GetCell(3, 7) });
			Assert.Equal('A', (char)(cells[0] & 0xFF));
			Assert.Equal(0, cells[0] & 0xFF00);
			Assert.Equal('B', (char)(cells[1] & 0xFF));
			Assert.Equal(256 | 512 | 1024 | 2048, cells[1] & 0xFF00);
			Assert.Equal('q', (char)(cells[2] & 0xFF));
			Assert.Equal(8192, cells[2] & 0xFF00);
			Assert.Equal(new[] { 3, 8 }, Ui.Run(() => new[] { form.Emulator.CursorRow, form.Emulator.CursorColumn }));

			Feed(form, "\x1b[?3h\x1b[1;132HZ");
			Assert.Equal(132, form.Columns2);
			Assert.Equal('Z', (char)(Ui.Run(() => form.GetCell(1, 132)) & 0xFF));

			// VT52: ESC Y takes row and column plus 32; ESC < goes back to ANSI.
			Feed(form, "\x1b[?2l\x1bY%%V\x1b<\x1b[7;7HW");
			Assert.Equal("VW", Ui.Run(() => "" + (char)(form.GetCell(6, 6) & 0xFF) + (char)(form.GetCell(7, 7) & 0xFF)));
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void LineAttributes_FollowEscHash_AndDoubleWidthHalvesTheRow()
		{
			MainForm form = NewForm();
			Feed(form, "\x1b[2J\x1b[1;1H\x1b#3\x1b[2;1H\x1b#4\x1b[3;1H\x1b#6\x1b[4;1H\x1b#6\x1b#5");
			bool[] attrs = Ui.Run(() => Enumerable.Range(1, 4).SelectMany(row => new[]
				{ form.IsDoubleWidthRow(row), form.IsDoubleHeightTop(row), form.IsDoubleHeightBottom(row) }).ToArray());
			Assert.Equal(new[] { true, true, false, true, false, true, true, false, false, false, false, false }, attrs);

			Feed(form, "\x1b[3;60H");
			Assert.Equal(40, Ui.Run(() => form.Emulator.CursorColumn));
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void ScrollRegion_ReverseIndexAndLineFeedMoveOnlyTheRegion()
		{
			MainForm form = NewForm();
			var fill = new StringBuilder("\x1b[2J");
			for (int row = 1; row <= 12; row++)
				fill.Append("\x1b[" + row + ";1Hr" + row);
			Feed(form, fill + "\x1b[5;10r\x1b[5;1H\x1bM");
			Assert.Equal(new[] { "r4", "", "r5", "r9", "r11" }, new[] { 4, 5, 6, 10, 11 }.Select(r => Row(form, r)));

			Feed(form, "\x1b[10;1H\n");
			Assert.Equal(new[] { "r4", "r5", "r9", "", "r11" }, new[] { 4, 5, 9, 10, 11 }.Select(r => Row(form, r)));
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void AutoWrap_AtLastColumn_OnlyWhenEnabled()
		{
			MainForm form = NewForm();
			Feed(form, "\x1b[2J\x1b[?7h\x1b[1;79Habc\x1b[?7l\x1b[3;79Habc");
			Assert.Equal(new[] { "ab", "c", "ac", "" }, new[] { 1, 2, 3, 4 }.Select(r => Row(form, r).Trim()));
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void TabStops_DefaultSetClearAndLastColumn()
		{
			MainForm form = NewForm();
			// Stops every 8 columns from 9; HT in the last column stays there.
			Feed(form, "\x1b[2J\x1b[1;1H\tX\x1b[1;79Ha\tY");
			Assert.Equal(new string(' ', 8) + "X" + new string(' ', 69) + "aY", Row(form, 1));

			// ESC H sets a stop at the cursor; ESC [ 3 g clears every stop, so HT goes to the end.
			Feed(form, "\x1b[2;5H\x1bH\r\tW\x1b[3g\x1b[3;1H\tZ");
			Assert.Equal(new[] { "    W", new string(' ', 79) + "Z" }, new[] { Row(form, 2), Row(form, 3) });
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void Keys_SendCursorSequences_AndRemappedF5TypedAfterTheDialogCloses()
		{
			var host = new TcpListener(IPAddress.Loopback, 0);
			MainForm form = NewForm();
			try
			{
				Socket socket = Connect(form, host);
				Ui.Run(() => form.Show());
				Press(form, Keys.Up);
				Assert.True(Receives(socket, "\x1b[A"));
				// IgnoreApplicationMode holds the "ignore application modes" option (param_ignore_appl), on by default.
				Ui.Run(() => form.IgnoreApplicationMode = false);
				socket.Send(Encoding.ASCII.GetBytes("\x1b[?1h"));
				DateTime end = DateTime.Now.AddSeconds(5);
				while (!Ui.Run(() => form.Emulator.KeypadMode) && DateTime.Now < end)
					Ui.Pump(50);
				Press(form, Keys.Up);
				Assert.True(Receives(socket, "\x1bOA"));

				// Tools > Keyboard layout: slot 8 is F5; the new value is used at once and saved.
				Ui.OnModal = f =>
				{
					if (!(f is KeyboardLayoutDialog))
						return false;
					var list = f.Controls.OfType<ListView>().Single();
					list.Items[8].Selected = true;
					f.Controls.OfType<TextBox>().Single().Text = "\\150\\151";
					f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
					return true;
				};
				try
				{
					Ui.Run(() => Field<ToolStripMenuItem>(form, "keyboardLayoutToolStripMenuItem").PerformClick());
				}
				finally
				{
					Ui.OnModal = null;
				}
				Assert.Equal("\\150\\151", telnet.Properties.Settings.Default.key_f5);
				// Typed on the display after the dialog closed, so the keys reach the window that
				// holds the keyboard.
				Rectangle bounds = Ui.Run(() => form.Bounds);
				string keys = "mousemove " + (bounds.X + bounds.Width / 2) + " " + (bounds.Y + bounds.Height / 2) + " key F5 x";
				Process.Start(new ProcessStartInfo("xdotool", keys) { UseShellExecute = false }).WaitForExit();
				Assert.True(Receives(socket, "hix"));

				// Mono posts a keypad digit's character twice for one key-down: the second is dropped.
				Ui.Run(() =>
				{
					var filter = Field<MessageFilter>(form, "msgFilter");
					Message down = Message.Create(form.Handle, 0x100, (IntPtr)(int)Keys.NumPad1, (IntPtr)0x41570001);
					Message digit = Message.Create(form.Handle, 0x102, (IntPtr)'1', (IntPtr)0x41570001);
					Assert.Equal(new[] { false, false, true }, new[] { filter.PreFilterMessage(ref down), filter.PreFilterMessage(ref digit), filter.PreFilterMessage(ref digit) });
				});

				// With application modes ignored, keypad keys whose slot holds no mapping send their
				// own character: slot 106 is keypad +, slot 102 keypad 8, which Windows sends as Up
				// without the extended-key bit.
				Ui.Run(() => { form.IgnoreApplicationMode = true; form.HostNames[106] = null; form.HostNames[102] = null; });
				Press(form, Keys.Add);
				Press(form, Keys.Up, 0x480001);
				Assert.True(Receives(socket, "+8"));
				socket.Close();
			}
			finally
			{
				host.Stop();
				Ui.Run(() => form.Dispose());
			}
		}

		[Fact]
		public void Paint_ReverseVideoOnADoubleWidthRow_DrawsTheLetterOnTheTextColour()
		{
			MainForm form = NewForm();
			Feed(form, "\x1b[2J\x1b[1;1H\x1b#6\x1b[7mA\x1b[0m");
			var bitmap = Ui.Run(() =>
			{
				// The cell and font sizes come from measuring a hidden text; give them here, for
				// the window size the paint finds, so that it does not measure again.
				var sizes = new Dictionary<string, int> { { "charwidth", 8 }, { "charheight", 16 }, { "window_width", form.ClientRectangle.Width }, { "window_height", form.ClientRectangle.Height } };
				foreach (var size in sizes)
					typeof(MainForm).GetField(size.Key, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, size.Value);
				form.FontSize = 14;
				form.ForceClose = false;
				var b = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
				using (Graphics g = Graphics.FromImage(b))
					Call(form, "OnPaint", new PaintEventArgs(g, new Rectangle(Point.Empty, b.Size)));
				return b;
			});
			int top = Ui.Run(() => new ToolStrip[] { Field<ToolStrip>(form, "toolStrip1"), Field<MenuStrip>(form, "menuStrip1") }.Where(t => t.Visible).Sum(t => t.Height));
			int[] colours = Ui.Run(() => new[] { form.ScreenForeColor.ToArgb(), form.ScreenBackColor.ToArgb() });
			// The first cell of the row is 16 px wide: mostly the text colour, the letter in the
			// background colour.
			var pixels = Enumerable.Range(0, 16).SelectMany(x => Enumerable.Range(top, 16).Select(y => bitmap.GetPixel(x, y).ToArgb())).ToList();
			Assert.True(pixels.Count(c => c == colours[0]) > 128);
			Assert.Contains(colours[1], pixels);
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void Selection_DoubleClickWordCopiesAndPastes_SelectAllCopiesRows()
		{
			var host = new TcpListener(IPAddress.Loopback, 0);
			MainForm form = NewForm();
			try
			{
				Socket socket = Connect(form, host);
				Feed(form, "\x1b[2J\x1b[1;1Halpha beta gamma\r\nsecond");
				// The cell size comes from measuring a hidden text in the paint; give it one here.
				typeof(MainForm).GetField("charwidth", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 8);
				typeof(MainForm).GetField("charheight", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 16);
				int top = Ui.Run(() => new ToolStrip[] { Field<ToolStrip>(form, "toolStrip1"), Field<MenuStrip>(form, "menuStrip1") }.Where(t => t.Visible).Sum(t => t.Height));
				Ui.Run(() => Call(form, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 8 * 7 + 3, top + 5, 0)));
				Ui.Run(() => Call(form, "copyToolStripButton_Click", null, EventArgs.Empty));
				Assert.Equal("beta", Ui.Run(() => Clipboard.GetText()));
				Ui.Run(() => Call(form, "pasteToolStripButton_Click", null, EventArgs.Empty));
				Assert.True(Receives(socket, "beta"));

				Ui.Run(() => Call(form, "selectAllToolStripMenuItem_Click", null, EventArgs.Empty));
				Ui.Run(() => Call(form, "copyToolStripButton_Click", null, EventArgs.Empty));
				Assert.StartsWith("alpha beta gamma" + new string(' ', 64) + "\r\nsecond ", Ui.Run(() => Clipboard.GetText()));
				socket.Close();
			}
			finally
			{
				host.Stop();
				Ui.Run(() => form.Dispose());
			}
		}

		[Fact]
		public void WheelScrollsBackThroughHistory()
		{
			var host = new TcpListener(IPAddress.Loopback, 0);
			MainForm form = NewForm();
			try
			{
				Socket socket = Connect(form, host);
				Feed(form, "\x1b[2J\x1b[1;1H" + string.Concat(Enumerable.Range(1, 40).Select(i => "line " + i + "\r\n")));
				Assert.Equal("line 18", Row(form, 1));
				for (int i = 0; i < 3; i++)
					Ui.Run(() => Call(form, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 100, 120)));
				Assert.Equal("line 15", Row(form, 1));
				socket.Close();
			}
			finally
			{
				host.Stop();
				Ui.Run(() => form.Dispose());
			}
		}
	}
}
