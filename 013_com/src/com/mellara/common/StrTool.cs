using System;
using System.Text;

namespace com.mellara.common
{
    /// <summary>
    /// 字符串辅助类
    /// </summary>
    public class StrTool
    {
        /// <summary>
        /// 将字符串转换为Hex
        /// </summary>
        public static string StringToHex(string strEncode)
        {
            // Each UTF-16 unit becomes four lowercase hex digits, so "A" gives "0041"; a char above
            // 0x7FFF gives a negative short, whose "x4" form is still its four digits.
            string strResult = "";

            char[] ch = strEncode.ToCharArray();
            for (int i = 0; i < ch.Length; i++)
            {
                short s = (short)ch[i];
                strResult = strResult + s.ToString("x4");
            }

            return strResult;
        }
        /// <summary>
        /// 将Hex转换为字符串
        /// </summary>
        public static string HexToString(string strDecode)
        {
            string sp = "";

            // Reads fixed four-digit groups, the form StringToHex writes; trailing digits short of
            // a group are dropped and empty input returns empty.
            for (int i = 0; i < (strDecode.Length / 4); i++)
            {
                sp = sp + (Char)Int16.Parse(strDecode.Substring(i * 4, 4), System.Globalization.NumberStyles.HexNumber);
            }

            return sp;

        }

        /// <summary>
        /// 找到指定字符串中的字符串
        /// </summary>
        public static string Findstring(string strWholeString, string strToFind)
        {
            //   查找文件路径字符串 
            int index = strWholeString.IndexOf(strToFind);
            if (index < 0)
            {
                return String.Empty;
            }
            // Skips the key plus one separator character, e.g. key "path" at 0 in "path=C:\a"
            // starts the value at 5.
            index = index + strToFind.Length + 1;

            // The end is taken at the first quote immediately followed by the key after the start;
            // without one the value runs to the end of the string.
            int lengthTotal = strWholeString.IndexOf("\"" + strToFind, index);
            if (lengthTotal < 0)
            {
                lengthTotal = strWholeString.Length;
            }
            else
            {
                lengthTotal--;  //   去掉最后一个引号 
            }
            int length = lengthTotal - index;

            return strWholeString.Substring(index, length);


        }
        /// <summary>
        /// 识别指定字符中的参数
        /// </summary>
        public static string FindParameter(string strCommand, string strTag)
        {
            string strResult = string.Empty;
            try
            {
                string strleftTag = "<" + strTag + ">";
                // A missing left tag gives IndexOf -1, so start is below the tag length and the
                // result stays empty.
                int start = strCommand.IndexOf(strleftTag) + strleftTag.Length;
                if (start < strleftTag.Length)
                {
                    return strResult;
                }

                string strRightTag = "</" + strTag + ">";
                int end = strCommand.IndexOf(strRightTag);

                // A missing right tag or an end before start makes Substring throw, which the
                // empty catch turns into an empty result.
                strResult = strCommand.Substring(start, end - start);
            }
            catch
            {
            }

            return strResult;

        }
        /// <summary>
        /// 创建xml格式的参数
        /// </summary>
        public static string BuildParameter(string strCommand, string strTag)
        {

            // The value is inserted unescaped, so a value holding the closing tag breaks
            // FindParameter on the result.
            return "<" + strTag + ">" + strCommand + "</" + strTag + ">";
        }

        /// <summary>
        /// 获得文本的文件编码
        /// </summary>
        public static Encoding GetType(string strParameter)
        {

            // Only the first bytes are checked against byte-order marks; fewer than two bytes hold
            // none, and the UTF-8 mark needs three.
            Byte[] mybyte = System.Text.Encoding.Default.GetBytes(strParameter);
            if (mybyte.Length >= 2 && mybyte[0] >= 0xEF)
            {
                if (mybyte.Length >= 3 && mybyte[0] == 0xEF && mybyte[1] == 0xBB && mybyte[2] == 0xBF)
                {
                    return System.Text.Encoding.UTF8;
                }
                else if (mybyte[0] == 0xFE && mybyte[1] == 0xFF)
                {
                    return System.Text.Encoding.BigEndianUnicode;
                }
                else if (mybyte[0] == 0xFF && mybyte[1] == 0xFE)
                {
                    return System.Text.Encoding.Unicode;
                }
                else
                {
                    return System.Text.Encoding.Default;
                }
            }
            else
            {
                return System.Text.Encoding.Default;
            }

        }

    }

}
