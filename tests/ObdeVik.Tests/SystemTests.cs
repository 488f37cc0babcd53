/*
 * Exercises the system view: grids filled from the box, the search filter, setting the clock,
 * selftest, reboot, firmware update, configuration download and upload, and CSV export. After
 * LoggedIn, tests read whichever view Current returns and expect the system grids there. Modal
 * dialogs are answered by their titles through Dialog, Answer and ChooseFile, and results are
 * awaited with Done or WaitFor. Reboot and firmware tests log in twice, because the first session
 * ends at the login view and the second reads what the box kept. Download saves and parses the
 * configuration, while Leaf and Cell look values up by element name or grid label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace ObdeVik.Tests
{
    /// <summary>
    /// Shares the "app" collection with SwitchTests, so xUnit runs both classes one after another
    /// on the same app.
    /// </summary>
    [Collection("app")]
    public class SystemTests
    {
        readonly Harness h;
        public SystemTests(Harness h) { this.h = h; }

        [Fact]
        public void GridsFilledFromBoxAndFindFilters()
        {
            h.LoggedIn(main =>
            {
                var sys = h.Current(main);
                // Cell matches the label in column 0 and returns column 1, here the device id the
                // harness expects.
                Assert.Equal(Harness.DeviceId, Cell(sys, "DGVsystem", "device-id-hex"));
                Assert.NotNull(Cell(sys, "DGVsystem", "system.local-time"));
                Assert.Equal("EDNT0015072266", Cell(sys, "DGVstati", "system.devid"));
                h.Run(() =>
                {
                    var tb = Harness.Find<TextBox>(sys, "TB_Search");
                    tb.Text = "relays.";
                    // OnKeyDown is protected, so Harness.Call invokes it to run the search as if
                    // Enter had been typed.
                    Harness.Call(tb, "OnKeyDown", new KeyEventArgs(Keys.Return));
                });
                var shown = h.Run(() => Harness.Find<DataGridView>(sys, "DGVstati").Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Visible).Select(r => r.Cells[0].Value.ToString()).ToList());
                // Only the four relay rows may stay visible, in grid order, so every other row
                // must be hidden by the filter.
                Assert.Equal(new[] { "relays.relay_s1", "relays.relay_s2", "relays.relay_w1", "relays.relay_w2" }, shown);
            });
        }

        [Fact]
        public void SetTimeChangesBoxClock()
        {
            h.LoggedIn(main =>
            {
                var sys = h.Current(main);
                // modal: true because the click opens the SET TIME dialog, which Dialog then finds
                // by its title.
                h.Click(main, "B_SetTime", modal: true);
                Form dlg = h.Dialog("SET TIME");
                h.Run(() =>
                {
                    Harness.Find<DateTimePicker>(dlg, "DTPlocal").Value = new DateTime(2031, 5, 6, 7, 8, 9);
                    Harness.Find<Button>(dlg, "B_OK").PerformClick();
                });
                Assert.StartsWith("OK", h.Done(main));
                h.Click(main, "B_GetStati");
                Assert.StartsWith("OK", h.Done(main));
                // The clock is read back after a fresh GET STATI; only up to the minute is
                // compared, since the seconds keep running.
                Assert.StartsWith("2031-05-06T07:08", Cell(sys, "DGVsystem", "system.local-time"));
            });
        }

        [Fact]
        public void SelftestTurnsButtonGreen()
        {
            h.LoggedIn(main =>
            {
                var sys = h.Current(main);
                h.Click(main, "B_Selftest");
                Assert.StartsWith("OK", h.Done(main));
                // A passing selftest colours its own button LimeGreen and writes "ok" into the
                // status grid.
                Assert.Equal(Color.LimeGreen, h.Run(() => Harness.Find<Button>(sys, "B_Selftest").BackColor));
                Assert.Equal("ok", Cell(sys, "DGVstati", "scm.selftest"));
            });
        }

        [Fact]
        public void RebootLogsOutAndBoxRestarts()
        {
            // Kept outside the first session so the second login can compare the boot count.
            int boots = 0;
            h.LoggedIn(main =>
            {
                boots = int.Parse(Cell(h.Current(main), "DGVstati", "system.boot-count"));
                h.Click(main, "B_Reboot", modal: true);
                h.Answer("Confirm Reboot", DialogResult.Yes);
                // A confirmed reboot ends the session, so the app must return to the login view.
                Assert.True(h.WaitFor(() => h.Current(main) is UCLogIn), h.Status(main));
            });
            // The fresh login reads the counter from the restarted box, which must be exactly one
            // higher.
            h.LoggedIn(main => Assert.Equal(boots + 1, int.Parse(Cell(h.Current(main), "DGVstati", "system.boot-count"))));
        }

        [Fact]
        public void FirmwareUpdateSendsTarThenReboots()
        {
            string tar = Path.Combine(h.Home, "fw-2.5.tar");
            // A 1234-byte file of zeros is enough, because the box only reports the name and byte
            // count back as last-update.
            File.WriteAllBytes(tar, new byte[1234]);
            h.LoggedIn(main =>
            {
                h.Click(main, "B_FWUpdate", modal: true);
                h.ChooseFile("Firmware", tar);
                // Like a reboot, the update ends the session and returns the app to the login
                // view.
                Assert.True(h.WaitFor(() => h.Current(main) is UCLogIn), h.Status(main));
            });
            h.LoggedIn(main => Assert.Equal("fw-2.5.tar (1234 bytes)", Cell(h.Current(main), "DGVstati", "system.last-update")));
        }

        [Fact]
        public void ConfigDownloadSavesWholeConfiguration()
        {
            h.LoggedIn(main =>
            {
                XElement cfg = Download(main, "cfg1.xml");
                foreach (string name in new[] { "update-status", "status", "relay-status-all", "relay-switch-all", "relay-profile",
                                                "rolemanagement", "usermanagement", "network-profile", "time" })
                    Assert.True(cfg.Elements().Any(e => e.Name.LocalName == name), "no " + name);
                // Four relay-profile elements are expected, one for each relay, besides one of
                // every other section.
                Assert.Equal(4, cfg.Elements().Count(e => e.Name.LocalName == "relay-profile"));
            });
        }

        [Fact]
        public void ConfigUploadOfEditedFileSetsBox()
        {
            h.LoggedIn(main =>
            {
                XElement cfg = Download(main, "cfg2.xml");
                // Edits network, relay profile and a relay order in the downloaded file before
                // sending it back.
                Leaf(cfg, "network-profile", "ip4").Value = "192.168.168.42";
                Leaf(cfg, "relay-profile", "description").Value = "edited relay";
                XElement s1 = Leaf(cfg, "relay-switch-all", "relay_s1");
                s1.SetAttributeValue("state", "on");
                s1.SetAttributeValue("priority", "5");
                s1.SetAttributeValue("duration", "1h");
                string path = Path.Combine(h.Home, "cfg2-edited.xml");
                cfg.Document.Save(path);
                h.Click(main, "B_Upload", modal: true);
                h.ChooseFile("upload", path);
                // The upload ends with an Information dialog that has to be closed before the
                // status is checked.
                h.Answer("Information", DialogResult.OK);
                Assert.StartsWith("OK", h.Done(main));
                XElement back = Download(main, "cfg3.xml");
                Assert.Equal("192.168.168.42", Leaf(back, "network-profile", "ip4").Value);
                Assert.Equal("edited relay", Leaf(back, "relay-profile", "description").Value);
                Assert.Equal("on", Leaf(back, "status", "relays.relay_s1").Value);
                // The order downloaded again is the one uploaded: on at once, for an hour.
                XElement order = Leaf(back, "relay-switch-all", "relay_s1");
                // The uploaded 1h comes back as 3600s with no activation delay, 0s; the attributes
                // are joined in the order listed.
                Assert.Equal("on 5 0s 3600s", string.Join(" ", new[] { "state", "priority", "activationDelay", "duration" }.Select(a => (string)order.Attribute(a))));
            });
        }

        [Fact]
        public void SaveViewWritesGridsAsCsv()
        {
            h.LoggedIn(main =>
            {
                string csv = h.SaveView(main);
                Assert.Contains("device-id-hex;" + Harness.DeviceId, csv);
                Assert.Contains("system.devid;EDNT0015072266", csv);
            });
        }

        // ----------------------------------------------------------------

        /// <summary>CONFIG DOWNLOAD into file name in the test home; returns the envelope.</summary>
        XElement Download(FMain main, string name)
        {
            // Files are written into the test home, so each test names its own download file.
            string path = Path.Combine(h.Home, name);
            h.Click(main, "B_Download", modal: true);
            h.Answer("Confirm download", DialogResult.Yes);
            h.ChooseFile("Save File", path);
            // The information dialog after the save is answered No; the file is parsed only once
            // the click flow is done.
            h.Answer("Information", DialogResult.No);
            return XDocument.Load(path).Root;
        }

        static XElement Leaf(XElement root, string node, string leaf)
        {
            // Matches by local name, so namespaces in the file do not matter; First throws when a
            // node or leaf is missing, which fails the test.
            return root.Elements().First(e => e.Name.LocalName == node).Elements().First(e => e.Name.LocalName == leaf);
        }

        /// <summary>The value beside name in the grid, or null.</summary>
        string Cell(Control view, string grid, string name)
        {
            // FirstOrDefault gives null when no row carries the label, which the NotNull check on
            // local-time relies on.
            return h.Run(() => Harness.Find<DataGridView>(view, grid).Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells[0].Value.ToString() == name).Select(r => r.Cells[1].Value.ToString()).FirstOrDefault());
        }
    }
}
