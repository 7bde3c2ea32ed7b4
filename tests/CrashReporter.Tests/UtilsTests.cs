/*
 * Pins the escaping done by Utils.ConformXmlString and the pattern Utils.IsGUID accepts.
 */
using CrashReporter;
using Xunit;

namespace CrashReporter.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ConformXmlStringEscapesEachSpecialCharacterOnce()
        {
            // Each of & < > " ' \ becomes its decimal character reference, and & is not escaped
            // again inside the references made for the others: "<" gives "&#60;", not "&#38;#60;".
            Assert.Equal("a&#38;b&#60;c&#62;&#34;&#39;&#92;", Utils.ConformXmlString("a&b<c>\"'\\"));
            Assert.Null(Utils.ConformXmlString(null));
        }

        /// <summary>
        /// Upper and lower case hex both pass; missing hyphens, an extra trailing digit, a leading
        /// character or null fail.
        /// </summary>
        [Theory]
        [InlineData("3f2504e0-4f89-11d3-9a0c-0305e82c3301", true)]
        [InlineData("3F2504E0-4F89-11D3-9A0C-0305E82C3301", true)]
        [InlineData("3f2504e04f8911d39a0c0305e82c3301", false)]
        [InlineData("3f2504e0-4f89-11d3-9a0c-0305e82c33012", false)]
        [InlineData("x3f2504e0-4f89-11d3-9a0c-0305e82c3301", false)]
        [InlineData(null, false)]
        public void IsGUIDAcceptsOnlyTheHyphenatedForm(string expression, bool expected)
        {
            Assert.Equal(expected, Utils.IsGUID(expression));
        }
    }
}
