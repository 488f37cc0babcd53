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
            FMain main = Login();
            try
            {
                Switch(main, "RELAY_1", 1);
                DataGridView dgv = ReadLog(main);
                int rows = h.Run(() => dgv.Rows.Count);
                Assert.True(h.Run(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[2].Value == "relays" && (string)r.Cells[3].Value == "relay_s1")));
                Assert.Equal(rows, h.Run(() => main.dataDB.GetLogEntries(null, null, null).Rows.Count));

                h.Run(() => Harness.Find<Button>(h.Current(main), "B_Read").PerformClick());
                Assert.EndsWith("0 new stored", h.Idle(main));
                Assert.Equal(rows, h.Run(() => dgv.Rows.Count));
                Assert.Equal(rows, h.Run(() => main.dataDB.GetLogEntries(null, null, null).Rows.Count));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void GraphOfRelaysHasLinePerSwitchedRelay()
        {
            FMain main = Login();
            try
            {
                Switch(main, "RELAY_2", 1);
                Switch(main, "RELAY_3", 1);
                Switch(main, "RELAY_3", 0);
                ReadLog(main);
                Menu(main, "MenuLogGraph");
                h.Run(() => ((UCLogGraph)h.Current(main)).CB_Domain.Text = "relays");
                var lines = h.Run(() => Harness.Field<Dictionary<string, List<KeyValuePair<DateTime, double>>>>(h.Current(main), "lines"));
                var switched = h.Run(() => main.dataDB.GetLogEntries("relays", null, null).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["name"]).Distinct());
                Assert.Equal(switched.OrderBy(n => n), lines.Keys.OrderBy(n => n));
                Assert.Contains("relay_s2", lines.Keys);
                Assert.Equal(new[] { 1.0, 0.0 }, lines["relay_w1"].Select(p => p.Value).Skip(lines["relay_w1"].Count - 2));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void ImportOfSavedTableShowsEntriesUnderImportAndReportsBadLine()
        {
            FMain main = Login();
            try
            {
                Switch(main, "RELAY_4", 1);
                ReadLog(main);
                // What Save View writes for the table, with one line that is no log entry.
                string csv = Path.Combine(h.Home, "log.csv");
                string saved = h.Run(() => h.Current(main).ToString());
                File.WriteAllBytes(csv, (saved + "12;yesterday;relays;relay_s1;1\r\n").AsBytes1252());
                int rows = saved.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Length - 1;

                h.Post(() => Harness.Field<ToolStripMenuItem>(main, "MenuImport").PerformClick());
                Assert.True(h.WaitFor(() => Application.OpenForms.OfType<FImport>().Any(f => f.Visible)));
                FImport dlg = h.Run(() => Application.OpenForms.OfType<FImport>().Single());
                h.Run(() =>
                {
                    Harness.Find<TextBox>(dlg, "TB_File").Text = csv;
                    Harness.Find<CheckBox>(dlg, "CHB_ShowGraph").Checked = true;
                });
                h.Post(() => Harness.Find<Button>(dlg, "B_Import").PerformClick());
                string message = AnswerMessage("Import Log");
                Assert.Contains(rows + " log entries stored under domain \"import\"", message);
                Assert.Contains("1 lines could not be read: " + (rows + 2), message);
                h.Run(() => Harness.Find<Button>(dlg, "B_OK").PerformClick());

                Assert.True(h.WaitFor(() => h.Current(main) is UCLogGraph));
                Assert.Equal("import", h.Run(() => ((UCLogGraph)h.Current(main)).CB_Domain.Text));
                var imported = h.Run(() => main.dataDB.GetLogEntries("import", null, null));
                Assert.Equal(rows, imported.Rows.Count);
                Assert.Contains(imported.Rows.Cast<System.Data.DataRow>(), r => (string)r["name"] == "relay_w2" && (string)r["value"] == "1");
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void LogViewsOpenBeforeLogin()
        {
            h.Seed();
            FMain main = h.Start();
            try
            {
                Menu(main, "MenuLogTable");
                Assert.Equal(0, h.Run(() => Harness.Find<DataGridView>(h.Current(main), "DGV").Rows.Count));
                Menu(main, "MenuLogGraph");
                Assert.Equal(0, h.Run(() => ((UCLogGraph)h.Current(main)).CB_Domain.Items.Count));
            }
            finally { h.Close(main); }
        }

        /// <summary>Answers the message box with OK and returns its text (Mono's box draws it, no Label).</summary>
        string AnswerMessage(string title)
        {
            Form f = null;
            Assert.True(h.WaitFor(() => (f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && x.Text == title)) != null));
            string text = h.Run(() => Harness.Field<string>(f, "msgbox_text"));
            h.Answer(title, DialogResult.OK);
            return text;
        }

        /// <summary>Logs in and waits until the System view's status has opened the device's data database.</summary>
        FMain Login()
        {
            h.Seed();
            FMain main = h.Login();
            Assert.True(h.WaitFor(() => main.dataDB.DatabasePath != ""), main.dataDB.DatabasePath);
            return main;
        }

        void Menu(FMain main, string name)
            => h.Run(() => Harness.Field<ToolStripMenuItem>(main, name).PerformClick());

        /// <summary>Moves a relay slider of the Switch view, which sends its SETRELAYn.</summary>
        void Switch(FMain main, string slider, int value)
        {
            if (!(h.Current(main) is UCSchaltbox))
            {
                Menu(main, "MenuSwitch");
                Assert.StartsWith("OK", h.Idle(main));
            }
            h.Run(() => Harness.Field<TrackBar>(h.Current(main), slider).Value = value);
            Assert.StartsWith("OK", h.Idle(main));
        }

        /// <summary>Log → Table, READ of the last 1000 entries; returns the grid.</summary>
        DataGridView ReadLog(FMain main)
        {
            Menu(main, "MenuLogTable");
            h.Run(() =>
            {
                Harness.Find<TextBox>(h.Current(main), "TB_Count").Text = "1000";
                Harness.Find<Button>(h.Current(main), "B_Read").PerformClick();
            });
            Assert.Contains("new stored", h.Idle(main));
            return h.Run(() => Harness.Find<DataGridView>(h.Current(main), "DGV"));
        }
    }
}
