/*
 * Interprets a byte stream from a host as terminal output. Printable bytes are written to a screen
 * that MainForm owns; control bytes and escape sequences move the cursor, edit the screen, switch
 * modes or queue a reply for the host. ProcessByte is the single entry point. It sends each byte
 * either to the printer path, while print_control is set, or to the handler chosen by stateevent,
 * and each handler sets stateevent for the next byte. Parameter bytes collect raw in pn and are
 * turned into integers by calc_pn only when the final byte arrives. Replies wait in response_data
 * until the caller takes them with TakeResponse, and printer output passes through a 4096-byte
 * buffer that printflush hands to PrinterPort.
 */
using System;

namespace App.Terminal
{
    /// <summary>
    /// Holds all parser and screen-mode state for one MainForm. The public mode flags are set here
    /// by escape sequences and exposed for the rest of the program to read.
    /// </summary>
    public class TerminalEmulator
    {
        /// <summary>
        /// Set by ESC = and ESC [ ? 1 h, cleared by ESC &gt; and ESC [ ? 1 l, and cleared by
        /// init_all.
        /// </summary>
        public bool KeypadMode;
        /// <summary>
        /// Set only by ESC [ ? 2 l and cleared by ESC &lt; or init_all. In check_esc it changes
        /// what ESC A, B, C, D, H, I, J, K, Y and Z do.
        /// </summary>
        public bool Vt52Mode;
        /// <summary>
        /// Set by ESC &lt; and by ESC [ 61 " p. While it is set, ESC space F and ESC space G leave
        /// EightBitControls unchanged.
        /// </summary>
        public bool AnsiFlag;
        /// <summary>
        /// Set by ESC [ 20 h and cleared by ESC [ 20 l. It is only stored here and never read in
        /// this class.
        /// </summary>
        public bool NewLineMode;
        /// <summary>
        /// Chooses the reply introducer in EncodeReply: ESC when false, the single byte 155 when
        /// true.
        /// </summary>
        public bool EightBitControls;
        /// <summary>
        /// While true, ProcessByte sends every byte down the printer path and the parser never sees
        /// it. It is set by ESC [ 5 i. It is cleared by ESC [ 4 i, both inside the print stream and
        /// as a parsed sequence.
        /// </summary>
        private bool print_control;
        /// <summary>
        /// Saved cursor of partition 0 (cur0) and partition 1 (cur1). The ESC [ s partition switch
        /// swaps between them.
        /// </summary>
        private int cur0xcor;
        private int cur0ycor;
        private int cur1xcor;
        private int cur1ycor;
        /// <summary>
        /// Cursor position saved by ESC 7 and restored by ESC 8. init_all leaves it alone.
        /// </summary>
        private int save_xcor;
        private int save_ycor;
        /// <summary>
        /// Set by ESC P so that check_esc_keys tests the first byte after it.
        /// </summary>
        private bool next_dcudk;
        /// <summary>
        /// Set by a '"' inside a CSI sequence and cleared by any parameter byte. The '"' must
        /// therefore come directly before the final 'p' or 'q' for those finals to see it.
        /// </summary>
        private bool quote_flag;
        /// <summary>
        /// Set by ESC space. Only a following F or G consumes it, choosing 7-bit or 8-bit replies.
        /// </summary>
        private bool space_flag;
        /// <summary>
        /// Set by '!' inside a CSI sequence. A following 'p' then does a full reset, while a
        /// parameter byte in between clears it.
        /// </summary>
        private bool soft_reset;

        /// <summary>
        /// Capacity of aux_buf, the printer batch buffer.
        /// </summary>
        private const int AUX_SIZE = 4096;

        /// <summary>
        /// Win32 MessageBeep from User32. It is called only for BELL, so the class depends on the
        /// Windows platform.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        static extern bool MessageBeep(UInt32 beepType);

        /// <summary>
        /// Buffers print bytes and sends them to PrinterPort in batches. The result is the value
        /// returned by the last PrinterPort.Write, or true when no write happened.
        /// </summary>
        public bool WriteAuxBuffer(byte[] data, int count)
        {
            // Starts as true, so a call that only buffers data reports success.
            var result = true;

            // The test is strict. With aux_pp at 4000, a count of 95 (total 4095) is buffered, but
            // a count of 96 forces a flush first.
            if (count + aux_pp < AUX_SIZE)
            {
                for (var i = 0; i < count; i++)
                    aux_buf[i + aux_pp] = data[i];

                aux_pp += count;
            }
            else
            {
                // The pending bytes go out before the new ones, so the printer receives bytes in
                // arrival order.
                if (aux_pp > 0)
                {
                    result = PrinterPort.Write(m_form.AuxPrinterName, aux_buf, aux_pp);
                    aux_pp = 0;
                }

                // Data larger than the whole buffer goes straight to the printer, and result is
                // then the value of this second write.
                if (count > AUX_SIZE)
                    result = PrinterPort.Write(m_form.AuxPrinterName, data, count);
                else
                {
                    // Otherwise the new data becomes the buffer's whole content. A count of
                    // exactly 4096 fills it, and the next call of any size flushes it.
                    for (var i = 0; i < count; i++)
                        aux_buf[i] = data[i];
                    aux_pp = count;
                }
            }

            return result;
        }

        private byte[] EncodeReply(string dat)
        {
            byte[]
                reply;

            // Both branches build a prefix from a resource string plus dat, encode it, and then
            // replace the first encoded byte with the control introducer.
            if (EightBitControls == false)
            {
                string str;
                str = Resources.StringDecoder.GetString870() + dat;

                reply = EncodeText(str);

                // Whatever the prefix's first encoded byte was, the reply sent to the host starts
                // with the 7-bit ESC.
                reply[0] = ESC;
            }
            else
            {
                string str;

                str = Resources.StringDecoder.GetString871() + dat;

                reply = EncodeText(str);

                // With EightBitControls set, the first byte becomes the single-byte 8-bit CSI (155)
                // instead of ESC.
                reply[0] = 155;
            }

            return reply;
        }

        /// <summary>
        /// Encodes with the code page in m_form.CodePage. If that fails, it uses code page
        /// 0, the system default ANSI page. If that also fails, the result is the single byte 63
        /// ('?'), so callers never get null.
        /// </summary>
        public byte[] EncodeText(string text)
        {
            try
            {
                return System.Text.Encoding.GetEncoding(m_form.CodePage).GetBytes(text);
            }
            catch (System.Exception e)
            {
                try
                {
                    return System.Text.Encoding.GetEncoding(0).GetBytes(text);
                }
                catch (System.Exception e2)
                {
                    return new byte[] { 63 };
                }
            }
        }

        /// <summary>
        /// Uses the same two-step code page fallback as EncodeText for bytes[index .. index+count).
        /// If both decodes throw, it returns a fixed resource string, so callers never get null.
        /// </summary>
        public string DecodeText(byte[] bytes, int index, int count)
        {
            try
            {
                return System.Text.Encoding.GetEncoding(m_form.CodePage).GetString(bytes, index, count);
            }
            catch (System.Exception e)
            {
                try
                {
                    return System.Text.Encoding.GetEncoding(0).GetString(bytes, index, count);
                }
                catch (System.Exception e2)
                {
                    return Resources.StringDecoder.GetString278();
                }
            }
        }
        /// <summary>
        /// Set by ESC [ ? 8 h and cleared by ESC [ ? 8 l. It is only stored here.
        /// </summary>
        public bool AutoRepeat = true;
        private bool[] led = new bool[6];
        /// <summary>
        /// Raw parameter bytes of the sequence being parsed: digits, ';' and a few others. ESC Y
        /// reuses the first two slots for its row and column bytes. Reaching 20 entries abandons
        /// the sequence.
        /// </summary>
        private byte[] pn = new byte[20];
        /// <summary>
        /// Integers decoded from pn by calc_pn, with pn_real_count giving how many are valid.
        /// </summary>
        private int[] pn_real = new int[20];
        /// <summary>
        /// Tab stops indexed by column 1 to 132. A 0 marks a stop and a 1 marks no stop, and
        /// reset_tab_table sets the defaults.
        /// </summary>
        private byte[] tab_table = new byte[133];

        /// <summary>
        /// Line buffer for print controller line mode. It is kept filled with spaces, so columns
        /// skipped by a TAB print as blanks. p_xcor never passes 190, which leaves room for the CR
        /// LF appended on line feed.
        /// </summary>
        private byte[] ppbuf = new byte[400];

        /// <summary>
        /// Reads m_form.Rows, so the form must already know its row count. The scrolling region and
        /// partition 0 start out covering every row, with the cursor at 1,1 and default tab stops.
        /// </summary>
        public TerminalEmulator(MainForm form)
        {
            m_form = form;

            next_dcudk = false;

            aux_buf = new byte[AUX_SIZE];
            aux_pp = 0;

            // Starts the print line buffer as all spaces, the same state LF and form feed restore.
            for (var u = 0; u < ppbuf.Length; u++)
                ppbuf[u] = 32;

            CursorColumn = 1;
            CursorRow = 1;
            cur0xcor = 1;
            cur0ycor = 1;
            cur1xcor = 1;
            cur1ycor = 1;
            save_xcor = 1;
            save_ycor = 1;

            print_control = false;

            Vt52Mode = false;
            this.AnsiFlag = false;
            quote_flag = false;
            space_flag = false;
            soft_reset = false;

            this.EightBitControls = false;

            cursor_on = true;

            // 65 is just a value other than ESC, so check_esc_keys cannot see an ESC before a
            // first '\'.
            dcs_last_byte = 65;
            stateevent = STATE_NORMAL;
            saveattrib = 0;

            questmark = false;
            sec_response_flag = false;
            secondflag = false;
            savesecondflag = false;
            part0 = true;
            top = 1;
            top0 = 1;
            attb0 = 0;
            attb1 = 0;
            secf0 = false;
            secf1 = false;
            insert_mode = false;
            wrapflag = true;
            origin = false;

            g0 = 0;
            g1 = 0;
            gemg0 = 0;
            gemg1 = 0;
            chrmode = 0;
            gemchrmode = 0;
            g0last = true;
            for (var v = 0; v < led.Length; v++)
                led[v] = false;

            this.NewLineMode = false;

            pncount = 0;
            pn_real_count = 0;

            response = false;
            response_data = null;

            // Every row-bound field starts at the full screen height, so the scrolling region is
            // rows 1 to Rows.
            psize = m_form.Rows;
            partition = m_form.Rows;
            bottom = m_form.Rows;
            cur1y = m_form.Rows;
            bot0 = m_form.Rows;
            bot1 = m_form.Rows;
            top1 = m_form.Rows;
            reset_tab_table();

            AutoRepeat = true;
            KeypadMode = false;
        }
        private MainForm m_form;

        /// <summary>
        /// Packs the 1-based position as column plus row times 256. For example, row 3, column 10
        /// gives 10 + 768 = 778.
        /// </summary>
        public int GetCursorCode() => CursorColumn + (CursorRow << 8);

        /// <summary>
        /// Caps the column to the row's usable width: half of Columns2 on a double-width row (40 of
        /// 80, or 66 of 132), else Columns2. It never raises a column below 1.
        /// </summary>
        private void clamp_column()
        {
            if (m_form.IsDoubleWidthRow(CursorRow))
            {
                if (CursorColumn > m_form.Columns2 / 2)
                {
                    CursorColumn = m_form.Columns2 / 2;
                    return;
                }
                return;
            }

            if (CursorColumn > m_form.Columns2)
                CursorColumn = m_form.Columns2;
        }

        /// <summary>
        /// Sets the same flag as ESC [ ? 7 h / l. When it is off, printing at the last column
        /// leaves the cursor there and overwrites that cell.
        /// </summary>
        public void SetWrapMode(bool on)
        {
            wrapflag = on;
        }

        public bool IsCursorVisible() => cursor_on;

        /// <summary>
        /// Hands over a pending reply once. The flag is cleared but response_data is kept, so a
        /// second call returns null until a new reply is queued.
        /// </summary>
        public byte[] TakeResponse()
        {
            if (response)
            {
                response = false;
                return response_data;
            }

            return null;
        }

        /// <summary>
        /// Forwards a single byte to the printer batch buffer, and only when the form is in raw
        /// print mode.
        /// </summary>
        private void do_raw_print(byte ch)
        {
            if (m_form.RawPrint)
            {
                byte[]
                    t = new byte[1];

                t[0] = ch;
                WriteAuxBuffer(t, 1);
            }
        }

        /// <summary>
        /// Returns the response flag after the byte is handled, so true means a reply is waiting
        /// for TakeResponse. In print controller mode it always returns false.
        /// </summary>
        public bool ProcessByte(byte ch)
        {
            if (print_control == true)
            {
                // With RawPrint true, bytes are forwarded one at a time. With it false, they are
                // collected into a line buffer (the else branch).
                if (m_form.RawPrint)
                    switch (ch)
                    {
                        // pp_bufmode tracks a possible exit sequence: 1 after ESC, 2 after ESC [
                        // or 155, 3 after ESC [ 4.
                        case ESC:
                            pp_bufmode = 1;
                            break;
                        case 155:
                            pp_bufmode = 2;
                            break;
                        default:
                            // ESC followed by '[' (91) counts as the same prefix as the single
                            // byte 155.
                            if (ch == 91 && pp_bufmode == 1)
                            {
                                pp_bufmode = 2;
                                break;
                            }

                            // ESC [ 4 i (or 155 4 i) leaves print controller mode. What is
                            // buffered is flushed, and the exit bytes themselves are not printed.
                            if (pp_bufmode == 3 && ch == 105)
                            {
                                print_control = false;
                                printflush();

                                pp_bufmode = 0;
                                break;
                            }
                            else if (pp_bufmode == 2 && ch == 52)
                            {
                                pp_bufmode = 3;
                                break;
                            }

                            // A prefix that turns out not to be the exit sequence is sent to the
                            // printer ahead of the current byte. For example, ESC [ 5 prints ESC,
                            // '[', '5'. A 155 prefix is replayed as the two bytes ESC '['.
                            switch (pp_bufmode)
                            {
                                case 1:
                                    do_raw_print(ESC);
                                    break;
                                case 2:
                                    do_raw_print(ESC);
                                    do_raw_print(91);
                                    break;
                                case 3:
                                    do_raw_print(ESC);
                                    do_raw_print(91);
                                    do_raw_print(52);
                                    break;
                            }

                            pp_bufmode = 0;
                            do_raw_print(ch);

                            break;
                    } /* switch */

                else
                    switch (ch)
                    {
                        // Line feed sends the collected line ended by CR LF, then blanks the
                        // buffer for the next line.
                        case LF:
                            {
                                // p_xcor is at most 190, so writing at p_xcor + 1 stays inside the
                                // 400-byte buffer.
                                ppbuf[p_xcor] = CR;
                                ppbuf[p_xcor + 1] = LF;
                                WriteAuxBuffer(ppbuf, p_xcor + 2);

                                p_xcor = 0;
                                for (var v = 0; v < ppbuf.Length; v++)
                                    ppbuf[v] = 32;
                                break;
                            }
                        // Backspace only moves the write position, so the next byte overwrites the
                        // previous one in the buffer.
                        case BS:
                            if (p_xcor > 0)
                                p_xcor--;
                            break;
                        case TAB:
                            while (p_xcor < m_form.Columns2 - 1 && tab_table[++p_xcor + 1] != 0)
                            { /* skip loop */}
                            break;
                        // Form feed sends the partial line without CR LF, then pushes the whole
                        // batch buffer out to the printer.
                        case 12:
                            if (p_xcor > 0)
                            {
                                WriteAuxBuffer(ppbuf, p_xcor);

                                p_xcor = 0;
                                for (var v = 0; v < ppbuf.Length; v++)
                                    ppbuf[v] = 32;
                            }

                            printflush();

                            p_xcor = 0;
                            pp_bufmode = 0;
                            break;
                        // These set the same exit-sequence prefix states as in raw mode.
                        case 155:
                            pp_bufmode = 2;
                            break;
                        case ESC:
                            pp_bufmode = 1;
                            break;

                        // NUL and CR are dropped in line mode. Any other control byte below 32
                        // that is not handled above is also dropped by the ch >= 32 test.
                        case (0):
                            break;

                        case CR:
                            break;

                        default:
                            // Same ESC '[' promotion as in raw mode, and it applies before the ch
                            // >= 32 test.
                            if (ch == 91 && pp_bufmode == 1)
                            {
                                pp_bufmode = 2;
                                break;
                            }

                            if (ch >= 32)
                            {
                                // Exiting in line mode sends the partial line without a CR LF,
                                // resets the line buffer and flushes the batch.
                                if (pp_bufmode == 3 && ch == 105)
                                {
                                    print_control = false;

                                    if (p_xcor > 0)
                                        WriteAuxBuffer(ppbuf, p_xcor);

                                    for (var w = 0; w < ppbuf.Length; w++)
                                        ppbuf[w] = 32;

                                    printflush();

                                    p_xcor = 0;
                                    pp_bufmode = 0;

                                    break;
                                }
                                else if (pp_bufmode == 2 && ch == 52)
                                {
                                    pp_bufmode = 3;
                                    break;
                                }

                                // Replays a prefix that did not complete the exit sequence into
                                // the line buffer, one byte per step, just like the raw branch.
                                switch (pp_bufmode)
                                {
                                    case 1:
                                        ppbuf[p_xcor] = ESC;
                                        // The position stops at 190. Once there, each further byte
                                        // overwrites cell 190 until LF or form feed resets the
                                        // line.
                                        if (p_xcor < 190)
                                            p_xcor++;
                                        break;
                                    case 2:
                                        ppbuf[p_xcor] = ESC;
                                        if (p_xcor < 190)
                                            p_xcor++;
                                        ppbuf[p_xcor] = 91;
                                        if (p_xcor < 190)
                                            p_xcor++;
                                        break;
                                    case 3:
                                        ppbuf[p_xcor] = ESC;
                                        if (p_xcor < 190)
                                            p_xcor++;
                                        ppbuf[p_xcor] = 91;
                                        if (p_xcor < 190)
                                            p_xcor++;
                                        ppbuf[p_xcor] = 52;
                                        if (p_xcor < 190)
                                            p_xcor++;
                                        break;
                                } /* switch */

                                pp_bufmode = 0;

                                ppbuf[p_xcor] = ch;
                                if (p_xcor < 190)
                                    p_xcor++;

                            } /* if( ch >= 0x20) */

                            break;
                    } /* switch */

                // Print controller mode never produces a host reply.
                return false;
            }

            // Dispatches on the parser state.
            switch (stateevent)
            {
                case STATE_NORMAL:
                    check_normal(ch);
                    break;
                case STATE_ESC:
                    check_esc(ch);
                    break;
                case STATE_FILLSCRN:
                    check_fillscrn(ch);
                    break;
                case STATE_G0SET:
                    check_g0set(ch);
                    break;
                case STATE_G1SET:
                    check_g1set(ch);
                    break;
                case STATE_ESC_BRACKET:
                    check_escbracket(ch);
                    break;
                case STATE_ESC_CURSOR:
                    check_esc_cursor(ch);
                    break;
                case STATE_ESC_KEYS:
                    check_esc_keys(ch);
                    break;
            }
            return response;
        }

        /// <summary>
        /// Handles a byte in the normal state: single-byte 8-bit controls, printable characters,
        /// and C0 control codes.
        /// </summary>
        private void check_normal(byte ch)
        {
            // Five 8-bit C1 controls are rewritten as ESC plus their 7-bit final byte: 155 to '[',
            // 144 to 'P', 132 to 'D', 141 to 'M' and 143 to 'O'. The marker flags are cleared here
            // because the ESC case that normally clears them is skipped.
            if (ch > 0x80)
            {
                if (ch == 155)
                {
                    questmark = false;
                    sec_response_flag = false;
                    check_esc((byte)91);
                    return;
                }
                if (ch == 144)
                {
                    sec_response_flag = false;
                    questmark = false;
                    check_esc((byte)80);
                    return;
                }
                if (ch == 132)
                {
                    sec_response_flag = false;
                    questmark = false;
                    check_esc((byte)68);
                    return;
                }
                if (ch == 141)
                {
                    sec_response_flag = false;
                    questmark = false;
                    check_esc((byte)77);
                    return;
                }
                if (ch == 143)
                {
                    sec_response_flag = false;
                    questmark = false;
                    check_esc((byte)79);
                    return;
                }
            }

            // Every byte from 32 up is printed, including any byte of 0x80 and above not handled
            // above.
            if (ch >= 32)
            {
                // Deferred wrap: secondflag says the previous character filled the last column.
                // Only now, when another printable arrives, does the cursor move to column 1 of
                // the next row, or the region scrolls if the cursor is on its bottom row.
                if (secondflag && (CursorColumn == m_form.Columns2))
                {
                    CursorColumn = 1;
                    if (CursorRow == bottom)
                    {
                        m_form.ScrollRegionUp(1, top, bottom);
                    }
                    else
                    {
                        CursorRow++;
                    }
                }
                secondflag = false;
                // Insert mode shifts the row's cells right at the cursor before the new character
                // overwrites that cell.
                if (insert_mode)
                    m_form.InsertCell(CursorRow, CursorColumn);

                // A nonzero chrmode (128 after ESC ( 0 or ESC ) 0) draws this one cell with the
                // graphic attribute and then turns it off again.
                if (chrmode != 0)
                {
                    m_form.SetAttrGraphic(true);
                    m_form.WriteCell(ch, CursorRow, CursorColumn);
                    m_form.SetAttrGraphic(false);
                }
                else
                    m_form.WriteCell(ch, CursorRow, CursorColumn);

                // At the last column the cursor stays put, and secondflag is set only when wrap is
                // on. For example, on 80 columns a character written at column 80 leaves the
                // cursor at 80 with the wrap pending.
                if (CursorColumn < m_form.Columns2)
                    CursorColumn++;
                else
                    if (wrapflag == true)
                    secondflag = true;

                clamp_column();
                return;
            }

            switch (ch)
            {
                // ENQ answer: each character of m_form.Answerback is truncated to its low 8 bits,
                // followed by a 0 terminator.
                case 5:
                    // The reply is one byte per answerback character plus the terminator, so its
                    // length is Answerback.Length + 1.
                    response_data = new byte[m_form.Answerback.Length + 1];
                    for (var t = 0; t < m_form.Answerback.Length; t++)
                        response_data[t] = (byte)m_form.Answerback[t];
                    response_data[m_form.Answerback.Length] = 0;
                    response = true;
                    break;
                // Backspace stops at column 1 and never moves to the previous row.
                case BS:
                    if (CursorColumn > 1)
                    {
                        CursorColumn--;
                        clamp_column();
                    }
                    break;
                case CR:
                    CursorColumn = 1;
                    clamp_column();
                    break;
                // Scrolls only when the cursor is on the region's bottom row. Otherwise the row
                // advances, and the column is left unchanged.
                case LF:
                    if (CursorRow == bottom)
                    {
                        m_form.ScrollRegionUp(1, top, bottom);
                    }
                    else
                        CursorRow++;

                    clamp_column();
                    break;
                // Vertical tab and form feed are ignored here rather than treated as line feeds.
                case 11:
                    break;
                case 12:
                    break;
                // Starts a new escape sequence and clears the '?' and '>' markers left by any
                // earlier sequence.
                case ESC:
                    stateevent = STATE_ESC;
                    sec_response_flag = false;
                    questmark = false;
                    break;
                // Advances to the next tab stop (a 0 entry in tab_table) or to the last column.
                case TAB:
                    while (CursorColumn < m_form.Columns2 && tab_table[++CursorColumn] != 0)
                    { /* skip loop */}

                    clamp_column();
                    break;
                // The beep is gated on m_form.BellEnabled.
                case BELL:
                    if (m_form.BellEnabled)
                        MessageBeep(0x00000040);
                    break;
                // The remaining C0 bytes 0 to 6 other than ENQ are ignored.
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 6:
                    break;
                // SO and SI pick which designated set (g1 or g0) chrmode follows. g0last records
                // the choice so that later designations in check_g0set and check_g1set change
                // chrmode only for the active set.
                case CTRLN:
                    chrmode = g1;
                    g0last = false;
                    break;
                case CTRLO:
                    chrmode = g0;
                    g0last = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Index 0 is included but column 1 is never a stop. The stops land on columns 9, 17, 25
        /// and so on up to 129, every eighth column.
        /// </summary>
        private void reset_tab_table()
        {
            for (var t = 0; t <= 132; t++)
                tab_table[t] = 1;

            for (var t = 9; t <= 132; t += 8)
                tab_table[t] = 0;
        }

        /// <summary>
        /// Resets modes, regions, partitions, character sets and tab stops. With onboot false it
        /// also clears every row and resets the form's attributes. The ESC 7 save slot and
        /// NewLineMode are left alone.
        /// </summary>
        private void init_all(bool onboot)
        {
            // The clearing loop leaves CursorRow at Rows + 1, which the homing below corrects.
            if (!onboot)
            {
                CursorRow = 1;
                while (CursorRow <= m_form.Rows)
                {
                    m_form.FillRow(CursorRow, 32, true);
                    CursorRow++;
                }
            }

            print_control = false;

            CursorColumn = 1;
            CursorRow = 1;

            cur0xcor = 1;
            cur0ycor = 1;
            cur1xcor = 1;
            cur1ycor = 1;

            psize = m_form.Rows;
            partition = m_form.Rows;
            bottom = m_form.Rows;
            cur1y = m_form.Rows;
            bot0 = m_form.Rows;
            bot1 = m_form.Rows;
            top1 = m_form.Rows;

            if (!onboot)
                m_form.ResetAttributes();

            questmark = false;
            sec_response_flag = false;
            secondflag = false;
            part0 = true;
            top = 1;
            top0 = 1;
            attb0 = 0;
            attb1 = 0;
            secf0 = false;
            secf1 = false;
            insert_mode = false;
            wrapflag = true;
            origin = false;

            g0 = 0;
            g1 = 0;
            chrmode = 0;
            g0last = true;
            AutoRepeat = true;
            KeypadMode = false;
            Vt52Mode = false;

            quote_flag = false;
            space_flag = false;
            soft_reset = false;

            EightBitControls = false;

            AnsiFlag = false;

            cursor_on = true;

            reset_tab_table();

            if (!onboot)
                clamp_column();
        }

        /// <summary>
        /// Skips the body of a string begun by ESC P (or 144). Bytes are read and dropped until ESC
        /// '\' returns to the normal state. An ESC inside the string does not start a new sequence
        /// here.
        /// </summary>
        private void check_esc_keys(byte ch)
        {
            // The first byte of the string must be '0', '1' or ';'. Any other byte abandons the
            // string at once, and that byte is also dropped.
            if (next_dcudk == true)
            {
                if ((ch == 0x30) || (ch == 0x31) || (ch == 59))
                {
                    next_dcudk = false;
                }
                else
                {
                    stateevent = STATE_NORMAL;
                    return;
                }
            }

            // dcs_last_byte holds the previous byte, so ESC followed by '\' ends the string. Its
            // constructor value of 65 keeps a leading '\' from matching.
            if ((dcs_last_byte == ESC) && (ch == 92))
            {
                stateevent = STATE_NORMAL;
                return;
            }

            dcs_last_byte = ch;
        }

        /// <summary>
        /// Handles the byte after ESC. The state falls back to normal unless a case picks a new
        /// one, so bytes with no case simply end the sequence.
        /// </summary>
        private void check_esc(byte ch)
        {
            stateevent = STATE_NORMAL;
            switch (ch)
            {
                // ESC ESC restarts the escape sequence instead of ending it.
                case ESC:
                    stateevent = STATE_ESC;
                    break;
                // '#' moves to check_fillscrn for line size and screen fill.
                case 35:
                    stateevent = STATE_FILLSCRN;
                    break;
                // ESC space waits in the ESC state for F or G.
                case 32:
                    space_flag = true;
                    stateevent = STATE_ESC;
                    break;
                // '(' and ')' make the next byte designate the G0 or G1 character set.
                case 40:
                    stateevent = STATE_G0SET;
                    break;
                case 41:
                    stateevent = STATE_G1SET;
                    break;
                // '[' starts a CSI sequence. pncount and the first two values are cleared so that
                // a final byte with no parameters reads zeros.
                case 91:
                    stateevent = STATE_ESC_BRACKET;
                    pncount = 0;
                    pn_real[0] = 0;
                    pn_real[1] = 0;
                    break;
                // 'P' starts a string that check_esc_keys skips.
                case 80:
                    next_dcudk = true;
                    stateevent = STATE_ESC_KEYS;
                    break;
                // Both need the preceding ESC space and are ignored in Vt52Mode. Even when
                // AnsiFlag blocks the change, space_flag is used up.
                case 70:
                    if (Vt52Mode || !space_flag)
                        break;
                    space_flag = false;
                    if (AnsiFlag)
                        break;
                    this.EightBitControls = false;
                    break;
                case 71:
                    if (Vt52Mode || !space_flag)
                        break;
                    space_flag = false;
                    if (AnsiFlag)
                        break;
                    this.EightBitControls = true;
                    break;
                // In Vt52Mode this homes the cursor. Otherwise it sets a tab stop at the current
                // column.
                case 72:
                    if (Vt52Mode)
                    {
                        CursorColumn = 1;
                        CursorRow = 1;
                        clamp_column();
                        break;
                    }
                    tab_table[CursorColumn] = 0;
                    break;
                // ESC 7 saves the attributes, pending-wrap flag, position and both character-set
                // designations together. ESC 8 below restores the same group.
                case 55:
                    saveattrib = m_form.GetAttributes();
                    savesecondflag = secondflag;
                    save_xcor = CursorColumn;
                    save_ycor = CursorRow;
                    gemg0 = g0;
                    gemg1 = g1;
                    gemchrmode = chrmode;
                    break;
                // The restored column is capped for the current row's width by clamp_column, but
                // the row is not checked.
                case 56:
                    m_form.SetAttributes(saveattrib);
                    secondflag = savesecondflag;
                    CursorColumn = save_xcor;
                    CursorRow = save_ycor;
                    g0 = gemg0;
                    g1 = gemg1;
                    chrmode = gemchrmode;
                    clamp_column();
                    break;
                // ESC c does a full reset that clears the screen.
                case 99:
                    init_all(false);
                    break;
                // Reverse line feed, only in Vt52Mode: at the region top it scrolls the region
                // down, otherwise it moves up one row.
                case 73:
                    if (Vt52Mode)
                    {
                        if (CursorRow == top)
                        {
                            m_form.ScrollRegionDown(1, top, bottom);
                        }
                        else
                        {
                            CursorRow--;
                        }

                        clamp_column();
                        break;
                    }
                    break;
                case 77:
                    if (CursorRow == top)
                    {
                        m_form.ScrollRegionDown(1, top, bottom);
                    }
                    else
                    {
                        CursorRow--;
                    }

                    clamp_column();
                    break;
                // VT52 cursor up, stopping at row 1. Outside Vt52Mode it does nothing.
                case 65:
                    if (Vt52Mode)
                    {
                        CursorRow--;
                        if (CursorRow < 1)
                        {
                            CursorRow = 1;
                        }

                        clamp_column();
                        break;
                    }
                    break;
                // VT52 cursor down. It steps back when it passes the last row, so it stops at
                // Rows.
                case 66:
                    if (Vt52Mode)
                    {
                        CursorRow++;
                        if (CursorRow > m_form.Rows)
                        {
                            CursorRow--;
                        }

                        clamp_column();
                        break;
                    }
                    break;
                // VT52 cursor right, stopping at Columns2 before clamp_column applies any
                // double-width limit.
                case 67:
                    if (Vt52Mode)
                    {
                        CursorColumn++;
                        if (CursorColumn > m_form.Columns2)
                        {
                            CursorColumn--;
                        }

                        clamp_column();
                        break;
                    }
                    break;
                // VT52 erase to end of screen: blanks from the cursor to the end of its row, then
                // every row below.
                case 74:
                    if (Vt52Mode)
                    {
                        for (var t = CursorColumn; t <= m_form.Columns2; t++)
                        {
                            m_form.WriteCell(32, CursorRow, t);
                        }

                        for (var t = CursorRow + 1; t <= m_form.Rows; t++)
                        {
                            m_form.FillRow(t, 32, true);
                        }

                        break;
                    }
                    break;
                // VT52 erase to end of line, from the cursor column to Columns2 inclusive.
                case 75:
                    if (Vt52Mode)
                    {
                        for (var t = CursorColumn; t <= m_form.Columns2; t++)
                        {
                            m_form.WriteCell(32, CursorRow, t);
                        }

                        break;
                    }
                    break;
                // VT52 direct cursor address. The next two bytes, row then column, are gathered by
                // check_esc_cursor.
                case 89:
                    if (Vt52Mode)
                    {
                        stateevent = STATE_ESC_CURSOR;
                        pncount = 0;
                        break;
                    }
                    break;
                // VT52 identify: queues a fixed four-byte reply ending with a 0 byte.
                case 90:
                    if (Vt52Mode)
                    {
                        response_data = new byte[]
                        {
                            0x1b,
                            0x2f,
                            0x5a,
                            0x00
                        };
                        response = true;
                    }
                    break;
                // The same final byte means index (down, scrolling at the region bottom) in ANSI
                // mode, and cursor left, stopping at column 1, in Vt52Mode.
                case 68:
                    if (!Vt52Mode)
                    {
                        if (CursorRow == bottom)
                        {
                            m_form.ScrollRegionUp(1, top, bottom);
                        }
                        else
                        {
                            CursorRow++;
                        }
                    }
                    else
                    {
                        CursorColumn--;
                        if (CursorColumn < 1)
                        {
                            CursorColumn = 1;
                        }
                    }
                    clamp_column();
                    break;
                // Next line: like index, but it also returns to column 1.
                case 69:
                    if (CursorRow == bottom)
                    {
                        m_form.ScrollRegionUp(1, top, bottom);
                    }
                    else
                    {
                        CursorRow++;
                    }
                    CursorColumn = 1;
                    clamp_column();
                    break;
                // '=' and '>' set and clear KeypadMode, the same flag as ESC [ ? 1 h / l.
                case 61:
                    KeypadMode = true;
                    break;
                case 62:
                    KeypadMode = false;
                    break;
                // ESC < leaves VT52 mode, sets AnsiFlag and switches replies back to 7-bit.
                case 60:
                    this.Vt52Mode = false;
                    AnsiFlag = true;
                    this.EightBitControls = false;
                    break;
                case 57:
                    break;
                case 58:
                    break;
                case 59:
                    break;
            }
        }

        /// <summary>
        /// Caps the cursor column to half of Columns2. It is used after a row becomes double height
        /// or double width.
        /// </summary>
        private void make_half(int ycor)
        {
            if (CursorColumn > m_form.Columns2 / 2)
            {
                CursorColumn = m_form.Columns2 / 2;
            }
        }

        /// <summary>
        /// Handles the byte after ESC #.
        /// </summary>
        private void check_fillscrn(byte ch)
        {
            stateevent = STATE_NORMAL;
            switch (ch)
            {
                case ESC:
                    stateevent = STATE_ESC;
                    break;
                // ESC # 8 fills every row with byte 69 ('E'), passing false as FillRow's third
                // argument where erases pass true.
                case 56:
                    for (var t = 1; t <= m_form.Rows; t++)
                    {
                        m_form.FillRow(t, 69, false);
                    }
                    break;
                // ESC # 3 and ESC # 4 mark the cursor row as the top or bottom half of
                // double-height text, and the column is halved to match.
                case 51:
                    m_form.SetDoubleHeightTop(CursorRow);
                    make_half(CursorRow);
                    break;
                case 52:
                    m_form.SetDoubleHeightBottom(CursorRow);
                    make_half(CursorRow);
                    break;
                // ESC # 5 makes the cursor row single width again.
                case 53:
                    m_form.SetSingleWidth(CursorRow);
                    break;
                // The row is reset to single width before being made double width, so any earlier
                // row style is cleared first.
                case 54:
                    m_form.SetSingleWidth(CursorRow);
                    m_form.SetDoubleWidth(CursorRow);
                    make_half(CursorRow);
                    break;
            }
        }

        /// <summary>
        /// Designates G0 from the byte after ESC (. '0' selects the set drawn with the graphic
        /// attribute (128). 'A' or 'B' select the plain set (0).
        /// </summary>
        private void check_g0set(byte ch)
        {
            stateevent = STATE_NORMAL;
            switch (ch)
            {
                case ESC:
                    stateevent = STATE_ESC;
                    break;
                case 48:
                    g0 = 128;
                    break;
                default:
                    // Bytes other than 'A' or 'B' return here, so they change neither g0 nor
                    // chrmode.
                    if ((ch < 65) || (ch > 66))
                    {
                        return;
                    }
                    g0 = 0;
                    break;
            }

            // chrmode follows the new designation only while G0 is the active set (after SI or a
            // reset).
            if (g0last)
            {
                chrmode = g0;
            }
        }

        /// <summary>
        /// Same as check_g0set but for G1. The change reaches chrmode only while SO has made G1
        /// active.
        /// </summary>
        private void check_g1set(byte ch)
        {
            stateevent = STATE_NORMAL;
            switch (ch)
            {
                case ESC:
                    stateevent = STATE_ESC;
                    break;
                case 48:
                    g1 = 128;
                    break;
                default:
                    if ((ch < 65) || (ch > 66))
                    {
                        return;
                    }
                    g1 = 0;
                    break;
            }

            if (g0last == false)
            {
                chrmode = g1;
            }
        }

        /// <summary>
        /// Turns the raw bytes in pn into integers, splitting on ';'. For example, "12;5" gives
        /// pn_real = {12, 5} with count 2, ";" gives {0, 0} with count 2, and no bytes at all gives
        /// {0} with count 1. pn_real[1] is zeroed first, so a single parameter still leaves a 0
        /// second value for finals that read it.
        /// </summary>
        private void calc_pn()
        {
            pn_real_count = 0;
            pn_real[0] = 0;
            pn_real[1] = 0;
            var u = 0;

            for (var t = 0; t < pncount; t++)
            {
                // Bytes other than digits and ';' (such as the apostrophe stored by
                // check_escbracket) are skipped without ending the current number.
                if (pn[t] == 59)
                {
                    pn_real[pn_real_count] = u;
                    pn_real_count++;
                    u = 0;
                }
                else if (pn[t] >= 48 && pn[t] <= 57)
                {
                    var d = pn[t] - 48;
                    // A value that would overflow saturates at int.MaxValue instead of wrapping.
                    // Callers then cap it against Rows or Columns2.
                    u = u > (int.MaxValue - d) / 10 ? int.MaxValue : (u * 10) + d;
                }
            }

            // The value after the last ';' is always stored, so pn_real_count is at least 1 after
            // every call.
            pn_real[pn_real_count] = u;
            pn_real_count++;
        }

        /// <summary>
        /// Collects the two address bytes of VT52 ESC Y. An ESC in between abandons the address and
        /// starts a new escape sequence.
        /// </summary>
        private void check_esc_cursor(byte ch)
        {
            stateevent = STATE_NORMAL;
            if (ch == ESC)
            {
                pncount = 0;
                stateevent = STATE_ESC;
                return;
            }

            // The first byte is only stored, and the state is set back to STATE_ESC_CURSOR to wait
            // for the column.
            pn[pncount] = ch;
            pncount = ++pncount;
            if (pncount == 1)
            {
                stateevent = STATE_ESC_CURSOR;
                return;
            }

            if (pncount == 2)
            {
                // Each byte carries its value plus 31, so a space (32) means 1. For example, a row
                // byte of 37 and a column byte of 52 put the cursor at row 6, column 21. Both
                // results are then clamped to the screen.
                CursorRow = pn[0] - 31;
                CursorColumn = pn[1] - 31;

                if (CursorRow > m_form.Rows)
                    CursorRow = m_form.Rows;

                if (CursorRow <= 0)
                    CursorRow = 1;

                if (CursorColumn > m_form.Columns2)
                    CursorColumn = m_form.Columns2;

                if (CursorColumn <= 0)
                    CursorColumn = 1;

                clamp_column();

                pncount = 0;
            }
        }

        /// <summary>
        /// Handles each byte after ESC [. Parameter and marker bytes set the state back to
        /// STATE_ESC_BRACKET. Any final byte leaves the state at normal, and bytes with no case end
        /// the sequence without effect.
        /// </summary>
        private void check_escbracket(byte ch)
        {
            stateevent = STATE_NORMAL;

            switch (ch)
            {
                // ESC inside a CSI sequence drops the parameters gathered so far and starts a new
                // escape sequence.
                case ESC:
                    pncount = 0;
                    stateevent = STATE_ESC;
                    return;

                // '!' must come directly before 'p' to act as the soft reset handled in the 'p'
                // case.
                case (byte)'!':
                    soft_reset = true;
                    stateevent = STATE_ESC_BRACKET;
                    break;

                case (byte)'"':
                    quote_flag = true;
                    stateevent = STATE_ESC_BRACKET;
                    break;

                // The apostrophe is kept with the digits, but calc_pn ignores it. Any parameter
                // byte cancels a pending '!' or '"' marker.
                case (byte)'\'':
                case (byte)'0':
                case (byte)'1':
                case (byte)'2':
                case (byte)'3':
                case (byte)'4':
                case (byte)'5':
                case (byte)'6':
                case (byte)'7':
                case (byte)'8':
                case (byte)'9':
                case (byte)';':
                    soft_reset = false;
                    quote_flag = false;
                    pn[pncount] = ch;
                    // Leading zeros of the whole parameter string are stored in one slot, so a
                    // long run of zeros cannot fill pn. For example, "000012" keeps "012", which
                    // calc_pn reads as 12. A zero after another digit, as in "10", is counted as
                    // usual.
                    if (pncount > 0 && ch == '0')
                    {
                        int i = 0;
                        while (i < pncount && pn[i] == '0')
                            i++;
                        if (i == pncount)
                        {
                            stateevent = STATE_ESC_BRACKET;
                            break;
                        }
                    }

                    pncount = ++pncount;
                    // At 20 bytes the sequence is dropped. pncount returns to 0 and the state
                    // stays normal, so the following bytes are handled as ordinary input.
                    if (pncount >= pn.Length)
                        pncount = 0;
                    else
                        stateevent = STATE_ESC_BRACKET;
                    break;

                // Backspace removes the last parameter byte. With no parameters it ends the
                // sequence instead.
                case BS:
                    if (pncount > 0)
                    {
                        stateevent = STATE_ESC_BRACKET;
                        pncount--;
                    }
                    break;

                // '?' marks private mode numbers for h and l and selects the protection-respecting
                // erases in J and K.
                case (byte)'?':
                    questmark = true;
                    stateevent = STATE_ESC_BRACKET;
                    break;

                // '>' makes the next 'c' final send the secondary reply.
                case (byte)'>':
                    sec_response_flag = true;
                    stateevent = STATE_ESC_BRACKET;
                    break;

                // This reply is the resource text encoded as is, without EncodeReply's introducer
                // replacement.
                case (byte)'=':
                    response_data = EncodeText(Resources.StringDecoder.GetString874());
                    response = true;
                    break;

                // Cursor up acts only with exactly one parameter, and 0 counts as 1. From inside
                // or below the region it stops at top. From above the region it stops at row 1.
                // For example, with top 5 and the cursor on row 7, ESC [ 5 A gives 2, which is
                // raised to 5.
                case (byte)'A':
                    {
                        calc_pn();
                        if (pn_real_count != 1)
                            break;
                        var t = pn_real[0];
                        if (t == 0)
                            t = 1;

                        if (CursorRow >= top)
                        {
                            CursorRow -= t;
                            if (CursorRow < top)
                                CursorRow = top;
                        }
                        else
                        {
                            CursorRow -= t;
                            if (CursorRow < 1)
                                CursorRow = 1;
                        }

                        clamp_column();
                        break;
                    }

                // Cursor down stops at bottom when starting within or above the region, and at
                // Rows when starting below it. For example, with bottom 20 and the cursor on row
                // 18, a count of 5 exceeds the 2 rows left, so the cursor lands on 20.
                case (byte)'B':
                    {
                        calc_pn();
                        if (pn_real_count != 1)
                            break;

                        var t = pn_real[0];
                        if (t == 0)
                            t = 1;

                        // The count is compared with the rows remaining instead of being added
                        // first, so a saturated count cannot overflow CursorRow.
                        if (CursorRow <= bottom)
                        {
                            if (t > bottom - CursorRow)
                                CursorRow = bottom;
                            else
                                CursorRow += t;
                        }
                        else
                        {
                            if (t > m_form.Rows - CursorRow)
                                CursorRow = m_form.Rows;
                            else
                                CursorRow += t;
                        }

                        clamp_column();
                        break;
                    }

                // Cursor right stops at Columns2. Comparing with the distance left keeps a huge
                // count from overflowing.
                case (byte)'C':
                    {
                        calc_pn();
                        if (pn_real_count != 1)
                        {
                            clamp_column();
                            break;
                        }

                        var t = pn_real[0];
                        if (t == 0)
                            t = 1;

                        if (t > m_form.Columns2 - CursorColumn)
                            CursorColumn = m_form.Columns2;
                        else
                            CursorColumn += t;

                        clamp_column();
                        break;
                    }

                // Cursor left stops at column 1, with 0 or no count meaning 1.
                case (byte)'D':
                    {
                        calc_pn();
                        if (pn_real_count != 1)
                        {
                            clamp_column();
                            break;
                        }

                        var t = pn_real[0];
                        if (t == 0)
                            t = 1;

                        CursorColumn -= t;
                        if (CursorColumn < 1)
                            CursorColumn = 1;

                        clamp_column();
                        break;
                    }

                // Row and column both default to 1 when 0 or missing. With origin mode on, the row
                // counts from the region top. For example, with top 5, ESC [ 3 ; 10 H puts the
                // cursor at row 7, column 10. A row above Rows goes to the last row without the
                // origin offset.
                case (byte)'H':
                case (byte)'f':
                    calc_pn();
                    if (pn_real[0] > m_form.Rows)
                        CursorRow = m_form.Rows;
                    else if (origin == true)
                        CursorRow = pn_real[0] - 1 + top;
                    else
                        CursorRow = pn_real[0];

                    if (CursorRow > m_form.Rows)
                        CursorRow = m_form.Rows;

                    if (CursorRow <= 0)
                        CursorRow = 1;

                    // calc_pn zeroes pn_real[1], so a single parameter puts the cursor in column
                    // 1.
                    CursorColumn = pn_real[1];

                    if (CursorColumn > m_form.Columns2)
                        CursorColumn = m_form.Columns2;

                    if (CursorColumn <= 0)
                        CursorColumn = 1;

                    clamp_column();

                    // Explicit positioning cancels any pending wrap.
                    secondflag = false;
                    break;

                // Erase in display. Each listed parameter is applied in turn: 0 from the cursor to
                // the end, 1 from the start through the cursor, 2 the whole screen. No parameter
                // behaves as 0.
                case (byte)'J':
                    {
                        calc_pn();
                        // Blanks are written with default attributes, and the current attributes
                        // are restored once the erasing is done.
                        var u = m_form.GetAttributes();
                        m_form.ResetAttributes();

                        for (var t = 0; t < pn_real_count; t++)
                        {
                            switch (pn_real[t])
                            {
                                case 0:
                                    // With '?', the erase uses the protection-respecting calls, so
                                    // cells marked by ESC [ 1 " q keep their contents.
                                    if (questmark)
                                    {
                                        for (var v = CursorColumn; v <= m_form.Columns2; v++)
                                            m_form.WriteCellUnlessProtected(32, CursorRow, v);
                                        for (var v = CursorRow + 1; v <= m_form.Rows; v++)
                                            m_form.FillRowUnprotected(v, 32, true);
                                    }
                                    else
                                    {
                                        for (var v = CursorColumn; v <= m_form.Columns2; v++)
                                            m_form.WriteCell(32, CursorRow, v);
                                        for (var v = CursorRow + 1; v <= m_form.Rows; v++)
                                            m_form.FillRow(v, 32, true);
                                    }
                                    break;
                                case 1:
                                    if (questmark)
                                    {
                                        for (var v = 1; v <= CursorColumn; v++)
                                            m_form.WriteCellUnlessProtected(32, CursorRow, v);
                                        for (var v = 1; v < CursorRow; v++)
                                            m_form.FillRowUnprotected(v, 32, true);
                                    }
                                    else
                                    {
                                        for (var v = 1; v <= CursorColumn; v++)
                                            m_form.WriteCell(32, CursorRow, v);
                                        for (var v = 1; v < CursorRow; v++)
                                            m_form.FillRow(v, 32, true);
                                    }
                                    break;
                                case 2:
                                    if (questmark)
                                    {
                                        for (var v = 1; v <= m_form.Rows; v++)
                                            m_form.FillRowUnprotected(v, 32, true);
                                    }
                                    else
                                    {
                                        for (var v = 1; v <= m_form.Rows; v++)
                                            m_form.FillRow(v, 32, true);
                                    }
                                    break;
                            }
                        }

                        m_form.SetAttributes(u);
                        clamp_column();
                        break;
                    }

                // Erase in line, using the same 0/1/2 ranges and attribute handling as J but only
                // on the cursor row.
                case (byte)'K':
                    {
                        calc_pn();
                        var u = m_form.GetAttributes();
                        m_form.ResetAttributes();

                        for (var t = 0; t < pn_real_count; t++)
                        {
                            switch (pn_real[t])
                            {
                                case 0:
                                    if (questmark)
                                    {
                                        for (var v = CursorColumn; v <= m_form.Columns2; v++)
                                            m_form.WriteCellUnlessProtected(32, CursorRow, v);
                                    }
                                    else
                                    {
                                        for (var v = CursorColumn; v <= m_form.Columns2; v++)
                                            m_form.WriteCell(32, CursorRow, v);
                                    }
                                    break;
                                case 1:
                                    if (questmark)
                                    {
                                        for (var v = 1; v <= CursorColumn; v++)
                                            m_form.WriteCellUnlessProtected(32, CursorRow, v);
                                    }
                                    else
                                    {
                                        for (var v = 1; v <= CursorColumn; v++)
                                            m_form.WriteCell(32, CursorRow, v);
                                    }
                                    break;
                                case 2:
                                    if (questmark)
                                    {
                                        for (var v = 1; v <= m_form.Columns2; v++)
                                            m_form.WriteCellUnlessProtected(32, CursorRow, v);
                                    }
                                    else
                                        m_form.FillRow(CursorRow, 32, false);
                                    break;
                            }
                        }

                        m_form.SetAttributes(u);

                        clamp_column();

                        break;
                    }

                // Erases up to the counted number of cells from the cursor without moving it,
                // stopping at the row end. A count of 0 or no count erases nothing.
                case (byte)'X':
                    calc_pn();
                    {
                        var t = pn_real[0];
                        var u = m_form.GetAttributes();
                        m_form.ResetAttributes();
                        for (var v = CursorColumn; t > 0 && v <= m_form.Columns2; v++, t--)
                            m_form.WriteCell(32, CursorRow, v);
                        m_form.SetAttributes(u);
                    }
                    break;

                // Insert lines (0 or no count means 1) by scrolling down the part of the screen
                // that holds the cursor. Inside the region this is cursor row to bottom, above it
                // cursor row to top - 1, and below it bottom + 1 to cursor row. For example, with
                // region 5 to 20 and the cursor on row 10, ESC [ 3 L scrolls rows 10 to 20 down by
                // 3.
                case (byte)'L':
                    {
                        calc_pn();
                        var u = pn_real[0];
                        if (u == 0)
                            u = 1;

                        if (CursorRow < top)
                            m_form.ScrollRegionDown(u, CursorRow, top - 1);
                        else if (CursorRow > bottom)
                            m_form.ScrollRegionDown(u, bottom + 1, CursorRow);
                        else
                            m_form.ScrollRegionDown(u, CursorRow, bottom);

                        CursorColumn = 1;
                        clamp_column();

                        break;
                    }

                // Delete lines mirrors insert lines, scrolling up over the same ranges, and the
                // cursor also returns to column 1.
                case (byte)'M':
                    {
                        calc_pn();

                        var u = pn_real[0];
                        if (u == 0)
                            u = 1;

                        if (CursorRow < top)
                            m_form.ScrollRegionUp(u, CursorRow, top - 1);
                        else if (CursorRow > bottom)
                            m_form.ScrollRegionUp(u, bottom + 1, CursorRow);
                        else
                            m_form.ScrollRegionUp(u, CursorRow, bottom);

                        CursorColumn = 1;
                        clamp_column();
                        break;
                    }

                // Deletes characters at the cursor once per count, with 0 or no count meaning 1.
                case (byte)'P':
                    calc_pn();
                    if (pn_real[0] == 0)
                        pn_real[0] = 1;
                    for (var u = 0; u < pn_real[0]; u++)
                        m_form.DeleteCell(CursorRow, CursorColumn);
                    break;

                // Inserts a blank at the cursor for each count. Here a count of 0 inserts nothing.
                case (byte)'@':
                    calc_pn();
                    for (var u = 0; u < pn_real[0]; u++)
                    {
                        m_form.InsertCell(CursorRow, CursorColumn);
                        m_form.WriteCell(32, CursorRow, CursorColumn);
                    }
                    break;

                // A value of 3 clears every tab stop from column 1 to 132. A value of 0 (or none)
                // clears only the stop at the cursor column.
                case (byte)'g':
                    calc_pn();
                    if (pn_real[0] == 3)
                    {
                        for (var t = 1; t <= 132; t++)
                            tab_table[t] = 1;
                    }
                    else if (pn_real[0] == 0)
                        tab_table[CursorColumn] = 1;
                    break;

                // Media copy. Each parameter is acted on in order: 0 prints the screen, 5 enters
                // print controller mode, and 4 leaves it.
                case (byte)'i':
                    calc_pn();
                    for (var t = 0; t < pn_real_count; t++)
                    {
                        switch (pn_real[t])
                        {
                            case 0:
                                {
                                    // Each row is sent as exactly Columns2 bytes, taking the low
                                    // byte of each cell, with no line ends added. The 140-byte
                                    // array is large enough for the 132-column mode.
                                    var u = new byte[140];
                                    for (var v = 1; v <= m_form.Rows; v++)
                                    {
                                        for (var w = 1; w <= m_form.Columns2; w++)
                                            u[w - 1] = (byte)(m_form.GetCell(v, w) & 0xFF);
                                        WriteAuxBuffer(u, m_form.Columns2);
                                    }
                                    printflush();
                                    break;
                                }
                            // From the next byte on, ProcessByte sends everything to the printer
                            // until ESC [ 4 i arrives.
                            case 5:
                                print_control = true;
                                break;
                            case 4:
                                printflush();
                                print_control = false;
                                break;
                        }
                    }
                    break;

                // Only after a '"' marker: 1 turns the protected attribute on for following
                // characters, while 0 and 2 turn it off.
                case (byte)'q':
                    if (quote_flag)
                    {
                        calc_pn();
                        switch (pn_real[0])
                        {
                            case 0:
                            case 2:
                                m_form.SetAttrProtected(false);
                                break;
                            case 1:
                                m_form.SetAttrProtected(true);
                                break;
                        }
                    }
                    break;

                // Set mode. Plain numbers: 4 insert, 12 turns local echo off, 20 newline. With
                // '?': 1 keypad, 3 132 columns, 5 inverse screen, 6 origin, 7 wrap, 8 auto repeat,
                // 25 cursor shown.
                case (byte)'h':
                    calc_pn();
                    if (questmark == false)
                    {
                        for (var t = 0; t < pn_real_count; t++)
                        {
                            switch (pn_real[t])
                            {
                                case 4:
                                    insert_mode = true;
                                    break;
                                case 12:
                                    m_form.LocalEcho = false;
                                    break;
                                case 20:
                                    this.NewLineMode = true;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        for (var t = 0; t < pn_real_count; t++)
                        {
                            switch (pn_real[t])
                            {
                                case 1:
                                    KeypadMode = true;
                                    break;
                                case 2:
                                    break;
                                // Switching to 132 columns clears every row and homes the cursor,
                                // the same as the 80-column switch in the 'l' case.
                                case 3:
                                    m_form.SetColumnCount(132);
                                    secondflag = false;
                                    CursorRow = 1;
                                    while (CursorRow <= m_form.Rows)
                                    {
                                        m_form.FillRow(CursorRow, 32, false);
                                        CursorRow++;
                                    }
                                    CursorColumn = 1;
                                    CursorRow = 1;
                                    break;
                                case 4:
                                    break;
                                case 5:
                                    m_form.SetInverseDisplay(true);
                                    break;
                                // Origin mode moves the cursor to the region top and leaves the
                                // column alone.
                                case 6:
                                    origin = true;
                                    CursorRow = top;
                                    break;
                                case 7:
                                    wrapflag = true;
                                    break;
                                case 8:
                                    AutoRepeat = true;
                                    break;
                                case 25:
                                    cursor_on = true;
                                    break;
                            }
                        }
                    }

                    clamp_column();

                    break;

                // Reset mode undoes the 'h' settings. The private 2 turns Vt52Mode on, which only
                // this sequence and not 'h' does.
                case (byte)'l':
                    calc_pn();
                    if (questmark == false)
                    {
                        for (var t = 0; t < pn_real_count; t++)
                        {
                            switch (pn_real[t])
                            {
                                case 4:
                                    insert_mode = false;
                                    break;
                                case 12:
                                    m_form.LocalEcho = true;
                                    break;
                                case 20:
                                    this.NewLineMode = false;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        for (var t = 0; t < pn_real_count; t++)
                        {
                            switch (pn_real[t])
                            {
                                case 1:
                                    KeypadMode = false;
                                    break;
                                case 2:
                                    this.Vt52Mode = true;
                                    break;
                                case 3:
                                    secondflag = false;
                                    m_form.SetColumnCount(80);
                                    CursorRow = 1;
                                    while (CursorRow <= m_form.Rows)
                                    {
                                        m_form.FillRow(CursorRow, 32, false);
                                        CursorRow++;
                                    }
                                    CursorColumn = 1;
                                    CursorRow = 1;
                                    break;
                                case 4:
                                    break;
                                case 5:
                                    m_form.SetInverseDisplay(false);
                                    break;
                                // Leaving origin mode homes the cursor to the absolute row 1,
                                // column 1.
                                case 6:
                                    origin = false;
                                    CursorColumn = 1;
                                    CursorRow = 1;
                                    break;
                                case 7:
                                    wrapflag = false;
                                    break;
                                case 8:
                                    this.AutoRepeat = false;
                                    break;
                                case 25:
                                    cursor_on = false;
                                    break;
                            }
                        }
                    }

                    clamp_column();

                    break;

                // Character attributes: each listed value is applied in order, so ESC [ 0 ; 1 ; 7
                // m resets and then sets increased and reverse. The values 2, 3, 6, 23 and 26, and
                // any value not named, are ignored.
                case (byte)'m':
                    calc_pn();
                    for (var t = 0; t < pn_real_count; t++)
                    {
                        switch (pn_real[t])
                        {
                            case 0:
                                m_form.ResetAttributes();
                                break;
                            case 1:
                                m_form.SetAttrIncreased(true);
                                break;
                            case 22:
                                m_form.SetAttrIncreased(false);
                                break;
                            case 4:
                                m_form.SetAttrUnderscore(true);
                                break;
                            case 24:
                                m_form.SetAttrUnderscore(false);
                                break;
                            case 5:
                                m_form.SetAttrBlinking(true);
                                break;
                            case 25:
                                m_form.SetAttrBlinking(false);
                                break;
                            case 7:
                                m_form.SetAttrReverse(true);
                                break;
                            case 27:
                                m_form.SetAttrReverse(false);
                                break;
                            case 2:
                            case 3:
                            case 6:
                            case 23:
                            case 26:
                                break;
                            // 40 resets all attributes, like 0.
                            default:
                                if (pn_real[t] == 40)
                                {
                                    m_form.ResetAttributes();
                                }
                                break;
                        }
                    }

                    clamp_column();
                    break;

                // Device attributes: the '>' form sends one fixed reply and clears its marker. Any
                // other form sends the primary reply.
                case (byte)'c':
                    if (sec_response_flag == true)
                    {
                        sec_response_flag = false;
                        {

                            response_data = EncodeReply(Resources.StringDecoder.GetString872());
                            response = true;
                        }
                    }
                    else
                    {
                        {

                            response_data = EncodeReply(Resources.StringDecoder.GetString873());
                            response = true;
                        }
                    }
                    break;

                // Picks one of two fixed replies depending on whether the first parameter is
                // nonzero.
                case (byte)'x':
                    calc_pn();
                    if (pn_real[0] != 0)
                    {

                        response_data = EncodeReply(Resources.StringDecoder.GetString875());
                        response = true;
                    }
                    else
                    {

                        response_data = EncodeReply(Resources.StringDecoder.GetString876());
                        response = true;
                    }
                    break;

                // Status reports: 5, 15, 25 and 26 send fixed replies, 6 reports the cursor, and
                // other values send nothing.
                case (byte)'n':
                    calc_pn();

                    switch (pn_real[0])
                    {
                        case 5:
                            {

                                response_data = EncodeReply(Resources.StringDecoder.GetString877());
                                response = true;
                                break;
                            }
                        case 26:
                            {

                                response_data = EncodeReply(Resources.StringDecoder.GetString878());
                                response = true;
                                break;
                            }
                        case 25:
                            {

                                response_data = EncodeReply(Resources.StringDecoder.GetString879());
                                response = true;
                                break;
                            }
                        case 15:
                            {

                                response_data = EncodeReply(Resources.StringDecoder.GetString880());
                                response = true;
                                break;
                            }
                        // The report contains the decimal row, a separator, the decimal column and
                        // a terminator, all wrapped by EncodeReply. For example, row 3, column 10
                        // gives "3", separator, "10". The row is absolute, even in origin mode.
                        case 6:
                            response_data = EncodeReply((CursorRow.ToString() + Resources.StringDecoder.GetString881()) + CursorColumn.ToString() + Resources.StringDecoder.GetString882());
                            response = true;
                            break;
                    }
                    break;

                // The 'p' final has three meanings, chosen in this order: after '"' it sets the
                // compatibility level, after '!' it does a soft reset, and otherwise it sets the
                // partition size.
                case (byte)'p':
                    if (quote_flag)
                    {
                        calc_pn();
                        // A first value of 61 sets AnsiFlag. Any other value clears it and takes
                        // the reply width from the second value: ESC [ 62 ; 1 " p keeps 7-bit
                        // replies, but ESC [ 62 " p leaves pn_real[1] at 0 and so switches to
                        // 8-bit.
                        if (pn_real[0] == 61)
                        {
                            this.AnsiFlag = true;
                        }
                        else
                        {
                            this.AnsiFlag = false;
                            if (pn_real[1] == 1)
                                this.EightBitControls = false;
                            else
                                this.EightBitControls = true;
                        }
                        quote_flag = false;
                        break;
                    }
                    else if (soft_reset)
                    {
                        // The soft reset shares init_all(false) with ESC c, so it clears the
                        // screen as well.
                        init_all(false);
                        soft_reset = false;
                        break;
                    }
                    else
                    {
                        // Splits the screen at row t (capped at Rows; 0 is ignored). Partition 0
                        // becomes rows 1 to t and becomes active, and partition 1 starts at row t
                        // + 1 with its cursor on the last row. For example, with 24 rows, ESC [ 12
                        // p makes the region 1 to 12 and puts partition 1's top at 13.
                        calc_pn();
                        int t = pn_real[0];
                        if (t == 0)
                            break;
                        if (t > m_form.Rows)
                            t = m_form.Rows;

                        part0 = true;
                        cur0xcor = 1;
                        cur0ycor = 1;
                        cur1xcor = 1;
                        cur1ycor = m_form.Rows;
                        psize = t;
                        partition = t;
                        bottom = t;

                        bot0 = t;
                        top1 = t + 1;
                        // When the split covers the whole screen, partition 1 starts at row 1
                        // instead of one row past the end.
                        if (t == m_form.Rows)
                        {
                            cur1ycor = 1;
                            top1 = 1;
                        }

                        CursorColumn = 1;
                        CursorRow = 1;
                        clamp_column();
                    }
                    break;

                // Sets the scrolling region. No parameters or one parameter means the full screen,
                // and a 0 becomes 1. For example, ESC [ 5 ; 20 r makes the region rows 5 to 20 and
                // puts the cursor at row 5, column 1.
                case (byte)'r':
                    calc_pn();
                    if (pn_real_count <= 1)
                    {
                        pn_real_count = 2;
                        pn_real[0] = 1;
                        pn_real[1] = m_form.Rows;
                    }

                    if (pn_real[1] == 0)
                        pn_real[1] = 1;

                    if (pn_real[0] == 0)
                        pn_real[0] = 1;

                    // The region must fit the screen and span at least two rows. ESC [ 20 ; 20 r
                    // or a bottom above the top is ignored and leaves the cursor where it was.
                    if ((pn_real[0] > m_form.Rows) || (pn_real[1] > m_form.Rows)
                        || ((pn_real[1] - pn_real[0]) < 1))
                        break;

                    top = pn_real[0];
                    bottom = pn_real[1];

                    CursorColumn = 1;
                    CursorRow = top;
                    clamp_column();
                    break;

                // Switches between the two partitions. It needs exactly one parameter: 0 (or none)
                // selects partition 0, 1 selects partition 1, and asking for the active one does
                // nothing. Each switch saves the cursor, region, attributes and pending wrap of
                // the partition being left, then restores those of the other.
                case (byte)'s':
                    calc_pn();

                    if (pn_real_count != 1)
                        break;

                    // Returning to partition 0 restores psize to the split size set by the 'p'
                    // case.
                    if ((pn_real[0] == 0) && (part0 == false))
                    {
                        cur1xcor = CursorColumn;
                        cur1ycor = CursorRow;

                        top1 = top;
                        bot1 = bottom;

                        attb1 = (short)m_form.GetAttributes();
                        secf1 = secondflag;

                        part0 = true;

                        psize = partition;

                        CursorColumn = cur0xcor;
                        CursorRow = cur0ycor;
                        clamp_column();

                        top = top0;
                        bottom = bot0;

                        m_form.SetAttributes(attb0);
                        secondflag = secf0;

                        break;
                    }

                    // For example, after ESC [ 12 p on 24 rows, ESC [ 1 s saves partition 0's
                    // state and moves the cursor to row 24, column 1, with the region set to rows
                    // 13 to 24 from top1 and bot1.
                    if ((pn_real[0] == 1) && (part0))
                    {
                        cur0xcor = CursorColumn;
                        cur0ycor = CursorRow;

                        top0 = top;
                        bot0 = bottom;

                        attb0 = (short)m_form.GetAttributes();
                        secf0 = secondflag;

                        part0 = false;
                        psize = m_form.Rows;

                        CursorColumn = cur1xcor;
                        CursorRow = cur1ycor;
                        clamp_column();

                        top = top1;
                        bottom = bot1;

                        m_form.SetAttributes(attb1);
                        secondflag = secf1;

                        break;
                    }

                    break;

                // With a first value of 2, a second value of 1 runs a full reset. Any other second
                // value only clears every row and homes the cursor. Other first values change
                // nothing beyond the column clamp.
                case (byte)'y':
                    calc_pn();

                    if (pn_real[0] == 2)
                    {
                        if (pn_real[1] == 1)
                        {
                            init_all(false);
                        }
                        else
                        {
                            CursorRow = 1;
                            while (CursorRow <= m_form.Rows)
                            {
                                m_form.FillRow(CursorRow, 32, false);
                                CursorRow++;
                            }
                            CursorColumn = 1;
                            CursorRow = 1;
                        }
                    }

                    clamp_column();
                    break;
            }
        }

        /// <summary>
        /// Sends what is buffered and empties the buffer afterwards.
        /// </summary>
        private void printflush()
        {
            if (aux_pp > 0)
                PrinterPort.Write(m_form.AuxPrinterName, aux_buf, aux_pp);
            aux_pp = 0;
        }

        /// <summary>
        /// Set and cleared by ESC [ ? 25 h / l. IsCursorVisible returns it.
        /// </summary>
        private bool cursor_on;
        private byte dcs_last_byte;
        /// <summary>
        /// Row count of the active partition. It is set to the split size or to Rows by the 'p' and
        /// 's' cases.
        /// </summary>
        private int psize;
        private int partition;
        /// <summary>
        /// Attributes saved by ESC 7, restored by ESC 8.
        /// </summary>
        private int saveattrib;
        /// <summary>
        /// Set by '?' in a CSI sequence. ESC and the 8-bit introducers clear it, so it applies to
        /// one sequence only.
        /// </summary>
        private bool questmark;
        private bool sec_response_flag;
        /// <summary>
        /// Pending wrap: the last printable filled the final column with wrap on. The next
        /// printable consumes it, and explicit positioning clears it.
        /// </summary>
        private bool secondflag;
        private bool savesecondflag;
        /// <summary>
        /// True while partition 0 is active. ESC [ s tests it to decide whether a switch is needed.
        /// </summary>
        private bool part0;
        /// <summary>
        /// Scrolling region, as 1-based inclusive rows. Scrolls from LF, index and reverse index
        /// happen only inside it.
        /// </summary>
        private int top;
        private int bottom;
        private int cur1y;
        /// <summary>
        /// Saved region bounds of partition 0 (top0, bot0) and partition 1 (top1, bot1).
        /// </summary>
        private int top0;
        private int top1;
        private int bot0;
        private int bot1;
        /// <summary>
        /// Saved attributes and pending-wrap flags of the two partitions, used by the ESC [ s
        /// switch.
        /// </summary>
        private short attb0;
        private short attb1;
        private bool secf0;
        private bool secf1;
        private bool insert_mode;
        private bool wrapflag;
        /// <summary>
        /// Origin mode: when true, CUP rows count from the region top.
        /// </summary>
        private bool origin;
        /// <summary>
        /// Designations of G0 and G1: 0 for the plain set, 128 for the set drawn with the graphic
        /// attribute. gemg0, gemg1 and gemchrmode are their ESC 7 copies.
        /// </summary>
        private int g0;
        private int g1;
        private int gemg0;
        private int gemg1;
        /// <summary>
        /// The active character set that check_normal uses for each printable byte. It is always a
        /// copy of g0 or g1.
        /// </summary>
        private int chrmode;
        private int gemchrmode;
        private bool g0last;
        /// <summary>
        /// Number of valid bytes in pn. It is reset when a CSI or ESC Y sequence starts, so no old
        /// parameters carry over.
        /// </summary>
        private int pncount;
        private int pn_real_count;
        /// <summary>
        /// True while a reply is waiting. It stays set until TakeResponse clears it, and a new
        /// reply replaces response_data before it is taken.
        /// </summary>
        private bool response;
        private byte[] response_data;
        /// <summary>
        /// Which handler ProcessByte calls for the next byte, one of the STATE_ constants.
        /// </summary>
        private int stateevent;

        /// <summary>
        /// 1-based cursor position. Handlers keep the column within 1 to Columns2, halved on
        /// double-width rows.
        /// </summary>
        public int CursorColumn;
        public int CursorRow;
        /// <summary>
        /// Printer batch buffer. aux_pp counts the valid bytes in it and never exceeds AUX_SIZE.
        /// </summary>
        private byte[] aux_buf;
        private int aux_pp;
        /// <summary>
        /// Next write position in ppbuf, from 0 to 190.
        /// </summary>
        private int p_xcor;
        /// <summary>
        /// Progress through a possible ESC [ 4 i exit sequence while in print controller mode, 0
        /// meaning none.
        /// </summary>
        private int pp_bufmode;

        /// <summary>
        /// C0 control byte values, as they arrive in the stream.
        /// </summary>
        private const int BELL = 7;
        private const int BS = 8;
        private const int LF = 10;
        private const int CR = 13;
        private const int TAB = 9;
        private const int ESC = 27;
        private const int CTRLN = 14;
        private const int CTRLO = 15;

        private const int LEDON = 2;
        private const int LEDOFF = 1;

        /// <summary>
        /// Parser states held in stateevent. Each handler starts by falling back to STATE_NORMAL
        /// and then sets a different state only when more bytes are needed.
        /// </summary>
        private const int STATE_NORMAL = 0;
        private const int STATE_ESC = 1;
        private const int STATE_ESC_BRACKET = 2;
        private const int STATE_FILLSCRN = 3;
        private const int STATE_G0SET = 4;
        private const int STATE_G1SET = 5;
        private const int STATE_ESC_CURSOR = 6;
        private const int STATE_ESC_KEYS = 7;
    }
}
