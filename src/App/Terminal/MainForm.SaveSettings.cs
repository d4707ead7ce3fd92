/*
 * Copies the main window's layout, the terminal, printing and license options, twenty numbered
 * session slots and the host-key table into Properties.Settings.Default, then writes them out
 * unless command_flag_S is set. save_config reads form properties and the Sessions and HostNames
 * arrays and assigns each one to a fixed setting name. Every session password goes through
 * protect_password, so only DPAPI-encrypted base64 text reaches the settings; unprotect_password
 * is its inverse for reading. A license whose key starts with '0' is also copied to a registry key
 * under HKEY_LOCAL_MACHINE, and any failure there is ignored. All assignments and do_save_toolbar
 * run before the single Save call, so one Save persists all of them.
 */
using System.Windows.Forms;
using System.Text;
using System.Drawing.Printing;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using Properties = telnet.Properties;

namespace App.Terminal
{
    public partial class MainForm : Form
	{
		/// <summary>
		/// Overwrites every listed setting with the form's current value on each call and reads
		/// nothing back. Sessions must hold at least 20 entries, and HostNames at least 112 plus
		/// index LASTKEY. Otherwise an IndexOutOfRangeException stops the method partway: the
		/// earlier assignments stay in memory, but Save is never reached, so nothing from this call
		/// is written to disk.
		/// </summary>
		internal void save_config()
		{
			// In the Normal state, Location and Size are the real window bounds. When the window
			// is maximized or minimized they describe that state instead, so RestoreBounds is used
			// to keep the normal-state rectangle. The state itself is saved separately below, so a
			// reader gets both the rectangle and the state.
			if (WindowState == FormWindowState.Normal)
			{
				Properties.Settings.Default.MainFormLocation = Location;
				Properties.Settings.Default.MainFormSize = Size;
			}
			else
			{
				// For example, a window at 100,100 sized 800x600 and then maximized saves 100,100
				// and 800x600, not the screen-filling bounds it has while maximized.
				Properties.Settings.Default.MainFormLocation = RestoreBounds.Location;
				Properties.Settings.Default.MainFormSize = RestoreBounds.Size;
			}

			// FixedWidthMode and TermSize are stored under param_fixed_width and term_size. The
			// setting names do not follow the property names, so code that reads these back must
			// use the same pairing.
			Properties.Settings.Default.param_fixed_width = FixedWidthMode;
			Properties.Settings.Default.term_size = TermSize;
			// WindowState is stored as it is, including Minimized. Whatever reads it later
			// receives that exact value.
			Properties.Settings.Default.MainFormWindowState = WindowState;

			// The license name and key always go into user settings, even when null or empty. The
			// registry copy below is an extra write on top of this, not a replacement for it.
			Properties.Settings.Default.company = LicenseName;
			Properties.Settings.Default.key = LicenseKey;
			// The registry copy needs a non-empty name and a non-empty key whose first character
			// is '0'. For example, name "A" with key "0123" is copied, while key "9123" or an
			// empty name stays in user settings only. The null and length checks run before
			// LicenseKey[0], so an empty key never indexes out of range.
			if (LicenseName != null && LicenseName.Length > 0 && LicenseKey != null && LicenseKey.Length > 0 && LicenseKey[0] == '0')
			{
				// Any exception from the registry block is discarded. A failure there neither
				// stops the remaining settings from being assigned and saved nor reaches the
				// caller.
				try
				{
					// The subkey path and both value names come from Resources.StringDecoder at
					// call time rather than from literals in this method.
					string s = Resources.StringDecoder.GetString223();
					// CreateSubKey opens the subkey if it exists or creates it, here under
					// HKEY_LOCAL_MACHINE. Writing there usually needs rights an ordinary user
					// process lacks, and the resulting exception ends up in the empty catch.
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(s);

					// Guards the SetValue calls against a null key returned by CreateSubKey.
					if (key != null)
					{
						// The name and key are written as two string values under the decoded
						// value names.
						key.SetValue(Resources.StringDecoder.GetString224(), LicenseName);
						key.SetValue(Resources.StringDecoder.GetString3(), LicenseKey);
						// Flush commits the values before Close releases the handle. Both run only
						// after both SetValue calls have succeeded.
						key.Flush();
						key.Close();
					}
				}
				catch
				{
				}
			}

			// The keyboard and emulation options that follow are copied one per setting.
			// SwapDelete, BellEnabled and IgnoreApplicationMode are stored under param_swap_del,
			// param_bell and param_ignore_appl, but UseNumLock goes under usenumlock without the
			// prefix. Check the exact setting name when adding or renaming one.
			Properties.Settings.Default.keyevent = keyEventName;
			Properties.Settings.Default.param_swap_del = SwapDelete;
			Properties.Settings.Default.param_bell = BellEnabled;
			Properties.Settings.Default.param_ignore_appl = IgnoreApplicationMode;
			Properties.Settings.Default.usenumlock = UseNumLock;
			// TerminalType is stored under param_termtype and Answerback under param_myid. The
			// setting names differ from the property names, so the pairing here is the only link
			// between them.
			Properties.Settings.Default.param_termtype = TerminalType;
			Properties.Settings.Default.param_myid = Answerback;
			// BlinkCursor and CursorType are separate settings, so either can change without the
			// other.
			Properties.Settings.Default.param_blink_cursor = BlinkCursor;
			Properties.Settings.Default.param_cursor_type = CursorType;
			Properties.Settings.Default.param_local_echo = LocalEcho;
			Properties.Settings.Default.param_wheel = UseMouseWheel;
			// CtrlCvAsCopyPaste, UseHostEcho, AutoWrap and NewLineMode each map one-to-one to a
			// param_ setting of a shorter name.
			Properties.Settings.Default.param_use_c_and_v = CtrlCvAsCopyPaste;
			Properties.Settings.Default.param_use_host_echo = UseHostEcho;
			Properties.Settings.Default.param_autowrap = AutoWrap;
			Properties.Settings.Default.param_new_line_mode = NewLineMode;
			// LoginPrompt and PasswordPrompt are stored under the neutral names param_search1 and
			// param_search2. Swapping these two lines would swap the prompts on the next load.
			Properties.Settings.Default.param_search1 = LoginPrompt;
			Properties.Settings.Default.param_search2 = PasswordPrompt;
			// ScreenBackColor, ScreenForeColor, BoldColor and CursorColor are stored as Color
			// values under color_bg, color_fg, color_bold and color_cursor.
			Properties.Settings.Default.color_bg = ScreenBackColor;
			Properties.Settings.Default.color_fg = ScreenForeColor;
			Properties.Settings.Default.color_bold = BoldColor;
			Properties.Settings.Default.color_cursor = CursorColor;
			Properties.Settings.Default.param_raw_print = RawPrint;
			// GdiCharSet is stored under the setting scriptno.
			Properties.Settings.Default.scriptno = GdiCharSet;
			Properties.Settings.Default.param_raw_print = RawPrint;
			// Page setup for printing: margins, landscape flag and whether to show the print
			// dialog. PrinterName and AuxPrinterName are kept in two separate settings.
			Properties.Settings.Default.p_top_margin = MarginTop;
			Properties.Settings.Default.p_left_margin = MarginLeft;
			Properties.Settings.Default.p_landscape = Landscape;
			Properties.Settings.Default.p_showprintdialog = ShowPrintDialog;
			Properties.Settings.Default.p_printername = PrinterName;
			Properties.Settings.Default.p_auxprinter = AuxPrinterName;
			// These three values come from fields with exactly the same names as their settings,
			// not from the controls' current properties.
			Properties.Settings.Default.param_toolStrip1 = param_toolStrip1;
			Properties.Settings.Default.param_vScrollBar1 = param_vScrollBar1;
			Properties.Settings.Default.param_statusStrip1 = param_statusStrip1;
			// The screen font (CellFont) and print font (PrintFont) are separate Font settings.
			// CodePage is stored under param_encoding.
			Properties.Settings.Default.font_screen = CellFont;
			Properties.Settings.Default.font_print = PrintFont;
			Properties.Settings.Default.param_encoding = CodePage;
			// Slot numbers in setting names start at 1 while Sessions is indexed from 0, so
			// connectN_* always reads Sessions[N-1]. For example, connect1 reads Sessions[0] and
			// connect20 reads Sessions[19]. Adding a slot needs a new set of settings and an array
			// at least that long.
			Properties.Settings.Default.connect1_autologin = Sessions[0].AutoLogin;
			Properties.Settings.Default.connect2_autologin = Sessions[1].AutoLogin;
			Properties.Settings.Default.connect3_autologin = Sessions[2].AutoLogin;
			Properties.Settings.Default.connect4_autologin = Sessions[3].AutoLogin;
			Properties.Settings.Default.connect5_autologin = Sessions[4].AutoLogin;
			Properties.Settings.Default.connect6_autologin = Sessions[5].AutoLogin;
			Properties.Settings.Default.connect7_autologin = Sessions[6].AutoLogin;
			Properties.Settings.Default.connect8_autologin = Sessions[7].AutoLogin;
			Properties.Settings.Default.connect9_autologin = Sessions[8].AutoLogin;
			Properties.Settings.Default.connect10_autologin = Sessions[9].AutoLogin;
			Properties.Settings.Default.connect11_autologin = Sessions[10].AutoLogin;
			Properties.Settings.Default.connect12_autologin = Sessions[11].AutoLogin;
			Properties.Settings.Default.connect13_autologin = Sessions[12].AutoLogin;
			Properties.Settings.Default.connect14_autologin = Sessions[13].AutoLogin;
			Properties.Settings.Default.connect15_autologin = Sessions[14].AutoLogin;
			Properties.Settings.Default.connect16_autologin = Sessions[15].AutoLogin;
			Properties.Settings.Default.connect17_autologin = Sessions[16].AutoLogin;
			Properties.Settings.Default.connect18_autologin = Sessions[17].AutoLogin;
			Properties.Settings.Default.connect19_autologin = Sessions[18].AutoLogin;
			Properties.Settings.Default.connect20_autologin = Sessions[19].AutoLogin;
			// User names are saved as plain text with the same N-1 offset, unlike the passwords
			// that follow.
			Properties.Settings.Default.connect1_user = Sessions[0].UserName;
			Properties.Settings.Default.connect2_user = Sessions[1].UserName;
			Properties.Settings.Default.connect3_user = Sessions[2].UserName;
			Properties.Settings.Default.connect4_user = Sessions[3].UserName;
			Properties.Settings.Default.connect5_user = Sessions[4].UserName;
			Properties.Settings.Default.connect6_user = Sessions[5].UserName;
			Properties.Settings.Default.connect7_user = Sessions[6].UserName;
			Properties.Settings.Default.connect8_user = Sessions[7].UserName;
			Properties.Settings.Default.connect9_user = Sessions[8].UserName;
			Properties.Settings.Default.connect10_user = Sessions[9].UserName;
			Properties.Settings.Default.connect11_user = Sessions[10].UserName;
			Properties.Settings.Default.connect12_user = Sessions[11].UserName;
			Properties.Settings.Default.connect13_user = Sessions[12].UserName;
			Properties.Settings.Default.connect14_user = Sessions[13].UserName;
			Properties.Settings.Default.connect15_user = Sessions[14].UserName;
			Properties.Settings.Default.connect16_user = Sessions[15].UserName;
			Properties.Settings.Default.connect17_user = Sessions[16].UserName;
			Properties.Settings.Default.connect18_user = Sessions[17].UserName;
			Properties.Settings.Default.connect19_user = Sessions[18].UserName;
			Properties.Settings.Default.connect20_user = Sessions[19].UserName;
			// Passwords use the same offset of one; each is stored protected (protect_password).
			Properties.Settings.Default.connect1_password = protect_password(Sessions[0].Password);
			// Each password is encrypted separately by protect_password. A null or empty password
			// is stored exactly as it was.
			Properties.Settings.Default.connect2_password = protect_password(Sessions[1].Password);
			Properties.Settings.Default.connect3_password = protect_password(Sessions[2].Password);
			Properties.Settings.Default.connect4_password = protect_password(Sessions[3].Password);
			Properties.Settings.Default.connect5_password = protect_password(Sessions[4].Password);
			Properties.Settings.Default.connect6_password = protect_password(Sessions[5].Password);
			Properties.Settings.Default.connect7_password = protect_password(Sessions[6].Password);
			Properties.Settings.Default.connect8_password = protect_password(Sessions[7].Password);
			Properties.Settings.Default.connect9_password = protect_password(Sessions[8].Password);
			Properties.Settings.Default.connect10_password = protect_password(Sessions[9].Password);
			Properties.Settings.Default.connect11_password = protect_password(Sessions[10].Password);
			Properties.Settings.Default.connect12_password = protect_password(Sessions[11].Password);
			Properties.Settings.Default.connect13_password = protect_password(Sessions[12].Password);
			Properties.Settings.Default.connect14_password = protect_password(Sessions[13].Password);
			Properties.Settings.Default.connect15_password = protect_password(Sessions[14].Password);
			Properties.Settings.Default.connect16_password = protect_password(Sessions[15].Password);
			Properties.Settings.Default.connect17_password = protect_password(Sessions[16].Password);
			Properties.Settings.Default.connect18_password = protect_password(Sessions[17].Password);
			Properties.Settings.Default.connect19_password = protect_password(Sessions[18].Password);
			Properties.Settings.Default.connect20_password = protect_password(Sessions[19].Password);
			// The remaining per-session fields are grouped by slot: all ten fields of slot 1, then
			// all of slot 2, and so on. Each slot again reads Sessions[N-1].
			Properties.Settings.Default.connect1_inuse = Sessions[0].InUse;
			Properties.Settings.Default.connect1_name = Sessions[0].Name;
			Properties.Settings.Default.connect1_ip = Sessions[0].Address;
			Properties.Settings.Default.connect1_port = Sessions[0].Port;
			// UseSsh2 and SshType are stored as two separate settings for each slot.
			Properties.Settings.Default.connect1_ssh2 = Sessions[0].UseSsh2;
			Properties.Settings.Default.connect1_ssh_type = Sessions[0].SshType;
			Properties.Settings.Default.connect1_exit_on_session = Sessions[0].ExitOnSessionEnd;
			Properties.Settings.Default.connect1_confirm_exit = Sessions[0].ConfirmExit;
			Properties.Settings.Default.connect1_send_keep_alive = Sessions[0].SendKeepAlive;
			// UseAsDefaultHost is copied per slot as it stands in Sessions; nothing in this method
			// compares it across slots.
			Properties.Settings.Default.connect1_use_as_default_host = Sessions[0].UseAsDefaultHost;
			// Slot 2 reads Sessions[1], following the same ten-field pattern as slot 1.
			Properties.Settings.Default.connect2_inuse = Sessions[1].InUse;
			Properties.Settings.Default.connect2_name = Sessions[1].Name;
			Properties.Settings.Default.connect2_ip = Sessions[1].Address;
			Properties.Settings.Default.connect2_port = Sessions[1].Port;
			Properties.Settings.Default.connect2_ssh2 = Sessions[1].UseSsh2;
			Properties.Settings.Default.connect2_ssh_type = Sessions[1].SshType;
			Properties.Settings.Default.connect2_exit_on_session = Sessions[1].ExitOnSessionEnd;
			Properties.Settings.Default.connect2_confirm_exit = Sessions[1].ConfirmExit;
			Properties.Settings.Default.connect2_send_keep_alive = Sessions[1].SendKeepAlive;
			Properties.Settings.Default.connect2_use_as_default_host = Sessions[1].UseAsDefaultHost;
			Properties.Settings.Default.connect3_inuse = Sessions[2].InUse;
			Properties.Settings.Default.connect3_name = Sessions[2].Name;
			Properties.Settings.Default.connect3_ip = Sessions[2].Address;
			Properties.Settings.Default.connect3_port = Sessions[2].Port;
			Properties.Settings.Default.connect3_ssh2 = Sessions[2].UseSsh2;
			Properties.Settings.Default.connect3_ssh_type = Sessions[2].SshType;
			Properties.Settings.Default.connect3_exit_on_session = Sessions[2].ExitOnSessionEnd;
			Properties.Settings.Default.connect3_confirm_exit = Sessions[2].ConfirmExit;
			Properties.Settings.Default.connect3_send_keep_alive = Sessions[2].SendKeepAlive;
			Properties.Settings.Default.connect3_use_as_default_host = Sessions[2].UseAsDefaultHost;
			Properties.Settings.Default.connect4_inuse = Sessions[3].InUse;
			Properties.Settings.Default.connect4_name = Sessions[3].Name;
			Properties.Settings.Default.connect4_ip = Sessions[3].Address;
			Properties.Settings.Default.connect4_port = Sessions[3].Port;
			Properties.Settings.Default.connect4_ssh2 = Sessions[3].UseSsh2;
			Properties.Settings.Default.connect4_ssh_type = Sessions[3].SshType;
			Properties.Settings.Default.connect4_exit_on_session = Sessions[3].ExitOnSessionEnd;
			Properties.Settings.Default.connect4_confirm_exit = Sessions[3].ConfirmExit;
			Properties.Settings.Default.connect4_send_keep_alive = Sessions[3].SendKeepAlive;
			Properties.Settings.Default.connect4_use_as_default_host = Sessions[3].UseAsDefaultHost;
			Properties.Settings.Default.connect5_inuse = Sessions[4].InUse;
			Properties.Settings.Default.connect5_name = Sessions[4].Name;
			Properties.Settings.Default.connect5_ip = Sessions[4].Address;
			Properties.Settings.Default.connect5_port = Sessions[4].Port;
			Properties.Settings.Default.connect5_ssh2 = Sessions[4].UseSsh2;
			Properties.Settings.Default.connect5_ssh_type = Sessions[4].SshType;
			Properties.Settings.Default.connect5_exit_on_session = Sessions[4].ExitOnSessionEnd;
			Properties.Settings.Default.connect5_confirm_exit = Sessions[4].ConfirmExit;
			Properties.Settings.Default.connect5_send_keep_alive = Sessions[4].SendKeepAlive;
			Properties.Settings.Default.connect5_use_as_default_host = Sessions[4].UseAsDefaultHost;
			Properties.Settings.Default.connect6_inuse = Sessions[5].InUse;
			Properties.Settings.Default.connect6_name = Sessions[5].Name;
			Properties.Settings.Default.connect6_ip = Sessions[5].Address;
			Properties.Settings.Default.connect6_port = Sessions[5].Port;
			Properties.Settings.Default.connect6_ssh2 = Sessions[5].UseSsh2;
			Properties.Settings.Default.connect6_ssh_type = Sessions[5].SshType;
			Properties.Settings.Default.connect6_exit_on_session = Sessions[5].ExitOnSessionEnd;
			Properties.Settings.Default.connect6_confirm_exit = Sessions[5].ConfirmExit;
			Properties.Settings.Default.connect6_send_keep_alive = Sessions[5].SendKeepAlive;
			Properties.Settings.Default.connect6_use_as_default_host = Sessions[5].UseAsDefaultHost;
			Properties.Settings.Default.connect7_inuse = Sessions[6].InUse;
			Properties.Settings.Default.connect7_name = Sessions[6].Name;
			Properties.Settings.Default.connect7_ip = Sessions[6].Address;
			Properties.Settings.Default.connect7_port = Sessions[6].Port;
			Properties.Settings.Default.connect7_ssh2 = Sessions[6].UseSsh2;
			Properties.Settings.Default.connect7_ssh_type = Sessions[6].SshType;
			Properties.Settings.Default.connect7_exit_on_session = Sessions[6].ExitOnSessionEnd;
			Properties.Settings.Default.connect7_confirm_exit = Sessions[6].ConfirmExit;
			Properties.Settings.Default.connect7_send_keep_alive = Sessions[6].SendKeepAlive;
			Properties.Settings.Default.connect7_use_as_default_host = Sessions[6].UseAsDefaultHost;
			Properties.Settings.Default.connect8_inuse = Sessions[7].InUse;
			Properties.Settings.Default.connect8_name = Sessions[7].Name;
			Properties.Settings.Default.connect8_ip = Sessions[7].Address;
			Properties.Settings.Default.connect8_port = Sessions[7].Port;
			Properties.Settings.Default.connect8_ssh2 = Sessions[7].UseSsh2;
			Properties.Settings.Default.connect8_ssh_type = Sessions[7].SshType;
			Properties.Settings.Default.connect8_exit_on_session = Sessions[7].ExitOnSessionEnd;
			Properties.Settings.Default.connect8_confirm_exit = Sessions[7].ConfirmExit;
			Properties.Settings.Default.connect8_send_keep_alive = Sessions[7].SendKeepAlive;
			Properties.Settings.Default.connect8_use_as_default_host = Sessions[7].UseAsDefaultHost;
			Properties.Settings.Default.connect9_inuse = Sessions[8].InUse;
			Properties.Settings.Default.connect9_name = Sessions[8].Name;
			Properties.Settings.Default.connect9_ip = Sessions[8].Address;
			Properties.Settings.Default.connect9_port = Sessions[8].Port;
			Properties.Settings.Default.connect9_ssh2 = Sessions[8].UseSsh2;
			Properties.Settings.Default.connect9_ssh_type = Sessions[8].SshType;
			Properties.Settings.Default.connect9_exit_on_session = Sessions[8].ExitOnSessionEnd;
			Properties.Settings.Default.connect9_confirm_exit = Sessions[8].ConfirmExit;
			Properties.Settings.Default.connect9_send_keep_alive = Sessions[8].SendKeepAlive;
			Properties.Settings.Default.connect9_use_as_default_host = Sessions[8].UseAsDefaultHost;
			Properties.Settings.Default.connect10_inuse = Sessions[9].InUse;
			Properties.Settings.Default.connect10_name = Sessions[9].Name;
			Properties.Settings.Default.connect10_ip = Sessions[9].Address;
			Properties.Settings.Default.connect10_port = Sessions[9].Port;
			Properties.Settings.Default.connect10_ssh2 = Sessions[9].UseSsh2;
			Properties.Settings.Default.connect10_ssh_type = Sessions[9].SshType;
			Properties.Settings.Default.connect10_exit_on_session = Sessions[9].ExitOnSessionEnd;
			Properties.Settings.Default.connect10_confirm_exit = Sessions[9].ConfirmExit;
			Properties.Settings.Default.connect10_send_keep_alive = Sessions[9].SendKeepAlive;
			Properties.Settings.Default.connect10_use_as_default_host = Sessions[9].UseAsDefaultHost;
			Properties.Settings.Default.connect11_inuse = Sessions[10].InUse;
			Properties.Settings.Default.connect11_name = Sessions[10].Name;
			Properties.Settings.Default.connect11_ip = Sessions[10].Address;
			Properties.Settings.Default.connect11_port = Sessions[10].Port;
			Properties.Settings.Default.connect11_ssh2 = Sessions[10].UseSsh2;
			Properties.Settings.Default.connect11_ssh_type = Sessions[10].SshType;
			Properties.Settings.Default.connect11_exit_on_session = Sessions[10].ExitOnSessionEnd;
			Properties.Settings.Default.connect11_confirm_exit = Sessions[10].ConfirmExit;
			Properties.Settings.Default.connect11_send_keep_alive = Sessions[10].SendKeepAlive;
			Properties.Settings.Default.connect11_use_as_default_host = Sessions[10].UseAsDefaultHost;
			Properties.Settings.Default.connect12_inuse = Sessions[11].InUse;
			Properties.Settings.Default.connect12_name = Sessions[11].Name;
			Properties.Settings.Default.connect12_ip = Sessions[11].Address;
			Properties.Settings.Default.connect12_port = Sessions[11].Port;
			Properties.Settings.Default.connect12_ssh2 = Sessions[11].UseSsh2;
			Properties.Settings.Default.connect12_ssh_type = Sessions[11].SshType;
			Properties.Settings.Default.connect12_exit_on_session = Sessions[11].ExitOnSessionEnd;
			Properties.Settings.Default.connect12_confirm_exit = Sessions[11].ConfirmExit;
			Properties.Settings.Default.connect12_send_keep_alive = Sessions[11].SendKeepAlive;
			Properties.Settings.Default.connect12_use_as_default_host = Sessions[11].UseAsDefaultHost;
			Properties.Settings.Default.connect13_inuse = Sessions[12].InUse;
			Properties.Settings.Default.connect13_name = Sessions[12].Name;
			Properties.Settings.Default.connect13_ip = Sessions[12].Address;
			Properties.Settings.Default.connect13_port = Sessions[12].Port;
			Properties.Settings.Default.connect13_ssh2 = Sessions[12].UseSsh2;
			Properties.Settings.Default.connect13_ssh_type = Sessions[12].SshType;
			Properties.Settings.Default.connect13_exit_on_session = Sessions[12].ExitOnSessionEnd;
			Properties.Settings.Default.connect13_confirm_exit = Sessions[12].ConfirmExit;
			Properties.Settings.Default.connect13_send_keep_alive = Sessions[12].SendKeepAlive;
			Properties.Settings.Default.connect13_use_as_default_host = Sessions[12].UseAsDefaultHost;
			Properties.Settings.Default.connect14_inuse = Sessions[13].InUse;
			Properties.Settings.Default.connect14_name = Sessions[13].Name;
			Properties.Settings.Default.connect14_ip = Sessions[13].Address;
			Properties.Settings.Default.connect14_port = Sessions[13].Port;
			Properties.Settings.Default.connect14_ssh2 = Sessions[13].UseSsh2;
			Properties.Settings.Default.connect14_ssh_type = Sessions[13].SshType;
			Properties.Settings.Default.connect14_exit_on_session = Sessions[13].ExitOnSessionEnd;
			Properties.Settings.Default.connect14_confirm_exit = Sessions[13].ConfirmExit;
			Properties.Settings.Default.connect14_send_keep_alive = Sessions[13].SendKeepAlive;
			Properties.Settings.Default.connect14_use_as_default_host = Sessions[13].UseAsDefaultHost;
			Properties.Settings.Default.connect15_inuse = Sessions[14].InUse;
			Properties.Settings.Default.connect15_name = Sessions[14].Name;
			Properties.Settings.Default.connect15_ip = Sessions[14].Address;
			Properties.Settings.Default.connect15_port = Sessions[14].Port;
			Properties.Settings.Default.connect15_ssh2 = Sessions[14].UseSsh2;
			Properties.Settings.Default.connect15_ssh_type = Sessions[14].SshType;
			Properties.Settings.Default.connect15_exit_on_session = Sessions[14].ExitOnSessionEnd;
			Properties.Settings.Default.connect15_confirm_exit = Sessions[14].ConfirmExit;
			Properties.Settings.Default.connect15_send_keep_alive = Sessions[14].SendKeepAlive;
			Properties.Settings.Default.connect15_use_as_default_host = Sessions[14].UseAsDefaultHost;
			Properties.Settings.Default.connect16_inuse = Sessions[15].InUse;
			Properties.Settings.Default.connect16_name = Sessions[15].Name;
			Properties.Settings.Default.connect16_ip = Sessions[15].Address;
			Properties.Settings.Default.connect16_port = Sessions[15].Port;
			Properties.Settings.Default.connect16_ssh2 = Sessions[15].UseSsh2;
			Properties.Settings.Default.connect16_ssh_type = Sessions[15].SshType;
			Properties.Settings.Default.connect16_exit_on_session = Sessions[15].ExitOnSessionEnd;
			Properties.Settings.Default.connect16_confirm_exit = Sessions[15].ConfirmExit;
			Properties.Settings.Default.connect16_send_keep_alive = Sessions[15].SendKeepAlive;
			Properties.Settings.Default.connect16_use_as_default_host = Sessions[15].UseAsDefaultHost;
			Properties.Settings.Default.connect17_inuse = Sessions[16].InUse;
			Properties.Settings.Default.connect17_name = Sessions[16].Name;
			Properties.Settings.Default.connect17_ip = Sessions[16].Address;
			Properties.Settings.Default.connect17_port = Sessions[16].Port;
			Properties.Settings.Default.connect17_ssh2 = Sessions[16].UseSsh2;
			Properties.Settings.Default.connect17_ssh_type = Sessions[16].SshType;
			Properties.Settings.Default.connect17_exit_on_session = Sessions[16].ExitOnSessionEnd;
			Properties.Settings.Default.connect17_confirm_exit = Sessions[16].ConfirmExit;
			Properties.Settings.Default.connect17_send_keep_alive = Sessions[16].SendKeepAlive;
			Properties.Settings.Default.connect17_use_as_default_host = Sessions[16].UseAsDefaultHost;
			Properties.Settings.Default.connect18_inuse = Sessions[17].InUse;
			Properties.Settings.Default.connect18_name = Sessions[17].Name;
			Properties.Settings.Default.connect18_ip = Sessions[17].Address;
			Properties.Settings.Default.connect18_port = Sessions[17].Port;
			Properties.Settings.Default.connect18_ssh2 = Sessions[17].UseSsh2;
			Properties.Settings.Default.connect18_ssh_type = Sessions[17].SshType;
			Properties.Settings.Default.connect18_exit_on_session = Sessions[17].ExitOnSessionEnd;
			Properties.Settings.Default.connect18_confirm_exit = Sessions[17].ConfirmExit;
			Properties.Settings.Default.connect18_send_keep_alive = Sessions[17].SendKeepAlive;
			Properties.Settings.Default.connect18_use_as_default_host = Sessions[17].UseAsDefaultHost;
			Properties.Settings.Default.connect19_inuse = Sessions[18].InUse;
			Properties.Settings.Default.connect19_name = Sessions[18].Name;
			Properties.Settings.Default.connect19_ip = Sessions[18].Address;
			Properties.Settings.Default.connect19_port = Sessions[18].Port;
			Properties.Settings.Default.connect19_ssh2 = Sessions[18].UseSsh2;
			Properties.Settings.Default.connect19_ssh_type = Sessions[18].SshType;
			Properties.Settings.Default.connect19_exit_on_session = Sessions[18].ExitOnSessionEnd;
			Properties.Settings.Default.connect19_confirm_exit = Sessions[18].ConfirmExit;
			Properties.Settings.Default.connect19_send_keep_alive = Sessions[18].SendKeepAlive;
			Properties.Settings.Default.connect19_use_as_default_host = Sessions[18].UseAsDefaultHost;
			// Slot 20 reads Sessions[19], the highest Sessions index this method uses.
			Properties.Settings.Default.connect20_inuse = Sessions[19].InUse;
			Properties.Settings.Default.connect20_name = Sessions[19].Name;
			Properties.Settings.Default.connect20_ip = Sessions[19].Address;
			Properties.Settings.Default.connect20_port = Sessions[19].Port;
			Properties.Settings.Default.connect20_ssh2 = Sessions[19].UseSsh2;
			Properties.Settings.Default.connect20_ssh_type = Sessions[19].SshType;
			Properties.Settings.Default.connect20_exit_on_session = Sessions[19].ExitOnSessionEnd;
			Properties.Settings.Default.connect20_confirm_exit = Sessions[19].ConfirmExit;
			Properties.Settings.Default.connect20_send_keep_alive = Sessions[19].SendKeepAlive;
			Properties.Settings.Default.connect20_use_as_default_host = Sessions[19].UseAsDefaultHost;
			// HostNames is laid out by key group. The four arrows use 0-3, key_f1..key_f20 use
			// 4-23, key_sf1..key_sf20 use 24-43, key_cf1..key_cf20 use 44-63 and
			// key_scf1..key_scf20 use 64-83. Editing keys use 84-93, the keypad 94-109, tab and
			// shift-tab 110-111, and Num Lock LASTKEY.
			Properties.Settings.Default.key_up = HostNames[0];
			Properties.Settings.Default.key_down = HostNames[1];
			// key_left takes index 3 and key_right index 2. The array order of the arrows is
			// therefore up, down, right, left, not the order of these lines.
			Properties.Settings.Default.key_left = HostNames[3];
			Properties.Settings.Default.key_right = HostNames[2];
			// Function key N maps to HostNames[N+3]; for example, key_f5 reads 8 and key_f20 reads
			// 23.
			Properties.Settings.Default.key_f1 = HostNames[4];
			Properties.Settings.Default.key_f2 = HostNames[5];
			Properties.Settings.Default.key_f3 = HostNames[6];
			Properties.Settings.Default.key_f4 = HostNames[7];
			Properties.Settings.Default.key_f5 = HostNames[8];
			Properties.Settings.Default.key_f6 = HostNames[9];
			Properties.Settings.Default.key_f7 = HostNames[10];
			Properties.Settings.Default.key_f8 = HostNames[11];
			Properties.Settings.Default.key_f9 = HostNames[12];
			Properties.Settings.Default.key_f10 = HostNames[13];
			Properties.Settings.Default.key_f11 = HostNames[14];
			Properties.Settings.Default.key_f12 = HostNames[15];
			Properties.Settings.Default.key_f13 = HostNames[16];
			Properties.Settings.Default.key_f14 = HostNames[17];
			Properties.Settings.Default.key_f15 = HostNames[18];
			Properties.Settings.Default.key_f16 = HostNames[19];
			Properties.Settings.Default.key_f17 = HostNames[20];
			Properties.Settings.Default.key_f18 = HostNames[21];
			Properties.Settings.Default.key_f19 = HostNames[22];
			Properties.Settings.Default.key_f20 = HostNames[23];
			// key_sfN maps to HostNames[N+23]; for example, key_sf1 reads 24 and key_sf20 reads
			// 43.
			Properties.Settings.Default.key_sf1 = HostNames[24];
			Properties.Settings.Default.key_sf2 = HostNames[25];
			Properties.Settings.Default.key_sf3 = HostNames[26];
			Properties.Settings.Default.key_sf4 = HostNames[27];
			Properties.Settings.Default.key_sf5 = HostNames[28];
			Properties.Settings.Default.key_sf6 = HostNames[29];
			Properties.Settings.Default.key_sf7 = HostNames[30];
			Properties.Settings.Default.key_sf8 = HostNames[31];
			Properties.Settings.Default.key_sf9 = HostNames[32];
			Properties.Settings.Default.key_sf10 = HostNames[33];
			Properties.Settings.Default.key_sf11 = HostNames[34];
			Properties.Settings.Default.key_sf12 = HostNames[35];
			Properties.Settings.Default.key_sf13 = HostNames[36];
			Properties.Settings.Default.key_sf14 = HostNames[37];
			Properties.Settings.Default.key_sf15 = HostNames[38];
			Properties.Settings.Default.key_sf16 = HostNames[39];
			Properties.Settings.Default.key_sf17 = HostNames[40];
			Properties.Settings.Default.key_sf18 = HostNames[41];
			Properties.Settings.Default.key_sf19 = HostNames[42];
			Properties.Settings.Default.key_sf20 = HostNames[43];
			// key_cfN maps to HostNames[N+43]; for example, key_cf10 reads 53.
			Properties.Settings.Default.key_cf1 = HostNames[44];
			Properties.Settings.Default.key_cf2 = HostNames[45];
			Properties.Settings.Default.key_cf3 = HostNames[46];
			Properties.Settings.Default.key_cf4 = HostNames[47];
			Properties.Settings.Default.key_cf5 = HostNames[48];
			Properties.Settings.Default.key_cf6 = HostNames[49];
			Properties.Settings.Default.key_cf7 = HostNames[50];
			Properties.Settings.Default.key_cf8 = HostNames[51];
			Properties.Settings.Default.key_cf9 = HostNames[52];
			Properties.Settings.Default.key_cf10 = HostNames[53];
			Properties.Settings.Default.key_cf11 = HostNames[54];
			Properties.Settings.Default.key_cf12 = HostNames[55];
			Properties.Settings.Default.key_cf13 = HostNames[56];
			Properties.Settings.Default.key_cf14 = HostNames[57];
			Properties.Settings.Default.key_cf15 = HostNames[58];
			Properties.Settings.Default.key_cf16 = HostNames[59];
			Properties.Settings.Default.key_cf17 = HostNames[60];
			Properties.Settings.Default.key_cf18 = HostNames[61];
			Properties.Settings.Default.key_cf19 = HostNames[62];
			Properties.Settings.Default.key_cf20 = HostNames[63];
			// key_scfN maps to HostNames[N+63]; for example, key_scf20 reads 83, the last
			// function-key slot.
			Properties.Settings.Default.key_scf1 = HostNames[64];
			Properties.Settings.Default.key_scf2 = HostNames[65];
			Properties.Settings.Default.key_scf3 = HostNames[66];
			Properties.Settings.Default.key_scf4 = HostNames[67];
			Properties.Settings.Default.key_scf5 = HostNames[68];
			Properties.Settings.Default.key_scf6 = HostNames[69];
			Properties.Settings.Default.key_scf7 = HostNames[70];
			Properties.Settings.Default.key_scf8 = HostNames[71];
			Properties.Settings.Default.key_scf9 = HostNames[72];
			Properties.Settings.Default.key_scf10 = HostNames[73];
			Properties.Settings.Default.key_scf11 = HostNames[74];
			Properties.Settings.Default.key_scf12 = HostNames[75];
			Properties.Settings.Default.key_scf13 = HostNames[76];
			Properties.Settings.Default.key_scf14 = HostNames[77];
			Properties.Settings.Default.key_scf15 = HostNames[78];
			Properties.Settings.Default.key_scf16 = HostNames[79];
			Properties.Settings.Default.key_scf17 = HostNames[80];
			Properties.Settings.Default.key_scf18 = HostNames[81];
			Properties.Settings.Default.key_scf19 = HostNames[82];
			Properties.Settings.Default.key_scf20 = HostNames[83];
			// Ten editing and system keys in a row: home 84, end 85, pgup 86, pgdn 87, insert 88,
			// delete 89, backspace 90, scroll 91, print 92 and pause 93.
			Properties.Settings.Default.key_home = HostNames[84];
			Properties.Settings.Default.key_end = HostNames[85];
			Properties.Settings.Default.key_pgup = HostNames[86];
			Properties.Settings.Default.key_pgdn = HostNames[87];
			Properties.Settings.Default.key_insert = HostNames[88];
			Properties.Settings.Default.key_delete = HostNames[89];
			Properties.Settings.Default.key_backspace = HostNames[90];
			Properties.Settings.Default.key_scroll = HostNames[91];
			Properties.Settings.Default.key_print = HostNames[92];
			Properties.Settings.Default.key_pause = HostNames[93];
			// Keypad digit d maps to HostNames[94+d]; for example, key_keypad7 reads 101. Enter,
			// delete, plus, minus, mul and div then follow at 104-109.
			Properties.Settings.Default.key_keypad0 = HostNames[94];
			Properties.Settings.Default.key_keypad1 = HostNames[95];
			Properties.Settings.Default.key_keypad2 = HostNames[96];
			Properties.Settings.Default.key_keypad3 = HostNames[97];
			Properties.Settings.Default.key_keypad4 = HostNames[98];
			Properties.Settings.Default.key_keypad5 = HostNames[99];
			Properties.Settings.Default.key_keypad6 = HostNames[100];
			Properties.Settings.Default.key_keypad7 = HostNames[101];
			Properties.Settings.Default.key_keypad8 = HostNames[102];
			Properties.Settings.Default.key_keypad9 = HostNames[103];
			Properties.Settings.Default.key_keypadenter = HostNames[104];
			Properties.Settings.Default.key_keypaddelete = HostNames[105];
			Properties.Settings.Default.key_keypadplus = HostNames[106];
			Properties.Settings.Default.key_keypadminus = HostNames[107];
			Properties.Settings.Default.key_keypadmul = HostNames[108];
			Properties.Settings.Default.key_keypaddiv = HostNames[109];
			// Tab and shift-tab take 110 and 111, the last literal indices in the table.
			Properties.Settings.Default.key_tab = HostNames[110];
			Properties.Settings.Default.key_shift_tab = HostNames[111];
			// Num Lock uses the LASTKEY index instead of a literal, so HostNames must be longer
			// than LASTKEY as well as longer than 111.
			Properties.Settings.Default.key_numlock = HostNames[LASTKEY];
			// do_save_toolbar runs before Save, so anything it assigns to
			// Properties.Settings.Default is written by the same Save call.
			do_save_toolbar();
			// When command_flag_S is true, every value above is still assigned in memory but
			// nothing is written to disk here. The in-memory values remain set for the rest of the
			// process.
			if (!command_flag_S)
				Properties.Settings.Default.Save();
		}

		/// <summary>
		/// A session password as the user settings keep it: encrypted for the current user and
		/// written as base64. An empty password stays empty.
		/// </summary>
		static string protect_password(string password)
		{
			// A null or "" password is returned unchanged. An unused slot therefore stores exactly
			// what it held, and unprotect_password's own empty check hands the value back
			// unchanged.
			if (string.IsNullOrEmpty(password))
				return password;
			// The password is turned into UTF-8 bytes, passed to ProtectedData.Protect with no
			// extra entropy and CurrentUser scope, and returned as base64 text because the
			// settings hold strings. Only the same Windows user account can decrypt the result.
			// Under another account, unprotect_password hits a CryptographicException and returns
			// this base64 text itself as the password.
			return System.Convert.ToBase64String(ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
		}

		/// <summary>
		/// Reverses protect_password. A value it did not write, such as a password saved in plain
		/// text by an earlier version, is returned as it is.
		/// </summary>
		static string unprotect_password(string stored)
		{
			// Mirrors protect_password's empty check, so null and "" pass through in both
			// directions.
			if (string.IsNullOrEmpty(stored))
				return stored;
			// Only the two expected failure types are caught here; any other exception propagates
			// to the caller.
			try
			{
				// Runs the exact reverse of protect_password: base64 decode, then Unprotect, then
				// UTF-8 decode. The null entropy and CurrentUser scope must match
				// protect_password's, or Unprotect rejects every stored value.
				return System.Text.Encoding.UTF8.GetString(ProtectedData.Unprotect(System.Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
			}
			catch (System.FormatException)
			{
				// Thrown when the text is not valid base64. For example, "secret1" has 7
				// characters, not a multiple of 4, so it comes back unchanged and is used as the
				// password.
				return stored;
			}
			catch (CryptographicException)
			{
				// Thrown when the text is valid base64 but not a blob this user can decrypt, such
				// as a blob protected under another account. Another example is "abcd", which
				// decodes to three bytes that Unprotect rejects. The stored text is then returned
				// as the password.
				return stored;
			}
		}

	}
}
