/*
 * Encrypts and decrypts byte arrays, Base64 strings and whole files with Rijndael at its default
 * settings. Every password overload derives a 32-byte key and then a 16-byte IV from one
 * PasswordDeriveBytes stream with the same fixed salt. As a result, a given password always yields
 * the same key and IV, and the matching Decrypt overload with that password reverses each Encrypt.
 * String forms use UTF-16 text and Base64 ciphertext; file forms stream in 4096-byte chunks.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
namespace com.mellara.encryption
{
    /// <summary>
    /// AES加密API
    /// </summary>
    public class AES
    {
        public AES()
        { }

        /// <summary>
        /// 进行AES加密
        /// </summary>
        /// <param name="clearData">Byte数组</param>
        /// <param name="Key">秘钥</param>
        /// <param name="IV">秘钥</param>
        /// <returns>返回byte数组</returns>
        public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            // Closing the CryptoStream writes the final padded block into ms, and ToArray is read
            // only after Close, so the result includes padding. For example, 20 input bytes give
            // 32 output bytes with the default 16-byte block.
            CryptoStream cs = new CryptoStream(ms,alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            cs.Close();
            return ms.ToArray();
        }

        /// <summary>
        /// 进行AES加密
        /// </summary>
        /// <param name="clearText">字符串</param>
        /// <param name="Password">密码</param>
        /// <returns>返回字符串</returns>
        public static string Encrypt(string clearText, string Password)
        {
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            // Key and IV come from consecutive GetBytes calls, so the IV is the 16 bytes that
            // follow the key in the derived stream. Swapping these calls would derive a different
            // key and IV from the same password.
            byte[] encryptedData = Encrypt(clearBytes, deriveBytes.GetBytes(32), deriveBytes.GetBytes(16));
            return Convert.ToBase64String(encryptedData);
        }

        public static byte[] Encrypt(byte[] clearData, string Password)
        {

            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            return Encrypt(clearData, deriveBytes.GetBytes(32), deriveBytes.GetBytes(16));
        }

        public static void Encrypt(string fileIn, string fileOut, string Password)
        {
            FileStream fsInput = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            FileStream fsOutput = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            Rijndael alg = Rijndael.Create();
            alg.Key = deriveBytes.GetBytes(32);
            alg.IV = deriveBytes.GetBytes(16);
            CryptoStream cs = new CryptoStream(fsOutput, alg.CreateEncryptor(), CryptoStreamMode.Write);
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;
            do
            {
                // The final pass reads 0 bytes and writes nothing, which ends the loop. cs.Close
                // then flushes the padded last block and closes fsOutput along with it.
                bytesRead = fsInput.Read(buffer, 0, bufferLen);
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);
            cs.Close();
            fsInput.Close();
        }

        /// <summary>
        /// 进行AES解密
        /// </summary>
        /// <param name="cipherData">byte数组</param>
        /// <param name="Key">秘钥</param>
        /// <param name="IV">秘钥</param>
        /// <returns>返回byte数组</returns>
        public static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            // Padding is checked when the stream is closed, so a wrong key or IV, or truncated
            // input, typically throws a CryptographicException here rather than on Write.
            cs.Close();
            return ms.ToArray();
        }

        /// <summary>
        /// 进行AES解密
        /// </summary>
        /// <param name="cipherText">字符串</param>
        /// <param name="Password">密码</param>
        /// <returns>返回动态的字符串</returns>
        public static string Decrypt(string cipherText, string Password)
        {
            // Throws FormatException if cipherText is not valid Base64; the decrypted bytes are
            // read as UTF-16 to match the string Encrypt overload.
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            byte[] decryptedData = Decrypt(cipherBytes, deriveBytes.GetBytes(32), deriveBytes.GetBytes(16));
            return Encoding.Unicode.GetString(decryptedData);
        }
        public static byte[] Decrypt(byte[] cipherData, string Password)
        {

            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            return Decrypt(cipherData, deriveBytes.GetBytes(32), deriveBytes.GetBytes(16));
        }
        public static void Decrypt(string fileIn, string fileOut, string Password)
        {
            FileStream fsInput = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            FileStream fsOutput = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            Rijndael alg = Rijndael.Create();
            alg.Key = deriveBytes.GetBytes(32);
            alg.IV = deriveBytes.GetBytes(16);
            CryptoStream cs = new CryptoStream(fsOutput, alg.CreateDecryptor(), CryptoStreamMode.Write);
            int bufferLen = 4096;
            byte[] buffer = new byte[bufferLen];
            int bytesRead;
            // The try/finally releases both file handles even when a wrong password makes the
            // final block fail to decrypt. In that case fileOut has already been created and may
            // be incomplete.
            try
            {
                do
                {
                    bytesRead = fsInput.Read(buffer, 0, bufferLen);
                    cs.Write(buffer, 0, bytesRead);
                } while (bytesRead != 0);
                cs.Close();
            }
            finally
            {
                fsInput.Close();
                fsOutput.Close();
            }
        }
    }
}
