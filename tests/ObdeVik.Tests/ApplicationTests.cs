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
    [Collection("app")]
    public class ApplicationTests
    {
        readonly Harness h;
        public ApplicationTests(Harness h) { this.h = h; }

        [Fact]
        public void OptionsBeforeLoginSavesShowsAgainAndAppliesTimeout()
        {
            h.Seed();
            FMain main = h.Start();
            try
            {
                FOptions dlg = OpenOptions(main);
                h.Run(() =>
                {
                    Harness.Find<NumericUpDown>(dlg, "NUD_Timeout").Value = 45;
                    Harness.Find<CheckBox>(dlg, "CHB_ToolTip").Checked = true;
                    Harness.Find<Button>(dlg, "B_OK").PerformClick();
                });
                Assert.True(h.WaitFor(() => !dlg.Visible));
                Assert.Equal(45000, h.Run(() => main.tlsMgr.Timeout));
                Assert.True(h.Run(() => main.IsSensibleToolTip));
            }
            finally { h.Close(main); }
            main = h.Start();
            try
            {
                Assert.Equal(45000, h.Run(() => main.tlsMgr.Timeout));
                FOptions dlg = OpenOptions(main);
                Assert.Equal(45, h.Run(() => Harness.Find<NumericUpDown>(dlg, "NUD_Timeout").Value));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(dlg, "CHB_ToolTip").Checked));
                h.Run(() => dlg.DialogResult = DialogResult.Cancel);
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void LogInOutLogsOutAfterConfirmation()
        {
            h.Seed();
            FMain main = h.Login();
            try
            {
                h.Idle(main);
                h.Post(() => Menu(main, "MenuLogIn").PerformClick());
                h.Answer("Confirm logout", DialogResult.No);
                Assert.IsType<UCSystem>(h.Current(main));
                h.Post(() => Menu(main, "MenuLogIn").PerformClick());
                h.Answer("Confirm logout", DialogResult.Yes);
                Assert.True(h.WaitFor(() => h.Current(main) is UCLogIn));
                Assert.False(h.Run(() => main.tlsMgr.Connected));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void ExitCloses()
        {
            h.Seed();
            FMain main = h.Start();
            h.Run(() => Menu(main, "MenuExit").PerformClick());
            Assert.True(h.WaitFor(() => main.IsDisposed));
        }

        [Fact]
        public void ConnectionBarShowsConnectionLog()
        {
            h.Seed();
            FMain main = h.Login();
            try
            {
                h.Idle(main);
                h.Run(() => Click(Harness.Find<ProgressBar>(main, "pConnection")));
                Form log = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Connection log");
                try
                {
                    string text = h.Run(() => Harness.All<TextBox>(log).Single().Text);
                    Assert.Contains("Connected to 127.0.0.1:" + h.BoxPort, text);
                    Assert.Contains("method=status", text);
                }
                finally { h.Run(() => log.Close()); }
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void CopyOnGridContextMenuCopiesSelection()
        {
            h.Seed();
            FMain main = h.Login();
            try
            {
                h.Idle(main);
                h.Run(() =>
                {
                    DataGridView dgv = Harness.Find<DataGridView>(main, "DGVsystem");
                    dgv.ClearSelection();
                    dgv.Rows[0].Cells[1].Selected = true;
                    // A right click: the grid opens its context menu on WM_CONTEXTMENU.
                    Message m = Message.Create(dgv.Handle, 0x007B, dgv.Handle, (IntPtr)(-1));
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { m });
                    Menu(main, "MenuCMSCopy").PerformClick();
                    main.CMSdgv.Close();
                });
                string expected = h.Run(() => Harness.Find<DataGridView>(main, "DGVsystem").Rows[0].Cells[1].Value.ToString());
                Assert.Equal(expected, h.Run(() => Clipboard.GetText()).Trim());
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void SaveViewWritesSystemViewAsCsv()
        {
            h.Seed();
            FMain main = h.Login();
            try
            {
                h.Idle(main);
                string path = Path.Combine(h.Home, "system.csv");
                h.Post(() => Menu(main, "MenuSave").PerformClick());
                FileDialogs.Choose(h, "Save File", path);
                h.Answer("Open saved file?", DialogResult.No);
                Assert.Equal("file saved", h.Status(main));
                Assert.Contains(Harness.DeviceId, File.ReadAllText(path));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void InfoShowsNameAndVersion()
        {
            h.Seed();
            FMain main = h.Start();
            try
            {
                h.Post(() => Menu(main, "MenuInfo").PerformClick());
                FInfoBox box = null;
                Assert.True(h.WaitFor(() => (box = Application.OpenForms.OfType<FInfoBox>().FirstOrDefault(f => f.Visible)) != null));
                string name = h.Run(() => Harness.Find<Label>(box, "L_Name").Text);
                Assert.Equal(FileIO.APP_NAME_AND_VERISON, name);
                Assert.Matches(@"^\S.* \d+\.\d+\.\d+$", name);
                h.Run(() => Harness.Find<Button>(box, "B_OK").PerformClick());
                Assert.True(h.WaitFor(() => !box.Visible));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void RequestWithoutReplyEndsInTimeoutPath()
        {
            using (var server = new SilentServer())
            {
                h.Seed();
                SetSetting(colOptions.tlstimeout, "2");
                SetSetting(colOptions.boxport, server.Port.ToString());
                FMain main = h.Login();
                try
                {
                    // The view's OnTimeout ran; the timeout box of the connection log is up.
                    Assert.True(h.WaitFor(() => h.Status(main) == "timeout"), h.Status(main));
                    h.Answer("Connection", DialogResult.OK);
                    Assert.True(h.WaitFor(() => h.Status(main).StartsWith("No reply within 2 s")), h.Status(main));
                    Assert.True(h.Run(() => main.MenuLeiste.Enabled && main.tlsMgr.Connected));
                }
                finally
                {
                    h.Close(main);
                    // The Options dialog takes only 20 s and more.
                    SetSetting(colOptions.tlstimeout, "20");
                }
            }
        }

        [Fact]
        public void ProgressExitStopsTheWait()
        {
            using (var server = new SilentServer())
            {
                h.Seed();
                SetSetting(colOptions.tlstimeout, "2");
                SetSetting(colOptions.boxport, server.Port.ToString());
                FMain main = h.Login();
                try
                {
                    // The x on the first request after login, then on one sent from the menu.
                    h.Run(() => Harness.Find<Button>(main, "B_Exit").PerformClick());
                    h.Run(() => Menu(main, "MenuSystem").PerformClick());
                    Assert.True(h.Run(() => Harness.Find<Panel>(main, "P_Progress").Visible && !main.MenuLeiste.Enabled));
                    h.Run(() => Harness.Find<Button>(main, "B_Exit").PerformClick());
                    h.Idle(main);
                    // No timeout comes after the wait was stopped.
                    Thread.Sleep(3000);
                    Assert.DoesNotContain("timeout", h.Status(main));
                    Assert.False(h.Run(() => Harness.Find<TextBox>(main, "TB_Timeout").Visible));
                }
                finally
                {
                    h.Close(main);
                    // The Options dialog takes only 20 s and more.
                    SetSetting(colOptions.tlstimeout, "20");
                }
            }
        }

        // ----------------------------------------------------------------

        static ToolStripMenuItem Menu(FMain main, string name) => Harness.Field<ToolStripMenuItem>(main, name);

        static void Click(Control c)
            => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        FOptions OpenOptions(FMain main)
        {
            h.Post(() => Menu(main, "MenuOptions").PerformClick());
            FOptions dlg = null;
            Assert.True(h.WaitFor(() => (dlg = Application.OpenForms.OfType<FOptions>().FirstOrDefault(f => f.Visible)) != null), "no options");
            return dlg;
        }

        static void SetSetting(colOptions option, string value)
        {
            var db = new SQLiteDatabase();
            db.Init(FileIO.PATH_STORE + "settings.db", true);
            db.SetSetting(option, value);
            db.Deinit();
        }

        /// <summary>
        /// A TLS server on 127.0.0.1 with the stand-in's server certificate that takes requests
        /// and never answers them.
        /// </summary>
        sealed class SilentServer : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

            public SilentServer()
            {
                var cert = (X509Certificate2)typeof(LibTLS.Tls).GetMethod("LoadPem", BindingFlags.Static | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { Path.Combine(Harness.Certs, "server.crt"), Path.Combine(Harness.Certs, "server.key") });
                listener.Start();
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
                                    ssl.AuthenticateAsServer(cert, false, SslProtocols.Tls12, false);
                                    var buffer = new byte[4096];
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
