using System.Security.Cryptography;

namespace App.Terminal
{
  public class BlockChainCipher
  {
    private const int KEY_SIZE = 128;
    private const int BLOCK_SIZE = 16;
    private BlockChainCipher.CipherContext ectx;
    private BlockChainCipher.CipherContext dctx;

    /// <summary>
    /// Only the first length bytes are transformed in place; length must not exceed data.Length.
    /// </summary>
    public void Encrypt(ref byte[] data, int length)
    {
      byte[] input = new byte[length];
      for (int index = 0; index < length; ++index)
        input[index] = data[index];
      byte[] output = this.ApplyTransform(input, ref this.ectx);
      for (int index = 0; index < length; ++index)
        data[index] = output[index];
    }

    /// <summary>
    /// Transforms data[offset] to data[offset + count - 1] in place; that range must lie inside
    /// data.
    /// </summary>
    public void DecryptSegment(ref byte[] data, int offset, int count)
    {
      byte[] input = new byte[count];
      for (int index = 0; index < count; ++index)
        input[index] = data[index + offset];
      byte[] output = this.ApplyTransform(input, ref this.dctx);
      for (int index = 0; index < count; ++index)
        data[index + offset] = output[index];
    }

    public void ResetEncryptIv(ref byte[] iv)
    {
      // The vector is copied, so later changes to the caller's array do not reach this context.
      byte[] ivCopy = new byte[16];
      for (int index = 0; index < 16; ++index)
        ivCopy[index] = iv[index];
      this.ectx.Chain = new byte[16];
      for (int index = 0; index < 16; ++index)
        this.ectx.Chain[index] = (byte) 0;
      this.ectx.Iv = ivCopy;
    }

    public void ResetDecryptIv(ref byte[] iv)
    {
      byte[] ivCopy = new byte[16];
      for (int index = 0; index < 16; ++index)
        ivCopy[index] = iv[index];
      this.dctx.Chain = new byte[16];
      for (int index = 0; index < 16; ++index)
        this.dctx.Chain[index] = (byte) 0;
      this.dctx.Iv = ivCopy;
    }

    /// <summary>
    /// Reset the encrypt vector first: this copy writes into Chain, which only ResetEncryptIv
    /// allocates, and Iv must already be set for CreateEncryptor.
    /// </summary>
    public void InitEncryptor(ref byte[] key)
    {
      for (int index = 0; index < 16; ++index)
        this.ectx.Chain[index] = key[index];
      this.ectx.Cipher = new EcbAlgorithm(this.ectx.Chain);
      this.ectx.Transform = this.ectx.Cipher.CreateEncryptor(this.ectx.Iv, (byte[]) null);
    }

    /// <summary>
    /// Reset the decrypt vector first: Chain is allocated by ResetDecryptIv, and Iv is read below.
    /// </summary>
    public void InitDecryptor(ref byte[] key)
    {
      for (int index = 0; index < 16; ++index)
        this.dctx.Chain[index] = key[index];
      this.dctx.Cipher = new EcbAlgorithm(this.dctx.Chain);
      this.dctx.Transform = this.dctx.Cipher.CreateEncryptor(this.dctx.Iv, (byte[]) null);
    }

    public byte[] ApplyTransform(byte[] input, ref BlockChainCipher.CipherContext context)
    {
      byte[] output = new byte[input.Length];
      context.Transform.TransformBlock(input, 0, input.Length, output, 0);
      return output;
    }

    /// <summary>
    /// This is a struct, so it is passed by ref; a by-value copy would leave the field's Transform
    /// state unshared.
    /// </summary>
    public struct CipherContext
    {
      public byte[] Iv;
      public byte[] Chain;
      public EcbAlgorithm Cipher;
      public ICryptoTransform Transform;
    }
  }
}
