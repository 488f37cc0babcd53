using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class SwitchTests
    {
        readonly Harness h;
        public SwitchTests(Harness h) { this.h = h; }

        /// <summary>A fresh box (its relays all off), then LOGIN.</summary>
        FMain Login()
        {
            h.RestartBox();
            h.Seed();
            return h.Login();
        }

        /// <summary>Opens Switch and waits for its first status read.</summary>
        UserControl Open(FMain main)
        {
            h.Idle(main);
            h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuSwitch").PerformClick());
            Assert.True(h.WaitFor(() => h.Current(main) is UCSchaltbox));
            Assert.Equal("OK 200", h.Idle(main));
            return h.Current(main);
        }

        /// <summary>Grid rows as "relay state kind command prio".</summary>
        string[] Rows(UserControl v) => h.Run(() => Harness.Find<DataGridView>(v, "DGV").Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(1).Take(4).Select(c => "" + c.Value))).ToArray());

        Color Lamp(UserControl v, int n) => h.Run(() => Harness.Find<Panel>(v, "LampRELAY" + n).BackColor);

        int Slider(UserControl v, int n) => h.Run(() => Harness.Find<TrackBar>(v, "RELAY_" + n).Value);

        void Click(UserControl v, string button) => h.Run(() => Harness.Find<Button>(v, button).PerformClick());

        [Fact]
        public void GetStatusAndSliderSwitchRelay()
        {
            FMain main = Login();
            try
            {
                UserControl v = Open(main);
                Assert.Contains("relay_s2 actualState off 0", Rows(v));
                // The grid is sized to show its rows.
                Assert.True(h.Run(() => Harness.Find<DataGridView>(v, "DGV").Height) > 4 * 20);
                h.Run(() => Harness.Find<TrackBar>(v, "RELAY_2").Value = 1);
                Assert.Equal("OK 200", h.Idle(main));
                Assert.Equal(Color.LimeGreen, Lamp(v, 2));
                Click(v, "B_GetStatus");
                Assert.Equal("OK 200", h.Idle(main));
                Assert.Contains("relay_s2 actualState on 1", Rows(v));
                Assert.Equal(1, Slider(v, 2));
                Assert.Equal(Color.LimeGreen, Lamp(v, 2));
                Assert.Equal(Color.DimGray, Lamp(v, 1));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void TestRelaysEndsAllOff()
        {
            FMain main = Login();
            try
            {
                UserControl v = Open(main);
                h.Run(() => Harness.Find<TrackBar>(v, "RELAY_3").Value = 1);
                Assert.Equal("OK 200", h.Idle(main));
                Click(v, "B_TestRelays");
                Assert.True(h.WaitFor(() => Harness.Find<TextBox>(v, "TB_Report").Text.Contains("test done") && main.MenuLeiste.Enabled), h.Status(main));
                Assert.Equal("OK 200", h.Idle(main));
                string report = h.Run(() => Harness.Find<TextBox>(v, "TB_Report").Text);
                foreach (string r in new[] { "relay_s1", "relay_s2", "relay_w1", "relay_w2" })
                {
                    Assert.Contains(r + " state=on", report);
                    Assert.Contains(r + " actualState off", Rows(v).Where(x => x.StartsWith(r + " actualState")).Single());
                }
                Assert.All(new[] { 1, 2, 3, 4 }, n => Assert.Equal(0, Slider(v, n)));
                Assert.All(new[] { 1, 2, 3, 4 }, n => Assert.Equal(Color.DimGray, Lamp(v, n)));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void PollRefreshesOnItsPeriod()
        {
            FMain main = Login();
            try
            {
                UserControl v = Open(main);
                Func<int> reads = () => h.Run(() => Harness.Find<TextBox>(v, "TB_Report").Text.Split('\n').Count(l => l.Contains("GET RELAY STATUS... OK")));
                int before = reads();
                // Mono's picker raises no ValueChanged for its check box: tick it, then set 2 s.
                h.Run(() =>
                {
                    var dtp = Harness.Find<DateTimePicker>(v, "DTP_Poll");
                    dtp.Checked = true;
                    dtp.Value = dtp.Value.AddSeconds(1);
                });
                Assert.True(h.WaitFor(() => reads() >= before + 3, 9000), "polls: " + (reads() - before));
                // Another view ends the polling.
                h.Idle(main);
                h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuSystem").PerformClick());
                Assert.True(h.WaitFor(() => !Harness.Field<Timer>(v, "pollTimer").Enabled, 5000));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void TimedSetShowsActiveAndDelayedStates()
        {
            FMain main = Login();
            try
            {
                UserControl v = Open(main);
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
                Click(v, "B_SetAll");
                Assert.Equal("OK 200", h.Idle(main));
                Assert.True(h.Run(() => Harness.Find<Panel>(v, "P_Report").Visible));
                Assert.Contains("relay_w2 state=on duration=inf delay=10m prio=2 OK", h.Run(() => Harness.Find<TextBox>(v, "TB_Report").Text));
                Click(v, "B_GetStatus");
                Assert.Equal("OK 200", h.Idle(main));
                string[] rows = Rows(v);
                Assert.Contains("relay_w1 actualState on 3", rows);
                Assert.Contains("relay_w1 activeStates on 3", rows);
                Assert.Contains("relay_w2 actualState off 0", rows);
                Assert.Contains("relay_w2 delayedStates on 2", rows);
                Assert.Equal(Color.LimeGreen, Lamp(v, 3));
                Assert.Equal(Color.DimGray, Lamp(v, 4));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void SaveViewWritesCsv()
        {
            FMain main = Login();
            try
            {
                UserControl v = Open(main);
                h.Run(() => Harness.Find<TrackBar>(v, "RELAY_4").Value = 1);
                Assert.Equal("OK 200", h.Idle(main));
                string csv = SaveView(h, main);
                Assert.Equal("relay1;off\r\nrelay2;off\r\nrelay3;off\r\nrelay4;on", csv);
            }
            finally { h.Close(main); }
        }

        /// <summary>Application → Save View into a new file through the save dialog; its text.</summary>
        internal static string SaveView(Harness h, FMain main)
        {
            string path = Path.Combine(h.Home, "view-" + Guid.NewGuid().ToString("N") + ".csv");
            h.Post(() => Harness.Field<ToolStripMenuItem>(main, "MenuSave").PerformClick());
            Form f = null;
            Assert.True(h.WaitFor(() => (f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && x.Text == "Save File")) != null));
            h.Run(() =>
            {
                Harness.All<ComboBox>(f).Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Harness.All<Button>(f).Single(b => b.Text == "Save").PerformClick();
            });
            h.Answer("Open saved file", DialogResult.No);
            Assert.True(h.WaitFor(() => File.Exists(path)));
            return File.ReadAllText(path);
        }
    }
}
