/*
 * Runs the site for the test classes in the "site" collection: it climbs up from the test output
 * folder to the folder that holds start.sh, starts that script with bash, and polls the home page
 * until it answers. NewName and PathOf build paths under the site folder, and NewName also records
 * each path so that Dispose can delete it before it stops the server. SiteCollection ties the
 * fixture to xUnit's collection, so every class marked [Collection("site")] shares one running
 * server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using Xunit;

namespace eBayWeb.Tests
{
    /// <summary>
    /// The site as the README's start command serves it, on a port of its own (TEST_PORT, 18080
    /// by default); what a test saves is deleted at the end.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        private readonly Process server;
        private readonly List<string> created = new List<string>();

        public string BaseUrl { get; }
        public string SiteDir { get; }

        public SiteFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // If start.sh is never found, GetDirectoryName returns null at the filesystem root and
            // the next Path.Combine throws.
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                // BaseDirectory ends with a separator, and GetDirectoryName("/a/b/") gives "/a/b",
                // so without the trim the first step would not go up a level.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            SiteDir = Path.Combine(root, "eBayWeb");
            string port = Environment.GetEnvironmentVariable("TEST_PORT") ?? "18080";
            BaseUrl = "http://127.0.0.1:" + port + "/";

            // UseShellExecute must be false for the PORT variable set below to reach the script.
            var start = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = root, UseShellExecute = false };
            start.EnvironmentVariables["PORT"] = port;
            server = Process.Start(start);

            using (var client = new HttpClient())
            {
                // The loop makes 240 attempts with 500 ms sleeps, which is about two minutes plus
                // the time the requests take.
                for (int i = 0; i < 240; i++)
                {
                    try
                    {
                        // Because the call uses .Result, a refused connection during startup
                        // arrives as an AggregateException, which is swallowed so the loop
                        // retries; a non-success status also leads to a retry.
                        if (client.GetAsync(BaseUrl + "core/Default.aspx").Result.IsSuccessStatusCode)
                        {
                            return;
                        }
                    }
                    catch (AggregateException)
                    {
                    }
                    Thread.Sleep(500);
                }
            }
            // This stops the started server and deletes recorded paths before the exception leaves
            // the constructor.
            Dispose();
            throw new InvalidOperationException("the site did not start at " + BaseUrl);
        }

        /// <summary>A unique name for something a test saves, deleted when the tests end.</summary>
        public string NewName(string folder, string extension = "")
        {
            // The name is "t" plus the first 8 hex digits of a GUID, for example "t3f2a9c1b".
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The recorded path includes the extension, so it matches the saved file exactly; with
            // the default "" it is the folder path of a store.
            created.Add(Path.Combine(SiteDir, folder, name + extension));
            return name;
        }

        public string PathOf(string folder, string file)
        {
            return Path.Combine(SiteDir, folder, file);
        }

        public void Dispose()
        {
            foreach (string path in created)
            {
                // A directory is deleted recursively, so pages or stores that a test made inside a
                // recorded store go with it.
                if (Directory.Exists(path)) Directory.Delete(path, true);
                if (File.Exists(path)) File.Delete(path);
            }
            // The fixture sends SIGTERM through the kill command, waits for kill itself, and then
            // gives the server up to 20 seconds to exit.
            Process.Start("kill", "-TERM " + server.Id).WaitForExit();
            server.WaitForExit(20000);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
