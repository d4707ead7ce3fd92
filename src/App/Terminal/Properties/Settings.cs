/*
 * Declares the user-scoped settings: window placement, colours, fonts, licence text, twenty
 * numbered connection groups, key sequences, printing and terminal parameters, and toolbar order.
 * Each is a typed property over ApplicationSettingsBase's string-keyed indexer. Each property
 * reads and writes the indexer entry under its own name and casts the stored object back to its
 * type. When nothing is stored, the DefaultSettingValue text is converted by that type's
 * converter. Access goes through the one Default instance, and Save forces every loaded value out
 * to the provider.
 */
using System.Configuration;

namespace telnet.Properties
{
	internal sealed partial class Settings : ApplicationSettingsBase
	{
		/// <summary>
		/// SettingsBase.Synchronized marks this instance for locked access and returns the same
		/// object, so the cast holds. The static initializer creates it once, and every reader of
		/// Default shares the loaded values.
		/// </summary>
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		/// <summary>
		/// Callers use this shared instance rather than constructing one, so a value set anywhere
		/// is the one Save writes.
		/// </summary>
		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Mono writes a setting that still holds its default as an empty value, which reads back
		/// as empty (a blank colour, no key sequence). Giving each setting its own value first makes
		/// every one be written out.
		/// </summary>
		public override void Save()
		{
			// Reading PropertyValue loads the value, falling back on the default text. Writing it
			// back flags the entry as changed and no longer the default.
			foreach (SettingsPropertyValue value in PropertyValues)
				value.PropertyValue = value.PropertyValue;
			// Runs only after every value has been re-assigned, so the provider sees each one as
			// changed.
			base.Save();
		}

		/// <summary>
		/// PointConverter reads "100, 100" as Point(100, 100), the value returned until a location
		/// is stored.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("100, 100")]
		public global::System.Drawing.Point MainFormLocation
		{
			// The indexer returns object, and the cast unboxes it; an entry holding any other type
			// throws InvalidCastException here.
			get { return ((global::System.Drawing.Point)(this["MainFormLocation"])); }
			// Assigning through the indexer changes the value in memory only; nothing reaches disk
			// until Save.
			set { this["MainFormLocation"] = value; }
		}

		/// <summary>
		/// SizeConverter reads "800, 600" as width 800 and height 600.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("800, 600")]
		public global::System.Drawing.Size MainFormSize
		{
			get { return ((global::System.Drawing.Size)(this["MainFormSize"])); }
			set { this["MainFormSize"] = value; }
		}

		/// <summary>
		/// "Normal" parses as FormWindowState.Normal; a stored Maximized or Minimized replaces it
		/// on later reads.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("Normal")]
		public global::System.Windows.Forms.FormWindowState MainFormWindowState
		{
			get { return ((global::System.Windows.Forms.FormWindowState)(this["MainFormWindowState"])); }
			set { this["MainFormWindowState"] = value; }
		}

		/// <summary>
		/// Reads True for a user with no stored value, and keeps a False once one has been saved.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool UpgradeRequired
		{
			get { return ((bool)(this["UpgradeRequired"])); }
			set { this["UpgradeRequired"] = value; }
		}

		/// <summary>
		/// ColorConverter reads the text as a named colour, here White, set against the Black
		/// foreground below.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("White")]
		public global::System.Drawing.Color color_bg
		{
			get { return ((global::System.Drawing.Color)(this["color_bg"])); }
			set { this["color_bg"] = value; }
		}

		/// <summary>
		/// Red by default, read through the same named-colour conversion.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("Red")]
		public global::System.Drawing.Color color_bold
		{
			get { return ((global::System.Drawing.Color)(this["color_bold"])); }
			set { this["color_bold"] = value; }
		}

		/// <summary>
		/// Green by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("Green")]
		public global::System.Drawing.Color color_cursor
		{
			get { return ((global::System.Drawing.Color)(this["color_cursor"])); }
			set { this["color_cursor"] = value; }
		}

		/// <summary>
		/// Black by default, the counterpart of the White background.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("Black")]
		public global::System.Drawing.Color color_fg
		{
			get { return ((global::System.Drawing.Color)(this["color_fg"])); }
			set { this["color_fg"] = value; }
		}

		/// <summary>
		/// Empty text by default; the string cast hands back whatever is stored, including null.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string company
		{
			get { return ((string)(this["company"])); }
			set { this["company"] = value; }
		}

		/// <summary>
		/// Each connection group has thirteen settings, and the groups run connect1 to connect20.
		/// Sorted as text, connect10 to connect19 come before connect2. In every group the flags
		/// default to False, the strings to empty, port to 23 and ssh_type to 0.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect10_autologin
		{
			get { return ((bool)(this["connect10_autologin"])); }
			set { this["connect10_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect10_confirm_exit
		{
			get { return ((bool)(this["connect10_confirm_exit"])); }
			set { this["connect10_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect10_exit_on_session
		{
			get { return ((bool)(this["connect10_exit_on_session"])); }
			set { this["connect10_exit_on_session"] = value; }
		}

		/// <summary>
		/// False by default, so a group never saved reads as not in use.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect10_inuse
		{
			get { return ((bool)(this["connect10_inuse"])); }
			set { this["connect10_inuse"] = value; }
		}

		/// <summary>
		/// Empty by default; the getter returns the stored text unchanged.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect10_ip
		{
			get { return ((string)(this["connect10_ip"])); }
			set { this["connect10_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect10_name
		{
			get { return ((string)(this["connect10_name"])); }
			set { this["connect10_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect10_password
		{
			get { return ((string)(this["connect10_password"])); }
			set { this["connect10_password"] = value; }
		}

		/// <summary>
		/// Int32Converter turns the text "23" into the int 23, which the getter then unboxes.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect10_port
		{
			get { return ((int)(this["connect10_port"])); }
			set { this["connect10_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect10_send_keep_alive
		{
			get { return ((bool)(this["connect10_send_keep_alive"])); }
			set { this["connect10_send_keep_alive"] = value; }
		}

		/// <summary>
		/// This flag and ssh_type below are stored separately, and neither default depends on the
		/// other.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect10_ssh2
		{
			get { return ((bool)(this["connect10_ssh2"])); }
			set { this["connect10_ssh2"] = value; }
		}

		/// <summary>
		/// 0 by default, converted from text like the port.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect10_ssh_type
		{
			get { return ((int)(this["connect10_ssh_type"])); }
			set { this["connect10_ssh_type"] = value; }
		}

		/// <summary>
		/// False by default, so no group is marked here until one is saved as True.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect10_use_as_default_host
		{
			get { return ((bool)(this["connect10_use_as_default_host"])); }
			set { this["connect10_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect10_user
		{
			get { return ((string)(this["connect10_user"])); }
			set { this["connect10_user"] = value; }
		}

		/// <summary>
		/// connect11 repeats the connect10 layout setting for setting. Only the number in each name
		/// differs, and that full name is the indexer key.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect11_autologin
		{
			get { return ((bool)(this["connect11_autologin"])); }
			set { this["connect11_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect11_confirm_exit
		{
			get { return ((bool)(this["connect11_confirm_exit"])); }
			set { this["connect11_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect11_exit_on_session
		{
			get { return ((bool)(this["connect11_exit_on_session"])); }
			set { this["connect11_exit_on_session"] = value; }
		}

		/// <summary>
		/// Reads False until True is stored under the key "connect11_inuse".
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect11_inuse
		{
			get { return ((bool)(this["connect11_inuse"])); }
			set { this["connect11_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect11_ip
		{
			get { return ((string)(this["connect11_ip"])); }
			set { this["connect11_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect11_name
		{
			get { return ((string)(this["connect11_name"])); }
			set { this["connect11_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect11_password
		{
			get { return ((string)(this["connect11_password"])); }
			set { this["connect11_password"] = value; }
		}

		/// <summary>
		/// Port 23 for connect11 when nothing is stored.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect11_port
		{
			get { return ((int)(this["connect11_port"])); }
			set { this["connect11_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect11_send_keep_alive
		{
			get { return ((bool)(this["connect11_send_keep_alive"])); }
			set { this["connect11_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect11_ssh2
		{
			get { return ((bool)(this["connect11_ssh2"])); }
			set { this["connect11_ssh2"] = value; }
		}

		/// <summary>
		/// The ssh_type default is 0 in this group as in every other.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect11_ssh_type
		{
			get { return ((int)(this["connect11_ssh_type"])); }
			set { this["connect11_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect11_use_as_default_host
		{
			get { return ((bool)(this["connect11_use_as_default_host"])); }
			set { this["connect11_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect11_user
		{
			get { return ((string)(this["connect11_user"])); }
			set { this["connect11_user"] = value; }
		}

		/// <summary>
		/// connect12 follows the same thirteen-setting pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect12_autologin
		{
			get { return ((bool)(this["connect12_autologin"])); }
			set { this["connect12_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect12_confirm_exit
		{
			get { return ((bool)(this["connect12_confirm_exit"])); }
			set { this["connect12_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect12_exit_on_session
		{
			get { return ((bool)(this["connect12_exit_on_session"])); }
			set { this["connect12_exit_on_session"] = value; }
		}

		/// <summary>
		/// The key string must match a declared setting name. An unknown name in the indexer throws
		/// SettingsPropertyNotFoundException rather than returning a default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect12_inuse
		{
			get { return ((bool)(this["connect12_inuse"])); }
			set { this["connect12_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect12_ip
		{
			// The getter passes the stored string straight through.
			get { return ((string)(this["connect12_ip"])); }
			set { this["connect12_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect12_name
		{
			get { return ((string)(this["connect12_name"])); }
			set { this["connect12_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect12_password
		{
			get { return ((string)(this["connect12_password"])); }
			set { this["connect12_password"] = value; }
		}

		/// <summary>
		/// Defaults to 23 again; a stored port replaces it.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect12_port
		{
			get { return ((int)(this["connect12_port"])); }
			set { this["connect12_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect12_send_keep_alive
		{
			get { return ((bool)(this["connect12_send_keep_alive"])); }
			set { this["connect12_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect12_ssh2
		{
			get { return ((bool)(this["connect12_ssh2"])); }
			set { this["connect12_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect12_ssh_type
		{
			get { return ((int)(this["connect12_ssh_type"])); }
			set { this["connect12_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect12_use_as_default_host
		{
			get { return ((bool)(this["connect12_use_as_default_host"])); }
			set { this["connect12_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect12_user
		{
			get { return ((string)(this["connect12_user"])); }
			set { this["connect12_user"] = value; }
		}

		/// <summary>
		/// connect13 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect13_autologin
		{
			get { return ((bool)(this["connect13_autologin"])); }
			set { this["connect13_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect13_confirm_exit
		{
			get { return ((bool)(this["connect13_confirm_exit"])); }
			set { this["connect13_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect13_exit_on_session
		{
			get { return ((bool)(this["connect13_exit_on_session"])); }
			set { this["connect13_exit_on_session"] = value; }
		}

		/// <summary>
		/// In use only once a True has been stored.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect13_inuse
		{
			get { return ((bool)(this["connect13_inuse"])); }
			set { this["connect13_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect13_ip
		{
			get { return ((string)(this["connect13_ip"])); }
			set { this["connect13_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect13_name
		{
			get { return ((string)(this["connect13_name"])); }
			set { this["connect13_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect13_password
		{
			get { return ((string)(this["connect13_password"])); }
			set { this["connect13_password"] = value; }
		}

		/// <summary>
		/// The int cast unboxes the stored port and fails on any non-int entry.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect13_port
		{
			get { return ((int)(this["connect13_port"])); }
			set { this["connect13_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect13_send_keep_alive
		{
			get { return ((bool)(this["connect13_send_keep_alive"])); }
			set { this["connect13_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect13_ssh2
		{
			get { return ((bool)(this["connect13_ssh2"])); }
			set { this["connect13_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect13_ssh_type
		{
			// 0 when nothing is stored.
			get { return ((int)(this["connect13_ssh_type"])); }
			set { this["connect13_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect13_use_as_default_host
		{
			get { return ((bool)(this["connect13_use_as_default_host"])); }
			set { this["connect13_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect13_user
		{
			get { return ((string)(this["connect13_user"])); }
			set { this["connect13_user"] = value; }
		}

		/// <summary>
		/// connect14 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect14_autologin
		{
			get { return ((bool)(this["connect14_autologin"])); }
			set { this["connect14_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect14_confirm_exit
		{
			get { return ((bool)(this["connect14_confirm_exit"])); }
			set { this["connect14_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect14_exit_on_session
		{
			get { return ((bool)(this["connect14_exit_on_session"])); }
			set { this["connect14_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default for connect14's in-use flag.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect14_inuse
		{
			get { return ((bool)(this["connect14_inuse"])); }
			set { this["connect14_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect14_ip
		{
			get { return ((string)(this["connect14_ip"])); }
			set { this["connect14_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect14_name
		{
			get { return ((string)(this["connect14_name"])); }
			set { this["connect14_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect14_password
		{
			get { return ((string)(this["connect14_password"])); }
			set { this["connect14_password"] = value; }
		}

		/// <summary>
		/// The text default "23" converts to the int 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect14_port
		{
			get { return ((int)(this["connect14_port"])); }
			set { this["connect14_port"] = value; }
		}

		/// <summary>
		/// Keep-alive is off by default in this group as in every group.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect14_send_keep_alive
		{
			get { return ((bool)(this["connect14_send_keep_alive"])); }
			set { this["connect14_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect14_ssh2
		{
			get { return ((bool)(this["connect14_ssh2"])); }
			set { this["connect14_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect14_ssh_type
		{
			get { return ((int)(this["connect14_ssh_type"])); }
			set { this["connect14_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect14_use_as_default_host
		{
			get { return ((bool)(this["connect14_use_as_default_host"])); }
			set { this["connect14_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect14_user
		{
			get { return ((string)(this["connect14_user"])); }
			set { this["connect14_user"] = value; }
		}

		/// <summary>
		/// connect15 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect15_autologin
		{
			get { return ((bool)(this["connect15_autologin"])); }
			set { this["connect15_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect15_confirm_exit
		{
			get { return ((bool)(this["connect15_confirm_exit"])); }
			set { this["connect15_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect15_exit_on_session
		{
			get { return ((bool)(this["connect15_exit_on_session"])); }
			set { this["connect15_exit_on_session"] = value; }
		}

		/// <summary>
		/// Unused until a True is stored.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect15_inuse
		{
			get { return ((bool)(this["connect15_inuse"])); }
			set { this["connect15_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect15_ip
		{
			get { return ((string)(this["connect15_ip"])); }
			set { this["connect15_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect15_name
		{
			get { return ((string)(this["connect15_name"])); }
			set { this["connect15_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect15_password
		{
			get { return ((string)(this["connect15_password"])); }
			set { this["connect15_password"] = value; }
		}

		/// <summary>
		/// Port default 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect15_port
		{
			get { return ((int)(this["connect15_port"])); }
			// The setter boxes the int into the indexer entry; it stays in memory until Save.
			set { this["connect15_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect15_send_keep_alive
		{
			get { return ((bool)(this["connect15_send_keep_alive"])); }
			set { this["connect15_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect15_ssh2
		{
			get { return ((bool)(this["connect15_ssh2"])); }
			set { this["connect15_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect15_ssh_type
		{
			get { return ((int)(this["connect15_ssh_type"])); }
			set { this["connect15_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect15_use_as_default_host
		{
			get { return ((bool)(this["connect15_use_as_default_host"])); }
			set { this["connect15_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect15_user
		{
			get { return ((string)(this["connect15_user"])); }
			set { this["connect15_user"] = value; }
		}

		/// <summary>
		/// connect16 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect16_autologin
		{
			get { return ((bool)(this["connect16_autologin"])); }
			set { this["connect16_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect16_confirm_exit
		{
			get { return ((bool)(this["connect16_confirm_exit"])); }
			set { this["connect16_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect16_exit_on_session
		{
			get { return ((bool)(this["connect16_exit_on_session"])); }
			set { this["connect16_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect16_inuse
		{
			get { return ((bool)(this["connect16_inuse"])); }
			set { this["connect16_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect16_ip
		{
			get { return ((string)(this["connect16_ip"])); }
			set { this["connect16_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect16_name
		{
			get { return ((string)(this["connect16_name"])); }
			set { this["connect16_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect16_password
		{
			get { return ((string)(this["connect16_password"])); }
			set { this["connect16_password"] = value; }
		}

		/// <summary>
		/// Port 23 unless stored.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect16_port
		{
			get { return ((int)(this["connect16_port"])); }
			set { this["connect16_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect16_send_keep_alive
		{
			get { return ((bool)(this["connect16_send_keep_alive"])); }
			set { this["connect16_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect16_ssh2
		{
			// Unchecked by default.
			get { return ((bool)(this["connect16_ssh2"])); }
			set { this["connect16_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect16_ssh_type
		{
			get { return ((int)(this["connect16_ssh_type"])); }
			set { this["connect16_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect16_use_as_default_host
		{
			get { return ((bool)(this["connect16_use_as_default_host"])); }
			set { this["connect16_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect16_user
		{
			get { return ((string)(this["connect16_user"])); }
			set { this["connect16_user"] = value; }
		}

		/// <summary>
		/// connect17 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect17_autologin
		{
			get { return ((bool)(this["connect17_autologin"])); }
			set { this["connect17_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect17_confirm_exit
		{
			get { return ((bool)(this["connect17_confirm_exit"])); }
			set { this["connect17_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect17_exit_on_session
		{
			get { return ((bool)(this["connect17_exit_on_session"])); }
			set { this["connect17_exit_on_session"] = value; }
		}

		/// <summary>
		/// Reads False for a fresh user.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect17_inuse
		{
			get { return ((bool)(this["connect17_inuse"])); }
			set { this["connect17_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect17_ip
		{
			get { return ((string)(this["connect17_ip"])); }
			set { this["connect17_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect17_name
		{
			get { return ((string)(this["connect17_name"])); }
			set { this["connect17_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect17_password
		{
			get { return ((string)(this["connect17_password"])); }
			set { this["connect17_password"] = value; }
		}

		/// <summary>
		/// Port default 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect17_port
		{
			get { return ((int)(this["connect17_port"])); }
			set { this["connect17_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect17_send_keep_alive
		{
			get { return ((bool)(this["connect17_send_keep_alive"])); }
			set { this["connect17_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect17_ssh2
		{
			get { return ((bool)(this["connect17_ssh2"])); }
			set { this["connect17_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect17_ssh_type
		{
			get { return ((int)(this["connect17_ssh_type"])); }
			set { this["connect17_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect17_use_as_default_host
		{
			// False by default.
			get { return ((bool)(this["connect17_use_as_default_host"])); }
			set { this["connect17_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect17_user
		{
			get { return ((string)(this["connect17_user"])); }
			set { this["connect17_user"] = value; }
		}

		/// <summary>
		/// connect18 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect18_autologin
		{
			get { return ((bool)(this["connect18_autologin"])); }
			set { this["connect18_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect18_confirm_exit
		{
			get { return ((bool)(this["connect18_confirm_exit"])); }
			set { this["connect18_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect18_exit_on_session
		{
			get { return ((bool)(this["connect18_exit_on_session"])); }
			set { this["connect18_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default for connect18.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect18_inuse
		{
			get { return ((bool)(this["connect18_inuse"])); }
			set { this["connect18_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect18_ip
		{
			get { return ((string)(this["connect18_ip"])); }
			set { this["connect18_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect18_name
		{
			get { return ((string)(this["connect18_name"])); }
			set { this["connect18_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect18_password
		{
			get { return ((string)(this["connect18_password"])); }
			set { this["connect18_password"] = value; }
		}

		/// <summary>
		/// Port 23 by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect18_port
		{
			get { return ((int)(this["connect18_port"])); }
			set { this["connect18_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect18_send_keep_alive
		{
			get { return ((bool)(this["connect18_send_keep_alive"])); }
			set { this["connect18_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect18_ssh2
		{
			get { return ((bool)(this["connect18_ssh2"])); }
			set { this["connect18_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect18_ssh_type
		{
			// ssh_type 0 by default.
			get { return ((int)(this["connect18_ssh_type"])); }
			set { this["connect18_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect18_use_as_default_host
		{
			get { return ((bool)(this["connect18_use_as_default_host"])); }
			set { this["connect18_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect18_user
		{
			get { return ((string)(this["connect18_user"])); }
			set { this["connect18_user"] = value; }
		}

		/// <summary>
		/// connect19 is the last of the two-digit groups before connect1 in text order.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect19_autologin
		{
			get { return ((bool)(this["connect19_autologin"])); }
			set { this["connect19_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect19_confirm_exit
		{
			get { return ((bool)(this["connect19_confirm_exit"])); }
			set { this["connect19_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect19_exit_on_session
		{
			get { return ((bool)(this["connect19_exit_on_session"])); }
			set { this["connect19_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect19_inuse
		{
			get { return ((bool)(this["connect19_inuse"])); }
			set { this["connect19_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect19_ip
		{
			get { return ((string)(this["connect19_ip"])); }
			set { this["connect19_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect19_name
		{
			get { return ((string)(this["connect19_name"])); }
			set { this["connect19_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect19_password
		{
			get { return ((string)(this["connect19_password"])); }
			set { this["connect19_password"] = value; }
		}

		/// <summary>
		/// Port 23 by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect19_port
		{
			get { return ((int)(this["connect19_port"])); }
			set { this["connect19_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect19_send_keep_alive
		{
			get { return ((bool)(this["connect19_send_keep_alive"])); }
			set { this["connect19_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect19_ssh2
		{
			get { return ((bool)(this["connect19_ssh2"])); }
			set { this["connect19_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect19_ssh_type
		{
			get { return ((int)(this["connect19_ssh_type"])); }
			set { this["connect19_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect19_use_as_default_host
		{
			get { return ((bool)(this["connect19_use_as_default_host"])); }
			set { this["connect19_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect19_user
		{
			get { return ((string)(this["connect19_user"])); }
			set { this["connect19_user"] = value; }
		}

		/// <summary>
		/// connect1 sorts after connect19 and before connect20, because the names are ordered as
		/// text.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect1_autologin
		{
			get { return ((bool)(this["connect1_autologin"])); }
			set { this["connect1_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect1_confirm_exit
		{
			get { return ((bool)(this["connect1_confirm_exit"])); }
			set { this["connect1_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect1_exit_on_session
		{
			get { return ((bool)(this["connect1_exit_on_session"])); }
			set { this["connect1_exit_on_session"] = value; }
		}

		/// <summary>
		/// connect1 is also unused until a True is stored.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect1_inuse
		{
			get { return ((bool)(this["connect1_inuse"])); }
			set { this["connect1_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect1_ip
		{
			get { return ((string)(this["connect1_ip"])); }
			set { this["connect1_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect1_name
		{
			get { return ((string)(this["connect1_name"])); }
			set { this["connect1_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect1_password
		{
			get { return ((string)(this["connect1_password"])); }
			set { this["connect1_password"] = value; }
		}

		/// <summary>
		/// Port 23 by default, the same as every other group.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect1_port
		{
			get { return ((int)(this["connect1_port"])); }
			set { this["connect1_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect1_send_keep_alive
		{
			get { return ((bool)(this["connect1_send_keep_alive"])); }
			set { this["connect1_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect1_ssh2
		{
			get { return ((bool)(this["connect1_ssh2"])); }
			set { this["connect1_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect1_ssh_type
		{
			get { return ((int)(this["connect1_ssh_type"])); }
			set { this["connect1_ssh_type"] = value; }
		}

		/// <summary>
		/// False by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect1_use_as_default_host
		{
			get { return ((bool)(this["connect1_use_as_default_host"])); }
			set { this["connect1_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect1_user
		{
			get { return ((string)(this["connect1_user"])); }
			set { this["connect1_user"] = value; }
		}

		/// <summary>
		/// connect20 is the highest number, which brings the groups to twenty.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect20_autologin
		{
			get { return ((bool)(this["connect20_autologin"])); }
			set { this["connect20_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect20_confirm_exit
		{
			get { return ((bool)(this["connect20_confirm_exit"])); }
			set { this["connect20_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect20_exit_on_session
		{
			get { return ((bool)(this["connect20_exit_on_session"])); }
			set { this["connect20_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default for connect20.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect20_inuse
		{
			get { return ((bool)(this["connect20_inuse"])); }
			set { this["connect20_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect20_ip
		{
			get { return ((string)(this["connect20_ip"])); }
			set { this["connect20_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect20_name
		{
			get { return ((string)(this["connect20_name"])); }
			set { this["connect20_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect20_password
		{
			get { return ((string)(this["connect20_password"])); }
			set { this["connect20_password"] = value; }
		}

		/// <summary>
		/// Port default 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect20_port
		{
			get { return ((int)(this["connect20_port"])); }
			set { this["connect20_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect20_send_keep_alive
		{
			get { return ((bool)(this["connect20_send_keep_alive"])); }
			set { this["connect20_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect20_ssh2
		{
			get { return ((bool)(this["connect20_ssh2"])); }
			set { this["connect20_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect20_ssh_type
		{
			get { return ((int)(this["connect20_ssh_type"])); }
			set { this["connect20_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect20_use_as_default_host
		{
			get { return ((bool)(this["connect20_use_as_default_host"])); }
			set { this["connect20_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect20_user
		{
			get { return ((string)(this["connect20_user"])); }
			set { this["connect20_user"] = value; }
		}

		/// <summary>
		/// connect2 follows connect20 in text order.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect2_autologin
		{
			get { return ((bool)(this["connect2_autologin"])); }
			set { this["connect2_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect2_confirm_exit
		{
			get { return ((bool)(this["connect2_confirm_exit"])); }
			set { this["connect2_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect2_exit_on_session
		{
			get { return ((bool)(this["connect2_exit_on_session"])); }
			set { this["connect2_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect2_inuse
		{
			get { return ((bool)(this["connect2_inuse"])); }
			set { this["connect2_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect2_ip
		{
			get { return ((string)(this["connect2_ip"])); }
			set { this["connect2_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect2_name
		{
			get { return ((string)(this["connect2_name"])); }
			set { this["connect2_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect2_password
		{
			get { return ((string)(this["connect2_password"])); }
			set { this["connect2_password"] = value; }
		}

		/// <summary>
		/// Port 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect2_port
		{
			get { return ((int)(this["connect2_port"])); }
			set { this["connect2_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect2_send_keep_alive
		{
			get { return ((bool)(this["connect2_send_keep_alive"])); }
			set { this["connect2_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect2_ssh2
		{
			get { return ((bool)(this["connect2_ssh2"])); }
			set { this["connect2_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect2_ssh_type
		{
			get { return ((int)(this["connect2_ssh_type"])); }
			set { this["connect2_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect2_use_as_default_host
		{
			get { return ((bool)(this["connect2_use_as_default_host"])); }
			set { this["connect2_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect2_user
		{
			get { return ((string)(this["connect2_user"])); }
			set { this["connect2_user"] = value; }
		}

		/// <summary>
		/// connect3 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect3_autologin
		{
			get { return ((bool)(this["connect3_autologin"])); }
			set { this["connect3_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect3_confirm_exit
		{
			get { return ((bool)(this["connect3_confirm_exit"])); }
			set { this["connect3_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect3_exit_on_session
		{
			get { return ((bool)(this["connect3_exit_on_session"])); }
			set { this["connect3_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect3_inuse
		{
			get { return ((bool)(this["connect3_inuse"])); }
			set { this["connect3_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect3_ip
		{
			get { return ((string)(this["connect3_ip"])); }
			set { this["connect3_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect3_name
		{
			get { return ((string)(this["connect3_name"])); }
			set { this["connect3_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect3_password
		{
			get { return ((string)(this["connect3_password"])); }
			set { this["connect3_password"] = value; }
		}

		/// <summary>
		/// Port 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect3_port
		{
			get { return ((int)(this["connect3_port"])); }
			set { this["connect3_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect3_send_keep_alive
		{
			get { return ((bool)(this["connect3_send_keep_alive"])); }
			set { this["connect3_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect3_ssh2
		{
			get { return ((bool)(this["connect3_ssh2"])); }
			set { this["connect3_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect3_ssh_type
		{
			get { return ((int)(this["connect3_ssh_type"])); }
			set { this["connect3_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect3_use_as_default_host
		{
			get { return ((bool)(this["connect3_use_as_default_host"])); }
			set { this["connect3_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect3_user
		{
			get { return ((string)(this["connect3_user"])); }
			set { this["connect3_user"] = value; }
		}

		/// <summary>
		/// connect4 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect4_autologin
		{
			get { return ((bool)(this["connect4_autologin"])); }
			set { this["connect4_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect4_confirm_exit
		{
			get { return ((bool)(this["connect4_confirm_exit"])); }
			set { this["connect4_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect4_exit_on_session
		{
			get { return ((bool)(this["connect4_exit_on_session"])); }
			set { this["connect4_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect4_inuse
		{
			get { return ((bool)(this["connect4_inuse"])); }
			set { this["connect4_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect4_ip
		{
			get { return ((string)(this["connect4_ip"])); }
			set { this["connect4_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect4_name
		{
			get { return ((string)(this["connect4_name"])); }
			set { this["connect4_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect4_password
		{
			get { return ((string)(this["connect4_password"])); }
			set { this["connect4_password"] = value; }
		}

		/// <summary>
		/// Port 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect4_port
		{
			get { return ((int)(this["connect4_port"])); }
			set { this["connect4_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect4_send_keep_alive
		{
			get { return ((bool)(this["connect4_send_keep_alive"])); }
			set { this["connect4_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect4_ssh2
		{
			get { return ((bool)(this["connect4_ssh2"])); }
			set { this["connect4_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect4_ssh_type
		{
			get { return ((int)(this["connect4_ssh_type"])); }
			set { this["connect4_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect4_use_as_default_host
		{
			get { return ((bool)(this["connect4_use_as_default_host"])); }
			set { this["connect4_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect4_user
		{
			get { return ((string)(this["connect4_user"])); }
			set { this["connect4_user"] = value; }
		}

		/// <summary>
		/// connect5 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect5_autologin
		{
			get { return ((bool)(this["connect5_autologin"])); }
			set { this["connect5_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect5_confirm_exit
		{
			get { return ((bool)(this["connect5_confirm_exit"])); }
			set { this["connect5_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect5_exit_on_session
		{
			get { return ((bool)(this["connect5_exit_on_session"])); }
			set { this["connect5_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect5_inuse
		{
			get { return ((bool)(this["connect5_inuse"])); }
			set { this["connect5_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect5_ip
		{
			get { return ((string)(this["connect5_ip"])); }
			set { this["connect5_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect5_name
		{
			get { return ((string)(this["connect5_name"])); }
			set { this["connect5_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect5_password
		{
			get { return ((string)(this["connect5_password"])); }
			set { this["connect5_password"] = value; }
		}

		/// <summary>
		/// Port 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect5_port
		{
			get { return ((int)(this["connect5_port"])); }
			set { this["connect5_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect5_send_keep_alive
		{
			get { return ((bool)(this["connect5_send_keep_alive"])); }
			set { this["connect5_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect5_ssh2
		{
			get { return ((bool)(this["connect5_ssh2"])); }
			set { this["connect5_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect5_ssh_type
		{
			get { return ((int)(this["connect5_ssh_type"])); }
			set { this["connect5_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect5_use_as_default_host
		{
			get { return ((bool)(this["connect5_use_as_default_host"])); }
			set { this["connect5_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect5_user
		{
			get { return ((string)(this["connect5_user"])); }
			set { this["connect5_user"] = value; }
		}

		/// <summary>
		/// connect6 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect6_autologin
		{
			get { return ((bool)(this["connect6_autologin"])); }
			set { this["connect6_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect6_confirm_exit
		{
			get { return ((bool)(this["connect6_confirm_exit"])); }
			set { this["connect6_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect6_exit_on_session
		{
			get { return ((bool)(this["connect6_exit_on_session"])); }
			set { this["connect6_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect6_inuse
		{
			get { return ((bool)(this["connect6_inuse"])); }
			set { this["connect6_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect6_ip
		{
			get { return ((string)(this["connect6_ip"])); }
			set { this["connect6_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect6_name
		{
			get { return ((string)(this["connect6_name"])); }
			set { this["connect6_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect6_password
		{
			get { return ((string)(this["connect6_password"])); }
			set { this["connect6_password"] = value; }
		}

		/// <summary>
		/// Port 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect6_port
		{
			get { return ((int)(this["connect6_port"])); }
			set { this["connect6_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect6_send_keep_alive
		{
			get { return ((bool)(this["connect6_send_keep_alive"])); }
			set { this["connect6_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect6_ssh2
		{
			get { return ((bool)(this["connect6_ssh2"])); }
			set { this["connect6_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect6_ssh_type
		{
			get { return ((int)(this["connect6_ssh_type"])); }
			set { this["connect6_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect6_use_as_default_host
		{
			get { return ((bool)(this["connect6_use_as_default_host"])); }
			set { this["connect6_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect6_user
		{
			get { return ((string)(this["connect6_user"])); }
			set { this["connect6_user"] = value; }
		}

		/// <summary>
		/// connect7 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect7_autologin
		{
			get { return ((bool)(this["connect7_autologin"])); }
			set { this["connect7_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect7_confirm_exit
		{
			get { return ((bool)(this["connect7_confirm_exit"])); }
			set { this["connect7_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect7_exit_on_session
		{
			get { return ((bool)(this["connect7_exit_on_session"])); }
			set { this["connect7_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect7_inuse
		{
			get { return ((bool)(this["connect7_inuse"])); }
			set { this["connect7_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect7_ip
		{
			get { return ((string)(this["connect7_ip"])); }
			set { this["connect7_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect7_name
		{
			get { return ((string)(this["connect7_name"])); }
			set { this["connect7_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect7_password
		{
			get { return ((string)(this["connect7_password"])); }
			set { this["connect7_password"] = value; }
		}

		/// <summary>
		/// Port 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect7_port
		{
			get { return ((int)(this["connect7_port"])); }
			set { this["connect7_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect7_send_keep_alive
		{
			get { return ((bool)(this["connect7_send_keep_alive"])); }
			set { this["connect7_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect7_ssh2
		{
			get { return ((bool)(this["connect7_ssh2"])); }
			set { this["connect7_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect7_ssh_type
		{
			get { return ((int)(this["connect7_ssh_type"])); }
			set { this["connect7_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect7_use_as_default_host
		{
			get { return ((bool)(this["connect7_use_as_default_host"])); }
			set { this["connect7_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect7_user
		{
			get { return ((string)(this["connect7_user"])); }
			set { this["connect7_user"] = value; }
		}

		/// <summary>
		/// connect8 repeats the pattern.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect8_autologin
		{
			get { return ((bool)(this["connect8_autologin"])); }
			set { this["connect8_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect8_confirm_exit
		{
			get { return ((bool)(this["connect8_confirm_exit"])); }
			set { this["connect8_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect8_exit_on_session
		{
			get { return ((bool)(this["connect8_exit_on_session"])); }
			set { this["connect8_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect8_inuse
		{
			get { return ((bool)(this["connect8_inuse"])); }
			set { this["connect8_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect8_ip
		{
			get { return ((string)(this["connect8_ip"])); }
			set { this["connect8_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect8_name
		{
			get { return ((string)(this["connect8_name"])); }
			set { this["connect8_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect8_password
		{
			get { return ((string)(this["connect8_password"])); }
			set { this["connect8_password"] = value; }
		}

		/// <summary>
		/// Port 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect8_port
		{
			get { return ((int)(this["connect8_port"])); }
			set { this["connect8_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect8_send_keep_alive
		{
			get { return ((bool)(this["connect8_send_keep_alive"])); }
			set { this["connect8_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect8_ssh2
		{
			get { return ((bool)(this["connect8_ssh2"])); }
			set { this["connect8_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect8_ssh_type
		{
			get { return ((int)(this["connect8_ssh_type"])); }
			set { this["connect8_ssh_type"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect8_use_as_default_host
		{
			get { return ((bool)(this["connect8_use_as_default_host"])); }
			set { this["connect8_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect8_user
		{
			get { return ((string)(this["connect8_user"])); }
			set { this["connect8_user"] = value; }
		}

		/// <summary>
		/// connect9 is the last group in text order.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect9_autologin
		{
			get { return ((bool)(this["connect9_autologin"])); }
			set { this["connect9_autologin"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect9_confirm_exit
		{
			get { return ((bool)(this["connect9_confirm_exit"])); }
			set { this["connect9_confirm_exit"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect9_exit_on_session
		{
			get { return ((bool)(this["connect9_exit_on_session"])); }
			set { this["connect9_exit_on_session"] = value; }
		}

		/// <summary>
		/// False default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect9_inuse
		{
			get { return ((bool)(this["connect9_inuse"])); }
			set { this["connect9_inuse"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect9_ip
		{
			get { return ((string)(this["connect9_ip"])); }
			set { this["connect9_ip"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect9_name
		{
			get { return ((string)(this["connect9_name"])); }
			set { this["connect9_name"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect9_password
		{
			get { return ((string)(this["connect9_password"])); }
			set { this["connect9_password"] = value; }
		}

		/// <summary>
		/// Port 23.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("23")]
		public int connect9_port
		{
			get { return ((int)(this["connect9_port"])); }
			set { this["connect9_port"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect9_send_keep_alive
		{
			get { return ((bool)(this["connect9_send_keep_alive"])); }
			set { this["connect9_send_keep_alive"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect9_ssh2
		{
			get { return ((bool)(this["connect9_ssh2"])); }
			set { this["connect9_ssh2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int connect9_ssh_type
		{
			get { return ((int)(this["connect9_ssh_type"])); }
			set { this["connect9_ssh_type"] = value; }
		}

		/// <summary>
		/// False by default, like every group's use_as_default_host.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool connect9_use_as_default_host
		{
			get { return ((bool)(this["connect9_use_as_default_host"])); }
			set { this["connect9_use_as_default_host"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string connect9_user
		{
			get { return ((string)(this["connect9_user"])); }
			set { this["connect9_user"] = value; }
		}

		/// <summary>
		/// FontConverter reads "Liberation Mono, 10pt" as a family name and a size of 10 points.
		/// Where that family is not installed, the Font created uses a substitute family.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("Liberation Mono, 10pt")]
		public global::System.Drawing.Font font_print
		{
			get { return ((global::System.Drawing.Font)(this["font_print"])); }
			set { this["font_print"] = value; }
		}

		/// <summary>
		/// Same default text as font_print, but stored separately, so the two can differ once
		/// saved.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("Liberation Mono, 10pt")]
		public global::System.Drawing.Font font_screen
		{
			get { return ((global::System.Drawing.Font)(this["font_screen"])); }
			set { this["font_screen"] = value; }
		}

		/// <summary>
		/// Empty by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key
		{
			get { return ((string)(this["key"])); }
			set { this["key"] = value; }
		}

		/// <summary>
		/// The doubled backslash in the source stores a backslash followed by 177. That is the
		/// octal escape for 127, DEL, in the \ooo form.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\177")]
		public string key_backspace
		{
			get { return ((string)(this["key_backspace"])); }
			set { this["key_backspace"] = value; }
		}

		/// <summary>
		/// Backslash 033 is octal for 27, ESC, so the default is ESC O P. key_f1, key_sf1 and
		/// key_scf1 share this default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033OP")]
		public string key_cf1
		{
			get { return ((string)(this["key_cf1"])); }
			set { this["key_cf1"] = value; }
		}

		/// <summary>
		/// ESC [ 21 ~, the same as key_f10.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[21~")]
		public string key_cf10
		{
			get { return ((string)(this["key_cf10"])); }
			set { this["key_cf10"] = value; }
		}

		/// <summary>
		/// The number jumps from 21 to 23, just as key_f11 follows key_f10.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[23~")]
		public string key_cf11
		{
			get { return ((string)(this["key_cf11"])); }
			set { this["key_cf11"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[24~")]
		public string key_cf12
		{
			get { return ((string)(this["key_cf12"])); }
			set { this["key_cf12"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[25~")]
		public string key_cf13
		{
			get { return ((string)(this["key_cf13"])); }
			set { this["key_cf13"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[26~")]
		public string key_cf14
		{
			get { return ((string)(this["key_cf14"])); }
			set { this["key_cf14"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[28~")]
		public string key_cf15
		{
			get { return ((string)(this["key_cf15"])); }
			set { this["key_cf15"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[29~")]
		public string key_cf16
		{
			get { return ((string)(this["key_cf16"])); }
			set { this["key_cf16"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[31~")]
		public string key_cf17
		{
			get { return ((string)(this["key_cf17"])); }
			set { this["key_cf17"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[32~")]
		public string key_cf18
		{
			get { return ((string)(this["key_cf18"])); }
			set { this["key_cf18"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[33~")]
		public string key_cf19
		{
			get { return ((string)(this["key_cf19"])); }
			set { this["key_cf19"] = value; }
		}

		/// <summary>
		/// ESC O Q, the same as key_f2.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033OQ")]
		public string key_cf2
		{
			get { return ((string)(this["key_cf2"])); }
			set { this["key_cf2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[34~")]
		public string key_cf20
		{
			get { return ((string)(this["key_cf20"])); }
			set { this["key_cf20"] = value; }
		}

		/// <summary>
		/// ESC O R, the same as key_f3.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033OR")]
		public string key_cf3
		{
			get { return ((string)(this["key_cf3"])); }
			set { this["key_cf3"] = value; }
		}

		/// <summary>
		/// ESC O S, the same as key_f4.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033OS")]
		public string key_cf4
		{
			get { return ((string)(this["key_cf4"])); }
			set { this["key_cf4"] = value; }
		}

		/// <summary>
		/// ESC [ 15 ~; from here the defaults use the bracket form.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[15~")]
		public string key_cf5
		{
			get { return ((string)(this["key_cf5"])); }
			set { this["key_cf5"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[17~")]
		public string key_cf6
		{
			get { return ((string)(this["key_cf6"])); }
			set { this["key_cf6"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[18~")]
		public string key_cf7
		{
			get { return ((string)(this["key_cf7"])); }
			set { this["key_cf7"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[19~")]
		public string key_cf8
		{
			get { return ((string)(this["key_cf8"])); }
			set { this["key_cf8"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[20~")]
		public string key_cf9
		{
			get { return ((string)(this["key_cf9"])); }
			set { this["key_cf9"] = value; }
		}

		/// <summary>
		/// ESC [ 3 ~. Home 1, Insert 2, End 4, PgUp 5 and PgDn 6 use the same ESC [ n ~ form.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[3~")]
		public string key_delete
		{
			get { return ((string)(this["key_delete"])); }
			set { this["key_delete"] = value; }
		}

		/// <summary>
		/// ESC [ B. Up, right and left use A, C and D.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[B")]
		public string key_down
		{
			get { return ((string)(this["key_down"])); }
			set { this["key_down"] = value; }
		}

		/// <summary>
		/// ESC [ 4 ~.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[4~")]
		public string key_end
		{
			get { return ((string)(this["key_end"])); }
			set { this["key_end"] = value; }
		}

		/// <summary>
		/// Defaults run F1 to F4 as ESC O P to S, then ESC [ n ~ with n = 15, 17, 18, 19, 20, 21,
		/// 23, 24, 25, 26, 28, 29, 31, 32, 33, 34 for F5 to F20. The numbers 16, 22, 27 and 30 are
		/// skipped.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033OP")]
		public string key_f1
		{
			get { return ((string)(this["key_f1"])); }
			set { this["key_f1"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[21~")]
		public string key_f10
		{
			get { return ((string)(this["key_f10"])); }
			set { this["key_f10"] = value; }
		}

		/// <summary>
		/// 23 follows F10's 21.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[23~")]
		public string key_f11
		{
			get { return ((string)(this["key_f11"])); }
			set { this["key_f11"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[24~")]
		public string key_f12
		{
			get { return ((string)(this["key_f12"])); }
			set { this["key_f12"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[25~")]
		public string key_f13
		{
			get { return ((string)(this["key_f13"])); }
			set { this["key_f13"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[26~")]
		public string key_f14
		{
			get { return ((string)(this["key_f14"])); }
			set { this["key_f14"] = value; }
		}

		/// <summary>
		/// 28 follows F14's 26.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[28~")]
		public string key_f15
		{
			get { return ((string)(this["key_f15"])); }
			set { this["key_f15"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[29~")]
		public string key_f16
		{
			get { return ((string)(this["key_f16"])); }
			set { this["key_f16"] = value; }
		}

		/// <summary>
		/// 31 follows F16's 29.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[31~")]
		public string key_f17
		{
			get { return ((string)(this["key_f17"])); }
			set { this["key_f17"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[32~")]
		public string key_f18
		{
			get { return ((string)(this["key_f18"])); }
			set { this["key_f18"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[33~")]
		public string key_f19
		{
			get { return ((string)(this["key_f19"])); }
			set { this["key_f19"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033OQ")]
		public string key_f2
		{
			get { return ((string)(this["key_f2"])); }
			set { this["key_f2"] = value; }
		}

		/// <summary>
		/// 34, the last number in the sequence.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[34~")]
		public string key_f20
		{
			get { return ((string)(this["key_f20"])); }
			set { this["key_f20"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033OR")]
		public string key_f3
		{
			get { return ((string)(this["key_f3"])); }
			set { this["key_f3"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033OS")]
		public string key_f4
		{
			get { return ((string)(this["key_f4"])); }
			set { this["key_f4"] = value; }
		}

		/// <summary>
		/// 15 follows F4's ESC O S.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[15~")]
		public string key_f5
		{
			get { return ((string)(this["key_f5"])); }
			set { this["key_f5"] = value; }
		}

		/// <summary>
		/// 17 follows F5's 15.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[17~")]
		public string key_f6
		{
			get { return ((string)(this["key_f6"])); }
			set { this["key_f6"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[18~")]
		public string key_f7
		{
			get { return ((string)(this["key_f7"])); }
			set { this["key_f7"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[19~")]
		public string key_f8
		{
			get { return ((string)(this["key_f8"])); }
			set { this["key_f8"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[20~")]
		public string key_f9
		{
			get { return ((string)(this["key_f9"])); }
			set { this["key_f9"] = value; }
		}

		/// <summary>
		/// ESC [ 1 ~.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[1~")]
		public string key_home
		{
			get { return ((string)(this["key_home"])); }
			set { this["key_home"] = value; }
		}

		/// <summary>
		/// ESC [ 2 ~.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[2~")]
		public string key_insert
		{
			get { return ((string)(this["key_insert"])); }
			set { this["key_insert"] = value; }
		}

		/// <summary>
		/// Empty, as are all the keypad digit, operator and delete defaults; enter is the only
		/// keypad default with text.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad0
		{
			get { return ((string)(this["key_keypad0"])); }
			set { this["key_keypad0"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad1
		{
			get { return ((string)(this["key_keypad1"])); }
			set { this["key_keypad1"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad2
		{
			get { return ((string)(this["key_keypad2"])); }
			set { this["key_keypad2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad3
		{
			get { return ((string)(this["key_keypad3"])); }
			set { this["key_keypad3"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad4
		{
			get { return ((string)(this["key_keypad4"])); }
			set { this["key_keypad4"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad5
		{
			get { return ((string)(this["key_keypad5"])); }
			set { this["key_keypad5"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad6
		{
			get { return ((string)(this["key_keypad6"])); }
			set { this["key_keypad6"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad7
		{
			get { return ((string)(this["key_keypad7"])); }
			set { this["key_keypad7"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad8
		{
			get { return ((string)(this["key_keypad8"])); }
			set { this["key_keypad8"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypad9
		{
			get { return ((string)(this["key_keypad9"])); }
			set { this["key_keypad9"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypaddelete
		{
			get { return ((string)(this["key_keypaddelete"])); }
			set { this["key_keypaddelete"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypaddiv
		{
			get { return ((string)(this["key_keypaddiv"])); }
			set { this["key_keypaddiv"] = value; }
		}

		/// <summary>
		/// Backslash 015 is octal 13, a carriage return.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\015")]
		public string key_keypadenter
		{
			get { return ((string)(this["key_keypadenter"])); }
			set { this["key_keypadenter"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypadminus
		{
			get { return ((string)(this["key_keypadminus"])); }
			set { this["key_keypadminus"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypadmul
		{
			get { return ((string)(this["key_keypadmul"])); }
			set { this["key_keypadmul"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_keypadplus
		{
			get { return ((string)(this["key_keypadplus"])); }
			set { this["key_keypadplus"] = value; }
		}

		/// <summary>
		/// ESC [ D.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[D")]
		public string key_left
		{
			get { return ((string)(this["key_left"])); }
			set { this["key_left"] = value; }
		}

		/// <summary>
		/// Empty by default, like pause, print, scroll, tab and shift_tab below.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_numlock
		{
			get { return ((string)(this["key_numlock"])); }
			set { this["key_numlock"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_pause
		{
			get { return ((string)(this["key_pause"])); }
			set { this["key_pause"] = value; }
		}

		/// <summary>
		/// ESC [ 6 ~.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[6~")]
		public string key_pgdn
		{
			get { return ((string)(this["key_pgdn"])); }
			set { this["key_pgdn"] = value; }
		}

		/// <summary>
		/// ESC [ 5 ~.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[5~")]
		public string key_pgup
		{
			get { return ((string)(this["key_pgup"])); }
			set { this["key_pgup"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_print
		{
			get { return ((string)(this["key_print"])); }
			set { this["key_print"] = value; }
		}

		/// <summary>
		/// ESC [ C.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[C")]
		public string key_right
		{
			get { return ((string)(this["key_right"])); }
			set { this["key_right"] = value; }
		}

		/// <summary>
		/// key_scf1 to key_scf20 repeat the key_f defaults one for one.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033OP")]
		public string key_scf1
		{
			get { return ((string)(this["key_scf1"])); }
			set { this["key_scf1"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[21~")]
		public string key_scf10
		{
			get { return ((string)(this["key_scf10"])); }
			set { this["key_scf10"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[23~")]
		public string key_scf11
		{
			get { return ((string)(this["key_scf11"])); }
			set { this["key_scf11"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[24~")]
		public string key_scf12
		{
			get { return ((string)(this["key_scf12"])); }
			set { this["key_scf12"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[25~")]
		public string key_scf13
		{
			get { return ((string)(this["key_scf13"])); }
			set { this["key_scf13"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[26~")]
		public string key_scf14
		{
			get { return ((string)(this["key_scf14"])); }
			set { this["key_scf14"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[28~")]
		public string key_scf15
		{
			get { return ((string)(this["key_scf15"])); }
			set { this["key_scf15"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[29~")]
		public string key_scf16
		{
			get { return ((string)(this["key_scf16"])); }
			set { this["key_scf16"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[31~")]
		public string key_scf17
		{
			get { return ((string)(this["key_scf17"])); }
			set { this["key_scf17"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[32~")]
		public string key_scf18
		{
			get { return ((string)(this["key_scf18"])); }
			set { this["key_scf18"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[33~")]
		public string key_scf19
		{
			get { return ((string)(this["key_scf19"])); }
			set { this["key_scf19"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033OQ")]
		public string key_scf2
		{
			get { return ((string)(this["key_scf2"])); }
			set { this["key_scf2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[34~")]
		public string key_scf20
		{
			get { return ((string)(this["key_scf20"])); }
			set { this["key_scf20"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033OR")]
		public string key_scf3
		{
			get { return ((string)(this["key_scf3"])); }
			set { this["key_scf3"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033OS")]
		public string key_scf4
		{
			get { return ((string)(this["key_scf4"])); }
			set { this["key_scf4"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[15~")]
		public string key_scf5
		{
			get { return ((string)(this["key_scf5"])); }
			set { this["key_scf5"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[17~")]
		public string key_scf6
		{
			get { return ((string)(this["key_scf6"])); }
			set { this["key_scf6"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[18~")]
		public string key_scf7
		{
			get { return ((string)(this["key_scf7"])); }
			set { this["key_scf7"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[19~")]
		public string key_scf8
		{
			get { return ((string)(this["key_scf8"])); }
			set { this["key_scf8"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[20~")]
		public string key_scf9
		{
			get { return ((string)(this["key_scf9"])); }
			set { this["key_scf9"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_scroll
		{
			get { return ((string)(this["key_scroll"])); }
			set { this["key_scroll"] = value; }
		}

		/// <summary>
		/// key_sf1 to key_sf20 repeat the key_f defaults one for one.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033OP")]
		public string key_sf1
		{
			get { return ((string)(this["key_sf1"])); }
			set { this["key_sf1"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[21~")]
		public string key_sf10
		{
			get { return ((string)(this["key_sf10"])); }
			set { this["key_sf10"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[23~")]
		public string key_sf11
		{
			get { return ((string)(this["key_sf11"])); }
			set { this["key_sf11"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[24~")]
		public string key_sf12
		{
			get { return ((string)(this["key_sf12"])); }
			set { this["key_sf12"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[25~")]
		public string key_sf13
		{
			get { return ((string)(this["key_sf13"])); }
			set { this["key_sf13"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[26~")]
		public string key_sf14
		{
			get { return ((string)(this["key_sf14"])); }
			set { this["key_sf14"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[28~")]
		public string key_sf15
		{
			get { return ((string)(this["key_sf15"])); }
			set { this["key_sf15"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[29~")]
		public string key_sf16
		{
			get { return ((string)(this["key_sf16"])); }
			set { this["key_sf16"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[31~")]
		public string key_sf17
		{
			get { return ((string)(this["key_sf17"])); }
			set { this["key_sf17"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[32~")]
		public string key_sf18
		{
			get { return ((string)(this["key_sf18"])); }
			set { this["key_sf18"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[33~")]
		public string key_sf19
		{
			get { return ((string)(this["key_sf19"])); }
			set { this["key_sf19"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033OQ")]
		public string key_sf2
		{
			get { return ((string)(this["key_sf2"])); }
			set { this["key_sf2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[34~")]
		public string key_sf20
		{
			get { return ((string)(this["key_sf20"])); }
			set { this["key_sf20"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033OR")]
		public string key_sf3
		{
			get { return ((string)(this["key_sf3"])); }
			set { this["key_sf3"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033OS")]
		public string key_sf4
		{
			get { return ((string)(this["key_sf4"])); }
			set { this["key_sf4"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[15~")]
		public string key_sf5
		{
			get { return ((string)(this["key_sf5"])); }
			set { this["key_sf5"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[17~")]
		public string key_sf6
		{
			get { return ((string)(this["key_sf6"])); }
			set { this["key_sf6"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[18~")]
		public string key_sf7
		{
			get { return ((string)(this["key_sf7"])); }
			set { this["key_sf7"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[19~")]
		public string key_sf8
		{
			get { return ((string)(this["key_sf8"])); }
			set { this["key_sf8"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("\\033[20~")]
		public string key_sf9
		{
			get { return ((string)(this["key_sf9"])); }
			set { this["key_sf9"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_shift_tab
		{
			get { return ((string)(this["key_shift_tab"])); }
			set { this["key_shift_tab"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string key_tab
		{
			get { return ((string)(this["key_tab"])); }
			set { this["key_tab"] = value; }
		}

		/// <summary>
		/// ESC [ A.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("\\033[A")]
		public string key_up
		{
			get { return ((string)(this["key_up"])); }
			set { this["key_up"] = value; }
		}

		/// <summary>
		/// The plain text "esc" by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("esc")]
		public string keyevent
		{
			get { return ((string)(this["keyevent"])); }
			set { this["keyevent"] = value; }
		}

		/// <summary>
		/// Empty by default, so no printer name is set until one is stored.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string p_auxprinter
		{
			get { return ((string)(this["p_auxprinter"])); }
			set { this["p_auxprinter"] = value; }
		}

		/// <summary>
		/// False by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool p_landscape
		{
			get { return ((bool)(this["p_landscape"])); }
			set { this["p_landscape"] = value; }
		}

		/// <summary>
		/// SingleConverter reads "1" as 1.0f; the getter unboxes a float.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("1")]
		public float p_left_margin
		{
			get { return ((float)(this["p_left_margin"])); }
			set { this["p_left_margin"] = value; }
		}

		/// <summary>
		/// Empty by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string p_printername
		{
			get { return ((string)(this["p_printername"])); }
			set { this["p_printername"] = value; }
		}

		/// <summary>
		/// True by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool p_showprintdialog
		{
			get { return ((bool)(this["p_showprintdialog"])); }
			set { this["p_showprintdialog"] = value; }
		}

		/// <summary>
		/// 1.0f by default, the same as the left margin.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("1")]
		public float p_top_margin
		{
			get { return ((float)(this["p_top_margin"])); }
			set { this["p_top_margin"] = value; }
		}

		/// <summary>
		/// True by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool param_autowrap
		{
			get { return ((bool)(this["param_autowrap"])); }
			set { this["param_autowrap"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool param_bell
		{
			get { return ((bool)(this["param_bell"])); }
			set { this["param_bell"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool param_blink_cursor
		{
			get { return ((bool)(this["param_blink_cursor"])); }
			set { this["param_blink_cursor"] = value; }
		}

		/// <summary>
		/// The int 0 by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int param_cursor_type
		{
			get { return ((int)(this["param_cursor_type"])); }
			set { this["param_cursor_type"] = value; }
		}

		/// <summary>
		/// The int 0 by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("0")]
		public int param_encoding
		{
			get { return ((int)(this["param_encoding"])); }
			set { this["param_encoding"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool param_fixed_width
		{
			get { return ((bool)(this["param_fixed_width"])); }
			set { this["param_fixed_width"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool param_ignore_appl
		{
			get { return ((bool)(this["param_ignore_appl"])); }
			set { this["param_ignore_appl"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool param_local_echo
		{
			get { return ((bool)(this["param_local_echo"])); }
			set { this["param_local_echo"] = value; }
		}

		/// <summary>
		/// Empty by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string param_myid
		{
			get { return ((string)(this["param_myid"])); }
			set { this["param_myid"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool param_new_line_mode
		{
			get { return ((bool)(this["param_new_line_mode"])); }
			set { this["param_new_line_mode"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool param_raw_print
		{
			get { return ((bool)(this["param_raw_print"])); }
			set { this["param_raw_print"] = value; }
		}

		/// <summary>
		/// The default text "ogin" has no first letter, so used as a substring it would match both
		/// "login" and "Login".
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("ogin")]
		public string param_search1
		{
			get { return ((string)(this["param_search1"])); }
			set { this["param_search1"] = value; }
		}

		/// <summary>
		/// Likewise "assword" would match both "password" and "Password".
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("assword")]
		public string param_search2
		{
			get { return ((string)(this["param_search2"])); }
			set { this["param_search2"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool param_statusStrip1
		{
			get { return ((bool)(this["param_statusStrip1"])); }
			set { this["param_statusStrip1"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool param_swap_del
		{
			get { return ((bool)(this["param_swap_del"])); }
			set { this["param_swap_del"] = value; }
		}

		/// <summary>
		/// The plain text "vt220" by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("vt220")]
		public string param_termtype
		{
			get { return ((string)(this["param_termtype"])); }
			set { this["param_termtype"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool param_toolStrip1
		{
			get { return ((bool)(this["param_toolStrip1"])); }
			set { this["param_toolStrip1"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool param_use_c_and_v
		{
			get { return ((bool)(this["param_use_c_and_v"])); }
			set { this["param_use_c_and_v"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool param_use_host_echo
		{
			get { return ((bool)(this["param_use_host_echo"])); }
			set { this["param_use_host_echo"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool param_vScrollBar1
		{
			get { return ((bool)(this["param_vScrollBar1"])); }
			set { this["param_vScrollBar1"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("True")]
		public bool param_wheel
		{
			get { return ((bool)(this["param_wheel"])); }
			set { this["param_wheel"] = value; }
		}

		/// <summary>
		/// The int 1 by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("1")]
		public int scriptno
		{
			get { return ((int)(this["scriptno"])); }
			set { this["scriptno"] = value; }
		}

		/// <summary>
		/// The int 80 by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("80")]
		public int term_size
		{
			get { return ((int)(this["term_size"])); }
			set { this["term_size"] = value; }
		}

		/// <summary>
		/// By index the defaults are 0 connect, 1 disconnect, 2 print, 3 separator, 4 copy, 5
		/// paste, 6 separator, 7 help, then f1 to f20 at 8 to 27, with 28 and 29 empty. Sorted as
		/// text, toolstrip10 comes right after toolstrip1.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("connectToolStripButton")]
		public string toolstrip0
		{
			get { return ((string)(this["toolstrip0"])); }
			set { this["toolstrip0"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("disconnectToolStripButton")]
		public string toolstrip1
		{
			get { return ((string)(this["toolstrip1"])); }
			set { this["toolstrip1"] = value; }
		}

		/// <summary>
		/// Index 10 holds f3, two past f1 at index 8.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("f3ToolStripButton")]
		public string toolstrip10
		{
			get { return ((string)(this["toolstrip10"])); }
			set { this["toolstrip10"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f4ToolStripButton")]
		public string toolstrip11
		{
			get { return ((string)(this["toolstrip11"])); }
			set { this["toolstrip11"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f5ToolStripButton")]
		public string toolstrip12
		{
			get { return ((string)(this["toolstrip12"])); }
			set { this["toolstrip12"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f6ToolStripButton")]
		public string toolstrip13
		{
			get { return ((string)(this["toolstrip13"])); }
			set { this["toolstrip13"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f7ToolStripButton")]
		public string toolstrip14
		{
			get { return ((string)(this["toolstrip14"])); }
			set { this["toolstrip14"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f8ToolStripButton")]
		public string toolstrip15
		{
			get { return ((string)(this["toolstrip15"])); }
			set { this["toolstrip15"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f9ToolStripButton")]
		public string toolstrip16
		{
			get { return ((string)(this["toolstrip16"])); }
			set { this["toolstrip16"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f10ToolStripButton")]
		public string toolstrip17
		{
			get { return ((string)(this["toolstrip17"])); }
			set { this["toolstrip17"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f11ToolStripButton")]
		public string toolstrip18
		{
			get { return ((string)(this["toolstrip18"])); }
			set { this["toolstrip18"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f12ToolStripButton")]
		public string toolstrip19
		{
			get { return ((string)(this["toolstrip19"])); }
			set { this["toolstrip19"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("printToolStripButton")]
		public string toolstrip2
		{
			get { return ((string)(this["toolstrip2"])); }
			set { this["toolstrip2"] = value; }
		}

		/// <summary>
		/// Index 20 holds f13, because f1 to f20 fill indexes 8 to 27.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("f13ToolStripButton")]
		public string toolstrip20
		{
			get { return ((string)(this["toolstrip20"])); }
			set { this["toolstrip20"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f14ToolStripButton")]
		public string toolstrip21
		{
			get { return ((string)(this["toolstrip21"])); }
			set { this["toolstrip21"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f15ToolStripButton")]
		public string toolstrip22
		{
			get { return ((string)(this["toolstrip22"])); }
			set { this["toolstrip22"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f16ToolStripButton")]
		public string toolstrip23
		{
			get { return ((string)(this["toolstrip23"])); }
			set { this["toolstrip23"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f17ToolStripButton")]
		public string toolstrip24
		{
			get { return ((string)(this["toolstrip24"])); }
			set { this["toolstrip24"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f18ToolStripButton")]
		public string toolstrip25
		{
			get { return ((string)(this["toolstrip25"])); }
			set { this["toolstrip25"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f19ToolStripButton")]
		public string toolstrip26
		{
			get { return ((string)(this["toolstrip26"])); }
			set { this["toolstrip26"] = value; }
		}

		/// <summary>
		/// Index 27 holds f20, the last function button.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("f20ToolStripButton")]
		public string toolstrip27
		{
			get { return ((string)(this["toolstrip27"])); }
			set { this["toolstrip27"] = value; }
		}

		/// <summary>
		/// Empty by default, like toolstrip29.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string toolstrip28
		{
			get { return ((string)(this["toolstrip28"])); }
			set { this["toolstrip28"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("")]
		public string toolstrip29
		{
			get { return ((string)(this["toolstrip29"])); }
			set { this["toolstrip29"] = value; }
		}

		/// <summary>
		/// "ToolStripSeparator", while toolstrip6 holds "ToolStripSeparator1", so the two
		/// separators have different names.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("ToolStripSeparator")]
		public string toolstrip3
		{
			get { return ((string)(this["toolstrip3"])); }
			set { this["toolstrip3"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("copyToolStripButton")]
		public string toolstrip4
		{
			get { return ((string)(this["toolstrip4"])); }
			set { this["toolstrip4"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("pasteToolStripButton")]
		public string toolstrip5
		{
			get { return ((string)(this["toolstrip5"])); }
			set { this["toolstrip5"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("ToolStripSeparator1")]
		public string toolstrip6
		{
			get { return ((string)(this["toolstrip6"])); }
			set { this["toolstrip6"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("helpToolStripButton")]
		public string toolstrip7
		{
			get { return ((string)(this["toolstrip7"])); }
			set { this["toolstrip7"] = value; }
		}

		/// <summary>
		/// f1 starts at index 8, right after help at 7.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("f1ToolStripButton")]
		public string toolstrip8
		{
			get { return ((string)(this["toolstrip8"])); }
			set { this["toolstrip8"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("f2ToolStripButton")]
		public string toolstrip9
		{
			get { return ((string)(this["toolstrip9"])); }
			set { this["toolstrip9"] = value; }
		}

		/// <summary>
		/// False by default.
		/// </summary>
		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool usenumlock
		{
			get { return ((bool)(this["usenumlock"])); }
			set { this["usenumlock"] = value; }
		}
	}
}
