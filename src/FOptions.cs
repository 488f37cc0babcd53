/*
 * Options dialog that copies stored settings from the system database into its controls when
 * built, and writes them back when closed with OK. The database path is only shown and edited
 * here, and is not saved by this form. Callers read it, the timeout and the access flags through
 * the read-only properties after the dialog returns.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace ObdeVik
{
    public partial class FOptions : Form
    {
        private SQLiteDatabase sysDB;

        public FOptions(SQLiteDatabase _systemDB, string logdbPath)
        {
            InitializeComponent();
            sysDB = _systemDB;
            TB_LogDBPath.Text = logdbPath;
            // NumericUpDown throws if it is given a value outside its designer range (20–600 for
            // the timeout, 1–10000 for max series), so the stored settings must stay within those
            // bounds.
            NUD_Timeout.Value = sysDB.GetLongSetting(colOptions.tlstimeout);
            NUD_MaxSeries.Value = sysDB.GetLongSetting(colOptions.maxseries);
            CHB_ToolTip.Checked = sysDB.GetBoolSetting(colOptions.sensetooltip);
            CHB_UserProfileExtended.Checked = sysDB.GetBoolSetting(colOptions.fullaccessuser);
            CHB_RoleProfile.Checked = sysDB.GetBoolSetting(colOptions.fullaccessrole);
        }

        public int Timeout
        {
            // The control holds seconds and callers get milliseconds, e.g. 20 becomes 20000.
            get { return ((int)NUD_Timeout.Value) * 1000; }
        }

        public string DbPath
        {
            get { return TB_LogDBPath.Text; }
        }

        public bool IsFullAccessUser
        {
            get { return CHB_UserProfileExtended.Checked; }
        }

        public bool IsFullAccessRole
        {
            get { return CHB_RoleProfile.Checked; }
        }

        private void B_SetLogDBPath_Click(object sender, EventArgs e)
        {
            FileIO.ChooseFile(TB_LogDBPath, "db", "Choose Log-Database File");
        }

        private void FOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only B_OK carries DialogResult.OK, so settings are saved only when the dialog closes
            // through it; closing any other way discards the edits.
            if(DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                sysDB.SetSetting(colOptions.tlstimeout, NUD_Timeout.Value.ToString());
                sysDB.SetSetting(colOptions.maxseries, NUD_MaxSeries.Value.ToString());
                // Booleans are stored as lowercase "true" or "false".
                sysDB.SetSetting(colOptions.sensetooltip, CHB_ToolTip.Checked.ToString().ToLower());

                sysDB.SetSetting(colOptions.fullaccessuser, CHB_UserProfileExtended.Checked.ToString().ToLower());
                sysDB.SetSetting(colOptions.fullaccessrole, CHB_RoleProfile.Checked.ToString().ToLower());
            }
        }
    }
}
