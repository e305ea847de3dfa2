namespace EntFile
{
    partial class FileInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileInfo));
            this.picExit = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbType = new System.Windows.Forms.Label();
            this.lbDate = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.pctQd = new System.Windows.Forms.PictureBox();
            this.lbFSize = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctQd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // picExit
            // 
            this.picExit.BackColor = System.Drawing.Color.Transparent;
            this.picExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExit.Location = new System.Drawing.Point(217, 0);
            this.picExit.Name = "picExit";
            this.picExit.Size = new System.Drawing.Size(31, 20);
            this.picExit.TabIndex = 28;
            this.picExit.TabStop = false;
            this.picExit.Tag = "";
            this.toolTip1.SetToolTip(this.picExit, "关　闭");
            this.picExit.Click += new System.EventHandler(this.picExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("黑体", 11F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 15);
            this.label1.TabIndex = 29;
            this.label1.Text = "详细信息";
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.BackColor = System.Drawing.Color.Transparent;
            this.lbType.Font = new System.Drawing.Font("宋体", 9F);
            this.lbType.Location = new System.Drawing.Point(18, 89);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(77, 12);
            this.lbType.TabIndex = 33;
            this.lbType.Text = "类  型：文件";
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.BackColor = System.Drawing.Color.Transparent;
            this.lbDate.Font = new System.Drawing.Font("宋体", 9F);
            this.lbDate.Location = new System.Drawing.Point(18, 112);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(101, 12);
            this.lbDate.TabIndex = 32;
            this.lbDate.Text = "时  间：2013-8-8";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.BackColor = System.Drawing.Color.Transparent;
            this.lbStatus.Font = new System.Drawing.Font("宋体", 9F);
            this.lbStatus.Location = new System.Drawing.Point(18, 136);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(89, 12);
            this.lbStatus.TabIndex = 31;
            this.lbStatus.Text = "状  态：已下载";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.BackColor = System.Drawing.Color.Transparent;
            this.lbName.Font = new System.Drawing.Font("宋体", 9F);
            this.lbName.Location = new System.Drawing.Point(18, 48);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(149, 12);
            this.lbName.TabIndex = 30;
            this.lbName.Text = "名  称：电动车底盘零部件";
            // 
            // pctQd
            // 
            this.pctQd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctQd.Image = ((System.Drawing.Image)(resources.GetObject("pctQd.Image")));
            this.pctQd.Location = new System.Drawing.Point(39, 193);
            this.pctQd.Name = "pctQd";
            this.pctQd.Size = new System.Drawing.Size(68, 25);
            this.pctQd.TabIndex = 34;
            this.pctQd.TabStop = false;
            this.pctQd.Click += new System.EventHandler(this.pctQd_Click);
            // 
            // lbFSize
            // 
            this.lbFSize.AutoSize = true;
            this.lbFSize.BackColor = System.Drawing.Color.Transparent;
            this.lbFSize.Font = new System.Drawing.Font("宋体", 9F);
            this.lbFSize.Location = new System.Drawing.Point(18, 68);
            this.lbFSize.Name = "lbFSize";
            this.lbFSize.Size = new System.Drawing.Size(71, 12);
            this.lbFSize.TabIndex = 35;
            this.lbFSize.Text = "大  小：1KB";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(131, 193);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(68, 25);
            this.pictureBox2.TabIndex = 36;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // FileInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(249, 295);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lbFSize);
            this.Controls.Add(this.pctQd);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FileInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FileInfo";
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FileInfo_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FileInfo_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FileInfo_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctQd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picExit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Label lbDate;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.PictureBox pctQd;
        private System.Windows.Forms.Label lbFSize;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox2;


    }
}
