/*
 * Registration dialog. CheckZhuCe validates the five text boxes in form order. Only when it passes
 * does btnZhuCe_Click read the highest user ID in TUser, insert a row with the next ID and the
 * trimmed field values, and close the form on success. A validation failure shows a red asterisk
 * beside the offending field. Database errors are caught and shown in a message box while the
 * dialog stays open.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenXiBiao
{
    public class ZhuCe : OfficeForm
    {
        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
        private Label lblUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private Label lblPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNiCheng;
        private Label lblNiCheng;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQQ;
        private Label lblQQ;
        private ButtonX btnZhuCe;
        private ButtonX btnReset;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQueRenMM;
        private Label lblQueRenMM;
        private Label lblTipName;
        private Label lblTipPwd;
        private Label lblTipPwd2;
        private Label lblTipNiCheng;
        private Label lblTipQQ;


        public ZhuCe()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only the text boxes are cleared; the asterisk labels keep their visibility until the
        /// next validation.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtUserName.Text = "";
            this.txtPassword.Text = "";
            this.txtQueRenMM.Text = "";
            this.txtQQ.Text = "";
            this.txtNiCheng.Text = "";
        }

        private void ZhuCe_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The new ID is worked out here, not by the database: an empty table gives a null max and
        /// the first user gets 1000, while a max of 1004 gives 1005.
        /// </summary>
        private void btnZhuCe_Click(object sender, EventArgs e)
        {
            DataSet dsMaxID = new DataSet();
            DBManager db = new DBManager();
            if (this.CheckZhuCe())
            {
                string sqlMaxID = "select max(u_ID) as u_ID from TUser";
                int myMaxID = 0;
                try
                {
                    dsMaxID = db.ExecuteSelect(sqlMaxID);
                    if (dsMaxID.Tables[0].Rows[0].IsNull("u_ID"))
                    {
                        myMaxID = 1000;
                    }
                    else
                    {
                        myMaxID = int.Parse(dsMaxID.Tables[0].Rows[0][0].ToString()) + 1;
                    }
                    if (myMaxID != 0)
                    {
                        // Each text value is trimmed and its single quotes doubled, so O'Neil
                        // becomes the literal 'O''Neil'; the registration time comes from the
                        // server's GETDATE().
                        string sql = "insert into TUser(u_ID,login_name,[password],vsername,qqnum,gen_time) values(" + myMaxID + ",'" + this.txtUserName.Text.Trim().Replace("'", "''") + "','" + this.txtPassword.Text.Trim().Replace("'", "''") + "','" + this.txtNiCheng.Text.Trim().Replace("'", "''") + "','" + this.txtQQ.Text.Trim().Replace("'", "''") + "',GETDATE())";
                        bool isOK = db.ExecuteADU(sql);
                        // When ExecuteADU returns false, no message is shown and the form stays
                        // open.
                        if (isOK)
                        {
                            MessageBoxEx.Show("注册成功!");
                            this.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the select, the parse or the insert lands here; text
                    // containing "重复" is reported as a duplicate user name, anything else as a
                    // generic failure.
                    if (ex.ToString().Contains("重复"))
                    {
                        MessageBoxEx.Show("用户名重复", "提示");
                    }
                    else
                    {
                        MessageBoxEx.Show("注册失败，错误号：110!", "提示");
                    }
                }
            }
        }


        /// <summary>
        /// Checks run in order and stop at the first failure, so only that field's asterisk is
        /// shown; fields checked before it get theirs hidden, and later ones keep their previous
        /// state. An empty confirmation and a mismatch both mark lblTipPwd2, and the comparison
        /// uses trimmed text, so "abc " matches "abc".
        /// </summary>
        private bool CheckZhuCe()
        {
            bool IsRight = true;
            if (this.txtUserName.Text.Trim() == "")
            {
                this.lblTipName.Visible = true;
                IsRight = false;
                return false;
            }
            else
            {
                this.lblTipName.Visible = false;
                IsRight = true;
            }
            if (this.txtPassword.Text.Trim() == "")
            {
                this.lblTipPwd.Visible = true;
                IsRight = false;
                return false;
            }
            else
            {
                this.lblTipPwd.Visible = false;
                IsRight = true;
            }
            if (this.txtQueRenMM.Text.Trim() == "")
            {
                this.lblTipPwd2.Visible = true;
                IsRight = false;
                return false;
            }
            else
            {
                this.lblTipPwd2.Visible = false;
                IsRight = true;
            }
            if (this.txtQueRenMM.Text.Trim() != this.txtPassword.Text.Trim())
            {
                this.lblTipPwd2.Visible = true;
                IsRight = false;
                return false;
            }
            else
            {
                this.lblTipPwd2.Visible = false;
                IsRight = true;
            }
            if (this.txtNiCheng.Text.Trim() == "")
            {
                this.lblTipNiCheng.Visible = true;
                IsRight = false;
                return false;
            }
            else
            {
                this.lblTipNiCheng.Visible = false;
                IsRight = true;
            }
            if (this.txtQQ.Text.Trim() == "")
            {
                this.lblTipQQ.Visible = true;
                IsRight = false;
                return false;
            }
            else
            {
                this.lblTipQQ.Visible = false;
                IsRight = true;
            }
            return IsRight;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the field limits (user name and nickname 10, passwords 20, txtQQ 15), masks both
        /// password boxes, starts every asterisk hidden and makes btnZhuCe the AcceptButton so
        /// Enter submits.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZhuCe));
            this.txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtNiCheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNiCheng = new System.Windows.Forms.Label();
            this.txtQQ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblQQ = new System.Windows.Forms.Label();
            this.btnZhuCe = new DevComponents.DotNetBar.ButtonX();
            this.btnReset = new DevComponents.DotNetBar.ButtonX();
            this.txtQueRenMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblQueRenMM = new System.Windows.Forms.Label();
            this.lblTipName = new System.Windows.Forms.Label();
            this.lblTipPwd = new System.Windows.Forms.Label();
            this.lblTipPwd2 = new System.Windows.Forms.Label();
            this.lblTipNiCheng = new System.Windows.Forms.Label();
            this.lblTipQQ = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserName.Location = new System.Drawing.Point(81, 17);
            this.txtUserName.MaxLength = 10;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(126, 21);
            this.txtUserName.TabIndex = 0;
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(22, 20);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(53, 12);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "用户名：";
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.Location = new System.Drawing.Point(81, 44);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(126, 21);
            this.txtPassword.TabIndex = 1;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(22, 47);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 12);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "密  码：";
            this.txtNiCheng.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNiCheng.Location = new System.Drawing.Point(81, 98);
            this.txtNiCheng.MaxLength = 10;
            this.txtNiCheng.Name = "txtNiCheng";
            this.txtNiCheng.Size = new System.Drawing.Size(126, 21);
            this.txtNiCheng.TabIndex = 3;
            this.lblNiCheng.AutoSize = true;
            this.lblNiCheng.Location = new System.Drawing.Point(22, 101);
            this.lblNiCheng.Name = "lblNiCheng";
            this.lblNiCheng.Size = new System.Drawing.Size(53, 12);
            this.lblNiCheng.TabIndex = 6;
            this.lblNiCheng.Text = "昵  称：";
            this.txtQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQQ.Location = new System.Drawing.Point(81, 125);
            this.txtQQ.MaxLength = 15;
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(126, 21);
            this.txtQQ.TabIndex = 4;
            this.lblQQ.AutoSize = true;
            this.lblQQ.Location = new System.Drawing.Point(46, 128);
            this.lblQQ.Name = "lblQQ";
            this.lblQQ.Size = new System.Drawing.Size(29, 12);
            this.lblQQ.TabIndex = 8;
            this.lblQQ.Text = "QQ：";
            this.btnZhuCe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZhuCe.Location = new System.Drawing.Point(132, 161);
            this.btnZhuCe.Name = "btnZhuCe";
            this.btnZhuCe.Size = new System.Drawing.Size(75, 23);
            this.btnZhuCe.TabIndex = 5;
            this.btnZhuCe.Text = "立即注册";
            this.btnZhuCe.Click += new System.EventHandler(this.btnZhuCe_Click);
            this.btnReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReset.Location = new System.Drawing.Point(51, 161);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.txtQueRenMM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQueRenMM.Location = new System.Drawing.Point(81, 71);
            this.txtQueRenMM.MaxLength = 20;
            this.txtQueRenMM.Name = "txtQueRenMM";
            this.txtQueRenMM.PasswordChar = '*';
            this.txtQueRenMM.Size = new System.Drawing.Size(126, 21);
            this.txtQueRenMM.TabIndex = 2;
            this.lblQueRenMM.AutoSize = true;
            this.lblQueRenMM.Location = new System.Drawing.Point(10, 74);
            this.lblQueRenMM.Name = "lblQueRenMM";
            this.lblQueRenMM.Size = new System.Drawing.Size(65, 12);
            this.lblQueRenMM.TabIndex = 12;
            this.lblQueRenMM.Text = "确认密码：";
            this.lblTipName.AutoSize = true;
            this.lblTipName.ForeColor = System.Drawing.Color.Red;
            this.lblTipName.Location = new System.Drawing.Point(213, 21);
            this.lblTipName.Name = "lblTipName";
            this.lblTipName.Size = new System.Drawing.Size(11, 12);
            this.lblTipName.TabIndex = 14;
            this.lblTipName.Text = "*";
            this.lblTipName.Visible = false;
            this.lblTipPwd.AutoSize = true;
            this.lblTipPwd.ForeColor = System.Drawing.Color.Red;
            this.lblTipPwd.Location = new System.Drawing.Point(213, 47);
            this.lblTipPwd.Name = "lblTipPwd";
            this.lblTipPwd.Size = new System.Drawing.Size(11, 12);
            this.lblTipPwd.TabIndex = 15;
            this.lblTipPwd.Text = "*";
            this.lblTipPwd.Visible = false;
            this.lblTipPwd2.AutoSize = true;
            this.lblTipPwd2.ForeColor = System.Drawing.Color.Red;
            this.lblTipPwd2.Location = new System.Drawing.Point(213, 74);
            this.lblTipPwd2.Name = "lblTipPwd2";
            this.lblTipPwd2.Size = new System.Drawing.Size(11, 12);
            this.lblTipPwd2.TabIndex = 16;
            this.lblTipPwd2.Text = "*";
            this.lblTipPwd2.Visible = false;
            this.lblTipNiCheng.AutoSize = true;
            this.lblTipNiCheng.ForeColor = System.Drawing.Color.Red;
            this.lblTipNiCheng.Location = new System.Drawing.Point(213, 101);
            this.lblTipNiCheng.Name = "lblTipNiCheng";
            this.lblTipNiCheng.Size = new System.Drawing.Size(11, 12);
            this.lblTipNiCheng.TabIndex = 17;
            this.lblTipNiCheng.Text = "*";
            this.lblTipNiCheng.Visible = false;
            this.lblTipQQ.AutoSize = true;
            this.lblTipQQ.ForeColor = System.Drawing.Color.Red;
            this.lblTipQQ.Location = new System.Drawing.Point(213, 128);
            this.lblTipQQ.Name = "lblTipQQ";
            this.lblTipQQ.Size = new System.Drawing.Size(11, 12);
            this.lblTipQQ.TabIndex = 18;
            this.lblTipQQ.Text = "*";
            this.lblTipQQ.Visible = false;
            base.AcceptButton = this.btnZhuCe;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(253, 195);
            base.Controls.Add(this.lblTipQQ);
            base.Controls.Add(this.lblTipNiCheng);
            base.Controls.Add(this.lblTipPwd2);
            base.Controls.Add(this.lblTipPwd);
            base.Controls.Add(this.lblTipName);
            base.Controls.Add(this.txtQueRenMM);
            base.Controls.Add(this.lblQueRenMM);
            base.Controls.Add(this.btnReset);
            base.Controls.Add(this.btnZhuCe);
            base.Controls.Add(this.txtQQ);
            base.Controls.Add(this.lblQQ);
            base.Controls.Add(this.txtNiCheng);
            base.Controls.Add(this.lblNiCheng);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.lblPassword);
            base.Controls.Add(this.txtUserName);
            base.Controls.Add(this.lblUserName);
            base.DoubleBuffered = true;
            base.EnableGlass = false;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(269, 234);
            base.Name = "ZhuCe";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "注册";
            base.Load += new EventHandler(this.ZhuCe_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
