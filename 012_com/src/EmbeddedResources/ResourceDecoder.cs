/*
 * Turns a resource stream into raw bytes. The first byte holds flags: bit 1 means DES encryption
 * and bit 2 means deflate compression. The remaining bytes are the payload. Decryption runs before
 * inflation, so a payload with both flags set is decrypted first and then inflated.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;

namespace EmbeddedResources
{
	internal class ResourceDecoder
	{
		internal static byte[] DecryptAndInflate(Stream stream)
		{
			byte flags = (byte)stream.ReadByte();
			byte[] data = new byte[stream.Length - 1L];
			stream.Read(data, 0, data.Length);
			bool isEncrypted = (flags & 1) != 0;
			if (isEncrypted)
			{
				DESCryptoServiceProvider descryptoServiceProvider = new DESCryptoServiceProvider();
				byte[] iv = new byte[8];
				// An encrypted payload begins with an 8-byte IV and then an 8-byte key. The
				// ciphertext starts at byte 16, so a 40-byte payload decrypts bytes 16 to 39.
				Buffer.BlockCopy(data, 0, iv, 0, 8);
				descryptoServiceProvider.IV = iv;
				byte[] key = new byte[8];
				Buffer.BlockCopy(data, 8, key, 0, 8);
				bool keyIsEmpty = true;
				for (int i = 0; i < key.Length; i++)
				{
					if (key[i] != 0)
					{
						keyIsEmpty = false;
						break;
					}
				}
				// When all 8 key bytes are zero, the executing assembly's public key token is used
				// as the key.
				if (keyIsEmpty)
				{
					key = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
				}
				descryptoServiceProvider.Key = key;
				data = descryptoServiceProvider.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16);
			}
			bool isCompressed = (flags & 2) != 0;
			if (isCompressed)
			{
				try
				{
					MemoryStream memoryStream = new MemoryStream(data);
					DeflateStream deflateStream = new DeflateStream(memoryStream, CompressionMode.Decompress);
					MemoryStream output = new MemoryStream((int)memoryStream.Length * 2);
					int bufferSize = 1000;
					byte[] buffer = new byte[bufferSize];
					for (;;)
					{
						int read = deflateStream.Read(buffer, 0, bufferSize);
						if (read <= 0)
						{
							break;
						}
						output.Write(buffer, 0, read);
						if (read < bufferSize)
						{
							break;
						}
					}
					data = output.ToArray();
				}
				catch (Exception)
				{
				}
			}
			return data;
		}
	}
}
