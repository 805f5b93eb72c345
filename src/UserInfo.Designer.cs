namespace FenXiBiao
{
    partial class UserInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserInfo));
            this.lblTipQQ = new System.Windows.Forms.Label();
            this.lblTipNiCheng = new System.Windows.Forms.Label();
            this.lblTipPwd2 = new System.Windows.Forms.Label();
            this.lblTipPwd = new System.Windows.Forms.Label();
            this.lblTipName = new System.Windows.Forms.Label();
            this.txtQueRenMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblQueRenMM = new System.Windows.Forms.Label();
            this.btnReset = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdatePwd = new DevComponents.DotNetBar.ButtonX();
            this.txtQQ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblQQ = new System.Windows.Forms.Label();
            this.txtNiCheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNiCheng = new System.Windows.Forms.Label();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblTipOldPwd = new System.Windows.Forms.Label();
            this.txtOldPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblOldPwd = new System.Windows.Forms.Label();
            this.txtCreatDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblCreatDate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTipQQ
            // 
            this.lblTipQQ.AutoSize = true;
            this.lblTipQQ.ForeColor = System.Drawing.Color.Red;
            this.lblTipQQ.Location = new System.Drawing.Point(216, 151);
            this.lblTipQQ.Name = "lblTipQQ";
            this.lblTipQQ.Size = new System.Drawing.Size(11, 12);
            this.lblTipQQ.TabIndex = 35;
            this.lblTipQQ.Text = "*";
            this.lblTipQQ.Visible = false;
            // 
            // lblTipNiCheng
            // 
            this.lblTipNiCheng.AutoSize = true;
            this.lblTipNiCheng.ForeColor = System.Drawing.Color.Red;
            this.lblTipNiCheng.Location = new System.Drawing.Point(216, 124);
            this.lblTipNiCheng.Name = "lblTipNiCheng";
            this.lblTipNiCheng.Size = new System.Drawing.Size(11, 12);
            this.lblTipNiCheng.TabIndex = 34;
            this.lblTipNiCheng.Text = "*";
            this.lblTipNiCheng.Visible = false;
            // 
            // lblTipPwd2
            // 
            this.lblTipPwd2.AutoSize = true;
            this.lblTipPwd2.ForeColor = System.Drawing.Color.Red;
            this.lblTipPwd2.Location = new System.Drawing.Point(216, 97);
            this.lblTipPwd2.Name = "lblTipPwd2";
            this.lblTipPwd2.Size = new System.Drawing.Size(11, 12);
            this.lblTipPwd2.TabIndex = 33;
            this.lblTipPwd2.Text = "*";
            this.lblTipPwd2.Visible = false;
            // 
            // lblTipPwd
            // 
            this.lblTipPwd.AutoSize = true;
            this.lblTipPwd.ForeColor = System.Drawing.Color.Red;
            this.lblTipPwd.Location = new System.Drawing.Point(216, 70);
            this.lblTipPwd.Name = "lblTipPwd";
            this.lblTipPwd.Size = new System.Drawing.Size(11, 12);
            this.lblTipPwd.TabIndex = 32;
            this.lblTipPwd.Text = "*";
            this.lblTipPwd.Visible = false;
            // 
            // lblTipName
            // 
            this.lblTipName.AutoSize = true;
            this.lblTipName.ForeColor = System.Drawing.Color.Red;
            this.lblTipName.Location = new System.Drawing.Point(216, 16);
            this.lblTipName.Name = "lblTipName";
            this.lblTipName.Size = new System.Drawing.Size(11, 12);
            this.lblTipName.TabIndex = 31;
            this.lblTipName.Text = "*";
            this.lblTipName.Visible = false;
            // 
            // txtQueRenMM
            // 
            // 
            // 
            // 
            this.txtQueRenMM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQueRenMM.Location = new System.Drawing.Point(84, 94);
            this.txtQueRenMM.MaxLength = 20;
            this.txtQueRenMM.Name = "txtQueRenMM";
            this.txtQueRenMM.PasswordChar = '*';
            this.txtQueRenMM.Size = new System.Drawing.Size(126, 21);
            this.txtQueRenMM.TabIndex = 21;
            // 
            // lblQueRenMM
            // 
            this.lblQueRenMM.AutoSize = true;
            this.lblQueRenMM.Location = new System.Drawing.Point(13, 97);
            this.lblQueRenMM.Name = "lblQueRenMM";
            this.lblQueRenMM.Size = new System.Drawing.Size(65, 12);
            this.lblQueRenMM.TabIndex = 30;
            this.lblQueRenMM.Text = "确认密码：";
            // 
            // btnReset
            // 
            this.btnReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReset.Location = new System.Drawing.Point(51, 215);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 28;
            this.btnReset.Text = "重置";
            this.btnReset.Visible = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnUpdatePwd
            // 
            this.btnUpdatePwd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdatePwd.Location = new System.Drawing.Point(132, 215);
            this.btnUpdatePwd.Name = "btnUpdatePwd";
            this.btnUpdatePwd.Size = new System.Drawing.Size(75, 23);
            this.btnUpdatePwd.TabIndex = 26;
            this.btnUpdatePwd.Text = "更改密码";
            this.btnUpdatePwd.Click += new System.EventHandler(this.btnUpdatePwd_Click);
            // 
            // txtQQ
            // 
            // 
            // 
            // 
            this.txtQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQQ.Location = new System.Drawing.Point(84, 148);
            this.txtQQ.MaxLength = 15;
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(126, 21);
            this.txtQQ.TabIndex = 24;
            // 
            // lblQQ
            // 
            this.lblQQ.AutoSize = true;
            this.lblQQ.Location = new System.Drawing.Point(49, 151);
            this.lblQQ.Name = "lblQQ";
            this.lblQQ.Size = new System.Drawing.Size(29, 12);
            this.lblQQ.TabIndex = 29;
            this.lblQQ.Text = "QQ：";
            // 
            // txtNiCheng
            // 
            // 
            // 
            // 
            this.txtNiCheng.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNiCheng.Location = new System.Drawing.Point(84, 121);
            this.txtNiCheng.MaxLength = 10;
            this.txtNiCheng.Name = "txtNiCheng";
            this.txtNiCheng.Size = new System.Drawing.Size(126, 21);
            this.txtNiCheng.TabIndex = 23;
            // 
            // lblNiCheng
            // 
            this.lblNiCheng.AutoSize = true;
            this.lblNiCheng.Location = new System.Drawing.Point(25, 124);
            this.lblNiCheng.Name = "lblNiCheng";
            this.lblNiCheng.Size = new System.Drawing.Size(53, 12);
            this.lblNiCheng.TabIndex = 27;
            this.lblNiCheng.Text = "昵  称：";
            // 
            // txtPassword
            // 
            // 
            // 
            // 
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.Location = new System.Drawing.Point(84, 67);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(126, 21);
            this.txtPassword.TabIndex = 20;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(25, 70);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 12);
            this.lblPassword.TabIndex = 25;
            this.lblPassword.Text = "新密码：";
            // 
            // txtUserName
            // 
            // 
            // 
            // 
            this.txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserName.Location = new System.Drawing.Point(84, 12);
            this.txtUserName.MaxLength = 10;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(126, 21);
            this.txtUserName.TabIndex = 19;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(25, 15);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(53, 12);
            this.lblUserName.TabIndex = 22;
            this.lblUserName.Text = "用户名：";
            // 
            // lblTipOldPwd
            // 
            this.lblTipOldPwd.AutoSize = true;
            this.lblTipOldPwd.ForeColor = System.Drawing.Color.Red;
            this.lblTipOldPwd.Location = new System.Drawing.Point(216, 42);
            this.lblTipOldPwd.Name = "lblTipOldPwd";
            this.lblTipOldPwd.Size = new System.Drawing.Size(11, 12);
            this.lblTipOldPwd.TabIndex = 38;
            this.lblTipOldPwd.Text = "*";
            this.lblTipOldPwd.Visible = false;
            // 
            // txtOldPwd
            // 
            // 
            // 
            // 
            this.txtOldPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldPwd.Location = new System.Drawing.Point(84, 39);
            this.txtOldPwd.MaxLength = 20;
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.ReadOnly = true;
            this.txtOldPwd.Size = new System.Drawing.Size(126, 21);
            this.txtOldPwd.TabIndex = 36;
            // 
            // lblOldPwd
            // 
            this.lblOldPwd.AutoSize = true;
            this.lblOldPwd.Location = new System.Drawing.Point(25, 42);
            this.lblOldPwd.Name = "lblOldPwd";
            this.lblOldPwd.Size = new System.Drawing.Size(53, 12);
            this.lblOldPwd.TabIndex = 37;
            this.lblOldPwd.Text = "旧密码：";
            // 
            // txtCreatDate
            // 
            // 
            // 
            // 
            this.txtCreatDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCreatDate.Location = new System.Drawing.Point(84, 175);
            this.txtCreatDate.MaxLength = 15;
            this.txtCreatDate.Name = "txtCreatDate";
            this.txtCreatDate.ReadOnly = true;
            this.txtCreatDate.Size = new System.Drawing.Size(126, 21);
            this.txtCreatDate.TabIndex = 39;
            // 
            // lblCreatDate
            // 
            this.lblCreatDate.AutoSize = true;
            this.lblCreatDate.Location = new System.Drawing.Point(13, 178);
            this.lblCreatDate.Name = "lblCreatDate";
            this.lblCreatDate.Size = new System.Drawing.Size(65, 12);
            this.lblCreatDate.TabIndex = 40;
            this.lblCreatDate.Text = "创建时间：";
            // 
            // UserInfo
            // 
            this.AcceptButton = this.btnUpdatePwd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 249);
            this.Controls.Add(this.txtCreatDate);
            this.Controls.Add(this.lblCreatDate);
            this.Controls.Add(this.lblTipOldPwd);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.lblOldPwd);
            this.Controls.Add(this.lblTipQQ);
            this.Controls.Add(this.lblTipNiCheng);
            this.Controls.Add(this.lblTipPwd2);
            this.Controls.Add(this.lblTipPwd);
            this.Controls.Add(this.lblTipName);
            this.Controls.Add(this.txtQueRenMM);
            this.Controls.Add(this.lblQueRenMM);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnUpdatePwd);
            this.Controls.Add(this.txtQQ);
            this.Controls.Add(this.lblQQ);
            this.Controls.Add(this.txtNiCheng);
            this.Controls.Add(this.lblNiCheng);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(269, 288);
            this.Name = "UserInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "个人中心";
            this.Load += new System.EventHandler(this.UserInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTipQQ;
        private System.Windows.Forms.Label lblTipNiCheng;
        private System.Windows.Forms.Label lblTipPwd2;
        private System.Windows.Forms.Label lblTipPwd;
        private System.Windows.Forms.Label lblTipName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueRenMM;
        private System.Windows.Forms.Label lblQueRenMM;
        private DevComponents.DotNetBar.ButtonX btnReset;
        private DevComponents.DotNetBar.ButtonX btnUpdatePwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQQ;
        private System.Windows.Forms.Label lblQQ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNiCheng;
        private System.Windows.Forms.Label lblNiCheng;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblTipOldPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldPwd;
        private System.Windows.Forms.Label lblOldPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCreatDate;
        private System.Windows.Forms.Label lblCreatDate;
    }
}
