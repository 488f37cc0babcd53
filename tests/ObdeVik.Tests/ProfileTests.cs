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
            Seed(fullAccessUser: true, fullAccessRole: false);
            FMain main = h.Login();
            h.Idle(main);
            try
            {
                UserControl uc = Open(main, "MenuProfileUser", "B_GetUsers");
                ListBox list = h.Run(() => Harness.Find<ListBox>(uc, "LB_Users"));
                Assert.Contains("operator", Items(list));

                h.Run(() =>
                {
                    Harness.Find<Button>(uc, "B_NewUser").PerformClick();
                    Harness.Find<TextBox>(uc, "TB_Username").Text = "tester";
                    Harness.Find<TextBox>(uc, "TB_Password").Text = "secret1";
                    Harness.Find<TextBox>(uc, "TB_Fulluser").Text = "Test User";
                    Harness.Find<TextBox>(uc, "TB_Rolename").Text = "operator";
                    Harness.Find<TextBox>(uc, "TB_Companyname").Text = "ACME";
                    Harness.Find<CheckBox>(uc, "CHB_RightStatus").Checked = true;
                });
                Save(main, uc);
                Assert.Contains("tester", Items(list));

                Load(main, list, "tester");
                Assert.Equal("Test User", h.Run(() => Harness.Find<TextBox>(uc, "TB_Fulluser").Text));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_RightStatus").Checked));
                Assert.False(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_RightSwitch").Checked));

                h.Run(() =>
                {
                    Harness.Find<TextBox>(uc, "TB_Fulluser").Text = "Edited User";
                    Harness.Find<CheckBox>(uc, "CHB_RightSwitch").Checked = true;
                });
                Save(main, uc);
                Load(main, list, "tester");
                Assert.Equal("Edited User", h.Run(() => Harness.Find<TextBox>(uc, "TB_Fulluser").Text));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_RightSwitch").Checked));

                h.Run(() => Harness.Find<Button>(uc, "B_DeleteUser").PerformClick());
                Assert.StartsWith("OK", h.Idle(main));
                Assert.DoesNotContain("tester", Items(list));
                Assert.Contains("operator", Items(list));
            }
            finally { h.Close(main); }
        }

        [Fact]
        public void RoleProfileMenuOnlyWithOptionThenNewSaveLoadEditDelete()
        {
            Seed(fullAccessUser: false, fullAccessRole: false);
            FMain main = h.Start();
            try
            {
                Assert.False(h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuProfileRole").Available));
            }
            finally { h.Close(main); }

            Seed(fullAccessUser: false, fullAccessRole: true);
            main = h.Login();
            h.Idle(main);
            try
            {
                Assert.True(h.Run(() => Harness.Field<ToolStripMenuItem>(main, "MenuProfileRole").Available));
                UserControl uc = Open(main, "MenuProfileRole", "B_GetRoles");
                ListBox list = h.Run(() => Harness.Find<ListBox>(uc, "LB_Roles"));
                Assert.Contains("operator", Items(list));

                h.Run(() =>
                {
                    Harness.Find<Button>(uc, "B_NewRole").PerformClick();
                    Harness.Find<TextBox>(uc, "TB_Rolename").Text = "tester";
                    Harness.Find<TextBox>(uc, "TB_Priority").Text = "5";
                    Harness.Find<TextBox>(uc, "TB_Description").Text = "Test role";
                    Harness.Find<CheckBox>(uc, "CHB_RightConfig").Checked = true;
                });
                Save(main, uc);
                Assert.Contains("tester", Items(list));

                Load(main, list, "tester");
                Assert.Equal("5", h.Run(() => Harness.Find<TextBox>(uc, "TB_Priority").Text));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_RightConfig").Checked));

                h.Run(() =>
                {
                    Harness.Find<TextBox>(uc, "TB_Description").Text = "Edited role";
                    Harness.Find<CheckBox>(uc, "CHB_Exclusive3").Checked = true;
                });
                Save(main, uc);
                // The list was fetched again and has no selection: a second SAVE must not fail.
                Save(main, uc);
                Load(main, list, "tester");
                Assert.Equal("Edited role", h.Run(() => Harness.Find<TextBox>(uc, "TB_Description").Text));
                Assert.True(h.Run(() => Harness.Find<CheckBox>(uc, "CHB_Exclusive3").Checked));

                h.Run(() => Harness.Find<Button>(uc, "B_DeleteRole").PerformClick());
                Assert.StartsWith("OK", h.Idle(main));
                Assert.DoesNotContain("tester", Items(list));
            }
            finally { h.Close(main); }
        }

        void Seed(bool fullAccessUser, bool fullAccessRole)
        {
            h.Seed();
            var db = new SQLiteDatabase();
            db.Init(FileIO.PATH_STORE + "settings.db", true);
            db.SetSetting(colOptions.fullaccessuser, fullAccessUser ? "true" : "false");
            db.SetSetting(colOptions.fullaccessrole, fullAccessRole ? "true" : "false");
            db.Deinit();
        }

        /// <summary>Opens the view from the menu and fetches its list.</summary>
        UserControl Open(FMain main, string menu, string getButton)
        {
            h.Run(() => Harness.Field<ToolStripMenuItem>(main, menu).PerformClick());
            UserControl uc = h.Current(main);
            h.Run(() => Harness.Find<Button>(uc, getButton).PerformClick());
            Assert.StartsWith("OK", h.Idle(main));
            return uc;
        }

        void Save(FMain main, UserControl uc)
        {
            h.Run(() => Harness.Find<Button>(uc, "B_Save").PerformClick());
            Assert.StartsWith("OK", h.Idle(main));
        }

        void Load(FMain main, ListBox list, string name)
        {
            h.Run(() => list.SelectedItem = name);
            Assert.StartsWith("OK", h.Idle(main));
        }

        string[] Items(ListBox list) => h.Run(() => list.Items.Cast<object>().Select(x => x.ToString()).ToArray());
    }
}
