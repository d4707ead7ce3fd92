/*
 * Restores the terminal's saved user settings into MainForm's state at startup, and opens the
 * per-user configuration file that holds those settings. load_configuration reads only from
 * telnet.Properties.Settings.Default, plus one registry lookup, and writes straight into form
 * members and into the Sessions, HostNames and toolbar_ary tables by fixed index, so those tables
 * must exist before it runs. open_user_configuration does not touch form state and is not called
 * by load_configuration. It returns a System.Configuration object, choosing between the standard
 * per-user file and paths read by reflection from a provider type when that type is present.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Microsoft.Win32;

namespace App.Terminal
{
        public partial class MainForm : System.Windows.Forms.Form
        {
      /// <summary>
      /// Copies every persisted user setting into the form's fields, in a fixed order: window
      /// placement, terminal options, colors, printing, license, panels, fonts, connection
      /// profiles, key mappings and the toolbar layout. Nothing is validated except the window
      /// position and the license fallback. This method assumes Sessions holds at least 20 entries,
      /// HostNames at least 113 and toolbar_ary at least 30, all already created, because it
      /// assigns fixed indexes into them.
      /// </summary>
      private void load_configuration()
      {
            // Location and Size are applied before the screen check so the check can test the
            // restored position. The state is set afterwards so a maximized or minimized window
            // still has a sensible normal bounds to return to.
            this.Location = telnet.Properties.Settings.Default.MainFormLocation;
            // The saved size is applied as stored, and this method enforces no minimum or maximum
            // on it. It is replaced only when the position test below fails, so a saved size
            // larger than the current monitor comes back unchanged whenever the top-left corner is
            // visible.
            this.Size = telnet.Properties.Settings.Default.MainFormSize;
            // Only the top-left corner is tested. A window whose corner is on a monitor but whose
            // body runs off it is kept as saved.
            bool onScreen = false;
            // The loop checks every attached monitor, so a position on a secondary display is
            // kept. If that display has since been removed, no screen contains the point and the
            // fallback below applies.
            foreach (System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens)
            {
                  // Bounds covers the whole monitor, taskbar included, not just the working area,
                  // so a corner hidden under the taskbar still counts as on screen.
                  // Rectangle.Contains includes the left and top edges but not the right and
                  // bottom ones. On a 1920 by 1080 monitor at 0,0, the point 1919,1079 is inside
                  // and 1920,0 is not. A monitor placed left of the primary one has negative X
                  // bounds, so negative saved coordinates can still match.
                  if (screen.Bounds.Contains(this.Location))
                  {
                        // The loop does not stop at the first match. Later screens are still
                        // tested, but the flag only moves from false to true, so one matching
                        // monitor is enough and screen order does not change the outcome.
                        onScreen = true;
                  }
            }
            // A window restored off every screen, for example after a monitor was unplugged, would
            // be unreachable. It is moved to 100,100 with an 800 by 600 size instead. Both values
            // are reset, so an unusual saved size is lost along with the position.
            if (!onScreen)
            {
                  // Form coordinates are in virtual-screen space, whose origin is the primary
                  // monitor's top-left corner, so 100,100 lands on the primary display no matter
                  // which other monitors are attached.
                  this.Location = new System.Drawing.Point(100, 100);
                  this.Size = new System.Drawing.Size(800, 600);
            }
            // Applied after the placement fix so the form's normal bounds are the corrected ones
            // when the user later restores the window.
            this.WindowState = telnet.Properties.Settings.Default.MainFormWindowState;
            // Each field takes the setting on the right as it stands. The field and setting names
            // do not always match, so match by the code rather than the names when moving or
            // renaming either side.
            CodePage = telnet.Properties.Settings.Default.param_encoding;
            // TermSize takes term_size unchanged, and this method makes no range test on it, so
            // whatever value is in the settings file reaches the form.
            TermSize = telnet.Properties.Settings.Default.term_size;
            FixedWidthMode = telnet.Properties.Settings.Default.param_fixed_width;
            SwapDelete = telnet.Properties.Settings.Default.param_swap_del;
            BellEnabled = telnet.Properties.Settings.Default.param_bell;
            IgnoreApplicationMode = telnet.Properties.Settings.Default.param_ignore_appl;
            // UseNumLock comes from usenumlock, which lacks the param_ prefix of the neighbouring
            // settings, so search for the setting by its exact name.
            UseNumLock = telnet.Properties.Settings.Default.usenumlock;
            TerminalType = telnet.Properties.Settings.Default.param_termtype;
            // Answerback is filled from param_myid, one of the places where the field and setting
            // names differ. For the value to survive a restart, it has to be written back to
            // param_myid, not to a setting named after the field.
            Answerback = telnet.Properties.Settings.Default.param_myid;
            BlinkCursor = telnet.Properties.Settings.Default.param_blink_cursor;
            // BlinkCursor and CursorType come from separate settings, so the cursor's shape and
            // its blinking are restored independently of each other.
            CursorType = telnet.Properties.Settings.Default.param_cursor_type;
            LocalEcho = telnet.Properties.Settings.Default.param_local_echo;
            UseMouseWheel = telnet.Properties.Settings.Default.param_wheel;
          // The this. prefix on this line and the three after it changes nothing. These
          // assignments behave exactly like the unprefixed ones around them.
          this.CtrlCvAsCopyPaste = telnet.Properties.Settings.Default.param_use_c_and_v;
          // UseHostEcho and LocalEcho, loaded a few lines apart, are independent settings. This
          // method does not stop both from being on at once.
          this.UseHostEcho = telnet.Properties.Settings.Default.param_use_host_echo;
          this.AutoWrap = telnet.Properties.Settings.Default.param_autowrap;
          this.NewLineMode = telnet.Properties.Settings.Default.param_new_line_mode;
            // The login and password prompts map to param_search1 and param_search2 by number
            // only. Swapping the two settings would swap the two prompt texts, and nothing here
            // would notice.
            LoginPrompt = telnet.Properties.Settings.Default.param_search1;
            PasswordPrompt = telnet.Properties.Settings.Default.param_search2;
            // Colors are copied as stored with no contrast check, so a background equal to the
            // foreground is loaded as is.
            ScreenBackColor = telnet.Properties.Settings.Default.color_bg;
            ScreenForeColor = telnet.Properties.Settings.Default.color_fg;
            BoldColor = telnet.Properties.Settings.Default.color_bold;
            // CursorColor is restored separately from the foreground, so the cursor keeps its own
            // saved color whatever the text color is.
            CursorColor = telnet.Properties.Settings.Default.color_cursor;
          // RawPrint is assigned from param_raw_print at this point and again two lines below.
          // Both take the same value.
          this.RawPrint = telnet.Properties.Settings.Default.param_raw_print;
            // GdiCharSet is loaded from scriptno between the two RawPrint assignments. Its
            // position there has no effect on either value.
            GdiCharSet = telnet.Properties.Settings.Default.scriptno;
          this.RawPrint = telnet.Properties.Settings.Default.param_raw_print;
            // Print layout values are copied unchanged. Their units and ranges are whatever the
            // settings file holds.
            MarginTop = telnet.Properties.Settings.Default.p_top_margin;
            MarginLeft = telnet.Properties.Settings.Default.p_left_margin;
            // Landscape, the margins and ShowPrintDialog are only stored here together with the
            // printer names below. None of them is applied to a print job in this method.
            Landscape = telnet.Properties.Settings.Default.p_landscape;
          this.ShowPrintDialog = telnet.Properties.Settings.Default.p_showprintdialog;
            // keyEventName takes keyevent as a straight copy. It sits among the print settings but
            // does not depend on any of them.
            keyEventName = telnet.Properties.Settings.Default.keyevent;
            // The printer names are restored exactly as saved. They are not checked against the
            // installed printers here, so an empty or stale name is kept.
            PrinterName = telnet.Properties.Settings.Default.p_printername;
            // The auxiliary printer name is its own setting, separate from PrinterName, so the two
            // can name different printers or the same one.
            AuxPrinterName = telnet.Properties.Settings.Default.p_auxprinter;
            // The name is loaded before the key so the registry fallback below can overwrite both
            // together.
            LicenseName = telnet.Properties.Settings.Default.company;
            LicenseKey = telnet.Properties.Settings.Default.key;
            // A license key saved in the user settings always takes precedence, so the registry is
            // read only when that key is null or empty. A registry name is only used together with
            // a registry key, so the two never come from different sources.
            if (LicenseKey == null || LicenseKey.Length == 0)
            {
                  // Any failure here is swallowed, so startup goes on with the settings values.
                  // Examples are a missing access right on HKEY_LOCAL_MACHINE or a stored value
                  // that is not a string, which makes the cast throw. LicenseKey then keeps its
                  // empty or null value.
                  try
                  {
                        // The subkey path here and the value names below are produced at run time
                        // by StringDecoder calls, so their text does not appear in this method.
                        // When tracing where the value lives, follow those calls rather than
                        // searching for literal registry paths.
                        string keyPath = Resources.StringDecoder.GetString223();
                        // OpenSubKey opens the key read-only and returns null rather than throwing
                        // when the path does not exist, which the null check below depends on.
                        RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath);
                        // When the subkey does not exist, no handle is opened, so nothing needs
                        // closing. The rest of the lookup is then skipped, and LicenseKey and
                        // LicenseName keep the values loaded from the settings.
                        if (regKey != null)
                        {
                              // GetValue returns null for a missing value, and casting null to
                              // string gives null without an exception. An absent value is
                              // therefore handled by the null test below rather than by the catch.
                              string storedKey = (string)regKey.GetValue(Resources.StringDecoder.GetString3());
                              // A value must have at least two characters before its first
                              // character is inspected. This also rules out a one-character value,
                              // so a lone "0" is not accepted.
                              if (storedKey != null && storedKey.Length > 1)
                              {
                                    // Only a value whose first character is '0' replaces the key.
                                    // Any other stored value is ignored, and the name from the
                                    // settings is kept.
                                    if (storedKey[0] == '0')
                                    {
                                          // The accepted value is stored with its leading '0'
                                          // intact, and nothing is stripped from it. For example,
                                          // a stored 0123 becomes the LicenseKey 0123, while a
                                          // stored 1234 is ignored and the settings key stays.
                                          LicenseKey = storedKey;
                                          // The registry name is read only after a key was
                                          // accepted, and it replaces the settings name only when
                                          // present. A missing name value leaves the saved name in
                                          // place.
                                          string storedName = (string)regKey.GetValue(Resources.StringDecoder.GetString224());
                                          // Only null is rejected here, so an empty registry name
                                          // still passes this test and replaces the saved name
                                          // with an empty one.
                                          if (storedName != null)
                                          {
                                                LicenseName = storedName;
                                          }
                                    }
                              }
                              // The handle is closed only on the normal path. If a cast above
                              // throws, control goes to the empty catch and the key is left for
                              // the garbage collector.
                              regKey.Close();
                        }
                  }
                  catch { }
            }
            // Panel visibility flags are restored after the license so a registry error above
            // cannot affect them.
            param_toolStrip1 = telnet.Properties.Settings.Default.param_toolStrip1;
            // This method makes no Visible change itself. It only copies the three flags, and
            // their order does not matter because none of them reads another.
            param_vScrollBar1 = telnet.Properties.Settings.Default.param_vScrollBar1;
            param_statusStrip1 = telnet.Properties.Settings.Default.param_statusStrip1;
            // Screen and print fonts are taken straight from the settings. A null font setting is
            // passed on as is.
            CellFont = telnet.Properties.Settings.Default.font_screen;
            // The screen and print fonts are separate settings, so printed output can use a
            // different face or size from the screen cells.
            PrintFont = telnet.Properties.Settings.Default.font_print;
            // Profile slot n of the settings, named connect(n), goes into Sessions at index n-1.
            // Auto-login flags, user names and passwords are loaded as three separate blocks
            // before the rest of each profile.
            Sessions[0].AutoLogin = telnet.Properties.Settings.Default.connect1_autologin;
            // Setting names count slots from 1 and Sessions counts from 0, so connect2 lands at
            // index 1 here and connect20 at index 19. Every profile block below keeps this offset
            // of one.
            Sessions[1].AutoLogin = telnet.Properties.Settings.Default.connect2_autologin;
            Sessions[2].AutoLogin = telnet.Properties.Settings.Default.connect3_autologin;
            Sessions[3].AutoLogin = telnet.Properties.Settings.Default.connect4_autologin;
            Sessions[4].AutoLogin = telnet.Properties.Settings.Default.connect5_autologin;
            Sessions[5].AutoLogin = telnet.Properties.Settings.Default.connect6_autologin;
            Sessions[6].AutoLogin = telnet.Properties.Settings.Default.connect7_autologin;
            Sessions[7].AutoLogin = telnet.Properties.Settings.Default.connect8_autologin;
            Sessions[8].AutoLogin = telnet.Properties.Settings.Default.connect9_autologin;
            Sessions[9].AutoLogin = telnet.Properties.Settings.Default.connect10_autologin;
            Sessions[10].AutoLogin = telnet.Properties.Settings.Default.connect11_autologin;
            Sessions[11].AutoLogin = telnet.Properties.Settings.Default.connect12_autologin;
            Sessions[12].AutoLogin = telnet.Properties.Settings.Default.connect13_autologin;
            Sessions[13].AutoLogin = telnet.Properties.Settings.Default.connect14_autologin;
            Sessions[14].AutoLogin = telnet.Properties.Settings.Default.connect15_autologin;
            Sessions[15].AutoLogin = telnet.Properties.Settings.Default.connect16_autologin;
            Sessions[16].AutoLogin = telnet.Properties.Settings.Default.connect17_autologin;
            Sessions[17].AutoLogin = telnet.Properties.Settings.Default.connect18_autologin;
            Sessions[18].AutoLogin = telnet.Properties.Settings.Default.connect19_autologin;
            Sessions[19].AutoLogin = telnet.Properties.Settings.Default.connect20_autologin;
            // User names are restored unchanged. An empty setting gives an empty name, not a
            // skipped slot.
            Sessions[0].UserName = telnet.Properties.Settings.Default.connect1_user;
            // User names follow the same slot order as the auto-login flags, so Sessions[1] gets
            // connect2_user just as it got connect2_autologin. A numbering slip between blocks
            // would pair one profile's login with another profile's settings.
            Sessions[1].UserName = telnet.Properties.Settings.Default.connect2_user;
            Sessions[2].UserName = telnet.Properties.Settings.Default.connect3_user;
            Sessions[3].UserName = telnet.Properties.Settings.Default.connect4_user;
            Sessions[4].UserName = telnet.Properties.Settings.Default.connect5_user;
            Sessions[5].UserName = telnet.Properties.Settings.Default.connect6_user;
            Sessions[6].UserName = telnet.Properties.Settings.Default.connect7_user;
            Sessions[7].UserName = telnet.Properties.Settings.Default.connect8_user;
            Sessions[8].UserName = telnet.Properties.Settings.Default.connect9_user;
            Sessions[9].UserName = telnet.Properties.Settings.Default.connect10_user;
            Sessions[10].UserName = telnet.Properties.Settings.Default.connect11_user;
            Sessions[11].UserName = telnet.Properties.Settings.Default.connect12_user;
            Sessions[12].UserName = telnet.Properties.Settings.Default.connect13_user;
            Sessions[13].UserName = telnet.Properties.Settings.Default.connect14_user;
            Sessions[14].UserName = telnet.Properties.Settings.Default.connect15_user;
            Sessions[15].UserName = telnet.Properties.Settings.Default.connect16_user;
            Sessions[16].UserName = telnet.Properties.Settings.Default.connect17_user;
            Sessions[17].UserName = telnet.Properties.Settings.Default.connect18_user;
            Sessions[18].UserName = telnet.Properties.Settings.Default.connect19_user;
            Sessions[19].UserName = telnet.Properties.Settings.Default.connect20_user;
            // Passwords are kept protected in the user settings; unprotect_password gives them back.
            Sessions[0].Password = unprotect_password(telnet.Properties.Settings.Default.connect1_password);
            // unprotect_password is called once for each of the twenty slots, in slot order, and
            // nothing in this method catches an exception from it. If one call throws, the later
            // slots and everything after them keep the values they had before, from the profile
            // details to the toolbar table.
            Sessions[1].Password = unprotect_password(telnet.Properties.Settings.Default.connect2_password);
            // Only passwords pass through a helper on the way in. User names and auto-login flags
            // are copied raw, so this block alone depends on unprotect_password.
            Sessions[2].Password = unprotect_password(telnet.Properties.Settings.Default.connect3_password);
            Sessions[3].Password = unprotect_password(telnet.Properties.Settings.Default.connect4_password);
            Sessions[4].Password = unprotect_password(telnet.Properties.Settings.Default.connect5_password);
            Sessions[5].Password = unprotect_password(telnet.Properties.Settings.Default.connect6_password);
            Sessions[6].Password = unprotect_password(telnet.Properties.Settings.Default.connect7_password);
            Sessions[7].Password = unprotect_password(telnet.Properties.Settings.Default.connect8_password);
            Sessions[8].Password = unprotect_password(telnet.Properties.Settings.Default.connect9_password);
            Sessions[9].Password = unprotect_password(telnet.Properties.Settings.Default.connect10_password);
            Sessions[10].Password = unprotect_password(telnet.Properties.Settings.Default.connect11_password);
            Sessions[11].Password = unprotect_password(telnet.Properties.Settings.Default.connect12_password);
            Sessions[12].Password = unprotect_password(telnet.Properties.Settings.Default.connect13_password);
            Sessions[13].Password = unprotect_password(telnet.Properties.Settings.Default.connect14_password);
            Sessions[14].Password = unprotect_password(telnet.Properties.Settings.Default.connect15_password);
            Sessions[15].Password = unprotect_password(telnet.Properties.Settings.Default.connect16_password);
            Sessions[16].Password = unprotect_password(telnet.Properties.Settings.Default.connect17_password);
            Sessions[17].Password = unprotect_password(telnet.Properties.Settings.Default.connect18_password);
            Sessions[18].Password = unprotect_password(telnet.Properties.Settings.Default.connect19_password);
            Sessions[19].Password = unprotect_password(telnet.Properties.Settings.Default.connect20_password);
            // Each profile's remaining fields come as a group of ten. InUse is set first, but
            // every field is still loaded even when a slot is marked unused.
            Sessions[0].InUse = telnet.Properties.Settings.Default.connect1_inuse;
            // Inside a group of ten, the order follows the listing rather than any dependency,
            // because no assignment here reads another field. Lines can be reordered within a
            // group as long as each keeps its own slot number.
            Sessions[0].Name = telnet.Properties.Settings.Default.connect1_name;
            Sessions[0].Address = telnet.Properties.Settings.Default.connect1_ip;
            // Port is copied as stored with no range test in this method, so a value outside 1 to
            // 65535 reaches the profile unchanged.
            Sessions[0].Port = telnet.Properties.Settings.Default.connect1_port;
            // UseSsh2 and SshType are read as two separate settings, and no check here keeps them
            // consistent. A profile can therefore carry an SshType while UseSsh2 is false.
            Sessions[0].UseSsh2 = telnet.Properties.Settings.Default.connect1_ssh2;
            Sessions[0].SshType = telnet.Properties.Settings.Default.connect1_ssh_type;
            Sessions[0].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect1_exit_on_session;
            Sessions[0].ConfirmExit = telnet.Properties.Settings.Default.connect1_confirm_exit;
            Sessions[0].SendKeepAlive = telnet.Properties.Settings.Default.connect1_send_keep_alive;
            // Each slot keeps its own default-host flag as saved, and nothing here clears the
            // others. If the settings mark several profiles as default, all of them come back
            // marked.
            Sessions[0].UseAsDefaultHost = telnet.Properties.Settings.Default.connect1_use_as_default_host;
            // In the second group, connect2 settings go to Sessions[1]. Every group repeats the
            // same ten fields in the same order as the first, so comparing a group with the one
            // above shows a missing or misnumbered line.
            Sessions[1].InUse = telnet.Properties.Settings.Default.connect2_inuse;
            Sessions[1].Name = telnet.Properties.Settings.Default.connect2_name;
            Sessions[1].Address = telnet.Properties.Settings.Default.connect2_ip;
            Sessions[1].Port = telnet.Properties.Settings.Default.connect2_port;
            Sessions[1].UseSsh2 = telnet.Properties.Settings.Default.connect2_ssh2;
            Sessions[1].SshType = telnet.Properties.Settings.Default.connect2_ssh_type;
            Sessions[1].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect2_exit_on_session;
            Sessions[1].ConfirmExit = telnet.Properties.Settings.Default.connect2_confirm_exit;
            Sessions[1].SendKeepAlive = telnet.Properties.Settings.Default.connect2_send_keep_alive;
            Sessions[1].UseAsDefaultHost = telnet.Properties.Settings.Default.connect2_use_as_default_host;
            // In the third group, connect3 goes to index 2. Its ten lines mirror the first group
            // field for field.
            Sessions[2].InUse = telnet.Properties.Settings.Default.connect3_inuse;
            Sessions[2].Name = telnet.Properties.Settings.Default.connect3_name;
            Sessions[2].Address = telnet.Properties.Settings.Default.connect3_ip;
            Sessions[2].Port = telnet.Properties.Settings.Default.connect3_port;
            Sessions[2].UseSsh2 = telnet.Properties.Settings.Default.connect3_ssh2;
            Sessions[2].SshType = telnet.Properties.Settings.Default.connect3_ssh_type;
            Sessions[2].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect3_exit_on_session;
            Sessions[2].ConfirmExit = telnet.Properties.Settings.Default.connect3_confirm_exit;
            Sessions[2].SendKeepAlive = telnet.Properties.Settings.Default.connect3_send_keep_alive;
            Sessions[2].UseAsDefaultHost = telnet.Properties.Settings.Default.connect3_use_as_default_host;
            Sessions[3].InUse = telnet.Properties.Settings.Default.connect4_inuse;
            Sessions[3].Name = telnet.Properties.Settings.Default.connect4_name;
            Sessions[3].Address = telnet.Properties.Settings.Default.connect4_ip;
            Sessions[3].Port = telnet.Properties.Settings.Default.connect4_port;
            Sessions[3].UseSsh2 = telnet.Properties.Settings.Default.connect4_ssh2;
            Sessions[3].SshType = telnet.Properties.Settings.Default.connect4_ssh_type;
            Sessions[3].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect4_exit_on_session;
            Sessions[3].ConfirmExit = telnet.Properties.Settings.Default.connect4_confirm_exit;
            Sessions[3].SendKeepAlive = telnet.Properties.Settings.Default.connect4_send_keep_alive;
            Sessions[3].UseAsDefaultHost = telnet.Properties.Settings.Default.connect4_use_as_default_host;
            Sessions[4].InUse = telnet.Properties.Settings.Default.connect5_inuse;
            Sessions[4].Name = telnet.Properties.Settings.Default.connect5_name;
            Sessions[4].Address = telnet.Properties.Settings.Default.connect5_ip;
            Sessions[4].Port = telnet.Properties.Settings.Default.connect5_port;
            Sessions[4].UseSsh2 = telnet.Properties.Settings.Default.connect5_ssh2;
            Sessions[4].SshType = telnet.Properties.Settings.Default.connect5_ssh_type;
            Sessions[4].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect5_exit_on_session;
            Sessions[4].ConfirmExit = telnet.Properties.Settings.Default.connect5_confirm_exit;
            Sessions[4].SendKeepAlive = telnet.Properties.Settings.Default.connect5_send_keep_alive;
            Sessions[4].UseAsDefaultHost = telnet.Properties.Settings.Default.connect5_use_as_default_host;
            Sessions[5].InUse = telnet.Properties.Settings.Default.connect6_inuse;
            Sessions[5].Name = telnet.Properties.Settings.Default.connect6_name;
            Sessions[5].Address = telnet.Properties.Settings.Default.connect6_ip;
            Sessions[5].Port = telnet.Properties.Settings.Default.connect6_port;
            Sessions[5].UseSsh2 = telnet.Properties.Settings.Default.connect6_ssh2;
            Sessions[5].SshType = telnet.Properties.Settings.Default.connect6_ssh_type;
            Sessions[5].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect6_exit_on_session;
            Sessions[5].ConfirmExit = telnet.Properties.Settings.Default.connect6_confirm_exit;
            Sessions[5].SendKeepAlive = telnet.Properties.Settings.Default.connect6_send_keep_alive;
            Sessions[5].UseAsDefaultHost = telnet.Properties.Settings.Default.connect6_use_as_default_host;
            Sessions[6].InUse = telnet.Properties.Settings.Default.connect7_inuse;
            Sessions[6].Name = telnet.Properties.Settings.Default.connect7_name;
            Sessions[6].Address = telnet.Properties.Settings.Default.connect7_ip;
            Sessions[6].Port = telnet.Properties.Settings.Default.connect7_port;
            Sessions[6].UseSsh2 = telnet.Properties.Settings.Default.connect7_ssh2;
            Sessions[6].SshType = telnet.Properties.Settings.Default.connect7_ssh_type;
            Sessions[6].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect7_exit_on_session;
            Sessions[6].ConfirmExit = telnet.Properties.Settings.Default.connect7_confirm_exit;
            Sessions[6].SendKeepAlive = telnet.Properties.Settings.Default.connect7_send_keep_alive;
            Sessions[6].UseAsDefaultHost = telnet.Properties.Settings.Default.connect7_use_as_default_host;
            Sessions[7].InUse = telnet.Properties.Settings.Default.connect8_inuse;
            Sessions[7].Name = telnet.Properties.Settings.Default.connect8_name;
            Sessions[7].Address = telnet.Properties.Settings.Default.connect8_ip;
            Sessions[7].Port = telnet.Properties.Settings.Default.connect8_port;
            Sessions[7].UseSsh2 = telnet.Properties.Settings.Default.connect8_ssh2;
            Sessions[7].SshType = telnet.Properties.Settings.Default.connect8_ssh_type;
            Sessions[7].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect8_exit_on_session;
            Sessions[7].ConfirmExit = telnet.Properties.Settings.Default.connect8_confirm_exit;
            Sessions[7].SendKeepAlive = telnet.Properties.Settings.Default.connect8_send_keep_alive;
            Sessions[7].UseAsDefaultHost = telnet.Properties.Settings.Default.connect8_use_as_default_host;
            Sessions[8].InUse = telnet.Properties.Settings.Default.connect9_inuse;
            Sessions[8].Name = telnet.Properties.Settings.Default.connect9_name;
            Sessions[8].Address = telnet.Properties.Settings.Default.connect9_ip;
            Sessions[8].Port = telnet.Properties.Settings.Default.connect9_port;
            Sessions[8].UseSsh2 = telnet.Properties.Settings.Default.connect9_ssh2;
            Sessions[8].SshType = telnet.Properties.Settings.Default.connect9_ssh_type;
            Sessions[8].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect9_exit_on_session;
            Sessions[8].ConfirmExit = telnet.Properties.Settings.Default.connect9_confirm_exit;
            Sessions[8].SendKeepAlive = telnet.Properties.Settings.Default.connect9_send_keep_alive;
            Sessions[8].UseAsDefaultHost = telnet.Properties.Settings.Default.connect9_use_as_default_host;
            // connect10 maps to index 9. The setting number has two digits from here on, but the
            // rule of slot n at index n minus one still holds.
            Sessions[9].InUse = telnet.Properties.Settings.Default.connect10_inuse;
            Sessions[9].Name = telnet.Properties.Settings.Default.connect10_name;
            Sessions[9].Address = telnet.Properties.Settings.Default.connect10_ip;
            Sessions[9].Port = telnet.Properties.Settings.Default.connect10_port;
            Sessions[9].UseSsh2 = telnet.Properties.Settings.Default.connect10_ssh2;
            Sessions[9].SshType = telnet.Properties.Settings.Default.connect10_ssh_type;
            Sessions[9].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect10_exit_on_session;
            Sessions[9].ConfirmExit = telnet.Properties.Settings.Default.connect10_confirm_exit;
            Sessions[9].SendKeepAlive = telnet.Properties.Settings.Default.connect10_send_keep_alive;
            Sessions[9].UseAsDefaultHost = telnet.Properties.Settings.Default.connect10_use_as_default_host;
            // The eleventh profile group uses the same constant index as its login fields above,
            // so keep them in step if the index changes.
            Sessions[10].InUse = telnet.Properties.Settings.Default.connect11_inuse;
            Sessions[10].Name = telnet.Properties.Settings.Default.connect11_name;
            Sessions[10].Address = telnet.Properties.Settings.Default.connect11_ip;
            Sessions[10].Port = telnet.Properties.Settings.Default.connect11_port;
            Sessions[10].UseSsh2 = telnet.Properties.Settings.Default.connect11_ssh2;
            Sessions[10].SshType = telnet.Properties.Settings.Default.connect11_ssh_type;
            Sessions[10].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect11_exit_on_session;
            Sessions[10].ConfirmExit = telnet.Properties.Settings.Default.connect11_confirm_exit;
            Sessions[10].SendKeepAlive = telnet.Properties.Settings.Default.connect11_send_keep_alive;
            Sessions[10].UseAsDefaultHost = telnet.Properties.Settings.Default.connect11_use_as_default_host;
            Sessions[11].InUse = telnet.Properties.Settings.Default.connect12_inuse;
            Sessions[11].Name = telnet.Properties.Settings.Default.connect12_name;
            Sessions[11].Address = telnet.Properties.Settings.Default.connect12_ip;
            Sessions[11].Port = telnet.Properties.Settings.Default.connect12_port;
            Sessions[11].UseSsh2 = telnet.Properties.Settings.Default.connect12_ssh2;
            Sessions[11].SshType = telnet.Properties.Settings.Default.connect12_ssh_type;
            Sessions[11].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect12_exit_on_session;
            Sessions[11].ConfirmExit = telnet.Properties.Settings.Default.connect12_confirm_exit;
            Sessions[11].SendKeepAlive = telnet.Properties.Settings.Default.connect12_send_keep_alive;
            Sessions[11].UseAsDefaultHost = telnet.Properties.Settings.Default.connect12_use_as_default_host;
            Sessions[12].InUse = telnet.Properties.Settings.Default.connect13_inuse;
            Sessions[12].Name = telnet.Properties.Settings.Default.connect13_name;
            Sessions[12].Address = telnet.Properties.Settings.Default.connect13_ip;
            Sessions[12].Port = telnet.Properties.Settings.Default.connect13_port;
            Sessions[12].UseSsh2 = telnet.Properties.Settings.Default.connect13_ssh2;
            Sessions[12].SshType = telnet.Properties.Settings.Default.connect13_ssh_type;
            Sessions[12].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect13_exit_on_session;
            Sessions[12].ConfirmExit = telnet.Properties.Settings.Default.connect13_confirm_exit;
            Sessions[12].SendKeepAlive = telnet.Properties.Settings.Default.connect13_send_keep_alive;
            Sessions[12].UseAsDefaultHost = telnet.Properties.Settings.Default.connect13_use_as_default_host;
            Sessions[13].InUse = telnet.Properties.Settings.Default.connect14_inuse;
            Sessions[13].Name = telnet.Properties.Settings.Default.connect14_name;
            Sessions[13].Address = telnet.Properties.Settings.Default.connect14_ip;
            Sessions[13].Port = telnet.Properties.Settings.Default.connect14_port;
            Sessions[13].UseSsh2 = telnet.Properties.Settings.Default.connect14_ssh2;
            Sessions[13].SshType = telnet.Properties.Settings.Default.connect14_ssh_type;
            Sessions[13].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect14_exit_on_session;
            Sessions[13].ConfirmExit = telnet.Properties.Settings.Default.connect14_confirm_exit;
            Sessions[13].SendKeepAlive = telnet.Properties.Settings.Default.connect14_send_keep_alive;
            Sessions[13].UseAsDefaultHost = telnet.Properties.Settings.Default.connect14_use_as_default_host;
            Sessions[14].InUse = telnet.Properties.Settings.Default.connect15_inuse;
            Sessions[14].Name = telnet.Properties.Settings.Default.connect15_name;
            Sessions[14].Address = telnet.Properties.Settings.Default.connect15_ip;
            Sessions[14].Port = telnet.Properties.Settings.Default.connect15_port;
            Sessions[14].UseSsh2 = telnet.Properties.Settings.Default.connect15_ssh2;
            Sessions[14].SshType = telnet.Properties.Settings.Default.connect15_ssh_type;
            Sessions[14].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect15_exit_on_session;
            Sessions[14].ConfirmExit = telnet.Properties.Settings.Default.connect15_confirm_exit;
            Sessions[14].SendKeepAlive = telnet.Properties.Settings.Default.connect15_send_keep_alive;
            Sessions[14].UseAsDefaultHost = telnet.Properties.Settings.Default.connect15_use_as_default_host;
            Sessions[15].InUse = telnet.Properties.Settings.Default.connect16_inuse;
            Sessions[15].Name = telnet.Properties.Settings.Default.connect16_name;
            Sessions[15].Address = telnet.Properties.Settings.Default.connect16_ip;
            Sessions[15].Port = telnet.Properties.Settings.Default.connect16_port;
            Sessions[15].UseSsh2 = telnet.Properties.Settings.Default.connect16_ssh2;
            Sessions[15].SshType = telnet.Properties.Settings.Default.connect16_ssh_type;
            Sessions[15].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect16_exit_on_session;
            Sessions[15].ConfirmExit = telnet.Properties.Settings.Default.connect16_confirm_exit;
            Sessions[15].SendKeepAlive = telnet.Properties.Settings.Default.connect16_send_keep_alive;
            Sessions[15].UseAsDefaultHost = telnet.Properties.Settings.Default.connect16_use_as_default_host;
            Sessions[16].InUse = telnet.Properties.Settings.Default.connect17_inuse;
            Sessions[16].Name = telnet.Properties.Settings.Default.connect17_name;
            Sessions[16].Address = telnet.Properties.Settings.Default.connect17_ip;
            Sessions[16].Port = telnet.Properties.Settings.Default.connect17_port;
            Sessions[16].UseSsh2 = telnet.Properties.Settings.Default.connect17_ssh2;
            Sessions[16].SshType = telnet.Properties.Settings.Default.connect17_ssh_type;
            Sessions[16].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect17_exit_on_session;
            Sessions[16].ConfirmExit = telnet.Properties.Settings.Default.connect17_confirm_exit;
            Sessions[16].SendKeepAlive = telnet.Properties.Settings.Default.connect17_send_keep_alive;
            Sessions[16].UseAsDefaultHost = telnet.Properties.Settings.Default.connect17_use_as_default_host;
            Sessions[17].InUse = telnet.Properties.Settings.Default.connect18_inuse;
            Sessions[17].Name = telnet.Properties.Settings.Default.connect18_name;
            Sessions[17].Address = telnet.Properties.Settings.Default.connect18_ip;
            Sessions[17].Port = telnet.Properties.Settings.Default.connect18_port;
            Sessions[17].UseSsh2 = telnet.Properties.Settings.Default.connect18_ssh2;
            Sessions[17].SshType = telnet.Properties.Settings.Default.connect18_ssh_type;
            Sessions[17].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect18_exit_on_session;
            Sessions[17].ConfirmExit = telnet.Properties.Settings.Default.connect18_confirm_exit;
            Sessions[17].SendKeepAlive = telnet.Properties.Settings.Default.connect18_send_keep_alive;
            Sessions[17].UseAsDefaultHost = telnet.Properties.Settings.Default.connect18_use_as_default_host;
            Sessions[18].InUse = telnet.Properties.Settings.Default.connect19_inuse;
            Sessions[18].Name = telnet.Properties.Settings.Default.connect19_name;
            Sessions[18].Address = telnet.Properties.Settings.Default.connect19_ip;
            Sessions[18].Port = telnet.Properties.Settings.Default.connect19_port;
            Sessions[18].UseSsh2 = telnet.Properties.Settings.Default.connect19_ssh2;
            Sessions[18].SshType = telnet.Properties.Settings.Default.connect19_ssh_type;
            Sessions[18].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect19_exit_on_session;
            Sessions[18].ConfirmExit = telnet.Properties.Settings.Default.connect19_confirm_exit;
            Sessions[18].SendKeepAlive = telnet.Properties.Settings.Default.connect19_send_keep_alive;
            Sessions[18].UseAsDefaultHost = telnet.Properties.Settings.Default.connect19_use_as_default_host;
            // The twentieth profile writes index 19, the highest index into Sessions this method
            // uses. A shorter Sessions makes this line throw an index-out-of-range exception, and
            // the key mappings and toolbar entries below then stay unloaded.
            Sessions[19].InUse = telnet.Properties.Settings.Default.connect20_inuse;
            Sessions[19].Name = telnet.Properties.Settings.Default.connect20_name;
            Sessions[19].Address = telnet.Properties.Settings.Default.connect20_ip;
            Sessions[19].Port = telnet.Properties.Settings.Default.connect20_port;
            Sessions[19].UseSsh2 = telnet.Properties.Settings.Default.connect20_ssh2;
            Sessions[19].SshType = telnet.Properties.Settings.Default.connect20_ssh_type;
            Sessions[19].ExitOnSessionEnd = telnet.Properties.Settings.Default.connect20_exit_on_session;
            Sessions[19].ConfirmExit = telnet.Properties.Settings.Default.connect20_confirm_exit;
            Sessions[19].SendKeepAlive = telnet.Properties.Settings.Default.connect20_send_keep_alive;
            Sessions[19].UseAsDefaultHost = telnet.Properties.Settings.Default.connect20_use_as_default_host;
          // Key mappings fill HostNames by position. The cursor keys come first at 0 to 3, where
          // key_left goes to index 3 and key_right to index 2. Next come four blocks of twenty
          // function keys: plain at 4 to 23, shifted (sf) at 24 to 43, control (cf) at 44 to 63,
          // and shift-control (scf) at 64 to 83. The editing, keypad and other keys run from 84 to
          // 112. Code that reads HostNames has to use the same positions.
          HostNames[0] = telnet.Properties.Settings.Default.key_up;
          // key_down goes to 1, right after key_up at 0. The cursor keys fill the contiguous range
          // 0 to 3 even though their lines are not in index order.
          HostNames[1] = telnet.Properties.Settings.Default.key_down;
          HostNames[3] = telnet.Properties.Settings.Default.key_left;
          HostNames[2] = telnet.Properties.Settings.Default.key_right;
          // F1 sits at 4, so plain Fn is stored at 3 + n. For example, F12 is at 3 + 12 = 15, and
          // F20 is at 23, the last index of this block.
          HostNames[4] = telnet.Properties.Settings.Default.key_f1;
          HostNames[5] = telnet.Properties.Settings.Default.key_f2;
          HostNames[6] = telnet.Properties.Settings.Default.key_f3;
          HostNames[7] = telnet.Properties.Settings.Default.key_f4;
          HostNames[8] = telnet.Properties.Settings.Default.key_f5;
          HostNames[9] = telnet.Properties.Settings.Default.key_f6;
          HostNames[10] = telnet.Properties.Settings.Default.key_f7;
          HostNames[11] = telnet.Properties.Settings.Default.key_f8;
          HostNames[12] = telnet.Properties.Settings.Default.key_f9;
          HostNames[13] = telnet.Properties.Settings.Default.key_f10;
          HostNames[14] = telnet.Properties.Settings.Default.key_f11;
          // Indexes 16 to 23 hold F13 to F20. Every one of the twenty keys gets a slot whether a
          // keyboard has it or not, so where the later blocks start does not depend on how many
          // function keys exist.
          HostNames[15] = telnet.Properties.Settings.Default.key_f12;
          HostNames[16] = telnet.Properties.Settings.Default.key_f13;
          HostNames[17] = telnet.Properties.Settings.Default.key_f14;
          HostNames[18] = telnet.Properties.Settings.Default.key_f15;
          HostNames[19] = telnet.Properties.Settings.Default.key_f16;
          HostNames[20] = telnet.Properties.Settings.Default.key_f17;
          HostNames[21] = telnet.Properties.Settings.Default.key_f18;
          HostNames[22] = telnet.Properties.Settings.Default.key_f19;
          HostNames[23] = telnet.Properties.Settings.Default.key_f20;
          // Shifted function keys start at 24, which is 4 + 20. For example, shift-F1 goes to 24
          // and shift-F20 to 43.
          HostNames[24] = telnet.Properties.Settings.Default.key_sf1;
          // Shifted Fn is at 23 + n, so shift-F2 is at 25. Each modifier block is exactly twenty
          // wide, so block k starts at 4 + 20k, with k as 0 for plain, 1 for shift, 2 for control
          // and 3 for shift-control.
          HostNames[25] = telnet.Properties.Settings.Default.key_sf2;
          HostNames[26] = telnet.Properties.Settings.Default.key_sf3;
          HostNames[27] = telnet.Properties.Settings.Default.key_sf4;
          HostNames[28] = telnet.Properties.Settings.Default.key_sf5;
          HostNames[29] = telnet.Properties.Settings.Default.key_sf6;
          HostNames[30] = telnet.Properties.Settings.Default.key_sf7;
          HostNames[31] = telnet.Properties.Settings.Default.key_sf8;
          HostNames[32] = telnet.Properties.Settings.Default.key_sf9;
          HostNames[33] = telnet.Properties.Settings.Default.key_sf10;
          HostNames[34] = telnet.Properties.Settings.Default.key_sf11;
          HostNames[35] = telnet.Properties.Settings.Default.key_sf12;
          HostNames[36] = telnet.Properties.Settings.Default.key_sf13;
          HostNames[37] = telnet.Properties.Settings.Default.key_sf14;
          HostNames[38] = telnet.Properties.Settings.Default.key_sf15;
          HostNames[39] = telnet.Properties.Settings.Default.key_sf16;
          HostNames[40] = telnet.Properties.Settings.Default.key_sf17;
          HostNames[41] = telnet.Properties.Settings.Default.key_sf18;
          HostNames[42] = telnet.Properties.Settings.Default.key_sf19;
          HostNames[43] = telnet.Properties.Settings.Default.key_sf20;
          // Control function keys start at 44, which is 24 + 20. Control-F1 goes to 44 and
          // control-F20 to 63.
          HostNames[44] = telnet.Properties.Settings.Default.key_cf1;
          // Control Fn is at 43 + n. For example, control-F2 is at 45 and control-F12 is at 55.
          HostNames[45] = telnet.Properties.Settings.Default.key_cf2;
          HostNames[46] = telnet.Properties.Settings.Default.key_cf3;
          HostNames[47] = telnet.Properties.Settings.Default.key_cf4;
          HostNames[48] = telnet.Properties.Settings.Default.key_cf5;
          HostNames[49] = telnet.Properties.Settings.Default.key_cf6;
          HostNames[50] = telnet.Properties.Settings.Default.key_cf7;
          HostNames[51] = telnet.Properties.Settings.Default.key_cf8;
          HostNames[52] = telnet.Properties.Settings.Default.key_cf9;
          HostNames[53] = telnet.Properties.Settings.Default.key_cf10;
          HostNames[54] = telnet.Properties.Settings.Default.key_cf11;
          HostNames[55] = telnet.Properties.Settings.Default.key_cf12;
          HostNames[56] = telnet.Properties.Settings.Default.key_cf13;
          HostNames[57] = telnet.Properties.Settings.Default.key_cf14;
          HostNames[58] = telnet.Properties.Settings.Default.key_cf15;
          HostNames[59] = telnet.Properties.Settings.Default.key_cf16;
          HostNames[60] = telnet.Properties.Settings.Default.key_cf17;
          HostNames[61] = telnet.Properties.Settings.Default.key_cf18;
          HostNames[62] = telnet.Properties.Settings.Default.key_cf19;
          HostNames[63] = telnet.Properties.Settings.Default.key_cf20;
          // Shift-control function keys start at 64, which is 44 + 20, and end at 83.
          HostNames[64] = telnet.Properties.Settings.Default.key_scf1;
          // Shift-control Fn is at 63 + n. For example, shift-control-F2 is at 65, and
          // shift-control-F20 is at 83, the last function-key index.
          HostNames[65] = telnet.Properties.Settings.Default.key_scf2;
          HostNames[66] = telnet.Properties.Settings.Default.key_scf3;
          HostNames[67] = telnet.Properties.Settings.Default.key_scf4;
          HostNames[68] = telnet.Properties.Settings.Default.key_scf5;
          HostNames[69] = telnet.Properties.Settings.Default.key_scf6;
          HostNames[70] = telnet.Properties.Settings.Default.key_scf7;
          HostNames[71] = telnet.Properties.Settings.Default.key_scf8;
          HostNames[72] = telnet.Properties.Settings.Default.key_scf9;
          HostNames[73] = telnet.Properties.Settings.Default.key_scf10;
          HostNames[74] = telnet.Properties.Settings.Default.key_scf11;
          HostNames[75] = telnet.Properties.Settings.Default.key_scf12;
          HostNames[76] = telnet.Properties.Settings.Default.key_scf13;
          HostNames[77] = telnet.Properties.Settings.Default.key_scf14;
          HostNames[78] = telnet.Properties.Settings.Default.key_scf15;
          HostNames[79] = telnet.Properties.Settings.Default.key_scf16;
          HostNames[80] = telnet.Properties.Settings.Default.key_scf17;
          HostNames[81] = telnet.Properties.Settings.Default.key_scf18;
          HostNames[82] = telnet.Properties.Settings.Default.key_scf19;
          HostNames[83] = telnet.Properties.Settings.Default.key_scf20;
          // Editing and navigation keys follow at 84 to 93, directly after the last function-key
          // block.
          HostNames[84] = telnet.Properties.Settings.Default.key_home;
          // The indexes are literal numbers, not positions in the listing. Adding a key therefore
          // means choosing a free index and matching it wherever HostNames is read, not just
          // inserting a line here.
          HostNames[85] = telnet.Properties.Settings.Default.key_end;
          HostNames[86] = telnet.Properties.Settings.Default.key_pgup;
          HostNames[87] = telnet.Properties.Settings.Default.key_pgdn;
          HostNames[88] = telnet.Properties.Settings.Default.key_insert;
          HostNames[89] = telnet.Properties.Settings.Default.key_delete;
          // Backspace at 90 and Delete at 89 each get their own entry. The SwapDelete flag loaded
          // earlier is not applied to the table by this method.
          HostNames[90] = telnet.Properties.Settings.Default.key_backspace;
          HostNames[91] = telnet.Properties.Settings.Default.key_scroll;
          HostNames[92] = telnet.Properties.Settings.Default.key_print;
          HostNames[93] = telnet.Properties.Settings.Default.key_pause;
          // Keypad digits 0 to 9 map to 94 to 103, so keypad digit d is stored at 94 + d.
          HostNames[94] = telnet.Properties.Settings.Default.key_keypad0;
          // keypad1 at 95 follows the 94 + d rule, since 94 + 1 = 95. keypad9 below lands at 103.
          HostNames[95] = telnet.Properties.Settings.Default.key_keypad1;
          HostNames[96] = telnet.Properties.Settings.Default.key_keypad2;
          HostNames[97] = telnet.Properties.Settings.Default.key_keypad3;
          HostNames[98] = telnet.Properties.Settings.Default.key_keypad4;
          HostNames[99] = telnet.Properties.Settings.Default.key_keypad5;

          // keypad6 lands at 100, which is 94 + 6. The digit block holds no gaps.
          HostNames[100] = telnet.Properties.Settings.Default.key_keypad6;

          HostNames[101] = telnet.Properties.Settings.Default.key_keypad7;

          HostNames[102] = telnet.Properties.Settings.Default.key_keypad8;

          HostNames[103] = telnet.Properties.Settings.Default.key_keypad9;

          // Keypad Enter takes 104, the first index after the digit block. The keypad Delete,
          // plus, minus, multiply and divide entries follow at 105 to 109.
          HostNames[104] = telnet.Properties.Settings.Default.key_keypadenter;

          HostNames[105] = telnet.Properties.Settings.Default.key_keypaddelete;

          HostNames[106] = telnet.Properties.Settings.Default.key_keypadplus;

          HostNames[107] = telnet.Properties.Settings.Default.key_keypadminus;

          HostNames[108] = telnet.Properties.Settings.Default.key_keypadmul;

          HostNames[109] = telnet.Properties.Settings.Default.key_keypaddiv;

          // Tab and shift-Tab get 110 and 111, right after the keypad operators. Shift-Tab is
          // stored as its own entry rather than derived from Tab.
          HostNames[110] = telnet.Properties.Settings.Default.key_tab;

          // Shift-Tab at 111 is the last literal index. The final mapping below uses the LASTKEY
          // constant instead of a number.
          HostNames[111] = telnet.Properties.Settings.Default.key_shift_tab;

          // Num Lock is the last mapping at 112, so HostNames needs at least 113 entries.
          HostNames[LASTKEY] = telnet.Properties.Settings.Default.key_numlock;

          // toolstrip(n) of the settings is stored at toolbar_ary index n, from 0 to 29.
          toolbar_ary[0] = telnet.Properties.Settings.Default.toolstrip0;
          // toolbar_ary uses no offset: toolstrip1 goes to index 1. This differs from the profile
          // slots, whose setting numbers start at 1 and whose indexes start at 0.
          toolbar_ary[1] = telnet.Properties.Settings.Default.toolstrip1;
          toolbar_ary[2] = telnet.Properties.Settings.Default.toolstrip2;
          toolbar_ary[3] = telnet.Properties.Settings.Default.toolstrip3;
          toolbar_ary[4] = telnet.Properties.Settings.Default.toolstrip4;
          toolbar_ary[5] = telnet.Properties.Settings.Default.toolstrip5;
          toolbar_ary[6] = telnet.Properties.Settings.Default.toolstrip6;
          toolbar_ary[7] = telnet.Properties.Settings.Default.toolstrip7;
          toolbar_ary[8] = telnet.Properties.Settings.Default.toolstrip8;
          toolbar_ary[9] = telnet.Properties.Settings.Default.toolstrip9;
          // toolstrip10 goes to index 10. Across the whole block, the setting number and the index
          // are the same on every line.
          toolbar_ary[10] = telnet.Properties.Settings.Default.toolstrip10;
          toolbar_ary[11] = telnet.Properties.Settings.Default.toolstrip11;
          toolbar_ary[12] = telnet.Properties.Settings.Default.toolstrip12;
          toolbar_ary[13] = telnet.Properties.Settings.Default.toolstrip13;
          toolbar_ary[14] = telnet.Properties.Settings.Default.toolstrip14;
          toolbar_ary[15] = telnet.Properties.Settings.Default.toolstrip15;
          toolbar_ary[16] = telnet.Properties.Settings.Default.toolstrip16;
          toolbar_ary[17] = telnet.Properties.Settings.Default.toolstrip17;
          toolbar_ary[18] = telnet.Properties.Settings.Default.toolstrip18;
          toolbar_ary[19] = telnet.Properties.Settings.Default.toolstrip19;
          toolbar_ary[20] = telnet.Properties.Settings.Default.toolstrip20;
          toolbar_ary[21] = telnet.Properties.Settings.Default.toolstrip21;
          toolbar_ary[22] = telnet.Properties.Settings.Default.toolstrip22;
          toolbar_ary[23] = telnet.Properties.Settings.Default.toolstrip23;
          toolbar_ary[24] = telnet.Properties.Settings.Default.toolstrip24;
          toolbar_ary[25] = telnet.Properties.Settings.Default.toolstrip25;
          toolbar_ary[26] = telnet.Properties.Settings.Default.toolstrip26;
          toolbar_ary[27] = telnet.Properties.Settings.Default.toolstrip27;
          toolbar_ary[28] = telnet.Properties.Settings.Default.toolstrip28;
          // toolstrip29 at 29 is the last entry written. Any elements of toolbar_ary past index 29
          // keep whatever values they held before this call.
          toolbar_ary[29] = telnet.Properties.Settings.Default.toolstrip29;
      }
      /// <summary>
      /// Opens the per-user configuration at the file the settings are really read from. Mono's
      /// settings provider keeps user.config elsewhere than OpenExeConfiguration reports, so under
      /// Mono the provider's own paths are mapped in; elsewhere this is OpenExeConfiguration.
      /// </summary>
      private static System.Configuration.Configuration open_user_configuration()
      {
            // Assembly.GetType with a name returns null, rather than throwing, when the type is
            // not in that assembly, and that null selects the standard branch below. The lookup
            // runs in the assembly that defines LocalFileSettingsProvider, so the named provider
            // type is found only where that assembly contains it.
            Type provider = typeof(System.Configuration.LocalFileSettingsProvider).Assembly.GetType("System.Configuration.CustomizableFileSettingsProvider");
            if (provider == null)
            {
                  // With PerUserRoamingAndLocal, the returned object merges the application,
                  // roaming-user and local-user files. Its FilePath names the local user.config,
                  // which need not exist yet.
                  return System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
            }
            // setCreate is a static method found by name and invoked with no target and no
            // arguments. It runs before the two path properties are read from the same type, so
            // keep it ahead of those reads.
            provider.GetMethod("setCreate").Invoke(null, null);
            // The map names all three file levels explicitly, so OpenMappedExeConfiguration below
            // uses these paths instead of computing its own.
            System.Configuration.ExeConfigurationFileMap map = new System.Configuration.ExeConfigurationFileMap();
            // ConfigurationUserLevel.None yields the application's own configuration. Only its
            // FilePath is used, as the bottom layer of the mapped configuration.
            map.ExeConfigFilename = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).FilePath;
            // Static | NonPublic binds only non-public static members, so a public property with
            // this name would not be found. The cast to string requires the property to return a
            // string or null.
            map.RoamingUserConfigFilename = (string)provider.GetProperty("UserRoamingFullPath", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null, null);
            // The local path is read the same way as the roaming one, and both come from the
            // provider type. Changes saved through the returned object therefore go to the paths
            // that provider reports.
            map.LocalUserConfigFilename = (string)provider.GetProperty("UserLocalFullPath", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null, null);
            // This uses the same PerUserRoamingAndLocal level as the other branch. Callers get the
            // same layering either way, and only the files behind it differ.
            return System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
      }
        }
}
