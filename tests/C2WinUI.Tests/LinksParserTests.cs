/*
 * Checks that LinksParser.Proceed strips anchor tags from the text, records each anchor's start,
 * length and href, and leaves other tags untouched. The assembly attribute turns off parallel test
 * runs across the whole test assembly.
 */
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace C2WinUI.Tests
{
    public class LinksParserTests
    {
        [Fact]
        public void OneAnchorGivesPlainTextAndItsLink()
        {
            LinksParser.Result result = new LinksParser().Proceed("Go <a href=\"http://x.example\">here</a> now");

            Assert.Equal("Go here now", result.Text);
            var link = Assert.Single(result.Links);
            // "Go " has three characters, so "here" starts at 3 with length 4.
            Assert.Equal(3, link.Start);
            Assert.Equal(4, link.Length);
            Assert.Equal("http://x.example", link.LinkData);
        }

        [Fact]
        public void TwoAnchorsKeepTheTextBetweenAndAfter()
        {
            LinksParser.Result result = new LinksParser().Proceed("<a href=\"a\">one</a> and <a href=\"b\">two</a>!");

            Assert.Equal("one and two!", result.Text);
            // "one" spans positions 0 to 2 and " and " adds five characters, so "two" starts at 8.
            Assert.Equal(new[] { 0, 8 }, result.Links.Select(l => l.Start));
            Assert.Equal(new[] { 3, 3 }, result.Links.Select(l => l.Length));
            Assert.Equal(new object[] { "a", "b" }, result.Links.Select(l => l.LinkData));
        }

        [Fact]
        public void TextWithNoAnchorComesBackUnchanged()
        {
            LinksParser.Result result = new LinksParser().Proceed("no <b>links</b> here");

            Assert.Equal("no <b>links</b> here", result.Text);
            Assert.Empty(result.Links);
        }
    }
}
