/*
 * Keeps the terminal's screen memory and handles several menu and toolbar events of the main form.
 * vram is a two-dimensional array of long cells: column 0 of each physical row holds line
 * attributes, and columns 1 to Columns2 hold a character byte OR'd with the attribute bits in
 * cur_attr. Screen rows map to physical rows through scroll_index in ToPhysicalRow, so a
 * full-screen scroll only moves scroll_index, while a partial region scroll copies rows one by
 * one. Writes set d_status per screen row and vram_rewrite_flag per screen row and column, both
 * indexed by screen row rather than physical row, and a painter reads them through IsRowDirty. The
 * remaining methods confirm exit, pass screen text to a shell-started process, show help and
 * details, set status-bar hints, and append trace lines and hex dumps to the file named by
 * VtLogBuffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Drawing.Printing;
using System.Diagnostics;

namespace App.Terminal
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Uses reflection over MainForm's non-public instance fields to build the list of items
        /// the toolbar customizer may offer. The list holds each field's current value whose
        /// declared type is one of the seven listed ToolStrip item classes. Their order follows
        /// GetFields, and the runtime does not promise that this is declaration order.
        /// </summary>
        private void customizeToolStrip1_SelectedToolStripChanged(object sender, ToolStripItemsEventArgs ctsea)
        {
            FieldInfo[] fields;
            ArrayList controlList = new ArrayList();

            fields = typeof(MainForm).GetFields(
                BindingFlags.NonPublic |
                BindingFlags.Instance |
                BindingFlags.GetField);
            for (int i = 0; i < fields.Length; i++)
            {
                Type oType = fields[i].FieldType;
                // The test compares the declared field type with ==, so a field declared as
                // ToolStripItem, or as a class derived from one of these, is not picked up even
                // when it holds a button.
                if (oType == typeof(System.Windows.Forms.ToolStripButton) ||
                    oType == typeof(System.Windows.Forms.ToolStripSeparator) ||
                    oType == typeof(System.Windows.Forms.ToolStripComboBox) ||
                    oType == typeof(System.Windows.Forms.ToolStripDropDownButton) ||
                    oType == typeof(System.Windows.Forms.ToolStripLabel) ||
                    oType == typeof(System.Windows.Forms.ToolStripTextBox) ||
                    oType == typeof(System.Windows.Forms.ToolStripSplitButton))
                {
                    // GetValue reads the field on this form instance, so the event receives the
                    // form's live items, not copies.
                    controlList.Add(fields[i].GetValue(this));
                }
            }

            // ToArray(typeof(ToolStripItem)) builds a typed array, but its return type is Array,
            // so the cast is needed to match SetAvailableItems.
            ctsea.SetAvailableItems((ToolStripItem[])controlList.ToArray(typeof(ToolStripItem)));
        }

        /// <summary>
        /// Without a current session, without a socket, or with a socket that is not connected, the
        /// form closes at once with no prompt and without setting IsClosing.
        /// </summary>
        private void menuExit_Click(object sender, System.EventArgs e)
        {
            // The || chain stops at the first true test, so ActiveSocket is read only when
            // CurrentSession exists, and Connected only when the socket exists.
            if (CurrentSession == null ||
                CurrentSession.ActiveSocket == null ||
                !CurrentSession.ActiveSocket.Connected)
            {
                this.Close();
                return;
            }

            // A connected session asks for confirmation only when InUse and ConfirmExit are both
            // set. Answering No leaves the form open, and IsClosing is set only on this confirmed
            // path.
            if (Sessions[ActiveSlotIndex].InUse == true)
            {
                if (Sessions[ActiveSlotIndex].ConfirmExit == true)
                {
                    // The first decoded string is the message body and the second is the caption.
                    // Any answer other than Yes falls out of every branch, so the form stays open.
                    if (System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString484(), Resources.StringDecoder.GetString220(), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.IsClosing = true;
                        this.Close();
                        return;
                    }
                }
                else
                {
                    this.Close();
                    return;
                }
            }
            else
            {
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Builds one command string and hands it to the shell. The string starts with a decoded
        /// prefix, and each visible screen row that has at least one non-space cell is appended to
        /// it, decoded by the emulator and followed by a separator string.
        /// </summary>
        private void menuMail_Click(object sender, System.EventArgs e)
        {
            Process p = new Process();

            p.StartInfo.UseShellExecute = true;
            p.StartInfo.FileName = Resources.StringDecoder.GetString485();
            // One buffer of Columns2 bytes serves every row. Each row overwrites all of its slots,
            // so nothing from an earlier row carries over.
            byte[] vr_temp = new byte[Columns2];
            for (int l = 1; l <= Rows; l++)
            {
                // Despite its name, empty becomes true as soon as any cell in the row is not a
                // space (0x20). So only rows with visible content are appended, and blank rows are
                // skipped whole.
                bool empty = false;
                for (int c = 1; c <= Columns2; c++)
                {
                    // Masking with 0xff keeps only the character byte and drops the attribute bits
                    // above it. For example, a cell holding 0x4041 gives 0x41.
                    vr_temp[c - 1] = (byte)(GetCell(l, c) & 0xff);
                    if (vr_temp[c - 1] != 0x20)
                    {
                        empty = true;
                    }
                }
                if (empty)
                {
                    // The three Replace calls run in order on the decoded row, and each one maps
                    // its own substring to the same replacement string.
                    String s =
                        this.Emulator.DecodeText(vr_temp, 0, Columns2).
                            Replace(Resources.StringDecoder.GetString486(), Resources.StringDecoder.GetString157()).
                            Replace(Resources.StringDecoder.GetString487(), Resources.StringDecoder.GetString157()).
                            Replace(Resources.StringDecoder.GetString488(), Resources.StringDecoder.GetString157());

                    // The row text and then the separator are appended to FileName itself, which
                    // grows row by row before Start is called.
                    p.StartInfo.FileName = p.StartInfo.FileName + s;
                    p.StartInfo.FileName = p.StartInfo.FileName + Resources.StringDecoder.GetString489();
                }
            }
            // If Start throws, the exception text is appended to a decoded message and shown, and
            // the handler returns without starting anything.
            try
            {
                p.Start();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(Resources.StringDecoder.GetString104() + ex);
                return;
            }
        }

        /// <summary>
        /// Clears every dirty and rewrite flag, then sets every cell to 32, including column 0 and
        /// physical rows 0 to VRAM_MAX_Y. The value 32 has none of the bits 0x8000, 0x10000 or
        /// 0x20000, so every row reads as single width afterwards. Since the flags are left
        /// cleared, nothing is marked for repaint, and scroll_index is not changed.
        /// </summary>
        public void ResetVram()
        {
            Array.Clear(this.d_status, 0, this.d_status.Length);
            Array.Clear(this.vram_rewrite_flag, 0, this.vram_rewrite_flag.Length);

            // Both loops are inclusive, so vram must have VRAM_MAX_Y + 1 rows and MAXWIDTH + 1
            // columns.
            for (int vr_row = 0; vr_row <= VRAM_MAX_Y; vr_row++)
            {
                for (int vr_col = 0; vr_col <= MAXWIDTH; vr_col++)
                {
                    this.vram[vr_row, vr_col] = 32;
                }
            }
        }

        /// <summary>
        /// i is a screen row and indexes d_status directly without ToPhysicalRow. Reading the flag
        /// does not clear it.
        /// </summary>
        public bool IsRowDirty(int i)
        {
            return this.d_status[i];
        }

        /// <summary>
        /// Adds scroll_index and wraps at most once by subtracting VRAM_MAX_Y. For example, with
        /// VRAM_MAX_Y at 50 and scroll_index at 45, row 10 gives 55 and maps to 5, while row 5
        /// gives exactly 50 and stays 50 because the test is strictly greater. With scroll_index
        /// kept in 0 to VRAM_MAX_Y - 1, screen rows from 1 upward land in physical rows 1 to
        /// VRAM_MAX_Y, provided i + scroll_index does not exceed 2 * VRAM_MAX_Y.
        /// </summary>
        public int ToPhysicalRow(int i)
        {
            if (i + this.scroll_index > VRAM_MAX_Y)
            {
                return i + this.scroll_index - VRAM_MAX_Y;
            }
            else
            {
                return i + this.scroll_index;
            }
        }

        /// <summary>
        /// Column 0 of each vram row holds line attributes rather than a character: 0x8000 for
        /// double width, 0x10000 for double-height top and 0x20000 for double-height bottom.
        /// </summary>
        public bool IsDoubleWidthRow(int i)
        {
            int index = this.ToPhysicalRow(i);
            // Only bit 0x8000 is tested, and SetDoubleHeightTop and SetDoubleHeightBottom both set
            // it, so a double-height row also reports double width.
            if ((vram[index, 0] & 0x8000L) == 0x8000)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Flags every blinking cell on the visible rows for repaint. When BlinkCursor is set,
        /// cells carrying bit 0x1000 are flagged too. Returns false when nothing was flagged.
        /// </summary>
        public bool MarkBlinkingCells()
        {
            bool ret = false;
            int j, l;

            // Cells are read through the physical row index, but the flags are set by screen row j
            // and column l.
            for (j = 1; j <= this.Rows; j++)
            {
                int index = this.ToPhysicalRow(j);
                for (l = 1; l <= this.Columns2; l++)
                {
                    if ((vram[index, l] & DISPLAY_BLINKING) == DISPLAY_BLINKING)
                    {
                        ret = true;
                        // Flags are only ever set here, never cleared, so a false return leaves
                        // earlier flags exactly as they were.
                        this.d_status[j] = true;
                        this.vram_rewrite_flag[j, l] = 1;
                    }
                    // A cell that has both the blinking bit and bit 0x1000 passes both tests. It
                    // is simply flagged twice, which has no further effect.
                    if (this.BlinkCursor &&
                        (vram[index, l] & 0x1000L) == 0x1000L)
                    {
                        ret = true;
                        this.d_status[j] = true;
                        this.vram_rewrite_flag[j, l] = 1;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Marks whole rows dirty without setting any per-cell flags. It always scans screen rows 1
        /// to 24, whatever Rows is.
        /// </summary>
        public void MarkBlinkingRows()
        {
            int j;

            for (j = 1; j <= 24; j++)
            {
                int l;
                // Only d_status is touched, so the painter must decide for itself which cells of a
                // marked row to redraw.
                int index = this.ToPhysicalRow(j);
                for (l = 1; l <= this.Columns2; l++)
                {
                    if ((vram[index, l] & DISPLAY_BLINKING) == DISPLAY_BLINKING)
                    {
                        this.d_status[j] = true;
                        // Setting l to 999 ends the column loop at the first blinking cell, since
                        // one hit is enough to mark the whole row.
                        l = 999;
                    }
                }
            }
        }

        /// <summary>
        /// Reads bit 0x10000 from column 0 of the physical row that screen row i maps to.
        /// </summary>
        public bool IsDoubleHeightTop(int i)
        {
            int index = ToPhysicalRow(i);
            if ((vram[index, 0] & 0x10000L) == 0x10000L)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads bit 0x20000 from column 0 of the physical row that screen row i maps to.
        /// </summary>
        public bool IsDoubleHeightBottom(int i)
        {
            int index = ToPhysicalRow(i);
            if ((vram[index, 0] & 0x20000L) == 0x20000L)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets double-height top and double width together and clears double-height bottom, so these
        /// setters never leave both halves on one row.
        /// </summary>
        public void SetDoubleHeightTop(int i)
        {
            int index = ToPhysicalRow(i);
            // 0x18000 is 0x10000 | 0x8000. For example, a column-0 word of 0x20000 becomes 0x38000
            // after the OR and 0x18000 after the AND.
            vram[index, 0] |= 0x18000L;
            vram[index, 0] &= ~0x20000L;
        }

        /// <summary>
        /// Sets double-height bottom and double width together and clears double-height top.
        /// </summary>
        public void SetDoubleHeightBottom(int i)
        {
            int index = ToPhysicalRow(i);
            // 0x28000 is 0x20000 | 0x8000. For example, a word of 0x10000 becomes 0x38000 and then
            // 0x28000.
            vram[index, 0] |= 0x28000L;
            vram[index, 0] &= ~0x10000L;
        }

        /// <summary>
        /// The mask 0x38000 clears double width and both double-height halves in one step.
        /// </summary>
        public void SetSingleWidth(int i)
        {
            int index = ToPhysicalRow(i);
            vram[index, 0] &= ~0x38000L;
        }

        /// <summary>
        /// Sets only bit 0x8000 and leaves any double-height bit as it is. None of these
        /// line-attribute setters marks the row dirty.
        /// </summary>
        public void SetDoubleWidth(int i)
        {
            int index = ToPhysicalRow(i);
            vram[index, 0] |= 0x8000L;
        }

        /// <summary>
        /// cur_attr is the attribute word that WriteCell and WriteCellUnlessProtected OR into each
        /// byte they store. Setting it to zero affects only later writes, never cells already in
        /// vram.
        /// </summary>
        public void ResetAttributes()
        {
            cur_attr = 0;
        }

        /// <summary>
        /// Each SetAttr method turns exactly one bit of cur_attr on or off and leaves the other
        /// bits alone, so several attributes can be combined by successive calls.
        /// </summary>
        public void SetAttrIncreased(bool rv)
        {
            if (rv == true)
            {
                cur_attr |= DISPLAY_INCREASED;
            }
            else
            {
                cur_attr &= ~DISPLAY_INCREASED;
            }
        }

        /// <summary>
        /// The protection checks in WriteCellUnlessProtected and FillRowUnprotected test bit 0x4000
        /// of a stored cell, not cur_attr.
        /// </summary>
        public void SetAttrProtected(bool rv)
        {
            if (rv == true)
            {
                cur_attr |= DISPLAY_PROTECTED;
            }
            else
            {
                cur_attr &= ~DISPLAY_PROTECTED;
            }
        }

        public void SetAttrUnderscore(bool rv)
        {
            if (rv == true)
            {
                cur_attr |= DISPLAY_UNDERSCORE;
            }
            else
            {
                cur_attr &= ~DISPLAY_UNDERSCORE;
            }
        }

        public void SetAttrGraphic(bool rv)
        {
            if (rv == true)
            {
                cur_attr |= DISPLAY_GRAFIK;
            }
            else
            {
                cur_attr &= ~DISPLAY_GRAFIK;
            }
        }

        public void SetAttrBlinking(bool rv)
        {
            if (rv == true)
            {
                cur_attr |= DISPLAY_BLINKING;
            }
            else
            {
                cur_attr &= ~DISPLAY_BLINKING;
            }
        }

        public void SetAttrReverse(bool rv)
        {
            if (rv == true)
            {
                cur_attr |= DISPLAY_REVERSE;
            }
            else
            {
                cur_attr &= ~DISPLAY_REVERSE;
            }
        }

        /// <summary>
        /// Returns the whole attribute word so that a caller can save it.
        /// </summary>
        public int GetAttributes()
        {
            return cur_attr;
        }

        /// <summary>
        /// Replaces every attribute bit at once, for example to restore a word obtained from
        /// GetAttributes.
        /// </summary>
        public void SetAttributes(int attr)
        {
            cur_attr = attr;
        }

        /// <summary>
        /// Stores b | cur_attr at screen row i, column j, and j is used as given. Column 0 is the
        /// line attribute word, so only columns from 1 upward hold characters.
        /// </summary>
        public void WriteCell(byte b, int i, int j)
        {
            int index = ToPhysicalRow(i);
            // Comparing first means that rewriting an identical cell sets no flags. For example,
            // writing 0x41 with cur_attr 0 over a stored 0x41 causes no repaint.
            if ((vram[index, j] != (b | cur_attr)))
            {
                vram[index, j] = b | cur_attr;
                vram_rewrite_flag[i, j] = 1;
                d_status[i] = true;
            }
        }

        /// <summary>
        /// Unlike WriteCell, this method skips the store when the existing cell has bit 0x4000, and
        /// it does not compare old and new values.
        /// </summary>
        public void WriteCellUnlessProtected(byte b, int i, int j)
        {
            int index = ToPhysicalRow(i);
            if ((vram[index, j] & 0x4000L) != 0x4000)
            {
                vram[index, j] = b | cur_attr;
            }
            // The flags are set whether or not the store happened, so a protected cell is still
            // repainted.
            vram_rewrite_flag[i, j] = 1;
            d_status[i] = true;
        }

        /// <summary>
        /// Shifts the cells from start to Columns2 - 1 one column right. The cell at Columns2 is
        /// lost, and the cell at start keeps its old value, so it is left for the caller to
        /// overwrite.
        /// </summary>
        public void InsertCell(int i, int start)
        {
            int param1;
            int index = ToPhysicalRow(i);

            // The loop walks downward so that each source cell is read before it is overwritten.
            // For example, with start 5 and Columns2 80, column 80 takes 79, and so on down to 6
            // taking 5.
            for (param1 = Columns2; param1 > start; param1--)
            {
                if (vram[index, param1] != vram[index, param1 - 1])
                {
                    vram[index, param1] = vram[index, param1 - 1];
                    vram_rewrite_flag[i, param1] = 1;
                }
            }
            // Only cells that actually changed get a rewrite flag, but the row is always marked
            // dirty.
            d_status[i] = true;
        }

        /// <summary>
        /// Shifts the cells from end + 1 to Columns2 one column left over column end, then blanks
        /// the last column.
        /// </summary>
        public void DeleteCell(int i, int end)
        {
            int param1;
            int index = ToPhysicalRow(i);

            // Ascending order reads each source before it is overwritten. For example, with end 5
            // and Columns2 80, column 5 takes 6 and column 79 takes 80.
            for (param1 = end; param1 < Columns2; param1++)
            {
                if (vram[index, param1] != vram[index, param1 + 1])
                {
                    vram[index, param1] = vram[index, param1 + 1];
                    vram_rewrite_flag[i, param1] = 1;
                }
            }
            // The freed last column gets a bare 0x20, with no attribute bits, whatever cur_attr
            // holds.
            vram[index, Columns2] = 0x20;
            vram_rewrite_flag[i, Columns2] = 1;
            d_status[i] = true;
        }

        /// <summary>
        /// Copies row src into row dest. The copy includes column 0, so line attributes such as
        /// double width move with the text. Only dest is flagged for redraw.
        /// </summary>
        public void CopyRow(int dest, int src)
        {
            int param1;
            int dest_index = ToPhysicalRow(dest);
            int src_index = ToPhysicalRow(src);

            // The copy covers a fixed 133 columns, 0 through 132, whatever MAXWIDTH or Columns2
            // is.
            for (int k = 0; k < 133; k++)
            {
                vram[dest_index, k] = vram[src_index, k];
            }
            d_status[dest] = true;
            // Columns 0 to MAXWIDTH - 1 of dest are flagged for redraw, and the source row gets no
            // flags.
            for (param1 = 0; param1 < MAXWIDTH; param1++)
            {
                vram_rewrite_flag[dest, param1] = 1;
            }
        }

        /// <summary>
        /// Scrolls the rows param1 to param2 down by dis lines, opening a blank line at param1 each
        /// time. A region that covers the whole screen is handled by moving scroll_index; any other
        /// region is handled by copying rows.
        /// </summary>
        public void ScrollRegionDown(int dis, int param1, int param2)
        {
            this.HideCursor();
            for (int k = 0; k < dis; k++)
            {
                // The fast path applies only when the region is exactly rows 1 to Rows.
                if (param2 == this.Rows &&
                    param1 == 1)
                {
                    int param3;
                    this.scroll_index--;
                    // Wrapping below 0 gives VRAM_MAX_Y - 1, which keeps scroll_index within the
                    // same 0 to VRAM_MAX_Y - 1 range that ScrollRegionUp keeps.
                    if (this.scroll_index < 0)
                    {
                        this.scroll_index = VRAM_MAX_Y - 1;
                    }
                    // After the index moves, screen row 1 maps to a recycled physical row that
                    // still holds stale content. FillRow with init true blanks it and also resets
                    // its line attributes to single width.
                    this.FillRow(param1, 0x20, true);
                    // No cell data moved, but every other screen row now maps to a different
                    // physical row, so each one needs a full repaint.
                    for (param3 = param1 + 1; param3 <= param2; param3++)
                    {
                        this.d_status[param3] = true;
                        for (int param5 = 0; param5 < MAXWIDTH; param5++)
                        {
                            this.vram_rewrite_flag[param3, param5] = 1;
                        }
                    }
                }
                else
                {
                    int param3;
                    // Copies from the bottom up so that each source row is read before it is
                    // overwritten. For example, for the region 5 to 10, row 10 takes 9, and so on
                    // down to 6 taking 5, and then row 5 is blanked.
                    for (param3 = param2; param3 > param1; param3--)
                    {
                        this.CopyRow(param3, param3 - 1);
                    }
                    this.FillRow(param1, 0x20, true);
                }
            }
        }

        /// <summary>
        /// Scrolls the rows param1 to param2 up by dis lines, opening a blank line at param2 each
        /// time. It mirrors ScrollRegionDown, with the same fast path for the whole screen.
        /// </summary>
        public void ScrollRegionUp(int dis, int param1, int param2)
        {
            this.HideCursor();

            for (int k = 0; k < dis; k++)
            {
                if (param1 == 1 &&
                    param2 == this.Rows)
                {
                    int param3;
                    this.scroll_index++;
                    // scroll_index wraps to 0 on reaching VRAM_MAX_Y. The content that was on
                    // screen row 1 stays in its physical row and is not erased by this step.
                    if (this.scroll_index >= VRAM_MAX_Y)
                    {
                        this.scroll_index = 0;
                    }
                    // The newly exposed bottom row maps to a reused physical row, so it is cleared
                    // and flagged by FillRow.
                    this.FillRow(param2, 0x20, true);
                    // Rows param1 to param2 - 1 are flagged here because the bottom row was
                    // already flagged by FillRow.
                    for (param3 = param1; param3 < param2; param3++)
                    {
                        this.d_status[param3] = true;
                        for (int param5 = 0; param5 < MAXWIDTH; param5++)
                        {
                            this.vram_rewrite_flag[param3, param5] = 1;
                        }
                    }
                }
                else
                {
                    int param3;
                    // Copies from the top down, so row param1 takes param1 + 1 before param1 + 1
                    // is itself overwritten.
                    for (param3 = param1; param3 < param2; param3++)
                    {
                        this.CopyRow(param3, param3 + 1);
                    }
                    this.FillRow(param2, 0x20, true);
                }
            }
        }

        /// <summary>
        /// Writes the bare byte b to columns 1 to MAXWIDTH, not just the visible Columns2, with no
        /// bits from cur_attr.
        /// </summary>
        public void FillRow(int line, byte b, bool init)
        {
            int param1;
            int index = ToPhysicalRow(line);
            for (param1 = 1; param1 <= MAXWIDTH; param1++)
            {
                vram[index, param1] = b;
            }
            // When init is false, column 0 is kept, so the row keeps its double-width or
            // double-height setting.
            if (init)
            {
                vram[index, 0] = 0;
            }
            d_status[line] = true;
            // Flags columns 0 to MAXWIDTH - 1, together with the row itself.
            for (param1 = 0; param1 < MAXWIDTH; param1++)
            {
                vram_rewrite_flag[line, param1] = 1;
            }
        }

        /// <summary>
        /// Works like FillRow, but it stops at Columns2 and leaves every cell that has bit 0x4000.
        /// Columns past Columns2 are not touched.
        /// </summary>
        public void FillRowUnprotected(int line, byte b, bool init)
        {
            int param1;
            int index = ToPhysicalRow(line);
            for (param1 = 1; param1 <= this.Columns2; param1++)
            {
                // Only the stored cell's bit 0x4000 decides; the byte b that is written carries no
                // attribute bits.
                if ((vram[index, param1] & 0x4000)
                    != 0x4000)
                {
                    vram[index, param1] = b;
                }
            }
            if (init)
            {
                vram[index, 0] = 0;
            }
            d_status[line] = true;
            for (param1 = 0; param1 < MAXWIDTH; param1++)
            {
                vram_rewrite_flag[line, param1] = 1;
            }
        }

        /// <summary>
        /// Opens the shortcut dialog modally, passing this form to it.
        /// </summary>
        private void saveShortcutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ShortcutDialog dialog = new ShortcutDialog(this);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Returns the raw long value, attribute bits included. Callers that want only the
        /// character mask it with 0xff, as menuMail_Click does.
        /// </summary>
        public long GetCell(int l, int c)
        {
            int index = ToPhysicalRow(l);
            return this.vram[index, c];
        }

        /// <summary>
        /// Moves scroll_index by sf lines in either direction and wraps it once. For example, with
        /// VRAM_MAX_Y at 50, scroll_index 2 and sf -5 gives -3, which becomes 47. A single wrap
        /// keeps the result in range only while the size of sf is at most VRAM_MAX_Y. No row is
        /// marked dirty here.
        /// </summary>
        public void ScrollBy(int sf)
        {
            this.HideCursor();

            this.scroll_index += sf;
            if (this.scroll_index < 0)
            {
                this.scroll_index = VRAM_MAX_Y + this.scroll_index;
            }
            if (this.scroll_index >= VRAM_MAX_Y)
            {
                this.scroll_index -= VRAM_MAX_Y;
            }
        }

        /// <summary>
        /// Formats i with a decoded format string.
        /// </summary>
        public String FormatValue(int i)
        {
            return String.Format(Resources.StringDecoder.GetString490(), i);
        }

        /// <summary>
        /// Appends s and a decoded terminator to the file named by VtLogBuffer. It does nothing
        /// while VtLogBuffer is null.
        /// </summary>
        public void WriteLogLine(String s)
        {
            if (VtLogBuffer == null)
            {
                return;
            }

            try
            {
                // While vtlogstart is set, the first write deletes any existing file before
                // appending. If Delete throws, the error is ignored and vtlogstart stays set,
                // because it is cleared only after the call returns.
                if (vtlogstart)
                {
                    System.IO.File.Delete(this.VtLogBuffer);
                    this.vtlogstart = false;
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // AppendText creates the file if it does not exist, and using closes it after each
                // call, so every line is flushed at once.
                using (System.IO.StreamWriter sw = System.IO.File.AppendText(this.VtLogBuffer))
                {
                    sw.Write(s);
                    sw.Write(Resources.StringDecoder.GetString491());
                }
            }
            catch (Exception)
            {
                // Any failure to append replaces VtLogBuffer with GetString77's value, so later
                // calls use that value instead of the failing path.
                this.VtLogBuffer = Resources.StringDecoder.GetString77();
                return;
            }
        }

        /// <summary>
        /// Writes dummy, a separator, then str[0] to str[15], each with the same format, and ends
        /// the line. Unlike WriteLogLine it never checks vtlogstart, so it does not delete the old
        /// file.
        /// </summary>
        public void LogRegisters(int dummy, uint[] str)
        {
            if (VtLogBuffer == null)
            {
                return;
            }

            try
            {
                using (System.IO.StreamWriter sw = System.IO.File.AppendText(this.VtLogBuffer))
                {
                    sw.Write(Resources.StringDecoder.GetString492(), dummy);
                    sw.Write(Resources.StringDecoder.GetString157());
                    // An array shorter than 16 throws inside the try, so it takes the same catch
                    // path as a file error and replaces VtLogBuffer.
                    for (int i = 0; i < 16; i++)
                    {
                        sw.Write(Resources.StringDecoder.GetString493(), str[i]);
                    }
                    sw.Write(Resources.StringDecoder.GetString491());
                }
            }
            catch (Exception)
            {
                this.VtLogBuffer = Resources.StringDecoder.GetString77();
                return;
            }
        }

        /// <summary>
        /// Works like LogRegisters, with its own header format, and writes only str[0] to str[4],
        /// so str needs at least five elements.
        /// </summary>
        public void LogRegistersShort(int dummy, uint[] str)
        {
            if (VtLogBuffer == null)
            {
                return;
            }

            try
            {
                using (System.IO.StreamWriter sw = System.IO.File.AppendText(this.VtLogBuffer))
                {
                    sw.Write(Resources.StringDecoder.GetString494(), dummy);
                    sw.Write(Resources.StringDecoder.GetString157());
                    sw.Write(Resources.StringDecoder.GetString493(), str[0]);
                    sw.Write(Resources.StringDecoder.GetString493(), str[1]);
                    sw.Write(Resources.StringDecoder.GetString493(), str[2]);
                    sw.Write(Resources.StringDecoder.GetString493(), str[3]);
                    sw.Write(Resources.StringDecoder.GetString493(), str[4]);
                    sw.Write(Resources.StringDecoder.GetString491());
                }
            }
            catch (Exception)
            {
                this.VtLogBuffer = Resources.StringDecoder.GetString77();
                return;
            }
        }


        /// <summary>
        /// Writes a blank line, the label s and the current time, then max bytes of dr starting at
        /// pos. Each full group of 16 bytes is followed by a separator and the same bytes shown as
        /// text. vtlogstart is handled exactly as in WriteLogLine.
        /// </summary>
        public void LogHexDump(String s, byte[] dr, int pos, int max)
        {
            bool lf_needed = false;
            if (VtLogBuffer == null)
            {
                return;
            }

            try
            {
                if (vtlogstart)
                {
                    System.IO.File.Delete(this.VtLogBuffer);
                    this.vtlogstart = false;
                }
            }
            catch (Exception)
            {
            }

            try
            {
                using (System.IO.StreamWriter sw = System.IO.File.AppendText(this.VtLogBuffer))
                {
                    int i;
                    int j;

                    sw.Write(Resources.StringDecoder.GetString491());
                    sw.Write(s);
                    // The time is written with ToLongTimeString, which uses the current culture's
                    // format.
                    sw.Write(Resources.StringDecoder.GetString495(), System.DateTime.Now.ToLongTimeString());
                    // j counts the bytes on the current line, while i indexes dr relative to pos.
                    for (i = 0, j = 0; i < max; i++)
                    {
                        sw.Write(Resources.StringDecoder.GetString496(), dr[i + pos]);
                        // The pre-increment means the text part is written after the 16th byte,
                        // when i is 15, 31, and so on.
                        if (++j == 16)
                        {
                            sw.Write(Resources.StringDecoder.GetString445());
                            // j is reused as an index over the 16 bytes just written. With i at 15
                            // it runs from 0 to 15, and it is then reset to 0 to count the next
                            // line.
                            for (j = i - 15; j <= i; j++)
                            {
                                // Bytes from 0x20 up, including high bytes, are decoded one at a
                                // time by the emulator. Control bytes print a fixed placeholder
                                // string.
                                if (dr[j + pos] >= 0x20)
                                {
                                    String text = this.Emulator.DecodeText(dr, j + pos, 1);
                                    sw.Write(text);
                                }
                                else
                                {
                                    sw.Write(Resources.StringDecoder.GetString439());
                                }
                            }
                            j = 0;
                            sw.Write(Resources.StringDecoder.GetString491());
                            lf_needed = true;
                        }
                        else
                        {
                            lf_needed = false;
                        }
                    }
                    // lf_needed is true only when the last byte completed a full line, which
                    // already ended with a break. For example, max 20 leaves a 4-byte partial
                    // line, and max 0 leaves lf_needed false too, so both get one closing break. A
                    // partial last line gets no text column.
                    if (!lf_needed)
                    {
                        sw.Write(Resources.StringDecoder.GetString491());
                    }
                }
            }
            catch (Exception)
            {
                this.VtLogBuffer = Resources.StringDecoder.GetString77();
                return;
            }
        }

        /// <summary>
        /// Opens the help file named by helpProvider at its first page, contents alongside. The
        /// HelpNavigator overload does nothing under Mono; this one starts the help viewer.
        /// </summary>
        private void contentsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, this.helpProvider.HelpNamespace);
        }

        /// <summary>
        /// Sets the Text of the dialog's a and A members to the configuration file path and the
        /// executing assembly's location, then shows the dialog modally.
        /// </summary>
        private void detailsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DetailsDialog Dialog1 = new DetailsDialog();

            Dialog1.a.Text = this.configuration.FilePath;
            Dialog1.A.Text = Assembly.GetExecutingAssembly().Location;

            Dialog1.ShowDialog();
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
        }

        private void optionsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// components is disposed only when disposing is true, that is, from Dispose and not from a
        /// finalizer. The base class is always called so that the form releases its own handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resets the status text to GetString157's value, the same string this file uses as the
        /// Replace target in menuMail_Click and as a log separator.
        /// </summary>
        private void ClearmenuInfo(System.Object sender, System.EventArgs e)
        {
            StatusMessage.Text = Resources.StringDecoder.GetString157();
        }

        /// <summary>
        /// Items are matched by reference, and a sender not listed here (such as the print preview
        /// window, which is hooked here too) leaves the status text unchanged.
        /// </summary>
        private void ShowmenuInfo(System.Object sender, System.EventArgs e)
        {
            // The chain tests the menu items in a fixed order and stops at the first match. Each
            // branch sets its own decoded hint, and newSessionToolStripMenuItem is the last item
            // tested.
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            if ((Object)item == (Object)this.contentsToolStripMenuItem)
            {
                StatusMessage.Text = Resources.StringDecoder.GetString497();
            }
            else
            {
                if ((Object)item == (Object)this.aboutToolStripMenuItem)
                {
                    StatusMessage.Text = Resources.StringDecoder.GetString498();
                }

                else
                {
                    if ((Object)item == (Object)this.importToolStripMenuItem)
                    {
                        StatusMessage.Text = Resources.StringDecoder.GetString499();
                    }

                    else
                    {
                        if ((Object)item == (Object)this.exportToolStripMenuItem)
                        {
                            StatusMessage.Text = Resources.StringDecoder.GetString500();
                        }

                        else
                        {
                            if ((Object)item == (Object)this.resetToolStripMenuItem)
                            {
                                StatusMessage.Text = Resources.StringDecoder.GetString501();
                            }

                            else
                            {
                                if ((Object)item == (Object)this.configurationToolStripMenuItem)
                                {
                                    StatusMessage.Text = Resources.StringDecoder.GetString502();
                                }

                                else
                                {
                                    if ((Object)item == (Object)this.saveShortcutToolStripMenuItem)
                                    {
                                        StatusMessage.Text = Resources.StringDecoder.GetString503();
                                    }

                                    else
                                    {
                                        if ((Object)item == (Object)this.keyboardLayoutToolStripMenuItem)
                                        {
                                            StatusMessage.Text = Resources.StringDecoder.GetString504();
                                        }

                                        else
                                        {
                                            if ((Object)item == (Object)this.licenseToolStripMenuItem)
                                            {
                                                StatusMessage.Text = Resources.StringDecoder.GetString505();
                                            }

                                            else
                                            {
                                                if ((Object)item == (Object)this.optionsToolStripMenuItem)
                                                {
                                                    StatusMessage.Text = Resources.StringDecoder.GetString506();
                                                }

                                                else
                                                {
                                                    if ((Object)item == (Object)this.customizeToolStripMenuItem)
                                                    {
                                                        StatusMessage.Text = Resources.StringDecoder.GetString507();
                                                    }

                                                    else
                                                    {
                                                        if ((Object)item == (Object)this.statusBarToolStripMenuItem)
                                                        {
                                                            StatusMessage.Text = Resources.StringDecoder.GetString508();
                                                        }

                                                        else
                                                        {
                                                            if ((Object)item == (Object)this.toolBarToolStripMenuItem)
                                                            {
                                                                StatusMessage.Text = Resources.StringDecoder.GetString509();
                                                            }

                                                            else
                                                            {
                                                                if ((Object)item == (Object)this.scrollBarToolStripMenuItem)
                                                                {
                                                                    StatusMessage.Text = Resources.StringDecoder.GetString510();
                                                                }

                                                                else
                                                                {
                                                                    if ((Object)item == (Object)this.ctrlCvAsCopypasteToolStripMenuItem)
                                                                    {
                                                                        StatusMessage.Text = Resources.StringDecoder.GetString511();
                                                                    }

                                                                    else
                                                                    {
                                                                        if ((Object)item == (Object)this.pasteToolStripMenuItem)
                                                                        {
                                                                            StatusMessage.Text = Resources.StringDecoder.GetString512();
                                                                        }

                                                                        else
                                                                        {
                                                                            if ((Object)item == (Object)this.appendToolStripMenuItem)
                                                                            {
                                                                                StatusMessage.Text = Resources.StringDecoder.GetString513();
                                                                            }

                                                                            else
                                                                            {
                                                                                if ((Object)item == (Object)this.selectAllToolStripMenuItem)
                                                                                {
                                                                                    StatusMessage.Text = Resources.StringDecoder.GetString514();
                                                                                }

                                                                                else
                                                                                {
                                                                                    if ((Object)item == (Object)this.copyToolStripMenuItem)
                                                                                    {
                                                                                        StatusMessage.Text = Resources.StringDecoder.GetString515();
                                                                                    }

                                                                                    else
                                                                                    {
                                                                                        if ((Object)item == (Object)this.mailToolStripMenuItem1)
                                                                                        {
                                                                                            StatusMessage.Text = Resources.StringDecoder.GetString516();
                                                                                        }

                                                                                        else
                                                                                        {
                                                                                            if ((Object)item == (Object)this.exitToolStripMenuItem1)
                                                                                            {
                                                                                                StatusMessage.Text = Resources.StringDecoder.GetString517();
                                                                                            }

                                                                                            else
                                                                                            {
                                                                                                if ((Object)item == (Object)this.printToolStripMenuItem)
                                                                                                {
                                                                                                    StatusMessage.Text = Resources.StringDecoder.GetString518();
                                                                                                }

                                                                                                else
                                                                                                {
                                                                                                    if ((Object)item == (Object)this.pagesetupToolStripMenuItem)
                                                                                                    {
                                                                                                        StatusMessage.Text = Resources.StringDecoder.GetString519();
                                                                                                    }

                                                                                                    else
                                                                                                    {
                                                                                                        if ((Object)item == (Object)this.printPreviewToolStripMenuItem)
                                                                                                        {
                                                                                                            StatusMessage.Text = Resources.StringDecoder.GetString520();
                                                                                                        }

                                                                                                        else
                                                                                                        {
                                                                                                            if ((Object)item == (Object)this.readFromFileToolStripMenuItem)
                                                                                                            {
                                                                                                                StatusMessage.Text = Resources.StringDecoder.GetString521();
                                                                                                            }

                                                                                                            else
                                                                                                            {
                                                                                                                if ((Object)item == (Object)this.saveToFileToolStripMenuItem)
                                                                                                                {
                                                                                                                    StatusMessage.Text = Resources.StringDecoder.GetString522();
                                                                                                                }

                                                                                                                else
                                                                                                                {
                                                                                                                    if ((Object)item == (Object)this.connectToolStripMenuItem)
                                                                                                                    {
                                                                                                                        StatusMessage.Text = Resources.StringDecoder.GetString523();
                                                                                                                    }

                                                                                                                    else
                                                                                                                    {
                                                                                                                        if ((Object)item == (Object)this.disconnectToolStripMenuItem)
                                                                                                                        {
                                                                                                                            StatusMessage.Text = Resources.StringDecoder.GetString524();
                                                                                                                        }

                                                                                                                        else
                                                                                                                        {
                                                                                                                            if ((Object)item == (Object)this.newSessionToolStripMenuItem)
                                                                                                                            {
                                                                                                                                StatusMessage.Text = Resources.StringDecoder.GetString525();
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
