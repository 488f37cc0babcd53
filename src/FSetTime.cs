/*
 * Dialog for choosing a date and time. The caller can preset or read the local picker through
 * DT_LOCAL, the host-time button fills it, and OK closes with DialogResult.OK. The UTC picker is
 * hidden but still reachable through DT_UTC.
 */
using System;
using System.Windows.Forms;

namespace ObdeVik
{
    public partial class FSetTime : Form
    {
        private UCSystem parent;
        public FSetTime(UCSystem _parent)
        {
            parent = _parent;
            InitializeComponent();
        }

        public DateTime DT_UTC
        {
            get { return DTPutc.Value; }
            set { DTPutc.Value = value; }
        }

        public DateTime DT_LOCAL
        {
            get { return DTPlocal.Value; }
            set { DTPlocal.Value = value; }
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B_CurrentTime_Click(object sender, EventArgs e)
        {
            // Replaces any chosen value with the host's current local time.
            DT_LOCAL = DateTime.Now;
        }

        
    }
}
