/*
 * Shows a borderless, topmost detail box for one grid row. The constructor copies the row's name,
 * size, type and date into labels and picks a status text from the type and from whether the file
 * exists locally. The mouse handlers share formPoint and formMove so the user can drag the window,
 * and every click handler closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EntFile.FileDataService;

namespace EntFile
{
    public partial class FileInfo : Form
    {
        /// <summary>
        /// The row must have cells named newname, newFSize, newtype and newOpDate. If a read fails,
        /// the empty catch runs before any label is set, so every label keeps its designer sample
        /// text.
        /// </summary>
        public FileInfo(DataGridViewRow dgvr, bool fexist, string saveXml,string savePath)
        {
            InitializeComponent();
            try
            {
                string newname = dgvr.Cells["newname"].Value.ToString();
                string newFSize = dgvr.Cells["newFSize"].Value.ToString();
                string type = dgvr.Cells["newtype"].Value.ToString();
                string detail = dgvr.Cells["newOpDate"].Value.ToString();
                
                this.lbName.Text = "名　称：" + newname;
                this.lbFSize.Text = "大　小：" + newFSize + "KB";
                string typestr = "文件夹";
                string fstatus = "已下载";
                // Only type "1" counts as a file, and then fexist chooses downloaded or not
                // downloaded. Any other value, such as "0", is shown as a folder whose status says
                // folder download is not supported.
                if (type == "1")
                {
                    typestr = "文件";
                    if (!fexist)
                    {
                        fstatus = "未下载";
                    }
                }
                else
                    fstatus = "暂不支持文件夹下载";
                this.lbType.Text = "类　型：" + typestr;
                this.lbDate.Text = "时　间：" +detail;
                this.lbStatus.Text = "状　态：" +fstatus;
            }
            catch
            {
            }
        }

        private void picExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        Point formPoint = new Point();//定义一个全局变量，用来记录当鼠标在窗口非控件区域按下时，鼠标当前的位置 
        bool formMove = false;//定义一个标记，判断窗体是否可以移动 

        private void FileInfo_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            //鼠标左右键分别代表：MouseButtons.Left、MouseButtons.Right 
            if (e.Button == MouseButtons.Left)//判断是否是鼠标左键按下 
            {
                // This offset is later added to the screen cursor position, so the window keeps
                // its distance from the cursor as it was at the press. For example, e.X = 50 with
                // a border width of 4 gives −50 − 4 + 10 = −44.
                int xpoint = (-e.X) - SystemInformation.FrameBorderSize.Width + 10;
                //当鼠标左键按下的时候，记录鼠标位置并计算，松开后不再记录 ，下同 
                int ypoint = (-e.Y) - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height + 30;
                //如果没有这两个的运算，窗体会瞬间移动到鼠标所在位置，然后随着鼠标移动 
                formPoint = new Point(xpoint, ypoint);
                formMove = true;//开始移动窗体标记 
            }
        }

        private void FileInfo_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMove)//如果鼠标左键是按下状态 
            {
                //MousePosition当前鼠标光标的位置 
                Point movepoint = Control.MousePosition;
                movepoint.Offset(formPoint.X, formPoint.Y);
                //通过运算，记录当前窗体应该在什么样的位置上，从而使窗体随光标移动 
                Location = movepoint;
            }
        }

        private void FileInfo_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button clears formMove, just as MouseDown sets it only for the left
            // button.
            if (e.Button == MouseButtons.Left)//当鼠标左键松开的时候，停止窗体的移动 
            {
                formMove = false;
            }
        }

        /// <summary>
        /// This button, pictureBox2 and picExit all close the form the same way, without any
        /// further action.
        /// </summary>
        private void pctQd_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
