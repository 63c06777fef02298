/*
 * Exercises the template pages against the shared site. The test writes two recorded templates,
 * checks that both are listed, previews the second and uses it in the builder, deletes the first
 * and checks that it is gone from disk and from the list. Finally it points prepareTemplate at a
 * saved gallery file through a "../" path and expects delete to leave that file.
 */
using System.IO;
using Xunit;

namespace eBayWeb.Tests
{
    /// <summary>Templates: list, preview, use and delete.</summary>
    [Collection("site")]
    public class TemplateTests
    {
        private const string Body = "ctl00$bodyHolder$";
        private readonly SiteFixture site;

        public TemplateTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void TemplatesAreListedPreviewedUsedAndDeleted()
        {
            string first = site.NewName("templates", ".html");
            string second = site.NewName("templates", ".html");
            File.WriteAllText(site.PathOf("templates", first + ".html"), "<p>first template</p>");
            File.WriteAllText(site.PathOf("templates", second + ".html"), "<p>second template</p>");

            var browser = new Browser(site).Get("core/selectTemplate.aspx");
            Assert.Contains("href=\"prepareTemplate.aspx?selectedTemplate=" + first + "\"", browser.Html);
            Assert.Contains("href=\"prepareTemplate.aspx?selectedTemplate=" + second + "\"", browser.Html);

            browser.Get("core/prepareTemplate.aspx?selectedTemplate=" + second);
            Assert.Equal(second, browser.Text("ctl00_bodyHolder_lblTemplateName"));
            Assert.Contains("src=\"../templates/" + second + ".html\"", browser.Html);

            // Use carries the template's contents into the builder and makes it the active
            // product.
            browser.Click(Body + "btnUse");
            Assert.EndsWith("/core/templateBuilder.aspx", browser.Url.AbsolutePath);
            Assert.Equal("<p>second template</p>", browser.Text("ctl00_bodyHolder_txtEditor"));
            Assert.Equal(second, browser.Text("ctl00_linkTemplate"));

            // Deleting redirects home and removes the file.
            browser.Get("core/prepareTemplate.aspx?selectedTemplate=" + first).Click(Body + "btnDel");
            Assert.EndsWith("/core/Default.aspx", browser.Url.AbsolutePath);
            Assert.False(File.Exists(site.PathOf("templates", first + ".html")));
            Assert.DoesNotContain("selectedTemplate=" + first + "\"", browser.Get("core/selectTemplate.aspx").Html);

            string gallery = site.NewName("savedGalleries/gallery2", ".html");
            File.WriteAllText(site.PathOf("savedGalleries/gallery2", gallery + ".html"), "<img src=\"http://a/1.jpg\">");
            // The selectedTemplate value climbs out of templates into savedGalleries/gallery2; the
            // test requires the file to survive btnDel.
            browser.Get("core/prepareTemplate.aspx?selectedTemplate=../savedGalleries/gallery2/" + gallery).Click(Body + "btnDel");
            Assert.True(File.Exists(site.PathOf("savedGalleries/gallery2", gallery + ".html")));
        }
    }
}
