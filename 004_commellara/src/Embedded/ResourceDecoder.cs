/*
 * Turns a byte stream into plain bytes, guided by a leading flag byte: bit 1 means the rest is
 * DES-encrypted and bit 2 means it is deflate-compressed. Decryption runs before decompression, so
 * a flag of 3 first decrypts and then inflates the result. StringTable feeds its embedded resource
 * through Decode once and then reads strings out of the returned buffer.
 */
using System.Reflection;
using System.IO;
using System.Resources;
using System.IO.Compression;
using System;
using System.Security.Cryptography;
namespace Embedded
{
	internal class ResourceDecoder
	{
		public ResourceDecoder()
        {
        }

		internal static Byte[] Decode(Stream stream)
        {
            // The first byte is the flag. Everything after it is copied into one buffer sized from
            // stream.Length, so the stream must report its length.
            Byte num = (Byte)stream.ReadByte();
            Byte[] numArray = new Byte[stream.Length - 1L];
            stream.Read(numArray, 0, numArray.Length);
            if ((num & 1) != 0)
            {
                DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
                // For encrypted data the layout is 8 bytes of IV, then 8 bytes of key, then the
                // ciphertext.
                Byte[] numArray1 = new Byte[8];
                Buffer.BlockCopy(numArray, 0, numArray1, 0, 8);
                dESCryptoServiceProvider.IV = numArray1;
                Byte[] numArray2 = new Byte[8];
                Buffer.BlockCopy(numArray, 8, numArray2, 0, 8);
                Boolean flag = true;
                Byte[] numArray3 = numArray2;
                for (Int32 i = 0; i < numArray3.Length; i++)
                {
                    Byte num1 = numArray3[i];
                    if (num1 != 0)
                    {
                        flag = false;
                        break;
                    }
                }
                // If all eight key bytes are zero, the executing assembly's public key token is
                // used as the key instead.
                if (flag)
                {
                    numArray2 = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                }
                dESCryptoServiceProvider.Key = numArray2;
                ICryptoTransform icryptoTransform = dESCryptoServiceProvider.CreateDecryptor();
                // The cipher starts at offset 16, just past the IV and key, and covers the rest of
                // the buffer.
                numArray = icryptoTransform.TransformFinalBlock(numArray, 16, numArray.Length - 16);
            }
            // Failed decompression is caught here, and numArray then keeps its bytes from before
            // this step.
            if ((num & 2) != 0)
            {
                try
                {
                    MemoryStream memoryStream = new MemoryStream(numArray);
                    DeflateStream deflateStream = new DeflateStream(memoryStream, CompressionMode.Decompress);
                    MemoryStream memoryStream1 = new MemoryStream((Int32)memoryStream.Length * 2);
                    Int32 num2 = 1000;
                    Byte[] numArray4 = new Byte[num2];
                    // The loop reads 1000-byte chunks and stops at the first read that returns
                    // fewer than 1000 bytes.
                    while (true)
                    {
                        Int32 num3 = deflateStream.Read(numArray4, 0, num2);
                        if (num3 > 0)
                        {
                            memoryStream1.Write(numArray4, 0, num3);
                        }
                        if (num3 < num2)
                        {
                            break;
                        }
                    }
                    numArray = memoryStream1.ToArray();
                }
                catch(Exception)
                {
                }
            }
            return numArray;
        }
    }
}
