/*
 * Sets a fixed IP address in the network view and checks that a new visit reads it back. An
 * invalid address first turns TB_Ip4 red and disables SET. A valid set of fields is then sent, and
 * reopening the view from the menu must show FIXEDIP with every field as entered.
 */
using System.Drawing;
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
        public void FixedIpSetShowsOnNewVisit()
        {
            h.LoggedIn(main =>
            {
                UserControl net = h.View(main, "MenuNetwork");
                // Before any change, the view shows the interface description and BONJOUR mode.
                Assert.Equal("HAN-CLS interface", h.Run(() => Harness.Find<TextBox>(net, "TB_Description").Text));
                Assert.Equal("BONJOUR", h.Run(() => Harness.Find<ComboBox>(net, "CB_Mode").Text));

                h.Run(() =>
                {
                    Harness.Find<ComboBox>(net, "CB_Mode").SelectedItem = "FIXEDIP";
                    // 300 is out of range for an IPv4 octet, so the field must turn red and SET
                    // must be disabled.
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

                // The view is opened again from the menu, so the checks below see a new visit
                // rather than the edited controls.
                net = h.View(main, "MenuNetwork");
                Assert.Equal("FIXEDIP", h.Run(() => Harness.Find<ComboBox>(net, "CB_Mode").Text));
                Assert.True(h.Run(() => Harness.Find<TextBox>(net, "TB_Ip4").Visible));
                Assert.Equal("10.1.2.3", h.Run(() => Harness.Find<TextBox>(net, "TB_Ip4").Text));
                Assert.Equal("255.255.0.0", h.Run(() => Harness.Find<TextBox>(net, "TB_Netmask").Text));
                Assert.Equal("10.1.0.1", h.Run(() => Harness.Find<TextBox>(net, "TB_Gateway").Text));
                Assert.Equal("10.1.0.53", h.Run(() => Harness.Find<TextBox>(net, "TB_Server1").Text));
                Assert.Equal("8.8.4.4", h.Run(() => Harness.Find<TextBox>(net, "TB_Server2").Text));
            });
        }
    }
}
