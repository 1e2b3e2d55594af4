/*
 * Checks what happens around the start of MainForm and the files shipped beside it: the tip shown
 * once per version, the About window's version, the import of the tax root and intermediate
 * certificates into the current user's stores, the help document, and the usage report and update
 * check against a local HTTP server. Tests that start MainForm create a TestDb first so the start
 * finds a database; the update test points Consts.server_url_update at its own listener, and each
 * TestDb constructor sets it back to an address with nothing listening.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CheckInvoiceSystem.DBCommon;
using Xunit;

namespace CheckInvoiceSystem.Tests
{
    public class StartupTests
    {
        /// <summary>
        /// One version string builds the per-version log name, the expected title suffix and the
        /// version the test server returns.
        /// </summary>
        private static readonly string Version = typeof(AboutForm).Assembly.GetName().Version.ToString();

        [Fact]
        public void TipShowsOncePerVersion()
        {
            using (TestDb db = new TestDb())
            {
                // The marker file names the version with dots turned into underscores; deleting it
                // makes this the first start of this version.
                string log = Application.StartupPath + "/log" + Version.Replace(".", "_") + ".Log";
                File.Delete(log);
                MainForm first = new MainForm();
                // The first start shows UserTip and writes the marker.
                Assert.Contains("UserTip", Modal.Run(() => first.Show()).Seen);
                Assert.True(File.Exists(log));
                MainForm second = new MainForm();
                // The second start finds the marker and shows no tip.
                Assert.DoesNotContain("UserTip", Modal.Run(() => second.Show()).Seen);
                first.Dispose();
                second.Dispose();
            }
        }

        [Fact]
        public void AboutShowsTheVersionOfTheTitle()
        {
            Modal modal = Modal.Run(() => new AboutForm().ShowDialog(), f =>
            {
                // Some top-level control of the About window must show V and the version.
                Assert.Contains(f.Controls.Cast<Control>(), c => c.Text.Contains("V" + Version));
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "AboutForm" }, modal.Seen);
        }

        [Fact]
        public void TaxCertificatesAreImportedOnlyWhenMissing()
        {
            using (TestDb db = new TestDb())
            {
                // Removing both certificates first forces the start to import them.
                Remove(StoreName.Root, "CN=税务电子证书一级根");
                Remove(StoreName.CertificateAuthority, "CN=税务电子证书管理中心");
                MainForm first = MainFormTests.Open();
                Assert.Equal(1, Count(StoreName.Root, "CN=税务电子证书一级根"));
                Assert.Equal(1, Count(StoreName.CertificateAuthority, "CN=税务电子证书管理中心"));
                MainForm second = new MainForm();
                // A second start finds them present, raises no import error and adds no
                // duplicates, so the counts stay at 1.
                Assert.DoesNotContain(Modal.Run(() => second.Show()).Seen, s => s.StartsWith("导入证书发生错误"));
                Assert.Equal(1, Count(StoreName.Root, "CN=税务电子证书一级根"));
                Assert.Equal(1, Count(StoreName.CertificateAuthority, "CN=税务电子证书管理中心"));
                first.Dispose();
                second.Dispose();
            }
        }

        /// <summary>
        /// Counts certificates in the current user's store whose subject contains the given text.
        /// </summary>
        private static int Count(StoreName name, string subject)
        {
            X509Store store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            int count = store.Certificates.Cast<X509Certificate2>().Count(c => c.Subject.Contains(subject));
            store.Close();
            return count;
        }

        private static void Remove(StoreName name, string subject)
        {
            X509Store store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            // ToList takes a copy, so removing does not change the collection being looped over.
            foreach (X509Certificate2 c in store.Certificates.Cast<X509Certificate2>().Where(c => c.Subject.Contains(subject)).ToList())
                store.Remove(c);
            store.Close();
        }

        [Fact]
        public void HelpDocumentShipsBesideTheProgram()
        {
            // A docx is a zip archive whose word/document.xml holds the body text, which must
            // contain the search word.
            using (ZipArchive doc = ZipFile.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "帮助文档.docx")))
            using (StreamReader reader = new StreamReader(doc.GetEntry("word/document.xml").Open()))
                Assert.Contains("查询", reader.ReadToEnd());
        }

        [Fact]
        public void StartReportsUsageAndAsksOnlyForANewerVersion()
        {
            using (TestDb db = new TestDb())
            {
                db.Invoice("031001900111", "00000001", DateTime.Today);
                // Binding port 0 gets a free port; the probe stops so HttpListener can take it.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                HttpListener server = new HttpListener();
                server.Prefixes.Add(prefix);
                server.Start();
                // The same version with a line end is not newer.
                string served = Version + "\r\n";
                string report = null;
                int versionChecks = 0;
                // Serves requests on a background thread: the report body is kept, any other path
                // counts as a version check, ver.ini gets the served text and all else gets ok.
                new Thread(() =>
                {
                    while (server.IsListening)
                    {
                        HttpListenerContext context;
                        // GetContext throws once server.Stop is called, which ends the thread.
                        try { context = server.GetContext(); } catch (Exception) { return; }
                        if (context.Request.Url.AbsolutePath == "/km/bxclient/report")
                            report = new StreamReader(context.Request.InputStream).ReadToEnd();
                        else
                            versionChecks++;
                        byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/km/bxclient/ver/ver.ini" ? served : "ok");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                try
                {
                    Consts.server_url_update = prefix;
                    // Deleting ver.txt means its later existence shows the check wrote it.
                    File.Delete(Path.Combine(Application.StartupPath, "ver.txt"));
                    MainForm form = MainFormTests.Open();
                    // The start's own check writes the same file: it is let finish first.
                    for (int i = 0; i < 100 && versionChecks == 0; i++)
                        Thread.Sleep(100);
                    // A further wait lets the report request arrive.
                    Thread.Sleep(500);
                    // The report carries the MAC address, version, invoice count 1 and the escaped
                    // system name.
                    Assert.Contains("macaddr=" + Common.GetMacAddress(), report);
                    Assert.Contains("ver=" + Version, report);
                    Assert.Contains("fpcount=1", report);
                    Assert.Contains("osver=" + Uri.EscapeDataString(Common.GetSystemName()), report);
                    MethodInfo check = typeof(MainForm).GetMethod("CheckForUpdate", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The same version gives no prompt.
                    Assert.Empty(Modal.Run(() => check.Invoke(form, null)).Seen);
                    Assert.True(File.Exists(Path.Combine(Application.StartupPath, "ver.txt")));
                    // The serving thread reads served on the next request, so the next check sees
                    // a newer version.
                    served = "9.9.9.9";
                    // A newer version prompts once; No declines the upgrade.
                    Assert.Equal(new[] { "发现新版本,是否立即升级?" }, Modal.Run(() => check.Invoke(form, null), f => DialogResult.No).Seen);
                    form.Dispose();
                }
                finally
                {
                    // Stopping the listener also ends the serving thread.
                    server.Stop();
                }
            }
        }
    }
}
