using System;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

namespace telnet.tcp {
    /// <summary>
    /// Owns one TCP connection to a Telnet or SSH host. Every received chunk lands in data_ing_raw,
    /// and each callback ends by arming the next BeginReceive, so at most one receive is
    /// outstanding at a time.
    /// </summary>
    public class telnettcp {
        const int MYBUF = 2000;
        const int MAX_SSH_LENGTH = 65535;
        public Socket m_sock = null;
        bool m_sock_aborted = false;
        string errormessage;
        readonly Form1 m_form;
        public netop m_netop = null;
        byte[] ssh_buffer_ing;
        uint ssh_buffer_ing_p = 0;
        byte[] data_ing_raw = new byte[MYBUF];
        bool length_deciphered = false;
      
        public telnettcp(Form1 form) {
            m_form = form;  // get this object setup
            ssh_buffer_ing = new byte[MAX_SSH_LENGTH];
        }

        // close the socket
        public void abort() {
            if (m_sock != null) {
                m_sock.Close();
                // Marks the close as deliberate, so OnConnect does not show the cannot-connect
                // message for it.
                m_sock_aborted = true;
            }

            // update UI
            m_form.update_toolbar_status();
            m_form.Text = "Telnet/SSH - offline";
        }

        public void disconnect() {
            if (m_sock != null && m_sock.Connected) {
                m_sock.Shutdown(SocketShutdown.Both);
                // Short pause between Shutdown and Close.
                System.Threading.Thread.Sleep(10);
                m_sock.Close();
            }

            // update UI
            m_form.update_toolbar_status();
            m_form.Text = "Telnet/SSH - offline";
        }

        public bool connect(string host, int port) {
            IPAddress res_ip = null;
            IPHostEntry ent;

            m_form.lost_session_message_shown = false;

            // A fresh negotiation state and cleared SSH framing state for each connection, so
            // nothing from an earlier session carries over.
            m_netop = new netop(m_form);
            ssh_buffer_ing_p = 0;
            length_deciphered = false;

            try {
                if (m_sock != null && m_sock.Connected) {
                    m_sock.Shutdown(SocketShutdown.Both);
                    System.Threading.Thread.Sleep(10);
                    m_sock.Close();
                }

                m_sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                m_sock_aborted = false;
            } catch (Exception) {
                return false;
            }

            // resolve IP Host
            try {
                if (host != null) {
                    host = host.Trim();
                }
                // The first address returned is used. If lookup fails, the host text is then tried
                // as a literal IP address.
                ent = Dns.GetHostByName(host); // depreciated in .net 2.0
                if (ent.AddressList.Length > 0) {
                    res_ip = ent.AddressList[0];
                }
            } catch {
            }
            if (res_ip == null) {
                try {
                    res_ip = IPAddress.Parse(host);
                } catch {
                }
                if  (res_ip == null) {
                    return false;
                }
            }

            // establish and setup connection
            try {
                IPEndPoint destIP = new IPEndPoint(res_ip, port);
                // The connect is asynchronous. A return of true only means it was started, and the
                // result comes in through OnConnect.
                m_sock.Blocking = false;
                AsyncCallback myconnect = new AsyncCallback(OnConnect);

                m_sock.BeginConnect(destIP, myconnect, m_sock);
            } catch (Exception exp) {
                errormessage = exp.Message;
                return false;
            }

            // update UI
            m_form.update_toolbar_status();
            return true;
        }

        public void OnReceivedData(IAsyncResult ar) {
            try {
                // init our socket
                int i;

                // change state
                Socket sock = (Socket) ar.AsyncState;
                // Callbacks can fire after abort or disconnect has closed the socket. Returning
                // here ends the receive chain.
                if (!sock.Connected) {
                    return;
                }

                // receive data
                int bytesread = sock.EndReceive(ar);

                // Raw bytes are written before any Telnet or SSH handling. On any file error the
                // filename is cleared, which turns logging off.
                if (m_form.write_filename.Length > 0) {
                    try {
                        using (FileStream fs = new FileStream(m_form.write_filename, FileMode.Append)) {
                            for (int k = 0; k < bytesread; k++) {
                                fs.WriteByte(data_ing_raw[k]);
                            }
                            fs.Close();
                        }
                    } catch (Exception) {
                        m_form.write_filename = "";
                    }
                }

                // if there is data
                if (bytesread > 0) {
                    // check if its ssh2
                    if (m_form.connect_ary[m_form.my_session].is_ssh2) {
                        // parse the ssh header
                        if (m_form.myssh.ssh_sess_state == telnet.ssh.telnetssh.ssh_state.MY_SSH_STATE_INIT) {
                            // Build our version string
                            byte[] reply = m_form.xvt.StrToByteArray("SSH-2.0-1.0.00\n");

                            // Send response
                            m_form.myssh.init_ssh2(reply, data_ing_raw, bytesread);
                            m_form.mytcp.send_to_net(reply, reply.Length);

                            m_form.myssh.ssh_sess_state = telnet.ssh.telnetssh.ssh_state.MY_SSH_STATE_READY;

                            // recalculate "bytesread" and the buffer: some of the incoming packet was the server version string
                            for (i = 0; i < bytesread && i < data_ing_raw.Length; i++) {
                                if (data_ing_raw[i] == 13 || data_ing_raw[i] == 10) {
                                    break;
                                }
                            }
                            // The version line plus its CR LF is i + 2 bytes. More data is kept
                            // only when over 20 bytes follow the line break; otherwise the whole
                            // read is dropped and we wait for the next one. Example: with a 20
                            // byte version line, i = 20, so a 60 byte read keeps 60 - 22 = 38
                            // bytes.
                            if (bytesread > (i + 20)) {
                                for (int j = 0; j < (bytesread - (i + 2)); j++) {
                                    data_ing_raw[j] = data_ing_raw[(i + 2) + j];
                                }
                                bytesread -= (i + 2);
                            }
                            else {
                                more_data_from_net();
                                return;
                            }
                        }

                        // combine
                        if (ssh_buffer_ing_p + bytesread > MAX_SSH_LENGTH) {
                            ssh_buffer_ing_p = 0;
                            m_form.Invoke(m_form.m_show_message, "SSH out of memory");
                        }

                        for (int q = 0; q < bytesread; q++) {
                            ssh_buffer_ing[ssh_buffer_ing_p + q] = data_ing_raw[q];
                        }

                        // add the size
                        ssh_buffer_ing_p += (uint) bytesread;

                        // get at least 4 bytes for the tcp packet length indicator
                        if (ssh_buffer_ing_p < 4) {
                            more_data_from_net();
                            return;
                        }

                        // deal with the fragmentation problem
                        bool parse_more_ssh_data = true;
                        uint packet_length = 0;
                        while (parse_more_ssh_data) {
                            // reset the flag
                            parse_more_ssh_data = false;

                            // With cipher2 on, the length field is encrypted. The first 8 bytes
                            // are deciphered once per packet to read it, and length_deciphered
                            // stops a second decipher while more data is awaited.
                            if (m_form.myssh.cipher2 && !length_deciphered) {
                                // We got at least 8 bytes
                                if (ssh_buffer_ing_p >= 8) {
                                    // Decipher first 8 bytes of buffer
                                    m_form.myssh.get_first_8_bytes_with_cipher(ref ssh_buffer_ing);

                                    // Get length from the stuff we deciphered earlier
                                    packet_length = m_form.myssh.get32(ssh_buffer_ing, 0);

                                    // tell it
                                    length_deciphered = true;
                                } else {
                                    more_data_from_net();
                                    return;
                                }
                            }
                            else {
                                // Get packet length from decoded buffer
                                packet_length = m_form.myssh.get32(ssh_buffer_ing, 0);
                            }

                            // malformed length. bail out for now.
                            if (packet_length < 0 || packet_length > MAX_SSH_LENGTH) {
                                ssh_buffer_ing_p = 0;
                                more_data_from_net();
                                return;
                            }

                            // add 4, for the 4 byte header
                            uint new_size = packet_length + 4;

                            // make room for mac
                            if (m_form.myssh.cipher2) {
                                new_size += 20;
                            }

                            // wait for more data
                            if (ssh_buffer_ing_p < new_size){ 
                                more_data_from_net();
                                return;
                            }

                            // tell it
                            length_deciphered = false;

                            // these bytes are the actual ssh packet
                            m_form.Invoke(m_form.m_ssh_data, ssh_buffer_ing, ((int) new_size));

                            // clear this ssh packet and reposition the buffer to be ready for the next part
                            if (ssh_buffer_ing_p != new_size) {
                                // Leftover bytes belong to the next packet. They are moved to
                                // offset 0 and the loop parses again without waiting for the
                                // network.
                                ssh_buffer_ing_p -= new_size;

                                // repeat if we still have some data left
                                if (new_size > 0) {
                                    parse_more_ssh_data = true;
                                }

                                // error condition
                                if (ssh_buffer_ing_p < 0) {
                                    more_data_from_net();
                                    return;
                                }

                                // shift the buffer to the left
                                for (i = 0; i < ssh_buffer_ing_p; i++) {
                                    ssh_buffer_ing[i] = ssh_buffer_ing[i + new_size];
                                }
                            }
                            else {
                                ssh_buffer_ing_p = 0;
                            }

                        }
                        more_data_from_net();
                    }
                    else {
                        byte[] a = new byte[MYBUF];
                        int aindex = 0;
         
                        // Build a byte buffer, and parse telnet protocol
                        for (i = 0; i < bytesread; i++) {
                            // do_nego returns true for bytes it takes as part of Telnet
                            // negotiation. Only the other bytes reach the terminal.
                            byte b = data_ing_raw[i];
                            if (!m_netop.do_nego(b)) {
                                a[aindex++] = b;
                            }
                        }

                        // build byte data to be send to Virtual term
                        if (aindex > 0) {
                            // Sanity check
                            if (aindex > MYBUF) {
                                m_form.Invoke(m_form.m_show_message, "data overrun");
                                aindex = MYBUF;
                                return;
                            }

                            // Send data to the screen
                            m_form.Invoke(m_form.m_terminal_data, a, 0, aindex);
                        }
                        else {
                            // only telnet negotiation, wait for more data
                            more_data_from_net();
                        }
                    }
                }
                else {
                    // zero bytes read means that the client closed his side of the socket and we should close ours too
                    m_form.Invoke(m_form.m_disconnect);
                }
            } catch (Exception) {
            }
        }

        public void more_data_from_net() {
            // setup an event of received data 
            SetupReceiveCallback(m_sock);
        }

        /// <summary>
        /// Any failure to arm the receive is taken as a lost session. The flag makes sure the
        /// message is shown once per connect.
        /// </summary>
        public void SetupReceiveCallback(Socket sock) {
            if (sock != null && sock.Connected) {
                try {
                    AsyncCallback eor = new AsyncCallback(OnReceivedData);
                    sock.BeginReceive(data_ing_raw, 0, data_ing_raw.Length, SocketFlags.None, eor, sock);
                } catch (Exception) {
                    if (!m_form.lost_session_message_shown) {
                        m_form.lost_session_message_shown = true;
                        m_form.Invoke(m_form.m_tcpfail);
                        m_form.Invoke(m_form.m_show_message, "Host has closed the connection");
                    }
                }
            }
        }

        public bool send_to_net(byte[] ary, int size) {
            // log
            m_form.send_count += size;

            // check if we are still connected
            if (m_sock == null || !m_sock.Connected) {
                m_form.Invoke(m_form.m_show_message, "Must be connected to send data");
                return false;
            }
            
            try {
                m_sock.Send(ary, size, SocketFlags.None);
            } catch (Exception ee) {
               m_form.Invoke(m_form.m_show_message, "Send data to host Failed! " + ee);
               return false;
            }
            return true;
        }

        public void OnConnect(IAsyncResult ar) {
            Socket sock = (Socket) ar.AsyncState;
            try {
                if (sock.Connected) {
                    // connected, so setup socket read..
                    SetupReceiveCallback(sock);
                }
                else {
                    // else, we are not connected
                    m_form.Invoke(m_form.m_tcpfail);
                    // No message is shown when the user aborted the attempt, though the failure
                    // handler still runs.
                    if (!(m_sock_aborted))
                        m_form.Invoke(m_form.m_show_message, "Sorry, cannot create a connection to the selected host.");
                }
            } catch (Exception ee) {
                m_form.Invoke(m_form.m_tcpfail);
                m_form.Invoke(m_form.m_show_message, "Connection failed - type B " + ee);
            }
        }
    }
}
