using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

namespace CyviRo
{
    /// <summary>
    /// 基础自用工具类
    /// </summary>
    public class BaseTools
    {
        /// <summary>
        /// 开头字符串
        /// </summary>
        /// <param name="str">要查找的内容</param>
        /// <param name="beginStr">开始字符串</param>
        /// <param name="endStr">结局字符串</param>
        /// <param name="ReturnCount">返回数组数量0为全部</param>
        /// <param name="isAll">是查找相近 还是相邻段落</param>
        /// <param name="isLTrim">左侧空格</param>
        /// <param name="isRTrim">右侧空格</param>
        /// <param name="addLStr">增加左侧文字</param>
        /// <param name="addRStr">增加右侧文字</param>
        /// <param name="oldStr">要替换文字</param>
        /// <param name="newStr">替换文字</param>
        /// <returns>自定查找段落</returns>
        public static List<string> str_FindStr(string str, string beginStr, string endStr, int ReturnCount, bool isAll, bool isLTrim, bool isRTrim, string addLStr, string addRStr, string oldStr, string newStr)
        {
            // begin starts at -1 so that the first pass's increment starts the search at index 0.
            int begin = -1;
            int end = 0;
            bool first = true;
            List<string> list = new List<string>();
            // Example: str "<a>1</a><a>2</a>" with markers "<a>" and "</a>". The first pass yields
            // "1" with end 4. begin then becomes 8 and the next pass yields "2". The third search,
            // from 16, finds nothing and both pieces are returned.
            do
            {
                // In isAll mode the next search starts one character past where the previous
                // content began, so a start marker inside the previous match can still be found.
                // Otherwise the search resumes after the previous end marker.
                if (isAll | first)
                {
                    begin++;
                }
                else
                {
                    begin = end + endStr.Length;
                }

                first = false;

                begin = str.IndexOf(beginStr, begin);
                if (begin == -1)
                {
                    return list;

                }
                // begin now points just past the start marker, at the first character of the
                // content.
                begin += beginStr.Length;

                end = str.IndexOf(endStr, begin);
                // When there is no end marker, end is -1, so nothing is added and the while test
                // ends the loop. When end equals begin, an empty piece is kept.
                if (end >= begin)
                {

                    string txt = str.Substring(begin, end - begin);

                    // Only plain spaces are trimmed, not tabs or line breaks.
                    if (isLTrim)
                    {
                        txt = txt.TrimStart(" ".ToCharArray());
                    }

                    if (isRTrim)
                    {
                        txt = txt.TrimEnd(" ".ToCharArray());
                    }
                    // Replacement is skipped for an empty oldStr, which string.Replace would
                    // reject.
                    if (oldStr != "")
                    {
                        txt = txt.Replace(oldStr, newStr);
                    }
                    // The prefix and suffix are added after trimming and replacement, so they are
                    // never trimmed or replaced themselves.
                    txt = addLStr + txt;

                    txt += addRStr;

                    list.Add(txt);

                    // A ReturnCount of 0 or less means there is no limit.
                    if (ReturnCount > 0 && list.Count >= ReturnCount)
                    {

                        return list;

                    }

                }
            }
            while (end >= begin);
            return list;
        }

        #region StringToUnicode String转换Unicode
        /// <summary>
        /// Each UTF-16 code unit becomes 'u' plus four hex digits, high byte first, because
        /// Encoding.Unicode is little-endian. For example, 'A' (bytes 41 00) gives "u0041".
        /// </summary>
        private static string StringToUnicode(string value)
        {
            //将字符串转换成字节数组
            byte[] byteArray = System.Text.Encoding.Unicode.GetBytes(value);
            //创建辅助字符串转换成Unicode
            StringBuilder byteStr = new StringBuilder();
            for (int i = 0; i < byteArray.Length; i += 2)
            {
                //取两位 并转换成16进制 作为一位不足 补齐
                byteStr.AppendFormat("u{0}{1}", byteArray[i + 1].ToString("x").PadLeft(2, '0'), byteArray[i].ToString("x").PadLeft(2, '0'));
            }
            return byteStr.ToString();
        }
        #endregion

        #region UnicodeToString Unicode转换String
        private static string UnicodeToString(string unicode)
        {
            string sResult = "";
            //将unicode字符串转换成字符数组 去除u 
            string[] lstStr = unicode.Split('u');
            for (int i = 1; i < lstStr.Length; i++)
            {
                sResult += (char)int.Parse(lstStr[i], System.Globalization.NumberStyles.HexNumber);
            }
            return sResult;
        }
        #endregion

        private static string AsciiToString(string ascii)
        {
            string sResult = "";
            // Splitting on the characters '&' and '#' with empty entries removed turns "&#65" into
            // "65". A leading x or X marks hex, so "&#x41" and "&#65" both give "A".
            string[] lstStr = ascii.Split("&#".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            for (int iIndex = 0; iIndex < lstStr.Length; iIndex++)
            {
                if (lstStr[iIndex].Substring(0, 1).ToLower() == "x")
                    sResult += (char)(int.Parse(lstStr[iIndex].Substring(1), System.Globalization.NumberStyles.HexNumber));
                else
                    sResult += (char)(int.Parse(lstStr[iIndex], System.Globalization.NumberStyles.Integer));
            }
            return sResult;
        }


        /// <summary>
        /// 为字符串进行Unicode转换 
        /// 如:s1=\u597d\u7684 s2=&#22909;&#30340; 
        /// 由不同字符集编码页面获取到的IE源代码 
        /// </summary>
        /// <param name="os">转换前字符串</param>
        /// <returns>转换完成后字符串</returns>
        public static string UnicodeReplace(string os)
        {
            int begin = -1; int end = -1;
            do
            {
                begin = os.IndexOf(@"\u");
                if (begin == -1 || os.Length < begin + 6)
                {
                    break;
                }
                string str = os.Substring(begin, 6);
                os = os.Replace(str, UnicodeToString(str));
            }
            while (begin >= 0);

            do
            {
                begin = os.IndexOf("&#");
                if (begin == -1)
                {
                    break;
                }

                // If no ';' follows the "&#", end becomes 0, which is never above begin, so
                // decoding stops there and the rest of the text is left as it is.
                end = os.IndexOf(";", begin) + 1;

                if (end > begin)
                {
                    string str = os.Substring(begin, end - begin);
                    // The ';' is removed before decoding because AsciiToString parses only the
                    // digits.
                    os = os.Replace(str, AsciiToString(str.Replace(";", "")));
                }
                else
                {
                    break;
                }
            }
            while (begin >= 0);

            return os;
        }

        /// <summary>
        /// 获取HTML里的文字
        /// </summary>
        /// <param name="txt">要处理的HTML</param>
        /// <returns>纯文字</returns>
        public static string RemoveHTMLTag(string txt)
        {
            do
            {
                // Each pass removes the first tag found and every identical copy of it. A '<' with
                // no later '>' ends the loop and leaves the remaining text unchanged.
                int begin = txt.IndexOf("<");
                if (begin >= 0)
                {
                    int end = txt.IndexOf(">", begin);
                    if (end > begin)
                    {
                        string str = txt.Substring(begin, end - begin) + ">";
                        txt = txt.Replace(str, "");
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }

            } while (true);

            return txt;
        }

        /// <summary>
        /// 查找字典对应的值
        /// </summary>
        /// <param name="title">查找值</param>
        /// <param name="dic">要查找的字典</param>
        /// <returns></returns>
        public static string FindValue(string title, Dictionary<string, string> dic)
        {
            if (dic == null || dic.Count == 0)
            {
                return "";
            
            }
            // First pass: an exact match, ignoring surrounding whitespace on both sides.
            foreach (string bkey in dic.Keys)
            {
                if (title.Trim() == bkey.Trim())
                {
                    return dic[bkey];
                }
            }

            // Second pass: a match when either string contains the other, without trimming. The
            // first key in dictionary order wins; for example, title "Size" matches key
            // "Size(cm)". An empty title also matches here, because every string contains "".
            foreach (string bkey in dic.Keys)
            {
                if (title.IndexOf(bkey) >= 0 || bkey.IndexOf(title) >= 0)
                {
                    return dic[bkey];
                }
            }

            return "";
        }

        public static Color ConvertColor(string colorStr)
        { 
           
            // Stripping '#' and single quotes lets values such as "#fff" or "'#ffffff'" be
            // accepted. An empty result gives white.
            colorStr = colorStr.Replace("#", "").Replace("'", "");

            int[] rgbArr = new int[3];
            if (colorStr == "")
            {
                return Color.FromArgb(255, 255, 255);
            }
            if (colorStr.Length == 3)//三位简写，如#f80即#ff8800
            {
                // Example: "f80" expands to "ff8800", which parses to (255, 136, 0).
                colorStr = new string(new char[] { colorStr[0], colorStr[0], colorStr[1], colorStr[1], colorStr[2], colorStr[2] });
            }
            // Only the first six hex digits are read. Fewer than six digits after expansion makes
            // Substring throw.
            for (int i = 0; i < 3; ++i)
            {
                string str = colorStr.Substring(i * 2, 2);
                rgbArr[i] = Convert.ToInt32(str, 16);
            }

            return Color.FromArgb(rgbArr[0], rgbArr[1], rgbArr[2]);
        
        }
    }
}
