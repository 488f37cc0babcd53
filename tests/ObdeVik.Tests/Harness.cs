using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    /// <summary>
    /// One per test run: a temporary store folder for settings.db and the data databases, the
    /// device stand-in on free ports, and a UI thread on which the program's windows run.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public static readonly string Root = FindRoot();
        public static string Certs => Path.Combine(Root, "stubs", "certs");
        public readonly string Home = Path.Combine(Path.GetTempPath(), "obdevik-tests-" + Guid.NewGuid().ToString("N"));
        public readonly int BoxPort = FreePort(), GatewayPort = FreePort();
        public const string User = "emt", Password = "emt", DeviceId = "0E444E540000E5FC0A";
        Process box;
        Control pump;

        public Harness()
        {
            Directory.CreateDirectory(Home);
            // FileIO.PATH_STORE lies under the per-user application data folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            StartBox();
            var ready = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                Application.EnableVisualStyles();
                pump = new Control();
                pump.CreateControl();
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.Wait();
        }

        public void StartBox()
        {
            string dll = Path.Combine(Root, "stubs", "BoxStandIn", "bin", "Debug", "net10.0", "BoxStandIn.dll");
            var psi = new ProcessStartInfo("dotnet", $"\"{dll}\" {BoxPort} {GatewayPort} {User} {Password}")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
            box = Process.Start(psi);
            string line;
            while ((line = box.StandardOutput.ReadLine()) != null && !line.StartsWith("listening")) { }
            Assert.NotNull(line);
        }

        public void RestartBox()
        {
            box.Kill();
            box.WaitForExit();
            StartBox();
        }

        public void Dispose()
        {
            try { box.Kill(); } catch (InvalidOperationException) { }
            Run(() => Application.ExitThread());
        }

        public T Run<T>(Func<T> f) => (T)pump.Invoke(f);
        public void Run(Action a) => pump.Invoke(a);
        /// <summary>For a click that opens a modal dialog: returns at once.</summary>
        public void Post(Action a) => pump.BeginInvoke(a);

        public bool WaitFor(Func<bool> cond, int ms = 15000)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                if (Run(cond)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>Waits for a visible modal window whose caption contains title.</summary>
        public Form Dialog(string title)
        {
            Form f = null;
            Assert.True(WaitFor(() => (f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && x.Text.Contains(title))) != null), "no dialog " + title);
            return f;
        }

        /// <summary>Waits for a visible window of type T.</summary>
        public T Window<T>() where T : Form
        {
            T f = null;
            Assert.True(WaitFor(() => (f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible)) != null), "no " + typeof(T).Name);
            return f;
        }

        /// <summary>Waits for a message box whose caption contains title, answers it and returns its text.</summary>
        public string Answer(string title, DialogResult result)
        {
            Form f = Dialog(title);
            return Run(() =>
            {
                // Mono's box draws its text itself: no Label holds it.
                string text = Field<string>(f, "msgbox_text");
                f.DialogResult = result;
                return text;
            });
        }

        /// <summary>Types path into Mono's open or save file dialog whose caption contains title, and presses its OK button.</summary>
        public void ChooseFile(string title, string path)
        {
            Form f = Dialog(title);
            Run(() =>
            {
                // The file name box is the editable one; the file type box is a drop-down list.
                All<ComboBox>(f).Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)f.AcceptButton).PerformClick();
            });
        }

        public static System.Collections.Generic.IEnumerable<T> All<T>(Control c) where T : Control
            => c.Controls.Cast<Control>().SelectMany(x => (x is T t ? new[] { t } : new T[0]).Concat(All<T>(x)));

        public static T Find<T>(Control root, string name) where T : Control
            => (T)root.Controls.Find(name, true).Single();

        public static T Field<T>(object o, string name)
            => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>Calls a protected method such as OnClick, as a user's input would.</summary>
        public static void Call(object o, string method, params object[] args)
            => o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        // ----------------------------------------------------------------

        /// <summary>Writes the LOGIN settings into settings.db, as the LOGIN view keeps them; freshBox: on a new stand-in (relays off, clock right).</summary>
        public void Seed(bool freshBox = false)
        {
            if (freshBox) RestartBox();
            FileIO.CheckOrCreateDir(FileIO.PATH_STORE);
            SetSettings((colOptions.boxip, "127.0.0.1"), (colOptions.boxport, BoxPort.ToString()), (colOptions.boxhost, DeviceId),
                (colOptions.smgwip, "127.0.0.1"), (colOptions.smgwport, GatewayPort.ToString()), (colOptions.emtuser, User),
                (colOptions.concertpem, Path.Combine(Certs, "consumer.crt")), (colOptions.conkeypem, Path.Combine(Certs, "consumer.key")),
                (colOptions.emtcertpem, Path.Combine(Certs, "emt.crt")), (colOptions.emtkeypem, Path.Combine(Certs, "emt.key")));
        }

        public static void SetSettings(params (colOptions option, string value)[] settings)
        {
            var db = new SQLiteDatabase();
            db.Init(FileIO.PATH_STORE + "settings.db", true);
            foreach (var s in settings)
                db.SetSetting(s.option, s.value);
            db.Deinit();
        }

        /// <summary>Starts the program's main window the way Program does, and waits for LOGIN.</summary>
        public FMain Start()
        {
            FMain main = Run(() => { var f = new FMain(); f.Show(); return f; });
            Assert.True(WaitFor(() => Current(main) is UCLogIn));
            return main;
        }

        /// <summary>Start, then Connect.</summary>
        public FMain Login(bool viaGateway = false, string password = Password, bool settle = true)
        {
            FMain main = Start();
            Connect(main, viaGateway, password, settle);
            return main;
        }

        /// <summary>
        /// Types the password and clicks CONNECT on the LOGIN view; waits for the System view and,
        /// with settle, until its first requests (system core, then status) have ended.
        /// </summary>
        public void Connect(FMain main, bool viaGateway = false, string password = Password, bool settle = true)
        {
            Run(() =>
            {
                var login = Current(main);
                if (viaGateway) Find<RadioButton>(login, "RB_ConnectMode2").Checked = true;
                Find<TextBox>(login, "TB_EMTPass").Text = password;
                Find<Button>(login, "B_Connect").PerformClick();
            });
            Assert.True(WaitFor(() => Current(main) is UCSystem && main.MenuLeiste.Enabled), Status(main));
            if (settle) Done(main);
        }

        /// <summary>Seed, Start, runs test on the LOGIN view, then closes the window.</summary>
        public void Started(Action<FMain> test)
        {
            Seed();
            Closing(Start(), test);
        }

        /// <summary>Seed, Login (on a settled System view), runs test, then closes the window.</summary>
        public void LoggedIn(Action<FMain> test, bool freshBox = false, bool viaGateway = false, string password = Password)
        {
            Seed(freshBox);
            Closing(Login(viaGateway, password), test);
        }

        /// <summary>Runs test on main, then closes it.</summary>
        public void Closing(FMain main, Action<FMain> test)
        {
            try { test(main); }
            finally { Close(main); }
        }

        public void Close(FMain main)
        {
            Run(() => { if (!main.IsDisposed) main.Close(); });
        }

        public UserControl Current(FMain main) => Run(() => Field<UserControl>(main, "uccurrent"));

        public string Status(FMain main) => Run(() => Find<Label>(main, "L_Status").Text);

        static bool Free(FMain main) => main.MenuLeiste.Enabled && !Find<Panel>(main, "P_Progress").Visible;

        /// <summary>Waits until the request that a click sent has its answer, and returns the status line.</summary>
        public string Idle(FMain main)
        {
            Assert.True(WaitFor(() => Free(main)), Status(main));
            return Status(main);
        }

        /// <summary>
        /// For a request that may not have started yet (a posted click, with the status line
        /// cleared): waits until the status line tells its end and no request runs; returns it.
        /// </summary>
        public string Done(FMain main)
        {
            Assert.True(WaitFor(() => Regex.IsMatch(Status(main), "^(OK|NOK|timeout)")), Status(main));
            return Idle(main);
        }

        /// <summary>
        /// Clicks the menu item held in FMain's field name once no request runs; modal: returns
        /// at once, for an item that opens a dialog.
        /// </summary>
        public void Menu(FMain main, string name, bool modal = false)
        {
            var item = Field<ToolStripMenuItem>(main, name);
            Action click = () => item.PerformClick();
            // Checked and clicked in one go: a poll timer's request may start in between otherwise.
            bool clicked = WaitFor(() =>
            {
                if (!Free(main) || !item.Enabled) return false;
                if (modal) pump.BeginInvoke(click); else click();
                return true;
            });
            Assert.True(clicked, clicked ? "" : name + " not usable: " + Status(main));
        }

        /// <summary>Opens the view of the menu item and waits for its first request; returns the view.</summary>
        public UserControl View(FMain main, string menu)
        {
            Menu(main, menu);
            Assert.Equal("OK 200", Idle(main));
            return Current(main);
        }

        /// <summary>Clicks the button of the view on screen; modal: clears the status line and returns at once (see Done).</summary>
        public void Click(FMain main, string button, bool modal = false)
        {
            if (!modal)
            {
                Run(() => Find<Button>(Current(main), button).PerformClick());
                return;
            }
            Run(() => main.Status(""));
            Post(() => Find<Button>(Current(main), button).PerformClick());
        }

        /// <summary>Moves relay slider n of the Switch view (opened first), which sends its SETRELAYn; waits for its end.</summary>
        public void Slide(FMain main, int n, int value)
        {
            if (!(Current(main) is UCSchaltbox)) View(main, "MenuSwitch");
            TrackBar slider = Run(() => Find<TrackBar>(Current(main), "RELAY_" + n));
            // An unchanged value sends nothing.
            Assert.NotEqual(value, Run(() => slider.Value));
            Run(() => slider.Value = value);
            Assert.Equal("OK 200", Idle(main));
        }

        /// <summary>Application → Save View into a new file through the save dialog; returns the file's text.</summary>
        public string SaveView(FMain main)
        {
            string path = Path.Combine(Home, "view-" + Guid.NewGuid().ToString("N") + ".csv");
            Menu(main, "MenuSave", modal: true);
            ChooseFile("Save File", path);
            Answer("Open saved file?", DialogResult.No);
            Assert.Equal("file saved", Status(main));
            return File.ReadAllText(path);
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "ObdeVik.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<Harness> { }
}
