/*
 * Implements the client side of an SSH-2 session over an existing TCP link: Diffie-Hellman key
 * exchange with an ssh-dss host key check, Blowfish-CBC encryption with HMAC-SHA1 packet MACs,
 * user authentication, and one interactive shell channel whose output is passed to the form's
 * terminal. init_ssh2 must run first to seed the exchange hash with both version lines. After
 * that, ssh_gotdata_ssh2 takes each whole packet, checks it and dispatches on its type; each
 * handler builds a reply in the shared pktout buffer with s_wrpkt_start_ssh2 and sends it with
 * s_wrpkt_ssh2. The handshake advances one server message at a time: KEXINIT, KEXDH reply,
 * NEWKEYS, service accept, auth success, channel open confirmation and channel success, while
 * ssh2_send_it carries outgoing data. A self-contained SHA-1 serves the exchange hash, key
 * derivation and MACs, and cipher2 switches encryption and MACs on for both directions at once.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;

#pragma warning disable 0168,0109
namespace telnet
{
	namespace ssh
	{
		public class telnetssh
		{
			/// <summary>
			/// Size of each of the pktin and pktout buffers; an incoming packet whose length plus 4
			/// reaches this value closes the session.
			/// </summary>
			private const int MAX_SSH_LENGTH = 65535;
			/// <summary>
			/// Flow-control window advertised in CHANNEL_OPEN; ssh_gotdata_ssh2 tops my_window back
			/// up to it once it falls below half, 4000.
			/// </summary>
			private const int MY_MAX_WINDOW = 8000;

			/// <summary>
			/// _x is the secret exponent, _e = 2^_x mod DH_PRIME is sent to the host, and _k = f^_x
			/// mod DH_PRIME is the shared secret fed to the exchange hash and to key derivation.
			/// </summary>
			private BigInteger _x, _e, _k;
			/// <summary>
			/// Read cursor into pktin.data used by ssh2_pkt_getstring; callers set it to 6, the
			/// first body byte, before parsing.
			/// </summary>
			private int pktin_read;

			private telnet.bf.blowfish bf = new telnet.bf.blowfish();

			/// <summary>
			/// exhashbase holds the hash state after both version lines; each key exchange copies
			/// it into exhash and continues from there, so a rekey starts from the same base.
			/// </summary>
			private SHA_State exhash, exhashbase;
			private byte[] exchange_hash;

			private Form1 m_form;

			public ssh_state ssh_sess_state;
			public int ssh2_server_channel; // for sending and not for reciveing
			private byte[] ssh2_session_id;
			private System.Random RandomClass = null;

			/// <summary>
			/// Per-direction packet counters that go into every MAC; each packet sent or received
			/// bumps its counter, even while no MAC is in use.
			/// </summary>
			private ulong outg_mac_sequence, ing_mac_sequence;

			/// <summary>
			/// 0 before keys are active, 20 afterwards: the number of MAC bytes appended after each
			/// outgoing packet.
			/// </summary>
			private int mac_len;
			/// <summary>
			/// Set by ssh2_build_cipher; while true, outgoing packets get a MAC and are encrypted,
			/// and incoming ones are decrypted and MAC-checked.
			/// </summary>
			public bool cipher2;
			/// <summary>
			/// Only the first key exchange sets ssh2_session_id; later exchanges reuse it.
			/// </summary>
			private bool first_key_exchange;
			/// <summary>
			/// True once the server confirms the channel; after that a NEWKEYS no longer restarts
			/// user authentication.
			/// </summary>
			private bool ssh2_shell_online;
			/// <summary>
			/// Holds 40 derived bytes at a time; each ssh2_mkkey call overwrites it before it goes
			/// to the next consumer.
			/// </summary>
			private byte[] keyspace;

			/// <summary>
			/// Precomputed HMAC inner (s1) and outer (s2) states for client-to-server (cs) and
			/// server-to-client (sc) MACs, set up by sha1_key.
			/// </summary>
			private SHA_State sha1_cs_mac_s1, sha1_cs_mac_s2, sha1_sc_mac_s1, sha1_sc_mac_s2;

			public enum ssh_state
			{
				MY_SSH_STATE_INIT,
				MY_SSH_STATE_READY
			}
			private const int STATE_INIT = 0,
					STATE_WAIT_SMSG_SUCCESS = 1,
					STATE_WAIT_SIGNON = 2,
					STATE_WAIT_PASSWORD = 3,
					STATE_WAIT_PTY = 4,
					STATE_DATA = 5;

			// Packet types
			private const int SSH_MSG_DISCONNECT = 1,
				SSH_SMSG_PUBLIC_KEY = 2,
				SSH_CMSG_SESSION_KEY = 3,
				SSH_CMSG_USER = 4,
				SSH_CMSG_AUTH_PASSWORD = 9,
				SSH_CMSG_REQUEST_PTY = 10,
				SSH_CMSG_EXEC_SHELL = 12,
				SSH_CMSG_STDIN_DATA = 16,
				SSH_SMSG_STDOUT_DATA = 17,
				SSH_SMSG_STDERR_DATA = 18,
				SSH_SMSG_SUCCESS = 14,
				SSH_SMSG_FAILURE = 15,
				SSH_SMSG_EXITSTATUS = 20,
				SSH_MSG_IGNORE = 32,
				SSH_CMSG_EXIT_CONFIRMATION = 33,
				SSH_MSG_DEBUG = 36,
				SSH_CMSG_AUTH_TIS = 39,
				SSH_SMSG_AUTH_TIS_CHALLENGE = 40,
				SSH_CMSG_AUTH_TIS_RESPONSE = 41,
				SSH_AUTH_TIS = 5;
			private const int SSH2_MSG_KEXINIT = 20,
				SSH_MSG_KEXDH_INIT = 30,
				SSH_KEXDH_REPLY = 31;
			private const int SSH2_MSG_NEWKEYS = 21;
			private const int SSH2_MSG_IGNORE = 2;

			private const int SSH2_MSG_SERVICE_REQUEST = 5,
				SSH2_MSG_SERVICE_ACCEPT = 6;
			private const int SSH2_MSG_USERAUTH_REQUEST = 50,
				SSH2_MSG_USERAUTH_FAILURE = 51,
				SSH2_MSG_USERAUTH_SUCCESS = 52,
				SSH2_MSG_USERAUTH_BANNER = 53,
				SSH2_MSG_USERAUTH_PASSWD_CHANGEREQ = 60,
				SSH2_MSG_USERAUTH_INFO_REQUEST = 60,
				SSH2_MSG_USERAUTH_INFO_RESPONSE = 61;
			private const int SSH2_MSG_CHANNEL_OPEN = 90,
				SSH2_MSG_CHANNEL_OPEN_CONFIRMATION = 91,
				SSH2_MSG_CHANNEL_OPEN_FAILURE = 92,
				SSH2_MSG_CHANNEL_WINDOW_ADJUST = 93,
				SSH2_MSG_CHANNEL_DATA = 94,
				SSH2_MSG_CHANNEL_EXTENDED_DATA = 95,
				SSH2_MSG_CHANNEL_EOF = 96,
				SSH2_MSG_CHANNEL_CLOSE = 97,
				SSH2_MSG_CHANNEL_REQUEST = 98,
				SSH2_MSG_CHANNEL_SUCCESS = 99,
				SSH2_MSG_CHANNEL_FAILURE = 100;

			/// <summary>
			/// Chooses which cipher name do_kexinit_ssh2 offers: 0 and 1 pick 3des-cbc, 2 picks
			/// blowfish-cbc.
			/// </summary>
			private int param_encryption = 2; // Blowfish

			/// <summary>
			/// In data, bytes 0-3 hold the packet length, byte 4 the padding length, byte 5 the
			/// message type, and the body follows. For pktout, length counts the payload from the
			/// type byte on; for pktin it is the packet length plus 4, which is also the offset
			/// where the MAC begins.
			/// </summary>
			public struct Packet
			{
				public long length;
				public int type;
				public long crc;
				public byte[] data;
				/// <summary>
				/// pktout uses 5, the type byte's index, and its fields are written from body_p +
				/// 1; ssh_gotdata_ssh2 sets pktin's to 6.
				/// </summary>
				public int body_p;
			}
			private Packet pktin, pktout;

			/// <summary>
			/// Lets the first USERAUTH_FAILURE fall back to a plain password request; a second
			/// failure only shows a message.
			/// </summary>
			bool try_simple_password = true;
			/// <summary>
			/// Password for the next auth reply: set from the sign-on dialog or from the stored
			/// session password, then read and cleared by the password senders, which fall back to
			/// the stored password when it is empty.
			/// </summary>
			string husk_ssh_password = "";


			private long my_window = 16000L;
			/// <summary>
			/// Our channel number, sent as the sender channel in CHANNEL_OPEN.
			/// </summary>
			private ulong ssh2_my_channel = 27;

			private String KEX_ALGORITME = "diffie-hellman-group1-sha1";
			private String SERVER_HOST_KEY_ALGORITME = "ssh-dss";
			private String ENCRYPT_3DES = "3des-cbc";
			private String ENCRYPT_BLOWFISH = "blowfish-cbc";
			private String MAC_ALGO = "hmac-sha1";
			private String COMPRESS_ALGO = "none";

			private bool wait_ssh2_msg_newkeys = false;
			private bool ssh2_wait_channel_success = false;

			/// <summary>
			/// Server's initial window, read from CHANNEL_OPEN_CONFIRMATION.
			/// </summary>
			private int host_window = 0;

			private static BigInteger _dh_prime;
			private static BigInteger DH_PRIME
			{
				get
				{
					// Parsed from base-16 text on first use and cached in the static field, so
					// every instance shares one value; it is the modulus for every modPow in the
					// exchange.
					if (_dh_prime == null)
					{
						StringBuilder sb = new StringBuilder();
						sb.Append("FFFFFFFFFFFFFFFFC90FDAA22168C234");
						sb.Append("C4C6628B80DC1CD129024E088A67CC74");
						sb.Append("020BBEA63B139B22514A08798E3404DD");
						sb.Append("EF9519B3CD3A431B302B0A6DF25F1437");
						sb.Append("4FE1356D6D51C245E485B576625E7EC6");
						sb.Append("F44C42E9A637ED6B0BFF5CB6F406B7ED");
						sb.Append("EE386BFB5A899FA5AE9F24117C4B1FE6");
						sb.Append("49286651ECE65381FFFFFFFFFFFFFFFF");
						_dh_prime = new BigInteger(sb.ToString(), 16);
					}
					return _dh_prime;
				}
			}


			/// <summary>
			/// Allocates the hash states and both 65535-byte packet buffers; init_ssh2 must still
			/// run before a key exchange.
			/// </summary>
			public telnetssh(Form1 form)
			{
				m_form = form;

				exhash = new telnetssh.SHA_State();
				exhashbase = new telnetssh.SHA_State();

				sha1_cs_mac_s1 = new telnetssh.SHA_State();
				sha1_cs_mac_s2 = new telnetssh.SHA_State();

				sha1_sc_mac_s1 = new telnetssh.SHA_State();
				sha1_sc_mac_s2 = new telnetssh.SHA_State();


				exchange_hash = new byte[20];

				pktin.data = new byte[MAX_SSH_LENGTH];
				pktout.data = new byte[MAX_SSH_LENGTH];
				if (RandomClass == null)
				{
					RandomClass = new System.Random();
				}
			}

			/// <summary>
			/// Turns encryption and MACs off and clears both handshake wait flags. It resets only
			/// the outgoing MAC counter; init_ssh2 resets both counters.
			/// </summary>
			public void reset_cipher()
			{
				outg_mac_sequence = 0;

				ssh_sess_state = ssh_state.MY_SSH_STATE_INIT;
				cipher2 = false;

				my_window = 16000L;

				ssh2_wait_channel_success = false;
				wait_ssh2_msg_newkeys = false;
			}

			/// <summary>
			/// Decrypts only the first 8-byte block in place, and only while cipher2 is set.
			/// ssh_gotdata_ssh2 reads the packet length from the caller's buffer and decrypts only
			/// from offset 8 on, so that first block has to be plaintext by then.
			/// </summary>
			public void get_first_8_bytes_with_cipher(ref byte[] dat)
			{
				if (cipher2)
					bf.blowfish_ssh2_decrypt_blk(ref dat, 0, 8);
			}

			/// <summary>
			/// Starts the exchange hash with the client and server version lines, each cut at the
			/// first CR or LF and hashed as an SSH string. It then zeroes both MAC counters and
			/// turns the cipher off. do_kexinit_ssh2 copies exhashbase, so this must run before the
			/// first KEXINIT.
			/// </summary>
			public void init_ssh2(byte[] myver, byte[] hostver, int size)
			{
				int i;

				SHA_Init(ref exhashbase);

				for (i = 0; i < myver.Length && myver[i] != 13 && myver[i] != 10; i++) ;
				sha_string(ref exhashbase, ref myver, 0, i);
				// The host line is also limited to size bytes, the valid part of hostver.
				for (i = 0; i < size && i < hostver.Length && hostver[i] != 13 && hostver[i] != 10; i++) ;
				sha_string(ref exhashbase, ref hostver, 0, i);

				ing_mac_sequence = 0;
				outg_mac_sequence = 0;

				first_key_exchange = true;
				reset_cipher();

				ssh2_shell_online = false;

				cipher2 = false;
			}

			/// <summary>
			/// Reads a big-endian 32-bit value; for example, bytes 00 00 01 2C give 300.
			/// </summary>
			public uint get32(byte[] p, int index)
			{
				uint b0 = (uint)(p[index + 0] & 0xFF);
				uint b1 = (uint)(p[index + 1] & 0xFF);
				uint b2 = (uint)(p[index + 2] & 0xFF);
				uint b3 = (uint)(p[index + 3] & 0xFF);
				uint res = ((b0 << 24) | (b1 << 16) | (b2 << 8) | b3);
				return res;
			}
			/// <summary>
			/// Writes v big-endian over four bytes; the caller must leave room up to index + 3.
			/// </summary>
			private void put32(byte[] dat, int index, int v)
			{
				dat[index] = (byte)((v & 0xff000000) >> 24);
				dat[index + 1] = (byte)((v & 0x00ff0000) >> 16);
				dat[index + 2] = (byte)((v & 0x0000ff00) >> 8);
				dat[index + 3] = (byte)(v & 0x000000ff);
			}

			private int add_a_int32(byte[] ary, int index, int i)
			{
				put32(ary, index, i);
				return (index + 4);
			}

			/// <summary>
			/// Writes an SSH string: a 4-byte length of the StrToByteArray bytes, then those bytes.
			/// Returns the index just past it, so calls can be chained; "ssh-userauth" takes 4 + 12
			/// = 16 bytes.
			/// </summary>
			private int add_a_string(byte[] dat, int index, String unicodestring)
			{
				int i;
				byte[] utf8s = m_form.xvt.StrToByteArray(unicodestring);
				int l = utf8s.Length;
				int len;

				len = add_a_int32(dat, index, l);
				for (i = 0; i < l; i++)
				{
					dat[i + len] = utf8s[i];
				}

				return i + len;
			}

			private byte random_byte()
			{
				// Next(1, 255) yields 1 to 254; used for padding and for the KEXINIT cookie.
				return (byte)RandomClass.Next(1, 255);
			}

			/// <summary>
			/// Finishes and sends pktout: it pads, writes the length header, and appends a MAC and
			/// encrypts when cipher2 is set. Callers must first call s_wrpkt_start_ssh2 with the
			/// final payload length and fill the body from index 6.
			/// </summary>
			private void s_wrpkt_ssh2()
			{
				int pad;
				int i;

				// Padding makes 4 + 1 + payload + pad a multiple of 8, with at least 4 pad bytes
				// and 16 bytes in all. Example: NEWKEYS has payload 1, so pad = 8 - 6 = 2, raised
				// to 10; the total is 4 + 1 + 1 + 10 = 16 and the length field is 12.
				pad = (int)(8 - ((pktout.length + 1 + 4) % 8));
				if (pad < 4)
					pad += 8;

				if ((pad + 4 + 1 + pktout.length) < 16)
					pad += 8;

				/* Fill padding area with random bytes */
				pktout.data[4] = (byte)pad;

				for (i = 0; i < pad; i++)
				{
					pktout.data[5 + pktout.length + i] = random_byte();
				}

				// aligned_length is the whole unencrypted packet including its length field; the
				// MAC covers exactly these bytes and is written right after them.
				int aligned_length = (int)(5 + pktout.length + pad);
				int length = (int)(pktout.length + 1 + pad);
				pktout.data[0] = (byte)((length >> 24) & 0xFF);
				pktout.data[1] = (byte)((length >> 16) & 0xFF);
				pktout.data[2] = (byte)((length >> 8) & 0xFF);
				pktout.data[3] = (byte)(length & 0xFF);

				mac_len = 0;
				if (cipher2)
				{
					mac_len = 20;
					sha1_generate(ref pktout.data, aligned_length, outg_mac_sequence);
				}

				// Counts every packet sent, including unencrypted ones before keys are active.
				outg_mac_sequence++;

				if (cipher2)
				{
					bf.blowfish_ssh2_encrypt_blk(ref pktout.data, length);

					m_form.savedata("PC RAW ", pktout.data, 0, length + 4 + mac_len);
					m_form.mytcp.send_to_net(pktout.data, length + 4 + mac_len);
				}
				else
				{
					m_form.mytcp.send_to_net(pktout.data, length + 4 + mac_len);
				}
			}

			/// <summary>
			/// Sets the payload length (type byte included) and the type. Handlers call it twice:
			/// once to fix body_p at 5 so fields can be written from 6, and again with idx - body_p
			/// once the real length is known; the second call rewrites only these fields and the
			/// type byte.
			/// </summary>
			private void s_wrpkt_start_ssh2(int type, int len)
			{
				pktout.length = len;
				pktout.type = type;

				//previous 5 byte used by length info
				pktout.body_p = 5;
				pktout.data[pktout.body_p] = (byte)type;
			}

			/// <summary>
			/// Wraps len bytes of dat in CHANNEL_DATA for the server's channel; type byte, channel,
			/// length and data make len + 9 payload bytes. Returns true in every case.
			/// </summary>
			public bool ssh2_send_it(byte[] dat, int len)
			{
				m_form.savedata("PC ASCII data", dat, 0, len);
				s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_DATA, len + 1 + 4 + 4);

				int at = add_a_int32(pktout.data, pktout.body_p + 1, ssh2_server_channel);
				put32(pktout.data, at, len);
				at += 4;

				for (int i = 0; i < len; i++)
				{
					pktout.data[i + at] = dat[i];
				}

				s_wrpkt_ssh2();
				return true;
			}


			/// <summary>
			/// Handles one complete incoming packet held in data. It decrypts and MAC-checks the
			/// packet when cipher2 is set, bumps the incoming counter, then acts on the message
			/// type, usually by sending the next handshake message.
			/// </summary>
			public void ssh_gotdata_ssh2(byte[] data, int datalen)
			{
				int i;
				uint len;
				int idx;

				m_form.savedata("FROM UNIX (RAW)", data, 0, datalen);

				for (i = 0; i < datalen; i++)
					pktin.data[i] = data[i];

				// Decrypt all but the first 8 bytes
				if (datalen > 28 && cipher2)
				{
					bf.blowfish_ssh2_decrypt_blk(ref pktin.data, 8, datalen - 28);
					m_form.savedata("FROM UNIX ", pktin.data, 8, datalen - 28);
				}

				len = get32(data, 0); // Length - Length of the rest after the length
				_ = (uint)data[4]; // Padding - Length of the random padding appended at the end.
				// Whole packet including its length field, which is also the offset where
				// sha1_verify expects the MAC.
				pktin.length = (long)(len + 4);
				if (pktin.length >= 65535)
				{
					m_form.ssh_close(); // We will not accept packets over 65535 bytes
					return;
				}

				pktin.type = pktin.data[5];
				pktin.body_p = 6;

				if (cipher2)
					if (!sha1_verify(ref pktin.data, (int)pktin.length, ing_mac_sequence))
					{
						System.Windows.Forms.MessageBox.Show("wrong mac ingoing " + pktin.length + " " + ing_mac_sequence);
						m_form.ssh_close(); // A packet that fails its MAC is not processed
						return;
					}

				ing_mac_sequence = ing_mac_sequence + 1;

				switch (pktin.type)
				{
					// The server's KEXINIT is still in pktin while do_kexinit_ssh2 runs, and that
					// method hashes it from there.
					case SSH2_MSG_KEXINIT:
						m_form.savedata_string("SSH2_MSG_KEXINIT");
						ssh2_wait_channel_success = false;
						do_kexinit_ssh2();
						break;
					case SSH2_MSG_NEWKEYS:
						m_form.savedata_string("SSH2_MSG_NEWKEYS");

						// NEWKEYS is accepted only after do_kexdh_reply_ssh has sent ours;
						// otherwise the session closes.
						if (wait_ssh2_msg_newkeys)
						{
							wait_ssh2_msg_newkeys = false;
							ssh2_build_cipher();
							// Only the first key exchange starts authentication; a rekey after the
							// shell is open just switches keys.
							if (!ssh2_shell_online)
							{

								// try the simple password
								try_simple_password = true;
								husk_ssh_password = m_form.connect_ary[m_form.my_session].password;

								// Payload 17 = type byte + 4-byte length + the 12 bytes of
								// "ssh-userauth".
								s_wrpkt_start_ssh2(SSH2_MSG_SERVICE_REQUEST, 17);
								add_a_string(pktout.data, pktout.body_p + 1, "ssh-userauth");
								s_wrpkt_ssh2();

							}
						}
						else
						{
							m_form.ssh_close();
						}

						break;
					case SSH2_MSG_SERVICE_ACCEPT:
						m_form.savedata_string("SSH2_MSG_SERVICE_ACCEPT");
						// Sends the keyboard-interactive request, asking for credentials first if
						// needed.
						do_ssh2_password(false);
						break;
					case SSH_KEXDH_REPLY:
						m_form.savedata_string("SSH_KEXDH_REPLY");
						do_kexdh_reply_ssh();
						break;
					case SSH2_MSG_CHANNEL_CLOSE:
					case SSH2_MSG_CHANNEL_FAILURE:
						m_form.savedata_string("SSH2_MSG_CHANNEL_CLOSE or SSH2_MSG_CHANNEL_FAILURE");
						m_form.ssh_close();
						break;
					case SSH2_MSG_IGNORE:
					case SSH_MSG_DEBUG:
						m_form.savedata_string("SSH_MSG_DEBUG");
						break;


					case SSH2_MSG_USERAUTH_FAILURE:
						m_form.savedata_string("SSH2_MSG_USERAUTH_FAILURE");
						// The first failure retries with the password method; any later failure
						// only reports.
						if (try_simple_password)
						{
							try_simple_password = false;
							do_ssh2_password_oldway();
						}
						else
						{
							System.Windows.Forms.MessageBox.Show("User name and/or password is not valid.");
						}
						break;
					// This constant and SSH2_MSG_USERAUTH_INFO_REQUEST are both 60, so
					// keyboard-interactive prompts are answered here.
					case SSH2_MSG_USERAUTH_PASSWD_CHANGEREQ:
						do_ssh2_password2();
						break;
					case SSH2_MSG_USERAUTH_BANNER:
					case SSH2_MSG_CHANNEL_EOF:
						m_form.savedata_string("SSH2_MSG_USERAUTH_BANNER");
						break;
					case SSH2_MSG_USERAUTH_SUCCESS:
						m_form.savedata_string("SSH2_MSG_USERAUTH_SUCCESS");
						// Opens the session channel with our channel 27, window MY_MAX_WINDOW
						// (8000) and maximum packet size 0x4000.
						s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_OPEN, 2);

						idx = add_a_string(pktout.data, pktout.body_p + 1, "session");
						idx = add_a_int32(pktout.data, idx, (int)ssh2_my_channel);
						my_window = MY_MAX_WINDOW;
						idx = add_a_int32(pktout.data, idx, (int)my_window);
						idx = add_a_int32(pktout.data, idx, 0x4000);

						s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_OPEN, idx - pktout.body_p);
						s_wrpkt_ssh2();

						break;

					case SSH2_MSG_CHANNEL_OPEN_CONFIRMATION:
						m_form.savedata_string("SSH2_MSG_CHANNEL_OPEN_CONFIRMATION");

						ssh2_shell_online = true;

						// Body layout: recipient channel (ours) at 6, the server's channel at 10,
						// its initial window at 14.
						ssh2_server_channel = (int)get32(pktin.data, 10);

						host_window = (int)get32(pktin.data, 14);
						// Requests a pseudo-terminal of the form's terminal type at 80 columns by
						// 24 lines, asking for a reply so the shell request can follow.
						s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_REQUEST, 2);

						idx = add_a_int32(pktout.data, pktout.body_p + 1, ssh2_server_channel);
						idx = add_a_string(pktout.data, idx, "pty-req"); // Terminal type request
						pktout.data[idx] = 1; // bool reply 
						idx++;

						idx = add_a_string(pktout.data, idx, m_form.param_termtype);
						idx = add_a_int32(pktout.data, idx, 80); // colums width
						idx = add_a_int32(pktout.data, idx, 24); // line height
						idx = add_a_int32(pktout.data, idx, 0); // width in pixels
						idx = add_a_int32(pktout.data, idx, 0); // height in pixels
						idx = add_a_string(pktout.data, idx, "\x00"); // encoded terminal modes

						s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_REQUEST, idx - pktout.body_p);
						s_wrpkt_ssh2();

						// The next CHANNEL_SUCCESS is taken as the pty reply and triggers the
						// shell request.
						ssh2_wait_channel_success = true;
						break;
					case SSH2_MSG_CHANNEL_OPEN_FAILURE:
						m_form.savedata_string("SSH2_MSG_CHANNEL_OPEN_FAILURE");
						System.Windows.Forms.MessageBox.Show("UNIX host rejects a new session");
						m_form.ssh_close();
						break;
					case SSH2_MSG_CHANNEL_WINDOW_ADJUST:
						m_form.savedata_string("SSH2_MSG_CHANNEL_WINDOW_ADJUST");
						break;
					case SSH2_MSG_CHANNEL_SUCCESS:
						m_form.savedata_string("SSH2_MSG_CHANNEL_SUCCESS");

						// The flag is cleared first, so the success reply to the shell request
						// itself sends nothing more.
						if (ssh2_wait_channel_success)
						{
							ssh2_wait_channel_success = false;
							s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_REQUEST, 2);

							idx = add_a_int32(pktout.data, pktout.body_p + 1, ssh2_server_channel);
							idx = add_a_string(pktout.data, idx, "shell");
							pktout.data[idx] = 1; // bool reply 
							idx++;
							s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_REQUEST, idx - pktout.body_p);
							s_wrpkt_ssh2();


						}

						break;
					case SSH2_MSG_CHANNEL_DATA:
					case SSH2_MSG_CHANNEL_EXTENDED_DATA:

						m_form.savedata_string("SSH2_MSG_CHANNEL_DATA");

						// EXTENDED_DATA carries a 4-byte data type code after the channel, which
						// moves the length from 10 to 14 and the data from 14 to 18; both kinds go
						// to the terminal.
						if (pktin.type == SSH2_MSG_CHANNEL_EXTENDED_DATA)
						{
							len = get32(pktin.data, 14);
							idx = 18;
						}
						else
						{
							len = get32(pktin.data, 10);
							idx = 14;
						}
						m_form.savedata("VT data", pktin.data, idx, (int)len);
						m_form.Onterminal_data(pktin.data, idx, (int)len);

						// Window accounting: starting from 8000, receiving 5000 bytes leaves 3000,
						// below 4000, so an adjust of 5000 is sent and my_window returns to 8000.
						my_window = my_window - len;
						if (my_window < MY_MAX_WINDOW / 2)
						{
							m_form.savedata_string("SSH2_MSG_CHANNEL_WINDOW_ADJUST");
							s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_WINDOW_ADJUST, 2);
							idx = add_a_int32(pktout.data, pktout.body_p + 1, ssh2_server_channel);
							idx = add_a_int32(pktout.data, idx, (int)(MY_MAX_WINDOW - my_window));
							my_window = MY_MAX_WINDOW;
							s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_WINDOW_ADJUST, idx - pktout.body_p);
							s_wrpkt_ssh2();
						}
						break;
					default:
						break;
				}
			}


			/// <summary>
			/// Answers a keyboard-interactive INFO_REQUEST. It skips the name, instruction and
			/// language strings, reads the prompt count, and replies with that count followed by
			/// one password string when the count is positive.
			/// </summary>
			private void do_ssh2_password2()
			{
				int idx;
				pktin_read = 6;

				ssh2_pkt_getstring();
				ssh2_pkt_getstring();
				ssh2_pkt_getstring();
				int prompt_count = (int)get32(pktin.data, pktin_read); // number of prompts
				pktin_read += 4;

				s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_INFO_RESPONSE, 0);
				string xpasswd = "";
				// Uses the dialog or preset password once, then clears it; later replies fall back
				// to the stored session password.
				if (husk_ssh_password != null && husk_ssh_password.Length > 0)
				{
					xpasswd = husk_ssh_password;
				}
				else
				{
					xpasswd = m_form.connect_ary[m_form.my_session].password;
				}

				husk_ssh_password = "";

				idx = pktout.body_p + 1;
				put32(pktout.data, idx, prompt_count); // number of responses
				idx += 4;
				if (prompt_count > 0) 
				{
					idx = add_a_string(pktout.data, idx, xpasswd);
				}

				s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_INFO_RESPONSE, idx - pktout.body_p);
				s_wrpkt_ssh2();

			}


			/// <summary>
			/// Sends a password-method USERAUTH_REQUEST: user name, service, "password", a FALSE
			/// byte for no password change, then the password.
			/// </summary>
			private void do_ssh2_password_oldway()
			{
				string user_name;

				user_name = m_form.connect_ary[m_form.my_session].user;

				s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_REQUEST, 0);

				string xpasswd = "";
				if (husk_ssh_password != null && husk_ssh_password.Length > 0)
				{
					xpasswd = husk_ssh_password;
				}
				else
				{
					xpasswd = m_form.connect_ary[m_form.my_session].password;
				}

				husk_ssh_password = "";

				int idx = pktout.body_p + 1;
				idx = add_a_string(pktout.data, idx, user_name);
				idx = add_a_string(pktout.data, idx, "ssh-connection");
				idx = add_a_string(pktout.data, idx, "password");
				pktout.data[idx] = 0;
				idx++;

				idx = add_a_string(pktout.data, idx, xpasswd);


				s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_REQUEST, idx - pktout.body_p);
				s_wrpkt_ssh2();
			}

		
			/// <summary>
			/// Sends a keyboard-interactive USERAUTH_REQUEST for the session's user. The sign-on
			/// dialog is shown first when always_ask is set, when the stored user or password is
			/// missing, or when auto_login is off; cancelling it or leaving the user empty closes
			/// the session instead.
			/// </summary>
			private void do_ssh2_password(bool always_ask)
			{
				int idx;

				if (always_ask ||
					m_form.connect_ary[m_form.my_session].user == null ||
					m_form.connect_ary[m_form.my_session].user.Length == 0 ||
					m_form.connect_ary[m_form.my_session].password == null ||
					m_form.connect_ary[m_form.my_session].password.Length == 0 ||
					!m_form.connect_ary[m_form.my_session].auto_login)
				{
					sshsignon f = new sshsignon(m_form);
					f.ShowDialog();
					DialogResult dr = f.DialogResult;
					if (dr != DialogResult.OK)
					{
						m_form.ssh_close();
						return;
					}
					if (f.textBox_user.Text == null || f.textBox_user.Text.Length == 0)
					{
						System.Windows.Forms.MessageBox.Show("Cannot sign on to the host without a valid user name");
						m_form.ssh_close();
						return;
					}
					m_form.connect_ary[m_form.my_session].user = f.textBox_user.Text;
					husk_ssh_password = f.textBox_password.Text;
				}


				s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_REQUEST, 0);
				// string username   using nice old ASCII
				idx = pktout.body_p + 1;
				idx = add_a_string(pktout.data, idx, m_form.connect_ary[m_form.my_session].user);

				// string service-name
				idx = add_a_string(pktout.data, idx, "ssh-connection");

				// string authentication-method  using nice old ASCII
				idx = add_a_string(pktout.data, idx, "keyboard-interactive");

				// irrelevant string...
				idx = add_a_string(pktout.data, idx, "");
				// The two empty strings fill the language tag and submethods fields.
				idx = add_a_string(pktout.data, idx, "");


				s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_REQUEST, idx - pktout.body_p);
				s_wrpkt_ssh2();


			}

			/// <summary>
			/// Reads an SSH string at pktin_read and advances past it. A length with its top bit
			/// set turns negative after the cast and returns null without moving the cursor; a zero
			/// length gives an empty array.
			/// </summary>
			private byte[] ssh2_pkt_getstring()
			{
				var l = (int)get32(pktin.data, pktin_read);
				if (l < 0) return null;
				pktin_read += 4;
				var t = new byte[l];
				for (var i = 0; i < l; i++) t[i] = pktin.data[i + pktin_read];
				pktin_read += l;
				return t;
			}

			/// <summary>
			/// Handles the server's KEXDH reply: host key blob, f and signature. It computes K =
			/// f^_x mod DH_PRIME and finishes the exchange hash H over K_S, e, f and K on top of
			/// the version lines and both KEXINIT payloads. It then checks the ssh-dss signature
			/// over H, and only then sends NEWKEYS and waits for the server's. A bad key or
			/// signature closes the session.
			/// </summary>
			private void do_kexdh_reply_ssh()
			{
				pktin_read = 6;
				byte[] hostkeydata;

				hostkeydata = ssh2_pkt_getstring();
				if (hostkeydata == null)
				{
					return;
				}

				byte[] temp = ssh2_pkt_getstring();


				var f_put = new BigInteger(temp);

				byte[] sigdata = ssh2_pkt_getstring();
				_k = f_put.modPow(_x, DH_PRIME);
				m_form.savedata_string("SSH_KEXDH_REPLY TEST 1");
				sha_string(ref exhash, ref hostkeydata, 0, hostkeydata.Length);
				sha_mpint(ref exhash, _e);
				sha_mpint(ref exhash, f_put);
				sha_mpint(ref exhash, _k);
				// exchange_hash keeps H for ssh2_build_cipher, which runs when the server's
				// NEWKEYS arrives.
				SHA_Final(ref exhash, ref exchange_hash, 0);

				m_form.savedata_string("_e = " + _e.ToHexString());
				m_form.savedata_string("_f = " + f_put.ToHexString());
				m_form.savedata("exchange hash ", exchange_hash, 0, 20);
				bool valid_key = dss_newkey(hostkeydata, hostkeydata.Length) && dss_verifysig(hostkeydata, sigdata, exchange_hash);
				if (!valid_key)
				{
					System.Windows.Forms.MessageBox.Show("Server signature is not correct");
					m_form.ssh_close();
					return;
				}

				// Payload 1: NEWKEYS carries only its type byte.
				s_wrpkt_start_ssh2(SSH2_MSG_NEWKEYS, 1);
				s_wrpkt_ssh2();


				wait_ssh2_msg_newkeys = true;

			}

			/// <summary>
			/// Reads an SSH string from data at index and advances index. Returns null when fewer
			/// than 5 bytes remain, or when the length is 0 or above 32768; in that second case
			/// index has already moved past the 4-byte length.
			/// </summary>
			private byte[] getstring(ref byte[] data, ref int index)
			{
				byte[] p = null;
				uint len;
				if (data.Length > index + 4)
				{
					len = get32(data, index);
					index = index + 4;
					if (len >= 1 && len <= 32768)
					{
						p = new byte[len];
						for (int i = 0; i < len; i++)
						{
							p[i] = data[i + index];
						}
						index = (int)(index + len);
					}
				}
				return p;
			}

			/// <summary>
			/// Compares d1.Length bytes, so d2 must be at least as long. Returns 0 on a match,
			/// otherwise d2's byte minus d1's at the first difference.
			/// </summary>
			public static int memcmp(byte[] d1, byte[] d2)
			{
				for (int i = 0; i < d1.Length; i++)
				{
					if (d1[i] != d2[i])
						return d2[i] - d1[i];
				}
				return 0;
			}

			/// <summary>
			/// Same comparison over len bytes, starting at o1 and o2.
			/// </summary>
			public static int memcmp(byte[] d1, int o1, byte[] d2, int o2, int len)
			{
				for (int i = 0; i < len; i++)
				{
					if (d1[o1 + i] != d2[o2 + i])
						return d2[o2 + i] - d1[o1 + i];
				}
				return 0;
			}

			/// <summary>
			/// Accepts the host key blob when its first string matches "ssh-dss" under memcmp;
			/// dss_verifysig reads the key numbers later.
			/// </summary>
			private bool dss_newkey(byte[] data, int len)
			{
				byte[] pstring = null;
				int index = 0;

				pstring = getstring(ref data, ref index);

				if (pstring == null)
					return false;

				if (memcmp(pstring, m_form.xvt.StrToByteArray("ssh-dss")) != 0)
				{
					return false;
				}

				return true;
			}

			// The host signs the exchange hash H with its ssh-dss key (p, q, g, y): DSA over SHA-1 of H,
			// sent as the string "ssh-dss" and a string of 40 bytes, r then s.
			private bool dss_verifysig(byte[] key, byte[] sig, byte[] hash)
			{
				int index = 0, sigindex = 0;

				if (sig == null)
					return false;
				getstring(ref key, ref index); // "ssh-dss", checked by dss_newkey
				byte[] p = getstring(ref key, ref index), q = getstring(ref key, ref index);
				byte[] g = getstring(ref key, ref index), y = getstring(ref key, ref index);
				byte[] sigtype = getstring(ref sig, ref sigindex), rs = getstring(ref sig, ref sigindex);
				if (p == null || q == null || g == null || y == null || sigtype == null || rs == null
					|| Encoding.ASCII.GetString(sigtype) != "ssh-dss" || rs.Length != 40)
					return false;

				DSAParameters dsa = new DSAParameters();
				// P drops its mpint sign byte, Q is fixed at 20 bytes, and G and Y are left-padded
				// to P's size, the layout DSAParameters expects. dss_unsigned returns null for a
				// value too long for its size, which fails the check below.
				dsa.P = dss_unsigned(p, p[0] == 0 ? p.Length - 1 : p.Length);
				dsa.Q = dss_unsigned(q, 20);
				dsa.G = dss_unsigned(g, dsa.P.Length);
				dsa.Y = dss_unsigned(y, dsa.P.Length);
				if (dsa.Q == null || dsa.G == null || dsa.Y == null)
					return false;
				try
				{
					using (DSACryptoServiceProvider dss = new DSACryptoServiceProvider())
					{
						dss.ImportParameters(dsa);
						// VerifyData applies SHA-1 to its input itself, so H is passed as it is.
						return dss.VerifyData(hash, rs);
					}
				}
				catch (CryptographicException)
				{
					// A key the provider rejects counts as an invalid signature.
					return false;
				}
			}

			// An mpint without its sign byte, left-padded with zeros to size bytes; null if it is longer.
			private static byte[] dss_unsigned(byte[] mp, int size)
			{
				// Example: mp = 00 9A 01 with size 4 gives skip = 1; two bytes are copied to the
				// end, giving 00 00 9A 01.
				int skip = 0;
				while (skip < mp.Length && mp[skip] == 0)
					skip++;
				if (mp.Length - skip > size)
					return null;
				byte[] b = new byte[size];
				Array.Copy(mp, skip, b, size - (mp.Length - skip), mp.Length - skip);
				return b;
			}


			/// <summary>
			/// Sends our KEXINIT, adds both KEXINIT payloads to the exchange hash, then picks a
			/// secret and sends KEXDH_INIT with e. Each list offers one name: the DH group,
			/// ssh-dss, the chosen cipher for each direction, hmac-sha1 twice and none twice.
			/// </summary>
			private void do_kexinit_ssh2()
			{
				int i, at;

				s_wrpkt_start_ssh2(SSH2_MSG_KEXINIT, 0);
				at = pktout.body_p + 1;

				// Add 16 bytes of random data
				for (i = 0; i < 16; i++)
				{
					pktout.data[i + at] = random_byte();
				}
				at = at + 16;

				at = add_a_string(pktout.data, at, KEX_ALGORITME);
				at = add_a_string(pktout.data, at, SERVER_HOST_KEY_ALGORITME);
				int j;
				// Two passes write the client-to-server and server-to-client cipher lists;
				// param_encryption starts at 2, which selects blowfish-cbc.
				for (j = 0; j < 2; j++)
				{
					switch (param_encryption)
					{
						case 0: // 3 DES only
						case 1: // 3DES Warn
							at = add_a_string(pktout.data, at, ENCRYPT_3DES);
							break;
						case 2: // Blowfish Warn
							at = add_a_string(pktout.data, at, ENCRYPT_BLOWFISH);
							break;
					}
				}
				at = add_a_string(pktout.data, at, MAC_ALGO);
				at = add_a_string(pktout.data, at, MAC_ALGO);
				at = add_a_string(pktout.data, at, COMPRESS_ALGO);
				at = add_a_string(pktout.data, at, COMPRESS_ALGO);


				// 13 zero bytes: empty language lists for each direction (4 + 4),
				// first_kex_packet_follows false (1) and the reserved uint32 (4).
				for (i = 0; i < 13; i++)
					pktout.data[at + i] = 0;
				at += 13;

				wait_ssh2_msg_newkeys = false;
				// The hash restarts from exhashbase, then takes our payload (type byte onward)
				// before the server's, the order the exchange hash requires.
				exhash = new SHA_State();
				exhash.Copy(exhashbase);
				sha_string(ref exhash, ref pktout.data, 5, at - pktout.body_p);

				// Server payload length = packet length - padding - 1 = pktin.length - 4 - 1 -
				// data[4].
				sha_string(ref exhash, ref pktin.data, 5, (int)(pktin.length - (5 + pktin.data[4])));
				s_wrpkt_start_ssh2(SSH2_MSG_KEXINIT, at - pktout.body_p);
				s_wrpkt_ssh2();


				// integer e = prime generator to the power of a secret
				// this e is shared with the host
				byte[] buf = new byte[16];
				using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
				{
					rng.GetBytes(buf);
				}
				// The secret comes from 16 bytes of RNGCryptoServiceProvider output.
				_x = new BigInteger(buf);

				_e = new BigInteger(2).modPow(_x, DH_PRIME);
				m_form.savedata_string("_e = " + _e.ToHexString());

				s_wrpkt_start_ssh2(SSH_MSG_KEXDH_INIT, 0);

				byte[] data = _e.getBytes();

				// Encodes e as an mpint: a zero byte is prepended when the top bit is set, so the
				// value reads as positive.
				if ((data[0] & 0x80) == 0x80)
				{
					byte[] temp = new byte[data.Length + 1];
					temp[0] = 0;
					for (int k = 0; k < data.Length; k++)
					{
						temp[k + 1] = data[k];
					}
					data = temp;
				}

				put32(pktout.data, pktout.body_p + 1, data.Length);
				for (i = 0; i < data.Length; i++)
				{
					pktout.data[pktout.body_p + 1 + 4 + i] = data[i];
				}

				// Payload = type byte + 4-byte length + the mpint bytes.
				s_wrpkt_start_ssh2(SSH_MSG_KEXDH_INIT, data.Length + 1 + 4);

				s_wrpkt_ssh2();
			}

			/// <summary>
			/// Two uppercase hex digits per byte; for example, {0x0A, 0xFF} gives "0AFF".
			/// </summary>
			public string ToHexString(byte[] data)
			{
				int i;
				string res = "";
				for (i = 0; i < data.Length; i++)
				{
					res = res + data[i].ToString("X2");
				}
				return res;
			}

			/// <summary>
			/// Derives and installs the keys after NEWKEYS. The session id comes from the first
			/// exchange hash only. Each 40-byte ssh2_mkkey result, for letters C/D (keys), A/B
			/// (IVs) and E/F (MAC keys), goes to the Blowfish or HMAC setup for client-to-server or
			/// server-to-client. cipher2 is set here, so the next packet in each direction is
			/// encrypted and MACed.
			/// </summary>
			private void ssh2_build_cipher()
			{
				if (first_key_exchange)
				{
					first_key_exchange = false;
					ssh2_session_id = new byte[20];
					for (int i = 0; i < 20 && i < exchange_hash.Length; i++)
						ssh2_session_id[i] = exchange_hash[i];
				}

				m_form.savedata_string("exchange_hash=" + ToHexString(exchange_hash));
				cipher2 = true;

				keyspace = new byte[40];

				ssh2_mkkey(_k, exchange_hash, ssh2_session_id, (byte)'C', ref keyspace);
				bf.blowfish_cskey(ref keyspace);
				ssh2_mkkey(_k, exchange_hash, ssh2_session_id, (byte)'D', ref keyspace);
				bf.blowfish_sckey(ref keyspace);
				ssh2_mkkey(_k, exchange_hash, ssh2_session_id, (byte)'A', ref keyspace);
				bf.blowfish_csiv(ref keyspace);
				ssh2_mkkey(_k, exchange_hash, ssh2_session_id, (byte)'B', ref keyspace);
				bf.blowfish_sciv(ref keyspace);

				ssh2_mkkey(_k, exchange_hash, ssh2_session_id, (byte)'E', ref keyspace);
				sha1_cskey(ref keyspace);
				ssh2_mkkey(_k, exchange_hash, ssh2_session_id, (byte)'F', ref keyspace);
				sha1_sckey(ref keyspace);
			}


			/// <summary>
			/// Fills 40 bytes: the first 20 are SHA-1(mpint K || H || chr || session id), and the
			/// next 20 are SHA-1(mpint K || H || first 20). H and the session id are taken as 20
			/// bytes each.
			/// </summary>
			private void ssh2_mkkey(BigInteger K, byte[] H, byte[] sessid, byte chr, ref byte[] keyspace)
			{
				telnetssh.SHA_State s = new telnetssh.SHA_State();
				var chr_array = new byte[] { chr };

				SHA_Init(ref s);
				sha_mpint(ref s, K);
				SHA_Bytes(ref s, ref H, 0, 20);
				SHA_Bytes(ref s, ref chr_array, 0, 1);
				SHA_Bytes(ref s, ref sessid, 0, 20);
				SHA_Final(ref s, ref keyspace, 0);
				SHA_Init(ref s);
				sha_mpint(ref s, K);
				SHA_Bytes(ref s, ref H, 0, 20);
				SHA_Bytes(ref s, ref keyspace, 0, 20);
				SHA_Final(ref s, ref keyspace, 20);
			}

			/// <summary>
			/// The five standard SHA-1 starting words.
			/// </summary>
			private void SHA_Core_Init(ref uint[] h)
			{
				h[0] = 0x67452301; h[1] = 0xefcdab89; h[2] = 0x98badcfe; h[3] = 0x10325476; h[4] = 0xc3d2e1f0;
			}

			/// <summary>
			/// One SHA-1 compression over a 16-word block: it expands the block to 80 words with a
			/// 1-bit left rotation, runs four groups of 20 rounds with their own functions and
			/// constants, and adds the result into digest.
			/// </summary>
			private void SHATransform(ref uint[] digest, ref uint[] block)
			{
				uint[] w = new uint[80];
				uint a, b, c, d, e;
				int t;

				for (t = 0; t < 16; t++)
					w[t] = block[t];

				for (t = 16; t < 80; t++)
				{
					uint tmp = w[t - 3] ^ w[t - 8] ^ w[t - 14] ^ w[t - 16];
					w[t] = (tmp << 1) | (tmp >> (32 - 1));
				}

				a = digest[0];
				b = digest[1];
				c = digest[2];
				d = digest[3];
				e = digest[4];

				for (t = 0; t < 20; t++)
				{
					uint tmp = ((a << 5) | (a >> (32 - 5))) + ((b & c) | (d & ~b)) + e + w[t] + 0x5a827999;
					e = d; d = c; c = (b << 30) | (b >> 2); b = a; a = tmp;
				}
				for (t = 20; t < 40; t++)
				{
					uint tmp = ((a << 5) | (a >> (32 - 5))) + (b ^ c ^ d) + e + w[t] + 0x6ed9eba1;
					e = d; d = c; c = (b << 30) | (b >> 2); b = a; a = tmp;
				}

				for (t = 40; t < 60; t++)
				{
					uint tmp = ((a << 5) | (a >> (32 - 5))) + ((b & c) | (b & d) | (c & d)) + e + w[t] + 0x8f1bbcdc;
					e = d; d = c; c = (b << 30) | (b >> 2); b = a; a = tmp;
				}
				for (t = 60; t < 80; t++)
				{
					uint tmp = ((a << 5) | (a >> (32 - 5))) + (b ^ c ^ d) + e + w[t] + 0xca62c1d6;
					e = d; d = c; c = (b << 30) | (b >> 2); b = a; a = tmp;
				}

				digest[0] += a;
				digest[1] += b;
				digest[2] += c;
				digest[3] += d;
				digest[4] += e;
			}

			/// <summary>
			/// Resets a state for a new hash; SHA_Final does not, so a reused state must come back
			/// here first.
			/// </summary>
			private void SHA_Init(ref SHA_State s)
			{
				SHA_Core_Init(ref s.h);
				s.blkused = 0;
				s.lenhi = s.lenlo = 0; // 64 bit length
			}

			/// <summary>
			/// Feeds len bytes of q from q_index. The 64-bit byte count in lenhi:lenlo carries into
			/// lenhi when lenlo wraps. Each full 64-byte block is packed big-endian into words and
			/// compressed; the rest waits in block, with blkused marking its size.
			/// </summary>
			private void SHA_Bytes(ref telnetssh.SHA_State s, ref byte[] q, int q_index, int len)
			{
				uint[] wordblock = new uint[16];
				UInt32 tmp_len_lo;

				tmp_len_lo = s.lenlo;

				s.lenlo = s.lenlo + (UInt32)len;
				if (s.lenlo < tmp_len_lo)
					s.lenhi = s.lenhi + 1;


				// Fast path when the bytes fit into a partly filled block. Otherwise either
				// blkused is already 0, or the loop below runs at least once and leaves it 0, so
				// the tail copy can start at block[0]. Example: blkused 60 and len 10 fill the
				// block with 4 bytes and compress it, leaving 6 bytes with blkused 6.
				if (s.blkused > 0 && s.blkused + len < 64)
				{
					for (int i = 0; i < len; i++)
					{
						s.block[s.blkused + i] = q[i + q_index];
					}
					s.blkused += len;
					return;
				}

				while (s.blkused + len >= 64)
				{
					for (int i = 0; i < 64 - s.blkused; i++)
					{
						s.block[s.blkused + i] = q[i + q_index];
					}
					q_index += 64 - s.blkused;
					len -= 64 - s.blkused;

					/* Now convert to output format */
					for (int i = 0; i < 16; i++)
					{
						wordblock[i] =
							(((uint)s.block[i * 4 + 0]) << 24) |
							(((uint)s.block[i * 4 + 1]) << 16) |
							(((uint)s.block[i * 4 + 2]) << 8) |
							(((uint)s.block[i * 4 + 3]) << 0);
					}
					SHATransform(ref s.h, ref wordblock);
					s.blkused = 0;
				}
				for (int i = 0; i < len; i++)
				{
					s.block[i] = q[q_index + i];
				}
				s.blkused = len;
			}


			/// <summary>
			/// Pads with 0x80 and zeros, appends the message length in bits as a 64-bit big-endian
			/// value, and writes the 20-byte digest big-endian at outputindex.
			/// </summary>
			private void SHA_Final(ref SHA_State s, ref byte[] output, int outputindex)
			{
				int i, pad;
				byte[] c = new byte[64];
				uint bits_high, bits_low;

				// The length has to land in the last 8 bytes of a block. blkused 10 gives pad 46
				// (10 + 46 = 56); blkused 60 gives pad 60, ending at 56 in the next block.
				if (s.blkused >= 56)
					/* We don't have room after the
					* padding byte to record the length. */
					pad = 120 - s.blkused;
				else
					/* We do. */
					pad = 56 - s.blkused;

				// The bit count is taken before the padding is fed, since SHA_Bytes keeps adding
				// to lenlo. It is the byte count times 8, with the top 3 bits of lenlo moved into
				// the high word.
				bits_high = (s.lenhi << 3) | (s.lenlo >> 29);
				bits_low = s.lenlo << 3;

				for (i = 0; i < pad; i++)
				{
					c[i] = 0;
				}

				c[0] = 0x80;
				SHA_Bytes(ref s, ref c, 0, pad);

				c[0] = (byte)((bits_high >> 24) & 0xFF);
				c[1] = (byte)((bits_high >> 16) & 0xFF);
				c[2] = (byte)((bits_high >> 8) & 0xFF);
				c[3] = (byte)((bits_high >> 0) & 0xFF);
				c[4] = (byte)((bits_low >> 24) & 0xFF);
				c[5] = (byte)((bits_low >> 16) & 0xFF);
				c[6] = (byte)((bits_low >> 8) & 0xFF);
				c[7] = (byte)((bits_low >> 0) & 0xFF);

				SHA_Bytes(ref s, ref c, 0, 8);
				for (i = 0; i < 5; i++)
				{
					output[outputindex + (i * 4) + 0] = (byte)((s.h[i] >> 24) & 0xFF);
					output[outputindex + (i * 4) + 1] = (byte)((s.h[i] >> 16) & 0xFF);
					output[outputindex + (i * 4) + 2] = (byte)((s.h[i] >> 8) & 0xFF);
					output[outputindex + (i * 4) + 3] = (byte)((s.h[i] >> 0) & 0xFF);
				}
			}

			/// <summary>
			/// One-shot SHA-1 of the first len bytes of p into output[0..19].
			/// </summary>
			private void SHA_Simple(ref byte[] p, int len, ref byte[] output)
			{
				SHA_State s = new SHA_State();

				SHA_Init(ref s);
				SHA_Bytes(ref s, ref p, 0, len);
				SHA_Final(ref s, ref output, 0);
			}

			/// <summary>
			/// Precomputes HMAC states: s1 absorbs key XOR 0x36 over one 64-byte block and s2
			/// absorbs key XOR 0x5C, so each MAC only copies them. Only the first len bytes of key
			/// are used, and at most 64; foo is zeroed afterwards.
			/// </summary>
			private void sha1_key(ref SHA_State s1, ref SHA_State s2,
					   byte[] key, int len)
			{
				byte[] foo = new byte[64];
				int i;

				for (i = 0; i < 64; i++)
					foo[i] = 0x36;
				for (i = 0; i < len && i < 64; i++)
					foo[i] ^= key[i];
				SHA_Init(ref s1);
				SHA_Bytes(ref s1, ref foo, 0, 64);

				for (i = 0; i < 64; i++)
					foo[i] = 0x5C;
				for (i = 0; i < len && i < 64; i++)
					foo[i] ^= key[i];
				SHA_Init(ref s2);
				SHA_Bytes(ref s2, ref foo, 0, 64);
				for (i = 0; i < 64; i++)
					foo[i] = 0;
			}

			/// <summary>
			/// Uses the first 20 bytes of the derived keyspace as the client-to-server MAC key.
			/// </summary>
			private void sha1_cskey(ref byte[] key)
			{
				sha1_key(ref sha1_cs_mac_s1,
					 ref sha1_cs_mac_s2, key, 20);
			}

			private void sha1_sckey(ref byte[] key)
			{
				sha1_key(ref sha1_sc_mac_s1,
					 ref sha1_sc_mac_s2, key, 20);
			}

			//calc hash value is called by sha1_genrate and sha1_verify
			private void sha1_do_hmac(telnetssh.SHA_State s1, telnetssh.SHA_State s2,
					   ref byte[] blk, int len, ulong seq,
					   ref byte[] hmac, int hmacindex)
			{
				// HMAC-SHA1 over the 32-bit sequence number followed by len bytes of blk, written
				// at hmac[hmacindex]. s1 and s2 are copied into s, so the precomputed states stay
				// untouched. intermediate holds the sequence bytes first and the inner digest
				// afterwards.
				telnetssh.SHA_State s;
				byte[] intermediate = new byte[20];

				// Only the low 32 bits of seq are used, big-endian.
				intermediate[0] = (byte)((seq >> 24) & 0xFF);
				intermediate[1] = (byte)((seq >> 16) & 0xFF);
				intermediate[2] = (byte)((seq >> 8) & 0xFF);
				intermediate[3] = (byte)((seq >> 0) & 0xFF);

				s = new SHA_State();

				s.Copy(s1);
				SHA_Bytes(ref s, ref intermediate, 0, 4);
				SHA_Bytes(ref s, ref blk, 0, len);
				SHA_Final(ref s, ref intermediate, 0);

				s.Copy(s2);
				SHA_Bytes(ref s, ref intermediate, 0, 20);
				SHA_Final(ref s, ref hmac, hmacindex);
			}

			/// <summary>
			/// Writes the MAC right after the packet, at blk[len], where s_wrpkt_ssh2 sends it
			/// from.
			/// </summary>
			private void sha1_generate(ref byte[] blk, int len, ulong seq)
			{
				sha1_do_hmac(sha1_cs_mac_s1, sha1_cs_mac_s2,
						  ref blk, len, seq, ref blk, len);
			}

			/// <summary>
			/// Recomputes the server-to-client MAC and compares it with the 20 bytes at blk[len];
			/// returns true only on an exact match.
			/// </summary>
			private bool sha1_verify(ref byte[] blk, int len, ulong seq)
			{
				byte[] correct = new byte[20];
				int diff;

				sha1_do_hmac(sha1_sc_mac_s1, sha1_sc_mac_s2,
						  ref blk, len, seq, ref correct, 0);
				diff = telnetssh.memcmp(correct, 0, blk, len, 20);
				if (diff == 0)
					return true;

				return false;
			}

			/// <summary>
			/// Hashes str as an SSH string: a 4-byte big-endian length, then the bytes.
			/// </summary>
			private void sha_string(ref telnetssh.SHA_State s, ref byte[] str, int index, int len)
			{
				byte[] length_bytes = new byte[4];

				put32(length_bytes, 0, len);
				SHA_Bytes(ref s, ref length_bytes, 0, 4);
				SHA_Bytes(ref s, ref str, index, len);
			}

			/// <summary>
			/// Builds an SSH mpint from getBytes: a length prefix, then a zero byte when the top
			/// bit is set, then the bytes. Example: 80 01 becomes 00 00 00 03 00 80 01.
			/// </summary>
			private byte[] ssh2_mpint_fmt(BigInteger data)
			{
				int len, pad, i;

				byte[] temp = data.getBytes();

				if (temp[0] >= 128)
				{
					pad = 1;
					len = temp.Length;
				}
				else
				{
					len = temp.Length;
					pad = 0;
				}

				byte[] local_buf = new byte[len + 4 + pad];
				put32(local_buf, 0, len + pad);

				if (pad == 0)
				{
					for (i = 0; i < len; i++)
						local_buf[i + 4] = temp[i];
				}
				else
				{
					local_buf[4] = 0;
					for (i = 0; i < len; i++)
						local_buf[i + 5] = temp[i];
				}

				return local_buf;
			}

			private void sha_mpint(ref SHA_State s, BigInteger big)
			{
				byte[] u = ssh2_mpint_fmt(big);
				SHA_Bytes(ref s, ref u, 0, u.Length);
			}

			/// <summary>
			/// Running SHA-1 state: h is the chaining value, block holds blkused pending bytes, and
			/// lenhi:lenlo counts all bytes fed so far.
			/// </summary>
			public class SHA_State
			{
				public uint[] h;
				public byte[] block;
				public int blkused;
				public uint lenhi;
				public uint lenlo;

				public SHA_State()
				{
					h = new uint[5];
					block = new byte[64];
					blkused = 0;
				}

				/// <summary>
				/// Copies the values into this state's own arrays, so both states can then advance
				/// independently; the target must already be built with the constructor.
				/// </summary>
				public void Copy(SHA_State from)
				{
					lenhi = from.lenhi;
					lenlo = from.lenlo;
					blkused = from.blkused;
					for (int i = 0; i < 64; i++)
						block[i] = from.block[i];
					for (int i = 0; i < 5; i++)
						h[i] = from.h[i];
				}
			}
		}
	}
}
