/*
 * Decodes the telnet command stream for one connection and answers option negotiation.
 * SocketConnection passes each received byte to ProcessInputByte, whose state in iac_mode,
 * iac_verb and sb_mode separates data bytes from IAC commands. That state machine sends WILL,
 * WONT, DO, DONT and subnegotiation to their handlers. The handlers record in telnet_local and
 * telnet_remote which options each side has on, switch the form's local echo, and send replies
 * through the current session. When negotiate_display is true, each step is also written to the
 * terminal.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace App.Terminal
{
    public class TelnetHandler
    {
#pragma warning disable CS1591
// Telnetプロトコル・オプション・コマンド
        const int IS = 0;
        const int SEND = 1;
        const int TN_DM = 242;
        const int IAC = 255;
        const int SE = 240;
        const int SB = 250;
        const int WILL = 251;
        const int WONT = 252;
        const int DO = 253;
        const int DONT = 254;
// Telnetプロトコル・オプション
        const int TN_TRANSMIT_BINARY = 0;
        const int TN_ECHO = 1;
        const int TN_SUPPRESS_GA = 3;
        const int TN_STATUS = 5;
        const int TN_TIMING_MARK = 6;
        const int TELNET_NOPTIONS = 250;
        const int TN_TERMTYPE = 24;

        /// <summary>
        /// Verb byte (250..254) read after IAC and waiting for its option byte; it is reset to 0
        /// after each use.
        /// </summary>
        private int iac_verb;
        /// <summary>
        /// True after an IAC has been read while its command is not yet complete.
        /// </summary>
        private bool iac_mode;
        private bool negotiate_display;
        private bool sb_mode;
        /// <summary>
        /// Next free index in sb_data, where index 0 holds the option code.
        /// </summary>
        private int sb_index;

        /// <summary>
        /// Subnegotiation bytes. ProcessInputByte stores at most 80 of them and drops the rest.
        /// </summary>
        private byte[] sb_data = new byte[81];

//      telnetオプション状態を格納するテーブル
        private bool[] telnet_local = new bool[255];
        /// <summary>
        /// telnet_local[x] is true when this side has agreed to perform option x, and
        /// telnet_remote[x] when the peer has. The tables keep an option from being acknowledged
        /// twice.
        /// </summary>
        private bool[] telnet_remote = new bool[255];

        private MainForm m_form;
// コンストラクタ…


        public TelnetHandler(MainForm form)
        {
            m_form = form;

            for (int i = 0; i < IAC; i++)
            {
                telnet_local[i] = false; // 自分側オプション状態
                telnet_remote[i] = false;// 相手側オプション状態
            }
        }

        /// <summary>
        /// Sends IAC DO TIMING-MARK, the bytes 255 253 6, to the peer.
        /// </summary>
        public void RequestTimingMark()
        {
            // タイミングマークを要求する
            telnet_answer(DO, TN_TIMING_MARK);
        }

        private void vtwrite(System.String s)
        {
            m_form.Invoke(m_form.WriteTextHandler, s);
        }

        /// <summary>
        /// Replies go out through the form's current session, not through a socket held here.
        /// </summary>
        private void send_to_net(Byte[] ary, int size)
        {
            m_form.CurrentSession.SendData(ary, size);
        }

        /// <summary>
        /// The flag passed in is stored in LocalEcho. The echo handlers call this to track who
        /// echoes.
        /// </summary>
        private void my_local_echo(bool on)
        {
            m_form.LocalEcho = on;
        }

        private string opcode_name(byte opcode)
        {
            if (opcode == WILL)
                return Resources.StringDecoder.GetString1339();
            else if (opcode == WONT)
                return Resources.StringDecoder.GetString1340();
            else if (opcode == DO)
                return Resources.StringDecoder.GetString1341();
            else if (opcode == DONT)
                return Resources.StringDecoder.GetString1342();
            else
                return Resources.StringDecoder.GetString1343();
        }

        private string option_name(byte typ)
        {
            switch (typ)
            {
                case TN_TRANSMIT_BINARY:
                    return Resources.StringDecoder.GetString1344();
                case TN_SUPPRESS_GA:
                    return Resources.StringDecoder.GetString1345();
                case TN_STATUS:
                    return Resources.StringDecoder.GetString1346();
                case TN_TIMING_MARK:
                    return Resources.StringDecoder.GetString1347();
                case TN_ECHO:
                    return Resources.StringDecoder.GetString1348();
                case TN_TERMTYPE:
                    return Resources.StringDecoder.GetString1349();
                case 250:
                    return Resources.StringDecoder.GetString1350();
                default:
                    return Resources.StringDecoder.GetString157() + typ;
            }
        }

        /// <summary>
        /// The first three bytes are IAC, verb and option, and only they are sent unless opcode
        /// equals TN_TERMTYPE, in which case all six go. The reply is then logged when display is
        /// on.
        /// </summary>
        private void telnet_answer(byte opcode, byte ch)
        {
            Byte[] ans = new Byte[6];

            ans[0] = IAC;
            ans[1] = opcode;
            ans[2] = ch;
            ans[3] = 0x20;
            ans[4] = 0x20;
            ans[5] = 0x00;

            if (opcode == TN_TERMTYPE)
                send_to_net(ans, 6);
            else
                send_to_net(ans, 3);

            if (negotiate_display)
            {
                vtwrite(Resources.StringDecoder.GetString1351() + this.opcode_name(opcode) + this.option_name(ch) + Resources.StringDecoder.GetString1456());
            }
        }

        /// <summary>
        /// The peer offers to perform option ch. ECHO, binary, suppress-go-ahead and terminal type
        /// are accepted with DO once. A repeat offer for an option already on gets no reply, which
        /// stops the two sides answering each other endlessly. Any other option is refused with
        /// DONT every time.
        /// </summary>
        private void telnet_option_will(byte ch)
        {
            Byte ans;

            if (negotiate_display)
            {
                vtwrite(Resources.StringDecoder.GetString1457() + this.option_name(ch) + Resources.StringDecoder.GetString1458());
            }

            switch (ch)
            {
                // If the peer echoes, this side stops echoing locally, and the local ECHO flag is
                // cleared too.
                case TN_ECHO:
                    my_local_echo(false);
                    telnet_local[ch] = false;
                    if (telnet_remote[ch] == true)
                        return;
                    telnet_remote[ch] = true;
                    ans = DO;
                    break;
                case TN_TRANSMIT_BINARY:
                case TN_SUPPRESS_GA:
                case TN_TERMTYPE:
                    if (telnet_remote[ch] == true)
                        return;
                    telnet_remote[ch] = true;
                    ans = DO;
                    break;
                default:
                    ans = DONT;
                    break;
            }
            telnet_answer(ans, ch);
        }

        /// <summary>
        /// The peer will not perform option ch. DONT is sent only when the option was on, while
        /// codes above 250 skip that check and always get DONT. For ECHO, local echo is turned back
        /// on first.
        /// </summary>
        private void telnet_option_wont(byte ch)
        {
            if (negotiate_display)
            {
                vtwrite(Resources.StringDecoder.GetString1459() + this.option_name(ch) + Resources.StringDecoder.GetString1456());
            }
            if (ch == TN_ECHO)
            {
                my_local_echo(true);

                if (telnet_remote[ch] == false)
                    return;

                telnet_remote[ch] = false;
            }
            else if (ch <= TELNET_NOPTIONS)
            {
                if (telnet_remote[ch] == false)
                    return;
                telnet_remote[ch] = false;
            }
            telnet_answer(DONT, ch);
            return;
        }

        /// <summary>
        /// Runs when SE ends a subnegotiation, and only a terminal-type SEND request is answered.
        /// For example, IAC SB 24 1 IAC SE leaves sb_data = [24, 1, 255] and sb_index 3, so the
        /// display loop prints only byte 1, without the trailing IAC.
        /// </summary>
        private void telnet_option_sb()
        {
            if (negotiate_display)
            {
                vtwrite(Resources.StringDecoder.GetString1460() + this.option_name(sb_data[0]));
                for (int i = 1; i < sb_index - 1; i++)
                {
                    vtwrite(Resources.StringDecoder.GetString157() + sb_data[i]);
                }
                vtwrite(Resources.StringDecoder.GetString1461());
            }
            if ((sb_data[1] == SEND) && (sb_data[0] == TN_TERMTYPE))
            {
                // 端末タイプ
                {
                    // The reply is IAC SB TERMTYPE IS, then the terminal type one byte per char,
                    // then IAC SE. A five-character type gives 4 + 5 + 2 = 11 bytes.
                    int tln = m_form.TerminalType.Length;
                    var str_send = new byte[4 + tln + 2];
                    str_send[0] = IAC;
                    str_send[1] = SB;
                    str_send[2] = TN_TERMTYPE;
                    str_send[3] = 0;

                    for (int i = 0; i < tln; i++)
                    {
                        str_send[4 + i] = (byte)(m_form.TerminalType[i]);
                    }
                    str_send[4 + tln + 0] = IAC;
                    str_send[4 + tln + 1] = SE;
                    send_to_net(str_send, 6 + tln);

                    if (negotiate_display)
                    {
                        vtwrite(Resources.StringDecoder.GetString1462() + m_form.TerminalType + Resources.StringDecoder.GetString1463());
                    }
                }
            }
        }

        /// <summary>
        /// The peer asks this side to perform option ch. ECHO, suppress-go-ahead and terminal type
        /// are accepted with WILL once. Everything else, binary transmission included, gets WONT.
        /// </summary>
        private void telnet_option_do(Byte ch)
        {
            Byte ans;

            if (negotiate_display)
            {
                vtwrite(Resources.StringDecoder.GetString1464() + this.option_name(ch) + Resources.StringDecoder.GetString1456());
            }

            switch (ch)
            {
                // Performing echo means this side echoes typed text locally, so the remote ECHO
                // flag is cleared.
                case TN_ECHO:
                    my_local_echo(true);
                    telnet_remote[ch] = false;

                    if (telnet_local[ch])
                        return;

                    telnet_local[ch] = true;
                    ans = WILL;
                    break;
                case TN_SUPPRESS_GA:
                case TN_TERMTYPE:
                    if (telnet_local[ch])
                        return;

                    telnet_local[ch] = true;
                    ans = WILL;
                    break;
                default:
                    ans = WONT;
                    break;
            }
            telnet_answer(ans, ch);

            return;
        }

        /// <summary>
        /// Mirrors telnet_option_wont for this side's options. WONT is sent only when the option
        /// was on, and ECHO also turns local echo off.
        /// </summary>
        private void telnet_option_dont(byte ch)
        {
            if (negotiate_display)
            {
                vtwrite(Resources.StringDecoder.GetString1465() + this.option_name(ch) + Resources.StringDecoder.GetString1456());
            }
            if (ch == TN_ECHO)
            {
                my_local_echo(false);
                if (telnet_local[ch] == false)
                    return;
                telnet_local[ch] = false;
            }
            else if (ch <= TELNET_NOPTIONS)
            {
                if (telnet_local[ch] == false)
                    return;
                telnet_local[ch] = false;
            }
            telnet_answer(WONT, ch);
            return;
        }

        /// <summary>
        /// Returns true when ch is consumed as part of a telnet command and false when it is
        /// terminal data. For example, with IAC DO 1 the byte 255 sets iac_mode, 253 is stored as
        /// the verb, and 1 dispatches telnet_option_do(1); all three return true.
        /// </summary>
        public bool ProcessInputByte(Byte ch)
        {
            // Inside a subnegotiation every byte is swallowed until SE, and the IAC before SE is
            // stored as data.
            if (sb_mode)
            {
                if (ch == SE)
                {
                    sb_mode = false;
                    telnet_option_sb();
                }
                else if (sb_index < 80)
                {
                    sb_data[sb_index++] = ch;
                }

                return true;
            }
            else if ((ch == IAC) || (iac_mode))
            {
                // The verbs SB, WILL, WONT, DO and DONT (250..254) are remembered, and iac_mode
                // stays on for the option byte.
                if ((ch >= SB) && (ch < IAC))
                {
                    iac_verb = ch;
                }
                else if (ch == IAC)
                {
                    // IAC IAC is an escaped 0xFF data byte.
                    if (iac_mode)
                    {
                        iac_mode = false;
                        return false;
                    }
                    iac_mode = true;
                }
                else if (ch == TN_DM)
                {
                    if (negotiate_display)
                    {
                        vtwrite(Resources.StringDecoder.GetString1466());
                    }
                    iac_mode = false;
                }
                else
                {
                    // Command bytes outside 250..254, such as 241 (NOP), also end up here. The
                    // verb is used once, so they find none and are ignored.
                    iac_mode = false;

                    switch (iac_verb)
                    {
                        case WILL:
                            telnet_option_will(ch); break;
                        case WONT:
                            telnet_option_wont(ch); break;
                        case DO:
                            telnet_option_do(ch); break;
                        case DONT:
                            telnet_option_dont(ch); break;
                        case SB:
                            // SB starts a subnegotiation for option ch, and later bytes fill
                            // sb_data from index 1.
                            sb_index = 1;
                            sb_data[0] = ch;
                            sb_mode = true;
                            break;

                        default:
                            break;
                    }
                    iac_verb = 0;
                }

                return true;
            }
            else
            {
                return false;
            }

        }
    }
}
