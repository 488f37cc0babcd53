/*
 * Drives the log views after switching relays with h.Slide: reading into the log table, the
 * entries kept in main.dataDB, the relay graph and its Save View text, and CSV import through
 * FImport. The assertions expect slides 1, 2, 3 and 4 to show up as relay_s1, relay_s2, relay_w1
 * and relay_w2. Each switching test passes freshBox: true and reads through ReadLog, which opens
 * Log → Table and asks for up to 1000 entries. Grid rows, graph lines and saved text are compared
 * with what GetLogEntries returns from the local store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class LogTests
    {
        readonly Harness h;
        public LogTests(Harness h) { this.h = h; }

        [Fact]
        public void ReadStoresEntriesAndSecondReadNoDuplicates()
        {
            h.LoggedIn(main =>
            {
                h.Slide(main, 1, 1);
                DataGridView dgv = ReadLog(main);
                // rows is the grid count after the first read, and the store must hold exactly
                // that many entries, so the grid shows everything stored and nothing more.
                int rows = h.Run(() => dgv.Rows.Count);
                Assert.True(h.Run(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[2].Value == "relays" && (string)r.Cells[3].Value == "relay_s1")));
                Assert.Equal(rows, h.Run(() => main.dataDB.GetLogEntries(null, null, null).Rows.Count));

                // A second READ of the same entries must store none: the status ends in "0 new
                // stored", and both the grid and the store stay at rows.
                h.Click(main, "B_Read");
                Assert.EndsWith("0 new stored", h.Idle(main));
                Assert.Equal(rows, h.Run(() => dgv.Rows.Count));
                Assert.Equal(rows, h.Run(() => main.dataDB.GetLogEntries(null, null, null).Rows.Count));
            }, freshBox: true);
        }

        [Fact]
        public void GraphOfRelaysHasLinePerSwitchedRelay()
        {
            h.LoggedIn(main =>
            {
                h.Slide(main, 2, 1);
                h.Slide(main, 3, 1);
                h.Slide(main, 3, 0);
                ReadLog(main);
                h.Menu(main, "MenuLogGraph");
                h.Run(() => ((UCLogGraph)h.Current(main)).CB_Domain.Text = "relays");
                // lines is read from the graph's private field, keyed by relay name, with a list
                // of time/value points for each relay.
                var lines = h.Run(() => Harness.Field<Dictionary<string, List<KeyValuePair<DateTime, double>>>>(h.Current(main), "lines"));
                var switched = h.Run(() => main.dataDB.GetLogEntries("relays", null, null).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["name"]).Distinct());
                // The graph must draw one line for each distinct relay name stored under "relays",
                // no more and no fewer; sorting both sides makes the comparison ignore order.
                Assert.Equal(switched.OrderBy(n => n), lines.Keys.OrderBy(n => n));
                Assert.Contains("relay_s2", lines.Keys);
                // Slide 3 was switched on and then off, so the last two points of relay_w1 must be
                // 1.0 then 0.0; Skip(Count - 2) keeps just those two.
                Assert.Equal(new[] { 1.0, 0.0 }, lines["relay_w1"].Select(p => p.Value).Skip(lines["relay_w1"].Count - 2));
                // Save View writes a row for each drawn entry, in the Log Table's layout.
                string[] saved = h.Run(() => h.Current(main).ToString()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // The first line is the header. Each drawn point must then appear as a row ending
                // in ";time;relays;name;value", with the time in UCLogTable.TIME_FORMAT; the
                // leading id is left out of the match.
                Assert.Equal("id;time;domain;name;value", saved[0]);
                foreach (var line in lines)
                    foreach (var p in line.Value)
                        Assert.Contains(saved, r => r.EndsWith(";" + p.Key.ToString(UCLogTable.TIME_FORMAT) + ";relays;" + line.Key + ";" + p.Value));
            }, freshBox: true);
        }

        [Fact]
        public void ImportOfSavedTableShowsEntriesUnderImportAndReportsBadLine()
        {
            h.LoggedIn(main =>
            {
                h.Slide(main, 4, 1);
                ReadLog(main);
                // What Save View writes for the table, with one line that is no log entry.
                string csv = Path.Combine(h.Home, "log.csv");
                string saved = h.Run(() => h.Current(main).ToString());
                // The text is written through AsBytes1252, and the appended line's time field is
                // not a time, so the import must refuse that line.
                File.WriteAllBytes(csv, (saved + "12;yesterday;relays;relay_s1;1\r\n").AsBytes1252());
                int rows = saved.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Length - 1;

                h.Menu(main, "MenuImport", modal: true);
                FImport dlg = h.Window<FImport>();
                h.Run(() =>
                {
                    Harness.Find<TextBox>(dlg, "TB_File").Text = csv;
                    Harness.Find<CheckBox>(dlg, "CHB_ShowGraph").Checked = true;
                });
                h.Post(() => Harness.Find<Button>(dlg, "B_Import").PerformClick());
                // The text read back from the "Import Log" box must report the stored count and
                // the number of the unreadable line.
                string message = h.Answer("Import Log", DialogResult.OK);
                Assert.Contains(rows + " log entries stored under domain \"import\"", message);
                Assert.Contains("1 lines could not be read: " + (rows + 2), message);
                h.Run(() => Harness.Find<Button>(dlg, "B_OK").PerformClick());

                // With CHB_ShowGraph checked, closing the dialog must leave the graph view open on
                // domain "import".
                Assert.True(h.WaitFor(() => h.Current(main) is UCLogGraph));
                Assert.Equal("import", h.Run(() => ((UCLogGraph)h.Current(main)).CB_Domain.Text));
                var imported = h.Run(() => main.dataDB.GetLogEntries("import", null, null));
                Assert.Equal(rows, imported.Rows.Count);
                // Values are stored as strings, so relay_w2 from slide 4 must appear with value
                // "1".
                Assert.Contains(imported.Rows.Cast<System.Data.DataRow>(), r => (string)r["name"] == "relay_w2" && (string)r["value"] == "1");
            }, freshBox: true);
        }

        [Fact]
        public void LogViewsOpenBeforeLogin()
        {
            // Without a login (h.Started rather than h.LoggedIn), both log views must still open,
            // empty, and the graph's Save View text must be "".
            h.Started(main =>
            {
                h.Menu(main, "MenuLogTable");
                Assert.Equal(0, h.Run(() => Harness.Find<DataGridView>(h.Current(main), "DGV").Rows.Count));
                h.Menu(main, "MenuLogGraph");
                Assert.Equal(0, h.Run(() => ((UCLogGraph)h.Current(main)).CB_Domain.Items.Count));
                Assert.Equal("", h.Run(() => h.Current(main).ToString()));
            });
        }

        /// <summary>Log → Table, READ of the last 1000 entries; returns the grid.</summary>
        DataGridView ReadLog(FMain main)
        {
            h.Menu(main, "MenuLogTable");
            h.Run(() =>
            {
                Harness.Find<TextBox>(h.Current(main), "TB_Count").Text = "1000";
                Harness.Find<Button>(h.Current(main), "B_Read").PerformClick();
            });
            // A first read and a repeat both end in a status containing "new stored", so this
            // check holds either way.
            Assert.Contains("new stored", h.Idle(main));
            return h.Run(() => Harness.Find<DataGridView>(h.Current(main), "DGV"));
        }
    }
}
