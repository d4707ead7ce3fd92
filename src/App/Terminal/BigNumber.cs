using System.Globalization;
using System.Numerics;

namespace App.Terminal
{
	/// <summary>
	/// A non-negative whole number for the SSH key exchange. BigInteger does the arithmetic.
	/// </summary>
	public class BigNumber
	{
		private readonly BigInteger value;

		private BigNumber(BigInteger value)
		{
			this.value = value;
		}

		public BigNumber(int value)
		{
			this.value = value;
		}

		/// <summary>
		/// data is an unsigned big-endian number.
		/// </summary>
		public BigNumber(byte[] data)
		{
			// BigInteger reads little-endian two's complement; the extra zero byte keeps it positive.
			byte[] little = new byte[data.Length + 1];
			for (int i = 0; i < data.Length; i++)
			{
				little[i] = data[data.Length - 1 - i];
			}
			value = new BigInteger(little);
		}

		public BigNumber(string text, int radix)
		{
			if (radix == 16)
			{
				// The leading zero keeps a first digit of 8 to F from reading as a sign.
				value = BigInteger.Parse("0" + text, NumberStyles.AllowHexSpecifier);
			}
			else
			{
				value = BigInteger.Parse(text);
			}
		}

		public BigNumber ModPow(BigNumber exponent, BigNumber modulus)
		{
			return new BigNumber(BigInteger.ModPow(value, exponent.value, modulus.value));
		}

		/// <summary>
		/// The shortest unsigned big-endian form (at least one byte).
		/// </summary>
		public byte[] GetBytes()
		{
			byte[] little = value.ToByteArray();
			int length = little.Length;
			if (length > 1 && little[length - 1] == 0)
			{
				length--;
			}
			byte[] big = new byte[length];
			for (int i = 0; i < length; i++)
			{
				big[i] = little[length - 1 - i];
			}
			return big;
		}

		public string ToHexString()
		{
			string hex = value.ToString("X").TrimStart('0');
			return hex.Length == 0 ? "0" : hex;
		}
	}
}
