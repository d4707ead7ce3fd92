/*
 * Builds a fixed-size About box centred on the screen with two caption-and-value label rows. The
 * value labels are handed out as A and a for the caller to fill before showing it, and its single
 * button closes it with OK whether Enter or Esc is pressed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Terminal
{
	/// <summary>
	/// Shows to whom the program is licensed (A) and the kind of licence (a).
	/// </summary>
	public class AboutDialog : Form
	{
		/// <summary>
		/// The value label of the "Licensed to:" row, returned by line for the row at y 12.
		/// </summary>
		public Label A;
		/// <summary>
		/// The value label of the "License:" row, the row at y 36, 24 pixels below the first.
		/// </summary>
		public Label a;

		/// <summary>
		/// The form argument is not read anywhere in the constructor.
		/// </summary>
		public AboutDialog(MainForm form)
		{
			Text = "About";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(320, 110);
			A = line("Licensed to:", 12);
			a = line("License:", 36);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(232, 76);
			Controls.Add(ok);
			AcceptButton = ok;
			CancelButton = ok;
		}

		/// <summary>
		/// Adds a 90-pixel caption at x 12 and an empty 204-pixel value label at x 104 on row y.
		/// Only the value label is returned, so the caption text never changes after construction.
		/// </summary>
		private Label line(string caption, int y)
		{
			Label label = new Label();
			label.Text = caption;
			label.Location = new Point(12, y);
			label.Size = new Size(90, 16);
			Controls.Add(label);
			Label value = new Label();
			value.Location = new Point(104, y);
			value.Size = new Size(204, 16);
			Controls.Add(value);
			return value;
		}
	}
}
