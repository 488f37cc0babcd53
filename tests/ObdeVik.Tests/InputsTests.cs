using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class InputsTests
    {
        readonly Harness h;
        public InputsTests(Harness h) { this.h = h; }

        [Fact]
        public void AllGroupsShowRefreshReadsAgainAndSavesView()
        {
            h.Seed();
            FMain main = h.Login();
            h.Idle(main);
            try
            {
                h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuInputs").PerformClick());
                UserControl inputs = h.Current(main);
                DataGridView dgv = h.Run(() => Harness.Find<DataGridView>(inputs, "DGV"));
                Assert.True(h.WaitFor(() => dgv.Visible && dgv.Rows.Count > 0), h.Status(main));
                Assert.StartsWith("OK", h.Idle(main));
                string[] names = Names(dgv);
                Assert.Contains("inputs.relay_s1", names);
                Assert.Contains("testbutton.pressed", names);
                Assert.Contains("remote_input.rm1", names);
                Assert.Contains("magnetic_sensor.bz", names);
                Assert.Contains("power_supply.frequency", names);

                DataGridViewRow first = h.Run(() => dgv.Rows[0]);
                h.Run(() => Harness.Find<Button>(inputs, "B_Refresh").PerformClick());
                Assert.True(h.WaitFor(() => dgv.Visible && dgv.Rows.Count > 0 && dgv.Rows[0] != first), h.Status(main));
                Assert.StartsWith("OK", h.Idle(main));
                Assert.Equal(names, Names(dgv));

                string csv = NetworkTests.SaveView(h, main);
                Assert.Contains("power_supply.frequency;", csv);
            }
            finally { h.Close(main); }
        }

        string[] Names(DataGridView dgv)
            => h.Run(() => dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray());
    }
}
