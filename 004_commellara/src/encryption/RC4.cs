/*
 * Implements RC4: the key fills a 256-entry schedule, which is permuted once, and then each output
 * character is the input character XORed with the next keystream byte. Because XOR is its own
 * inverse, calling RC4Encrypt again with the same key on the output restores the input.
 */
using System;

namespace com.mellara.encryption
{

    /// <summary>
    /// RC4 encrypt/decrypt 
    /// </summary>
    public class RC4
    {
        public RC4() { }

        /// <param name="key">密钥</param>
        /// <param name="Plaintext">明文</param>
        /// <returns></returns>
        public static char[] RC4Encrypt(char[] key, char[] Plaintext)
        {
            char[] Ciphertext = new char[Plaintext.Length];

            int[] S = new int[256];
            int[] T = new int[256];

            //Init
            for (int i = 0; i < 256; i++)
            {
                S[i] = i;
                // Key characters repeat to fill all 256 slots. For example, a 5-character key uses
                // key[0..4] fifty-one times plus key[0] once more. An empty key throws
                // DivideByZeroException.
                T[i] = key[i % key.Length];
            }

            //Permutation
            int j = 0;
            for (int i = 0; i < 256; i++)
            {
                j = (j + S[i] + T[i]) % 256;
                int temp = S[i];
                S[i] = S[j];
                S[j] = temp;
            }

            //Generating stream and encrypted data
            int m = 0, n = 0, t;
            int[] k = new int[256];
            m = n = 0;

            // Input is processed as full 256-character blocks and then the remainder, with m, n
            // and S carried over, so the keystream is continuous. For example, 600 characters give
            // two blocks covering indexes 0 to 511 and then 88 more at 512 to 599.
            for (int i = 0; i < Plaintext.Length / 256; i++)
            {
                for (int h = 0; h < 256; h++)
                {
                    m = (m + 1) % 256;
                    n = (n + S[m]) % 256;

                    int temp = S[m];
                    S[m] = S[n];
                    S[n] = temp;
                    t = (S[m] + S[n]) % 256;
                    k[h] = S[t];

                    Ciphertext[h + i * 256] = Convert.ToChar(Plaintext[h + i * 256] ^ k[h]);
                }
            }

            for (int h = 0; h < Plaintext.Length % 256; h++)
            {
                m = (m + 1) % 256;
                n = (n + S[m]) % 256;

                int temp = S[m];
                S[m] = S[n];
                S[n] = temp;
                t = (S[m] + S[n]) % 256;
                k[h] = S[t];

                Ciphertext[Plaintext.Length / 256 * 256 + h] = Convert.ToChar(Plaintext[Plaintext.Length / 256 * 256 + h] ^ k[h]);
            }


            return Ciphertext;
        }
    }
}
