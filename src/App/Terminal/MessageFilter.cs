using System.Windows.Forms;

namespace App.Terminal
{
	public class MessageFilter : IMessageFilter
	{
		public bool PreFilterMessage(ref Message m)
		{
			return false;
		}
	}
}
