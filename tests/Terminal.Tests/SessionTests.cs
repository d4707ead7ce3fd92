using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.Terminal;
using Xunit;

namespace Terminal.Tests
{
	/// <summary>
	/// Sessions and the telnet path: ConnectDialog as the File menu opens it, and connections
	/// from MainForm.Connect to a listener in the test that speaks telnet on 127.0.0.1.
	/// </summary>
	public class SessionTests
	{
		/// <summary>
		/// Command codes of the telnet standard, used to build the peer's option requests and the
		/// replies the client is expected to send back.
		/// </summary>
		const byte IAC = 255, DONT = 254, DO = 253, WONT = 252, WILL = 251, SB = 250, DM = 242, SE = 240;

		/// <summary>The host end of one connection.</summary>
		sealed class Peer : IDisposable
		{
			/// <summary>
			/// Port 0 lets the system choose a free port, which Port reads back once the listener
			/// has started.
			/// </summary>
			readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			public Socket Socket;
			public readonly List<byte> Received = new List<byte>();

			/// <summary>
			/// The listener starts at construction, so the client's connect can complete before
			/// Accept is called.
			/// </summary>
			public Peer() { listener.Start(); }
			public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

			public void Accept()
			{
				Socket = listener.AcceptSocket();
				// With the 200 ms timeout, Receive throws a SocketException instead of blocking,
				// and ReadUntil uses that to check its deadline again.
				Socket.ReceiveTimeout = 200;
			}

			public void Send(params byte[] data) { Socket.Send(data); }
			public void Send(string text) { Send(Encoding.ASCII.GetBytes(text)); }

			/// <summary>Collects what the client sends until the condition holds or the time is up.</summary>
			public bool ReadUntil(Func<List<byte>, bool> done, int milliseconds = 5000)
			{
				var buffer = new byte[4096];
				DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
				// The condition sees every byte collected so far, including bytes from earlier
				// calls. A read of 0 bytes means the client closed its end and stops the loop.
				while (!done(Received) && DateTime.Now < end)
				{
					try
					{
						int n = Socket.Receive(buffer);
						if (n == 0)
							break;
						Received.AddRange(buffer.Take(n));
					}
					catch (SocketException) { }
				}
				// The condition is checked once more, so a timeout and a met condition give
				// different results.
				return done(Received);
			}

			public void Dispose()
			{
				if (Socket != null)
					Socket.Close();
				listener.Stop();
			}
		}

		/// <summary>
		/// Looks up a private instance field on the object's runtime type; a wrong name leaves
		/// GetField returning null and the call throws.
		/// </summary>
		static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		static void ClearSessions(MainForm form)
		{
			for (int i = 0; i < 20; i++)
				form.Sessions[i] = new MainForm.ConnectionSlot();
			form.ActiveSlotIndex = 0;
		}

		/// <summary>A telnet session in slot 0 pointing at the peer, connected by MainForm.Connect.</summary>
		static MainForm Connect(Peer peer, Action<MainForm> setup)
		{
			MainForm form = Ui.NewMainForm();
			Ui.Run(() =>
			{
				ClearSessions(form);
				form.Sessions[0].InUse = true;
				form.Sessions[0].Name = "peer";
				form.Sessions[0].Address = "127.0.0.1";
				form.Sessions[0].Port = peer.Port;
				// Runs after slot 0 is filled and before Connect, so it can override both the
				// slot's settings and the form's settings.
				setup?.Invoke(form);
				form.Connect(false);
			});
			// Accept blocks until the connection started by Connect arrives.
			peer.Accept();
			// The client's end may learn of the connection after the listener does.
			Assert.True(WaitFor(() => form.CurrentSession.ActiveSocket.Connected));
			return form;
		}

		static string Screen(MainForm form)
		{
			return Ui.Run(() =>
			{
				var text = new StringBuilder();
				// Reads a fixed 24 by 80 area and takes the low byte of each cell as its
				// character, ending each row with '\n'.
				for (int row = 1; row <= 24; row++)
				{
					for (int col = 1; col <= 80; col++)
						text.Append((char)(form.GetCell(row, col) & 0xFF));
					text.Append('\n');
				}
				return text.ToString();
			});
		}

		static bool WaitFor(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(5);
			while (!condition() && DateTime.Now < end)
				Ui.Pump(50);
			return condition();
		}

		static bool EndsWith(List<byte> data, byte[] tail)
		{
			// False when the data is shorter than the tail; otherwise compares only the last
			// tail.Length bytes.
			return data.Count >= tail.Length && data.Skip(data.Count - tail.Length).SequenceEqual(tail);
		}

		[Fact]
		public void ConnectDialog_CreatesEditsAndDeletesSessions()
		{
			MainForm form = Ui.NewMainForm();
			Ui.Run(() => ClearSessions(form));
			Ui.OnModal = f =>
			{
				var d = f as ConnectDialog;
				if (d == null)
					return false;
				// With no session stored, File > New Session opens the dialog on a fresh slot 0.
				d.textName.Text = "one";
				d.textAddress.Text = "127.0.0.1";
				d.buttonNew.PerformClick();
				d.textName.Text = "two";
				d.textAddress.Text = "localhost";
				d.checkSsh2.Checked = true;
				d.checkAutoLogin.Checked = true;
				d.textUser.Text = "user";
				d.textPassword.Text = "secret";
				d.checkKeepAlive.Checked = true;
				d.comboSessions.SelectedIndex = 0;
				// Choosing entry 0 in the list loads that session back into the fields, so Delete
				// removes "one" and shows "two".
				Assert.Equal("one", d.textName.Text);
				d.buttonDelete.PerformClick();
				Assert.Equal("two", d.textName.Text);
				d.buttonOk.PerformClick();
				return true;
			};
			try
			{
				Ui.Run(() => Field<ToolStripMenuItem>(form, "newSessionToolStripMenuItem").PerformClick());
			}
			finally
			{
				Ui.OnModal = null;
			}
			Assert.Contains("ConnectDialog", Ui.Modals);
			Assert.False(form.Sessions[0].InUse);
			// After "one" is deleted, slot 0 is free and "two" is held in slot 1, which is the
			// active slot. Port 22 comes from checking SSH2, and ConfirmExit is on although the
			// test never sets it.
			Assert.Equal(1, form.ActiveSlotIndex);
			MainForm.ConnectionSlot s = form.Sessions[1];
			Assert.True(s.InUse && s.UseSsh2 && s.AutoLogin && s.SendKeepAlive && s.ConfirmExit);
			Assert.Equal(new object[] { "two", "localhost", 22, "user", "secret" }, new object[] { s.Name, s.Address, s.Port, s.UserName, s.Password });
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void Telnet_ConnectsReceivesAndSends_AndAsksBeforeExit()
		{
			using (var peer = new Peer())
			{
				MainForm form = Connect(peer, f => { f.Sessions[0].ConfirmExit = true; f.TerminalType = "vt100"; });
				peer.Send(new byte[] { IAC, DO, 24, IAC, WILL, 1 });
				Assert.True(peer.ReadUntil(r => r.Count >= 6));
				// Each request is answered in the order it was received: DO 24 with WILL 24, and
				// WILL 1 with DO 1.
				Assert.Equal(new byte[] { IAC, WILL, 24, IAC, DO, 1 }, peer.Received.Take(6));
				// A BEL ahead of the text must not end the receive loop.
				peer.Send("\ahello from host\r\n");
				Assert.True(WaitFor(() => Screen(form).Contains("hello from host")));

				Ui.Run(() => typeof(MainForm).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(form, new object[] { new KeyPressEventArgs('x') }));
				Assert.True(peer.ReadUntil(r => r.Count >= 7));
				// The six negotiation bytes come first, so the typed key is the seventh byte.
				Assert.Equal((byte)'x', peer.Received[6]);

				// Closing while connected asks first; No keeps the window.
				Ui.OnModal = f => { f.DialogResult = DialogResult.No; f.Close(); return true; };
				try
				{
					Ui.Run(() => form.Close());
					Ui.Pump(300);
				}
				finally
				{
					Ui.OnModal = null;
				}
				// The question was answered No, so the form is still open.
				Assert.False(form.IsDisposed);
				Ui.Run(() => { form.Sessions[0].ConfirmExit = false; form.Close(); });
				Assert.True(form.IsDisposed);
			}
		}

		[Fact]
		public void Telnet_AutoLoginAnswersEachPromptOnce()
		{
			using (var peer = new Peer())
			{
				MainForm form = Connect(peer, f =>
				{
					f.Sessions[0].AutoLogin = true;
					f.Sessions[0].UserName = "tuser";
					f.Sessions[0].Password = "pw";
					f.LoginPrompt = "login:";
					f.PasswordPrompt = "Password:";
				});
				peer.Send("host login: ");
				Assert.True(peer.ReadUntil(r => r.Contains(13)));
				peer.Send("Password: ");
				Assert.True(peer.ReadUntil(r => r.Count(b => b == 13) == 2));
				peer.Send("login: Password: ");
				// The condition is never true, so this only collects whatever the client sends in
				// 500 ms. A repeated prompt must not be answered again.
				peer.ReadUntil(r => false, 500);
				Assert.Equal("tuser\rpw\r", Encoding.ASCII.GetString(peer.Received.ToArray()));
				Ui.Run(() => form.Dispose());
			}
		}

		[Fact]
		public void Telnet_HostClosing_ShowsMessageOrExits()
		{
			using (var peer = new Peer())
			{
				MainForm form = Connect(peer, null);
				// Only modal windows opened after this count are examined.
				int modals = Ui.Modals.Count;
				peer.Socket.Shutdown(SocketShutdown.Both);
				Assert.True(WaitFor(() => Ui.Modals.Skip(modals).Contains("MessageBoxForm")));
				Assert.True(WaitFor(() => !Ui.Run(() => form.CurrentSession.ActiveSocket.Connected)));
				Assert.False(form.IsDisposed);
				Ui.Run(() => form.Dispose());
			}
			using (var peer = new Peer())
			{
				MainForm form = Connect(peer, f => f.Sessions[0].ExitOnSessionEnd = true);
				peer.Socket.Shutdown(SocketShutdown.Both);
				// With ExitOnSessionEnd set, the host closing its end disposes the form instead of
				// showing a message.
				Assert.True(WaitFor(() => form.IsDisposed));
			}
		}

		/// <summary>
		/// Option replies, terminal-type subnegotiation and escaped bytes, fed to a fresh
		/// TelnetHandler of a form connected to the peer.
		/// </summary>
		[Fact]
		public void TelnetHandler_NegotiationRules()
		{
			using (var peer = new Peer())
			{
				MainForm form = Connect(peer, f => f.TerminalType = "vt100");
				var telnet = new TelnetHandler(form);
				// ProcessInputByte returns true for a byte taken up by the protocol and false for
				// a data byte, as the checks below show.
				Func<byte[], bool[]> feed = bytes => bytes.Select(b => telnet.ProcessInputByte(b)).ToArray();

				// WILL 1 is sent twice but answered only once. The unknown option 99 is refused
				// with DONT.
				feed(new byte[] { IAC, WILL, 1, IAC, WILL, 1, IAC, WILL, 3, IAC, WILL, 99 });
				Assert.False(form.LocalEcho);
				feed(new byte[] { IAC, DO, 24, IAC, DO, 0, IAC, WONT, 1, IAC, DONT, 24 });
				Assert.True(form.LocalEcho);
				feed(new byte[] { IAC, SB, 24, 1, IAC, SE });
				// Replies appear in the same order as the commands that were fed, followed by the
				// terminal-type reply carrying "vt100".
				var expected = new List<byte> { IAC, DO, 1, IAC, DO, 3, IAC, DONT, 99, IAC, WILL, 24, IAC, WONT, 0, IAC, DONT, 1, IAC, WONT, 24 };
				expected.AddRange(new byte[] { IAC, SB, 24, 0 }.Concat(Encoding.ASCII.GetBytes("vt100")).Concat(new byte[] { IAC, SE }));
				Assert.True(peer.ReadUntil(r => r.Count >= expected.Count));
				Assert.Equal(expected, peer.Received);

				// IAC IAC is one data byte 0xFF; after IAC DM, NOP or GA the next byte is data again.
				Assert.Equal(new[] { true, false, false }, feed(new byte[] { IAC, IAC, (byte)'a' }));
				// After IAC DM, the next byte is treated as data again.
				Assert.Equal(new[] { true, true, false }, feed(new byte[] { IAC, DM, (byte)'b' }));
				Assert.Equal(new[] { true, true, false, true, true, false }, feed(new byte[] { IAC, 241, (byte)'c', IAC, 249, (byte)'d' }));
				Ui.Run(() => form.Dispose());
			}
		}
	}
}
