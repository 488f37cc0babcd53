using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class NetworkTests
    {
        readonly Harness h;
        public NetworkTests(Harness h) { this.h = h; }

        [Fact]
        public void FixedIpSetShowsOnNewVisitAndSavesView()
        {
            h.Seed();
            FMain main = h.Login();
            h.Idle(main);
            try
            {
                UserControl net = Open(main);
                Assert.Equal("HAN-CLS interface", h.Run(() => Harness.Find<TextBox>(net, "TB_Description").Text));
                Assert.Equal("BONJOUR", h.Run(() => Harness.Find<ComboBox>(net, "CB_Mode").Text));

                h.Run(() =>
                {
                    Harness.Find<ComboBox>(net, "CB_Mode").SelectedItem = "FIXEDIP";
                    Harness.Find<TextBox>(net, "TB_Ip4").Text = "10.1.2.300";
                });
                Assert.Equal(Color.Red, h.Run(() => Harness.Find<TextBox>(net, "TB_Ip4").ForeColor));
                Assert.False(h.Run(() => Harness.Find<Button>(net, "B_Set").Enabled));

                h.Run(() =>
                {
                    Harness.Find<TextBox>(net, "TB_Ip4").Text = "10.1.2.3";
                    Harness.Find<TextBox>(net, "TB_Netmask").Text = "255.255.0.0";
                    Harness.Find<TextBox>(net, "TB_Gateway").Text = "10.1.0.1";
                    Harness.Find<TextBox>(net, "TB_Server1").Text = "10.1.0.53";
                    Harness.Find<TextBox>(net, "TB_Server2").Text = "8.8.4.4";
                    Harness.Find<Button>(net, "B_Set").PerformClick();
                });
                Assert.StartsWith("OK", h.Idle(main));

                net = Open(main);
                Assert.Equal("FIXEDIP", h.Run(() => Harness.Find<ComboBox>(net, "CB_Mode").Text));
                Assert.True(h.Run(() => Harness.Find<TextBox>(net, "TB_Ip4").Visible));
                Assert.Equal("10.1.2.3", h.Run(() => Harness.Find<TextBox>(net, "TB_Ip4").Text));
                Assert.Equal("255.255.0.0", h.Run(() => Harness.Find<TextBox>(net, "TB_Netmask").Text));
                Assert.Equal("10.1.0.1", h.Run(() => Harness.Find<TextBox>(net, "TB_Gateway").Text));
                Assert.Equal("10.1.0.53", h.Run(() => Harness.Find<TextBox>(net, "TB_Server1").Text));
                Assert.Equal("8.8.4.4", h.Run(() => Harness.Find<TextBox>(net, "TB_Server2").Text));

                Assert.Contains("TB_Ip4;10.1.2.3", SaveView(h, main));
            }
            finally { h.Close(main); }
        }

        UserControl Open(FMain main)
        {
            h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuNetwork").PerformClick());
            Assert.StartsWith("OK", h.Idle(main));
            return h.Current(main);
        }

        /// <summary>
        /// Application → Save View into a new file through the file dialog; returns the file's text.
        /// </summary>
        internal static string SaveView(Harness h, FMain main)
        {
            string path = Path.Combine(h.Home, "view-" + Guid.NewGuid().ToString("N") + ".csv");
            h.Post(() => Harness.Field<ToolStripMenuItem>(main, "MenuSave").PerformClick());
            Form f = null;
            Assert.True(h.WaitFor(() => (f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && x.Text == "Save File")) != null));
            h.Run(() =>
            {
                // Mono's dialog: the file-name box is the plain ComboBox that is not the type filter.
                Harness.All<ComboBox>(f).Single(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*.")).Text = path;
                Harness.All<Button>(f).Single(b => b.Text == "Save").PerformClick();
            });
            h.Answer("Open saved file?", DialogResult.No);
            Assert.True(h.WaitFor(() => File.Exists(path)));
            return File.ReadAllText(path);
        }
    }
}
