/*
 * Unit tests call templateBuilderLogic directly, without the site. They cover URL list parsing,
 * gallery markup and where it lands, removal of the document wrapper, markup repair, name
 * cleaning, and the refusals of moveFile and moveFolder. The move test works in a new random
 * folder under the temp path and removes it in a finally block, so a failing assert leaves nothing
 * behind.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using eBayWeb;
using Xunit;

namespace eBayWeb.Tests
{
    /// <summary>The rules of templateBuilderLogic that the pages' jobs rest on.</summary>
    public class LogicTests
    {
        private readonly templateBuilderLogic bgl = new templateBuilderLogic();
        /// <summary>
        /// Three URLs in a fixed order, since the first becomes the large image and the rest follow
        /// as thumbnails.
        /// </summary>
        private readonly List<string> three = new List<string> { "http://a/1.jpg", "http://a/2.jpg", "http://a/3.jpg" };

        private static List<string> ImageSources(string html)
        {
            var sources = new List<string>();
            // Collects every img src in document order, so the asserts check both which images
            // appear and their order.
            foreach (Match m in Regex.Matches(html, "<img src=\"([^\"]*)\"")) sources.Add(m.Groups[1].Value);
            return sources;
        }

        [Fact]
        public void ParseUrlsDropsEmptyEntriesAndKeepsOrder()
        {
            Assert.Equal(new List<string> { "http://a/1.jpg", "http://a/2.jpg" }, bgl.parseURLs(" http://a/1.jpg,, ,http://a/2.jpg "));
        }

        [Fact]
        public void GalleryTakesThePlaceOfTheMarkerOrGoesAtTheEnd()
        {
            string atMarker = bgl.buildGallery3(three, "<p>top</p>[zepto gallery container]<p>bottom</p>");
            Assert.StartsWith("<p>top</p><table", atMarker);
            Assert.EndsWith("</table><p>bottom</p>", atMarker);
            Assert.DoesNotContain("[zepto gallery container]", atMarker);
            Assert.Equal(three, ImageSources(atMarker));

            string atEnd = bgl.buildGallery2(three, "<p>top</p>");
            Assert.StartsWith("<p>top</p><table", atEnd);
            Assert.Equal(three, ImageSources(atEnd));
        }

        [Fact]
        public void GalleryRowsHoldTwoOrThreeThumbnails()
        {
            var five = new List<string> { "1", "2", "3", "4", "5" };
            // the primary image has a row of its own; four thumbnails make two rows of two, or one of three and one of one
            Assert.Equal(3, Regex.Matches(bgl.buildGallery2(five, ""), "<tr>").Count);
            // With perRow 3: i=1 opens a row and i=3 closes it, then i=4 opens a row ((4-1)%3==0)
            // and closes it as the last image, giving three rows with the primary one.
            Assert.Equal(3, Regex.Matches(bgl.buildGallery3(five, ""), "<tr>").Count);
            // Every opened row is closed, including a partial last row, which the i == Count-1
            // check closes.
            Assert.Equal(Regex.Matches(bgl.buildGallery3(five, ""), "<tr>").Count, Regex.Matches(bgl.buildGallery3(five, ""), "</tr>").Count);
            // Four images with perRow 3: the three thumbnails fill one row exactly, closed at i=3,
            // so two rows in all.
            Assert.Equal(2, Regex.Matches(bgl.buildGallery3(new List<string> { "1", "2", "3", "4" }, ""), "<tr>").Count);
        }

        [Fact]
        public void TrimTagsTakesOffTheDocumentWrapperOnly()
        {
            // The doctype, the whole head, and the html and body tags all go; trimming then
            // removes the newlines around the paragraph.
            Assert.Equal("<p>x</p>", bgl.trimTags("<!DOCTYPE html>\n<html><head><title>t</title></head><body class=\"a\">\n<p>x</p>\n</body></html>"));
            // <header> is not taken for <head>, because \b after "head" fails when another letter
            // follows.
            Assert.Equal("<header>h</header><p>x</p>", bgl.trimTags("  <header>h</header><p>x</p>  "));
        }

        [Fact]
        public void FormatMarkupClosesOpenTags()
        {
            // HtmlAgilityPack closes the open p and div at the end of input.
            Assert.Equal("<div><p>x</p></div>", bgl.formatMarkup("<div><p>x"));
        }

        [Fact]
        public void TrimNamesKeepsOneSafeFolderName()
        {
            // Dots, slashes, '?' and '*' are dropped and the outer spaces trimmed; inner spaces,
            // '-' and '_' stay.
            Assert.Equal("my shoes-2_b", bgl.trimNames(" ../my/ shoes-2_b?* "));
        }

        [Fact]
        public void MovesOntoAnExistingTargetOrIntoThemselvesAreRefused()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "a", "inner"));
            Directory.CreateDirectory(Path.Combine(root, "b"));
            File.WriteAllText(Path.Combine(root, "p.html"), "p");
            File.WriteAllText(Path.Combine(root, "b", "p.html"), "other");
            try
            {
                // A move onto an existing file fails and leaves the source's content as it was.
                Assert.False(bgl.moveFile(Path.Combine(root, "p.html"), Path.Combine(root, "b", "p.html")));
                Assert.Equal("p", File.ReadAllText(Path.Combine(root, "p.html")));
                // Moving onto an existing folder, or into the folder's own subtree, is refused
                // before anything moves.
                Assert.False(bgl.moveFolder(Path.Combine(root, "a"), Path.Combine(root, "b")));
                Assert.False(bgl.moveFolder(Path.Combine(root, "a"), Path.Combine(root, "a", "inner", "a")));
                Assert.False(bgl.moveFile(Path.Combine(root, "missing.html"), Path.Combine(root, "c.html")));
                Assert.True(Directory.Exists(Path.Combine(root, "a", "inner")));

                // The trailing '/' is dropped by full-path normalising and trimming, so the target
                // counts as root/b/a and the move succeeds.
                Assert.True(bgl.moveFolder(Path.Combine(root, "a"), Path.Combine(root, "b", "a") + "/"));
                Assert.True(Directory.Exists(Path.Combine(root, "b", "a", "inner")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
