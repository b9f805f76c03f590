/*
 * Loads one unpacked byte blob from an assembly resource, once, in the static constructor.
 * ReadString then reads length-prefixed UTF-16 strings out of it by byte offset.
 */
using System.IO;
using System.Reflection;
using System.Text;
namespace Resources
{
	internal class StringTable
	{
		internal static readonly byte[] StringData;
		static StringTable()
		{
			byte[] existing = StringTable.StringData;
			if (existing == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + "" + executingAssembly.GetName().Name + "");
				StringTable.StringData = ResourceUnpacker.Unpack(manifestResourceStream);
			}
		}
		internal static string ReadString(int index)
		{
			// The prefix is a big-endian byte count: 0xxxxxxx is one byte, 10xxxxxx is two bytes
			// carrying 14 bits, and 11xxxxxx is four bytes carrying 30 bits. For example, 0x81
			// 0x00 gives 256 bytes, which is 128 characters.
			int num = 0;
			if ((StringTable.StringData[index] & 128) == 0)
			{
				num = StringTable.StringData[index];
				index++;
			}
			else if ((StringTable.StringData[index] & 64) == 0)
			{
				num = ((StringTable.StringData[index] & -129) << 8);
				num |= StringTable.StringData[index + 1];
				index += 2;
			}
			else
			{
				num = ((StringTable.StringData[index] & -193) << 24);
				num |= StringTable.StringData[index + 1] << 16;
				num |= StringTable.StringData[index + 2] << 8;
				num |= StringTable.StringData[index + 3];
				index += 4;
			}
			// A zero length yields the empty string without decoding anything.
			if (num < 1)
			{
				return string.Empty;
			}
			string @string = Encoding.Unicode.GetString(StringTable.StringData, index, num);
			return string.Intern(@string);
		}
	}
}
