using System.Windows.Forms;

namespace Telnet.toolstrip
{
	/// <summary>
	/// A strip and the items it is to hold after customizing.
	/// </summary>
	public class StripWithItems
	{
		public ToolStrip A;

		public ToolStripItem[] os;

		public StripWithItems(ToolStrip strip, ToolStripItem[] items)
		{
			A = strip;
			os = items;
		}
	}
}
