/*
 * Edits the description of relay profile relay_w1, sets it, and opens the profile again to check
 * that the new value was kept and that relayName is still relay_w1. Open also checks that the
 * profile list holds no "swt" entry.
 */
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
            h.LoggedIn(main =>
            {
                DataGridView dgv = Open(main, "relay_w1");
                // Column 0 holds the field name and column 1 its value; Row picks the row with
                // that name.
                h.Run(() => Row(dgv, "description").Cells[1].Value = "relay W1 edited");
                h.Click(main, "B_Set");
                Assert.StartsWith("OK", h.Idle(main));

                dgv = Open(main, "relay_w1");
                Assert.Equal("relay W1 edited", h.Run(() => Row(dgv, "description").Cells[1].Value));
                Assert.Equal("relay_w1", h.Run(() => Row(dgv, "relayName").Cells[1].Value));
            });
        }

        /// <summary>Profiles → Relay-Profile, then chooses the profile; returns the grid.</summary>
        DataGridView Open(FMain main, string id)
        {
            UserControl v = h.View(main, "MenuProfileRelay");
            h.Run(() =>
            {
                var cb = Harness.Find<ComboBox>(v, "CB_Profile");
                Assert.DoesNotContain("swt", cb.Items.Cast<object>());
                cb.SelectedItem = id;
            });
            Assert.StartsWith("OK", h.Idle(main));
            return h.Run(() => Harness.Find<DataGridView>(v, "DGV"));
        }

        /// <summary>
        /// Single throws if no row, or more than one row, has the name, so a missing or duplicated
        /// field fails the test.
        /// </summary>
        static DataGridViewRow Row(DataGridView dgv, string name)
            => dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == name);
    }
}
