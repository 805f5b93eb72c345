namespace FenXiBiao
{
    partial class Login
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblZhuCe = new System.Windows.Forms.Label();
            this.lblWangJiMM = new System.Windows.Forms.Label();
            this.btnLogin = new DevComponents.DotNetBar.ButtonX();
            this.ckbJiZhuMM = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbBenDi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbTongBu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboUserName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SuspendLayout();
            //
            // lblUserName
            //
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(35, 32);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(53, 12);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "用户名：";
            //
            // txtPassword
            //
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.Location = new System.Drawing.Point(94, 56);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(126, 21);
            this.txtPassword.TabIndex = 1;
            //
            // lblPassword
            //
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(35, 59);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 12);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "密  码：";
            //
            // lblZhuCe
            //
            this.lblZhuCe.AutoSize = true;
            this.lblZhuCe.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZhuCe.Location = new System.Drawing.Point(236, 32);
            this.lblZhuCe.Name = "lblZhuCe";
            this.lblZhuCe.Size = new System.Drawing.Size(57, 12);
            this.lblZhuCe.TabIndex = 4;
            this.lblZhuCe.Text = "立即注册";
            this.lblZhuCe.Click += new System.EventHandler(this.lblZhuCe_Click);
            //
            // lblWangJiMM
            //
            this.lblWangJiMM.AutoSize = true;
            this.lblWangJiMM.Location = new System.Drawing.Point(119, 7);
            this.lblWangJiMM.Name = "lblWangJiMM";
            this.lblWangJiMM.Size = new System.Drawing.Size(65, 12);
            this.lblWangJiMM.TabIndex = 5;
            this.lblWangJiMM.Text = "忘记密码？";
            this.lblWangJiMM.Visible = false;
            this.lblWangJiMM.Click += new System.EventHandler(this.lblWangJiMM_Click);
            //
            // btnLogin
            //
            this.btnLogin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLogin.Location = new System.Drawing.Point(227, 85);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            //
            // ckbJiZhuMM
            //
            this.ckbJiZhuMM.AutoSize = true;
            this.ckbJiZhuMM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbJiZhuMM.Location = new System.Drawing.Point(228, 57);
            this.ckbJiZhuMM.Name = "ckbJiZhuMM";
            this.ckbJiZhuMM.Size = new System.Drawing.Size(76, 18);
            this.ckbJiZhuMM.TabIndex = 7;
            this.ckbJiZhuMM.Text = "记住密码";
            this.ckbJiZhuMM.Visible = false;
            //
            // ckbBenDi
            //
            this.ckbBenDi.AutoSize = true;
            this.ckbBenDi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbBenDi.Location = new System.Drawing.Point(58, 89);
            this.ckbBenDi.Name = "ckbBenDi";
            this.ckbBenDi.Size = new System.Drawing.Size(76, 18);
            this.ckbBenDi.TabIndex = 4;
            this.ckbBenDi.Text = "离线模式";
            this.ckbBenDi.CheckedChanged += new System.EventHandler(this.ckbBenDi_CheckedChanged);
            //
            // ckbTongBu
            //
            this.ckbTongBu.AutoSize = true;
            this.ckbTongBu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbTongBu.Location = new System.Drawing.Point(136, 89);
            this.ckbTongBu.Name = "ckbTongBu";
            this.ckbTongBu.Size = new System.Drawing.Size(76, 18);
            this.ckbTongBu.TabIndex = 5;
            this.ckbTongBu.Text = "同步数据";
            //
            // cboUserName
            //
            this.cboUserName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboUserName.FormattingEnabled = true;
            this.cboUserName.ItemHeight = 15;
            this.cboUserName.Location = new System.Drawing.Point(94, 29);
            this.cboUserName.Name = "cboUserName";
            this.cboUserName.Size = new System.Drawing.Size(126, 21);
            this.cboUserName.TabIndex = 0;
            this.cboUserName.SelectedIndexChanged += new System.EventHandler(this.cboUserName_SelectedIndexChanged);
            //
            // Login
            //
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 129);
            this.Controls.Add(this.cboUserName);
            this.Controls.Add(this.ckbTongBu);
            this.Controls.Add(this.ckbBenDi);
            this.Controls.Add(this.ckbJiZhuMM);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.lblWangJiMM);
            this.Controls.Add(this.lblZhuCe);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserName);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(332, 168);
            this.MinimumSize = new System.Drawing.Size(332, 168);
            this.Name = "Login";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.Login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblZhuCe;
        private System.Windows.Forms.Label lblWangJiMM;
        private DevComponents.DotNetBar.ButtonX btnLogin;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbJiZhuMM;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbBenDi;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbTongBu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboUserName;
    }
}
