/*
 * Hashes strings with MD5 and returns the digest as lowercase hex, UTF-8 by default.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Text;
namespace com.mellara.encryption
{
	public sealed class MD5Hashing
	{
		private MD5Hashing()
		{
		}

		/// <summary>
		/// A single MD5 instance is created once and shared by every call.
		/// </summary>
		private static MD5 md5Hash = MD5.Create();

		public static string HashString(string sourceString)
		{
			return MD5Hashing.HashString(Encoding.UTF8, sourceString);
		}

		public static string HashString(Encoding encode, string sourceString)
		{
			byte[] array = MD5Hashing.md5Hash.ComputeHash(encode.GetBytes(sourceString));
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < array.Length; i++)
			{
				// Each byte is padded to two hex digits, so 0x0A becomes "0a" and the result
				// always has 32 chars.
				String text = array[i].ToString("x");
				if (text.Length == 1)
				{
					text = "0" + text;
				}
				stringBuilder.Append(text);
			}
			return stringBuilder.ToString();
		}
	}
}
