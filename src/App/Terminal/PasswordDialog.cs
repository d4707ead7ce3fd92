/*
 * Shows a modal prompt prefilled with the user name and password stored for the main form's active
 * session slot. The text boxes are public so the caller can read what was typed after the dialog
 * closes. Both buttons only set DialogResult and close, so the caller decides what to do with the
 * values.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace App.Terminal
{
public partial class PasswordDialog : System.Windows.Forms.Form
{
	#region メンバー
	// メンバー
	MainForm m_form;			// 親フォームへの参照
	
	#endregion
	#region コンストラクタ
	// コンストラクタ
	public PasswordDialog(MainForm form)
	{
		m_form = form;
		
		// The text boxes only exist after InitializeComponent, so initall must run after it or it
		// would dereference null fields.
		InitializeComponent();

		// Reads the slot at ActiveSlotIndex, so that index must be valid for Sessions when the
		// dialog is built.
		initall();
	}
	//
	private void initall()
	{
		// text box 00
		this.TextBoxUser.Text = m_form.Sessions[m_form.ActiveSlotIndex].UserName;
		// text box 01
		this.TextBoxPassword.Text = m_form.Sessions[m_form.ActiveSlotIndex].Password;
	}
	#endregion
	//* ============================================================================ *//
	//* = コンストラクタここまで ===================================================== *//
	//* ============================================================================ *//
	//* ============================================================================ *//
	//* = 操作 ここから ============================================================== *//
	//* ============================================================================ *//
	private void button_cancel_Click(object sender, EventArgs e)
	{	// Abort
		try
		{	// ただそれだけ
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
		catch (Exception)
		{
		}
		return;
	}
	/// <summary>
	/// Button_ok has no DialogResult set in the designer, so this handler is the only place that
	/// returns OK to the caller, including when Enter triggers it as AcceptButton.
	/// </summary>
	private void button_ok_Click(object sender, EventArgs e)
	{
		try
		{	// ただそれだけ
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}
		catch (Exception)
		{
		}
		return;
	}
	//* ============================================================================ *//
	//* = 操作 ここまで ============================================================== *//
	//* ============================================================================ *//
}
}
