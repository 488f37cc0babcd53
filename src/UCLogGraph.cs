using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObdeVik
{
    /// <summary>
    /// Log graph view: plots the numeric values of one domain of the data database over time, one
    /// line a name.
    /// </summary>
    public partial class UCLogGraph : UserControl
    {
        private FMain parent;
        /// <summary>
        /// Set while SelectDateTimePredefined changes the range controls, so the graph is drawn
        /// once afterwards and not on each change.
        /// </summary>
        private bool isSettingRange;
        /// <summary>
        /// False where the Chart is not implemented (Mono ships it as a stub whose ChartAreas.Add
        /// and Series.Add throw NotImplementedException); the view then lists and selects but
        /// draws nothing.
        /// </summary>
        private bool canDraw;

        public UCLogGraph(FMain _parent)
        {
            parent = _parent;
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            SetupChart();
            ExtComboBox.AddItemsFromList(CB_Domain, parent.dataDB.GetLogDomains());
            CB_Range.SelectedItem = "all";
        }

        public override string ToString()
        {
            return ExtControl.ToStringCSV(P_Body);
        }

        /// <summary>
        /// Called by FMain when the program closes on this view. The graph reads the data
        /// database only while drawing and holds nothing to keep or release, so there is nothing
        /// to do.
        /// </summary>
        public void OnClose()
        {
        }

        /// <summary>
        /// Gives the chart its area with a time axis and its legend.
        /// </summary>
        void SetupChart()
        {
            try
            {
                ChartArea area = new ChartArea("ChartArea1");
                area.AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm";
                CH_Graph.ChartAreas.Add(area);
                CH_Graph.Legends.Add(new Legend("Legend1"));
                canDraw = true;
            }
            catch (Exception e) when (e is NotImplementedException || e is NullReferenceException)
            {
                canDraw = false;
            }
        }

        /// <summary>
        /// Draws the chosen domain in the chosen range. Values that are no numbers are left out;
        /// names beyond the maxseries setting get no line.
        /// </summary>
        void Draw()
        {
            CH_Graph.Series.Clear();
            if (string.IsNullOrEmpty(CB_Domain.Text))
                return;
            if (!canDraw)
            {
                parent.Status("the graph can't be drawn: the chart is not implemented on this runtime");
                return;
            }
            DateTime? from = null, to = null;
            if (CHB_From.Checked)
                from = DTP_From.Value;
            if (CHB_To.Checked)
                to = DTP_To.Value;
            DataTable table = parent.dataDB.GetLogEntries(CB_Domain.Text, from, to);
            long maxSeries = parent.systemDB.GetLongSetting(colOptions.maxseries);
            Dictionary<string, Series> series = new Dictionary<string, Series>();
            bool isCut = false;
            foreach (DataRow row in table.Rows)
            {
                double value;
                if (!double.TryParse(Convert.ToString(row["value"]), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    continue;
                string name = Convert.ToString(row["name"]);
                Series s;
                if (!series.TryGetValue(name, out s))
                {
                    if (series.Count >= maxSeries)
                    {
                        isCut = true;
                        continue;
                    }
                    s = new Series(name);
                    s.ChartType = SeriesChartType.Line;
                    s.XValueType = ChartValueType.DateTime;
                    series.Add(name, s);
                    CH_Graph.Series.Add(s);
                }
                s.Points.AddXY((DateTime)row["time"], value);
            }
            if (isCut)
                parent.Status("only the first " + maxSeries + " names are drawn (max series)");
        }

        private void CB_Domain_SelectedIndexChanged(object sender, EventArgs e)
        {
            Draw();
        }

        private void CB_Range_SelectedIndexChanged(object sender, EventArgs e)
        {
            isSettingRange = true;
            parent.SelectDateTimePredefined(CB_Range, DTP_From, DTP_To, CHB_From, CHB_To);
            isSettingRange = false;
            Draw();
        }

        private void CHB_From_CheckedChanged(object sender, EventArgs e)
        {
            DTP_From.Enabled = CHB_From.Checked;
            if (!isSettingRange)
                Draw();
        }

        private void CHB_To_CheckedChanged(object sender, EventArgs e)
        {
            DTP_To.Enabled = CHB_To.Checked;
            if (!isSettingRange)
                Draw();
        }

        private void DTP_ValueChanged(object sender, EventArgs e)
        {
            if (!isSettingRange)
                Draw();
        }
    }
}
