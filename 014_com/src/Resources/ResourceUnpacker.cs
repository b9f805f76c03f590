/*
 * Turns a packed resource stream into plain bytes. The first byte holds flags: bit 1 asks for DES
 * decryption and bit 2 for Deflate decompression, applied in that order to the rest of the stream.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
namespace Resources
{
	internal class ResourceUnpacker
	{
		internal static byte[] Unpack(Stream stream)
		{
			byte b = (byte)stream.ReadByte();
			byte[] array = new byte[stream.Length - 1L];
			stream.Read(array, 0, array.Length);
			// When encrypted, the payload is an 8-byte IV, then an 8-byte key, then ciphertext
			// from offset 16. An all-zero key means the assembly's public key token is used as the
			// key instead.
			if ((b & 1) != 0)
			{
				DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
				byte[] array2 = new byte[8];
				Buffer.BlockCopy(array, 0, array2, 0, 8);
				dESCryptoServiceProvider.IV = array2;
				byte[] array3 = new byte[8];
				Buffer.BlockCopy(array, 8, array3, 0, 8);
				bool flag = true;
				foreach (byte b2 in array3)
				{
					if (b2 != 0)
					{
						flag = false;
						break;
					}
				}
				if (flag)
				{
					array3 = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
				}
				dESCryptoServiceProvider.Key = array3;
				array = dESCryptoServiceProvider.CreateDecryptor().TransformFinalBlock(array, 16, array.Length - 16);
			}
			if ((b & 2) != 0)
			{
				try
				{
					MemoryStream memoryStream = new MemoryStream(array);
					DeflateStream deflateStream = new DeflateStream(memoryStream, CompressionMode.Decompress);
					MemoryStream memoryStream2 = new MemoryStream((int)memoryStream.Length * 2);
					int num3 = 1000;
					byte[] array5 = new byte[num3];
					int num4;
					// Reads 1000-byte chunks and stops after the first read that returns fewer
					// bytes than that. On any exception, array keeps the bytes as they were before
					// decompression.
					do
					{
						num4 = deflateStream.Read(array5, 0, num3);
						if (num4 > 0)
						{
							memoryStream2.Write(array5, 0, num4);
						}
					}
					while (num4 >= num3);
					array = memoryStream2.ToArray();
				}
				catch (Exception)
				{
				}
			}
			return array;
		}
	}
}
