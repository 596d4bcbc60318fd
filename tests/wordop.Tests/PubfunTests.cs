/*
 * Tests the pubfun helpers directly, without the document types. SplitPipeFields and getpara
 * return fixed-size arrays padded with null, and the tests read them with Take. getpara also
 * writes its paragraph count to the static pubfun.len, which each assertion reads right after the
 * call it checks. The other helpers are pure string and number functions, checked against worked
 * values.
 */
using System;
using System.Linq;
using Xunit;

namespace wordop.Tests
{
    public class PubfunTests
    {
        [Fact]
        public void SplitPipeFieldsSplitsOnEveryPipeIntoAFixedArray()
        {
            // Four fields come from three pipes. The empty field between the two adjacent pipes
            // stays as "", and slots past the last field stay null in the 150-element array.
            string[] fields = pubfun.SplitPipeFields("甲|乙||丙");
            Assert.Equal(150, fields.Length);
            Assert.Equal(new[] { "甲", "乙", "", "丙", null }, fields.Take(5));
        }

        [Fact]
        public void SplitPipeFieldsTurnsATrailingPipeIntoAnEmptyLastField()
        {
            string[] fields = pubfun.SplitPipeFields("甲|乙|");
            Assert.Equal(new[] { "甲", "乙", "", null }, fields.Take(4));
        }

        [Fact]
        public void SplitPipeFieldsThrowsOnEmptyTextAndPastItsCapacity()
        {
            Assert.Throws<IndexOutOfRangeException>(() => pubfun.SplitPipeFields(""));
            // string.Join treats the 151 null elements as empty, giving 150 pipes. With the
            // trailing "x" that makes 151 fields, one more than the array holds. Empty text throws
            // the same exception.
            Assert.Throws<IndexOutOfRangeException>(() => pubfun.SplitPipeFields(string.Join("|", new string[151]) + "x"));
        }

        [Fact]
        public void GetparaSplitsOnCrLfAndCountsTheParagraphs()
        {
            // Only CRLF splits paragraphs. The lone '\n' in "第二段\n续" stays inside the second
            // paragraph, so len is 3, not 4.
            string[] paragraphs = pubfun.getpara("第一段\r\n第二段\n续\r\n第三段");
            Assert.Equal(3, pubfun.len);
            Assert.Equal(new[] { "第一段", "第二段\n续", "第三段", null }, paragraphs.Take(4));
        }

        [Fact]
        public void GetparaAddsAnEmptyParagraphAfterAClosingCrLfAndNoneAfterALoneCr()
        {
            string[] paragraphs = pubfun.getpara("第一段\r\n第二段\r\n");
            Assert.Equal(3, pubfun.len);
            Assert.Equal(new[] { "第一段", "第二段", "", null }, paragraphs.Take(4));
            // A trailing lone '\r' is not a break, so the text stays one paragraph and len drops
            // back to 1.
            pubfun.getpara("第一段\r");
            Assert.Equal(1, pubfun.len);
        }

        [Fact]
        public void MergeColumnsTextPairsTheColumnsSkipsEmptyPairsAndListsTheRestOfA()
        {
            // Trace: 甲 and 一 give "甲  一". A null entry in the first array with 二 gives "  二". The
            // pair of nulls is skipped. 丁 and 戊 have no partner in the second array and are listed
            // alone, each ending in '\n'.
            string text = pubfun.MergeColumnsText(new[] { "甲", null, null, "丁", "戊" }, new[] { "一", "二", null });
            Assert.Equal("甲  一\n  二\n丁\n戊\n", text);
        }

        [Fact]
        public void CountChunksRoundsUpToWholeLines()
        {
            // Empty text still counts as one chunk. Twenty-one characters at width 10 need three.
            Assert.Equal(1, pubfun.CountChunks("", 10));
            Assert.Equal(1, pubfun.CountChunks("1234567890", 10));
            Assert.Equal(2, pubfun.CountChunks("12345678901234567890", 10));
            Assert.Equal(3, pubfun.CountChunks("123456789012345678901", 10));
        }

        [Fact]
        public void UnderlineCentresShortTextAndLeavesFullLinesAlone()
        {
            Assert.Equal("   张三   ", pubfun.underline("张三", 5));
            Assert.Equal("12345", pubfun.underline("12345", 5));
        }

        [Fact]
        public void UnderlineBreaksLongTextIntoLinesAndPadsTheLastTwice()
        {
            // 23 characters at width 10 give two full lines and "xyz" followed by 14 spaces.
            // Exactly 20 characters give two lines with no padding and no trailing newline.
            Assert.Equal("1234567890\nabcdefghij\nxyz" + new string(' ', 14), pubfun.underline("1234567890abcdefghijxyz", 10));
            Assert.Equal("1234567890\nabcdefghij", pubfun.underline("1234567890abcdefghij", 10));
        }

        [Fact]
        public void GetdtstringLeavesMonthAndDayUnpadded()
        {
            Assert.Equal("2024.3.5", pubfun.getdtstring(new DateTime(2024, 3, 5)));
            Assert.Equal("2024.12.25", pubfun.getdtstring(new DateTime(2024, 12, 25)));
        }
    }
}
