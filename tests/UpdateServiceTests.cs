/*
 * Runs the update client and HtmlHelper against a local Python stub server. withServer finds the
 * stub script and starts it, then polls GetIPUrl until the server answers. It hands the client and
 * the page address to the test and kills the process afterwards, even if the test fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using TaxSpirit.UpdateTaxLord;
using TaxSpirit.Utils;
using Xunit;

namespace TaxSpirit.Tests
{
    /// <summary>
    /// The update check's client and HtmlHelper against the update-server replacement, at
    /// App.config's address.
    /// </summary>
    public class UpdateServiceTests
    {
        [Fact]
        public void ClientGetsThePageAddressAndTheVersionAnswer()
        {
            withServer((service, pageUrl) =>
            {
                Assert.Equal("http://127.0.0.1:8765/update.html", pageUrl);
                // The expected answer is the passed version and download address joined by a bar,
                // with the query string intact.
                Assert.Equal("1.0.0.0|http://127.0.0.1:8765/setup?a=1&b=2", service.CheckVersion("http://127.0.0.1:8765/setup?a=1&b=2", "1.0.0.0"));
            });
        }

        [Fact]
        public void HtmlHelperReadsThePageAndLeavesNoFileWhereADownloadFails()
        {
            withServer((service, pageUrl) =>
            {
                Assert.Equal("<html><body></body></html>", HtmlHelper.GetWebClient(pageUrl));

                // A fresh GUID-named folder keeps runs apart, and the finally block removes it
                // even when an assertion fails.
                string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                try
                {
                    string missing = pageUrl.Replace("update.html", "missing.png");
                    string file = Path.Combine(folder, "update.html");
                    // A failed download must return false and leave no partial file behind.
                    Assert.False(HtmlHelper.HttpDownload(missing, file));
                    Assert.False(File.Exists(file));
                    Assert.True(HtmlHelper.HttpDownload(pageUrl, file));
                    Assert.Equal("<html><body></body></html>", File.ReadAllText(file));

                    Assert.False(HtmlHelper.HttpDownloadImage(missing, folder));
                    Assert.False(File.Exists(Path.Combine(folder, "missing.png")));
                }
                finally
                {
                    Directory.Delete(folder, true);
                }
            });
        }

        /// <summary>Starts the update server, waits until it answers, runs the job, stops it.</summary>
        private static void withServer(Action<UpdateService, string> job)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test's output folder toward the root until the stubs script appears.
            // If it never does, the parent becomes null and Path.Combine throws.
            while (!File.Exists(Path.Combine(folder, "stubs", "update_server.py")))
                folder = Path.GetDirectoryName(folder);
            using (System.Diagnostics.Process server = System.Diagnostics.Process.Start(new ProcessStartInfo("python3", "stubs/update_server.py")
            {
                WorkingDirectory = folder,
                UseShellExecute = false
            }))
            {
                try
                {
                    UpdateService service = new UpdateService();
                    string pageUrl = null;
                    // Up to 50 tries, 100 ms apart, give the server about five seconds to start.
                    // Only a WebException is retried, and if every try fails the job gets a null
                    // address.
                    for (int i = 0; i < 50 && pageUrl == null; i++)
                    {
                        try { pageUrl = service.GetIPUrl(); }
                        catch (WebException) { Thread.Sleep(100); }
                    }
                    job(service, pageUrl);
                }
                finally
                {
                    // Kill runs in finally so the Python process does not outlive the test, and
                    // WaitForExit holds until the process has ended.
                    server.Kill();
                    server.WaitForExit();
                }
            }
        }
    }
}
