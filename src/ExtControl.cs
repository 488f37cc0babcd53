/*
 * Turns on double buffering for a whole control tree and flattens a panel's contents into
 * semicolon-separated text. ToStringCSV hands one StringBuilder to AppendCSV, which walks the
 * child controls depth first in their Controls order and appends to it.
 */
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtControl
    {
        /// <summary>
        /// Sets the protected DoubleBuffered property of the control and of all its children.
        /// </summary>
        public static void DoubleBufferRecursive(this Control control, bool on = true)
        {
            // DoubleBuffered is protected on Control, so it is reached by reflection; looking it
            // up on typeof(Control) makes the same PropertyInfo work for every subclass.
            PropertyInfo pi = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(control, on, null);
            foreach (Control c in control.Controls)
                DoubleBufferRecursive(c, on);
        }

        /// <summary>
        /// The content of the panel as CSV lines, cells joined by ";": each DataGridView as its
        /// header line and one line a row, each input control as "name;value".
        /// </summary>
        public static string ToStringCSV(Control panel)
        {
            StringBuilder sb = new StringBuilder();
            AppendCSV(panel, sb);
            return sb.ToString();
        }

        private static void AppendCSV(Control control, StringBuilder sb)
        {
            // Grids and input controls are written without visiting their children; any other
            // control, such as a container, is recursed into, so nested inputs still appear.
            foreach (Control c in control.Controls)
            {
                if (c is DataGridView)
                {
                    DataGridView dgv = (DataGridView)c;
                    // One array, sized by the column count, is reused for the header and every
                    // row.
                    string[] cells = new string[dgv.Columns.Count];
                    for (int i = 0; i < dgv.Columns.Count; i++)
                        cells[i] = dgv.Columns[i].HeaderText;
                    sb.Append(string.Join(";", cells) + "\r\n");
                    foreach (DataGridViewRow row in dgv.Rows)
                    {
                        // The new-row placeholder at the bottom of an editable grid is skipped.
                        if (row.IsNewRow) continue;
                        // A null cell becomes "", so a row with two columns and an empty second
                        // cell gives "a;".
                        for (int i = 0; i < dgv.Columns.Count; i++)
                            cells[i] = row.Cells[i].Value == null ? "" : row.Cells[i].Value.ToString();
                        sb.Append(string.Join(";", cells) + "\r\n");
                    }
                }
                else if (c is TextBoxBase || c is ComboBox)
                    sb.Append(c.Name + ";" + c.Text + "\r\n");
                else if (c is CheckBox)
                    sb.Append(c.Name + ";" + (((CheckBox)c).Checked ? "true" : "false") + "\r\n");
                else if (c is NumericUpDown)
                    sb.Append(c.Name + ";" + ((NumericUpDown)c).Value + "\r\n");
                else
                    AppendCSV(c, sb);
            }
        }
    }
}
