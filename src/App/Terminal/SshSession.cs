/*
 * Runs the client side of an SSH-2 connection for the terminal form. It builds and parses binary
 * packets in two reusable 65535-byte buffers, performs a Diffie-Hellman key exchange, derives
 * cipher and MAC keys, authenticates the user, opens one session channel and passes channel data
 * to and from the form. The form calls BeginKeyExchange with both version lines and then hands
 * each received packet to ProcessIncomingPacket, whose switch on the packet type moves the
 * exchange along: server KEXINIT, then KEXDH_REPLY, NEWKEYS, authentication, channel open and
 * channel requests. Every outgoing packet passes through s_wrpkt_start_ssh2, the payload helpers
 * and s_wrpkt_ssh2, which pads, MACs, encrypts and sends it. The exchange hash, the shared secret,
 * the sequence counters and the has_aes128, has_sha256 and useSha256Mac flags read from the
 * server's KEXINIT are shared by all of these steps.
 */
using System;
using System.Linq;
using System.Text;

namespace App.Terminal
{
    public class SshSession
    {
        /// <summary>
        /// Size of each packet buffer. ProcessIncomingPacket closes the session when an incoming
        /// length field plus 4 reaches this value.
        /// </summary>
        private const int MAX_SSH_LENGTH = 65535;

        /// <summary>
        /// Holds one packet. In buffer, bytes 0..3 are the packet length field, byte 4 is the
        /// padding length, byte 5 is the message type and the payload follows from byte 6.
        /// </summary>
        public struct PacketBuffer
        {
            public int packetType;
            /// <summary>
            /// For pktout, this is the payload byte count including the type byte, as set by
            /// s_wrpkt_start_ssh2. For pktin, it is the packet length field plus the 4 bytes of the
            /// field itself, which is the span the MAC covers.
            /// </summary>
            public long length;
            public byte[] buffer;
            /// <summary>
            /// For outgoing packets this is 5, the index of the type byte, so payload writers start
            /// at offset + 1. For incoming packets it is 6, the first byte after the type.
            /// </summary>
            public int offset;
            public long pendingLength;

        }

        /// <summary>
        /// Both buffers are reused for every packet, so only one outgoing packet can be under
        /// construction at a time, and each reply overwrites the one before it.
        /// </summary>
        private PacketBuffer pktin;
        private PacketBuffer pktout;

        private BigNumber _x;           // local secret exponent
        private BigNumber _e;           // local public key
        private BigNumber _k;        // shared secret
        /// <summary>
        /// Read cursor into pktin.buffer for ssh2_pkt_getstring. Callers set it to 6, just past the
        /// type byte, before they parse.
        /// </summary>
        private int pktin_read;
        private bool only_2;
        /// <summary>
        /// Set from the server's KEXINIT. When true, MACs in both directions use the HMACSHA256
        /// objects and are 32 bytes long; otherwise they use the SHA-1 HMAC in this class and are
        /// 20 bytes long.
        /// </summary>
        public bool useSha256Mac;
        /// <summary>
        /// True when the server's KEXINIT contains the same text as SERVER_HOST_KEY_ALGORITME256.
        /// It decides which host key name is offered and which hash VerifyData uses.
        /// </summary>
        private bool has_rsa_sha_256;
        /// <summary>
        /// Chooses between SHA256 and the SHA-1 code for exchange-hash updates in sha_string and
        /// sha_mpint, for key derivation and for the length of the exchange hash. Because those
        /// helpers branch on it, it has to hold its final value before they feed a state.
        /// </summary>
        private bool has_sha256;
        private const bool JANDEBUG = false;
        /// <summary>
        /// Points at exhashbase or exhashbase_256 once KEXINIT is handled. HashState is a class, so
        /// hashing through exhash advances that base object itself.
        /// </summary>
        private HashState exhash;
        /// <summary>
        /// SHA-1 state for the exchange hash. BeginKeyExchange feeds the version lines into both
        /// this and exhashbase_256, so either can continue once the server's KEXINIT fixes the
        /// algorithm.
        /// </summary>
        private HashState exhashbase;
        private HashState exhashbase_256;
        /// <summary>
        /// Allocated with 32 bytes. The SHA-1 path writes the first 20 of them, and the SHA-256
        /// path replaces the array with the 32-byte SHA256 result.
        /// </summary>
        private byte[] exchange_hash;
        /// <summary>
        /// HMAC keyed for client-to-server packets. ssh2_build_cipher creates it and hash256_sc
        /// from derived keys 'E' and 'F' when useSha256Mac is set.
        /// </summary>
        private System.Security.Cryptography.HMACSHA256 hash256_cs;
        private System.Security.Cryptography.HMACSHA256 hash256_sc;

        /// <summary>
        /// Written by both prime properties on every read, so it holds whichever prime was read
        /// last.
        /// </summary>
        private static BigNumber _dh_prime;

        /// <summary>
        /// Concatenates six decoded text pieces and parses them as base-16 digits into a BigNumber.
        /// It is rebuilt on every read, and the exponentiations in do_kexinit_ssh2 and
        /// do_kexdh_reply_ssh read it again each time.
        /// </summary>
        private static BigNumber DH_PRIME_2
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(global::Resources.StringDecoder.GetString1387());
                sb.Append(global::Resources.StringDecoder.GetString1388());
                sb.Append(global::Resources.StringDecoder.GetString1389());
                sb.Append(global::Resources.StringDecoder.GetString1390());
                sb.Append(global::Resources.StringDecoder.GetString1391());
                sb.Append(global::Resources.StringDecoder.GetString1392());
                _dh_prime = new BigNumber(sb.ToString(),16);
                return _dh_prime;
            }
        }

        /// <summary>
        /// Builds the second prime the same way from twenty-two decoded pieces. do_kexinit_ssh2 and
        /// do_kexdh_reply_ssh use it only when has_aes128 is set and only_2 is not.
        /// </summary>
        private static BigNumber DH_PRIME_14
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(global::Resources.StringDecoder.GetString1393());
                sb.Append(global::Resources.StringDecoder.GetString1394());
                sb.Append(global::Resources.StringDecoder.GetString1395());
                sb.Append(global::Resources.StringDecoder.GetString1396());
                sb.Append(global::Resources.StringDecoder.GetString1397());
                sb.Append(global::Resources.StringDecoder.GetString1398());
                sb.Append(global::Resources.StringDecoder.GetString1399());
                sb.Append(global::Resources.StringDecoder.GetString1400());
                sb.Append(global::Resources.StringDecoder.GetString1401());
                sb.Append(global::Resources.StringDecoder.GetString1402());
                sb.Append(global::Resources.StringDecoder.GetString1403());
                sb.Append(global::Resources.StringDecoder.GetString1404());
                sb.Append(global::Resources.StringDecoder.GetString1405());
                sb.Append(global::Resources.StringDecoder.GetString1406());
                sb.Append(global::Resources.StringDecoder.GetString1407());
                sb.Append(global::Resources.StringDecoder.GetString1408());
                sb.Append(global::Resources.StringDecoder.GetString1409());
                sb.Append(global::Resources.StringDecoder.GetString1410());
                sb.Append(global::Resources.StringDecoder.GetString1411());
                sb.Append(global::Resources.StringDecoder.GetString1412());
                sb.Append(global::Resources.StringDecoder.GetString1413());
                sb.Append(global::Resources.StringDecoder.GetString1414());
                _dh_prime = new BigNumber(sb.ToString(), 16);
                
                
                return _dh_prime;
            }
        }


        /// <summary>
        /// Starts true and is overwritten by do_kexinit_ssh2. It selects aes with 16-byte padding
        /// blocks or bf with 8-byte blocks for padding, encryption, decryption, the offered cipher
        /// name and the Diffie-Hellman prime.
        /// </summary>
        private bool has_aes128 = true;
        private BlowfishCipher bf = new BlowfishCipher();
        private BlockChainCipher aes = new BlockChainCipher();

        /// <summary>
        /// Allows one retry through do_ssh2_password_oldway after a USERAUTH_FAILURE. It is set
        /// back to true on NEWKEYS while the shell is not yet online.
        /// </summary>
        private bool try_simple_password = true;

        /// <summary>
        /// Password taken from the PasswordDialog or from the active session slot. Each
        /// authentication sender uses it ahead of the slot password and then resets it to the same
        /// decoded text as this initializer.
        /// </summary>
        private string husk_ssh_password = global::Resources.StringDecoder.GetString77();
        /// <summary>
        /// Receive window counted down by incoming channel data. ResetTransportState sets it to
        /// 16000, and the channel-open request sets it to MY_MAX_WINDOW.
        /// </summary>
        private long my_window = 16000;
        /// <summary>
        /// Our own channel number, sent in CHANNEL_OPEN. The server's number for the channel is
        /// stored separately in channelId.
        /// </summary>
        private ulong ssh2_my_channel = 27;

        /// <summary>
        /// Kex names offered in our KEXINIT. Each list we send holds a single name, chosen by the
        /// flags read from the server's list. KEX_ALGORITME_14_256 is also searched for in the
        /// server's KEXINIT to set has_sha256.
        /// </summary>
        private string KEX_ALGORITME_1 = global::Resources.StringDecoder.GetString1415();
        private string KEX_ALGORITME_14 = global::Resources.StringDecoder.GetString1416();
        private string KEX_ALGORITME_14_256 = global::Resources.StringDecoder.GetString1417();


        private string SERVER_HOST_KEY_ALGORITME = global::Resources.StringDecoder.GetString1418();
        private string SERVER_HOST_KEY_ALGORITME256 = global::Resources.StringDecoder.GetString1419();

        private string ENCRYPT_BLOWFISH = global::Resources.StringDecoder.GetString1420();
        private string ENCRYPT_AES128 = global::Resources.StringDecoder.GetString1421();
        private string MAC_ALGO = global::Resources.StringDecoder.GetString1422();
        private string MAC_ALGO256 = global::Resources.StringDecoder.GetString1423();
        private string COMPRESS_ALGO = global::Resources.StringDecoder.GetString1424();

        /// <summary>
        /// Owner form that supplies session slots, text encoding, logging, the socket used by
        /// SendData and CloseSession.
        /// </summary>
        MainForm m_form;
        /// <summary>
        /// Allocates the hash states and both packet buffers. RandomClass is null on a new
        /// instance, so a fresh generator is created here.
        /// </summary>
        public SshSession(MainForm form)
        {
            m_form = form;
            exhashbase = new HashState();
            exhashbase_256 = new HashState();
            sha1_cs_mac_s1 = new HashState();
            sha1_cs_mac_s2 = new HashState();
            sha1_sc_mac_s1 = new HashState();
            sha1_sc_mac_s2 = new HashState();
            exchange_hash = new byte[32];

            pktin.buffer = new byte[MAX_SSH_LENGTH];
            pktout.buffer = new byte[MAX_SSH_LENGTH];
            if ( RandomClass == null)
            {
                RandomClass = System.Security.Cryptography.RandomNumberGenerator.Create();
            }
            
        }

       
            /// <summary>
            /// Target receive window in bytes. The data handler sends WINDOW_ADJUST once the
            /// remaining window drops below half of this, that is below 4000.
            /// </summary>
            const int MY_MAX_WINDOW = 8000;

        // States
        const int STATE_INIT = 0;
        const int STATE_WAIT_SMSG_SUCCESS = 1;
        const int STATE_WAIT_SIGNON = 2;
        const int STATE_WAIT_PASSWORD = 3;
        const int STATE_WAIT_PTY = 4;
        const int STATE_DATA = 5;

        //Packet types
        const int SSH_MSG_DISCONNECT = 1;
        const int SSH_SMSG_PUBLIC_KEY = 2;
        const int SSH_CMSG_SESSION_KEY = 3;
        const int SSH_CMSG_USER = 4;
        const int SSH_CMSG_AUTH_PASSWORD = 9;

        const int SSH_CMSG_REQUEST_PTY = 10;
        const int SSH_CMSG_EXEC_SHELL = 12;
        const int SSH_CMSG_STDIN_DATA = 16;
        const int SSH_SMSG_STDOUT_DATA = 17;
        const int SSH_SMSG_STDERR_DATA = 18;
        const int SSH_SMSG_SUCCESS = 14;
        const int SSH_SMSG_FAILURE = 15;
        const int SSH_SMSG_EXITSTATUS = 20;

        const int SSH_MSG_IGNORE = 32;
        const int SSH_MSG_DEBUG = 36;
        const int SSH_CMSG_EXIT_CONFIRMATION = 33;

        const int SSH_CMSG_AUTH_TIS = 39;
        const int SSH_SMSG_AUTH_TIS_CHALLENGE = 40;
        const int SSH_CMSG_AUTH_TIS_RESPONSE = 41;

        const int SSH_AUTH_TIS = 5;

        const int SSH2_MSG_IGNORE = 2;
        const int SSH2_MSG_SERVICE_REQUEST = 5;
        const int SSH2_MSG_SERVICE_ACCEPT = 6;

        const int SSH2_MSG_KEXINIT = 20;
        const int SSH_MSG_KEXDH_INIT = 30;
        const int SSH_KEXDH_REPLY = 31;
        const int SSH2_MSG_NEWKEYS = 21; 

        const int SSH2_MSG_USERAUTH_REQUEST = 50;
        const int SSH2_MSG_USERAUTH_FAILURE = 51;
        const int SSH2_MSG_USERAUTH_SUCCESS = 52;
        const int SSH2_MSG_USERAUTH_BANNER = 53;
        const int SSH2_MSG_USERAUTH_PASSWD_CHANGEREQ = 60;
        /// <summary>
        /// Shares the value 60 with SSH2_MSG_USERAUTH_PASSWD_CHANGEREQ. The switch in
        /// ProcessIncomingPacket handles 60 only under this name and answers it with
        /// do_ssh2_password2.
        /// </summary>
        const int SSH2_MSG_USERAUTH_INFO_REQUEST = 60;
        const int SSH2_MSG_USERAUTH_INFO_RESPONSE = 61;

        const int SSH2_MSG_CHANNEL_OPEN = 90;

        const int SSH2_MSG_CHANNEL_OPEN_CONFIRMATION = 91;
        const int SSH2_MSG_CHANNEL_OPEN_FAILURE = 92;
        const int SSH2_MSG_CHANNEL_WINDOW_ADJUST = 93;

        const int SSH2_MSG_CHANNEL_DATA = 94;
        const int SSH2_MSG_CHANNEL_EXTENDED_DATA = 95;
        const int SSH2_MSG_CHANNEL_EOF = 96;
        const int SSH2_MSG_CHANNEL_CLOSE = 97;
        const int SSH2_MSG_CHANNEL_REQUEST = 98;

        const int SSH2_MSG_CHANNEL_SUCCESS = 99;
        const int SSH2_MSG_CHANNEL_FAILURE = 100;

        public enum SessionPhase
        {
            Idle = 0,
            Active = 1,
        }

        public SessionPhase phase = SessionPhase.Idle;
        /// <summary>
        /// The server's channel number, read from CHANNEL_OPEN_CONFIRMATION at offset 10. It is
        /// written as the recipient channel in every channel packet we send.
        /// </summary>
        public int channelId;

        /// <summary>
        /// Copy of the first exchange hash of the connection. It is set once by ssh2_build_cipher
        /// and used as the session id input to every later key derivation.
        /// </summary>
        byte[] ssh2_session_id;
        System.Security.Cryptography.RandomNumberGenerator RandomClass;
        /// <summary>
        /// Sequence number for outgoing MACs. s_wrpkt_ssh2 increments it for every packet,
        /// encrypted or not, so it matches the peer's count from the start of the connection.
        /// </summary>
        ulong outg_mac_sequence = 0;
        /// <summary>
        /// Number of MAC bytes appended after the packet: 0 before encryption, then 20 or 32.
        /// </summary>
        int mac_len = 0;
        /// <summary>
        /// Set by ssh2_build_cipher. From that point every packet sent is MACed and encrypted, and
        /// every packet received is decrypted and verified.
        /// </summary>
        public bool cipherActive = false;
        /// <summary>
        /// Sequence number for incoming MACs. It is incremented for each packet that passes the
        /// length and MAC checks, including packets received before encryption starts.
        /// </summary>
        ulong ing_mac_sequence = 0;

        /// <summary>
        /// True after BeginKeyExchange. The first ssh2_build_cipher clears it after fixing
        /// ssh2_session_id, so later key exchanges keep the original session id.
        /// </summary>
        bool first_key_exchange;
        /// <summary>
        /// Set on CHANNEL_OPEN_CONFIRMATION. Once it is true, a NEWKEYS only rebuilds the ciphers
        /// and does not restart authentication.
        /// </summary>
        bool ssh2_shell_online = false;
        /// <summary>
        /// 80-byte scratch area. Each ssh2_mkkey call overwrites its first 40 (SHA-1) or 64
        /// (SHA-256) bytes, and the cipher or MAC setup that follows reads them straight away, so
        /// the order of derive and load calls matters.
        /// </summary>
        byte[] keyspace;

        /// <summary>
        /// Set after the first channel request is sent with want-reply. The next CHANNEL_SUCCESS
        /// sends the second channel request and clears it.
        /// </summary>
        bool ssh2_wait_channel_success = false;
        /// <summary>
        /// Set after we send NEWKEYS. A NEWKEYS from the server while it is false closes the
        /// session.
        /// </summary>
        bool wait_ssh2_msg_newkeys = false;

        int host_window;
        /// <summary>
        /// Clears outgoing sequence, phase, encryption and the channel wait flags, and sets the
        /// window to 16000. It does not touch ing_mac_sequence, which BeginKeyExchange resets
        /// itself.
        /// </summary>
        public void ResetTransportState()
        {
            outg_mac_sequence = 0;
            phase = SessionPhase.Idle;
            cipherActive = false;
            my_window = MY_MAX_WINDOW + MY_MAX_WINDOW;
            ssh2_wait_channel_success = false;
            wait_ssh2_msg_newkeys = false;
        }

        /// <summary>
        /// Decrypts only the first 8 bytes in place. ProcessIncomingPacket reads the length field
        /// from its data argument and decrypts only from byte 8 onwards, so an encrypted packet
        /// must pass through here before it is handed over.
        /// </summary>
        public void TransformHeader( ref byte[] buffer)
        {
            if (cipherActive)
            {
                if (has_aes128)
                {
                    aes.DecryptSegment(ref buffer, 0, 8);
                }
                else
                {
                    bf.DecryptSegment(ref buffer, 0, 8);
                }
            }
        }

        /// <summary>
        /// Starts a new connection: it resets both exchange-hash bases and hashes our version line
        /// and the host's, each cut at the first CR or LF and framed as a length-prefixed string.
        /// Example: a line whose first 13 bytes are text followed by 13, 10 is hashed as the length
        /// 13 plus those 13 bytes.
        /// </summary>
        public void BeginKeyExchange(byte [] myver,  byte [] hostver, int size)
        {
            // sha_string feeds the SHA-1 base only while has_sha256 is false; the previous
            // connection's value is cleared here, and the server's KEXINIT sets it again.
            has_sha256 = false;
            // A fresh SHA256 for this connection, so nothing from an earlier exchange remains in
            // the SHA-256 base.
            exhashbase_256.sha256 = System.Security.Cryptography.SHA256.Create();

            this.SHA_Init(ref exhashbase);

            int p = 0;
            for (; p < myver.Length && (myver[p] != 13  && myver[p] != 10); p++)
            {
            } 
            this.sha_string(ref exhashbase, ref myver, 0, p);
            // sha_string_256 always feeds SHA256, so the SHA-256 base receives the line here even
            // though has_sha256 was just cleared.
            this.sha_string_256(ref exhashbase_256, ref myver, 0, p);
 
            p = 0;
            // The host line is bounded by size as well as by the array length, so stale bytes past
            // the received data are not hashed.
            for (; p < size && p < hostver.Length && (hostver[p] != 13 && hostver[p] != 10); p++){}
            this.sha_string(ref exhashbase, ref hostver, 0, p);
            this.sha_string_256(ref exhashbase_256, ref hostver, 0, p);
            // Both MAC counters start from zero for the new connection, because the first MAC
            // sequence number counts every packet since the connection began.
            ing_mac_sequence = 0;
            outg_mac_sequence = 0;
            first_key_exchange = true;
            this.ResetTransportState(); 
            ssh2_shell_online = false;
            cipherActive = false;
        }

        /// <summary>
        /// Reads 4 bytes at index as a big-endian unsigned value. Example: 00 00 01 2C gives 300.
        /// Callers that cast to int turn values of 2^31 and above into negatives.
        /// </summary>
        public uint ReadUInt32(byte[] ary, int index)
        {

            int num = ary[index] & 0xff;
            uint num2 = (uint)(ary[1 + index] & 0xff);
            uint num3 = (uint)(ary[2 + index] & 0xff);
            uint num4 = (uint)(ary[3 + index] & 0xff);
            return (uint)(num << 24 | (int)(num2 << 16) | (int)(num3 << 8) | (int)num4);
        }

        /// <summary>
        /// Writes v as 4 big-endian bytes. Example: 300 becomes 00 00 01 2C. The mask -16777216
        /// keeps the top byte, and the byte cast drops any sign bits the shift adds for negative
        /// values.
        /// </summary>
        private void put32(byte[] dat, int index, int v)
        {
            dat[index] = ((byte)((v & -16777216) >> 24));
            dat[index + 1] = ((byte)((v & 16711680) >> 16));
            dat[index + 2] = ((byte)((v & 65280) >> 8));
            dat[index + 3] = ((byte)(v & 255));
        }

        private int add_a_int32(byte[] ary, int index, int i)
        {
            this.put32(ary, index, i);
            return index + 4;
        }

        /// <summary>
        /// Writes a protocol string: a 4-byte length of the encoded bytes, then the bytes
        /// themselves, and returns the index just after them. The length counts bytes from the
        /// form's encoder, not characters. Example: three encoded bytes at index 6 put 00 00 00 03
        /// at 6..9, the data at 10..12, and return 13.
        /// </summary>
        private int add_a_string(byte[] dat, int index, string unicodestring)
        {
            int i;
            byte[] bytestr = this.m_form.Emulator.EncodeText(unicodestring);

            int len = bytestr.Length;

            int next_index = add_a_int32(dat, index, len);

            for (i = 0; i < len; i++)
            {
                dat[i + next_index] = bytestr[i];
            }
            return i + next_index;

        }

        /// <summary>
        /// Draws random bytes until one is neither 0 nor 255, so the result is in 1..254. It fills
        /// padding, the KEXINIT cookie and the Diffie-Hellman secret.
        /// </summary>
        private byte random_byte()
        {
            byte[] one = new byte[1];
            do
            {
                RandomClass.GetBytes(one);
            }
            while (one[0] == 0 || one[0] == 255);
            return one[0];

        }



        /// <summary>
        /// Completes and sends pktout. It adds padding so that length field, padding byte, payload
        /// and padding fill whole cipher blocks, with at least 4 padding bytes and at least 16
        /// bytes in total. It then writes the length, appends the MAC over the plaintext, encrypts
        /// and sends.
        /// </summary>
        private void s_wrpkt_ssh2()
        {
            int minlen = 0;

            if (has_aes128)
            {
                // Worked AES example: a payload length of 10 gives 16 - 15 % 16 = 1, which is
                // below 4, so 17 is used. That makes 4 + 1 + 10 + 17 = 32 bytes, two whole blocks.
                minlen = (int)(16 - (pktout.length + 1 + 4) % 16);
                if (minlen < 4)
                    minlen += 16;
                if ((minlen + 4 + 1 + pktout.length) < 16)
                    minlen += 16;

            }
            else
            {
                // Worked Blowfish example: a payload length of 3 gives 8 - 8 % 8 = 8, and 4 + 1 +
                // 3 + 8 = 16, so no further block is added.
                minlen = (int)(8 - (pktout.length + 1 + 4) % 8);
                if (minlen < 4) minlen += 8;
                if ((minlen + 4 + 1 + pktout.length) < 16) minlen += 8;
            }

            pktout.buffer[4] = (byte)minlen;

            int pad_byte;
            for (pad_byte = 0; pad_byte < minlen; pad_byte++)
            {
                pktout.buffer[5 + pktout.length + pad_byte] = this.random_byte();
            }

            // End of the plaintext packet, equal to the length field plus 4. The MAC is computed
            // over bytes 0 up to here and written starting at this index.
            int place_of_mac = (int)(5 + pktout.length + minlen);

            // This is the packet length field itself: padding byte plus payload plus padding,
            // excluding the 4 length bytes.
            int offset_of_encryppedbytes = (int)(pktout.length + 1 + minlen);

            pktout.buffer[0] = (byte)((offset_of_encryppedbytes >> 24) & 0xFF);
            pktout.buffer[1] = (byte)((offset_of_encryppedbytes >> 16) & 0xFF);
            pktout.buffer[2] = (byte)((offset_of_encryppedbytes >> 8) & 0xFF);
            pktout.buffer[3] = (byte)((offset_of_encryppedbytes) & 0xFF);

            this.mac_len = 0;
            if ( this.cipherActive)
            {

                if ( useSha256Mac)
                {
                    this.mac_len = 32;
                }
                else
                {
                   this.mac_len = 20;
                }
               // The MAC is computed before encryption, from the plaintext and the current
               // sequence number, and its bytes sit after the encrypted span.
               this.sha1_generate(ref pktout.buffer, place_of_mac, outg_mac_sequence);
            }
            // Incremented for every packet, including ones sent before encryption, because the
            // sequence number counts all packets on the connection.
            outg_mac_sequence++;
            this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1425(), this.pktout.buffer, 0, (int)offset_of_encryppedbytes);

            if (cipherActive){
                if (has_aes128)
                {   
                    this.aes.Encrypt( ref pktout.buffer, (int)offset_of_encryppedbytes + 4);
                }
                else
                {
                    this.bf.Encrypt(ref pktout.buffer, (int)offset_of_encryppedbytes);
                }
                this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1426(), this.pktout.buffer, 0, (int)offset_of_encryppedbytes + 4 + this.mac_len);
                // Total bytes sent are the 4 length bytes, the packet length field's worth of
                // bytes and the MAC.
                this.m_form.CurrentSession.SendData(this.pktout.buffer, (int)offset_of_encryppedbytes + 4 + this.mac_len);
            }
            else
            {
                this.m_form.CurrentSession.SendData(this.pktout.buffer, (int)offset_of_encryppedbytes + 4 + this.mac_len);
            }

            return;
        }

        /// <summary>
        /// Sets the payload length (type byte included) and writes the type at index 5. Senders
        /// call it once with a placeholder, write the payload from offset + 1, then call it again
        /// with the index reached minus offset. Example: a payload ending at index 20 gives 15,
        /// which is 14 data bytes plus the type byte.
        /// </summary>
        private void s_wrpkt_start_ssh2(int type, int len) 
        {
            this.pktout.length = len;
            this.pktout.packetType = type;
            this.pktout.offset = 5;
            this.pktout.buffer[this.pktout.offset] = (byte)type;
        }

        /// <summary>
        /// Sends len bytes as CHANNEL_DATA: type, recipient channelId, data length and data, which
        /// is len + 9 payload bytes. Example: len 5 puts the channel at 6..9, the length at 10..13
        /// and the data at 14..18. It returns true in every case.
        /// </summary>
        public bool SendChannelData(byte [] data, int len)
        {
            this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1427(), data, 0, len);
            this.s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_DATA, len + 1 + 4 + 4);
            int i = this.add_a_int32(this.pktout.buffer, this.pktout.offset + 1, this.channelId);
            this.put32(this.pktout.buffer, i, len);
            i += 4;
            int j = 0;
            while (j < len)
            {
                this.pktout.buffer[i + j] = data[j];
                j++;
            }

            this.s_wrpkt_ssh2();

            return true;

        }
        /// <summary>
        /// Handles one whole received packet, including its MAC, whose first 8 bytes are already
        /// plaintext. It copies the packet into pktin, decrypts the rest, checks the length and the
        /// MAC, counts the sequence number and dispatches on the type byte.
        /// </summary>
        public void ProcessIncomingPacket(byte [] data, int datalen)
        {
            this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1428(), data, 0, datalen);
            int mymaclength = 20;
            if (this.useSha256Mac)
            {
                mymaclength = 32;
            }

            for (int i = 0; i < datalen; i++)
            {
                this.pktin.buffer[i] = data[i];
            }
            
            // Decrypts from byte 8 up to the MAC. Example with SHA-1 MACs: datalen 52 decrypts
            // bytes 8..31 and leaves the 20 MAC bytes alone. Packets no longer than 8 + MAC length
            // are not decrypted.
            if ( datalen > 8 + mymaclength && this.cipherActive)
            {
                if (has_aes128)
                {
                    this.aes.DecryptSegment( ref this.pktin.buffer, 8, datalen - (8 + mymaclength));
                }
                else
                {
                    this.bf.DecryptSegment(ref this.pktin.buffer, 8, datalen - (8 + mymaclength));
                }
                this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1429(), this.pktin.buffer, 8, datalen - (8 + mymaclength));

            }

            // The length is read from data, not from pktin.buffer, so it depends on the caller's
            // header already being decrypted.
            ulong sl1 = this.ReadUInt32(data, 0);
            int uselesspaddedbytes = (int)data[4];

            pktin.length = (long)sl1 + 4;
            if (pktin.length >= MAX_SSH_LENGTH)
            {
                this.m_form.CloseSession();
                return;
            }
            pktin.packetType = this.pktin.buffer[5];
            pktin.offset = 6;

            if ( this.cipherActive)
            {
                
                // Checks the MAC over pktin.buffer up to pktin.length with the expected sequence
                // number. On a mismatch the counter is not advanced and the session is closed.
                if (!this.sha1_verify(ref pktin.buffer, (int)pktin.length, this.ing_mac_sequence))
                {

                    System.Windows.Forms.MessageBox.Show(global::Resources.StringDecoder.GetString1430() + pktin.length.ToString() + global::Resources.StringDecoder.GetString157() + ing_mac_sequence.ToString());
                    this.m_form.CloseSession();
                    return;
                }
            }

            ing_mac_sequence++;

           

            switch (this.pktin.packetType)
            {

                case SSH2_MSG_KEXINIT:
                    this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1431());
                    this.ssh2_wait_channel_success = false;
                    // KEXINIT clears the pending channel-success wait first, so a rekey cannot be
                    // mistaken for the reply to a channel request.
                    this.do_kexinit_ssh2();
                    break;
                case SSH2_MSG_NEWKEYS:
                    this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1432());
                    // NEWKEYS is accepted only after do_kexdh_reply_ssh has sent ours. Because
                    // cipherActive is set inside ssh2_build_cipher, the SERVICE_REQUEST that
                    // follows already goes out encrypted.
                    if (this.wait_ssh2_msg_newkeys)
                    {
                        this.wait_ssh2_msg_newkeys = false;
                        this.ssh2_build_cipher();
                        if (!this.ssh2_shell_online)
                        {
                            this.try_simple_password = true;
                            this.husk_ssh_password = this.m_form.Sessions[this.m_form.ActiveSlotIndex].Password;
                            // The payload length here stays the fixed 17 given before the string
                            // is written; it is not recomputed from add_a_string's return as in
                            // the other senders.
                            this.s_wrpkt_start_ssh2(SSH2_MSG_SERVICE_REQUEST, 17);
                            this.add_a_string(this.pktout.buffer, this.pktout.offset + 1, global::Resources.StringDecoder.GetString1433());
                            this.s_wrpkt_ssh2();
                        }
                    }
                    else
                    {
                        this.m_form.CloseSession();
                    }
                    break;
                case SSH2_MSG_CHANNEL_FAILURE:
                case SSH2_MSG_CHANNEL_CLOSE:
                    this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1434());
                    this.m_form.CloseSession();
                    break;
                case SSH2_MSG_USERAUTH_FAILURE:
                    this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1435());
                    // The first failure after NEWKEYS retries once through
                    // do_ssh2_password_oldway. Later failures only show a message and leave the
                    // session open.
                    if (this.try_simple_password)
                    {
                        this.try_simple_password = false;
                        this.do_ssh2_password_oldway();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(global::Resources.StringDecoder.GetString1436());
                    }
                    break;
                case SSH2_MSG_USERAUTH_INFO_REQUEST:
                    this.do_ssh2_password2();
                    break;
                // Banner and channel EOF are logged only; no reply is sent and nothing is shown to
                // the user.
                case SSH2_MSG_USERAUTH_BANNER:
                case SSH2_MSG_CHANNEL_EOF:
                    this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1437());
                    break;
                case SSH2_MSG_USERAUTH_SUCCESS:
                    {
                        this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1438());
                        // Opens the session channel with a channel type string, our channel
                        // number, an initial window of MY_MAX_WINDOW and a maximum packet of
                        // 16384. my_window is set to that same window so local accounting matches
                        // what the server was told.
                        this.s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_OPEN, (2));
                        int num = this.add_a_string(this.pktout.buffer, this.pktout.offset + 1, global::Resources.StringDecoder.GetString1439());
                        num = this.add_a_int32(this.pktout.buffer, num, (int)this.ssh2_my_channel);
                        this.my_window = MY_MAX_WINDOW;
                        num = this.add_a_int32(this.pktout.buffer, num, (int)this.my_window);
                        num = this.add_a_int32(this.pktout.buffer, num, 16384);
                        this.s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_OPEN, num - this.pktout.offset);
                        this.s_wrpkt_ssh2();
                    }
                    break;
                case SSH2_MSG_CHANNEL_OPEN_CONFIRMATION:
                    {

                        this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1440());
                        this.ssh2_shell_online = true;
                        // The confirmation payload holds our channel at 6..9, the server's channel
                        // at 10..13 and its initial window at 14..17. Only the last two are kept.
                        this.channelId = (int)this.ReadUInt32(this.pktin.buffer, 10);
                        this.host_window = (int)this.ReadUInt32(this.pktin.buffer, 14);
                        { 
                            // First channel request: channel, request name, want-reply 1, the
                            // form's terminal type, the numbers 80, 24, 0 and 0, then one more
                            // decoded string. The flag set afterwards makes the next
                            // CHANNEL_SUCCESS trigger the second request.
                            this.s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_REQUEST, 2);
                            int num = this.add_a_int32(this.pktout.buffer, this.pktout.offset + 1, this.channelId);

                            num = this.add_a_string(this.pktout.buffer, num, global::Resources.StringDecoder.GetString1441());
                            this.pktout.buffer[num] = 1; num++;

                            num = this.add_a_string(this.pktout.buffer, num, m_form.TerminalType);
                            num = this.add_a_int32(this.pktout.buffer, num, 80);
                            num = this.add_a_int32(this.pktout.buffer, num, 24);
                            num = this.add_a_int32(this.pktout.buffer, num, 0);
                            num = this.add_a_int32(this.pktout.buffer, num, 0);


                            num = this.add_a_string(this.pktout.buffer, num, global::Resources.StringDecoder.GetString1442());

                            this.s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_REQUEST, num - this.pktout.offset);
                            this.s_wrpkt_ssh2();
                            this.ssh2_wait_channel_success = true;
                        }
                    }
                    break;

                case SSH2_MSG_CHANNEL_WINDOW_ADJUST:
                    {

                        this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1443());
 
                    }
                    break;

                case SSH2_MSG_CHANNEL_SUCCESS:
                    {

                        this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1444());

                        // A CHANNEL_SUCCESS that arrives while no request is pending is only
                        // logged.
                        if (this.ssh2_wait_channel_success)
                        {
 

                            this.ssh2_wait_channel_success = false;
                            // Second channel request: channel, request name and want-reply 1.
                            // Clearing the flag first ensures it is sent once per first request.
                            this.s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_REQUEST, (2));
                            int num = this.add_a_int32(this.pktout.buffer, this.pktout.offset + 1, this.channelId);
                            num = this.add_a_string(this.pktout.buffer, num, global::Resources.StringDecoder.GetString1445());
                            this.pktout.buffer[num] = 1;
                            num++;
                            this.s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_REQUEST, num - this.pktout.offset);
                            this.s_wrpkt_ssh2();
                        }
                    }
                    break;

                case SSH2_MSG_CHANNEL_OPEN_FAILURE:
                    {


                        this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1446());

                        System.Windows.Forms.MessageBox.Show( global::Resources.StringDecoder.GetString1447());

                        this.m_form.CloseSession();
                    }

                    break;

                case SSH2_MSG_CHANNEL_DATA:
                case SSH2_MSG_CHANNEL_EXTENDED_DATA:
                    {
                        this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1448());
                        int len = 0; 
                        int start = 0;
                       

                        // Extended data carries an extra 4-byte data type after the channel, so
                        // its length is at 14 and data at 18. Plain data has its length at 10 and
                        // data at 14.
                        if ( pktin.packetType == SSH2_MSG_CHANNEL_EXTENDED_DATA )
                        {
                            len = (int)this.ReadUInt32(this.pktin.buffer, 14);
                            start = 18;
                        }
                        else
                        {
                            len = (int)this.ReadUInt32(this.pktin.buffer, 10);
                            start = 14;
                        }

                        this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1449(),this.pktin.buffer, start, len);


                        if (m_form.CaptureFileName.Length > 0)
                        {
                            // Appends the raw channel bytes to the capture file. Any failure to
                            // open or write replaces the capture file name instead of interrupting
                            // data delivery.
                            try
                            {
                                using (System.IO.FileStream fs = new System.IO.FileStream(m_form.CaptureFileName, System.IO.FileMode.Append))
                                {

                                    for (int i = 0; i < len; i++)
                                    {
                                        fs.WriteByte(this.pktin.buffer[i + start]);
                                    }
                                    fs.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                m_form.CaptureFileName = global::Resources.StringDecoder.GetString77();
                            }
                        }
 
                        this.m_form.ReceiveData(this.pktin.buffer, start, len);

                        // Window accounting. Example: a window of 8000 minus 4500 received leaves
                        // 3500, which is below 4000, so WINDOW_ADJUST adds 4500 and the window
                        // returns to 8000. If more than the window arrives it goes negative, and
                        // the adjustment grows to match, for example 8200 for -200.
                        this.my_window -= len;

 
                        


                        if (this.my_window < MY_MAX_WINDOW / 2)
                        {
                            this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1443());
                            this.s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_WINDOW_ADJUST, (2));
                            int i = this.add_a_int32(this.pktout.buffer, this.pktout.offset + 1, this.channelId);
                            i = this.add_a_int32(this.pktout.buffer, i, (int)(MY_MAX_WINDOW - this.my_window));
                            this.my_window = MY_MAX_WINDOW;
                            this.s_wrpkt_start_ssh2(SSH2_MSG_CHANNEL_WINDOW_ADJUST, i - this.pktout.offset);
                            this.s_wrpkt_ssh2();
                        }
                    }
                    break;

                case SSH2_MSG_SERVICE_ACCEPT:
                    {
                        this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1450());
                        // After SERVICE_ACCEPT the first authentication request is built. The
                        // dialog is shown only when stored credentials are missing or auto-login
                        // is off, because always_ask is false here.
                        this.do_ssh2_password(false);    
                    }
                    break;

                case SSH_KEXDH_REPLY:
                    {
                        this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1451());
                        this.do_kexdh_reply_ssh();
                    }
                    break;
                case SSH2_MSG_IGNORE:
                case SSH_MSG_DEBUG:
                    this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1452());
                    break;
                case SSH2_MSG_CHANNEL_REQUEST:
                // Channel requests from the server and any unlisted type are dropped without a
                // reply.
                default:
                    break;
            }

        }

        /// <summary>
        /// Answers an INFO_REQUEST: it skips three strings, reads the prompt count and replies with
        /// that count, followed by a single string holding the password when the count is above
        /// zero. The husk password is used once and then cleared, so a second request falls back to
        /// the slot password.
        /// </summary>
        private void do_ssh2_password2()
        {
            pktin_read = 6;

            ssh2_pkt_getstring();
            ssh2_pkt_getstring();
            ssh2_pkt_getstring();

           int prompts = (int)ReadUInt32(this.pktin.buffer, pktin_read);
            pktin_read += 4;

            s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_INFO_RESPONSE, 0);


            string password = global::Resources.StringDecoder.GetString77();
            if ( husk_ssh_password != null && husk_ssh_password.Length > 0 )
            {
                password = husk_ssh_password;
            } 
            else
            {
                password = m_form.Sessions[m_form.ActiveSlotIndex].Password;
            }
             
            husk_ssh_password = global::Resources.StringDecoder.GetString77();

            int datapointer = pktout.offset + 1;
            put32(pktout.buffer, datapointer, prompts);
            datapointer += 4;
            if(prompts > 0)
            {
                datapointer = add_a_string(pktout.buffer, datapointer, password);
            }
            
            s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_INFO_RESPONSE, datapointer - pktout.offset);
            s_wrpkt_ssh2();

             
        }

        /// <summary>
        /// Sends a USERAUTH_REQUEST with the user name, two decoded strings, a zero byte and then
        /// the password. It takes husk_ssh_password first and the slot password otherwise, and
        /// clears husk_ssh_password afterwards.
        /// </summary>
        private void do_ssh2_password_oldway()
        {
            string username = m_form.Sessions[m_form.ActiveSlotIndex].UserName;

            s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_REQUEST, 0);
 

            string password = global::Resources.StringDecoder.GetString77();
            if (husk_ssh_password != null && husk_ssh_password.Length > 0)
            {
                password = husk_ssh_password;
            }
            else
            {
                password = m_form.Sessions[m_form.ActiveSlotIndex].Password;
            }

            husk_ssh_password = global::Resources.StringDecoder.GetString77();

            int datapointer = pktout.offset + 1;
            datapointer = add_a_string(pktout.buffer, datapointer, username);
            datapointer = add_a_string(pktout.buffer, datapointer, global::Resources.StringDecoder.GetString1453());
            datapointer = add_a_string(pktout.buffer, datapointer, global::Resources.StringDecoder.GetString1454());
            pktout.buffer[datapointer] = 0;
            datapointer++;
            datapointer = add_a_string(pktout.buffer, datapointer, password);

            s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_REQUEST, datapointer - pktout.offset);
            s_wrpkt_ssh2();
        }

        /// <summary>
        /// Chooses credentials and sends the first USERAUTH_REQUEST. A cancelled dialog or an empty
        /// user name closes the session. A typed user name is saved to the slot, while a typed
        /// password is kept only in husk_ssh_password. This request carries no password: it is sent
        /// later by do_ssh2_password2 or do_ssh2_password_oldway.
        /// </summary>
        private void do_ssh2_password(bool always_ask)
        {
            string username, password;

            if (  always_ask ||
                ( m_form.Sessions[m_form.ActiveSlotIndex].UserName == null || m_form.Sessions[m_form.ActiveSlotIndex].UserName.Length == 0) 
                || (m_form.Sessions[m_form.ActiveSlotIndex].Password == null || m_form.Sessions[m_form.ActiveSlotIndex].Password.Length == 0)
                || m_form.Sessions[m_form.ActiveSlotIndex].AutoLogin == false
                )
            {
                PasswordDialog pf = new PasswordDialog(this.m_form);
                pf.ShowDialog();
                if (pf.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    m_form.CloseSession();
                    return;
                }


                if (pf.TextBoxUser.Text == null || pf.TextBoxUser.Text.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show(global::Resources.StringDecoder.GetString1455());
                    m_form.CloseSession();
                    return;
                }


                username = pf.TextBoxUser.Text;
                password = pf.TextBoxPassword.Text;
                m_form.Sessions[m_form.ActiveSlotIndex].UserName = username;
                husk_ssh_password = password;
            }
            else
            {
                username = m_form.Sessions[m_form.ActiveSlotIndex].UserName;
                password = m_form.Sessions[m_form.ActiveSlotIndex].Password;
            }

            s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_REQUEST, 0);


            int datapointer = pktout.offset + 1;
            datapointer = add_a_string(pktout.buffer, datapointer, username);
            datapointer = add_a_string(pktout.buffer, datapointer, global::Resources.StringDecoder.GetString1453());
            datapointer = add_a_string(pktout.buffer, datapointer, global::Resources.StringDecoder.GetString1456());
            datapointer = add_a_string(pktout.buffer, datapointer, global::Resources.StringDecoder.GetString77());
            datapointer = add_a_string(pktout.buffer, datapointer, global::Resources.StringDecoder.GetString77());

            s_wrpkt_start_ssh2(SSH2_MSG_USERAUTH_REQUEST, datapointer - pktout.offset); 
            s_wrpkt_ssh2();
        }

        /// <summary>
        /// Reads a length-prefixed string at pktin_read and moves the cursor past both the prefix
        /// and the data. Example: cursor 6 over 00 00 00 03 followed by three bytes returns those 3
        /// bytes and leaves the cursor at 13. A length read as negative returns null with the
        /// cursor unmoved.
        /// </summary>
        private byte[] ssh2_pkt_getstring()
        {
            int length;
            int len = 0;

          
            length = (int)ReadUInt32(this.pktin.buffer, pktin_read);

            if (length < 0)
                return null;
            len = length;
            pktin_read += 4;

            byte[] retval = new byte[length];

            for (int i = 0; i < length; i++)
            {
                retval[i] = this.pktin.buffer[i + pktin_read];
            }
            pktin_read += len;
            return retval;
        }

        /// <summary>
        /// Reads the host key blob, the server value f and the signature from KEXDH_REPLY. It
        /// computes the shared secret K = f^x mod p with the prime chosen under the same conditions
        /// as in do_kexinit_ssh2, finishes the exchange hash, verifies the host signature and
        /// replies with NEWKEYS.
        /// </summary>
        void do_kexdh_reply_ssh()
        {
            this.pktin_read = 6;
            byte[] hostkey = this.ssh2_pkt_getstring();
            if (hostkey == null)
            {
                return;
            }

            BigNumber f = new BigNumber(ssh2_pkt_getstring());
            byte[] signature = this.ssh2_pkt_getstring();

            

            if (has_aes128)
            {
                if (only_2)
                {
                    _k = f.ModPow(this._x, DH_PRIME_2);
                }
                else
                {
                    _k = f.ModPow(this._x, DH_PRIME_14);
                }
            }
            else
            {
                _k = f.ModPow(this._x, DH_PRIME_2);
            }

            m_form.WriteLogLine(global::Resources.StringDecoder.GetString1457());

            

            // Completes the exchange hash in its fixed order: after the version lines and both
            // KEXINIT payloads come the host key blob, e, f and K. Changing this order changes the
            // hash and therefore every derived key.
            this.sha_string(ref exhash, ref hostkey, 0, hostkey.Length);
            this.sha_mpint(ref exhash, this._e);
            this.sha_mpint(ref exhash, f);
            if (this.has_sha256)
            {
                // On the SHA-256 path, K goes through TransformFinalBlock, which is what makes
                // sha256.Hash readable on the next line.
                this.sha_mpint_256final(ref exhash, this._k);
                this.exchange_hash = exhash.sha256.Hash;
                
                this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1458(), this.exchange_hash, 0, 32);
            }
            else
            {
                this.sha_mpint(ref exhash, this._k);
                this.SHA_Final(ref this.exhash, ref this.exchange_hash, 0);
                this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1459(), this.exchange_hash, 0, 20);
            }

          

            this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1460() + this._e.ToHexString());
            this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1461() + f.ToHexString());
            this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1462());

            // A failed signature check closes the session before NEWKEYS is sent, so no keys are
            // installed.
            if (!this.verify_host_signature(hostkey, signature))
            {
                this.m_form.CloseSession();
                return;
            }

            // NEWKEYS has no payload beyond the type byte, hence the length of 1.
            this.s_wrpkt_start_ssh2(SSH2_MSG_NEWKEYS, 1);
            this.s_wrpkt_ssh2();
            
 
            this.wait_ssh2_msg_newkeys = true;

        }

        // The host key blob holds the key type, e and n; the signature blob the type and the
        // RSA signature of the exchange hash, made with SHA-256 when rsa-sha2-256 was offered.
        private bool verify_host_signature(byte[] hostkey, byte[] signature)
        {
            try
            {
                // getstring advances index only past the 4-byte prefix, so each step adds the
                // returned length by hand. Any field getstring rejects returns null, the following
                // Length access throws, and the catch turns that into false.
                int index = 0;
                byte[] part = this.getstring(ref hostkey, ref index);
                index += part.Length;
                byte[] exponent = this.getstring(ref hostkey, ref index);
                index += exponent.Length;
                byte[] modulus = this.getstring(ref hostkey, ref index);
                index = 0;
                part = this.getstring(ref signature, ref index);
                index += part.Length;
                part = this.getstring(ref signature, ref index);

                var rsa = new System.Security.Cryptography.RSACryptoServiceProvider();
                rsa.ImportParameters(new System.Security.Cryptography.RSAParameters { Exponent = new BigNumber(exponent).GetBytes(), Modulus = new BigNumber(modulus).GetBytes() });
                // Uses the first 32 or 20 bytes of exchange_hash, matching the hash that filled
                // it. VerifyData hashes these bytes again with SHA-256 or SHA-1, chosen by
                // has_rsa_sha_256.
                byte[] hash = this.exchange_hash.Take(this.has_sha256 ? 32 : 20).ToArray();
                return rsa.VerifyData(hash, this.has_rsa_sha_256 ? (object)System.Security.Cryptography.SHA256.Create() : System.Security.Cryptography.SHA1.Create(), part);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads a length-prefixed string from data. index is moved only past the 4-byte prefix, so
        /// callers must add the returned length themselves. It returns null when fewer than 5 bytes
        /// remain or the length is outside 1..32768.
        /// </summary>
        private byte [] getstring(ref byte [] data, ref int index)
        {
            if ( data.Length <= index + 4)
            {
                return null;
            }
            int len = (int)ReadUInt32(data, index);
            index = index + 4;
            if (len<1 || len>32768) 
            {
                return null;
            }
            byte[] newdata = new byte[len];
            for(int i = 0; i < len; i++)
            {
                newdata[i] = data[i + index];
            }
            return newdata;
        }
 
        /// <summary>
        /// Compares s1 with s2 over s1's length and returns s2's byte minus s1's at the first
        /// difference, or 0. Example: [1,2] against [1,5] gives 3.
        /// </summary>
        public static int CompareBytes( byte [] s1, byte [] s2)
        {
            for(int i = 0; i < s1.Length; i++)
            {
                if (s1[i] != s2[i])
                {
                    return s2[i] - s1[i];
                }
            }
            return 0;
        }

        /// <summary>
        /// The same comparison over n bytes from the given offsets. The MAC checks use it only for
        /// its zero or non-zero result.
        /// </summary>
        public static int CompareBytesAt(  byte [] s1, int s1pos, byte [] s2, int  s2pos, int n)
        {
            for (int i = 0; i < n; i++)
            {
                if ( s1[s1pos + i] != s2[s2pos + i])
                {
                    return s2[s2pos + i] - s1[s1pos + i];
                }
            }
            return 0;
        }

        /// <summary>
        /// True when every byte of substr matches bigstr starting at index. A match that would run
        /// past bigstr's end fails, and an empty substr matches anywhere.
        /// </summary>
        public bool MatchesAt(byte [] substr, byte [] bigstr, int index )
        {
            int n = 0;
            while (n < substr.Length && n + index < bigstr.Length && substr[n] == bigstr[n + index])
            {
                n++;
            }
            if (n == substr.Length)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Searches the first len bytes of dat for the encoded text, starting at each position from
        /// 0 to len minus the text's character count. It matches any occurrence of the bytes,
        /// including one inside a longer name or outside the name lists.
        /// </summary>
        bool lookup(string text, byte [] dat, int len)
        {
            if (text == null)
            {
                return false;
            }
            int i;
            int tl = text.Length;
            len -= tl;

            byte[] bb = this.m_form.Emulator.EncodeText(text);
            for (i = 0; i < len; i++)
            {
                if ( MatchesAt(bb, dat, i))
                {
                    return true;
                }
            }

            return false;
        }

        void do_kexinit_ssh2()
        {

            // The three decoded texts searched here are the same ones that initialize
            // SERVER_HOST_KEY_ALGORITME256, MAC_ALGO256 and ENCRYPT_AES128. Each flag therefore
            // records whether the server's packet contains the name we would offer.
            this.has_rsa_sha_256 = lookup(global::Resources.StringDecoder.GetString1419(), pktin.buffer, (int)pktin.length);


            this.useSha256Mac = lookup(global::Resources.StringDecoder.GetString1423(), pktin.buffer, (int)pktin.length);

            this.has_aes128 = lookup(global::Resources.StringDecoder.GetString1421(), pktin.buffer, (int)pktin.length);
            // has_sha256 must be set before the sha_string calls below, since they choose their
            // hash by this flag.
            this.has_sha256 = lookup(this.KEX_ALGORITME_14_256, pktin.buffer, (int)pktin.length); 

 
             
     
            s_wrpkt_start_ssh2(SSH2_MSG_KEXINIT, 0);
            int datapointer = pktout.offset + 1;
            int i;

            // The 16-byte cookie that begins the KEXINIT payload after the type byte.
            for (i = 0; i < 16; i++)
            {
                pktout.buffer[i + datapointer] = this.random_byte();
            }
            datapointer += 16;

            if ( this.has_aes128)
            {
                if (only_2)
                {
                    datapointer = add_a_string(pktout.buffer, datapointer, KEX_ALGORITME_1);
                }
                else
                {
                    if ( this.has_sha256)
                    {
                        datapointer = add_a_string(pktout.buffer, datapointer, KEX_ALGORITME_14_256);
                    }
                    else
                    {
                        datapointer = add_a_string(pktout.buffer, datapointer, KEX_ALGORITME_14);
                    }
                }
            }
            else
            {
                datapointer = add_a_string(pktout.buffer, datapointer, KEX_ALGORITME_1);
            }


            if (this.has_rsa_sha_256)
            {
                datapointer = add_a_string(pktout.buffer, datapointer, SERVER_HOST_KEY_ALGORITME256); 
            }
            else
            {
                datapointer = add_a_string(pktout.buffer, datapointer, SERVER_HOST_KEY_ALGORITME);
            }
            // Name lists in the order the packet format requires: cipher client-to-server and
            // server-to-client, MAC in both directions, then compression in both directions.
            for (i = 0; i < 2; i++)
            { 
                if (has_aes128)
                {
                    datapointer = add_a_string(pktout.buffer, datapointer, this.ENCRYPT_AES128);
                }
                else
                {
                    datapointer = add_a_string(pktout.buffer, datapointer, this.ENCRYPT_BLOWFISH);
                }
            }

            if (useSha256Mac)
            { 
                datapointer = add_a_string(pktout.buffer, datapointer, this.MAC_ALGO256);
                datapointer = add_a_string(pktout.buffer, datapointer, this.MAC_ALGO256);
            }
            else
            { 
                datapointer = add_a_string(pktout.buffer, datapointer, this.MAC_ALGO);
                datapointer = add_a_string(pktout.buffer, datapointer, this.MAC_ALGO);
            }
            datapointer = add_a_string(pktout.buffer, datapointer, this.COMPRESS_ALGO);
            datapointer = add_a_string(pktout.buffer, datapointer, this.COMPRESS_ALGO);
 
            // 13 zero bytes fill the remaining KEXINIT fields: two empty language lists (4 bytes
            // each), a false first-kex-follows flag (1 byte) and the 4 reserved bytes.
            for (i = 0; i < 13; i++)
            {
                pktout.buffer[datapointer + i] = 0;
            }
            datapointer += 13;

            

            // The base state selected here continues the hash begun in BeginKeyExchange, so the
            // version lines are already included in it.
            this.wait_ssh2_msg_newkeys = false;
            if ( has_sha256)
            {
                this.exhash = this.exhashbase_256;
            }
            else
            {
                this.exhash = this.exhashbase;
            }
            // Our KEXINIT payload is hashed from the type byte at index 5 before s_wrpkt_ssh2 adds
            // padding, which is not part of the hash.
            this.sha_string(ref exhash, ref pktout.buffer, 5, datapointer - pktout.offset);

            // The server's payload runs from index 5 to the start of its padding. Example:
            // pktin.length 300 with 8 padding bytes hashes 300 - 13 = 287 bytes, that is indexes
            // 5..291.
            this.sha_string(ref exhash, ref pktin.buffer, 5, (int)(this.pktin.length - (5 + pktin.buffer[4])));
            
            s_wrpkt_start_ssh2(SSH2_MSG_KEXINIT, datapointer - pktout.offset);
            s_wrpkt_ssh2();
 

            

            // The secret exponent x is 16 random bytes, each in 1..254. The public value e = 2^x
            // mod p uses the same prime choice as the kex name offered above.
            byte[] secret = new byte[16];

            for (i = 0; i < 16; i++)
            {
                secret[i] = this.random_byte();
            }

            this._x = new BigNumber( secret);
            if ( has_aes128)
            {
                if (only_2)
                {
                    this._e = new BigNumber(2).ModPow(this._x, DH_PRIME_2);
                }
                else
                {
                    this._e = new BigNumber(2).ModPow(this._x, DH_PRIME_14);
                }
            }
            else
            {
                this._e = new BigNumber(2).ModPow(this._x, DH_PRIME_2);
            }

            m_form.WriteLogLine(global::Resources.StringDecoder.GetString1463() + _e.ToHexString());
            m_form.WriteLogLine(global::Resources.StringDecoder.GetString1460());
 
            s_wrpkt_start_ssh2(SSH_MSG_KEXDH_INIT, 0);

            byte[] ye = _e.GetBytes();

            // A leading zero is inserted when the top bit of the first byte is set, so e is
            // encoded as a positive number. Example: bytes starting 9A become 00 9A and the length
            // grows by one.
            if ((ye[0] & 0x80) == 0x80)
            {
                byte[] newye = new byte[ye.Length + 1];
                newye[0] = 0;

                for (int j = 0; j < ye.Length; j++)
                {
                    newye[j + 1] = ye[j];
                }
                ye = newye;
            }

            put32(pktout.buffer, pktout.offset + 1, ye.Length);

            for (i = 0; i < ye.Length; i++)
            { 
                pktout.buffer[pktout.offset + 1 + 4 + i] = ye[i];
            }

            // Payload length is the type byte, the 4-byte length prefix and the encoded e.
            s_wrpkt_start_ssh2(SSH_MSG_KEXDH_INIT, ye.Length + 1 + 4);
            s_wrpkt_ssh2();

        }

        /// <summary>
        /// Builds a display string by appending each byte formatted with a decoded format string.
        /// It is used only in log lines.
        /// </summary>
        public string FormatBytes(byte[] bytes)
        {
            string big =  global::Resources.StringDecoder.GetString77();
            
            for( int h = 0; h < bytes.Length; h++)
            {
                big = big + bytes[h].ToString(global::Resources.StringDecoder.GetString1464());
            }

            return big;
        }

        void ssh2_build_cipher()
        {
            int i;

            // Only the first key exchange of a connection fixes the session id. Later NEWKEYS keep
            // it, while exchange_hash changes with each exchange.
            if (first_key_exchange)
            {
                first_key_exchange = false;
                ssh2_session_id = new byte[32];
                for (i = 0; i < 32 && i < exchange_hash.Length; i++)
                {
                    ssh2_session_id[i] = exchange_hash[i];
                }
            }

            
            this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1465());



            this.m_form.WriteLogLine(global::Resources.StringDecoder.GetString1466() + this.FormatBytes(exchange_hash));

 
            // Set before the keys are loaded. Both steps finish within this call, before any
            // further packet is sent or read.
            this.cipherActive = true;

            keyspace = new byte[80];

            // Derived keys follow the protocol's letters: C and D for the encryption and
            // decryption keys, A and B for the two initial vectors, and E and F for the
            // client-to-server and server-to-client MAC keys. Each derivation overwrites keyspace,
            // so every result is loaded before the next one is made.
            this.ssh2_mkkey(this._k, exchange_hash, ssh2_session_id, 0x43, ref keyspace);//'C'
            if (has_aes128)
            {
                aes.SetEncryptKey(ref keyspace);
            }
            else
            {
                bf.SetEncryptKey(ref keyspace);
            }

            this.ssh2_mkkey(this._k, exchange_hash, ssh2_session_id, 0x44, ref keyspace);//'D'

            if (has_aes128)
            {
                aes.SetDecryptKey(ref keyspace);
            }
            else
            {
                bf.SetDecryptKey(ref keyspace);
            }
            this.ssh2_mkkey(this._k, exchange_hash, ssh2_session_id, 0x41, ref keyspace);//'A'

            if (has_aes128)
            {
                aes.InitEncryptor(ref keyspace);
            }
            else
            {
                bf.InitEncryptor(ref keyspace);
            }
            this.ssh2_mkkey(this._k, exchange_hash, ssh2_session_id, 0x42, ref keyspace);//'B'

            if (has_aes128)
            {
                aes.InitDecryptor(ref keyspace);
            }
            else
            {
                bf.InitDecryptor(ref keyspace);
            }

            byte[] mac_key ;

 

            this.ssh2_mkkey(this._k, exchange_hash, ssh2_session_id, 0x45, ref keyspace);//'E'
            if (useSha256Mac)
            {
                mac_key = new byte[32];
                for (i = 0; i < 32; i++)
                {
                    mac_key[i] = keyspace[i];
                }
                hash256_cs = new System.Security.Cryptography.HMACSHA256(mac_key);
            }
            else
            {
                // The SHA-1 MAC key is the first 20 bytes of keyspace. sha1_cskey turns it into
                // the precomputed inner and outer HMAC states.
                this.sha1_cskey(ref keyspace);
            }

            this.ssh2_mkkey(this._k, exchange_hash, ssh2_session_id, 0x46, ref keyspace);//'F'
            if (useSha256Mac)
            {
                mac_key = new byte[32];
                for (i = 0; i < 32; i++)
                {
                    mac_key[i] = keyspace[i];
                }
                hash256_sc = new System.Security.Cryptography.HMACSHA256(mac_key);
            }
            else
            {
                this.sha1_sckey(ref keyspace);
            }
        }
    
            


        /// <summary>
        /// Derives one key as K1 = HASH(K, H, chr, session id) and K2 = HASH(K, H, K1), and writes
        /// K1 followed by K2 into keyspace. That is 64 bytes with SHA-256 or 40 bytes with SHA-1.
        /// sha_mpint follows has_sha256, so it feeds whichever hash this branch is using.
        /// </summary>
        void ssh2_mkkey(BigNumber K, byte [] H, byte [] sessid, byte chr, ref byte[] keyspace)
        {
            HashState s = new HashState();

            byte[] chra = new byte[1]; chra[0] = chr;

            if ( has_sha256)
            {
                s.sha256 = System.Security.Cryptography.SHA256.Create();
                this.sha_mpint(ref s, K);
                s.sha256.TransformBlock(H, 0, 32, H, 0);
                s.sha256.TransformBlock(chra, 0, 1, chra, 0);
                // TransformFinalBlock adds the session id and closes the hash. A new SHA256 object
                // is then created for K2, since the finished one cannot be extended.
                s.sha256.TransformFinalBlock(sessid, 0, 32);
                byte[] keyx = s.sha256.Hash;
                for (int i = 0; i < 32; i++)
                {
                    keyspace[i] = keyx[i];
                }
                s.sha256 = System.Security.Cryptography.SHA256.Create();
                this.sha_mpint(ref s, K);
                s.sha256.TransformBlock(H, 0, 32, H, 0);
                s.sha256.TransformFinalBlock(keyspace, 0, 32);

                byte[] thekeyx = s.sha256.Hash;

 

                

                for (int i = 0; i < 32; i++)
                {
                    keyspace[i + 32] = thekeyx[i];
                }
            }
            else
            { 
                this.SHA_Init(ref s);

                this.sha_mpint(ref s, K);

                this.SHA_Bytes(ref s, ref H,  0, 20);
                this.SHA_Bytes(ref s, ref chra, 0, 1);
                this.SHA_Bytes(ref s, ref sessid, 0, 20);
                this.SHA_Final(ref s, ref keyspace, 0);
             

                this.SHA_Init(ref s);
                this.sha_mpint(ref s, K);
                this.SHA_Bytes(ref s, ref H, 0, 20);
                // The SHA-1 second block hashes the first 20 bytes of keyspace, which is K1 just
                // written by SHA_Final, and appends its result at offset 20.
                this.SHA_Bytes(ref s, ref keyspace, 0, 20);
                this.SHA_Final(ref s, ref keyspace, 20);
            }

 
        }



        /// <summary>
        /// Loads the five standard SHA-1 starting words into the digest.
        /// </summary>
        private void SHA_Core_Init(ref uint[] h)
        { 
            h[0] = 0x67452301;
            h[1] = 0xefcdab89;
            h[2] = 0x98badcfe;
            h[3] = 0x10325476;
            h[4] = 0xc3d2e1f0;
        }

        /// <summary>
        /// One SHA-1 compression of a 16-word block. The block is expanded to 80 words with a left
        /// rotate by one, then four groups of 20 rounds run, each with its own function and
        /// constant, and the results are added into the digest. All uint additions wrap modulo
        /// 2^32.
        /// </summary>
        private void SHATransform(ref uint [] digest, ref uint [] block)
        {
             
            uint[] w = new uint[80];
            uint a, b, c, d, e;

            int t = 0;
            for ( ; t < 16; t++ )
            {
                w[t] = block[t];
            }
 
            t = 16;
            for ( ; t < 80; t++)
            {
                uint n = w[t-3] ^ w[t-8] ^ w[t-14] ^ w[t-16];
                w[t] = ((n<<1) | (n>>31));
            }

 
            a = digest[0];
            b = digest[1];
            c = digest[2];
            d = digest[3];
            e = digest[4];

            t = 0;
            for (; t < 20; t++)
            {
                 
                uint tmp =
                        ((a<<5) | (a>>27)) +
                        (d ^ (b & (c ^ d))) + e + w[t] + 0x5a827999;
                e = d; d = c; c = ((b << 30) | (b >> 2)); b = a; a = tmp;
            }
            for (; t < 40; t++)
            {
                 
                uint tmp = ((a << 5) | (a >> 27)) +
                               (b ^ c ^ d) + e + w[t] + 0x6ed9eba1;
                e = d;
                d = c;
                c = ((b << 30) | (b >> 2)); 
                b = a; 
                a = tmp;
            }
            for (; t < 60; t++)
            {
                
                    uint tmp = ((a << 5) | (a >> 27)) +
                        ((b & c) | (d & (b | c))) + e + w[t] + 0x8f1bbcdc;
                    e = d; 
                    d = c; 
                    c = ((b << 30) | (b >> 2)); 
                    b = a; a = tmp;
            }
            for (; t < 80; t++)
            {
                
                    uint tmp = ((a << 5) | (a >> 27)) +
                        (b ^ c ^ d) + e + w[t] + 0xca62c1d6;
                    e = d; 
                    d = c; 
                    c = ((b << 30) | (b >> 2)); 
                    b = a; 
                    a = tmp;
            }

 

            digest[0] += a;
            digest[1] += b;
            digest[2] += c;
            digest[3] += d;
            digest[4] += e;

 
            
        }

        private void SHA_Init(ref HashState s)
        {
            this.SHA_Core_Init(ref s.digestState);
            s.blockFill = 0;
            s.lengthHigh = s.lengthLow = 0;
        }

        /// <summary>
        /// Adds len bytes to a SHA-1 state. It keeps a 64-bit byte count in lengthHigh and
        /// lengthLow, buffers partial blocks and compresses each full 64-byte block. Example: 50
        /// bytes buffered plus 30 new ones fills the block with 14 bytes, compresses it, then
        /// leaves the other 16 buffered.
        /// </summary>
        private void SHA_Bytes(ref HashState s, ref byte[] q, int q_index, int len)
        {
            uint[] wordblock = new uint[16];
            uint lenw = (uint)len;

            /*
             * Update the length field.
             */
            s.lengthLow += lenw;
            // lengthLow has wrapped past 2^32 when it ends up smaller than the amount just added,
            // so the carry goes into lengthHigh.
            if (s.lengthLow < lenw)
                s.lengthHigh++;

            if (s.blockFill > 0 && s.blockFill + len < 64)
            {
 

                /*
                 * Trivial case: just add bytes to the block.
                 */
                for (int i = 0; i < len; i++)
                {
                    s.blockBuffer[s.blockFill + i] = q[i + q_index];
                }
                s.blockFill = s.blockFill + len;
            }
            else
            {
                 
                while(s.blockFill + len >= 64)
                {
                    /*
                     * Case where we are adding data to a block we
                     * already have.
                     */
 
                    for (int i = 0; i < 64 - s.blockFill; i++)
                    {
                        s.blockBuffer[s.blockFill + i] = q[i + q_index];
                    }
                    q_index += (64 - s.blockFill);
                    len -= (64 - s.blockFill);
                    
                    /*fill the block. */
                    int t;
                    for (t = 0; t < 16; t++)
                    {
                        // Packs the block into big-endian words, the byte order SHATransform
                        // expects.
                        wordblock[t] = (uint)(((uint)s.blockBuffer[t * 4]) << 24 |
                                               ((uint)s.blockBuffer[t * 4 + 1]) << 16 |
                                               ((uint)s.blockBuffer[t * 4 + 2]) << 8 |
                                               ((uint)s.blockBuffer[t * 4 + 3]));
                    } 

                    SHATransform(ref s.digestState, ref wordblock);
                     
                    s.blockFill = 0;
                } 
 

                for (int i = 0; i < len; i++)
                {
                    s.blockBuffer[i] = q[q_index + i];
                }
                s.blockFill = len;
            }
            
        }

        /// <summary>
        /// Finishes a SHA-1 hash and writes 20 big-endian bytes to output at outputindex. The
        /// length is captured first because the padding calls to SHA_Bytes raise the count. Padding
        /// is 0x80 then zeros up to 56 mod 64, followed by the bit length in 8 bytes. Example: 10
        /// bytes buffered takes 46 pad bytes, while 60 buffered takes 60.
        /// </summary>
        private void SHA_Final(ref HashState s, ref byte[] output, int outputindex)
        {
            int pad;
            byte[] padbytes = new byte[64];
            int i, t;

            if (s.blockFill >= 56)
                pad = 56 + 64 - s.blockFill;
            else
                pad = 56 - s.blockFill;

            // Converts the byte count to bits. The top 3 bits of lengthLow move into lenhi so the
            // 64-bit value stays exact.
            uint lenhi = ((s.lengthHigh) << 3) | ((s.lengthLow) >> (32 - 3));
            uint lenlo = (s.lengthLow) << 3;

            for (i = 0; i < pad; i++)
                padbytes[i] = 0;
            padbytes[0] = 0x80;

            SHA_Bytes(ref s, ref padbytes,  0,  pad);
            padbytes[0] = (byte)((lenhi >> 24) & 0xFF);
                      padbytes[1] = (byte)((lenhi >> 16) & 0xFF);
                      padbytes[2] = (byte)((lenhi >> 8) & 0xFF);
                      padbytes[3] = (byte)((lenhi >> 0) & 0xFF);
              padbytes[4] = (byte)((lenlo >> 24) & 0xFF);
                      padbytes[5] = (byte)((lenlo >> 16) & 0xFF);
                      padbytes[6] = (byte)((lenlo >> 8) & 0xFF);
                      padbytes[7] = (byte)((lenlo >> 0) & 0xFF);
            SHA_Bytes(ref s,  ref padbytes,  0,  8);

 
            for (t = 0; t < 5; t++)
            {
                output[outputindex + t * 4] = (byte)((s.digestState[t] >> 24) & 0xFF);
                output[outputindex + t * 4 + 1] = (byte)((s.digestState[t] >> 16) & 0xFF);
                output[outputindex + t * 4 + 2] = (byte)((s.digestState[t] >> 8) & 0xFF);
                output[outputindex + t * 4 + 3] = (byte)((s.digestState[t] >> 0) & 0xFF);
            } 
        }

        private void SHA_Simple(ref byte[] p, int len, ref byte[] output)
        {
            HashState s = new HashState();

 

            this.SHA_Init(ref s);
            this.SHA_Bytes(ref s, ref p, 0, len);
            this.SHA_Final(ref s, ref output, 0);

            
        }

        /// <summary>
        /// Precomputes HMAC-SHA-1 states. s1 absorbs one 64-byte block of key XOR 0x36 and s2 one
        /// block of key XOR 0x5C, so each MAC afterwards only continues from copies of them. Key
        /// bytes beyond 64 are ignored.
        /// </summary>
        private void sha1_key(ref HashState s1, ref HashState s2, byte[] key, int len)
        {
            byte[] foo;
            int i;

            /* First set up the inner state. */
            foo = new byte[64];
            for (i = 0; i < 64; i++)
                foo[i] = 0x36;
            
                for (i = 0; i < len && i < 64 ; i++)
                    foo[i] ^= key[i];
           
          

            this.SHA_Init(ref s1);
            this.SHA_Bytes(ref s1, ref foo, 0, 64);

            /* Now set up the outer state. */
            for (i = 0; i < 64; i++)
                foo[i] = 0x5C;
            
                for (i = 0; i < len && i < 64; i++)
                    foo[i] ^= key[i];
           
          
            
            this.SHA_Init(ref s2);
            this.SHA_Bytes(ref s2, ref foo, 0, 64);
             
            for (i = 0; i < 64; i++)
                foo[i] = 0;
            
        }

        private void sha1_cskey(ref byte[] key)
        {
            this.sha1_key(ref sha1_cs_mac_s1, ref sha1_cs_mac_s2, key, 20);
        }

        private void sha1_sckey(ref byte[] key)
        {
            sha1_key(ref sha1_sc_mac_s1, ref sha1_sc_mac_s2, key, 20);
        }

        /// <summary>
        /// Precomputed HMAC states set by sha1_cskey and sha1_sckey. sha1_do_hmac works on copies,
        /// so these stay reusable for every packet.
        /// </summary>
        HashState sha1_cs_mac_s1;
        HashState sha1_cs_mac_s2;
        HashState sha1_sc_mac_s1;
        HashState sha1_sc_mac_s2;
         
        /// <summary>
        /// Computes HMAC-SHA-1 over the 4-byte big-endian sequence number (the low 32 bits of seq)
        /// followed by blk[0..len). seqbuf first holds the sequence bytes and then receives the
        /// 20-byte inner digest, which the outer state hashes into hmac at hmacindex.
        /// </summary>
        private void sha1_do_hmac(HashState s1, HashState s2, ref byte[] blk, int len, ulong seq, ref byte[] hmac, int hmacindex)
        {

            

            byte[] seqbuf = new byte[20];

            seqbuf[0] = (byte)((seq >> 24) & 0xFF);
            seqbuf[1] = (byte)((seq >> 16) & 0xFF);
            seqbuf[2] = (byte)((seq>> 8) & 0xFF);
            seqbuf[3] = (byte)(seq & 0xFF);

            HashState s = new HashState();

   
          

            s.CopyFrom(s1);
            this.SHA_Bytes(ref s, ref seqbuf, 0, 4);

            this.SHA_Bytes(ref s, ref blk, 0, len);
            this.SHA_Final(ref s, ref seqbuf, 0);
 
            

            s.CopyFrom(s2);
            this.SHA_Bytes(ref s, ref seqbuf, 0, 20);
            this.SHA_Final(ref s, ref hmac, hmacindex);
        }

        /// <summary>
        /// Appends the MAC for the first len bytes of blk at blk[len]. The SHA-256 path hashes a
        /// copy that starts with the 4 sequence bytes. Example: seq 5 with len 32 hashes 36 bytes
        /// beginning 00 00 00 05. All bytes before len are read before any tag byte is written.
        /// </summary>
        private void sha1_generate(ref byte[] blk, int len, ulong seq)
        {
            if (this.useSha256Mac)
            {
                byte[] savetop = new byte[len + 4];

                savetop[0] = (byte)((seq >> 24) & 0xFF);
                savetop[1] = (byte)((seq >> 16) & 0xFF);
                savetop[2] = (byte)((seq >> 8) & 0xFF);
                savetop[3] = (byte)((seq >> 0) & 0xFF);
                 

                for (int i = 0; i < len; i++)
                {
                    savetop[i + 4] = blk[i];
                }

                byte[] hashit = this.hash256_cs.ComputeHash(savetop);
                    
                this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1467(), hashit, 0, hashit.Length);

                for (int i = 0; i < hashit.Length; i++)
                {
                    blk[i + len] = hashit[i];
                }

                return;
            }
            sha1_do_hmac(sha1_cs_mac_s1, sha1_cs_mac_s2, ref blk, len, seq,  ref blk, len);

        }

        /// <summary>
        /// Recomputes the server-to-client MAC over blk[0..len) and compares it with the 32 or 20
        /// bytes stored at blk[len]. Only a full match returns true.
        /// </summary>
        private bool sha1_verify(ref byte[] blk, int len, ulong seq)
        { 
            int p;
            if (this.useSha256Mac)
            {
                byte[] savetop = new byte[len + 4];

                savetop[0] = (byte)((seq >> 24) & 0xFF);
                savetop[1] = (byte)((seq >> 16) & 0xFF);
                savetop[2] = (byte)((seq >> 8) & 0xFF);
                savetop[3] = (byte)((seq >> 0) & 0xFF);


                for (p = 0; p < len; p++)
                {
                    savetop[p + 4] = blk[p];
                }

                byte[] hashit = this.hash256_sc.ComputeHash(savetop);

                this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1468(), hashit, 0, hashit.Length);

                this.m_form.LogHexDump(global::Resources.StringDecoder.GetString1469(), blk, len, 32);
                if (CompareBytesAt(hashit, 0, blk, len, 32) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            } 

            byte[] correct = new byte[20];
            this.sha1_do_hmac(sha1_sc_mac_s1, sha1_sc_mac_s2, ref blk, len, seq, ref correct, 0);

            

            if (CompareBytesAt(correct, 0, blk, len, 20) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
             
        }



        /// <summary>
        /// Hashes a protocol string, a 4-byte length followed by the bytes, into the SHA256 object
        /// or the SHA-1 state according to has_sha256. TransformBlock is given the same array as
        /// output, so the copy it makes lands on the input unchanged.
        /// </summary>
        private void sha_string(ref HashState s, ref byte[] str, int index, int len)
        {
            byte[] lenarray = new byte[4];
            this.put32(lenarray, 0, len);

            if (has_sha256)
            {

                s.sha256.TransformBlock(lenarray, 0, 4, lenarray, 0);
                s.sha256.TransformBlock(str, index, len, str, index);



            }
            else
            {
                this.SHA_Bytes(ref s, ref lenarray, 0, 4);
                this.SHA_Bytes(ref s, ref str, index, len);
            }
        }

        /// <summary>
        /// Same framing as sha_string but always into SHA256. This lets BeginKeyExchange feed the
        /// SHA-256 base while has_sha256 is false.
        /// </summary>
        private void sha_string_256(ref HashState s, ref byte[] str, int index, int len)
        {
            byte[] lenarray = new byte[4];
            this.put32(lenarray, 0, len);

 
            s.sha256.TransformBlock(lenarray, 0, 4, lenarray, 0);
            s.sha256.TransformBlock(str, index, len, str, index);
             
        }

        /// <summary>
        /// Encodes a number as a length-prefixed byte string, adding a leading zero when the top
        /// bit of the first byte is set. Example: 7F 01 becomes 00 00 00 02 7F 01, while 80 becomes
        /// 00 00 00 02 00 80.
        /// </summary>
        private byte[] ssh2_mpint_fmt(BigNumber data)
        {
            int i;

             

            byte[] val = data.GetBytes();

            int vallen = val.Length;

            byte[] dat;

            int datapos;

            if ( val[0] >= 0x80)
            {
                dat = new byte[vallen + 4 + 1];
                datapos = 5;
                this.put32(dat, 0, 1 + vallen);
                dat[4] = 0;
            }
            else
            {
                dat = new byte[vallen+4];
                this.put32(dat,  0, vallen);
                datapos = 4;
            }

            for (i = 0; i < vallen; i++)
            {
                dat[i + datapos] = val[i];
            }

            

            return dat;
        }

        private void sha_mpint( ref HashState s, BigNumber big)
        {

 

            big.GetBytes();

             

            byte[] dat = this.ssh2_mpint_fmt(big);

               
            if (has_sha256)
            {
                s.sha256.TransformBlock(dat, 0, dat.Length, dat, 0);
            }
            else
            {
                this.SHA_Bytes(ref s, ref dat, 0, dat.Length);
            }
            
        }

        /// <summary>
        /// Like sha_mpint on the SHA-256 path, but closes the hash with TransformFinalBlock so its
        /// Hash property can be read.
        /// </summary>
        private void sha_mpint_256final(ref HashState s, BigNumber big)
        {
            
            big.GetBytes();
             

            byte[] dat = this.ssh2_mpint_fmt(big);

             

            s.sha256.TransformFinalBlock(dat,0, dat.Length);
        }

        /// <summary>
        /// One state type serves both hash paths: a SHA256 object alongside the SHA-1 digest words,
        /// a 64-byte block buffer, the fill count and the 64-bit byte count.
        /// </summary>
        public class HashState
        {
            public System.Security.Cryptography.SHA256 sha256;
            public uint[] digestState;
            public byte[] blockBuffer;
            public int blockFill;
            public uint lengthHigh;
            public uint lengthLow;


            public HashState()
            {
                
                sha256 = System.Security.Cryptography.SHA256.Create();
                digestState = new uint[5];
                blockBuffer = new byte[64];
                blockFill = 0;
            }

            /// <summary>
            /// Copies the SHA-1 fields by value but shares the SHA256 object by reference. Only the
            /// SHA-1 fields of a copy are independent of the source.
            /// </summary>
            public void CopyFrom(HashState other)
            {
                this.sha256 = other.sha256;
                this.lengthHigh = other.lengthHigh;
                this.lengthLow = other.lengthLow;
                this.blockFill = other.blockFill;
                for (int i = 0; i < 64; i++)
                {
                    this.blockBuffer[i] = other.blockBuffer[i];
                }
                for (int j = 0; j < 5; j++)
                {
                    this.digestState[j] = other.digestState[j];
                }
            }
        }
         
    }
}
