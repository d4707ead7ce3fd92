using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

namespace App.Terminal
{
	/// <summary>
	/// blowfish-cbc for SSH2, with the members SshSession uses on BlockChainCipher. As there, the
	/// Set calls take the key (128 bits) and the Init calls take the 8-byte vector and start the
	/// cipher. BouncyCastle's BlowfishEngine does the cipher.
	/// </summary>
	public class BlowfishCipher
	{
		private const int KEY_SIZE = 16;
		private const int BLOCK_SIZE = 8;
		private byte[] encryptKey;
		private byte[] decryptKey;
		private CbcBlockCipher encryptor;
		private CbcBlockCipher decryptor;

		/// <summary>
		/// Transforms data[0] onwards in place; length is rounded up to whole 8-byte blocks.
		/// </summary>
		public void Encrypt(ref byte[] data, int length)
		{
			int rounded = (length + BLOCK_SIZE - 1) / BLOCK_SIZE * BLOCK_SIZE;
			for (int index = 0; index < rounded; index += BLOCK_SIZE)
			{
				encryptor.ProcessBlock(data, index, data, index);
			}
		}

		/// <summary>
		/// Transforms data[offset] to data[offset + count - 1] in place, whole blocks only.
		/// </summary>
		public void DecryptSegment(ref byte[] data, int offset, int count)
		{
			for (int index = 0; index + BLOCK_SIZE <= count; index += BLOCK_SIZE)
			{
				decryptor.ProcessBlock(data, offset + index, data, offset + index);
			}
		}

		public void SetEncryptKey(ref byte[] key)
		{
			encryptKey = new byte[KEY_SIZE];
			for (int index = 0; index < KEY_SIZE; ++index)
				encryptKey[index] = key[index];
		}

		public void SetDecryptKey(ref byte[] key)
		{
			decryptKey = new byte[KEY_SIZE];
			for (int index = 0; index < KEY_SIZE; ++index)
				decryptKey[index] = key[index];
		}

		public void InitEncryptor(ref byte[] iv)
		{
			encryptor = new CbcBlockCipher(new BlowfishEngine());
			encryptor.Init(true, new ParametersWithIV(new KeyParameter(encryptKey), iv, 0, BLOCK_SIZE));
		}

		public void InitDecryptor(ref byte[] iv)
		{
			decryptor = new CbcBlockCipher(new BlowfishEngine());
			decryptor.Init(false, new ParametersWithIV(new KeyParameter(decryptKey), iv, 0, BLOCK_SIZE));
		}
	}
}
