using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class ProfileRelayTests
    {
        readonly Harness h;
        public ProfileRelayTests(Harness h) { this.h = h; }

        [Fact]
        public void SetShowsNewValueAfterNewGet()
        {
            h.Seed();
            FMain main = h.Login();
            try
            {
                // The System view has read its status (the menu opens views only after that).
                Assert.True(h.WaitFor(() => main.dataDB.DatabasePath != ""));
                DataGridView dgv = Open(main, "relay_w1");
                h.Run(() => Row(dgv, "description").Cells[1].Value = "relay W1 edited");
                h.Run(() => Harness.Find<Button>(h.Current(main), "B_Set").PerformClick());
                Assert.StartsWith("OK", h.Idle(main));

                dgv = Open(main, "relay_w1");
                Assert.Equal("relay W1 edited", h.Run(() => Row(dgv, "description").Cells[1].Value));
                Assert.Equal("relay_w1", h.Run(() => Row(dgv, "relayName").Cells[1].Value));
            }
            finally { h.Close(main); }
        }

        /// <summary>Profiles → Relay-Profile, then chooses the profile; returns the grid.</summary>
        DataGridView Open(FMain main, string id)
        {
            h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuProfileRelay").PerformClick());
            Assert.StartsWith("OK", h.Idle(main));
            h.Run(() =>
            {
                var cb = Harness.Find<ComboBox>(h.Current(main), "CB_Profile");
                Assert.DoesNotContain("swt", cb.Items.Cast<object>());
                cb.SelectedItem = id;
            });
            Assert.StartsWith("OK", h.Idle(main));
            return h.Run(() => Harness.Find<DataGridView>(h.Current(main), "DGV"));
        }

        static DataGridViewRow Row(DataGridView dgv, string name)
            => dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == name);
    }
}
