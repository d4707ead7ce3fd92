/*
 * Builds a fixed, screen-centred dialog with two captioned text boxes, handed out as A and a, plus
 * OK and Cancel. Each button closes the dialog through its DialogResult, so the caller tells them
 * apart by the ShowDialog result before reading the boxes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Terminal
{
	/// <summary>
	/// Asks for the licence name (A) and key (a). The caller reads both after OK.
	/// </summary>
	public class LicenseDialog : Form
	{
		/// <summary>
		/// The text box on the "Name:" row at y 12.
		/// </summary>
		public TextBox A;
		/// <summary>
		/// The text box on the "Key:" row at y 42.
		/// </summary>
		public TextBox a;

		/// <summary>
		/// The form argument is not read anywhere in the constructor.
		/// </summary>
		public LicenseDialog(MainForm form)
		{
			Text = "License";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(360, 110);
			A = field("Name:", 12);
			a = field("Key:", 42);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(184, 76);
			Controls.Add(ok);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(272, 76);
			Controls.Add(cancel);
			// Enter ends the dialog with OK and Esc with Cancel.
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>
		/// Puts the caption at y + 3 so it lines up with the box text, and returns only the box.
		/// </summary>
		private TextBox field(string caption, int y)
		{
			Label label = new Label();
			label.Text = caption;
			label.Location = new Point(12, y + 3);
			label.Size = new Size(60, 16);
			Controls.Add(label);
			TextBox box = new TextBox();
			box.Location = new Point(76, y);
			box.Size = new Size(272, 20);
			Controls.Add(box);
			return box;
		}
	}
}
