/*
 * Checks that DataReader.DeCode reverses Encode, with false as its second argument, for text with
 * line breaks, markup and special characters.
 */
using Database;
using Xunit;

namespace Foundation.Tests
{
    public class DataReaderTests
    {
        [Fact]
        public void EncodedTextIsDecodedAsItWas()
        {
            foreach (string text in new[] { "Line one\r\nLine two", "a <br/> in the text", "5 < 6 & [x] 'y' 100%\tz" })
                Assert.Equal(text, DataReader.DeCode(DataReader.Encode(text, false)));
        }
    }
}
