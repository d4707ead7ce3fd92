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

    public void SetEncryptKey(ref byte[] key)
    {
      // The key is copied, so later changes to the caller's array do not reach this context.
      byte[] keyCopy = new byte[16];
      for (int index = 0; index < 16; ++index)
        keyCopy[index] = key[index];
      this.ectx.Counter = new byte[16];
      for (int index = 0; index < 16; ++index)
        this.ectx.Counter[index] = 0;
      this.ectx.Key = keyCopy;
    }

    public void SetDecryptKey(ref byte[] key)
    {
      byte[] keyCopy = new byte[16];
      for (int index = 0; index < 16; ++index)
        keyCopy[index] = key[index];
      this.dctx.Counter = new byte[16];
      for (int index = 0; index < 16; ++index)
        this.dctx.Counter[index] = 0;
      this.dctx.Key = keyCopy;
    }

    /// <summary>
    /// Set the encrypt key first: this copy writes into Counter, which only SetEncryptKey
    /// allocates, and Key must already be set for CreateEncryptor.
    /// </summary>
    public void InitEncryptor(ref byte[] counter)
    {
      for (int index = 0; index < 16; ++index)
        this.ectx.Counter[index] = counter[index];
      this.ectx.Cipher = new EcbAlgorithm(this.ectx.Counter);
      this.ectx.Transform = this.ectx.Cipher.CreateEncryptor(this.ectx.Key, null);
    }

    /// <summary>
    /// Set the decrypt key first: Counter is allocated by SetDecryptKey, and Key is read below.
    /// </summary>
    public void InitDecryptor(ref byte[] counter)
    {
      for (int index = 0; index < 16; ++index)
        this.dctx.Counter[index] = counter[index];
      this.dctx.Cipher = new EcbAlgorithm(this.dctx.Counter);
      this.dctx.Transform = this.dctx.Cipher.CreateEncryptor(this.dctx.Key, null);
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
      public byte[] Key;
      public byte[] Counter;
      public EcbAlgorithm Cipher;
      public ICryptoTransform Transform;
    }
  }
}
