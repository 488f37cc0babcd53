using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Imports a log table saved with Save View into the data database under the domain
    /// "import".
    /// </summary>
    public partial class FImport : Form
    {
        private const string DOMAIN_IMPORT = "import";
        private const string HEADER_LINE = "id;time;domain;name;value";
        /// <summary>
        /// At most this many unreadable line numbers are listed in the message.
        /// </summary>
        private const int MAX_LISTED_LINES = 20;

        private FMain parent;
        private bool isImported;

        public FImport(FMain _parent)
        {
            parent = _parent;
            InitializeComponent();
        }

        /// <summary>
        /// True after an import with the graph check box set.
        /// </summary>
        public bool NavigateToGraph
        {
            get { return isImported && CHB_ShowGraph.Checked; }
        }

        /// <summary>
        /// Stores each log row of the file (id;time;domain;name;value) under the domain "import";
        /// the header line and empty lines are skipped, any other line is reported.
        /// </summary>
        void Import(string path)
        {
            string[] lines = FileIO.ReadAsString1252(path).Split('\n');
            int rows = 0, stored = 0;
            List<int> unreadable = new List<int>();
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd('\r');
                if (line.Trim() == "" || line == HEADER_LINE)
                    continue;
                string[] fields = line.Split(';');
                long id;
                DateTime time;
                if (fields.Length != 5 || !long.TryParse(fields[0], out id)
                    || !DateTime.TryParseExact(fields[1], UCLogTable.TIME_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                {
                    unreadable.Add(i + 1);
                    continue;
                }
                rows++;
                if (parent.dataDB.AddLogEntry(id, time, DOMAIN_IMPORT, fields[3], fields[4]))
                    stored++;
            }
            isImported = true;

            string text = stored + " log entries stored under domain \"" + DOMAIN_IMPORT + "\"";
            if (rows > stored)
                text += ", " + (rows - stored) + " were already stored";
            text += ".";
            if (unreadable.Count > 0)
            {
                List<string> numbers = new List<string>();
                for (int i = 0; i < unreadable.Count && i < MAX_LISTED_LINES; i++)
                    numbers.Add(unreadable[i].ToString());
                text += "\n\n" + unreadable.Count + " lines could not be read: " + string.Join(", ", numbers);
                if (unreadable.Count > MAX_LISTED_LINES)
                    text += ", ...";
            }
            parent.Status(stored + " log entries imported");
            MessageBox.Show(text, "Import Log", MessageBoxButtons.OK,
                            unreadable.Count > 0 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        private void B_Choose_Click(object sender, EventArgs e)
        {
            FileIO.ChooseFile(TB_File, "csv", "Choose Log CSV-File");
        }

        private void B_Import_Click(object sender, EventArgs e)
        {
            if (!File.Exists(TB_File.Text))
            {
                MessageBox.Show("File not found.", "Import Log", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Import(TB_File.Text);
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // B_OK sets DialogResult.OK, so the dialog returns OK.
            Close();
        }
    }
}
