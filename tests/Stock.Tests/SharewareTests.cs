/*
 * Runs the licence key checks against a loopback HTTP server made for each test. Server takes a
 * free port, answers every request with a fixed status and body, and records each path and query
 * it receives. It points WebSite at itself through SetWebSite until disposed. The tests drive the
 * key entry, nag and order dialogs or call the key checks directly, then look at the requests
 * made, what was stored and what was shown.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using SharewareLib;
using Xunit;

namespace Stock.Tests
{
    public class SharewareTests : TestData
    {
        /// <summary>
        /// Sent unchanged in the query string, so the expected request paths contain it as is.
        /// </summary>
        const string TheKey = "ABCDE-FGHIJ-KLMNO-PQRST";

        /// <summary>
        /// Loopback licence server answering AStatus/ABody to every request; WebSite points at it
        /// </summary>
        sealed class Server : IDisposable
        {
            readonly HttpListener Listener = new HttpListener();
            public readonly List<string> Requests = new List<string>();
            /// <summary>
            /// Read before the constructor calls SetWebSite, so Dispose can put the earlier WebSite
            /// back.
            /// </summary>
            readonly string Previous = CommonLib.SoftwareDesc.WebSite;

            public Server(int AStatus, string ABody)
            {
                // Binding port 0 lets the system pick a free port; it is read, then released so
                // HttpListener can take it.
                System.Net.Sockets.TcpListener Free = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                Free.Start();
                string Url = "http://127.0.0.1:" + ((IPEndPoint)Free.LocalEndpoint).Port;
                Free.Stop();
                Listener.Prefixes.Add(Url + "/");
                Listener.Start();
                new Thread(() =>
                {
                    while (true)
                    {
                        HttpListenerContext Context;
                        // GetContext throws once Dispose closes the listener, which ends this
                        // thread.
                        try { Context = Listener.GetContext(); } catch (Exception) { return; }
                        // Locked because the test thread reads the same list.
                        lock (Requests) Requests.Add(Context.Request.Url.PathAndQuery);
                        byte[] Body = Encoding.UTF8.GetBytes(ABody);
                        Context.Response.StatusCode = AStatus;
                        Context.Response.OutputStream.Write(Body, 0, Body.Length);
                        Context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                // Set only after the listener has started, so the first request finds it.
                SetWebSite(Url);
            }

            public void Dispose()
            {
                Listener.Close();
                SetWebSite(Previous);
            }
        }

        /// <summary>
        /// Mono keeps the program's configuration in its config system: change WebSite there, in memory
        /// </summary>
        static void SetWebSite(string AUrl)
        {
            object System = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Configuration Config = (Configuration)System.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(System);
            // Removed first, so the setting ends up holding only the new URL.
            Config.AppSettings.Settings.Remove("WebSite");
            Config.AppSettings.Settings.Add("WebSite", AUrl);
        }

        public SharewareTests()
        {
            // xUnit builds a new instance for each test, so this runs before every one.
            AppLib.Shareware.Init();
        }

        [Fact]
        public void SerialKey_RefusedByServer_StoresNothing_CopyStaysUnregistered()
        {
            using (Server Server = new Server(403, "refused"))
            {
                string Message = null;
                // The key is typed, then OK is clicked and the key dialog closed from a posted
                // call; the message raised by the refusal goes to the second action, which keeps
                // its caption.
                Modal.Drive(Dialog.SerialKey,
                    F => { Modal.Find<TextBox>(F, "Key").Text = TheKey; F.BeginInvoke((Action)(() => { ((CommonForm.FieldsDlg)F).BtnOk.PerformClick(); F.Close(); })); },
                    F => { Message = F.Text; F.Close(); });
                Assert.Equal("Clé de déblocage refusée", Message);
                Assert.Equal(new[] { "/licence/check?key=" + TheKey }, Server.Requests);
                // Nothing was stored, so the copy stays unregistered.
                Assert.Equal("", Key.Load());
                Assert.True(Key.IsShareware());
                // Both items start hidden, and Demo.Menu must show them; Available gives the value
                // set even for a menu on no form.
                ToolStripMenuItem Menu = new ToolStripMenuItem("Enregistrement") { Visible = false };
                Menu.DropDownItems.Add(new ToolStripMenuItem("Par courrier") { Visible = false });
                Demo.Menu(Menu);
                Assert.True(Menu.Available);
                Assert.True(Menu.DropDownItems[0].Available);
            }
        }

        /// <summary>
        /// Texts of a control and of all its children, depth first, parent before children.
        /// </summary>
        static IEnumerable<string> Texts(Control AControl)
        {
            yield return AControl.Text;
            foreach (Control Child in AControl.Controls) foreach (string Text in Texts(Child)) yield return Text;
        }

        [Fact]
        public void Check_ServerRefusal_NoServer_AndNonAcceptingPage_AreFalse()
        {
            using (Server Server = new Server(403, "refused"))
            {
                Assert.False(SLib.sk.Check(TheKey, false));
                Assert.False(SLib.sk.DBExist(TheKey));
                // Check and DBExist make one request each.
                Assert.Equal(2, Server.Requests.Count);
            }
            using (Server Server = new Server(200, "<html>Bienvenue</html>"))
            {
                Assert.False(SLib.sk.Check(TheKey, false));
                // No listener of this test is at this address; Dispose still restores the earlier
                // WebSite.
                SetWebSite("http://127.0.0.1:9");
                Assert.False(SLib.sk.Check(TheKey, false));
            }
        }

        [Fact]
        public void StoredKey_IsAskedDecoded_Refused_ThenIllKeyForgetsIt()
        {
            // Stored encrypted, yet the request must carry the plain key, so it is decoded before
            // being sent.
            RegistryLib.Source.Write("Shareware", "Key", EncryptionLib.CryptoString.Crypt(TheKey));
            using (Server Server = new Server(403, "refused"))
            {
                Assert.True(Key.IsShareware());
                // The second call sends no new request: only one path is recorded.
                Assert.True(Key.IsShareware());
                Assert.Equal(new[] { "/licence/check?key=" + TheKey }, Server.Requests);
            }
            SLib.sk.IllKey(TheKey);
            Assert.Equal("", Key.Load());
        }

        [Fact]
        public void Nag_ButtonText_IsNotTheRegisteredOk()
        {
            string Text = null;
            Modal.Drive(Dialog.Message, F => { Text = string.Join(" ", Texts(F)); Modal.Find<Button>(F, "BtnContinue").PerformClick(); });
            Assert.Contains("non enregistrée", Text);
            Assert.Equal("Continuer l'évaluation", Dialog.BtnText);
            Assert.NotEqual("Ok", Dialog.BtnText);
        }

        [Fact]
        public void Order_ShowsTheCompanyOfTheCurrentFile()
        {
            // Two companies; the dialog must show the one of file 1, the file these tests use.
            DataBaseLib.DB.Execute("INSERT INTO COMPANY (Id_File, CompanyName, City) VALUES (@p0, @p1, @p2)", 1, "Quincaillerie Martin", "Rennes");
            DataBaseLib.DB.Execute("INSERT INTO COMPANY (Id_File, CompanyName, City) VALUES (@p0, @p1, @p2)", 2, "Autre dossier", "Brest");
            string Name = null, City = null;
            Modal.Drive(Dialog.Order, F => { Name = Modal.Find<TextBox>(F, "CompanyName").Text; City = Modal.Find<TextBox>(F, "City").Text; F.Close(); });
            Assert.Equal("Quincaillerie Martin", Name);
            Assert.Equal("Rennes", City);
        }
    }
}
