/*
 * Shows a modal dialog where the user rearranges items across a set of tool strips, and can then
 * write the chosen layout back onto those strips. Before calling Customize, callers set ToolStrips
 * and SelectedToolStrip, and SelectedToolStrip must be one of ToolStrips. While the dialog is open
 * it can call GetItemsForStrip, which raises SelectedToolStripChanged so that handlers supply the
 * items available for a strip. The accepted layout is kept in StripsWithItems, and the strips are
 * rebuilt from it only when ApplyChangesAfterShow is true.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Resources;
using Telnet.toolstrip;

namespace App.Terminal
{
	[DefaultEvent("SelectedToolStripChanged")]
	[DefaultProperty("ApplyChangesAfterShow")]
	public class ToolBarCustomizer : Component
	{
		private ToolStrip[] toolStripsToInclude;

		private ToolStrip selectedToolStrip;

		private bool applyChangesAfterShow;

		private StripWithItems[] stripsWithItems;

		public event ObjectValueHandler<ToolStripItemsEventArgs> SelectedToolStripChanged;

		private IContainer components;

		[Browsable(false)]
		public ToolStrip[] ToolStrips
		{
			get
			{
				return toolStripsToInclude;
			}
			set
			{
				toolStripsToInclude = value;
			}
		}

		[Browsable(false)]
		public ToolStrip SelectedToolStrip
		{
			get
			{
				return selectedToolStrip;
			}
			set
			{
				selectedToolStrip = value;
			}
		}

		[DefaultValue(true)]
		public bool ApplyChangesAfterShow
		{
			get
			{
				return applyChangesAfterShow;
			}
			set
			{
				applyChangesAfterShow = value;
			}
		}

		[Browsable(false)]
		public StripWithItems[] StripsWithItems
		{
			get
			{
				return stripsWithItems;
			}
		}

		public ToolBarCustomizer()
		{
			InitializeComponent();
			applyChangesAfterShow = true;
		}

		public ToolBarCustomizer(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
			applyChangesAfterShow = true;
		}

		public DialogResult Customize(IWin32Window parentForm)
		{
			// Three checks must pass before the dialog is built: the strip list is non-empty, a
			// strip is selected, and that strip is in the list.
			if (toolStripsToInclude == null || toolStripsToInclude.Length == 0)
			{
				throw new ArgumentException(ToolStripHelper.GetResources().GetString(StringDecoder.GetString4()));
			}
			if (selectedToolStrip == null)
			{
				throw new ArgumentException(ToolStripHelper.GetResources().GetString(StringDecoder.GetString5()));
			}
			if (!ToolStripHelper.Contains(toolStripsToInclude, selectedToolStrip))
			{
				throw new ArgumentException(ToolStripHelper.GetResources().GetString(StringDecoder.GetString6()));
			}
			CustomizeToolStripForm customizeToolStripForm = new CustomizeToolStripForm(this, toolStripsToInclude, selectedToolStrip);
			DialogResult result = customizeToolStripForm.ShowDialog(parentForm);
			// Any result other than Cancel counts as accepted; on Cancel, StripsWithItems keeps
			// its previous value and no strip is touched.
			if (result != DialogResult.Cancel)
			{
				stripsWithItems = customizeToolStripForm.GetToolStripsAndItems();
				if (applyChangesAfterShow)
				{
					try
					{
						// The parent's layout is suspended while items move, and the finally block
						// resumes it even if applying throws; an owner that is not a Control skips
						// both steps.
						Control control = parentForm as Control;
						if (control != null)
						{
							control.SuspendLayout();
						}
						applyChangesToStrips();
					}
					finally
					{
						Control control2 = parentForm as Control;
						if (control2 != null)
						{
							control2.ResumeLayout();
						}
					}
				}
			}
			customizeToolStripForm.Dispose();
			return result;
		}

		/// <summary>
		/// Returns null when no handler is attached or no handler calls SetAvailableItems, because
		/// the args start with no items.
		/// </summary>
		internal ToolStripItem[] GetItemsForStrip(ToolStrip in_strip)
		{
			ToolStripItemsEventArgs args = new ToolStripItemsEventArgs(in_strip);
			OnSelectedToolStripChanged(args);
			return args.GetAvailableItems();
		}

		protected void OnSelectedToolStripChanged(ToolStripItemsEventArgs e)
		{
			if (SelectedToolStripChanged != null)
			{
				SelectedToolStripChanged(this, e);
			}
		}

		/// <summary>
		/// Every strip is emptied before any strip is refilled, so each strip ends up holding
		/// exactly the items recorded for it in StripsWithItems.
		/// </summary>
		private void applyChangesToStrips()
		{
			for (int i = 0; i < stripsWithItems.Length; i++)
			{
				StripsWithItems[i].Strip.Items.Clear();
			}
			for (int j = 0; j < StripsWithItems.Length; j++)
			{
				StripsWithItems[j].Strip.Items.AddRange(StripsWithItems[j].Items);
			}
		}

		[SpecialName]
		public void AddSelectedToolStripChanged(ObjectValueHandler<ToolStripItemsEventArgs> value)
		{
			// Adds the handler without a lock by combining it onto a snapshot and publishing the
			// result with CompareExchange, retrying if another thread changed the field in between
			// so that no handler is lost.
			ObjectValueHandler<ToolStripItemsEventArgs> current = SelectedToolStripChanged;
			ObjectValueHandler<ToolStripItemsEventArgs> previous;
			do
			{
				previous = current;
				ObjectValueHandler<ToolStripItemsEventArgs> combined = (ObjectValueHandler<ToolStripItemsEventArgs>)Delegate.Combine(previous, value);
				current = Interlocked.CompareExchange(ref SelectedToolStripChanged, combined, previous);
			}
			while (current != previous);
		}

		[SpecialName]
		public void RemoveSelectedToolStripChanged(ObjectValueHandler<ToolStripItemsEventArgs> value)
		{
			// Uses the same retry loop with Delegate.Remove; removing a handler that is not
			// subscribed leaves the list unchanged.
			ObjectValueHandler<ToolStripItemsEventArgs> current = SelectedToolStripChanged;
			ObjectValueHandler<ToolStripItemsEventArgs> previous;
			do
			{
				previous = current;
				ObjectValueHandler<ToolStripItemsEventArgs> remaining = (ObjectValueHandler<ToolStripItemsEventArgs>)Delegate.Remove(previous, value);
				current = Interlocked.CompareExchange(ref SelectedToolStripChanged, remaining, previous);
			}
			while (current != previous);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
		}
	}
}
