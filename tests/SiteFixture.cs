/*
 * Starts the site once for the "site" test collection and keeps the Default.aspx text it first
 * serves. It stops the site when xUnit disposes the fixture. The constructor polls for up to five
 * minutes, and Get serves later requests from the tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Runs ./start on test ports of its own, waits until Default.aspx answers and stops it with SIGTERM.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        public const string Site = "http://127.0.0.1:18080";

        public static readonly string Root = FindRoot();

        private readonly Process _start;

        public SiteFixture()
        {
            // Runs ./start with bash from the repository root; Site must agree with the PORT
            // value.
            var info = new ProcessStartInfo("bash", "./start") { WorkingDirectory = Root, UseShellExecute = false };
            info.EnvironmentVariables["PORT"] = "18080";
            info.EnvironmentVariables["FASTCGI_PORT"] = "19000";
            _start = Process.Start(info);
            for (var deadline = DateTime.Now.AddMinutes(5); ; Thread.Sleep(1000))
            {
                // Retries each second while there is no response or a 502, the deadline holds and
                // the start process still runs.
                try
                {
                    Page = Get("/Default.aspx");
                    return;
                }
                catch (WebException e) when ((e.Response == null || ((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.BadGateway)
                    && DateTime.Now < deadline && !_start.HasExited)
                {
                    // No answer yet, or nginx is up before the host listens.
                }
                catch
                {
                    // Any other failure stops the site here, since xUnit has no fixture to dispose
                    // when the constructor throws.
                    Dispose();
                    throw;
                }
            }
        }

        public string Page { get; }

        public static string Get(string path)
        {
            using (var client = new WebClient())
            {
                return client.DownloadString(Site + path);
            }
        }

        public void Dispose()
        {
            // Sends SIGTERM through kill, waits for kill, then waits for the bash process itself
            // to exit.
            Process.Start("kill", "-TERM " + _start.Id).WaitForExit();
            _start.WaitForExit();
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries to the first directory holding a start file; with
            // none, Parent becomes null and the loop throws.
            while (!File.Exists(Path.Combine(dir.FullName, "start")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }
    }

    /// <summary>
    /// Ties SiteFixture to the "site" collection so that its classes share one running site.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
