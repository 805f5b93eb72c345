/*
 * Lists the rows of the TUser table in a read-only grid and lets an operator edit, delete or set
 * the remark text of those rows. QueryData loads the whole table under Chinese column aliases, and
 * the grid is refilled after every successful write. Double-clicking a grid row copies its cells
 * into the text boxes on the right. The update and delete buttons then act on the ID in txtID, but
 * only after CheckUpdate accepts the edit fields. The two push buttons write txtMessage into the
 * remark column.
 */
namespace FenXiBiao
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class UserManage : OfficeForm
    {
        private ButtonX btnDel;
        private ButtonX btnDingXiangTuiSong;
        private ButtonX btnQuery;
        private ButtonX btnTuiSongMessage;
        private ButtonX btnUpdate;
        private IContainer components;
        /// <summary>
        /// Starts hidden and appears only after the user-name label is double-clicked. Its Checked
        /// state is read only inside QueryData, so ticking it shows the password column on the next
        /// query, not at once.
        /// </summary>
        private CheckBoxX ckbPwd;
        private DataGridView dgvShow;
        private Label lblCreatDate;
        private Label lblID;
        private Label lblNiCheng;
        private Label lblOldPwd;
        private Label lblPassword;
        private Label lblQQ;
        private Label lblQueRenMM;
        private Label lblQuanXian;
        private Label lblTipID;
        private Label lblTipName;
        private Label lblTipNiCheng;
        private Label lblTipOldPwd;
        private Label lblTipPwd;
        private Label lblTipPwd2;
        private Label lblTipQQ;
        private Label lblTipQuanXian;
        private Label lblUserName;
        private TextBoxX txtCreatDate;
        private TextBoxX txtID;
        private TextBoxX txtMessage;
        private TextBoxX txtNiCheng;
        private TextBoxX txtOldPwd;
        private TextBoxX txtPassword;
        private TextBoxX txtQQ;
        private TextBoxX txtQueRenMM;
        private TextBoxX txtQuanXian;
        private TextBoxX txtUserName;

        public UserManage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Deletion goes through CheckUpdate, so every edit field must pass validation even though
        /// only txtID is used. txtID is read-only and gets its value only from a grid double-click.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            DBManager manager = new DBManager();
            try
            {
                // When ExecuteADU returns false, no message appears; only an exception shows error
                // 1002.
                if (this.CheckUpdate() && manager.ExecuteADU("delete from TUser where u_ID = '" + this.txtID.Text.Replace("'", "''") + "'"))
                {
                    MessageBoxEx.Show("删除成功!");
                    this.QueryData();
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("删除失败，错误号：1002!");
            }
        }

        private void btnDingXiangTuiSong_Click(object sender, EventArgs e)
        {
            DBManager manager = new DBManager();
            try
            {
                // The target is the grid's current row, not txtID, so the chosen row can differ
                // from the one loaded into the edit fields. With no current row, the dereference
                // throws and the catch reports error 1001.
                string sql = "update TUser set remark='" + this.txtMessage.Text.Trim().Replace("'", "''") + "' where u_ID = '" + this.dgvShow.CurrentRow.Cells["编号"].Value.ToString().Replace("'", "''") + "'";
                if (manager.ExecuteADU(sql))
                {
                    MessageBoxEx.Show("修改成功!");
                    this.QueryData();
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("修改失败，错误号：1001!");
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        private void btnTuiSongMessage_Click(object sender, EventArgs e)
        {
            DBManager manager = new DBManager();
            try
            {
                // There is no where clause, so every TUser row gets the same remark.
                if (manager.ExecuteADU("update TUser set remark='" + this.txtMessage.Text.Trim().Replace("'", "''") + "'"))
                {
                    MessageBoxEx.Show("修改成功!");
                    this.QueryData();
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("修改失败，错误号：1001!");
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DBManager manager = new DBManager();
            if (this.CheckUpdate())
            {
                try
                {
                    // The trimmed box values replace the row's stored fields, with single quotes
                    // doubled. The ID is not trimmed. txtOldPwd is not part of this statement.
                    string sql = "update TUser set login_name='" + this.txtUserName.Text.Trim().Replace("'", "''") + "',[password]='" + this.txtPassword.Text.Trim().Replace("'", "''")
                        + "',vsername='" + this.txtNiCheng.Text.Trim().Replace("'", "''") + "',qqnum='" + this.txtQQ.Text.Trim().Replace("'", "''")
                        + "',quanxian='" + this.txtQuanXian.Text.Trim().Replace("'", "''") + "' where u_ID = '" + this.txtID.Text.Replace("'", "''") + "'";
                    if (manager.ExecuteADU(sql))
                    {
                        MessageBoxEx.Show("修改成功!");
                        this.QueryData();
                    }
                }
                catch (Exception)
                {
                    MessageBoxEx.Show("修改失败，错误号：1001!");
                }
            }
        }

        /// <summary>
        /// Checks the fields in order and stops at the first one that fails. That field's red tip
        /// is shown, and tips further down keep whatever visibility they had before. For example,
        /// an empty user name shows lblTipName and returns false with the other tips untouched. An
        /// empty confirmation and a confirmation that differs from the new password both use
        /// lblTipPwd2.
        /// </summary>
        private bool CheckUpdate()
        {
            if (this.txtUserName.Text.Trim() == "")
            {
                this.lblTipName.Visible = true;
                return false;
            }
            this.lblTipName.Visible = false;
            if (this.txtPassword.Text.Trim() == "")
            {
                this.lblTipPwd.Visible = true;
                return false;
            }
            this.lblTipPwd.Visible = false;
            if (this.txtQueRenMM.Text.Trim() == "")
            {
                this.lblTipPwd2.Visible = true;
                return false;
            }
            this.lblTipPwd2.Visible = false;
            if (this.txtQueRenMM.Text.Trim() != this.txtPassword.Text.Trim())
            {
                this.lblTipPwd2.Visible = true;
                return false;
            }
            this.lblTipPwd2.Visible = false;
            if (this.txtNiCheng.Text.Trim() == "")
            {
                this.lblTipNiCheng.Visible = true;
                return false;
            }
            this.lblTipNiCheng.Visible = false;
            if (this.txtQQ.Text.Trim() == "")
            {
                this.lblTipQQ.Visible = true;
                return false;
            }
            this.lblTipQQ.Visible = false;
            return true;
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
        /// The cell names must match the aliases in QueryData; a renamed alias makes Cells[...]
        /// throw here.
        /// </summary>
        private void dgvShow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.dgvShow.CurrentRow == null)
            {
                return;
            }
            this.txtID.Text = this.dgvShow.CurrentRow.Cells["编号"].Value.ToString();
            this.txtUserName.Text = this.dgvShow.CurrentRow.Cells["用户名"].Value.ToString();
            // The stored password fills the old, new and confirm boxes alike, so an unchanged
            // record passes the match check in CheckUpdate.
            this.txtOldPwd.Text = this.dgvShow.CurrentRow.Cells["密码"].Value.ToString();
            this.txtPassword.Text = this.dgvShow.CurrentRow.Cells["密码"].Value.ToString();
            this.txtQueRenMM.Text = this.dgvShow.CurrentRow.Cells["密码"].Value.ToString();
            this.txtNiCheng.Text = this.dgvShow.CurrentRow.Cells["昵称"].Value.ToString();
            this.txtQQ.Text = this.dgvShow.CurrentRow.Cells["QQ"].Value.ToString();
            this.txtCreatDate.Text = this.dgvShow.CurrentRow.Cells["创建时间"].Value.ToString();
            this.txtQuanXian.Text = this.dgvShow.CurrentRow.Cells["权限"].Value.ToString();
            this.txtMessage.Text = this.dgvShow.CurrentRow.Cells["消息推送"].Value.ToString();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(UserManage));
            this.dgvShow = new DataGridView();
            this.btnUpdate = new ButtonX();
            this.btnDel = new ButtonX();
            this.btnQuery = new ButtonX();
            this.txtCreatDate = new TextBoxX();
            this.lblCreatDate = new Label();
            this.lblTipOldPwd = new Label();
            this.txtOldPwd = new TextBoxX();
            this.lblOldPwd = new Label();
            this.lblTipQQ = new Label();
            this.lblTipNiCheng = new Label();
            this.lblTipPwd2 = new Label();
            this.lblTipPwd = new Label();
            this.lblTipName = new Label();
            this.txtQueRenMM = new TextBoxX();
            this.lblQueRenMM = new Label();
            this.txtQQ = new TextBoxX();
            this.lblQQ = new Label();
            this.txtNiCheng = new TextBoxX();
            this.lblNiCheng = new Label();
            this.txtPassword = new TextBoxX();
            this.lblPassword = new Label();
            this.txtUserName = new TextBoxX();
            this.lblUserName = new Label();
            this.ckbPwd = new CheckBoxX();
            this.lblTipQuanXian = new Label();
            this.txtQuanXian = new TextBoxX();
            this.lblQuanXian = new Label();
            this.lblTipID = new Label();
            this.txtID = new TextBoxX();
            this.lblID = new Label();
            this.txtMessage = new TextBoxX();
            this.btnTuiSongMessage = new ButtonX();
            this.btnDingXiangTuiSong = new ButtonX();
            ((ISupportInitialize)this.dgvShow).BeginInit();
            base.SuspendLayout();
            this.dgvShow.AllowUserToAddRows = false;
            this.dgvShow.AllowUserToDeleteRows = false;
            this.dgvShow.AllowUserToOrderColumns = true;
            this.dgvShow.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);
            this.dgvShow.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvShow.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShow.BackgroundColor = SystemColors.ButtonHighlight;
            this.dgvShow.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShow.Location = new Point(12, 12);
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.ReadOnly = true;
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvShow.Size = new Size(841, 491);
            this.dgvShow.TabIndex = 15;
            this.dgvShow.MouseDoubleClick += new MouseEventHandler(this.dgvShow_MouseDoubleClick);
            this.btnUpdate.AccessibleRole = AccessibleRole.PushButton;
            this.btnUpdate.Location = new Point(980, 276);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(75, 23);
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnDel.AccessibleRole = AccessibleRole.PushButton;
            this.btnDel.Location = new Point(754, 512);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(75, 23);
            this.btnDel.TabIndex = 9;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnQuery.AccessibleRole = AccessibleRole.PushButton;
            this.btnQuery.Location = new Point(544, 512);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(75, 23);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.txtCreatDate.Border.CornerType = eCornerType.Square;
            this.txtCreatDate.Location = new Point(929, 249);
            this.txtCreatDate.MaxLength = 15;
            this.txtCreatDate.Name = "txtCreatDate";
            this.txtCreatDate.ReadOnly = true;
            this.txtCreatDate.Size = new Size(126, 21);
            this.txtCreatDate.TabIndex = 59;
            this.lblCreatDate.AutoSize = true;
            this.lblCreatDate.Location = new Point(858, 252);
            this.lblCreatDate.Name = "lblCreatDate";
            this.lblCreatDate.Size = new Size(65, 12);
            this.lblCreatDate.TabIndex = 60;
            this.lblCreatDate.Text = "创建时间：";
            this.lblTipOldPwd.AutoSize = true;
            this.lblTipOldPwd.ForeColor = Color.Red;
            this.lblTipOldPwd.Location = new Point(1077, 86);
            this.lblTipOldPwd.Name = "lblTipOldPwd";
            this.lblTipOldPwd.Size = new Size(11, 12);
            this.lblTipOldPwd.TabIndex = 58;
            this.lblTipOldPwd.Text = "*";
            this.lblTipOldPwd.Visible = false;
            this.txtOldPwd.Border.CornerType = eCornerType.Square;
            this.txtOldPwd.Location = new Point(929, 83);
            this.txtOldPwd.MaxLength = 20;
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new Size(126, 21);
            this.txtOldPwd.TabIndex = 1;
            this.lblOldPwd.AutoSize = true;
            this.lblOldPwd.Location = new Point(870, 86);
            this.lblOldPwd.Name = "lblOldPwd";
            this.lblOldPwd.Size = new Size(53, 12);
            this.lblOldPwd.TabIndex = 57;
            this.lblOldPwd.Text = "旧密码：";
            this.lblTipQQ.AutoSize = true;
            this.lblTipQQ.ForeColor = Color.Red;
            this.lblTipQQ.Location = new Point(1077, 195);
            this.lblTipQQ.Name = "lblTipQQ";
            this.lblTipQQ.Size = new Size(11, 12);
            this.lblTipQQ.TabIndex = 55;
            this.lblTipQQ.Text = "*";
            this.lblTipQQ.Visible = false;
            this.lblTipNiCheng.AutoSize = true;
            this.lblTipNiCheng.ForeColor = Color.Red;
            this.lblTipNiCheng.Location = new Point(1077, 168);
            this.lblTipNiCheng.Name = "lblTipNiCheng";
            this.lblTipNiCheng.Size = new Size(11, 12);
            this.lblTipNiCheng.TabIndex = 54;
            this.lblTipNiCheng.Text = "*";
            this.lblTipNiCheng.Visible = false;
            this.lblTipPwd2.AutoSize = true;
            this.lblTipPwd2.ForeColor = Color.Red;
            this.lblTipPwd2.Location = new Point(1077, 141);
            this.lblTipPwd2.Name = "lblTipPwd2";
            this.lblTipPwd2.Size = new Size(11, 12);
            this.lblTipPwd2.TabIndex = 53;
            this.lblTipPwd2.Text = "*";
            this.lblTipPwd2.Visible = false;
            this.lblTipPwd.AutoSize = true;
            this.lblTipPwd.ForeColor = Color.Red;
            this.lblTipPwd.Location = new Point(1077, 114);
            this.lblTipPwd.Name = "lblTipPwd";
            this.lblTipPwd.Size = new Size(11, 12);
            this.lblTipPwd.TabIndex = 52;
            this.lblTipPwd.Text = "*";
            this.lblTipPwd.Visible = false;
            this.lblTipName.AutoSize = true;
            this.lblTipName.ForeColor = Color.Red;
            this.lblTipName.Location = new Point(1077, 60);
            this.lblTipName.Name = "lblTipName";
            this.lblTipName.Size = new Size(11, 12);
            this.lblTipName.TabIndex = 51;
            this.lblTipName.Text = "*";
            this.lblTipName.Visible = false;
            this.txtQueRenMM.Border.CornerType = eCornerType.Square;
            this.txtQueRenMM.Location = new Point(929, 138);
            this.txtQueRenMM.MaxLength = 20;
            this.txtQueRenMM.Name = "txtQueRenMM";
            this.txtQueRenMM.PasswordChar = '*';
            this.txtQueRenMM.Size = new Size(126, 21);
            this.txtQueRenMM.TabIndex = 3;
            this.lblQueRenMM.AutoSize = true;
            this.lblQueRenMM.Location = new Point(858, 141);
            this.lblQueRenMM.Name = "lblQueRenMM";
            this.lblQueRenMM.Size = new Size(65, 12);
            this.lblQueRenMM.TabIndex = 50;
            this.lblQueRenMM.Text = "确认密码：";
            this.txtQQ.Border.CornerType = eCornerType.Square;
            this.txtQQ.Location = new Point(929, 192);
            this.txtQQ.MaxLength = 15;
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new Size(126, 21);
            this.txtQQ.TabIndex = 5;
            this.lblQQ.AutoSize = true;
            this.lblQQ.Location = new Point(890, 195);
            this.lblQQ.Name = "lblQQ";
            this.lblQQ.Size = new Size(29, 12);
            this.lblQQ.TabIndex = 49;
            this.lblQQ.Text = "QQ：";
            this.txtNiCheng.Border.CornerType = eCornerType.Square;
            this.txtNiCheng.Location = new Point(929, 165);
            this.txtNiCheng.MaxLength = 10;
            this.txtNiCheng.Name = "txtNiCheng";
            this.txtNiCheng.Size = new Size(126, 21);
            this.txtNiCheng.TabIndex = 4;
            this.lblNiCheng.AutoSize = true;
            this.lblNiCheng.Location = new Point(870, 168);
            this.lblNiCheng.Name = "lblNiCheng";
            this.lblNiCheng.Size = new Size(53, 12);
            this.lblNiCheng.TabIndex = 48;
            this.lblNiCheng.Text = "昵  称：";
            this.txtPassword.Border.CornerType = eCornerType.Square;
            this.txtPassword.Location = new Point(929, 111);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(126, 21);
            this.txtPassword.TabIndex = 2;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(870, 114);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(53, 12);
            this.lblPassword.TabIndex = 47;
            this.lblPassword.Text = "新密码：";
            this.txtUserName.Border.CornerType = eCornerType.Square;
            this.txtUserName.Location = new Point(929, 56);
            this.txtUserName.MaxLength = 10;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(126, 21);
            this.txtUserName.TabIndex = 0;
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(870, 59);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new Size(53, 12);
            this.lblUserName.TabIndex = 44;
            this.lblUserName.Text = "用户名：";
            this.lblUserName.MouseDoubleClick += new MouseEventHandler(this.lblUserName_MouseDoubleClick);
            this.ckbPwd.AutoSize = true;
            this.ckbPwd.BackgroundStyle.CornerType = eCornerType.Square;
            this.ckbPwd.Location = new Point(12, 512);
            this.ckbPwd.Name = "ckbPwd";
            this.ckbPwd.Size = new Size(76, 18);
            this.ckbPwd.TabIndex = 61;
            this.ckbPwd.Text = "更改模式";
            this.ckbPwd.Visible = false;
            this.lblTipQuanXian.AutoSize = true;
            this.lblTipQuanXian.ForeColor = Color.Red;
            this.lblTipQuanXian.Location = new Point(1077, 222);
            this.lblTipQuanXian.Name = "lblTipQuanXian";
            this.lblTipQuanXian.Size = new Size(11, 12);
            this.lblTipQuanXian.TabIndex = 64;
            this.lblTipQuanXian.Text = "*";
            this.lblTipQuanXian.Visible = false;
            this.txtQuanXian.Border.CornerType = eCornerType.Square;
            this.txtQuanXian.Location = new Point(929, 219);
            this.txtQuanXian.MaxLength = 15;
            this.txtQuanXian.Name = "txtQuanXian";
            this.txtQuanXian.Size = new Size(126, 21);
            this.txtQuanXian.TabIndex = 6;
            this.lblQuanXian.AutoSize = true;
            this.lblQuanXian.Location = new Point(882, 222);
            this.lblQuanXian.Name = "lblQuanXian";
            this.lblQuanXian.Size = new Size(41, 12);
            this.lblQuanXian.TabIndex = 63;
            this.lblQuanXian.Text = "权限：";
            this.lblTipID.AutoSize = true;
            this.lblTipID.ForeColor = Color.Red;
            this.lblTipID.Location = new Point(1077, 33);
            this.lblTipID.Name = "lblTipID";
            this.lblTipID.Size = new Size(11, 12);
            this.lblTipID.TabIndex = 67;
            this.lblTipID.Text = "*";
            this.lblTipID.Visible = false;
            this.txtID.Border.CornerType = eCornerType.Square;
            this.txtID.Location = new Point(929, 29);
            this.txtID.MaxLength = 10;
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new Size(126, 21);
            this.txtID.TabIndex = 65;
            this.lblID.AutoSize = true;
            this.lblID.Location = new Point(882, 34);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(41, 12);
            this.lblID.TabIndex = 66;
            this.lblID.Text = "编号：";
            this.txtMessage.Border.Class = "TextBoxBorder";
            this.txtMessage.Border.CornerType = eCornerType.Square;
            this.txtMessage.Location = new Point(860, 304);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.PreventEnterBeep = true;
            this.txtMessage.Size = new Size(209, 199);
            this.txtMessage.TabIndex = 68;
            this.btnTuiSongMessage.AccessibleRole = AccessibleRole.PushButton;
            this.btnTuiSongMessage.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnTuiSongMessage.Location = new Point(860, 512);
            this.btnTuiSongMessage.Name = "btnTuiSongMessage";
            this.btnTuiSongMessage.Size = new Size(75, 23);
            this.btnTuiSongMessage.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnTuiSongMessage.TabIndex = 69;
            this.btnTuiSongMessage.Text = "全员推送";
            this.btnTuiSongMessage.Click += new EventHandler(this.btnTuiSongMessage_Click);
            this.btnDingXiangTuiSong.AccessibleRole = AccessibleRole.PushButton;
            this.btnDingXiangTuiSong.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnDingXiangTuiSong.Location = new Point(994, 512);
            this.btnDingXiangTuiSong.Name = "btnDingXiangTuiSong";
            this.btnDingXiangTuiSong.Size = new Size(75, 23);
            this.btnDingXiangTuiSong.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnDingXiangTuiSong.TabIndex = 70;
            this.btnDingXiangTuiSong.Text = "定向推送";
            this.btnDingXiangTuiSong.Click += new EventHandler(this.btnDingXiangTuiSong_Click);
            base.AcceptButton = this.btnQuery;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1081, 543);
            base.Controls.Add(this.btnDingXiangTuiSong);
            base.Controls.Add(this.btnTuiSongMessage);
            base.Controls.Add(this.txtMessage);
            base.Controls.Add(this.lblTipID);
            base.Controls.Add(this.txtID);
            base.Controls.Add(this.lblID);
            base.Controls.Add(this.lblTipQuanXian);
            base.Controls.Add(this.txtQuanXian);
            base.Controls.Add(this.lblQuanXian);
            base.Controls.Add(this.ckbPwd);
            base.Controls.Add(this.txtCreatDate);
            base.Controls.Add(this.lblCreatDate);
            base.Controls.Add(this.lblTipOldPwd);
            base.Controls.Add(this.txtOldPwd);
            base.Controls.Add(this.lblOldPwd);
            base.Controls.Add(this.lblTipQQ);
            base.Controls.Add(this.lblTipNiCheng);
            base.Controls.Add(this.lblTipPwd2);
            base.Controls.Add(this.lblTipPwd);
            base.Controls.Add(this.lblTipName);
            base.Controls.Add(this.txtQueRenMM);
            base.Controls.Add(this.lblQueRenMM);
            base.Controls.Add(this.txtQQ);
            base.Controls.Add(this.lblQQ);
            base.Controls.Add(this.txtNiCheng);
            base.Controls.Add(this.lblNiCheng);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.lblPassword);
            base.Controls.Add(this.txtUserName);
            base.Controls.Add(this.lblUserName);
            base.Controls.Add(this.btnQuery);
            base.Controls.Add(this.btnDel);
            base.Controls.Add(this.btnUpdate);
            base.Controls.Add(this.dgvShow);
            this.DoubleBuffered = true;
            base.EnableGlass = false;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(1097, 582);
            base.Name = "UserManage";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户管理";
            base.Load += new EventHandler(this.UserManage_Load);
            ((ISupportInitialize)this.dgvShow).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// This double-click is the only way the password-mode checkbox is revealed.
        /// </summary>
        private void lblUserName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.ckbPwd.Visible = true;
        }

        private void QueryData()
        {
            DBManager manager = new DBManager();
            DataTable table = new DataTable();
            // These aliases are the grid column names that the double-click and push handlers look
            // up.
            string cmdStr = "select u_ID as 编号,login_name as 用户名,[password] as 密码,vsername as 昵称,qqnum as QQ,gen_time as 创建时间,last_login_time as 最后一次登录时间,[COUNT] as 登录次数,quanxian as 权限,remark as 消息推送 from TUser";
            try
            {
                // The first table of the returned DataSet replaces the grid's source, so any
                // selection is lost on every reload.
                table = manager.ExecuteSelect(cmdStr).Tables[0];
                this.dgvShow.DataSource = table;
            }
            catch (Exception)
            {
                throw;
            }
            // This runs after binding because the 密码 column exists only once the DataTable is
            // bound.
            this.dgvShow.Columns["密码"].Visible = this.ckbPwd.Checked;
        }

        /// <summary>
        /// Nothing loads here, so the grid stays empty until Query is pressed or Enter triggers it
        /// as the AcceptButton.
        /// </summary>
        private void UserManage_Load(object sender, EventArgs e)
        {
        }
    }
}
