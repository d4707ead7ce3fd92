/*
 * Edits the twenty session slots that MainForm owns, changing each slot in place in the Sessions
 * array rather than working on a copy. The combo box lists only slots marked InUse, and each item
 * carries its slot index. Picking an item writes the shown slot back with save_slot, moves
 * ActiveSlotIndex, and rebuilds both the list and the fields. The loading flag is raised while
 * code fills the controls, so the change handlers ignore those programmatic events. Connect writes
 * the slot back, closes the dialog with OK, and then asks MainForm to connect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Terminal
{
	/// <summary>
	/// Edits the stored sessions. The shown session is always Sessions[ActiveSlotIndex]; its
	/// fields are written back in place before another session is picked, a session is added,
	/// the dialog is closed with OK or a connection is made.
	/// </summary>
	public class ConnectDialog : Form
	{
		/// <summary>
		/// Supplies Sessions, ActiveSlotIndex, ParseInt and Connect; all reads and writes go
		/// straight to its state.
		/// </summary>
		MainForm m_form;
		/// <summary>
		/// True while fill_list or show_slot sets controls. Without it, refilling the list would
		/// re-enter the selection handler, and show_slot would trigger the SSH2 port rewrite.
		/// </summary>
		bool loading;

		internal ComboBox comboSessions;
		internal TextBox textName;
		internal TextBox textAddress;
		internal TextBox textPort;
		internal CheckBox checkSsh2;
		internal CheckBox checkAutoLogin;
		internal TextBox textUser;
		internal TextBox textPassword;
		internal CheckBox checkExitOnSessionEnd;
		internal CheckBox checkConfirmExit;
		internal CheckBox checkKeepAlive;
		internal CheckBox checkDefaultHost;
		internal Panel panelFields;
		internal Button buttonNew;
		internal Button buttonDelete;
		internal Button buttonConnect;
		internal Button buttonOk;
		internal Button buttonCancel;

		public ConnectDialog(MainForm form)
		{
			m_form = form;
			// The controls must exist before fill_list and show_slot touch them, and the list is
			// filled before the fields are shown.
			InitializeComponent();
			fill_list();
			show_slot();
		}

		/// <summary>
		/// AcceptButton is Connect, so Enter in any field saves and connects. Only Cancel closes
		/// through a DialogResult set in advance; OK and Connect set it themselves after saving.
		/// </summary>
		void InitializeComponent()
		{
			Text = "Sessions";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(400, 390);

			Controls.Add(new Label { Text = "Session:", Location = new Point(12, 15), AutoSize = true });
			comboSessions = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Size = new Size(278, 21) };
			comboSessions.SelectedIndexChanged += new EventHandler(comboSessions_SelectedIndexChanged);
			Controls.Add(comboSessions);

			panelFields = new Panel { Location = new Point(0, 40), Size = new Size(400, 300) };
			Controls.Add(panelFields);
			textName = add_text("Name:", 8);
			textAddress = add_text("Host address:", 36);
			textPort = add_text("Port:", 64);
			textPort.Width = 60;
			checkSsh2 = add_check("SSH2", 92);
			checkSsh2.CheckedChanged += new EventHandler(checkSsh2_CheckedChanged);
			checkAutoLogin = add_check("Auto-login", 118);
			textUser = add_text("User name:", 144);
			textPassword = add_text("Password:", 172);
			textPassword.UseSystemPasswordChar = true;
			checkExitOnSessionEnd = add_check("Exit when the session ends", 200);
			checkConfirmExit = add_check("Confirm exit while connected", 224);
			checkKeepAlive = add_check("Send keep-alive", 248);
			checkDefaultHost = add_check("Use as default host", 272);

			buttonNew = add_button("New", 12, new EventHandler(buttonNew_Click));
			buttonDelete = add_button("Delete", 88, new EventHandler(buttonDelete_Click));
			buttonConnect = add_button("Connect", 164, new EventHandler(buttonConnect_Click));
			buttonOk = add_button("OK", 240, new EventHandler(buttonOk_Click));
			buttonCancel = add_button("Cancel", 316, null);
			buttonCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = buttonConnect;
			CancelButton = buttonCancel;
		}

		TextBox add_text(string caption, int y)
		{
			// The caption sits 3 pixels lower than the box so that its text lines up with the text
			// inside the box.
			panelFields.Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
			TextBox box = new TextBox { Location = new Point(110, y), Size = new Size(278, 20) };
			panelFields.Controls.Add(box);
			return box;
		}

		CheckBox add_check(string caption, int y)
		{
			CheckBox box = new CheckBox { Text = caption, Location = new Point(110, y), Size = new Size(278, 20) };
			panelFields.Controls.Add(box);
			return box;
		}

		Button add_button(string caption, int x, EventHandler click)
		{
			// All five buttons share the bottom row at y 352, placed 76 pixels apart.
			Button button = new Button { Text = caption, Location = new Point(x, 352), Size = new Size(72, 26) };
			// Cancel passes null and closes through its DialogResult instead of a handler.
			if (click != null)
				button.Click += click;
			Controls.Add(button);
			return button;
		}

		/// <summary>
		/// Lists the stored sessions; each item is the slot index, shown by name.
		/// </summary>
		void fill_list()
		{
			// Clearing Items can raise SelectedIndexChanged; the flag makes the handler skip it.
			loading = true;
			comboSessions.Items.Clear();
			// The slot count of 20 is written out here and again in buttonNew_Click and
			// buttonDelete_Click.
			for (int i = 0; i < 20; i++)
			{
				if (m_form.Sessions[i].InUse)
				{
					int n = comboSessions.Items.Add(new SlotItem(i, m_form.Sessions[i].Name));
					// If the active slot is not in use, for example after every session has been
					// deleted, no item gets selected.
					if (i == m_form.ActiveSlotIndex)
						comboSessions.SelectedIndex = n;
				}
			}
			loading = false;
		}

		void show_slot()
		{
			loading = true;
			// Reads the active slot each time, so the fields always follow ActiveSlotIndex.
			MainForm.ConnectionSlot s = m_form.Sessions[m_form.ActiveSlotIndex];
			bool used = s.InUse;
			// An unused slot shows blank fields. Its panel, Delete and Connect are disabled below,
			// which leaves New as the only way to edit.
			textName.Text = used ? s.Name : "";
			textAddress.Text = used ? s.Address : "";
			textPort.Text = used ? s.Port.ToString() : "";
			checkSsh2.Checked = used && s.UseSsh2;
			checkAutoLogin.Checked = used && s.AutoLogin;
			textUser.Text = used ? s.UserName : "";
			textPassword.Text = used ? s.Password : "";
			checkExitOnSessionEnd.Checked = used && s.ExitOnSessionEnd;
			checkConfirmExit.Checked = used && s.ConfirmExit;
			checkKeepAlive.Checked = used && s.SendKeepAlive;
			checkDefaultHost.Checked = used && s.UseAsDefaultHost;
			panelFields.Enabled = used;
			buttonDelete.Enabled = used;
			buttonConnect.Enabled = used;
			loading = false;
		}

		/// <summary>
		/// Writes the controls back into the shown slot, when it holds a session.
		/// </summary>
		void save_slot()
		{
			int i = m_form.ActiveSlotIndex;
			// An unused slot is not written, so blank controls never overwrite it.
			if (!m_form.Sessions[i].InUse)
				return;
			m_form.Sessions[i].Name = textName.Text;
			m_form.Sessions[i].Address = textAddress.Text;
			// The port text goes through MainForm's ParseInt before it is stored as a number.
			m_form.Sessions[i].Port = m_form.ParseInt(textPort.Text);
			m_form.Sessions[i].UseSsh2 = checkSsh2.Checked;
			m_form.Sessions[i].AutoLogin = checkAutoLogin.Checked;
			m_form.Sessions[i].UserName = textUser.Text;
			m_form.Sessions[i].Password = textPassword.Text;
			m_form.Sessions[i].ExitOnSessionEnd = checkExitOnSessionEnd.Checked;
			m_form.Sessions[i].ConfirmExit = checkConfirmExit.Checked;
			m_form.Sessions[i].SendKeepAlive = checkKeepAlive.Checked;
			m_form.Sessions[i].UseAsDefaultHost = checkDefaultHost.Checked;
		}

		void comboSessions_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null after the list has been cleared with nothing reselected.
			if (loading || comboSessions.SelectedItem == null)
				return;
			// Must run before ActiveSlotIndex moves, because save_slot writes to whichever slot is
			// active.
			save_slot();
			m_form.ActiveSlotIndex = ((SlotItem)comboSessions.SelectedItem).Slot;
			// Refilling picks up a name just edited in the slot being left, so the list shows it.
			fill_list();
			show_slot();
		}

		/// <summary>
		/// The port follows the protocol while it still holds the other protocol's default.
		/// </summary>
		void checkSsh2_CheckedChanged(object sender, EventArgs e)
		{
			if (loading)
				return;
			// Ticking SSH2 while the port is 23 or blank sets it to 22, and unticking with 22 or
			// blank sets 23. A custom port such as 2222 stays as it is.
			if (checkSsh2.Checked && (textPort.Text == "23" || textPort.Text.Length == 0))
				textPort.Text = "22";
			else if (!checkSsh2.Checked && (textPort.Text == "22" || textPort.Text.Length == 0))
				textPort.Text = "23";
		}

		void buttonNew_Click(object sender, EventArgs e)
		{
			int i = 0;
			// Finds the lowest slot not in use; i ends at 20 only when all twenty are taken.
			while (i < 20 && m_form.Sessions[i].InUse)
				i++;
			if (i == 20)
			{
				MessageBox.Show("All 20 session slots are in use.", Text);
				return;
			}
			// Writes back the slot being left before ActiveSlotIndex moves to the new one.
			save_slot();
			m_form.ActiveSlotIndex = i;
			// The slot gets a fresh object with empty strings rather than nulls, port 23 and SSH2
			// off, which matches the 23/22 rule above, and ConfirmExit set.
			m_form.Sessions[i] = new MainForm.ConnectionSlot();
			m_form.Sessions[i].InUse = true;
			m_form.Sessions[i].Name = "";
			m_form.Sessions[i].Address = "";
			m_form.Sessions[i].Port = 23;
			m_form.Sessions[i].UserName = "";
			m_form.Sessions[i].Password = "";
			m_form.Sessions[i].ConfirmExit = true;
			fill_list();
			show_slot();
			textName.Focus();
		}

		void buttonDelete_Click(object sender, EventArgs e)
		{
			// The slot is only marked unused, not cleared. UseAsDefaultHost is cleared as well.
			m_form.Sessions[m_form.ActiveSlotIndex].InUse = false;
			m_form.Sessions[m_form.ActiveSlotIndex].UseAsDefaultHost = false;
			// Moves to the lowest slot still in use. If none is left, ActiveSlotIndex stays on the
			// deleted slot, which show_slot then shows blank and disabled.
			for (int i = 0; i < 20; i++)
			{
				if (m_form.Sessions[i].InUse)
				{
					m_form.ActiveSlotIndex = i;
					break;
				}
			}
			fill_list();
			show_slot();
		}

		void buttonOk_Click(object sender, EventArgs e)
		{
			// Saves before closing so that the shown edits reach Sessions.
			save_slot();
			DialogResult = DialogResult.OK;
			Close();
		}

		void buttonConnect_Click(object sender, EventArgs e)
		{
			// Writes back first, so Connect sees the edited slot at ActiveSlotIndex.
			save_slot();
			DialogResult = DialogResult.OK;
			Close();
			// Connect is called only after the dialog has closed.
			m_form.Connect(false);
		}

		class SlotItem
		{
			/// <summary>
			/// The index into Sessions that the combo item stands for.
			/// </summary>
			public int Slot;
			string name;

			public SlotItem(int slot, string name)
			{
				Slot = slot;
				this.name = name;
			}

			public override string ToString()
			{
				// A blank or null name shows as "(session N)" with N counted from one, so slot 0
				// shows as "(session 1)".
				return name != null && name.Length > 0 ? name : "(session " + (Slot + 1) + ")";
			}
		}
	}
}
