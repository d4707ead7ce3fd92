/*
 * Manages one TCP connection for the terminal. Connect resolves the host and starts a non-blocking
 * connect, and OnConnected starts the receive loop. Each OnReceive call then does one of two
 * things: it passes the bytes through TelnetHandler to the form, or it reassembles SSH packets and
 * hands each whole one to the form's SSH handler. BeginReceive fills the single data_ing_raw
 * buffer, and OnReceive calls StartReceive again only after it has finished with those bytes.
 * SendData writes synchronously and retries on failure. The socket callbacks reach the form's
 * handlers through MainForm.Invoke.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;

namespace App.Terminal
{
    public class SocketConnection
    {
        /// <summary>
        /// Size of the raw receive buffer and of the telnet output buffer, so one receive delivers
        /// at most this many bytes.
        /// </summary>
        const int MYBUF = 2000;
        /// <summary>
        /// Current socket. Connect replaces it, and sets it to null when resolution or setup fails,
        /// so callers check for null.
        /// </summary>
        public Socket ActiveSocket;

        /// <summary>
        /// Set by CloseConnection and cleared by Connect. OnConnected uses it to skip the failure
        /// message when the socket was closed through CloseConnection.
        /// </summary>
        private Boolean m_sock_aborted;

        private MainForm m_form;
        public TelnetHandler Telnet;

        /// <summary>
        /// Target of every BeginReceive. OnReceive reads its first bytesread bytes, and the first
        /// SSH data is shifted in place inside it.
        /// </summary>
        private byte[] data_ing_raw = new Byte[MYBUF];
        /// <summary>
        /// Holds SSH bytes across receives until a whole packet is present. Its 65535-byte size is
        /// also the cap on accepted packet lengths.
        /// </summary>
        private byte[] ssh_buffer_ing;
        /// <summary>
        /// Count of valid bytes at the start of ssh_buffer_ing. Connect resets it, and so do an
        /// overflow and a bad packet length.
        /// </summary>
        private uint ssh_buffer_ing_p;
        private const int MAX_SSH_LENGTH = 65535;

        /// <summary>
        /// True once the current packet's first block has been transformed in place by
        /// TransformHeader, so a packet that spans several receives is not transformed twice. It is
        /// cleared when the packet is handed on.
        /// </summary>
        private bool a4_byte_ciper_done;

        public SocketConnection(MainForm form)
        {
            m_form = form;
            ssh_buffer_ing = new Byte[MAX_SSH_LENGTH];
        }

        /// <summary>
        /// Closes the socket without a shutdown handshake and marks it aborted. The menu and title
        /// are refreshed even when there was no socket.
        /// </summary>
        public void CloseConnection()
        {
            if (ActiveSocket != null)
            {
                ActiveSocket.Close();
                m_sock_aborted = true;
            }
            m_form.UpdateMenuState();
            m_form.Text = Resources.StringDecoder.GetString1467();
        }

        // 他方からシャットダウンしたり
        public void Disconnect()
        {
            // Unlike CloseConnection, this shuts down both directions before closing, does so only
            // for a connected socket, and leaves m_sock_aborted unchanged.
            if (ActiveSocket != null)
            {
                if (ActiveSocket.Connected)
                {
                    //ソケットを無効化し切断します
                    ActiveSocket.Shutdown(SocketShutdown.Both);
                    Thread.Sleep(10);
                    ActiveSocket.Close();
                }
            }

            m_form.UpdateMenuState();
            m_form.Text = Resources.StringDecoder.GetString1467();
        }

        /// <summary>
        /// Returns true once a connect attempt has started, not when it succeeds; the outcome
        /// arrives in OnConnected. A new TelnetHandler and cleared SSH buffer state come first, so
        /// each connection starts with empty negotiation and packet state.
        /// </summary>
        public bool Connect(string host, int port)
        {
            m_form.LostSessionMessageShown = false;
            Telnet = new TelnetHandler(m_form);
            // リセット
            ssh_buffer_ing_p = 0;
            a4_byte_ciper_done = false;

            try
            {
                // A previous socket that is still connected is shut down before it is replaced.
                if (ActiveSocket != null)
                {
                    if (ActiveSocket.Connected)
                    {
                        //ソケットを無効化し切断します
                        ActiveSocket.Shutdown(SocketShutdown.Both);
                        Thread.Sleep(10);
                        ActiveSocket.Close();
                    }
                }

                ActiveSocket = new Socket(AddressFamily.InterNetwork,
                                     SocketType.Stream,
                                     ProtocolType.Tcp);
                m_sock_aborted = false;

            }
            catch (Exception)
            {
                // 例外発生時は通信不能
                return false;
            }
            // A null host is left as it is, and Dns.GetHostAddresses then throws; the catch below
            // turns that into a false return.
            if (host != null)
                host = host.Trim();

            try
            {
                IPAddress[] iph = Dns.GetHostAddresses(host);
                IPAddress ips4 = null;
                IPAddress ipsv6 = null;

                // The loop keeps the last IPv4 address and the last IPv6 address in the list. For
                // example, for [A4, B6, C4] it keeps C4 and B6.
                foreach (IPAddress ip in iph)
                {
                    Console.WriteLine(ip.ToString() + Resources.StringDecoder.GetString157() + (ip.AddressFamily == AddressFamily.InterNetwork));
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ips4 = ip;
                    }
                    if (ip.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        ipsv6 = ip;
                    }
                }

                if (ips4 == null && ipsv6 == null)
                {
                    ActiveSocket = null;
                    return false;
                }

                // IPv4 is preferred, and IPv6 is used only when no IPv4 address was found. The
                // socket is passed as the callback state, so OnConnected reads the very socket
                // that began the connect.
                if (ips4 != null)
                {
                    ActiveSocket = new Socket(AddressFamily.InterNetwork,
                                     SocketType.Stream,
                                     ProtocolType.Tcp);

                    IPEndPoint iepSvr = new IPEndPoint(ips4, port);

                    ActiveSocket.Blocking = false;

                    AsyncCallback callback = new AsyncCallback(this.OnConnected);
                    ActiveSocket.BeginConnect(iepSvr, callback, ActiveSocket);
                }
                else
                {
                    ActiveSocket = new Socket(AddressFamily.InterNetworkV6,
                               SocketType.Stream,
                               ProtocolType.Tcp);

                    IPEndPoint iepSvr = new IPEndPoint(ipsv6, port);

                    ActiveSocket.Blocking = false;

                    AsyncCallback callback = new AsyncCallback(this.OnConnected);
                    ActiveSocket.BeginConnect(iepSvr, callback, ActiveSocket);
                }
            }

            // 例外発生時は通信不能
            catch (Exception)
            {
                ActiveSocket = null;
                return false;
            }
            m_form.UpdateMenuState();

            return true;
        }

        /// <summary>
        /// Callback for each BeginReceive. It returns without re-arming when the socket is no
        /// longer connected. A read of zero bytes is taken as the peer closing and is reported
        /// through DisconnectHandler. Any exception ends the call without re-arming the receive.
        /// </summary>
        public void OnReceive(IAsyncResult ar)
        {
            try
            {
                // 現在のソケットオブジェクト
                Socket sock = (Socket)ar.AsyncState;

                if (!sock.Connected)
                {
                    return;
                }
                //数が取得されます
                int bytesread = sock.EndReceive(ar);

                // A non-empty CaptureFileName is used as the log file path. Only non-SSH sessions are
                // logged, and any failure writing it replaces the path.
                if (m_form.CaptureFileName.Length > 0)
                {
                    // Raw bytes are logged before telnet processing, so negotiation bytes appear
                    // in the capture too.
                    if (m_form.Sessions[m_form.ActiveSlotIndex].UseSsh2 == false)
                    {
                        //保存ファイルを記録中…
                        try
                        {
                            using (FileStream fs = new FileStream(m_form.CaptureFileName, FileMode.Append))
                            {
                                for (int i = 0; i < bytesread; i++)
                                {
                                    fs.WriteByte(data_ing_raw[i]);
                                }
                                fs.Close();
                            }
                        }
                        catch (Exception)
                        {
                            m_form.CaptureFileName = Resources.StringDecoder.GetString77();
                        }
                    }
                }

                if (bytesread > 0)
                {
                    Byte[] txbuf = new Byte[MYBUF];
                    int txptr = 0;

                    // SSH bytes are buffered and split into packets here; telnet bytes go to the
                    // else branch.
                    if (m_form.Sessions[m_form.ActiveSlotIndex].UseSsh2)
                    {
                        {
                            // First data of an SSH session. The received bytes go to
                            // BeginKeyExchange together with the reply before the reply is sent,
                            // and the phase moves to Active at once. This block therefore runs
                            // once per session, even when it then waits for more data.
                            if (m_form.Ssh.phase == 0)
                            {
                                Byte[] reply = m_form.Emulator.EncodeText(Resources.StringDecoder.GetString1468());
                                m_form.Ssh.BeginKeyExchange(reply, data_ing_raw, bytesread);
                                m_form.CurrentSession.SendData(reply, reply.Length);
                                m_form.Ssh.phase = SshSession.SessionPhase.Active;
                                int i = 0;
                                // i ends as the index of the first CR or LF, or as bytesread if
                                // there is none.
                                for (; i < bytesread; i++)
                                {
                                    if (i < data_ing_raw.Length && (data_ing_raw[i] == '\r' || data_ing_raw[i] == '\n'))
                                        break;
                                }
                                // When more than 20 bytes follow the line start, the line and two
                                // terminator bytes are dropped and the rest moves to the front.
                                // For example, with i = 10 and bytesread 50, bytes 12..49 move to
                                // 0..37 and bytesread becomes 38. Otherwise the leftover is
                                // discarded and the next receive is awaited.
                                if (bytesread > i + 20)
                                {
                                    for (int j = 0; j < bytesread - (i + 2); j++)
                                    {
                                        data_ing_raw[j] = data_ing_raw[i + 2 + j];
                                    }
                                    bytesread -= (i + 2);
                                }
                                else //データ足りない。
                                {
                                    StartReceive();
                                    return;
                                }
                            }
                            // If the new bytes would not fit, everything buffered is discarded and
                            // the user is told. The new bytes then start a fresh buffer, which
                            // holds them because one receive is at most MYBUF bytes.
                            if (ssh_buffer_ing_p + bytesread > MAX_SSH_LENGTH)
                            {
                                ssh_buffer_ing_p = 0;
                                m_form.Invoke(m_form.ShowMessageHandler, Resources.StringDecoder.GetString1469());
                            }
                            for (int j = 0; j < bytesread; j++)
                            {
                                ssh_buffer_ing[ssh_buffer_ing_p + j] = data_ing_raw[j];
                            }
                            ssh_buffer_ing_p += (uint)bytesread;

                            // Fewer than 4 bytes cannot hold the length field, so parsing waits
                            // for more data.
                            if (ssh_buffer_ing_p < 4)
                            {
                                StartReceive();
                                return;
                            }
                            bool parse_more_ssh_data = true;
                            uint packet_length = 0;
                            // Each pass handles one packet at the front of the buffer. After a
                            // packet is handed on, any remaining bytes are moved to the front and
                            // the loop runs again.
                            while (parse_more_ssh_data)
                            {
                                parse_more_ssh_data = false;
                                // With the cipher active the length is encrypted, so the first 8
                                // bytes are transformed in place before the length is read; this
                                // needs 8 buffered bytes rather than 4.
                                if (m_form.Ssh.cipherActive && a4_byte_ciper_done == false)
                                {
                                    if (ssh_buffer_ing_p >= 8)
                                    {
                                        m_form.Ssh.TransformHeader(ref ssh_buffer_ing);
                                        packet_length = m_form.Ssh.ReadUInt32(ssh_buffer_ing, 0);
                                        a4_byte_ciper_done = true;
                                    }
                                    else
                                    {
                                        StartReceive();
                                        return;
                                    }
                                }
                                else
                                {
                                    // Without a cipher, or with the header already transformed on
                                    // an earlier receive, the length is read directly from offset
                                    // 0.
                                    packet_length = m_form.Ssh.ReadUInt32(ssh_buffer_ing, 0);
                                }
                                // A length above 65535 cannot fit the buffer, so the buffer is
                                // dropped and parsing restarts with the next receive.
                                if (packet_length < 0 || packet_length > MAX_SSH_LENGTH)
                                {
                                    ssh_buffer_ing_p = 0;
                                    StartReceive();
                                    return;
                                }
                                // Packet size on the wire is the 4-byte length field plus the
                                // length. Once the cipher is active a 20-byte MAC is added, or 32
                                // bytes with SHA-256. For example, length 60 with SHA-256 gives 60
                                // + 4 + 32 = 96.
                                uint size = packet_length + 4;
                                uint HMAClen = 20;
                                if (m_form.Ssh.useSha256Mac) HMAClen = 32;

                                if (m_form.Ssh.cipherActive)
                                {
                                    size += HMAClen;
                                }

                                // For an incomplete packet, the transformed header stays in the
                                // buffer and a4_byte_ciper_done keeps it from being transformed
                                // again.
                                if (ssh_buffer_ing_p < size)
                                {
                                    StartReceive();
                                    return;
                                }

                                a4_byte_ciper_done = false;
                                // The first size bytes go to the form as one packet. The flag was
                                // cleared just before, so the next packet's header will be
                                // transformed.
                                m_form.Invoke(m_form.SshDataHandler, ssh_buffer_ing, (int)size);

                                // Bytes past this packet belong to the next one. For example, with
                                // 150 bytes buffered and size 96, the remaining 54 move to offset
                                // 0 and the loop parses them.
                                if (ssh_buffer_ing_p != size)
                                {
                                    ssh_buffer_ing_p -= size;
                                    if (size > 0)
                                    {
                                        parse_more_ssh_data = true;    //しっぽ探し開始
                                    }
                                    if (ssh_buffer_ing_p < 0)
                                    {
                                        StartReceive();
                                        return;
                                    }
                                    for (int j = 0; j < ssh_buffer_ing_p; j++)
                                    {
                                        ssh_buffer_ing[j] = ssh_buffer_ing[j + size];
                                    }
                                }
                                else
                                {
                                    ssh_buffer_ing_p = 0;
                                }
                            }
                        }
                        // Every SSH path that reaches here re-arms the receive, whether or not a
                        // packet was completed.
                        StartReceive();
                        return;
                    }
                    else
                    {
                        // ProcessInputByte returns false for bytes that are terminal data, and
                        // only those are collected into txbuf, so telnet commands never reach the
                        // display.
                        for (int i = 0; i < bytesread; i++)
                        {
                            Byte b = data_ing_raw[i];

                            if (!Telnet.ProcessInputByte(b))
                            {
                                txbuf[txptr++] = b;
                            }
                        }
                        if (txptr > 0)
                        {
                            // txptr can reach at most bytesread, which is at most MYBUF, so this branch
                            // does not fire.
                            if (txptr > MYBUF)
                            {
                                m_form.Invoke(m_form.ShowMessageHandler, Resources.StringDecoder.GetString1470());
                                txptr = MYBUF;
                            }
                            else
                            {
                                // The data is passed with offset 0 and its count. In this branch
                                // the receive is not re-armed here.
                                m_form.Invoke(m_form.ReceiveDataHandler, txbuf, 0, txptr);
                            }
                        }
                        else
                        {
                            // If every byte was a telnet command, nothing is shown and the next
                            // receive starts directly.
                            StartReceive();
                        }
                    }
                }
                else
                {
                    //切断
                    m_form.Invoke(m_form.DisconnectHandler);
                }
            }
            catch (Exception)
            {
            }
        }

        public void StartReceive()
        {
            BeginReceive(ActiveSocket);
        }

        /// <summary>
        /// Starts one asynchronous receive into data_ing_raw with OnReceive as the callback.
        /// Nothing happens for a null or unconnected socket.
        /// </summary>
        public void BeginReceive(Socket sock)
        {
            if (sock != null && sock.Connected)
            {
                try
                {
                    AsyncCallback callback = new AsyncCallback(this.OnReceive);
                    sock.BeginReceive(data_ing_raw, 0, data_ing_raw.Length,
                                     SocketFlags.None,
                                     callback, sock);
                }
                catch (Exception)
                {
                    // LostSessionMessageShown ensures the error is reported once per connection. Connect clears it
                    // again.
                    if (m_form.LostSessionMessageShown == false)
                    {
                        m_form.LostSessionMessageShown = true;
                        m_form.Invoke(m_form.ConnectFailHandler);
                        m_form.Invoke(m_form.ShowMessageHandler, Resources.StringDecoder.GetString479());
                    }
                }
            }
        }

        /// <summary>
        /// Sends all size bytes synchronously and returns true only when every byte went out.
        /// SendCount grows by size before the connection check, so refused sends are counted too.
        /// </summary>
        public bool SendData(Byte[] data, int size)
        {
            m_form.SendCount += size;

            if (ActiveSocket == null || ActiveSocket.Connected == false)
            {
                m_form.Invoke(m_form.ShowMessageHandler, Resources.StringDecoder.GetString1471());
                return false;
            }

            bool retry1 = true;
            int retryc = 0;
            int sent = 0;
            while (retry1)
            {
                try
                {
                    // A partial send goes on from the first byte not yet sent. Only exceptions
                    // count toward the retry limit.
                    sent += ActiveSocket.Send(data, sent, size - sent, SocketFlags.None);
                    //complete
                    if (sent == size)
                    {
                        retry1 = false;
                    }
                }
                catch (Exception)
                {
                    //失敗
                    retryc++;
                    Thread.Sleep(50);
                    // The limit is reached on the 17th exception, after about 17 × 50 ms = 850 ms
                    // of pauses. An SSH session is then disconnected as well; a telnet session
                    // only gets the false return.
                    if (retryc > 16)
                    {
                        m_form.Invoke(m_form.ShowMessageHandler, Resources.StringDecoder.GetString1472());
                        if (m_form.Sessions[m_form.ActiveSlotIndex].UseSsh2)
                        {
                            Disconnect();
                            return false;
                        }
                        else return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Completion callback of BeginConnect. A connected socket starts the receive loop.
        /// Otherwise the form is told the connect failed, and the message appears only if
        /// CloseConnection did not abort the socket.
        /// </summary>
        public void OnConnected(IAsyncResult ar)
        {
            Socket sock = (Socket)ar.AsyncState;

            try
            {
                if (sock.Connected)
                {
                    BeginReceive(sock);
                }
                else
                {
                    m_form.Invoke(m_form.ConnectFailHandler);
                    if (m_sock_aborted == false)
                    {
                        m_form.Invoke(m_form.ShowMessageHandler, Resources.StringDecoder.GetString1473());
                    }
                }
            }
            catch (Exception e1)
            {
                // An exception here also counts as a failed connect, with the exception text
                // appended to the message.
                m_form.Invoke(m_form.ConnectFailHandler);
                m_form.Invoke(m_form.ShowMessageHandler, Resources.StringDecoder.GetString1474() + e1);
            }
        }
    }
}
