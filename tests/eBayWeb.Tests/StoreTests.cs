/*
 * Tests the store manager and saved pages through the shared site. NewStore makes a store folder
 * with one "<p>name</p>" file per page, and Open browses to that store. RowButton finds a grid
 * row's button by the name shown in the row, and Move drives the move panel from the row button to
 * the final move. Every store comes from NewName, so the fixture deletes it along with anything
 * created or moved inside it.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace eBayWeb.Tests
{
    /// <summary>Stores and saved pages: browse, create, delete, move, preview, edit, export.</summary>
    [Collection("site")]
    public class StoreTests
    {
        /// <summary>
        /// This is the prefix of the postback names of controls in the page body.
        /// </summary>
        private const string Body = "ctl00$bodyHolder$";
        private readonly SiteFixture site;

        public StoreTests(SiteFixture site)
        {
            this.site = site;
        }

        private string NewStore(params string[] pages)
        {
            string store = site.NewName("savedProducts");
            Directory.CreateDirectory(site.PathOf("savedProducts", store));
            foreach (string page in pages)
            {
                File.WriteAllText(site.PathOf("savedProducts", store + "/" + page + ".html"), "<p>" + page + "</p>");
            }
            return store;
        }

        private static Browser Open(Browser browser, string store)
        {
            return browser.Get("core/manageStores.aspx?target=~/savedProducts/" + store + "/");
        }

        /// <summary>The grid's button of the row that shows the name.</summary>
        private static string RowButton(Browser browser, string name, string button)
        {
            // For HTML such as grdStores_ctl02_hLinkStore_0" href="...">page< the group is
            // "ctl02", and the method returns ctl00$bodyHolder$grdStores$ctl02$btnMove; the name
            // is escaped and bounded by ">" and "<", so "page" does not match "pages".
            Match row = Regex.Match(browser.Html, "grdStores_(ctl[0-9]+)_hLinkStore_[0-9]+\" href=\"[^\"]*\">" + Regex.Escape(name) + "<");
            Assert.True(row.Success, name + " is not listed");
            return Body + "grdStores$" + row.Groups[1].Value + "$" + button;
        }

        /// <summary>Move, pick the target store at the root of the tree, and move there.</summary>
        private Browser Move(Browser browser, string name, string targetStore)
        {
            browser.Click(RowButton(browser, name, "btnMove"));
            Assert.True(browser.Shown("ctl00_bodyHolder_pnlSave"));
            Assert.Equal(name, browser.Text("ctl00_bodyHolder_lblItmToMove"));
            // The value that Populate returns for the target under the savedProducts root is
            // posted as a "sel|" tree event to select that store.
            string node = browser.Populate("ctl00_bodyHolder_trViewProduct", "0", site.PathOf("savedProducts", ""), targetStore);
            browser.PostBack(Body + "trViewProduct", "sel|" + node);
            // The current-path label shows the full filesystem path, so it is compared with
            // PathOf.
            Assert.Equal(site.PathOf("savedProducts", targetStore), browser.Text("ctl00_bodyHolder_lblCrntPath"));
            return browser.Click(Body + "btnFinalMove");
        }

        [Fact]
        public void StoresAreCreatedAtTheRootAndInsideAnother()
        {
            string outer = site.NewName("savedProducts");
            var browser = new Browser(site).Get("core/manageStores.aspx");
            // The click also fills txtNewStore with the store name.
            browser.Click(Body + "btnCreateStore", Body + "txtNewStore", outer);
            Assert.True(Directory.Exists(site.PathOf("savedProducts", outer)));
            Assert.Contains("href=\"manageStores.aspx?target=~/savedProducts/" + outer + "/\">" + outer + "<", browser.Html);

            // The name "in/ner?" is saved as "inner", because the slash and question mark are
            // dropped, as the next assert checks.
            Open(browser, outer).Click(Body + "btnCreateStore", Body + "txtNewStore", "in/ner?");
            Assert.True(Directory.Exists(site.PathOf("savedProducts", outer + "/inner")));

            Open(browser, outer + "/inner");
            Assert.Equal("inner", browser.Text("ctl00_bodyHolder_lblCrntStore"));
            // Inside a store a ".." link leads to its parent, while a target that tries to climb
            // above savedProducts shows no ".." link.
            Assert.Contains("href=\"manageStores.aspx?target=~/savedProducts/" + outer + "/\">..<", browser.Html);
            Assert.DoesNotContain(">..<", browser.Get("core/manageStores.aspx?target=~/savedProducts/../").Html);
        }

        [Fact]
        public void PagesAndStoresMoveIntoAnotherStore()
        {
            string source = NewStore("page");
            string target = NewStore();
            string moving = NewStore("inside");

            var browser = Move(Open(new Browser(site), source), "page", target);
            Assert.True(browser.Shown("ctl00_bodyHolder_pnlConfirmation"));
            Assert.True(File.Exists(site.PathOf("savedProducts", target + "/page.html")));
            browser.Click(Body + "btnconfirmOK");
            // After the confirmation the source store's listing no longer links to the moved page.
            Assert.DoesNotContain("selected=~/savedProducts/" + source + "/page\"", browser.Html);

            // The whole store moves into the target, which is already recorded, so cleanup still
            // reaches it; the old path is gone, and Dispose skips paths that don't exist.
            Move(browser.Get("core/manageStores.aspx"), moving, target);
            Assert.True(File.Exists(site.PathOf("savedProducts", target + "/" + moving + "/inside.html")));
            Assert.False(Directory.Exists(site.PathOf("savedProducts", moving)));
        }

        [Fact]
        public void MoveIntoTheSameStoreShowsTheErrorAndMovesNothing()
        {
            string store = NewStore("page");
            // Choosing the page's own store as the target must show the error panel and leave the
            // file in place.
            var browser = Move(Open(new Browser(site), store), "page", store);
            Assert.True(browser.Shown("ctl00_bodyHolder_pnlErrorMaster"));
            Assert.False(browser.Shown("ctl00_bodyHolder_pnlConfirmation"));
            Assert.True(File.Exists(site.PathOf("savedProducts", store + "/page.html")));
        }

        [Fact]
        public void PagesAndStoresAreDeleted()
        {
            string store = NewStore("page", "other");
            var browser = Open(new Browser(site), store);
            browser.Click(RowButton(browser, "page", "btnDelStore"));
            Assert.False(File.Exists(site.PathOf("savedProducts", store + "/page.html")));
            Assert.Contains(">other<", browser.Html);

            // C# evaluates the receiver browser.Get(...) before the arguments, so RowButton reads
            // the root listing.
            browser.Get("core/manageStores.aspx").Click(RowButton(browser, store, "btnDelStore"));
            Assert.False(Directory.Exists(site.PathOf("savedProducts", store)));
        }

        [Fact]
        public void SavedPageIsPreviewedEditedAndExported()
        {
            string store = NewStore("page");
            var browser = Open(new Browser(site), store);
            string link = "previewSaved.aspx?selected=~/savedProducts/" + store + "/page";
            Assert.Contains("href=\"" + link + "\">page<", browser.Html);

            browser.Get("core/" + link);
            Assert.Equal("page", browser.Text("ctl00_bodyHolder_lblSavedName"));
            Assert.Contains("src=\"../savedProducts/" + store + "/page.html\"", browser.Html);
            // Edit opens the builder with the file's contents and makes the page the active
            // product.
            browser.Click(Body + "btnEdit");
            Assert.EndsWith("/core/templateBuilder.aspx", browser.Url.AbsolutePath);
            Assert.Equal("<p>page</p>", browser.Text("ctl00_bodyHolder_txtEditor"));
            Assert.Equal("page", browser.Text("ctl00_linkTemplate"));

            // Get Code shows the same contents on the final step.
            browser.Get("core/" + link).Click(Body + "btnGetCode");
            Assert.EndsWith("/core/finalStep.aspx", browser.Url.AbsolutePath);
            Assert.Equal("<p>page</p>", browser.Text("ctl00_bodyHolder_txtCode"));

            browser.Get("core/" + link).Click(Body + "btnDel");
            Assert.False(File.Exists(site.PathOf("savedProducts", store + "/page.html")));

            string template = site.NewName("templates", ".html");
            File.WriteAllText(site.PathOf("templates", template + ".html"), "<p>template</p>");
            // btnDel on a preview of a templates path must leave the template file in place.
            browser.Get("core/previewSaved.aspx?selected=~/templates/" + template).Click(Body + "btnDel");
            Assert.True(File.Exists(site.PathOf("templates", template + ".html")));
        }
    }
}
