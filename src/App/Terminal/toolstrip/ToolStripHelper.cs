using System;
using System.Resources;
using System.Windows.Forms;

namespace Telnet.toolstrip
{
	internal static class ToolStripHelper
	{
		private static ResourceManager resources;

		/// <summary>
		/// The customizer's error texts (ToolStripHelper.resx). An unknown key gives null.
		/// </summary>
		internal static ResourceManager GetResources()
		{
			if (resources == null)
			{
				resources = new ResourceManager("App.Terminal.ToolStripHelper", typeof(ToolStripHelper).Assembly);
			}
			return resources;
		}

		/// <summary>
		/// True when strip is one of strips.
		/// </summary>
		internal static bool Contains(ToolStrip[] strips, ToolStrip strip)
		{
			return Array.IndexOf(strips, strip) >= 0;
		}
	}
}
