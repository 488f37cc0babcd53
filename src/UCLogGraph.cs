using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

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
        /// The drawn lines: name → its (time, value) points in time order. P_Graph_Paint draws
        /// them.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<DateTime, double>>> lines = new Dictionary<string, List<KeyValuePair<DateTime, double>>>();
        /// <summary>
        /// The log entries of the chosen domain and range that the graph is drawn from; null
        /// while no domain is chosen. Save View writes them.
        /// </summary>
        private DataTable entries;
        private static readonly Color[] COLORS = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Magenta, Color.Teal, Color.Olive, Color.Gray };

        public UCLogGraph(FMain _parent)
        {
            parent = _parent;
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            ExtComboBox.AddItemsFromList(CB_Domain, parent.dataDB.GetLogDomains());
            CB_Range.SelectedItem = "all";
        }

        /// <summary>
        /// The entries the graph is drawn from, in the layout of the Log Table's Save View, so
        /// Import Log reads them back; empty while no domain is chosen.
        /// </summary>
        public override string ToString()
        {
            if (entries == null)
                return "";
            StringBuilder sb = new StringBuilder("id;time;domain;name;value\r\n");
            foreach (DataRow row in entries.Rows)
                sb.Append(row["id"] + ";" + ((DateTime)row["time"]).ToString(UCLogTable.TIME_FORMAT, CultureInfo.InvariantCulture)
                          + ";" + row["domain"] + ";" + row["name"] + ";" + row["value"] + "\r\n");
            return sb.ToString();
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
        /// Draws the chosen domain in the chosen range. Values that are no numbers are left out;
        /// names beyond the maxseries setting get no line.
        /// </summary>
        void Draw()
        {
            lines.Clear();
            entries = null;
            P_Graph.Invalidate();
            if (string.IsNullOrEmpty(CB_Domain.Text))
                return;
            DateTime? from = null, to = null;
            if (CHB_From.Checked)
                from = DTP_From.Value;
            if (CHB_To.Checked)
                to = DTP_To.Value;
            entries = parent.dataDB.GetLogEntries(CB_Domain.Text, from, to);
            long maxSeries = parent.systemDB.GetLongSetting(colOptions.maxseries);
            bool isCut = false;
            foreach (DataRow row in entries.Rows)
            {
                double value;
                if (!double.TryParse(Convert.ToString(row["value"]), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    continue;
                string name = Convert.ToString(row["name"]);
                List<KeyValuePair<DateTime, double>> points;
                if (!lines.TryGetValue(name, out points))
                {
                    if (lines.Count >= maxSeries)
                    {
                        isCut = true;
                        continue;
                    }
                    points = new List<KeyValuePair<DateTime, double>>();
                    lines.Add(name, points);
                }
                points.Add(new KeyValuePair<DateTime, double>((DateTime)row["time"], value));
            }
            if (isCut)
                parent.Status("only the first " + maxSeries + " names are drawn (max series)");
        }

        /// <summary>
        /// Draws the time axis, the value axis, one polyline a name in its own colour and a legend
        /// of the names.
        /// </summary>
        private void P_Graph_Paint(object sender, PaintEventArgs e)
        {
            if (lines.Count == 0)
                return;
            DateTime tMin = DateTime.MaxValue, tMax = DateTime.MinValue;
            double vMin = double.MaxValue, vMax = double.MinValue;
            foreach (List<KeyValuePair<DateTime, double>> points in lines.Values)
            {
                foreach (KeyValuePair<DateTime, double> p in points)
                {
                    if (p.Key < tMin) tMin = p.Key;
                    if (p.Key > tMax) tMax = p.Key;
                    if (p.Value < vMin) vMin = p.Value;
                    if (p.Value > vMax) vMax = p.Value;
                }
            }
            // A single time or value still gets an axis of some length.
            if (tMax == tMin)
                tMax = tMin.AddMinutes(1);
            if (vMax == vMin)
                vMax = vMin + 1;

            Graphics g = e.Graphics;
            Font font = this.Font;
            Rectangle area = new Rectangle(60, 10, P_Graph.Width - 60 - 170, P_Graph.Height - 10 - 40);
            if (area.Width < 10 || area.Height < 10)
                return;
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            g.DrawString(vMax.ToString(CultureInfo.InvariantCulture), font, Brushes.Black, 2, area.Top);
            g.DrawString(vMin.ToString(CultureInfo.InvariantCulture), font, Brushes.Black, 2, area.Bottom - font.Height);
            g.DrawString(tMin.ToString(UCLogTable.TIME_FORMAT, CultureInfo.InvariantCulture), font, Brushes.Black, area.Left, area.Bottom + 4);
            string last = tMax.ToString(UCLogTable.TIME_FORMAT, CultureInfo.InvariantCulture);
            g.DrawString(last, font, Brushes.Black, area.Right - g.MeasureString(last, font).Width, area.Bottom + 4);

            double tSpan = (tMax - tMin).TotalSeconds, vSpan = vMax - vMin;
            int i = 0;
            foreach (KeyValuePair<string, List<KeyValuePair<DateTime, double>>> line in lines)
            {
                Color color = COLORS[i % COLORS.Length];
                List<PointF> pts = new List<PointF>();
                foreach (KeyValuePair<DateTime, double> p in line.Value)
                {
                    pts.Add(new PointF(area.Left + (float)((p.Key - tMin).TotalSeconds / tSpan * area.Width),
                                       area.Bottom - (float)((p.Value - vMin) / vSpan * area.Height)));
                }
                using (Pen pen = new Pen(color, 2))
                using (Brush brush = new SolidBrush(color))
                {
                    if (pts.Count > 1)
                        g.DrawLines(pen, pts.ToArray());
                    foreach (PointF p in pts)
                        g.FillRectangle(brush, p.X - 2, p.Y - 2, 5, 5);
                    // Legend: a colour box and the name, one row a line.
                    int y = area.Top + i * (font.Height + 4);
                    g.FillRectangle(brush, area.Right + 15, y + 3, 10, 10);
                    g.DrawString(line.Key, font, Brushes.Black, area.Right + 30, y);
                }
                i++;
            }
        }

        private void P_Graph_Resize(object sender, EventArgs e)
        {
            P_Graph.Invalidate();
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
