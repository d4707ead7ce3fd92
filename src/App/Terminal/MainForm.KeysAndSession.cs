/*
 * Turns keyboard, toolbar and menu input into bytes for the terminal host, and feeds host data
 * back into the emulator. OnKeyDown passes each key to OnKeyDown2, which either sends fixed bytes
 * itself through build_key, make_key, make_key2 or send_to_net, or picks a HostNames slot whose
 * backslash-octal text is parsed and sent at the end. OnKeyPress handles the characters that
 * follow a key-down and drops one of them when ignore_next is set. Modifier state is shared as the
 * texts of status_ctrl and status_shift, and across calls through next_is_right_ctrl. ReceiveData
 * runs incoming bytes through the emulator, returns its replies and drives auto-login. Every
 * outbound byte leaves through send_to_net.
 */
using System;
using System.Windows.Forms;

namespace App.Terminal
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Handles the character stage that follows a key-down. Printable characters are encoded
        /// and sent. Control characters below space are sent only while status_ctrl carries the
        /// marker text that OnKeyDown2 sets when Ctrl is down. Without Ctrl, keys such as Tab,
        /// Enter or Backspace therefore reach the host only through OnKeyDown2.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // LastKeyLParam is read before the ignore_next check, so the swap below sees the bits
            // of the key that produced this character.
            int u = LastKeyLParam;
            if (ignore_next)
            {
                // Only a single KeyPress is dropped. The early return also skips base.OnKeyPress
                // and leaves e.Handled untouched.
                ignore_next = false;
                return;
            }
            else
            {
                char w = e.KeyChar;
                if (SwapDelete & IgnoreApplicationMode)
                {
                    // Bit 0x400000 of LastKeyLParam swaps ',' and '.' when both SwapDelete and
                    // IgnoreApplicationMode are set.
                    bool ind_shift = (u & 0x400000) == 0x400000;
                    if (w == ',' & ind_shift)
                    {
                        w = '.';
                    }
                    else if (w == '.' & ind_shift)
                    {
                        w = ',';
                    }
                }

                // Characters at or above 0x20 go through Emulator.EncodeText. An encoding that
                // yields no bytes sends nothing.
                if (w >= ' ')
                {
                    byte[] x = Emulator.EncodeText((w).ToString() ?? Resources.StringDecoder.GetString77());
                    if (x.Length != 0)
                    {
                        send_to_net(x, 1);
                    }
                }
                else if (status_ctrl.Text.Contains(Resources.StringDecoder.GetString1478()))
                {
                    // With CtrlCvAsCopyPaste, Ctrl+C (0x03) and Ctrl+V (0x16) are not sent here.
                    // OnKeyDown2 either turns them into copy/paste or sends them itself on the
                    // right-Ctrl path.
                    if (!(this.CtrlCvAsCopyPaste && ((w == 0x03) || (w == 0x16))))
                    {
                        byte[] y = new byte[1];
                        // The control character is sent as its own code, so Ctrl+A arrives as
                        // 0x01.
                        y[0] = ((byte)w);
                        send_to_net(y, 1);
                    }
                }

                // Local echo: the typed byte is also fed to the emulator when LocalEcho is set.
                if (LocalEcho)
                {
                    // The echo feeds the character's low byte straight to the emulator, not the
                    // EncodeText bytes that were sent.
                    Emulator.ProcessByte((byte)w);
                }

                // Handled is set on every path that reaches this point, printable or not.
                e.Handled = true;
            }

            base.OnKeyPress(e);
            return;
        }

        /// <summary>
        /// Sends an application-keypad sequence. In Vt52Mode this is ESC ? ch. With EightBitControls
        /// it is the single-byte 0x8F prefix plus ch. Otherwise it is ESC O ch. For example 0x70
        /// gives ESC O p.
        /// </summary>
        void make_key(byte ch)
        {
            if (Emulator.Vt52Mode)
            {
                build_key(3, (byte)27, (byte)63, ch);
            }
            else if (Emulator.EightBitControls)
            {
                // The 0 third argument is ignored because build_key sends only the first two bytes
                // here.
                build_key(2, 0x8f, ch, 0x0);
            }
            else
            {
                build_key(3, (byte)27, (byte)79, ch);
            }
        }

        /// <summary>
        /// Cursor-key sender for Up, Down, Right and Left when the cursor bit is set. It returns
        /// true once it has sent ESC ch in Vt52Mode, or the keypad application prefix plus ch when
        /// KeypadMode holds and IgnoreApplicationMode is off. For example, 'A' gives ESC O A
        /// without EightBitControls. On false nothing was sent, and OnKeyDown2 falls back to
        /// HostNames slots 0 to 3.
        /// </summary>
        bool make_key2(byte ch)
        {
            bool x = false;

            if (Emulator.Vt52Mode)
            {
                build_key(2, (byte)27, ch, 0x0);
                x = true;
            }
            else if (Emulator.KeypadMode & !IgnoreApplicationMode)
            {
                if (Emulator.EightBitControls)
                {
                    build_key(2, 0x8f, ch, 0x0);
                }
                else
                {
                    build_key(3, (byte)27, (byte)79, ch);
                }
                x = true;
            }

            return x;
        }

        /// <summary>
        /// Parses HostNames[index] into a byte array. It returns null when the slot is null.
        /// Leading spaces are skipped, and parsing stops at the first space or control character. A
        /// backslash starts an escape of up to three octal digits. Trace of "\033[A": the digits
        /// build 0, 3, 27, then '[' ends the escape, 27 is emitted and '[' and 'A' follow as
        /// literals, giving 27, 91, 65.
        /// </summary>
        byte[] make_octal_key(int index)
        {
            int i; char ch;
            byte[] r = null;

            if (HostNames[index] == null)
            {
                return r;
            }
            String s = HostNames[index];
            // The empty-bodied loop only advances i past leading spaces. ch is assigned just for
            // the test.
            for (i = 0; i < s.Length && (ch = s[i]) == ' '; i++) ;
            // Each input character adds at most one byte, so s.Length plus headroom cannot
            // overflow.
            byte[] stka = new byte[s.Length + 80];
            bool escf = false;
            int tmpv = 0;
            int outcnt = 0;
            int escc = 0;
            // Anything after an inner space is ignored, so "ab cd" yields only 'a' and 'b'.
            while (i < s.Length && (ch = s[i]) > ' ')
            {
                if (ch == '\\')
                {
                    // A backslash inside an escape flushes the value so far and starts a new
                    // escape. "\1\2" gives 1, 2, and "\\" alone gives two zero bytes: one here and
                    // one from the trailing flush.
                    if (escf)
                    {
                        stka[outcnt++] = (byte)tmpv;
                        tmpv = 0;
                        escc = 0;
                    }
                    else
                    {
                        escf = true;
                    }
                }
                else
                {
                    if (escf)
                    {
                        // At most three digits are taken, and 8 or 9 ends the escape. So "\0101"
                        // gives 8 followed by the literal '1'.
                        if (escc < 3 && (ch >= '0' && ch <= '7'))
                        {
                            // Digits accumulate in base 8, so "\101" is 1*64 + 0*8 + 1 = 65. The
                            // byte cast keeps only the low 8 bits, so "\777" (511) becomes 255.
                            tmpv = tmpv * 8 + (ch - '0');
                            escc++;
                        }
                        else
                        {
                            stka[outcnt++] = (byte)tmpv;
                            tmpv = 0;
                            escc = 0;
                            escf = false;
                            // The decrement cancels the i++ below, so the character that ended the
                            // escape is read again as ordinary text.
                            i--;
                        }
                    }
                    else
                    {
                        stka[outcnt++] = (byte)ch;
                    }
                }
                i++;
            }
            // A value still pending at the end of the string is emitted, so a mapping ending in
            // "\033" still sends 27.
            if (escf)
            {
                stka[outcnt++] = (byte)tmpv;
            }
            // A non-null slot that parses to nothing, such as "" or "   ", yields a single '?'.
            if (outcnt == 0)
            {
                outcnt++;
                stka[0] = (byte)'?';
            }
            r = new byte[outcnt];
            for (int z = 0; z < outcnt; z++)
            {
                r[z] = stka[z];
            }
            return r;

        }

        /// <summary>
        /// Performs the same parse as make_octal_key but sends the bytes directly. It returns false
        /// only when the slot is null. OnKeyDown2 relies on that to fall back for Backspace (DEL)
        /// and Enter (CR). An empty but non-null slot still sends '?'.
        /// </summary>
        bool send_octal_key(int index)
        {
            bool r = false;
            int i; char ch;

            if (HostNames[index] == null)
            {
                return r;
            }
            String s = HostNames[index];
            for (i = 0; i < s.Length && (ch = s[i]) == ' '; i++) ;
            byte[] stka = new byte[s.Length + 80];
            bool escf = false;
            int tmpv = 0;
            int outcnt = 0;
            int escc = 0;
            while (i < s.Length && (ch = s[i]) > ' ')
            {
                if (ch == '\\')
                {
                    if (escf)
                    {
                        stka[outcnt++] = (byte)tmpv;
                        tmpv = 0;
                        escc = 0;
                    }
                    else
                    {
                        escf=true;
                    }
                }
                else
                {
                    if (escf)
                    {
                        if (escc < 3 && (ch >= '0' && ch <= '7'))
                        {
                            tmpv = tmpv * 8 + (ch - '0');
                            escc++;
                        }
                        else
                        {
                            stka[outcnt++] = (byte)tmpv;
                            tmpv = 0;
                            escc = 0;
                            escf = false;
                            i--;
                        }
                    }
                    else
                    {
                        stka[outcnt++] = (byte)ch;
                    }
                }
                i++;
            }
            if (escf)
            {
                stka[outcnt++] = (byte)tmpv;
            }
            if (outcnt == 0)
            {
                outcnt++;
                stka[0] = (byte)'?';
            }
            // Only the first outcnt bytes of the oversized buffer are sent.
            send_to_net(stka, outcnt);
            return true;
        }

        /// <summary>
        /// Sends the first antal bytes of b1, b2, b3 as one write. Arguments past antal are
        /// ignored.
        /// </summary>
        void build_key (int antal, byte b1, byte b2, byte b3)
        {
            byte[] key = new byte[3];
            key[0] = b1;
            if (antal > 1)
            {
                key[1] = b2;
            }
            if (antal > 2)
            {
                key[2] = b3;
            }
            send_to_net(key, antal);
        }

        /// <summary>
        /// Restores the status texts when Ctrl or Shift is no longer held. OnKeyPress and
        /// ToolStripButton_Click read those texts as modifier state.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            bool ind_ctrl = e.Control;
            bool ind_shift = e.Shift;
            if (!ind_ctrl)
            {
                status_ctrl.Text = Resources.StringDecoder.GetString1493();
            }
            if (!ind_shift)
            {
                status_shift.Text = Resources.StringDecoder.GetString1479();
            }

            // KeyValue 17 is the Ctrl key itself. Releasing it ends the window in which Ctrl+C and
            // Ctrl+V go to the host as control bytes.
            if (e.KeyValue == 17)
            {
                next_is_right_ctrl = false;
            }

            base.OnKeyUp(e);

            return;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool is_ctrl = e.Control;
            bool is_shift = e.Shift;
            // Modifier flags are taken from the event here. Toolbar buttons and auto-login pass
            // their own flags to the same method.
            OnKeyDown2(e.KeyCode, is_ctrl, is_shift);
            base.OnKeyDown(e);

            return;
        }

        /// <summary>
        /// Central key translator, shared by real key presses, toolbar buttons and auto-login. ind
        /// selects a HostNames mapping slot, which is sent at the end. Branches that send their own
        /// bytes return early. Bit 0x1000000 of LastKeyLParam chooses between the
        /// navigation/cursor slots (84–89, 0–3) and the keypad slots (94–111).
        /// </summary>
        void OnKeyDown2(Keys KeyCode, bool is_ctrl, bool is_shift)
        {
            // ka is a scratch buffer for the one- or two-byte fixed sends below.
            byte[] ka = new byte[30];
            // When this bit is clear, Insert, Delete, arrows, Home, End, PageUp and PageDown act
            // as numeric-keypad keys. With no mapping they send the digit of the same keypad key,
            // such as End sending '1' and Up sending '8'.
            bool use_app_cursor = (LastKeyLParam & 0x1000000)==0x1000000;
            int ind = -1;

            if (is_ctrl)
            {
                // OnKeyPress and ToolStripButton_Click test for this marker text, and OnKeyUp
                // replaces it.
                status_ctrl.Text = Resources.StringDecoder.GetString1478();
            }
            if (is_shift)
            {
                status_shift.Text = Resources.StringDecoder.GetString1494();
            }
            // Numeric key codes used below: 17 is the Ctrl key, 67 is 'C', 86 is 'V'.
            int in_key = ((int)KeyCode);

            // With CtrlCvAsCopyPaste and the cursor bit set, a Ctrl key-down is remembered, and the
            // next Ctrl+C or Ctrl+V is sent to the host as a control byte.
            if (CtrlCvAsCopyPaste && use_app_cursor && is_ctrl && in_key == 17)
            {
                next_is_right_ctrl = true;
                return;
            }

            if (is_ctrl && next_is_right_ctrl)
            {
                if (in_key == 67 || in_key == 86)
                {
                    byte[] x = new byte[1];
                    // Subtracting 64 gives the control code: 'C' (67) becomes 3 and 'V' (86)
                    // becomes 22 (0x16).
                    x[0] = (byte)(in_key - 64);
                    send_to_net(x, 1);
                    return;
                }
            }
            else
            {
                // Any key-down without Ctrl clears the remembered Ctrl, so only Ctrl+C or Ctrl+V
                // pressed while it is held is affected.
                next_is_right_ctrl = false;
            }

            // Without the cursor bit, CtrlCvAsCopyPaste makes Ctrl+C and Ctrl+V act as local copy and
            // paste.
            if ((!use_app_cursor && CtrlCvAsCopyPaste) && is_ctrl)
            {
                if (in_key == 67 || in_key == 86)
                {
                    if (in_key == 67)
                    {
                        copyToolStripButton_Click(null, null);
                        return;
                    }
                    else
                    {
                        pasteToolStripButton_Click(null, null);
                        return;
                    }
                }
            }

            // Pa1 is treated exactly as F10, including its slot index.
            if (KeyCode == Keys.Pa1)
            {
                KeyCode = Keys.F10;
            }

            switch (KeyCode)
            {
                case Keys.F1:
                case Keys.F2:
                case Keys.F3:
                case Keys.F4:
                case Keys.F5:
                case Keys.F6:
                case Keys.F7:
                case Keys.F8:
                case Keys.F9:
                case Keys.F10:
                case Keys.F11:
                case Keys.F12:
                case Keys.F13:
                case Keys.F14:
                case Keys.F15:
                case Keys.F16:
                case Keys.F17:
                case Keys.F18:
                case Keys.F19:
                case Keys.F20:
                    // Keys.F1 to F20 are the consecutive codes 112 to 131. Plain keys map to slots
                    // 4–23, Shift to 24–43, Ctrl to 44–63 and Ctrl+Shift to 64–83. For example,
                    // Shift+F5 is 116 − 112 + 24 = 28.
                    if (is_ctrl)
                    {
                        if (is_shift)
                        {
                            ind = (int)KeyCode - 112 + 64;
                        }
                        else
                        {
                            ind = (int)KeyCode - 112 + 44;
                        }


                    }
                    else if (is_shift)
                    {
                        ind = (int)KeyCode - 112 + 24;
                    }
                    else
                    {
                        ind = (int)KeyCode - 112 + 4;
                    }

                    break;

                case Keys.Back:
                    // Slot 90 wins when it exists. Otherwise DEL (127) is sent.
                    if (!send_octal_key(90))
                    {
                        ka[0] = 127;
                        send_to_net(ka, 1);
                    }
                    break;

                case Keys.Escape:
                    ka[0] = 27;
                    send_to_net(ka, 1);
                    break;

                case Keys.Insert:
                    // In the keypad role there are three choices in order. First, the application
                    // sequence via make_key, whose byte is 0x70 plus the fallback digit (here 0x70
                    // for '0'). Second, slot 94 if it is non-empty. Third, the literal digit. With
                    // the cursor bit set, slot 88 is used, and if that slot is null nothing is
                    // sent.
                    if (!use_app_cursor)
                    {
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x70);
                            return;
                        }
                        else if (HostNames[94] != null && HostNames[94].Length > 0)
                        {
                            ind = 94;
                        }
                        else
                        {
                            ka[0] = (byte)'0';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                        ind = 88;
                    }
                    break;

                case Keys.Delete:
                    if (!use_app_cursor)
                    {
                        // Delete follows the Insert pattern with 0x6E for the keypad '.'. Its
                        // slots are 105 in the keypad role and 89 with the cursor bit set.
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x6E);
                            return;
                        }
                        else if (HostNames[105] != null && HostNames[105].Length > 0)
                        {
                            ind = 105;
                        }
                        else
                        {
                            ka[0] = (byte)'.';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                        ind = 89;
                    }
                    break;

                case Keys.Up:
                    if (!use_app_cursor)
                    {
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x78);
                            return;
                        }
                        else if (HostNames[102] != null && HostNames[102].Length > 0)
                        {
                            ind = 102;
                        }
                        else
                        {
                            ka[0] = (byte)'8';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                        // With the cursor bit set, arrows first try make_key2 with 'A'–'D'. They
                        // fall back to slots 0–3 (Up, Down, Right, Left) only when it sent
                        // nothing.
                        if (!make_key2((byte)'A'))
                        {
                            ind = 0;
                        }
                    }
                    break;

                case Keys.Down:
                    if (!use_app_cursor)
                    {
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x72);
                            return;
                        }
                        else if (HostNames[96] != null && HostNames[96].Length > 0)
                        {
                            ind = 96;
                        }
                        else
                        {
                            ka[0] = (byte)'2';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                        if (!make_key2((byte)'B'))
                        {
                            ind = 1;
                        }
                    }
                    break;

                case Keys.Right:
                    if (!use_app_cursor)
                    {
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x76);
                            return;
                        }
                        else if (HostNames[100] != null && HostNames[100].Length > 0)
                        {
                            ind = 100;
                        }
                        else
                        {
                            ka[0] = (byte)'6';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                        if (!make_key2((byte)'C'))
                        {
                            ind = 2;
                        }
                    }
                    break;

                case Keys.Left:
                    if (!use_app_cursor)
                    {
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x74);
                            return;
                        }
                        else if (HostNames[98] != null && HostNames[98].Length > 0)
                        {
                            ind = 98;
                        }
                        else
                        {
                            ka[0] = (byte)'4';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                        if (!make_key2((byte)'D'))
                        {
                            ind = 3;
                        }
                    }
                    break;

                case Keys.Pause:
                    ind = 93;
                    break;

                case Keys.NumLock:
                    // NumLock sends nothing unless UseNumLock is set. It then uses slot 0x70,
                    // which is 112.
                    if (UseNumLock)
                    {
                        ind = 0x70;
                    }
                    break;

                // Print and Snapshot share slot 92, Scroll uses 91 and Pause uses 93. Each sends
                // nothing when its slot is null.
                case Keys.Print:
                case Keys.Snapshot:
                    ind = 92;
                    break;

                case Keys.Scroll:
                    ind = 91;
                    break;

                case Keys.Home:
                    // Home, End, PageUp and PageDown follow the Insert pattern. Their keypad bytes
                    // are 0x77, 0x71, 0x79 and 0x73, for digits 7, 1, 9 and 3. Their cursor-bit
                    // slots are 84 to 87.
                    if (!use_app_cursor)
                    {
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x77);
                            return;
                        }
                        else if (HostNames[101] != null && HostNames[101].Length > 0)
                        {
                            ind = 101;
                        }
                        else
                        {
                            ka[0] = (byte)'7';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                        ind = 84;
                    }
                    break;

                case Keys.End:
                    if (!use_app_cursor)
                    {
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x71);
                            return;
                        }
                        else if (HostNames[95] != null && HostNames[95].Length > 0)
                        {
                            ind = 95;
                        }
                        else
                        {
                            ka[0] = (byte)'1';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                        ind = 85;
                    }
                    break;

                case Keys.PageUp:
                    if (!use_app_cursor)
                    {
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x79);
                            return;
                        }
                        else if (HostNames[103] != null && HostNames[103].Length > 0)
                        {
                            ind = 103;
                        }
                        else
                        {
                            ka[0] = (byte)'9';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                       ind=86;
                    }
                    break;

                case Keys.PageDown:
                    if (!use_app_cursor)
                    {
                        if (Emulator.KeypadMode & !IgnoreApplicationMode)
                        {
                            make_key(0x73);
                            return;
                        }
                        else if (HostNames[97] != null && HostNames[97].Length > 0)
                        {
                            ind = 97;
                        }
                        else
                        {
                            ka[0] = (byte)'3';
                            send_to_net(ka, 1);
                            return;
                        }
                    }
                    else
                    {
                        ind = 87;
                    }
                    break;

                // Clear has no cursor-bit branch. It always takes the keypad role for '5'.
                case Keys.Clear:
                    if (Emulator.KeypadMode & !IgnoreApplicationMode)
                    {
                        make_key(0x75);
                        return;
                    }
                    else if (HostNames[99] != null && HostNames[99].Length > 0)
                    {
                        ind = 99;
                    }
                    else
                    {
                        ka[0] = (byte)'5';
                        send_to_net(ka, 1);
                        return;
                    }
                    break;
                case Keys.Add:
                    // The flag is set before any branch, so the KeyPress that follows this
                    // key-down is dropped in every case and the operator is never sent twice.
                    // Subtract, Multiply and Divide do the same.
                    ignore_next = true;
                    if (Emulator.KeypadMode & !IgnoreApplicationMode)
                    {
                        make_key(0x6c);
                        return;
                    }
                    else if (HostNames[106] != null && HostNames[106].Length > 0)
                    {
                        ind = 106;
                    }
                    else
                    {
                        ka[0] = (byte)'+';
                        send_to_net(ka, 1);
                        return;
                    }
                    break;

                case Keys.Subtract:
                    ignore_next = true;
                    if (Emulator.KeypadMode & !IgnoreApplicationMode)
                    {
                        make_key(0x6d);
                        return;
                    }
                    else if (HostNames[107] != null && HostNames[107].Length > 0)
                    {
                        ind = 107;
                    }
                    else
                    {
                        ka[0] = (byte)'-';
                        send_to_net(ka, 1);
                        return;
                    }
                    break;

                case Keys.Multiply:
                    ignore_next = true;
                    // Multiply and Divide have no application-keypad branch. They send slot 108 or
                    // 109 if it is non-empty, and otherwise the literal character.
                    if (HostNames[108] != null && HostNames[108].Length > 0)
                    {
                        ind = 108;
                    }
                    else
                    {
                        ka[0] = (byte)'*';
                        send_to_net(ka, 1);
                        return;
                    }
                    break;
                case Keys.Divide:
                    ignore_next = true;
                    if (HostNames[109] != null && HostNames[109].Length > 0)
                    {
                        ind = 109;
                    }
                    else
                    {
                        ka[0] = (byte)'/';
                        send_to_net(ka, 1);
                        return;
                    }
                    break;

                case Keys.Tab:
                    // Unshifted Tab uses slot 110 and Shift+Tab uses slot 111. Both fall back to a
                    // plain 0x09.
                    if (!is_shift)
                    {
                       if (HostNames[110] != null && HostNames[110].Length > 0)
                       {
                          ind = 110;
                       }
                       else
                       {
                          ka[0] = (byte)0x09;
                          send_to_net(ka, 1);
                          return ;
                       }
                    }
                    else if (HostNames[111] != null && HostNames[111].Length > 0)
                    {
                        ind = 111;
                    }
                    else
                    {
                        ka[0] = (byte)0x09;
                        send_to_net(ka, 1);
                        return;
                    }
                    break;

                case Keys.Enter:
                    // && binds tighter than &, so this reads use_app_cursor && (KeypadMode &
                    // !IgnoreApplicationMode).
                    if (use_app_cursor && Emulator.KeypadMode & !IgnoreApplicationMode)
                    {
                        // The third application-keypad byte is 'M' (0x4D). No local echo is done
                        // on this path.
                        make_key(0x4d);
                    }
                    else if (!use_app_cursor || send_octal_key(104)==false)
                    {
                        if (Emulator.NewLineMode)
                        {
                            // NewLineMode sends CR LF as one two-byte write and echoes both bytes
                            // when LocalEcho is on.
                            ka[0] = 13;
                            ka[1] = 10;
                            send_to_net(ka, 2);
                            if (LocalEcho)
                            {
                                Emulator.ProcessByte(13);
                                Emulator.ProcessByte(10);
                            }
                        }
                        else
                        {
                            ka[0] = 13;
                            send_to_net(ka, 1);
                            if (LocalEcho)
                            {
                                Emulator.ProcessByte(13);
                            }
                        }
                    }
                    break;

            }

            if (ind != -1)
            {
                // Slot-based keys are sent here, after the switch. Branches that sent their own
                // bytes have already returned or left ind at −1.
                byte[] x = make_octal_key(ind);
                // In 8-bit mode (EightBitControls without AnsiFlag), a mapping starting ESC [ is
                // rewritten with the single byte 155 (CSI). For example ESC [ A (3 bytes) becomes
                // 155 A (2 bytes), so leng−1 bytes are sent.
                if (x != null && !Emulator.AnsiFlag && Emulator.EightBitControls && x.Length > 2 && x[0] == 27 && x[1] == 91)
                {
                    int leng = x.Length;
                    byte[] y = new byte[leng];
                    y[0] = 155;
                    // Bytes from index 2 onward move down one place behind the 155, so the sent
                    // length is one less than the parsed length.
                    for (int i = 0; i < leng - 2; i++)
                    {
                        y[i + 1] = x[i + 2];
                    }
                    send_to_net(y, leng - 1);
                }
                else
                {
                    // The slot is parsed again and sent unchanged. When the slot is null,
                    // make_octal_key returned null and this sends nothing.
                    send_octal_key(ind);
                }
            }
        }

        /// <summary>
        /// Tab, Enter, Escape and the arrows are claimed as input keys so they reach OnKeyDown
        /// instead of moving focus. Only bare key data matches, so combinations such as Shift+Tab
        /// are left to the base class.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            bool r;
            switch (keyData)
            {
                case Keys.Tab:
                case Keys.Enter:
                case Keys.Escape:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    r = true;
                    break;

                default:
                    r = base.IsInputKey(keyData);
                    break;

            }
            return r;
        }

        /// <summary>
        /// Mono hands typed characters to the menu mnemonics without Alt held; as on Windows,
        /// only Alt opens a menu, so plain characters reach OnKeyPress.
        /// </summary>
        protected override bool ProcessMnemonic(char charCode)
        {
            // The && skips base.ProcessMnemonic entirely unless Alt is held.
            return (Control.ModifierKeys & Keys.Alt) == Keys.Alt && base.ProcessMnemonic(charCode);
        }

        /// <summary>
        /// Uses the same backslash-octal parse as make_octal_key, but across the whole string:
        /// leading spaces are kept and spaces do not stop it, so "a b" sends all three characters.
        /// ReceiveData uses it to send the stored user name and password during auto-login.
        /// </summary>
        void conv_and_send(String str)
        {
            int i;
            char ch;
            bool escf = false;
            int tmpv = 0;
            int outcnt = 0;
            int escc = 0;
            int tmplen = str.Length;
            // Output never exceeds the input length. The one case that emits two bytes for one
            // character follows a backslash that emitted nothing.
            byte[] stka = new byte[tmplen];
            for (i = 0; i < tmplen; i++)
            {
                ch = str[i];
                if (ch == '\\')
                {
                    if (escf)
                    {
                        stka[outcnt++] = (byte)tmpv;
                        tmpv = 0;
                        escc = 0;
                    }
                    else
                    {
                        escf = true;
                    }
                }
                else
                {
                    if (escf)
                    {
                        if (escc < 3 && (ch >= '0' && ch <= '7'))
                        {
                            tmpv = tmpv * 8 + (ch - '0');
                            escc++;
                        }
                        else
                        {
                            stka[outcnt++] = (byte)tmpv;
                            tmpv = 0;
                            escc = 0;
                            escf = false;
                            i--;
                        }
                    }
                    else
                    {
                        stka[outcnt++] = (byte)ch;
                    }
                }
            }
            if (escf)
            {
                stka[outcnt++] = (byte)tmpv;
            }
            if (outcnt == 0)
            {
                outcnt++;
                stka[0] = (byte)'?';
            }
            if (outcnt > 0)
            {
                send_to_net(stka, outcnt);
            }
        }

        public void WriteText(string text)
        {
            // Each character's low byte goes straight to the emulator. Nothing is sent to the
            // host.
            for (int length = text.Length, i = 0; i < length; i++)
            {
                Emulator.ProcessByte((byte)text[i]);
            }

            // The form is repainted once, after the whole string has been processed.
            this.Invalidate();
            return;
        }

        public void ReceiveSshData(byte[] packet, int length)
        {
            // SSH2 packets are handed to Ssh whole. Decrypted data reaches the emulator through
            // paths outside this method.
            Ssh.ProcessIncomingPacket(packet, length);
            return;
        }

        public void ResetConnectTimer()
        {
            // Zeroing the counter matches the value Connect resets it to when a connection attempt
            // fails.
            connect_time_counter = 0;
            StatusMessage.Text = Resources.StringDecoder.GetString77();
            return;
        }

        /// <summary>
        /// Feeds count bytes of data, starting at offset, to the emulator, and sends any replies it
        /// produces back to the host. Incoming data also clears the connect timer and scrolls the
        /// view back to the bottom (200).
        /// </summary>
        public void ReceiveData(byte[] data, int offset, int count)
        {
            int w;

            // Incoming data cancels mouse_active, which menu_context requires before it enables
            // Copy and Append.
            mouse_active = false;

            if (connect_time_counter > 0)
            {
                connect_time_counter = 0;
                StatusMessage.Text = Resources.StringDecoder.GetString77();
            }

            // The status message is cleared on every call, whether or not the counter was running.
            StatusMessage.Text = Resources.StringDecoder.GetString77();
            // 200 is the bottom position. For example, if last_bar_value is 150, the view scrolls
            // by 50 and the bar is set to 200.
            if (last_bar_value != 200)
            {
                vScrollBar1.Value = 200;
                this.ScrollBy(200 - last_bar_value);
                last_bar_value = 200;
                this.Invalidate();
            }

            for (w = 0; w < count; w++)
            {
                // A true result means the emulator has a reply queued. TakeResponse hands it over
                // and it is sent at once, in between the bytes of the same chunk.
                if (Emulator.ProcessByte((byte)(data[w + offset])) == true)
                {
                    byte[] x = Emulator.TakeResponse();
                    if (x.Length != 0)
                    {
                        send_to_net(x, x.Length);
                    }
                }
            }

            // For telnet, the next receive is started only when rewrite_small returns false.
            if (rewrite_small() == false)
            {
                if (Sessions[ActiveSlotIndex].UseSsh2 == false)
                {
                    CurrentSession.StartReceive();
                }
            }
            else
            {
                // When rewrite_small returns true, a non-SSH2 session sets IsLicensed and no new
                // receive is started here.
                if (Sessions[ActiveSlotIndex].UseSsh2 == false)
                {
                    IsLicensed = true;
                }
            }

            if (Sessions[ActiveSlotIndex].UseSsh2 == false)
            {
                // Auto-login only inspects the text of this one chunk. A prompt split across two
                // receives is not matched, and chunks of one character or fewer are skipped.
                if ((this.AwaitingLogin || this.AwaitingPassword))
                {
                    string s = Emulator.DecodeText(data, offset, count);
                    if (s.Length > 1)
                    {
                        if (this.AwaitingLogin && s.Contains(LoginPrompt))
                        {
                            // Each flag is cleared before sending, so the user name and password
                            // are sent at most once per Connect.
                            this.AwaitingLogin = false;
                            conv_and_send(Sessions[ActiveSlotIndex].UserName);
                            // The synthetic Enter goes through OnKeyDown2, which still reads
                            // LastKeyLParam from the last real key. It therefore takes the Enter
                            // branch that key's cursor bit selects.
                            OnKeyDown2(Keys.Enter, false, false);
                        }
                        if (this.AwaitingPassword && s.Contains(PasswordPrompt))
                        {
                            this.AwaitingPassword = false;
                            conv_and_send(Sessions[ActiveSlotIndex].Password);
                            OnKeyDown2(Keys.Enter, false, false);
                        }
                    }
                }
            }

            return;
        }

        public void ShowMessage(string message)
        {
            MessageBox.Show(message, Resources.StringDecoder.GetString222(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        /// <summary>
        /// Works as a toggle. If a capture name is set, a message with the name is shown and the
        /// name is cleared. Otherwise a save dialog picks a new name. Nothing is written to disk
        /// here.
        /// </summary>
        void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CaptureFileName.Length > 0)
            {
                MessageBox.Show(this, Resources.StringDecoder.GetString1480() + CaptureFileName);
                CaptureFileName = Resources.StringDecoder.GetString77();

                return;
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = Resources.StringDecoder.GetString1495();
            // FilterIndex is 1-based in WinForms dialogs, so 2 preselects the second entry of the
            // filter list.
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.FileName = Resources.StringDecoder.GetString1481();
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                CaptureFileName = saveFileDialog1.FileName;
            }
            return;
        }

        /// <summary>
        /// Streams the chosen file to the host in DISPLAY_INCREASED-sized chunks until Read returns
        /// 0. Any exception while opening or reading is shown in a message box.
        /// </summary>
        void readfromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.CheckFileExists = true;
            openFileDialog1.Filter = Resources.StringDecoder.GetString1495();
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.FileName = Resources.StringDecoder.GetString1481();
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    byte[] buf = new byte[DISPLAY_INCREASED];
                    System.IO.Stream fs;
                    if ((fs = openFileDialog1.OpenFile()) != null)
                    using (fs)
                    {
                        bool m = true;
                        while (m == true)
                        {
                            int counter = fs.Read(buf, 0, buf.Length);
                            if (counter == 0)
                            {
                                m = false;
                            }
                            else
                            {
                                send_to_net(buf, counter);
                            }
                        }
                    }
                }
                catch (Exception excep)
                {
                    MessageBox.Show(Resources.StringDecoder.GetString1496() + excep.Message);
                }
            }

            return;
        }

        void Onstatusbartoggle(object Sender, EventArgs e)
        {
            // The param_ fields mirror the bar visibility. All three toggles also zero
            // window_height and repaint the form.
            if (statusStrip1.Visible == true)
            {
                param_statusStrip1 = false;
                statusStrip1.Visible = false;
            }
            else
            {
                param_statusStrip1 = true;
                statusStrip1.Visible = true;
            }
            window_height = 0;

            this.Invalidate();
            return;
        }

        void Ontoolbartoggle(object Sender, EventArgs e)
        {
            if (toolStrip1.Visible == true)
            {
                param_toolStrip1 = false;
                toolStrip1.Visible = false;
            }
            else
            {
                param_toolStrip1 = true;
                toolStrip1.Visible = true;
            }
            window_height = 0;

            this.Invalidate();
            return;
        }

        void Onscrollbartoggle(object Sender, EventArgs e)
        {
            if (vScrollBar1.Visible == true)
            {
                vScrollBar1.Visible = false;
                param_vScrollBar1 = false;
            }
            else
            {
                vScrollBar1.Visible = true;
                param_vScrollBar1 = true;
            }
            window_height = 0;
            this.Invalidate();
            return;
        }

        void keyboardLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both settings dialogs are modal and are disposed as soon as they close.
            KeyboardLayoutDialog l = new KeyboardLayoutDialog(this);
            l.ShowDialog();
            l.Dispose();
        }

        void options_Click(object sender, EventArgs e)
        {
            OptionsDialog obDialog = new OptionsDialog(this);
            obDialog.ShowDialog();
            obDialog.Dispose();
        }

        void about_Click(object sender, EventArgs e)
        {
            // When check_license passes, the About dialog shows LicenseName. The first character
            // of lictype picks the second text: '0' and '1' have fixed texts, and any other
            // character is shown followed by a suffix.
            if (check_license())
            {
                AboutDialog obDialog = new AboutDialog(this);
                obDialog.A.Text = LicenseName;
                if (lictype != null)
                {
                    if (lictype[0] == '0')
                    {
                        obDialog.a.Text = Resources.StringDecoder.GetString1482();
                    }
                    else if (lictype[0] == '1')
                    {
                        obDialog.a.Text = Resources.StringDecoder.GetString1497();
                    }
                    else
                    {
                        obDialog.a.Text = lictype[0].ToString() + Resources.StringDecoder.GetString1483();
                    }
                }
                obDialog.ShowDialog();
                obDialog.Dispose();
            }
            else
            {
                LicenseDialog obDialog = new LicenseDialog(this);
                obDialog.ShowDialog();
            }
            return;
        }

        void status_online_Click(object sender, EventArgs e)
        {
            // Clicking the online indicator starts a connection only when its text begins with a
            // particular resource string.
            if (status_online.Text.StartsWith(Resources.StringDecoder.GetString1477()))
            {
                menuConnect_Click(null, null);
            }
            return;
        }

        /// <summary>
        /// Returns false and sends nothing when there is no connected socket. For SSH2, data goes
        /// through Ssh's channel instead of the session.
        /// </summary>
        bool send_to_net(byte[] ary, int size)
        {
            bool success = false;

            if (CurrentSession != null)
            {
                if (CurrentSession.ActiveSocket != null)
                {
                    if (CurrentSession.ActiveSocket.Connected)
                    {
                        // The socket checks above apply to both transports. For SSH2 the socket
                        // must be connected, even though the data goes through Ssh.
                        if (Sessions[ActiveSlotIndex].UseSsh2)
                        {
                            success = Ssh.SendChannelData(ary, size);
                        }
                        else
                        {
                            success = CurrentSession.SendData(ary, size);
                        }
                    }
                }
            }
            return success;
        }

        void menuDisconnect_Click(object sender, EventArgs e)
        {
            // The flag is set first, so a later HandleClosing skips its warning and close step
            // after a disconnect the user asked for.
            LostSessionMessageShown = true;

            if (CurrentSession != null)
            {
                CurrentSession.Disconnect();
            }
            return;
        }

        void menuConnect_Click(object sender, EventArgs e)
        {
            // With command_flag_R and command_string_H set, connecting bypasses the session menu
            // and goes to do_auto_connect.
            if (command_flag_R && command_string_H != null)
            {
                do_auto_connect();

                return;
            }

            ContextMenuStrip menu = new ContextMenuStrip();
            // Only slots below sessionCount that are in use and named are listed. Each item's
            // click goes to connect_name_Click. If the list is empty, the new-session path runs
            // instead.
            for (int i = 0; (i < sessionCount); i++)
            {
                if (Sessions[i].InUse && Sessions[i].Name.Length > 0)
                {
                    menu.Items.Add(Sessions[i].Name).Click += new System.EventHandler(connect_name_Click);
                }
            }

            if (menu.Items.Count > 0)
            {
                menu.Show(this, this.PointToClient(Control.MousePosition));
            }
            else
            {
                menu_new_edit_Click(null, null);
            }

            return;
        }

        void menu_context()
        {
            bool can_copy = false;
            bool can_paste = false;
            ContextMenuStrip menu = new ContextMenuStrip();

            bool is_connected = false;

            if (CurrentSession != null && CurrentSession.ActiveSocket != null && CurrentSession.ActiveSocket.Connected)
            {
                is_connected = true;
            }

            // Copy and Append need a connected socket and mouse_active, which ReceiveData clears
            // on any incoming data.
            if (is_connected && this.mouse_active)
            {
                can_copy = true;
            }

            bool has_text = false;

            try
            {
                // With UseClipboardCheck off, Paste is enabled whenever connected. A clipboard
                // exception leaves has_text false, which disables Paste.
                if (!UseClipboardCheck)
                {
                    has_text = true;
                }
                else
                {
                    has_text = Clipboard.ContainsText();
                }
            }
            catch (Exception)
            {
            }

            if (is_connected && has_text)
            {
                can_paste = true;
            }

            ToolStripItem a;
            a = menu.Items.Add(Resources.StringDecoder.GetString1498());
            a.Click += new System.EventHandler(copyToolStripButton_Click);
            a.Enabled = can_copy;

            ToolStripItem c;
            c = menu.Items.Add(Resources.StringDecoder.GetString1484());
            c.Click += new System.EventHandler(pasteToolStripButton_Click);
            c.Enabled = can_paste;

            ToolStripItem b;
            b = menu.Items.Add(Resources.StringDecoder.GetString1499());
            b.Click += new System.EventHandler(appendToolStripMenuItem_Click);
            b.Enabled = can_copy;

            menu.Show(this, this.PointToClient(Control.MousePosition));
        }

        /// <summary>
        /// Maps a toolbar button's text to F1 to F20 and runs it through OnKeyDown2. Ctrl and Shift
        /// are taken from the status texts, so a modifier currently shown there also applies to the
        /// button. A button text that matches none of the names does nothing.
        /// </summary>
        void ToolStripButton_Click(object sender, EventArgs e)
        {
            string name = (sender as ToolStripButton).Text;
            bool is_ctrl = false;
            bool is_shift = false;

            if (status_ctrl.Text.CompareTo(Resources.StringDecoder.GetString1478()) == 0)
            {
                is_ctrl = true;
            }

            if (status_shift.Text.CompareTo(Resources.StringDecoder.GetString1494()) == 0)
            {
                is_shift = true;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1485()) == 0)
            {
                this.OnKeyDown2(Keys.F1, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1500()) == 0)
            {
                this.OnKeyDown2(Keys.F2, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1486()) == 0)
            {
                this.OnKeyDown2(Keys.F3, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1501()) == 0)
            {
                this.OnKeyDown2(Keys.F4, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1487()) == 0)
            {
                this.OnKeyDown2(Keys.F5, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1502()) == 0)
            {
                this.OnKeyDown2(Keys.F6, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1488()) == 0)
            {
                this.OnKeyDown2(Keys.F7, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1503()) == 0)
            {
                this.OnKeyDown2(Keys.F8, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1489()) == 0)
            {
                this.OnKeyDown2(Keys.F9, is_ctrl, is_shift);
                return;
            }
            
            if (name.CompareTo(Resources.StringDecoder.GetString1504()) == 0)
            {
                this.OnKeyDown2(Keys.F10, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1505()) == 0)
            {
                this.OnKeyDown2(Keys.F11, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1513()) == 0)
            {
                this.OnKeyDown2(Keys.F12, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1506()) == 0)
            {
                this.OnKeyDown2(Keys.F13, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1514()) == 0)
            {
                this.OnKeyDown2(Keys.F14, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1507()) == 0)
            {
                this.OnKeyDown2(Keys.F15, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1515()) == 0)
            {
                this.OnKeyDown2(Keys.F16, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1508()) == 0)
            {
                this.OnKeyDown2(Keys.F17, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1516()) == 0)
            {
                this.OnKeyDown2(Keys.F18, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1509()) == 0)
            {
                this.OnKeyDown2(Keys.F19, is_ctrl, is_shift);
                return;
            }

            if (name.CompareTo(Resources.StringDecoder.GetString1517()) == 0)
            {
                this.OnKeyDown2(Keys.F20, is_ctrl, is_shift);
                return;
            }
            return;
        }

        void menu_new_edit_Click(object sender, EventArgs e)
        {
            if (command_flag_R && command_string_H != null)
            {
                do_auto_connect();
                return;
            }
            // Slots are 0–19. The search prefers a slot that is in use and the default host, then
            // any slot in use, and finally initialises slot 0 with port 23.
            if (ActiveSlotIndex >= 0 && ActiveSlotIndex < MAX_SESSIONS && Sessions[ActiveSlotIndex].InUse)
            {
                // Every branch ends in load_connect_dialog, with ActiveSlotIndex pointing at the
                // slot that was chosen or created.
                load_connect_dialog();
            }
            else
            {
                ActiveSlotIndex = 0;
                while (ActiveSlotIndex < MAX_SESSIONS && (!Sessions[ActiveSlotIndex].InUse || !Sessions[ActiveSlotIndex].UseAsDefaultHost))
                {
                    ActiveSlotIndex++;
                }

                if (ActiveSlotIndex == MAX_SESSIONS)
                {
                    ActiveSlotIndex = 0;
                    while (ActiveSlotIndex < MAX_SESSIONS && !Sessions[ActiveSlotIndex].InUse)
                    {
                        ActiveSlotIndex++;
                    }
                    if (ActiveSlotIndex == MAX_SESSIONS)
                    {
                        ActiveSlotIndex = 0;
                        // The created slot is marked in use and as the default host, uses plain
                        // telnet (UseSsh2 false), and takes its name and address from resources.
                        Sessions[ActiveSlotIndex].UseAsDefaultHost = true;
                        Sessions[ActiveSlotIndex].Name = Resources.StringDecoder.GetString77();
                        Sessions[ActiveSlotIndex].InUse = true;
                        Sessions[ActiveSlotIndex].Port = 23;
                        Sessions[ActiveSlotIndex].UseSsh2 = false;
                        Sessions[ActiveSlotIndex].Address = Resources.StringDecoder.GetString1510();
                        load_connect_dialog();
                    }
                    else
                    {
                        load_connect_dialog();
                    }
                }
                else
                {
                    load_connect_dialog();
                }
            }
            return;
        }

        void load_connect_dialog()
        {
            ConnectDialog obDialog = new ConnectDialog(this);
            obDialog.ShowDialog();
            obDialog.Dispose();
            return;
        }

        /// <summary>
        /// Only the first call shows the warning or closes the form, because LostSessionMessageShown stays set
        /// afterwards. Every call disconnects.
        /// </summary>
        public void HandleClosing()
        {
            if (!LostSessionMessageShown)
            {
                LostSessionMessageShown = true;
                // ExitOnSessionEnd chooses between a warning box and closing the form.
                if (!Sessions[ActiveSlotIndex].ExitOnSessionEnd)
                {
                    MessageBox.Show(Resources.StringDecoder.GetString1518(), Resources.StringDecoder.GetString222(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The host has ended the session, so closing does not ask for confirmation.
                    IsClosing = true;
                    this.Close();
                }
            }
            if (CurrentSession != null)
            {
                CurrentSession.Disconnect();
            }
            return;
        }

        void MainForm_Shown(object sender, EventArgs e)
        {
            // The license dialog opens when the form is first shown, if check_license fails.
            if (!check_license())
            {
                LicenseDialog obDialog = new LicenseDialog(this);
                obDialog.ShowDialog();
            }
        }

        public void Connect(bool t)
        {
            // With ForceClose set, Connect does nothing, not even the emulator setup below.
            if (ForceClose)
            {
                return;
            }

            // The form's NewLineMode and AutoWrap settings are copied into the emulator, and SSH
            // state is reset before every attempt.
            Emulator.NewLineMode = this.NewLineMode;
            Emulator.SetWrapMode(this.AutoWrap);

            Ssh.ResetTransportState();
            CursorRow=0;
            
            // Both auto-login flags are cleared on every attempt. Each is re-armed only when
            // AutoLogin is on and both its stored value and its prompt are non-empty.
            AwaitingLogin = false;
            AwaitingPassword = false;
            // A slot is tried only if it is in use, has a positive port and an address longer than
            // one character. Otherwise nothing happens.
            if (Sessions[ActiveSlotIndex].InUse && Sessions[ActiveSlotIndex].Port > 0 && Sessions[ActiveSlotIndex].Address.Length > 1)
            {
                if (Sessions[ActiveSlotIndex].AutoLogin)
                {
                    if (Sessions[ActiveSlotIndex].UserName != null && Sessions[ActiveSlotIndex].UserName.Length > 0 && LoginPrompt != null && LoginPrompt.Length > 0)
                    {
                        AwaitingLogin = true;
                    }
                    if (Sessions[ActiveSlotIndex].Password != null && Sessions[ActiveSlotIndex].Password.Length > 0 && PasswordPrompt != null && PasswordPrompt.Length > 0)
                    {
                        AwaitingPassword = true;
                    }
                }
                // A counter of 1 marks an attempt in progress. ReceiveData and ResetConnectTimer
                // set it back to 0.
                this.connect_time_counter = 1;
                if (this.command_string_N != null)
                {
                    // command_string_N, when set, overrides the session name as the window title.
                    this.Text = command_string_N;
                }
                else
                {
                    this.Text = Sessions[ActiveSlotIndex].Name;
                }
                if (this.CurrentSession.Connect(Sessions[ActiveSlotIndex].Address, Sessions[ActiveSlotIndex].Port) == false)
                {
                    // On failure the title and status texts are reset, the counter is zeroed, and
                    // the address and port are shown in a message.
                    this.Text = Resources.StringDecoder.GetString1511();
                    this.status_online.Text = Resources.StringDecoder.GetString77();
                    StatusMessage.Text = Resources.StringDecoder.GetString77();
                    this.connect_time_counter = 0;
                    MessageBox.Show(Resources.StringDecoder.GetString1519() + Sessions[ActiveSlotIndex].Address + Resources.StringDecoder.GetString1512() + Sessions[ActiveSlotIndex].Port.ToString());
                }

            }
            return;
        }

        public void CloseSession()
        {
            // The SSH transport is reset and its phase set to Idle before the socket is dropped.
            // Unlike HandleClosing, there is no LostSessionMessageShown check, so every call shows
            // the message or closes the form.
            Ssh.ResetTransportState();
            Ssh.phase = SshSession.SessionPhase.Idle;

            if (CurrentSession != null)
            {
                CurrentSession.Disconnect();
            }
            if (Sessions[ActiveSlotIndex].ExitOnSessionEnd == false)
            {
                MessageBox.Show(Resources.StringDecoder.GetString1520());
            }
            else
            {
                this.Close();
            }
            return;
        }

        void OncustomizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Attaches toolStrip1 to customizeToolStrip1 and opens the customisation with this
            // form as owner.
            customizeToolStrip1.ToolStrips = new ToolStrip[] { toolStrip1 };
            customizeToolStrip1.SelectedToolStrip = toolStrip1;
            customizeToolStrip1.Customize(this);
        }
    }
}
