using System.Windows.Forms;

namespace telnet
{
	/// <summary>
	/// The main window's vertical scroll bar over the screen and its history.
	/// </summary>
	public class janscroll : VScrollBar
	{
	}
}
