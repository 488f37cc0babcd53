/*
 * Drives the program's main window end to end through the shared Harness: each test seeds
 * settings.db, starts FMain, works its menus and controls on the UI thread and closes it. Control
 * access goes through h.Run, and clicks that open a modal box are posted so the test thread can
 * answer the box. WithSilentBox points the device port at a local TLS server that reads requests
 * and never replies, which lets the timeout and progress-exit paths run. The second session in the
 * options test reads what the first one saved, so the order of the two sessions matters.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so they share the single Harness,
    /// its UI thread and its store without overlapping.
    /// </summary>
    [Collection("app")]
    public class ApplicationTests
    {
        readonly Harness h;
        public ApplicationTests(Harness h) { this.h = h; }

        [Fact]
        public void OptionsBeforeLoginSavesShowsAgainAndAppliesTimeout()
        {
            // The first session saves the options; the second, started at 39 on the same store,
            // checks that they were kept.
            h.Started(main =>
            {
                FOptions dlg = OpenOptions(main);
                h.Run(() =>
                {
                    Harness.Find<NumericUpDown>(dlg, "NUD_Timeout").Value = 45;
                    Harness.Find<CheckBox>(dlg, "CHB_ToolTip").Checked = true;
                    Harness.Find<Button>(dlg, "B_OK").PerformClick();
                });
                Assert.True(h.WaitFor(() => !dlg.Visible));
                // The dialog's seconds become milliseconds in the connection manager, so 45
                // becomes 45000.
                Assert.Equal(45000, h.Run(() => main.tlsMgr.Timeout));
                Assert.True(h.Run(() => main.IsSensibleToolTip));
            });
            // No Seed here, so the new window reads the settings the first session wrote.
            h.Closing(h.Start(), main =>
            {
                Assert.Equal(45000, h.Run(() => main.tlsMgr.Timeout));
                FOptions dlg = OpenOptions(main);
                Assert.Equal(45, h.Run(() => Harness.Find<NumericUpDown>(dlg, "NUD_Timeout").Value));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(dlg, "CHB_ToolTip").Checked));
                // Setting DialogResult on the modal dialog closes it, so Closing can then shut the
                // window.
                h.Run(() => dlg.DialogResult = DialogResult.Cancel);
            });
        }

        [Fact]
        public void LogInOutLogsOutAfterConfirmation()
        {
            h.LoggedIn(main =>
            {
                // modal: the logout question is a modal box, so the click is posted and Answer
                // replies to it from this thread.
                h.Menu(main, "MenuLogIn", modal: true);
                h.Answer("Confirm logout", DialogResult.No);
                // After No, the System view stays on screen.
                Assert.IsType<UCSystem>(h.Current(main));
                h.Menu(main, "MenuLogIn", modal: true);
                h.Answer("Confirm logout", DialogResult.Yes);
                Assert.True(h.WaitFor(() => h.Current(main) is UCLogIn));
                Assert.False(h.Run(() => main.tlsMgr.Connected));
            });
        }

        [Fact]
        public void ExitCloses()
        {
            // No Closing wrapper, because MenuExit disposes the window itself.
            h.Seed();
            FMain main = h.Start();
            h.Menu(main, "MenuExit");
            Assert.True(h.WaitFor(() => main.IsDisposed));
        }

        [Fact]
        public void ConnectionBarShowsConnectionLog()
        {
            h.LoggedIn(main =>
            {
                // A ProgressBar has no PerformClick, so its protected OnClick is invoked by
                // reflection.
                h.Run(() => Harness.Call(Harness.Find<ProgressBar>(main, "pConnection"), "OnClick", EventArgs.Empty));
                Form log = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Connection log");
                try
                {
                    string text = h.Run(() => Harness.All<TextBox>(log).Single().Text);
                    // The settled login has already sent its status request, so the log holds both
                    // the address and that request.
                    Assert.Contains("Connected to 127.0.0.1:" + h.BoxPort, text);
                    Assert.Contains("method=status", text);
                }
                finally { h.Run(() => log.Close()); }
            });
        }

        [Fact]
        public void CopyOnGridContextMenuCopiesSelection()
        {
            h.LoggedIn(main =>
            {
                h.Run(() =>
                {
                    DataGridView dgv = Harness.Find<DataGridView>(main, "DGVsystem");
                    dgv.ClearSelection();
                    dgv.Rows[0].Cells[1].Selected = true;
                    // A right click: the grid opens its context menu on WM_CONTEXTMENU.
                    Message m = Message.Create(dgv.Handle, 0x007B, dgv.Handle, (IntPtr)(-1));
                    // WndProc is protected, so the message goes in by reflection.
                    Harness.Call(dgv, "WndProc", m);
                    Harness.Field<ToolStripMenuItem>(main, "MenuCMSCopy").PerformClick();
                    // Closes the context menu so that it does not stay open into later steps.
                    main.CMSdgv.Close();
                });
                string expected = h.Run(() => Harness.Find<DataGridView>(main, "DGVsystem").Rows[0].Cells[1].Value.ToString());
                // Trim drops surrounding whitespace such as a line ending, so only the cell value
                // is compared.
                Assert.Equal(expected, h.Run(() => Clipboard.GetText()).Trim());
            });
        }

        [Fact]
        public void InfoShowsNameAndVersion()
        {
            h.Started(main =>
            {
                h.Menu(main, "MenuInfo", modal: true);
                FInfoBox box = h.Window<FInfoBox>();
                string name = h.Run(() => Harness.Find<Label>(box, "L_Name").Text);
                Assert.Equal(FileIO.APP_NAME_AND_VERSION, name);
                // Needs a non-space first character and a trailing version of three numbers after
                // a space, as in "Name 1.2.3".
                Assert.Matches(@"^\S.* \d+\.\d+\.\d+$", name);
                h.Run(() => Harness.Find<Button>(box, "B_OK").PerformClick());
                Assert.True(h.WaitFor(() => !box.Visible));
            });
        }

        [Fact]
        public void RequestWithoutReplyEndsInTimeoutPath()
        {
            WithSilentBox(main =>
            {
                // The view's OnTimeout ran; the timeout box of the connection log is up.
                Assert.True(h.WaitFor(() => h.Status(main) == "timeout"), h.Status(main));
                // Once the timeout box is answered, the status line reports the 2 s limit from
                // WithSilentBox.
                h.Answer("Connection", DialogResult.OK);
                Assert.True(h.WaitFor(() => h.Status(main).StartsWith("No reply within 2 s")), h.Status(main));
                // After a timeout, the menu is usable again and the connection is still open.
                Assert.True(h.Run(() => main.MenuLeiste.Enabled && main.tlsMgr.Connected));
            });
        }

        [Fact]
        public void ProgressExitStopsTheWait()
        {
            WithSilentBox(main =>
            {
                // The x on the first request after login, then on one sent from the menu.
                h.Run(() => Harness.Find<Button>(main, "B_Exit").PerformClick());
                h.Menu(main, "MenuSystem");
                // While a request waits, the progress panel shows and the menu is disabled.
                Assert.True(h.Run(() => Harness.Find<Panel>(main, "P_Progress").Visible && !main.MenuLeiste.Enabled));
                h.Run(() => Harness.Find<Button>(main, "B_Exit").PerformClick());
                h.Idle(main);
                // No timeout comes after the wait was stopped.
                Thread.Sleep(3000);
                // The 3000 ms sleep is longer than the 2 s timeout, so a timeout that had not been
                // stopped would have shown by now.
                Assert.DoesNotContain("timeout", h.Status(main));
                Assert.False(h.Run(() => Harness.Find<TextBox>(main, "TB_Timeout").Visible));
            });
        }

        // ----------------------------------------------------------------

        FOptions OpenOptions(FMain main)
        {
            // modal: Menu posts the click and returns while the dialog is open, and Window waits
            // for it to become visible.
            h.Menu(main, "MenuOptions", modal: true);
            return h.Window<FOptions>();
        }

        /// <summary>Logs in, with a 2 s timeout, to a box that never answers, and runs test while the first request waits.</summary>
        void WithSilentBox(Action<FMain> test)
        {
            // Disposing the server stops its listener once the test ends.
            using (var server = new SilentServer())
            {
                h.Seed();
                Harness.SetSettings((colOptions.tlstimeout, "2"), (colOptions.boxport, server.Port.ToString()));
                // settle: false, because otherwise Login would wait until the first request had
                // ended and the test could not watch it wait.
                try { h.Closing(h.Login(settle: false), test); }
                // The Options dialog takes only 20 s and more.
                finally { Harness.SetSettings((colOptions.tlstimeout, "20")); }
            }
        }

        /// <summary>
        /// A TLS server on 127.0.0.1 with the stand-in's server certificate that takes requests
        /// and never answers them.
        /// </summary>
        sealed class SilentServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose a free port, and Port reads it back after Start.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

            public SilentServer()
            {
                // LoadPem is a non-public static method of LibTLS.Tls, so it is reached by
                // reflection and given the certificate and key paths.
                var cert = (X509Certificate2)typeof(LibTLS.Tls).GetMethod("LoadPem", BindingFlags.Static | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { Path.Combine(Harness.Certs, "server.crt"), Path.Combine(Harness.Certs, "server.key") });
                listener.Start();
                // The accept loop runs on a background thread and gives each client a thread of
                // its own. Stopping the listener makes AcceptTcpClient throw, which ends the loop.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            TcpClient client = listener.AcceptTcpClient();
                            new Thread(() =>
                            {
                                try
                                {
                                    var ssl = new SslStream(client.GetStream(), false);
                                    // The server requires no client certificate, allows only TLS
                                    // 1.2 and skips the revocation check.
                                    ssl.AuthenticateAsServer(cert, false, SslProtocols.Tls12, false);
                                    var buffer = new byte[4096];
                                    // Reads until the peer closes the stream and never writes, so
                                    // no request ever gets a reply.
                                    while (ssl.Read(buffer, 0, buffer.Length) > 0) { }
                                }
                                catch (Exception) { }
                            }) { IsBackground = true }.Start();
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public void Dispose() => listener.Stop();
        }
    }
}
