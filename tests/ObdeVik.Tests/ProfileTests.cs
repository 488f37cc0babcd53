/*
 * Runs create, save, load, edit and delete for user profiles and role profiles against seeded
 * settings. Seed calls h.Seed and then writes the fullaccessuser and fullaccessrole options. The
 * role test also checks that the Role-Profile menu is unavailable while fullaccessrole is false.
 * Open, Save, Load and the delete steps each wait for the status and require it to start with OK.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class ProfileTests
    {
        readonly Harness h;
        public ProfileTests(Harness h) { this.h = h; }

        [Fact]
        public void UserProfileNewSaveLoadEditDelete()
        {
            // Only fullaccessuser is switched on for this run.
            Seed(fullAccessUser: true, fullAccessRole: false);
            h.Closing(h.Login(), main =>
            {
                UserControl uc = Open(main, "MenuProfileUser", "B_GetUsers");
                ListBox list = h.Run(() => Harness.Find<ListBox>(uc, "LB_Users"));
                // operator must already exist in the seeded data; it serves as the new user's role
                // and must survive the delete.
                Assert.Contains("operator", Items(list));

                h.Run(() =>
                {
                    Harness.Find<Button>(uc, "B_NewUser").PerformClick();
                    Harness.Find<TextBox>(uc, "TB_Username").Text = "tester";
                    Harness.Find<TextBox>(uc, "TB_Password").Text = "secret1";
                    Harness.Find<TextBox>(uc, "TB_Fulluser").Text = "Test User";
                    Harness.Find<TextBox>(uc, "TB_Rolename").Text = "operator";
                    Harness.Find<TextBox>(uc, "TB_Companyname").Text = "ACME";
                    // Only CHB_RightStatus is checked, so after a load CHB_RightSwitch is expected
                    // to be off.
                    Harness.Find<CheckBox>(uc, "CHB_RightStatus").Checked = true;
                });
                Save(main);
                Assert.Contains("tester", Items(list));

                // Loading selects the user in the list, and the fields must then show what was
                // saved.
                Load(main, list, "tester");
                Assert.Equal("Test User", h.Run(() => Harness.Find<TextBox>(uc, "TB_Fulluser").Text));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_RightStatus").Checked));
                Assert.False(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_RightSwitch").Checked));

                h.Run(() =>
                {
                    Harness.Find<TextBox>(uc, "TB_Fulluser").Text = "Edited User";
                    Harness.Find<CheckBox>(uc, "CHB_RightSwitch").Checked = true;
                });
                Save(main);
                Load(main, list, "tester");
                Assert.Equal("Edited User", h.Run(() => Harness.Find<TextBox>(uc, "TB_Fulluser").Text));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_RightSwitch").Checked));

                // Delete acts on the loaded user tester, and operator must remain in the list.
                h.Click(main, "B_DeleteUser");
                Assert.StartsWith("OK", h.Idle(main));
                Assert.DoesNotContain("tester", Items(list));
                Assert.Contains("operator", Items(list));
            });
        }

        [Fact]
        public void RoleProfileMenuOnlyWithOptionThenNewSaveLoadEditDelete()
        {
            Seed(fullAccessUser: false, fullAccessRole: false);
            // With fullaccessrole false, the Role-Profile menu item must not be available after
            // start; a second run with the option on follows.
            h.Closing(h.Start(), main => Assert.False(h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuProfileRole").Available)));

            Seed(fullAccessUser: false, fullAccessRole: true);
            h.Closing(h.Login(), main =>
            {
                Assert.True(h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuProfileRole").Available));
                UserControl uc = Open(main, "MenuProfileRole", "B_GetRoles");
                ListBox list = h.Run(() => Harness.Find<ListBox>(uc, "LB_Roles"));
                Assert.Contains("operator", Items(list));

                h.Run(() =>
                {
                    Harness.Find<Button>(uc, "B_NewRole").PerformClick();
                    Harness.Find<TextBox>(uc, "TB_Rolename").Text = "tester";
                    // Priority is typed as text and must come back as "5" after a load.
                    Harness.Find<TextBox>(uc, "TB_Priority").Text = "5";
                    Harness.Find<TextBox>(uc, "TB_Description").Text = "Test role";
                    Harness.Find<CheckBox>(uc, "CHB_RightConfig").Checked = true;
                });
                Save(main);
                Assert.Contains("tester", Items(list));

                Load(main, list, "tester");
                Assert.Equal("5", h.Run(() => Harness.Find<TextBox>(uc, "TB_Priority").Text));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_RightConfig").Checked));

                h.Run(() =>
                {
                    Harness.Find<TextBox>(uc, "TB_Description").Text = "Edited role";
                    // Description and CHB_Exclusive3 change together, so a single save must carry
                    // both.
                    Harness.Find<CheckBox>(uc, "CHB_Exclusive3").Checked = true;
                });
                Save(main);
                // The list was fetched again and has no selection: a second SAVE must not fail.
                Save(main);
                Load(main, list, "tester");
                Assert.Equal("Edited role", h.Run(() => Harness.Find<TextBox>(uc, "TB_Description").Text));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_Exclusive3").Checked));

                h.Click(main, "B_DeleteRole");
                Assert.StartsWith("OK", h.Idle(main));
                Assert.DoesNotContain("tester", Items(list));
            });
        }

        void Seed(bool fullAccessUser, bool fullAccessRole)
        {
            h.Seed();
            // Writes both options as the strings "true" or "false" through Harness.SetSettings,
            // after h.Seed.
            Harness.SetSettings((colOptions.fullaccessuser, fullAccessUser ? "true" : "false"), (colOptions.fullaccessrole, fullAccessRole ? "true" : "false"));
        }

        /// <summary>Opens the view from the menu and fetches its list.</summary>
        UserControl Open(FMain main, string menu, string getButton)
        {
            h.Menu(main, menu);
            h.Click(main, getButton);
            Assert.StartsWith("OK", h.Idle(main));
            // Returns the view that is current once the list has come back with an OK status.
            return h.Current(main);
        }

        void Save(FMain main)
        {
            h.Click(main, "B_Save");
            Assert.StartsWith("OK", h.Idle(main));
        }

        void Load(FMain main, ListBox list, string name)
        {
            // Setting SelectedItem is the load step; the test then waits for an OK status.
            h.Run(() => list.SelectedItem = name);
            Assert.StartsWith("OK", h.Idle(main));
        }

        /// <summary>
        /// Items are turned into strings so that Contains and DoesNotContain compare names.
        /// </summary>
        string[] Items(ListBox list) => h.Run(() => list.Items.Cast<object>().Select(x => x.ToString()).ToArray());
    }
}
