/*
 * Restores the main window's position, size and state, then the terminal, colour, printing, font
 * and toolbar options, twenty stored connection entries and the key bindings. It does this by
 * copying values from Properties.Settings.Default into Form1 fields and array slots in one
 * straight pass, with no return value. The only branch is a fallback: when the settings hold no
 * value for param_lickey, it reads param_lickey and param_company from a registry key under
 * HKEY_LOCAL_MACHINE. connect_ary, key_array and toolbar_ary must already exist with enough slots,
 * because the method writes to fixed indices and never allocates them.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using telnet.Properties;

namespace telnet
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only reads settings into fields; it never calls Save or Reload, so nothing is written
        /// back. Nothing outside the registry fallback is guarded. An exception such as an index
        /// past the end of an array goes to the caller. Fields assigned before the failing line
        /// keep their new values, and every later field keeps whatever it held before the call.
        /// </summary>
        private void load_configuration()
        {
            // Location and Size are set first, while the form is still in whatever state it had.
            // The saved normal bounds are therefore in place before the saved WindowState is
            // applied.
            Location = Properties.Settings.Default.MainFormLocation;
            Size = Properties.Settings.Default.MainFormSize;
            // WindowState comes last of the three. A saved Maximized or Minimized state is applied
            // on top of the bounds just set, and those bounds become what the window returns to
            // when it is restored.
            WindowState = Properties.Settings.Default.MainFormWindowState;

            // From here, most option fields take the setting of the same name. Where a field and
            // its setting are named differently, the setting name is noted beside it, so search
            // for that name when tracing a value.
            param_encoding = Properties.Settings.Default.param_encoding;
            // param_term_size reads the setting named term_size, without the param_ prefix its
            // field has.
            param_term_size = Properties.Settings.Default.term_size;
            param_fixed_width = Properties.Settings.Default.param_fixed_width;
            param_swap_del = Properties.Settings.Default.param_swap_del;
            param_bell = Properties.Settings.Default.param_bell;
            param_ignore_appl = Properties.Settings.Default.param_ignore_appl;
            // param_use_numlock reads the setting named usenumlock.
            param_use_numlock = Properties.Settings.Default.usenumlock;
            param_termtype = Properties.Settings.Default.param_termtype;
            param_myid = Properties.Settings.Default.param_myid;
            param_blink_cursor = Properties.Settings.Default.param_blink_cursor;
            param_cursor_type = Properties.Settings.Default.param_cursor_type;
            param_local_echo = Properties.Settings.Default.param_local_echo;
            param_wheel = Properties.Settings.Default.param_wheel;
            param_use_c_and_v = Properties.Settings.Default.param_use_c_and_v;
            param_use_host_echo = Properties.Settings.Default.param_use_host_echo;
            param_autowrap = Properties.Settings.Default.param_autowrap;
            param_new_line_mode = Properties.Settings.Default.param_new_line_mode;
            // The two search fields are copied as stored. Nothing here checks whether they are
            // empty.
            param_search1 = Properties.Settings.Default.param_search1;
            param_search2 = Properties.Settings.Default.param_search2;

            // The four colour fields are assigned exactly as stored, with no conversion or check
            // on the values.
            color_bg = Properties.Settings.Default.color_bg;
            color_fg = Properties.Settings.Default.color_fg;
            color_bold = Properties.Settings.Default.color_bold;
            color_cursor = Properties.Settings.Default.color_cursor;
            // param_raw_print is read here and again at the head of the printing group below. Both
            // reads take the same setting, so the field ends with that one value.
            param_raw_print = Properties.Settings.Default.param_raw_print;
            // scriptno is copied as stored, with no range check here.
            scriptno = Properties.Settings.Default.scriptno;

            param_raw_print = Properties.Settings.Default.param_raw_print;
            // Printer options follow: the two margins, the landscape flag, whether to show the
            // print dialog, and the names of the printer and of the aux printer. All are only
            // stored in fields here.
            p_top_margin = Properties.Settings.Default.p_top_margin;
            p_left_margin = Properties.Settings.Default.p_left_margin;
            p_landscape = Properties.Settings.Default.p_landscape;
            p_showprintdialog = Properties.Settings.Default.p_showprintdialog;
            // param_unregister takes the setting named keyevent. The two names do not match, so
            // search for keyevent when tracing where this value comes from.
            param_unregister = Properties.Settings.Default.keyevent;
            // The printer name is stored as text only. Nothing here checks that a printer with
            // this name exists.
            p_printername = Properties.Settings.Default.p_printername;
            p_auxprinter = Properties.Settings.Default.p_auxprinter;

            // param_company starts from the company setting. The registry block below may replace
            // it, but only when the key setting is empty and a registry key value passes the check
            // there.
            param_company = Properties.Settings.Default.company;
            // param_lickey takes the setting named key. Its content decides whether the registry
            // fallback below runs.
            param_lickey = Properties.Settings.Default.key;
            // The fallback runs only when the setting is null or has length zero. Any non-empty
            // value skips the registry entirely, even when param_company is empty. For example, a
            // stored value "x" is kept as it is, and no registry value is read.
            if (param_lickey == null || param_lickey.Length == 0) {
                // The catch has no body, so any exception in this block is swallowed. That covers
                // a denied or failing registry open and a value of a non-string type. Startup
                // continues, and the fields hold whatever had been assigned to them when the
                // exception happened.
                try {
                    RegistryKey rkey;
                    // The path is relative to Registry.LocalMachine. Its text is used as written
                    // and is not built from any other value.
                    string rkeystring = "SOFTWARE\\Solrirel\\telnetw7";
                    // The one-argument OpenSubKey opens the key read-only and returns null when
                    // the key does not exist. On 64-bit Windows, a 32-bit process reads the
                    // redirected 32-bit view of HKEY_LOCAL_MACHINE.
                    rkey = Registry.LocalMachine.OpenSubKey(rkeystring);
                    // A missing key is not an error; both fields simply keep their settings
                    // values.
                    if (rkey != null) {
                        string retstring;
                        // GetValue returns null when the value name is absent. A value stored as a
                        // non-string type, such as a DWORD, makes the cast throw, and the catch
                        // above absorbs it.
                        retstring = (string)rkey.GetValue("key");
                        // A registry value is accepted only if it is at least two characters long
                        // and starts with the character '0'. For example, "0123" is accepted,
                        // while "0" is rejected as too short and "1234" is rejected because of its
                        // first character.
                        if (retstring != null && retstring.Length > 1 && retstring[0] == '0') {
                            // From here on, param_lickey holds the registry text instead of the
                            // empty or null settings value.
                            param_lickey = retstring;
                            // The company value is read only after the key value has been
                            // accepted. A company stored beside a rejected key value is never
                            // read.
                            retstring = (string)rkey.GetValue("company");
                            // Only a missing company value (null) keeps the settings company. An
                            // empty string stored in the registry still replaces it.
                            if (retstring != null) {
                                param_company = retstring;
                            }
                        }
                        // Close releases the handle that OpenSubKey returned. It is reached
                        // whether or not the key value was accepted.
                        rkey.Close();
                    }
                }
#pragma warning disable RECS0022 // A catch clause that catches System.Exception and has an empty body
                catch {
#pragma warning restore RECS0022 // A catch clause that catches System.Exception and has an empty body
                }
            }

            // These three fields are named after the form's toolStrip1, vScrollBar1 and
            // statusStrip1. They are only stored here and are not applied to any control in this
            // method.
            param_toolStrip1 = Properties.Settings.Default.param_toolStrip1;
            param_vScrollBar1 = Properties.Settings.Default.param_vScrollBar1;
            param_statusStrip1 = Properties.Settings.Default.param_statusStrip1;

            // Fonts start ......
            font_screen = Properties.Settings.Default.font_screen;
            // Both font fields are only stored here. Nothing in this method assigns them to a
            // control or to a print document.
            font_print = Properties.Settings.Default.font_print;
            // Fonts end  .......
            connect_ary[0].auto_login = Properties.Settings.Default.connect1_autologin;
            // The connection settings are numbered from 1 and connect_ary is indexed from 0, so
            // connectN lands at index N-1. For example, connect1_autologin goes to connect_ary[0]
            // and connect20_autologin goes to connect_ary[19]. connect_ary needs at least twenty
            // elements, and each one must accept field assignment (not null, if its elements are
            // reference types).
            connect_ary[1].auto_login = Properties.Settings.Default.connect2_autologin;
            connect_ary[2].auto_login = Properties.Settings.Default.connect3_autologin;
            connect_ary[3].auto_login = Properties.Settings.Default.connect4_autologin;
            connect_ary[4].auto_login = Properties.Settings.Default.connect5_autologin;
            connect_ary[5].auto_login = Properties.Settings.Default.connect6_autologin;
            connect_ary[6].auto_login = Properties.Settings.Default.connect7_autologin;
            connect_ary[7].auto_login = Properties.Settings.Default.connect8_autologin;
            connect_ary[8].auto_login = Properties.Settings.Default.connect9_autologin;
            connect_ary[9].auto_login = Properties.Settings.Default.connect10_autologin;
            connect_ary[10].auto_login = Properties.Settings.Default.connect11_autologin;
            connect_ary[11].auto_login = Properties.Settings.Default.connect12_autologin;
            connect_ary[12].auto_login = Properties.Settings.Default.connect13_autologin;
            connect_ary[13].auto_login = Properties.Settings.Default.connect14_autologin;
            connect_ary[14].auto_login = Properties.Settings.Default.connect15_autologin;
            connect_ary[15].auto_login = Properties.Settings.Default.connect16_autologin;
            connect_ary[16].auto_login = Properties.Settings.Default.connect17_autologin;
            connect_ary[17].auto_login = Properties.Settings.Default.connect18_autologin;
            connect_ary[18].auto_login = Properties.Settings.Default.connect19_autologin;
            connect_ary[19].auto_login = Properties.Settings.Default.connect20_autologin;

            // User names follow the same N to N-1 mapping: connect7_user, for example, lands in
            // connect_ary[6].user.
            connect_ary[0].user = Properties.Settings.Default.connect1_user;
            connect_ary[1].user = Properties.Settings.Default.connect2_user;
            connect_ary[2].user = Properties.Settings.Default.connect3_user;
            connect_ary[3].user = Properties.Settings.Default.connect4_user;
            connect_ary[4].user = Properties.Settings.Default.connect5_user;
            connect_ary[5].user = Properties.Settings.Default.connect6_user;
            connect_ary[6].user = Properties.Settings.Default.connect7_user;
            connect_ary[7].user = Properties.Settings.Default.connect8_user;
            connect_ary[8].user = Properties.Settings.Default.connect9_user;
            connect_ary[9].user = Properties.Settings.Default.connect10_user;
            connect_ary[10].user = Properties.Settings.Default.connect11_user;
            connect_ary[11].user = Properties.Settings.Default.connect12_user;
            connect_ary[12].user = Properties.Settings.Default.connect13_user;
            connect_ary[13].user = Properties.Settings.Default.connect14_user;
            connect_ary[14].user = Properties.Settings.Default.connect15_user;
            connect_ary[15].user = Properties.Settings.Default.connect16_user;
            connect_ary[16].user = Properties.Settings.Default.connect17_user;
            connect_ary[17].user = Properties.Settings.Default.connect18_user;
            connect_ary[18].user = Properties.Settings.Default.connect19_user;
            connect_ary[19].user = Properties.Settings.Default.connect20_user;

            // Passwords are copied exactly as stored in the settings, with no transformation in
            // this method, and use the same N to N-1 index mapping.
            connect_ary[0].password = Properties.Settings.Default.connect1_password;
            connect_ary[1].password = Properties.Settings.Default.connect2_password;
            connect_ary[2].password = Properties.Settings.Default.connect3_password;
            connect_ary[3].password = Properties.Settings.Default.connect4_password;
            connect_ary[4].password = Properties.Settings.Default.connect5_password;
            connect_ary[5].password = Properties.Settings.Default.connect6_password;
            connect_ary[6].password = Properties.Settings.Default.connect7_password;
            connect_ary[7].password = Properties.Settings.Default.connect8_password;
            connect_ary[8].password = Properties.Settings.Default.connect9_password;
            connect_ary[9].password = Properties.Settings.Default.connect10_password;
            connect_ary[10].password = Properties.Settings.Default.connect11_password;
            connect_ary[11].password = Properties.Settings.Default.connect12_password;
            connect_ary[12].password = Properties.Settings.Default.connect13_password;
            connect_ary[13].password = Properties.Settings.Default.connect14_password;
            connect_ary[14].password = Properties.Settings.Default.connect15_password;
            connect_ary[15].password = Properties.Settings.Default.connect16_password;
            connect_ary[16].password = Properties.Settings.Default.connect17_password;
            connect_ary[17].password = Properties.Settings.Default.connect18_password;
            connect_ary[18].password = Properties.Settings.Default.connect19_password;
            connect_ary[19].password = Properties.Settings.Default.connect20_password;


            // From here, each entry's remaining ten fields are loaded as a group: inuse, name, ip,
            // port, is_ssh2, ssh_type, exit_on_session, confirm_exit, send_keep_alive and
            // use_as_default_host. Adding a per-connection field means adding one line to each of
            // the twenty groups.
            connect_ary[0].inuse = Properties.Settings.Default.connect1_inuse;
            connect_ary[0].name = Properties.Settings.Default.connect1_name;
            connect_ary[0].ip = Properties.Settings.Default.connect1_ip;
            connect_ary[0].port = Properties.Settings.Default.connect1_port;
            // is_ssh2 and ssh_type are read separately from their own settings. This method does
            // not check them against each other.
            connect_ary[0].is_ssh2 = Properties.Settings.Default.connect1_ssh2;
            connect_ary[0].ssh_type = Properties.Settings.Default.connect1_ssh_type;
            connect_ary[0].exit_on_session = Properties.Settings.Default.connect1_exit_on_session;
            connect_ary[0].confirm_exit = Properties.Settings.Default.connect1_confirm_exit;
            connect_ary[0].send_keep_alive = Properties.Settings.Default.connect1_send_keep_alive;
            // Each entry's use_as_default_host flag is copied on its own. Nothing here limits the
            // flag to a single entry, so several entries can load with it set.
            connect_ary[0].use_as_default_host = Properties.Settings.Default.connect1_use_as_default_host;
            // The second group: every connect2_ setting goes to connect_ary[1].
            connect_ary[1].inuse = Properties.Settings.Default.connect2_inuse;
            connect_ary[1].name = Properties.Settings.Default.connect2_name;
            connect_ary[1].ip = Properties.Settings.Default.connect2_ip;
            connect_ary[1].port = Properties.Settings.Default.connect2_port;
            connect_ary[1].is_ssh2 = Properties.Settings.Default.connect2_ssh2;
            connect_ary[1].ssh_type = Properties.Settings.Default.connect2_ssh_type;
            connect_ary[1].exit_on_session = Properties.Settings.Default.connect2_exit_on_session;
            connect_ary[1].confirm_exit = Properties.Settings.Default.connect2_confirm_exit;
            connect_ary[1].send_keep_alive = Properties.Settings.Default.connect2_send_keep_alive;
            connect_ary[1].use_as_default_host = Properties.Settings.Default.connect2_use_as_default_host;
            connect_ary[2].inuse = Properties.Settings.Default.connect3_inuse;
            connect_ary[2].name = Properties.Settings.Default.connect3_name;
            connect_ary[2].ip = Properties.Settings.Default.connect3_ip;
            connect_ary[2].port = Properties.Settings.Default.connect3_port;
            connect_ary[2].is_ssh2 = Properties.Settings.Default.connect3_ssh2;
            connect_ary[2].ssh_type = Properties.Settings.Default.connect3_ssh_type;
            connect_ary[2].exit_on_session = Properties.Settings.Default.connect3_exit_on_session;
            connect_ary[2].confirm_exit = Properties.Settings.Default.connect3_confirm_exit;
            connect_ary[2].send_keep_alive = Properties.Settings.Default.connect3_send_keep_alive;
            connect_ary[2].use_as_default_host = Properties.Settings.Default.connect3_use_as_default_host;
            connect_ary[3].inuse = Properties.Settings.Default.connect4_inuse;
            connect_ary[3].name = Properties.Settings.Default.connect4_name;
            connect_ary[3].ip = Properties.Settings.Default.connect4_ip;
            connect_ary[3].port = Properties.Settings.Default.connect4_port;
            connect_ary[3].is_ssh2 = Properties.Settings.Default.connect4_ssh2;
            connect_ary[3].ssh_type = Properties.Settings.Default.connect4_ssh_type;
            connect_ary[3].exit_on_session = Properties.Settings.Default.connect4_exit_on_session;
            connect_ary[3].confirm_exit = Properties.Settings.Default.connect4_confirm_exit;
            connect_ary[3].send_keep_alive = Properties.Settings.Default.connect4_send_keep_alive;
            connect_ary[3].use_as_default_host = Properties.Settings.Default.connect4_use_as_default_host;
            connect_ary[4].inuse = Properties.Settings.Default.connect5_inuse;
            connect_ary[4].name = Properties.Settings.Default.connect5_name;
            connect_ary[4].ip = Properties.Settings.Default.connect5_ip;
            connect_ary[4].port = Properties.Settings.Default.connect5_port;
            connect_ary[4].is_ssh2 = Properties.Settings.Default.connect5_ssh2;
            connect_ary[4].ssh_type = Properties.Settings.Default.connect5_ssh_type;
            connect_ary[4].exit_on_session = Properties.Settings.Default.connect5_exit_on_session;
            connect_ary[4].confirm_exit = Properties.Settings.Default.connect5_confirm_exit;
            connect_ary[4].send_keep_alive = Properties.Settings.Default.connect5_send_keep_alive;
            connect_ary[4].use_as_default_host = Properties.Settings.Default.connect5_use_as_default_host;
            connect_ary[5].inuse = Properties.Settings.Default.connect6_inuse;
            connect_ary[5].name = Properties.Settings.Default.connect6_name;
            connect_ary[5].ip = Properties.Settings.Default.connect6_ip;
            connect_ary[5].port = Properties.Settings.Default.connect6_port;
            connect_ary[5].is_ssh2 = Properties.Settings.Default.connect6_ssh2;
            connect_ary[5].ssh_type = Properties.Settings.Default.connect6_ssh_type;
            connect_ary[5].exit_on_session = Properties.Settings.Default.connect6_exit_on_session;
            connect_ary[5].confirm_exit = Properties.Settings.Default.connect6_confirm_exit;
            connect_ary[5].send_keep_alive = Properties.Settings.Default.connect6_send_keep_alive;
            connect_ary[5].use_as_default_host = Properties.Settings.Default.connect6_use_as_default_host;
            connect_ary[6].inuse = Properties.Settings.Default.connect7_inuse;
            connect_ary[6].name = Properties.Settings.Default.connect7_name;
            connect_ary[6].ip = Properties.Settings.Default.connect7_ip;
            connect_ary[6].port = Properties.Settings.Default.connect7_port;
            connect_ary[6].is_ssh2 = Properties.Settings.Default.connect7_ssh2;
            connect_ary[6].ssh_type = Properties.Settings.Default.connect7_ssh_type;
            connect_ary[6].exit_on_session = Properties.Settings.Default.connect7_exit_on_session;
            connect_ary[6].confirm_exit = Properties.Settings.Default.connect7_confirm_exit;
            connect_ary[6].send_keep_alive = Properties.Settings.Default.connect7_send_keep_alive;
            connect_ary[6].use_as_default_host = Properties.Settings.Default.connect7_use_as_default_host;
            connect_ary[7].inuse = Properties.Settings.Default.connect8_inuse;
            connect_ary[7].name = Properties.Settings.Default.connect8_name;
            connect_ary[7].ip = Properties.Settings.Default.connect8_ip;
            connect_ary[7].port = Properties.Settings.Default.connect8_port;
            connect_ary[7].is_ssh2 = Properties.Settings.Default.connect8_ssh2;
            connect_ary[7].ssh_type = Properties.Settings.Default.connect8_ssh_type;
            connect_ary[7].exit_on_session = Properties.Settings.Default.connect8_exit_on_session;
            connect_ary[7].confirm_exit = Properties.Settings.Default.connect8_confirm_exit;
            connect_ary[7].send_keep_alive = Properties.Settings.Default.connect8_send_keep_alive;
            connect_ary[7].use_as_default_host = Properties.Settings.Default.connect8_use_as_default_host;
            connect_ary[8].inuse = Properties.Settings.Default.connect9_inuse;
            connect_ary[8].name = Properties.Settings.Default.connect9_name;
            connect_ary[8].ip = Properties.Settings.Default.connect9_ip;
            connect_ary[8].port = Properties.Settings.Default.connect9_port;
            connect_ary[8].is_ssh2 = Properties.Settings.Default.connect9_ssh2;
            connect_ary[8].ssh_type = Properties.Settings.Default.connect9_ssh_type;
            connect_ary[8].exit_on_session = Properties.Settings.Default.connect9_exit_on_session;
            connect_ary[8].confirm_exit = Properties.Settings.Default.connect9_confirm_exit;
            connect_ary[8].send_keep_alive = Properties.Settings.Default.connect9_send_keep_alive;
            connect_ary[8].use_as_default_host = Properties.Settings.Default.connect9_use_as_default_host;
            // Two-digit setting numbers follow the same rule: connect10_ maps to index 9.
            connect_ary[9].inuse = Properties.Settings.Default.connect10_inuse;
            connect_ary[9].name = Properties.Settings.Default.connect10_name;
            connect_ary[9].ip = Properties.Settings.Default.connect10_ip;
            connect_ary[9].port = Properties.Settings.Default.connect10_port;
            connect_ary[9].is_ssh2 = Properties.Settings.Default.connect10_ssh2;
            connect_ary[9].ssh_type = Properties.Settings.Default.connect10_ssh_type;
            connect_ary[9].exit_on_session = Properties.Settings.Default.connect10_exit_on_session;
            connect_ary[9].confirm_exit = Properties.Settings.Default.connect10_confirm_exit;
            connect_ary[9].send_keep_alive = Properties.Settings.Default.connect10_send_keep_alive;
            connect_ary[9].use_as_default_host = Properties.Settings.Default.connect10_use_as_default_host;
            connect_ary[10].inuse = Properties.Settings.Default.connect11_inuse;
            connect_ary[10].name = Properties.Settings.Default.connect11_name;
            connect_ary[10].ip = Properties.Settings.Default.connect11_ip;
            connect_ary[10].port = Properties.Settings.Default.connect11_port;
            connect_ary[10].is_ssh2 = Properties.Settings.Default.connect11_ssh2;
            connect_ary[10].ssh_type = Properties.Settings.Default.connect11_ssh_type;
            connect_ary[10].exit_on_session = Properties.Settings.Default.connect11_exit_on_session;
            connect_ary[10].confirm_exit = Properties.Settings.Default.connect11_confirm_exit;
            connect_ary[10].send_keep_alive = Properties.Settings.Default.connect11_send_keep_alive;
            connect_ary[10].use_as_default_host = Properties.Settings.Default.connect11_use_as_default_host;
            connect_ary[11].inuse = Properties.Settings.Default.connect12_inuse;
            connect_ary[11].name = Properties.Settings.Default.connect12_name;
            connect_ary[11].ip = Properties.Settings.Default.connect12_ip;
            connect_ary[11].port = Properties.Settings.Default.connect12_port;
            connect_ary[11].is_ssh2 = Properties.Settings.Default.connect12_ssh2;
            connect_ary[11].ssh_type = Properties.Settings.Default.connect12_ssh_type;
            connect_ary[11].exit_on_session = Properties.Settings.Default.connect12_exit_on_session;
            connect_ary[11].confirm_exit = Properties.Settings.Default.connect12_confirm_exit;
            connect_ary[11].send_keep_alive = Properties.Settings.Default.connect12_send_keep_alive;
            connect_ary[11].use_as_default_host = Properties.Settings.Default.connect12_use_as_default_host;
            connect_ary[12].inuse = Properties.Settings.Default.connect13_inuse;
            connect_ary[12].name = Properties.Settings.Default.connect13_name;
            connect_ary[12].ip = Properties.Settings.Default.connect13_ip;
            connect_ary[12].port = Properties.Settings.Default.connect13_port;
            connect_ary[12].is_ssh2 = Properties.Settings.Default.connect13_ssh2;
            connect_ary[12].ssh_type = Properties.Settings.Default.connect13_ssh_type;
            connect_ary[12].exit_on_session = Properties.Settings.Default.connect13_exit_on_session;
            connect_ary[12].confirm_exit = Properties.Settings.Default.connect13_confirm_exit;
            connect_ary[12].send_keep_alive = Properties.Settings.Default.connect13_send_keep_alive;
            connect_ary[12].use_as_default_host = Properties.Settings.Default.connect13_use_as_default_host;
            connect_ary[13].inuse = Properties.Settings.Default.connect14_inuse;
            connect_ary[13].name = Properties.Settings.Default.connect14_name;
            connect_ary[13].ip = Properties.Settings.Default.connect14_ip;
            connect_ary[13].port = Properties.Settings.Default.connect14_port;
            connect_ary[13].is_ssh2 = Properties.Settings.Default.connect14_ssh2;
            connect_ary[13].ssh_type = Properties.Settings.Default.connect14_ssh_type;
            connect_ary[13].exit_on_session = Properties.Settings.Default.connect14_exit_on_session;
            connect_ary[13].confirm_exit = Properties.Settings.Default.connect14_confirm_exit;
            connect_ary[13].send_keep_alive = Properties.Settings.Default.connect14_send_keep_alive;
            connect_ary[13].use_as_default_host = Properties.Settings.Default.connect14_use_as_default_host;
            connect_ary[14].inuse = Properties.Settings.Default.connect15_inuse;
            connect_ary[14].name = Properties.Settings.Default.connect15_name;
            connect_ary[14].ip = Properties.Settings.Default.connect15_ip;
            connect_ary[14].port = Properties.Settings.Default.connect15_port;
            connect_ary[14].is_ssh2 = Properties.Settings.Default.connect15_ssh2;
            connect_ary[14].ssh_type = Properties.Settings.Default.connect15_ssh_type;
            connect_ary[14].exit_on_session = Properties.Settings.Default.connect15_exit_on_session;
            connect_ary[14].confirm_exit = Properties.Settings.Default.connect15_confirm_exit;
            connect_ary[14].send_keep_alive = Properties.Settings.Default.connect15_send_keep_alive;
            connect_ary[14].use_as_default_host = Properties.Settings.Default.connect15_use_as_default_host;
            connect_ary[15].inuse = Properties.Settings.Default.connect16_inuse;
            connect_ary[15].name = Properties.Settings.Default.connect16_name;
            connect_ary[15].ip = Properties.Settings.Default.connect16_ip;
            connect_ary[15].port = Properties.Settings.Default.connect16_port;
            connect_ary[15].is_ssh2 = Properties.Settings.Default.connect16_ssh2;
            connect_ary[15].ssh_type = Properties.Settings.Default.connect16_ssh_type;
            connect_ary[15].exit_on_session = Properties.Settings.Default.connect16_exit_on_session;
            connect_ary[15].confirm_exit = Properties.Settings.Default.connect16_confirm_exit;
            connect_ary[15].send_keep_alive = Properties.Settings.Default.connect16_send_keep_alive;
            connect_ary[15].use_as_default_host = Properties.Settings.Default.connect16_use_as_default_host;
            connect_ary[16].inuse = Properties.Settings.Default.connect17_inuse;
            connect_ary[16].name = Properties.Settings.Default.connect17_name;
            connect_ary[16].ip = Properties.Settings.Default.connect17_ip;
            connect_ary[16].port = Properties.Settings.Default.connect17_port;
            connect_ary[16].is_ssh2 = Properties.Settings.Default.connect17_ssh2;
            connect_ary[16].ssh_type = Properties.Settings.Default.connect17_ssh_type;
            connect_ary[16].exit_on_session = Properties.Settings.Default.connect17_exit_on_session;
            connect_ary[16].confirm_exit = Properties.Settings.Default.connect17_confirm_exit;
            connect_ary[16].send_keep_alive = Properties.Settings.Default.connect17_send_keep_alive;
            connect_ary[16].use_as_default_host = Properties.Settings.Default.connect17_use_as_default_host;
            connect_ary[17].inuse = Properties.Settings.Default.connect18_inuse;
            connect_ary[17].name = Properties.Settings.Default.connect18_name;
            connect_ary[17].ip = Properties.Settings.Default.connect18_ip;
            connect_ary[17].port = Properties.Settings.Default.connect18_port;
            connect_ary[17].is_ssh2 = Properties.Settings.Default.connect18_ssh2;
            connect_ary[17].ssh_type = Properties.Settings.Default.connect18_ssh_type;
            connect_ary[17].exit_on_session = Properties.Settings.Default.connect18_exit_on_session;
            connect_ary[17].confirm_exit = Properties.Settings.Default.connect18_confirm_exit;
            connect_ary[17].send_keep_alive = Properties.Settings.Default.connect18_send_keep_alive;
            connect_ary[17].use_as_default_host = Properties.Settings.Default.connect18_use_as_default_host;
            connect_ary[18].inuse = Properties.Settings.Default.connect19_inuse;
            connect_ary[18].name = Properties.Settings.Default.connect19_name;
            connect_ary[18].ip = Properties.Settings.Default.connect19_ip;
            connect_ary[18].port = Properties.Settings.Default.connect19_port;
            connect_ary[18].is_ssh2 = Properties.Settings.Default.connect19_ssh2;
            connect_ary[18].ssh_type = Properties.Settings.Default.connect19_ssh_type;
            connect_ary[18].exit_on_session = Properties.Settings.Default.connect19_exit_on_session;
            connect_ary[18].confirm_exit = Properties.Settings.Default.connect19_confirm_exit;
            connect_ary[18].send_keep_alive = Properties.Settings.Default.connect19_send_keep_alive;
            connect_ary[18].use_as_default_host = Properties.Settings.Default.connect19_use_as_default_host;
            // The last group writes index 19, the highest index this method touches in
            // connect_ary.
            connect_ary[19].inuse = Properties.Settings.Default.connect20_inuse;
            connect_ary[19].name = Properties.Settings.Default.connect20_name;
            connect_ary[19].ip = Properties.Settings.Default.connect20_ip;
            connect_ary[19].port = Properties.Settings.Default.connect20_port;
            connect_ary[19].is_ssh2 = Properties.Settings.Default.connect20_ssh2;
            connect_ary[19].ssh_type = Properties.Settings.Default.connect20_ssh_type;
            connect_ary[19].exit_on_session = Properties.Settings.Default.connect20_exit_on_session;
            connect_ary[19].confirm_exit = Properties.Settings.Default.connect20_confirm_exit;
            connect_ary[19].send_keep_alive = Properties.Settings.Default.connect20_send_keep_alive;
            connect_ary[19].use_as_default_host = Properties.Settings.Default.connect20_use_as_default_host;
            //telnet key bindings ~~~
            key_array[0] = Properties.Settings.Default.key_up;
            // Indices 0 and 1 take the up and down bindings. In key_array the position of a value
            // matters, not the order of these lines.
            key_array[1] = Properties.Settings.Default.key_down;
            // The left binding is stored at index 3 and the right binding at index 2, the reverse
            // of the order the lines are written in. Anything reading the arrow slots must use
            // these indices.
            key_array[3] = Properties.Settings.Default.key_left;
            key_array[2] = Properties.Settings.Default.key_right;
            // key_fN is stored at index N+3, so F1 through F20 occupy slots 4 to 23. For example,
            // key_f5 lands at 8.
            key_array[4] = Properties.Settings.Default.key_f1;
            key_array[5] = Properties.Settings.Default.key_f2;
            key_array[6] = Properties.Settings.Default.key_f3;
            key_array[7] = Properties.Settings.Default.key_f4;
            key_array[8] = Properties.Settings.Default.key_f5;
            key_array[9] = Properties.Settings.Default.key_f6;
            key_array[10] = Properties.Settings.Default.key_f7;
            key_array[11] = Properties.Settings.Default.key_f8;
            key_array[12] = Properties.Settings.Default.key_f9;
            key_array[13] = Properties.Settings.Default.key_f10;
            key_array[14] = Properties.Settings.Default.key_f11;
            key_array[15] = Properties.Settings.Default.key_f12;
            key_array[16] = Properties.Settings.Default.key_f13;
            key_array[17] = Properties.Settings.Default.key_f14;
            key_array[18] = Properties.Settings.Default.key_f15;
            key_array[19] = Properties.Settings.Default.key_f16;
            key_array[20] = Properties.Settings.Default.key_f17;
            key_array[21] = Properties.Settings.Default.key_f18;
            key_array[22] = Properties.Settings.Default.key_f19;
            key_array[23] = Properties.Settings.Default.key_f20;
            // key_sfN is stored at index N+23, covering slots 24 to 43. For example, key_sf12
            // lands at 35.
            key_array[24] = Properties.Settings.Default.key_sf1;
            key_array[25] = Properties.Settings.Default.key_sf2;
            key_array[26] = Properties.Settings.Default.key_sf3;
            key_array[27] = Properties.Settings.Default.key_sf4;
            key_array[28] = Properties.Settings.Default.key_sf5;
            key_array[29] = Properties.Settings.Default.key_sf6;
            key_array[30] = Properties.Settings.Default.key_sf7;
            key_array[31] = Properties.Settings.Default.key_sf8;
            key_array[32] = Properties.Settings.Default.key_sf9;
            key_array[33] = Properties.Settings.Default.key_sf10;
            key_array[34] = Properties.Settings.Default.key_sf11;
            key_array[35] = Properties.Settings.Default.key_sf12;
            key_array[36] = Properties.Settings.Default.key_sf13;
            key_array[37] = Properties.Settings.Default.key_sf14;
            key_array[38] = Properties.Settings.Default.key_sf15;
            key_array[39] = Properties.Settings.Default.key_sf16;
            key_array[40] = Properties.Settings.Default.key_sf17;
            key_array[41] = Properties.Settings.Default.key_sf18;
            key_array[42] = Properties.Settings.Default.key_sf19;
            key_array[43] = Properties.Settings.Default.key_sf20;
            // key_cfN is stored at index N+43, covering slots 44 to 63. For example, key_cf1 lands
            // at 44.
            key_array[44] = Properties.Settings.Default.key_cf1;
            key_array[45] = Properties.Settings.Default.key_cf2;
            key_array[46] = Properties.Settings.Default.key_cf3;
            key_array[47] = Properties.Settings.Default.key_cf4;
            key_array[48] = Properties.Settings.Default.key_cf5;
            key_array[49] = Properties.Settings.Default.key_cf6;
            key_array[50] = Properties.Settings.Default.key_cf7;
            key_array[51] = Properties.Settings.Default.key_cf8;
            key_array[52] = Properties.Settings.Default.key_cf9;
            key_array[53] = Properties.Settings.Default.key_cf10;
            key_array[54] = Properties.Settings.Default.key_cf11;
            key_array[55] = Properties.Settings.Default.key_cf12;
            key_array[56] = Properties.Settings.Default.key_cf13;
            key_array[57] = Properties.Settings.Default.key_cf14;
            key_array[58] = Properties.Settings.Default.key_cf15;
            key_array[59] = Properties.Settings.Default.key_cf16;
            key_array[60] = Properties.Settings.Default.key_cf17;
            key_array[61] = Properties.Settings.Default.key_cf18;
            key_array[62] = Properties.Settings.Default.key_cf19;
            key_array[63] = Properties.Settings.Default.key_cf20;
            // key_scfN is stored at index N+63, covering slots 64 to 83. For example, key_scf20
            // lands at 83.
            key_array[64] = Properties.Settings.Default.key_scf1;
            key_array[65] = Properties.Settings.Default.key_scf2;
            key_array[66] = Properties.Settings.Default.key_scf3;
            key_array[67] = Properties.Settings.Default.key_scf4;
            key_array[68] = Properties.Settings.Default.key_scf5;
            key_array[69] = Properties.Settings.Default.key_scf6;
            key_array[70] = Properties.Settings.Default.key_scf7;
            key_array[71] = Properties.Settings.Default.key_scf8;
            key_array[72] = Properties.Settings.Default.key_scf9;
            key_array[73] = Properties.Settings.Default.key_scf10;
            key_array[74] = Properties.Settings.Default.key_scf11;
            key_array[75] = Properties.Settings.Default.key_scf12;
            key_array[76] = Properties.Settings.Default.key_scf13;
            key_array[77] = Properties.Settings.Default.key_scf14;
            key_array[78] = Properties.Settings.Default.key_scf15;
            key_array[79] = Properties.Settings.Default.key_scf16;
            key_array[80] = Properties.Settings.Default.key_scf17;
            key_array[81] = Properties.Settings.Default.key_scf18;
            key_array[82] = Properties.Settings.Default.key_scf19;
            key_array[83] = Properties.Settings.Default.key_scf20;
            // Slots 84 to 93 hold home, end, pgup, pgdn, insert, delete, backspace, scroll, print
            // and pause, in that order.
            key_array[84] = Properties.Settings.Default.key_home;
            key_array[85] = Properties.Settings.Default.key_end;
            key_array[86] = Properties.Settings.Default.key_pgup;
            key_array[87] = Properties.Settings.Default.key_pgdn;
            key_array[88] = Properties.Settings.Default.key_insert;
            key_array[89] = Properties.Settings.Default.key_delete;
            key_array[90] = Properties.Settings.Default.key_backspace;
            key_array[91] = Properties.Settings.Default.key_scroll;
            key_array[92] = Properties.Settings.Default.key_print;
            key_array[93] = Properties.Settings.Default.key_pause;
            // Keypad digit d is stored at index 94+d. For example, key_keypad7 lands at 101, and
            // the digits fill slots 94 to 103.
            key_array[94] = Properties.Settings.Default.key_keypad0;
            key_array[95] = Properties.Settings.Default.key_keypad1;
            key_array[96] = Properties.Settings.Default.key_keypad2;
            key_array[97] = Properties.Settings.Default.key_keypad3;
            key_array[98] = Properties.Settings.Default.key_keypad4;
            key_array[99] = Properties.Settings.Default.key_keypad5;
            key_array[100] = Properties.Settings.Default.key_keypad6;
            key_array[101] = Properties.Settings.Default.key_keypad7;
            key_array[102] = Properties.Settings.Default.key_keypad8;
            key_array[103] = Properties.Settings.Default.key_keypad9;
            // Slots 104 to 109 hold the keypad enter, delete, plus, minus, mul and div bindings,
            // in that order.
            key_array[104] = Properties.Settings.Default.key_keypadenter;
            key_array[105] = Properties.Settings.Default.key_keypaddelete;
            key_array[106] = Properties.Settings.Default.key_keypadplus;
            key_array[107] = Properties.Settings.Default.key_keypadminus;
            key_array[108] = Properties.Settings.Default.key_keypadmul;
            key_array[109] = Properties.Settings.Default.key_keypaddiv;
            // Slots 110 and 111 hold tab and shift_tab, the last fixed indices written. key_array
            // therefore needs at least 112 elements before the LASTKEY slot.
            key_array[110] = Properties.Settings.Default.key_tab;
            key_array[111] = Properties.Settings.Default.key_shift_tab;

            // The numlock binding is stored at index LASTKEY rather than at a literal number. Its
            // slot follows whatever value that constant has, and key_array must be longer than
            // LASTKEY.
            key_array[LASTKEY] = Properties.Settings.Default.key_numlock;



            // Unlike connect_ary, the toolbar settings are numbered from 0. toolstripN therefore
            // lands at toolbar_ary[N] with no offset; for example, toolstrip0 goes to index 0.
            toolbar_ary[0] = Properties.Settings.Default.toolstrip0;
            toolbar_ary[1] = Properties.Settings.Default.toolstrip1;
            toolbar_ary[2] = Properties.Settings.Default.toolstrip2;
            toolbar_ary[3] = Properties.Settings.Default.toolstrip3;
            toolbar_ary[4] = Properties.Settings.Default.toolstrip4;
            toolbar_ary[5] = Properties.Settings.Default.toolstrip5;
            toolbar_ary[6] = Properties.Settings.Default.toolstrip6;
            toolbar_ary[7] = Properties.Settings.Default.toolstrip7;
            toolbar_ary[8] = Properties.Settings.Default.toolstrip8;
            toolbar_ary[9] = Properties.Settings.Default.toolstrip9;
            toolbar_ary[10] = Properties.Settings.Default.toolstrip10;
            toolbar_ary[11] = Properties.Settings.Default.toolstrip11;
            toolbar_ary[12] = Properties.Settings.Default.toolstrip12;
            toolbar_ary[13] = Properties.Settings.Default.toolstrip13;
            toolbar_ary[14] = Properties.Settings.Default.toolstrip14;
            toolbar_ary[15] = Properties.Settings.Default.toolstrip15;
            toolbar_ary[16] = Properties.Settings.Default.toolstrip16;
            toolbar_ary[17] = Properties.Settings.Default.toolstrip17;
            toolbar_ary[18] = Properties.Settings.Default.toolstrip18;
            toolbar_ary[19] = Properties.Settings.Default.toolstrip19;
            toolbar_ary[20] = Properties.Settings.Default.toolstrip20;
            toolbar_ary[21] = Properties.Settings.Default.toolstrip21;
            toolbar_ary[22] = Properties.Settings.Default.toolstrip22;
            toolbar_ary[23] = Properties.Settings.Default.toolstrip23;
            toolbar_ary[24] = Properties.Settings.Default.toolstrip24;
            toolbar_ary[25] = Properties.Settings.Default.toolstrip25;
            toolbar_ary[26] = Properties.Settings.Default.toolstrip26;
            toolbar_ary[27] = Properties.Settings.Default.toolstrip27;
            toolbar_ary[28] = Properties.Settings.Default.toolstrip28;
            // The final slot written is index 29, so toolbar_ary needs at least thirty elements
            // for this method to finish without an index error.
            toolbar_ary[29] = Properties.Settings.Default.toolstrip29;
        }
    }
}
