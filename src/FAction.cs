/*
 * Edits one scheduled action in a modal dialog and hands it back to the caller through read-only
 * string properties. An action has a relay, a state or power percentage, a priority, a duration,
 * an activation delay and a five-field cron schedule. The constructor loads the passed values into
 * the controls, and their change events then rebuild the schedule. Radio buttons, combo boxes and
 * checked lists write cron text into one box per field; generate parses each box into a list of
 * allowed values, which is stored in the Tag of a read-only box. CalculateNextExecDate then walks
 * the clock forward to list the next twenty run times. In SIMPLE mode the cron line and duration
 * come from two date pickers instead, and whether the split container's first panel is collapsed
 * decides which source the cron properties read.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>Pattern for one action of a scenario</summary>
    public class FAction : Form
    {
        //o-----------------------------------------------------------------------o
        //| Field                                                                 |
        //o-----------------------------------------------------------------------o
        #region ##### FIELD #####

        private const int iMINUTE_START = 0; ///<summary>Cron minutes</summary>
        /// <summary>
        /// Field bounds are half-open: generate accepts values from START up to END - 1, so "*" on
        /// minutes yields 0 to 59.
        /// </summary>
        private const int iMINUTE_END = 60;

        private const int iHOUR_START = 0; ///<summary>Cron hours</summary>
        /// <summary>
        /// Hours run 0 to 23, and the end is exclusive like every bound here.
        /// </summary>
        private const int iHOUR_END = 24;

        private const int iDAY_START = 0; ///<summary>Cron days</summary>
        /// <summary>
        /// Days allow 0 to 31 so that a "*" range parses, and callers then drop 0. For "*" that
        /// leaves exactly 31 values, and CalculateNextExecDate treats a count of 31 as an
        /// unrestricted day field.
        /// </summary>
        private const int iDAY_END = 32;

        private const int iMONTH_START = 0; ///<summary>Cron months</summary>
        /// <summary>
        /// Months likewise parse 0 to 12 and callers remove 0, leaving 1 to 12 to compare with
        /// DateTime.Month.
        /// </summary>
        private const int iMONTH_END = 13;

        private const int iWEEK_START = 0; ///<summary>Cron weekdays</summary>
        /// <summary>
        /// Weekdays are 0 to 6 with 0 as Sunday, the numbering of (int)DayOfWeek. "*" gives 7
        /// values, which CalculateNextExecDate reads as no weekday limit.
        /// </summary>
        private const int iWEEK_END = 7;

        /// <summary>
        /// Number of upcoming run times listed in the preview box.
        /// </summary>
        private const int iNUM_NEXT = 20; ///<summary>Displayed time segments</summary>

        /// <summary>
        /// Fields of TB_Cron split on single spaces. NextSimpleOn writes this even when the line is
        /// invalid, and in SIMPLE mode the cron properties read it by index, returning "" for any
        /// missing index.
        /// </summary>
        private string[] simpleCronSyntax;

        #endregion
        //o-----------------------------------------------------------------------o
        //| Component                                                             |
        //o-----------------------------------------------------------------------o
        #region ##### COMPONENT #####

        // Minutes
        private RadioButton RB_MinSpecific;
        private ComboBox CB_MinBetween1;
        private ComboBox CB_MinBetween2;
        private RadioButton RB_MinBetween;
        private ComboBox CB_MinFrom2;
        private ComboBox CB_MinFrom1;
        private RadioButton RB_MinFrom;
        private RadioButton RB_MinEvery;
        private CheckedListBox CLB_Min;
        private Panel P_Config;
        private Panel P_Minutes;
        private Button B_ResizeMin;
        private Label L_TitleMin;
        private Panel P_MinChoose;

        // Days
        private Panel P_Days;
        private TextBox TB_Day;
        private Panel P_DayChoose;
        private CheckedListBox CLB_Day;
        private ComboBox CB_DayBetween2;
        private RadioButton RB_DaySpecific;
        private ComboBox CB_DayBetween1;
        private ComboBox CB_DayFrom2;
        private RadioButton RB_DayEvery;
        private RadioButton RB_DayBetween;
        private ComboBox CB_DayFrom1;
        private RadioButton RB_DayFrom;
        private Button B_ResizeDay;
        private Label L_TitleDay;

        // Hours
        private Panel P_Hours;
        private TextBox TB_Hour;
        private Panel P_HourChoose;
        private CheckedListBox CLB_Hour;
        private ComboBox CB_HourBetween2;
        private RadioButton RB_HourSpecific;
        private ComboBox CB_HourBetween1;
        private ComboBox CB_HourFrom2;
        private RadioButton RB_HourEvery;
        private RadioButton RB_HourBetween;
        private ComboBox CB_HourFrom1;
        private RadioButton RB_HourFrom;
        private Button B_ResizeHour;
        private Label L_TitleHour;
        private TextBox TB_Min;

        // Weekdays
        private Panel P_Weekdays;
        private TextBox TB_Weekday;
        private Panel P_WeekdayChoose;
        private CheckedListBox CLB_Weekday;
        private RadioButton RB_WeekdaySpecific;
        private RadioButton RB_WeekdayEvery;
        private RadioButton RB_WeekdayWeekend;
        private RadioButton RB_WeekdayWork;
        private Button B_ResizeWeekday;
        private Label L_TitleWeekday;

        // Months
        private Panel P_Months;
        private TextBox TB_Month;
        private Panel P_MonthChoose;
        private CheckedListBox CLB_Month;
        private ComboBox CB_MonthBetween2;
        private RadioButton RB_MonthSpecific;
        private ComboBox CB_MonthBetween1;
        private ComboBox CB_MonthFrom2;
        private RadioButton RB_MonthEvery;
        private RadioButton RB_MonthBetween;
        private ComboBox CB_MonthFrom1;
        private RadioButton RB_MonthFrom;
        private Button B_ResizeMonth;
        private Label L_TitleMonth;


        // Result
        private TextBox TB_ExecWeekday;
        private TextBox TB_ExecMonth;
        private TextBox TB_ExecDay;
        private TextBox TB_ExecHour;
        /// <summary>
        /// Each of these five read-only boxes shows the parsed values of its field, and its Tag
        /// holds the same List&lt;int&gt; that NextOn passes on. The Tag stays null until the
        /// field's text has been parsed once.
        /// </summary>
        private TextBox TB_ExecMin;

        private Panel P_Body;
        private Panel P_Head;
        /// <summary>
        /// Preview of upcoming run times, rewritten in full by each CalculateNextExecDate call from
        /// either mode.
        /// </summary>
        private RichTextBox RTB;
        private Button B_OK;
        private Label L_RelayName;

        private ComboBox CB_Duration;
        /// <summary>
        /// Duration and delay are each a number paired with a unit combo; GetCombinedValue and
        /// SetCombinedValue convert the pair to and from text such as "90m".
        /// </summary>
        private NumericUpDown NU_Duration;
        private ComboBox CB_Delay;
        private NumericUpDown NU_Delay;
        private NumericUpDown NU_Priority;
        private GroupBox GB_Execution;
        private GroupBox GB_Params;
        private Panel P_Priority;
        private Label L_Priority;
        private Panel P_Delay;
        private Label L_Delay;
        private Panel P_Duration;
        private Label L_Duration;

        // simple OR config
        private Panel P_TABSIM;
        /// <summary>
        /// Panel1 holds the SIMPLE pickers and cron line, Panel2 the extended field editors. The
        /// designer starts with Panel1 collapsed, so the extended fields are the default source for
        /// the cron properties.
        /// </summary>
        private SplitContainer SC;
        private Panel P_TABCONTROL;
        private Button B_TB_CRON;
        private Button B_TB_SIMPLE;
        private Panel P_SimpleTo;
        private DateTimePicker DTP_To;
        private Label L_To;
        private Panel P_SimpleFrom;
        private DateTimePicker DTP_From;
        private Label L_From;
        /// <summary>
        /// Five-field cron text on one line for SIMPLE mode; CalcDuration writes it, and its
        /// TextChanged reruns NextSimpleOn.
        /// </summary>
        private TextBox TB_Cron;
        private Panel P_SimpleCron;
        private Label L_Cron;
        private ComboBox CB_RelayName;
        private Panel P_DialogResult;
        private Button B_Cancel;
        private Panel P_ExBody;
        private Panel panel1;
        private ComboBox CB_State;
        /// <summary>
        /// Power percentage, shown instead of CB_State when the relay name starts with "power".
        /// </summary>
        private NumericUpDown NU_PStep;
        private Label L_ActionType;


        #endregion
        //o-----------------------------------------------------------------------o
        //| PROPERTY                                                              |
        //o-----------------------------------------------------------------------o
        #region ##### PROPERTY #####

        ///<summary>Relay Name.</summary>
        public string RelayName { get { return CB_RelayName.Text; } }

        ///<summary>Action priority from 0 to 4.</summary>
        public string Priority { get { return NU_Priority.Value.ToString(); } }

        ///<summary>Action type either a command or percentage.</summary>
        public string ActionType { get { if (!CB_RelayName.Text.StartsWith("power")) return CB_State.Text; else return NU_PStep.Value.ToString(); } }

        ///<summary>Duration of the action in seconds.</summary>
        public string Duration { get { return GetCombinedValue(NU_Duration, CB_Duration); } }

        ///<summary>Activation delay of the action in seconds.</summary>
        public string ActivationDelay { get { return GetCombinedValue(NU_Delay, CB_Delay); } }

        /// <summary> Minutes in cron syntax </summary>
        public string Minutes { get { return SC.Panel1Collapsed ? TB_Min.Text : simpleCronSyntax.Length > 0 ? simpleCronSyntax[0] : ""; } }  

        /// <summary>Hours in cron syntax</summary>
        public string Hours { get { return SC.Panel1Collapsed ? TB_Hour.Text : simpleCronSyntax.Length > 1 ? simpleCronSyntax[1] : ""; } }

        /// <summary>Days in cron syntax</summary>
        public string Days { get { return SC.Panel1Collapsed ? TB_Day.Text : simpleCronSyntax.Length > 2 ? simpleCronSyntax[2] : ""; } }

        /// <summary>Months in cron syntax</summary>
        public string Months { get { return SC.Panel1Collapsed ? TB_Month.Text : simpleCronSyntax.Length > 3 ? simpleCronSyntax[3] : ""; } }

        /// <summary>Weekdays in cron syntax</summary>
        public string Weekdays { get { return SC.Panel1Collapsed ? TB_Weekday.Text : simpleCronSyntax.Length > 4 ? simpleCronSyntax[4] : ""; } }

        #endregion
        //o-----------------------------------------------------------------------o
        //| Context                                                               |
        //o-----------------------------------------------------------------------o
        #region ##### CONTEXT #####

        private List<string> lNameWeekdays = new List<string> { "SUNDAY", "MONDAY", "TUESDAY", "WEDNESDAY", "THURSDAY", "FRIDAY", "SATURDAY" };
        /// <summary>
        /// CronSpecific maps a checked name to its index in these lists, plus one for months, so
        /// JAN becomes 1 and SUNDAY stays 0 to match DayOfWeek. The strings are compared as text,
        /// so they must match the CheckedListBox items exactly.
        /// </summary>
        private List<string> lNameMonths = new List<string> { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OKT", "NOV", "DEZ" };

        /// <summary>Pattern for one action of a scenario</summary>
        public FAction(string _relay, string _prio, string _state, string _dur, string _actDelay, string _minutes, string _hours, string _days, string _months, string _weekdays)
        {
            // Builds every control first. The designer checks each Every radio before wiring its
            // handler, so the cron boxes stay empty until the assignments below.
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true); // Reduce flickering
            // Any close other than the OK button, whose DialogResult is OK, leaves Cancel as the
            // result.
            DialogResult = DialogResult.Cancel;

            #region ########## Properties ##########
            // Each section's designed height is kept in its Tag before the B_Resize*_Click calls
            // below pass these panels to ExtPanel.ResizeClapPanel.
            P_Minutes.Tag = P_Minutes.Size.Height;
            P_Hours.Tag = P_Hours.Size.Height;
            P_Days.Tag = P_Days.Size.Height;
            P_Months.Tag = P_Months.Size.Height;
            P_Weekdays.Tag = P_Weekdays.Size.Height;

            // Setting SelectedItem raises SelectedIndexChanged, which rewrites a cron box only
            // when its radio is checked. The Every radios are checked at this point, so these
            // defaults change no text.
            CB_MinFrom1.SelectedItem = CB_MinFrom1.Items[0];
            CB_MinFrom2.SelectedItem = CB_MinFrom2.Items[0];
            CB_MinBetween1.SelectedItem = CB_MinBetween1.Items[0];
            // The between end defaults to the last item, so an untouched between range covers the
            // whole field, here 0-59 for minutes.
            CB_MinBetween2.SelectedItem = CB_MinBetween2.Items[CB_MinBetween2.Items.Count - 1];

            CB_HourFrom1.SelectedItem = CB_HourFrom1.Items[0];
            CB_HourFrom2.SelectedItem = CB_HourFrom2.Items[0];
            CB_HourBetween1.SelectedItem = CB_HourBetween1.Items[0];
            CB_HourBetween2.SelectedItem = CB_HourBetween2.Items[CB_HourBetween2.Items.Count - 1];

            CB_DayFrom1.SelectedItem = CB_DayFrom1.Items[0];
            CB_DayFrom2.SelectedItem = CB_DayFrom2.Items[0];
            CB_DayBetween1.SelectedItem = CB_DayBetween1.Items[0];
            // Day combos start at 1, so the between defaults give 1-31.
            CB_DayBetween2.SelectedItem = CB_DayBetween2.Items[CB_DayBetween2.Items.Count - 1];

            CB_MonthFrom1.SelectedItem = CB_MonthFrom1.Items[0];
            CB_MonthFrom2.SelectedItem = CB_MonthFrom2.Items[0];
            CB_MonthBetween1.SelectedItem = CB_MonthBetween1.Items[0];
            // Month combos run 1 to 12, so the between defaults give 1-12.
            CB_MonthBetween2.SelectedItem = CB_MonthBetween2.Items[CB_MonthBetween2.Items.Count - 1];

            // Selecting a relay raises CB_RelayName_SelectedIndexChanged, which decides whether
            // CB_State or NU_PStep is visible. ActionType reads the one that fits the relay name,
            // as the dialog is no longer visible when the caller reads it.
            CB_RelayName.Text = _relay.ToLower();

            // Lowercasing lets stored states in any case match the CB_State items.
            string state = _state.ToLower();
            // Only the three named states go to CB_State; any other text is treated as a power
            // percentage.
            if (state == "on" || state == "off" || state == "discard")
            {
                CB_State.Text = state;
            }
            else
            {
                int num = 0;
                // A state that fails to parse leaves num at 0, so the power step becomes 0.
                int.TryParse(state, out num);
                // NU_PStep has no Maximum set, so the NumericUpDown default range of 0 to 100
                // applies, and a value outside it makes this setter throw.
                NU_PStep.Value = num;
            }

            // Delay text such as "30s" selects the unit and the number. Text without a unit suffix
            // leaves the unit blank and disables the number.
            SetCombinedValue(NU_Delay, CB_Delay, _actDelay);

            int prio = 0;
            // A priority that fails to parse becomes 0. NU_Priority's Maximum is 4, so a larger
            // number makes the Value setter throw.
            int.TryParse(_prio, out prio);
            NU_Priority.Value = prio;

            // Each assignment raises TextChanged, and UpdateCronTextBox then parses the field and
            // fills its Exec box Tag. Until all five Tags are set, NextOn passes a null list and
            // CalculateNextExecDate returns false, so the preview can first fill only after
            // TB_Weekday.
            TB_Min.Text = _minutes;
            TB_Hour.Text = _hours;
            TB_Day.Text = _days;
            TB_Month.Text = _months;
            TB_Weekday.Text = _weekdays;

            // An empty array rather than null, so the Length checks in the cron properties work
            // before NextSimpleOn first fills it.
            simpleCronSyntax = new string[0];

            // Each call runs the section's collapse logic as a click would. It then enables tab
            // stops inside the section only if the button text reads "0" afterwards.
            B_ResizeMin_Click(null, null);
            B_ResizeHour_Click(null, null);
            B_ResizeDay_Click(null, null);
            B_ResizeMonth_Click(null, null);
            B_ResizeWeekday_Click(null, null);

            //simple start/stop calendar preset      
            DTP_From.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                                          DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
            // Setting the pickers raises ValueChanged and CalcDuration, which may fill TB_Cron and
            // redraw the preview from the simple line. The NextOn call after the duration redraws
            // it from the extended fields.
            DTP_To.Value = DTP_From.Value;
            // Set after the preset, whose ValueChanged runs CalcDuration and would overwrite the
            // loaded duration.
            SetCombinedValue(NU_Duration, CB_Duration, _dur);

            // calculate next execution time
            NextOn();
            CB_RelayName.Focus();
            #endregion
        }

        // get integer value, if infinite we translate to inf
        // if empty value then nothing returned
        private string GetCombinedValue(NumericUpDown nud, ComboBox cb)
        {
            // Returns "inf" for an infinite unit, "" for a blank delay unit, and otherwise the
            // number followed by the unit's first letter. For example, 15 with "minutes" gives
            // "15m", a suffix SetCombinedValue reads back.
            if (cb.Text.StartsWith("inf")) return "inf";
            else if (cb.Text == "") return "";
            else return nud.Value.ToString() + cb.Text.Substring(0, 1);
        }

        // sets the NumericUpDown and ComboBox according to the value given
        // moreover disables the NumericUpDown, if the value was infinit
        private void SetCombinedValue(NumericUpDown nud, ComboBox cb, string value)
        {
            // The suffix chooses the unit. Text with no known suffix, such as "inf" or "", means a
            // blank unit for the delay and "infinite" for the duration. Assigning Text selects the
            // matching list item and raises SelectedIndexChanged, which also sets the number's
            // Enabled.
            if (value.EndsWith("s")) cb.Text = "seconds";
            else if (value.EndsWith("m")) cb.Text = "minutes";
            else if (value.EndsWith("h")) cb.Text = "hours";
            else if (value.EndsWith("d")) cb.Text = "days";
            else if (cb == CB_Delay) cb.Text = "";
            else cb.Text = "infinite";

            // Infinite or blank units carry no number, so the field is disabled and reset to 0.
            if (cb.Text == "infinite" || cb.Text == "")
            {
                nud.Enabled = false;
                nud.Value = 0;
            }
            else
            {
                nud.Enabled = true;
                int val = 0;
                // Every s, m, h and d is removed before parsing, so "90m" becomes "90". Any other
                // leftover text makes TryParse fail and leaves the number at 0.
                value = value.Replace("s", "").Replace("m", "").Replace("h", "").Replace("d", "");
                int.TryParse(value, out val);
                nud.Value = val;
            }
        }

        /// <summary>Generates a cron valid timespan</summary>
        private List<int> generate(string configuration, int min, int max)
        {
            // parse alle timespans
            //
            //*      every min - max
            //4      only the min 4
            //4-5    only min 4-5
            //1,3,5  min 1,3,5
            //* / 4  every min - max dividing by 4 step
            //3-40/5 only min 3-40 dividing by 5 step

            List<int> ret = new List<int>();

            // Comma-separated parts are handled one by one and merged without duplicates in the
            // order first met; the result is not sorted here. A part that fails to parse or lies
            // outside min to max - 1 throws, and callers catch that to mark the field red.
            string[] p = configuration.Split(',');

            // multiple timespans given
            foreach (string t in p)
            {
                // every min - max
                if (t == "*")
                {
                    // max is exclusive, so minutes give 0 to 59.
                    for (int i = min; i < max; i++)
                        if (!ret.Contains(i)) ret.Add(i);
                }

                // with increment
                else if (t.Contains('/'))
                {
                    string[] sub = t.Split('/');
                    string range = sub[0];
                    if (!range.Contains("-") && !range.Contains("*")) range += "-" + (max - 1); // append default if necessary
                    List<int> timespan = generate(range, min, max);
                    // A non-numeric step makes int.Parse throw, marking the field invalid.
                    int incr = int.Parse(sub[1]);
                    // j counts down from the step, so the values at list positions 0, incr, 2*incr
                    // and so on are taken: "5-59/15" gives 5, 20, 35, 50. A step of 0 or less
                    // takes every value.
                    int j = 0;
                    foreach (int stamp in timespan)
                    {
                        if (j <= 0)
                        {
                            if (!ret.Contains(stamp)) ret.Add(stamp);
                            j = incr;
                        }
                        j--;
                    }
                }

                // only some timespans
                else if (t.Contains('-'))
                {
                    string[] vals = t.Split('-');
                    // Both ends must parse and satisfy min <= start <= end < max, so "10-5" or
                    // "0-60" on minutes throws. A negative start such as "-5" leaves an empty
                    // first part, and int.Parse throws.
                    int start = int.Parse(vals[0]);
                    int end = int.Parse(vals[1]);
                    if (
                        start >= min && end < max &&
                        start <= end
                       )
                    {
                        for (int i = start; i <= end; i++)
                            if (!ret.Contains(i)) ret.Add(i);
                    }
                    else
                    {
                        throw new Exception("invalid timespan");
                    }
                }

                // only one timespan
                else
                {
                    // A lone value must lie in min to max - 1. An empty part, as from a trailing
                    // comma, fails int.Parse.
                    int val = int.Parse(t);
                    if (
                        val >= min && val < max
                       )
                    {
                        if (!ret.Contains(val)) ret.Add(val);
                    }
                    else
                    {
                        throw new Exception("invalid range");
                    }
                }

            }

            return ret;
        }

        /// <summary>Transforms the Radiobutton values to cron syntax</summary>
        private void CronEvery(TextBox tb, RadioButton rb) 
        {
            // CheckedChanged also fires on the radio being unchecked, so each Cron* helper writes
            // only for the radio that is now checked.
            if (rb.Checked) tb.Text = "*"; 
        }

        /// <summary>Transforms the Radiobutton values to cron syntax</summary>
        private void CronInterval(TextBox tb, ComboBox cb1, ComboBox cb2, RadioButton rb)
        {
            if (rb.Checked)
            {
                // cb1 is the step and cb2 the start. A start equal to the first item becomes "*"
                // where that item is 0, as "*" starts at 0; otherwise the range runs to the last
                // item. For example, every 15 minutes starting at 5 gives "5-59/15", every 2 days
                // starting at 1 gives "1-31/2".
                string min = cb2.Items[0].ToString();
                string max = cb2.Items[cb2.Items.Count - 1].ToString();
                tb.Text = (cb2.Text == min && min == "0" ? "*" : (cb2.Text + "-" + max)) + "/" + cb1.Text;
            }
        }

        /// <summary>Transforms the Radiobutton values to cron syntax</summary>
        private void CronTimespan(TextBox tb, ComboBox cb1, ComboBox cb2, RadioButton rb)
        {
            if (rb.Checked)
            {
                // Start and end are copied as chosen. A start after the end, such as "10-5", is
                // rejected by generate and turns the box red.
                tb.Text = cb1.Text + "-" + cb2.Text;
            }
        }

        /// <summary>Transforms the Radiobutton values to cron syntax</summary>
        private void CronSpecific(TextBox tb, CheckedListBox clb, RadioButton rb)
        {
            if (rb.Checked)
            {
                // Checked items are joined by commas: "05" and "20" give "5,20", WEDNESDAY gives
                // 3, and MAR gives 3.
                string s = "";
                for (int i = 0; i < clb.CheckedItems.Count; i++)
                {
                    // add as numbers (essentially for weekdays, because we have weekday names)
                    int val = 0;
                    string name = clb.CheckedItems[i].ToString();
                    // Numeric labels parse directly; a name found in neither list leaves val at 0.
                    if (!int.TryParse(name, out val))
                    {
                        if (lNameWeekdays.Contains(name)) val = lNameWeekdays.IndexOf(name);
                        else if (lNameMonths.Contains(name)) val = lNameMonths.IndexOf(name) + 1;
                    }
                    s += val + ",";
                }
                // With nothing checked the string stays empty, and the box keeps its previous
                // text.
                if (s.EndsWith(",")) tb.Text = s.Substring(0, s.Length - 1);
            }
        }

        /// <summary>Generates a valid cron configuration and prints it into the corresponding textbox</summary>
        private void UpdateCronTextBox(TextBox tb, int min, int max, TextBox tbExec) 
        {
            // Spaces are stripped by assigning the cleaned text, which raises TextChanged again
            // and re-enters this method with text that has no spaces. Returning here avoids
            // parsing twice.
            if (tb.Text.Contains(" "))
            {
                tb.Text = tb.Text.Replace(" ", "");
                return;
            }

            // validate cron configuration
            List<int> l = new List<int>();
            try
            {
                // On a parse failure the exception skips the rest of the try, so l stays the empty
                // list and the Exec box is cleared.
                l = generate(tb.Text, min, max);
                // Only the TB_Day and TB_Month names end this way, so 0 is dropped from days and
                // months while weekday 0, Sunday, is kept. For "*" this leaves 31 days and 12
                // months.
                if (tb.Name.ToLower().EndsWith("_day") || tb.Name.ToLower().EndsWith("_month"))
                {
                    if (l.Contains(0)) l.Remove(0);
                }
                l.Sort();
                tb.BackColor = Color.White;
            }
            catch { tb.BackColor = Color.Red; }

            // print the configuration into the corresponding textbox
            tbExec.Text = "";
            // NextOn later reads the list from Tag, so it is set even when empty.
            tbExec.Tag = l;
            foreach (int i in l) tbExec.Text += i + " ";

            // Processing pending window messages lets the Exec box repaint before the preview is
            // computed; it can also run other queued handlers at this point.
            Application.DoEvents();
            NextOn();
        }

        private void NextOn()
        {
            // Any field marked red by UpdateCronTextBox stops the preview and leaves the previous
            // text in RTB.
            if (TB_Min.BackColor == Color.Red || TB_Hour.BackColor == Color.Red ||
                TB_Day.BackColor == Color.Red || TB_Month.BackColor == Color.Red ||
                TB_Weekday.BackColor == Color.Red) return;
            // The lists come from the Exec box Tags; a field never parsed yields null, which
            // CalculateNextExecDate rejects.
            List<int> lMin = TB_ExecMin.Tag as List<int>;
            List<int> lHour = TB_ExecHour.Tag as List<int>;
            List<int> lDay = TB_ExecDay.Tag as List<int>;
            List<int> lMonth = TB_ExecMonth.Tag as List<int>;
            List<int> lWeek = TB_ExecWeekday.Tag as List<int>;
            // The bool result is not used here, since the red marks already show validity in
            // extended mode.
            CalculateNextExecDate(lMin, lHour, lDay, lMonth, lWeek);
        }

        private void NextSimpleOn()
        {
            // The line is split on single spaces, so doubled spaces create empty fields and fail
            // the count test. The array is stored before validation, so the properties see the
            // fields as typed.
            simpleCronSyntax = TB_Cron.Text.Split(' ');
            if (simpleCronSyntax.Length != 5)
            {
                TB_Cron.BackColor = Color.Red;
                return;
            }
            List<int> lMin, lHour, lDay, lMonth, lWeek;
            try
            {
                // Each field uses the same bounds as the extended boxes. The lists are left
                // unsorted, as CalculateNextExecDate only tests membership.
                lMin = generate(simpleCronSyntax[0], iMINUTE_START, iMINUTE_END);
                lHour = generate(simpleCronSyntax[1], iHOUR_START, iHOUR_END);
                lDay = generate(simpleCronSyntax[2], iDAY_START, iDAY_END);
                lMonth = generate(simpleCronSyntax[3], iMONTH_START, iMONTH_END);
                lWeek = generate(simpleCronSyntax[4], iWEEK_START, iWEEK_END);
                // Drops 0 as UpdateCronTextBox does, so "*" again leaves 31 days and 12 months.
                if (lDay.Contains(0)) lDay.Remove(0);
                if (lMonth.Contains(0)) lMonth.Remove(0);
            }
            catch
            {
                TB_Cron.BackColor = Color.Red;
                return;
            }
            var success = CalculateNextExecDate(lMin, lHour, lDay, lMonth, lWeek);
            // Red marks both a bad field and a failed date walk.
            TB_Cron.BackColor = success ? Color.White : Color.Red;
        }

        /// <summary>
        /// Starts from the current time and walks forward, minute then hour then month and day,
        /// writing iNUM_NEXT matches to RTB. A null list returns false and leaves RTB untouched.
        /// The seconds of the start time are carried along until a day change resets the clock, and
        /// they do not show in the HH:mm output.
        /// </summary>
        private bool CalculateNextExecDate(List<int> lMin, List<int> lHour, List<int> lDay, List<int> lMonth, List<int> lWeek)
        {
            if (lMin == null || lHour == null || lDay == null || lMonth == null || lWeek == null) return false;
            DateTime d = DateTime.Now;
            try
            {
                RTB.Text = "";
                // For example, at 10:07 with minutes {0, 30} and hour {8}, the minute step reaches
                // 10:30. The hour step goes to 11:00 and on hour by hour to 08:00 the next day,
                // where minute 0 is already listed, so 08:00 is the first entry. Adding a minute
                // then gives 08:30 as the second.
                for (int i = 0; i < iNUM_NEXT; i++)
                {
                    while (!lMin.Contains(d.Minute)) d = d.AddMinutes(1);
                    // A later hour starts at its first listed minute.
                    while (!lHour.Contains(d.Hour)) d = d.AddMinutes(60 - d.Minute);
                    while (!lMin.Contains(d.Minute)) d = d.AddMinutes(1);
                    // day marks the date after the time-of-day steps, so only a move made by the
                    // month and day loop below triggers the reset to the first listed hour and
                    // minute.
                    DateTime day = d.Date;

                    // Repeats because advancing days can cross into a month that is not listed,
                    // which the next pass moves past.
                    do
                    {
                        // check if month matches
                        if (!lMonth.Contains(d.Month))
                        {
                            // A month mismatch jumps to day 1 of the next month; the time of day
                            // is set below.
                            d = d.AddMonths(1);
                            // Steps Day - 1 days back from the date AddMonths produced. AddMonths
                            // clamps the day to the target month's length, so from the 31st it may
                            // land on the 30th and step back 29.
                            d = d.AddDays(-1 * (d.Day - 1));
                        }

                        // day query given
                        if (lWeek.Count == 7)
                        {
                            // A weekday field holding all 7 values counts as unrestricted, so only
                            // the day of month is matched.
                            while (!lDay.Contains(d.Day))
                                d = d.AddDays(1);
                        }

                        // weekday query given
                        else if (lDay.Count == 31)
                        {
                            // An unrestricted day field (31 values once 0 is dropped) leaves only
                            // the weekday to match. When both are restricted, the branch after
                            // this accepts a date matching either one, so day "15" with weekday
                            // "1" runs on the 15th and on every Monday.
                            while (!lWeek.Contains((int)d.DayOfWeek))
                                d = d.AddDays(1);
                        }

                        // day or weekday query given
                        else while (!(lDay.Contains(d.Day) || lWeek.Contains((int)d.DayOfWeek)))
                                d = d.AddDays(1);

                    } while (!lMonth.Contains(d.Month)); // stay in loop until month fits

                    // A later day starts at its first listed hour and minute.
                    if (d.Date != day)
                    {
                        // Resets to midnight of the new date, dropping the seconds, and then seeks
                        // the first listed hour and minute.
                        d = d.Date;
                        while (!lHour.Contains(d.Hour)) d = d.AddHours(1);
                        while (!lMin.Contains(d.Minute)) d = d.AddMinutes(1);
                    }

                    // print show corresponding weekday, date and time
                    // Same layout as the picker format yyyy-MM-dd HH:mm.
                    RTB.Text += d.DayOfWeek + " " + d.ToString("yyyy-MM-dd HH:mm") + "\n";
                    // The next search starts a minute later, so the same time is not listed twice.
                    d = d.AddMinutes(1);
                }
                RTB.Text += "...";
            }
            catch (Exception ex)
            {
                // Any exception from the date arithmetic is shown to the user and reported as
                // false.
                MessageBox.Show(ex.Message, "Calculate Next Execution Date - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Derives the duration in minutes from the pickers and writes a cron line for the start
        /// time. An unchecked end picker means no end, so the duration becomes infinite.
        /// </summary>
        private void CalcDuration()
        {
            if (!DTP_To.Checked)
            {
                CB_Duration.Text = "infinite";
                NU_Duration.Value = 0;
                return;
            }

            try
            {
                TimeSpan ts;
                DateTime dt = DateTime.Now;
                // Seconds and then sub-second ticks are removed, so dt is exactly the start of the
                // current minute.
                dt = dt.AddSeconds(-1 * dt.Second);
                dt = dt.AddTicks(-1 * (dt.Ticks % TimeSpan.TicksPerSecond));

                // Without a start, the span is measured from now with the seconds and their
                // fractions dropped, so it is a whole number of minutes.
                if (!DTP_From.Checked)
                {
                    ts = DTP_To.Value.Subtract(dt);
                }
                else
                {
                    ts = DTP_To.Value.Subtract(DTP_From.Value);
                }

                // A span of zero or less, such as an end before the start, becomes 0 and is shown
                // as infinite at the end of the method. For example, 09:00 to 10:30 gives 90
                // minutes.
                if (ts.TotalMinutes > 0) NU_Duration.Value = (decimal)ts.TotalMinutes;
                else NU_Duration.Value = 0;
                CB_Duration.Text = "minutes";

                // Minute, hour, day and month of the start, with any weekday: minute 45, hour 7,
                // day 9 and month 6 give "45 7 9 6 *". The values come from the From picker even
                // when it is unchecked, and the assignment reruns NextSimpleOn through
                // TextChanged.
                TB_Cron.Text = DTP_From.Value.Minute + " " + DTP_From.Value.Hour + " " +
                               DTP_From.Value.Day + " " + DTP_From.Value.Month + " *";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Calculate Duration - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // This also runs after the catch, so a failed calculation that left the number at 0
            // ends as infinite too.
            if (NU_Duration.Value == 0) CB_Duration.Text = "infinite";
        }

        #endregion
        //o-----------------------------------------------------------------------o
        //| EVENT HANDLER                                                         |
        //o-----------------------------------------------------------------------o
        #region ##### EVENT HANDLER #####

        private void RB_MinEvery_CheckedChanged(object sender, EventArgs e) { CronEvery(TB_Min, RB_MinEvery); }
        /// <summary>
        /// Every field follows one chain: a radio or its combos write the field's cron box, whose
        /// TextChanged runs UpdateCronTextBox with the field's bounds and then NextOn.
        /// </summary>
        private void RB_MinFrom_CheckedChanged(object sender, EventArgs e) { CronInterval(TB_Min, CB_MinFrom1, CB_MinFrom2, RB_MinFrom); }
        private void RB_MinBetween_CheckedChanged(object sender, EventArgs e) { CronTimespan(TB_Min, CB_MinBetween1, CB_MinBetween2, RB_MinBetween); }
        private void RB_MinSpecific_CheckedChanged(object sender, EventArgs e) { CronSpecific(TB_Min, CLB_Min, RB_MinSpecific); }

        /// <summary>
        /// Combo changes reuse the radio handler, which writes only when that radio is checked, so
        /// editing an unselected option changes nothing.
        /// </summary>
        private void CB_MinuteFrom1_SelectedIndexChanged(object sender, EventArgs e) { RB_MinFrom_CheckedChanged(null, null); }
        private void CB_MinuteFrom2_SelectedIndexChanged(object sender, EventArgs e) { RB_MinFrom_CheckedChanged(null, null); }
        private void CB_MinuteBetween1_SelectedIndexChanged(object sender, EventArgs e) { RB_MinBetween_CheckedChanged(null, null); }
        private void CB_MinuteBetween2_SelectedIndexChanged(object sender, EventArgs e) { RB_MinBetween_CheckedChanged(null, null); }
        private void CLB_Minute_SelectedIndexChanged(object sender, EventArgs e){ RB_MinSpecific_CheckedChanged(null, null);  }
        private void TB_CronMin_TextChanged(object sender, EventArgs e) {UpdateCronTextBox(TB_Min, iMINUTE_START, iMINUTE_END, TB_ExecMin); }

        private void RB_HourEvery_CheckedChanged(object sender, EventArgs e) { CronEvery(TB_Hour, RB_HourEvery); }
        private void RB_HourFrom_CheckedChanged(object sender, EventArgs e) { CronInterval(TB_Hour, CB_HourFrom1, CB_HourFrom2, RB_HourFrom); }
        private void RB_HourBetween_CheckedChanged(object sender, EventArgs e) { CronTimespan(TB_Hour, CB_HourBetween1, CB_HourBetween2, RB_HourBetween); }
        private void RB_HourSpecific_CheckedChanged(object sender, EventArgs e) { CronSpecific(TB_Hour, CLB_Hour, RB_HourSpecific); }

        private void CB_HourFrom1_SelectedIndexChanged(object sender, EventArgs e) { RB_HourFrom_CheckedChanged(null, null); }
        private void CB_HourFrom2_SelectedIndexChanged(object sender, EventArgs e) { RB_HourFrom_CheckedChanged(null, null); }
        private void CB_HourBetween1_SelectedIndexChanged(object sender, EventArgs e) { RB_HourBetween_CheckedChanged(null, null); }
        private void CB_HourBetween2_SelectedIndexChanged(object sender, EventArgs e) { RB_HourBetween_CheckedChanged(null, null); }
        private void CLB_Hour_SelectedIndexChanged(object sender, EventArgs e) { RB_HourSpecific_CheckedChanged(null, null); }
        private void TB_CronHour_TextChanged(object sender, EventArgs e) { UpdateCronTextBox(TB_Hour, iHOUR_START, iHOUR_END, TB_ExecHour); }

        private void RB_DayEvery_CheckedChanged(object sender, EventArgs e) { CronEvery(TB_Day, RB_DayEvery); }
        private void RB_DayFrom_CheckedChanged(object sender, EventArgs e) { CronInterval(TB_Day, CB_DayFrom1, CB_DayFrom2, RB_DayFrom); }
        private void RB_DayBetween_CheckedChanged(object sender, EventArgs e) { CronTimespan(TB_Day, CB_DayBetween1, CB_DayBetween2, RB_DayBetween); }
        private void RB_DaySpecific_CheckedChanged(object sender, EventArgs e) { CronSpecific(TB_Day, CLB_Day, RB_DaySpecific); }

        private void CB_DayFrom1_SelectedIndexChanged(object sender, EventArgs e) { RB_DayFrom_CheckedChanged(null, null); }
        private void CB_DayFrom2_SelectedIndexChanged(object sender, EventArgs e) { RB_DayFrom_CheckedChanged(null, null); }
        private void CB_DayBetween1_SelectedIndexChanged(object sender, EventArgs e) { RB_DayBetween_CheckedChanged(null, null); }
        private void CB_DayBetween2_SelectedIndexChanged(object sender, EventArgs e) { RB_DayBetween_CheckedChanged(null, null); }
        private void CLB_Day_SelectedIndexChanged(object sender, EventArgs e) { RB_DaySpecific_CheckedChanged(null, null); }
        private void TB_CronDay_TextChanged(object sender, EventArgs e) { UpdateCronTextBox(TB_Day, iDAY_START, iDAY_END, TB_ExecDay); }

        private void RB_MonthEvery_CheckedChanged(object sender, EventArgs e) { CronEvery(TB_Month, RB_MonthEvery); }
        private void RB_MonthFrom_CheckedChanged(object sender, EventArgs e) { CronInterval(TB_Month, CB_MonthFrom1, CB_MonthFrom2, RB_MonthFrom); }
        private void RB_MonthBetween_CheckedChanged(object sender, EventArgs e) { CronTimespan(TB_Month, CB_MonthBetween1, CB_MonthBetween2, RB_MonthBetween); }
        private void RB_MonthSpecific_CheckedChanged(object sender, EventArgs e) { CronSpecific(TB_Month, CLB_Month, RB_MonthSpecific); }

        private void CB_MonthFrom1_SelectedIndexChanged(object sender, EventArgs e) { RB_MonthFrom_CheckedChanged(null, null); }
        private void CB_MonthFrom2_SelectedIndexChanged(object sender, EventArgs e) { RB_MonthFrom_CheckedChanged(null, null); }
        private void CB_MonthBetween1_SelectedIndexChanged(object sender, EventArgs e) { RB_MonthBetween_CheckedChanged(null, null); }
        private void CB_MonthBetween2_SelectedIndexChanged(object sender, EventArgs e) { RB_MonthBetween_CheckedChanged(null, null); }
        private void CLB_Month_SelectedIndexChanged(object sender, EventArgs e) { RB_MonthSpecific_CheckedChanged(null, null); }
        private void TB_CronMonth_TextChanged(object sender, EventArgs e) { UpdateCronTextBox(TB_Month, iMONTH_START, iMONTH_END, TB_ExecMonth); }


        private void RB_WeekdayEvery_CheckedChanged(object sender, EventArgs e){CronEvery(TB_Weekday, RB_WeekdayEvery);}

        /// <summary>
        /// Weekday numbers follow DayOfWeek, so 1-5 is Monday to Friday and 0,6 is Sunday and
        /// Saturday.
        /// </summary>
        private void RB_WeekdayWork_CheckedChanged(object sender, EventArgs e){if (RB_WeekdayWork.Checked) TB_Weekday.Text = "1-5";}
        private void RB_WeekdayWeekend_CheckedChanged(object sender, EventArgs e){if (RB_WeekdayWeekend.Checked) TB_Weekday.Text = "0,6";}
        private void RB_WeekdaySpecific_CheckedChanged(object sender, EventArgs e){CronSpecific(TB_Weekday, CLB_Weekday, RB_WeekdaySpecific);}        

        private void CLB_Weekday_SelectedIndexChanged(object sender, EventArgs e){RB_WeekdaySpecific_CheckedChanged(null, null);}
        /// <summary>
        /// TB_Weekday passes neither the _day nor the _month name test in UpdateCronTextBox, so 0
        /// stays a valid weekday.
        /// </summary>
        private void TB_CronWeekday_TextChanged(object sender, EventArgs e){UpdateCronTextBox(TB_Weekday, iWEEK_START, iWEEK_END, TB_ExecWeekday);}
        

        /// <summary>
        /// Clicking empty space in a section moves focus to the scrolling body panel.
        /// </summary>
        private void P_MinContent_Click(object sender, EventArgs e){P_ExBody.Focus();}
        private void P_HourChoose_Click(object sender, EventArgs e){P_ExBody.Focus();}
        private void P_DayChoose_Click(object sender, EventArgs e){P_ExBody.Focus();}
        private void P_MonthChoose_Click(object sender, EventArgs e){P_ExBody.Focus();}
        private void P_WeekdayChoose_Click(object sender, EventArgs e){P_ExBody.Focus();}


        /// <summary>
        /// Sets TabStop on the control and, recursively, on every descendant.
        /// </summary>
        private void ToggleTabstop(Control con, bool val)
        {
            con.TabStop = val;
            foreach (Control c in con.Controls) ToggleTabstop(c, val);
        }

        /// <summary>
        /// ExtPanel.ResizeClapPanel receives the section panel and its button. Afterwards, tabbing
        /// reaches the section's inner controls only when the button text is "0".
        /// </summary>
        private void B_ResizeMin_Click(object sender, EventArgs e)
        {
            ExtPanel.ResizeClapPanel(P_Minutes, B_ResizeMin, false);
            ToggleTabstop(P_MinChoose, B_ResizeMin.Text == "0");
        }

        private void B_ResizeHour_Click(object sender, EventArgs e)
        {
            ExtPanel.ResizeClapPanel(P_Hours, B_ResizeHour, false);
            ToggleTabstop(P_HourChoose, B_ResizeHour.Text == "0");
        }
        private void B_ResizeDay_Click(object sender, EventArgs e)
        {
            ExtPanel.ResizeClapPanel(P_Days, B_ResizeDay, false);
            ToggleTabstop(P_DayChoose, B_ResizeDay.Text == "0");
        }
        private void B_ResizeMonth_Click(object sender, EventArgs e)
        {
            ExtPanel.ResizeClapPanel(P_Months, B_ResizeMonth, false);
            ToggleTabstop(P_MonthChoose, B_ResizeMonth.Text == "0");
        }
        private void B_ResizeWeekday_Click(object sender, EventArgs e)
        {
            ExtPanel.ResizeClapPanel(P_Weekdays, B_ResizeWeekday, false);
            ToggleTabstop(P_WeekdayChoose, B_ResizeWeekday.Text == "0");
        }

        /// <summary>
        /// Any relay name starting with "power", such as power_4, shows the percentage editor; all
        /// others show CB_State.
        /// </summary>
        private void CB_RelayName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CB_RelayName.Text.StartsWith("power"))
            {
                NU_PStep.Visible = true;
                CB_State.Visible = false;
                L_ActionType.Text = "POWER in %:";
            }
            else
            {
                NU_PStep.Visible = false;
                CB_State.Visible = true;
                L_ActionType.Text = "ACTION-TYPE:";
            }
        }

        /// <summary>
        /// Keeps the number editable only when the unit is not infinite;
        /// CB_Delay_SelectedIndexChanged does the same for a non-blank delay unit.
        /// </summary>
        private void CB_Duration_SelectedIndexChanged(object sender, EventArgs e) { NU_Duration.Enabled = CB_Duration.Text != "infinite"; }
        private void CB_Delay_SelectedIndexChanged(object sender, EventArgs e) { NU_Delay.Enabled = CB_Delay.Text != ""; }

        // simple cron creation enabled
        private void B_TB_SIMPLE_Click(object sender, EventArgs e)
        {
            // panel1 and panel2 of the splitcontainer adjust visibility
            SC.Panel1Collapsed = false;
            // In SIMPLE mode, with Panel1 shown, the cron properties read simpleCronSyntax instead
            // of the five field boxes.
            SC.Panel2Collapsed = true;

            B_TB_SIMPLE.BackColor = SystemColors.MenuHighlight;
            B_TB_CRON.BackColor = Color.WhiteSmoke;
            B_TB_SIMPLE.ForeColor = Color.White;
            B_TB_CRON.ForeColor = Color.Black;

            // CalcDuration overwrites the duration fields and the cron line from the pickers.
            // NextSimpleOn runs explicitly because TB_Cron raises no TextChanged when its text
            // comes out unchanged.
            CalcDuration();
            NextSimpleOn();
        }

        // advanced cron creation enabled
        private void B_TB_CRON_Click(object sender, EventArgs e)
        {
            // In extended mode, collapsing Panel1 makes the cron properties read TB_Min through
            // TB_Weekday again.
            SC.Panel2Collapsed = false;
            SC.Panel1Collapsed = true;

            B_TB_CRON.BackColor = SystemColors.MenuHighlight;
            B_TB_SIMPLE.BackColor = Color.WhiteSmoke;
            B_TB_CRON.ForeColor = Color.White;
            B_TB_SIMPLE.ForeColor = Color.Black;

            // Redraws the preview from the field Tags, replacing any preview drawn in SIMPLE mode.
            NextOn();
        }

        // simple cron configuration changed
        private void TB_Cron_TextChanged(object sender, EventArgs e){NextSimpleOn();}
        /// <summary>
        /// A change in either picker recomputes the duration and cron line, which in turn reruns
        /// NextSimpleOn.
        /// </summary>
        private void DTP_From_ValueChanged(object sender, EventArgs e) { CalcDuration(); }
        private void DTP_To_ValueChanged(object sender, EventArgs e) { CalcDuration(); }

        #endregion
        //o-----------------------------------------------------------------------o
        //| DESIGN                                                                |
        //o-----------------------------------------------------------------------o
        #region ##### DESIGN #####

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when called with disposing true, then lets Form release
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, fills the list items and wires the events. Radios marked Checked
        /// here are set before their handlers are attached, so this call writes no cron text, and
        /// SC starts with Panel1 collapsed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAction));
            this.RB_MinSpecific = new System.Windows.Forms.RadioButton();
            this.CB_MinBetween1 = new System.Windows.Forms.ComboBox();
            this.CB_MinBetween2 = new System.Windows.Forms.ComboBox();
            this.RB_MinBetween = new System.Windows.Forms.RadioButton();
            this.CB_MinFrom2 = new System.Windows.Forms.ComboBox();
            this.CB_MinFrom1 = new System.Windows.Forms.ComboBox();
            this.RB_MinFrom = new System.Windows.Forms.RadioButton();
            this.RB_MinEvery = new System.Windows.Forms.RadioButton();
            this.CLB_Min = new System.Windows.Forms.CheckedListBox();
            this.P_Config = new System.Windows.Forms.Panel();
            this.P_Weekdays = new System.Windows.Forms.Panel();
            this.P_WeekdayChoose = new System.Windows.Forms.Panel();
            this.CLB_Weekday = new System.Windows.Forms.CheckedListBox();
            this.RB_WeekdaySpecific = new System.Windows.Forms.RadioButton();
            this.RB_WeekdayWeekend = new System.Windows.Forms.RadioButton();
            this.RB_WeekdayWork = new System.Windows.Forms.RadioButton();
            this.RB_WeekdayEvery = new System.Windows.Forms.RadioButton();
            this.TB_ExecWeekday = new System.Windows.Forms.TextBox();
            this.TB_Weekday = new System.Windows.Forms.TextBox();
            this.B_ResizeWeekday = new System.Windows.Forms.Button();
            this.L_TitleWeekday = new System.Windows.Forms.Label();
            this.P_Months = new System.Windows.Forms.Panel();
            this.P_MonthChoose = new System.Windows.Forms.Panel();
            this.CLB_Month = new System.Windows.Forms.CheckedListBox();
            this.RB_MonthSpecific = new System.Windows.Forms.RadioButton();
            this.CB_MonthBetween2 = new System.Windows.Forms.ComboBox();
            this.CB_MonthBetween1 = new System.Windows.Forms.ComboBox();
            this.RB_MonthBetween = new System.Windows.Forms.RadioButton();
            this.CB_MonthFrom2 = new System.Windows.Forms.ComboBox();
            this.CB_MonthFrom1 = new System.Windows.Forms.ComboBox();
            this.RB_MonthFrom = new System.Windows.Forms.RadioButton();
            this.RB_MonthEvery = new System.Windows.Forms.RadioButton();
            this.TB_ExecMonth = new System.Windows.Forms.TextBox();
            this.TB_Month = new System.Windows.Forms.TextBox();
            this.B_ResizeMonth = new System.Windows.Forms.Button();
            this.L_TitleMonth = new System.Windows.Forms.Label();
            this.P_Days = new System.Windows.Forms.Panel();
            this.P_DayChoose = new System.Windows.Forms.Panel();
            this.CLB_Day = new System.Windows.Forms.CheckedListBox();
            this.RB_DaySpecific = new System.Windows.Forms.RadioButton();
            this.CB_DayBetween2 = new System.Windows.Forms.ComboBox();
            this.CB_DayBetween1 = new System.Windows.Forms.ComboBox();
            this.RB_DayBetween = new System.Windows.Forms.RadioButton();
            this.CB_DayFrom2 = new System.Windows.Forms.ComboBox();
            this.CB_DayFrom1 = new System.Windows.Forms.ComboBox();
            this.RB_DayFrom = new System.Windows.Forms.RadioButton();
            this.RB_DayEvery = new System.Windows.Forms.RadioButton();
            this.TB_ExecDay = new System.Windows.Forms.TextBox();
            this.TB_Day = new System.Windows.Forms.TextBox();
            this.B_ResizeDay = new System.Windows.Forms.Button();
            this.L_TitleDay = new System.Windows.Forms.Label();
            this.P_Hours = new System.Windows.Forms.Panel();
            this.P_HourChoose = new System.Windows.Forms.Panel();
            this.CLB_Hour = new System.Windows.Forms.CheckedListBox();
            this.RB_HourSpecific = new System.Windows.Forms.RadioButton();
            this.CB_HourBetween2 = new System.Windows.Forms.ComboBox();
            this.CB_HourBetween1 = new System.Windows.Forms.ComboBox();
            this.RB_HourBetween = new System.Windows.Forms.RadioButton();
            this.CB_HourFrom2 = new System.Windows.Forms.ComboBox();
            this.CB_HourFrom1 = new System.Windows.Forms.ComboBox();
            this.RB_HourFrom = new System.Windows.Forms.RadioButton();
            this.RB_HourEvery = new System.Windows.Forms.RadioButton();
            this.TB_ExecHour = new System.Windows.Forms.TextBox();
            this.TB_Hour = new System.Windows.Forms.TextBox();
            this.B_ResizeHour = new System.Windows.Forms.Button();
            this.L_TitleHour = new System.Windows.Forms.Label();
            this.P_Minutes = new System.Windows.Forms.Panel();
            this.P_MinChoose = new System.Windows.Forms.Panel();
            this.TB_ExecMin = new System.Windows.Forms.TextBox();
            this.TB_Min = new System.Windows.Forms.TextBox();
            this.B_ResizeMin = new System.Windows.Forms.Button();
            this.L_TitleMin = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.P_TABSIM = new System.Windows.Forms.Panel();
            this.SC = new System.Windows.Forms.SplitContainer();
            this.P_SimpleCron = new System.Windows.Forms.Panel();
            this.TB_Cron = new System.Windows.Forms.TextBox();
            this.L_Cron = new System.Windows.Forms.Label();
            this.P_SimpleTo = new System.Windows.Forms.Panel();
            this.DTP_To = new System.Windows.Forms.DateTimePicker();
            this.L_To = new System.Windows.Forms.Label();
            this.P_SimpleFrom = new System.Windows.Forms.Panel();
            this.DTP_From = new System.Windows.Forms.DateTimePicker();
            this.L_From = new System.Windows.Forms.Label();
            this.P_ExBody = new System.Windows.Forms.Panel();
            this.P_TABCONTROL = new System.Windows.Forms.Panel();
            this.B_TB_CRON = new System.Windows.Forms.Button();
            this.B_TB_SIMPLE = new System.Windows.Forms.Button();
            this.P_Head = new System.Windows.Forms.Panel();
            this.GB_Execution = new System.Windows.Forms.GroupBox();
            this.RTB = new System.Windows.Forms.RichTextBox();
            this.GB_Params = new System.Windows.Forms.GroupBox();
            this.P_Priority = new System.Windows.Forms.Panel();
            this.NU_Priority = new System.Windows.Forms.NumericUpDown();
            this.L_Priority = new System.Windows.Forms.Label();
            this.P_Delay = new System.Windows.Forms.Panel();
            this.CB_Delay = new System.Windows.Forms.ComboBox();
            this.NU_Delay = new System.Windows.Forms.NumericUpDown();
            this.L_Delay = new System.Windows.Forms.Label();
            this.P_Duration = new System.Windows.Forms.Panel();
            this.CB_Duration = new System.Windows.Forms.ComboBox();
            this.NU_Duration = new System.Windows.Forms.NumericUpDown();
            this.L_Duration = new System.Windows.Forms.Label();
            this.CB_RelayName = new System.Windows.Forms.ComboBox();
            this.L_RelayName = new System.Windows.Forms.Label();
            this.B_OK = new System.Windows.Forms.Button();
            this.P_DialogResult = new System.Windows.Forms.Panel();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CB_State = new System.Windows.Forms.ComboBox();
            this.NU_PStep = new System.Windows.Forms.NumericUpDown();
            this.L_ActionType = new System.Windows.Forms.Label();
            this.P_Config.SuspendLayout();
            this.P_Weekdays.SuspendLayout();
            this.P_WeekdayChoose.SuspendLayout();
            this.P_Months.SuspendLayout();
            this.P_MonthChoose.SuspendLayout();
            this.P_Days.SuspendLayout();
            this.P_DayChoose.SuspendLayout();
            this.P_Hours.SuspendLayout();
            this.P_HourChoose.SuspendLayout();
            this.P_Minutes.SuspendLayout();
            this.P_MinChoose.SuspendLayout();
            this.P_Body.SuspendLayout();
            this.P_TABSIM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC)).BeginInit();
            this.SC.Panel1.SuspendLayout();
            this.SC.Panel2.SuspendLayout();
            this.SC.SuspendLayout();
            this.P_SimpleCron.SuspendLayout();
            this.P_SimpleTo.SuspendLayout();
            this.P_SimpleFrom.SuspendLayout();
            this.P_ExBody.SuspendLayout();
            this.P_TABCONTROL.SuspendLayout();
            this.P_Head.SuspendLayout();
            this.GB_Execution.SuspendLayout();
            this.GB_Params.SuspendLayout();
            this.P_Priority.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Priority)).BeginInit();
            this.P_Delay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Delay)).BeginInit();
            this.P_Duration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NU_Duration)).BeginInit();
            this.P_DialogResult.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NU_PStep)).BeginInit();
            this.SuspendLayout();
            // 
            // RB_MinSpecific
            // 
            this.RB_MinSpecific.Location = new System.Drawing.Point(10, 95);
            this.RB_MinSpecific.Name = "RB_MinSpecific";
            this.RB_MinSpecific.Size = new System.Drawing.Size(113, 29);
            this.RB_MinSpecific.TabIndex = 42;
            this.RB_MinSpecific.Text = "specific minute";
            this.RB_MinSpecific.UseVisualStyleBackColor = true;
            this.RB_MinSpecific.CheckedChanged += new System.EventHandler(this.RB_MinSpecific_CheckedChanged);
            // 
            // CB_MinBetween1
            // 
            this.CB_MinBetween1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MinBetween1.FormattingEnabled = true;
            this.CB_MinBetween1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.CB_MinBetween1.Location = new System.Drawing.Point(204, 65);
            this.CB_MinBetween1.Name = "CB_MinBetween1";
            this.CB_MinBetween1.Size = new System.Drawing.Size(40, 25);
            this.CB_MinBetween1.TabIndex = 40;
            this.CB_MinBetween1.SelectedIndexChanged += new System.EventHandler(this.CB_MinuteBetween1_SelectedIndexChanged);
            // 
            // CB_MinBetween2
            // 
            this.CB_MinBetween2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MinBetween2.FormattingEnabled = true;
            this.CB_MinBetween2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.CB_MinBetween2.Location = new System.Drawing.Point(317, 65);
            this.CB_MinBetween2.Name = "CB_MinBetween2";
            this.CB_MinBetween2.Size = new System.Drawing.Size(40, 25);
            this.CB_MinBetween2.TabIndex = 41;
            this.CB_MinBetween2.SelectedIndexChanged += new System.EventHandler(this.CB_MinuteBetween2_SelectedIndexChanged);
            // 
            // RB_MinBetween
            // 
            this.RB_MinBetween.Location = new System.Drawing.Point(10, 65);
            this.RB_MinBetween.Name = "RB_MinBetween";
            this.RB_MinBetween.Size = new System.Drawing.Size(309, 26);
            this.RB_MinBetween.TabIndex = 39;
            this.RB_MinBetween.Text = "every minute between minute            and minute";
            this.RB_MinBetween.UseVisualStyleBackColor = true;
            this.RB_MinBetween.CheckedChanged += new System.EventHandler(this.RB_MinBetween_CheckedChanged);
            // 
            // CB_MinFrom2
            // 
            this.CB_MinFrom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MinFrom2.FormattingEnabled = true;
            this.CB_MinFrom2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.CB_MinFrom2.Location = new System.Drawing.Point(271, 35);
            this.CB_MinFrom2.Name = "CB_MinFrom2";
            this.CB_MinFrom2.Size = new System.Drawing.Size(40, 25);
            this.CB_MinFrom2.TabIndex = 38;
            this.CB_MinFrom2.SelectedIndexChanged += new System.EventHandler(this.CB_MinuteFrom2_SelectedIndexChanged);
            // 
            // CB_MinFrom1
            // 
            this.CB_MinFrom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MinFrom1.FormattingEnabled = true;
            this.CB_MinFrom1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.CB_MinFrom1.Location = new System.Drawing.Point(64, 35);
            this.CB_MinFrom1.Name = "CB_MinFrom1";
            this.CB_MinFrom1.Size = new System.Drawing.Size(40, 25);
            this.CB_MinFrom1.TabIndex = 37;
            this.CB_MinFrom1.SelectedIndexChanged += new System.EventHandler(this.CB_MinuteFrom1_SelectedIndexChanged);
            // 
            // RB_MinFrom
            // 
            this.RB_MinFrom.Location = new System.Drawing.Point(10, 35);
            this.RB_MinFrom.Name = "RB_MinFrom";
            this.RB_MinFrom.Size = new System.Drawing.Size(264, 26);
            this.RB_MinFrom.TabIndex = 36;
            this.RB_MinFrom.Text = "every            minute(s) starting at minute";
            this.RB_MinFrom.UseVisualStyleBackColor = true;
            this.RB_MinFrom.CheckedChanged += new System.EventHandler(this.RB_MinFrom_CheckedChanged);
            // 
            // RB_MinEvery
            // 
            this.RB_MinEvery.Checked = true;
            this.RB_MinEvery.Location = new System.Drawing.Point(10, 5);
            this.RB_MinEvery.Name = "RB_MinEvery";
            this.RB_MinEvery.Size = new System.Drawing.Size(100, 28);
            this.RB_MinEvery.TabIndex = 35;
            this.RB_MinEvery.TabStop = true;
            this.RB_MinEvery.Text = "every minute";
            this.RB_MinEvery.UseVisualStyleBackColor = true;
            this.RB_MinEvery.CheckedChanged += new System.EventHandler(this.RB_MinEvery_CheckedChanged);
            // 
            // CLB_Min
            // 
            this.CLB_Min.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CLB_Min.BackColor = System.Drawing.Color.White;
            this.CLB_Min.CheckOnClick = true;
            this.CLB_Min.ColumnWidth = 40;
            this.CLB_Min.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLB_Min.ForeColor = System.Drawing.Color.Black;
            this.CLB_Min.FormattingEnabled = true;
            this.CLB_Min.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.CLB_Min.Location = new System.Drawing.Point(120, 100);
            this.CLB_Min.MultiColumn = true;
            this.CLB_Min.Name = "CLB_Min";
            this.CLB_Min.Size = new System.Drawing.Size(496, 104);
            this.CLB_Min.TabIndex = 43;
            this.CLB_Min.SelectedIndexChanged += new System.EventHandler(this.CLB_Minute_SelectedIndexChanged);
            // 
            // P_Config
            // 
            this.P_Config.BackColor = System.Drawing.Color.Transparent;
            this.P_Config.Controls.Add(this.P_Weekdays);
            this.P_Config.Controls.Add(this.P_Months);
            this.P_Config.Controls.Add(this.P_Days);
            this.P_Config.Controls.Add(this.P_Hours);
            this.P_Config.Controls.Add(this.P_Minutes);
            this.P_Config.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Config.Location = new System.Drawing.Point(0, 0);
            this.P_Config.Name = "P_Config";
            this.P_Config.Size = new System.Drawing.Size(633, 1200);
            this.P_Config.TabIndex = 28;
            // 
            // P_Weekdays
            // 
            this.P_Weekdays.BackColor = System.Drawing.Color.Transparent;
            this.P_Weekdays.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.P_Weekdays.Controls.Add(this.P_WeekdayChoose);
            this.P_Weekdays.Controls.Add(this.TB_Weekday);
            this.P_Weekdays.Controls.Add(this.B_ResizeWeekday);
            this.P_Weekdays.Controls.Add(this.L_TitleWeekday);
            this.P_Weekdays.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Weekdays.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Weekdays.Location = new System.Drawing.Point(0, 960);
            this.P_Weekdays.Name = "P_Weekdays";
            this.P_Weekdays.Size = new System.Drawing.Size(633, 240);
            this.P_Weekdays.TabIndex = 89;
            // 
            // P_WeekdayChoose
            // 
            this.P_WeekdayChoose.Controls.Add(this.CLB_Weekday);
            this.P_WeekdayChoose.Controls.Add(this.RB_WeekdaySpecific);
            this.P_WeekdayChoose.Controls.Add(this.RB_WeekdayWeekend);
            this.P_WeekdayChoose.Controls.Add(this.RB_WeekdayWork);
            this.P_WeekdayChoose.Controls.Add(this.RB_WeekdayEvery);
            this.P_WeekdayChoose.Controls.Add(this.TB_ExecWeekday);
            this.P_WeekdayChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_WeekdayChoose.Location = new System.Drawing.Point(0, 19);
            this.P_WeekdayChoose.Name = "P_WeekdayChoose";
            this.P_WeekdayChoose.Size = new System.Drawing.Size(629, 217);
            this.P_WeekdayChoose.TabIndex = 93;
            this.P_WeekdayChoose.Click += new System.EventHandler(this.P_WeekdayChoose_Click);
            // 
            // CLB_Weekday
            // 
            this.CLB_Weekday.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CLB_Weekday.BackColor = System.Drawing.Color.White;
            this.CLB_Weekday.CheckOnClick = true;
            this.CLB_Weekday.ColumnWidth = 98;
            this.CLB_Weekday.ForeColor = System.Drawing.Color.Black;
            this.CLB_Weekday.FormattingEnabled = true;
            this.CLB_Weekday.Items.AddRange(new object[] {
            "SUNDAY",
            "MONDAY",
            "TUESDAY",
            "WEDNESDAY",
            "THURSDAY",
            "FRIDAY",
            "SATURDAY"});
            this.CLB_Weekday.Location = new System.Drawing.Point(130, 100);
            this.CLB_Weekday.MultiColumn = true;
            this.CLB_Weekday.Name = "CLB_Weekday";
            this.CLB_Weekday.Size = new System.Drawing.Size(486, 104);
            this.CLB_Weekday.TabIndex = 99;
            this.CLB_Weekday.SelectedIndexChanged += new System.EventHandler(this.CLB_Weekday_SelectedIndexChanged);
            // 
            // RB_WeekdaySpecific
            // 
            this.RB_WeekdaySpecific.Location = new System.Drawing.Point(10, 95);
            this.RB_WeekdaySpecific.Name = "RB_WeekdaySpecific";
            this.RB_WeekdaySpecific.Size = new System.Drawing.Size(124, 28);
            this.RB_WeekdaySpecific.TabIndex = 98;
            this.RB_WeekdaySpecific.Text = "specific weekday";
            this.RB_WeekdaySpecific.UseVisualStyleBackColor = true;
            this.RB_WeekdaySpecific.CheckedChanged += new System.EventHandler(this.RB_WeekdaySpecific_CheckedChanged);
            // 
            // RB_WeekdayWeekend
            // 
            this.RB_WeekdayWeekend.Location = new System.Drawing.Point(10, 65);
            this.RB_WeekdayWeekend.Name = "RB_WeekdayWeekend";
            this.RB_WeekdayWeekend.Size = new System.Drawing.Size(132, 24);
            this.RB_WeekdayWeekend.TabIndex = 97;
            this.RB_WeekdayWeekend.Text = "saturday - sunday";
            this.RB_WeekdayWeekend.UseVisualStyleBackColor = true;
            this.RB_WeekdayWeekend.CheckedChanged += new System.EventHandler(this.RB_WeekdayWeekend_CheckedChanged);
            // 
            // RB_WeekdayWork
            // 
            this.RB_WeekdayWork.Location = new System.Drawing.Point(10, 35);
            this.RB_WeekdayWork.Name = "RB_WeekdayWork";
            this.RB_WeekdayWork.Size = new System.Drawing.Size(122, 24);
            this.RB_WeekdayWork.TabIndex = 96;
            this.RB_WeekdayWork.Text = "monday - friday";
            this.RB_WeekdayWork.UseVisualStyleBackColor = true;
            this.RB_WeekdayWork.CheckedChanged += new System.EventHandler(this.RB_WeekdayWork_CheckedChanged);
            // 
            // RB_WeekdayEvery
            // 
            this.RB_WeekdayEvery.Checked = true;
            this.RB_WeekdayEvery.Location = new System.Drawing.Point(10, 5);
            this.RB_WeekdayEvery.Name = "RB_WeekdayEvery";
            this.RB_WeekdayEvery.Size = new System.Drawing.Size(111, 28);
            this.RB_WeekdayEvery.TabIndex = 95;
            this.RB_WeekdayEvery.TabStop = true;
            this.RB_WeekdayEvery.Text = "every weekday";
            this.RB_WeekdayEvery.UseVisualStyleBackColor = true;
            this.RB_WeekdayEvery.CheckedChanged += new System.EventHandler(this.RB_WeekdayEvery_CheckedChanged);
            // 
            // TB_ExecWeekday
            // 
            this.TB_ExecWeekday.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_ExecWeekday.BackColor = System.Drawing.SystemColors.ControlDark;
            this.TB_ExecWeekday.Location = new System.Drawing.Point(480, 3);
            this.TB_ExecWeekday.Name = "TB_ExecWeekday";
            this.TB_ExecWeekday.ReadOnly = true;
            this.TB_ExecWeekday.Size = new System.Drawing.Size(148, 25);
            this.TB_ExecWeekday.TabIndex = 94;
            // 
            // TB_Weekday
            // 
            this.TB_Weekday.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Weekday.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Weekday.Location = new System.Drawing.Point(480, -1);
            this.TB_Weekday.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_Weekday.Name = "TB_Weekday";
            this.TB_Weekday.Size = new System.Drawing.Size(147, 21);
            this.TB_Weekday.TabIndex = 92;
            this.TB_Weekday.TextChanged += new System.EventHandler(this.TB_CronWeekday_TextChanged);
            // 
            // B_ResizeWeekday
            // 
            this.B_ResizeWeekday.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.B_ResizeWeekday.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_ResizeWeekday.Location = new System.Drawing.Point(129, -1);
            this.B_ResizeWeekday.Name = "B_ResizeWeekday";
            this.B_ResizeWeekday.Size = new System.Drawing.Size(25, 17);
            this.B_ResizeWeekday.TabIndex = 91;
            this.B_ResizeWeekday.Text = "0";
            this.B_ResizeWeekday.UseCompatibleTextRendering = true;
            this.B_ResizeWeekday.UseVisualStyleBackColor = true;
            this.B_ResizeWeekday.Click += new System.EventHandler(this.B_ResizeWeekday_Click);
            // 
            // L_TitleWeekday
            // 
            this.L_TitleWeekday.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_TitleWeekday.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_TitleWeekday.Location = new System.Drawing.Point(0, 0);
            this.L_TitleWeekday.Name = "L_TitleWeekday";
            this.L_TitleWeekday.Size = new System.Drawing.Size(629, 19);
            this.L_TitleWeekday.TabIndex = 90;
            this.L_TitleWeekday.Tag = "";
            this.L_TitleWeekday.Text = "WEEKDAYS";
            // 
            // P_Months
            // 
            this.P_Months.BackColor = System.Drawing.Color.Transparent;
            this.P_Months.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.P_Months.Controls.Add(this.P_MonthChoose);
            this.P_Months.Controls.Add(this.TB_Month);
            this.P_Months.Controls.Add(this.B_ResizeMonth);
            this.P_Months.Controls.Add(this.L_TitleMonth);
            this.P_Months.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Months.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Months.Location = new System.Drawing.Point(0, 720);
            this.P_Months.Name = "P_Months";
            this.P_Months.Size = new System.Drawing.Size(633, 240);
            this.P_Months.TabIndex = 74;
            // 
            // P_MonthChoose
            // 
            this.P_MonthChoose.Controls.Add(this.CLB_Month);
            this.P_MonthChoose.Controls.Add(this.RB_MonthSpecific);
            this.P_MonthChoose.Controls.Add(this.CB_MonthBetween2);
            this.P_MonthChoose.Controls.Add(this.CB_MonthBetween1);
            this.P_MonthChoose.Controls.Add(this.RB_MonthBetween);
            this.P_MonthChoose.Controls.Add(this.CB_MonthFrom2);
            this.P_MonthChoose.Controls.Add(this.CB_MonthFrom1);
            this.P_MonthChoose.Controls.Add(this.RB_MonthFrom);
            this.P_MonthChoose.Controls.Add(this.RB_MonthEvery);
            this.P_MonthChoose.Controls.Add(this.TB_ExecMonth);
            this.P_MonthChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_MonthChoose.Location = new System.Drawing.Point(0, 19);
            this.P_MonthChoose.Name = "P_MonthChoose";
            this.P_MonthChoose.Size = new System.Drawing.Size(629, 217);
            this.P_MonthChoose.TabIndex = 78;
            this.P_MonthChoose.Click += new System.EventHandler(this.P_MonthChoose_Click);
            // 
            // CLB_Month
            // 
            this.CLB_Month.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CLB_Month.BackColor = System.Drawing.Color.White;
            this.CLB_Month.CheckOnClick = true;
            this.CLB_Month.ColumnWidth = 48;
            this.CLB_Month.ForeColor = System.Drawing.Color.Black;
            this.CLB_Month.FormattingEnabled = true;
            this.CLB_Month.Items.AddRange(new object[] {
            "JAN",
            "FEB",
            "MAR",
            "APR",
            "MAY",
            "JUN",
            "JUL",
            "AUG",
            "SEP",
            "OKT",
            "NOV",
            "DEZ"});
            this.CLB_Month.Location = new System.Drawing.Point(120, 100);
            this.CLB_Month.MultiColumn = true;
            this.CLB_Month.Name = "CLB_Month";
            this.CLB_Month.Size = new System.Drawing.Size(496, 104);
            this.CLB_Month.TabIndex = 88;
            this.CLB_Month.SelectedIndexChanged += new System.EventHandler(this.CLB_Month_SelectedIndexChanged);
            // 
            // RB_MonthSpecific
            // 
            this.RB_MonthSpecific.Location = new System.Drawing.Point(10, 95);
            this.RB_MonthSpecific.Name = "RB_MonthSpecific";
            this.RB_MonthSpecific.Size = new System.Drawing.Size(111, 28);
            this.RB_MonthSpecific.TabIndex = 87;
            this.RB_MonthSpecific.Text = "specific month";
            this.RB_MonthSpecific.UseVisualStyleBackColor = true;
            this.RB_MonthSpecific.CheckedChanged += new System.EventHandler(this.RB_MonthSpecific_CheckedChanged);
            // 
            // CB_MonthBetween2
            // 
            this.CB_MonthBetween2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MonthBetween2.FormattingEnabled = true;
            this.CB_MonthBetween2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.CB_MonthBetween2.Location = new System.Drawing.Point(310, 65);
            this.CB_MonthBetween2.Name = "CB_MonthBetween2";
            this.CB_MonthBetween2.Size = new System.Drawing.Size(40, 25);
            this.CB_MonthBetween2.TabIndex = 86;
            this.CB_MonthBetween2.SelectedIndexChanged += new System.EventHandler(this.CB_MonthBetween2_SelectedIndexChanged);
            // 
            // CB_MonthBetween1
            // 
            this.CB_MonthBetween1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MonthBetween1.FormattingEnabled = true;
            this.CB_MonthBetween1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.CB_MonthBetween1.Location = new System.Drawing.Point(199, 65);
            this.CB_MonthBetween1.Name = "CB_MonthBetween1";
            this.CB_MonthBetween1.Size = new System.Drawing.Size(40, 25);
            this.CB_MonthBetween1.TabIndex = 85;
            this.CB_MonthBetween1.SelectedIndexChanged += new System.EventHandler(this.CB_MonthBetween1_SelectedIndexChanged);
            // 
            // RB_MonthBetween
            // 
            this.RB_MonthBetween.Location = new System.Drawing.Point(10, 65);
            this.RB_MonthBetween.Name = "RB_MonthBetween";
            this.RB_MonthBetween.Size = new System.Drawing.Size(303, 24);
            this.RB_MonthBetween.TabIndex = 84;
            this.RB_MonthBetween.Text = "every month between month            and month";
            this.RB_MonthBetween.UseVisualStyleBackColor = true;
            this.RB_MonthBetween.CheckedChanged += new System.EventHandler(this.RB_MonthBetween_CheckedChanged);
            // 
            // CB_MonthFrom2
            // 
            this.CB_MonthFrom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MonthFrom2.FormattingEnabled = true;
            this.CB_MonthFrom2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.CB_MonthFrom2.Location = new System.Drawing.Point(267, 35);
            this.CB_MonthFrom2.Name = "CB_MonthFrom2";
            this.CB_MonthFrom2.Size = new System.Drawing.Size(40, 25);
            this.CB_MonthFrom2.TabIndex = 83;
            this.CB_MonthFrom2.SelectedIndexChanged += new System.EventHandler(this.CB_MonthFrom2_SelectedIndexChanged);
            // 
            // CB_MonthFrom1
            // 
            this.CB_MonthFrom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MonthFrom1.FormattingEnabled = true;
            this.CB_MonthFrom1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.CB_MonthFrom1.Location = new System.Drawing.Point(64, 35);
            this.CB_MonthFrom1.Name = "CB_MonthFrom1";
            this.CB_MonthFrom1.Size = new System.Drawing.Size(40, 25);
            this.CB_MonthFrom1.TabIndex = 82;
            this.CB_MonthFrom1.SelectedIndexChanged += new System.EventHandler(this.CB_MonthFrom1_SelectedIndexChanged);
            // 
            // RB_MonthFrom
            // 
            this.RB_MonthFrom.Location = new System.Drawing.Point(10, 35);
            this.RB_MonthFrom.Name = "RB_MonthFrom";
            this.RB_MonthFrom.Size = new System.Drawing.Size(260, 24);
            this.RB_MonthFrom.TabIndex = 81;
            this.RB_MonthFrom.Text = "every            month(s) starting at month";
            this.RB_MonthFrom.UseVisualStyleBackColor = true;
            this.RB_MonthFrom.CheckedChanged += new System.EventHandler(this.RB_MonthFrom_CheckedChanged);
            // 
            // RB_MonthEvery
            // 
            this.RB_MonthEvery.Checked = true;
            this.RB_MonthEvery.Location = new System.Drawing.Point(10, 5);
            this.RB_MonthEvery.Name = "RB_MonthEvery";
            this.RB_MonthEvery.Size = new System.Drawing.Size(98, 28);
            this.RB_MonthEvery.TabIndex = 80;
            this.RB_MonthEvery.TabStop = true;
            this.RB_MonthEvery.Text = "every month";
            this.RB_MonthEvery.UseVisualStyleBackColor = true;
            this.RB_MonthEvery.CheckedChanged += new System.EventHandler(this.RB_MonthEvery_CheckedChanged);
            // 
            // TB_ExecMonth
            // 
            this.TB_ExecMonth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_ExecMonth.BackColor = System.Drawing.SystemColors.ControlDark;
            this.TB_ExecMonth.Location = new System.Drawing.Point(480, 3);
            this.TB_ExecMonth.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_ExecMonth.Name = "TB_ExecMonth";
            this.TB_ExecMonth.ReadOnly = true;
            this.TB_ExecMonth.Size = new System.Drawing.Size(147, 25);
            this.TB_ExecMonth.TabIndex = 79;
            // 
            // TB_Month
            // 
            this.TB_Month.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Month.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Month.Location = new System.Drawing.Point(480, -1);
            this.TB_Month.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_Month.Name = "TB_Month";
            this.TB_Month.Size = new System.Drawing.Size(147, 21);
            this.TB_Month.TabIndex = 77;
            this.TB_Month.TextChanged += new System.EventHandler(this.TB_CronMonth_TextChanged);
            // 
            // B_ResizeMonth
            // 
            this.B_ResizeMonth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.B_ResizeMonth.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_ResizeMonth.Location = new System.Drawing.Point(129, -1);
            this.B_ResizeMonth.Name = "B_ResizeMonth";
            this.B_ResizeMonth.Size = new System.Drawing.Size(25, 17);
            this.B_ResizeMonth.TabIndex = 76;
            this.B_ResizeMonth.Text = "0";
            this.B_ResizeMonth.UseCompatibleTextRendering = true;
            this.B_ResizeMonth.UseVisualStyleBackColor = true;
            this.B_ResizeMonth.Click += new System.EventHandler(this.B_ResizeMonth_Click);
            // 
            // L_TitleMonth
            // 
            this.L_TitleMonth.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_TitleMonth.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_TitleMonth.Location = new System.Drawing.Point(0, 0);
            this.L_TitleMonth.Name = "L_TitleMonth";
            this.L_TitleMonth.Size = new System.Drawing.Size(629, 19);
            this.L_TitleMonth.TabIndex = 75;
            this.L_TitleMonth.Tag = "";
            this.L_TitleMonth.Text = "MONTHS";
            // 
            // P_Days
            // 
            this.P_Days.BackColor = System.Drawing.Color.Transparent;
            this.P_Days.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.P_Days.Controls.Add(this.P_DayChoose);
            this.P_Days.Controls.Add(this.TB_Day);
            this.P_Days.Controls.Add(this.B_ResizeDay);
            this.P_Days.Controls.Add(this.L_TitleDay);
            this.P_Days.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Days.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Days.Location = new System.Drawing.Point(0, 480);
            this.P_Days.Name = "P_Days";
            this.P_Days.Size = new System.Drawing.Size(633, 240);
            this.P_Days.TabIndex = 59;
            // 
            // P_DayChoose
            // 
            this.P_DayChoose.Controls.Add(this.CLB_Day);
            this.P_DayChoose.Controls.Add(this.RB_DaySpecific);
            this.P_DayChoose.Controls.Add(this.CB_DayBetween2);
            this.P_DayChoose.Controls.Add(this.CB_DayBetween1);
            this.P_DayChoose.Controls.Add(this.RB_DayBetween);
            this.P_DayChoose.Controls.Add(this.CB_DayFrom2);
            this.P_DayChoose.Controls.Add(this.CB_DayFrom1);
            this.P_DayChoose.Controls.Add(this.RB_DayFrom);
            this.P_DayChoose.Controls.Add(this.RB_DayEvery);
            this.P_DayChoose.Controls.Add(this.TB_ExecDay);
            this.P_DayChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_DayChoose.Location = new System.Drawing.Point(0, 19);
            this.P_DayChoose.Name = "P_DayChoose";
            this.P_DayChoose.Size = new System.Drawing.Size(629, 217);
            this.P_DayChoose.TabIndex = 63;
            this.P_DayChoose.Click += new System.EventHandler(this.P_DayChoose_Click);
            // 
            // CLB_Day
            // 
            this.CLB_Day.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CLB_Day.BackColor = System.Drawing.Color.White;
            this.CLB_Day.CheckOnClick = true;
            this.CLB_Day.ColumnWidth = 40;
            this.CLB_Day.ForeColor = System.Drawing.Color.Black;
            this.CLB_Day.FormattingEnabled = true;
            this.CLB_Day.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.CLB_Day.Location = new System.Drawing.Point(120, 100);
            this.CLB_Day.MultiColumn = true;
            this.CLB_Day.Name = "CLB_Day";
            this.CLB_Day.Size = new System.Drawing.Size(496, 104);
            this.CLB_Day.TabIndex = 73;
            this.CLB_Day.SelectedIndexChanged += new System.EventHandler(this.CLB_Day_SelectedIndexChanged);
            // 
            // RB_DaySpecific
            // 
            this.RB_DaySpecific.Location = new System.Drawing.Point(10, 95);
            this.RB_DaySpecific.Name = "RB_DaySpecific";
            this.RB_DaySpecific.Size = new System.Drawing.Size(95, 28);
            this.RB_DaySpecific.TabIndex = 72;
            this.RB_DaySpecific.Text = "specific day";
            this.RB_DaySpecific.UseVisualStyleBackColor = true;
            this.RB_DaySpecific.CheckedChanged += new System.EventHandler(this.RB_DaySpecific_CheckedChanged);
            // 
            // CB_DayBetween2
            // 
            this.CB_DayBetween2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_DayBetween2.FormattingEnabled = true;
            this.CB_DayBetween2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.CB_DayBetween2.Location = new System.Drawing.Point(263, 65);
            this.CB_DayBetween2.Name = "CB_DayBetween2";
            this.CB_DayBetween2.Size = new System.Drawing.Size(40, 25);
            this.CB_DayBetween2.TabIndex = 71;
            this.CB_DayBetween2.SelectedIndexChanged += new System.EventHandler(this.CB_DayBetween2_SelectedIndexChanged);
            // 
            // CB_DayBetween1
            // 
            this.CB_DayBetween1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_DayBetween1.FormattingEnabled = true;
            this.CB_DayBetween1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.CB_DayBetween1.Location = new System.Drawing.Point(167, 65);
            this.CB_DayBetween1.Name = "CB_DayBetween1";
            this.CB_DayBetween1.Size = new System.Drawing.Size(40, 25);
            this.CB_DayBetween1.TabIndex = 70;
            this.CB_DayBetween1.SelectedIndexChanged += new System.EventHandler(this.CB_DayBetween1_SelectedIndexChanged);
            // 
            // RB_DayBetween
            // 
            this.RB_DayBetween.Location = new System.Drawing.Point(10, 65);
            this.RB_DayBetween.Name = "RB_DayBetween";
            this.RB_DayBetween.Size = new System.Drawing.Size(255, 24);
            this.RB_DayBetween.TabIndex = 69;
            this.RB_DayBetween.Text = "every day between day            and day";
            this.RB_DayBetween.UseVisualStyleBackColor = true;
            this.RB_DayBetween.CheckedChanged += new System.EventHandler(this.RB_DayBetween_CheckedChanged);
            // 
            // CB_DayFrom2
            // 
            this.CB_DayFrom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_DayFrom2.FormattingEnabled = true;
            this.CB_DayFrom2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.CB_DayFrom2.Location = new System.Drawing.Point(214, 35);
            this.CB_DayFrom2.Name = "CB_DayFrom2";
            this.CB_DayFrom2.Size = new System.Drawing.Size(40, 25);
            this.CB_DayFrom2.TabIndex = 68;
            this.CB_DayFrom2.SelectedIndexChanged += new System.EventHandler(this.CB_DayFrom2_SelectedIndexChanged);
            // 
            // CB_DayFrom1
            // 
            this.CB_DayFrom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_DayFrom1.FormattingEnabled = true;
            this.CB_DayFrom1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.CB_DayFrom1.Location = new System.Drawing.Point(64, 35);
            this.CB_DayFrom1.Name = "CB_DayFrom1";
            this.CB_DayFrom1.Size = new System.Drawing.Size(40, 25);
            this.CB_DayFrom1.TabIndex = 67;
            this.CB_DayFrom1.SelectedIndexChanged += new System.EventHandler(this.CB_DayFrom1_SelectedIndexChanged);
            // 
            // RB_DayFrom
            // 
            this.RB_DayFrom.Location = new System.Drawing.Point(10, 35);
            this.RB_DayFrom.Name = "RB_DayFrom";
            this.RB_DayFrom.Size = new System.Drawing.Size(350, 24);
            this.RB_DayFrom.TabIndex = 66;
            this.RB_DayFrom.Text = "every            day(s) starting on            -th of the month";
            this.RB_DayFrom.UseVisualStyleBackColor = true;
            this.RB_DayFrom.CheckedChanged += new System.EventHandler(this.RB_DayFrom_CheckedChanged);
            // 
            // RB_DayEvery
            // 
            this.RB_DayEvery.Checked = true;
            this.RB_DayEvery.Location = new System.Drawing.Point(10, 5);
            this.RB_DayEvery.Name = "RB_DayEvery";
            this.RB_DayEvery.Size = new System.Drawing.Size(82, 28);
            this.RB_DayEvery.TabIndex = 65;
            this.RB_DayEvery.TabStop = true;
            this.RB_DayEvery.Text = "every day";
            this.RB_DayEvery.UseVisualStyleBackColor = true;
            this.RB_DayEvery.CheckedChanged += new System.EventHandler(this.RB_DayEvery_CheckedChanged);
            // 
            // TB_ExecDay
            // 
            this.TB_ExecDay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_ExecDay.BackColor = System.Drawing.SystemColors.ControlDark;
            this.TB_ExecDay.Location = new System.Drawing.Point(480, 3);
            this.TB_ExecDay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_ExecDay.Name = "TB_ExecDay";
            this.TB_ExecDay.ReadOnly = true;
            this.TB_ExecDay.Size = new System.Drawing.Size(147, 25);
            this.TB_ExecDay.TabIndex = 64;
            // 
            // TB_Day
            // 
            this.TB_Day.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Day.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Day.Location = new System.Drawing.Point(480, -1);
            this.TB_Day.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_Day.Name = "TB_Day";
            this.TB_Day.Size = new System.Drawing.Size(147, 21);
            this.TB_Day.TabIndex = 62;
            this.TB_Day.TextChanged += new System.EventHandler(this.TB_CronDay_TextChanged);
            // 
            // B_ResizeDay
            // 
            this.B_ResizeDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.B_ResizeDay.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_ResizeDay.Location = new System.Drawing.Point(129, -1);
            this.B_ResizeDay.Name = "B_ResizeDay";
            this.B_ResizeDay.Size = new System.Drawing.Size(25, 17);
            this.B_ResizeDay.TabIndex = 61;
            this.B_ResizeDay.Text = "0";
            this.B_ResizeDay.UseCompatibleTextRendering = true;
            this.B_ResizeDay.UseVisualStyleBackColor = true;
            this.B_ResizeDay.Click += new System.EventHandler(this.B_ResizeDay_Click);
            // 
            // L_TitleDay
            // 
            this.L_TitleDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_TitleDay.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_TitleDay.Location = new System.Drawing.Point(0, 0);
            this.L_TitleDay.Name = "L_TitleDay";
            this.L_TitleDay.Size = new System.Drawing.Size(629, 19);
            this.L_TitleDay.TabIndex = 60;
            this.L_TitleDay.Tag = "";
            this.L_TitleDay.Text = "DAYS";
            // 
            // P_Hours
            // 
            this.P_Hours.BackColor = System.Drawing.Color.Transparent;
            this.P_Hours.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.P_Hours.Controls.Add(this.P_HourChoose);
            this.P_Hours.Controls.Add(this.TB_Hour);
            this.P_Hours.Controls.Add(this.B_ResizeHour);
            this.P_Hours.Controls.Add(this.L_TitleHour);
            this.P_Hours.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Hours.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Hours.Location = new System.Drawing.Point(0, 240);
            this.P_Hours.Name = "P_Hours";
            this.P_Hours.Size = new System.Drawing.Size(633, 240);
            this.P_Hours.TabIndex = 44;
            // 
            // P_HourChoose
            // 
            this.P_HourChoose.Controls.Add(this.CLB_Hour);
            this.P_HourChoose.Controls.Add(this.RB_HourSpecific);
            this.P_HourChoose.Controls.Add(this.CB_HourBetween2);
            this.P_HourChoose.Controls.Add(this.CB_HourBetween1);
            this.P_HourChoose.Controls.Add(this.RB_HourBetween);
            this.P_HourChoose.Controls.Add(this.CB_HourFrom2);
            this.P_HourChoose.Controls.Add(this.CB_HourFrom1);
            this.P_HourChoose.Controls.Add(this.RB_HourFrom);
            this.P_HourChoose.Controls.Add(this.RB_HourEvery);
            this.P_HourChoose.Controls.Add(this.TB_ExecHour);
            this.P_HourChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_HourChoose.Location = new System.Drawing.Point(0, 19);
            this.P_HourChoose.Name = "P_HourChoose";
            this.P_HourChoose.Size = new System.Drawing.Size(629, 217);
            this.P_HourChoose.TabIndex = 48;
            this.P_HourChoose.Click += new System.EventHandler(this.P_HourChoose_Click);
            // 
            // CLB_Hour
            // 
            this.CLB_Hour.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CLB_Hour.BackColor = System.Drawing.Color.White;
            this.CLB_Hour.CheckOnClick = true;
            this.CLB_Hour.ColumnWidth = 40;
            this.CLB_Hour.ForeColor = System.Drawing.Color.Black;
            this.CLB_Hour.FormattingEnabled = true;
            this.CLB_Hour.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.CLB_Hour.Location = new System.Drawing.Point(120, 100);
            this.CLB_Hour.MultiColumn = true;
            this.CLB_Hour.Name = "CLB_Hour";
            this.CLB_Hour.Size = new System.Drawing.Size(496, 104);
            this.CLB_Hour.TabIndex = 58;
            this.CLB_Hour.SelectedIndexChanged += new System.EventHandler(this.CLB_Hour_SelectedIndexChanged);
            // 
            // RB_HourSpecific
            // 
            this.RB_HourSpecific.Location = new System.Drawing.Point(10, 95);
            this.RB_HourSpecific.Name = "RB_HourSpecific";
            this.RB_HourSpecific.Size = new System.Drawing.Size(101, 28);
            this.RB_HourSpecific.TabIndex = 57;
            this.RB_HourSpecific.Text = "specific hour";
            this.RB_HourSpecific.UseVisualStyleBackColor = true;
            this.RB_HourSpecific.CheckedChanged += new System.EventHandler(this.RB_HourSpecific_CheckedChanged);
            // 
            // CB_HourBetween2
            // 
            this.CB_HourBetween2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HourBetween2.FormattingEnabled = true;
            this.CB_HourBetween2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.CB_HourBetween2.Location = new System.Drawing.Point(280, 65);
            this.CB_HourBetween2.Name = "CB_HourBetween2";
            this.CB_HourBetween2.Size = new System.Drawing.Size(40, 25);
            this.CB_HourBetween2.TabIndex = 56;
            this.CB_HourBetween2.SelectedIndexChanged += new System.EventHandler(this.CB_HourBetween2_SelectedIndexChanged);
            // 
            // CB_HourBetween1
            // 
            this.CB_HourBetween1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HourBetween1.FormattingEnabled = true;
            this.CB_HourBetween1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.CB_HourBetween1.Location = new System.Drawing.Point(179, 65);
            this.CB_HourBetween1.Name = "CB_HourBetween1";
            this.CB_HourBetween1.Size = new System.Drawing.Size(40, 25);
            this.CB_HourBetween1.TabIndex = 55;
            this.CB_HourBetween1.SelectedIndexChanged += new System.EventHandler(this.CB_HourBetween1_SelectedIndexChanged);
            // 
            // RB_HourBetween
            // 
            this.RB_HourBetween.Location = new System.Drawing.Point(10, 65);
            this.RB_HourBetween.Name = "RB_HourBetween";
            this.RB_HourBetween.Size = new System.Drawing.Size(273, 24);
            this.RB_HourBetween.TabIndex = 54;
            this.RB_HourBetween.Text = "every hour between hour            and hour";
            this.RB_HourBetween.UseVisualStyleBackColor = true;
            this.RB_HourBetween.CheckedChanged += new System.EventHandler(this.RB_HourBetween_CheckedChanged);
            // 
            // CB_HourFrom2
            // 
            this.CB_HourFrom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HourFrom2.FormattingEnabled = true;
            this.CB_HourFrom2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.CB_HourFrom2.Location = new System.Drawing.Point(248, 35);
            this.CB_HourFrom2.Name = "CB_HourFrom2";
            this.CB_HourFrom2.Size = new System.Drawing.Size(40, 25);
            this.CB_HourFrom2.TabIndex = 53;
            this.CB_HourFrom2.SelectedIndexChanged += new System.EventHandler(this.CB_HourFrom2_SelectedIndexChanged);
            // 
            // CB_HourFrom1
            // 
            this.CB_HourFrom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_HourFrom1.FormattingEnabled = true;
            this.CB_HourFrom1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.CB_HourFrom1.Location = new System.Drawing.Point(64, 35);
            this.CB_HourFrom1.Name = "CB_HourFrom1";
            this.CB_HourFrom1.Size = new System.Drawing.Size(40, 25);
            this.CB_HourFrom1.TabIndex = 52;
            this.CB_HourFrom1.SelectedIndexChanged += new System.EventHandler(this.CB_HourFrom1_SelectedIndexChanged);
            // 
            // RB_HourFrom
            // 
            this.RB_HourFrom.Location = new System.Drawing.Point(10, 35);
            this.RB_HourFrom.Name = "RB_HourFrom";
            this.RB_HourFrom.Size = new System.Drawing.Size(240, 24);
            this.RB_HourFrom.TabIndex = 51;
            this.RB_HourFrom.Text = "every            hour(s) starting at hour";
            this.RB_HourFrom.UseVisualStyleBackColor = true;
            this.RB_HourFrom.CheckedChanged += new System.EventHandler(this.RB_HourFrom_CheckedChanged);
            // 
            // RB_HourEvery
            // 
            this.RB_HourEvery.Checked = true;
            this.RB_HourEvery.Location = new System.Drawing.Point(10, 5);
            this.RB_HourEvery.Name = "RB_HourEvery";
            this.RB_HourEvery.Size = new System.Drawing.Size(88, 28);
            this.RB_HourEvery.TabIndex = 50;
            this.RB_HourEvery.TabStop = true;
            this.RB_HourEvery.Text = "every hour";
            this.RB_HourEvery.UseVisualStyleBackColor = true;
            this.RB_HourEvery.CheckedChanged += new System.EventHandler(this.RB_HourEvery_CheckedChanged);
            // 
            // TB_ExecHour
            // 
            this.TB_ExecHour.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_ExecHour.BackColor = System.Drawing.SystemColors.ControlDark;
            this.TB_ExecHour.Location = new System.Drawing.Point(480, 3);
            this.TB_ExecHour.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_ExecHour.Name = "TB_ExecHour";
            this.TB_ExecHour.ReadOnly = true;
            this.TB_ExecHour.Size = new System.Drawing.Size(147, 25);
            this.TB_ExecHour.TabIndex = 49;
            // 
            // TB_Hour
            // 
            this.TB_Hour.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Hour.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Hour.Location = new System.Drawing.Point(480, -1);
            this.TB_Hour.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_Hour.Name = "TB_Hour";
            this.TB_Hour.Size = new System.Drawing.Size(147, 21);
            this.TB_Hour.TabIndex = 47;
            this.TB_Hour.TextChanged += new System.EventHandler(this.TB_CronHour_TextChanged);
            // 
            // B_ResizeHour
            // 
            this.B_ResizeHour.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.B_ResizeHour.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_ResizeHour.Location = new System.Drawing.Point(129, -1);
            this.B_ResizeHour.Name = "B_ResizeHour";
            this.B_ResizeHour.Size = new System.Drawing.Size(25, 17);
            this.B_ResizeHour.TabIndex = 46;
            this.B_ResizeHour.Text = "0";
            this.B_ResizeHour.UseCompatibleTextRendering = true;
            this.B_ResizeHour.UseVisualStyleBackColor = true;
            this.B_ResizeHour.Click += new System.EventHandler(this.B_ResizeHour_Click);
            // 
            // L_TitleHour
            // 
            this.L_TitleHour.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_TitleHour.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_TitleHour.Location = new System.Drawing.Point(0, 0);
            this.L_TitleHour.Name = "L_TitleHour";
            this.L_TitleHour.Size = new System.Drawing.Size(629, 19);
            this.L_TitleHour.TabIndex = 45;
            this.L_TitleHour.Tag = "";
            this.L_TitleHour.Text = "HOURS";
            // 
            // P_Minutes
            // 
            this.P_Minutes.BackColor = System.Drawing.Color.Transparent;
            this.P_Minutes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.P_Minutes.Controls.Add(this.P_MinChoose);
            this.P_Minutes.Controls.Add(this.TB_Min);
            this.P_Minutes.Controls.Add(this.B_ResizeMin);
            this.P_Minutes.Controls.Add(this.L_TitleMin);
            this.P_Minutes.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Minutes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Minutes.Location = new System.Drawing.Point(0, 0);
            this.P_Minutes.Name = "P_Minutes";
            this.P_Minutes.Size = new System.Drawing.Size(633, 240);
            this.P_Minutes.TabIndex = 29;
            // 
            // P_MinChoose
            // 
            this.P_MinChoose.Controls.Add(this.CLB_Min);
            this.P_MinChoose.Controls.Add(this.RB_MinSpecific);
            this.P_MinChoose.Controls.Add(this.CB_MinBetween2);
            this.P_MinChoose.Controls.Add(this.CB_MinBetween1);
            this.P_MinChoose.Controls.Add(this.RB_MinBetween);
            this.P_MinChoose.Controls.Add(this.CB_MinFrom2);
            this.P_MinChoose.Controls.Add(this.CB_MinFrom1);
            this.P_MinChoose.Controls.Add(this.RB_MinFrom);
            this.P_MinChoose.Controls.Add(this.RB_MinEvery);
            this.P_MinChoose.Controls.Add(this.TB_ExecMin);
            this.P_MinChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_MinChoose.Location = new System.Drawing.Point(0, 19);
            this.P_MinChoose.Name = "P_MinChoose";
            this.P_MinChoose.Size = new System.Drawing.Size(629, 217);
            this.P_MinChoose.TabIndex = 33;
            this.P_MinChoose.Click += new System.EventHandler(this.P_MinContent_Click);
            // 
            // TB_ExecMin
            // 
            this.TB_ExecMin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_ExecMin.BackColor = System.Drawing.SystemColors.ControlDark;
            this.TB_ExecMin.Location = new System.Drawing.Point(480, 3);
            this.TB_ExecMin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_ExecMin.Name = "TB_ExecMin";
            this.TB_ExecMin.ReadOnly = true;
            this.TB_ExecMin.Size = new System.Drawing.Size(147, 25);
            this.TB_ExecMin.TabIndex = 34;
            // 
            // TB_Min
            // 
            this.TB_Min.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Min.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Min.Location = new System.Drawing.Point(480, -1);
            this.TB_Min.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_Min.Name = "TB_Min";
            this.TB_Min.Size = new System.Drawing.Size(147, 21);
            this.TB_Min.TabIndex = 32;
            this.TB_Min.TextChanged += new System.EventHandler(this.TB_CronMin_TextChanged);
            // 
            // B_ResizeMin
            // 
            this.B_ResizeMin.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.B_ResizeMin.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_ResizeMin.Location = new System.Drawing.Point(129, -1);
            this.B_ResizeMin.Name = "B_ResizeMin";
            this.B_ResizeMin.Size = new System.Drawing.Size(25, 17);
            this.B_ResizeMin.TabIndex = 31;
            this.B_ResizeMin.Text = "0";
            this.B_ResizeMin.UseCompatibleTextRendering = true;
            this.B_ResizeMin.UseVisualStyleBackColor = true;
            this.B_ResizeMin.Click += new System.EventHandler(this.B_ResizeMin_Click);
            // 
            // L_TitleMin
            // 
            this.L_TitleMin.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_TitleMin.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_TitleMin.Location = new System.Drawing.Point(0, 0);
            this.L_TitleMin.Name = "L_TitleMin";
            this.L_TitleMin.Size = new System.Drawing.Size(629, 19);
            this.L_TitleMin.TabIndex = 30;
            this.L_TitleMin.Tag = "";
            this.L_TitleMin.Text = "MINUTES";
            // 
            // P_Body
            // 
            this.P_Body.BackColor = System.Drawing.Color.Transparent;
            this.P_Body.Controls.Add(this.P_TABSIM);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(10, 160);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(654, 312);
            this.P_Body.TabIndex = 22;
            // 
            // P_TABSIM
            // 
            this.P_TABSIM.Controls.Add(this.SC);
            this.P_TABSIM.Controls.Add(this.P_TABCONTROL);
            this.P_TABSIM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_TABSIM.Location = new System.Drawing.Point(0, 0);
            this.P_TABSIM.Name = "P_TABSIM";
            this.P_TABSIM.Size = new System.Drawing.Size(654, 312);
            this.P_TABSIM.TabIndex = 23;
            // 
            // SC
            // 
            this.SC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SC.Location = new System.Drawing.Point(0, 27);
            this.SC.Name = "SC";
            // 
            // SC.Panel1
            // 
            this.SC.Panel1.AutoScroll = true;
            this.SC.Panel1.Controls.Add(this.P_SimpleCron);
            this.SC.Panel1.Controls.Add(this.P_SimpleTo);
            this.SC.Panel1.Controls.Add(this.P_SimpleFrom);
            this.SC.Panel1.Padding = new System.Windows.Forms.Padding(15, 14, 0, 0);
            this.SC.Panel1Collapsed = true;
            // 
            // SC.Panel2
            // 
            this.SC.Panel2.Controls.Add(this.P_ExBody);
            this.SC.Size = new System.Drawing.Size(654, 285);
            this.SC.SplitterDistance = 311;
            this.SC.TabIndex = 27;
            // 
            // P_SimpleCron
            // 
            this.P_SimpleCron.Controls.Add(this.TB_Cron);
            this.P_SimpleCron.Controls.Add(this.L_Cron);
            this.P_SimpleCron.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_SimpleCron.Location = new System.Drawing.Point(413, 14);
            this.P_SimpleCron.Name = "P_SimpleCron";
            this.P_SimpleCron.Size = new System.Drawing.Size(225, 69);
            this.P_SimpleCron.TabIndex = 106;
            // 
            // TB_Cron
            // 
            this.TB_Cron.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_Cron.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Cron.Location = new System.Drawing.Point(81, 0);
            this.TB_Cron.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_Cron.Name = "TB_Cron";
            this.TB_Cron.Size = new System.Drawing.Size(144, 21);
            this.TB_Cron.TabIndex = 108;
            this.TB_Cron.TextChanged += new System.EventHandler(this.TB_Cron_TextChanged);
            // 
            // L_Cron
            // 
            this.L_Cron.AutoSize = true;
            this.L_Cron.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Cron.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Cron.Location = new System.Drawing.Point(0, 0);
            this.L_Cron.Name = "L_Cron";
            this.L_Cron.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_Cron.Size = new System.Drawing.Size(81, 17);
            this.L_Cron.TabIndex = 107;
            this.L_Cron.Text = "CRON SYNTAX:";
            // 
            // P_SimpleTo
            // 
            this.P_SimpleTo.Controls.Add(this.DTP_To);
            this.P_SimpleTo.Controls.Add(this.L_To);
            this.P_SimpleTo.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_SimpleTo.Location = new System.Drawing.Point(223, 14);
            this.P_SimpleTo.Name = "P_SimpleTo";
            this.P_SimpleTo.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.P_SimpleTo.Size = new System.Drawing.Size(190, 69);
            this.P_SimpleTo.TabIndex = 103;
            // 
            // DTP_To
            // 
            this.DTP_To.CustomFormat = "yyyy-MM-dd HH:mm";
            this.DTP_To.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTP_To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_To.Location = new System.Drawing.Point(24, 0);
            this.DTP_To.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.DTP_To.Name = "DTP_To";
            this.DTP_To.ShowCheckBox = true;
            this.DTP_To.Size = new System.Drawing.Size(156, 23);
            this.DTP_To.TabIndex = 105;
            this.DTP_To.Value = new System.DateTime(2018, 2, 22, 0, 0, 0, 0);
            this.DTP_To.ValueChanged += new System.EventHandler(this.DTP_To_ValueChanged);
            // 
            // L_To
            // 
            this.L_To.AutoSize = true;
            this.L_To.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_To.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_To.Location = new System.Drawing.Point(0, 0);
            this.L_To.Name = "L_To";
            this.L_To.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_To.Size = new System.Drawing.Size(24, 17);
            this.L_To.TabIndex = 104;
            this.L_To.Text = "TO:";
            // 
            // P_SimpleFrom
            // 
            this.P_SimpleFrom.Controls.Add(this.DTP_From);
            this.P_SimpleFrom.Controls.Add(this.L_From);
            this.P_SimpleFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_SimpleFrom.Location = new System.Drawing.Point(15, 14);
            this.P_SimpleFrom.Name = "P_SimpleFrom";
            this.P_SimpleFrom.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.P_SimpleFrom.Size = new System.Drawing.Size(208, 69);
            this.P_SimpleFrom.TabIndex = 100;
            // 
            // DTP_From
            // 
            this.DTP_From.CustomFormat = "yyyy-MM-dd HH:mm";
            this.DTP_From.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTP_From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_From.Location = new System.Drawing.Point(42, 0);
            this.DTP_From.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.DTP_From.Name = "DTP_From";
            this.DTP_From.ShowCheckBox = true;
            this.DTP_From.Size = new System.Drawing.Size(156, 23);
            this.DTP_From.TabIndex = 102;
            this.DTP_From.Value = new System.DateTime(2018, 2, 22, 0, 0, 0, 0);
            this.DTP_From.ValueChanged += new System.EventHandler(this.DTP_From_ValueChanged);
            // 
            // L_From
            // 
            this.L_From.AutoSize = true;
            this.L_From.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_From.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_From.Location = new System.Drawing.Point(0, 0);
            this.L_From.Name = "L_From";
            this.L_From.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_From.Size = new System.Drawing.Size(42, 17);
            this.L_From.TabIndex = 101;
            this.L_From.Text = "FROM:";
            // 
            // P_ExBody
            // 
            this.P_ExBody.AutoScroll = true;
            this.P_ExBody.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.P_ExBody.Controls.Add(this.P_Config);
            this.P_ExBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_ExBody.Location = new System.Drawing.Point(0, 0);
            this.P_ExBody.Name = "P_ExBody";
            this.P_ExBody.Size = new System.Drawing.Size(654, 285);
            this.P_ExBody.TabIndex = 44;
            // 
            // P_TABCONTROL
            // 
            this.P_TABCONTROL.Controls.Add(this.B_TB_CRON);
            this.P_TABCONTROL.Controls.Add(this.B_TB_SIMPLE);
            this.P_TABCONTROL.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_TABCONTROL.Location = new System.Drawing.Point(0, 0);
            this.P_TABCONTROL.Name = "P_TABCONTROL";
            this.P_TABCONTROL.Size = new System.Drawing.Size(654, 27);
            this.P_TABCONTROL.TabIndex = 24;
            // 
            // B_TB_CRON
            // 
            this.B_TB_CRON.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.B_TB_CRON.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_TB_CRON.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.B_TB_CRON.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_TB_CRON.ForeColor = System.Drawing.Color.White;
            this.B_TB_CRON.Location = new System.Drawing.Point(110, 0);
            this.B_TB_CRON.Name = "B_TB_CRON";
            this.B_TB_CRON.Size = new System.Drawing.Size(110, 27);
            this.B_TB_CRON.TabIndex = 26;
            this.B_TB_CRON.Text = "EXTENDED";
            this.B_TB_CRON.UseVisualStyleBackColor = false;
            this.B_TB_CRON.Click += new System.EventHandler(this.B_TB_CRON_Click);
            // 
            // B_TB_SIMPLE
            // 
            this.B_TB_SIMPLE.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B_TB_SIMPLE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B_TB_SIMPLE.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_TB_SIMPLE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.B_TB_SIMPLE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_TB_SIMPLE.Location = new System.Drawing.Point(0, 0);
            this.B_TB_SIMPLE.Name = "B_TB_SIMPLE";
            this.B_TB_SIMPLE.Size = new System.Drawing.Size(110, 27);
            this.B_TB_SIMPLE.TabIndex = 25;
            this.B_TB_SIMPLE.Text = "SIMPLE";
            this.B_TB_SIMPLE.UseVisualStyleBackColor = false;
            this.B_TB_SIMPLE.Click += new System.EventHandler(this.B_TB_SIMPLE_Click);
            // 
            // P_Head
            // 
            this.P_Head.BackColor = System.Drawing.Color.Transparent;
            this.P_Head.Controls.Add(this.GB_Execution);
            this.P_Head.Controls.Add(this.GB_Params);
            this.P_Head.Controls.Add(this.CB_RelayName);
            this.P_Head.Controls.Add(this.L_RelayName);
            this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Head.Location = new System.Drawing.Point(10, 10);
            this.P_Head.Name = "P_Head";
            this.P_Head.Size = new System.Drawing.Size(654, 150);
            this.P_Head.TabIndex = 0;
            // 
            // GB_Execution
            // 
            this.GB_Execution.Controls.Add(this.RTB);
            this.GB_Execution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Execution.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.GB_Execution.Location = new System.Drawing.Point(280, 28);
            this.GB_Execution.Name = "GB_Execution";
            this.GB_Execution.Padding = new System.Windows.Forms.Padding(3, 3, 3, 14);
            this.GB_Execution.Size = new System.Drawing.Size(374, 122);
            this.GB_Execution.TabIndex = 20;
            this.GB_Execution.TabStop = false;
            this.GB_Execution.Text = "NEXT EXECUTION ON";
            // 
            // RTB
            // 
            this.RTB.BackColor = System.Drawing.SystemColors.Control;
            this.RTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTB.Location = new System.Drawing.Point(3, 19);
            this.RTB.Name = "RTB";
            this.RTB.ReadOnly = true;
            this.RTB.Size = new System.Drawing.Size(368, 89);
            this.RTB.TabIndex = 21;
            this.RTB.Text = "";
            // 
            // GB_Params
            // 
            this.GB_Params.Controls.Add(this.P_Priority);
            this.GB_Params.Controls.Add(this.P_Delay);
            this.GB_Params.Controls.Add(this.P_Duration);
            this.GB_Params.Controls.Add(this.panel1);
            this.GB_Params.Dock = System.Windows.Forms.DockStyle.Left;
            this.GB_Params.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.GB_Params.Location = new System.Drawing.Point(0, 28);
            this.GB_Params.Name = "GB_Params";
            this.GB_Params.Size = new System.Drawing.Size(280, 122);
            this.GB_Params.TabIndex = 8;
            this.GB_Params.TabStop = false;
            this.GB_Params.Text = "PARAMETERS";
            // 
            // P_Priority
            // 
            this.P_Priority.Controls.Add(this.NU_Priority);
            this.P_Priority.Controls.Add(this.L_Priority);
            this.P_Priority.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Priority.Location = new System.Drawing.Point(3, 88);
            this.P_Priority.Name = "P_Priority";
            this.P_Priority.Size = new System.Drawing.Size(274, 23);
            this.P_Priority.TabIndex = 17;
            // 
            // NU_Priority
            // 
            this.NU_Priority.Dock = System.Windows.Forms.DockStyle.Left;
            this.NU_Priority.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NU_Priority.Location = new System.Drawing.Point(120, 0);
            this.NU_Priority.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.NU_Priority.Name = "NU_Priority";
            this.NU_Priority.Size = new System.Drawing.Size(70, 25);
            this.NU_Priority.TabIndex = 19;
            // 
            // L_Priority
            // 
            this.L_Priority.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Priority.Location = new System.Drawing.Point(0, 0);
            this.L_Priority.Name = "L_Priority";
            this.L_Priority.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_Priority.Size = new System.Drawing.Size(120, 23);
            this.L_Priority.TabIndex = 18;
            this.L_Priority.Text = "PRIORITY:";
            // 
            // P_Delay
            // 
            this.P_Delay.Controls.Add(this.CB_Delay);
            this.P_Delay.Controls.Add(this.NU_Delay);
            this.P_Delay.Controls.Add(this.L_Delay);
            this.P_Delay.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Delay.Location = new System.Drawing.Point(3, 65);
            this.P_Delay.Name = "P_Delay";
            this.P_Delay.Size = new System.Drawing.Size(274, 23);
            this.P_Delay.TabIndex = 13;
            // 
            // CB_Delay
            // 
            this.CB_Delay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_Delay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Delay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CB_Delay.FormattingEnabled = true;
            this.CB_Delay.Items.AddRange(new object[] {
            "",
            "seconds",
            "minutes",
            "hours",
            "days"});
            this.CB_Delay.Location = new System.Drawing.Point(190, 0);
            this.CB_Delay.Name = "CB_Delay";
            this.CB_Delay.Size = new System.Drawing.Size(84, 23);
            this.CB_Delay.TabIndex = 16;
            this.CB_Delay.SelectedIndexChanged += new System.EventHandler(this.CB_Delay_SelectedIndexChanged);
            // 
            // NU_Delay
            // 
            this.NU_Delay.Dock = System.Windows.Forms.DockStyle.Left;
            this.NU_Delay.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NU_Delay.Location = new System.Drawing.Point(120, 0);
            this.NU_Delay.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.NU_Delay.Name = "NU_Delay";
            this.NU_Delay.Size = new System.Drawing.Size(70, 25);
            this.NU_Delay.TabIndex = 15;
            // 
            // L_Delay
            // 
            this.L_Delay.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Delay.Location = new System.Drawing.Point(0, 0);
            this.L_Delay.Name = "L_Delay";
            this.L_Delay.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_Delay.Size = new System.Drawing.Size(120, 23);
            this.L_Delay.TabIndex = 14;
            this.L_Delay.Text = "ACTIVATION DELAY:";
            // 
            // P_Duration
            // 
            this.P_Duration.Controls.Add(this.CB_Duration);
            this.P_Duration.Controls.Add(this.NU_Duration);
            this.P_Duration.Controls.Add(this.L_Duration);
            this.P_Duration.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Duration.Location = new System.Drawing.Point(3, 42);
            this.P_Duration.Name = "P_Duration";
            this.P_Duration.Size = new System.Drawing.Size(274, 23);
            this.P_Duration.TabIndex = 9;
            // 
            // CB_Duration
            // 
            this.CB_Duration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_Duration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Duration.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CB_Duration.FormattingEnabled = true;
            this.CB_Duration.Items.AddRange(new object[] {
            "seconds",
            "minutes",
            "hours",
            "days",
            "infinite"});
            this.CB_Duration.Location = new System.Drawing.Point(190, 0);
            this.CB_Duration.Name = "CB_Duration";
            this.CB_Duration.Size = new System.Drawing.Size(84, 23);
            this.CB_Duration.TabIndex = 12;
            this.CB_Duration.SelectedIndexChanged += new System.EventHandler(this.CB_Duration_SelectedIndexChanged);
            // 
            // NU_Duration
            // 
            this.NU_Duration.Dock = System.Windows.Forms.DockStyle.Left;
            this.NU_Duration.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NU_Duration.Location = new System.Drawing.Point(120, 0);
            this.NU_Duration.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.NU_Duration.Name = "NU_Duration";
            this.NU_Duration.Size = new System.Drawing.Size(70, 25);
            this.NU_Duration.TabIndex = 11;
            // 
            // L_Duration
            // 
            this.L_Duration.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Duration.Location = new System.Drawing.Point(0, 0);
            this.L_Duration.Name = "L_Duration";
            this.L_Duration.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_Duration.Size = new System.Drawing.Size(120, 23);
            this.L_Duration.TabIndex = 10;
            this.L_Duration.Text = "DURATION:";
            // 
            // CB_RelayName
            // 
            this.CB_RelayName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RelayName.FormattingEnabled = true;
            this.CB_RelayName.Items.AddRange(new object[] {
            "relay_s1",
            "relay_s2",
            "relay_w1",
            "relay_w2",
            "power_4",
            "power_s",
            "power_w"});
            this.CB_RelayName.Location = new System.Drawing.Point(83, 0);
            this.CB_RelayName.Name = "CB_RelayName";
            this.CB_RelayName.Size = new System.Drawing.Size(103, 23);
            this.CB_RelayName.TabIndex = 2;
            this.CB_RelayName.SelectedIndexChanged += new System.EventHandler(this.CB_RelayName_SelectedIndexChanged);
            // 
            // L_RelayName
            // 
            this.L_RelayName.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_RelayName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.L_RelayName.Location = new System.Drawing.Point(0, 0);
            this.L_RelayName.Name = "L_RelayName";
            this.L_RelayName.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_RelayName.Size = new System.Drawing.Size(654, 28);
            this.L_RelayName.TabIndex = 1;
            this.L_RelayName.Tag = "";
            this.L_RelayName.Text = "RELAY-NAME:";
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_OK.Location = new System.Drawing.Point(579, 0);
            this.B_OK.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 30);
            this.B_OK.TabIndex = 110;
            this.B_OK.Text = "&OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // P_DialogResult
            // 
            this.P_DialogResult.BackColor = System.Drawing.Color.Transparent;
            this.P_DialogResult.Controls.Add(this.B_Cancel);
            this.P_DialogResult.Controls.Add(this.B_OK);
            this.P_DialogResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_DialogResult.Location = new System.Drawing.Point(10, 472);
            this.P_DialogResult.Name = "P_DialogResult";
            this.P_DialogResult.Size = new System.Drawing.Size(654, 30);
            this.P_DialogResult.TabIndex = 109;
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Cancel.Location = new System.Drawing.Point(504, 0);
            this.B_Cancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(75, 30);
            this.B_Cancel.TabIndex = 111;
            this.B_Cancel.Text = "&CANCEL";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CB_State);
            this.panel1.Controls.Add(this.NU_PStep);
            this.panel1.Controls.Add(this.L_ActionType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(274, 23);
            this.panel1.TabIndex = 18;
            // 
            // CB_State
            // 
            this.CB_State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_State.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_State.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CB_State.FormattingEnabled = true;
            this.CB_State.Items.AddRange(new object[] {
            "on",
            "off",
            "discard"});
            this.CB_State.Location = new System.Drawing.Point(190, 0);
            this.CB_State.Name = "CB_State";
            this.CB_State.Size = new System.Drawing.Size(84, 23);
            this.CB_State.TabIndex = 12;
            // 
            // NU_PStep
            // 
            this.NU_PStep.Dock = System.Windows.Forms.DockStyle.Left;
            this.NU_PStep.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NU_PStep.Location = new System.Drawing.Point(120, 0);
            this.NU_PStep.Name = "NU_PStep";
            this.NU_PStep.Size = new System.Drawing.Size(70, 25);
            this.NU_PStep.TabIndex = 11;
            // 
            // L_ActionType
            // 
            this.L_ActionType.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_ActionType.Location = new System.Drawing.Point(0, 0);
            this.L_ActionType.Name = "L_ActionType";
            this.L_ActionType.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_ActionType.Size = new System.Drawing.Size(120, 23);
            this.L_ActionType.TabIndex = 10;
            this.L_ActionType.Text = "ACTION-TYPE:";
            // 
            // FAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(674, 512);
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_DialogResult);
            this.Controls.Add(this.P_Head);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FAction";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " TIME SCHEDULE";
            this.P_Config.ResumeLayout(false);
            this.P_Weekdays.ResumeLayout(false);
            this.P_Weekdays.PerformLayout();
            this.P_WeekdayChoose.ResumeLayout(false);
            this.P_WeekdayChoose.PerformLayout();
            this.P_Months.ResumeLayout(false);
            this.P_Months.PerformLayout();
            this.P_MonthChoose.ResumeLayout(false);
            this.P_MonthChoose.PerformLayout();
            this.P_Days.ResumeLayout(false);
            this.P_Days.PerformLayout();
            this.P_DayChoose.ResumeLayout(false);
            this.P_DayChoose.PerformLayout();
            this.P_Hours.ResumeLayout(false);
            this.P_Hours.PerformLayout();
            this.P_HourChoose.ResumeLayout(false);
            this.P_HourChoose.PerformLayout();
            this.P_Minutes.ResumeLayout(false);
            this.P_Minutes.PerformLayout();
            this.P_MinChoose.ResumeLayout(false);
            this.P_MinChoose.PerformLayout();
            this.P_Body.ResumeLayout(false);
            this.P_TABSIM.ResumeLayout(false);
            this.SC.Panel1.ResumeLayout(false);
            this.SC.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SC)).EndInit();
            this.SC.ResumeLayout(false);
            this.P_SimpleCron.ResumeLayout(false);
            this.P_SimpleCron.PerformLayout();
            this.P_SimpleTo.ResumeLayout(false);
            this.P_SimpleTo.PerformLayout();
            this.P_SimpleFrom.ResumeLayout(false);
            this.P_SimpleFrom.PerformLayout();
            this.P_ExBody.ResumeLayout(false);
            this.P_TABCONTROL.ResumeLayout(false);
            this.P_Head.ResumeLayout(false);
            this.GB_Execution.ResumeLayout(false);
            this.GB_Params.ResumeLayout(false);
            this.P_Priority.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NU_Priority)).EndInit();
            this.P_Delay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NU_Delay)).EndInit();
            this.P_Duration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NU_Duration)).EndInit();
            this.P_DialogResult.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NU_PStep)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
