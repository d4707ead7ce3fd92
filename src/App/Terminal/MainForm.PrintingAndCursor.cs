/*
 * Starts connections from the command_string_ fields, prints the visible screen, checks a stored
 * license key, and keeps the cursor and mouse-selection highlights in vram in step with
 * repainting. Cursor and selection changes set bit flags on vram cells, mark rows in d_status and
 * cells in vram_rewrite_flag, and rewrite_small then turns those marks into invalidated rectangles
 * for whole rows or single cells. calc_fontsize sets charwidth and charheight, which rewrite_small
 * uses to place those rectangles, so it must run before rectangles are computed. Printing runs
 * through printDocument: BeginPrint records whether the job is a preview, and PrintPage draws each
 * row of vram with the print font, offset by the page margins.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Drawing.Printing;

namespace App.Terminal
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up a session whose Name compares equal to command_string_C and connects to it; an
        /// empty or null value does nothing.
        /// </summary>
        private void do_auto_connect_with_session_name()
        {
            if (command_string_C == null || command_string_C.Length < 1)
                return;
            
            // ActiveSlotIndex is the loop variable itself, so after the loop it holds the matching
            // slot, or MAX_SESSIONS when no name matched.
            for( ActiveSlotIndex=0; ActiveSlotIndex<MAX_SESSIONS; ActiveSlotIndex++) {
                if (command_string_C.CompareTo(Sessions[ActiveSlotIndex].Name) ==0 ) break;
            }
            
            // On no match the error is shown and ActiveSlotIndex is reset to 0 so it stays a valid
            // index into Sessions.
            if ( ActiveSlotIndex== MAX_SESSIONS) {
                System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString1490() + command_string_C, Resources.StringDecoder.GetString265(), MessageBoxButtons.OK, MessageBoxIcon.Error); 
                ActiveSlotIndex = 0;
                return;
            }


            Connect(true);
        }

		/// <summary>
		/// Fills slot 19 of Sessions from the command values, overwriting whatever that slot held,
		/// then connects.
		/// </summary>
		private void do_auto_connect()
		{
			ActiveSlotIndex = 19;
			Sessions[ActiveSlotIndex].InUse = true;
			Sessions[ActiveSlotIndex].Name = command_string_H;
			if (command_flag_SSH2)
				Sessions[ActiveSlotIndex].UseSsh2 = true;
			else
				Sessions[ActiveSlotIndex].UseSsh2 = false;

			Sessions[ActiveSlotIndex].ExitOnSessionEnd = false;
			Sessions[ActiveSlotIndex].ConfirmExit = true;
			Sessions[ActiveSlotIndex].SendKeepAlive = false;
			Sessions[ActiveSlotIndex].Address = command_string_H;

			// An explicit port wins; otherwise the default is 22 for SSH2 or 23 for Telnet, the
			// standard ports of those protocols.
			if (command_string_P != null)
				Sessions[ActiveSlotIndex].Port = ParseInt(command_string_P); 
			else if (Sessions[ActiveSlotIndex].UseSsh2)
				Sessions[ActiveSlotIndex].Port = 22 ;
			else
				Sessions[ActiveSlotIndex].Port = 23 ;

			Connect(true);
		}



		private void printDocument_EndPrint(object sender, PrintEventArgs e)
		{
		}
		private void printDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			// Tells PrintPage whether to use the preview's page-based margins or the printer's
			// hard-margin-adjusted ones.
			preview = (e.PrintAction == PrintAction.PrintToPreview);
		}

		private void printPreviewDialogButton_Click(object sender, EventArgs e)
		{
			preview = true;
			printPreviewDialog.Document = this.printDocument;
			printPreviewDialog.ShowDialog();
		}

        public bool HasValidLicense()
        {
            return check_license();
        }


		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Do nothing, this is to prevent the flashing
			// that will appear when we paint the form
		}

		/// <summary>
		/// Margins and paper choice are disabled, so only orientation and printer name carry back
		/// into Landscape and PrinterName, and only when the user presses OK.
		/// </summary>
		private void pageSetupButton_Click(object sender, EventArgs e)
		{
			pageSetupDialog.Document = this.printDocument;
			pageSetupDialog.AllowMargins = false;
			pageSetupDialog.AllowPaper = false;
			pageSetupDialog.PageSettings.Landscape = Landscape;
			if (PrinterName != null && PrinterName.Length > 0)
				pageSetupDialog.PrinterSettings.PrinterName = PrinterName;

			if (pageSetupDialog.ShowDialog() == DialogResult.OK)
			{
				Landscape = pageSetupDialog.PageSettings.Landscape;
				PrinterName = pageSetupDialog.PrinterSettings.PrinterName;
			}
		}

		private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LicenseDialog license_frm = new LicenseDialog(this);
			license_frm.A.Text = LicenseName;
			license_frm.a.Text = LicenseKey;

			// Trimmed values are stored only on OK; check_license_flag is raised so the new name
			// and key get checked.
			if (license_frm.ShowDialog() == DialogResult.OK )
            {

				LicenseName = license_frm.A.Text.Trim(); 
				LicenseKey = license_frm.a.Text.Trim();
				check_license_flag = true;


            }
		}

		/// <summary>
		/// Returns true when LicenseKey begins with its own first character followed by a decimal
		/// number derived from LicenseName and that character; on failure lictype gets a fixed
		/// string, on success the key's first character.
		/// </summary>
		private bool check_license()
		{
			int	i;
			uint chk = 0;
			byte[]	Target;

			if (LicenseName==null || LicenseName.Length <2 ) return false;
			Target = Emulator.EncodeText(LicenseName); 

			if (LicenseKey==null || LicenseKey.Length <6 ) return false;

			for(i=0; i<Target.Length; i++) {
				// Turns ASCII A to Z into lower case so the name check ignores case.
				if (Target[i] >= 65 && Target[i] <= 90 ) Target[i] += 32; 
			}

			for(i=0; i<Target.Length; i++) {
				// Only bytes of 65 or more count, so digits, spaces and punctuation add nothing to
				// the sum.
				if (Target[i] >= 65) {
                    chk += (uint)(Target[i] + 155);
				}
			}

            chk = chk * (uint)LicenseKey[0];
			
			// Multiplies by the low byte of itself and keeps 16 bits; for example 300 has low byte
			// 44, giving 13200, which is under 65536 and so kept.
			chk = (chk * (chk  & 255)) & 0xffff;
			// Results under 100 are replaced by 2728, so the number in the key always has at least
			// three digits.
			if (chk < 100 ) chk = 2728;

			string expected = LicenseKey[0] + chk.ToString();
			if (LicenseKey.StartsWith(expected) == false)
            {
				lictype = Resources.StringDecoder.GetString77();
				return false;
            }
            else
            {
				lictype = LicenseKey.Substring(0, 1);
				return true;
			}
		}

		/// <summary>
		/// print_busy guards against a second print starting while the print dialog is still open.
		/// </summary>
		private void printButton_Click(object sender, EventArgs e)
		{
			{
				if (!print_busy)
				{
					// The standard controller prints without the progress window the default
					// controller shows.
					PrintController printController = new StandardPrintController();
					printDocument.PrintController = printController;
					// The job is always exactly one page, the current screen.
					printDocument.PrinterSettings.FromPage = 1;
					printDocument.PrinterSettings.ToPage = 1;
					printDocument.PrinterSettings.MinimumPage = 1;
					printDocument.PrinterSettings.MaximumPage = 1;
					printDocument.DefaultPageSettings.Landscape = Landscape;
					if (PrinterName != null && PrinterName.Length > 0)
					{
						printDocument.DefaultPageSettings.PrinterSettings.PrinterName = PrinterName;
						printDialog.PrinterSettings.PrinterName = PrinterName;
					}

					printDialog.PrinterSettings.DefaultPageSettings.Landscape = Landscape;
					printDialog.AllowSomePages = false;
					printDialog.Document = printDocument;
					printDialog.UseEXDialog = true;

					// The print dialog is shown only when ShowPrintDialog is set. Otherwise the page
					// goes straight to the last chosen printer.
					if (ShowPrintDialog)
					{
						print_busy = true;
						if (printDialog.ShowDialog() == DialogResult.OK)
						{
							Landscape = printDialog.PrinterSettings.DefaultPageSettings.Landscape;
							PrinterName = printDialog.PrinterSettings.PrinterName;
							// Each job gets a name with a running number, so successive prints are
							// told apart in the spooler.
							printDocument.DocumentName = Resources.StringDecoder.GetString1475() + print_number.ToString();
							print_number++;
							printDocument.Print();
						}
						print_busy = false;
					}
					else
					{
						printDocument.DocumentName =  Resources.StringDecoder.GetString1475() + print_number.ToString();
						print_number++;
						printDocument.Print();
					}
				}
			}
		}

        private void printDocument_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
            e.PageSettings.Landscape = Landscape;
        }

		/// <summary>
		/// Draws the current screen rows as one page, cell by cell at fixed pitch; HasMorePages is
		/// false so the job ends after this page.
		/// </summary>
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// The scratch arrays have 200 slots indexed from 1, so Columns2 can be at most 199.
			byte[]	wk = new byte[200];
			long[]	lk = new long[200];
			int j;

			Graphics g = e.Graphics;
			g.PageUnit = System.Drawing.GraphicsUnit.Pixel;
			e.HasMorePages = false;

			float dpiY 	= g.DpiY;
			// Converts points to device pixels; a 10 point font at 600 dpi becomes about 83.3
			// pixels.
			float FontSize = PrintFont.SizeInPoints * dpiY/72;
			FontStyle fs = FontStyle.Regular;

			using (Font calculateFont  = new Font( PrintFont.Name , FontSize, fs, GraphicsUnit.Pixel, (byte)GdiCharSet)) {
				RectangleF marginBoundsF = GetRealMarginBounds(e,preview);
				// Margin bounds come back in hundredths of an inch and are converted here into
				// page pixels.
				marginBoundsF = TranslateBounds(g,Rectangle.Truncate(marginBoundsF));

				Point p1 = MeasureCharCell(calculateFont, g);
				int dy = p1.Y;
				int dx = p1.X;
				// MarginLeft and MarginTop are multiplied by dpi, so they are in inches added to
				// the margin origin.
				int startX = (int)(marginBoundsF.X + g.DpiX * MarginLeft);
				int startY = (int)(marginBoundsF.Y + dpiY * MarginTop);
				// The printed page will not include non-printable margins. We've
				// got to take those into account by translating from the visible
				// clipbound region to the bounds of the physical page, otherwise
				// our text will appear too high and too far to the left.


				for(int y=1; y<=Rows; y++) {
					// Screen row y is mapped to its row in vram before reading cells.
					int k = ToPhysicalRow(y);

					for(int x=1; x<=Columns2; x++) {
						// The low byte of a cell is its character code; the full value keeps the
						// attribute bits tested below.
						wk[x] = (byte)(this.vram[k,x] & 0xff);
						lk[x] = this.vram[k,x];
					}

					for(int x=1; x<=Columns2; x += j) {
						j = 1;

						// Cells with bit 8192 and a code from 0x5f to 0x7e do not print as text:
						// codes 0x6f to 0x72 share one fixed string, 0x78 has another, and all
						// others print nothing.
						if (((lk[x] & 8192L) == 8192L) && (wk[x] >= 0x5f) && (wk[x] <= 0x7e)) {

							{
								switch(wk[x]) {
									case 0x6f:
									case 0x70:
									case 0x71:
									case 0x72:
										e.Graphics.DrawString(Resources.StringDecoder.GetString1491() ,calculateFont,System.Drawing.Brushes.Black,startX + (x-1) * dx,startY + (y-1) * dy);

                                        break;
									case 0x78:
										e.Graphics.DrawString(Resources.StringDecoder.GetString1476() ,calculateFont,System.Drawing.Brushes.Black,startX + (x-1) * dx,startY + (y-1) * dy);

                                        break;
									default :
										break;
								}								
							}
							continue;
						}

						// Spaces are skipped since the page is already blank there.
						if (wk[x]==32) continue;
						
						// j is always 1 here, so each DrawString prints one cell at column x.
						string S = Emulator.DecodeText(wk, x, j);
						e.Graphics.DrawString(S ,calculateFont,System.Drawing.Brushes.Black,startX + (x-1) * dx,startY + (y-1) * dy);

					}
				}
			}
		}

		/// <summary>
		/// Gets the bounds of the printable area on the page
		/// </summary>
		private static Rectangle GetRealPageBounds(PrintPageEventArgs e, bool preview)
		{
			// Preview works in page coordinates directly; for a printer the clip size is taken to
			// device pixels and then to hundredths of an inch, so 4800 device pixels at 600 dpi
			// gives 800.
			if (preview)
				return e.PageBounds;

			// To get proper measurements in the printing event we need to 
			// translate the clipbounds into device independent coordinates.
			RectangleF clip = e.Graphics.VisibleClipBounds;
			PointF[] offsets = new PointF[]{new PointF(clip.Size.Width,clip.Size.Height)};
			e.Graphics.TransformPoints(CoordinateSpace.Device,CoordinateSpace.Page,offsets);

			float dpiX = e.Graphics.DpiX;
			float dpiY = e.Graphics.DpiY;

			return new Rectangle(0,0,
				(int)(offsets[0].X*100/dpiX),
				(int)(offsets[0].Y*100/dpiY));
		}
		/// <summary>
		/// Gets the bounds of the printable area on the printed page.
		/// </summary>
		private static RectangleF TranslateBounds(Graphics g,Rectangle bounds)
		{
			// Scales hundredths of an inch to device pixels, so 100 at 600 dpi is 600, then maps
			// those device points back into page coordinates.
			float dpiX  = g.DpiX;
			float dpiY = g.DpiY;

			PointF[] points = new PointF[2];
			points[0] = new PointF(bounds.X*dpiX/100,bounds.Y*dpiY/100);
			points[1] = new PointF(bounds.Width*dpiX/100,bounds.Height*dpiY/100);

			g.TransformPoints(CoordinateSpace.Page,CoordinateSpace.Device,points);

			return new RectangleF(points[0].X,points[0].Y,
				points[1].X,points[1].Y);
		}
		/// <summary>
		/// Calculates real margins from a PrintPageEventsArgs instance. This
		/// is neccesary since any printable margins must be modified by the
		/// current hard and soft margins as returned by the DefaultPageSettings
		/// </summary>
		private static Rectangle GetRealMarginBounds(PrintPageEventArgs e,bool preview)
		{
			// For a printer the margin rectangle is shifted up and left by HardMarginX and
			// HardMarginY, each scaled by 100 over the graphics dpi.
			if (preview)
				return e.MarginBounds;

			float dpiX = e.PageSettings.HardMarginX;
			float dpiY = e.PageSettings.HardMarginY; 

			Rectangle bounds = e.MarginBounds;
			float dpiXS = e.Graphics.DpiX;
			float dpiYS = e.Graphics.DpiY; 

			bounds.Offset((int)(-dpiX*100/dpiXS),(int)(-dpiY*100/dpiYS));

			return bounds;
		}

		public void SetColumnCount(int columns)
		{
			// Turning mouse_active off makes the next load_mouse_area clear any selection, which
			// may lie outside the new width.
			Columns2 = columns;
			mouse_active = false;
			this.RecalcLayout = true;
			Redraw();
		}

		public void SetInverseDisplay(bool flag)
		{
			display_inverse = flag;
			this.Invalidate();
		}

		private float GetPixelsFromPoints(float points, float dpi)
		{
			// get the pixel size of a rectangle bounding
			// the parameter points at 72 points per inch
			// and at the current dpi			
			return dpi * points / 72;
		}

		private float GetPixelsFromDesignUnits(float designUnits, Font font, float dpi)
		{
            // Pixels per design unit is the font size in pixels over the em height, so 12 points
            // at 96 dpi is 16 pixels, and with an em height of 2048 each unit is 16/2048 pixels.
            float pixelSize = this.GetPixelsFromPoints(font.Size, dpi) / font.FontFamily.GetEmHeight(font.Style);
            return designUnits * pixelSize;
		}

		/// <summary>
		/// Clears the cursor bit 4096 at the last cursor cell and marks that cell so the next
		/// rewrite_small repaints it.
		/// </summary>
		protected void HideCursor()
		{
			this.vram[this.ToPhysicalRow(last_cursor_y),last_cursor_x] &= ~4096L;
			this.d_status[last_cursor_y] = true;

				this.vram_rewrite_flag[last_cursor_y,last_cursor_x] = 1;
		}

		/// <summary>
		/// Moves the cursor bit to the emulator's cursor cell and returns true when the cursor
		/// moved or BlinkCursor is set, meaning cells were marked for repaint.
		/// </summary>
		private bool make_cursor() 
		{
			Emulator.IsCursorVisible();
			int pos = Emulator.GetCursorCode();

			// The cursor code holds the row in its upper bits and the column in its low byte;
			// 0x0A05 gives row 10, column 5.
			int y = pos >> 8;
			int x = pos & 0xff;

			bool flag = false;

			// The selection is refreshed first so its marks join the same repaint.
			load_mouse_area();

			if (y != this.last_cursor_y || x != this.last_cursor_x || this.BlinkCursor) {
				flag = true;

				this.d_status[y] = true;
				this.d_status[this.last_cursor_y] = true;

						this.vram_rewrite_flag[y,x] = 1;

						this.vram_rewrite_flag[this.last_cursor_y,this.last_cursor_x] = 1;


				this.vram[this.ToPhysicalRow(last_cursor_y),last_cursor_x] &= ~4096L;
				// The cursor bit is set only while the form has focus, so an unfocused window
				// shows no cursor.
				if (this.Focused) 
					this.vram[this.ToPhysicalRow(y),x] |= 4096L;
				else
					this.vram[this.ToPhysicalRow(y),x] &= ~4096L;

				last_cursor_y = y;
				last_cursor_x = x;
			} else if (this.Focused) {
				this.vram[this.ToPhysicalRow(y),x] |= 4096L;
			} else {
				this.vram[this.ToPhysicalRow(y),x] &= ~4096L;
			}

			return flag;
		}

		protected override void OnGotFocus(System.EventArgs e) 
		{
			// rewrite_small calls make_cursor, which sets or clears the cursor bit from the new
			// focus state before the repaint.
			rewrite_small();
			this.Invalidate();
		}

		protected override void OnLostFocus(System.EventArgs e) 
		{
			rewrite_small();
			this.Invalidate();
		}

		/// <summary>
		/// A modal dialog disables this form while it is open. Mono may hand the keyboard to the
		/// closing dialog and then to no window, so it is taken back when the form is enabled again.
		/// </summary>
		protected override void OnEnabledChanged(System.EventArgs e) 
		{
			base.OnEnabledChanged(e);
			if (this.Enabled)
				this.Focus();
		}

		public void Redraw() 
		{
			this.Invalidate();
		}

		/// <summary>
		/// Keeps bit 2048 on the cells of the current mouse selection and marks for repaint only
		/// the cells whose bit changes; x walks rows and w walks columns.
		/// </summary>
		private void load_mouse_area() 
		{
			int w;
			int x;

			// With no active selection, the area last drawn is cleared and its coordinates zeroed,
			// which is how "no previous area" is recorded.
			if (this.mouse_active == false) {
				if (last_mus_x1 != 0 || last_mus_x2 != 0) {
					for(x=last_mus_y1; x<=last_mus_y2; x++) { 
						for(w=last_mus_x1; w<=last_mus_x2; w++) {
							this.d_status[x] = true;

								this.vram_rewrite_flag[x,w] = 1;

							this.vram[this.ToPhysicalRow(x),w] &= ~2048L;
						}
					}
					last_mus_x1 = 0;
					last_mus_y1 = 0;
					last_mus_x2 = 0;
					last_mus_y2 = 0;
				}
				return;
			}
			
			if (last_mus_x1 != 0 || last_mus_x2 != 0) {
				for(x=last_mus_y1; x<=last_mus_y2; x++) { 
					for(w=last_mus_x1; w<=last_mus_x2; w++) {
								// The value 8 tags cells of the previous area, so the two passes
								// below can tell which cells stay selected.
								this.vram_rewrite_flag[x,w] = 8;
					}
				}
			}

			int x1; int x2; int y1; int y2;
			// The corners are ordered by row, so the loops below go from top row to bottom; on a
			// single row the columns are ordered instead.
			if (mouse_start_y > mouse_stop_y) {
				y1 = mouse_stop_y;
				y2 = mouse_start_y;
				x1 = mouse_stop_x;
				x2 = mouse_start_x;
			} else if (mouse_start_y < mouse_stop_y) {
				y1 = mouse_start_y;
				y2 = mouse_stop_y;
				x1 = mouse_start_x;
				x2 = mouse_stop_x;
			} else {
				y1 = y2 = mouse_start_y;
				if (mouse_start_x > mouse_stop_x) {
					x1 = mouse_stop_x;
					x2 = mouse_start_x;
				} else {
					x1 = mouse_start_x;
					x2 = mouse_stop_x;
				}
			}
			for(x=y1; x<=y2; x++) {
				for(w=x1; w<=x2; w++) {
							// A tagged cell that is still selected already has its bit, so its tag
							// is simply dropped with no repaint.
							if (this.vram_rewrite_flag[x,w] == 8) {
								this.vram_rewrite_flag[x,w] = 0;
							} else {
                                this.d_status[x] = true;
                                this.vram_rewrite_flag[x, w] = 1;
								this.vram[this.ToPhysicalRow(x),w] |= 2048L;
							}
				}
			}

			if (last_mus_x1 != 0 || last_mus_x2 != 0) {
				for(x=last_mus_y1; x<=last_mus_y2; x++) {
					for(w=last_mus_x1; w<=last_mus_x2; w++) {
								// Cells still tagged 8 were in the previous area but not the new
								// one, so their bit is cleared and they are repainted.
								if (this.vram_rewrite_flag[x,w] == 8) {
									this.d_status[x] = true;

										this.vram_rewrite_flag[x,w] = 1;

									this.vram[this.ToPhysicalRow(x),w] &= ~2048L;
						
								}
					}
				}
			}
						
			last_mus_x1 = x1;
			last_mus_x2 = x2;
			last_mus_y1 = y1;
			last_mus_y2 = y2;
		}

		/// <summary>
		/// Invalidates the screen areas of marked cells and returns true if anything was
		/// invalidated or the cursor moved.
		/// </summary>
		private bool rewrite_small() 
		{
			int x;
			int y;
			bool flag = false;
			int h = 0;

			// h is the height of the bars above the text area, so each rectangle starts below
			// them.
			if (this.toolStrip1.Visible) h += this.toolStrip1.Size.Height ;
			if (this.menuStrip1.Visible)  h += this.menuStrip1.Size.Height; 

			flag = this.make_cursor();

			for(int k=1; k<=Rows; k++) { 
				if (this.d_status[k]) {
					x = 0;
					// Bit 32768 in column 0 forces the whole row to be invalidated.
					if ((this.vram[this.ToPhysicalRow(k),0] & 32768L) != 0) x = 50;
					// Counting stops at 50; a row with 50 or more marked cells is invalidated as
					// one rectangle instead of cell by cell.
					for(y=1; y<=Columns2 && x < 50; y++) {
						if (this.vram_rewrite_flag[k,y] > 0) x++;
					}
					if (x >= 50) {
						Rectangle a = new Rectangle(0, h + (k - 1) * charheight,Columns2 * charwidth,charheight);
						this.Invalidate(a);
						flag = true;
					} else {
						for(y=1; y<=Columns2; y++) {
							if (this.vram_rewrite_flag[k,y] > 0) {
								Rectangle a = new Rectangle((y - 1) * charwidth,h+(k - 1) * charheight,charwidth,charheight);
								this.Invalidate(a);
								
								flag = true;
							}
						}
					}
				}
			}
			return flag;
		}

		/// <summary>
		/// Fills the background, places a 16 pixel scroll bar on the right edge between the bars,
		/// then finds the largest pixel font size whose cells fit Rows by Columns2 into the
		/// remaining area.
		/// </summary>
		private void calc_fontsize(System.Drawing.Graphics g)
		{
			SolidBrush db = new SolidBrush (ScreenBackColor);
			g.FillRectangle(db, this.ClientRectangle);
			db.Dispose();

			using (Graphics dg = this.CreateGraphics())
			{
				Point textsize;
				int wx = this.ClientRectangle.Width;
				int wy = this.ClientRectangle.Height + 0;
				int H = 0;
                if (this.statusStrip1.Visible) H += this.statusStrip1.Size.Height;
                if (toolStrip1.Visible) H += toolStrip1.Size.Height;
                if (menuStrip1.Visible) H += menuStrip1.Size.Height;
                wy -= H;

                vScrollBar1.Size = new System.Drawing.Size(16, wy);
				int h = 0;
                if (toolStrip1.Visible) h += toolStrip1.Size.Height;
                if (menuStrip1.Visible) h += menuStrip1.Size.Height;

                vScrollBar1.Location = new Point(wx-16, h);

                if (vScrollBar1.Visible)
                {
					wx -= 16;
				}

				
				FontStyle fs = FontStyle.Regular;
				if (CellFont.Bold) fs |= FontStyle.Bold;
				if (CellFont.Italic) fs |= FontStyle.Italic;
					
				FontSize = 1;
				bool flag = true;
				while (flag)
				{
						
					// For example with Rows 24 and a free height of 480, the loop stops once a
					// cell is 20 pixels tall, since 24 times 20 reaches 480.
					using (Font font = new Font( CellFont.Name , (float)FontSize, fs, GraphicsUnit.Pixel, (byte)GdiCharSet))
					{
						textsize = MeasureCharCell(font,dg);
						charheight = textsize.Y;
						charwidth = textsize.X;
						// Grows the pixel size one step at a time until a cell no longer fits
						// either the rows in the free height or the columns in the free width. The
						// size that stopped the loop is too big, so it is stepped back once below.
						// A pixel size as tall as the free height can never fit, which also ends
						// the loop when the sample text measures empty.
						if (charheight * Rows >= wy || charwidth * Columns2 >= wx || FontSize >= wy)
						{
							flag = false;
						}
						else
						{
							FontSize++;
						}
					}
				}

				if (FontSize > 0 ) FontSize--;

				using (Font font = new Font( CellFont.Name, (float)FontSize, fs, GraphicsUnit.Pixel, (byte)GdiCharSet))
				{
					textsize = MeasureCharCell(font, dg);
					charheight = textsize.Y;
					charwidth = textsize.X;
				
					int a = wx - charwidth * Columns2;
					// Leftover height is shared out across rows; 24 rows of 19 pixels in 480
					// leaves 24 pixels, adding 1 to each row.
					int b = wy - charheight * Rows;
					if (b <= 0) 
                    {
						extra_height = 0;
                    }
					else 
					{
						extra_height = b / Rows;
					}
					if (a <= 0)
					{
						extra_width = 0;
					}
					else
					{
						extra_width = a / Columns2;
					}

                    if (this.FixedWidthMode) extra_width = 0;
                    extra_width = 0;
                    charwidth += extra_width;
					charheight += extra_height;
					// chardescent grows with the spare height added to each row.
					chardescent = 1 + extra_height;
				}
			}

			}


		public Point MeasureCharCell(Font font,Graphics graphics)
		{
			// NoPrefix keeps an ampersand from being read as a mnemonic marker, and NoPadding
			// leaves out the side padding so the width covers the text only.
			const TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
			Size p = TextRenderer.MeasureText(graphics, Resources.StringDecoder.GetString1492(), font, new Size(), flags);
			// The cell width is the width of the sample text divided by 10. The
			// extra pixel of height keeps adjacent rows apart.
			return new Point(p.Width / 10, p.Height + 1);
		}


		/// <summary>
		/// The pen is disposed right after one line is drawn, so each call creates its own.
		/// </summary>
		private void do_a_line(Graphics g, Color co, int x1, int y1, int x2, int y2) 
		{
			Pen Wco = new Pen(co, 1f);

			g.DrawLine(Wco, x1, y1, x2, y2);
			Wco.Dispose();
		}

		private void xcor_paint(object sender, PaintEventArgs e)
		{

		}
	}
}
