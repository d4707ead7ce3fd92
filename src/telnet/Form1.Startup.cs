/*
 * Startup and toolbar persistence for the main terminal form. The constructor parses command-line
 * switches, optionally replaces the per-user configuration file, loads settings and builds the
 * toolbar. It then creates the TCP, SSH and terminal helpers, wires menu handlers and a one-second
 * timer, and finally starts an automatic connection. The toolbar layout round-trips through the
 * settings slots toolstrip0 to toolstrip29: do_save_toolbar writes each item's name by position,
 * and do_toolbar rebuilds the strip by resolving those names with tool_element. The reset, import
 * and export handlers refuse to run in secure mode (/S). After reset or import changes the
 * settings file, the form reloads settings, reapplies the configuration, rebuilds the toolbar and
 * carries param_unregister across the reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using Microsoft.Win32;
using System.IO;
using System.Threading;
 
using System.Security.Cryptography;
using System.Drawing.Printing;
using System.Configuration;

namespace telnet
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Resolves a saved item name to a one-element array holding the matching designer-created
        /// toolbar item, so do_toolbar can pass the result straight to AddRange. String.Compare
        /// with two arguments is case-sensitive, so "F1ToolStripButton" matches nothing. A null
        /// name compares as less than any literal, so it falls through to the final null without
        /// throwing.
        /// </summary>
        private ToolStripItem[] tool_element(String st)
        {
            if (0 == String.Compare(st, "connectToolStripButton") )
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = connectToolStripButton ;
                return tm ;
            }
            if (0 == String.Compare(st, "disconnectToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = disconnectToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "printToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = printToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "copyToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = copyToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "pasteToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = pasteToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "helpToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = helpToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f1ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f1ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f2ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f2ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f3ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f3ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f4ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f4ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f5ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f5ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f6ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f6ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f7ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f7ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f8ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f8ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f9ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f9ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f10ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f10ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f11ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f11ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f12ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f12ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f13ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f13ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f14ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f14ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f15ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f15ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f16ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f16ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f17ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f17ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f18ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f18ToolStripButton  ;
                return tm;
            }
            if (0 == String.Compare(st, "f19ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f19ToolStripButton;
                return tm;
            }
            if (0 == String.Compare(st, "f20ToolStripButton"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = f20ToolStripButton  ;
                return tm;
            }
            // Separator names follow the scheme do_save_toolbar writes: the first separator has no
            // number and later ones are numbered from 1. Only the numbers 1 to 7 are recognised
            // here.
            if (0 == String.Compare(st, "ToolStripSeparator"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = toolStripSeparator;
                return tm;
            }
            if (0 == String.Compare(st, "ToolStripSeparator1"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = toolStripSeparator1;
                return tm;
            }
            if (0 == String.Compare(st, "ToolStripSeparator2"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = toolStripSeparator2;
                return tm;
            }
            if (0 == String.Compare(st, "ToolStripSeparator3"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = toolStripSeparator3;
                return tm;
            }
            if (0 == String.Compare(st, "ToolStripSeparator4"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = toolStripSeparator4;
                return tm;
            }
            if (0 == String.Compare(st, "ToolStripSeparator5"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = toolStripSeparator5;
                return tm;
            }
            if (0 == String.Compare(st, "ToolStripSeparator6"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = toolStripSeparator6;
                return tm;
            }
            if (0 == String.Compare(st, "ToolStripSeparator7"))
            {
                ToolStripItem[] tm = new ToolStripItem[1];
                tm[0] = toolStripSeparator7;
                return tm;
            }
             // An unrecognised name gives null, which do_toolbar treats as nothing to add, so such
             // a slot is silently dropped from the rebuilt strip.
             return null;
        }

        /// <summary>
        /// Writes one toolbar position into its own fixed settings property, because generated
        /// settings properties cannot be indexed. Indexes outside 0 to 29, including negatives,
        /// fall to default and are ignored. The value only changes the in-memory settings object
        /// and reaches disk when Settings.Default.Save runs, as the export handler does after
        /// save_config.
        /// </summary>
        private void save_toolbar(int index, string name)
        {
            switch (index)
            {
                case 0: telnet.Properties.Settings.Default.toolstrip0 = name; break;
                case 1: telnet.Properties.Settings.Default.toolstrip1 = name; break;
                case 2: telnet.Properties.Settings.Default.toolstrip2 = name; break;
                case 3: telnet.Properties.Settings.Default.toolstrip3 = name; break;
                case 4: telnet.Properties.Settings.Default.toolstrip4 = name; break;
                case 5: telnet.Properties.Settings.Default.toolstrip5 = name; break;
                case 6: telnet.Properties.Settings.Default.toolstrip6 = name; break;
                case 7: telnet.Properties.Settings.Default.toolstrip7 = name; break;
                case 8: telnet.Properties.Settings.Default.toolstrip8 = name; break;
                case 9: telnet.Properties.Settings.Default.toolstrip9 = name; break;
                case 10: telnet.Properties.Settings.Default.toolstrip10 = name; break;
                case 11: telnet.Properties.Settings.Default.toolstrip11 = name; break;
                case 12: telnet.Properties.Settings.Default.toolstrip12 = name; break;
                case 13: telnet.Properties.Settings.Default.toolstrip13 = name; break;
                case 14: telnet.Properties.Settings.Default.toolstrip14 = name; break;
                case 15: telnet.Properties.Settings.Default.toolstrip15 = name; break;
                case 16: telnet.Properties.Settings.Default.toolstrip16 = name; break;
                case 17: telnet.Properties.Settings.Default.toolstrip17 = name; break;
                case 18: telnet.Properties.Settings.Default.toolstrip18 = name; break;
                case 19: telnet.Properties.Settings.Default.toolstrip19 = name; break;
                case 20: telnet.Properties.Settings.Default.toolstrip20 = name; break;
                case 21: telnet.Properties.Settings.Default.toolstrip21 = name; break;
                case 22: telnet.Properties.Settings.Default.toolstrip22 = name; break;
                case 23: telnet.Properties.Settings.Default.toolstrip23 = name; break;
                case 24: telnet.Properties.Settings.Default.toolstrip24 = name; break;
                case 25: telnet.Properties.Settings.Default.toolstrip25 = name; break;
                case 26: telnet.Properties.Settings.Default.toolstrip26 = name; break;
                case 27: telnet.Properties.Settings.Default.toolstrip27 = name; break;
                case 28: telnet.Properties.Settings.Default.toolstrip28 = name; break;
                case 29: telnet.Properties.Settings.Default.toolstrip29 = name; break;
                default: break;
            }
        }

        private void do_save_toolbar()
        {
            int count = toolStrip1.Items.Count;
            ToolStripItem[] items;
            int separator_no = 0;
            // Copying into an array takes an index-addressable snapshot of the strip's current
            // order, so position i on screen becomes settings slot i.
            items = new ToolStripItem[toolStrip1.Items.Count];
            toolStrip1.Items.CopyTo(items, 0);
            int i;
            for (i = 0; i < count; i++)
            {
                // Items with an empty Name are saved under a separator name rather than as an
                // empty string, which do_toolbar would skip on reload.
                if ((items[i].Name.Length == 0) || items[i].Name.StartsWith("ToolStripSeparator"))
                {
                    // Separator names are renumbered by position rather than taken from the items.
                    // For the strip [connect, separator, print, separator] the slots become
                    // connectToolStripButton, ToolStripSeparator, printToolStripButton and
                    // ToolStripSeparator1.
                    if (separator_no == 0)
                    {
                        save_toolbar(i, "ToolStripSeparator");
                    }
                    else
                    {
                        save_toolbar(i, "ToolStripSeparator" + separator_no);
                    }
                    separator_no++;
                }
                else
                {
                    save_toolbar(i, items[i].Name);
                }
            }
            // Blanks the remaining slots up to MAX_TOOLBAR_ITEMS so that names from an earlier,
            // longer layout do not reappear. If the strip holds MAX_TOOLBAR_ITEMS or more items, i
            // is already past the limit and this loop does nothing.
            for (; i < MAX_TOOLBAR_ITEMS; i++)
            {
                save_toolbar(i, "");
            }
        }

        /// <summary>
        /// Rebuilds the toolbar from the names held in toolbar_ary. Clearing first empties the
        /// strip, and because tool_element returns the existing designer-created objects, those
        /// same items are re-added in the saved order.
        /// </summary>
        private void do_toolbar()
        {
            toolStrip1.Items.Clear();
            for (int i = 0; i < MAX_TOOLBAR_ITEMS; i++)
            {
                // Null and empty slots are skipped, so the blanks written by do_save_toolbar leave
                // no gaps in the strip.
                if ((toolbar_ary[i] != null) && (toolbar_ary[i].Length > 0))
                {
                    ToolStripItem[] tm = tool_element(toolbar_ary[i]);
                    if (tm != null)
                    {
                        toolStrip1.Items.AddRange(tm);
                    }
                }
            }
        }

        /// <summary>
        /// Restores factory settings after a Yes/No confirmation. Secure mode (/S) blocks it before
        /// the question is asked.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (command_flag_S)
            {
                MessageBox.Show("Program is started in secure mode. It is not possible to change the configuration", "Warning",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Captured before Reset because the reset replaces every setting with its default, and
            // this value must survive.
            string keep_unregister = param_unregister;
            if (MessageBox.Show("Do you really want to restore factory settings for program Telnet", "Warning",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Reset restores the defaults in the settings store, and Reload then refreshes the
                // in-memory values from it. Only after that is the kept value written into
                // keyevent and saved.
                telnet.Properties.Settings.Default.Reset();
                telnet.Properties.Settings.Default.Reload();
                telnet.Properties.Settings.Default.keyevent = keep_unregister;
                telnet.Properties.Settings.Default.Save();
                load_configuration();
                do_toolbar();
                // Reassigned after load_configuration so that the kept value wins over whatever
                // that call loaded into the field.
                param_unregister = keep_unregister;
            }
        }

        /// <summary>
        /// Replaces the per-user configuration file with a file the user picks. The form then
        /// reloads settings, reapplies the configuration and rebuilds the toolbar.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (command_flag_S)
            {
                MessageBox.Show("Program is started in secure mode. It is not possible to change the configuration", "Warning",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Kept across the import so the running session keeps its current value, whatever the
            // imported file holds.
            string keep_unregister = param_unregister;
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = "c:\\";
            dlg.Filter = "config files (*.config)|*.config";
            dlg.FilterIndex = 2;
            dlg.FileName = "user.config";
            dlg.RestoreDirectory = true;
            dlg.CheckFileExists = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The third argument allows the existing per-user file at
                    // configuration.FilePath to be overwritten.
                    File.Copy(dlg.FileName, configuration.FilePath, true);
                }
                catch (Exception m)
                {
                    MessageBox.Show("File copy failed: " + m.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On a failed copy the handler returns before any Reload, so the in-memory
                    // settings and the form stay as they were.
                    return;
                }
                telnet.Properties.Settings.Default.Reload();
                load_configuration();
                do_toolbar();
                param_unregister = keep_unregister;
                MessageBox.Show("File copy completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Exports the current configuration by copying the per-user settings file to a path the
        /// user picks.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (command_flag_S)
            {
                MessageBox.Show("Program is started in secure mode. It is not possible to change the configuration", "Warning",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = "c:\\";
            dlg.Filter = "config files (*.config)|*.config";
            dlg.FilterIndex = 2;
            dlg.FileName = "user.config";
            dlg.RestoreDirectory = true;
            dlg.OverwritePrompt = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // save_config and Settings.Save run before the copy so the file on disk reflects
                // the current in-memory state. Copying first would export only whatever was last
                // saved.
                save_config();
                telnet.Properties.Settings.Default.Save();
                try
                {
                    File.Copy(configuration.FilePath, dlg.FileName, true);
                }
                catch (Exception m)
                {
                    MessageBox.Show("File copy failed: " + m.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("File copy completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Parses the process arguments, starting at index 1 to skip the executable path. Flag
        /// switches set the command_flag_* fields. Value switches (/P, /Y, /X, /Z, /C, /N, /H) take
        /// the next argument and advance i past it, and are ignored when they are the last
        /// argument. Both cases are accepted except for /SSH2 and /Zempty. The method returns false
        /// at once, without reading the remaining arguments, on /Zempty, a help request or any
        /// unrecognised argument; otherwise it returns true.
        /// </summary>
        private bool do_command_parameters()
        {
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i != args.Length; i++)
            {
                // /Z can also be fused with its value: "/Zc:\\a.config" gives command_string_Z =
                // "c:\\a.config". Only uppercase Z and arguments longer than three characters
                // qualify, and "/Zempty" is excluded. "/Zx" therefore reaches the switch and is
                // rejected as invalid, and so is "/zfile".
                if ((args[i] != null) && (args[i].Length > 3) && (args[i][0] == '/') && (args[i][1] == 'Z') &&
                    (args[i][2] != ' ') && (args[i].CompareTo("/Zempty") != 0))
                {
                    command_string_Z = args[i].Substring(2);
                    continue;
                }
                switch (args[i])
                {
                    // /Zempty closes the form from inside the parser. force_close_flag is set
                    // before Close, and the false return makes the constructor set it as well.
                    case "/Zempty":
                        force_close_flag = true;
                        Close();
                        return false;
                    case "/SSH2":
                        command_flag_SSH2 = true;
                        break;
                    case "/M":
                    case "/m":
                        command_flag_M = true;
                        break;
                    case "/T":
                    case "/t":
                        command_flag_T = true;
                        break;
                    case "/R":
                    case "/r":
                        command_flag_R = true;
                        break;
                    // A help request shows the usage text and returns false, so the constructor
                    // marks the form to close.
                    case "?":
                    case "help":
                    case "HELP":
                        MessageBox.Show("telnet.exe [/C \"session name\" /H \"hostipaddress\" /N \"title\" /P \"port\" /SSH2 /T /M /S /R\n\n/T = without tool bar, /M = without menu bar, /S = secure mode /R = restricted mode",
                                        "Parameters to Mocha Telnet");
                        return false;
                    case "/S":
                    case "/s":
                        command_flag_S = true;
                        break;
                    case "/P":
                    case "/p":
                        // The bounds check keeps i + 1 inside args. A trailing "/P" with no value
                        // is therefore skipped instead of throwing, and the port stays unset.
                        if (i + 1 != args.Length)
                        {
                            command_string_P = args[i + 1];
                            i++;
                        }
                        break;
                    case "/Y":
                    case "/y":
                        if (i + 1 != args.Length)
                        {
                            command_string_Y = args[i + 1];
                            i++;
                        }
                        break;
                    case "/X":
                    case "/x":
                        if (i + 1 != args.Length)
                        {
                            command_string_X = args[i + 1];
                            i++;
                        }
                        break;
                    case "/Z":
                    case "/z":
                        if (i + 1 != args.Length)
                        {
                            command_string_Z = args[i + 1];
                            i++;
                        }
                        break;
                    case "/C":
                    case "/c":
                        if (i + 1 != args.Length)
                        {
                            command_string_C = args[i + 1];
                            i++;
                        }
                        break;
                    case "/N":
                    case "/n":
                        if (i + 1 != args.Length)
                        {
                            command_string_N = args[i + 1];
                            i++;
                        }
                        break;
                    case "/H":
                    case "/h":
                        if (i + 1 != args.Length)
                        {
                            command_string_H = args[i + 1];
                            i++;
                        }
                        break;
                    // Any other token stops parsing and reports both the full command line and the
                    // offending argument.
                    default:
                        MessageBox.Show("Invalid parameters:" + Environment.CommandLine + "\nProblem with :" + args[i]);
                        return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// The constructor points HelpNamespace at the compiled help file next to the executable.
        /// </summary>
        public HelpProvider helpProvider1 = new HelpProvider();

        public int P_MAX_SESSIONS = 20;
        string lictype = "";
        private Boolean vtlogstart = true;
        private int print_number = 1;

        /// <summary>
        /// One stored session entry. Because this is a struct, elements of connect_ary are changed
        /// in place through expressions such as connect_ary[i].port, which is how do_auto_connect
        /// fills its slot. Copying an element to a local and changing the copy would leave the
        /// array untouched. String fields of entries that were never filled default to null.
        /// </summary>
        public struct connect_t
        {
            public String name;
            public Boolean inuse;
            public String ip;
            public int port;

            public Boolean exit_on_session;
            public Boolean confirm_exit;
            public Boolean use_as_default_host;
            public Boolean send_keep_alive;
            public Boolean is_ssh2;
        }
         /// <summary>
         /// Indexed by my_session. do_auto_connect overwrites slot 19 in memory for /H connections.
         /// </summary>
         public  connect_t[] connect_ary = new connect_t[MAX_SESSIONS];

         
         // public tolbar typedef
        private string[] toolbar_ary = new string[MAX_TOOLBAR_ITEMS];

       
        // public parameters
        public string write_filename = "";
        /// <summary>
        /// The constructor calls setwidth only when this differs from 80, after load_configuration
        /// and init_vram.
        /// </summary>
        public int param_term_size = 80;
        public Boolean param_bell = true;
        public string param_company = "";
        public string param_lickey = "";
        public Boolean param_ignore_appl = true;
        public string param_termtype = "vt220";
        public string param_myid = "MOCHA_TELNET";
        /// <summary>
        /// Carried across factory reset and import, and reset also writes it into the keyevent
        /// setting.
        /// </summary>
        public string param_unregister = "esc";
        public Boolean param_blink_cursor = true;
        public Boolean param_wheel = true;
        public Boolean param_use_c_and_v = true;
        public Boolean param_autowrap = true;
        /// <summary>
        /// Both strings omit their first letter, so a case-sensitive substring test matches "Login"
        /// as well as "login", and "Password" as well as "password".
        /// </summary>
        public string param_search1 = "ogin";
        public string param_search2 = "assword";

       
        /// <summary>
        /// vt_height also sets the scrollbar's LargeChange in the constructor.
        /// </summary>
        public int vt_width = 80;
        public int vt_height = 24;
        /// <summary>
        /// These visibility settings are applied once in the constructor. False hides the control,
        /// and true leaves the designer's visibility unchanged.
        /// </summary>
        Boolean param_toolStrip1 = true;
        Boolean param_vScrollBar1 = true;
        Boolean param_statusStrip1 = true;
        public Color color_bg = Color.White;
        public Color color_fg = Color.Black;
        public Color color_bold = Color.Red;
        public Color color_cursor = Color.Green;

        bool[] d_super = new bool[32];
        bool blink_mode = true;
        bool my_in_focus = true;
        int charwidth = 1;
        int charheight = 1;
        int chardescent = 1;
        
        
        public int scriptno = 1;
       
       
        public float p_top_margin = 1;
        public float p_left_margin = 1;
        
        public Boolean p_showprintdialog = true;
        public string p_printername = "";
        public string p_auxprinter = "";

        /// <summary>
        /// Screen buffers sized 281 rows by 133 columns with per-cell rewrite flags. The
        /// constructor calls init_vram after creating the protocol helpers.
        /// </summary>
        bool[] d_status = new bool[281];
        long[,] vram = new long[281, 133];
        long[] cvram = new long[133];
        byte[,] vram_rewrite_flag = new byte[281, 133];

        
        /// <summary>
        /// 113 display names: 4 arrows, 80 function-key combinations, 10 editing keys, 16 keypad
        /// keys and 3 others. This is the same count as key_array, so index i in one lines up with
        /// index i in the other.
        /// </summary>
        public string[] key_names = new string[]
        {

            "Arrow UP" ,
            "Arrow Down",
            "Arrow Right",
            "Arrow Left",
            "f1"
            ,"f2"
            ,"f3"
            ,"f4"
            ,"f5"
            ,"f6"
            ,"f7"
            ,"f8"
            ,"f9"
            ,"f10"
            ,"f11"
            ,"f12" 
            ,"f13"
            ,"f14"
            ,"f15"
            ,"f16"
            ,"f17"
            ,"f18"
            ,"f19"
            ,"f20"

            ,"shift f1"
            ,"shift f2"
            ,"shift f3"
            ,"shift f4"
            ,"shift f5"
            ,"shift f6"
            ,"shift f7"
            ,"shift f8"
            ,"shift f9"
            ,"shift f10"
            ,"shift f11"
            ,"shift f12"
            ,"shift f13"
            ,"shift f14"
            ,"shift f15"
            ,"shift f16"
            ,"shift f17"
            ,"shift f18"
            ,"shift f19"
            ,"shift f20"

            ,"ctrl f1"
            ,"ctrl f2"
            ,"ctrl f3"
            ,"ctrl f4"
            ,"ctrl f5"
            ,"ctrl f6"
            ,"ctrl f7"
            ,"ctrl f8"
            ,"ctrl f9"
            ,"ctrl f10"
            ,"ctrl f11"
            ,"ctrl f12"
            ,"ctrl f13"
            ,"ctrl f14"
            ,"ctrl f15"
            ,"ctrl f16"
            ,"ctrl f17"
            ,"ctrl f18"
            ,"ctrl f19"
            ,"ctrl f20"

            ,"ctrl shift  f1"
            ,"ctrl shift  f2"
            ,"ctrl shift  f3"
            ,"ctrl shift  f4"
            ,"ctrl shift  f5"
            ,"ctrl shift  f6"
            ,"ctrl shift  f7"
            ,"ctrl shift  f8"
            ,"ctrl shift  f9"
            ,"ctrl shift  f10"
            ,"ctrl shift  f11"
            ,"ctrl shift  f12"
            ,"ctrl shift  f13"
            ,"ctrl shift  f14"
            ,"ctrl shift  f15"
            ,"ctrl shift  f16"
            ,"ctrl shift  f17"
            ,"ctrl shift  f18"
            ,"ctrl shift  f19"
            ,"ctrl shift  f20"
            

            ,"home"
            ,"end"
            ,"pgup"
            ,"pgdn"
            ,"insert"
            ,"delete"
            ,"backspace"
            ,"scroll"
            ,"print"
            ,"pause"
            
            ,"keypad 0"
            ,"keypad 1"
            ,"keypad 2"
            ,"keypad 3"
            ,"keypad 4"
            ,"keypad 5"
            ,"keypad 6"
            ,"keypad 7"
            ,"keypad 8"
            ,"keypad 9"
            ,"keypad enter"
            ,"keypad del"
            ,"keypad +"
            ,"keypad -"
            ,"keypad *"
            ,"keypad /"

            ,"tab"
            ,"shift tab"
            ,"NumLock"
        
        };

        /// <summary>
        /// Sized to match key_names; every element starts as null.
        /// </summary>
        public string[] key_array = new string[113];
    
        /// <summary>
        /// The order of steps matters. Arguments are parsed first because /X, /Y and /Z replace the
        /// settings file before it is read. load_configuration runs before do_toolbar and the
        /// visibility checks. The vram buffers exist before setwidth is called, and an automatic
        /// connection is attempted last, after handlers and the timer are in place.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Both calls open the per-user roaming-and-local level, so their FilePath values name
            // the same user.config file. /Z copies through config, while /X, /Y, import and export
            // use configuration.
            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            // A false result does not stop construction. Only force_close_flag records that the
            // form should close.
            if (!do_command_parameters())
            {
                force_close_flag = true;
            }

            string helppath;
            string exe_path = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // For an executable at "C:\\app\\telnet.exe", LastIndexOf finds the last backslash and
            // Remove keeps "C:\\app", which gives "C:\\app\\mtelnet.chm". A backslash at position
            // 0 falls back to the bare file name.
            int index = exe_path.LastIndexOf('\\');
            if (index == 0)
            {
                helppath = "mtelnet.chm";
            }
            else
            {
                
                helppath = exe_path.Remove(index) + "\\mtelnet.chm";

            }

            helpProvider1.HelpNamespace = helppath;

            
            try
            {
                // Settings.Upgrade runs only while UpgradeRequired is true, and clearing and
                // saving the flag makes the migration happen once.
                if (telnet.Properties.Settings.Default.UpgradeRequired)
                {
                    telnet.Properties.Settings.Default.Upgrade();
                    telnet.Properties.Settings.Default.Reload() ;
                    telnet.Properties.Settings.Default.UpgradeRequired = false;
                    telnet.Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                string message = string.Format("{0}\n\nConfiguration update failed. Try again next time?", ex.Message);
                DialogResult result = MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    telnet.Properties.Settings.Default.UpgradeRequired = false;
                    telnet.Properties.Settings.Default.Save();
                    
                }
            }

            // /X replaces the per-user file. If the copy fails, the error is shown but Reload
            // still runs, so the existing file's settings are used.
            if (command_string_X != null)
            {
                try
                {
                    File.Copy(command_string_X, configuration.FilePath, true);
                }
                catch (Exception m)
                {
                    MessageBox.Show("Loading configuration with parameter /X failed: " + m.Message, "Mocha Telnet",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                telnet.Properties.Settings.Default.Reload() ;
            }
           
            // /Y works like /X; when both are given, /Y is copied second and its file wins.
            if (command_string_Y != null)
            {
                try
                {
                    File.Copy(command_string_Y, configuration.FilePath, true);
                }
                catch (Exception m)
                {
                    MessageBox.Show("Loading configuration with parameter /Y failed: " + m.Message, "Mocha Telnet",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                telnet.Properties.Settings.Default.Reload();
            }
           
            // /Z installs a configuration through config.FilePath and marks the form to close.
            if (command_string_Z != null)
            {
                try
                {
                    File.Copy(command_string_Z, config.FilePath, true);
                }
                catch (Exception m)
                {
                    force_close_flag = true;
                    MessageBox.Show("Loading configuration with parameter /Z failed: " + m.Message, "Mocha Telnet",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Set after the try block, so the form is marked to close whether the copy
                // succeeded or failed.
                force_close_flag = true;
                telnet.Properties.Settings.Default.Reload();
            }
           
            // do_toolbar runs after load_configuration so the toolbar is built from the freshly
            // loaded settings.
            load_configuration() ;
            do_toolbar();


            // try to catch the change of the system theme 
            msgFliter = new MyMessageFilter(this);
            // Application.AddMessageFilter applies to the whole message loop of this thread, not
            // only to this form.
            Application.AddMessageFilter(msgFliter);
            
            // setting the status to invisible
            if (!param_statusStrip1)
            {
                statusStrip1.Visible = false;
            }

            if (!param_vScrollBar1)
            {
                vScrollBar1.Visible = false;
            }

            if (!param_toolStrip1)
            {
                toolStrip1.Visible = false;
            }

            // /T and /M only hide the toolbar and menu. They never make a control visible that the
            // saved settings hid.
            if (command_flag_T)
            {
                toolStrip1.Visible = false;
            }
            if (command_flag_M)
            {
                menuStrip1.Visible = false ;
            }

            mytcp = new telnet.tcp.telnettcp(this);
            myssh = new telnet.ssh.telnetssh(this);
            xvt = new telnet.xvt.telnetxvt(this);

            init_vram();

            if (param_term_size != 80)
            {
                setwidth(param_term_size);
            }
            
            check_license_flag = false;
            show_license_bad_flag = false;
            show_license_ok_flag = false;

            
            // The delegate instances are created once and kept in fields, so code that uses them
            // does not allocate a new delegate on every call.
            m_disconnect = new do_disconnect(Ondisconnect);
            m_show_message = new show_message(Onshowmessage);
            m_terminal_data = new terminal_data(Onterminal_data);
            m_tcpfail = new tcp_fail(Ontcpfail);
            m_ssh_data = new ssh_data(Onssh_data);
            m_vtwrite = new vtwrite(Onvtwrite);

            statusBarToolStripMenuItem.Click += new EventHandler( Onstatusbartoggle );
            scrollBarToolStripMenuItem.Click += new EventHandler(Onscrollbartoggle);

            ok_license =  "License key has been accepted";

            // With vt_height at 24, Maximum starts at 200 and SmallChange = 200 / 20 = 10. Maximum
            // then becomes 224. A WinForms scrollbar lets the user reach only Maximum -
            // LargeChange + 1, which is 201 here instead of 177.
            vScrollBar1.ValueChanged += new EventHandler(vScrollBar1_ValueChanged);
            vScrollBar1.Minimum = 0;
            vScrollBar1.Maximum = 200;
            vScrollBar1.LargeChange = vt_height;
            vScrollBar1.SmallChange = vScrollBar1.Maximum / 20;
            vScrollBar1.Maximum += (vScrollBar1.LargeChange);

            bad_license = "Wrong license key. Please check the spelling";

            customizeToolStripMenuItem.Click += new EventHandler(OncustomizeToolStripMenuItem_Click);
            toolBarToolStripMenuItem.Click += new EventHandler(Ontoolbartoggle);
            
            
            exitToolStripMenuItem1.Click += new EventHandler(menuExit_Click);
            mailToolStripMenuItem1.Click += new EventHandler(menuMail_Click);
            newSessionToolStripMenuItem.Click += new EventHandler(menu_new_edit_Click);
            newSessionToolStripMenuItem1.Click += new EventHandler(menu_new_edit_Click);
            optionsToolStripMenuItem.Click += new EventHandler(options_Click);
            aboutToolStripMenuItem.Click += new EventHandler(about_Click);
            
            


            // Client area of the form will be completely redrawn
            // if the form is resized
            SetStyle(ControlStyles.ResizeRedraw, true);

            // A Windows Forms timer raises Tick on the UI thread, so OnTimer runs once a second
            // between other UI messages.
            _timer = new System.Windows.Forms.Timer();
            _timer.Tick += new EventHandler(OnTimer);
            _timer.Interval = 1000;
            _timer.Start();

            this.toolStrip1.Invalidate();
            update_toolbar_status();

            
            // In secure mode the license menu item is disabled along with the
            // configuration-changing handlers.
            if (command_flag_S)
            {
                licenseToolStripMenuItem.Enabled = false;
            }
            
            // /C takes precedence over /H. With neither switch, each stored session that is in
            // use, has a name and is marked use_as_default_host sets my_session and calls
            // do_connect.
            if (command_string_C != null)
            {
                do_auto_connect_with_session_name() ;
            }
            else
            {
                if (command_string_H != null)
                {
                    do_auto_connect();
                }
                else
                {
                    /* here auto connect */
                    for (int i = 0; i < MAX_SESSIONS ; i++)
                    {
                        // inuse is tested first, so entries that were never filled and have a null
                        // name are not dereferenced.
                        if ((connect_ary[i].inuse) && (connect_ary[i].name.Length > 0) &&
                            (connect_ary[i].use_as_default_host))
                        {
                            /* we found the host !*/
                            my_session = i;
                            do_connect( true);
                        }
                    }
                
                }
            }
    }

        /// <summary>
        /// Looks up the /C session by exact, case-sensitive name and connects to it. An empty /C
        /// value does nothing.
        /// </summary>
        private void do_auto_connect_with_session_name()
        {
            if ( (command_string_C != null) && (command_string_C.Length >= 1) )
            {
                my_session = 0;
                // string.CompareTo returns a positive value for a null argument, so slots without
                // a name simply do not match and do not throw.
                while ((my_session < MAX_SESSIONS) && (command_string_C.CompareTo(connect_ary[my_session].name) != 0))
                    my_session++;
                // When no name matches, the loop stops at MAX_SESSIONS. The method then reports
                // the error, resets my_session to 0 and does not connect.
                if (my_session == MAX_SESSIONS)
                {
                    MessageBox.Show("Wrong Session parameter: /C " + command_string_C,"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    my_session = 0;
                    return ;
                }
                else
                {
                    do_connect(true);
                }
                    
            }
        }

        /// <summary>
        /// Builds a temporary session in slot 19 from /H, /P and /SSH2 and connects to it. The host
        /// string serves as both the session name and the address.
        /// </summary>
        private void do_auto_connect()
        {

            my_session = 19;
            
            connect_ary[my_session].inuse = true ;
            connect_ary[my_session].name = command_string_H;
            
            if (command_flag_SSH2)
            {
                connect_ary[my_session].is_ssh2 = true;
            }
            else
            {
                connect_ary[my_session].is_ssh2 = false;
            }
            
            connect_ary[my_session].exit_on_session = false ;
            connect_ary[my_session].confirm_exit = true  ;
            connect_ary[my_session].send_keep_alive = false ;
            
            connect_ary[my_session].ip = command_string_H;
            // /P goes through my_convert_string, so a non-numeric or out-of-range value gives port
            // 0.
            if (command_string_P != null)
            {                
                connect_ary[my_session].port = my_convert_string(command_string_P);               
            }
            else
            {
                // Without /P the port defaults to 22 for SSH2 and 23 otherwise.
                if (connect_ary[my_session].is_ssh2)
                {
                    connect_ary[my_session].port = 22;
                }
                else
                {
                    connect_ary[my_session].port = 23;
                }
            }

            do_connect(true);
        }


        /// <summary>
        /// Converts text to an int and returns 0 on failure. Convert.ToInt32 returns 0 for null and
        /// throws on non-numeric or out-of-range text, and every exception is swallowed. "2323"
        /// gives 2323, while "abc" and "99999999999" both give 0.
        /// </summary>
        public int my_convert_string( string dat)
        {
            int m = 0;
            
            try {
                m = Convert.ToInt32(dat);
            }
            catch (Exception)
            {
            }
                       
            return m;
       }



        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Records at the start of each print job whether its output goes to the preview window.
        /// </summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            if (e.PrintAction == PrintAction.PrintToPreview)
                preview = true;
            else
                preview = false;
        }

        /// <summary>
        /// preview is set here before the dialog opens, and BeginPrint sets it again for the job
        /// that the dialog starts.
        /// </summary>
        private void printPreviewDialogButton_Click(object sender, EventArgs e)
        {
            preview  = true;
            printPreviewDialog.Document = printDocument;
            printPreviewDialog.ShowDialog();
        }



        public bool telnet_mouse()
        {
            return check_license() ;
        }
        
    /// <summary>
    /// The empty override skips the base class's background erase, so the paint code must cover the
    /// whole client area itself, or stale pixels remain.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
        // Prevent flicker
    }

    }
    
}
