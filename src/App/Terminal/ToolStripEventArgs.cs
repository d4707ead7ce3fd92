/*
 * Event data that names the tool strip an event concerns; the strip is set at construction and
 * read through GetAffectedStrip.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Terminal
{
	public class ToolStripEventArgs : EventArgs
	{
		private ToolStrip affectedStrip;

		internal ToolStripEventArgs(ToolStrip in_affectedStrip)
		{
			affectedStrip = in_affectedStrip;
		}

		[SpecialName]
		public ToolStrip GetAffectedStrip()
		{
			return affectedStrip;
		}
	}
}
