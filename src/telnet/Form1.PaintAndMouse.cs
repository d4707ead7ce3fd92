/*
 * Paints the terminal screen from the vram cell array and handles mouse selection, clipboard copy
 * and paste, the scroll bar and wheel, the periodic timer and the File > Connect menu. Painting
 * turns the clip rectangle into a range of 1-based character cells and marks them in d_status and
 * vram_rewrite_flag. It then walks every row and redraws only the marked cells, merging
 * neighbouring cells that share an attribute byte into one text run. The mouse handlers store the
 * selection corners as character coordinates in mouse_start_x/y and mouse_stop_x/y and call
 * rewrite_small, and do_copy_clipboard reads those same corners back. update_toolbar_status,
 * called from the timer, mouse and scroll handlers, enables commands from the connection state,
 * the selection and the clipboard.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace telnet {
public partial class Form1 : System.Windows.Forms.Form {

	/// <summary>
	/// Marks the cells the clip rectangle covers as dirty, handles resize and recalculation,
	/// updates the status labels, then redraws each dirty cell with its colours, line graphics,
	/// cursor and underline.
	/// </summary>
	private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
		// When force_close_flag is set, the form closes from inside the paint handler and nothing
		// is drawn.
		if (force_close_flag) {
			this.Close ();
			return;
		}
		try {
			// top_line is the pixel height of the visible tool strip and menu strip above the text
			// grid, and every row's y position adds it.
			int top_line = 0;
			if (toolStrip1.Visible) {
				top_line += toolStrip1.Size.Height;
			}
			if (menuStrip1.Visible) {
				top_line += menuStrip1.Size.Height;
			}
			Rectangle area = e.ClipRectangle;
			Graphics g = e.Graphics;
			bool all_change_flag = false;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
			e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;
			TextFormatFlags tflag = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;

			if (charheight > 0 && charwidth > 0) {
				int x1;
				int y1;
				int x2;
				int y2;

				// Rows and columns are 1-based. With charheight 16, top_line 50 and a clip at Y 82
				// with height 40: y1 = 32/16+1 = 2 and y2 = 72/16+1 = 5. A clip that starts inside
				// the strips starts at row 1.
				if (area.Location.Y < top_line) {
					y1 = 1;
				} else {
					y1 = (area.Location.Y - top_line) / charheight + 1;
				}
				y2 = (area.Location.Y - top_line + area.Height) / charheight + 1;
				// Columns use charwidth and no strip offset: with charwidth 8 and a clip at X 20
				// with width 30, x1 = 3 and x2 = 7.
				x1 = area.Location.X / charwidth + 1;
				x2 = (area.Location.X + area.Width) / charwidth + 1;
				// A clip reaching past the last column or row is clamped, and all_change_flag then
				// fills the clip with the background colour and marks the whole screen for redraw.
				if (x2 > vt_width) {
					x2 = vt_width;
					all_change_flag = true;
				}
				if (y2 > vt_height) {
					y2 = vt_height;
					all_change_flag = true;
				}
				// d_status marks the row and vram_rewrite_flag marks each cell; the drawing loop
				// below skips any cell whose flag is 0.
				for (int y = y1; y <= y2; y++) {
					d_status [y] = true;
					for (int x = x1; x <= x2; x++) {
						vram_rewrite_flag [y, x] = 1;
					}
				}
				if (all_change_flag) {
					SolidBrush sb = new SolidBrush(color_bg);
					e.Graphics.FillRectangle(sb, area);
					sb.Dispose();
					for (int y = 1; y <= vt_height; y++) {
						d_status [y] = true;
						for (int x = 1; x < vt_width; x++) {
							vram_rewrite_flag [y, x] = 1;
						}
					}
				}
			}
			// A size change or recalc_flag makes calc_fontsize recompute the character metrics
			// from g, and every row is then redrawn.
			if (this.recalc_flag || ((this.ClientRectangle.Width != this.window_width) || (this.ClientRectangle.Height != this.window_height))) {
				if (this.recalc_flag) {
					SolidBrush sb = new SolidBrush(color_bg);
					e.Graphics.FillRectangle(sb, area);
					sb.Dispose();
				}
				this.window_width = this.ClientRectangle.Width;
				this.window_height = this.ClientRectangle.Height;
				this.recalc_flag = false;
				calc_fontsize(g);
				all_change_flag = true;
				for (int y = 1; y <= vt_height; y++) {
					d_status [y] = true;
					for (int x = 1; x < vt_width; x++) {
						vram_rewrite_flag [y, x] = 1;
					}
				}
			}
			// connect_time_counter is reset once the socket reports connected, which stops the
			// dots OnTimer appends to "Connecting".
			if ((mytcp != null) && (mytcp.m_sock != null) && mytcp.m_sock.Connected) {
				connect_time_counter = 0;
				status_online.ForeColor = System.Drawing.Color.Black;
				if (connect_ary [my_session].is_ssh2) {
					status_online.Text = "Online-SSH";
				} else {
					status_online.Text = "Online";
				}
			} else {
				status_online.ForeColor = System.Drawing.Color.Red;
				status_online.Text = "Offline";
			}
			// Shows the cursor position as row,column.
			status_xcor.Text = "" + this.xvt.ycor + "," + this.xvt.xcor;

			FontStyle bit = System.Drawing.FontStyle.Regular;
			if (font_screen.Bold) {
				bit = bit | System.Drawing.FontStyle.Bold;
			}

			// The font is built on every paint in pixel units, with scriptno passed as the GDI
			// character set, and is disposed in the finally below.
			Font font = new Font(font_screen.Name, font_size, bit, GraphicsUnit.Pixel, (byte)scriptno); 

			try {
			bool single_width_flag = false;
			bool two_line_flag = false;
			int width;
			bool up_flag = false;
			// The cursor visibility is read once and used for every row of this paint.
			bool cursor_on = this.xvt.get_cursor_on ();
			int cell_width = 0;
			for (int y = 1; y <= vt_height; y++) {
				// up_flag forces the row after a double-height top row to be redrawn even when it
				// is not dirty.
				if ((all_change_flag) || (getline_status (y)) || up_flag) {
					d_status [y] = false;
					two_line_flag = false;
					up_flag = false;
					// A double-width row shows vt_width/2 cells, each 2*charwidth wide.
					// SetTextCharacterExtraA widens the GDI inter-character spacing to match, and
					// the HDC is released before g draws again.
					if (get_double_width(y)) {
						single_width_flag = false;
						width = vt_width / 2;
						IntPtr hdc;
						hdc = g.GetHdc ();
						SetTextCharacterExtraA (hdc.ToInt32 (), extra_width * 2);
						g.ReleaseHdc (hdc);
						cell_width = charwidth * 2;
						//doubleheight
						if (get_double_height_top(y) || get_double_height_bottom(y)) {
							two_line_flag = true;
						}
						if (get_double_height_top(y)) {
							up_flag = true;
						}
					} else {
						IntPtr hdc;
						hdc = g.GetHdc ();
						SetTextCharacterExtraA (hdc.ToInt32 (), extra_width);
						g.ReleaseHdc (hdc);
						single_width_flag = true;
						width = vt_width;
						cell_width = charwidth;
					}
					// get_y gives the vram row for screen row y. The low byte of each entry is the
					// character, copied into code from index 1. The buffer has 200 bytes, so width
					// must stay below 200.
					int vram_row = get_y (y);
					byte[] code = new byte[200];
					for (int i = 1; i <= width; i++) {
						code [i] = (byte)(vram [vram_row,i] & 0xff);
					}
					int x = 1;
					// Clean cells are skipped. A dirty cell starts a run that takes in following
					// dirty cells with the same attribute byte and clears their flags; for
					// example, dirty cells 5, 6 and 7 with equal attributes and a different cell 8
					// give x_cnt 3, and x then moves to 8.
					while (x <= width) {
						if (vram_rewrite_flag[y, x] == 0) {
							x++;
						} else {
							Color forecolor;
							Color backcolor;
							vram_rewrite_flag[y, x] = 0;
							int x_cnt = 1;
							// The high byte of a vram entry holds the attribute bits tested below
							// (DISPLAY_GRAFIK, DISPLAY_BLINKING, DISPLAY_REVERSE and others).
							int col_attr = (int)vram [vram_row, x] & 0xff00;
							// Graphics cells and double-width rows are always drawn one cell at a
							// time.
							if (single_width_flag) {
								if ((col_attr & DISPLAY_GRAFIK) != DISPLAY_GRAFIK) {
									for (int x2 = x + 1; x2 < width; x2++) {
										if (vram_rewrite_flag [y, x2] > 0) {
											if (col_attr == ((int)vram [vram_row,x2] & 0xff00)) {
												x_cnt++;
												vram_rewrite_flag [y, x2] = 0;
											} else {
												break;
											}
										} else {
											break;
										}
									}
								} else {
									x_cnt = 1;
									vram_rewrite_flag [y, x] = 0;
								}
							} else {
								x_cnt = 1;
							}
							// display_inverse swaps foreground and background for the whole
							// screen. In the blink phase where blink_mode is true, blinking cells
							// get a foreground equal to their background, so their text is hidden.
							if (display_inverse) {
								if ((col_attr & DISPLAY_BLINKING) == DISPLAY_BLINKING) {
									if (blink_mode) {
										backcolor = forecolor = color_fg;
									} else {
										backcolor = color_fg;
										forecolor = color_bg;
									}
								} else {
									backcolor = color_fg;
									forecolor = color_bg;
								}
							} else {
								if ((col_attr & DISPLAY_BLINKING) == DISPLAY_BLINKING) {
									if (blink_mode) {
										forecolor = color_bg;
									} else {
										forecolor = color_fg;
									}
								} else {
									forecolor = color_fg;
								}
								backcolor = color_bg;
							}
							// Bold cells use color_bold, but in the hidden blink phase they take
							// the background colour, so blinking still hides them.
							if ((col_attr & DISPLAY_INCREASED) == DISPLAY_INCREASED) {
								if ((col_attr & DISPLAY_BLINKING) == DISPLAY_BLINKING) {
									if (blink_mode) {
										forecolor = backcolor;
									} else {
										forecolor = color_bold;
									}
								} else {
									forecolor = color_bold;
								}
							}
							// The run's background rectangle is x_cnt cells wide. Under reverse it
							// is filled with the foreground colour, and the colours are then
							// swapped so the text is drawn in the old background colour.
							if (single_width_flag) {
								Rectangle rec = new Rectangle ((x - 1) * cell_width, top_line + (y - 1) * charheight, x_cnt * cell_width, charheight);
								if ((col_attr & DISPLAY_REVERSE) == DISPLAY_REVERSE) {
									using (SolidBrush brs = new SolidBrush (forecolor)) g.FillRectangle (brs, rec);
								} else {
									using (SolidBrush brs = new SolidBrush (backcolor)) g.FillRectangle (brs, rec);
								}
								if ((col_attr & DISPLAY_REVERSE) == DISPLAY_REVERSE) {
									Color tmp;
									tmp = backcolor;
									backcolor = forecolor;
									forecolor = tmp;
								}
							} else {
								// On double-width rows the colours are swapped first, and the
								// rectangle is then filled with the swapped foreground.
								if ((col_attr & DISPLAY_REVERSE) == DISPLAY_REVERSE) {
									Color tmp;
									tmp = backcolor;
									backcolor = forecolor;
									forecolor = tmp;
									Rectangle rec = new Rectangle ((x - 1) * cell_width, top_line + (y - 1) * charheight, x_cnt * cell_width, charheight);

									using (SolidBrush brs = new SolidBrush (forecolor)) g.FillRectangle (brs, rec);
								} else {
									SolidBrush brs = new SolidBrush (backcolor);
									Rectangle rec = new Rectangle ((x - 1) * cell_width, top_line + (y - 1) * charheight, x_cnt * cell_width, charheight);
									g.FillRectangle (brs, rec);
									brs.Dispose ();
								}
							}
							// Graphics-set cells with codes 95 to 126 are drawn as lines in the
							// cell's box instead of as glyphs. Codes without a case draw nothing
							// beyond the background already filled.
							if ((col_attr & DISPLAY_GRAFIK) == DISPLAY_GRAFIK && code [x] >= 95 && code [x] < 127) {
								int left, center, right, top, middle, bottom;
								// On a double-height row the box spans rows y-1 and y, so middle
								// is the border between them. With charheight 16 and y 5: top 48,
								// middle 64, bottom 80.
								if (!two_line_flag) {
									left = ((x - 1) * cell_width);
									center = left + cell_width / 2;
									right = x * cell_width;
									top = (y - 1) * charheight;
									middle = top + charheight / 2;
									bottom = y * charheight;
								} else {
									left = ((x - 1) * cell_width);
									center = left + cell_width / 2;
									right = x * cell_width;
									top = (y - 2) * charheight;
									middle = (y - 1) * charheight;
									bottom = y * charheight;
								}

								// Line graphics are drawn only on normal rows or on a
								// double-height bottom row below row 2; the matching top row draws
								// nothing here.
								if (!two_line_flag || (get_double_height_bottom (y) && y > 2)) {
								d_super [y] = true;
								switch (code [x]) {
								case 112:
								case 113:
								case 114:
									do_a_line (g, forecolor, left, top_line + middle, right, top_line + middle);
									break;
								case 111: // scan1 -
									do_a_line (g, forecolor, left, top_line + top, right, top_line + top);
									break;
								case 115: // scan9 _
									// The horizontal line sits 2 pixels above the cell bottom,
									// which keeps it inside the cell.
									do_a_line (g, forecolor, left, top_line + bottom - 2, right, top_line + bottom - 2);
									break;
								case 120://VRT vert |
									do_a_line (g, forecolor, center, top_line + top, center, top_line + bottom);
									break;
								case 97:	
									// The cell is filled solid with one vertical line per pixel
									// column.
									for (int i = 0; i < cell_width; i++) {
										do_a_line (g, forecolor, left + i, top_line + top, left + i, top_line + bottom);
									}
									break;
								case 110: // +
									do_a_line (g, forecolor, left, top_line + middle, right, top_line + middle);
									do_a_line (g, forecolor, center, top_line + top, center, top_line + bottom);
									break;
								case 116:
									do_a_line (g, forecolor, center, top_line + top, center, top_line + bottom);
									do_a_line (g, forecolor, center, top_line + middle, right, top_line + middle);
									break;
								case 117:
									do_a_line (g, forecolor, center, top_line + top, center, top_line + bottom);
									do_a_line (g, forecolor, left, top_line + middle, center, top_line + middle);
									break;
								case 118:
									do_a_line (g, forecolor, left, top_line + middle, right, top_line + middle);
									do_a_line (g, forecolor, center, top_line + top, center, top_line + middle);
									break;
								case 119:
									do_a_line (g, forecolor, left, top_line + middle, right, top_line + middle);
									do_a_line (g, forecolor, center, top_line + middle, center, top_line + bottom);
									break;
								case 106:
									do_a_line (g, forecolor, left, top_line + middle, center, top_line + middle);
									do_a_line (g, forecolor, center, top_line + top, center, top_line + middle);
									break;
								case 107:
									do_a_line (g, forecolor, left, top_line + middle, center, top_line + middle);
									do_a_line (g, forecolor, center, top_line + middle, center, top_line + bottom);
									break;
								case 108:
									do_a_line (g, forecolor, center, top_line + middle, right, top_line + middle);
									do_a_line (g, forecolor, center, top_line + middle, center, top_line + bottom);
									break;
								case 109: // m
									do_a_line (g, forecolor, center, top_line + top, center, top_line + middle);
									do_a_line (g, forecolor, center, top_line + middle, right, top_line + middle);
									break;
								case 125:
									if (two_line_flag) {
										break;
									}
									// The pound glyph and the dot are drawn as text, and
									// double-height rows skip them.
									String pound = "£";
									TextRenderer.DrawText (g, pound, font, new Point ((x - 1) * cell_width, top_line + (y - 1) * charheight), forecolor);
									break;
								case 126:
									if (two_line_flag) {
										break;
									}
									String point = ".";
									TextRenderer.DrawText (g, point, font, new Point ((x - 1) * cell_width, top_line + (y - 1) * charheight), forecolor);
									break;
								default:
									break;
								}//end switch
								}
							} else {
								//DoubleHeightMode					
								if (two_line_flag) {
									//two down
									if (get_double_height_bottom (y) && y > 2) {
										// For the bottom half of a double-height row, the glyph is
										// drawn at twice the font size from the top of row y-1, so
										// a single glyph covers both rows.
										Font font2 = new Font (font_screen.Name, font_size * 2, GraphicsUnit.Pixel);
										String str2 = "" + (char)code [x];
										TextRenderer.DrawText (g, str2, font2, new Point ((x - 1) * cell_width, top_line + (y - 2) * charheight), forecolor);
										font2.Dispose ();
									}
									//two up
									if (y == vt_height && get_double_height_top (y)) {
										// The top-half glyph is drawn only when it is on the last
										// screen row. This Font constructor has no unit argument,
										// so its size is in points rather than pixels.
										Font font2 = new Font (font_screen.Name, font_size * 2);
										String str2 = "" + (char)code [x];
										TextRenderer.DrawText (g, str2, font2, new Point ((x - 1) * cell_width, top_line + (y - 2) * charheight), forecolor);
										font2.Dispose ();
									}

								} else {
									// The cursor is drawn before the text, so the text lies over
									// it. It shows only when cursor_on is set and either the blink
									// phase is visible or cursor blinking is off. Type 0 is a
									// block above the descent, type 1 is the lower half of that
									// block, and type 2 is a line at the descent.
									if ((col_attr & DISPLAY_CURSOR) == DISPLAY_CURSOR) {
										if (cursor_on) {
											if ((blink_mode) || (!param_blink_cursor)) {
												SolidBrush brs = new SolidBrush (color_cursor);
												if (param_cursor_type == 0) {
													Rectangle rec = new Rectangle ((x - 1) * charwidth, top_line + (y - 1) * charheight, charwidth, charheight - chardescent);
													g.FillRectangle (brs, rec);
												} else if (param_cursor_type == 1) {
													int tmpch;
													tmpch = (charheight - chardescent) / 2;
													// With charheight 16 and chardescent 4, tmpch is 6,
													// so the bar starts 6 pixels into the row and is 6
													// pixels high.
													Rectangle rec = new Rectangle ((x - 1) * charwidth, top_line + (y - 1) * charheight + tmpch, charwidth, tmpch);
													g.FillRectangle (brs, rec);
												} else if (param_cursor_type == 2) {
													do_a_line (g, color_cursor, (x - 1) * charwidth, top_line + (y) * charheight - chardescent, (x + 1) * charwidth, top_line + (y) * charheight - chardescent);
												}
												brs.Dispose ();
											}
										}
									}
									// ByteArrayToStr converts the x_cnt bytes of the run starting
									// at x. NoPrefix keeps '&' from being taken as a mnemonic, and
									// NoPadding keeps the glyph at the cell's left edge.
									String str = xvt.ByteArrayToStr (code, x, x_cnt);
									Point h = new Point ((x - 1) * cell_width, top_line + (y - 1) * charheight);
									TextRenderer.DrawText (g, str, font, h, forecolor, tflag);
									// The underline is drawn chardescent-1 pixels above the row
									// bottom across the run. It is skipped for '_' characters and
									// for a cell that shows a type-2 underline cursor.
									if ((col_attr & DISPLAY_UNDERSCORE) == DISPLAY_UNDERSCORE) {
										if ((col_attr & DISPLAY_CURSOR) != DISPLAY_CURSOR || param_cursor_type != 2) {
										if (code [x] != '_') {
												if ((col_attr & DISPLAY_REVERSE) == DISPLAY_REVERSE) {
													do_a_line (g, forecolor, (x - 1) * charwidth, top_line + y * charheight - (chardescent - 1), (x + x_cnt) * charwidth, top_line + y * charheight - (chardescent - 1));
												} else {
													do_a_line (g, forecolor, (x - 1) * charwidth, top_line + y * charheight - (chardescent - 1), (x + x_cnt) * charwidth, top_line + y * charheight - (chardescent - 1));
												}
											}
										}
									}
								}
							}
							// Moves past the whole run, whose flags are already cleared.
							x += x_cnt;
						}
					}
				}
			}
			} finally {
				// The font is disposed even if drawing throws.
				if (font != null) font.Dispose ();
			}
			// A pending network read is resumed by calling more_data_from_net after the paint has
			// finished.
			if (this.tcp_receive_more_flag) {
				tcp_receive_more_flag = false;
				mytcp.more_data_from_net ();
			}
		} catch (Exception es) {
		}
	}

	/// <summary>
	/// Counts the in-use entries in connect_ary; the count decides how the Connect menu is built.
	/// </summary>
	public int config_sessions() {
		int ct = 0;

		for (int i = 0; i < MAX_SESSIONS; i++) {
			if (connect_ary [i].inuse) {
				ct++;
			}
		}
		return ct;
	}

	/// <summary>
	/// If command_flag_R is set with command_string_H, or no session is configured, Connect opens
	/// the new/edit handler. With one session, clicking Connect goes to connect_name_Click. With
	/// more than one, Connect gets a submenu with one item per named session.
	/// </summary>
	private void fileToolStripMenuItem1_Click(object sender, System.EventArgs e)
	{
		// The Connect submenu is rebuilt every time the File menu opens. The Connect item's own
		// Click handlers are removed first, so each opening leaves at most one attached.
		this.connectToolStripMenuItem.Click -= new System.EventHandler(this.menu_new_edit_Click);
		this.connectToolStripMenuItem.Click -= new System.EventHandler(this.connect_name_Click);
		if (command_flag_R && command_string_H != null) {
			this.connectToolStripMenuItem.DropDownItems.Clear();
			this.connectToolStripMenuItem.Click += new System.EventHandler(this.menu_new_edit_Click);
			return;
		}
		int cfgct = config_sessions ();
		if (cfgct == 0) {
			this.connectToolStripMenuItem.DropDownItems.Clear();
			this.connectToolStripMenuItem.Click += new System.EventHandler(this.menu_new_edit_Click);
		} else if (cfgct == 1) {
			this.connectToolStripMenuItem.DropDownItems.Clear();
			this.connectToolStripMenuItem.Click += new System.EventHandler(this.connect_name_Click);
		} else  {
			this.connectToolStripMenuItem.DropDownItems.Clear();
			for (int i = 0; i < MAX_SESSIONS; i++) {
				if (connect_ary [i].inuse) {
					// In-use sessions with an empty name get no submenu item.
					if (connect_ary[i].name.Length > 0) {
					System.Windows.Forms.ToolStripMenuItem session_item = new System.Windows.Forms.ToolStripMenuItem();
					session_item.Name = connect_ary[i].name;
					session_item.Size = new System.Drawing.Size(155, 22);
					session_item.Text = connect_ary[i].name;
					session_item.Click += new System.EventHandler(this.connect_name_Click);
					this.connectToolStripMenuItem.DropDownItems.AddRange(
						new System.Windows.Forms.ToolStripItem[] {
							session_item
					});
					}
				}
			}
		}
	}

	/// <summary>
	/// A sender whose text starts with "&amp;Connect" is the Connect item itself and picks the
	/// first in-use session. Otherwise the first in-use session whose name compares equal to the
	/// item text is used. The sender must be a ToolStripMenuItem, since its Text is read without a
	/// null check.
	/// </summary>
	void connect_name_Click(object sender, EventArgs e) {
		ToolStripMenuItem item = sender as ToolStripMenuItem;
		string name = item.Text;
		bool connect_flag = name.StartsWith ("&Connect");
		for (int i = 0; i < MAX_SESSIONS; i++) {
			if (connect_ary [i].inuse) {
				if (connect_flag || name.CompareTo(connect_ary[i].name) == 0) {
					my_session = i;
					do_connect (false);
					return;
				}
			}
		}
		MessageBox.Show ("Missing session data. Use menu - file - edit/new session");
	}

	/// <summary>
	/// Online means mytcp's socket reports connected. Paste needs online plus text on the
	/// clipboard, and copy and append need online plus an active selection. Each Enabled value is
	/// assigned only when it differs from the current one.
	/// </summary>
	public void update_toolbar_status() {
		bool online_flag = false;
		if ((mytcp != null) && (mytcp.m_sock != null) && mytcp.m_sock.Connected) {
			online_flag = true;
		}
		bool clipboard_has_text;
		statusBarToolStripMenuItem.Checked = this.statusStrip1.Visible;
		toolBarToolStripMenuItem.Checked = toolStrip1.Visible;
		scrollBarToolStripMenuItem.Checked = vScrollBar1.Visible;
		if (online_flag) {
			if (!selectAllToolStripMenuItem.Enabled) selectAllToolStripMenuItem.Enabled = true;
			if (!disconnectToolStripMenuItem.Enabled) disconnectToolStripMenuItem.Enabled = true;
			if (connectToolStripMenuItem.Enabled) connectToolStripMenuItem.Enabled = false;

			if (!disconnectToolStripButton.Enabled) disconnectToolStripButton.Enabled = true;
			if (connectToolStripButton.Enabled) connectToolStripButton.Enabled = false;
		} else {
			if (selectAllToolStripMenuItem.Enabled) selectAllToolStripMenuItem.Enabled = false;
			if (disconnectToolStripMenuItem.Enabled) disconnectToolStripMenuItem.Enabled = false;
			if (!connectToolStripMenuItem.Enabled) connectToolStripMenuItem.Enabled = true;

			if (disconnectToolStripButton.Enabled) disconnectToolStripButton.Enabled = false;
			if (!connectToolStripButton.Enabled) connectToolStripButton.Enabled = true;
		}
		clipboard_has_text = false;
		// Clipboard access can throw when the clipboard cannot be opened, and clipboard_has_text
		// then stays false.
		try {
			clipboard_has_text = Clipboard.ContainsText ();
		} catch (Exception e) {
		}
		if (online_flag && clipboard_has_text) {
			if (!pasteToolStripMenuItem.Enabled) pasteToolStripMenuItem.Enabled = true;

			if (!pasteToolStripButton.Enabled) pasteToolStripButton.Enabled = true;
		} else {
			if (pasteToolStripMenuItem.Enabled) pasteToolStripMenuItem.Enabled = false;

			if (pasteToolStripButton.Enabled) pasteToolStripButton.Enabled = false;
		}

		if (online_flag && mouse_active) {
			if (!appendToolStripMenuItem.Enabled) appendToolStripMenuItem.Enabled = true;
			if (!copyToolStripMenuItem.Enabled) copyToolStripMenuItem.Enabled = true;
			if (!copyToolStripButton.Enabled) copyToolStripButton.Enabled = true;
		} else {
			if (appendToolStripMenuItem.Enabled) appendToolStripMenuItem.Enabled = false;
			if (copyToolStripMenuItem.Enabled) copyToolStripMenuItem.Enabled = false;
			if (copyToolStripButton.Enabled) copyToolStripButton.Enabled = false;
		}
		// The menu check mark is reset from param_use_c_and_v on every status update, and the
		// click handler below copies it back.
		this.ctrlCvAsCopypasteToolStripMenuItem.Checked = param_use_c_and_v;
	}

	private void ctrlCvAsCopypasteToolStripMenuItem_Click(object sender, EventArgs e) {
		param_use_c_and_v = this.ctrlCvAsCopypasteToolStripMenuItem.Checked;
	}

	/// <summary>
	/// Runs on each timer tick. While a connection is pending it adds one dot, up to 24: a counter
	/// of 3 becomes 4 and shows "Connecting ....". It toggles blink_mode, which drives blinking
	/// text and the cursor in the paint handler, and repaints only if blinking is in use.
	/// </summary>
	private void OnTimer(Object sender, EventArgs args) {

		if (connect_time_counter > 0) {
			connect_time_counter++;
			status_menutext.Text = "Connecting ";
			for (int i = 0; i < 24; i++) {
				if (i < connect_time_counter) {
					status_menutext.Text += ".";
				}
			}
		}
		blink_mode = !blink_mode;
		if (blink_in_use ()) {
			rewrite_small ();
		}
		update_toolbar_status ();
		keep_alive_counter++;
		// The counter resets to 0 only after it passes KEEP_ALIVE_INTERVAL, so a keep-alive goes
		// out every KEEP_ALIVE_INTERVAL+1 ticks. For example, an interval of 10 means every 11th
		// tick.
		if (keep_alive_counter > KEEP_ALIVE_INTERVAL) {
			keep_alive_counter = 0;
			// my_session is checked against MAX_SESSIONS before indexing, and SSH2 sessions never
			// get this keep-alive.
			if ((my_session < MAX_SESSIONS) && connect_ary [my_session].send_keep_alive && !connect_ary [my_session].is_ssh2) {
				if ((mytcp != null) && (mytcp.m_sock != null) && mytcp.m_sock.Connected) {
					mytcp.m_netop.keep_alive ();
				}
			}
		}

	}

	/// <summary>
	/// Any scroll cancels the selection. The position is clamped to 1..200, and change_scroll
	/// receives the difference: moving from 200 to 197 calls change_scroll(-3).
	/// </summary>
	void vScrollBar1_ValueChanged(Object sender, EventArgs e) {
		mouse_active = false; 
		update_toolbar_status ();
		int before_val = last_bar_value;
		last_bar_value = this.vScrollBar1.Value;
		if (last_bar_value < 1) {
			last_bar_value = 1;
		} 
		if (last_bar_value > 200) {
			last_bar_value = 200;
		} 
		if (last_bar_value != before_val) {
			change_scroll (last_bar_value - before_val);
			this.Invalidate ();
		}
	}

	/// <summary>
	/// Scrolling by wheel happens only when connected and param_wheel is set. Each wheel event
	/// moves one step whatever its Delta, and a negative Delta increases the bar value.
	/// </summary>
	protected override void OnMouseWheel (MouseEventArgs e) {
		if ((mytcp != null) && (mytcp.m_sock != null) && mytcp.m_sock.Connected) {
			int delta = e.Delta;
			int before_val = last_bar_value;
			if (param_wheel) {
				mouse_active = false; 
				load_mouse_area ();
				if (delta < 0) {
					last_bar_value++;
				} else {
					last_bar_value--;
				}
				if (last_bar_value < 1) {
					last_bar_value = 1;
				} 
				if (last_bar_value > 200) {
					last_bar_value = 200;
				} 
				if (vScrollBar1.Visible) {
					// last_bar_value is updated before Value is set. A ValueChanged handler that
					// compares against last_bar_value therefore sees no change, and the scroll is
					// applied once, below.
					vScrollBar1.Value = last_bar_value;
				}
				if (last_bar_value != before_val) {
					mouse_active = false; 
					change_scroll (last_bar_value - before_val);
					this.Invalidate ();
				}
			}
		}
		base.OnMouseWheel (e);
	}

	// xy mouse position
	int get_xcor(int x) {
		// Maps a pixel x to a 1-based column: with charwidth 8, x 20 gives column 3.
		return x / charwidth + 1;
	}
	/// <summary>
	/// Subtracts the same strip heights that make up top_line in the paint handler. Integer
	/// division truncates toward zero, so points up to charheight-1 pixels above the grid still map
	/// to row 1.
	/// </summary>
	int get_ycor(int y) {
		if (toolStrip1.Visible) {
			y -= toolStrip1.Size.Height;
		}
		if (menuStrip1.Visible) {
			y -= menuStrip1.Size.Height;
		}
		return y / charheight + 1;
	}

	/// <summary>
	/// Selects the whole screen, from row 1, column 1 to the last row and column, and redraws to
	/// show the highlight.
	/// </summary>
	private void selectAllToolStripMenuItem_Click(object sender, EventArgs e) {
		this.mouse_active = true;
		mouse_stop_y = vt_height;
		mouse_start_y = 1;
		mouse_stop_x = vt_width ;
		mouse_start_x = 1;
		rewrite_small();
	}

	/// <summary>
	/// Clears any selection, then sends the clipboard text byte by byte through send_to_net. LF
	/// bytes (10) are dropped, so a CR LF line ending sends only CR. Sending stops at the first
	/// failed send.
	/// </summary>
	private void pasteToolStripButton_Click(object sender, EventArgs e) {
		String str = "";
		this.mouse_active = false; 
		rewrite_small();
		try {
			str = (String)Clipboard.GetData(DataFormats.Text);
		} catch (Exception es) {
			return;
		}
		if (str == null) {
			return;
		}
		if (str.Length > 0) {
			byte[] code = xvt.StrToByteArray(str);
			byte[] tmp = new byte[1];
			for (int i = 0; i < code.Length; i++) {
				tmp [0] = code [i];
				if (tmp [0] == 10) {
				} else if (!send_to_net (tmp, 1)) {
					break;
				}
			}
		}
	}

	private void appendToolStripMenuItem_Click(object sender, EventArgs e) {
		do_copy_clipboard(true);
	}

	private void copyToolStripButton_Click(object sender, EventArgs e) {
		do_copy_clipboard(false);
	}

	/// <summary>
	/// Orders the corners so the earlier row comes first, keeping each corner's column with its
	/// row. On a single row the columns are sorted instead. Every row then copies the same column
	/// range, xs through xe.
	/// </summary>
	private void do_copy_clipboard(bool append_mode) {
		int xe, ys, ye, xs;
		String str = "";
		if (!this.mouse_active) {
			return;
		}
		if (this.mouse_start_y > this.mouse_stop_y) {
			ys = this.mouse_stop_y ;
			ye = this.mouse_start_y ;
			xs = this.mouse_stop_x ;
			xe = this.mouse_start_x ;
		} else if (this.mouse_start_y < this.mouse_stop_y) {
			ys = this.mouse_start_y ;
			ye = this.mouse_stop_y ;
			xs = this.mouse_start_x ;
			xe = this.mouse_stop_x ;
		} else {
			ye = ys = this.mouse_start_y;
			if (this.mouse_start_x > this.mouse_stop_x) {
				xe = this.mouse_start_x ;
				xs = this.mouse_stop_x ;
			} else {
				xe = this.mouse_stop_x ;
				xs = this.mouse_start_x ;
			}
		}
		// Append mode starts from the current clipboard text. A null result does no harm, because
		// string concatenation treats null as empty.
		if (append_mode) {
			try {
				str = (string)Clipboard.GetData(DataFormats.Text);
			} catch (Exception es) {
			}
		}
		byte[] c = new byte [2];
		while (ys <= ye) {
			for (int x = xs; x <= xe; x++) {
				// Each cell's value is truncated to a byte and converted on its own.
				c [0] = (byte)read (ys, x);
				str += xvt.ByteArrayToStr(c, 0, 1);
			}
			// CR LF goes between rows but not after the last one.
			if (ys < ye) {
				c [0] = 13;
				c [1] = 10;
				str += xvt.ByteArrayToStr(c, 0, 2);
			}
			ys++;
		}
		// The selection ends once it is copied.
		this.mouse_active = false; 
		update_toolbar_status ();
		rewrite_small();
		try {
			// With false as the second argument, the copied text is not kept on the clipboard
			// after the application exits.
			Clipboard.SetDataObject(str, false);
		} catch (Exception es) {
		}
	}

	/// <summary>
	/// Any click while the status shows "Connecting" aborts the connection attempt. A right click
	/// opens the context menu. Another click on the focused form starts a new, still inactive
	/// selection at the clamped cell and stores the pixel position for the drag threshold in
	/// OnMouseMove.
	/// </summary>
	protected override void OnMouseDown (MouseEventArgs e) {
		int cordx = get_xcor (e.X);
		int cordy = get_ycor (e.Y);
		if (status_menutext.Text.StartsWith ("Connecting")) {
			connect_time_counter = 0;
			status_menutext.Text = "";
			if (mytcp != null) {
				mytcp.abort ();
			}
			System.Windows.Forms.MessageBox.Show ("Connection has been aborted with a mouse click", "Mocha Telnet", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
		}
		if (e.Button == MouseButtons.Right) {
			menu_context ();
		} else if (this.Focused) {
			if (cordx > vt_width) {
				cordx = vt_width;
			}
			if (cordy > vt_height) {
				cordy = vt_height;
			}
			if (!double_line_screen ()) {
				this.mouse_active = false; 
				this.mouse_start_x_real = e.X;
				this.mouse_start_y_real = e.Y;
				this.mouse_start_x = cordx;
				this.mouse_start_y = cordy;
				this.mouse_stop_x = cordx;
				this.mouse_stop_y = cordy;
			}
		}
		base.OnMouseDown (e);
	}

	/// <summary>
	/// Returns true if any displayed row has bit 0x8000 set in vram column 0. Selection by press
	/// and drag is disabled while that holds.
	/// </summary>
	private bool double_line_screen() {
		for (int y = 1; y <= vt_height; y++) {
			if ((vram [get_y (y), 0] & 0x8000) == 0x8000) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Selects the word under a double click by scanning left and right while bytes are above 32.
	/// For example, with "ab cd" from column 1 and a click on column 4, the left scan stops on the
	/// space at 3 and steps back to 4, and the right scan stops at 6 and steps back to 5, so
	/// columns 4 to 5 are selected.
	/// </summary>
	protected override void OnMouseDoubleClick (MouseEventArgs e) {
		bool online_flag = false;
		if ((mytcp != null) && (mytcp.m_sock != null) && mytcp.m_sock.Connected) {
			online_flag = true;
		}
		if (online_flag) {
			int cordx, cordy;
			cordx = get_xcor (e.X);
			cordy = get_ycor (e.Y);
			int x;
			for (x = cordx; x > 1 && ((read (cordy, x) & 0xff) > 32); x--) {
			}
			if ((read (cordy, x) & 0xff) <= 32) {
				x++;
			}
			this.mouse_start_x = x;
			this.mouse_start_y = cordy;
			for (x = cordx; x < (vt_width - 1) && ((read (cordy, x) & 0xff) > 32); x++) {
			}
			if ((read (cordy, x) & 0xff) <= 32) {
				x--;
			}
			this.mouse_stop_x = x;
			this.mouse_stop_y = cordy;
			this.mouse_active = true; 
			rewrite_small();
		}
		base.OnMouseDoubleClick (e);
	}

	/// <summary>
	/// Returns the absolute difference of a and b.
	/// </summary>
	private int my_diff(int a, int b) {
		if (a > b) {
			return a - b;
		} else {
			return b - a;
		}
	}

	/// <summary>
	/// On the first move after check_license_flag is set, check_license runs once, and its result
	/// message is shown later in this same handler. A left drag moves the selection end. A drag
	/// that stays within 3 pixels of the press point on both axes keeps the selection inactive: a
	/// press at (100,50) and a move to (102,53) select nothing.
	/// </summary>
	protected override void OnMouseMove (MouseEventArgs e) {
		if (this.check_license_flag) {
			this.check_license_flag = false;
			if (check_license ()) {
				this.show_license_ok_flag = true;
			} else {
				this.show_license_bad_flag = true;
			}
		}
		if (e.Button == MouseButtons.Left) {
			if (double_line_screen ()) {
				return;
			}
			this.mouse_active = true; 
			int cordx = get_xcor (e.X);
			int cordy = get_ycor (e.Y);
			if (cordx > vt_width) {
				cordx = vt_width;
			}
			if (cordy > vt_height) {
				cordy = vt_height;
			}
			this.mouse_stop_x = cordx;
			this.mouse_stop_y = cordy;
			if ((my_diff (this.mouse_start_x_real, e.X) < 4) && (my_diff (this.mouse_start_y_real, e.Y) < 4)) {
				this.mouse_active = false; 
			}
			rewrite_small();
		}
		if (this.show_license_ok_flag) {
			this.show_license_ok_flag = false;
			System.Windows.Forms.MessageBox.Show (ok_license, "Mocha Telnet", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
		}
		update_toolbar_status ();
		if (this.show_license_bad_flag) {
			this.show_license_bad_flag = false;
			System.Windows.Forms.MessageBox.Show (bad_license, "Mocha Telnet", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
		}
		base.OnMouseMove (e);
	}

	/// <summary>
	/// Releasing the button leaves the selection as the last move set it.
	/// </summary>
	protected override void OnMouseUp (MouseEventArgs e) {
		base.OnMouseUp (e);
	}
}
}
