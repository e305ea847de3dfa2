/*
 * Exercises MainForm's file list, batch download and upload by setting grid cells and calling
 * private handlers through Ui. It then waits on timer2, the background workers and the progress
 * panels until each job ends. Each test makes a new user on the shared StandIn and local sample
 * files. It checks both what the window shows and what the StandIn stores: rows, parent ids,
 * bodies and download counts. The folder that Ui.Run returns holds the program's DiskFile
 * downloads and EntFile.config records, which are read after the window work is done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EntFile.Tests
{
    /// <summary>The list, batch download and upload, through MainForm's handlers.</summary>
    public class TransferTests
    {
        internal static MainForm OpenMain(string uid)
        {
            // The user id goes into SetValue.Instance before the window is made; tests that open
            // several windows for one user set it each time.
            SetValue.Instance.UserId = uid;
            MainForm mf = new MainForm();
            mf.Show();
            return mf;
        }

        internal static DataGridView Grid(MainForm mf)
        {
            return Ui.Get<DataGridView>(mf, "dgvData");
        }

        internal static string Message(MainForm mf)
        {
            // The message counts only while panPerinfo is shown; a hidden panel gives an empty
            // string, so a stale lbPerFile text is not taken for a new result.
            return Ui.Get<Panel>(mf, "panPerinfo").Visible ? Ui.Text(mf, "lbPerFile") : "";
        }

        internal static string Sample(string folder, string name, int size)
        {
            byte[] data = new byte[size];
            // Seeding Random with the size makes the bytes repeatable per size, so two samples of
            // equal size have equal content.
            new Random(size).NextBytes(data);
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>Queues paths as the upload menu does and waits until the queue is done.</summary>
        internal static void Upload(MainForm mf, params string[] paths)
        {
            // queueUpload takes one string-array argument, so the paths are wrapped in an object
            // array of one element.
            Ui.Call(mf, "queueUpload", new object[] { paths });
            // Ended only when all three hold at once: timer2 stopped, the upload worker idle and
            // the progress panel hidden. On timeout the message gives UploadTbNum and two of those
            // states.
            Assert.True(Ui.Until(() => !Ui.Get<Timer>(mf, "timer2").Enabled
                && !Ui.Get<System.ComponentModel.BackgroundWorker>(mf, "bgwFileUploadMore").IsBusy
                && !Ui.Get<Panel>(mf, "panPerDown").Visible), "the upload did not end " + Ui.Get<int>(mf, "UploadTbNum") + " " + Ui.Get<Timer>(mf, "timer2").Enabled + " " + Ui.Get<System.ComponentModel.BackgroundWorker>(mf, "bgwFileUploadMore").IsBusy);
        }

        internal static void Download(MainForm mf, params string[] names)
        {
            // Column 0 is the check box. Every row is set, true for listed names and false
            // otherwise, so checks from an earlier call do not carry over, and no names unchecks
            // all rows.
            foreach (DataGridViewRow row in Grid(mf).Rows)
                row.Cells[0].Value = names.Contains(row.Cells["newname"].Value.ToString());
            // Starts the batch download of the checked rows.
            Ui.Click(mf, "pictureBox5_Click");
            Assert.True(Ui.Until(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(mf, "bgwDownMoreFile").IsBusy
                && !Ui.Get<Panel>(mf, "panPerDown").Visible), "the download did not end");
        }

        internal static List<string> Names(MainForm mf)
        {
            // The newname value of each row, in grid order.
            return Grid(mf).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["newname"].Value.ToString()).ToList();
        }

        [Fact]
        public void UploadFolderTreeInChunksThenListRefreshes()
        {
            {
                StandIn stand = StandIn.Shared;
                // A new user per test keeps each test's stored rows apart on the shared StandIn.
                string uid = StandIn.NewUser();
                string local = Ui.NewFolder();
                string top = Path.Combine(local, "plans");
                Directory.CreateDirectory(Path.Combine(top, "sub"));
                string big = Sample(top, "big.bin", 120000);
                string small = Sample(Path.Combine(top, "sub"), "small.bin", 300);
                // work is the folder returned by Ui.Run; the upload records are read from it once
                // the window work is done.
                string work = Ui.Run(() =>
                {
                    MainForm mf = OpenMain(uid);
                    // Another program holds big.bin open for writing: it is read all the same.
                    using (new FileStream(big, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
                        Upload(mf, top);
                    Assert.Equal("上传成功！", Message(mf));
                    // The list shows only the top level: plans, not what it holds.
                    Assert.Equal(new[] { "plans" }, Names(mf));
                });
                // Single fails on a missing row or on duplicates, so each name must be stored
                // exactly once.
                DataRow plans = stand.Files(uid, "plans").Single();
                DataRow sub = stand.Files(uid, "sub").Single();
                DataRow bigRow = stand.Files(uid, "big.bin").Single();
                DataRow smallRow = stand.Files(uid, "small.bin").Single();
                // Pid holds the DfId of the parent: plans holds sub and big.bin, and sub holds
                // small.bin.
                Assert.Equal(plans["DfId"], sub["Pid"]);
                Assert.Equal(plans["DfId"], bigRow["Pid"]);
                Assert.Equal(sub["DfId"], smallRow["Pid"]);
                // Both bodies must arrive whole, big.bin despite the other handle open for
                // writing.
                Assert.Equal(File.ReadAllBytes(big), stand.Body(bigRow));
                Assert.Equal(File.ReadAllBytes(small), stand.Body(smallRow));
                // Each uploaded file is recorded by name in diskUploadFile.xml.
                string records = File.ReadAllText(Path.Combine(work, "EntFile.config", "diskUploadFile.xml"));
                Assert.Contains("big.bin", records);
                Assert.Contains("small.bin", records);
            }
        }

        [Fact]
        public void ListShowsFilesAtStartAndAfterRefresh()
        {
            StandIn stand = StandIn.Shared;
            string uid = StandIn.NewUser();
            string local = Ui.NewFolder();
            Ui.Run(() =>
            {
                // Opened while the user has no files, so this list starts empty.
                MainForm first = OpenMain(uid);
                Assert.Empty(Names(first));
                // A second window for the same user uploads, leaving first's list stale until it
                // is refreshed.
                MainForm other = OpenMain(uid);
                Upload(other, Sample(local, "a.bin", 3000));
                // After the refresh handler the new file is row 0.
                Ui.Click(first, "pctSx_Click");
                DataGridViewRow row = Grid(first).Rows[0];
                Assert.Equal("a.bin", row.Cells["newname"].Value);
                Assert.Equal("2", row.Cells["newFSize"].Value);
                Assert.Equal("1", row.Cells["newtype"].Value);
                // The date shown must be the stored OpDate itself.
                Assert.Equal(stand.Files(uid, "a.bin").Single()["OpDate"], row.Cells["newOpDate"].Value);
                // A window opened now lists the file from the start.
                Assert.Equal(new[] { "a.bin" }, Names(OpenMain(uid)));
            });
        }

        [Fact]
        public void ListRefreshesOnTheWindowThreadFromTimerAndWorkerWithoutHanging()
        {
            string uid = StandIn.NewUser();
            string gone = Path.Combine(Ui.NewFolder(), "gone.bin");
            int refreshes = 0;
            // beat is the last time a wait loop ran. The second function given to Ui.Run returns a
            // message once beat is over 20 s old, and null otherwise.
            long beat = DateTime.UtcNow.Ticks;
            Ui.Run(() =>
            {
                MainForm mf = OpenMain(uid);
                // One refresh is seen as a new DataSource object on the grid while timer2 is
                // stopped; the function starts it, waits, and reports whether that happened.
                Func<Action, bool> refresh = start =>
                {
                    object before = Grid(mf).DataSource;
                    start();
                    bool answered = Ui.Until(() =>
                    {
                        // Written through Interlocked because the hang check reads it with
                        // Interlocked.Read.
                        System.Threading.Interlocked.Exchange(ref beat, DateTime.UtcNow.Ticks);
                        return Grid(mf).DataSource != before && !Ui.Get<Timer>(mf, "timer2").Enabled;
                    });
                    // Counted only after the wait returns, so while one refresh hangs the count is
                    // one short; the hang message therefore uses refreshes + 1.
                    refreshes++;
                    return answered;
                };
                // 20 rounds of two refreshes each, 40 in all, checked at the end.
                for (int i = 0; i < 20; i++)
                {
                    // A file that cannot be read: the upload worker's RunWorkerCompleted refreshes.
                    Assert.True(refresh(() => Ui.Call(mf, "queueUpload", new object[] { new[] { gone } })), "no refresh from the worker");
                    // An empty queue: timer2's tick refreshes.
                    Assert.True(refresh(() => Ui.Get<Timer>(mf, "timer2").Enabled = true), "no refresh from the timer");
                }
            }, () => DateTime.UtcNow.Ticks - System.Threading.Interlocked.Read(ref beat) > TimeSpan.FromSeconds(20).Ticks
                ? "refresh " + (refreshes + 1) + " did not answer within 20 s" : null);
            Assert.Equal(40, refreshes);
        }

        [Fact]
        public void DownloadSavesCheckedFilesRecordsThemAndMarksRows()
        {
            StandIn stand = StandIn.Shared;
            string uid = StandIn.NewUser();
            string local = Ui.NewFolder();
            string a = Sample(local, "a.bin", 70000);
            string b = Sample(local, "b.bin", 500);
            string work = Ui.Run(() =>
            {
                MainForm mf = OpenMain(uid);
                // c.bin is uploaded but left unchecked, so only the checked files should be saved.
                Upload(mf, a, b, Sample(local, "c.bin", 10));
                Download(mf, "a.bin", "b.bin");
                Assert.Equal("下载成功，双击文件名可直接打开", Message(mf));
                // newdown is filled only on the rows that were downloaded.
                foreach (DataGridViewRow row in Grid(mf).Rows)
                    Assert.Equal(row.Cells["newname"].Value.ToString() != "c.bin", row.Cells["newdown"].Value != null);
            });
            // The saved copies in the work folder's DiskFile match the originals byte for byte.
            Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(Path.Combine(work, "DiskFile", "a.bin")));
            Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(Path.Combine(work, "DiskFile", "b.bin")));
            Assert.False(File.Exists(Path.Combine(work, "DiskFile", "c.bin")));
            // diskFile.xml records each download by its dfid attribute.
            string records = File.ReadAllText(Path.Combine(work, "EntFile.config", "diskFile.xml"));
            Assert.Contains("dfid=\"" + stand.Files(uid, "a.bin").Single()["DfId"] + "\"", records);
            Assert.Contains("dfid=\"" + stand.Files(uid, "b.bin").Single()["DfId"] + "\"", records);
            // The StandIn counts one download of a.bin.
            Assert.Equal("1", stand.Files(uid, "a.bin").Single()["DownNum"]);
        }

        [Fact]
        public void DownloadTellsNoneCheckedAlreadyHereAndServerFailure()
        {
            StandIn stand = StandIn.Shared;
            string uid = StandIn.NewUser();
            string local = Ui.NewFolder();
            string work = Ui.Run(() =>
            {
                MainForm mf = OpenMain(uid);
                Upload(mf, Sample(local, "a.bin", 800), Sample(local, "b.bin", 900));
                // No names, so every row is unchecked.
                Download(mf);
                Assert.Equal("请选择要下载的文件", Message(mf));
                Download(mf, "a.bin");
                // The repeat finds a.bin already downloaded.
                Download(mf, "a.bin");
                Assert.Equal("您所选择的文件已经下载", Message(mf));
                // Removing b.bin's stored body makes its download fail on the server side.
                File.Delete(stand.BodyPath(stand.Files(uid, "b.bin").Single()));
                Download(mf, "b.bin");
                Assert.Equal("下载出现异常,请稍后再试", Message(mf));
            });
            // Only a.bin reached DiskFile: neither the repeat nor the failed b.bin wrote a file.
            Assert.Equal(new[] { "a.bin" }, Directory.GetFiles(Path.Combine(work, "DiskFile")).Select(Path.GetFileName));
        }

        [Fact]
        public void PauseHoldsDownloadAndCancelLeavesNoPartialFile()
        {
            StandIn stand = StandIn.Shared;
            string uid = StandIn.NewUser();
            string local = Ui.NewFolder();
            string work = Ui.Run(() =>
            {
                MainForm mf = OpenMain(uid);
                Upload(mf, Sample(local, "big.bin", 10), Sample(local, "small.bin", 10));
                // The stored body is made large, so the transfer is still running when paused.
                File.WriteAllBytes(stand.BodyPath(stand.Files(uid, "big.bin").Single()), new byte[30 * 1024 * 1024]);
                // Only big.bin is checked.
                foreach (DataGridViewRow row in Grid(mf).Rows)
                    row.Cells[0].Value = row.Cells["newname"].Value.ToString() == "big.bin";
                Ui.Click(mf, "pictureBox5_Click");
                // The download is paused right after it starts.
                Ui.Click(mf, "pctKjStop_Click");
                ProgressBar bar = Ui.Get<ProgressBar>(mf, "progressBar2");
                // The condition is never true, so this waits out the full 1000 ms.
                Ui.Until(() => false, 1000);
                int held = bar.Value;
                Ui.Until(() => false, 1000);
                // The bar must not move during a second wait while paused.
                Assert.Equal(held, bar.Value);
                // It must also not have reached the full 30 MiB body.
                Assert.True(held < 30 * 1024 * 1024);
                // A second click resumes.
                Ui.Click(mf, "pctKjStop_Click");
                // Watched on disk: the running transfer's progress messages keep the window's
                // queue busy until it ends. Paused again, it is cancelled before it can end.
                string part = Path.Combine(Environment.CurrentDirectory, "DiskFile", "big.bin");
                // Growth past held within 5 s shows the resumed transfer is writing again.
                Assert.True(System.Threading.SpinWait.SpinUntil(() => new System.IO.FileInfo(part).Length > held, 5000), "the download did not go on");
                Ui.Click(mf, "pctKjStop_Click");
                // Paused, then cancelled.
                Ui.Click(mf, "pctQzDownExit_Click");
                Assert.True(Ui.Until(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(mf, "bgwDownMoreFile").IsBusy));
                Assert.False(Ui.Get<Panel>(mf, "panPerDown").Visible);
                // Cancelling leaves no partial copy and writes no download record.
                Assert.Empty(Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "DiskFile")));
                Assert.False(File.Exists(Path.Combine(Environment.CurrentDirectory, "EntFile.config", "diskFile.xml")));
                // The next batch holds only the file checked for it, not the cancelled one.
                Download(mf, "small.bin");
            });
            // small.bin is the only file saved.
            Assert.Equal(new[] { "small.bin" }, Directory.GetFiles(Path.Combine(work, "DiskFile")).Select(Path.GetFileName));
        }

        [Fact]
        public void SameNamesReuseTheFolderAndAskBeforeReplacing()
        {
            StandIn stand = StandIn.Shared;
            string uid = StandIn.NewUser();
            string local = Ui.NewFolder();
            string top = Path.Combine(local, "plans");
            Directory.CreateDirectory(top);
            string inner = Sample(top, "in.bin", 100);
            string outer = Sample(local, "out.bin", 100);
            List<string> said = new List<string>();
            Ui.Run(() =>
            {
                MainForm mf = OpenMain(uid);
                // First upload: the plans folder holding in.bin, and the loose out.bin.
                Upload(mf, top, outer);
                string innerId = stand.Files(uid, "in.bin").Single()["DfId"].ToString();
                // New contents for both, so a replacement shows in the stored bodies.
                File.WriteAllBytes(inner, new byte[] { 1, 2, 3 });
                File.WriteAllBytes(outer, new byte[] { 4, 5, 6 });
                // Declining the question keeps the old 100-byte body.
                Ui.Answer(said, false);
                Upload(mf, top);
                Assert.Equal(100, stand.Body(stand.Files(uid, "in.bin").Single()).Length);
                Ui.Answer(said, true);
                Upload(mf, top);
                DataRow replaced = stand.Files(uid, "in.bin").Single();
                // Accepting replaces the body under the same DfId.
                Assert.Equal(innerId, replaced["DfId"]);
                Assert.Equal(new byte[] { 1, 2, 3 }, stand.Body(replaced));
                Ui.Answer(said, true);
                // A loose file is asked about in the same way.
                Upload(mf, outer);
                Assert.Equal(new byte[] { 4, 5, 6 }, stand.Body(stand.Files(uid, "out.bin").Single()));
                // plans was reused, not made again, so the list still has two rows.
                Assert.Equal(new[] { "plans", "out.bin" }, Names(mf));
            });
            Assert.Single(stand.Files(uid, "plans"));
            // Three uploads met an existing name, and each asked once.
            Assert.Equal(Enumerable.Repeat("该文件已经存在，确定替换？", 3), said);
        }

        [Fact]
        public void UploadTellsSizeLimitFullSpaceAndServerFailure()
        {
            StandIn stand = StandIn.Shared;
            // With NewUser(true) the limits are reached with small files: 1536 KiB is refused by
            // size, one 40 KiB file fits, and a second 40 KiB file fills the space.
            string uid = StandIn.NewUser(true);
            string local = Ui.NewFolder();
            Ui.Run(() =>
            {
                MainForm mf = OpenMain(uid);
                Upload(mf, Sample(local, "huge.bin", 1536 * 1024));
                Assert.Equal("您好，您上传的文件大小超过规定上传的大小！", Message(mf));
                Upload(mf, Sample(local, "a.bin", 40 * 1024));
                Assert.Equal("上传成功！", Message(mf));
                Upload(mf, Sample(local, "b.bin", 40 * 1024));
                Assert.Equal("空间已满！", Message(mf));
                // A refused upload leaves no stored row.
                Assert.Empty(stand.Files(uid, "b.bin"));
                // The server fails: a file stands where it keeps this user's bodies.
                string bodies = Path.Combine(stand.DataDir, "files", "upload", uid);
                Directory.Move(bodies, bodies + ".old");
                File.WriteAllText(bodies, "");
                // c.bin is 10 bytes, so only the server failure can refuse it.
                Upload(mf, Sample(local, "c.bin", 10));
                Assert.Equal("连接服务器失败！", Message(mf));
            });
        }
    }
}
