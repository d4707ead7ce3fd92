/*
 * Paints the terminal screen from vram and handles the menu, timer, scroll, clipboard and mouse
 * events that change what is shown or selected. MainForm_Paint turns the clip rectangle into
 * 1-based cell rows and columns, marks those cells in vram_rewrite_flag and d_status, and then
 * redraws only flagged cells, grouping neighbouring cells that share an attribute byte into runs.
 * The mouse handlers keep a selection in mouse_start_x/y and mouse_stop_x/y, in cell coordinates
 * from get_xcor and get_ycor; do_copy_clipboard reads that selection and UpdateMenuState enables
 * copy only while mouse_active is set. OnTimer flips blink_mode on every tick, which the paint
 * code reads to hide or show blinking cells and the cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Resources;

namespace App.Terminal
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Handles Paint: closes the form instead of painting when ForceClose is set, and discards
		/// any exception raised while painting.
		/// </summary>
		private void MainForm_Paint(object sender, PaintEventArgs e)
		{
			if (ForceClose)
			{
				Close();
				return;
			}
			try
			{
				// up_value is the pixel height taken by the visible tool strip and menu strip;
				// every cell rectangle is shifted down by it, and get_ycor subtracts the same
				// heights.
				int up_value = 0;
				if (toolStrip1.Visible)
				{
					up_value += toolStrip1.Size.Height;
				}
				if (menuStrip1.Visible)
				{
					up_value += menuStrip1.Size.Height;
				}
				Rectangle cliprect = e.ClipRectangle;
				Graphics graphics = e.Graphics;
				bool fullRedraw = false;
				// Single-bit text rendering draws glyphs without antialiasing, so cells redrawn
				// one run at a time match their neighbours.
				e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
				e.Graphics.PageUnit = GraphicsUnit.Pixel;
				TextFormatFlags textFormatFlags = (TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
				FontStyle fontStyle;
				// Cell sizes of zero, as before calc_fontsize has run, would divide by zero, so no
				// cells are marked from the clip rectangle in that case.
				if (charheight > 0 && charwidth > 0)
				{
					int row;
					int lastCol;
					int firstCol;
					int firstRow;
					if (cliprect.Location.Y < up_value)
					{
						firstRow = 1;
					}
					else
					{
						// Rows and columns are 1-based. With charheight 16, up_value 50 and a clip
						// at Y 82 with height 32, firstRow is (82-50)/16+1 = 3 and lastRow is
						// (82-50+32)/16+1 = 5; with charwidth 8 and a clip from X 20 with width
						// 16, the columns are 3 to 5.
						firstRow = (cliprect.Location.Y - up_value) / charheight + 1;
					}
					int lastRow = (cliprect.Location.Y - up_value + cliprect.Height) / charheight + 1;
					firstCol = cliprect.Location.X / charwidth + 1;
					lastCol = (cliprect.Location.X + cliprect.Width) / charwidth + 1;
					// A clip reaching past the last column or row is clamped, and then the whole
					// clip is cleared to the background and every row is marked, because the area
					// beyond the cell grid holds no cells to repaint.
					if (lastCol > Columns2)
					{
						lastCol = Columns2;
						fullRedraw = true;
					}
					if (lastRow > Rows)
					{
						lastRow = Rows;
						fullRedraw = true;
					}
					for (row = firstRow; row <= lastRow; row++)
					{
						d_status[row] = true;
						for (int j = firstCol; j <= lastCol; j++)
						{
							vram_rewrite_flag[row, j] = 1;
						}
					}
					if (fullRedraw)
					{
						SolidBrush brush = new SolidBrush(ScreenBackColor);
						e.Graphics.FillRectangle(brush, cliprect);
						brush.Dispose();
						for (int i = 1; i <= Rows; i++)
						{
							d_status[i] = true;
							for (int k = 1; k < Columns2; k++)
							{
								vram_rewrite_flag[i, k] = 1;
							}
						}
					}
				}
				// A layout request or a change in client size recomputes the font size through
				// calc_fontsize and forces every row and cell to be redrawn; window_width and
				// window_height keep the last size seen.
				if (RecalcLayout || ClientRectangle.Width != window_width || ClientRectangle.Height != window_height)
				{
					if (RecalcLayout)
					{
						SolidBrush brush2 = new SolidBrush(ScreenBackColor);
						e.Graphics.FillRectangle(brush2, cliprect);
						brush2.Dispose();
					}
					window_width = ClientRectangle.Width;
					window_height = ClientRectangle.Height;
					RecalcLayout = false;
					calc_fontsize(graphics);
					fullRedraw = true;
					for (int i = 1; i <= Rows; i++)
					{
						d_status[i] = true;
						for (int j = 1; j < Columns2; j++)
						{
							vram_rewrite_flag[i, j] = 1;
						}
					}
				}
				// A connected socket clears connect_time_counter, which stops the progress text
				// built in OnTimer, and the online label shows one of two texts depending on
				// UseSsh2 for the active slot.
				if (CurrentSession != null && CurrentSession.ActiveSocket != null && CurrentSession.ActiveSocket.Connected)
				{
					connect_time_counter = 0;
					status_online.ForeColor = Color.Black;
					if (Sessions[ActiveSlotIndex].UseSsh2)
					{
						status_online.Text = StringDecoder.GetString434();
					}
					else
					{
						status_online.Text = StringDecoder.GetString435();
					}
				}
				else
				{
					status_online.ForeColor = Color.Red;
					status_online.Text = StringDecoder.GetString436();
				}
				// The status bar shows the cursor as row, separator, column.
				status_xcor.Text = Emulator.CursorRow.ToString() + StringDecoder.GetString437() + Emulator.CursorColumn.ToString();
				fontStyle = FontStyle.Regular;
				if (CellFont.Bold)
				{
					fontStyle |= FontStyle.Bold;
				}
				// The font is rebuilt on each paint in pixel units, bold only when CellFont is
				// bold, and disposed when painting ends.
				using (Font font = new Font(CellFont.Name, FontSize, fontStyle, GraphicsUnit.Pixel, (byte)GdiCharSet))
				{
					bool singleWidth = false;
					bool doubleHeight = false;
					int lineLength = 0;
					// redrawNext carries a double-height top row forward so that the row after it
					// is entered even when it is not dirty.
					bool redrawNext = false;
					bool cursorVisible = Emulator.IsCursorVisible();
					int cellWidth = 0;
					for (int line = 1; line <= Rows; line++)
					{
						// Only rows that are dirty, part of a full redraw or following a
						// double-height top row are entered; inside a row, only cells whose
						// vram_rewrite_flag is nonzero are drawn.
						if ((fullRedraw || IsRowDirty(line)) || redrawNext)
						{
							d_status[line] = false;
							doubleHeight = false;
							redrawNext = false;
							// Double-width rows hold half as many cells, each two charwidth wide.
							// GDI inter-character spacing is set on the raw device context, which
							// must be released before the Graphics object is used again.
							if (IsDoubleWidthRow(line))
							{
								singleWidth = false;
								lineLength = Columns2 / 2;
								IntPtr hdc = graphics.GetHdc();
								SetTextCharacterExtra(hdc, extra_width * 2);
								graphics.ReleaseHdc(hdc);
								cellWidth = charwidth * 2;
								if (IsDoubleHeightTop(line) || IsDoubleHeightBottom(line))
								{
									doubleHeight = true;
								}
								if (IsDoubleHeightTop(line))
								{
									redrawNext = true;
								}
							}
							else
							{
								IntPtr hdc2 = graphics.GetHdc();
								SetTextCharacterExtra(hdc2, extra_width);
								graphics.ReleaseHdc(hdc2);
								singleWidth = true;
								lineLength = Columns2;
								cellWidth = charwidth;
							}
							int vramRow = ToPhysicalRow(line);
							// chars receives the low byte of each vram cell at indexes 1 to
							// lineLength, so lineLength has to stay below 200.
							byte[] chars = new byte[200];
							for (int m = 1; m <= lineLength; m++)
							{
								chars[m] = (byte)(vram[vramRow, m] & 0xFFL);
							}
							int col = 1;
							int runLength = 0;
							while (col <= lineLength)
							{
								// Cells already drawn, or not marked, are skipped one by one; each
								// drawn cell has its flag cleared so the next paint leaves it
								// alone.
								if (vram_rewrite_flag[line, col] == 0)
								{
									col++;
									continue;
								}
								vram_rewrite_flag[line, col] = 0;
								runLength = 1;
								// The second byte of a vram cell holds the display attributes;
								// runs are grouped on this whole value.
								int attr = (int)(vram[vramRow, col] & 0xFF00L);
								// Double-width and graphic cells are drawn one at a time. Other
								// cells are extended to the right while the next cell is flagged
								// and has the same attribute value, stopping before column
								// lineLength: flagged cells 3 to 6 with equal attributes make one
								// run of 4 whose flags are all cleared.
								if (!singleWidth || (attr & DISPLAY_GRAFIK) == DISPLAY_GRAFIK)
								{
									runLength = 1;
									vram_rewrite_flag[line, col] = 0;
								}
								else
								{
									for (int next = col + 1; next < lineLength && vram_rewrite_flag[line, next] > 0 && attr == (vram[vramRow, next] & 0xFF00L); next++)
									{
										runLength++;
										vram_rewrite_flag[line, next] = 0;
									}
								}
								Color color = ScreenBackColor;
								Color fore_color = ScreenForeColor;
								// With display_inverse the default foreground and background swap.
								// A blinking cell in the blink phase gets the same colour for text
								// and background, so its text disappears; outside the blink phase
								// it shows normally.
								if (display_inverse)
								{
									if ((short)(attr & DISPLAY_BLINKING) == DISPLAY_BLINKING)
									{
										if (blink_mode)
										{
											color = (fore_color = ScreenForeColor);
										}
										else
										{
											color = ScreenForeColor;
											fore_color = ScreenBackColor;
										}
									}
									else
									{
										color = ScreenForeColor;
										fore_color = ScreenBackColor;
									}
								}
								else
								{
									if ((short)(attr & DISPLAY_BLINKING) == DISPLAY_BLINKING)
									{
										if (blink_mode)
										{
											fore_color = ScreenBackColor;
										}
										else
										{
											fore_color = ScreenForeColor;
										}
									}
									else
									{
										fore_color = ScreenForeColor;
									}
									color = ScreenBackColor;
								}
								// Increased-intensity cells are drawn in BoldColor; while
								// blinking they alternate between that colour and the background.
								if ((attr & DISPLAY_INCREASED) == DISPLAY_INCREASED)
								{
									if ((short)(attr & DISPLAY_BLINKING) == DISPLAY_BLINKING)
									{
										if (blink_mode)
										{
											fore_color = color;
										}
										else
										{
											fore_color = BoldColor;
										}
									}
									else
									{
										fore_color = BoldColor;
									}
								}
								// For reverse cells the background is filled with the foreground
								// colour and the two colours are then swapped, so the text that
								// follows is drawn in the old background colour; both the
								// single-width and the other branch end with the same swapped
								// pair.
								if (singleWidth)
								{
									Rectangle rect = new Rectangle((col - 1) * cellWidth, up_value + (line - 1) * charheight, runLength * cellWidth, charheight);
									if ((attr & DISPLAY_REVERSE) == DISPLAY_REVERSE)
									{
										SolidBrush brush5 = new SolidBrush(fore_color);
										graphics.FillRectangle(brush5, rect);
										brush5.Dispose();
									}
									else
									{
										SolidBrush brush6 = new SolidBrush(color);
										graphics.FillRectangle(brush6, rect);
										brush6.Dispose();
									}
									if ((attr & DISPLAY_REVERSE) == DISPLAY_REVERSE)
									{
										Color swap = color;
										color = fore_color;
										fore_color = swap;
									}
								}
								else if ((attr & DISPLAY_REVERSE) == DISPLAY_REVERSE)
								{
									Color swap2 = color;
									color = fore_color;
									fore_color = swap2;
									Rectangle rect2 = new Rectangle((col - 1) * cellWidth, up_value + (line - 1) * charheight, runLength * cellWidth, charheight);
									SolidBrush brush7 = new SolidBrush(color);
									graphics.FillRectangle(brush7, rect2);
									brush7.Dispose();
								}
								else
								{
									SolidBrush brush3 = new SolidBrush(color);
									Rectangle rect3 = new Rectangle((col - 1) * cellWidth, up_value + (line - 1) * charheight, runLength * cellWidth, charheight);
									graphics.FillRectangle(brush3, rect3);
									brush3.Dispose();
								}
								// Attribute DISPLAY_GRAFIK with codes 95 to 126 is drawn as lines
								// and filled blocks inside the cell instead of as font text.
								if ((attr & DISPLAY_GRAFIK) == DISPLAY_GRAFIK && chars[col] >= 95 && chars[col] < 127)
								{
									int step;
									int left;
									int center;
									int right;
									int top;
									int middle;
									int bottom;
									// For double-height rows the cell box spans the previous row
									// and this one, so top starts one row higher and middle is the
									// border between the two rows.
									if (!doubleHeight)
									{
										left = (col - 1) * cellWidth;
										center = left + cellWidth / 2;
										right = col * cellWidth;
										top = (line - 1) * charheight;
										middle = top + charheight / 2;
										bottom = line * charheight;
									}
									else
									{
										left = (col - 1) * cellWidth;
										center = left + cellWidth / 2;
										right = col * cellWidth;
										top = (line - 2) * charheight;
										middle = (line - 1) * charheight;
										bottom = line * charheight;
									}
									// A double-height graphic cell is drawn only from its bottom
									// half below row 2; the top half row is skipped, because the
									// bottom half covers both rows.
									if (doubleHeight && (!IsDoubleHeightBottom(line) || line <= 2))
									{
										continue;
									}
									// d_super records that line-drawn content was put on this row.
									d_super[line] = true;
									byte glyph = chars[col];
									switch (glyph)
									{
									// The cases draw horizontal lines at the top, middle or two
									// pixels above the bottom, a vertical line through the centre,
									// a filled cell made of one vertical line per pixel column, or
									// two half lines meeting at the centre; codes not listed draw
									// nothing beyond the background already filled.
									case 112:
									case 113:
									case 114:
										do_a_line(graphics, fore_color, left, up_value + middle, right, up_value + middle);
										break;
									case 111:
										do_a_line(graphics, fore_color, left, up_value + top, right, up_value + top);
										break;
									case 115:
										do_a_line(graphics, fore_color, left, up_value + (bottom - 2), right, up_value + (bottom - 2));
										break;
									case 120:
										do_a_line(graphics, fore_color, center, up_value + top, center, up_value + bottom);
										break;
									case 97:
									{
										for (step = 0; step < cellWidth; step++)
										{
											do_a_line(graphics, fore_color, left + step, up_value + top, left + step, up_value + bottom);
										}
										break;
									}
									case 110:
										do_a_line(graphics, fore_color, left, up_value + middle, right, up_value + middle);
										do_a_line(graphics, fore_color, center, up_value + top, center, up_value + bottom);
										break;
									case 116:
										do_a_line(graphics, fore_color, center, up_value + top, center, up_value + bottom);
										do_a_line(graphics, fore_color, center, up_value + middle, right, up_value + middle);
										break;
									case 117:
										do_a_line(graphics, fore_color, center, up_value + top, center, up_value + bottom);
										do_a_line(graphics, fore_color, left, up_value + middle, center, up_value + middle);
										break;
									case 118:
										do_a_line(graphics, fore_color, left, up_value + middle, right, up_value + middle);
										do_a_line(graphics, fore_color, center, up_value + top, center, up_value + middle);
										break;
									case 119:
										do_a_line(graphics, fore_color, left, up_value + middle, right, up_value + middle);
										do_a_line(graphics, fore_color, center, up_value + middle, center, up_value + bottom);
										break;
									case 106:
										do_a_line(graphics, fore_color, left, up_value + middle, center, up_value + middle);
										do_a_line(graphics, fore_color, center, up_value + top, center, up_value + middle);
										break;
									case 107:
										do_a_line(graphics, fore_color, left, up_value + middle, center, up_value + middle);
										do_a_line(graphics, fore_color, center, up_value + middle, center, up_value + bottom);
										break;
									case 108:
										do_a_line(graphics, fore_color, center, up_value + middle, right, up_value + middle);
										do_a_line(graphics, fore_color, center, up_value + middle, center, up_value + bottom);
										break;
									case 109:
										do_a_line(graphics, fore_color, center, up_value + top, center, up_value + middle);
										do_a_line(graphics, fore_color, center, up_value + middle, right, up_value + middle);
										break;
									case 125:
									{
										// These two codes are drawn as text from StringDecoder at
										// the cell origin, and nothing is drawn for them on
										// double-height rows.
										if (doubleHeight)
										{
											break;
										}
										string text = StringDecoder.GetString438();
										TextRenderer.DrawText(graphics, text, font, new Point((col - 1) * cellWidth, up_value + (line - 1) * charheight), fore_color);
										break;
									}
									case 126:
									{
										if (doubleHeight)
										{
											break;
										}
										string text2 = StringDecoder.GetString439();
										TextRenderer.DrawText(graphics, text2, font, new Point((col - 1) * cellWidth, up_value + (line - 1) * charheight), fore_color);
										break;
									}
									}
								}
								else
								{
									if (doubleHeight)
									{
										// Double-height text uses a font twice FontSize and is
										// placed at the top of the previous row, so it spans both
										// halves. It is drawn from the bottom half, or from a top
										// half that sits on the last row, where no bottom row
										// follows.
										if (IsDoubleHeightBottom(line) && line > 2)
										{
											using (Font font2 = new Font(CellFont.Name, FontSize * 2, GraphicsUnit.Pixel))
											{
												string text3 = ((char)chars[col]).ToString() ?? StringDecoder.GetString77();
												TextRenderer.DrawText(graphics, text3, font2, new Point((col - 1) * cellWidth, up_value + (line - 2) * charheight), fore_color);
											}
										}
										if (line == Rows && IsDoubleHeightTop(line))
										{
											using (Font font3 = new Font(CellFont.Name, FontSize * 2, GraphicsUnit.Pixel))
											{
												string text4 = ((char)chars[col]).ToString() ?? StringDecoder.GetString77();
												TextRenderer.DrawText(graphics, text4, font3, new Point((col - 1) * cellWidth, up_value + (line - 2) * charheight), fore_color);
											}
										}
									}
									else
									{
										// CursorType selects the cursor shape: 0 is a block, 1 is
										// the lower half of the cell and 2 is an underline; the
										// cursor is hidden during the blink phase only while
										// BlinkCursor is set.
										if ((attr & DISPLAY_CURSOR) == DISPLAY_CURSOR & cursorVisible)
										{
											// Example for the half-cell cursor: charheight 16 and
											// chardescent 4 give half = 6, so a 6-pixel bar starts
											// 6 pixels below the row top. The cursor is filled
											// before the text so the character stays visible on
											// top of it.
											if (blink_mode || !BlinkCursor)
											{
												SolidBrush brush4 = new SolidBrush(CursorColor);
												if (CursorType == 0)
												{
													Rectangle rect4 = new Rectangle((col - 1) * charwidth, up_value + (line - 1) * charheight, charwidth, charheight - chardescent);
													graphics.FillRectangle(brush4, rect4);
												}
												else if (CursorType == 1)
												{
													int half = (charheight - chardescent) / 2;
													Rectangle rect5 = new Rectangle((col - 1) * charwidth, up_value + (line - 1) * charheight + half, charwidth, half);
													graphics.FillRectangle(brush4, rect5);
												}
												else if (CursorType == 2)
												{
													// The underline cursor is a line chardescent pixels
													// above the bottom of the row, starting at the left
													// edge of the cell.
													do_a_line(graphics, CursorColor, (col - 1) * charwidth, up_value + line * charheight - chardescent, (col + 1) * charwidth, up_value + line * charheight - chardescent);
												}
												brush4.Dispose();
											}
										}
										// DecodeText turns the run's bytes into one string, which
										// is drawn at the run's first cell. NoPrefix keeps '&'
										// from being treated as a mnemonic marker, and NoPadding
										// keeps the text aligned to the cell edge.
										string text5 = Emulator.DecodeText(chars, col, runLength);
										Point point = new Point((col - 1) * cellWidth, up_value + (line - 1) * charheight);
										TextRenderer.DrawText(graphics, text5, font, point, fore_color, textFormatFlags);
										// The underscore line is not drawn when the cell already
										// shows the underline cursor, or when the cell holds code
										// 95.
										if ((attr & DISPLAY_UNDERSCORE) == DISPLAY_UNDERSCORE && ((attr & DISPLAY_CURSOR) != DISPLAY_CURSOR || CursorType != 2) && chars[col] != 95)
										{
											if ((attr & DISPLAY_REVERSE) == DISPLAY_REVERSE)
											{
												do_a_line(graphics, fore_color, (col - 1) * charwidth, up_value + line * charheight - chardescent, (col + runLength) * charwidth, up_value + line * charheight - chardescent);
											}
											else
											{
												do_a_line(graphics, fore_color, (col - 1) * charwidth, up_value + line * charheight - chardescent, (col + runLength) * charwidth, up_value + line * charheight - chardescent);
											}
										}
									}
								}
								// Moves past the whole run, whose flags were all cleared while it
								// was built.
								col += runLength;
							}
						}
					}
				}
				// After a paint with IsLicensed set, receiving is started on the current session
				// once and the flag is cleared.
				if (IsLicensed)
				{
					IsLicensed = false;
					CurrentSession.StartReceive();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Counts session slots whose InUse is set, whatever the state of their sockets.
		/// </summary>
		public int CountConnectedSessions()
		{
			int count = 0;
			for (int i = 0; i < MAX_SESSIONS; i++)
			{
				if (Sessions[i].InUse)
				{
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Rebuilds the Connect menu when the File menu opens. Each branch removes both handlers
		/// before adding one, so the item never keeps more than one Click subscription; removing a
		/// handler that is not attached has no effect.
		/// </summary>
		private void fileToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (command_flag_R && command_string_H != null)
			{
				connectToolStripMenuItem.DropDownItems.Clear();
				connectToolStripMenuItem.Click -= new EventHandler(menu_new_edit_Click);
				connectToolStripMenuItem.Click -= new EventHandler(connect_name_Click);
				connectToolStripMenuItem.Click += new EventHandler(connect_name_Click);
				return;
			}
			// No sessions in use makes Connect open the new/edit handler; exactly one, or the
			// command flag case, makes Connect call connect_name_Click directly.
			int count = CountConnectedSessions();
			if (count == 0)
			{
				connectToolStripMenuItem.DropDownItems.Clear();
				connectToolStripMenuItem.DropDownItems.Clear();
				connectToolStripMenuItem.Click -= new EventHandler(menu_new_edit_Click);
				connectToolStripMenuItem.Click -= new EventHandler(connect_name_Click);
				connectToolStripMenuItem.Click += new EventHandler(menu_new_edit_Click);
				return;
			}
			if (count == 1)
			{
				connectToolStripMenuItem.DropDownItems.Clear();
				connectToolStripMenuItem.Click -= new EventHandler(menu_new_edit_Click);
				connectToolStripMenuItem.Click -= new EventHandler(connect_name_Click);
				connectToolStripMenuItem.Click += new EventHandler(connect_name_Click);
				return;
			}
			connectToolStripMenuItem.DropDownItems.Clear();
			connectToolStripMenuItem.Click -= new EventHandler(menu_new_edit_Click);
			connectToolStripMenuItem.Click -= new EventHandler(connect_name_Click);
			// With two or more sessions, each in-use session that has a name gets a sub-item whose
			// Text is that name, which connect_name_Click matches later.
			for (int i = 0; i < MAX_SESSIONS; i++)
			{
				if (Sessions[i].InUse && Sessions[i].Name.Length > 0)
				{
					ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
					toolStripMenuItem.Name = Sessions[i].Name;
					toolStripMenuItem.Size = new Size(155, 22);
					toolStripMenuItem.Text = Sessions[i].Name;
					toolStripMenuItem.Click += new EventHandler(connect_name_Click);
					connectToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[1]
					{
						toolStripMenuItem
					});
				}
			}
		}

		/// <summary>
		/// Connects the first in-use slot whose Name equals the clicked item's text. If the text
		/// starts with a given prefix, the first in-use slot is taken whatever its name; if nothing
		/// matches, a message box is shown instead.
		/// </summary>
		private void connect_name_Click(object sender, EventArgs e)
		{
			string text = (sender as ToolStripMenuItem).Text;
			bool connectFirst = text.StartsWith(StringDecoder.GetString440());
			for (int i = 0; i < MAX_SESSIONS; i++)
			{
				if (Sessions[i].InUse && (connectFirst || text.CompareTo(Sessions[i].Name) == 0))
				{
					ActiveSlotIndex = i;
					Connect(false);
					return;
				}
			}
			MessageBox.Show(StringDecoder.GetString441());
		}

		/// <summary>
		/// Syncs menu and toolbar states with the connection, the clipboard and the selection. Each
		/// Enabled property is written only when it differs from the wanted value.
		/// </summary>
		public void UpdateMenuState()
		{
			bool connected = false;
			if (CurrentSession != null && CurrentSession.ActiveSocket != null && CurrentSession.ActiveSocket.Connected)
			{
				connected = true;
			}
			statusBarToolStripMenuItem.Checked = statusStrip1.Visible;
			toolBarToolStripMenuItem.Checked = toolStrip1.Visible;
			scrollBarToolStripMenuItem.Checked = vScrollBar1.Visible;
			if (connected)
			{
				if (!selectAllToolStripMenuItem.Enabled)
				{
					selectAllToolStripMenuItem.Enabled = true;
				}
				if (!disconnectToolStripMenuItem.Enabled)
				{
					disconnectToolStripMenuItem.Enabled = true;
				}
				if (connectToolStripMenuItem.Enabled)
				{
					connectToolStripMenuItem.Enabled = false;
				}
				if (!disconnectToolStripButton.Enabled)
				{
					disconnectToolStripButton.Enabled = true;
				}
				if (connectToolStripButton.Enabled)
				{
					connectToolStripButton.Enabled = false;
				}
			}
			else
			{
				if (selectAllToolStripMenuItem.Enabled)
				{
					selectAllToolStripMenuItem.Enabled = false;
				}
				if (disconnectToolStripMenuItem.Enabled)
				{
					disconnectToolStripMenuItem.Enabled = false;
				}
				if (!connectToolStripMenuItem.Enabled)
				{
					connectToolStripMenuItem.Enabled = true;
				}
				if (disconnectToolStripButton.Enabled)
				{
					disconnectToolStripButton.Enabled = false;
				}
				if (!connectToolStripButton.Enabled)
				{
					connectToolStripButton.Enabled = true;
				}
			}
			bool hasText = false;
			try
			{
				// When UseClipboardCheck is off, paste is offered without looking at the
				// clipboard; a failing clipboard query leaves paste disabled.
				if (!UseClipboardCheck)
				{
					hasText = true;
				}
				else
				{
					hasText = Clipboard.ContainsText();
				}
			}
			catch (Exception)
			{
			}
			if (connected && hasText)
			{
				if (!pasteToolStripMenuItem.Enabled)
				{
					pasteToolStripMenuItem.Enabled = true;
				}
				if (!pasteToolStripButton.Enabled)
				{
					pasteToolStripButton.Enabled = true;
				}
			}
			else
			{
				if (pasteToolStripMenuItem.Enabled)
				{
					pasteToolStripMenuItem.Enabled = false;
				}
				if (pasteToolStripButton.Enabled)
				{
					pasteToolStripButton.Enabled = false;
				}
			}
			// Copy and Append need a live connection and an active mouse selection.
			if (connected && mouse_active)
			{
				if (!appendToolStripMenuItem.Enabled)
				{
					appendToolStripMenuItem.Enabled = true;
				}
				if (!copyToolStripMenuItem.Enabled)
				{
					copyToolStripMenuItem.Enabled = true;
				}
				if (!copyToolStripButton.Enabled)
				{
					copyToolStripButton.Enabled = true;
				}
			}
			else
			{
				if (appendToolStripMenuItem.Enabled)
				{
					appendToolStripMenuItem.Enabled = false;
				}
				if (copyToolStripMenuItem.Enabled)
				{
					copyToolStripMenuItem.Enabled = false;
				}
				if (copyToolStripButton.Enabled)
				{
					copyToolStripButton.Enabled = false;
				}
			}
			ctrlCvAsCopypasteToolStripMenuItem.Checked = CtrlCvAsCopyPaste;
		}

		private void ctrlCvAsCopypasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CtrlCvAsCopyPaste = ctrlCvAsCopypasteToolStripMenuItem.Checked;
		}

		/// <summary>
		/// Runs on each timer tick: advances the connect progress text, flips blink_mode, refreshes
		/// menus and counts toward a keep-alive.
		/// </summary>
		private void OnTimer(object sender, EventArgs args)
		{
			// A nonzero connect_time_counter grows by one each tick and the status text gets one
			// suffix per tick, at most 24.
			if (connect_time_counter > 0)
			{
				connect_time_counter++;
				StatusMessage.Text = StringDecoder.GetString442();
				for (int i = 0; i < 24 && i < connect_time_counter; i++)
				{
					StatusMessage.Text = StatusMessage.Text + StringDecoder.GetString439();
				}
			}
			blink_mode = !blink_mode;
			// rewrite_small is called only when MarkBlinkingCells returns true, so a screen
			// without blinking cells is not redrawn on every tick.
			if (MarkBlinkingCells())
			{
				rewrite_small();
			}
			UpdateMenuState();
			int counter;
			// The counter is compared after the increment: with KEEP_ALIVE_INTERVAL 3 the check
			// passes on the fourth tick, and the counter then restarts from 0.
			keep_alive_counter = (counter = keep_alive_counter + 1);
			if (counter > KEEP_ALIVE_INTERVAL)
			{
				keep_alive_counter = 0;
				// Timing marks go only to connected sessions that are not SSH2 and have
				// SendKeepAlive set.
				if (ActiveSlotIndex < MAX_SESSIONS && Sessions[ActiveSlotIndex].SendKeepAlive && !Sessions[ActiveSlotIndex].UseSsh2 && CurrentSession != null && CurrentSession.ActiveSocket != null && CurrentSession.ActiveSocket.Connected)
				{
					CurrentSession.Telnet.RequestTimingMark();
				}
			}
		}

		/// <summary>
		/// Scrolls by the change in scroll bar value, clamped to 1 through 200, and ends any
		/// selection. Moving from 200 to 195 calls ScrollBy(-5).
		/// </summary>
		private void vScrollBar1_ValueChanged(object sender, EventArgs e)
		{
			mouse_active = false;
			UpdateMenuState();
			int last_bar_value = this.last_bar_value;
			this.last_bar_value = vScrollBar1.Value;
			if (this.last_bar_value < 1)
			{
				this.last_bar_value = 1;
			}
			if (this.last_bar_value > 200)
			{
				this.last_bar_value = 200;
			}
			if (this.last_bar_value != last_bar_value)
			{
				ScrollBy(this.last_bar_value - last_bar_value);
				Invalidate();
			}
		}

		/// <summary>
		/// Each wheel event moves one step whatever the size of Delta; turning toward the user
		/// (negative Delta) raises the bar value. It acts only while connected and UseMouseWheel is
		/// set.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs mea)
		{
			if (CurrentSession != null && CurrentSession.ActiveSocket != null && CurrentSession.ActiveSocket.Connected)
			{
				int delta = mea.Delta;
				int last_bar_value = this.last_bar_value;
				if (UseMouseWheel)
				{
					mouse_active = false;
					load_mouse_area();
					if (delta < 0)
					{
						this.last_bar_value++;
					}
					else
					{
						this.last_bar_value--;
					}
					if (this.last_bar_value < 1)
					{
						this.last_bar_value = 1;
					}
					if (this.last_bar_value > 200)
					{
						this.last_bar_value = 200;
					}
					if (vScrollBar1.Visible)
					{
						// last_bar_value is updated before the scroll bar is set, so the
						// ValueChanged handler sees no difference and does not scroll a second
						// time.
						vScrollBar1.Value = this.last_bar_value;
					}
					if (this.last_bar_value != last_bar_value)
					{
						mouse_active = false;
						ScrollBy(this.last_bar_value - last_bar_value);
						Invalidate();
					}
				}
			}
			base.OnMouseWheel(mea);
		}

		/// <summary>
		/// Turns a pixel X into a 1-based column: with charwidth 8, pixels 0 to 7 give column 1 and
		/// pixel 8 gives column 2.
		/// </summary>
		private int get_xcor(int x)
		{
			return x / charwidth + 1;
		}

		/// <summary>
		/// Turns a pixel Y into a 1-based row after removing the strip heights, as the paint code
		/// does: with up_value 50 and charheight 16, y 82 gives row 3.
		/// </summary>
		private int get_ycor(int y)
		{
			if (toolStrip1.Visible)
			{
				y -= toolStrip1.Size.Height;
			}
			if (menuStrip1.Visible)
			{
				y -= menuStrip1.Size.Height;
			}
			return y / charheight + 1;
		}

		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			mouse_active = true;
			mouse_stop_y = Rows;
			mouse_start_y = 1;
			mouse_stop_x = Columns2;
			mouse_start_x = 1;
			rewrite_small();
		}

		/// <summary>
		/// Clears any selection, then sends the clipboard text; no text or a failing clipboard read
		/// sends nothing.
		/// </summary>
		private void pasteToolStripButton_Click(object sender, EventArgs e)
		{
			string text = StringDecoder.GetString77();
			mouse_active = false;
			rewrite_small();
			try
			{
				text = (string)Clipboard.GetData(DataFormats.Text);
			}
			catch (Exception)
			{
				return;
			}
			if (text == null)
			{
				return;
			}
			// For SSH2 the encoded text with line feeds removed goes out in chunks of at most 200
			// bytes: 450 bytes are sent as 200, 200 and 50.
			LastKeyLParam = 0;
			if (Sessions[ActiveSlotIndex].UseSsh2)
			{
				if (text.Length > 0)
				{
					byte[] encoded = Emulator.EncodeText(text);
					if (encoded != null && encoded.Length != 0)
					{
						// Line feeds (10) are dropped and the rest is sent in
						// chunks of at most 200 bytes; sending stops at the first failed send.
						byte[] filtered = new byte[encoded.Length];
						int count = 0;
						for (int i = 0; i < encoded.Length; i++)
						{
							if (encoded[i] != 10)
							{
								filtered[count] = encoded[i];
								count++;
							}
						}
						int offset = 0;
						while (offset < count)
						{
							int chunkLength;
							if (count - offset > 200)
							{
								chunkLength = 200;
							}
							else
							{
								chunkLength = count - offset;
							}
							byte[] chunk = new byte[chunkLength];
							for (int k = 0; k < chunkLength; k++)
							{
								chunk[k] = filtered[offset + k];
							}
							if (!send_to_net(chunk, chunkLength))
							{
								break;
							}
							offset += chunkLength;
						}
						return;
					}
				}
			}
			else if (text.Length > 0)
			{
				// Other sessions get the encoded bytes one at a time, skipping line feeds and
				// stopping at the first failed send.
				byte[] encoded2 = Emulator.EncodeText(text);
				byte[] single = new byte[1];
				for (int l = 0; l < encoded2.Length; l++)
				{
					single[0] = encoded2[l];
					if (single[0] != 10 && !send_to_net(single, 1))
					{
						break;
					}
				}
			}
		}

		private void appendToolStripMenuItem_Click(object sender, EventArgs e)
		{
			do_copy_clipboard(append_mode: true);
		}

		private void copyToolStripButton_Click(object sender, EventArgs e)
		{
			do_copy_clipboard();
		}

		/// <summary>
		/// Copies the selection to the clipboard, or adds it after the current clipboard text in
		/// append mode, then ends the selection.
		/// </summary>
		private void do_copy_clipboard(bool append_mode = false)
		{
			string text = StringDecoder.GetString77();
			if (!mouse_active)
			{
				return;
			}
			int startY;
			int stopY;
			int startX;
			int stopX;
			// Orders the endpoints so the loop walks downward; on a single row the columns are
			// ordered instead.
			if (mouse_start_y > mouse_stop_y)
			{
				startY = mouse_stop_y;
				stopY = mouse_start_y;
				startX = mouse_stop_x;
				stopX = mouse_start_x;
			}
			else if (mouse_start_y < mouse_stop_y)
			{
				startY = mouse_start_y;
				stopY = mouse_stop_y;
				startX = mouse_start_x;
				stopX = mouse_stop_x;
			}
			else
			{
				stopY = (startY = mouse_start_y);
				if (mouse_start_x > mouse_stop_x)
				{
					startX = mouse_stop_x;
					stopX = mouse_start_x;
				}
				else
				{
					startX = mouse_start_x;
					stopX = mouse_stop_x;
				}
			}
			if (append_mode)
			{
				try
				{
					text = (string)Clipboard.GetData(DataFormats.Text);
				}
				catch (Exception)
				{
				}
			}
			byte[] buffer = new byte[2];
			// Each row contributes cells startX to stopX, decoded one byte at a time; CR LF goes
			// between rows but not after the last one.
			while (startY <= stopY)
			{
				for (int i = startX; i <= stopX; i++)
				{
					buffer[0] = (byte)(GetCell(startY, i) & 0xFF);
					text += Emulator.DecodeText(buffer, 0, 1);
				}
				if (startY < stopY)
				{
					buffer[0] = 13;
					buffer[1] = 10;
					text += Emulator.DecodeText(buffer, 0, 2);
				}
				startY++;
			}
			mouse_active = false;
			UpdateMenuState();
			rewrite_small();
			try
			{
				Clipboard.SetDataObject(text, false);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// A click while the status text starts with a given prefix cancels the pending connection,
		/// closes the socket and shows a message. The right button opens the context menu; any
		/// other button on a focused form starts a new, inactive selection at the clamped cell.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs mea)
		{
			int xcor = get_xcor(mea.X);
			int ycor = get_ycor(mea.Y);
			if (StatusMessage.Text.StartsWith(StringDecoder.GetString152()))
			{
				connect_time_counter = 0;
				StatusMessage.Text = StringDecoder.GetString77();
				if (CurrentSession != null)
				{
					CurrentSession.CloseConnection();
				}
				MessageBox.Show(StringDecoder.GetString443(), StringDecoder.GetString222(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			if (mea.Button == MouseButtons.Right)
			{
				menu_context();
			}
			else if (Focused)
			{
				if (xcor > Columns2)
				{
					xcor = Columns2;
				}
				if (ycor > Rows)
				{
					ycor = Rows;
				}
				if (!double_line_screen())
				{
					mouse_active = false;
					// The pixel position of the press is kept so OnMouseMove can ignore tiny
					// drags.
					mouse_start_x_real = mea.X;
					mouse_start_y_real = mea.Y;
					mouse_start_x = xcor;
					mouse_start_y = ycor;
					mouse_stop_x = xcor;
					mouse_stop_y = ycor;
				}
			}
			base.OnMouseDown(mea);
		}

		/// <summary>
		/// Returns true when any screen row has bit 0x8000 set in vram column 0, which the paint
		/// code never draws; selection by press or drag is off while this holds.
		/// </summary>
		private bool double_line_screen()
		{
			for (int i = 1; i <= Rows; i++)
			{
				if ((vram[ToPhysicalRow(i), 0] & 0x8000L) == 32768)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Selects the word under the pointer, where any byte above 32 counts as part of a word.
		/// For cells "ab cd" starting at column 1, a double-click at column 5 scans left to the
		/// space at 3 and steps to 4, scans right to 6 and steps back to 5, selecting columns 4 to
		/// 5.
		/// </summary>
		protected override void OnMouseDoubleClick(MouseEventArgs me)
		{
			bool connected = false;
			if (CurrentSession != null && CurrentSession.ActiveSocket != null && CurrentSession.ActiveSocket.Connected)
			{
				connected = true;
			}
			if (connected)
			{
				int xcor = get_xcor(me.X);
				int ycor = get_ycor(me.Y);
				int x;
				for (x = xcor; x > 1 && (GetCell(ycor, x) & 0xFFL) > 32; x--)
				{
				}
				if ((GetCell(ycor, x) & 0xFFL) <= 32)
				{
					x++;
				}
				mouse_start_x = x;
				mouse_start_y = ycor;
				for (x = xcor; x < Columns2 && (GetCell(ycor, x) & 0xFFL) > 32; x++)
				{
				}
				if ((GetCell(ycor, x) & 0xFFL) <= 32)
				{
					x--;
				}
				mouse_stop_x = x;
				mouse_stop_y = ycor;
				mouse_active = true;
				rewrite_small();
			}
			base.OnMouseDoubleClick(me);
		}

		/// <summary>
		/// Returns the absolute difference of a and b.
		/// </summary>
		private int my_diff(int a, int b)
		{
			if (a > b)
			{
				return a - b;
			}
			return b - a;
		}

		/// <summary>
		/// The license check runs on the first mouse move after check_license_flag is set, and its
		/// result is shown in a message box later in the same call.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs mea)
		{
			if (check_license_flag)
			{
				check_license_flag = false;
				if (check_license())
				{
					show_license_ok_flag = true;
				}
				else
				{
					show_license_bad_flag = true;
				}
			}
			if (mea.Button == MouseButtons.Left)
			{
				if (double_line_screen())
				{
					return;
				}
				mouse_active = true;
				int xcor = get_xcor(mea.X);
				int ycor = get_ycor(mea.Y);
				if (xcor > Columns2)
				{
					xcor = Columns2;
				}
				if (ycor > Rows)
				{
					ycor = Rows;
				}
				mouse_stop_x = xcor;
				mouse_stop_y = ycor;
				// A drag that stays within 3 pixels of the press point on both axes leaves no
				// selection: pressing at (100,40) and moving to (102,43) keeps mouse_active false.
				if (my_diff(mouse_start_x_real, mea.X) < 4 && my_diff(mouse_start_y_real, mea.Y) < 4)
				{
					mouse_active = false;
				}
				rewrite_small();
			}
			if (show_license_ok_flag)
			{
				show_license_ok_flag = false;
				MessageBox.Show(ok_license, StringDecoder.GetString222(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			UpdateMenuState();
			if (show_license_bad_flag)
			{
				show_license_bad_flag = false;
				MessageBox.Show(bad_license, StringDecoder.GetString222(), MessageBoxButtons.OK, MessageBoxIcon.Question);
			}
			base.OnMouseMove(mea);
		}

		protected override void OnMouseUp(MouseEventArgs me)
		{
			base.OnMouseUp(me);
		}
	}
}
