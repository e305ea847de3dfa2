using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EntFile.Tests
{
    /// <summary>A row's details, opening a downloaded file, the tray icon and the links.</summary>
    public class DetailTests
    {
        static DataGridViewRow Row(MainForm mf, string name)
        {
            // Single throws when no row or more than one row carries the name, so the names used
            // within a test must be unique.
            return TransferTests.Grid(mf).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["newname"].Value.ToString() == name);
        }

        static void RightClick(MainForm mf, string name)
        {
            // Calls the grid's mouse-down handler as a right-button press in column 1 of the row,
            // at 5,5 within the cell; the test then expects the file context menu to be visible.
            Ui.Call(mf, "dgvData_CellMouseDown", null, new DataGridViewCellMouseEventArgs(1, Row(mf, name).Index, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
        }

        [Fact]
        public void DetailsShowDownloadedNotDownloadedAndFolder()
        {
            string uid = StandIn.NewUser();
            string local = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(local, "plans"));
            List<string> seen = new List<string>();
            Ui.Run(() =>
            {
                MainForm mf = TransferTests.OpenMain(uid);
                TransferTests.Upload(mf, Path.Combine(local, "plans"), TransferTests.Sample(local, "a.bin", 5000), TransferTests.Sample(local, "b.bin", 10));
                TransferTests.Download(mf, "a.bin");
                foreach (string name in new[] { "a.bin", "b.bin", "plans" })
                {
                    RightClick(mf, name);
                    Assert.True(Ui.Get<ContextMenuStrip>(mf, "cmsDataFile").Visible);
                    // The watcher is armed before the menu item is clicked, because a modal
                    // FileInfo would block PerformClick until it closes; the timer tick reads the
                    // labels and closes the dialog, which lets the click return.
                    Ui.OnForm<FileInfo>(fi =>
                    {
                        seen.Add(string.Join("|", new[] { "lbName", "lbFSize", "lbType", "lbStatus" }.Select(l => Ui.Text(fi, l))));
                        Assert.Equal("时　间：" + Row(mf, name).Cells["newOpDate"].Value, Ui.Text(fi, "lbDate"));
                        fi.Close();
                    });
                    Ui.Get<ToolStripMenuItem>(mf, "tsmifileinfo").PerformClick();
                }
            });
            Assert.Equal(new[]
            {
                "名　称：a.bin|大　小：4KB|类　型：文件|状　态：已下载",
                "名　称：b.bin|大　小：1KB|类　型：文件|状　态：未下载",
                "名　称：plans|大　小：0KB|类　型：文件夹|状　态：暂不支持文件夹下载",
            }, seen);
        }

        [Fact]
        public void DoubleClickOpensOnlyTheDownloadedCopy()
        {
            string uid = StandIn.NewUser();
            string local = Ui.NewFolder();
            string opened = Path.Combine(local, "opened.txt");
            // Mono hands no document to a desktop program: the downloaded file is made a script
            // that notes it was started, so the open can be seen.
            string script = Path.Combine(local, "open.sh");
            // The script appends one line to opened.txt each time it starts, so the final equality
            // also shows that it was started exactly once.
            File.WriteAllText(script, "#!/bin/sh\necho opened >> " + opened + "\n");
            Ui.Run(() =>
            {
                MainForm mf = TransferTests.OpenMain(uid);
                TransferTests.Upload(mf, script, TransferTests.Sample(local, "b.bin", 10));
                TransferTests.Download(mf, "open.sh");
                // The downloaded copy is expected under DiskFile in the working folder that Ui.Run
                // made current; chmod makes it runnable before it is opened.
                Process.Start("chmod", "+x DiskFile/open.sh").WaitForExit();
                // b.bin was uploaded but never downloaded, so its double click must start nothing;
                // only the open.sh click may write to opened.txt.
                Ui.Call(mf, "dgvData_CellDoubleClick", null, new DataGridViewCellEventArgs(1, Row(mf, "b.bin").Index));
                Ui.Call(mf, "dgvData_CellDoubleClick", null, new DataGridViewCellEventArgs(1, Row(mf, "open.sh").Index));
                Assert.True(Ui.Until(() => File.Exists(opened), 10000), "the downloaded copy was not opened");
            });
            Assert.Equal("opened\n", File.ReadAllText(opened));
        }

        [Fact]
        public void TrayDoubleClickBringsWindowBack()
        {
            Ui.Run(() =>
            {
                MainForm mf = TransferTests.OpenMain(StandIn.NewUser());
                mf.WindowState = FormWindowState.Minimized;
                Ui.Call(mf, "notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(FormWindowState.Normal, mf.WindowState);
                Assert.True(mf.Visible);
                // Tucked against the left edge, it comes back on screen.
                mf.Location = new System.Drawing.Point(-277, 40);
                mf.Visible = false;
                Ui.Call(mf, "notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(0, mf.Location.X);
                Assert.True(mf.Visible);
            });
        }

        [Fact]
        public void LinksOpenTheirPages()
        {
            // Mono starts an address as a program on PATH: a recording program stands at each
            // address's path there, in the place of the browser.
            string bin = Ui.NewFolder();
            string opened = Path.Combine(bin, "opened.txt");
            string[] pages = { "http://3d.portal.example/shop.aspx", "http://3d.portal.example/Productplanning.aspx", "http://3d.portal.example/denglu.aspx", "http://bbs.portal.example/3dbbs/list.aspx" };
            foreach (string page in pages)
            {
                string program = bin + "/" + page.Replace("//", "/");
                Directory.CreateDirectory(Path.GetDirectoryName(program));
                File.WriteAllText(program, "#!/bin/sh\necho " + page + " >> " + opened + "\n");
                Process.Start("chmod", "+x " + program).WaitForExit();
            }
            // PATH is prepended so the recorders are found first; it is not restored afterwards,
            // so the change stays for the rest of the test process.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            Ui.Run(() =>
            {
                MainForm mf = TransferTests.OpenMain(StandIn.NewUser());
                foreach (string handler in new[] { "pctCz_Click", "pctMyNews_Click", "pictureBox6_Click", "pictureBox7_Click" })
                    Ui.Click(mf, handler);
                // The pages are started as separate processes, so the test pumps messages until
                // all four lines have been written or 10 seconds pass.
                Assert.True(Ui.Until(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 4, 10000), "not every page was opened");
            });
            // Both lists are sorted before comparing, because the recorders may finish in any
            // order.
            Assert.Equal(pages.OrderBy(p => p), File.ReadAllLines(opened).OrderBy(p => p));
        }
    }
}
