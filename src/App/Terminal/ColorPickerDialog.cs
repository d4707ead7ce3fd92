/*
 * Shows a grid of fixed palette swatches and an "Other..." button in a small tool window placed at
 * a given screen point. A swatch click or an accepted system colour dialog stores the colour in
 * picked and ends the modal loop with OK. The caller then reads the colour through A(); Cancel or
 * Esc ends it without touching picked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Terminal
{
	/// <summary>
	/// A palette of colours shown with its top left corner at a screen position. Clicking a
	/// colour closes it with OK; "Other..." offers the full colour dialog.
	/// </summary>
	public class ColorPickerDialog : Form
	{
		/// <summary>
		/// Holds 32 colours, eight per row, so entry i lands in column i % 8 and row i / 8. Index
		/// 17 (DimGray), for example, sits in column 1 of row 2, counting from zero.
		/// </summary>
		private static readonly Color[] palette = {
			Color.Black, Color.Gray, Color.Maroon, Color.Olive, Color.Green, Color.Teal, Color.Navy, Color.Purple,
			Color.White, Color.Silver, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta,
			Color.DarkSlateGray, Color.DimGray, Color.Brown, Color.Orange, Color.DarkGreen, Color.SteelBlue, Color.MidnightBlue, Color.Indigo,
			Color.LightGray, Color.Gainsboro, Color.Salmon, Color.LightYellow, Color.LightGreen, Color.LightCyan, Color.LightBlue, Color.Pink };

		/// <summary>
		/// Starts as default(Color), which is Color.Empty, until a swatch or the colour dialog sets
		/// it.
		/// </summary>
		private Color picked;

		public ColorPickerDialog(int x, int y)
		{
			Text = "Colour";
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Location = new Point(x, y);
			// Eight 22-pixel cells plus a 4-pixel margin give a width of 180. Four rows plus 32
			// pixels for the button strip give a height of 120.
			ClientSize = new Size(8 * 22 + 4, 4 * 22 + 32);
			for (int i = 0; i < palette.Length; i++)
			{
				Button swatch = new Button();
				swatch.FlatStyle = FlatStyle.Flat;
				swatch.BackColor = palette[i];
				// Each 20-pixel swatch sits in a 22-pixel cell, which leaves a 2-pixel gap between
				// neighbours.
				swatch.Location = new Point(4 + (i % 8) * 22, 4 + (i / 8) * 22);
				swatch.Size = new Size(20, 20);
				swatch.Click += swatch_Click;
				Controls.Add(swatch);
			}
			Button other = new Button();
			other.Text = "Other...";
			// The button strip starts 6 pixels below the last swatch row, at y 94.
			other.Location = new Point(4, 4 * 22 + 6);
			other.Size = new Size(80, 23);
			other.Click += other_Click;
			Controls.Add(other);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			// 8 * 22 - 76 = 100, so Cancel spans x 100 to 176 and lines up with the right side of
			// the grid.
			cancel.Location = new Point(8 * 22 - 76, 4 * 22 + 6);
			cancel.Size = new Size(76, 23);
			Controls.Add(cancel);
			CancelButton = cancel;
		}

		/// <summary>
		/// The colour picked; valid when the dialog ended with OK.
		/// </summary>
		public Color A()
		{
			// Returns Color.Empty if the dialog closed without a pick.
			return picked;
		}

		private void swatch_Click(object sender, EventArgs e)
		{
			// Each swatch's BackColor is the palette entry it was built from, so the sender gives
			// the colour back without an index lookup.
			picked = ((Button)sender).BackColor;
			// Setting DialogResult on a form shown modally closes it.
			DialogResult = DialogResult.OK;
		}

		private void other_Click(object sender, EventArgs e)
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.FullOpen = true;
				// If the system dialog is cancelled, the picker stays open and picked keeps its
				// earlier value.
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					picked = dialog.Color;
					DialogResult = DialogResult.OK;
				}
			}
		}
	}
}
