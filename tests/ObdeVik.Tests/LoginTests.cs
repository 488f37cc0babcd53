using System;
using System.IO;
using System.Linq;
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
            h.Seed();
            FMain main = h.Login();
            try
            {
                Assert.StartsWith("OK", h.Idle(main));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndToolStaysUsable()
        {
            h.Seed();
            FMain main = h.Login(password: "wrong");
            try
            {
                Assert.Equal("NOK 401", h.Idle(main));
                // Still connected: the menu works and the next request goes out and comes back.
                h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuSystem").PerformClick());
                Assert.Equal("NOK 401", h.Idle(main));
                Assert.IsType<UCSystem>(h.Current(main));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void GatewayConnectOpensSystemView()
        {
            h.Seed();
            FMain main = h.Login(viaGateway: true);
            try
            {
                Assert.StartsWith("OK", h.Idle(main));
                Assert.Equal(h.GatewayPort.ToString(), h.Run(() => main.tlsMgr.Address.Split(':')[1]));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void GatewayWithOtherHostIdIsRefused()
        {
            h.Seed();
            FMain main = h.Start();
            try
            {
                h.Run(() => Harness.Find<RadioButton>(main, "RB_ConnectMode2").Checked = true);
                h.Run(() => Harness.Find<TextBox>(main, "TB_BoxHostVia").Text = "0E444E540000000001");
                Connect(main);
                Assert.Equal("NOK 404", h.Idle(main));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void FieldsComeBackAfterConnectAndRestartButNotPassword()
        {
            h.Seed();
            FMain main = h.Start();
            try
            {
                h.Run(() => Harness.Find<TextBox>(main, "TB_SMGWPort").Text = "4711");
                Connect(main);
                h.Idle(main);
            }
            finally { h.Close(main); }
            main = h.Start();
            try
            {
                Assert.Equal("4711", h.Run(() => Harness.Find<TextBox>(main, "TB_SMGWPort").Text));
                Assert.Equal(h.BoxPort.ToString(), h.Run(() => Harness.Find<TextBox>(main, "TB_BoxPort").Text));
                Assert.Equal("", h.Run(() => Harness.Find<TextBox>(main, "TB_EMTPass").Text));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void PemPickerWritesChosenPath()
        {
            h.Seed();
            FMain main = h.Start();
            try
            {
                string path = Path.Combine(Harness.Certs, "emt.crt");
                h.Run(() => Harness.Find<TextBox>(main, "TB_ConCertPem").Text = "");
                h.Post(() => Harness.Find<Button>(main, "B_ConCertPem").PerformClick());
                FileDialogs.Choose(h, "Choose pem certificate", path);
                Assert.True(h.WaitFor(() => Harness.Find<TextBox>(main, "TB_ConCertPem").Text == path));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void GetIpFailureWarnsAndKeepsField()
        {
            h.Seed();
            FMain main = h.Start();
            try
            {
                h.Post(() => Harness.Find<Button>(main, "B_BoxHostGetIp").PerformClick());
                h.Answer("Warning", DialogResult.OK);
                Assert.Equal("127.0.0.1", h.Run(() => Harness.Find<TextBox>(main, "TB_BoxIp").Text));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void HandshakeWithBadCertificateFileReportsAndStaysOnLogin()
        {
            h.Seed();
            FMain main = h.Start();
            try
            {
                h.Run(() =>
                {
                    Harness.Find<TextBox>(main, "TB_ConCertPem").Text = Path.Combine(Harness.Certs, "consumer.key");
                    Harness.Find<Button>(main, "B_Connect").PerformClick();
                });
                h.Answer("Connection", DialogResult.OK);
                Assert.True(h.WaitFor(() => main.MenuLeiste.Enabled && !Harness.Find<Panel>(main, "P_Progress").Visible));
                Assert.IsType<UCLogIn>(h.Current(main));
                Assert.False(h.Run(() => main.tlsMgr.Connected));
                Assert.Contains("ERROR  Connection to 127.0.0.1:" + h.BoxPort + " failed", h.Run(() => string.Join("\n", ConnectionLog(main))));
            }
            finally { h.Close(main); }
        }

        // ----------------------------------------------------------------

        public static System.Collections.Generic.List<string> ConnectionLog(FMain main)
            => (System.Collections.Generic.List<string>)typeof(LibTLS.Tls).GetField("log", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(main.tlsMgr);

        /// <summary>Types the password and clicks CONNECT on the LOGIN view on screen.</summary>
        void Connect(FMain main, string password = Harness.Password)
        {
            h.Run(() =>
            {
                Harness.Find<TextBox>(main, "TB_EMTPass").Text = password;
                Harness.Find<Button>(main, "B_Connect").PerformClick();
            });
            Assert.True(h.WaitFor(() => h.Current(main) is UCSystem), h.Status(main));
        }
    }

    /// <summary>Drives Mono's modal OpenFileDialog and SaveFileDialog forms.</summary>
    static class FileDialogs
    {
        /// <summary>Types the path into the open file dialog with the given title and presses Open or Save.</summary>
        public static void Choose(Harness h, string title, string path)
        {
            Form dlg = null;
            Assert.True(h.WaitFor(() => (dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text.Contains(title))) != null), "no dialog " + title);
            h.Run(() =>
            {
                // The file name box is the editable one; the file type box is a drop-down list.
                Harness.All<ComboBox>(dlg).Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Harness.All<Button>(dlg).Single(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
            });
        }
    }
}
