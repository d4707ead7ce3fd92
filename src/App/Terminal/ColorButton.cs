using System.Drawing;
using System.Windows.Forms;

namespace App.Terminal
{
	/// <summary>
	/// A button that shows colour B as a swatch on its face.
	/// </summary>
	public class ColorButton : Button
	{
		private Color color = Color.Black;

		public Color B
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle r = ClientRectangle;
			r.Inflate(-5, -5);
			using (SolidBrush brush = new SolidBrush(color))
			{
				e.Graphics.FillRectangle(brush, r);
			}
			e.Graphics.DrawRectangle(Pens.Black, r);
		}
	}
}
