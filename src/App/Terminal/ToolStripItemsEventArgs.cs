using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Terminal
{
	public class ToolStripItemsEventArgs : ToolStripEventArgs
	{
		private ToolStripItem[] availableItems;

		internal ToolStripItemsEventArgs(ToolStrip in_affectedStrip)
			: base(in_affectedStrip)
		{
		}

		/// <summary>
		/// Returns the items from SetAvailableItems, which stay null until a handler sets them.
		/// </summary>
		[SpecialName]
		public ToolStripItem[] GetAvailableItems()
		{
			return availableItems;
		}

		[SpecialName]
		public void SetAvailableItems(ToolStripItem[] value)
		{
			availableItems = value;
		}
	}
}
