using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EntFile.Tests
{
    /// <summary>
    /// Runs the program's forms as the program does, on an STA thread with a message loop, in a
    /// fresh working folder (the program keeps EntFile.config and DiskFile there).
    /// </summary>
    static class Ui
    {
        public static readonly string Repo = FindRepo(AppDomain.CurrentDomain.BaseDirectory);
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        static string FindRepo(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "stubs", "start.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "entfile-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// One STA thread runs every test's forms: Mono's WinForms keeps posting to the thread that
        /// first made a window, so a second UI thread would never see its workers complete.
        /// </summary>
        static readonly BlockingCollection<Action> work = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> queue = new BlockingCollection<Action>();
            Thread ui = new Thread(() =>
            {
                foreach (Action a in queue.GetConsumingEnumerable())
                    a();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            return queue;
        }

        /// <summary>
        /// Runs body on the UI thread in a fresh working folder holding images/; returns that folder.
        /// stuck, asked from the test's thread while body runs, fails the test with the text it returns.
        /// </summary>
        public static string Run(Action body, Func<string> stuck = null)
        {
            string work = NewFolder();
            Directory.CreateDirectory(Path.Combine(work, "images"));
            File.Copy(Path.Combine(Bin, "images", "downfile1.png"), Path.Combine(work, "images", "downfile1.png"));
            Environment.CurrentDirectory = work;
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Ui.work.Add(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                    done.Set();
                }
            });
            Stopwatch sw = Stopwatch.StartNew();
            while (!done.WaitOne(100))
            {
                string why = stuck == null ? null : stuck();
                if (why != null)
                    throw new TimeoutException(why);
                if (sw.Elapsed > TimeSpan.FromSeconds(90))
                    throw new TimeoutException("the form thread did not finish");
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return work;
        }

        /// <summary>Pumps messages until done() holds or the time is up; returns done().</summary>
        public static bool Until(Func<bool> done, int ms = 20000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>When a form of type T shows (a modal dialog included), act on it once.</summary>
        public static void OnForm<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static string Text(object target, string control)
        {
            return Get<Control>(target, control).Text;
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Calls a click handler as the control's click does.</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>Closes a CustomDialog as its OK or cancel picture does, and returns its text.</summary>
        public static void Answer(List<string> said, bool ok)
        {
            OnForm<CustomDialog>(cd =>
            {
                said.Add(Text(cd, "label1"));
                Click(cd, ok ? "pictureBox1_Click" : "pictureBox2_Click");
            });
        }
    }

    /// <summary>
    /// The stand-in of the web services (stubs/start.sh), one for the whole run: a stand-in started
    /// again on the same port would meet Mono's kept-alive connections to the last one. Each test
    /// takes users of its own, so its disk starts empty.
    /// </summary>
    sealed class StandIn
    {
        public static readonly StandIn Shared = new StandIn();
        public readonly string DataDir = Ui.NewFolder();
        readonly int pid;
        int taken;

        StandIn()
        {
            // Beside the seed's users: copies of "test" (uid 101...) and of "small" (uid 201...).
            DataSet state = new DataSet("standin");
            state.ReadXml(Path.Combine(Ui.Repo, "stubs", "seed.xml"));
            DataTable users = state.Tables["users"];
            for (int i = 1; i <= 60; i++)
            {
                foreach (DataRow template in users.Select("uid = '1' or uid = '2'"))
                {
                    DataRow copy = users.Rows.Add(template.ItemArray);
                    copy["uid"] = (template["uid"].ToString() == "1" ? 100 : 200) + i;
                    copy["name"] = template["name"].ToString() + i;
                }
            }
            state.WriteXml(Path.Combine(DataDir, "state.xml"));
            ProcessStartInfo psi = new ProcessStartInfo("bash", "\"" + Path.Combine(Ui.Repo, "stubs", "start.sh") + "\" \"" + DataDir + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, "the stand-in did not start");
                pid = int.Parse(output.Trim());
            }
            AppDomain.CurrentDomain.DomainUnload += delegate { Process.Start("kill", pid.ToString()).WaitForExit(); };
        }

        /// <summary>A user of the stand-in that no other test has used: large ("test") or small quota and limit.</summary>
        public static string NewUser(bool small = false)
        {
            return ((small ? 200 : 100) + Interlocked.Increment(ref Shared.taken)).ToString();
        }

        /// <summary>The stand-in's file rows of user uid named name, as it stores them.</summary>
        public List<DataRow> Files(string uid, string name)
        {
            DataSet state = new DataSet();
            state.ReadXml(Path.Combine(DataDir, "state.xml"));
            return state.Tables["files"].Rows.Cast<DataRow>().Where(r => r["Uid"].ToString() == uid && r["FName"].ToString() == name).ToList();
        }

        public byte[] Body(DataRow file)
        {
            return File.ReadAllBytes(BodyPath(file));
        }

        public string BodyPath(DataRow file)
        {
            return Path.Combine(DataDir, "files", file["DPath"].ToString().Replace('\\', '/'));
        }
    }
}
