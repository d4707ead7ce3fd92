// とにかくショートカットが欲しいんじゃ！コンソール? そんなん知らんわい！という人に捧げるdialog。
// 私が作るとこうなるという見本ね。

using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Resources;

namespace App.Terminal
{
public partial class ShortcutDialog : System.Windows.Forms.Form
{
	#region メンバー
	// メンバー
	MainForm m_form;			// 親フォームへの参照
	
	/// <summary>
	/// Index into m_form.Sessions of the slot last matched by name; it stays -1 until a combo
	/// selection matches an in-use slot, and update_ip_port skips copying while it is negative.
	/// </summary>
	int my_session = -1;	// セッション番号  -1 = 無効
	/// <summary>
	/// Last combo index already resolved to a slot; comboBox_name_SelectedIndexChanged repeats the
	/// slot lookup only when the index differs, and checkBox_use_session_CheckedChanged resets it
	/// to -1 to force a new lookup.
	/// </summary>
	int	current_index = -1;	// セッションの位置 -1 = find連続実行防止用制御フラグ
	#endregion
	#region フォーム上で使用する機能
	// ショートカット補助
	Link	link = new Link();
	#endregion
	//* ============================================================================ *//
	//* = コンストラクタここから ===================================================== *//
	//* ============================================================================ *//
	public ShortcutDialog(MainForm form)
	{
		m_form = form;
		
		// Controls are created here, so every use of the text boxes, combo and tooltip below must
		// come after this call.
		InitializeComponent();
		// 吹き出しの設定
		toolTip.IsBalloon = true;
		toolTip.ToolTipTitle = StringDecoder.GetString803();
		toolTip.ToolTipIcon = ToolTipIcon.Info;

		// telnet起動パスの設定
		textBox_path.Text = System.Reflection.Assembly.GetExecutingAssembly().Location;
		// タイトルの設定
		textBox_title.Text = StringDecoder.GetString222();

		// form上に展開するセッション名を設定
		comboBox_sessionnames.Items.Clear();
		// Lists only in-use slots with a non-empty name; the same filter is used again when a
		// selected name is mapped back to a slot index.
		for (int session_i=0; session_i<form.sessionCount; session_i++)
		{
			if (form.Sessions[session_i].InUse && form.Sessions[session_i].Name.Length > 0)
			{
				comboBox_sessionnames.Items.Add( form.Sessions[session_i].Name);
			}
		}
		// 現在有効セッションをselectする
		comboBox_sessionnames.SelectedIndex = comboBox_sessionnames.FindStringExact( form.Sessions[form.ActiveSlotIndex].Name);
		// FindStringExact gives -1 when the active slot's name is not listed, for example when it
		// is empty. A non-negative value raises SelectedIndexChanged, which already sets
		// my_session. Setting Checked to true raises CheckedChanged, which repeats the lookup.
		if (comboBox_sessionnames.SelectedIndex != -1)
		{	// 見つかった
			checkBox_use_session.Checked = true;
			comboBox_sessionnames.Enabled = true;
			// ip, port
			update_ip_port();
		}
		else
		{	// 見つからない
			// Starting unchecked leaves address, port and protocol editable and my_session at -1,
			// so update_ip_port only sets the enabled states.
			checkBox_use_session.Checked = false;
			comboBox_sessionnames.Enabled = false;
			update_ip_port();
		}
	}
	//* ============================================================================ *//
	//* = コンストラクタここまで ===================================================== *//
	//* ============================================================================ *//
	//* ============================================================================ *//
	//* = toolTip ここから ============================================================ *//
	//* ============================================================================ *//
	private void shortcutdialog_HelpRequested(object sender, HelpEventArgs e)
	{
		// e.MousePos is in screen coordinates; it is converted so the search below can walk the
		// child controls from the form's client area.
		Point clickedPoint = this.PointToClient( e.MousePos);	// Mouse が最後にクリックされた座標（フォーム内のクライアント座標）
		Control targetControl = FindChildAtPoint( this, clickedPoint);	// クリック座標内に存在するControl

		if (targetControl == null)
		{
			return;	// クリックされた場所にコントロールがない
		}

		// GetToolTip returns an empty string for a control without tooltip text, including the
		// form itself, which FindChildAtPoint returns when the click hits no child.
		string hwName = toolTip.GetToolTip( targetControl);
		if (hwName.Length == 0)
		{
			return;	// クリックされた場所にはToolTip無し
		}

		// The tooltip text is shown as the help popup, so each control's help comes from the same
		// string set in the designer.
		System.Windows.Forms.Help.ShowPopup( this, hwName, e.MousePos);	// 指定した座標の右下に、 ToolTip の文字列がポップアップされる。

		e.Handled = true;	// デフォルトの処理を行わない。 ≒ 新しいウィンドウは開かない。
	}
	// 指定座標にある最も内側の子コントロールを再帰的に探す
	private Control FindChildAtPoint( Control parent, Point pt)
	{
		// GetChildAtPoint only looks at direct children, so nested containers need the recursion
		// below.
		Control child = parent.GetChildAtPoint( pt);

	    if (child == null)
	    {	// 見つからなかったので、自分開始点の parent が対象 ≒ 何も存在しない
	        return parent;
	    }
	    else
	    {	// ここで 台座を子供の座標系に変更、 例: parent.Location=(100, 100)、pt.X=30、pt.Y=20 の場合、 child座標=(30, 20) なら、子供の座標系は parent.Location を引く
	        // For example, a click at (130, 120) in the form over a child placed at (100, 100)
	        // becomes (30, 20) relative to that child before searching its own children.
	        Point childpt = new Point( pt.X -  child.Location.X, pt.Y - child.Location.Y);
	        return FindChildAtPoint( child, childpt );
	    }
	}
	//* ============================================================================ *//
	//* = toolTip ここまで ============================================================ *//
	//* ============================================================================ *//
	//* ============================================================================ *//
	//* = 操作 ここから ============================================================== *//
	//* ============================================================================ *//
	// helpボタン
	private void button_help_Click(object sender, EventArgs e)
	{
		// The help file comes from the main form's help provider, so this dialog has no help path
		// of its own.
		System.Windows.Forms.Help.ShowHelp( this, m_form.helpProvider.HelpNamespace, StringDecoder.GetString804());
	}
	// セッション選択変更
	private void comboBox_name_SelectedIndexChanged(object sender, EventArgs e)
	{
		// When the index is unchanged, only the parameter text is rebuilt and my_session keeps its
		// value.
		if (current_index != comboBox_sessionnames.SelectedIndex)
		{	// ここに入ったこと１点で十分
			current_index = comboBox_sessionnames.SelectedIndex;
			
			for (int session_i=0; session_i<m_form.sessionCount; session_i++)
			{
				// The first slot whose name compares equal to the combo text wins; after a match
				// the method returns, so the update_parameters call below is not repeated.
				if (m_form.Sessions[session_i].InUse && m_form.Sessions[session_i].Name.Length > 0 &&
					comboBox_sessionnames.Text.CompareTo( m_form.Sessions[session_i].Name) == 0)
				{
					my_session = session_i;
					update_ip_port();
					update_parameters();
					return;
				}
			}
		}
		// Reached when the index is unchanged or no slot matched; in both cases my_session and the
		// address and port boxes are left as they were.
		update_parameters();
	}
	// チェックボックスクリック
	private void checkBox_Changed(object sender, EventArgs e)
	{
		update_parameters();
	}
	// KeyUpイベント登録
	private void textBox_KeyUp(object sender, KeyEventArgs e)
	{
		update_parameters();
	}
	//
	private void checkBox_use_session_CheckedChanged(object sender, EventArgs e)
	{
		if (checkBox_use_session.Checked)
		{
			textBox_port.Enabled = false;
			textBox_ip.Enabled = false;
			checkBox_ssh2.Enabled = false;
			comboBox_sessionnames.Enabled = true;
			// Without this reset the handler would see the index it handled during construction
			// and skip mapping the selection to a slot.
			current_index = -1;				// FindStringExact などで設定された既存文字列を解除
			comboBox_name_SelectedIndexChanged( null, null);
		}
		else
		{
			textBox_port.Enabled = true;
			textBox_ip.Enabled = true;
			checkBox_ssh2.Enabled = true;
			comboBox_sessionnames.Enabled = false;
		}
		update_parameters();
	}
	//* ============================================================================ *//
	//* = 操作 ここまで ============================================================== *//
	//* ============================================================================ *//
	//* ============================================================================ *//
	//* = 局所関数 ここから ========================================================== *//
	//* ============================================================================ *//
	private void update_parameters()
	{
		// 引数
		string parm = StringDecoder.GetString77();
		// With a session selected, the address and port pieces are skipped even if their boxes
		// hold text. For example, a checked box and the combo text "srv" give only the session
		// piece, while an unchecked box with address "a" and an empty port gives only the address
		// piece.
		if (checkBox_use_session.Checked && comboBox_sessionnames.Text.Length > 0)
		{
			parm = StringDecoder.GetString805() + comboBox_sessionnames.Text + StringDecoder.GetString157();
		}
		else
		{
			if (textBox_ip.Text.Length > 0) {
				parm = parm + StringDecoder.GetString806() + textBox_ip.Text + StringDecoder.GetString807();
			}
			if (textBox_port.Text.Length > 0) {
				parm = parm + StringDecoder.GetString808() + textBox_port.Text + StringDecoder.GetString807();
			}
		}
		// Each checked option appends its own fixed piece in this order, whichever branch built
		// the start of the string.
		if (checkBox2_restricted.Checked) {
			parm += StringDecoder.GetString809();
		}
		if (checkBox_secure.Checked) {
			parm += StringDecoder.GetString810();
		}
		if (checkBox_ssh2.Checked) {
			parm += StringDecoder.GetString811();
		}
		if (checkBox_menubar.Checked) {
			parm += StringDecoder.GetString812();
		}
		if (checkBox_toolbar.Checked) {
			parm += StringDecoder.GetString813();
		}
		// The window title is appended only when non-empty, after all option pieces.
		if (textBox_window_title.Text.Length > 0) {
			parm = parm + StringDecoder.GetString814() + textBox_window_title.Text + StringDecoder.GetString807();
		}
		// 画面
		textBox_parameter.Text = parm;
	}
	// namechanged時は上位から呼び出されるので、必須ではない
	private void update_ip_port()
	{
		// Copies the matched slot's port and address into the boxes, but only while that slot is
		// still in use; otherwise the boxes keep their text.
		if (my_session >= 0 && m_form.Sessions[my_session].InUse)
		{
			textBox_port.Text = m_form.Sessions[my_session].Port.ToString()	?? StringDecoder.GetString77();
			textBox_ip.Text   = m_form.Sessions[my_session].Address;
		}
		// The enabled states follow the checkbox whether or not a slot was copied, so typed
		// address and port values stay but cannot be edited while a session is used.
		if (checkBox_use_session.Checked)
		{
			textBox_port.Enabled = false;
			textBox_ip.Enabled = false;
			checkBox_ssh2.Enabled = false;
		}
		else
		{
			textBox_port.Enabled = true;
			textBox_ip.Enabled = true;
			checkBox_ssh2.Enabled = true;
		}
	}
	//* ============================================================================ *//
	//* = 局所関数 ここまで ========================================================== *//
	//* ============================================================================ *//
	//* ============================================================================ *//
	//* = ショートカット作成ここから ================================================ *//
	//* ============================================================================ *//
	// Start botton を設ける
	private void button_programs_Click(object sender, EventArgs e)
	{
		string	title = textBox_title.Text;
		// Same steps as make_shortcut_Click except the target folder is the user's Programs menu
		// folder.
		string	dir	= Environment.GetFolderPath( System.Environment.SpecialFolder.Programs);
		
		link.set_ShortcutPath( dir + StringDecoder.GetString815() + title + StringDecoder.GetString816()
		);
		// An existing file is overwritten only after the user answers Yes; No returns before any
		// property of link is set.
		if (File.Exists( link.get_ShortcutPath()))
		{
			if (MessageBox.Show( StringDecoder.GetString817() + link.get_ShortcutPath() + StringDecoder.GetString818(),
								 StringDecoder.GetString79()
								,MessageBoxButtons.YesNo
								,MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
		}

		// The shortcut runs this executable with the parameter text as rebuilt by
		// update_parameters, and its working directory is the application's startup folder.
		link.set_File( textBox_path.Text);
		link.set_Parameter( textBox_parameter.Text);
		link.set_Description( textBox_description.Text);
		link.set_WorkingDirectory( Application.StartupPath);
		link.Save();
		
		MessageBox.Show( StringDecoder.GetString819()
						,StringDecoder.GetString222()
						,MessageBoxButtons.OK
						,MessageBoxIcon.Asterisk);
	}
	// Desktop botton を設ける
	private void make_shortcut_Click(object sender, EventArgs e)
	{
		string	title = textBox_title.Text;
		// The path is built from the title text as typed, so a title containing characters that
		// are not allowed in file names reaches link.Save unchanged.
		string	dir   = Environment.GetFolderPath( System.Environment.SpecialFolder.DesktopDirectory);

		link.set_ShortcutPath( dir + StringDecoder.GetString815() + title + StringDecoder.GetString816()
		);
		if (File.Exists( link.get_ShortcutPath()))
		{
			if (MessageBox.Show( StringDecoder.GetString817() + link.get_ShortcutPath() + StringDecoder.GetString818(),
								 StringDecoder.GetString79()
								,MessageBoxButtons.YesNo
								,MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
		}

		link.set_File( textBox_path.Text);
		link.set_Parameter( textBox_parameter.Text);
		link.set_Description( textBox_description.Text);
		link.set_WorkingDirectory( Application.StartupPath);
		link.Save();
		
		MessageBox.Show( StringDecoder.GetString819()
						,StringDecoder.GetString222()
						,MessageBoxButtons.OK
						,MessageBoxIcon.Asterisk);
	}
	/// <summary>
	/// Closing here needs no DialogResult assignment because the designer gives this button
	/// DialogResult.Cancel.
	/// </summary>
	private void button_cancel_Click(object sender, EventArgs e)
	{	// Abort
		Close();
	}
	//* ============================================================================ *//
	//* = ショートカット作成ここまで ================================================ *//
	//* ============================================================================ *//
}
}
