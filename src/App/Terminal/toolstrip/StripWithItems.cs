using System.Windows.Forms;

namespace Telnet.toolstrip
{
	/// <summary>
	/// A strip and the items it is to hold after customizing.
	/// </summary>
	public class StripWithItems
	{
		public ToolStrip Strip;

		public ToolStripItem[] Items;

		public StripWithItems(ToolStrip strip, ToolStripItem[] items)
		{
			Strip = strip;
			Items = items;
		}
	}
}
