using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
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

        /// <summary>Waits for a modal window whose text contains title, and answers it.</summary>
        public string Answer(string title, DialogResult result)
        {
            Form f = null;
            Assert.True(WaitFor(() => (f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && x.Text.Contains(title))) != null), "no dialog " + title);
            return Run(() =>
            {
                string text = string.Join("\n", All<Label>(f).Select(l => l.Text));
                f.DialogResult = result;
                return f.Text + "\n" + text;
            });
        }

        public static System.Collections.Generic.IEnumerable<T> All<T>(Control c) where T : Control
            => c.Controls.Cast<Control>().SelectMany(x => (x is T t ? new[] { t } : new T[0]).Concat(All<T>(x)));

        public static T Find<T>(Control root, string name) where T : Control
            => (T)root.Controls.Find(name, true).Single();

        public static T Field<T>(object o, string name)
            => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        // ----------------------------------------------------------------

        /// <summary>Writes the LOGIN settings into settings.db, as the LOGIN view keeps them.</summary>
        public void Seed(string user = User)
        {
            FileIO.CheckOrCreateDir(FileIO.PATH_STORE);
            var db = new SQLiteDatabase();
            db.Init(FileIO.PATH_STORE + "settings.db", true);
            db.SetSetting(colOptions.boxip, "127.0.0.1");
            db.SetSetting(colOptions.boxport, BoxPort.ToString());
            db.SetSetting(colOptions.boxhost, DeviceId);
            db.SetSetting(colOptions.smgwip, "127.0.0.1");
            db.SetSetting(colOptions.smgwport, GatewayPort.ToString());
            db.SetSetting(colOptions.emtuser, user);
            db.SetSetting(colOptions.concertpem, Path.Combine(Certs, "consumer.crt"));
            db.SetSetting(colOptions.conkeypem, Path.Combine(Certs, "consumer.key"));
            db.SetSetting(colOptions.emtcertpem, Path.Combine(Certs, "emt.crt"));
            db.SetSetting(colOptions.emtkeypem, Path.Combine(Certs, "emt.key"));
            db.Deinit();
        }

        /// <summary>Starts the program's main window the way Program does, and waits for LOGIN.</summary>
        public FMain Start()
        {
            FMain main = Run(() => { var f = new FMain(); f.Show(); return f; });
            Assert.True(WaitFor(() => Current(main) is UCLogIn));
            return main;
        }

        /// <summary>Types the password and clicks CONNECT; waits for the System view.</summary>
        public FMain Login(bool viaGateway = false, string password = Password)
        {
            FMain main = Start();
            Run(() =>
            {
                var login = Current(main);
                if (viaGateway) Find<RadioButton>(login, "RB_ConnectMode2").Checked = true;
                Find<TextBox>(login, "TB_EMTPass").Text = password;
                Find<Button>(login, "B_Connect").PerformClick();
            });
            Assert.True(WaitFor(() => Current(main) is UCSystem && main.MenuLeiste.Enabled), Status(main));
            return main;
        }

        public void Close(FMain main)
        {
            Run(() => { if (!main.IsDisposed) main.Close(); });
        }

        public UserControl Current(FMain main) => Run(() => Field<UserControl>(main, "uccurrent"));

        public string Status(FMain main) => Run(() => Find<Label>(main, "L_Status").Text);

        /// <summary>Waits until the request that a click sent has its answer, and returns the status line.</summary>
        public string Idle(FMain main)
        {
            Assert.True(WaitFor(() => main.MenuLeiste.Enabled && !Find<Panel>(main, "P_Progress").Visible), Status(main));
            return Status(main);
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
