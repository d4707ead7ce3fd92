using System.Windows.Forms;

namespace App.Terminal
{
	/// <summary>
	/// Keeps each key-down message's lParam in MainForm.LastKeyLParam, where OnKeyDown2 and
	/// OnKeyPress read the extended-key (0x1000000) and keypad (0x400000) bits. It swallows only
	/// the second character Mono posts for one key-down.
	/// </summary>
	public class MessageFilter : IMessageFilter
	{
		private MainForm m_form;
		private Message last_char;

		public MessageFilter(MainForm form)
		{
			m_form = form;
		}

		public bool PreFilterMessage(ref Message m)
		{
			if (m.Msg == 0x100)
			{
				int lp = (int)(long)m.LParam;
				int k = (int)(long)m.WParam;
				// Mono gives lParam 0: set the extended bit where Windows would, for the cursor
				// block keys PgUp, PgDn, End, Home, arrows, Insert and Delete.
				if (lp == 0 && ((k >= 33 && k <= 40) || k == 45 || k == 46))
				{
					lp = 0x1000000;
				}
				m_form.LastKeyLParam = lp;
				last_char = new Message();
			}
			else if (m.Msg == 0x102)
			{
				// Mono posts a keypad digit's character twice for one key-down.
				bool again = m.WParam == last_char.WParam && m.LParam == last_char.LParam;
				last_char = m;
				return again;
			}
			return false;
		}
	}
}
