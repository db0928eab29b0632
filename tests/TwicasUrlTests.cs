/*
 * Checks that getUserNameFromUrl passes a bare name through, takes the user from an http
 * twitcasting.tv link, and gives null for other hosts or https.
 */
using Xunit;

namespace TwiCasViewer.Tests
{
    public class TwicasUrlTests
    {
        [Fact]
        public void UserNameComesFromTwitcastingLinksOnly()
        {
            Assert.Equal("abc", TwicasUrl.getUserNameFromUrl("abc"));
            Assert.Equal("abc", TwicasUrl.getUserNameFromUrl("http://twitcasting.tv/abc/movie/123"));
            Assert.Null(TwicasUrl.getUserNameFromUrl("http://example.com/abc"));
            Assert.Null(TwicasUrl.getUserNameFromUrl("https://twitcasting.tv/abc"));
        }
    }
}
