/*
 * Builds the main window of the file-space client and holds the state its event handlers share.
 * The constructor runs InitializeComponent first, which creates the toolbar picture boxes, the
 * file grid, two context menus, the tray icon and two hidden status panels. It then hooks clicks,
 * grid double-clicks and mouse-downs, a timer tick, the tray double-click, Load and two background
 * workers to handler methods of this form. After that, the constructor gives the download and
 * upload queue tables their columns. The fields below keep the current folder, the selected row,
 * transfer flags and counts, and a pause signal across handlers.
 */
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
        /// <summary>
        /// Main file grid. AutoGenerateColumns is false, so only the designer columns appear; they
        /// bind by DataPropertyName to DfId, FName, FType, FSize, DPath and OpDate. MultiSelect is
        /// false with FullRowSelect, so a click selects one whole row.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ListView lvShareData;
        /// <summary>
        /// Workers that run their jobs off the UI thread; only bgwDownMoreFile and
        /// bgwFileUploadMore are configured in InitializeComponent.
        /// </summary>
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
        /// <summary>
        /// Upload menu with two entries, one for files and one for folders, each wired to its own
        /// click handler.
        /// </summary>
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
        /// <summary>
        /// Set to report progress and accept cancellation, so its job can update the UI through
        /// ProgressChanged and be stopped with CancelAsync.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwDownMoreFile;
        /// <summary>
        /// Unbound checkbox column placed first in dgvData, 30 pixels wide with an empty header,
        /// used to tick rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkRows;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn newname;
        private System.Windows.Forms.DataGridViewImageColumn newdel;
        /// <summary>
        /// Image column whose NullValue is a 1×1 bitmap, so a row with no image shows a blank cell
        /// instead of the grid's default missing-image glyph.
        /// </summary>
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
        /// <summary>
        /// Like bgwDownMoreFile, it reports progress and supports cancellation.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwFileUploadMore;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ContextMenuStrip cmsDataFile;

        #region FormMove
        /// <summary>
        /// Set while the window is being dragged by mouse, together with formPoint.
        /// </summary>
        private bool formMove = false;//窗体是否移动
        private Point formPoint;        //窗体坐标
        #endregion

        /// <summary>
        /// Relative name, so it is resolved against the process's current working directory and not
        /// the executable's folder.
        /// </summary>
        string conpath = "EntFile.config"; //文件名
        int MainHeight;//窗体缩放前的大小
        /// <summary>
        /// Relative path into a "secret" subfolder; the doubled backslash is a C# escape for a
        /// single separator.
        /// </summary>
        string conFile = "secret\\EntFile.ent"; //加密后的文件

        string diskOpdate;    //时间戳信息
        string diskfilepath;  //disk文件路径信息变量
        string ftype;          //取出文件类型类型
        String fileid;         //文件id
        string pidAll;      //文件所有的id
        string disktypeid;   //文件typeid 
        string diskfilename;//disk文字名称
        /// <summary>
        /// Index of the row last double-clicked in the grid; it defaults to 0 until set.
        /// </summary>
        int selRowIndex;    //双击行的索引位置
        bool chkDouble;    //是否通过双击打开文件

        #region 网盘传输判断变量
        bool chkFile;       //是否选择文件

        bool chkFolder;     //是否选择文件夹

        /// <summary>
        /// Flag used alongside kjmanualReset to track the pause/resume state of a transfer.
        /// </summary>
        bool chkStop;       //停止Switch

        #endregion

        #region 数据
        string uploadPath;  //传输文件路径
        string strDfid;     //传输文件Dfid
        string strFtype;    //传输文件类型
        string strFileSize; //传输文件的大小
        string strDownPath; //文件下载路径
        /// <summary>
        /// Queue count for downloads; both counts start at 0 when the form is created.
        /// </summary>
        int DownTbNum;      //下载个数
        int UploadTbNum;    //上传个数

        bool chkUpload;//检查是否有上传的文件

        #endregion

        #region 网盘数据
        /// <summary>
        /// Read once from SetValue.Instance when the form is constructed, before the constructor
        /// body runs. A later change to SetValue.Instance.UserId does not reach this field unless
        /// it is assigned again.
        /// </summary>
        string Userid = SetValue.Instance.UserId;   //用户id
        /// <summary>
        /// "0" stands for the root folder; it is kept as a string like the other ids.
        /// </summary>
        string upid = "0";      //当前文件夹id(根目录)
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        long maxFile;           //上传文件大小上限(字节)
        string dgDiskid;        //选中行的文件id
        bool formSize;          //窗体是否缩小
        /// <summary>
        /// Three slots whose elements are null until filled.
        /// </summary>
        string[] comarry = new string[3];   //上传返回信息
        /// <summary>
        /// Its columns (dfid, Opdate, fname, dpath, rowindex) are added in the constructor, so the
        /// table has no schema before then.
        /// </summary>
        System.Data.DataTable DownTempTable = new System.Data.DataTable();     //下载队列
        System.Data.DataTable UploadTempTable = new System.Data.DataTable();   //上传队列
        /// <summary>
        /// Created signaled, so WaitOne passes at once; Reset makes waiting transfer threads block,
        /// and Set lets them continue.
        /// </summary>
        ManualResetEvent kjmanualReset = new ManualResetEvent(true);           //暂停/继续传输
        #endregion

        internal AnchorStyles StopAnchor;

        /// <summary>
        /// InitializeComponent must run first so that every control and worker exists before any
        /// other code uses it. Each queue table gets its schema exactly once, here.
        /// </summary>
        public MainForm() {
            InitializeComponent();
            // DataColumnCollection.Add(string) creates string-typed columns, so every download
            // queue value is stored as text. Code that reads columns by position depends on this
            // order: dfid=0 … rowindex=4.
            foreach (string col in new string[] { "dfid", "Opdate", "fname", "dpath", "rowindex" })
                DownTempTable.Columns.Add(col);
            // Upload queue columns, also string-typed. For example, "new" is index 6, so reading a
            // row by position relies on this exact sequence.
            foreach (string col in new string[] { "path", "ID", "pid", "type", "rid", "dfid", "new" })
                UploadTempTable.Columns.Add(col);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.bgwDownMoreFile = new System.ComponentModel.BackgroundWorker();
            this.bgwFileUploadMore = new System.ComponentModel.BackgroundWorker();
            this.pctDataUploadFile = new System.Windows.Forms.PictureBox();
            this.pctSx = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pctCz = new System.Windows.Forms.PictureBox();
            this.pctMyNews = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.chkRows = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.newid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newFSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newDPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newOpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newdown = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmsGrKj = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiGrFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGrFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDataFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmifileinfo = new System.Windows.Forms.ToolStripMenuItem();
            this.panPerinfo = new System.Windows.Forms.Panel();
            this.lbPerFile = new System.Windows.Forms.Label();
            this.pctQzInfoExit = new System.Windows.Forms.PictureBox();
            this.panPerDown = new System.Windows.Forms.Panel();
            this.lbPerDown = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.pctKjStop = new System.Windows.Forms.PictureBox();
            this.pctQzDownExit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.cmsGrKj.SuspendLayout();
            this.cmsDataFile.SuspendLayout();
            this.panPerinfo.SuspendLayout();
            this.panPerDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "3D空间";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // bgwDownMoreFile
            // 
            this.bgwDownMoreFile.WorkerReportsProgress = true;
            this.bgwDownMoreFile.WorkerSupportsCancellation = true;
            this.bgwDownMoreFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDownMoreFile_DoWork);
            this.bgwDownMoreFile.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwDownMoreFile_ProgressChanged);
            this.bgwDownMoreFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDownMoreFile_RunWorkerCompleted);
            // 
            // bgwFileUploadMore
            // 
            this.bgwFileUploadMore.WorkerReportsProgress = true;
            this.bgwFileUploadMore.WorkerSupportsCancellation = true;
            this.bgwFileUploadMore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFileUploadMore_DoWork);
            this.bgwFileUploadMore.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwFileUploadMore_ProgressChanged);
            this.bgwFileUploadMore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFileUploadMore_RunWorkerCompleted);
            // 
            // pctDataUploadFile
            // 
            this.pctDataUploadFile.BackColor = System.Drawing.Color.SteelBlue;
            this.pctDataUploadFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctDataUploadFile.Location = new System.Drawing.Point(8, 8);
            this.pctDataUploadFile.Name = "pctDataUploadFile";
            this.pctDataUploadFile.Size = new System.Drawing.Size(80, 28);
            this.pctDataUploadFile.TabStop = false;
            this.toolTip1.SetToolTip(this.pctDataUploadFile, "上传");
            this.pctDataUploadFile.Click += new System.EventHandler(this.pctDataUploadFile_Click);
            // 
            // pctSx
            // 
            this.pctSx.BackColor = System.Drawing.Color.CadetBlue;
            this.pctSx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctSx.Location = new System.Drawing.Point(96, 8);
            this.pctSx.Name = "pctSx";
            this.pctSx.Size = new System.Drawing.Size(80, 28);
            this.pctSx.TabStop = false;
            this.toolTip1.SetToolTip(this.pctSx, "刷新");
            this.pctSx.Click += new System.EventHandler(this.pctSx_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.SeaGreen;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Location = new System.Drawing.Point(184, 8);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(80, 28);
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, "下载");
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pctCz
            // 
            this.pctCz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctCz.BackColor = System.Drawing.Color.DarkOrange;
            this.pctCz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctCz.Location = new System.Drawing.Point(448, 8);
            this.pctCz.Name = "pctCz";
            this.pctCz.Size = new System.Drawing.Size(70, 28);
            this.pctCz.TabStop = false;
            this.toolTip1.SetToolTip(this.pctCz, "充值");
            this.pctCz.Click += new System.EventHandler(this.pctCz_Click);
            // 
            // pctMyNews
            // 
            this.pctMyNews.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctMyNews.BackColor = System.Drawing.Color.Orange;
            this.pctMyNews.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctMyNews.Location = new System.Drawing.Point(526, 8);
            this.pctMyNews.Name = "pctMyNews";
            this.pctMyNews.Size = new System.Drawing.Size(70, 28);
            this.pctMyNews.TabStop = false;
            this.toolTip1.SetToolTip(this.pctMyNews, "产品规划");
            this.pctMyNews.Click += new System.EventHandler(this.pctMyNews_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.BackColor = System.Drawing.Color.Goldenrod;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Location = new System.Drawing.Point(604, 8);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(70, 28);
            this.pictureBox6.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox6, "官网");
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox7.BackColor = System.Drawing.Color.Peru;
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Location = new System.Drawing.Point(682, 8);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(70, 28);
            this.pictureBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox7, "论坛");
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoGenerateColumns = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkRows,
            this.newid,
            this.newname,
            this.newtype,
            this.newFSize,
            this.newDPath,
            this.newOpDate,
            this.newdown});
            this.dgvData.Location = new System.Drawing.Point(8, 44);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(744, 400);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDown);
            // 
            // chkRows
            // 
            this.chkRows.HeaderText = "";
            this.chkRows.Name = "chkRows";
            this.chkRows.Width = 30;
            // 
            // newid
            // 
            this.newid.DataPropertyName = "DfId";
            this.newid.Name = "newid";
            this.newid.Visible = false;
            // 
            // newname
            // 
            this.newname.DataPropertyName = "FName";
            this.newname.HeaderText = "名称";
            this.newname.Name = "newname";
            this.newname.ReadOnly = true;
            this.newname.Width = 300;
            // 
            // newtype
            // 
            this.newtype.DataPropertyName = "FType";
            this.newtype.HeaderText = "类型";
            this.newtype.Name = "newtype";
            this.newtype.ReadOnly = true;
            this.newtype.Width = 60;
            // 
            // newFSize
            // 
            this.newFSize.DataPropertyName = "FSize";
            this.newFSize.HeaderText = "大小(KB)";
            this.newFSize.Name = "newFSize";
            this.newFSize.ReadOnly = true;
            this.newFSize.Width = 90;
            // 
            // newDPath
            // 
            this.newDPath.DataPropertyName = "DPath";
            this.newDPath.Name = "newDPath";
            this.newDPath.Visible = false;
            // 
            // newOpDate
            // 
            this.newOpDate.DataPropertyName = "OpDate";
            this.newOpDate.HeaderText = "时间";
            this.newOpDate.Name = "newOpDate";
            this.newOpDate.ReadOnly = true;
            this.newOpDate.Width = 150;
            // 
            // newdown
            // 
            this.newdown.DefaultCellStyle.NullValue = new System.Drawing.Bitmap(1, 1);
            this.newdown.HeaderText = "";
            this.newdown.Name = "newdown";
            this.newdown.ReadOnly = true;
            this.newdown.Width = 30;
            // 
            // cmsGrKj
            // 
            this.cmsGrKj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGrFile,
            this.tsmiGrFolder});
            this.cmsGrKj.Name = "cmsGrKj";
            // 
            // tsmiGrFile
            // 
            this.tsmiGrFile.Name = "tsmiGrFile";
            this.tsmiGrFile.Text = "上传文件";
            this.tsmiGrFile.Click += new System.EventHandler(this.tsmiGrFile_Click);
            // 
            // tsmiGrFolder
            // 
            this.tsmiGrFolder.Name = "tsmiGrFolder";
            this.tsmiGrFolder.Text = "上传文件夹";
            this.tsmiGrFolder.Click += new System.EventHandler(this.tsmiGrFolder_Click);
            // 
            // cmsDataFile
            // 
            this.cmsDataFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmifileinfo});
            this.cmsDataFile.Name = "cmsDataFile";
            // 
            // tsmifileinfo
            // 
            this.tsmifileinfo.Name = "tsmifileinfo";
            this.tsmifileinfo.Text = "属性";
            this.tsmifileinfo.Click += new System.EventHandler(this.tsmifileinfo_Click);
            // 
            // panPerinfo
            // 
            this.panPerinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panPerinfo.BackColor = System.Drawing.Color.LightYellow;
            this.panPerinfo.Controls.Add(this.lbPerFile);
            this.panPerinfo.Controls.Add(this.pctQzInfoExit);
            this.panPerinfo.Location = new System.Drawing.Point(8, 450);
            this.panPerinfo.Name = "panPerinfo";
            this.panPerinfo.Size = new System.Drawing.Size(744, 28);
            this.panPerinfo.Visible = false;
            // 
            // lbPerFile
            // 
            this.lbPerFile.AutoSize = true;
            this.lbPerFile.Location = new System.Drawing.Point(6, 8);
            this.lbPerFile.Name = "lbPerFile";
            // 
            // pctQzInfoExit
            // 
            this.pctQzInfoExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctQzInfoExit.BackColor = System.Drawing.Color.DarkGray;
            this.pctQzInfoExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctQzInfoExit.Location = new System.Drawing.Point(718, 4);
            this.pctQzInfoExit.Name = "pctQzInfoExit";
            this.pctQzInfoExit.Size = new System.Drawing.Size(20, 20);
            this.pctQzInfoExit.TabStop = false;
            this.toolTip1.SetToolTip(this.pctQzInfoExit, "关闭");
            this.pctQzInfoExit.Click += new System.EventHandler(this.pctQzInfoExit_Click);
            // 
            // panPerDown
            // 
            this.panPerDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panPerDown.Controls.Add(this.lbPerDown);
            this.panPerDown.Controls.Add(this.progressBar2);
            this.panPerDown.Controls.Add(this.pctKjStop);
            this.panPerDown.Controls.Add(this.pctQzDownExit);
            this.panPerDown.Location = new System.Drawing.Point(8, 484);
            this.panPerDown.Name = "panPerDown";
            this.panPerDown.Size = new System.Drawing.Size(744, 28);
            this.panPerDown.Visible = false;
            // 
            // lbPerDown
            // 
            this.lbPerDown.AutoSize = true;
            this.lbPerDown.Location = new System.Drawing.Point(6, 8);
            this.lbPerDown.Name = "lbPerDown";
            // 
            // progressBar2
            // 
            this.progressBar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar2.Location = new System.Drawing.Point(80, 7);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(600, 14);
            // 
            // pctKjStop
            // 
            this.pctKjStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctKjStop.BackColor = System.Drawing.Color.Gold;
            this.pctKjStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctKjStop.Location = new System.Drawing.Point(690, 4);
            this.pctKjStop.Name = "pctKjStop";
            this.pctKjStop.Size = new System.Drawing.Size(20, 20);
            this.pctKjStop.TabStop = false;
            this.toolTip1.SetToolTip(this.pctKjStop, "暂停");
            this.pctKjStop.Click += new System.EventHandler(this.pctKjStop_Click);
            // 
            // pctQzDownExit
            // 
            this.pctQzDownExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctQzDownExit.BackColor = System.Drawing.Color.IndianRed;
            this.pctQzDownExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctQzDownExit.Location = new System.Drawing.Point(718, 4);
            this.pctQzDownExit.Name = "pctQzDownExit";
            this.pctQzDownExit.Size = new System.Drawing.Size(20, 20);
            this.pctQzDownExit.TabStop = false;
            this.toolTip1.SetToolTip(this.pctQzDownExit, "取消");
            this.pctQzDownExit.Click += new System.EventHandler(this.pctQzDownExit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.pctDataUploadFile);
            this.Controls.Add(this.pctSx);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pctCz);
            this.Controls.Add(this.pctMyNews);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panPerinfo);
            this.Controls.Add(this.panPerDown);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "3D空间";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.cmsGrKj.ResumeLayout(false);
            this.cmsDataFile.ResumeLayout(false);
            this.panPerinfo.ResumeLayout(false);
            this.panPerinfo.PerformLayout();
            this.panPerDown.ResumeLayout(false);
            this.panPerDown.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // The container holds components registered with it: the tooltip, the tray icon, both
            // timers and both context menus. Disposing it releases them, including removing the
            // tray icon. Controls in the Controls collection are disposed by the base form
            // instead.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Always reached, even when components is null, so the form's own handles and child
            // controls are still released.
            base.Dispose(disposing);
        }
    }
}
