namespace App {
    using System.Text;
    
    
    internal class StringTable {
        
        internal static readonly byte[] stringBytes;
        
        /// <summary>
        /// The table is read and decoded once per AppDomain from the resource named by the assembly
        /// name written twice.
        /// </summary>
        static StringTable() {
            if ((stringBytes == null)) {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stream = assembly.GetManifestResourceStream((assembly.GetName().Name + assembly.GetName().Name));
                stringBytes = PayloadDecoder.DecryptAndInflate(stream);
            }
        }
        
        /// <summary>
        /// Each entry is a length prefix followed by that many bytes of UTF-16 text, and index is
        /// the byte offset of the prefix. If the top bit is clear, one byte holds the length, for
        /// example 0x0A gives 10 bytes, which is 5 characters.
        /// </summary>
        internal static string ReadString(int index) {
            int length = 0;
            if (((stringBytes[index] & 0x80) == 0)) {
                length = stringBytes[index];
                index++;
            }
            else {
                // A prefix starting with bits 10 uses two bytes and 14 bits of length, so 0x81
                // 0x00 gives 256 bytes.
                if (((stringBytes[index] & 0x40) == 0)) {
                    length = ((stringBytes[index] & ~ 0x80) << 8);
                    length = (length | stringBytes[(index + 1)]);
                    index = (index + 2);
                }
                else {
                    length = ((stringBytes[index] & ~ 0xc0) << 24);
                    length = (length | (stringBytes[(index + 1)] << 16));
                    length = (length | (stringBytes[(index + 2)] << 8));
                    length = (length | stringBytes[(index + 3)]);
                    index = (index + 4);
                }
            }
            // A zero length returns the empty string without reading any text bytes.
            if ((length < 1)) {
                return string.Empty;
            }
            string text = System.Text.Encoding.Unicode.GetString(stringBytes, index, length);
            // Interning makes repeated reads of the same entry return one shared instance.
            return string.Intern(text);
        }
    }
}
