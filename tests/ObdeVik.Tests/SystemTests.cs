using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class SystemTests
    {
        readonly Harness h;
        public SystemTests(Harness h) { this.h = h; }

        [Fact]
        public void GridsFilledFromBoxAndFindFilters()
        {
            FMain main = Open();
            try
            {
                var sys = h.Current(main);
                Assert.Equal(Harness.DeviceId, Cell(sys, "DGVsystem", "device-id-hex"));
                Assert.NotNull(Cell(sys, "DGVsystem", "system.local-time"));
                Assert.Equal("EDNT0015072266", Cell(sys, "DGVstati", "system.devid"));
                h.Run(() =>
                {
                    var tb = Harness.Find<TextBox>(sys, "TB_Search");
                    tb.Text = "relays.";
                    Press(tb, Keys.Return);
                });
                var shown = h.Run(() => Harness.Find<DataGridView>(sys, "DGVstati").Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Visible).Select(r => r.Cells[0].Value.ToString()).ToList());
                Assert.Equal(new[] { "relays.relay_s1", "relays.relay_s2", "relays.relay_w1", "relays.relay_w2" }, shown);
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void SetTimeChangesBoxClock()
        {
            FMain main = Open();
            try
            {
                var sys = h.Current(main);
                Click(main, "B_SetTime");
                Form dlg = Dialog("SET TIME");
                h.Run(() =>
                {
                    Harness.Find<DateTimePicker>(dlg, "DTPlocal").Value = new DateTime(2031, 5, 6, 7, 8, 9);
                    Harness.Find<Button>(dlg, "B_OK").PerformClick();
                });
                Assert.StartsWith("OK", Done(main));
                Click(main, "B_GetStati");
                Assert.StartsWith("OK", Done(main));
                Assert.StartsWith("2031-05-06T07:08", Cell(sys, "DGVsystem", "system.local-time"));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void SelftestTurnsButtonGreen()
        {
            FMain main = Open();
            try
            {
                var sys = h.Current(main);
                Click(main, "B_Selftest");
                Assert.StartsWith("OK", Done(main));
                Assert.Equal(Color.LimeGreen, h.Run(() => Harness.Find<Button>(sys, "B_Selftest").BackColor));
                Assert.Equal("ok", Cell(sys, "DGVstati", "scm.selftest"));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void RebootLogsOutAndBoxRestarts()
        {
            FMain main = Open();
            int boots;
            try
            {
                boots = int.Parse(Cell(h.Current(main), "DGVstati", "system.boot-count"));
                Click(main, "B_Reboot");
                h.Answer("Confirm Reboot", DialogResult.Yes);
                Assert.True(h.WaitFor(() => h.Current(main) is UCLogIn), h.Status(main));
            }
            finally { h.Close(main); }
            main = Open();
            try
            {
                Assert.Equal(boots + 1, int.Parse(Cell(h.Current(main), "DGVstati", "system.boot-count")));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void FirmwareUpdateSendsTarThenReboots()
        {
            string tar = Path.Combine(h.Home, "fw-2.5.tar");
            File.WriteAllBytes(tar, new byte[1234]);
            FMain main = Open();
            try
            {
                Click(main, "B_FWUpdate");
                FileDialog("Firmware", tar);
                Assert.True(h.WaitFor(() => h.Current(main) is UCLogIn), h.Status(main));
            }
            finally { h.Close(main); }
            main = Open();
            try
            {
                Assert.Equal("fw-2.5.tar (1234 bytes)", Cell(h.Current(main), "DGVstati", "system.last-update"));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void ConfigDownloadSavesWholeConfiguration()
        {
            FMain main = Open();
            try
            {
                XElement cfg = Download(main, "cfg1.xml");
                foreach (string name in new[] { "update-status", "status", "relay-status-all", "relay-switch-all", "relay-profile",
                                                "rolemanagement", "usermanagement", "network-profile", "time" })
                    Assert.True(cfg.Elements().Any(e => e.Name.LocalName == name), "no " + name);
                Assert.Equal(4, cfg.Elements().Count(e => e.Name.LocalName == "relay-profile"));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void ConfigUploadOfEditedFileSetsBox()
        {
            FMain main = Open();
            try
            {
                XElement cfg = Download(main, "cfg2.xml");
                Leaf(cfg, "network-profile", "ip4").Value = "192.168.168.42";
                Leaf(cfg, "relay-profile", "description").Value = "edited relay";
                XElement s1 = Leaf(cfg, "relay-switch-all", "relay_s1");
                s1.SetAttributeValue("state", "on");
                s1.SetAttributeValue("priority", "5");
                s1.SetAttributeValue("duration", "1h");
                string path = Path.Combine(h.Home, "cfg2-edited.xml");
                cfg.Document.Save(path);
                Click(main, "B_Upload");
                FileDialog("upload", path);
                h.Answer("Information", DialogResult.OK);
                Assert.StartsWith("OK", Done(main));
                XElement back = Download(main, "cfg3.xml");
                Assert.Equal("192.168.168.42", Leaf(back, "network-profile", "ip4").Value);
                Assert.Equal("edited relay", Leaf(back, "relay-profile", "description").Value);
                Assert.Equal("on", Leaf(back, "status", "relays.relay_s1").Value);
                // The order downloaded again is the one uploaded: on at once, for an hour.
                XElement order = Leaf(back, "relay-switch-all", "relay_s1");
                Assert.Equal("on 5 0s 3600s", string.Join(" ", new[] { "state", "priority", "activationDelay", "duration" }.Select(a => (string)order.Attribute(a))));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void SaveViewWritesGridsAsCsv()
        {
            FMain main = Open();
            try
            {
                string path = Path.Combine(h.Home, "system.csv");
                h.Post(() => Harness.Field<ToolStripMenuItem>(main, "MenuSave").PerformClick());
                FileDialog("Save File", path);
                h.Answer("Open saved file?", DialogResult.No);
                string csv = File.ReadAllText(path);
                Assert.Contains("device-id-hex;" + Harness.DeviceId, csv);
                Assert.Contains("system.devid;EDNT0015072266", csv);
            }
            finally { h.Close(main); }
        }

        // ----------------------------------------------------------------

        /// <summary>CONFIG DOWNLOAD into file name in the test home; returns the envelope.</summary>
        XElement Download(FMain main, string name)
        {
            string path = Path.Combine(h.Home, name);
            Click(main, "B_Download");
            h.Answer("Confirm download", DialogResult.Yes);
            FileDialog("Save File", path);
            h.Answer("Information", DialogResult.No);
            return XDocument.Load(path).Root;
        }

        static XElement Leaf(XElement root, string node, string leaf)
        {
            return root.Elements().First(e => e.Name.LocalName == node).Elements().First(e => e.Name.LocalName == leaf);
        }

        /// <summary>Logs in and waits until both grids are filled from the box.</summary>
        FMain Open()
        {
            h.Seed();
            FMain main = h.Login();
            Assert.True(h.WaitFor(() => Cell(h.Current(main), "DGVstati", "system.devid") != null), h.Status(main));
            return main;
        }

        /// <summary>Clears the status line and clicks the button of the current view without waiting.</summary>
        void Click(FMain main, string button)
        {
            h.Run(() => main.Status(""));
            h.Post(() => Harness.Find<Button>(h.Current(main), button).PerformClick());
        }

        /// <summary>Waits until the requests started after Click have ended; returns the status line.</summary>
        string Done(FMain main)
        {
            Assert.True(h.WaitFor(() => System.Text.RegularExpressions.Regex.IsMatch(h.Status(main), "^(OK|NOK|timeout)")), h.Status(main));
            return h.Idle(main);
        }

        static void Press(Control c, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>The value beside name in the grid, or null.</summary>
        string Cell(Control view, string grid, string name)
        {
            return h.Run(() => Harness.Find<DataGridView>(view, grid).Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells[0].Value.ToString() == name).Select(r => r.Cells[1].Value.ToString()).FirstOrDefault());
        }

        Form Dialog(string title)
        {
            Form f = null;
            Assert.True(h.WaitFor(() => (f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && x.Text.Contains(title))) != null), "no dialog " + title);
            return f;
        }

        /// <summary>Types path into the open or save dialog titled title and presses its OK button.</summary>
        void FileDialog(string title, string path)
        {
            Form f = Dialog(title);
            h.Run(() =>
            {
                Harness.All<ComboBox>(f).Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
                ((Button)f.AcceptButton).PerformClick();
            });
        }
    }
}
