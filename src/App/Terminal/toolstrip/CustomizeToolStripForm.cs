/*
 * Builds a dialog with two captioned list boxes and a column of buttons between them. The
 * constructor fills the right list with the selected strip's items in their current order, and the
 * left list with the items the customizer offers for that strip that are not already on it. The
 * Add, Remove and Move buttons shift items between the two lists and reorder them.
 * GetToolStripsAndItems then reads the lists back as a snapshot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Terminal;

namespace Telnet.toolstrip
{
	/// <summary>
	/// Lists the items the host offers for the selected strip beside the items the strip holds,
	/// and lets them be added, removed and reordered. Nothing changes on the strips here: the
	/// customizer reads the result through GetToolStripsAndItems.
	/// </summary>
	public class CustomizeToolStripForm : Form
	{
		/// <summary>
		/// Every strip passed in; GetToolStripsAndItems returns one entry for each, in this order.
		/// </summary>
		private ToolStrip[] strips;
		private ToolStrip selectedStrip;
		private ListBox availableList;
		private ListBox currentList;

		public CustomizeToolStripForm(ToolBarCustomizer customizer, ToolStrip[] toolStrips, ToolStrip selected)
		{
			strips = toolStrips;
			selectedStrip = selected;
			// The list boxes are created here, so this call must come before the loops that fill
			// them.
			InitializeComponent();
			foreach (ToolStripItem item in selected.Items)
			{
				currentList.Items.Add(item);
			}
			ToolStripItem[] offered = customizer.GetItemsForStrip(selected);
			if (offered != null)
			{
				foreach (ToolStripItem item in offered)
				{
					// Skipping items already on the strip keeps each item in at most one of the
					// two lists.
					if (item != null && !currentList.Items.Contains(item))
					{
						availableList.Items.Add(item);
					}
				}
			}
		}

		/// <summary>
		/// The selected strip with the listed items, every other strip with the items it has now.
		/// </summary>
		public StripWithItems[] GetToolStripsAndItems()
		{
			StripWithItems[] result = new StripWithItems[strips.Length];
			for (int i = 0; i < strips.Length; i++)
			{
				ToolStripItem[] items;
				if (strips[i] == selectedStrip)
				{
					// The list's order becomes the strip's order, so additions, removals and moves
					// all appear in the result.
					items = new ToolStripItem[currentList.Items.Count];
					currentList.Items.CopyTo(items, 0);
				}
				else
				{
					items = new ToolStripItem[strips[i].Items.Count];
					strips[i].Items.CopyTo(items, 0);
				}
				result[i] = new StripWithItems(strips[i], items);
			}
			return result;
		}

		private void list_Format(object sender, ListControlConvertEventArgs e)
		{
			ToolStripItem item = (ToolStripItem)e.ListItem;
			// Mnemonic markers are dropped, so "&Open" is shown as "Open"; an item with empty text
			// is shown by its Name.
			e.Value = item.Text.Length > 0 ? item.Text.Replace("&", "") : item.Name;
		}

		private void add_Click(object sender, EventArgs e)
		{
			object item = availableList.SelectedItem;
			if (item == null)
			{
				return;
			}
			availableList.Items.Remove(item);
			// Inserts just after the selection, so a selection at index 1 puts the item at 2. With
			// nothing selected, SelectedIndex is -1 and at becomes 0, which is changed to append
			// at the end.
			int at = currentList.SelectedIndex + 1;
			if (at == 0)
			{
				at = currentList.Items.Count;
			}
			currentList.Items.Insert(at, item);
			currentList.SelectedIndex = at;
		}

		private void remove_Click(object sender, EventArgs e)
		{
			object item = currentList.SelectedItem;
			if (item == null)
			{
				return;
			}
			currentList.Items.Remove(item);
			// A removed item goes to the end of the available list, not back to its earlier place.
			availableList.Items.Add(item);
		}

		private void move(int step)
		{
			int from = currentList.SelectedIndex;
			int to = from + step;
			// Nothing happens when no item is selected or when the step would go past either end.
			if (from < 0 || to < 0 || to >= currentList.Items.Count)
			{
				return;
			}
			object item = currentList.Items[from];
			currentList.Items.RemoveAt(from);
			currentList.Items.Insert(to, item);
			// Reselecting the moved item lets repeated clicks keep moving the same item.
			currentList.SelectedIndex = to;
		}

		private void up_Click(object sender, EventArgs e)
		{
			move(-1);
		}

		private void down_Click(object sender, EventArgs e)
		{
			move(1);
		}

		private Button button(string text, int y, EventHandler click)
		{
			Button b = new Button();
			b.Text = text;
			b.Location = new Point(190, y);
			b.Size = new Size(90, 23);
			if (click != null)
			{
				b.Click += click;
			}
			Controls.Add(b);
			return b;
		}

		private ListBox list(string caption, int x)
		{
			Label label = new Label();
			label.Text = caption;
			label.Location = new Point(x, 8);
			label.Size = new Size(170, 16);
			Controls.Add(label);
			ListBox l = new ListBox();
			l.Location = new Point(x, 26);
			l.Size = new Size(170, 260);
			l.FormattingEnabled = true;
			l.Format += list_Format;
			Controls.Add(l);
			return l;
		}

		/// <summary>
		/// Close and Cancel have no click handlers; they end the dialog only through their
		/// DialogResult values.
		/// </summary>
		private void InitializeComponent()
		{
			Text = "Customize Toolbar";
			ClientSize = new Size(470, 300);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			availableList = list("Available buttons:", 10);
			currentList = list("Toolbar buttons:", 290);
			button("Add ->", 40, add_Click);
			button("<- Remove", 70, remove_Click);
			button("Move Up", 120, up_Click);
			button("Move Down", 150, down_Click);
			AcceptButton = button("Close", 230, null);
			((Button)AcceptButton).DialogResult = DialogResult.OK;
			CancelButton = button("Cancel", 260, null);
			((Button)CancelButton).DialogResult = DialogResult.Cancel;
		}
	}
}
