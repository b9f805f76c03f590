/*
 * Loads a decoded byte table once in the static constructor, from the resource named by the
 * executing assembly's name written twice. It then reads length-prefixed UTF-16 strings from that
 * table by byte offset.
 */
using System.IO;
using System.Reflection;
using System.Text;

namespace EmbeddedResources
{
	internal class StringTable
	{
		static StringTable()
		{
			byte[] array = StringTable.encodedStrings;
			if (array == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + executingAssembly.GetName().Name);
				StringTable.encodedStrings = ResourceDecoder.DecryptAndInflate(manifestResourceStream);
			}
		}

		internal static string DecodeString(int offset)
		{
			int length = 0;
			// The length prefix has three forms. Top bit clear means one byte (0 to 127). Bits 10
			// mean two bytes carrying 14 bits; for example 0x81 0x02 gives 1<<8 | 2 = 258. Bits 11
			// mean four bytes carrying 30 bits. The length counts bytes, so 258 bytes yield 129
			// characters.
			bool flag = (StringTable.encodedStrings[offset] & 128) == 0;
			if (flag)
			{
				length = (int)StringTable.encodedStrings[offset];
				offset++;
			}
			else
			{
				bool flag2 = (StringTable.encodedStrings[offset] & 64) == 0;
				if (flag2)
				{
					length = ((int)(StringTable.encodedStrings[offset] & 127) << 8);
					length |= (int)StringTable.encodedStrings[offset + 1];
					offset += 2;
				}
				else
				{
					length = ((int)(StringTable.encodedStrings[offset] & 63) << 24);
					length |= (int)StringTable.encodedStrings[offset + 1] << 16;
					length |= (int)StringTable.encodedStrings[offset + 2] << 8;
					length |= (int)StringTable.encodedStrings[offset + 3];
					offset += 4;
				}
			}
			bool isEmpty = length < 1;
			string result;
			if (isEmpty)
			{
				result = string.Empty;
			}
			else
			{
				// Results are interned, so repeated lookups of one offset share a single instance.
				string @string = Encoding.Unicode.GetString(StringTable.encodedStrings, offset, length);
				result = string.Intern(@string);
			}
			return result;
		}

		internal static readonly byte[] encodedStrings;
	}
}
