/*
 * Shows a borderless update dialog built from the first row of a version table. On request it
 * downloads the new program to the temp folder on a BackgroundWorker, then launches it and ends
 * the process. Load fills the version, date and notes controls from the vname, cdate and content
 * columns. The worker and button handlers read link and mustflag from the same row. The worker
 * reports the running byte count, which the UI thread writes straight into the progress bar, and
 * mouse handlers let the window be dragged without a title bar.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;

using System.Drawing;

namespace EntFile
{
    public partial class DownUpdate : Form
    {
        /// <summary>
        /// Version table from the caller; only row 0 is read, so every reader needs at least one
        /// row.
        /// </summary>
        System.Data.DataTable dtEdition;


        /// <summary>
        /// Set by a left-button press and cleared on release; while true, MouseMove repositions the
        /// form.
        /// </summary>
        bool formMove = false;

        /// <summary>
        /// Offset added to the screen cursor position to give the form's top-left corner, fixed at
        /// mouse-down.
        /// </summary>
        Point formPoint;


        /// <summary>
        /// Set to 0 in the shown code only when the dialog is dismissed through the non-zero
        /// mustflag path.
        /// </summary>
        public int retValue;

        public DownUpdate(System.Data.DataTable dt)
        {
            try
            {
                // Exceptions from InitializeComponent are shown in a message box and not rethrown.
                dtEdition = dt;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void DownUpdate_Load(object sender, EventArgs e)
        {
            if (dtEdition != null)
            {
                lbVNum.Text = dtEdition.Rows[0]["vname"].ToString();
                lbDate.Text = dtEdition.Rows[0]["cdate"].ToString();
                richTbMemo.Text = dtEdition.Rows[0]["content"].ToString();
            }
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                string link = dtEdition.Rows[0]["link"].ToString();
                //获取下载文件
                HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(link);
                HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();

                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // ContentLength is -1 when the server sends no length; then Maximum keeps its
                // default. BeginInvoke makes the change on the UI thread.
                long totalBytes = myResponse.ContentLength;

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (totalBytes > 0)
                        this.progressBar1.Maximum = (int)totalBytes;
                }));
                //文件保存路径
                string path = System.IO.Path.GetTempPath() + "3D空间精简版.exe";

                Stream st = myResponse.GetResponseStream();

                // The file name must match the one RunWorkerCompleted launches; FileMode.Create
                // overwrites an earlier download.
                Stream so = new FileStream(path, System.IO.FileMode.Create);

                long totalDownloadedByte = 0;

                // 10 KB buffer; Read may return fewer bytes, so each pass writes only osize bytes.
                byte[] by = new byte[1024 * 10];

                int osize = st.Read(by, 0, by.Length);

                while (osize > 0)
                {
                    // Checked once per chunk: streams are closed and the partial file deleted
                    // before returning.
                    if (backgroundWorker1.CancellationPending)
                    {
                        so.Close();
                        st.Close();
                        if (File.Exists(path))
                        {
                            File.Delete(path);
                        }
                        e.Cancel = true;
                        return;
                    }

                    totalDownloadedByte = osize + totalDownloadedByte;

                    System.Windows.Forms.Application.DoEvents();

                    so.Write(by, 0, osize);
                    // Progress carries the cumulative byte count, not a percentage: a 25,000-byte
                    // file reports 10240, 20480, 25000, matching the Maximum set above.
                    this.backgroundWorker1.ReportProgress((int)totalDownloadedByte);
                    osize = st.Read(by, 0, by.Length);

                }

                so.Close();
                st.Close();
            }
            catch (Exception ex)
            {
                // Rethrowing lets the BackgroundWorker hand the exception to RunWorkerCompleted as
                // e.Error, where it is shown.
                throw;
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // If the value exceeds Maximum, as when no length was known, the setter throws and
                // the catch drops that update.
                this.progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception ex)
            {
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.ToString());
                }
                else if (e.Cancelled)
                {
                    MessageBox.Show("取消");
                    this.progressBar1.Value = 0;
                    this.progressBar1.Visible = false;
                }
                else
                {
                    // Success path: run the downloaded file, then close and end this process.
                    this.progressBar1.Value = 0;
                    this.progressBar1.Visible = false;
                    string navpath = System.IO.Path.GetTempPath() + "3D空间精简版.exe";
                    System.Diagnostics.Process.Start(navpath);
                    this.Close();
                    System.Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void splitContainer2_Panel2_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                // For e.X = 50 and a 4-pixel border, formX = -50 - 4 + 5 = -49, so the form's left
                // edge sits 49 pixels left of the cursor.
                int formX = -e.X - SystemInformation.FrameBorderSize.Width + 5;  //设置窗体离鼠标的X轴位置
                int formY = -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height + 30;  //设置窗体离鼠标的Y轴位置
                formPoint = new Point(formX, formY);
                formMove = true;  //开始窗体移动
            }
        }

        private void splitContainer2_Panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMove)
            {
                Point mousePos = Control.MousePosition;//获得鼠标位置
                mousePos.Offset(formPoint.X, formPoint.Y);//设置移动后的位置
                Location = mousePos;
            }
        }

        private void splitContainer2_Panel2_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                formMove = false;
            }
        }


        private void lbMemo_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                // Same dragging scheme as the form's MouseDown, with fixed corrections of -88 and
                // -158 in place of +5 and +30.
                int formX = -e.X - SystemInformation.FrameBorderSize.Width - 88;  //设置窗体离鼠标的X轴位置
                int formY = -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height - 158;  //设置窗体离鼠标的Y轴位置
                formPoint = new Point(formX, formY);
                formMove = true;  //开始窗体移动
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                progressBar1.Visible = true;
                // If a download is already running, the click only shows the bar. Otherwise the
                // button hides itself and starts the worker.
                if (backgroundWorker1.IsBusy)
                {
                    return;
                }
                pictureBox1.Visible = false;
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            try
            {
                // A mustflag of "0" closes the dialog and ends the whole process. Any other value
                // cancels a running download, sets retValue to 0 and closes only this form.
                string flag = dtEdition.Rows[0]["mustflag"].ToString();
                if (flag == "0")
                {
                    Close();
                    System.Environment.Exit(0);
                }
                else
                {
                    retValue = 0;
                    backgroundWorker1.CancelAsync();
                    Close();
                }
            }
            catch { }
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // The top-right area acts like the second button, including its exit rule.
            pictureBox2_Click(null, null);
        }


        /// <summary> 
        /// 清理所有正在使用的资源。 
        /// </summary> 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // When components is set, disposing the form also ends the process.
                System.Environment.Exit(0);
            }
            base.Dispose(disposing);
        }
    }
}
