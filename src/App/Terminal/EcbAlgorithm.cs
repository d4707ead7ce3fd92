/*
 * Wraps an AES instance fixed to ECB mode with no padding. Every encryptor and decryptor it hands
 * out is an EcbCounterTransform built from that shared instance, the given key and the 16-byte
 * counter.
 */
using System;
using System.Security.Cryptography;
using Resources;

namespace App.Terminal
{
	public class EcbAlgorithm : SymmetricAlgorithm
	{
		private readonly byte[] _counter;

		private readonly AesManaged _aes;

		public EcbAlgorithm(byte[] counter)
		{
			if (counter == null)
			{
				throw new ArgumentNullException(StringDecoder.GetString0());
			}
			// The counter must be exactly one 16-byte AES block, so a 12- or 32-byte array is
			// rejected here.
			if (counter.Length != 128 / 8)
			{
				throw new ArgumentException(string.Format(StringDecoder.GetString1(), counter.Length, 128 / 8));
			}
			_aes = new AesManaged
			{
				Mode = CipherMode.ECB,
				Padding = PaddingMode.None
			};
			_counter = counter;
		}

		public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
		{
			return new EcbCounterTransform(_aes, rgbKey, _counter);
		}

		public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
		{
			return new EcbCounterTransform(_aes, rgbKey, _counter);
		}

		public override void GenerateKey()
		{
			_aes.GenerateKey();
		}

		/// <summary>
		/// Neither Create method reads rgbIV, so there is no IV to generate.
		/// </summary>
		public override void GenerateIV()
		{
		}
	}
}
