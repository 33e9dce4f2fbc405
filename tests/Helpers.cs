using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace YONETICIv02.Tests
{
    /// <summary>
    /// Every test runs on a fresh copy of the template database in Data/ under the working
    /// directory (which .ci/run makes a new temporary folder), one test at a time.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected static readonly string template = Path.Combine(Path.GetDirectoryName(typeof(TestBase).Assembly.Location), "db.db");

        protected TestBase()
        {
            Directory.Delete(anaform.anadizin, true);
            Directory.CreateDirectory(anaform.anadizin);
            File.Copy(template, anaform.anadizin + "acilis.flag", true);
            anaform.kapatkontrol = false;
        }

        public virtual void Dispose()
        {
            // Closed dialogs are left to the finalizer, which under Mono lays out their owner:
            // let it run while the owners still stand.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            if (anaform.con.State != System.Data.ConnectionState.Closed) anaform.con.Close();
        }

        /// <summary>Runs a statement on the live database and returns the first cell.</summary>
        protected static object Sql(string sql, params object[] values)
        {
            using (var c = new SQLiteConnection(anaform.constring))
            {
                c.Open();
                using (var cmd = new SQLiteCommand(sql, c))
                {
                    for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>Adds a site row as SiteEkle would, returns its id.</summary>
        protected static int AddSite(string name = "Deneme Sitesi", string password = "1234", DateTime? start = null, DateTime? end = null)
        {
            Sql("insert into site(siteadi,sifre,lisansno,bakaranalist,gelisternalist,firmayetkilisiadi,firmayetkilisisoyadi,telefonno,email,siteurl) values(@p0,@p1,'ABCDEFGHJK',@p2,@p3,'Ali','Veli','0','ali@ornek.example','Adres')",
                name, password, (start ?? DateTime.Now.AddDays(-1)).ToString("yyyy-MM-dd hh:mm:ss"), (end ?? DateTime.Now.AddDays(30)).ToString("yyyy-MM-dd hh:mm:ss"));
            return Convert.ToInt32(Sql("select max(SITEID) from site"));
        }

        /// <summary>Lets the form's message loop run until the condition holds (async handlers).</summary>
        protected static void Pump(Func<bool> until, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        protected static T Open<T>() where T : Form, new()
        {
            var form = new T();
            form.Show();
            return form;
        }

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static object Call(object target, string method, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            var m = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(target is Type ? null : target, args);
        }

        protected static object Field(object target, string name)
        {
            var type = target as Type ?? target.GetType();
            return type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target is Type ? null : target);
        }
    }

    /// <summary>The vendor stand-in server (stubs/vendor/server.py) on a free local port.</summary>
    public sealed class Vendor : IDisposable
    {
        readonly System.Diagnostics.Process process;

        public Vendor(string latest = "2.204", string smsLog = "sms-gelen.log")
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var script = Path.Combine(Path.GetDirectoryName(typeof(Vendor).Assembly.Location), "server.py");
            process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", "\"" + script + "\" --port " + port + " --latest " + latest + " --sms-log \"" + smsLog + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            process.StandardOutput.ReadLine();
            acilis.website = "http://127.0.0.1:" + port + "/";
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>Works a modal dialog of the given form name once it is open (ShowDialog blocks).</summary>
    public sealed class Dialog : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> done = new HashSet<Form>();

        public Dialog(string name, Action<Form> work)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Name == name && f.Visible && done.Add(f)) work(f);
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>
    /// Answers the message boxes that the code under test shows (they are modal): a timer closes
    /// each one with the given answer and records its text.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes(DialogResult answer = DialogResult.OK)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }
}
