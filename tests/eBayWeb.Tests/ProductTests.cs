/*
 * Drives the product pages through Browser: starting from scratch, generating code from the
 * editor, importing an HTML file, and saving from the final step. FinalStepWith walks from the
 * new-product choice through the editor to finalStep, and most tests start there. Results are
 * checked both in the returned pages and in files under savedProducts and templates, with names
 * taken from site.NewName.
 */
using System.IO;
using Xunit;

namespace eBayWeb.Tests
{
    /// <summary>New product, the editor, import, and the final step that saves it.</summary>
    [Collection("site")]
    public class ProductTests
    {
        private const string Body = "ctl00$bodyHolder$";
        private readonly SiteFixture site;

        public ProductTests(SiteFixture site)
        {
            this.site = site;
        }

        private Browser FinalStepWith(string editorText)
        {
            var browser = new Browser(site).Get("core/newProductChoice.aspx");
            browser.PostBack(Body + "lbtnFromScratch", "");
            // Generate code posts the editor's text and leads to the final step, which shows it
            // with the document wrapper removed.
            return browser.Click(Body + "btnGenerateCode", Body + "txtEditor", editorText);
        }

        [Fact]
        public void FromScratchOpensTheEditorOnANewProduct()
        {
            var browser = new Browser(site).Get("core/newProductChoice.aspx");
            browser.PostBack(Body + "lbtnFromScratch", "");
            Assert.EndsWith("/core/templateBuilder.aspx", browser.Url.AbsolutePath);
            Assert.Equal("New Product", browser.Text("ctl00_linkTemplate"));
            Assert.Contains("name=\"" + Body + "txtEditor\"", browser.Html);
        }

        [Fact]
        public void GenerateCodeShowsTheTrimmedPageOrRefusesAnEmptyOne()
        {
            var browser = FinalStepWith("<html><body><p>x</p></body></html>");
            Assert.EndsWith("/core/finalStep.aspx", browser.Url.AbsolutePath);
            // Body with '$' turned into '_' gives the client-id prefix of the content controls.
            Assert.Equal("<p>x</p>", browser.Text(Body.Replace('$', '_') + "txtCode"));

            // An empty editor keeps the user on the editor and opens the master's error popup.
            browser.Get("core/templateBuilder.aspx").Click(Body + "btnGenerateCode", Body + "txtEditor", "");
            Assert.EndsWith("/core/templateBuilder.aspx", browser.Url.AbsolutePath);
            Assert.Equal("Please add some content to page.", browser.Text("ctl00_lblErrorText"));
            Assert.True(browser.Shown("ctl00_pnlErrorMaster"));
        }

        [Fact]
        public void ImportOpensAnHtmlFileAndRefusesOthers()
        {
            var browser = new Browser(site).Get("core/importTemplate.aspx");
            // The form must post multipart data for the uploaded file to reach the server.
            Assert.Contains("enctype=\"multipart/form-data\"", browser.Html);
            browser.Upload(Body + "flUplImport", "page.html", "<p>imported</p>", Body + "btnStep2Next");
            Assert.EndsWith("/core/templateBuilder.aspx", browser.Url.AbsolutePath);
            Assert.Equal("<p>imported</p>", browser.Text(Body.Replace('$', '_') + "txtEditor"));

            browser.Get("core/importTemplate.aspx").Upload(Body + "flUplImport", "notes.txt", "text", Body + "btnStep2Next");
            Assert.Equal("Not a valid page", browser.Text("ctl00_lblErrorText"));
            Assert.True(browser.Shown("ctl00_pnlErrorMaster"));
        }

        [Fact]
        public void FinalStepSavesAProductIntoAStoreAndATemplate()
        {
            // A new store folder created on disk, so the final step's tree can list it.
            string store = site.NewName("savedProducts");
            Directory.CreateDirectory(site.PathOf("savedProducts", store));
            var browser = FinalStepWith("<p>saved</p>");

            // Expands the root node, whose value is the savedProducts path, to get the new store's
            // node id; the select after it needs the validation and tree state this call leaves.
            string node = browser.Populate("ctl00_bodyHolder_trViewStores", "0", site.PathOf("savedProducts", ""), store);
            browser.PostBack(Body + "trViewStores", "sel|" + node);
            // Writes "My Page.html" into the store, and the name then shows as the active product
            // in the master's link.
            browser.Click(Body + "btnSave", Body + "txtProductName", "My Page");
            Assert.Equal("Your product has been saved!", browser.Text(Body.Replace('$', '_') + "lblStatus"));
            Assert.Equal("My Page", browser.Text("ctl00_linkTemplate"));
            Assert.Equal("<p>saved</p>", File.ReadAllText(site.PathOf("savedProducts", store + "/My Page.html")));

            browser.Get("core/manageStores.aspx?target=~/savedProducts/" + store + "/");
            Assert.Contains(">My Page</a>", browser.Html);
            // Both the store page and the home page list the product by its path without the
            // extension.
            Assert.Contains("previewSaved.aspx?selected=~/savedProducts/" + store + "/My Page\"", browser.Get("core/Default.aspx").Html);

            string template = site.NewName("templates", ".html");
            // Saving as a template writes into templates, and the template selection page then
            // links to it.
            FinalStepWith("<p>template</p>").Click(Body + "btnSaveTemplate", Body + "txtTemplateName", template);
            Assert.Equal("<p>template</p>", File.ReadAllText(site.PathOf("templates", template + ".html")));
            Assert.Contains("selectedTemplate=" + template + "\"", browser.Get("core/selectTemplate.aspx").Html);
        }

        [Fact]
        public void FinalStepRefusesAnEmptyName()
        {
            var browser = FinalStepWith("<p>unnamed</p>");
            // A blank name, once trimmed to nothing, is refused by both buttons; no bare ".html"
            // file appears in either folder.
            browser.Click(Body + "btnSaveTemplate", Body + "txtTemplateName", " ");
            Assert.True(browser.Shown("ctl00_pnlErrorMaster"));
            browser.Click(Body + "btnSave", Body + "txtProductName", "");
            Assert.True(browser.Shown("ctl00_pnlErrorMaster"));
            Assert.False(File.Exists(site.PathOf("savedProducts", ".html")));
            Assert.False(File.Exists(site.PathOf("templates", ".html")));
        }
    }
}
