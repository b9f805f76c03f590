/*
 * Loads one byte buffer from an embedded resource once, in the static constructor, and serves
 * strings from it by byte offset. Each entry is a length prefix followed by that many bytes of
 * UTF-16 little-endian text.
 */
namespace App
{
	internal class StringTable
	{
		internal static readonly byte[] stringData;
		static StringTable(
			)
		{
			var data = stringData;
			if(data == null)
			{
				var assembly = System.Reflection.Assembly.GetExecutingAssembly();
				var stream = assembly.GetManifestResourceStream(assembly.GetName().Name + assembly.GetName().Name);
				stringData = StreamDecoder.DecodePayload(stream);
			}
		}
		internal static string GetString(
			int index)
		{
			var length = 0;
			// When the high bit is clear, the byte itself is the length, from 0 to 127.
			if((stringData[index] & 128) == 0)
			{
				length = stringData[index];
				index++;
			}
			else if((stringData[index] & 64) == 0)
			{
				// In the two-byte form, masking with -129 clears bit 7, so the bytes 0x81 0x02
				// give a length of 0x0102, which is 258 bytes.
				length = (stringData[index] & -129) << 8;
				length |= stringData[index + 1];
				index += 2;
			}
			else
			{
				length = (stringData[index] & -193) << 24;
				length |= stringData[index + 1] << 16;
				length |= stringData[index + 2] << 8;
				length |= stringData[index + 3];
				index += 4;
			}
			if(length < 1)
			{
				return string.Empty;
			}
			// The length counts bytes, not characters. Interning makes repeated lookups of one
			// offset return a shared instance.
			var text = System.Text.Encoding.Unicode.GetString(stringData, index, length);
			return string.Intern(text);
		}
	}
}
