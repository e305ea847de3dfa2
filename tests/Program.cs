using System;
using System.Data;
using System.IO;
using System.Linq;

namespace EntFile.Tests
{
    /// <summary>
    /// Started again by StartTests as a child for the paths that end the process: "update" runs the
    /// login window's update check and presses the download button; "close FLAG" presses the close
    /// button of DownUpdate for an edition whose mustflag is FLAG. Exit code 3: the program went on.
    /// "down" opens the login window with no service and prints what it tells (Mono's HTTP client
    /// is not fit for use in the same process after refused connections, and the stand-in runs).
    /// "fetch LINK" presses the download button of DownUpdate for an installer at LINK and closes
    /// what the program then tells.
    /// </summary>
    static class Program
    {
        static DataTable Edition(string link, string mustflag)
        {
            DataTable dt = new DataTable("edition");
            foreach (string col in new[] { "vname", "cdate", "content", "link", "mustflag" })
                dt.Columns.Add(col);
            dt.Rows.Add("9.9.9.9", "2026-12-01", "", link, mustflag);
            return dt;
        }

        static int Main(string[] args)
        {
            if (args[0] == "down")
            {
                // The same program with its service addresses on a port where nothing listens.
                AppDomainSetup setup = new AppDomainSetup();
                setup.ApplicationBase = Ui.Bin;
                setup.ConfigurationFile = Path.Combine(Ui.NewFolder(), "down.config");
                File.WriteAllText(setup.ConfigurationFile, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "127.0.0.1:873[0-9]", "127.0.0.1:9"));
                return AppDomain.CreateDomain("down", null, setup).ExecuteAssembly(typeof(Program).Assembly.Location, new[] { "nothing-listens" });
            }
            if (args[0] == "nothing-listens")
            {
                Ui.Run(() =>
                {
                    System.Collections.Generic.List<string> said = new System.Collections.Generic.List<string>();
                    Ui.Answer(said, true);
                    LoginForm lf = new LoginForm();
                    lf.Show();
                    said.Add(lf.Visible.ToString());
                    Ui.Get<System.Windows.Forms.TextBox>(lf, "tbName").Text = "test";
                    Ui.Get<System.Windows.Forms.TextBox>(lf, "tbPass").Text = "123456";
                    Ui.Click(lf, "btnLogin_Click");
                    said.Add(Ui.Text(lf, "lbTip"));
                    System.Console.WriteLine(string.Join("|", said));
                });
            }
            else if (args[0] == "update")
            {
                Ui.Run(() =>
                {
                    Ui.OnForm<DownUpdate>(du => Ui.Click(du, "pictureBox1_Click"));
                    new LoginForm().Show();
                    Ui.Until(() => false, 60000);
                });
            }
            else if (args[0] == "fetch")
            {
                Ui.Run(() =>
                {
                    bool told = false;
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 50;
                    timer.Tick += delegate
                    {
                        foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                        {
                            told = true;
                            box.Close();
                        }
                    };
                    timer.Start();
                    DownUpdate du = new DownUpdate(Edition(args[1], "1"));
                    du.Show();
                    Ui.Click(du, "pictureBox1_Click");
                    Ui.Until(() => told, 60000);
                });
            }
            else
            {
                Ui.Run(() =>
                {
                    DownUpdate du = new DownUpdate(Edition("", args[1]));
                    du.Show();
                    Ui.Click(du, "pictureBox2_Click");
                });
            }
            return 3;
        }
    }
}
