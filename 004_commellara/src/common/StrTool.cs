using System;
using System.Text;
using com.mellara.entity;
using Embedded;
using System.Globalization;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;
namespace com.mellara.common
{
	public class StrTool
	{
		public StrTool()
		{
		}

		/// <summary>
		/// Each char becomes 4 uppercase hex digits, e.g. "A" gives "0041".
		/// </summary>
		public static string StringToHex(string strEncode)
		{
			string text = "";
			char[] array = strEncode.ToCharArray();
			for (int i = 0; i < array.Length; i++)
			{
				short code = (short)array[i];
				text += code.ToString("X4");
			}
			return text;
		}

		/// <summary>
		/// Reads 4 hex digits per char, the form StringToHex writes: "0041" gives "A". Final digits
		/// short of 4 are ignored.
		/// </summary>
		public static string HexToString(string strDecode)
		{
			string text = "";
			for (int i = 0; i < strDecode.Length / 4; i++)
			{
				text += (char)short.Parse(strDecode.Substring(i * 4, 4), NumberStyles.HexNumber);
			}
			return text;
		}

		/// <summary>
		/// The value starts one char past the first match and ends one char before the first closing
		/// marker after that start, or runs to the string end if there is none. No match gives an
		/// empty string.
		/// </summary>
		public static string Findstring(string strWholeString, string strToFind)
		{
			int start = strWholeString.IndexOf(strToFind);
			if (start < 0)
			{
				return string.Empty;
			}
			start = start + strToFind.Length + 1;
			int end = strWholeString.IndexOf(StringTable.GetString(828) + strToFind, start);
			if (end < 0)
			{
				end = strWholeString.Length;
			}
			else
			{
				end--;
			}
			int length = end - start;
			return strWholeString.Substring(start, length);
		}

		public static string FindParameter(string strCommand, string strTag)
		{
			string result = string.Empty;
			try
			{
				// A missing tag throws inside the try or ends here, so the result stays empty.
				string leftTag = StringTable.GetString(831) + strTag + StringTable.GetString(834);
				int start = strCommand.IndexOf(leftTag) + leftTag.Length;
				if (start < leftTag.Length)
				{
					return result;
				}
				string rightTag = StringTable.GetString(837) + strTag + StringTable.GetString(834);
				int end = strCommand.IndexOf(rightTag);
				result = strCommand.Substring(start, end - start);
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Produces the opening marker, the value and the closing marker, in the form FindParameter
		/// reads back.
		/// </summary>
		public static string BuildParameter(string strCommand, string strTag)
		{
			return string.Concat(new string[]
			{
				StringTable.GetString(831),
				strTag,
				StringTable.GetString(834),
				strCommand,
				StringTable.GetString(837),
				strTag,
				StringTable.GetString(834)
			});
		}

		/// <summary>
		/// Fewer than two bytes hold no BOM, and the UTF-8 one needs three. With no recognised BOM
		/// it falls back to Encoding.Default.
		/// </summary>
		public static Encoding GetType(string strParameter)
		{
		    byte[] bytes = Encoding.Default.GetBytes(strParameter);
			if (bytes.Length < 2)
			{
				return Encoding.Default;
			}
            const Int32 Utf8BomFirst = 0xEF;
		    const Int32 Utf8BomSecond = 0xBB;
		    const Int32 Utf8BomThird = 0xBF;
            const Int32 BomByteFE = 0xFE;
            const Int32 BomByteFF = 0xFF;
		    if (bytes[0] >= Utf8BomFirst && bytes.Length >= 3 && bytes[0] == Utf8BomFirst && bytes[1] == Utf8BomSecond && bytes[2] == Utf8BomThird)
			{
				return Encoding.UTF8;
			}
            if (bytes[0] == BomByteFE && bytes[1] == BomByteFF)
			{
				return Encoding.BigEndianUnicode;
			}
            if (bytes[0] == BomByteFF && bytes[1] == BomByteFE)
			{
				return Encoding.Unicode;
			}
			return Encoding.Default;
		}
	}
}
