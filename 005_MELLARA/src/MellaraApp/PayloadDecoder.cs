/*
 * Turns a stored payload stream into its raw bytes. The first byte is a flag set: when bit 0 is
 * clear, the rest is DES-decrypted using an 8-byte IV and an 8-byte key taken from the front of
 * the data. When bit 1 is set, the result is then inflated with Deflate. Both steps can apply,
 * decryption first.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;

namespace MellaraApp
{
    internal class PayloadDecoder
    {
        public PayloadDecoder()
        {
        }

        internal static byte[] DecodePayload(Stream stream)
        {
            byte flags = (byte)stream.ReadByte();
            // Sized as the whole stream less the flag byte just read.
            var data = new byte[stream.Length - 1L];
            int bytesRead = stream.Read(data, 0, data.Length);
            if ((flags & 1) == 0)
            {
                var desCryptoServiceProvider = new DESCryptoServiceProvider();
                // Encrypted layout: bytes 0–7 are the IV, 8–15 the key, 16 onward the ciphertext;
                // a 40-byte data array gives 24 bytes to decrypt.
                var iv = new byte[8];
                Buffer.BlockCopy(data, 0, iv, 0, 8);
                desCryptoServiceProvider.IV = iv;
                var key = new byte[8];
                Buffer.BlockCopy(data, 8, key, 0, 8);
                bool keyIsEmpty = true;
                foreach (byte b in key)
                {
                    if (b != 0)
                    {
                        keyIsEmpty = false;
                        break;
                    }
                }
                // When all eight stored key bytes are zero, the executing assembly's public key
                // token is used as the key instead.
                if (keyIsEmpty)
                {
                    key = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                }
                desCryptoServiceProvider.Key = key;
                data = desCryptoServiceProvider.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16);
            }
            if ((flags & 2) != 0)
            {
                try
                {
                    var memoryStream = new MemoryStream(data);
                    var deflateStream = new DeflateStream(memoryStream, CompressionMode.Decompress);
                    var memoryStream2 = new MemoryStream((int)memoryStream.Length * 2);
                    int bufferSize = 1000;
                    var buffer = new byte[bufferSize];
                    // Reads 1000-byte chunks until a read returns fewer than 1000 bytes, which
                    // ends the loop.
                    while (true)
                    {
                        int count = deflateStream.Read(buffer, 0, bufferSize);
                        if (count > 0)
                        {
                            memoryStream2.Write(buffer, 0, count);
                        }
                        if (count < bufferSize)
                        {
                            break;
                        }
                    }
                    data = memoryStream2.ToArray();
                }
                catch (Exception) { }
            }


            // If inflating threw, data still holds the bytes from before decompression and is
            // returned as is.
            return data;
        }


    }
}
