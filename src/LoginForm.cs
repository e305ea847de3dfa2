/*
 * Shows the login window. On load it asks the edition service for type "1" and shows DownUpdate
 * modally with the result when the newest edition's vname differs from Application.ProductVersion;
 * if any step of that check throws, it shows CustomDialog(3) instead. Logging in sends the trimmed
 * name and the password through WebCall.Run, copies the returned values and the name into
 * SetValue.Instance, then swaps this window for MainForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EntFile.NewClientWeb;

namespace EntFile
{
    /// <summary>
    /// 登录窗口:启动时检查新版本,登录成功后打开主窗口
    /// </summary>
    public class LoginForm : Form
    {
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbPass;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Label lbTip;

        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 检查新版本
        /// </summary>
        private void LoginForm_Load(object sender, EventArgs e)
        {
            try
            {
                NewClientLibSoapClient ncl = new NewClientLibSoapClient();
                // WebCall.Run clears the current SynchronizationContext for the duration of the
                // call and restores it afterwards, even when the call throws.
                DataTable dt = WebCall.Run(() => ncl.GetEdition("1"));
                // The versions are compared as plain strings, so any difference triggers the
                // update dialog, whether the server's vname is older or newer; an empty table
                // skips the dialog.
                if (dt.Rows.Count > 0 && dt.Rows[0]["vname"].ToString() != Application.ProductVersion)
                {
                    DownUpdate du = new DownUpdate(dt);
                    du.StartPosition = FormStartPosition.CenterScreen;
                    du.ShowDialog();
                }
            }
            catch (Exception)
            {
                CustomDialog tip = new CustomDialog(3);
                tip.StartPosition = FormStartPosition.CenterScreen;
                tip.ShowDialog();
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            // The name is trimmed but the password is not, so a password made only of spaces
            // passes this check and goes to the server as typed.
            if (name == "" || tbPass.Text == "")
            {
                lbTip.Text = "请输入用户名和密码";
                return;
            }
            try
            {
                string uid = "", gold = "", headurl = "", sid = "", comid = "";
                NewClientLibSoapClient ncl = new NewClientLibSoapClient();
                // A false result means the server turned the credentials down; a network or SOAP
                // failure throws and lands in the catch below instead.
                if (!WebCall.Run(() => ncl.LogIn(out uid, out gold, out headurl, out sid, out comid, name, tbPass.Text)))
                {
                    lbTip.Text = "用户名或密码错误";
                    return;
                }
                SetValue.Instance.UserId = uid;
                SetValue.Instance.Name = name;
                SetValue.Instance.Gold = gold;
                SetValue.Instance.UserAvatar = headurl;
                SetValue.Instance.sid = sid;
                SetValue.Instance.ComId = comid;
                MainForm mf = new MainForm();
                // This form is only hidden, not closed, so it stays alive while MainForm is open;
                // this handler closes it once MainForm closes.
                mf.FormClosed += delegate { Close(); };
                Hide();
                mf.Show();
            }
            catch (Exception)
            {
                lbTip.Text = "连接服务器失败！";
            }
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbPass = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.lbTip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Text = "用户名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 68);
            this.label2.Name = "label2";
            this.label2.Text = "密　码：";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(90, 30);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(170, 21);
            this.tbName.TabIndex = 0;
            // 
            // tbPass
            // 
            this.tbPass.Location = new System.Drawing.Point(90, 65);
            this.tbPass.Name = "tbPass";
            this.tbPass.PasswordChar = '*';
            this.tbPass.Size = new System.Drawing.Size(170, 21);
            this.tbPass.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(90, 125);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(170, 28);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登　录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.ForeColor = System.Drawing.Color.Red;
            this.lbTip.Location = new System.Drawing.Point(90, 100);
            this.lbTip.Name = "lbTip";
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.tbPass);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "3D空间 - 登录";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
