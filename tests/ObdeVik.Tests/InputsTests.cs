/*
 * Checks the inputs view after login: its grid lists entries from several input groups, and
 * REFRESH fills it again with new row objects that keep the same names in the same order.
 */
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
        public void AllGroupsShowRefreshReadsAgain()
        {
            h.LoggedIn(main =>
            {
                UserControl inputs = h.View(main, "MenuInputs");
                DataGridView dgv = h.Run(() => Harness.Find<DataGridView>(inputs, "DGV"));
                // The wait passes only once the grid is shown and has rows, and h.Status(main)
                // becomes the failure message if it times out.
                Assert.True(h.WaitFor(() => dgv.Visible && dgv.Rows.Count > 0), h.Status(main));
                string[] names = Names(dgv);
                Assert.Contains("inputs.relay_s1", names);
                Assert.Contains("testbutton.pressed", names);
                Assert.Contains("remote_input.rm1", names);
                Assert.Contains("magnetic_sensor.bz", names);
                Assert.Contains("power_supply.frequency", names);

                DataGridViewRow first = h.Run(() => dgv.Rows[0]);
                h.Click(main, "B_Refresh");
                // Comparing with the first row object shows that the grid was refilled rather than
                // left as it was.
                Assert.True(h.WaitFor(() => dgv.Visible && dgv.Rows.Count > 0 && dgv.Rows[0] != first), h.Status(main));
                Assert.StartsWith("OK", h.Idle(main));
                Assert.Equal(names, Names(dgv));
            });
        }

        string[] Names(DataGridView dgv)
            => h.Run(() => dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray());
    }
}
