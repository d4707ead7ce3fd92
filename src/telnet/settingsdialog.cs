/*
 * Runs the settings dialog for the terminal window passed in as the main form. The constructor
 * builds the controls, then copies the main form's current settings into them and fills the lists
 * of fixed-width fonts, single-byte encodings, print sizes and installed printers. While the
 * dialog is open, edits change only its own controls and previews. Apply is the only path that
 * writes values back to the main form; it then closes the dialog, sets the main form's recalc flag
 * and asks it to redraw everything. Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using FancyColorDialog;

using System.Drawing.Printing;
using System.Text;

namespace telnet {
public class settingsdialog : System.Windows.Forms.Form
{
	private System.Windows.Forms.Button cancel;
	private System.Windows.Forms.Button Apply;
	private System.Windows.Forms.ListBox encodings_names;
	private System.Windows.Forms.TabPage tabPage6;
	private System.Windows.Forms.TabPage tabPage5;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.ListBox listBox_encoding;
	private System.Windows.Forms.TabPage tabPage3;
	private System.Windows.Forms.TabPage tabPage2;
	private System.Windows.Forms.TabPage tabPage1;
	private System.Windows.Forms.CheckBox checkBox_bold;
	/// <summary>
	/// The main form whose public fields are read once at start-up and written back on Apply; the
	/// dialog keeps no separate copy of the settings.
	/// </summary>
	private Form1 m_form;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.ListBox font_list_names;
	private System.Windows.Forms.TabControl tabControl1;
	private System.Windows.Forms.Label label3;
	private ColorButton colorButton_text;
	private ColorButton colorButton_bg;
	private ColorButton colorButton_cursor;
	private ColorButton colorButton_bold;
	private System.Windows.Forms.Label label7;
	private Label labelopenweb;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.TextBox search2;
	private System.Windows.Forms.TextBox search1;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.ListBox p_font_list_names;
	private System.Windows.Forms.TextBox p_top_margin;
	private System.Windows.Forms.TextBox p_left_margin;
	private System.Windows.Forms.CheckBox p_checkBox_raw;
	private System.Windows.Forms.CheckBox p_checkBox_italic;
	private System.Windows.Forms.CheckBox p_checkBox_bold;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.ListBox p_listBox_sizes;
	private System.Windows.Forms.Label label15;
	private System.Windows.Forms.Label label14;
	private System.Windows.Forms.CheckBox checkBox_132_mode;
	private System.Windows.Forms.TextBox textBox_terminal_type;
	private System.Windows.Forms.Label label16;
	private System.Windows.Forms.Label label17;
	private System.Windows.Forms.CheckBox checkBox_bell;
	private System.Windows.Forms.CheckBox checkBox_ignore_appl_mode;
	private System.Windows.Forms.CheckBox checkBox_host_echo;
	private System.Windows.Forms.CheckBox checkBox_mouse_wheel;
	private System.Windows.Forms.TextBox textBox_enq;
	private System.Windows.Forms.CheckBox checkBox_local_echo;
	private System.Windows.Forms.CheckBox checkBox_autowrap;
	private System.Windows.Forms.CheckBox checkBox_swap_cr_to_crlf;
	private System.Windows.Forms.RadioButton radioButton_full;
	private System.Windows.Forms.CheckBox checkBox_cursor_blink;
	private System.Windows.Forms.RadioButton radioButton_line;
	private System.Windows.Forms.RadioButton radioButton_half;
	private System.Windows.Forms.Label label19;
	private System.Windows.Forms.CheckBox checkBox_dialog;
	private System.Windows.Forms.ComboBox comboBox_aux;
	private System.Windows.Forms.Button button_help;
	private System.Windows.Forms.TextBox textBox_preview;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.CheckBox checkBox_default_encoding;
	private System.Windows.Forms.Label label20;
	private System.Windows.Forms.TextBox textBox_preview_printer;
	/// <summary>
	/// Set by textBox_num_KeyDown and read by the textBox_num_KeyPress that follows for the same
	/// key, so the two handlers work only as a pair.
	/// </summary>
	private bool nonNumberEntered;
	/// <summary>
	/// Parallel to listBox_encoding: slot i holds the Windows code page of list item i, and unused
	/// slots stay 0; lookups in initit and Onapply only search or index within these 400 slots.
	/// </summary>
	private int[] encoding_id = new int[400];

	private System.Windows.Forms.CheckBox checkBox_swap_del;
	private System.Windows.Forms.CheckBox checkBox_fixed;
	private System.Windows.Forms.CheckBox checkBoxnumlock;
	 
	private System.ComponentModel.IContainer components; public settingsdialog(Form1 form)
	{
		m_form = form;
		// InitializeComponent must run first, because initit fills and selects controls that it
		// creates.
		InitializeComponent();

		initit();
	}

	private void button_help_Click(object sender, System.EventArgs e)
	{
		// The index follows the tab order added to tabControl1: Font, Colors, Auto login, Printer,
		// Terminal. Any other index shows no help.
		switch(tabControl1.SelectedIndex) {
			case 0:
				Help.ShowHelp(this, m_form.helpProvider1.HelpNamespace, "menus.htm#options");
				break;
			case 1:
				Help.ShowHelp(this, m_form.helpProvider1.HelpNamespace, "menus.htm#colors");
				break;
			case 2:
				Help.ShowHelp(this, m_form.helpProvider1.HelpNamespace, "menus.htm#auto");
				break;
			case 3:
				Help.ShowHelp(this, m_form.helpProvider1.HelpNamespace, "menus.htm#pr");
				break;
			case 4:
				Help.ShowHelp(this, m_form.helpProvider1.HelpNamespace, "menus.htm#term");
				break;
		}
	}

	/// <summary>
	/// Keeps a code unchanged if it is printable ASCII (32 to 126) or in 161 to 255, and turns
	/// every other code into 32, a space; for example 10 gives 32 and 200 gives 200.
	/// </summary>
	byte getascii(int k)
	{
		if (k >=32 && k <= 126) {
			return (byte)k;
		}

		if (k >= 161 && k <= 255) {
			return (byte)k;
		}
		       
		return 32;
	}

	// called from constructor - one shot initialization
	void initit()
	{
	
		load_encoding_names();
		int j;
		// Zero means the system default encoding, so the list is disabled. Otherwise a linear
		// search finds the stored code page; if it is not listed, j ends at 400 and nothing is
		// selected.
		if (m_form.param_encoding == 0) {
			checkBox_default_encoding.Checked = true;
			listBox_encoding.Enabled = false;
		} else {
			for (j=0; j<400; j++) {
				if (m_form.param_encoding == encoding_id[j]) {
					break;
				}
			}
			if (j < 400) {
				listBox_encoding.SelectedIndex = j;
			}
		}

		
		string s;
		int i;
		for (i=0; i<PrinterSettings.InstalledPrinters.Count; i++) {
			 s = PrinterSettings.InstalledPrinters[i];
				comboBox_aux.Items.Add(s);
		}

		// FindStringExact gives -1 when the saved auxiliary printer is no longer installed, which
		// leaves the combo box with no selection.
		comboBox_aux.SelectedIndex = comboBox_aux.FindStringExact(m_form.p_auxprinter);

		Graphics g = this.CreateGraphics();

		// A family is listed only if it has a regular style, does not start with one of the
		// excluded prefixes, and passes both width tests below. Passing names go into the screen
		// and print lists together, so both lists hold the same names in the same order.
		foreach (FontFamily ff in FontFamily.Families) {
			if (ff.IsStyleAvailable(FontStyle.Regular) == false) {
				continue;
			}
			if(ff.Name.StartsWith("MS Outlook") ||
				(ff.Name.StartsWith("Ming") ) ||
				(ff.Name.StartsWith("DFKa") )) {
				continue;
			}
			// must be proper fixed width 

			Font f = new Font(ff , 8);
			// Both strings are 20 characters, one of wide glyphs and one of narrow ones, so any
			// proportional font measures them at different widths.
			SizeF a1 = g.MeasureString("WWWWQFFFF stor123®©½" , f);
			SizeF a2 = g.MeasureString("lllllllli..llllllxxx" , f);
			if (a1.Width != a2.Width) {
				f.Dispose();
				continue;
			}

			// every char width equal


			byte [] name = new byte[2];
			bool ok = true;
			Size sz1 = new Size(Int32.MaxValue, Int32.MaxValue);
			TextFormatFlags flags = TextFormatFlags.NoPrefix |TextFormatFlags.NoPadding;

			// The reference is a space plus one character, the same shape as every test string
			// below, so the widths compare directly.
			Size c8 = TextRenderer.MeasureText(g, " m", f, sz1, flags);

			string all = "";

			// Tests codes 0 to 254, each mapped through getascii and decoded with the main form's
			// byte-to-string routine, and stops at the first width that differs.
			for (j=0; j<255 && ok != false; j++) {
				Size c0 = new Size(Int32.MaxValue, Int32.MaxValue);
				name[0] = 32;
				name[1] = getascii(j);
				
				string tst = m_form.xvt.ByteArrayToStr(name, 0, 2);
				all += tst;

				Size c1 = TextRenderer.MeasureText(g, tst, f, c0, flags);

				// Widths of 2 or less are let through, so a character that renders as almost
				// nothing does not reject the font.
				if (c1.Width != c8.Width && c1.Width > 2) {
					ok = false;
				}
			}
			f.Dispose();
			if (ok) {
				font_list_names.Items.Add(ff.Name);
				p_font_list_names.Items.Add(ff.Name);
			}
		}

		g.Dispose();

		checkBox_fixed.Checked = m_form.param_fixed_width;
		font_list_names.SelectedIndex = font_list_names.FindStringExact(m_form.font_screen.Name);
		// This lookup uses the screen list, which still gives a valid index into the print list
		// because both lists hold the same names in the same order.
		p_font_list_names.SelectedIndex = font_list_names.FindStringExact(m_form.font_print.Name);
		// Falls back to Courier New. If that font is missing too, the selection stays -1 and the
		// previews show nothing.
		if (font_list_names.SelectedIndex == -1) {
			font_list_names.SelectedIndex = font_list_names.FindStringExact("Courier New");
		}
		if (p_font_list_names.SelectedIndex == -1) {
			p_font_list_names.SelectedIndex = p_font_list_names.FindStringExact("Courier New");
		}
		if (p_font_list_names.SelectedIndex != -1) {
			load_p_font_sizes((string)p_font_list_names.Items[p_font_list_names.SelectedIndex]);
		}
		// The saved size is matched as text: a print font of size 12 gives "12" and is selected,
		// while a fractional size such as 10.5 never matches the whole-number items and leaves no
		// selection.
		p_listBox_sizes.SelectedIndex = p_listBox_sizes.FindStringExact("" + m_form.font_print.Size);

		// nel tab font
		checkBox_dialog.Checked = m_form.p_showprintdialog;
		checkBox_bold.Checked = m_form.font_screen.Bold;

		p_checkBox_bold.Checked = m_form.font_print.Bold;
		p_checkBox_italic.Checked = m_form.font_print.Italic;
		p_checkBox_raw.Checked = m_form.param_raw_print;
		p_top_margin.Text = ""+ m_form.p_top_margin;
		p_left_margin.Text = ""+ m_form.p_left_margin;

		colorButton_text.ButtonColor = m_form.color_fg;
		colorButton_bg.ButtonColor = m_form.color_bg;
		colorButton_cursor.ButtonColor = m_form.color_cursor;
		colorButton_bold.ButtonColor = m_form.color_bold;

		search1.Text = m_form.param_search1;
		search2.Text = m_form.param_search2;

		// Any width other than 80 checks the 132 box, and Apply writes back only 80 or 132.
		if (m_form.param_term_size != 80) {
			checkBox_132_mode.Checked = true;
		}

		checkBox_swap_del.Checked = m_form.param_swap_del;
		checkBox_bell.Checked = m_form.param_bell;

		checkBox_ignore_appl_mode.Checked = m_form.param_ignore_appl;

		textBox_terminal_type.Text = m_form.param_termtype;

		textBox_enq.Text = m_form.param_myid;

		checkBox_cursor_blink.Checked = m_form.param_blink_cursor;
			
		checkBox_mouse_wheel.Checked = m_form.param_wheel;

		checkBox_host_echo.Checked = m_form.param_use_host_echo;

		checkBox_swap_cr_to_crlf.Checked = m_form.param_new_line_mode;

			
		checkBox_autowrap.Checked = m_form.param_autowrap;

		checkBox_local_echo.Checked = m_form.param_local_echo;

		checkBoxnumlock.Checked = m_form.param_use_numlock;
		

		// Values outside 0 to 2 leave all three buttons unchecked, and Onapply then keeps the
		// stored cursor type.
		switch(m_form.param_cursor_type) {

			case 0:

			radioButton_full.Checked = true;

			break;

			case 1:

			radioButton_half.Checked = true;

			break;
			case 2:

			radioButton_line.Checked = true;

			break;
		}
		// Both preview handlers ignore their arguments, so nulls are enough to draw the first
		// previews.
		update_preview(null, null);
		update_preview_printer(null, null);
	}

	/// <summary>
	/// Tries pixel sizes 2 to 79 in the current print font's bold and italic style. A size is
	/// listed only if the font reports exactly that size and GetCharSize gives a cell different
	/// from the last listed size; if 9 and 10 give the same cell, only 9 appears. The list is not
	/// cleared here.
	/// </summary>
	void load_p_font_sizes(String fname)
	{
		Graphics g =  this.CreateGraphics();
		FontStyle fs = FontStyle.Regular;
		if (m_form.font_print.Bold) {
			fs |= FontStyle.Bold;
		}
		if (m_form.font_print.Italic) {
			fs |= FontStyle.Italic;
		}
		Point prev_ps = new Point(0,0);
		for (int i=2; i<80; i++) {
			try {
				// Fonts that fail to construct at a size throw, and the catch below skips that
				// size.
				using(Font ff = new Font(fname, i, fs, GraphicsUnit.Pixel, (byte)m_form.scriptno)) {
					if(ff != null && (int)ff.Size == i) {
						Point ps = m_form.GetCharSize(ff, g);
						if (!ps.Equals(prev_ps)) {
							prev_ps = ps;
							p_listBox_sizes.Items.Add(""+i);
						}
					}
				}
			} catch (Exception ) {
			}
		}
		g.Dispose();
	}

	void load_encoding_names()
	{

		// Slots are zeroed first, so any slot without an entry reads as the default encoding.
		for (int k=0; k<400; k++) {
			encoding_id[k] = 0;
		}

		
		int i = 0;
		Encoding win = Encoding.Default;
		EncodingInfo[] en = Encoding.GetEncodings();

		// Only single-byte encodings marked for both browser and mail/news display are listed.
		// Each item shows the code page, name and display name separated by tabs, with "
		// (default)" after the one whose BodyName matches Encoding.Default, and i keeps each item
		// in step with encoding_id.
		foreach (EncodingInfo ei in en) {
			Encoding enc = ei.GetEncoding();
			if (!enc.IsSingleByte) continue;
			if (!enc.IsBrowserDisplay) continue;
			if (!enc.IsMailNewsDisplay) continue;

			string mark = "";
			if (enc.BodyName.Equals(win.BodyName)) {
				mark = " (default)";
			}
			
			listBox_encoding.Items.Add(
				enc.WindowsCodePage + "\t" +
				ei.Name + "\t" + enc.EncodingName + mark);
			encoding_id[i++] = enc.WindowsCodePage;
		}
	}

	private void checkBox_default_encoding_Click(object sender, EventArgs e)
	{
		// The list keeps its selection while disabled, so unchecking the box brings back the
		// earlier choice.
		if (checkBox_default_encoding.Checked) {
			listBox_encoding.Enabled = false;
		} else {
			listBox_encoding.Enabled = true;
		}
	}

	private void pfont_Click(object sender, EventArgs e)
	{
		// The current size text, if any, is saved before the list is cleared, so it can be
		// reselected if the new font offers it. Otherwise the selection becomes -1.
		if (p_font_list_names.SelectedIndex == -1) {
			return;
		}
		string f_name = (string)p_font_list_names.Items[p_font_list_names.SelectedIndex];
		string f_size = p_listBox_sizes.SelectedIndex == -1 ? "" : (string)p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex];
		p_listBox_sizes.Items.Clear();
		load_p_font_sizes(f_name);
		p_listBox_sizes.SelectedIndex = p_listBox_sizes.FindStringExact(f_size);
	}

	private void Onapply(object sender, EventArgs args)
	{
		// With the box unchecked but no item selected, the encoding also falls back to 0.
		if (checkBox_default_encoding.Checked) {
			m_form.param_encoding = 0;
		} else {
			int i = listBox_encoding.SelectedIndex;
			if (i >= 0 && i < 400) {
				m_form.param_encoding = encoding_id[i];
			} else {
				m_form.param_encoding = 0;
			}
		}

		m_form.param_fixed_width = checkBox_fixed.Checked;

		m_form.p_auxprinter = comboBox_aux.Text;

		// The message is shown, but Apply goes on and still closes the dialog.
		if (p_checkBox_raw.Checked) {
			if (m_form.p_auxprinter == null || m_form.p_auxprinter.Length == 0) {
				p_checkBox_raw.Checked = false;
				MessageBox.Show("Missing Auxilary printer name");
			}
		}
		// Without a selected screen font, only the encoding, fixed-width flag and auxiliary
		// printer are stored; every setting below is left unchanged.
		if (font_list_names.SelectedIndex != -1)
		{
			FontStyle fs = FontStyle.Regular;
			if (checkBox_bold.Checked)
			{
				fs |= FontStyle.Bold;
			}
			string f_name = (string)font_list_names.Items[font_list_names.SelectedIndex];
							
			// The screen font is always built at 10 pixels; the dialog chooses only its name and
			// weight.
			m_form.font_screen = new Font(f_name, 10, fs, GraphicsUnit.Pixel, (byte)m_form.scriptno);

			fs = FontStyle.Regular;
			m_form.p_showprintdialog = checkBox_dialog.Checked;
			if (p_checkBox_bold.Checked)
			{
				fs |= FontStyle.Bold;
			}
			if (p_checkBox_italic.Checked)
			{
				fs |= FontStyle.Italic;
			}
			// Without a selected print font and size, the print font stays as it was.
			if (p_font_list_names.SelectedIndex != -1 && p_listBox_sizes.SelectedIndex != -1) {
				f_name = (string)p_font_list_names.Items[p_font_list_names.SelectedIndex];
				string f_size = (string)p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex];
				int ff_size = m_form.my_convert_string(f_size);
				m_form.font_print = new Font(f_name, ff_size, fs, GraphicsUnit.Pixel, (byte) m_form.scriptno);
			}
			m_form.param_raw_print = p_checkBox_raw.Checked;

			m_form.color_bg = colorButton_bg.ButtonColor;
			m_form.color_fg = colorButton_text.ButtonColor;
			m_form.color_cursor = colorButton_cursor.ButtonColor;
			m_form.color_bold = colorButton_bold.ButtonColor;

			m_form.param_search1 = search1.Text;
			m_form.param_search2 = search2.Text;

			// Text that fails to convert, including an empty box, stores a margin of 0.
			try {
				m_form.p_top_margin = (float)Convert.ToDouble(p_top_margin.Text);
			} catch (Exception ) {
				m_form.p_top_margin = 0;
			}

			try {
				m_form.p_left_margin = (float)Convert.ToDouble(p_left_margin.Text);
			} catch (Exception ) {
				m_form.p_left_margin = 0;
			}

			if (checkBox_132_mode.Checked) {
				m_form.param_term_size = 132;
			} else {
				m_form.param_term_size = 80;
			}

			m_form.param_swap_del = checkBox_swap_del.Checked;
			m_form.param_bell = checkBox_bell.Checked;

			m_form.param_ignore_appl = checkBox_ignore_appl_mode.Checked;

			m_form.param_termtype = textBox_terminal_type.Text;

			m_form.param_myid = textBox_enq.Text;
			
			m_form.param_blink_cursor = checkBox_cursor_blink.Checked;
			
			m_form.param_wheel = checkBox_mouse_wheel.Checked;

			m_form.param_use_host_echo =  checkBox_host_echo.Checked;

			m_form.param_new_line_mode =  checkBox_swap_cr_to_crlf.Checked;
			m_form.param_use_numlock = checkBoxnumlock.Checked;
			
			m_form.param_autowrap =  checkBox_autowrap.Checked;

			m_form.param_local_echo = checkBox_local_echo.Checked;

	
			// The buttons are checked one after another; if none is checked, the cursor type keeps
			// its old value.
			if (radioButton_full.Checked) {

				m_form.param_cursor_type = 0;
			}

			if (radioButton_half.Checked) {

				m_form.param_cursor_type = 1;
			}
			if (radioButton_line.Checked) {

				m_form.param_cursor_type = 2;
			}
		}

		try {
			this.Close();
		} catch (Exception ) {}
		// This still runs after the dialog has closed, so the main form recalculates and redraws
		// with the new values.
		m_form.recalc_flag = true;
		m_form.rewrite_all();
		
	}
	/// <summary>
	/// Accepts the top-row and keypad digits, Backspace, and the keys with KeyValue 46, 44, 110,
	/// 190 or 188. Any other key sets the flag, so the character that follows is swallowed.
	/// </summary>
	private void textBox_num_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		nonNumberEntered = false;
		if( e.KeyValue != 46 && e.KeyValue != 44 &&  e.KeyValue != 110 && e.KeyValue != 190 && e.KeyValue != 188) {
			// KeyValue 46 for DOT ., 44 Comma ,
			if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
			{
				if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
				{
					if (e.KeyCode != Keys.Back)
						nonNumberEntered = true;
				}
			}
		} 
	}
	private void textBox_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		// The comma is replaced before the check, so both separators arrive in the box as a dot.
		if (e.KeyChar == ',') {
			e.KeyChar = '.';
		}
		if (nonNumberEntered)
			e.Handled = true;
	}
	private void OnCancel(object sender, System.EventArgs args)
	{
		this.Close();
		
	}


	private void colorButton_Click(object sender, EventArgs e)
	{
		ColorButton button = (ColorButton)sender;
			
		
		// The palette opens just below the clicked button, converted to screen coordinates.
		Point p = new Point(button.Left, button.Top + button.Height);
		p = this.PointToScreen(p);
			
		ColorPaletteDialog cp = new ColorPaletteDialog(p.X, p.Y);
		cp.ShowDialog();
			
		// Only OK changes the button's color, and the main form keeps its colors until Apply.
		if(cp.DialogResult == DialogResult.OK)
		{
			Color newColor = cp.Color;
			button.ButtonColor = newColor;
		}
			
		this.Invalidate();
		
		cp.Dispose();
	}
		

	private void update_preview_printer(object sender, EventArgs e)
	{
		if (p_font_list_names.SelectedIndex != -1 && p_listBox_sizes.SelectedIndex != -1)
		{
			FontStyle fs = FontStyle.Regular;
			if (p_checkBox_bold.Checked) {
				fs |= FontStyle.Bold;
			}
			if (p_checkBox_italic.Checked)
			{
				fs |= FontStyle.Italic;
			}
			string f_name = (string)p_font_list_names.Items[p_font_list_names.SelectedIndex];
			string f_size = (string)p_listBox_sizes.Items[p_listBox_sizes.SelectedIndex];
			int ff_size = m_form.my_convert_string(f_size);

			// A size that converts to 0 or less leaves the current preview as it is.
			if (ff_size > 0) {
				Font f = new Font(f_name, ff_size, fs, GraphicsUnit.Pixel, (byte)m_form.scriptno);
				Font old = textBox_preview_printer.Font;
				textBox_preview_printer.Font = f;
				// The box keeps an equal font it already has. The font it does not show is
				// disposed, unless it is the dialog's own font shown before the first preview.
				f = (textBox_preview_printer.Font == f) ? old : f;
				if (f != this.Font) {
					f.Dispose();
				}
			}
		}
	}
		
	private void update_preview(object sender, EventArgs e)
	{
		if (font_list_names.SelectedIndex != -1) {
			FontStyle fs = FontStyle.Regular;
			if (checkBox_bold.Checked) {
				fs |= FontStyle.Bold;
			}
			string f_name = (string)font_list_names.Items[font_list_names.SelectedIndex];

			// The preview uses 18 pixels, larger than the 10-pixel font that Apply sets, so it
			// shows the face and weight, not the on-screen size.
			Font f = new Font(f_name, 18, fs, GraphicsUnit.Pixel, (byte)m_form.scriptno);
			Font old = textBox_preview.Font;
			textBox_preview.Font = f;
			// As in update_preview_printer, only a font the box no longer shows is disposed.
			f = (textBox_preview.Font == f) ? old : f;
			if (f != this.Font) {
				f.Dispose();
			}
		}
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Disposes the designer's component container, if one was created, before the base form
		// cleans up.
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(settingsdialog));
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
            this.colorButton_text = new FancyColorDialog.ColorButton();
            this.colorButton_bg = new FancyColorDialog.ColorButton();
            this.colorButton_cursor = new FancyColorDialog.ColorButton();
            this.colorButton_bold = new FancyColorDialog.ColorButton();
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
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 0;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.OnCancel);
            // 
            // Apply
            // 
            this.Apply.Location = new System.Drawing.Point(462, 297);
            this.Apply.Name = "Apply";
            this.Apply.Size = new System.Drawing.Size(75, 23);
            this.Apply.TabIndex = 1;
            this.Apply.Text = "Apply";
            this.Apply.UseVisualStyleBackColor = true;
            this.Apply.Click += new System.EventHandler(this.Onapply);
            // 
            // encodings_names
            // 
            this.encodings_names.Location = new System.Drawing.Point(0, 0);
            this.encodings_names.Name = "encodings_names";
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
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(529, 248);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Terminal";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // checkBox_swap_del
            // 
            this.checkBox_swap_del.AutoSize = true;
            this.checkBox_swap_del.Location = new System.Drawing.Point(11, 111);
            this.checkBox_swap_del.Name = "checkBox_swap_del";
            this.checkBox_swap_del.Size = new System.Drawing.Size(157, 17);
            this.checkBox_swap_del.TabIndex = 19;
            this.checkBox_swap_del.Text = "Swap , and . on the keypad";
            this.checkBox_swap_del.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(264, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 13);
            this.label19.TabIndex = 18;
            this.label19.Text = "Cursor:";
            // 
            // radioButton_line
            // 
            this.radioButton_line.AutoSize = true;
            this.radioButton_line.Location = new System.Drawing.Point(441, 49);
            this.radioButton_line.Name = "radioButton_line";
            this.radioButton_line.Size = new System.Drawing.Size(41, 17);
            this.radioButton_line.TabIndex = 10;
            this.radioButton_line.TabStop = true;
            this.radioButton_line.Text = "line";
            this.radioButton_line.UseVisualStyleBackColor = true;
            // 
            // radioButton_half
            // 
            this.radioButton_half.AutoSize = true;
            this.radioButton_half.Location = new System.Drawing.Point(379, 49);
            this.radioButton_half.Name = "radioButton_half";
            this.radioButton_half.Size = new System.Drawing.Size(42, 17);
            this.radioButton_half.TabIndex = 9;
            this.radioButton_half.TabStop = true;
            this.radioButton_half.Text = "half";
            this.radioButton_half.UseVisualStyleBackColor = true;
            // 
            // radioButton_full
            // 
            this.radioButton_full.AutoSize = true;
            this.radioButton_full.Location = new System.Drawing.Point(316, 49);
            this.radioButton_full.Name = "radioButton_full";
            this.radioButton_full.Size = new System.Drawing.Size(38, 17);
            this.radioButton_full.TabIndex = 8;
            this.radioButton_full.TabStop = true;
            this.radioButton_full.Text = "full";
            this.radioButton_full.UseVisualStyleBackColor = true;
            // 
            // checkBox_cursor_blink
            // 
            this.checkBox_cursor_blink.AutoSize = true;
            this.checkBox_cursor_blink.Location = new System.Drawing.Point(240, 22);
            this.checkBox_cursor_blink.Name = "checkBox_cursor_blink";
            this.checkBox_cursor_blink.Size = new System.Drawing.Size(181, 17);
            this.checkBox_cursor_blink.TabIndex = 7;
            this.checkBox_cursor_blink.Text = "Cursor blinks twice every second";
            this.checkBox_cursor_blink.UseVisualStyleBackColor = true;
            // 
            // checkBox_local_echo
            // 
            this.checkBox_local_echo.AutoSize = true;
            this.checkBox_local_echo.Location = new System.Drawing.Point(241, 180);
            this.checkBox_local_echo.Name = "checkBox_local_echo";
            this.checkBox_local_echo.Size = new System.Drawing.Size(79, 17);
            this.checkBox_local_echo.TabIndex = 15;
            this.checkBox_local_echo.Text = "Local echo";
            this.checkBox_local_echo.UseVisualStyleBackColor = true;
            // 
            // checkBox_autowrap
            // 
            this.checkBox_autowrap.AutoSize = true;
            this.checkBox_autowrap.Location = new System.Drawing.Point(241, 157);
            this.checkBox_autowrap.Name = "checkBox_autowrap";
            this.checkBox_autowrap.Size = new System.Drawing.Size(71, 17);
            this.checkBox_autowrap.TabIndex = 14;
            this.checkBox_autowrap.Text = "Autowrap";
            this.checkBox_autowrap.UseVisualStyleBackColor = true;
            // 
            // checkBox_swap_cr_to_crlf
            // 
            this.checkBox_swap_cr_to_crlf.AutoSize = true;
            this.checkBox_swap_cr_to_crlf.Location = new System.Drawing.Point(241, 134);
            this.checkBox_swap_cr_to_crlf.Name = "checkBox_swap_cr_to_crlf";
            this.checkBox_swap_cr_to_crlf.Size = new System.Drawing.Size(113, 17);
            this.checkBox_swap_cr_to_crlf.TabIndex = 13;
            this.checkBox_swap_cr_to_crlf.Text = "Swap CR to CRLF";
            this.checkBox_swap_cr_to_crlf.UseVisualStyleBackColor = true;
            // 
            // checkBox_host_echo
            // 
            this.checkBox_host_echo.AutoSize = true;
            this.checkBox_host_echo.Location = new System.Drawing.Point(241, 111);
            this.checkBox_host_echo.Name = "checkBox_host_echo";
            this.checkBox_host_echo.Size = new System.Drawing.Size(130, 17);
            this.checkBox_host_echo.TabIndex = 12;
            this.checkBox_host_echo.Text = "Use host echo control";
            this.checkBox_host_echo.UseVisualStyleBackColor = true;
            // 
            // checkBox_mouse_wheel
            // 
            this.checkBox_mouse_wheel.AutoSize = true;
            this.checkBox_mouse_wheel.Location = new System.Drawing.Point(241, 88);
            this.checkBox_mouse_wheel.Name = "checkBox_mouse_wheel";
            this.checkBox_mouse_wheel.Size = new System.Drawing.Size(89, 17);
            this.checkBox_mouse_wheel.TabIndex = 11;
            this.checkBox_mouse_wheel.Text = "Mouse wheel";
            this.checkBox_mouse_wheel.UseVisualStyleBackColor = true;
            // 
            // textBox_enq
            // 
            this.textBox_enq.Location = new System.Drawing.Point(93, 162);
            this.textBox_enq.Name = "textBox_enq";
            this.textBox_enq.Size = new System.Drawing.Size(100, 20);
            this.textBox_enq.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 165);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "ENQ response:";
            // 
            // checkBox_bell
            // 
            this.checkBox_bell.AutoSize = true;
            this.checkBox_bell.Location = new System.Drawing.Point(11, 134);
            this.checkBox_bell.Name = "checkBox_bell";
            this.checkBox_bell.Size = new System.Drawing.Size(105, 17);
            this.checkBox_bell.TabIndex = 5;
            this.checkBox_bell.Text = "Bell can be used";
            this.checkBox_bell.UseVisualStyleBackColor = true;
            // 
            // checkBox_ignore_appl_mode
            // 
            this.checkBox_ignore_appl_mode.AutoSize = true;
            this.checkBox_ignore_appl_mode.Location = new System.Drawing.Point(11, 88);
            this.checkBox_ignore_appl_mode.Name = "checkBox_ignore_appl_mode";
            this.checkBox_ignore_appl_mode.Size = new System.Drawing.Size(177, 17);
            this.checkBox_ignore_appl_mode.TabIndex = 3;
            this.checkBox_ignore_appl_mode.Text = "Ignore application mode request";
            this.checkBox_ignore_appl_mode.UseVisualStyleBackColor = true;
            // 
            // checkBox_132_mode
            // 
            this.checkBox_132_mode.AutoSize = true;
            this.checkBox_132_mode.Location = new System.Drawing.Point(11, 65);
            this.checkBox_132_mode.Name = "checkBox_132_mode";
            this.checkBox_132_mode.Size = new System.Drawing.Size(161, 17);
            this.checkBox_132_mode.TabIndex = 2;
            this.checkBox_132_mode.Text = "Start in 24x132 screen mode";
            this.checkBox_132_mode.UseVisualStyleBackColor = true;
            // 
            // textBox_terminal_type
            // 
            this.textBox_terminal_type.Location = new System.Drawing.Point(87, 23);
            this.textBox_terminal_type.Name = "textBox_terminal_type";
            this.textBox_terminal_type.Size = new System.Drawing.Size(100, 20);
            this.textBox_terminal_type.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Terminal type:";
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
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(529, 248);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Printer";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(25, 215);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Preview:";
            // 
            // textBox_preview_printer
            // 
            this.textBox_preview_printer.Location = new System.Drawing.Point(79, 212);
            this.textBox_preview_printer.Name = "textBox_preview_printer";
            this.textBox_preview_printer.Size = new System.Drawing.Size(196, 20);
            this.textBox_preview_printer.TabIndex = 11;
            this.textBox_preview_printer.Text = "Have a nice day";
            // 
            // comboBox_aux
            // 
            this.comboBox_aux.FormattingEnabled = true;
            this.comboBox_aux.Location = new System.Drawing.Point(173, 164);
            this.comboBox_aux.Name = "comboBox_aux";
            this.comboBox_aux.Size = new System.Drawing.Size(210, 21);
            this.comboBox_aux.TabIndex = 8;
            // 
            // checkBox_dialog
            // 
            this.checkBox_dialog.AutoSize = true;
            this.checkBox_dialog.Location = new System.Drawing.Point(262, 127);
            this.checkBox_dialog.Name = "checkBox_dialog";
            this.checkBox_dialog.Size = new System.Drawing.Size(234, 17);
            this.checkBox_dialog.TabIndex = 4;
            this.checkBox_dialog.Text = "Show printer selection box for every print job";
            this.checkBox_dialog.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(328, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Top margin (inches):";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(328, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Left margin (inches):";
            // 
            // p_top_margin
            // 
            this.p_top_margin.Location = new System.Drawing.Point(458, 96);
            this.p_top_margin.Name = "p_top_margin";
            this.p_top_margin.Size = new System.Drawing.Size(47, 20);
            this.p_top_margin.TabIndex = 6;
            this.p_top_margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_num_KeyDown);
            this.p_top_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // p_left_margin
            // 
            this.p_left_margin.Location = new System.Drawing.Point(458, 48);
            this.p_left_margin.Name = "p_left_margin";
            this.p_left_margin.Size = new System.Drawing.Size(47, 20);
            this.p_left_margin.TabIndex = 5;
            this.p_left_margin.Text = "10";
            this.p_left_margin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_num_KeyDown);
            this.p_left_margin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // p_checkBox_raw
            // 
            this.p_checkBox_raw.AutoSize = true;
            this.p_checkBox_raw.Location = new System.Drawing.Point(28, 164);
            this.p_checkBox_raw.Name = "p_checkBox_raw";
            this.p_checkBox_raw.Size = new System.Drawing.Size(141, 17);
            this.p_checkBox_raw.TabIndex = 7;
            this.p_checkBox_raw.Text = "Raw Auxiliary printing to:";
            this.p_checkBox_raw.UseVisualStyleBackColor = true;
            // 
            // p_checkBox_italic
            // 
            this.p_checkBox_italic.AutoSize = true;
            this.p_checkBox_italic.Location = new System.Drawing.Point(262, 73);
            this.p_checkBox_italic.Name = "p_checkBox_italic";
            this.p_checkBox_italic.Size = new System.Drawing.Size(48, 17);
            this.p_checkBox_italic.TabIndex = 3;
            this.p_checkBox_italic.Text = "Italic";
            this.p_checkBox_italic.UseVisualStyleBackColor = true;
            this.p_checkBox_italic.Click += new System.EventHandler(this.update_preview_printer);
            // 
            // p_checkBox_bold
            // 
            this.p_checkBox_bold.AutoSize = true;
            this.p_checkBox_bold.Location = new System.Drawing.Point(262, 50);
            this.p_checkBox_bold.Name = "p_checkBox_bold";
            this.p_checkBox_bold.Size = new System.Drawing.Size(47, 17);
            this.p_checkBox_bold.TabIndex = 2;
            this.p_checkBox_bold.Text = "Bold";
            this.p_checkBox_bold.UseVisualStyleBackColor = true;
            this.p_checkBox_bold.Click += new System.EventHandler(this.update_preview_printer);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(179, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Size:";
            // 
            // p_listBox_sizes
            // 
            this.p_listBox_sizes.FormattingEnabled = true;
            this.p_listBox_sizes.Location = new System.Drawing.Point(179, 50);
            this.p_listBox_sizes.Name = "p_listBox_sizes";
            this.p_listBox_sizes.Size = new System.Drawing.Size(60, 95);
            this.p_listBox_sizes.TabIndex = 1;
            this.p_listBox_sizes.Click += new System.EventHandler(this.update_preview_printer);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Print font:";
            // 
            // p_font_list_names
            // 
            this.p_font_list_names.FormattingEnabled = true;
            this.p_font_list_names.Location = new System.Drawing.Point(28, 50);
            this.p_font_list_names.Name = "p_font_list_names";
            this.p_font_list_names.Size = new System.Drawing.Size(120, 95);
            this.p_font_list_names.TabIndex = 0;
            this.p_font_list_names.Click += new System.EventHandler(this.pfont_Click);
            this.p_font_list_names.Click += new System.EventHandler(this.update_preview_printer);
            // 
            // listBox_encoding
            // 
            this.listBox_encoding.FormattingEnabled = true;
            this.listBox_encoding.Location = new System.Drawing.Point(25, 177);
            this.listBox_encoding.Name = "listBox_encoding";
            this.listBox_encoding.Size = new System.Drawing.Size(469, 56);
            this.listBox_encoding.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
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
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(529, 248);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Auto login";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // search2
            // 
            this.search2.Location = new System.Drawing.Point(320, 82);
            this.search2.Name = "search2";
            this.search2.Size = new System.Drawing.Size(114, 20);
            this.search2.TabIndex = 6;
            // 
            // search1
            // 
            this.search1.Location = new System.Drawing.Point(320, 24);
            this.search1.Name = "search1";
            this.search1.Size = new System.Drawing.Size(114, 20);
            this.search1.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(39, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(207, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Send password, when host writes this text:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(196, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Send user ID, when host writes this text:";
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
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(529, 248);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Colors";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Bold text color:";
            // 
            // labelopenweb
            // 
            this.labelopenweb.AutoSize = true;
            this.labelopenweb.Location = new System.Drawing.Point(22, 112);
            this.labelopenweb.Name = "labelopenweb";
            this.labelopenweb.Size = new System.Drawing.Size(66, 13);
            this.labelopenweb.TabIndex = 3;
            this.labelopenweb.Text = "Cursor color:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Background color:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Text color:";
            // 
            // colorButton_text
            // 
            this.colorButton_text.ButtonColor = System.Drawing.SystemColors.ControlDark;
            this.colorButton_text.Location = new System.Drawing.Point(130, 24);
            this.colorButton_text.Name = "colorButton_text";
            this.colorButton_text.Size = new System.Drawing.Size(100, 21);
            this.colorButton_text.TabIndex = 0;
            this.colorButton_text.UseVisualStyleBackColor = true;
            this.colorButton_text.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_bg
            // 
            this.colorButton_bg.ButtonColor = System.Drawing.SystemColors.ControlDark;
            this.colorButton_bg.Location = new System.Drawing.Point(130, 63);
            this.colorButton_bg.Name = "colorButton_bg";
            this.colorButton_bg.Size = new System.Drawing.Size(100, 21);
            this.colorButton_bg.TabIndex = 1;
            this.colorButton_bg.UseVisualStyleBackColor = true;
            this.colorButton_bg.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_cursor
            // 
            this.colorButton_cursor.ButtonColor = System.Drawing.SystemColors.ControlDark;
            this.colorButton_cursor.Location = new System.Drawing.Point(130, 104);
            this.colorButton_cursor.Name = "colorButton_cursor";
            this.colorButton_cursor.Size = new System.Drawing.Size(100, 21);
            this.colorButton_cursor.TabIndex = 2;
            this.colorButton_cursor.UseVisualStyleBackColor = true;
            this.colorButton_cursor.Click += new System.EventHandler(this.colorButton_Click);
            // 
            // colorButton_bold
            // 
            this.colorButton_bold.ButtonColor = System.Drawing.SystemColors.ControlDark;
            this.colorButton_bold.Location = new System.Drawing.Point(130, 140);
            this.colorButton_bold.Name = "colorButton_bold";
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
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(529, 248);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Font";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // checkBox_fixed
            // 
            this.checkBox_fixed.AutoSize = true;
            this.checkBox_fixed.Location = new System.Drawing.Point(233, 25);
            this.checkBox_fixed.Name = "checkBox_fixed";
            this.checkBox_fixed.Size = new System.Drawing.Size(79, 17);
            this.checkBox_fixed.TabIndex = 12;
            this.checkBox_fixed.Text = "Fixed width";
            this.checkBox_fixed.UseVisualStyleBackColor = true;
            // 
            // checkBox_default_encoding
            // 
            this.checkBox_default_encoding.AutoSize = true;
            this.checkBox_default_encoding.Location = new System.Drawing.Point(88, 149);
            this.checkBox_default_encoding.Name = "checkBox_default_encoding";
            this.checkBox_default_encoding.Size = new System.Drawing.Size(268, 17);
            this.checkBox_default_encoding.TabIndex = 11;
            this.checkBox_default_encoding.Text = "Use Windows OS default encoding (recommended)";
            this.checkBox_default_encoding.UseVisualStyleBackColor = true;
            this.checkBox_default_encoding.Click += new System.EventHandler(this.checkBox_default_encoding_Click);
            // 
            // textBox_preview
            // 
            this.textBox_preview.Location = new System.Drawing.Point(162, 82);
            this.textBox_preview.Name = "textBox_preview";
            this.textBox_preview.Size = new System.Drawing.Size(239, 20);
            this.textBox_preview.TabIndex = 10;
            this.textBox_preview.Text = "Have a nice day";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(159, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Preview:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Encodings:";
            // 
            // checkBox_bold
            // 
            this.checkBox_bold.AutoSize = true;
            this.checkBox_bold.Location = new System.Drawing.Point(159, 25);
            this.checkBox_bold.Name = "checkBox_bold";
            this.checkBox_bold.Size = new System.Drawing.Size(47, 17);
            this.checkBox_bold.TabIndex = 2;
            this.checkBox_bold.Text = "Bold";
            this.checkBox_bold.UseVisualStyleBackColor = true;
            this.checkBox_bold.Click += new System.EventHandler(this.update_preview);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(22, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Fonts:";
            // 
            // font_list_names
            // 
            this.font_list_names.Location = new System.Drawing.Point(25, 25);
            this.font_list_names.Name = "font_list_names";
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
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(537, 274);
            this.tabControl1.TabIndex = 0;
            // 
            // button_help
            // 
            this.button_help.Location = new System.Drawing.Point(363, 297);
            this.button_help.Name = "button_help";
            this.button_help.Size = new System.Drawing.Size(75, 23);
            this.button_help.TabIndex = 2;
            this.button_help.Text = "Help";
            this.button_help.UseVisualStyleBackColor = true;
            this.button_help.Click += new System.EventHandler(this.button_help_Click);
            // 
            // checkBoxnumlock
            // 
            this.checkBoxnumlock.AutoSize = true;
            this.checkBoxnumlock.Location = new System.Drawing.Point(241, 204);
            this.checkBoxnumlock.Name = "checkBoxnumlock";
            this.checkBoxnumlock.Size = new System.Drawing.Size(128, 17);
            this.checkBoxnumlock.TabIndex = 20;
            this.checkBoxnumlock.Text = "Use NumLock as key";
            this.checkBoxnumlock.UseVisualStyleBackColor = true;
            // 
            // settingsdialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 332);
            this.Controls.Add(this.button_help);
            this.Controls.Add(this.Apply);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "settingsdialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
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
}
}
