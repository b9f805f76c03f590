/*
 * Holds the decoded string resource in memory and returns entries from it by byte offset. The
 * static constructor loads and decodes that resource once, before any GetString call.
 */
using System.Reflection;
using System.IO;
using System.Resources;
using System.Text;
using System;
namespace Embedded
{
	internal class StringTable
	{
		static StringTable()
        {
            if(StringData == null)
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The resource name is the assembly name written twice in a row, so an assembly
                // named "App" reads "AppApp".
                Stream manifestResourceStream = assembly.GetManifestResourceStream(assembly.GetName().Name + assembly.GetName().Name);
                StringData = ResourceDecoder.Decode(manifestResourceStream);
            }
        }

        public StringTable()
        {
        }

        /// <summary>
        /// The index is a byte offset into StringData, not an entry number. Each entry is a length
        /// prefix followed by that many bytes of UTF-16LE text. A first byte below 128 is a
        /// one-byte length. A first byte of the form 10xxxxxx starts a two-byte length of 14 bits,
        /// and 11xxxxxx starts a four-byte length of 30 bits. For example, 0x81 0x00 gives 256
        /// bytes, which is 128 chars.
        /// </summary>
        internal static String GetString(int index)
        {
            int num = 0;
            if ((StringData[index] & 128) == 0)
            {
                num = StringData[index];
                index++;
            }
            else
            {
                if ((StringData[index] & 64) == 0)
                {
                    num = (StringData[index] & -129) << 8;
                    num = num | StringData[index + 1];
                    index += 2;
                }
                else
                {
                    num = (StringData[index] & -193) << 24;
                    num = num | StringData[index + 1] << 16;
                    num = num | StringData[index + 2] << 8;
                    num = num | StringData[index + 3];
                    index += 4;
                }
            }
            // A zero length gives String.Empty. Any other result is interned, so repeated reads
            // return the same string instance.
            if (num < 1)
            {
                return String.Empty;
            }
            String str = Encoding.Unicode.GetString(StringData, index, num);
            return String.Intern(str);
		}

        internal static readonly byte[] StringData;
	}
}
