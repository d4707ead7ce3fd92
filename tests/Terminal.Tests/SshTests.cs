/*
 * Checks the SSH building blocks against fixed vectors and against each other: AES in counter mode
 * and Blowfish in CBC, big-number bytes and mpint encoding, Diffie-Hellman agreement, both packet
 * MACs, the receive path with its MAC check, and the hashing of version lines at key exchange.
 * Private members of SshSession are reached by name through Call and Set. Each test builds its own
 * session and ciphers; only the channel-data test needs a real MainForm, made on Ui's thread.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using App.Terminal;
using Xunit;

namespace Terminal.Tests
{
	/// <summary>
	/// The rules SSH rests on, through SshSession and its cipher classes as SshSession calls them
	/// (the Set calls take the key, the Init calls the vector or counter).
	/// </summary>
	public class SshTests
	{
		static byte[] Hex(string s)
		{
			// Each pair of characters is read in base 16, so "0b0c" gives { 0x0b, 0x0c }; an odd
			// last character is dropped by the integer division.
			return Enumerable.Range(0, s.Length / 2).Select(i => Convert.ToByte(s.Substring(i * 2, 2), 16)).ToArray();
		}

		/// <summary>
		/// The name must match exactly one non-public instance method of the runtime type; an
		/// exception thrown inside arrives wrapped in TargetInvocationException.
		/// </summary>
		static object Call(object target, string name, params object[] args)
		{
			return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
		}

		/// <summary>
		/// Fills private state that key exchange would otherwise have set, such as MAC key objects.
		/// </summary>
		static void Set(object target, string name, object value)
		{
			target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
		}

		// NIST SP 800-38A F.5.1 CTR-AES128
		const string AesKey = "2b3f4c92420bce57e3989dce43c2c7c5";
		const string AesCounter = "f0f1f2f3f4f5f6f7f8f9fafbfcfdfeff";
		const string AesPlain = "6bc1bee22e409f96e93d7e117393172aae2d8a571e03ac9c9eb76fac45af8e51"
			+ "30c81c46a35ce411e5fbc1191a0a52eff69f2445df4f9b17ad2b417be66c3710";
		const string AesCipher = "874d6191b620e3261bef6864990db6ce9806f66b7970fdff8617187bb9fffdff"
			+ "5ae4df3edbd5d35e5b4f09020db03eab1e031dda2fbe03d1792170a0f3009cee";

		[Fact]
		public void Aes128CtrMatchesNistVectorWholeAndInChunksOf8And40()
		{
			byte[] key = Hex(AesKey), counter = Hex(AesCounter);
			var aes = new BlockChainCipher();
			aes.SetEncryptKey(ref key);
			aes.InitEncryptor(ref counter);
			byte[] data = Hex(AesPlain);
			// 64 bytes is four whole 16-byte blocks, so the whole vector is enciphered in one
			// call.
			aes.Encrypt(ref data, 64);
			// BitConverter writes "87-4D-..." in upper case, so dashes are dropped and case
			// lowered to match the constant.
			Assert.Equal(AesCipher, BitConverter.ToString(data).Replace("-", "").ToLower());

			// Receiving side: 8 header bytes first (TransformHeader), then the rest of the packet.
			aes.SetDecryptKey(ref key);
			aes.InitDecryptor(ref counter);
			// Segments 0+8, 8+40 and 48+16 cover all 64 bytes; the first two calls stop and start
			// halfway through block 0, which only works if unused keystream is carried from one
			// call to the next.
			aes.DecryptSegment(ref data, 0, 8);
			aes.DecryptSegment(ref data, 8, 40);
			aes.DecryptSegment(ref data, 48, 16);
			Assert.Equal(Hex(AesPlain), data);
		}

		[Fact]
		public void BlowfishCbcMatchesPublishedVectorRoundingLengthUpToWholeBlocks()
		{
			// Eric Young's blowfish CBC vector: 29 bytes of data, 32 bytes of cipher text.
			byte[] key = Hex("0123456789ABCDEFF0E1D2C3B4A59687"), iv = Hex("FEDCBA9876543210");
			byte[] plain = new byte[32];
			// The text is 28 characters; byte 28 of the array stays zero and is the 29th byte of
			// data, and bytes 29 to 31 are zero fill.
			Encoding.ASCII.GetBytes("7654321 Now is the time for ").CopyTo(plain, 0);
			var bf = new BlowfishCipher();
			bf.SetEncryptKey(ref key);
			bf.InitEncryptor(ref iv);
			byte[] data = (byte[])plain.Clone();
			// A length of 29 is rounded up to 32, four 8-byte blocks, so the fill bytes are
			// enciphered too and the result is 32 bytes.
			bf.Encrypt(ref data, 29);
			Assert.Equal(Hex("6B77B4D63006DEE605B156E27403979358DEB9E7154616D959F1652BD5FF92CC"), data);

			bf.SetDecryptKey(ref key);
			bf.InitDecryptor(ref iv);
			bf.DecryptSegment(ref data, 0, 8);
			// 24 bytes is three whole blocks; the chaining value must carry over from the first
			// call.
			bf.DecryptSegment(ref data, 8, 24);
			Assert.Equal(plain, data);
		}

		[Fact]
		public void BigNumberBytesAreShortestUnsignedBigEndianAndMpintAddsZeroForHighBit()
		{
			Assert.Equal(new byte[] { 0x80, 0x01 }, new BigNumber(new byte[] { 0x80, 0x01 }).GetBytes());
			// Leading zero bytes are stripped: { 0, 0, 0x7f } gives { 0x7f }, while the trailing
			// zero of "FF00" stays.
			Assert.Equal(new byte[] { 0x7f }, new BigNumber(new byte[] { 0, 0, 0x7f }).GetBytes());
			Assert.Equal(new byte[] { 0xff, 0x00 }, new BigNumber("FF00", 16).GetBytes());

			var ssh = new SshSession(null);
			// An mpint is a 4-byte big-endian length and the bytes; 0x80 has its high bit set, so
			// a zero is put in front and the length is 3.
			Assert.Equal(Hex("000000030080ff"), (byte[])Call(ssh, "ssh2_mpint_fmt", new BigNumber(new byte[] { 0x80, 0xff })));
			Assert.Equal(Hex("000000017f"), (byte[])Call(ssh, "ssh2_mpint_fmt", new BigNumber(new byte[] { 0, 0x7f })));
		}

		[Fact]
		public void DiffieHellmanBothSidesAgreeOnTheSharedSecret()
		{
			// 5^6 = 15625 and 15625 - 23 * 679 = 8, printed without leading zeros.
			Assert.Equal("8", new BigNumber(5).ModPow(new BigNumber(6), new BigNumber(23)).ToHexString());

			// 2^127 - 1 (prime), with 16-byte random exponents as do_kexinit_ssh2 makes them.
			var p = new BigNumber("7FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF", 16);
			var rng = RandomNumberGenerator.Create();
			byte[] xa = new byte[16], xb = new byte[16];
			rng.GetBytes(xa);
			rng.GetBytes(xb);
			// Only xa gets its top bit forced, so at least one exponent is a full 128 bits.
			xa[0] |= 0x80;
			BigNumber ea = new BigNumber(2).ModPow(new BigNumber(xa), p);
			BigNumber eb = new BigNumber(2).ModPow(new BigNumber(xb), p);
			BigNumber ka = eb.ModPow(new BigNumber(xa), p);
			// Each side raises the other's public value to its own exponent; both give 2^(xa*xb)
			// mod p.
			Assert.Equal(ka.GetBytes(), ea.ModPow(new BigNumber(xb), p).GetBytes());

			// AllowHexSpecifier reads a first digit of 8 or more as a sign, so a leading "0" keeps
			// the value positive.
			BigInteger pi = BigInteger.Parse("0" + "7FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF", System.Globalization.NumberStyles.AllowHexSpecifier);
			// BigInteger takes little-endian two's complement bytes, so xa is reversed and a zero
			// byte appended; without it the forced top bit would make the exponent negative.
			BigInteger expected = BigInteger.ModPow(2, new BigInteger(xa.Reverse().Concat(new byte[] { 0 }).ToArray()), pi);
			// ToString("X") may add a leading 0 as sign digit, trimmed to compare with the
			// shortest form.
			Assert.Equal(expected.ToString("X").TrimStart('0'), ea.ToHexString());
		}

		[Fact]
		public void PacketMacMatchesRfc2202And4231AndVerifyRejectsAChangedByte()
		{
			// The MAC covers the 4-byte sequence number and the packet: "Hi T" as the sequence
			// number and "here" as the packet make the RFCs' "Hi There".
			byte[] key = Enumerable.Repeat((byte)0x0b, 20).ToArray();
			ulong seq = 0x48692054;
			var ssh = new SshSession(null);
			Call(ssh, "sha1_cskey", key);
			// Both directions get the same key, so generate and verify agree whichever key each
			// uses.
			Call(ssh, "sha1_sckey", key);
			byte[] blk = new byte[4 + 32];
			Encoding.ASCII.GetBytes("here").CopyTo(blk, 0);
			// The packet is blk[0..4] and the MAC goes at offset 4; the same array serves generate
			// and verify.
			object[] args = { blk, 4, seq };
			Call(ssh, "sha1_generate", args);
			Assert.Equal(Hex("b617318655057264e28bc0b6fb378c8ef146be00"), blk.Skip(4).Take(20).ToArray());
			Assert.True((bool)Call(ssh, "sha1_verify", args));
			// Changing one packet byte leaves the stored MAC stale, so verify must fail.
			blk[1] ^= 1;
			Assert.False((bool)Call(ssh, "sha1_verify", args));

			// hmac-sha2-256 logs the MAC through the form; a form whose log is off is enough.
			var form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
			// Keeps the finalizer from running on an object whose constructor never ran.
			GC.SuppressFinalize(form);
			var ssh256 = new SshSession(form);
			ssh256.useSha256Mac = true;
			Set(ssh256, "hash256_cs", new HMACSHA256(key));
			Set(ssh256, "hash256_sc", new HMACSHA256(key));
			blk = new byte[4 + 32];
			Encoding.ASCII.GetBytes("here").CopyTo(blk, 0);
			args = new object[] { blk, 4, seq };
			Call(ssh256, "sha1_generate", args);
			// All 32 bytes after the packet are the SHA-256 MAC.
			Assert.Equal(Hex("b0344c61d8db38535ca8afceaf0bf12b881dc200c9833da726e9376c2e32cff7"), blk.Skip(4).ToArray());
			Assert.True((bool)Call(ssh256, "sha1_verify", args));
		}

		/// <summary>
		/// Channel data through MainForm.ReceiveSshData as the transport hands on each packet, its first
		/// 8 bytes already decrypted (TransformHeader): shown with a right MAC; with a wrong one
		/// the session closes instead.
		/// </summary>
		[Fact]
		public void ChannelDataWithAWrongMacIsNotShownAndClosesTheSession()
		{
			byte[] key = Hex(AesKey), counter = Hex(AesCounter), macKey = Enumerable.Repeat((byte)0x0b, 20).ToArray();
			var encrypt = new BlockChainCipher();
			encrypt.SetEncryptKey(ref key);
			encrypt.InitEncryptor(ref counter);
			MainForm form = Ui.NewMainForm();
			SshSession ssh = form.Ssh;
			var aes = (BlockChainCipher)typeof(SshSession).GetField("aes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ssh);
			aes.SetDecryptKey(ref key);
			aes.InitDecryptor(ref counter);
			Call(ssh, "sha1_sckey", macKey);
			// With the cipher active, received packets are decrypted and their MAC is checked.
			ssh.cipherActive = true;

			uint sequence = 0;
			Func<string, bool, byte[]> packet = (text, tamper) =>
			{
				byte[] data = Encoding.ASCII.GetBytes(text);
				// length counts the padding-length byte and 9 bytes of type, channel and data
				// length; for 9 data bytes it is 19, (4 + 19 + 4) % 16 = 11, so padding = 4 + 5 =
				// 9 and the packet is 32 bytes, two blocks.
				int length = 1 + 9 + data.Length, padding = 4 + (16 - (4 + length + 4) % 16) % 16;
				var plain = new byte[4 + length + padding];
				// Reversing the bytes turns the little-endian int into the big-endian field; here
				// 28.
				BitConverter.GetBytes(length + padding).Reverse().ToArray().CopyTo(plain, 0);
				plain[4] = (byte)padding;
				plain[5] = 94;
				BitConverter.GetBytes(data.Length).Reverse().ToArray().CopyTo(plain, 10);
				data.CopyTo(plain, 14);
				// The MAC covers the big-endian sequence number and the unencrypted packet; the
				// counter goes up per packet to match the receiver's.
				byte[] mac = new HMACSHA1(macKey).ComputeHash(BitConverter.GetBytes(sequence++).Reverse().Concat(plain).ToArray());
				if (tamper)
					mac[0] ^= 1;
				encrypt.Encrypt(ref plain, plain.Length);
				byte[] wire = plain.Concat(mac).ToArray();
				// Decrypts the first 8 bytes in place, so the session's decryptor continues from
				// byte 8 when ReceiveSshData reads the rest.
				ssh.TransformHeader(ref wire);
				return wire;
			};
			Func<string> row = () => new string(Enumerable.Range(1, 80).Select(c => (char)(form.GetCell(1, c) & 0xFF)).ToArray());

			Ui.Run(() => { byte[] p = packet("GOOD DATA", false); form.ReceiveSshData(p, p.Length); });
			Assert.StartsWith("GOOD DATA", Ui.Run(row));
			// Both texts are 9 bytes, so this packet has the same 32-byte layout.
			Ui.Run(() => { byte[] p = packet(" BAD DATA", true); form.ReceiveSshData(p, p.Length); });
			Assert.DoesNotContain("BAD", Ui.Run(row));
			Assert.False(ssh.cipherActive);
			Ui.Run(() => form.Dispose());
		}

		[Fact]
		public void KeyExchangeAfterSha256OneFeedsVersionLinesToSha1Hash()
		{
			var ssh = new SshSession(null);
			Set(ssh, "has_sha256", true);
			// The server buffer goes on past its CR LF, so only "SERVER" must be taken.
			byte[] client = Encoding.ASCII.GetBytes("C\r\n"), server = Encoding.ASCII.GetBytes("SERVER\r\nrest");
			ssh.BeginKeyExchange(client, server, server.Length);
			var sha1 = (SshSession.HashState)typeof(SshSession).GetField("exhashbase", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ssh);
			// 15 bytes: a 4-byte length and "C", then a 4-byte length and "SERVER", without CR LF
			// or the trailing "rest".
			Assert.Equal((uint)(4 + 1 + 4 + 6), sha1.lengthLow);
		}
	}
}
