/*
 * Shows a borderless, always-on-top prompt whose message is picked by an integer code, with two
 * picture boxes acting as the confirm and cancel buttons. Each button sets both the public flag
 * and DialogResult before closing, so a caller can read either after ShowDialog returns. The form
 * can be dragged with the left mouse button: MouseDown stores an offset, MouseMove applies it
 * while formMove is set, and MouseUp clears it. StartPosition is Manual, so callers set Left and
 * Top before showing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EntFile
{		
    /// <summary>
    /// 自定义的提示窗口
    /// </summary>	
    public class CustomDialog : Form
	{
		/// <summary>
		/// True only between a left-button press and its release on the form; MouseMove moves the
		/// window only while it is set.
		/// </summary>
		private bool formMove;
        /// <summary>
        /// Offset added to the screen cursor position to get the form's new top-left corner;
        /// computed once per press in CustomDialog_MouseDown.
        /// </summary>
        private Point formPoint;
		/// <summary>
		/// Set true by the confirm picture box and false by the cancel one; it stays false if the
		/// dialog is closed any other way.
		/// </summary>
		public bool flag=false;
		
		private IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label2;

		//type	0删除文件夹	1删除文件	2替换文件		
		public CustomDialog(int type)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Codes are tested one by one, not in numeric order (14 comes before 12 and 13); any
			// code not listed, including negatives and 20 or above, falls to the last branch and
			// shows the data-error text.
			if(type==0)
			{
				label1.Text="您确定删除该文件夹？";
			}
			else if(type==1)
			{
				label1.Text="您确定删除该文件？";
			}
            else if (type == 2)
            {
                label1.Text = "该文件已经存在，确定替换？";
            }
            else if (type == 3)
            {
                label1.Text = "连接服务器失败！";
            }
            else if (type == 4)
            {
                label1.Text = "确定审核通过此订单？";
            }
            else if (type == 5)
            {
                label1.Text = "确定完成设计？";
            }
            else if (type == 6)
            {
                label1.Text = "确定订单已经完成？";
            }
            else if (type ==7)
            {
                label1.Text = "已经启动了3D空间！";
            }
            else if (type == 8)
            {
                label1.Text = "您确定删除此分享？";
            }
            else if (type == 9)
            {
                label1.Text = "暂时不支持删除共享文件";
            }
            else if (type == 10)
            {
                label1.Text = "暂时不支持删除系统文件";
            }
            else if (type == 11)
            {
                label1.Text = "正在开发中,敬请期待!";
            }
            else if (type == 14)
            {
                label1.Text = "标星成功。";
            }
            else if (type == 12)
            {
                label1.Text = "您的红批文件有修改，是否替换服务器上的文件？";
            }
            else if (type == 13)
            {
                label1.Text = "暂时不支持删除!";
            }
            else if (type == 15)
            {
                label1.Text = "暂未开通数据服务!";
            }
            else if (type == 16)
            {
                label1.Text = "该文件夹已经存在!";
            }
            else if (type == 17)
            {
                // This text has two lines, so the label is moved up 10 pixels from its designer
                // position (44, 60) so both lines fit above the buttons at y 94.
                label1.Location = new Point(44, 50);
                label1.Text = "您还未购买3D空间正式版\r\n确定免费试用？";
            }
            else if (type == 18)
            {
                label1.Text = "确定删除该下载记录？";
            }
            else if (type == 19)
            {
                label1.Text = "确定删除该上传记录？";
            }
            else 
            {
                label1.Text = "数据错误！";
            }
		}
		#region 鼠标移动窗体

        private void CustomDialog_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMove)
            {
                // MousePosition is in screen coordinates, so adding the stored offset keeps the
                // grabbed point of the form under the cursor.
                Point p = Control.MousePosition;
                p.Offset(formPoint.X, formPoint.Y);
                this.Location = p;
            }
        }

        private void CustomDialog_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left release ends the drag, matching the left-only start in MouseDown.
                formMove = false;
            }
        }

        private void CustomDialog_MouseDown(object sender, MouseEventArgs e)
        {
            // Reset first so a press with another button leaves an empty offset; formMove is not
            // set in that case.
            this.formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                // e.X and e.Y are client coordinates, so negating them gives the offset. Example:
                // if the frame border is 4 by 4 and the caption 23, a press at (50, 20) gives
                // (-44, -17), and a cursor at (300, 200) then puts the form at (256, 183).
                int xPos = -e.X - SystemInformation.FrameBorderSize.Width + 10;
                int yPos = -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height + 30;
                this.formPoint = new Point(xPos, yPos);
                formMove = true;
            }
        }

        #endregion

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            flag = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            flag = false;
            DialogResult = DialogResult.Cancel;
            Close();
        }

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			// Child controls are disposed by base.Dispose; components is disposed only when it has
			// been set.
			if(disposing&&(components!=null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 11F);
            this.label1.Location = new System.Drawing.Point(44, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "您确定删除该文件？";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(125, 94);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(68, 25);
            this.pictureBox2.TabIndex = 31;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(37, 94);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(68, 25);
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("黑体", 11F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 32;
            this.label2.Text = "温馨提示";
            // 
            // CustomDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(248, 141);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CustomDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CustomDialog";
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CustomDialog_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CustomDialog_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomDialog_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
	}
}
