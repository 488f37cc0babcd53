/*
 * Covers the login view of the main form: direct and gateway connects, a refused password and a
 * refused host id, fields that are kept across a restart, the pem file picker, the Get IP warning
 * and a failed handshake. Results are read from the status that h.Idle returns, such as "OK ..."
 * or "NOK 401", and from main.tlsMgr. A failed handshake is checked in the private log list of
 * LibTLS.Tls, which ConnectionLog reads by reflection.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class LoginTests
    {
        readonly Harness h;
        public LoginTests(Harness h) { this.h = h; }

        [Fact]
        public void DirectConnectOpensSystemView()
        {
            h.LoggedIn(main => Assert.StartsWith("OK", h.Idle(main)));
        }

        [Fact]
        public void WrongPasswordIsRefusedAndToolStaysUsable()
        {
            h.LoggedIn(main =>
            {
                Assert.Equal("NOK 401", h.Idle(main));
                // Still connected: the menu works and the next request goes out and comes back.
                h.Menu(main, "MenuSystem");
                Assert.Equal("NOK 401", h.Idle(main));
                // The view still switches to UCSystem even though its request was refused.
                Assert.IsType<UCSystem>(h.Current(main));
            }, password: "wrong");
        }

        [Fact]
        public void GatewayConnectOpensSystemView()
        {
            h.LoggedIn(main =>
            {
                Assert.StartsWith("OK", h.Idle(main));
                // Address is split at ':' and its second part must be the gateway port, not the
                // box port.
                Assert.Equal(h.GatewayPort.ToString(), h.Run(() => main.tlsMgr.Address.Split(':')[1]));
            }, viaGateway: true);
        }

        [Fact]
        public void GatewayWithOtherHostIdIsRefused()
        {
            h.Started(main =>
            {
                // With this value in TB_BoxHostVia, the gateway connect must end in NOK 404.
                h.Run(() => Harness.Find<TextBox>(main, "TB_BoxHostVia").Text = "0E444E540000000001");
                h.Connect(main, viaGateway: true);
                Assert.Equal("NOK 404", h.Idle(main));
            });
        }

        [Fact]
        public void FieldsComeBackAfterConnectAndRestartButNotPassword()
        {
            h.Started(main =>
            {
                h.Run(() => Harness.Find<TextBox>(main, "TB_SMGWPort").Text = "4711");
                h.Connect(main);
            });
            // A second app start must bring back the SMGW port typed before the connect and the
            // box port, while TB_EMTPass comes back empty.
            h.Closing(h.Start(), main =>
            {
                Assert.Equal("4711", h.Run(() => Harness.Find<TextBox>(main, "TB_SMGWPort").Text));
                Assert.Equal(h.BoxPort.ToString(), h.Run(() => Harness.Find<TextBox>(main, "TB_BoxPort").Text));
                Assert.Equal("", h.Run(() => Harness.Find<TextBox>(main, "TB_EMTPass").Text));
            });
        }

        [Fact]
        public void PemPickerWritesChosenPath()
        {
            h.Started(main =>
            {
                string path = Path.Combine(Harness.Certs, "emt.crt");
                h.Run(() => Harness.Find<TextBox>(main, "TB_ConCertPem").Text = "");
                // The click opens a modal dialog, so it passes modal: true, and h.ChooseFile
                // answers the "Choose pem certificate" dialog with path.
                h.Click(main, "B_ConCertPem", modal: true);
                h.ChooseFile("Choose pem certificate", path);
                Assert.True(h.WaitFor(() => Harness.Find<TextBox>(main, "TB_ConCertPem").Text == path));
            });
        }

        [Fact]
        public void GetIpFailureWarnsAndKeepsField()
        {
            h.Started(main =>
            {
                h.Click(main, "B_BoxHostGetIp", modal: true);
                h.Answer("Warning", DialogResult.OK);
                Assert.Equal("127.0.0.1", h.Run(() => Harness.Find<TextBox>(main, "TB_BoxIp").Text));
            });
        }

        [Fact]
        public void HandshakeWithBadCertificateFileReportsAndStaysOnLogin()
        {
            h.Started(main =>
            {
                h.Run(() =>
                {
                    // A key file given in place of the certificate makes the handshake fail; the
                    // "Connection" box is confirmed, and the view must stay UCLogIn with tlsMgr
                    // not connected.
                    Harness.Find<TextBox>(main, "TB_ConCertPem").Text = Path.Combine(Harness.Certs, "consumer.key");
                    Harness.Find<Button>(main, "B_Connect").PerformClick();
                });
                h.Answer("Connection", DialogResult.OK);
                h.Idle(main);
                Assert.IsType<UCLogIn>(h.Current(main));
                Assert.False(h.Run(() => main.tlsMgr.Connected));
                Assert.Contains("ERROR  Connection to 127.0.0.1:" + h.BoxPort + " failed", h.Run(() => string.Join("\n", ConnectionLog(main))));
            });
        }

        /// <summary>
        /// Reads the private instance field "log" of LibTLS.Tls from main.tlsMgr by reflection; the
        /// test throws if no such field exists or if it is not a List&lt;string&gt;.
        /// </summary>
        static System.Collections.Generic.List<string> ConnectionLog(FMain main)
            => (System.Collections.Generic.List<string>)typeof(LibTLS.Tls).GetField("log", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(main.tlsMgr);
    }
}
