using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EntFile.FileDataService;
using System.Drawing.Drawing2D;
using System.ServiceModel;

namespace EntFile {
    public partial class MainForm : Form {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panHead;
        private System.Windows.Forms.PictureBox pctMyNews;
        private System.Windows.Forms.PictureBox pctQh;
        private System.Windows.Forms.PictureBox pctZxh;
        private System.Windows.Forms.PictureBox pctCq;
        private System.Windows.Forms.PictureBox pctCz;
        private System.Windows.Forms.Label lbGold;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pctHead;
        private System.Windows.Forms.PictureBox pctExit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox PbDown;
        private System.Windows.Forms.PictureBox PbUpload;
        private System.Windows.Forms.PictureBox PbFile;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panZyHead;
        private System.Windows.Forms.PictureBox pctDataBack;
        private System.Windows.Forms.PictureBox pctDataUploadFile;
        private System.Windows.Forms.PictureBox pctDataNewFolder;
        private System.Windows.Forms.PictureBox pctSx;
        private System.Windows.Forms.Panel panDataBj;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ListView lvShareData;
        private System.ComponentModel.BackgroundWorker bgwFileData;
        private System.ComponentModel.BackgroundWorker bgwComData;
        private System.Windows.Forms.PictureBox pctNoInfo;
        private System.Windows.Forms.PictureBox pctDataLoading;
        private System.ComponentModel.BackgroundWorker bgwShowImg;
        private System.Windows.Forms.ImageList imageList4;
        private System.ComponentModel.BackgroundWorker bgwComDataFile;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panComHead;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker bgwMainLoad;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.ComponentModel.BackgroundWorker bgwDownFile;
        private System.Windows.Forms.Panel panPerinfo;
        private System.Windows.Forms.PictureBox pctQzInfoExit;
        private System.Windows.Forms.Label lbPerFile;
        private System.Windows.Forms.Panel panPerDown;
        private System.Windows.Forms.Label lbPerDown;
        private System.Windows.Forms.PictureBox pctQzDownExit;
        private System.Windows.Forms.PictureBox pctKjStop;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.ComponentModel.BackgroundWorker bgwFileUpload;
        private System.Windows.Forms.DataGridView dgvUpload;
        private System.Windows.Forms.DataGridView dgvDown;
        private System.Windows.Forms.PictureBox pctComData;
        private System.Windows.Forms.Panel panUploadinfo;
        private System.Windows.Forms.PictureBox pctUploadinfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panDownInfo;
        private System.Windows.Forms.PictureBox pctDownInfo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ContextMenuStrip cmsGrKj;
        private System.Windows.Forms.ToolStripMenuItem tsmiGrFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiGrFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiDiskShare;
        private System.Windows.Forms.ToolStripMenuItem tmmiJointData;
        private System.Windows.Forms.ContextMenuStrip ctmsUpload;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenFolder;
        private System.Windows.Forms.ContextMenuStrip ctmsYc;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiZx;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn uimg;
        private System.Windows.Forms.DataGridViewTextBoxColumn uname;
        private System.Windows.Forms.DataGridViewImageColumn udel;
        private System.Windows.Forms.DataGridViewTextBoxColumn upath;
        private System.Windows.Forms.DataGridViewTextBoxColumn uploadid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dimage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dname;
        private System.Windows.Forms.DataGridViewImageColumn ddel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddfid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dpath;
        private System.Windows.Forms.DataGridViewTextBoxColumn dopdate;
        private System.Windows.Forms.ToolStripMenuItem tsmifileinfo;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.ComponentModel.BackgroundWorker bgwDownMoreFile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkRows;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn newname;
        private System.Windows.Forms.DataGridViewImageColumn newdel;
        private System.Windows.Forms.DataGridViewImageColumn newdown;
        private System.Windows.Forms.DataGridViewTextBoxColumn newid;
        private System.Windows.Forms.DataGridViewTextBoxColumn newpid;
        private System.Windows.Forms.DataGridViewTextBoxColumn newtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn newFSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn newDPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn newOpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn newRoot;
        private System.Windows.Forms.DataGridViewTextBoxColumn newsflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn newsharenum;
        private System.Windows.Forms.DataGridViewTextBoxColumn newbesharenum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn comaflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn comcflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn comdflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn newrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sysflag;
        private System.ComponentModel.BackgroundWorker bgwFileUploadMore;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.ToolStripButton toolStripButton2;

        #region FormMove
        /// <summary>
        /// Set on mouse down and cleared on mouse up; movement should only shift the borderless
        /// window while this is true, otherwise a plain hover would drag it.
        /// </summary>
        private bool formMove = false;//窗体是否移动
        /// <summary>
        /// Cursor offset captured at the start of a drag, so each move places the form relative to
        /// where it was grabbed rather than jumping its corner to the cursor.
        /// </summary>
        private Point formPoint;        //窗体坐标
        #endregion

        /// <summary>
        /// Also relative to the working directory; paired with conFile, which holds the encrypted
        /// form of this data.
        /// </summary>
        string conpath = "EntFile.config"; //文件名
        /// <summary>
        /// Height saved before the form is shrunk, so restoring the window can put back the exact
        /// size instead of a fixed value.
        /// </summary>
        int MainHeight;//窗体缩放前的大小
        /// <summary>
        /// Relative path, so it resolves against the process working directory rather than the
        /// executable folder; the backslash separator ties it to Windows paths.
        /// </summary>
        string conFile = "secret\\EntFile.ent"; //加密后的文件

        string diskOpdate;    //时间戳信息
        string diskfilepath;  //disk文件路径信息变量
        string ftype;          //取出文件类型类型
        String fileid;         //文件id
        /// <summary>
        /// Holds several ids in one string, so code that reads it must split it the same way it was
        /// joined.
        /// </summary>
        string pidAll;      //文件所有的id
        string disktypeid;   //文件typeid 
        string diskfilename;//disk文字名称
        /// <summary>
        /// Row index of the last double-clicked grid row; it is only meaningful while the grid has
        /// not been reloaded, because a refresh can shift or remove that row.
        /// </summary>
        int selRowIndex;    //双击行的索引位置
        /// <summary>
        /// Separates an open triggered by double-click from one started by a menu or button, so
        /// shared handlers can tell which path called them.
        /// </summary>
        bool chkDouble;    //是否通过双击打开文件

        #region 网盘传输判断变量
        bool chkFile;       //是否选择文件

        bool chkFolder;     //是否选择文件夹

        /// <summary>
        /// Stop flag shared with the transfer workers; background code must poll it between steps,
        /// since setting it does not interrupt a call already in progress.
        /// </summary>
        bool chkStop;       //停止Switch

        #endregion

        #region 数据
        string uploadPath;  //传输文件路径
        string strDfid;     //传输文件Dfid
        string strFtype;    //传输文件类型
        /// <summary>
        /// Kept as text as received; parse it before doing any arithmetic, because an empty or
        /// non-numeric value will make the parse throw.
        /// </summary>
        string strFileSize; //传输文件的大小
        string strDownPath; //文件下载路径
        /// <summary>
        /// Count of queued downloads, kept alongside dgvDown; it must be changed whenever a row is
        /// added or removed there, or the counts shown will drift from the grid.
        /// </summary>
        int DownTbNum;      //下载个数
        /// <summary>
        /// Same rule as DownTbNum, but for dgvUpload.
        /// </summary>
        int UploadTbNum;    //上传个数

        /// <summary>
        /// Set while upload rows are pending, so closing or starting a new batch can check for
        /// unfinished work before going on.
        /// </summary>
        bool chkUpload;//检查是否有上传的文件

        #endregion

        /// <summary>
        /// Anchor side the window was docked to when it last auto-hid; it is internal so code
        /// outside this file can read or set it.
        /// </summary>
        internal AnchorStyles StopAanhor;

        /// <summary>
        /// 正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Only a managed-dispose call may release the designer container; when called from a
            // finalizer (disposing false) the child components may already be collected, so they
            // are left alone.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Base disposal must still run on both paths so the window handle and form resources
            // are released even when components is null.
            base.Dispose(disposing);
        }
    }
}
