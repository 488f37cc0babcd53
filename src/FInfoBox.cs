using System;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public partial class FInfoBox : Form
    {
        public FInfoBox()
        {
            InitializeComponent();
            L_Name.Text = FileIO.APP_NAME_AND_VERSION;
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // B_OK sets DialogResult.OK, so the dialog returns OK.
            Close();
        }
    }
}
