/*
 * A tabbed options dialog that edits the settings held by a MainForm. The constructor builds the
 * controls and then calls initit, which fills the encoding, printer and font lists and copies the
 * current MainForm values into the controls. While the dialog is open, the click handlers only
 * change the controls and the previews. Onapply writes the control values back to MainForm, closes
 * the dialog and asks the form to lay itself out again and redraw. Cancel closes the dialog
 * without writing anything back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Printing;

namespace App.Terminal
{
	/// <summary>
	/// A modeless form bound to one MainForm. All of its state lives in the controls, plus an
	/// encoding table built when the dialog opens.
	/// </summary>
	public class OptionsDialog : Form
	{
		/// <summary>
		/// The form being configured. initit reads it and Onapply writes it. It also supplies
		/// Emulator, MeasureCharCell, ParseInt and GdiCharSet, which the font code needs.
		/// </summary>
		MainForm m_form;
		/// <summary>
		/// Set by textBox_num_KeyDown and read by textBox_num_KeyPress for the same keystroke. Both
		/// margin text boxes share this one flag.
		/// </summary>
		bool nonNumberEntered;
		/// <summary>
		/// Runs parallel to listBox_encoding: slot i holds the Windows code page of list item i.
		/// Slots with no list item stay 0.
		/// </summary>
		private int[] encoding_id=new int[400];

		/// <summary>
		/// InitializeComponent must run first, because initit fills and selects controls that it
		/// creates.
		/// </summary>
		public OptionsDialog(MainForm form)
		{
			m_form=form;
			InitializeComponent();
			initit();
		}

		/// <summary>
		/// Tab indexes 0 to 4 follow the order of tabControl1 (tabPage1, 2, 3, 5, 6), so index 3 is
		/// the printer page. Any other index shows no help.
		/// </summary>
		private void button_help_Click(object sender, EventArgs e)
		{
			switch (tabControl1.SelectedIndex) {
			case 0:
				Help.ShowHelp (this, m_form.helpProvider.HelpNamespace, Resources.StringDecoder.GetString689());
				break;
			case 1:
				Help.ShowHelp (this, m_form.helpProvider.HelpNamespace, Resources.StringDecoder.GetString690());
				break;
			case 2:
				Help.ShowHelp (this, m_form.helpProvider.HelpNamespace, Resources.StringDecoder.GetString691());
				break;
			case 3:
				Help.ShowHelp (this, m_form.helpProvider.HelpNamespace, Resources.StringDecoder.GetString692());
				break;
			case 4:
				Help.ShowHelp (this, m_form.helpProvider.HelpNamespace, Resources.StringDecoder.GetString693());
				break;
			}
		}

		/// <summary>
		/// Leaves printable codes 32 to 126 and 161 to 255 unchanged and turns every other code
		/// into a space. For example, 200 stays 200, while 10 and 130 both become 32.
		/// </summary>
		byte getascii(int k)
		{
			if (k>=32 && k<=126) return (byte)k;
			if (k>=161 && k<=255) return (byte)k;
			return 32;
		}
		/// <summary>
		/// Fills the lists first, then selects entries that match the MainForm values, then sets
		/// the plain fields. It ends by building both previews.
		/// </summary>
		private void initit()
		{
			load_encoding_names();
			// A CodePage of 0 means the default encoding; Onapply stores 0 again when the checkbox
			// stays checked.
			if (m_form.CodePage == 0)
			{
				checkBox_default_encoding.Checked=true;
				listBox_encoding.Enabled=false;
			}
			else
			{
				int ee;
				// Linear search of encoding_id. If the stored code page is not among the listed
				// encodings, the list is left with no selection.
				for(ee=0;ee<400 && m_form.CodePage!=encoding_id[ee];ee++) {}
				if (ee<400) listBox_encoding.SelectedIndex=ee;
			}
			for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++) 
			{
				string sPrinterName = PrinterSettings.InstalledPrinters[i];
				comboBox_aux.Items.Add(sPrinterName);
			}
			// If the stored printer is not installed, FindStringExact returns -1, which leaves the
			// combo box with no selection.
			comboBox_aux.SelectedIndex=comboBox_aux.FindStringExact(m_form.AuxPrinterName);
			

			Graphics g=CreateGraphics();

			// A font family qualifies only if it has a regular style and its name does not start
			// with one of the three excluded prefixes. Two reference strings must also measure the
			// same width at 8 points; this cheap MeasureString check runs before the costlier
			// per-character loop.
			foreach (FontFamily fm in FontFamily.Families)
			{
				if (fm.IsStyleAvailable(FontStyle.Regular))
				{
					if (!fm.Name.StartsWith (Resources.StringDecoder.GetString694()) && !fm.Name.StartsWith(Resources.StringDecoder.GetString695()) && !fm.Name.StartsWith(Resources.StringDecoder.GetString696())
						)
					{
						Font f = new Font(fm,8.0f);
						SizeF a1 = g.MeasureString(Resources.StringDecoder.GetString697(), f);
						SizeF a2 = g.MeasureString(Resources.StringDecoder.GetString698(), f);
						if (a1.Width==a2.Width)
						{
							byte[] ch=new byte[2];
							bool fixedw=true;
							Size s0=new Size(Int32.MaxValue,Int32.MaxValue);
							TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
							Size s=TextRenderer.MeasureText(g, Resources.StringDecoder.GetString699(), f, s0, flags);
							string t=Resources.StringDecoder.GetString77();
							// The font is kept only if every code 0 to 254, sent after a space
							// through Emulator.DecodeText, measures as wide as the reference string. Widths
							// of 2 or less are ignored.
							for (int i=0;i<255 && fixedw;i++)
							{
								Size s2=new Size(Int32.MaxValue,Int32.MaxValue);
								// Each probe is two bytes, a space followed by the mapped code,
								// decoded by the emulator. The widths therefore reflect the
								// characters the terminal would actually draw.
								byte j= getascii(i);
								ch[0]=(byte)32;
								ch[1]=j;
								string e=m_form.Emulator.DecodeText(ch,0,2);
								t+=e;
								Size s1=TextRenderer.MeasureText(g, e, f, s2, flags);
								if (s1.Width!=s.Width && s1.Width>2)
								{
									fixedw=false;
								}
							}
							if (fixedw)
							{
								font_list_names.Items.Add(fm.Name);
								p_font_list_names.Items.Add(fm.Name);
							}
						}
						// Only the family name is kept, so the test font is disposed whether the
						// family passed or failed.
						f.Dispose();
					}
				}
			}
			g.Dispose();

			checkBox_fixed.Checked=m_form.FixedWidthMode;
			font_list_names.SelectedIndex=font_list_names.FindStringExact(m_form.CellFont.Name);
			// Both font lists are filled together in the same order, so an index found in
			// font_list_names points to the same name in p_font_list_names.
			p_font_list_names.SelectedIndex=font_list_names.FindStringExact(m_form.PrintFont.Name);
			// If the current font did not pass the filter, the fixed fallback name is tried. If
			// that is missing as well, the selection stays at -1 and Onapply then skips most
			// settings.
			if (font_list_names.SelectedIndex==-1)
				font_list_names.SelectedIndex=font_list_names.FindStringExact(Resources.StringDecoder.GetString115());
			if (p_font_list_names.SelectedIndex==-1)
				p_font_list_names.SelectedIndex=p_font_list_names.FindStringExact(Resources.StringDecoder.GetString115());
			// Sizes are loaded only for the selected printer font. The size is then picked by its
			// text: 12f becomes "12", while a fractional size such as 10.5 matches no entry and
			// leaves the size list with no selection.
			if (p_font_list_names.SelectedIndex!=-1)   
				load_p_font_sizes((string)p_font_list_names.Items[p_font_list_names.SelectedIndex]);
			p_listBox_sizes.SelectedIndex=p_listBox_sizes.FindStringExact(m_form.PrintFont.Size.ToString() ?? Resources.StringDecoder.GetString77());
			checkBox_dialog.Checked=m_form.ShowPrintDialog;
			checkBox_bold.Checked=m_form.CellFont.Bold;
			p_checkBox_bold.Checked=m_form.PrintFont.Bold;
			p_checkBox_italic.Checked=m_form.PrintFont.Italic;
			p_checkBox_raw.Checked=m_form.RawPrint;
			p_top_margin.Text=m_form.MarginTop.ToString() ?? Resources.StringDecoder.GetString77();
			p_left_margin.Text=m_form.MarginLeft.ToString() ?? Resources.StringDecoder.GetString77();
			colorButton_text.B=m_form.ScreenForeColor;
			colorButton_bg.B=m_form.ScreenBackColor;
			colorButton_cursor.B=m_form.CursorColor;
			colorButton_bold.B=m_form.BoldColor;
			search1.Text=m_form.LoginPrompt;
			search2.Text=m_form.PasswordPrompt;
			// Any width other than 80 checks the box. Onapply stores only 80 or 132.
			if (m_form.TermSize!=80)
				checkBox_132_mode.Checked=true;
			checkBox_swap_del.Checked=m_form.SwapDelete;
			checkBox_bell.Checked=m_form.BellEnabled;
			checkBox_ignore_appl_mode.Checked=m_form.IgnoreApplicationMode;
			textBox_terminal_type.Text=m_form.TerminalType;
			textBox_enq.Text=m_form.Answerback;
			checkBox_cursor_blink.Checked=m_form.BlinkCursor;
			checkBox_mouse_wheel.Checked=m_form.UseMouseWheel;

			checkBox_host_echo.Checked=m_form.UseHostEcho;
			checkBox_swap_cr_to_crlf.Checked=m_form.NewLineMode;
			checkBox_autowrap.Checked=m_form.AutoWrap;
			checkBox_local_echo.Checked=m_form.LocalEcho;
			checkBoxnumlock.Checked=m_form.UseNumLock;
			// Values outside 0 to 2 leave all three radio buttons unchecked.
			switch (m_form.CursorType)
			{
				case 0: 
					radioButton_full.Checked=true;
					break;
				case 1:
					radioButton_half.Checked=true;
					break;
				case 2:
					radioButton_line.Checked=true;
					break;
			}
			// The preview handlers ignore their arguments, so passing nulls here is enough.
			update_preview(null,null);
			update_preview_printer(null, null);

		}

		/// <summary>
		/// Appends to p_listBox_sizes without clearing it first. pfont_Click clears the list before
		/// calling this, and on the first call the list is still empty.
		/// </summary>
		void load_p_font_sizes(string fname)
		{
			int i;
			Graphics g=CreateGraphics();
			FontStyle ffs=FontStyle.Regular;
			if (m_form.PrintFont.Bold) ffs|=FontStyle.Bold;
			if (m_form.PrintFont.Italic) ffs|=FontStyle.Italic;
			Point lastsz = new Point(0,0);
			// Candidate sizes run from 2 to 79 pixels. A size is listed only if the font keeps
			// that exact size and its cell differs from the last listed one, so sizes that render
			// alike appear once. Style follows the current PrintFont, not the checkboxes.
			for (i=2;i<80;i++) 
			{
				try
				{
					// A size that throws while the font is created or measured is skipped. A font
					// that snaps to a different size fails the Size check and is skipped too.
					using (Font ff = new Font(fname,i,ffs, GraphicsUnit.Pixel, (byte)m_form.GdiCharSet))  
					{
						if (ff!=null && (int)ff.Size==i) 
						{
							Point s=m_form.MeasureCharCell(ff, g);
							if (!s.Equals(lastsz))
							{
								lastsz=s;
								p_listBox_sizes.Items.Add(i.ToString() ?? Resources.StringDecoder.GetString77());
							}
						}
					}
				} catch (Exception) {}
			}
			g.Dispose();
		}

		/// <summary>
		/// Clears encoding_id, then lists only encodings that are single byte and marked for both
		/// browser and mail/news display. Each entry joins the code page, the short name and the
		/// display name with a separator. The entry whose body name matches Encoding.Default gets
		/// an extra marker.
		/// </summary>
		void load_encoding_names()
		{
			int i;
			for (i=0;i<400;i++) 
			{
				encoding_id[i]=0;
			}
			Encoding currEnc=Encoding.Default;
			i=0;
			foreach (EncodingInfo ei in Encoding.GetEncodings()) 
			{
				Encoding e=ei.GetEncoding();
				if (e.IsSingleByte && e.IsBrowserDisplay && e.IsMailNewsDisplay) 
				{
					string defp=Resources.StringDecoder.GetString77();
					if (e.BodyName.Equals(currEnc.BodyName)) defp=(Resources.StringDecoder.GetString700());
					listBox_encoding.Items.Add(e.WindowsCodePage+Resources.StringDecoder.GetString701()+ei.Name+Resources.StringDecoder.GetString701()+e.EncodingName+defp);
					// i counts only the listed encodings, so slot i lines up with list item i.
					encoding_id[i++]=e.WindowsCodePage;
				}
			}
		}

		/// <summary>
		/// Disabling the list keeps its selection. Onapply ignores that selection while the
		/// checkbox is checked.
		/// </summary>
		private void checkBox_default_encoding_Click(object sender, EventArgs e)
		{
			if (checkBox_default_encoding.Checked) 
			{
				listBox_encoding.Enabled=false;
			}
			else
			{
				listBox_encoding.Enabled=true;
			}
		}

		/// <summary>
		/// This handler is attached to the font list before update_preview_printer, so it reloads
		/// and reselects the sizes before the preview is rebuilt on the same click.
		/// </summary>
		private void pfont_Click(object sender, EventArgs e)
		{
			// A font must be selected. The size text is kept so it can be reselected after
			// reloading; if no size was selected or the new font lacks it, nothing is selected.
			if (p_font_list_names.SelectedIndex==-1) return;
			string fname=(string)p_font_list_names.Items[p_font_list_names.SelectedIndex];
			string ssize=p_listBox_sizes.SelectedIndex!=-1 ? (string)p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex] : null;
			p_listBox_sizes.Items.Clear();
			load_p_font_sizes(fname);
			p_listBox_sizes.SelectedIndex=p_listBox_sizes.FindStringExact(ssize);
		}

		/// <summary>
		/// Stores the encoding, fixed-width mode and aux printer first. Every other setting is
		/// written only when a screen font is selected. The dialog then closes and the main form is
		/// told to lay out and redraw.
		/// </summary>
		void Onapply(Object sender, EventArgs args)
		{
			#region if close with apply
			if (checkBox_default_encoding.Checked)
			{
				m_form.CodePage = 0;
			}
			else
			{
				int enc=listBox_encoding.SelectedIndex;
				// An out-of-range index, including -1 for no selection, falls back to the default
				// encoding (0).
				if (enc>=0 && enc<400) m_form.CodePage = encoding_id[enc];
				else m_form.CodePage = 0;
			}
			m_form.FixedWidthMode=checkBox_fixed.Checked;
			// Text is used rather than the selected item, so a typed printer name is stored as
			// well.
			m_form.AuxPrinterName=comboBox_aux.Text;
			// This check must come before RawPrint is assigned below. Raw printing without a
			// printer name is then turned off before it is stored.
			if (p_checkBox_raw.Checked) 
			{
				if (m_form.AuxPrinterName==null || m_form.AuxPrinterName.Length==0) 
				{
					p_checkBox_raw.Checked=false;
					MessageBox.Show(Resources.StringDecoder.GetString702());
				}
			}
			// With no screen font selected, the colors, prompts, margins, printer font and
			// terminal options are all left unchanged.
			if (font_list_names.SelectedIndex!=-1) 
			{
				FontStyle fs=FontStyle.Regular;
				if (checkBox_bold.Checked) fs|=FontStyle.Bold;
				string fname=(string)font_list_names.Items[font_list_names.SelectedIndex];
				// The screen font is always stored at 10 pixels; only the family and the bold
				// style come from the dialog. The 18-pixel preview does not set the stored size.
				m_form.CellFont = new Font(fname, 10.0f, fs, GraphicsUnit.Pixel, (byte)m_form.GdiCharSet);

				fs=FontStyle.Regular;
				m_form.ShowPrintDialog=checkBox_dialog.Checked;
				if (p_checkBox_bold.Checked) fs|=FontStyle.Bold;
				if (p_checkBox_italic.Checked) fs|=FontStyle.Italic;
				// Without a printer font and size selected, the printer font is kept.
				if (p_font_list_names.SelectedIndex!=-1 && p_listBox_sizes.SelectedIndex!=-1)
				{
					fname=(string)p_font_list_names.Items[p_font_list_names.SelectedIndex];
					string ssize=(string)p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex];
					int sze=m_form.ParseInt(ssize);
					m_form.PrintFont = new Font(fname, sze, fs, GraphicsUnit.Pixel, (byte)m_form.GdiCharSet);
				}

				m_form.RawPrint=p_checkBox_raw.Checked;
				m_form.ScreenBackColor=colorButton_bg.B;
				m_form.ScreenForeColor=colorButton_text.B;
				m_form.CursorColor=colorButton_cursor.B;
				m_form.BoldColor=colorButton_bold.B;
				m_form.LoginPrompt=search1.Text;
				m_form.PasswordPrompt=search2.Text;
				try 
				{
					m_form.MarginTop= (float)Convert.ToDouble(p_top_margin.Text);
				} 
				catch (Exception) 
				{
					m_form.MarginTop = (float)0.0;
				}
				try 
				{
					m_form.MarginLeft = (float)Convert.ToDouble(p_left_margin.Text);
				} 
				catch (Exception) 
				{
					m_form.MarginLeft = (float)0.0;
				}
				if (checkBox_132_mode.Checked)
					m_form.TermSize=132;
				else
					m_form.TermSize=80;
				m_form.SwapDelete=checkBox_swap_del.Checked;
				m_form.BellEnabled=checkBox_bell.Checked;
				m_form.IgnoreApplicationMode=checkBox_ignore_appl_mode.Checked;
				m_form.TerminalType=textBox_terminal_type.Text;
				m_form.Answerback=textBox_enq.Text;
				m_form.BlinkCursor=checkBox_cursor_blink.Checked;
				m_form.UseMouseWheel=checkBox_mouse_wheel.Checked;

				m_form.UseHostEcho=checkBox_host_echo.Checked;
				m_form.NewLineMode=checkBox_swap_cr_to_crlf.Checked;
				m_form.UseNumLock=checkBoxnumlock.Checked;
				m_form.AutoWrap=checkBox_autowrap.Checked;
				m_form.LocalEcho=checkBox_local_echo.Checked;
				// If no button is checked, CursorType keeps its old value.
				if (radioButton_full.Checked) 
					m_form.CursorType= 0;
				if (radioButton_half.Checked) 
					m_form.CursorType = 1;
				if (radioButton_line.Checked) 
					m_form.CursorType = 2;
			}
			#endregion 
			// Any exception from Close is swallowed, so the layout flag and the redraw below still
			// run.
			try
			{
				Close();
			} 
			catch (Exception) 
			{
			}
			m_form.RecalcLayout = true;
			m_form.Redraw ();
		}

		/// <summary>
		/// Decimal separator keys return at once with the flag cleared. Top-row digits, keypad
		/// digits and Backspace also leave it clear; every other key sets it. Keys that raise no
		/// KeyPress, such as the arrow keys, are never blocked, because the blocking happens in
		/// KeyPress.
		/// </summary>
		private void textBox_num_KeyDown(object sender, KeyEventArgs e)
		{
			// Initialize the flag to false.
			nonNumberEntered = false;
			if (e.KeyValue=='.' || e.KeyValue==','
				|| e.KeyCode == Keys.Decimal 
				|| e.KeyCode == Keys.OemPeriod
				|| e.KeyCode == Keys.Oemcomma)
					return; 
			// Determine whether the keystroke is a number from the top of the keyboard.
			if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
			{
				// Determine whether the keystroke is a number from the keypad.
				if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
				{
					// Determine whether the keystroke is a backspace.
					if (e.KeyCode != Keys.Back)
					{
						// A non-numerical keystroke was pressed.
						// Set the flag to true and evaluate in KeyPress event.
						nonNumberEntered = true;
					}
				}
			}
		}

		/// <summary>
		/// A comma is turned into a period before the flag check, so both separators end up as a
		/// period in the box.
		/// </summary>
		private void textBox_num_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar==',') 
				e.KeyChar='.';

			// Check for the flag being set in the KeyDown event.
			if (nonNumberEntered == true)
			{
				// Stop the character from being entered into the control
				e.Handled = true;
			}
		}

		/// <summary>
		/// Nothing is written to m_form; any edits held in the controls are dropped.
		/// </summary>
		void OnCancel(Object sender, EventArgs args)
		{
			Close();
		}

		/// <summary>
		/// Opens the picker just below the clicked button, converted to screen coordinates. The
		/// button's color changes only when the picker returns OK, and the form's colors change
		/// only when Apply is pressed.
		/// </summary>
		void colorButton_Click(object sender, EventArgs e)
		{
			ColorButton but=(ColorButton)sender;
			Point pt = new Point(but.Left, but.Top+but.Height);
			pt=this.PointToScreen(pt);
			ColorPickerDialog colorPicker = new ColorPickerDialog(pt.X,pt.Y);
			colorPicker.ShowDialog();
			if (colorPicker.DialogResult == DialogResult.OK) 
			{
				Color c =  colorPicker.A();
				but.B = c;
			}
			this.Invalidate();
			colorPicker.Dispose();
		}


		/// <summary>
		/// The preview changes only when both a font and a size are selected and the size parses to
		/// more than 0. Otherwise the previous preview font stays.
		/// </summary>
		void update_preview_printer(Object sender, EventArgs e)
		{
			if (p_font_list_names.SelectedIndex!=-1 && p_listBox_sizes.SelectedIndex!=-1)
			{
				FontStyle fs=FontStyle.Regular;
				if (p_checkBox_bold.Checked) fs|=FontStyle.Bold;
				if (p_checkBox_italic.Checked) fs|=FontStyle.Italic;
				string fname=(string)p_font_list_names.Items[p_font_list_names.SelectedIndex];
				string ssize=(string)p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex];
				int s=m_form.ParseInt(ssize);
				if (s>0)
					textBox_preview_printer.Font= new Font(fname,s,fs,GraphicsUnit.Pixel, (byte)m_form.GdiCharSet);
			}
		}

		/// <summary>
		/// Shows the selected screen font at a fixed 18 pixels with the bold checkbox applied.
		/// Nothing is shown or changed when no font is selected.
		/// </summary>
		void update_preview(Object sender, EventArgs e)
		{
			if (font_list_names.SelectedIndex!=-1) 
			{
				FontStyle fs=FontStyle.Regular;
				if (checkBox_bold.Checked) fs|=FontStyle.Bold;
				string fname=(string)font_list_names.Items[font_list_names.SelectedIndex];
				textBox_preview.Font= new Font(fname,18,fs,GraphicsUnit.Pixel, (byte)m_form.GdiCharSet);
			}
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion 

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
			this.cancel = new System.Windows.Forms.Button();
			this.Apply = new System.Windows.Forms.Button();
			this.encodings_names = new System.Windows.Forms.ListBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.checkBox_swap_del = new System.Windows.Forms.CheckBox();
			this.label19 = new System.Windows.Forms.Label();
			this.radioButton_line = new System.Windows.Forms.RadioButton();
			this.radioButton_half = new System.Windows.Forms.RadioButton();
			this.radioButton_full = new System.Windows.Forms.RadioButton();
			this.checkBox_cursor_blink = new System.Windows.Forms.CheckBox();
			this.checkBox_local_echo = new System.Windows.Forms.CheckBox();
			this.checkBox_autowrap = new System.Windows.Forms.CheckBox();
			this.checkBox_swap_cr_to_crlf = new System.Windows.Forms.CheckBox();
			this.checkBox_host_echo = new System.Windows.Forms.CheckBox();
			this.checkBox_mouse_wheel = new System.Windows.Forms.CheckBox();
			this.textBox_enq = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.checkBox_bell = new System.Windows.Forms.CheckBox();
			this.checkBox_ignore_appl_mode = new System.Windows.Forms.CheckBox();
			this.checkBox_132_mode = new System.Windows.Forms.CheckBox();
			this.textBox_terminal_type = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label20 = new System.Windows.Forms.Label();
			this.textBox_preview_printer = new System.Windows.Forms.TextBox();
			this.comboBox_aux = new System.Windows.Forms.ComboBox();
			this.checkBox_dialog = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.p_top_margin = new System.Windows.Forms.TextBox();
			this.p_left_margin = new System.Windows.Forms.TextBox();
			this.p_checkBox_raw = new System.Windows.Forms.CheckBox();
			this.p_checkBox_italic = new System.Windows.Forms.CheckBox();
			this.p_checkBox_bold = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.p_listBox_sizes = new System.Windows.Forms.ListBox();
			this.label12 = new System.Windows.Forms.Label();
			this.p_font_list_names = new System.Windows.Forms.ListBox();
			this.listBox_encoding = new System.Windows.Forms.ListBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.search2 = new System.Windows.Forms.TextBox();
			this.search1 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label7 = new System.Windows.Forms.Label();
			this.labelopenweb = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.colorButton_text = new ColorButton();
			this.colorButton_bg = new ColorButton();
			this.colorButton_cursor = new ColorButton();
			this.colorButton_bold = new ColorButton();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.checkBox_fixed = new System.Windows.Forms.CheckBox();
			this.checkBox_default_encoding = new System.Windows.Forms.CheckBox();
			this.textBox_preview = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBox_bold = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.font_list_names = new System.Windows.Forms.ListBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.button_help = new System.Windows.Forms.Button();
			this.checkBoxnumlock = new System.Windows.Forms.CheckBox();
			this.tabPage6.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(271, 297);
			this.cancel.Name = Resources.StringDecoder.GetString703();
			this.cancel.Size = new System.Drawing.Size(75, 23);
			this.cancel.TabIndex = 0;
			this.cancel.Text = Resources.StringDecoder.GetString83();
			this.cancel.UseVisualStyleBackColor = true;
			this.cancel.Click += new System.EventHandler(this.OnCancel);
			// 
			// Apply
			// 
			this.Apply.Location = new System.Drawing.Point(462, 297);
			this.Apply.Name = Resources.StringDecoder.GetString202();
			this.Apply.Size = new System.Drawing.Size(75, 23);
			this.Apply.TabIndex = 1;
			this.Apply.Text = Resources.StringDecoder.GetString202();
			this.Apply.UseVisualStyleBackColor = true;
			this.Apply.Click += new System.EventHandler(this.Onapply);
			// 
			// encodings_names
			// 
			this.encodings_names.Location = new System.Drawing.Point(0, 0);
			this.encodings_names.Name = Resources.StringDecoder.GetString704();
			this.encodings_names.Size = new System.Drawing.Size(120, 95);
			this.encodings_names.TabIndex = 0;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.checkBoxnumlock);
			this.tabPage6.Controls.Add(this.checkBox_swap_del);
			this.tabPage6.Controls.Add(this.label19);
			this.tabPage6.Controls.Add(this.radioButton_line);
			this.tabPage6.Controls.Add(this.radioButton_half);
			this.tabPage6.Controls.Add(this.radioButton_full);
			this.tabPage6.Controls.Add(this.checkBox_cursor_blink);
			this.tabPage6.Controls.Add(this.checkBox_local_echo);
			this.tabPage6.Controls.Add(this.checkBox_autowrap);
			this.tabPage6.Controls.Add(this.checkBox_swap_cr_to_crlf);
			this.tabPage6.Controls.Add(this.checkBox_host_echo);
			this.tabPage6.Controls.Add(this.checkBox_mouse_wheel);
			this.tabPage6.Controls.Add(this.textBox_enq);
			this.tabPage6.Controls.Add(this.label17);
			this.tabPage6.Controls.Add(this.checkBox_bell);
			this.tabPage6.Controls.Add(this.checkBox_ignore_appl_mode);
			this.tabPage6.Controls.Add(this.checkBox_132_mode);
			this.tabPage6.Controls.Add(this.textBox_terminal_type);
			this.tabPage6.Controls.Add(this.label16);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = Resources.StringDecoder.GetString705();
			this.tabPage6.Size = new System.Drawing.Size(529, 248);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = Resources.StringDecoder.GetString706();
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// checkBox_swap_del
			// 
			this.checkBox_swap_del.AutoSize = true;
			this.checkBox_swap_del.Location = new System.Drawing.Point(11, 111);
			this.checkBox_swap_del.Name = Resources.StringDecoder.GetString707();
			this.checkBox_swap_del.Size = new System.Drawing.Size(157, 17);
			this.checkBox_swap_del.TabIndex = 19;
			this.checkBox_swap_del.Text = Resources.StringDecoder.GetString708();
			this.checkBox_swap_del.UseVisualStyleBackColor = true;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(264, 51);
			this.label19.Name = Resources.StringDecoder.GetString709();
			this.label19.Size = new System.Drawing.Size(40, 13);
			this.label19.TabIndex = 18;
			this.label19.Text = Resources.StringDecoder.GetString710();
			// 
			// radioButton_line
			// 
			this.radioButton_line.AutoSize = true;
			this.radioButton_line.Location = new System.Drawing.Point(441, 49);
			this.radioButton_line.Name = Resources.StringDecoder.GetString711();
			this.radioButton_line.Size = new System.Drawing.Size(41, 17);
			this.radioButton_line.TabIndex = 10;
			this.radioButton_line.TabStop = true;
			this.radioButton_line.Text = Resources.StringDecoder.GetString712();
			this.radioButton_line.UseVisualStyleBackColor = true;
			// 
			// radioButton_half
			// 
			this.radioButton_half.AutoSize = true;
			this.radioButton_half.Location = new System.Drawing.Point(379, 49);
			this.radioButton_half.Name = Resources.StringDecoder.GetString713();
			this.radioButton_half.Size = new System.Drawing.Size(42, 17);
			this.radioButton_half.TabIndex = 9;
			this.radioButton_half.TabStop = true;
			this.radioButton_half.Text = Resources.StringDecoder.GetString714();
			this.radioButton_half.UseVisualStyleBackColor = true;
			// 
			// radioButton_full
			// 
			this.radioButton_full.AutoSize = true;
			this.radioButton_full.Location = new System.Drawing.Point(316, 49);
			this.radioButton_full.Name = Resources.StringDecoder.GetString715();
			this.radioButton_full.Size = new System.Drawing.Size(38, 17);
			this.radioButton_full.TabIndex = 8;
			this.radioButton_full.TabStop = true;
			this.radioButton_full.Text = Resources.StringDecoder.GetString716();
			this.radioButton_full.UseVisualStyleBackColor = true;
			// 
			// checkBox_cursor_blink
			// 
			this.checkBox_cursor_blink.AutoSize = true;
			this.checkBox_cursor_blink.Location = new System.Drawing.Point(240, 22);
			this.checkBox_cursor_blink.Name = Resources.StringDecoder.GetString717();
			this.checkBox_cursor_blink.Size = new System.Drawing.Size(181, 17);
			this.checkBox_cursor_blink.TabIndex = 7;
			this.checkBox_cursor_blink.Text = Resources.StringDecoder.GetString718();
			this.checkBox_cursor_blink.UseVisualStyleBackColor = true;
			// 
			// checkBox_local_echo
			// 
			this.checkBox_local_echo.AutoSize = true;
			this.checkBox_local_echo.Location = new System.Drawing.Point(241, 180);
			this.checkBox_local_echo.Name = Resources.StringDecoder.GetString719();
			this.checkBox_local_echo.Size = new System.Drawing.Size(79, 17);
			this.checkBox_local_echo.TabIndex = 15;
			this.checkBox_local_echo.Text = Resources.StringDecoder.GetString720();
			this.checkBox_local_echo.UseVisualStyleBackColor = true;
			// 
			// checkBox_autowrap
			// 
			this.checkBox_autowrap.AutoSize = true;
			this.checkBox_autowrap.Location = new System.Drawing.Point(241, 157);
			this.checkBox_autowrap.Name = Resources.StringDecoder.GetString721();
			this.checkBox_autowrap.Size = new System.Drawing.Size(71, 17);
			this.checkBox_autowrap.TabIndex = 14;
			this.checkBox_autowrap.Text = Resources.StringDecoder.GetString722();
			this.checkBox_autowrap.UseVisualStyleBackColor = true;
			// 
			// checkBox_swap_cr_to_crlf
			// 
			this.checkBox_swap_cr_to_crlf.AutoSize = true;
			this.checkBox_swap_cr_to_crlf.Location = new System.Drawing.Point(241, 134);
			this.checkBox_swap_cr_to_crlf.Name = Resources.StringDecoder.GetString723();
			this.checkBox_swap_cr_to_crlf.Size = new System.Drawing.Size(113, 17);
			this.checkBox_swap_cr_to_crlf.TabIndex = 13;
			this.checkBox_swap_cr_to_crlf.Text = Resources.StringDecoder.GetString724();
			this.checkBox_swap_cr_to_crlf.UseVisualStyleBackColor = true;
			// 
			// checkBox_host_echo
			// 
			this.checkBox_host_echo.AutoSize = true;
			this.checkBox_host_echo.Location = new System.Drawing.Point(241, 111);
			this.checkBox_host_echo.Name = Resources.StringDecoder.GetString725();
			this.checkBox_host_echo.Size = new System.Drawing.Size(130, 17);
			this.checkBox_host_echo.TabIndex = 12;
			this.checkBox_host_echo.Text = Resources.StringDecoder.GetString726();
			this.checkBox_host_echo.UseVisualStyleBackColor = true;
			// 
			// checkBox_mouse_wheel
			// 
			this.checkBox_mouse_wheel.AutoSize = true;
			this.checkBox_mouse_wheel.Location = new System.Drawing.Point(241, 88);
			this.checkBox_mouse_wheel.Name = Resources.StringDecoder.GetString727();
			this.checkBox_mouse_wheel.Size = new System.Drawing.Size(89, 17);
			this.checkBox_mouse_wheel.TabIndex = 11;
			this.checkBox_mouse_wheel.Text = Resources.StringDecoder.GetString728();
			this.checkBox_mouse_wheel.UseVisualStyleBackColor = true;
			// 
			// textBox_enq
			// 
			this.textBox_enq.Location = new System.Drawing.Point(93, 162);
			this.textBox_enq.Name = Resources.StringDecoder.GetString729();
			this.textBox_enq.Size = new System.Drawing.Size(100, 20);
			this.textBox_enq.TabIndex = 6;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(8, 165);
			this.label17.Name = Resources.StringDecoder.GetString730();
			this.label17.Size = new System.Drawing.Size(79, 13);
			this.label17.TabIndex = 6;
			this.label17.Text = Resources.StringDecoder.GetString731();
			// 
			// checkBox_bell
			// 
			this.checkBox_bell.AutoSize = true;
			this.checkBox_bell.Location = new System.Drawing.Point(11, 134);
			this.checkBox_bell.Name = Resources.StringDecoder.GetString732();
			this.checkBox_bell.Size = new System.Drawing.Size(105, 17);
			this.checkBox_bell.TabIndex = 5;
			this.checkBox_bell.Text = Resources.StringDecoder.GetString733();
			this.checkBox_bell.UseVisualStyleBackColor = true;
			// 
			// checkBox_ignore_appl_mode
			// 
			this.checkBox_ignore_appl_mode.AutoSize = true;
			this.checkBox_ignore_appl_mode.Location = new System.Drawing.Point(11, 88);
			this.checkBox_ignore_appl_mode.Name = Resources.StringDecoder.GetString734();
			this.checkBox_ignore_appl_mode.Size = new System.Drawing.Size(177, 17);
			this.checkBox_ignore_appl_mode.TabIndex = 3;
			this.checkBox_ignore_appl_mode.Text = Resources.StringDecoder.GetString735();
			this.checkBox_ignore_appl_mode.UseVisualStyleBackColor = true;
			// 
			// checkBox_132_mode
			// 
			this.checkBox_132_mode.AutoSize = true;
			this.checkBox_132_mode.Location = new System.Drawing.Point(11, 65);
			this.checkBox_132_mode.Name = Resources.StringDecoder.GetString736();
			this.checkBox_132_mode.Size = new System.Drawing.Size(161, 17);
			this.checkBox_132_mode.TabIndex = 2;
			this.checkBox_132_mode.Text = Resources.StringDecoder.GetString737();
			this.checkBox_132_mode.UseVisualStyleBackColor = true;
			// 
			// textBox_terminal_type
			// 
			this.textBox_terminal_type.Location = new System.Drawing.Point(87, 23);
			this.textBox_terminal_type.Name = Resources.StringDecoder.GetString738();
			this.textBox_terminal_type.Size = new System.Drawing.Size(100, 20);
			this.textBox_terminal_type.TabIndex = 1;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(8, 26);
			this.label16.Name = Resources.StringDecoder.GetString739();
			this.label16.Size = new System.Drawing.Size(73, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = Resources.StringDecoder.GetString740();
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.label20);
			this.tabPage5.Controls.Add(this.textBox_preview_printer);
			this.tabPage5.Controls.Add(this.comboBox_aux);
			this.tabPage5.Controls.Add(this.checkBox_dialog);
			this.tabPage5.Controls.Add(this.label15);
			this.tabPage5.Controls.Add(this.label14);
			this.tabPage5.Controls.Add(this.p_top_margin);
			this.tabPage5.Controls.Add(this.p_left_margin);
			this.tabPage5.Controls.Add(this.p_checkBox_raw);
			this.tabPage5.Controls.Add(this.p_checkBox_italic);
			this.tabPage5.Controls.Add(this.p_checkBox_bold);
			this.tabPage5.Controls.Add(this.label13);
			this.tabPage5.Controls.Add(this.p_listBox_sizes);
			this.tabPage5.Controls.Add(this.label12);
			this.tabPage5.Controls.Add(this.p_font_list_names);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = Resources.StringDecoder.GetString741();
			this.tabPage5.Size = new System.Drawing.Size(529, 248);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = Resources.StringDecoder.GetString742();
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(25, 215);
			this.label20.Name = Resources.StringDecoder.GetString743();
			this.label20.Size = new System.Drawing.Size(48, 13);
			this.label20.TabIndex = 12;
			this.label20.Text = Resources.StringDecoder.GetString744();
			// 
			// textBox_preview_printer
			// 
			this.textBox_preview_printer.Location = new System.Drawing.Point(79, 212);
			this.textBox_preview_printer.Name = Resources.StringDecoder.GetString745();
			this.textBox_preview_printer.Size = new System.Drawing.Size(196, 20);
			this.textBox_preview_printer.TabIndex = 11;
			this.textBox_preview_printer.Text = Resources.StringDecoder.GetString746();
			// 
			// comboBox_aux
			// 
			this.comboBox_aux.FormattingEnabled = true;
			this.comboBox_aux.Location = new System.Drawing.Point(173, 164);
			this.comboBox_aux.Name = Resources.StringDecoder.GetString747();
			this.comboBox_aux.Size = new System.Drawing.Size(210, 21);
			this.comboBox_aux.TabIndex = 8;
			// 
			// checkBox_dialog
			// 
			this.checkBox_dialog.AutoSize = true;
			this.checkBox_dialog.Location = new System.Drawing.Point(262, 127);
			this.checkBox_dialog.Name = Resources.StringDecoder.GetString748();
			this.checkBox_dialog.Size = new System.Drawing.Size(234, 17);
			this.checkBox_dialog.TabIndex = 4;
			this.checkBox_dialog.Text = Resources.StringDecoder.GetString749();
			this.checkBox_dialog.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(328, 99);
			this.label15.Name = Resources.StringDecoder.GetString750();
			this.label15.Size = new System.Drawing.Size(103, 13);
			this.label15.TabIndex = 10;
			this.label15.Text = Resources.StringDecoder.GetString751();
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(328, 55);
			this.label14.Name = Resources.StringDecoder.GetString752();
			this.label14.Size = new System.Drawing.Size(102, 13);
			this.label14.TabIndex = 9;
			this.label14.Text = Resources.StringDecoder.GetString753();
			// 
			// p_top_margin
			// 
			this.p_top_margin.Location = new System.Drawing.Point(458, 96);
			this.p_top_margin.Name = Resources.StringDecoder.GetString754();
			this.p_top_margin.Size = new System.Drawing.Size(47, 20);
			this.p_top_margin.TabIndex = 6;
			this.p_top_margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_num_KeyDown);
			this.p_top_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
			// 
			// p_left_margin
			// 
			this.p_left_margin.Location = new System.Drawing.Point(458, 48);
			this.p_left_margin.Name = Resources.StringDecoder.GetString755();
			this.p_left_margin.Size = new System.Drawing.Size(47, 20);
			this.p_left_margin.TabIndex = 5;
			this.p_left_margin.Text = Resources.StringDecoder.GetString756();
			this.p_left_margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_num_KeyDown);
			this.p_left_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
			// 
			// p_checkBox_raw
			// 
			this.p_checkBox_raw.AutoSize = true;
			this.p_checkBox_raw.Location = new System.Drawing.Point(28, 164);
			this.p_checkBox_raw.Name = Resources.StringDecoder.GetString757();
			this.p_checkBox_raw.Size = new System.Drawing.Size(141, 17);
			this.p_checkBox_raw.TabIndex = 7;
			this.p_checkBox_raw.Text = Resources.StringDecoder.GetString758();
			this.p_checkBox_raw.UseVisualStyleBackColor = true;
			// 
			// p_checkBox_italic
			// 
			this.p_checkBox_italic.AutoSize = true;
			this.p_checkBox_italic.Location = new System.Drawing.Point(262, 73);
			this.p_checkBox_italic.Name = Resources.StringDecoder.GetString759();
			this.p_checkBox_italic.Size = new System.Drawing.Size(48, 17);
			this.p_checkBox_italic.TabIndex = 3;
			this.p_checkBox_italic.Text = Resources.StringDecoder.GetString760();
			this.p_checkBox_italic.UseVisualStyleBackColor = true;
			this.p_checkBox_italic.Click += new System.EventHandler(this.update_preview_printer);
			// 
			// p_checkBox_bold
			// 
			this.p_checkBox_bold.AutoSize = true;
			this.p_checkBox_bold.Location = new System.Drawing.Point(262, 50);
			this.p_checkBox_bold.Name = Resources.StringDecoder.GetString761();
			this.p_checkBox_bold.Size = new System.Drawing.Size(47, 17);
			this.p_checkBox_bold.TabIndex = 2;
			this.p_checkBox_bold.Text = Resources.StringDecoder.GetString762();
			this.p_checkBox_bold.UseVisualStyleBackColor = true;
			this.p_checkBox_bold.Click += new System.EventHandler(this.update_preview_printer);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(179, 23);
			this.label13.Name = Resources.StringDecoder.GetString763();
			this.label13.Size = new System.Drawing.Size(30, 13);
			this.label13.TabIndex = 3;
			this.label13.Text = Resources.StringDecoder.GetString764();
			// 
			// p_listBox_sizes
			// 
			this.p_listBox_sizes.FormattingEnabled = true;
			this.p_listBox_sizes.Location = new System.Drawing.Point(179, 50);
			this.p_listBox_sizes.Name = Resources.StringDecoder.GetString765();
			this.p_listBox_sizes.Size = new System.Drawing.Size(60, 95);
			this.p_listBox_sizes.TabIndex = 1;
			this.p_listBox_sizes.Click += new System.EventHandler(this.update_preview_printer);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(25, 23);
			this.label12.Name = Resources.StringDecoder.GetString766();
			this.label12.Size = new System.Drawing.Size(52, 13);
			this.label12.TabIndex = 1;
			this.label12.Text = Resources.StringDecoder.GetString767();
			// 
			// p_font_list_names
			// 
			this.p_font_list_names.FormattingEnabled = true;
			this.p_font_list_names.Location = new System.Drawing.Point(28, 50);
			this.p_font_list_names.Name = Resources.StringDecoder.GetString768();
			this.p_font_list_names.Size = new System.Drawing.Size(120, 95);
			this.p_font_list_names.TabIndex = 0;
			this.p_font_list_names.Click += new System.EventHandler(this.pfont_Click);
			this.p_font_list_names.Click += new System.EventHandler(this.update_preview_printer);
			// 
			// listBox_encoding
			// 
			this.listBox_encoding.FormattingEnabled = true;
			this.listBox_encoding.Location = new System.Drawing.Point(25, 177);
			this.listBox_encoding.Name = Resources.StringDecoder.GetString769();
			this.listBox_encoding.Size = new System.Drawing.Size(469, 56);
			this.listBox_encoding.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = Resources.StringDecoder.GetString92();
			this.label4.Size = new System.Drawing.Size(100, 23);
			this.label4.TabIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.search2);
			this.tabPage3.Controls.Add(this.search1);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = Resources.StringDecoder.GetString770();
			this.tabPage3.Size = new System.Drawing.Size(529, 248);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = Resources.StringDecoder.GetString771();
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// search2
			// 
			this.search2.Location = new System.Drawing.Point(320, 82);
			this.search2.Name = Resources.StringDecoder.GetString772();
			this.search2.Size = new System.Drawing.Size(114, 20);
			this.search2.TabIndex = 6;
			// 
			// search1
			// 
			this.search1.Location = new System.Drawing.Point(320, 24);
			this.search1.Name = Resources.StringDecoder.GetString773();
			this.search1.Size = new System.Drawing.Size(114, 20);
			this.search1.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(39, 85);
			this.label9.Name = Resources.StringDecoder.GetString774();
			this.label9.Size = new System.Drawing.Size(207, 13);
			this.label9.TabIndex = 1;
			this.label9.Text = Resources.StringDecoder.GetString775();
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(39, 31);
			this.label8.Name = Resources.StringDecoder.GetString145();
			this.label8.Size = new System.Drawing.Size(196, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = Resources.StringDecoder.GetString776();
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.labelopenweb);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.colorButton_text);
			this.tabPage2.Controls.Add(this.colorButton_bg);
			this.tabPage2.Controls.Add(this.colorButton_cursor);
			this.tabPage2.Controls.Add(this.colorButton_bold);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = Resources.StringDecoder.GetString777();
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(529, 248);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = Resources.StringDecoder.GetString778();
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(22, 148);
			this.label7.Name = Resources.StringDecoder.GetString144();
			this.label7.Size = new System.Drawing.Size(77, 13);
			this.label7.TabIndex = 4;
			this.label7.Text = Resources.StringDecoder.GetString779();
			// 
			// labelopenweb
			// 
			this.labelopenweb.AutoSize = true;
			this.labelopenweb.Location = new System.Drawing.Point(22, 112);
			this.labelopenweb.Name = Resources.StringDecoder.GetString129();
			this.labelopenweb.Size = new System.Drawing.Size(66, 13);
			this.labelopenweb.TabIndex = 3;
			this.labelopenweb.Text = Resources.StringDecoder.GetString780();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(22, 67);
			this.label5.Name = Resources.StringDecoder.GetString94();
			this.label5.Size = new System.Drawing.Size(94, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = Resources.StringDecoder.GetString781();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(22, 32);
			this.label2.Name = Resources.StringDecoder.GetString86();
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = Resources.StringDecoder.GetString782();
			// 
			// colorButton_text
			// 
			this.colorButton_text.B = System.Drawing.SystemColors.ControlDark;
			this.colorButton_text.Location = new System.Drawing.Point(130, 24);
			this.colorButton_text.Name = Resources.StringDecoder.GetString783();
			this.colorButton_text.Size = new System.Drawing.Size(100, 21);
			this.colorButton_text.TabIndex = 0;
			this.colorButton_text.UseVisualStyleBackColor = true;
			this.colorButton_text.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_bg
			// 
			this.colorButton_bg.B = System.Drawing.SystemColors.ControlDark;
			this.colorButton_bg.Location = new System.Drawing.Point(130, 63);
			this.colorButton_bg.Name = Resources.StringDecoder.GetString784();
			this.colorButton_bg.Size = new System.Drawing.Size(100, 21);
			this.colorButton_bg.TabIndex = 1;
			this.colorButton_bg.UseVisualStyleBackColor = true;
			this.colorButton_bg.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_cursor
			// 
			this.colorButton_cursor.B = System.Drawing.SystemColors.ControlDark;
			this.colorButton_cursor.Location = new System.Drawing.Point(130, 104);
			this.colorButton_cursor.Name = Resources.StringDecoder.GetString785();
			this.colorButton_cursor.Size = new System.Drawing.Size(100, 21);
			this.colorButton_cursor.TabIndex = 2;
			this.colorButton_cursor.UseVisualStyleBackColor = true;
			this.colorButton_cursor.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// colorButton_bold
			// 
			this.colorButton_bold.B = System.Drawing.SystemColors.ControlDark;
			this.colorButton_bold.Location = new System.Drawing.Point(130, 140);
			this.colorButton_bold.Name = Resources.StringDecoder.GetString786();
			this.colorButton_bold.Size = new System.Drawing.Size(100, 21);
			this.colorButton_bold.TabIndex = 3;
			this.colorButton_bold.UseVisualStyleBackColor = true;
			this.colorButton_bold.Click += new System.EventHandler(this.colorButton_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.checkBox_fixed);
			this.tabPage1.Controls.Add(this.checkBox_default_encoding);
			this.tabPage1.Controls.Add(this.textBox_preview);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.checkBox_bold);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.font_list_names);
			this.tabPage1.Controls.Add(this.listBox_encoding);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = Resources.StringDecoder.GetString787();
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(529, 248);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = Resources.StringDecoder.GetString788();
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// checkBox_fixed
			// 
			this.checkBox_fixed.AutoSize = true;
			this.checkBox_fixed.Location = new System.Drawing.Point(233, 25);
			this.checkBox_fixed.Name = Resources.StringDecoder.GetString789();
			this.checkBox_fixed.Size = new System.Drawing.Size(79, 17);
			this.checkBox_fixed.TabIndex = 12;
			this.checkBox_fixed.Text = Resources.StringDecoder.GetString790();
			this.checkBox_fixed.UseVisualStyleBackColor = true;
			// 
			// checkBox_default_encoding
			// 
			this.checkBox_default_encoding.AutoSize = true;
			this.checkBox_default_encoding.Location = new System.Drawing.Point(88, 149);
			this.checkBox_default_encoding.Name = Resources.StringDecoder.GetString791();
			this.checkBox_default_encoding.Size = new System.Drawing.Size(268, 17);
			this.checkBox_default_encoding.TabIndex = 11;
			this.checkBox_default_encoding.Text = Resources.StringDecoder.GetString792();
			this.checkBox_default_encoding.UseVisualStyleBackColor = true;
			this.checkBox_default_encoding.Click += new System.EventHandler(this.checkBox_default_encoding_Click);
			// 
			// textBox_preview
			// 
			this.textBox_preview.Location = new System.Drawing.Point(162, 82);
			this.textBox_preview.Name = Resources.StringDecoder.GetString793();
			this.textBox_preview.Size = new System.Drawing.Size(239, 20);
			this.textBox_preview.TabIndex = 10;
			this.textBox_preview.Text = Resources.StringDecoder.GetString746();
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(159, 56);
			this.label6.Name = Resources.StringDecoder.GetString143();
			this.label6.Size = new System.Drawing.Size(48, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = Resources.StringDecoder.GetString744();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 150);
			this.label3.Name = Resources.StringDecoder.GetString88();
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = Resources.StringDecoder.GetString794();
			// 
			// checkBox_bold
			// 
			this.checkBox_bold.AutoSize = true;
			this.checkBox_bold.Location = new System.Drawing.Point(159, 25);
			this.checkBox_bold.Name = Resources.StringDecoder.GetString795();
			this.checkBox_bold.Size = new System.Drawing.Size(47, 17);
			this.checkBox_bold.TabIndex = 2;
			this.checkBox_bold.Text = Resources.StringDecoder.GetString762();
			this.checkBox_bold.UseVisualStyleBackColor = true;
			this.checkBox_bold.Click += new System.EventHandler(this.update_preview);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font(Resources.StringDecoder.GetString128(), 8.25F);
			this.label1.Location = new System.Drawing.Point(22, 9);
			this.label1.Name = Resources.StringDecoder.GetString84();
			this.label1.Size = new System.Drawing.Size(36, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = Resources.StringDecoder.GetString796();
			// 
			// font_list_names
			// 
			this.font_list_names.Location = new System.Drawing.Point(25, 25);
			this.font_list_names.Name = Resources.StringDecoder.GetString797();
			this.font_list_names.Size = new System.Drawing.Size(128, 108);
			this.font_list_names.TabIndex = 0;
			this.font_list_names.Click += new System.EventHandler(this.update_preview);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = Resources.StringDecoder.GetString798();
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(537, 274);
			this.tabControl1.TabIndex = 0;
			// 
			// button_help
			// 
			this.button_help.Location = new System.Drawing.Point(363, 297);
			this.button_help.Name = Resources.StringDecoder.GetString205();
			this.button_help.Size = new System.Drawing.Size(75, 23);
			this.button_help.TabIndex = 2;
			this.button_help.Text = Resources.StringDecoder.GetString206();
			this.button_help.UseVisualStyleBackColor = true;
			this.button_help.Click += new System.EventHandler(this.button_help_Click);
			// 
			// checkBoxnumlock
			// 
			this.checkBoxnumlock.AutoSize = true;
			this.checkBoxnumlock.Location = new System.Drawing.Point(241, 204);
			this.checkBoxnumlock.Name = Resources.StringDecoder.GetString799();
			this.checkBoxnumlock.Size = new System.Drawing.Size(128, 17);
			this.checkBoxnumlock.TabIndex = 20;
			this.checkBoxnumlock.Text = Resources.StringDecoder.GetString800();
			this.checkBoxnumlock.UseVisualStyleBackColor = true;
			// 
			// OptionsDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(561, 332);
			this.Controls.Add(this.button_help);
			this.Controls.Add(this.Apply);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(Resources.StringDecoder.GetString96())));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = Resources.StringDecoder.GetString801();
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = Resources.StringDecoder.GetString802();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>

		private IContainer components;
		private Button cancel;
		private Button Apply;
		private ListBox encodings_names;
		private TabPage tabPage6;
		private TabPage tabPage5;
		private Label label4;
		/// <summary>
		/// Item i corresponds to encoding_id[i]; items are added only in load_encoding_names.
		/// </summary>
		private ListBox listBox_encoding;
		private TabPage tabPage3;
		private TabPage tabPage2;
		private TabPage tabPage1;
		private CheckBox checkBox_bold;
		private Label label1;
		private ListBox font_list_names;
		private TabControl tabControl1;
		private Label label3;
		private ColorButton colorButton_text;
		private ColorButton colorButton_bg;
		private ColorButton colorButton_cursor;
		private ColorButton colorButton_bold;
		private Label label7;
		private Label labelopenweb;
		private Label label5;
		private Label label2;
		private Label label9;
		private Label label8;
		private TextBox search2;
		private TextBox search1;
		private Label label12;
		private ListBox p_font_list_names;
		private TextBox p_top_margin;
		private TextBox p_left_margin;
		private CheckBox p_checkBox_raw;
		private CheckBox p_checkBox_italic;
		private CheckBox p_checkBox_bold;
		private Label label13;
		/// <summary>
		/// Entries are whole pixel sizes as text. Onapply and the preview convert them with
		/// ParseInt.
		/// </summary>
		private ListBox p_listBox_sizes;
		private Label label15;
		private Label label14;
		private CheckBox checkBox_132_mode;
		private TextBox textBox_terminal_type;
		private Label label16;
		private Label label17;
		private CheckBox checkBox_bell;
		private CheckBox checkBox_ignore_appl_mode;
		private CheckBox checkBox_host_echo;
		private CheckBox checkBox_mouse_wheel;
		private TextBox textBox_enq;
		private CheckBox checkBox_local_echo;
		private CheckBox checkBox_autowrap;
		private CheckBox checkBox_swap_cr_to_crlf;
		/// <summary>
		/// Together with radioButton_half and radioButton_line, maps to CursorType 0, 1 and 2.
		/// </summary>
		private RadioButton radioButton_full;
		private CheckBox checkBox_cursor_blink;
		private RadioButton radioButton_line;
		private RadioButton radioButton_half;
		private Label label19;
		private CheckBox checkBox_dialog;
		private ComboBox comboBox_aux;
		private Button button_help;
		private TextBox textBox_preview;
		private Label label6;
		private CheckBox checkBox_default_encoding;
		private Label label20;
		private TextBox textBox_preview_printer;
		private CheckBox checkBox_swap_del;
		private CheckBox checkBox_fixed;
		private CheckBox checkBoxnumlock;

	}
}
