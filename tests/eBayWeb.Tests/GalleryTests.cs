/*
 * Drives the gallery pages through Browser against the shared site, checking both the returned
 * HTML and the files written under savedGalleries and templates. Each test takes a fresh name from
 * site.NewName, so runs don't touch each other's files. The tests walk the chain from picking a
 * gallery style to choosing image URLs, then saving, listing and reopening a gallery. They also
 * place a gallery into the editor's page, delete one, and reach a step without the step before.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace eBayWeb.Tests
{
    /// <summary>Picture galleries: save, reuse, place into a page, delete.</summary>
    [Collection("site")]
    public class GalleryTests
    {
        /// <summary>
        /// UniqueID prefix of controls in the master's content placeholder; the client id form
        /// swaps '$' for '_'.
        /// </summary>
        private const string Body = "ctl00$bodyHolder$";
        private readonly SiteFixture site;

        public GalleryTests(SiteFixture site)
        {
            this.site = site;
        }

        private static int Rows(Browser browser)
        {
            // Counts elements rendered with class txtImages and a value, which these tests take as
            // one per loaded image URL.
            return Regex.Matches(browser.Html, "class=\"txtImages\" value=").Count;
        }

        [Fact]
        public void GalleryIsSavedListedReloadedAndRewritten()
        {
            // The gallery's fresh name and the file path the save is expected to write.
            string name = site.NewName("savedGalleries/gallery2", ".html");
            string file = site.PathOf("savedGalleries/gallery2", name + ".html");
            var browser = new Browser(site).Get("core/galleryThumb.aspx?selected=gallery2");
            Assert.Contains("src=\"../gallerySample/gallery2.html\"", browser.Html);
            browser.Click(Body + "btnStepNext");
            Assert.EndsWith("/core/chooseImages.aspx", browser.Url.AbsolutePath);

            // An empty URL list is refused with the master's error message before the save dialog
            // appears.
            browser.Click(Body + "btnSave", Body + "addedImages", "");
            Assert.Equal("Please add some URLs first.", browser.Text("ctl00_lblErrorText"));

            browser.Click(Body + "btnSave", Body + "addedImages", "http://a/1.jpg,http://a/2.jpg,http://a/3.jpg");
            Assert.True(browser.Shown("ctl00_bodyHolder_pnlSaveTemplate"));
            // Naming the gallery writes the file and opens the confirmation; the save dialog
            // itself only opened after a non-empty list.
            browser.Click(Body + "btnSaveGallery", Body + "txtGalleryName", name);
            Assert.True(browser.Shown("ctl00_bodyHolder_pnlConfirmation"));
            string saved = File.ReadAllText(file);
            Assert.Matches("<img src=\"http://a/1.jpg\".*<img src=\"http://a/2.jpg\".*<img src=\"http://a/3.jpg\"", saved);

            // A new Browser has its own session, so finding the gallery here shows it is listed
            // from disk and not from this session.
            Assert.Contains("previewGallery.aspx?selected=gallery2&amp;file=" + name + "\"", new Browser(site).Get("core/addGallery.aspx").Html);
            Assert.Contains("previewGallery.aspx?selected=gallery2&amp;file=" + name + "\"", new Browser(site).Get("core/Default.aspx").Html);

            // Confirming returns to the image list with all three saved URLs loaded.
            browser.Click(Body + "btnconfirmOK");
            Assert.Equal(3, Rows(browser));

            browser.Get("core/previewGallery.aspx?selected=gallery2&file=" + name);
            Assert.Equal(name, browser.Text("ctl00_bodyHolder_lblGalleryName"));
            browser.Click(Body + "btnUseGallery");
            Assert.Equal(3, Rows(browser));
            // Saving the reused gallery with two URLs overwrites the same file, which then holds
            // two images.
            browser.Click(Body + "btnSave", Body + "addedImages", "http://b/1.jpg,http://b/2.jpg");
            Assert.Equal(2, Regex.Matches(File.ReadAllText(file), "<img ").Count);
            Assert.Contains("http://b/2.jpg", File.ReadAllText(file));
        }

        [Fact]
        public void GalleryNameMustBeAPlainFileName()
        {
            var browser = new Browser(site).Get("core/chooseImages.aspx?selected=gallery3");
            browser.Click(Body + "btnSave", Body + "addedImages", "http://a/1.jpg");
            // A name with path segments must not leave the gallery folder: no confirmation appears
            // and no file is written two levels up.
            browser.Click(Body + "btnSaveGallery", Body + "txtGalleryName", "../../escaped");
            Assert.False(browser.Shown("ctl00_bodyHolder_pnlConfirmation"));
            Assert.False(File.Exists(site.PathOf("", "escaped.html")));
        }

        /// <summary>
        /// The first case holds the marker, which the gallery replaces in place; the second has
        /// none, so the gallery is appended after the body.
        /// </summary>
        [Theory]
        [InlineData("<p>top</p>[zepto gallery container]<p>bottom</p>", "<p>top</p><table", "</table><p>bottom</p>")]
        [InlineData("<p>top</p>", "<p>top</p><table", "</table>")]
        public void GalleryIsPlacedIntoThePage(string page, string start, string end)
        {
            var browser = new Browser(site).Get("core/templateBuilder.aspx");
            // The editor's text goes along when adding a gallery, and the location step later
            // shows it unchanged.
            browser.Click(Body + "btnAddGallery", Body + "txtEditor", page);
            Assert.EndsWith("/core/addGallery.aspx", browser.Url.AbsolutePath);
            browser.Get("core/chooseImages.aspx?selected=gallery3");
            browser.Click(Body + "btnStep5Next", Body + "addedImages", "http://a/1.jpg,http://a/2.jpg");
            Assert.EndsWith("/core/galleryLocation.aspx", browser.Url.AbsolutePath);
            Assert.Equal(page, browser.Text("ctl00_bodyHolder_txtEditor"));

            // Posting the location step returns to the editor with the gallery merged into the
            // page.
            browser.Click(Body + "btnStep5Next", Body + "txtEditor", page);
            Assert.EndsWith("/core/templateBuilder.aspx", browser.Url.AbsolutePath);
            string result = browser.Text("ctl00_bodyHolder_txtEditor");
            Assert.StartsWith(start, result);
            Assert.EndsWith(end, result);
            Assert.Matches("<img src=\"http://a/1.jpg\".*<img src=\"http://a/2.jpg\"", result);
        }

        [Fact]
        public void DeleteRemovesTheGallery()
        {
            string name = site.NewName("savedGalleries/gallery3", ".html");
            // Writes the gallery file directly, so the delete test needs no save flow.
            File.WriteAllText(site.PathOf("savedGalleries/gallery3", name + ".html"), "<img src=\"http://a/1.jpg\">");
            var browser = new Browser(site).Get("core/previewGallery.aspx?selected=gallery3&file=" + name);
            browser.Click(Body + "btnDel");
            Assert.EndsWith("/core/Default.aspx", browser.Url.AbsolutePath);
            Assert.False(File.Exists(site.PathOf("savedGalleries/gallery3", name + ".html")));

            string template = site.NewName("templates", ".html");
            File.WriteAllText(site.PathOf("templates", template + ".html"), "<p>template</p>");
            // A file name climbing out to templates must not be deleted: the template file still
            // exists after the click.
            browser.Get("core/previewGallery.aspx?selected=gallery3&file=../../templates/" + template).Click(Body + "btnDel");
            Assert.True(File.Exists(site.PathOf("templates", template + ".html")));
        }

        [Fact]
        public void GalleryStepsReachedWithoutTheStepBeforeLeadBackToIt()
        {
            // With no gallery style chosen, Next sends the user back to the style list.
            var browser = new Browser(site).Get("core/galleryThumb.aspx").Click(Body + "btnStepNext");
            Assert.EndsWith("/core/addGallery.aspx", browser.Url.AbsolutePath);

            // Without chosen images the location step leads to chooseImages, yet the editor text
            // posted here comes back once images are chosen.
            browser.Get("core/galleryLocation.aspx?selected=gallery2").Click(Body + "btnStep5Next", Body + "txtEditor", "<p>kept</p>");
            Assert.EndsWith("/core/chooseImages.aspx", browser.Url.AbsolutePath);
            browser.Click(Body + "btnStep5Next", Body + "addedImages", "http://a/1.jpg");
            Assert.Equal("<p>kept</p>", browser.Text("ctl00_bodyHolder_txtEditor"));
        }
    }
}
