/*
 * Builds and configures the main terminal window at startup. The constructor opens the user
 * configuration, replaces it if command-line options ask for that, and loads it into fields. It
 * then builds the toolbar, creates the connection, SSH and emulator objects, wires events and a
 * one-second timer, and finally auto-connects. The toolbar layout is stored as named string slots
 * in the application settings: do_save_toolbar writes each current item's name by position through
 * save_toolbar, and do_toolbar rebuilds the strip from toolbar_ary by mapping each name back to a
 * designer control with tool_element. The import, export and reset menu handlers copy or reset the
 * settings file and then rerun load_configuration and do_toolbar so the window matches it.
 */
namespace App.Terminal
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Maps a saved toolbar name to the one designer item it stands for, using
		/// string.CompareTo, so a match means a result of 0 under a culture-sensitive comparison.
		/// The result is a one-element array that do_toolbar can pass straight to AddRange. A name
		/// that matches no branch yields null, which do_toolbar skips.
		/// </summary>
		System.Windows.Forms.ToolStripItem[] tool_element(string st)
		{
			if (st.CompareTo(Resources.StringDecoder.GetString225()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.connectToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString226()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.disconnectToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString227()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.printToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString228()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.copyToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString229()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.pasteToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString230()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.helpToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString231()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f1ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString232()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f2ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString233()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f3ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString234()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f4ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString235()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f5ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString236()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f6ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString237()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f7ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString238()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f8ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString239()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f9ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString240()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f10ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString241()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f11ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString242()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f12ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString243()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f13ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString244()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f14ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString245()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f15ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString246()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f16ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString247()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f17ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString248()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f18ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString249()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f19ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString250()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.f20ToolStripButton };
			} else if (st.CompareTo(Resources.StringDecoder.GetString251()) == 0) {
				// The key tested here is also the prefix do_save_toolbar writes for unnamed items,
				// which is how separators are stored and mapped back to separator fields on
				// reload.
				return new System.Windows.Forms.ToolStripItem[]{ this.toolStripSeparator };
			} else if (st.CompareTo(Resources.StringDecoder.GetString252()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.toolStripSeparator1 };
			} else if (st.CompareTo(Resources.StringDecoder.GetString253()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.toolStripSeparator2 };
			} else if (st.CompareTo(Resources.StringDecoder.GetString254()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.toolStripSeparator3 };
			} else if (st.CompareTo(Resources.StringDecoder.GetString255()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.toolStripSeparator4 };
			} else if (st.CompareTo(Resources.StringDecoder.GetString256()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.toolStripSeparator5 };
			} else if (st.CompareTo(Resources.StringDecoder.GetString257()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.toolStripSeparator6 };
			} else if (st.CompareTo(Resources.StringDecoder.GetString258()) == 0) {
				return new System.Windows.Forms.ToolStripItem[]{ this.toolStripSeparator7 };
			}
			// Reached for any name not matched above, including a null-free but unknown name left
			// in settings.
			return null;
		}
		/// <summary>
		/// Stores one toolbar item name in the settings property for the given slot. Only slots 0
		/// to 29 exist, so any other index, negative or too large, falls to the default branch and
		/// is dropped without error. Assigning a settings property does not write to disk; the
		/// settings must be saved separately.
		/// </summary>
		void save_toolbar(int index, string name)
		{
			switch (index) {
				case 0 :
					telnet.Properties.Settings.Default.toolstrip0 = name;	
					break;
				case 1 :
					telnet.Properties.Settings.Default.toolstrip1 = name;	
					break;
				case 2 :
					telnet.Properties.Settings.Default.toolstrip2 = name;	
					break;
				case 3 :
					telnet.Properties.Settings.Default.toolstrip3 = name;	
					break;
				case 4 :
					telnet.Properties.Settings.Default.toolstrip4 = name;	
					break;
				case 5 :
					telnet.Properties.Settings.Default.toolstrip5 = name;	
					break;
				case 6 :
					telnet.Properties.Settings.Default.toolstrip6 = name;	
					break;
				case 7 :
					telnet.Properties.Settings.Default.toolstrip7 = name;	
					break;
				case 8 :
					telnet.Properties.Settings.Default.toolstrip8 = name;	
					break;
				case 9 :
					telnet.Properties.Settings.Default.toolstrip9 = name;	
					break;
				case 10 :
					telnet.Properties.Settings.Default.toolstrip10 = name;	
					break;
				case 11 :
					telnet.Properties.Settings.Default.toolstrip11 = name;	
					break;
				case 12 :
					telnet.Properties.Settings.Default.toolstrip12 = name;	
					break;
				case 13 :
					telnet.Properties.Settings.Default.toolstrip13 = name;	
					break;
				case 14 :
					telnet.Properties.Settings.Default.toolstrip14 = name;	
					break;
				case 15 :
					telnet.Properties.Settings.Default.toolstrip15 = name;	
					break;
				case 16 :
					telnet.Properties.Settings.Default.toolstrip16 = name;	
					break;
				case 17 :
					telnet.Properties.Settings.Default.toolstrip17 = name;	
					break;
				case 18 :
					telnet.Properties.Settings.Default.toolstrip18 = name;	
					break;
				case 19 :
					telnet.Properties.Settings.Default.toolstrip19 = name;	
					break;
				case 20 :
					telnet.Properties.Settings.Default.toolstrip20 = name;	
					break;
				case 21 :
					telnet.Properties.Settings.Default.toolstrip21 = name;	
					break;
				case 22 :
					telnet.Properties.Settings.Default.toolstrip22 = name;	
					break;
				case 23 :
					telnet.Properties.Settings.Default.toolstrip23 = name;	
					break;
				case 24 :
					telnet.Properties.Settings.Default.toolstrip24 = name;	
					break;
				case 25 :
					telnet.Properties.Settings.Default.toolstrip25 = name;	
					break;
				case 26 :
					telnet.Properties.Settings.Default.toolstrip26 = name;	
					break;
				case 27 :
					telnet.Properties.Settings.Default.toolstrip27 = name;	
					break;
				case 28 :
					telnet.Properties.Settings.Default.toolstrip28 = name;	
					break;
				case 29 :
					telnet.Properties.Settings.Default.toolstrip29 = name;	
					break;
				default :
					return;
			}
		}
		/// <summary>
		/// Snapshots the current toolbar into the settings slots by position, then pads the unused
		/// slots so names from an earlier, longer toolbar do not come back. Items with no name, or
		/// whose name starts with the separator key, are written under that key and numbered by how
		/// many such items came before them.
		/// </summary>
		void do_save_toolbar()
		{
			int max_el = toolStrip1.Items.Count;
			System.Windows.Forms.ToolStripItem[] aws0 = new System.Windows.Forms.ToolStripItem[toolStrip1.Items.Count];
			int n_unknown = 0;
			toolStrip1.Items.CopyTo(aws0, 0);
			int i;
			// Example: items connect, unnamed, copy, unnamed give slot 0 the connect button's
			// name, slot 1 the bare key, slot 2 the copy button's name and slot 3 the key followed
			// by "1". A third such item would get the key plus "2", so the number follows
			// position, not the name the item had.
			for (i = 0 ; i < max_el ; i++) {
				if (aws0[i].Name.Length == 0 || aws0[i].Name.StartsWith(Resources.StringDecoder.GetString251())) {
					if (n_unknown == 0) {
						save_toolbar(i, Resources.StringDecoder.GetString251());
					} else {
						save_toolbar(i, Resources.StringDecoder.GetString251() + n_unknown.ToString());
					}
					n_unknown++;
				} else {
					save_toolbar(i, aws0[i].Name);
				}
			}
			// i carries on from max_el, so only slots after the last item are padded. Items past
			// index 29 are not stored, because save_toolbar ignores their index.
			for (; i < MAX_TOOLBAR_ITEMS ; i++) {
				save_toolbar(i, Resources.StringDecoder.GetString77());
			}
		}
		/// <summary>
		/// Rebuilds the toolbar from toolbar_ary in slot order. Clear runs first so items are not
		/// doubled when this is called again after a reset or import. Null, empty and unrecognised
		/// names leave no gap; the next known name simply follows.
		/// </summary>
		void do_toolbar()
		{
			toolStrip1.Items.Clear();
			for(int i = 0 ; i < MAX_TOOLBAR_ITEMS ; i++) {
				if (toolbar_ary[i] != null &&  toolbar_ary[i].Length > 0 ) {
					System.Windows.Forms.ToolStripItem[] ts = tool_element(toolbar_ary[i]);
					if (ts != null) {
						toolStrip1.Items.AddRange(ts);
					}
				}
			}
		}
		/// <summary>
		/// Its HelpNamespace is set in the constructor to a help file path built from the
		/// assembly's folder.
		/// </summary>
		public System.Windows.Forms.HelpProvider helpProvider = new System.Windows.Forms.HelpProvider();
		/// <summary>
		/// Starts true; one pair of command-line switches in do_command_parameters turns it off.
		/// </summary>
		public bool UseClipboardCheck = true;
		public int sessionCount = 20;
		private string lictype = Resources.StringDecoder.GetString77();
		private bool vtlogstart = true;
		//printer out
		private int print_number = 1;
		/// <summary>
		/// One saved connection. Because this is a struct, Sessions[i].Name = x changes the array
		/// element in place, while copying an element into a local and changing that copy leaves
		/// the array as it was.
		/// </summary>
		public struct ConnectionSlot
		{
			public bool InUse;
			public string Name;
			public string Address;
			public int Port;
			public bool UseSsh2;
			public int SshType;
			public bool ExitOnSessionEnd;
			public bool ConfirmExit;
			public bool SendKeepAlive;
			public bool UseAsDefaultHost;
			public bool AutoLogin;
			public string UserName;
			public string Password;
		}
		/// <summary>
		/// Every slot starts with defaults: InUse false and all strings null. The constructor's
		/// auto-connect loop reads Name only when InUse is true, so it relies on Name being set for
		/// any slot in use.
		/// </summary>
		public MainForm.ConnectionSlot[] Sessions = new MainForm.ConnectionSlot[MAX_SESSIONS];
		/// <summary>
		/// One name per toolbar slot. do_toolbar reads it and treats null or empty entries as
		/// unused.
		/// </summary>
		private string[] toolbar_ary = new string[MAX_TOOLBAR_ITEMS];
		public string CaptureFileName = Resources.StringDecoder.GetString77();
		/// <summary>
		/// After configuration is loaded, the constructor calls SetColumnCount only when this
		/// differs from 80.
		/// </summary>
		public int TermSize = 80;
		public bool BellEnabled = true;
		public string LicenseName = Resources.StringDecoder.GetString77();
		public string LicenseKey = Resources.StringDecoder.GetString77();
		public bool IgnoreApplicationMode = true;
		public string TerminalType = Resources.StringDecoder.GetString301();
		public string Answerback = Resources.StringDecoder.GetString302();
		public string keyEventName = Resources.StringDecoder.GetString303();
		public bool BlinkCursor = true;
		public bool UseMouseWheel = true;
		public bool CtrlCvAsCopyPaste = true;
		public bool AutoWrap = true;
		public string LoginPrompt = Resources.StringDecoder.GetString304();
		public string PasswordPrompt = Resources.StringDecoder.GetString305();
		public int Columns2 = 80;
		/// <summary>
		/// Used as the scroll bar's LargeChange in the constructor, so it must be final before that
		/// point.
		/// </summary>
		public int Rows = 24;
		/// <summary>
		/// The constructor hides the toolbar, scroll bar and status strip when the matching flag is
		/// false; all start true.
		/// </summary>
		private bool param_toolStrip1=true;
		private bool param_vScrollBar1=true;
		private bool param_statusStrip1=true;
	//use color
		public System.Drawing.Color ScreenBackColor = System.Drawing.Color.White;
		public System.Drawing.Color ScreenForeColor = System.Drawing.Color.Black;
		public System.Drawing.Color BoldColor = System.Drawing.Color.Red;
		public System.Drawing.Color CursorColor = System.Drawing.Color.Green;
	// NVT Level work
		private bool[] d_super = new bool[32];
		private bool blink_mode = true;
		private int charwidth = 1;
		private int charheight = 1;
		private int chardescent = 1;
		public int GdiCharSet = 1;
	//size
		public float MarginTop = 1;
		public float MarginLeft = 1;
		public bool ShowPrintDialog = true;
		public string PrinterName = Resources.StringDecoder.GetString77();
		public string AuxPrinterName = Resources.StringDecoder.GetString77();
	//NVT Screen WORK
		bool[] d_status = new bool[281];
		/// <summary>
		/// vram, vram_rewrite_flag and d_status share the first dimension of 281, and vram,
		/// vram_rewrite_flag and cachedScreen share 133, so an index valid in one of them is valid
		/// in the others.
		/// </summary>
		long[,] vram = new long[281,133];
		long[] cachedScreen = new long[133];
		byte[,] vram_rewrite_flag = new byte[281,133];
		/// <summary>
		/// Holds 113 entries, the same count as the HostNames array below.
		/// </summary>
		public string[] FunctionKeyNames = new string[]{Resources.StringDecoder.GetString306(),Resources.StringDecoder.GetString307(),Resources.StringDecoder.GetString308(),Resources.StringDecoder.GetString309(),Resources.StringDecoder.GetString310(),Resources.StringDecoder.GetString311(), Resources.StringDecoder.GetString312()
			, Resources.StringDecoder.GetString313(), Resources.StringDecoder.GetString314(), Resources.StringDecoder.GetString315(), Resources.StringDecoder.GetString316(), Resources.StringDecoder.GetString317(), Resources.StringDecoder.GetString318(), Resources.StringDecoder.GetString319()
			, Resources.StringDecoder.GetString320(), Resources.StringDecoder.GetString321(), Resources.StringDecoder.GetString322(), Resources.StringDecoder.GetString323(), Resources.StringDecoder.GetString324(), Resources.StringDecoder.GetString325(), Resources.StringDecoder.GetString326(), Resources.StringDecoder.GetString327()
			, Resources.StringDecoder.GetString328(), Resources.StringDecoder.GetString329(), Resources.StringDecoder.GetString330(), Resources.StringDecoder.GetString331(), Resources.StringDecoder.GetString332(), Resources.StringDecoder.GetString333(), Resources.StringDecoder.GetString334(), Resources.StringDecoder.GetString335()
			, Resources.StringDecoder.GetString336(), Resources.StringDecoder.GetString337(), Resources.StringDecoder.GetString338(), Resources.StringDecoder.GetString339(), Resources.StringDecoder.GetString340(), Resources.StringDecoder.GetString341(), Resources.StringDecoder.GetString342(), Resources.StringDecoder.GetString343()
			, Resources.StringDecoder.GetString344(), Resources.StringDecoder.GetString345(), Resources.StringDecoder.GetString346(), Resources.StringDecoder.GetString347(), Resources.StringDecoder.GetString348(), Resources.StringDecoder.GetString349(), Resources.StringDecoder.GetString350(), Resources.StringDecoder.GetString351()
			, Resources.StringDecoder.GetString352(), Resources.StringDecoder.GetString353(), Resources.StringDecoder.GetString354(), Resources.StringDecoder.GetString355(), Resources.StringDecoder.GetString356(), Resources.StringDecoder.GetString357(), Resources.StringDecoder.GetString358(), Resources.StringDecoder.GetString359()
			, Resources.StringDecoder.GetString360(), Resources.StringDecoder.GetString361(), Resources.StringDecoder.GetString362(), Resources.StringDecoder.GetString363(), Resources.StringDecoder.GetString364(), Resources.StringDecoder.GetString365(), Resources.StringDecoder.GetString366(), Resources.StringDecoder.GetString367()
			, Resources.StringDecoder.GetString368(), Resources.StringDecoder.GetString369(), Resources.StringDecoder.GetString370(), Resources.StringDecoder.GetString371(), Resources.StringDecoder.GetString372(), Resources.StringDecoder.GetString373(), Resources.StringDecoder.GetString374(), Resources.StringDecoder.GetString375()
			, Resources.StringDecoder.GetString376(), Resources.StringDecoder.GetString377(), Resources.StringDecoder.GetString378(), Resources.StringDecoder.GetString379(), Resources.StringDecoder.GetString380(), Resources.StringDecoder.GetString381(), Resources.StringDecoder.GetString382(), Resources.StringDecoder.GetString383()
			, Resources.StringDecoder.GetString384(), Resources.StringDecoder.GetString385(), Resources.StringDecoder.GetString386(), Resources.StringDecoder.GetString387(), Resources.StringDecoder.GetString388(), Resources.StringDecoder.GetString389(), Resources.StringDecoder.GetString390(), Resources.StringDecoder.GetString391()
			, Resources.StringDecoder.GetString392(), Resources.StringDecoder.GetString393(), Resources.StringDecoder.GetString394(), Resources.StringDecoder.GetString395(), Resources.StringDecoder.GetString396(), Resources.StringDecoder.GetString397(), Resources.StringDecoder.GetString398(), Resources.StringDecoder.GetString399()
			, Resources.StringDecoder.GetString400(), Resources.StringDecoder.GetString401(), Resources.StringDecoder.GetString402(), Resources.StringDecoder.GetString403(), Resources.StringDecoder.GetString404(), Resources.StringDecoder.GetString405(), Resources.StringDecoder.GetString406(), Resources.StringDecoder.GetString407()
			, Resources.StringDecoder.GetString408(), Resources.StringDecoder.GetString409(), Resources.StringDecoder.GetString410(), Resources.StringDecoder.GetString411(), Resources.StringDecoder.GetString412(), Resources.StringDecoder.GetString413(), Resources.StringDecoder.GetString414(), Resources.StringDecoder.GetString415()
			, Resources.StringDecoder.GetString416(), Resources.StringDecoder.GetString417(), Resources.StringDecoder.GetString418()};
		/// <summary>
		/// All 113 entries start as null.
		/// </summary>
		public string[] HostNames = new string[113];
		/// <summary>
		/// Order matters here. The settings files are opened and possibly replaced before
		/// load_configuration runs. The toolbar is built from the names that load leaves in
		/// toolbar_ary. The session, SSH and emulator objects exist before the final auto-connect.
		/// A failed command line only sets ForceClose; the rest of the constructor still runs.
		/// </summary>
		public MainForm()
		{
			this.InitializeComponent();
			try {
				// Both fields come from the same call. A ConfigurationErrorsException, for example
				// from a corrupt user settings file, goes to the prompt below.
				config = open_user_configuration();
				configuration = open_user_configuration();
			} catch (System.Configuration.ConfigurationErrorsException e) {
				string filename = e.Filename;
				// Yes deletes the file named in the exception, reloads the settings and reopens
				// both fields. Those retry calls sit outside any try, so a second failure
				// propagates out of the constructor. No ends the process at once with Kill,
				// skipping normal form shutdown.
				if (System.Windows.Forms.MessageBox.Show(string.Format(Resources.StringDecoder.GetString419(), Resources.StringDecoder.GetString420()), 
				                                         System.Windows.Forms.Application.ProductName,
				                                         System.Windows.Forms.MessageBoxButtons.YesNo,
				                                         System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes) 
				{
					System.IO.File.Delete(filename);
					telnet.Properties.Settings.Default.Reload();
					config = open_user_configuration();
					configuration = open_user_configuration();
				} else {
					System.Diagnostics.Process.GetCurrentProcess().Kill();
				}
			}
			/// コマンドライン引数解析
			if (do_command_parameters() == false) {
				ForceClose = true;
			}


			string appPath, helpPath;
			// Cutting at the last directory separator turns a path such as C:\dir\prog.exe into
			// C:\dir, to which the help file name is then appended.
			appPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
			int cutPosition = appPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
			if (cutPosition != 0) {
				helpPath = appPath.Remove(cutPosition) + Resources.StringDecoder.GetString422();
			} else {
				helpPath = Resources.StringDecoder.GetString421();
			}
			helpProvider.HelpNamespace = helpPath;
			try {
				// Upgrade copies user values from a previous version's settings. Clearing
				// UpgradeRequired and saving makes this run only once per new version. If the
				// settings file cannot be read, the catch shows a message, deletes the file named
				// in the exception and reloads.
				if (telnet.Properties.Settings.Default.UpgradeRequired) {
					telnet.Properties.Settings.Default.Upgrade();
					telnet.Properties.Settings.Default.Reload();
					telnet.Properties.Settings.Default.UpgradeRequired = false;
					telnet.Properties.Settings.Default.Save();
				}
			} catch (System.Configuration.ConfigurationErrorsException e) {
				System.Windows.Forms.MessageBox.Show(string.Format(Resources.StringDecoder.GetString423(), e.Message),
				                                     System.Windows.Forms.Application.ProductName,
				                                     System.Windows.Forms.MessageBoxButtons.OK,
				                                     System.Windows.Forms.MessageBoxIcon.Warning
				                                     );
				System.IO.File.Delete(e.Filename);
				telnet.Properties.Settings.Default.Reload();
			}
			// X and Y both overwrite configuration.FilePath, X first, so when both are given the Y
			// file wins. A failed copy only shows a message; Reload still runs and reads whatever
			// the file now holds.
			if (command_string_X != null) {
				try {
					System.IO.File.Copy(command_string_X, configuration.FilePath, true);
				} catch (System.Exception e) {
					System.Windows.Forms.MessageBox.Show( Resources.StringDecoder.GetString424() + e.Message, Resources.StringDecoder.GetString222(),
					                                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
				telnet.Properties.Settings.Default.Reload();
			}
			if (command_string_Y != null) {
				try {
					System.IO.File.Copy(command_string_Y, configuration.FilePath, true);
				} catch (System.Exception e) {
					System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString425() + e.Message, Resources.StringDecoder.GetString222(),
					                                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
				telnet.Properties.Settings.Default.Reload();
			}
			// Z copies into config.FilePath rather than configuration.FilePath. ForceClose is set
			// whether or not the copy succeeded, so this option always ends with the form marked
			// to close.
			if (command_string_Z != null) {
				try {
					System.IO.File.Copy(command_string_Z, config.FilePath, true);
				} catch (System.Exception e) {
					ForceClose = true;
					System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString426() + e.Message, Resources.StringDecoder.GetString222(),
					                                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
				ForceClose = true;
				telnet.Properties.Settings.Default.Reload();
			}
			// Runs only after every file replacement above, so it reads the final contents.
			// do_toolbar then builds the strip from toolbar_ary as it stands after loading.
			load_configuration();
			do_toolbar();
			// The filter is added to the application's message loop, so it sees messages posted to
			// this thread before they are dispatched to any control.
			msgFilter = new MessageFilter(this);
			System.Windows.Forms.Application.AddMessageFilter(msgFilter);
			

			// The stored flags and the command-line T and M flags can only hide these bars here,
			// never show them.
			if (param_statusStrip1 == false) {
				statusStrip1.Visible = false;
			}
			if (param_vScrollBar1 == false) {
				vScrollBar1.Visible = false;
			}
			if (param_toolStrip1 == false) {
				toolStrip1.Visible = false;
			}
			if (command_flag_T) {
				toolStrip1.Visible = false;
			}
			if (command_flag_M) {
				menuStrip1.Visible = false;
			}

			// Created before the final auto-connect, which calls Connect.
			CurrentSession = new SocketConnection(this);
			Ssh = new SshSession(this);
			Emulator = new TerminalEmulator(this);

			this.ResetVram();
			/// override
			if (TermSize != 80) {
				this.SetColumnCount(TermSize);
			}

			check_license_flag = false;
			show_license_bad_flag = false;
			show_license_ok_flag = false;
			string s = System.IO.Directory.GetCurrentDirectory();
			// The handlers are created once and kept in fields, so every later use shares the same
			// delegate instances.
			DisconnectHandler = new CompletedHandler(this.HandleClosing);
			ShowMessageHandler = new MessageHandler(this.ShowMessage);
			ReceiveDataHandler = new SegmentHandler(this.ReceiveData);
			ConnectFailHandler = new SignalHandler(this.ResetConnectTimer);
			SshDataHandler = new BufferHandler(this.ReceiveSshData);
			WriteTextHandler = new TextHandler(this.WriteText);
			this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.Onstatusbartoggle);
			this.scrollBarToolStripMenuItem.Click += new System.EventHandler(this.Onscrollbartoggle);

			ok_license = Resources.StringDecoder.GetString427();
			this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
			// The thumb range is widened by one page. WinForms lets the user scroll only up to
			// Maximum − LargeChange + 1, so with Rows at 24 the Maximum becomes 224 and the
			// highest value reachable by the user is 201. SmallChange is taken from the unwidened
			// 200, giving 10.
			this.vScrollBar1.Minimum = 0;
			this.vScrollBar1.Maximum = 200;
			this.vScrollBar1.LargeChange = this.Rows;
			this.vScrollBar1.SmallChange = this.vScrollBar1.Maximum / 20;
			this.vScrollBar1.Maximum += this.vScrollBar1.LargeChange;
			bad_license = Resources.StringDecoder.GetString428();
			this.customizeToolStripMenuItem.Click += new System.EventHandler(this.OncustomizeToolStripMenuItem_Click);
			this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.Ontoolbartoggle);
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.menuExit_Click);
			this.mailToolStripMenuItem1.Click += new System.EventHandler(this.menuMail_Click);
			this.newSessionToolStripMenuItem.Click += new System.EventHandler(this.menu_new_edit_Click);
			this.newSessionToolStripMenuItem1.Click += new System.EventHandler(this.menu_new_edit_Click);
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.options_Click);
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.about_Click);
			this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
			// A Windows Forms timer raises Tick on the UI thread, so OnTimer runs between other UI
			// messages, about once a second.
			_timer = new System.Windows.Forms.Timer();
			_timer.Tick += new System.EventHandler(this.OnTimer);
			_timer.Interval = 1000;	// 1 second
			_timer.Start();
			
			toolStrip1.Invalidate();		
			this.UpdateMenuState();
			// The same flag makes reset, import and export refuse to run.
			if (command_flag_S) {
				licenseToolStripMenuItem.Enabled = false;
			}

			/// working with command line
			if (command_string_C != null) {
				// C takes priority over H. Either branch returns at once, so the default-host loop
				// below is skipped.
				do_auto_connect_with_session_name();
				return;
			}
			if (command_string_H != null) {
				do_auto_connect();
				return;
			}
			/// last connect
			for (int i = 0; i < MAX_SESSIONS; i++) {
				// Connect is called for every in-use, named slot marked as default host, in slot
				// order. With more than one such slot, each is connected in turn and
				// ActiveSlotIndex ends on the last.
				if (Sessions[i].InUse == true) {
					if (Sessions[i].Name.Length > 0) {
						if (Sessions[i].UseAsDefaultHost == true) {
							ActiveSlotIndex = i;
							this.Connect(true);
						}
					}
				}
			}
		}
		//////////////////
		//// command line
		/// 
		///  return
		///     true> normal execute hostType
		///     false> error exit!
		///   
		//////////////////
		bool do_command_parameters()
		{
			// Index 0 of GetCommandLineArgs is the program itself, so parsing starts at 1. A
			// switch that takes a value consumes the next argument and advances i; if that switch
			// is the last argument, it is ignored. The first unknown argument shows a message with
			// the whole command line and returns false.
			string[] args;
			args = System.Environment.GetCommandLineArgs(); 
			for (int i = 1 ; i != args.Length ; i++) {
				// Attached form: an argument that begins with /Z, is longer than three characters,
				// has no space as its third character and is not the exit switch yields the path
				// after the first two characters, so /Zc:\a.cfg gives c:\a.cfg. The separated form
				// further down also sets command_string_Z, and whichever comes later on the line
				// wins.
				if (args[i] != null &&
				    args[i].Length >3 &&
				    args[i][0] == '/' &&
				    args[i][1] == 'Z' &&
				    args[i][2] != ' ' &&
				    args[i].CompareTo(Resources.StringDecoder.GetString268()) != 0) {
					// /Zpath name
					command_string_Z = args[i].Substring(2); 
					continue;
				}
				string arg = args[i];
				if (arg == Resources.StringDecoder.GetString269() || arg == Resources.StringDecoder.GetString270()) {
					UseClipboardCheck = false;
					continue;
				}
				if (arg == Resources.StringDecoder.GetString271()) {
					command_flag_SSH2 = true;
					continue;
				}
				// Closes the form from inside the constructor and returns false; the constructor
				// then also sets ForceClose.
				if (arg == Resources.StringDecoder.GetString268()) {
					ForceClose = true;
					this.Close();
					return false;
				}
				if (arg == Resources.StringDecoder.GetString272() || arg == Resources.StringDecoder.GetString273()) {
					command_flag_M = true;
					continue;
				}
				if (arg == Resources.StringDecoder.GetString275() || arg == Resources.StringDecoder.GetString274()) {
					command_flag_T = true;
					continue;
				}
				if (arg == Resources.StringDecoder.GetString277() || arg == Resources.StringDecoder.GetString276()) {
					command_flag_R = true;
					continue;
				}
				// Any of these three switches shows a message and stops parsing with false, so
				// later arguments are not read.
				if (arg == Resources.StringDecoder.GetString279() ||
				    arg == Resources.StringDecoder.GetString278() ||
				    arg == Resources.StringDecoder.GetString280()) {
					System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString297(), Resources.StringDecoder.GetString298());
					return false;
				}
				if (arg == Resources.StringDecoder.GetString281() || arg == Resources.StringDecoder.GetString282()) {
					command_flag_S = true;
					continue;
				}
				// A switch given as the final argument has no value and is skipped; otherwise the
				// next argument is taken as the value, and i++ moves past it so it is not parsed
				// as a switch.
				if (arg == Resources.StringDecoder.GetString283() || arg == Resources.StringDecoder.GetString284()) {
					if ((i + 1) == args.Length) {
						//no param
						continue;
					}
					command_string_P = args[i + 1];
					i++;
					continue;
				}
				if (arg == Resources.StringDecoder.GetString285() || arg == Resources.StringDecoder.GetString286()) {
					if ((i + 1) == args.Length) {
						//no param
						continue;
					}
					command_string_Y = args[i + 1];
					i++;
					continue;
				}
				if (arg == Resources.StringDecoder.GetString287() || arg == Resources.StringDecoder.GetString288()) {
					if ((i + 1) == args.Length) {
						//no param
						continue;
					}
					command_string_X = args[i + 1];
					i++;
					continue;
				}
				if (arg == Resources.StringDecoder.GetString289() || arg == Resources.StringDecoder.GetString290()) {
					if ((i + 1) == args.Length) {
						continue;
					}
					command_string_Z = args[i + 1];
					i++;
					continue;
				}
				if (arg == Resources.StringDecoder.GetString291() || arg == Resources.StringDecoder.GetString292()) {
					if ((i + 1) == args.Length) {
						continue;
					}
					command_string_C = args[i + 1];
					i++;
					continue;
				}
				if (arg == Resources.StringDecoder.GetString293() || arg == Resources.StringDecoder.GetString294()) {
					if ((i + 1) == args.Length) {
						continue;
					}
					command_string_N = args[i + 1];
					i++;
					continue;
				}
				if (arg == Resources.StringDecoder.GetString295() || arg == Resources.StringDecoder.GetString296()) {
					if ((i + 1) == args.Length) {
						continue;
					}
					command_string_H = args[i + 1];
					i++;
					continue;
				}
				System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString299() + System.Environment.CommandLine + Resources.StringDecoder.GetString300() + args[i]);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Converts text to an int and returns 0 when Convert throws. For example, "42" gives 42,
		/// while "abc" and the overflowing "3000000000" both give 0; a null string also yields 0
		/// through Convert. A result of 0 therefore cannot be told apart from a real zero.
		/// </summary>
		public int ParseInt(string text)
		{
			int l = 0;
			try {
				l = System.Convert.ToInt32(text);
			}
			catch (System.Exception) {
			}
			return l;
		}
		/// <summary>
		/// Refused when command_flag_S is set. Otherwise, after confirmation, Reset returns every
		/// setting to its default, the backed-up keyEventName is written into the keyevent setting
		/// and saved, and configuration and toolbar are reloaded. The field is reassigned last
		/// because load_configuration may have changed it.
		/// </summary>
		private void resetToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (command_flag_S) {
				System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString259(), Resources.StringDecoder.GetString79(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			string pw_backup;
			pw_backup = keyEventName;
			if (System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString260(), Resources.StringDecoder.GetString79(), 
			                                         System.Windows.Forms.MessageBoxButtons.YesNo, 
			                                         System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes) 
			{
				telnet.Properties.Settings.Default.Reset();
				telnet.Properties.Settings.Default.Reload();
				telnet.Properties.Settings.Default.keyevent = pw_backup;
				telnet.Properties.Settings.Default.Save();
				load_configuration();
				do_toolbar();
				// 現状の設定が消えないように復活
				keyEventName = pw_backup;
			}
		}
		/// <summary>
		/// Refused when command_flag_S is set. A chosen file overwrites the user configuration
		/// file, and a failed copy returns before anything is reloaded. Unlike reset, only the
		/// in-memory keyEventName is restored here, not the keyevent setting.
		/// </summary>
		private void importToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (command_flag_S) {
				System.Windows.Forms.MessageBox.Show( Resources.StringDecoder.GetString259(), Resources.StringDecoder.GetString79(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			string pw_backup;
			pw_backup = keyEventName;
			System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
			ofd.InitialDirectory = Resources.StringDecoder.GetString261();
			ofd.Filter = Resources.StringDecoder.GetString262();
			// FilterIndex is one-based, so 2 selects the second description and pattern pair in
			// Filter.
			ofd.FilterIndex = 2;
			ofd.FileName = Resources.StringDecoder.GetString263();
			// Restores the current directory before closing
			ofd.RestoreDirectory = true;
			ofd.CheckFileExists = true;
			if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				try {
					System.IO.File.Copy(ofd.FileName, configuration.FilePath, true);
				} catch (System.Exception ee) {
					System.Windows.Forms.MessageBox.Show( Resources.StringDecoder.GetString264() + ee.Message, Resources.StringDecoder.GetString265(),
					                                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return;
				}
				telnet.Properties.Settings.Default.Reload();
				load_configuration();
				do_toolbar();
				// 現状の設定が消えないように復活
				keyEventName = pw_backup;
				System.Windows.Forms.MessageBox.Show(
				                                     Resources.StringDecoder.GetString266(),
				                                     Resources.StringDecoder.GetString267(),
				                                     System.Windows.Forms.MessageBoxButtons.OK,
				                                     System.Windows.Forms.MessageBoxIcon.Asterisk
				                                     );
			}
		}
		/// <summary>
		/// Refused when command_flag_S is set. OverwritePrompt asks before replacing an existing
		/// target, and the copy then overwrites it.
		/// </summary>
		private void exportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (command_flag_S) {
				System.Windows.Forms.MessageBox.Show( Resources.StringDecoder.GetString259(), Resources.StringDecoder.GetString79(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
			sfd.InitialDirectory = Resources.StringDecoder.GetString261();
			sfd.Filter = Resources.StringDecoder.GetString262();
			sfd.FilterIndex = 2;
			sfd.FileName = Resources.StringDecoder.GetString263();
			sfd.RestoreDirectory = true;
			sfd.OverwritePrompt = true;
			if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				// The current state is written and saved first so the file on disk is up to date
				// before it is copied out.
				save_config();
				telnet.Properties.Settings.Default.Save();
				try {
					System.IO.File.Copy(configuration.FilePath, sfd.FileName, true);
				} catch (System.Exception ee) {
					System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString264() + ee.Message, Resources.StringDecoder.GetString265(),
					                                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return;
				}
				System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString266(), Resources.StringDecoder.GetString267(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
		}
	}
}
