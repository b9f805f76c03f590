namespace App {
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Security.Cryptography;
    
    
    internal class PayloadDecoder {
        
        /// <summary>
        /// The first byte holds flags: bit 1 means DES-encrypted and bit 2 means
        /// deflate-compressed. The rest of the stream is the data, so the stream must support
        /// Length.
        /// </summary>
        internal static byte[] DecryptAndInflate(System.IO.Stream stream) {
            byte flags = ((byte)(stream.ReadByte()));
            byte[] data = new byte[(((int)(stream.Length)) 
                        - 1)];
            int len = stream.Read(data, 0, data.Length);
            if (((flags & 1) 
                        != 0)) {
                // The encrypted layout is an 8-byte IV, then an 8-byte key, then the ciphertext,
                // which starts at offset 16.
                System.Security.Cryptography.DESCryptoServiceProvider key = new System.Security.Cryptography.DESCryptoServiceProvider();
                byte[] IV = new byte[8];
                System.Buffer.BlockCopy(data, 0, IV, 0, 8);
                key.IV = IV;
                byte[] pkey = new byte[8];
                System.Buffer.BlockCopy(data, 8, pkey, 0, 8);
                bool useBypass = true;
                byte[] bypass = System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                // An all-zero stored key is replaced by the assembly's public key token, which is
                // 8 bytes when the assembly is signed.
                foreach (byte b in pkey) {
                    if ((b != 0)) {
                        useBypass = false;
                        break;
                    }
                }
                if (useBypass) {
                    pkey = bypass;
                }
                key.Key = pkey;
                data = key.CreateDecryptor().TransformFinalBlock(data, 16, (data.Length - 16));
            }
            if (((flags & 2) 
                        != 0)) {
                try {
                    System.IO.MemoryStream input = new System.IO.MemoryStream(data);
                    System.IO.Compression.DeflateStream inputFilter = new System.IO.Compression.DeflateStream(input, CompressionMode.Decompress);
                    // The initial capacity is only a sizing guess. The output grows as needed.
                    System.IO.MemoryStream output = new System.IO.MemoryStream(((int)(input.Length)) 
                                    * 2);
                    int blockSize = 1000;
                    byte[] block = new byte[blockSize];
                    do {
                        len = inputFilter.Read(block, 0, blockSize);
                        if ((len > 0)) {
                            output.Write(block, 0, len);
                        }
                    }
                    while ((len >= blockSize));
                    data = output.ToArray();
                }
                catch (System.Exception) {
                }
            }
            return data;
        }
    }
}
