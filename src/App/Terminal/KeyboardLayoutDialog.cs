using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Terminal
{
	/// <summary>
	/// Tools > Keyboard layout: lists every key slot (HostNames, labelled by FunctionKeyNames) with
	/// the sequence it sends, in the \ooo octal form make_octal_key reads. OK puts the edits into
	/// HostNames at once and saves them.
	/// </summary>
	public class KeyboardLayoutDialog : Form
	{
		MainForm m_form;
		ListView list = new ListView();
		TextBox text = new TextBox();

		public KeyboardLayoutDialog(MainForm form)
		{
			m_form = form;
			Text = "Keyboard layout";
			ClientSize = new Size(460, 420);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;

			list.View = View.Details;
			list.FullRowSelect = true;
			list.HideSelection = false;
			list.MultiSelect = false;
			list.Bounds = new Rectangle(8, 8, 444, 330);
			list.Columns.Add("Slot", 40);
			list.Columns.Add("Key", 180);
			list.Columns.Add("Sends", 200);
			for (int i = 0; i < m_form.HostNames.Length; i++)
			{
				ListViewItem item = new ListViewItem(i.ToString());
				item.SubItems.Add(i < m_form.FunctionKeyNames.Length ? m_form.FunctionKeyNames[i] : "");
				item.SubItems.Add(m_form.HostNames[i] ?? "");
				list.Items.Add(item);
			}
			list.SelectedIndexChanged += delegate
			{
				if (list.SelectedItems.Count > 0)
					text.Text = list.SelectedItems[0].SubItems[2].Text;
			};

			Label label = new Label();
			label.Text = "Sends (\\ooo octal escapes, e.g. \\033[A):";
			label.Bounds = new Rectangle(8, 346, 444, 16);
			text.Bounds = new Rectangle(8, 364, 444, 20);
			text.TextChanged += delegate
			{
				if (list.SelectedItems.Count > 0)
					list.SelectedItems[0].SubItems[2].Text = text.Text;
			};

			Button ok = new Button();
			ok.Text = "OK";
			ok.Bounds = new Rectangle(296, 390, 75, 24);
			ok.Click += ok_Click;
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Bounds = new Rectangle(377, 390, 75, 24);
			AcceptButton = ok;
			CancelButton = cancel;
			Controls.AddRange(new Control[] { list, label, text, ok, cancel });
		}

		void ok_Click(object sender, EventArgs e)
		{
			// Only changed slots are written, so an unset (null) slot keeps its fallback.
			for (int i = 0; i < list.Items.Count; i++)
			{
				if (list.Items[i].SubItems[2].Text != (m_form.HostNames[i] ?? ""))
					m_form.HostNames[i] = list.Items[i].SubItems[2].Text;
			}
			m_form.save_config();
			DialogResult = DialogResult.OK;
		}
	}
}
