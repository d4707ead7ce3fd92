/*
 * Builds a fixed, screen-centred dialog with two captioned read-only text boxes, handed out as a
 * and A for the caller to fill with paths before showing it. Its single button closes it with OK
 * from Enter or Esc.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Terminal
{
	/// <summary>
	/// Shows where the configuration file is kept (a) and where the program is (A).
	/// </summary>
	public class DetailsDialog : Form
	{
		/// <summary>
		/// The box under "Configuration file:", in the row at y 12.
		/// </summary>
		public TextBox a;
		/// <summary>
		/// The box under "Program:", in the row at y 52.
		/// </summary>
		public TextBox A;

		public DetailsDialog()
		{
			Text = "Configuration Details";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(520, 130);
			a = line("Configuration file:", 12);
			// Rows are 40 pixels apart: a 16-pixel caption, then a 20-pixel box 18 pixels below
			// it.
			A = line("Program:", 52);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(432, 96);
			Controls.Add(ok);
			AcceptButton = ok;
			CancelButton = ok;
		}

		/// <summary>
		/// Places the caption above the box, both spanning the full 496-pixel width, and returns
		/// only the box.
		/// </summary>
		private TextBox line(string caption, int y)
		{
			Label label = new Label();
			label.Text = caption;
			label.Location = new Point(12, y);
			label.Size = new Size(496, 16);
			Controls.Add(label);
			TextBox value = new TextBox();
			// A ReadOnly box still lets the text be selected and copied, but not edited.
			value.ReadOnly = true;
			value.Location = new Point(12, y + 18);
			value.Size = new Size(496, 20);
			Controls.Add(value);
			return value;
		}
	}
}
