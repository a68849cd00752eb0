using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using TaxSpirit.UpdateTaxLord;
using Xunit;

namespace TaxSpirit.Tests
{
    /// <summary>
    /// The update check's client against the update-server replacement, at App.config's address.
    /// </summary>
    public class UpdateServiceTests
    {
        [Fact]
        public void ClientGetsThePageAddressAndTheVersionAnswer()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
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
                    for (int i = 0; i < 50 && pageUrl == null; i++)
                    {
                        try { pageUrl = service.GetIPUrl(); }
                        catch (WebException) { Thread.Sleep(100); }
                    }
                    Assert.Equal("http://127.0.0.1:8765/update.html", pageUrl);
                    Assert.Equal("1.0.0.0|http://127.0.0.1:8765/setup?a=1&b=2", service.CheckVersion("http://127.0.0.1:8765/setup?a=1&b=2", "1.0.0.0"));
                }
                finally
                {
                    server.Kill();
                }
            }
        }
    }
}
