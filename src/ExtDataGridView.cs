using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtDataGridView
    {
        /// <summary>
        /// Copies the selected cells to the clipboard.
        /// </summary>
        public static void Copy(DataGridView dgv)
        {
            DataObject data = dgv.GetClipboardContent();
            if (data != null)
                Clipboard.SetDataObject(data);
        }

        /// <summary>
        /// The cell texts of the first selected line, or null when nothing is selected.
        /// </summary>
        public static string[] CopySelectedLine(DataGridView dgv)
        {
            DataGridViewRow row = null;
            if (dgv.SelectedRows.Count > 0)
                row = dgv.SelectedRows[0];
            else if (dgv.SelectedCells.Count > 0)
                row = dgv.Rows[dgv.SelectedCells[0].RowIndex];
            if (row == null || row.IsNewRow)
                return null;
            string[] cells = new string[dgv.Columns.Count];
            for (int i = 0; i < cells.Length; i++)
                cells[i] = CellText(row.Cells[i]);
            return cells;
        }

        /// <summary>
        /// Removes every line that has a selected cell.
        /// </summary>
        public static void DeleteSelectedLines(DataGridView dgv)
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                DataGridViewRow row = dgv.Rows[cell.RowIndex];
                if (!row.IsNewRow && !rows.Contains(row))
                    rows.Add(row);
            }
            foreach (DataGridViewRow row in dgv.SelectedRows)
                if (!row.IsNewRow && !rows.Contains(row))
                    rows.Add(row);
            foreach (DataGridViewRow row in rows)
                dgv.Rows.Remove(row);
        }

        /// <summary>
        /// Numbers the lines in column 0 from 1.
        /// </summary>
        public static void UpdateIndexColumn(DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
                if (!row.IsNewRow)
                    row.Cells[0].Value = (row.Index + 1).ToString();
        }

        /// <summary>
        /// The text of the cell, "" when it is empty.
        /// </summary>
        public static string GetVal(DataGridView dgv, DataGridViewColumn col, int row)
        {
            return CellText(dgv[col.Index, row]);
        }

        public static void SetVal(DataGridView dgv, DataGridViewColumn col, int row, string value)
        {
            dgv[col.Index, row].Value = value;
        }

        /// <summary>
        /// The lines numbered from 0, each mapped from column HeaderText to cell text. Both flags
        /// are passed as false by the callers; the result does not depend on them.
        /// </summary>
        public static Dictionary<int, Dictionary<string, string>> ToDictionary(DataGridView dgv, bool flag1, bool flag2)
        {
            Dictionary<int, Dictionary<string, string>> result = new Dictionary<int, Dictionary<string, string>>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                Dictionary<string, string> line = new Dictionary<string, string>();
                foreach (DataGridViewColumn col in dgv.Columns)
                    line[col.HeaderText] = CellText(row.Cells[col.Index]);
                result.Add(result.Count, line);
            }
            return result;
        }

        /// <summary>
        /// Starts editing the current cell at once, so that one click is enough.
        /// </summary>
        public static void E_CurrentCell_OneClickEdit(DataGridView dgv)
        {
            if (dgv.CurrentCell == null || dgv.CurrentCell.ReadOnly)
                return;
            dgv.BeginEdit(true);
        }

        /// <summary>
        /// The index of the first line whose cell in column col has the text value, or -1.
        /// </summary>
        public static int FindFirstRowIndexInColumnByValue(DataGridView dgv, int col, string value)
        {
            foreach (DataGridViewRow row in dgv.Rows)
                if (!row.IsNewRow && CellText(row.Cells[col]) == value)
                    return row.Index;
            return -1;
        }

        private static string CellText(DataGridViewCell cell)
        {
            return cell.Value == null ? "" : cell.Value.ToString();
        }
    }
}
