/*
 * Pins down the string, dictionary and colour helpers of BaseTools with small worked inputs.
 */
using System.Collections.Generic;
using System.Drawing;
using CyviRo;
using Xunit;

namespace GalmeRa.Tests
{
    public class BaseToolsTests
    {
        [Fact]
        public void FindStr_AdjacentOverlappingAndReturnCount()
        {
            // With the fifth argument false, the search resumes after each closing "|", so
            // "|a|b|c|" yields only a and c.
            Assert.Equal(new[] { "a", "c" }, BaseTools.str_FindStr("|a|b|c|", "|", "|", 0, false, false, false, "", "", "", ""));
            // With it true, a closing "|" can also open the next match, which gives a, b and c.
            Assert.Equal(new[] { "a", "b", "c" }, BaseTools.str_FindStr("|a|b|c|", "|", "|", 0, true, false, false, "", "", "", ""));
            // A count of 2 stops after two matches.
            Assert.Equal(new[] { "a", "b" }, BaseTools.str_FindStr("|a|b|c|", "|", "|", 2, true, false, false, "", "", "", ""));
            // When the markers are absent, the result is an empty list, not null.
            Assert.Empty(BaseTools.str_FindStr("abc", "<t>", "</t>", 0, false, false, false, "", "", "", ""));
        }

        [Fact]
        public void FindStr_TrimsReplaceAndAddedText()
        {
            // The match is trimmed to "a-b", "-" is replaced by "+", and the result is wrapped in
            // "[" and "]".
            Assert.Equal(new[] { "[a+b]" }, BaseTools.str_FindStr("<t>  a-b  </t>", "<t>", "</t>", 0, false, true, true, "[", "]", "-", "+"));
            // With the seventh argument false, the replacement and the added text are not applied,
            // and the trailing spaces stay.
            Assert.Equal(new[] { "a-b  " }, BaseTools.str_FindStr("<t>  a-b  </t>", "<t>", "</t>", 0, false, true, false, "", "", "", "x"));
        }

        [Fact]
        public void UnicodeReplaceAndRemoveHTMLTag()
        {
            Assert.Equal("好的商品", BaseTools.UnicodeReplace("\\u597d&#30340;&#x5546;品"));
            Assert.Equal("好的", BaseTools.RemoveHTMLTag("<p class=\"a\">好<b>的</b></p>"));
        }

        [Fact]
        public void FindValue_ExactKeyFirstThenContained()
        {
            var dic = new Dictionary<string, string> { { "红色连衣裙", "1" }, { "红色", "2" } };
            // The lookup text is trimmed, and an exact key wins over a key that merely contains
            // it.
            Assert.Equal("2", BaseTools.FindValue(" 红色 ", dic));
            // With no exact key, the first key containing the text is used.
            Assert.Equal("1", BaseTools.FindValue("连衣裙", dic));
            Assert.Equal("", BaseTools.FindValue("蓝", dic));
            Assert.Equal("", BaseTools.FindValue("红色", new Dictionary<string, string>()));
        }

        [Fact]
        public void ConvertColor_HexShortHexAndEmptyIsWhite()
        {
            Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), BaseTools.ConvertColor("#ff8000").ToArgb());
            // Each digit of a short hex is doubled: f becomes 255, 8 becomes 0x88 = 136, and 0
            // stays 0.
            Assert.Equal(Color.FromArgb(255, 136, 0).ToArgb(), BaseTools.ConvertColor("#f80").ToArgb());
            Assert.Equal(Color.White.ToArgb(), BaseTools.ConvertColor("").ToArgb());
        }
    }
}
