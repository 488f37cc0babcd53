/*
 * Drives the relay switching view of the running app against the box and checks its grid, lamp
 * panels, sliders, report text and polling timer. Each test logs in through LoggedIn, mostly with
 * freshBox: true, and opens the view by its menu name. It then acts with Slide, Click or direct
 * edits of controls, and reads the status text with Idle before it checks any control. The helpers
 * Rows, Lamp and Slider read named controls through Harness.Run, mapping relay numbers 1 to 4 to
 * control names by suffix.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    /// <summary>
    /// xUnit runs classes of the same named collection one after another, so these tests never
    /// overlap with SystemTests on the shared app and box.
    /// </summary>
    [Collection("app")]
    public class SwitchTests
    {
        /// <summary>
        /// Harness given by xUnit constructor injection; every control read and every action in
        /// these tests goes through it.
        /// </summary>
        readonly Harness h;
        public SwitchTests(Harness h) { this.h = h; }

        /// <summary>Grid rows as "relay state kind command prio".</summary>
        string[] Rows(UserControl v) => h.Run(() => Harness.Find<DataGridView>(v, "DGV").Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(1).Take(4).Select(c => "" + c.Value))).ToArray());

        /// <summary>
        /// Lamp n is the Panel named LampRELAY plus n; the asserts expect LimeGreen for a relay on
        /// and DimGray for off.
        /// </summary>
        Color Lamp(UserControl v, int n) => h.Run(() => Harness.Find<Panel>(v, "LampRELAY" + n).BackColor);

        /// <summary>
        /// Slider n is TrackBar RELAY_n; the tests expect 1 for on and 0 for off.
        /// </summary>
        int Slider(UserControl v, int n) => h.Run(() => Harness.Find<TrackBar>(v, "RELAY_" + n).Value);

        [Fact]
        public void GetStatusAndSliderSwitchRelay()
        {
            h.LoggedIn(main =>
            {
                UserControl v = h.View(main, "MenuSwitch");
                // Rows keeps cells 1 to 4, giving relay, state kind, command and priority; on a
                // fresh box relay_s2 starts as "off 0".
                Assert.Contains("relay_s2 actualState off 0", Rows(v));
                // The grid is sized to show its rows.
                Assert.True(h.Run(() => Harness.Find<DataGridView>(v, "DGV").Height) > 4 * 20);
                h.Slide(main, 2, 1);
                // The lamp turns green right after sliding, before any status has been fetched.
                Assert.Equal(Color.LimeGreen, Lamp(v, 2));
                h.Click(main, "B_GetStatus");
                Assert.Equal("OK 200", h.Idle(main));
                // Only after GET STATUS does the grid row change, from "off 0" to on with priority
                // 1.
                Assert.Contains("relay_s2 actualState on 1", Rows(v));
                Assert.Equal(1, Slider(v, 2));
                Assert.Equal(Color.LimeGreen, Lamp(v, 2));
                // Relay 1 was never touched and must stay off, so the refresh did not switch other
                // lamps.
                Assert.Equal(Color.DimGray, Lamp(v, 1));
            }, freshBox: true);
        }

        [Fact]
        public void TestRelaysEndsAllOff()
        {
            h.LoggedIn(main =>
            {
                UserControl v = h.View(main, "MenuSwitch");
                // Relay 3 is switched on first, so the relay test must also leave an already
                // active relay off at the end.
                h.Slide(main, 3, 1);
                h.Click(main, "B_TestRelays");
                // The test runs in the background: wait until the report says "test done" and the
                // menu bar is enabled again; the status text is the failure message.
                Assert.True(h.WaitFor(() => Harness.Find<TextBox>(v, "TB_Report").Text.Contains("test done") && main.MenuLeiste.Enabled), h.Status(main));
                Assert.Equal("OK 200", h.Idle(main));
                string report = h.Run(() => Harness.Find<TextBox>(v, "TB_Report").Text);
                foreach (string r in new[] { "relay_s1", "relay_s2", "relay_w1", "relay_w2" })
                {
                    Assert.Contains(r + " state=on", report);
                    // Single makes the assert fail when the grid has no actualState row, or more
                    // than one, for that relay.
                    Assert.Contains(r + " actualState off", Rows(v).Where(x => x.StartsWith(r + " actualState")).Single());
                }
                Assert.All(new[] { 1, 2, 3, 4 }, n => Assert.Equal(0, Slider(v, n)));
                Assert.All(new[] { 1, 2, 3, 4 }, n => Assert.Equal(Color.DimGray, Lamp(v, n)));
            }, freshBox: true);
            // A refused step ends the test: the sliders and the time panel are usable again.
            h.LoggedIn(main =>
            {
                // The wrong password makes the request fail with NOK 401, so the view is fetched
                // with Current after the menu click instead of through View.
                h.Menu(main, "MenuSwitch");
                Assert.Equal("NOK 401", h.Idle(main));
                UserControl v = h.Current(main);
                h.Click(main, "B_TestRelays");
                Assert.True(h.WaitFor(() => Harness.Find<TextBox>(v, "TB_Report").Text.Contains("test done") && main.MenuLeiste.Enabled), h.Status(main));
                Assert.Equal("NOK 401", h.Idle(main));
                // Even a run stopped by a refused request must enable the relay slider and the
                // time panel again.
                Assert.True(h.Run(() => Harness.Find<TrackBar>(v, "RELAY_1").Enabled && Harness.Find<Panel>(v, "P_Time").Enabled));
            }, password: "wrong");
        }

        [Fact]
        public void PollRefreshesOnItsPeriod()
        {
            h.LoggedIn(main =>
            {
                UserControl v = h.View(main, "MenuSwitch");
                // Counts report lines with "GET RELAY STATUS... OK", one for each successful
                // status read, whether clicked or polled.
                Func<int> reads = () => h.Run(() => Harness.Find<TextBox>(v, "TB_Report").Text.Split('\n').Count(l => l.Contains("GET RELAY STATUS... OK")));
                int before = reads();
                // Mono's picker raises no ValueChanged for its check box: tick it, then set 2 s.
                h.Run(() =>
                {
                    var dtp = Harness.Find<DateTimePicker>(v, "DTP_Poll");
                    dtp.Checked = true;
                    // Changing Value raises ValueChanged, which the comment above relies on to
                    // start polling once the box is ticked.
                    dtp.Value = dtp.Value.AddSeconds(1);
                });
                // At least three new reads must arrive within 9000 ms; the failure message gives
                // how many did.
                Assert.True(h.WaitFor(() => reads() >= before + 3, 9000), "polls: " + (reads() - before));
                // Another view ends the polling.
                h.Menu(main, "MenuSystem");
                // pollTimer is private, so it is read through Harness.Field; leaving the view must
                // disable it within 5000 ms.
                Assert.True(h.WaitFor(() => !Harness.Field<Timer>(v, "pollTimer").Enabled, 5000));
            }, freshBox: true);
        }

        [Fact]
        public void TimedSetShowsActiveAndDelayedStates()
        {
            h.LoggedIn(main =>
            {
                UserControl v = h.View(main, "MenuSwitch");
                // Fills two lines of the timed set: relay_w1 on at priority 3 for 1h, and relay_w2
                // on at priority 2 after a 10m delay; CHB_Report asks for the report panel.
                h.Run(() =>
                {
                    Harness.Find<Button>(v, "B_ResizeTime").PerformClick();
                    Harness.Find<ComboBox>(v, "CB_1").SelectedItem = "relay_w1";
                    Harness.Find<ComboBox>(v, "CB_State1").Text = "on";
                    Harness.Find<TextBox>(v, "TB_Prio1").Text = "3";
                    Harness.Find<TextBox>(v, "TB_Duration1").Text = "1h";
                    Harness.Find<ComboBox>(v, "CB_2").SelectedItem = "relay_w2";
                    Harness.Find<ComboBox>(v, "CB_State2").Text = "on";
                    Harness.Find<TextBox>(v, "TB_Prio2").Text = "2";
                    Harness.Find<TextBox>(v, "TB_Delay2").Text = "10m";
                    Harness.Find<CheckBox>(v, "CHB_Report").Checked = true;
                });
                h.Click(main, "B_SetAll");
                Assert.Equal("OK 200", h.Idle(main));
                Assert.True(h.Run(() => Harness.Find<Panel>(v, "P_Report").Visible));
                // relay_w2 was given no duration, so its report line shows duration=inf beside the
                // 10m delay.
                Assert.Contains("relay_w2 state=on duration=inf delay=10m prio=2 OK", h.Run(() => Harness.Find<TextBox>(v, "TB_Report").Text));
                h.Click(main, "B_GetStatus");
                Assert.Equal("OK 200", h.Idle(main));
                string[] rows = Rows(v);
                // relay_w1 takes effect at once, so both its actual state and its active order
                // read on at priority 3.
                Assert.Contains("relay_w1 actualState on 3", rows);
                Assert.Contains("relay_w1 activeStates on 3", rows);
                // relay_w2 is still waiting, so it stays off at priority 0 while its delayed order
                // holds on at priority 2.
                Assert.Contains("relay_w2 actualState off 0", rows);
                Assert.Contains("relay_w2 delayedStates on 2", rows);
                // Lamps 3 and 4 follow relay_w1 and relay_w2, so only lamp 3 is green.
                Assert.Equal(Color.LimeGreen, Lamp(v, 3));
                Assert.Equal(Color.DimGray, Lamp(v, 4));
            }, freshBox: true);
        }

        [Fact]
        public void SaveViewWritesCsv()
        {
            h.LoggedIn(main =>
            {
                UserControl v = h.View(main, "MenuSwitch");
                h.Slide(main, 4, 1);
                // SaveView returns the exported text: one "relayN;state" line per relay, joined by
                // CRLF, with only relay 4 on after the slide.
                Assert.Equal("relay1;off\r\nrelay2;off\r\nrelay3;off\r\nrelay4;on", h.SaveView(main));
            }, freshBox: true);
        }

    }
}
