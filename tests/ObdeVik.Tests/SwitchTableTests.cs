/*
 * Exercises the switch-table view: creating a table, adding, editing, copying and removing rows,
 * saving it to the box with SET, loading, deleting, and Save View. Rows flattens each grid row
 * into its first 11 cells joined by "|", so whole rows compare as strings. Edit posts a click on
 * the colEdit cell, fills the FAction dialog, presses OK and waits for the posted click to return.
 * Next and Line build the first schedule time that a preview must start with.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class SwitchTableTests
    {
        readonly Harness h;
        public SwitchTableTests(Harness h) { this.h = h; }

        static DataGridView Grid(UserControl v) => Harness.Find<DataGridView>(v, "DGV");

        /// <summary>The grid rows, cells joined by "|" (without the EDIT column).</summary>
        string[] Rows(UserControl v) => h.Run(() => Grid(v).Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(11).Select(c => "" + c.Value))).ToArray());

        void Select(UserControl v, int row) => h.Run(() =>
        {
            // Clearing the selection first leaves only the given row selected, so Copy and Remove
            // act on that single row.
            Grid(v).ClearSelection();
            Grid(v).CurrentCell = Grid(v)[1, row];
            Grid(v).Rows[row].Selected = true;
        });

        /// <summary>Clicks EDIT of the row, lets fill set up the time-schedule dialog, presses OK and waits for the click to end.</summary>
        void Edit(UserControl v, int row, Action<Form> fill)
        {
            bool done = false;
            // The click is posted rather than run and waited for, because it returns only after
            // the FAction dialog has closed; done marks that return.
            h.Post(() =>
            {
                DataGridView g = Grid(v);
                // OnCellContentClick is called by name through Harness.Call, with the colEdit
                // column index and the row.
                Harness.Call(g, "OnCellContentClick", new DataGridViewCellEventArgs(g.Columns["colEdit"].Index, row));
                done = true;
            });
            Form f = h.Window<FAction>();
            h.Run(() => fill(f));
            h.Run(() => Harness.Find<Button>(f, "B_OK").PerformClick());
            Assert.True(h.WaitFor(() => done));
        }

        /// <summary>The first time from now on (to the minute) that matches.</summary>
        static DateTime Next(Func<DateTime, bool> match)
        {
            DateTime d = DateTime.Now;
            // Seconds and milliseconds are cut off, so the search steps in whole minutes from the
            // current minute. For example, 09:07:42.5 becomes 09:07:00, and on a weekday the first
            // multiple-of-15 match is 09:15. The current minute is returned if it already matches,
            // and the loop ends only when match is true.
            d = d.AddSeconds(-d.Second).AddMilliseconds(-d.Millisecond);
            while (!match(d)) d = d.AddMinutes(1);
            return d;
        }

        /// <summary>
        /// Gives the day name followed by the date and the time to the minute, the form in which
        /// the preview lines begin.
        /// </summary>
        static string Line(DateTime d) => d.DayOfWeek + " " + d.ToString("yyyy-MM-dd HH:mm");

        [Fact]
        public void NewTableEditedAndSavedLoadsAgain()
        {
            h.LoggedIn(main =>
            {
                UserControl v = h.View(main, "MenuActionHandler");
                h.Click(main, "B_NEW");
                h.Click(main, "B_Add");
                // NEW gives one row and ADD a second, so two rows are expected.
                Assert.Equal(2, Rows(v).Length);
                string id = h.Run(() => Harness.Find<ComboBox>(v, "CB_SWT").Text);
                Assert.StartsWith("NewProfile-", id);
                string preview = null;
                Edit(v, 1, f =>
                {
                    Harness.Find<Button>(f, "B_TB_CRON").PerformClick();
                    Harness.Find<ComboBox>(f, "CB_RelayName").SelectedItem = "relay_w1";
                    Harness.Find<ComboBox>(f, "CB_State").SelectedItem = "off";
                    Harness.Find<NumericUpDown>(f, "NU_Priority").Value = 2;
                    Harness.Find<ComboBox>(f, "CB_Duration").SelectedItem = "minutes";
                    Harness.Find<NumericUpDown>(f, "NU_Duration").Value = 30;
                    Harness.Find<ComboBox>(f, "CB_Delay").SelectedItem = "seconds";
                    Harness.Find<NumericUpDown>(f, "NU_Delay").Value = 5;
                    // These are cron fields: every 15 minutes from 0, hours 8 to 17 and weekdays
                    // 1-5. The preview's first line must be the next such minute, Monday to
                    // Friday.
                    Harness.Find<TextBox>(f, "TB_Min").Text = "0/15";
                    Harness.Find<TextBox>(f, "TB_Hour").Text = "8-17";
                    Harness.Find<TextBox>(f, "TB_Weekday").Text = "1-5";
                    preview = Harness.Find<RichTextBox>(f, "RTB").Text;
                });
                Assert.StartsWith(Line(Next(d => d.Minute % 15 == 0 && d.Hour >= 8 && d.Hour <= 17 && d.DayOfWeek >= DayOfWeek.Monday && d.DayOfWeek <= DayOfWeek.Friday)) + "\n", preview);
                // The edited second row shows the 30-minute duration as "30m" and the 5-second
                // delay as "5s". The first row keeps its defaults: relay_s1 on, duration inf, no
                // delay and * in every schedule field.
                Assert.Equal(new[] { "1|1|relay_s1|on|inf||*|*|*|*|*", "2|2|relay_w1|off|30m|5s|0/15|8-17|*|*|1-5" }, Rows(v));
                // Opened again and confirmed, the row keeps its duration.
                Edit(v, 1, f => { });
                Assert.Equal("2|2|relay_w1|off|30m|5s|0/15|8-17|*|*|1-5", Rows(v)[1]);
                // Every 2 days starting at 1: odd days.
                Edit(v, 0, f =>
                {
                    Harness.Find<RadioButton>(f, "RB_DayFrom").Checked = true;
                    Harness.Find<ComboBox>(f, "CB_DayFrom1").SelectedItem = "2";
                    preview = Harness.Find<RichTextBox>(f, "RTB").Text;
                });
                // Day from 1 with step 2 becomes "1-31/2" in the days column.
                Assert.Equal("1|1|relay_s1|on|inf||*|*|1-31/2|*|*", Rows(v)[0]);
                // Every preview line except "..." must fall on an odd day of the month; the part
                // after the first space is parsed as the date and time.
                Assert.All(preview.Split('\n').Where(l => l != "..."), l => Assert.Equal(1, DateTime.Parse(l.Substring(l.IndexOf(' ') + 1)).Day % 2));
                Select(v, 1);
                h.Click(main, "B_Copy");
                Select(v, 0);
                h.Click(main, "B_Remove");
                // Copying row 2 and then removing row 1 leaves two copies of the relay_w1 row,
                // renumbered 1 and 2 in the index column.
                Assert.Equal(new[] { "1|2|relay_w1|off|30m|5s|0/15|8-17|*|*|1-5", "2|2|relay_w1|off|30m|5s|0/15|8-17|*|*|1-5" }, Rows(v));
                // The description holds &, < and quotes, so the save and load round trip shows
                // that they come back unchanged.
                h.Run(() => Harness.Find<TextBox>(v, "TB_Description").Text = "week days & <\"nights\">");
                string[] saved = Rows(v);
                h.Click(main, "B_SET");
                // A new table is stored with OK 201, and loading it later answers OK 200.
                Assert.Equal("OK 201", h.Idle(main));

                v = h.View(main, "MenuActionHandler");
                h.Run(() => Harness.Find<ComboBox>(v, "CB_SWT").SelectedItem = id);
                Assert.Equal("OK 200", h.Idle(main));
                Assert.Equal(saved, Rows(v));
                Assert.Equal("week days & <\"nights\">", h.Run(() => Harness.Find<TextBox>(v, "TB_Description").Text));
            });
        }

        [Fact]
        public void EditInSimpleModeTakesTheDates()
        {
            h.LoggedIn(main =>
            {
                UserControl v = h.View(main, "MenuActionHandler");
                h.Click(main, "B_NEW");
                // A start two days ahead at 06:45 keeps the preview and the cron fields
                // independent of the current time.
                DateTime from = DateTime.Today.AddDays(2).AddHours(6).AddMinutes(45);
                string preview = null;
                Edit(v, 0, f =>
                {
                    Harness.Find<Button>(f, "B_TB_SIMPLE").PerformClick();
                    Harness.Find<DateTimePicker>(f, "DTP_From").Value = from;
                    Harness.Find<DateTimePicker>(f, "DTP_To").Value = from.AddMinutes(90);
                    preview = Harness.Find<RichTextBox>(f, "RTB").Text;
                });
                Assert.StartsWith(Line(from) + "\n", preview);
                // A 90-minute span from 06:45 becomes duration 90m, with minute 45, hour 6 and
                // that day and month; weekday stays *.
                Assert.Equal(new[] { "1|1|relay_s1|on|90m||45|6|" + from.Day + "|" + from.Month + "|*" }, Rows(v));
                // With no start, the span from now is taken in whole minutes.
                Edit(v, 0, f =>
                {
                    Harness.Find<Button>(f, "B_TB_SIMPLE").PerformClick();
                    Harness.Find<DateTimePicker>(f, "DTP_From").Checked = false;
                    Harness.Find<DateTimePicker>(f, "DTP_To").Value = from;
                });
                // The minute count depends on when the test runs, so only its form, digits
                // followed by m, is checked.
                Assert.Matches("^1\\|1\\|relay_s1\\|on\\|[0-9]+m\\|", Rows(v)[0]);
            });
        }

        [Fact]
        public void DeleteRemovesTableFromBox()
        {
            h.LoggedIn(main =>
            {
                UserControl v = h.View(main, "MenuActionHandler");
                h.Click(main, "B_NEW");
                string id = h.Run(() => Harness.Find<ComboBox>(v, "CB_SWT").Text);
                h.Click(main, "B_SET");
                Assert.Equal("OK 201", h.Idle(main));
                v = h.View(main, "MenuActionHandler");
                h.Run(() => Harness.Find<ComboBox>(v, "CB_SWT").SelectedItem = id);
                Assert.Equal("OK 200", h.Idle(main));
                // Delete answers OK 200 and empties the grid, and a new visit no longer lists the
                // id.
                h.Click(main, "B_DELETE");
                Assert.Equal("OK 200", h.Idle(main));
                Assert.Empty(Rows(v));
                v = h.View(main, "MenuActionHandler");
                Assert.DoesNotContain(id, h.Run(() => Harness.Find<ComboBox>(v, "CB_SWT").Items.Cast<string>().ToArray()));
            });
        }

        [Fact]
        public void SaveViewWritesCsv()
        {
            h.LoggedIn(main =>
            {
                UserControl v = h.View(main, "MenuActionHandler");
                h.Click(main, "B_NEW");
                string id = h.Run(() => Harness.Find<ComboBox>(v, "CB_SWT").Text);
                // The saved text must hold the CB_SWT line with the table id, and the grid with a
                // header that includes EDIT, whose cell holds "!".
                string csv = h.SaveView(main);
                Assert.Contains("CB_SWT;" + id + "\r\n", csv);
                Assert.Contains("INDEX;PRIORITY;RELAY-NAME;ACTION-TYPE;DURATION;ACT.-DELAY;MINUTES;HOURS;DAYS;MONTHS;WEEKDAYS;EDIT\r\n1;1;relay_s1;on;inf;;*;*;*;*;*;!\r\n", csv);
            });
        }
    }
}
