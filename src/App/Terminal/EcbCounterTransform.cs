using System;
using System.Security.Cryptography;

namespace App.Terminal
{
	/// <summary>
	/// Counter mode (aes128-ctr) over an ECB encryptor: each counter block is encrypted into key
	/// stream and XORed with the data. Calls may carry any byte count; the key stream position
	/// carries over to the next call. The counter is a big-endian number.
	/// </summary>
	public class EcbCounterTransform : ICryptoTransform
	{
		private readonly byte[] _counter;

		private readonly ICryptoTransform _counterEncryptor;

		private readonly byte[] _keyStream;

		private int _keyStreamUsed;

		public EcbCounterTransform(SymmetricAlgorithm algorithm, byte[] key, byte[] counter)
		{
			_counter = (byte[])counter.Clone();
			_counterEncryptor = algorithm.CreateEncryptor(key, new byte[algorithm.BlockSize / 8]);
			_keyStream = new byte[algorithm.BlockSize / 8];
			_keyStreamUsed = _keyStream.Length;
		}

		public int InputBlockSize
		{
			get { return _keyStream.Length; }
		}

		public int OutputBlockSize
		{
			get { return _keyStream.Length; }
		}

		public bool CanTransformMultipleBlocks
		{
			get { return true; }
		}

		public bool CanReuseTransform
		{
			get { return false; }
		}

		public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			for (int i = 0; i < inputCount; i++)
			{
				if (_keyStreamUsed == _keyStream.Length)
				{
					_counterEncryptor.TransformBlock(_counter, 0, _counter.Length, _keyStream, 0);
					for (int j = _counter.Length - 1; j >= 0; j--)
					{
						if (++_counter[j] != 0)
						{
							break;
						}
					}
					_keyStreamUsed = 0;
				}
				outputBuffer[outputOffset + i] = (byte)(inputBuffer[inputOffset + i] ^ _keyStream[_keyStreamUsed++]);
			}
			return inputCount;
		}

		public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
		{
			byte[] output = new byte[inputCount];
			TransformBlock(inputBuffer, inputOffset, inputCount, output, 0);
			return output;
		}

		public void Dispose()
		{
			_counterEncryptor.Dispose();
		}
	}
}
