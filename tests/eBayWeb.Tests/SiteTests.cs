/*
 * Checks the start page, the master page's trees and active-product label, the language choice and
 * the help pages through Browser requests against the shared site.
 */
using System.IO;
using System.Net;
using Xunit;

namespace eBayWeb.Tests
{
    /// <summary>The start page, the master page with its trees, language and help pages.</summary>
    [Collection("site")]
    public class SiteTests
    {
        private readonly SiteFixture site;

        public SiteTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void StartPageLeadsToHome()
        {
            var browser = new Browser(site).Get("");
            Assert.Equal(HttpStatusCode.OK, browser.Status);
            Assert.Contains("href=\"core/Default.aspx\"", browser.Html);
        }

        [Fact]
        public void HomeTreesListPagesTemplatesAndGalleriesWithWorkingLinks()
        {
            // The store is recorded without an extension, so cleanup removes its whole folder,
            // inner.html included.
            string store = site.NewName("savedProducts");
            Directory.CreateDirectory(site.PathOf("savedProducts", store));
            File.WriteAllText(site.PathOf("savedProducts", store + "/inner.html"), "<p>inner</p>");
            string template = site.NewName("templates", ".html");
            File.WriteAllText(site.PathOf("templates", template + ".html"), "<p>t</p>");
            // The folder argument includes the gallery subfolder, so the recorded path points at
            // the file inside gallery2.
            string gallery = site.NewName("savedGalleries/gallery2", ".html");
            File.WriteAllText(site.PathOf("savedGalleries/gallery2", gallery + ".html"), "<p>g</p>");

            var browser = new Browser(site).Get("core/Default.aspx");

            Assert.Contains("id=\"ctl00_trViewProduct\"", browser.Html);
            // The tree links to saved pages by their path without ".html".
            string pageLink = "previewSaved.aspx?selected=~/savedProducts/" + store + "/inner";
            Assert.Contains("href=\"" + pageLink + "\"", browser.Html);
            Assert.Contains("href=\"prepareTemplate.aspx?selectedTemplate=" + template + "\"", browser.Html);
            // In the HTML attribute the query's "&" appears encoded as "&amp;".
            Assert.Contains("href=\"previewGallery.aspx?selected=gallery2&amp;file=" + gallery + "\"", browser.Html);

            // The link is relative to core/, so the test prefixes it to follow it.
            browser.Get("core/" + pageLink);
            Assert.Equal("inner", browser.Text("ctl00_bodyHolder_lblSavedName"));
            Assert.Contains("src=\"../savedProducts/" + store + "/inner.html\"", browser.Html);
        }

        [Fact]
        public void ChoosingALanguageSetsTheCookieAndKeepsTheChoice()
        {
            var browser = new Browser(site).Get("core/Default.aspx");
            // The test posts back with the language drop-down as the event target and "de-DE" as
            // its field value.
            browser.PostBack("ctl00$drpLanguage", "", "ctl00$drpLanguage", "de-DE");
            Assert.Equal(HttpStatusCode.OK, browser.Status);

            // A fresh GET on the same Browser has to show de-DE still selected, which the test
            // relies on the cookie for.
            browser.Get("core/Default.aspx");
            Assert.Contains("<option selected=\"selected\" value=\"de-DE\">", browser.Html);
            Assert.Contains("Create one from scratch", browser.Html);
        }

        [Fact]
        public void ActiveProductIsTheUsersOwnAndClearResetsIt()
        {
            var browser = new Browser(site).Get("core/newProductChoice.aspx");
            browser.PostBack("ctl00$bodyHolder$lbtnFromScratch", "");
            Assert.Equal("New Product", browser.Text("ctl00_linkTemplate"));
            // A separate Browser still sees "none", so the product chosen through the first
            // Browser is not shown to other clients.
            Assert.Equal("none", new Browser(site).Get("core/Default.aspx").Text("ctl00_linkTemplate"));

            browser.PostBack("ctl00$lbtnClear", "");
            // Clear has to land on the home page with the label reset.
            Assert.EndsWith("/core/Default.aspx", browser.Url.AbsolutePath);
            Assert.Equal("none", browser.Text("ctl00_linkTemplate"));
        }

        /// <summary>
        /// Each row pairs a help page with a phrase from its text; every page must also link back
        /// to the home page.
        /// </summary>
        [Theory]
        [InlineData("usingMainPanel", "You will find that the header of the page changes")]
        [InlineData("usingAddGallery", "Add Gallery 2/3 lets you add images")]
        [InlineData("usingChooseImages", "Here is general purpose page for creating a eBay template")]
        [InlineData("usingFinalStep", "The last step to getting your product out")]
        [InlineData("usingGalleryLocation", "Here is general purpose page for adding a product image")]
        [InlineData("usingManageStores", "You will find here two sections")]
        public void HelpPagesShowTheirText(string page, string text)
        {
            var browser = new Browser(site).Get("help/" + page + ".aspx");
            Assert.Contains(text, browser.Html);
            Assert.Contains("href=\"../core/Default.aspx\"", browser.Html);
        }
    }
}
