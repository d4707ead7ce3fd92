/*
 * Holds the state of a terminal program's main Windows Forms window and handles its closing. The
 * fields cover the current socket and SSH session, display attribute bit flags, mouse selection
 * coordinates, printing options, delegate hooks and the menu and toolbar controls. On close,
 * MainForm_FormClosing may ask the user to confirm while a connection is live. It then calls
 * save_config and, when command_string_Y is set, copies the configuration file to that path. The
 * prompt check indexes Sessions with ActiveSlotIndex, so that index must be valid whenever a
 * connected session exists.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Security.Cryptography;
using System.Threading;

namespace App.Terminal
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Imported from gdi32. It takes a device context handle and the extra spacing to add
		/// between characters, and returns the previous spacing.
		/// </summary>
		[DllImport("gdi32", EntryPoint = "SetTextCharacterExtra")]
		public static extern int SetTextCharacterExtra(IntPtr p0, int p1);
		private const bool JANDEBUG = true;
		private string command_string_X;
		private string command_string_Z;

		public int CodePage;
		public bool IsClosing;
		public bool FixedWidthMode;
		private int connect_time_counter;
		private int keep_alive_counter;
		private const int KEEP_ALIVE_INTERVAL = 10;
		public bool ForceClose;
		private bool command_flag_R;
		private bool command_flag_S;
		private bool command_flag_M;
		private bool command_flag_T;
		private bool command_flag_SSH2;
		private string command_string_H;
		private string command_string_N;
		private string command_string_P;
		private string command_string_C;
		private string command_string_Y;
		/// <summary>
		/// Its FilePath is the source file copied to command_string_Y when the form closes. A
		/// second Configuration field, config, is declared separately further down.
		/// </summary>
		private System.Configuration.Configuration configuration;
		public const int DefaultMargin = 20;
		private bool preview;
		/// <summary>
		/// Five SSH state codes with the distinct values 0 to 4. Any added state needs a value not
		/// already used, or two states become indistinguishable.
		/// </summary>
		private const int MY_SSH_INIT = 0;
		private const int MY_SSH_GET_PUBLIC_KEY = 1;
		private const int MY_SSH_STATE_AUTHENTICATE = 2;
		private const int MY_SSH_SEND_USERNAME = 3;
		private const int MY_SSH_ONLINE = 4;
		private const int MAX_TOOLBAR_ITEMS = 30;
		private const int MAX_SESSIONS = 20;
		private const int LASTKEY = 112;
		public int CursorRow;
		public bool LostSessionMessageShown;
		private string VtLogBuffer;
		public bool SwapDelete;
		public int ActiveSlotIndex;
		public bool IsLicensed;
		private bool check_license_flag;
		private bool show_license_bad_flag;
		private bool show_license_ok_flag;
		public bool UseNumLock;
		public int CursorType;
		public bool LocalEcho;
		public bool UseHostEcho;
		public bool NewLineMode;
		public int SendCount;
		public bool AwaitingLogin;
		public bool AwaitingPassword;
		private System.Windows.Forms.Timer _timer;
		public bool RecalcLayout;
		private bool ignore_next;

		private int last_cursor_y;
		public SocketConnection CurrentSession;
		public SshSession Ssh;
		private int last_bar_value;
		public TerminalEmulator Emulator;
		private MessageFilter msgFilter;
		public int LastKeyLParam;
		private string ok_license;
		private string bad_license;
		public bool RawPrint;
		private int window_width;
		private int window_height;
		private int extra_height;
		private int extra_width;
		public Font CellFont;
		public Font PrintFont;
		public bool Landscape;
		public int FontSize;

		/// <summary>
		/// These are public delegate fields rather than events, so any code holding the form can
		/// replace or clear a handler by plain assignment, and a null field holds no handler at
		/// all.
		/// </summary>
		public MessageHandler ShowMessageHandler;
		public SegmentHandler ReceiveDataHandler;
		public SignalHandler ConnectFailHandler;
		public BufferHandler SshDataHandler;
		public CompletedHandler DisconnectHandler;
		public TextHandler WriteTextHandler;
		private bool display_inverse;
		private const int SCROLL_BUF_SIZE = 200;
		private const int MAX_SCROLL_BUF = 200;
		private const int VRAM_MAX_Y = 280;
		private const int MAXWIDTH = 132;
		private int mouse_start_x;
		private int mouse_start_y;
		private int mouse_stop_x;
		private int mouse_stop_y;
		private bool mouse_active;
		private int last_mus_x1;
		private int last_mus_y1;
		private int last_mus_x2;
		private int last_mus_y2;
		private int last_cursor_x;
		private int scroll_index;
		private int cur_attr;
		/// <summary>
		/// The non-zero display attributes are each a distinct power of two from 256 to 131072, so
		/// several can be packed into one int with bitwise OR and tested with AND. For example,
		/// underscore plus reverse is 512 | 2048 = 2560, and ANDing that with DISPLAY_REVERSE gives
		/// 2048, which is non-zero. A new flag needs an unused power of two. DISPLAY_NORMAL is 0
		/// and sets no bit.
		/// </summary>
		private const int DISPLAY_DOUBLE_WIDTH = 32768;
		private const int DISPLAY_DOUBLE_HEIGHT_TOP = 65536;
		private const int DISPLAY_DOUBLE_HEIGHT_BOTTOM = 131072;
		private const int DISPLAY_NORMAL = 0;
		private const int DISPLAY_INCREASED = 256;
		private const int DISPLAY_UNDERSCORE = 512;
		private const int DISPLAY_BLINKING = 1024;
		private const int DISPLAY_REVERSE = 2048;
		private const int DISPLAY_CURSOR = 4096;
		private const int DISPLAY_GRAFIK = 8192;
		private const int DISPLAY_PROTECTED = 16384;
		public const int DefaultColorIndex = 112;

		private System.Configuration.Configuration config;

		private bool print_busy;
		private int mouse_start_x_real;
		private int mouse_start_y_real;

		private bool next_is_right_ctrl;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel status_xcor;
		public System.Windows.Forms.ToolStripStatusLabel StatusMessage;
		private System.Windows.Forms.ToolStripStatusLabel status_ctrl;
		private System.Windows.Forms.ToolStripStatusLabel status_online;
		private System.Windows.Forms.ToolStripStatusLabel status_shift;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pagesetupToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolBarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
		private telnet.janscroll vScrollBar1;
		private System.Windows.Forms.ToolStripMenuItem scrollBarToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton f1ToolStripButton;
		private System.Windows.Forms.ToolStripButton f2ToolStripButton;
		private System.Windows.Forms.ToolStripButton f3ToolStripButton;
		private System.Windows.Forms.ToolStripButton f4ToolStripButton;
		private System.Windows.Forms.ToolStripButton f5ToolStripButton;
		private System.Windows.Forms.ToolStripButton f6ToolStripButton;
		private System.Windows.Forms.ToolStripButton f7ToolStripButton;
		private System.Windows.Forms.ToolStripButton f8ToolStripButton;
		private System.Windows.Forms.ToolStripButton f9ToolStripButton;
		private System.Windows.Forms.ToolStripButton f10ToolStripButton;
		private System.Windows.Forms.ToolStripButton f11ToolStripButton;
		private System.Windows.Forms.ToolStripButton f12ToolStripButton;
		private System.Windows.Forms.ToolStripButton f13ToolStripButton;
		private System.Windows.Forms.ToolStripButton f14ToolStripButton;
		private System.Windows.Forms.ToolStripButton f15ToolStripButton;
		private System.Windows.Forms.ToolStripButton f16ToolStripButton;
		private System.Windows.Forms.ToolStripButton f17ToolStripButton;
		private System.Windows.Forms.ToolStripButton f18ToolStripButton;
		private System.Windows.Forms.ToolStripButton f19ToolStripButton;
		private System.Windows.Forms.ToolStripButton f20ToolStripButton;
		private System.Windows.Forms.ToolStripButton connectToolStripButton;
		private System.Windows.Forms.ToolStripButton disconnectToolStripButton;
		private System.Windows.Forms.ToolStripButton printToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton copyToolStripButton;
		private System.Windows.Forms.ToolStripButton pasteToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton helpToolStripButton;
		private ToolBarCustomizer customizeToolStrip1;
		private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newSessionToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem appendToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ctrlCvAsCopypasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem keyboardLayoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem logfileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem readFromFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveShortcutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;

		/// <summary>
		/// Runs while the form is closing. The confirmation step is skipped entirely once IsClosing
		/// is true. save_config and the optional file copy come after the prompt step and run
		/// whatever its outcome, including when e.Cancel was set.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// With IsClosing false the user may be asked to confirm. With it true the handler goes
			// straight on to saving.
			if (IsClosing == false)
			{
				// The prompt appears only when every condition holds, checked left to right. The
				// null checks on CurrentSession and its ActiveSocket come first so that reading
				// Connected never throws. The active slot's InUse and ConfirmExit flags must both be true. If
				// any check fails, the form closes without asking.
				if ((CurrentSession != null) && (CurrentSession.ActiveSocket != null) && CurrentSession.ActiveSocket.Connected && (Sessions[ActiveSlotIndex].InUse == true) && (Sessions[ActiveSlotIndex].ConfirmExit == true))
				{
					// The caption and text come from Resources.StringDecoder. Answering Yes leaves
					// e.Cancel untouched, so the close proceeds.
					if (MessageBox.Show(Resources.StringDecoder.GetString219(), Resources.StringDecoder.GetString220(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						// Setting Cancel keeps the form open. This handler does nothing to the
						// connection itself, so the session stays as it was.
						e.Cancel = true;
					}
				}
			}

			// do this before save this configuration
			save_config();

			// A null command_string_Y means no copy is made. Any other value is used as the
			// destination path, with no check here that it is a usable location.
			if (command_string_Y != null)
			{
				try
				{
					// The overwrite argument true lets an existing file at the destination be
					// replaced instead of causing an exception. The source is whatever file
					// configuration.FilePath names after save_config has run.
					System.IO.File.Copy(configuration.FilePath, command_string_Y, true);
				}
				catch (Exception Ex)
				{
					// Any failure during the copy is caught and reported, with the exception
					// message appended to the decoded text. The exception is not rethrown, so the
					// close is not stopped by it.
					MessageBox.Show(Resources.StringDecoder.GetString221() + Ex.Message, Resources.StringDecoder.GetString222(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}

		} // MainForm_FormClosing
	}
}
