/*
 * Drives the program's start through its non-public EntFile.Program.Main, called by reflection,
 * and drives the login window through its named controls and click handlers. For the update, login
 * and main windows, handlers are registered with Ui.OnForm before Main runs, each nested inside
 * the one before, so they act one after another as the windows come up. Paths that end the
 * process, or that need the service unreachable, run the test executable again as a child mono
 * process. Its exit code and standard output are checked, and exit code 3 means the child's Main
 * reached its own end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EntFile.Tests
{
    /// <summary>The start, the update check and the login.</summary>
    public class StartTests
    {
        static void RunMain()
        {
            // The call returns only once Main itself returns.
            typeof(LoginForm).Assembly.GetType("EntFile.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        /// <summary>
        /// Fills both fields and calls the login button's handler directly; the outcome is read
        /// afterwards from lbTip or from the windows that are open.
        /// </summary>
        static void LogIn(LoginForm lf, string name, string pass)
        {
            Ui.Get<TextBox>(lf, "tbName").Text = name;
            Ui.Get<TextBox>(lf, "tbPass").Text = pass;
            Ui.Click(lf, "btnLogin_Click");
        }

        [Fact]
        public void SecondLaunchOnlyShowsNotice7()
        {
            // Mono shares no named mutex between processes: the first launch is stood for by
            // holding the program's mutex in this process.
            List<string> said = new List<string>();
            Ui.Run(() =>
            {
                // Mono takes the product name from the calling assembly when there is no entry
                // assembly: the program's own name is held too.
                string program = typeof(LoginForm).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
                // Both mutexes are created owned by this thread, so the launch inside must find
                // the name taken, tell its notice and open no LoginForm.
                using (Mutex first = new Mutex(true, Application.ProductName))
                using (Mutex named = new Mutex(true, program))
                {
                    Ui.Answer(said, true);
                    RunMain();
                    Assert.Empty(Application.OpenForms.OfType<LoginForm>());
                }
            });
            // The notice is the only text recorded by Ui.Answer during the launch.
            Assert.Equal(new[] { "已经启动了3D空间！" }, said);
        }

        [Fact]
        public void StartShowsNewEditionThenLogsInToMainWindow()
        {
            {
                StandIn stand = StandIn.Shared;
                List<string> seen = new List<string>();
                Ui.Run(() =>
                {
                    Ui.OnForm<DownUpdate>(du =>
                    {
                        seen.Add(Ui.Text(du, "lbVNum") + " " + Ui.Text(du, "lbDate") + " " + Ui.Text(du, "richTbMemo"));
                        Ui.OnForm<LoginForm>(lf =>
                        {
                            Ui.OnForm<MainForm>(mf =>
                            {
                                // Read when MainForm appears, after the login has filled
                                // SetValue.Instance.
                                seen.Add(SetValue.Instance.UserId + " " + SetValue.Instance.Gold + " " + SetValue.Instance.sid + " " + SetValue.Instance.ComId);
                                mf.Close();
                            });
                            LogIn(lf, "test", "123456");
                        });
                        // mustflag "1": closing goes on to the login window.
                        Ui.Click(du, "pictureBox2_Click");
                    });
                    RunMain();
                });
                // First entry: the new edition's version, date and notes as the update window
                // shows them; second: UserId, Gold, sid and ComId after the login.
                Assert.Equal(new[] { "1.0.1.0 2026-12-01 修正下载与上传中的问题。", "1 100 11 21" }, seen);
            }
        }

        [Fact]
        public void LoginTellsEmptyFieldAndWrongPassword()
        {
            {
                StandIn stand = StandIn.Shared;
                Ui.Run(() =>
                {
                    Ui.OnForm<DownUpdate>(du => Ui.Click(du, "pictureBox2_Click"));
                    LoginForm lf = new LoginForm();
                    lf.Show();
                    // Set beforehand so the last checks can show that no failed login wrote a user
                    // id or opened MainForm.
                    SetValue.Instance.UserId = "none";
                    LogIn(lf, "test", "");
                    Assert.Equal("请输入用户名和密码", Ui.Text(lf, "lbTip"));
                    // A name of only a space is treated as empty.
                    LogIn(lf, " ", "123456");
                    Assert.Equal("请输入用户名和密码", Ui.Text(lf, "lbTip"));
                    LogIn(lf, "test", "12345");
                    Assert.Equal("用户名或密码错误", Ui.Text(lf, "lbTip"));
                    Assert.Equal("none", SetValue.Instance.UserId);
                    Assert.Empty(Application.OpenForms.OfType<MainForm>());
                });
            }
        }

        [Fact]
        public void ServiceDownStillOpensLoginAndTellsIt()
        {
            string output;
            Assert.Equal(3, Child("down", Ui.NewFolder(), out output));
            // The child joins its recorded texts with |: the notice at start, True for the login
            // window still visible, then lbTip after the login. Only the last line holding | is
            // compared, since other lines may come before it.
            Assert.Equal("连接服务器失败！|True|连接服务器失败！", output.Split('\n').Last(l => l.Contains("|")).Trim());
        }

        static int Child(string args, string temp)
        {
            string output;
            return Child(args, temp, out output);
        }

        /// <summary>
        /// Runs the test executable under mono, so its own Main picks the path from args. TMPDIR
        /// points at the given folder, which is where the update saves its installer. Output is
        /// read to its end before waiting, so a full pipe cannot hold up the child.
        /// </summary>
        static int Child(string args, string temp, out string output)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Ui.Bin, "EntFile.Tests.exe") + "\" " + args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["TMPDIR"] = temp;
            using (Process p = Process.Start(psi))
            {
                output = p.StandardOutput.ReadToEnd();
                // A child that runs past 90 s fails the test instead of hanging it.
                Assert.True(p.WaitForExit(90000), "the child did not end");
                return p.ExitCode;
            }
        }

        [Fact]
        public void UpdateButtonFetchesInstallerAndStartsIt()
        {
            {
                StandIn stand = StandIn.Shared;
                string temp = Ui.NewFolder();
                // 0 rather than 3: the child's process ended with code 0 before its Main returned.
                Assert.Equal(0, Child("update", temp));
                string installer = Path.Combine(temp, "3D空间精简版.exe");
                // The saved installer must equal, byte for byte, the setup file under the
                // StandIn's data folder.
                Assert.Equal(File.ReadAllBytes(Path.Combine(stand.DataDir, "files", "setup", "EntFileSetup.exe")), File.ReadAllBytes(installer));
                // Polled for up to 20 s, since the started installer runs on its own and may leave
                // the .ran file after the child has ended.
                Assert.True(SpinWait.SpinUntil(() => File.Exists(installer + ".ran"), 20000), "the installer was not started");
                // A download that fails is told, and starts no installer, not even the one left here.
                File.Delete(installer + ".ran");
                // none.exe is not in the served setup folder, so this fetch fails; the child
                // closes the message it is told and returns 3.
                Assert.Equal(3, Child("fetch http://127.0.0.1:8732/setup/none.exe", temp));
                Assert.False(File.Exists(installer + ".ran"));
            }
        }

        [Fact]
        public void UpdateCloseExitsOnlyWhenMustflagIs0()
        {
            string temp = Ui.NewFolder();
            // mustflag 0 ends the process with code 0; mustflag 1 goes on, so the child's Main
            // returns 3.
            Assert.Equal(0, Child("close 0", temp));
            Assert.Equal(3, Child("close 1", temp));
        }
    }
}
