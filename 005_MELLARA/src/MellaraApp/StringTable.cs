namespace MellaraApp
{
    internal class StringTable
    {
        internal static readonly byte[] ResourceBytes;

        /// <summary>
        /// Runs once, before the first ReadString call, so every lookup sees the decoded table.
        /// </summary>
        static StringTable()
        {
            if (ResourceBytes == null)
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                string resourceName = assembly.GetName().Name + assembly.GetName().Name;
                System.IO.Stream stream = assembly.GetManifestResourceStream(resourceName);
                ResourceBytes = PayloadDecoder.DecodePayload(stream);
            }
        }

        /// <summary>Given a token, returns the interned string.</summary>
        internal static string ReadString(int token)
        {
            int length;
            // The first byte of an entry gives its width: a clear top bit means a one-byte length
            // of 0 to 127.
            if ((ResourceBytes[token] & 128) == 0)
            {
                length = ResourceBytes[token];
                token += 1;
            }
            else if ((ResourceBytes[token] & 64) == 0)
            {
                // Top bits 10 mean a two-byte length of up to 14 bits; for example, bytes 0x81
                // 0x02 give 258.
                length = ((ResourceBytes[token] & ~128) << 8) | ResourceBytes[token + 1];
                token += 2;
            }
            else
            {
                // Top bits 11 mean a four-byte length; the two flag bits are masked off the first
                // byte.
                length = ((ResourceBytes[token] & ~192) << 24) | (ResourceBytes[token + 1] << 16) | (ResourceBytes[token + 2] << 8) | ResourceBytes[token + 3];
                token += 4;
            }
            // An entry with zero length returns an empty string without decoding.
            if (length < 1)
                return string.Empty;
            System.Text.Encoding encoding = System.Text.Encoding.Unicode;
            // The length counts bytes of UTF-16 text, so 258 bytes decode to 129 characters.
            string value = encoding.GetString(ResourceBytes, token, length);
            // Interning makes repeated reads of the same token return one shared instance.
            return string.Intern(value);
        }
    }
}
