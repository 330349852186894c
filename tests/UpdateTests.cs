/*
 * Tests the Check for Updates menu item against a small local HTTP server that serves the
 * current-version and current-build files, with Controller.updateServicesURL pointed at it. Each
 * test's instance opens a main window when it is constructed. Dispose stops the server, if it is
 * listening, and disposes the window on the UI thread. Check clicks the menu item, answers each
 * resulting message box with a given reply, and requires the checking spinner to be closed by the
 * time Run returns.
 */
using Snippets_Generator_for_SQL_Server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SnippetsGenerator.Tests
{
    public class UpdateTests : IDisposable
    {
        readonly frmMain main = Ui.OpenMain();
        readonly HttpListener server = new HttpListener();

        public void Dispose()
        {
            if (server.IsListening) server.Stop();
            Ui.Run(main.Dispose);
        }

        /// <summary>
        /// Binding to port 0 lets the system choose a free loopback port. The probe is stopped so
        /// that HttpListener can take that port.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Serves the two update files on 127.0.0.1 and points the update address at them.</summary>
        void Serve(string version, string build)
        {
            var files = new Dictionary<string, string>
            {
                { "/update-services/SnippetsGeneratorCurrentVersion.dat", version },
                { "/update-services/SnippetsGeneratorCurrentBuild.dat", build },
            };
            // The prefix ends in a slash, which HttpListener requires. Both served paths fall
            // under it.
            string prefix = "http://127.0.0.1:" + FreePort() + "/update-services/";
            server.Prefixes.Add(prefix);
            server.Start();
            // GetContext blocks until a request arrives. Once the server is stopped it throws, and
            // the thread returns; the thread is a background one, so it cannot keep the process
            // alive.
            new Thread(() =>
            {
                while (server.IsListening)
                {
                    HttpListenerContext context;
                    try { context = server.GetContext(); } catch (Exception) { return; }
                    byte[] body = Encoding.UTF8.GetBytes(files[context.Request.Url.AbsolutePath]);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            // Set only after the server is listening, so the first request finds it ready.
            Controller.updateServicesURL = prefix;
        }

        List<string> Check(params Action<Form>[] replies)
        {
            var seen = Ui.Run(() => Ui.Get<ToolStripMenuItem>(main, "mntCheckForUpdates").PerformClick(), replies);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is frmCheckingForUpdates);
            return seen;
        }

        [Fact]
        public void AnotherVersionIsOfferedAsNew()
        {
            // A version other than the installed 3.1 is offered as new. No declines the visit.
            Serve("3.2", "20170101_1");
            var seen = Check(Ui.Reply(DialogResult.No));
            Assert.Equal("There is a new version available." + Environment.NewLine + Environment.NewLine + "Visit website?", seen[0]);
        }

        [Fact]
        public void TheSameVersionAndBuildIsTheLatest()
        {
            // Serves the same version and build the program expects of itself, which gives the
            // "latest version" message.
            Serve("3.1", "20161017_1");
            var seen = Check(Ui.Reply(DialogResult.OK));
            Assert.Equal(new[] { "You currently have the latest version installed." + Environment.NewLine + Environment.NewLine + "Please check often for updates." }, seen);
        }

        [Fact]
        public void AnInvalidBuildEndsAtTheError()
        {
            // A build that cannot be read gives a single error and nothing after it.
            Serve("3.1", "not a build");
            var seen = Check(Ui.Reply(DialogResult.OK));
            Assert.Single(seen);
            Assert.StartsWith("Error checking for updates.", seen[0]);
        }

        [Fact]
        public void NoServerGivesOneErrorOnTheUiThreadAndClosesTheSpinner()
        {
            // A port that was free a moment ago has nothing listening, so the request cannot
            // connect.
            Controller.updateServicesURL = "http://127.0.0.1:" + FreePort() + "/update-services/";
            bool onUiThread = false;
            // The reply records, before answering, whether the box is being shown on main's own
            // thread.
            var seen = Check(form => { onUiThread = !main.InvokeRequired; Ui.Reply(DialogResult.OK)(form); });
            Assert.Single(seen);
            Assert.True(onUiThread, "the error message was shown from the worker thread");
        }
    }
}
