namespace FenXiBiao
{
    public partial class ExportData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportData));
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.cboLun = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboTime = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboLianSai = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ckbTiaoJian = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblCountShow = new System.Windows.Forms.Label();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.treeView = new System.Windows.Forms.TreeView();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.ckbNoDate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboZiDingYi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.palTiaoJian = new System.Windows.Forms.Panel();
            this.cboZDY = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboChangGui = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboTaoPei = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboZhongYong = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ckbZiDingYi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbChangGui = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbTaoPei = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbZhongYong = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbShiXu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbSaiGuo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.palZhuKe = new System.Windows.Forms.Panel();
            this.rdoKe = new System.Windows.Forms.RadioButton();
            this.rdoZhu = new System.Windows.Forms.RadioButton();
            this.ckbZhuKe = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.palShiXu = new System.Windows.Forms.Panel();
            this.rdoXu = new System.Windows.Forms.RadioButton();
            this.rdoShi = new System.Windows.Forms.RadioButton();
            this.palSaiGuo = new System.Windows.Forms.Panel();
            this.rdo0 = new System.Windows.Forms.RadioButton();
            this.rdo1 = new System.Windows.Forms.RadioButton();
            this.rdo3 = new System.Windows.Forms.RadioButton();
            this.ckbMore = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.ckbMoreName = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.palName = new System.Windows.Forms.Panel();
            this.dgvShowName = new System.Windows.Forms.DataGridView();
            this.lblZhengQueLv = new System.Windows.Forms.Label();
            this.lblZhengQueLvShow = new System.Windows.Forms.Label();
            this.tcExport = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgvShow = new System.Windows.Forms.DataGridView();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgvShowFuPanBiao = new System.Windows.Forms.DataGridView();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl1Qu = new System.Windows.Forms.Label();
            this.dgvShowJS3 = new System.Windows.Forms.DataGridView();
            this.label7 = new System.Windows.Forms.Label();
            this.cboYaPei = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cboOuPei = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboTongJiNianFen = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgvShowJS1 = new System.Windows.Forms.DataGridView();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgvShowTiaoJian = new System.Windows.Forms.DataGridView();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgvShowChangGui = new System.Windows.Forms.DataGridView();
            this.superTabItem5 = new DevComponents.DotNetBar.SuperTabItem();
            this.bwLoadData = new System.ComponentModel.BackgroundWorker();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.palTiaoJian.SuspendLayout();
            this.palZhuKe.SuspendLayout();
            this.palShiXu.SuspendLayout();
            this.palSaiGuo.SuspendLayout();
            this.palName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcExport)).BeginInit();
            this.tcExport.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowFuPanBiao)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowJS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowJS1)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowTiaoJian)).BeginInit();
            this.superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowChangGui)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport.Location = new System.Drawing.Point(395, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 26;
            this.btnExport.Text = "导出数据";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "轮";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(211, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "第";
            // 
            // cboLun
            // 
            this.cboLun.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLun.FormattingEnabled = true;
            this.cboLun.ItemHeight = 15;
            this.cboLun.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38"});
            this.cboLun.Location = new System.Drawing.Point(231, 9);
            this.cboLun.Margin = new System.Windows.Forms.Padding(0);
            this.cboLun.Name = "cboLun";
            this.cboLun.Size = new System.Drawing.Size(34, 21);
            this.cboLun.TabIndex = 21;
            this.cboLun.Text = "0";
            // 
            // cboTime
            // 
            this.cboTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTime.FormattingEnabled = true;
            this.cboTime.ItemHeight = 15;
            this.cboTime.Items.AddRange(new object[] {
            "2016-2017",
            "2015-2016",
            "2014-2015",
            "2013-2014",
            "2012-2013",
            "2011-2012",
            "2010-2011",
            "2009-2010",
            "2008-2009"});
            this.cboTime.Location = new System.Drawing.Point(110, 9);
            this.cboTime.Margin = new System.Windows.Forms.Padding(0);
            this.cboTime.Name = "cboTime";
            this.cboTime.Size = new System.Drawing.Size(89, 21);
            this.cboTime.TabIndex = 20;
            this.cboTime.Text = "2015-2016";
            // 
            // cboLianSai
            // 
            this.cboLianSai.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLianSai.FormattingEnabled = true;
            this.cboLianSai.ItemHeight = 15;
            this.cboLianSai.Location = new System.Drawing.Point(12, 9);
            this.cboLianSai.Margin = new System.Windows.Forms.Padding(0);
            this.cboLianSai.Name = "cboLianSai";
            this.cboLianSai.Size = new System.Drawing.Size(89, 21);
            this.cboLianSai.TabIndex = 19;
            this.cboLianSai.Text = "所有联赛";
            // 
            // ckbTiaoJian
            // 
            // 
            // 
            // 
            this.ckbTiaoJian.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbTiaoJian.AutoSize = true;
            this.ckbTiaoJian.ForeColor = System.Drawing.Color.Red;
            this.ckbTiaoJian.Location = new System.Drawing.Point(476, 11);
            this.ckbTiaoJian.Name = "ckbTiaoJian";
            this.ckbTiaoJian.Size = new System.Drawing.Size(76, 18);
            this.ckbTiaoJian.TabIndex = 18;
            this.ckbTiaoJian.Text = "显示条件";
            this.ckbTiaoJian.CheckedChanged += new System.EventHandler(this.ckbTiaoJian_CheckedChanged);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(546, 3);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(65, 12);
            this.lblCount.TabIndex = 17;
            this.lblCount.Text = "查询总数：";
            // 
            // lblCountShow
            // 
            this.lblCountShow.AutoSize = true;
            this.lblCountShow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCountShow.ForeColor = System.Drawing.Color.Red;
            this.lblCountShow.Location = new System.Drawing.Point(617, 3);
            this.lblCountShow.Name = "lblCountShow";
            this.lblCountShow.Size = new System.Drawing.Size(12, 12);
            this.lblCountShow.TabIndex = 16;
            this.lblCountShow.Text = "0";
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.Location = new System.Drawing.Point(314, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 15;
            this.btnQuery.Text = "加载数据";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // treeView
            // 
            this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView.Location = new System.Drawing.Point(12, 39);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(138, 635);
            this.treeView.TabIndex = 28;
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(791, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 42;
            this.label10.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(813, 7);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(114, 21);
            this.dtpEnd.TabIndex = 41;
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(670, 7);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(114, 21);
            this.dtpStart.TabIndex = 40;
            this.dtpStart.Value = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            // 
            // ckbNoDate
            // 
            // 
            // 
            // 
            this.ckbNoDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbNoDate.AutoSize = true;
            this.ckbNoDate.Checked = true;
            this.ckbNoDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbNoDate.CheckValue = "Y";
            this.ckbNoDate.ForeColor = System.Drawing.Color.Black;
            this.ckbNoDate.Location = new System.Drawing.Point(933, 9);
            this.ckbNoDate.Name = "ckbNoDate";
            this.ckbNoDate.Size = new System.Drawing.Size(76, 18);
            this.ckbNoDate.TabIndex = 43;
            this.ckbNoDate.Text = "无限日期";
            // 
            // cboZiDingYi
            // 
            this.cboZiDingYi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboZiDingYi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboZiDingYi.FormattingEnabled = true;
            this.cboZiDingYi.ItemHeight = 15;
            this.cboZiDingYi.Location = new System.Drawing.Point(1115, 7);
            this.cboZiDingYi.Name = "cboZiDingYi";
            this.cboZiDingYi.Size = new System.Drawing.Size(99, 21);
            this.cboZiDingYi.TabIndex = 44;
            this.cboZiDingYi.Visible = false;
            // 
            // palTiaoJian
            // 
            this.palTiaoJian.Controls.Add(this.cboZDY);
            this.palTiaoJian.Controls.Add(this.cboChangGui);
            this.palTiaoJian.Controls.Add(this.cboTaoPei);
            this.palTiaoJian.Controls.Add(this.cboZhongYong);
            this.palTiaoJian.Controls.Add(this.ckbZiDingYi);
            this.palTiaoJian.Controls.Add(this.ckbChangGui);
            this.palTiaoJian.Controls.Add(this.ckbTaoPei);
            this.palTiaoJian.Controls.Add(this.ckbZhongYong);
            this.palTiaoJian.Controls.Add(this.ckbShiXu);
            this.palTiaoJian.Controls.Add(this.ckbSaiGuo);
            this.palTiaoJian.Controls.Add(this.palZhuKe);
            this.palTiaoJian.Controls.Add(this.ckbZhuKe);
            this.palTiaoJian.Controls.Add(this.palShiXu);
            this.palTiaoJian.Controls.Add(this.palSaiGuo);
            this.palTiaoJian.Location = new System.Drawing.Point(597, 63);
            this.palTiaoJian.Name = "palTiaoJian";
            this.palTiaoJian.Size = new System.Drawing.Size(669, 183);
            this.palTiaoJian.TabIndex = 45;
            this.palTiaoJian.Visible = false;
            // 
            // cboZDY
            // 
            this.cboZDY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right)));
            this.cboZDY.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboZDY.FormattingEnabled = true;
            this.cboZDY.ItemHeight = 15;
            this.cboZDY.Location = new System.Drawing.Point(116, 142);
            this.cboZDY.Name = "cboZDY";
            this.cboZDY.Size = new System.Drawing.Size(532, 21);
            this.cboZDY.TabIndex = 60;
            // 
            // cboChangGui
            // 
            this.cboChangGui.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right)));
            this.cboChangGui.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboChangGui.FormattingEnabled = true;
            this.cboChangGui.ItemHeight = 15;
            this.cboChangGui.Location = new System.Drawing.Point(116, 112);
            this.cboChangGui.Name = "cboChangGui";
            this.cboChangGui.Size = new System.Drawing.Size(532, 21);
            this.cboChangGui.TabIndex = 59;
            // 
            // cboTaoPei
            // 
            this.cboTaoPei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaoPei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTaoPei.FormattingEnabled = true;
            this.cboTaoPei.ItemHeight = 15;
            this.cboTaoPei.Location = new System.Drawing.Point(116, 82);
            this.cboTaoPei.Name = "cboTaoPei";
            this.cboTaoPei.Size = new System.Drawing.Size(532, 21);
            this.cboTaoPei.TabIndex = 58;
            // 
            // cboZhongYong
            // 
            this.cboZhongYong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right)));
            this.cboZhongYong.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboZhongYong.FormattingEnabled = true;
            this.cboZhongYong.ItemHeight = 15;
            this.cboZhongYong.Location = new System.Drawing.Point(116, 52);
            this.cboZhongYong.Name = "cboZhongYong";
            this.cboZhongYong.Size = new System.Drawing.Size(532, 21);
            this.cboZhongYong.TabIndex = 57;
            // 
            // ckbZiDingYi
            // 
            // 
            // 
            // 
            this.ckbZiDingYi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbZiDingYi.AutoSize = true;
            this.ckbZiDingYi.ForeColor = System.Drawing.Color.Black;
            this.ckbZiDingYi.Location = new System.Drawing.Point(12, 144);
            this.ckbZiDingYi.Name = "ckbZiDingYi";
            this.ckbZiDingYi.Size = new System.Drawing.Size(101, 18);
            this.ckbZiDingYi.TabIndex = 56;
            this.ckbZiDingYi.Text = "自定义专题：";
            // 
            // ckbChangGui
            // 
            // 
            // 
            // 
            this.ckbChangGui.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbChangGui.AutoSize = true;
            this.ckbChangGui.ForeColor = System.Drawing.Color.Black;
            this.ckbChangGui.Location = new System.Drawing.Point(24, 114);
            this.ckbChangGui.Name = "ckbChangGui";
            this.ckbChangGui.Size = new System.Drawing.Size(88, 18);
            this.ckbChangGui.TabIndex = 55;
            this.ckbChangGui.Text = "常规专题：";
            // 
            // ckbTaoPei
            // 
            // 
            // 
            // 
            this.ckbTaoPei.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbTaoPei.AutoSize = true;
            this.ckbTaoPei.ForeColor = System.Drawing.Color.Black;
            this.ckbTaoPei.Location = new System.Drawing.Point(24, 84);
            this.ckbTaoPei.Name = "ckbTaoPei";
            this.ckbTaoPei.Size = new System.Drawing.Size(88, 18);
            this.ckbTaoPei.TabIndex = 54;
            this.ckbTaoPei.Text = "韬赔条件：";
            // 
            // ckbZhongYong
            // 
            // 
            // 
            // 
            this.ckbZhongYong.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbZhongYong.AutoSize = true;
            this.ckbZhongYong.ForeColor = System.Drawing.Color.Black;
            this.ckbZhongYong.Location = new System.Drawing.Point(24, 54);
            this.ckbZhongYong.Name = "ckbZhongYong";
            this.ckbZhongYong.Size = new System.Drawing.Size(88, 18);
            this.ckbZhongYong.TabIndex = 53;
            this.ckbZhongYong.Text = "中庸条件：";
            // 
            // ckbShiXu
            // 
            // 
            // 
            // 
            this.ckbShiXu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbShiXu.AutoSize = true;
            this.ckbShiXu.ForeColor = System.Drawing.Color.Black;
            this.ckbShiXu.Location = new System.Drawing.Point(481, 14);
            this.ckbShiXu.Name = "ckbShiXu";
            this.ckbShiXu.Size = new System.Drawing.Size(70, 18);
            this.ckbShiXu.TabIndex = 52;
            this.ckbShiXu.Text = "实/虚：";
            // 
            // ckbSaiGuo
            // 
            // 
            // 
            // 
            this.ckbSaiGuo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbSaiGuo.AutoSize = true;
            this.ckbSaiGuo.ForeColor = System.Drawing.Color.Black;
            this.ckbSaiGuo.Location = new System.Drawing.Point(283, 14);
            this.ckbSaiGuo.Name = "ckbSaiGuo";
            this.ckbSaiGuo.Size = new System.Drawing.Size(64, 18);
            this.ckbSaiGuo.TabIndex = 51;
            this.ckbSaiGuo.Text = "赛果：";
            // 
            // palZhuKe
            // 
            this.palZhuKe.Controls.Add(this.rdoKe);
            this.palZhuKe.Controls.Add(this.rdoZhu);
            this.palZhuKe.Location = new System.Drawing.Point(116, 11);
            this.palZhuKe.Name = "palZhuKe";
            this.palZhuKe.Size = new System.Drawing.Size(148, 22);
            this.palZhuKe.TabIndex = 50;
            // 
            // rdoKe
            // 
            this.rdoKe.AutoSize = true;
            this.rdoKe.Location = new System.Drawing.Point(71, 3);
            this.rdoKe.Name = "rdoKe";
            this.rdoKe.Size = new System.Drawing.Size(59, 16);
            this.rdoKe.TabIndex = 22;
            this.rdoKe.Text = "客让盘";
            this.rdoKe.UseVisualStyleBackColor = true;
            // 
            // rdoZhu
            // 
            this.rdoZhu.AutoSize = true;
            this.rdoZhu.Checked = true;
            this.rdoZhu.Location = new System.Drawing.Point(3, 3);
            this.rdoZhu.Name = "rdoZhu";
            this.rdoZhu.Size = new System.Drawing.Size(59, 16);
            this.rdoZhu.TabIndex = 21;
            this.rdoZhu.TabStop = true;
            this.rdoZhu.Text = "主让盘";
            this.rdoZhu.UseVisualStyleBackColor = true;
            // 
            // ckbZhuKe
            // 
            // 
            // 
            // 
            this.ckbZhuKe.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbZhuKe.AutoSize = true;
            this.ckbZhuKe.ForeColor = System.Drawing.Color.Black;
            this.ckbZhuKe.Location = new System.Drawing.Point(20, 14);
            this.ckbZhuKe.Name = "ckbZhuKe";
            this.ckbZhuKe.Size = new System.Drawing.Size(94, 18);
            this.ckbZhuKe.TabIndex = 46;
            this.ckbZhuKe.Text = "主/客让盘：";
            // 
            // palShiXu
            // 
            this.palShiXu.Controls.Add(this.rdoXu);
            this.palShiXu.Controls.Add(this.rdoShi);
            this.palShiXu.Location = new System.Drawing.Point(553, 11);
            this.palShiXu.Name = "palShiXu";
            this.palShiXu.Size = new System.Drawing.Size(85, 22);
            this.palShiXu.TabIndex = 49;
            // 
            // rdoXu
            // 
            this.rdoXu.AutoSize = true;
            this.rdoXu.Location = new System.Drawing.Point(39, 3);
            this.rdoXu.Name = "rdoXu";
            this.rdoXu.Size = new System.Drawing.Size(35, 16);
            this.rdoXu.TabIndex = 22;
            this.rdoXu.Text = "虚";
            this.rdoXu.UseVisualStyleBackColor = true;
            // 
            // rdoShi
            // 
            this.rdoShi.AutoSize = true;
            this.rdoShi.Checked = true;
            this.rdoShi.Location = new System.Drawing.Point(4, 3);
            this.rdoShi.Name = "rdoShi";
            this.rdoShi.Size = new System.Drawing.Size(35, 16);
            this.rdoShi.TabIndex = 21;
            this.rdoShi.TabStop = true;
            this.rdoShi.Text = "实";
            this.rdoShi.UseVisualStyleBackColor = true;
            // 
            // palSaiGuo
            // 
            this.palSaiGuo.Controls.Add(this.rdo0);
            this.palSaiGuo.Controls.Add(this.rdo1);
            this.palSaiGuo.Controls.Add(this.rdo3);
            this.palSaiGuo.Location = new System.Drawing.Point(349, 11);
            this.palSaiGuo.Name = "palSaiGuo";
            this.palSaiGuo.Size = new System.Drawing.Size(110, 22);
            this.palSaiGuo.TabIndex = 47;
            // 
            // rdo0
            // 
            this.rdo0.AutoSize = true;
            this.rdo0.Location = new System.Drawing.Point(74, 3);
            this.rdo0.Name = "rdo0";
            this.rdo0.Size = new System.Drawing.Size(29, 16);
            this.rdo0.TabIndex = 23;
            this.rdo0.Text = "0";
            this.rdo0.UseVisualStyleBackColor = true;
            // 
            // rdo1
            // 
            this.rdo1.AutoSize = true;
            this.rdo1.Location = new System.Drawing.Point(39, 3);
            this.rdo1.Name = "rdo1";
            this.rdo1.Size = new System.Drawing.Size(29, 16);
            this.rdo1.TabIndex = 22;
            this.rdo1.Text = "1";
            this.rdo1.UseVisualStyleBackColor = true;
            // 
            // rdo3
            // 
            this.rdo3.AutoSize = true;
            this.rdo3.Checked = true;
            this.rdo3.Location = new System.Drawing.Point(4, 3);
            this.rdo3.Name = "rdo3";
            this.rdo3.Size = new System.Drawing.Size(29, 16);
            this.rdo3.TabIndex = 21;
            this.rdo3.TabStop = true;
            this.rdo3.Text = "3";
            this.rdo3.UseVisualStyleBackColor = true;
            // 
            // ckbMore
            // 
            this.ckbMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbMore.AutoSize = true;
            // 
            // 
            // 
            this.ckbMore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbMore.ForeColor = System.Drawing.Color.Red;
            this.ckbMore.Location = new System.Drawing.Point(1220, 10);
            this.ckbMore.Name = "ckbMore";
            this.ckbMore.Size = new System.Drawing.Size(39, 18);
            this.ckbMore.TabIndex = 46;
            this.ckbMore.Text = "多";
            this.ckbMore.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1008, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 47;
            this.label5.Text = "自定义模糊查询：";
            this.label5.Visible = false;
            // 
            // ckbMoreName
            // 
            // 
            // 
            // 
            this.ckbMoreName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbMoreName.AutoSize = true;
            this.ckbMoreName.ForeColor = System.Drawing.Color.Red;
            this.ckbMoreName.Location = new System.Drawing.Point(933, 24);
            this.ckbMoreName.Name = "ckbMoreName";
            this.ckbMoreName.Size = new System.Drawing.Size(76, 18);
            this.ckbMoreName.TabIndex = 48;
            this.ckbMoreName.Text = "更多用户";
            this.ckbMoreName.Visible = false;
            this.ckbMoreName.CheckedChanged += new System.EventHandler(this.ckbMoreName_CheckedChanged);
            // 
            // palName
            // 
            this.palName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.palName.Controls.Add(this.dgvShowName);
            this.palName.Location = new System.Drawing.Point(11, 32);
            this.palName.Name = "palName";
            this.palName.Size = new System.Drawing.Size(142, 642);
            this.palName.TabIndex = 49;
            this.palName.Visible = false;
            // 
            // dgvShowName
            // 
            this.dgvShowName.AllowUserToAddRows = false;
            this.dgvShowName.AllowUserToDeleteRows = false;
            this.dgvShowName.AllowUserToOrderColumns = true;
            this.dgvShowName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvShowName.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvShowName.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShowName.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvShowName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShowName.Location = new System.Drawing.Point(3, 7);
            this.dgvShowName.Name = "dgvShowName";
            this.dgvShowName.ReadOnly = true;
            this.dgvShowName.RowTemplate.Height = 23;
            this.dgvShowName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShowName.Size = new System.Drawing.Size(135, 625);
            this.dgvShowName.TabIndex = 16;
            this.dgvShowName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvShowName_MouseDoubleClick);
            // 
            // lblZhengQueLv
            // 
            this.lblZhengQueLv.AutoSize = true;
            this.lblZhengQueLv.Location = new System.Drawing.Point(558, 23);
            this.lblZhengQueLv.Name = "lblZhengQueLv";
            this.lblZhengQueLv.Size = new System.Drawing.Size(53, 12);
            this.lblZhengQueLv.TabIndex = 51;
            this.lblZhengQueLv.Text = "正确率：";
            // 
            // lblZhengQueLvShow
            // 
            this.lblZhengQueLvShow.AutoSize = true;
            this.lblZhengQueLvShow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZhengQueLvShow.ForeColor = System.Drawing.Color.Red;
            this.lblZhengQueLvShow.Location = new System.Drawing.Point(617, 23);
            this.lblZhengQueLvShow.Name = "lblZhengQueLvShow";
            this.lblZhengQueLvShow.Size = new System.Drawing.Size(19, 12);
            this.lblZhengQueLvShow.TabIndex = 50;
            this.lblZhengQueLvShow.Text = "0%";
            // 
            // tcExport
            // 
            this.tcExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.tcExport.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tcExport.ControlBox.MenuBox.Name = "";
            this.tcExport.ControlBox.Name = "";
            this.tcExport.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tcExport.ControlBox.MenuBox,
            this.tcExport.ControlBox.CloseBox});
            this.tcExport.Controls.Add(this.superTabControlPanel3);
            this.tcExport.Controls.Add(this.superTabControlPanel4);
            this.tcExport.Controls.Add(this.superTabControlPanel2);
            this.tcExport.Controls.Add(this.superTabControlPanel1);
            this.tcExport.Controls.Add(this.superTabControlPanel5);
            this.tcExport.Location = new System.Drawing.Point(156, 39);
            this.tcExport.Name = "tcExport";
            this.tcExport.ReorderTabsEnabled = true;
            this.tcExport.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tcExport.SelectedTabIndex = 2;
            this.tcExport.Size = new System.Drawing.Size(1110, 635);
            this.tcExport.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tcExport.TabIndex = 52;
            this.tcExport.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem4,
            this.superTabItem5});
            this.tcExport.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.dgvShow);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1110, 607);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // dgvShow
            // 
            this.dgvShow.AllowUserToAddRows = false;
            this.dgvShow.AllowUserToDeleteRows = false;
            this.dgvShow.AllowUserToOrderColumns = true;
            this.dgvShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvShow.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvShow.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShow.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShow.Location = new System.Drawing.Point(10, 5);
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.ReadOnly = true;
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShow.Size = new System.Drawing.Size(1090, 597);
            this.dgvShow.TabIndex = 15;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "导出联赛总信息";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.dgvShowFuPanBiao);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(1110, 607);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // dgvShowFuPanBiao
            // 
            this.dgvShowFuPanBiao.AllowUserToAddRows = false;
            this.dgvShowFuPanBiao.AllowUserToDeleteRows = false;
            this.dgvShowFuPanBiao.AllowUserToOrderColumns = true;
            this.dgvShowFuPanBiao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvShowFuPanBiao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvShowFuPanBiao.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShowFuPanBiao.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvShowFuPanBiao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShowFuPanBiao.Location = new System.Drawing.Point(15, 5);
            this.dgvShowFuPanBiao.Name = "dgvShowFuPanBiao";
            this.dgvShowFuPanBiao.ReadOnly = true;
            this.dgvShowFuPanBiao.RowTemplate.Height = 23;
            this.dgvShowFuPanBiao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShowFuPanBiao.Size = new System.Drawing.Size(1080, 597);
            this.dgvShowFuPanBiao.TabIndex = 28;
            this.dgvShowFuPanBiao.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvShowFuPanBiao_DataBindingComplete_1);
            this.dgvShowFuPanBiao.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvShowFuPanBiao_CellMouseDoubleClick_1);
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "复盘查看";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.label12);
            this.superTabControlPanel2.Controls.Add(this.label13);
            this.superTabControlPanel2.Controls.Add(this.label14);
            this.superTabControlPanel2.Controls.Add(this.label15);
            this.superTabControlPanel2.Controls.Add(this.label9);
            this.superTabControlPanel2.Controls.Add(this.label11);
            this.superTabControlPanel2.Controls.Add(this.label8);
            this.superTabControlPanel2.Controls.Add(this.lbl1Qu);
            this.superTabControlPanel2.Controls.Add(this.dgvShowJS3);
            this.superTabControlPanel2.Controls.Add(this.label7);
            this.superTabControlPanel2.Controls.Add(this.cboYaPei);
            this.superTabControlPanel2.Controls.Add(this.label6);
            this.superTabControlPanel2.Controls.Add(this.cboOuPei);
            this.superTabControlPanel2.Controls.Add(this.label4);
            this.superTabControlPanel2.Controls.Add(this.label3);
            this.superTabControlPanel2.Controls.Add(this.cboTongJiNianFen);
            this.superTabControlPanel2.Controls.Add(this.dgvShowJS1);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1110, 607);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Chocolate;
            this.label12.Location = new System.Drawing.Point(998, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 57;
            this.label12.Text = "8区球半/两球";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.LightSlateGray;
            this.label13.Location = new System.Drawing.Point(945, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 56;
            this.label13.Text = "7区球半";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.MediumTurquoise;
            this.label14.Location = new System.Drawing.Point(862, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 55;
            this.label14.Text = "6区一球/球半";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Gold;
            this.label15.Location = new System.Drawing.Point(809, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 54;
            this.label15.Text = "5区一球";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Orange;
            this.label9.Location = new System.Drawing.Point(726, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 53;
            this.label9.Text = "4区半球/一球";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label11.Location = new System.Drawing.Point(673, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 52;
            this.label11.Text = "3区半球";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Aqua;
            this.label8.Location = new System.Drawing.Point(590, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 51;
            this.label8.Text = "2区平手/半球";
            // 
            // lbl1Qu
            // 
            this.lbl1Qu.AutoSize = true;
            this.lbl1Qu.BackColor = System.Drawing.Color.LimeGreen;
            this.lbl1Qu.Location = new System.Drawing.Point(537, 6);
            this.lbl1Qu.Name = "lbl1Qu";
            this.lbl1Qu.Size = new System.Drawing.Size(47, 12);
            this.lbl1Qu.TabIndex = 50;
            this.lbl1Qu.Text = "1区平手";
            // 
            // dgvShowJS3
            // 
            this.dgvShowJS3.AllowUserToAddRows = false;
            this.dgvShowJS3.AllowUserToDeleteRows = false;
            this.dgvShowJS3.AllowUserToOrderColumns = true;
            this.dgvShowJS3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvShowJS3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvShowJS3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShowJS3.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvShowJS3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShowJS3.Location = new System.Drawing.Point(560, 26);
            this.dgvShowJS3.Name = "dgvShowJS3";
            this.dgvShowJS3.ReadOnly = true;
            this.dgvShowJS3.RowTemplate.Height = 23;
            this.dgvShowJS3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShowJS3.Size = new System.Drawing.Size(530, 578);
            this.dgvShowJS3.TabIndex = 49;
            this.dgvShowJS3.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvShowJS3_DataBindingComplete_1);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(346, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 48;
            this.label7.Text = "亚赔公司：";
            // 
            // cboYaPei
            // 
            this.cboYaPei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboYaPei.FormattingEnabled = true;
            this.cboYaPei.ItemHeight = 15;
            this.cboYaPei.Items.AddRange(new object[] {
            "澳彩",
            "Bet365",
            "立博",
            "韦德",
            "10BET",
            "12bet/大发",
            "18Bet",
            "ＳＢ",
            "金宝博",
            "利记",
            "明陞",
            "盈禾",
            "易胜博"});
            this.cboYaPei.Location = new System.Drawing.Point(411, 3);
            this.cboYaPei.Margin = new System.Windows.Forms.Padding(0);
            this.cboYaPei.Name = "cboYaPei";
            this.cboYaPei.Size = new System.Drawing.Size(99, 21);
            this.cboYaPei.TabIndex = 47;
            this.cboYaPei.Text = "澳彩";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(169, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 46;
            this.label6.Text = "欧赔公司：";
            // 
            // cboOuPei
            // 
            this.cboOuPei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOuPei.FormattingEnabled = true;
            this.cboOuPei.ItemHeight = 15;
            this.cboOuPei.Items.AddRange(new object[] {
            "威廉",
            "立博",
            "SNAI",
            "Bet 365",
            "Bet3000"});
            this.cboOuPei.Location = new System.Drawing.Point(234, 3);
            this.cboOuPei.Margin = new System.Windows.Forms.Padding(0);
            this.cboOuPei.Name = "cboOuPei";
            this.cboOuPei.Size = new System.Drawing.Size(99, 21);
            this.cboOuPei.TabIndex = 45;
            this.cboOuPei.Text = "威廉";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 44;
            this.label4.Text = "统计近";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 43;
            this.label3.Text = "年数据";
            // 
            // cboTongJiNianFen
            // 
            this.cboTongJiNianFen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTongJiNianFen.FormattingEnabled = true;
            this.cboTongJiNianFen.ItemHeight = 15;
            this.cboTongJiNianFen.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cboTongJiNianFen.Location = new System.Drawing.Point(56, 3);
            this.cboTongJiNianFen.Margin = new System.Windows.Forms.Padding(0);
            this.cboTongJiNianFen.Name = "cboTongJiNianFen";
            this.cboTongJiNianFen.Size = new System.Drawing.Size(44, 21);
            this.cboTongJiNianFen.TabIndex = 42;
            this.cboTongJiNianFen.Text = "5";
            // 
            // dgvShowJS1
            // 
            this.dgvShowJS1.AllowUserToAddRows = false;
            this.dgvShowJS1.AllowUserToDeleteRows = false;
            this.dgvShowJS1.AllowUserToOrderColumns = true;
            this.dgvShowJS1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvShowJS1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvShowJS1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShowJS1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvShowJS1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShowJS1.Location = new System.Drawing.Point(16, 26);
            this.dgvShowJS1.Name = "dgvShowJS1";
            this.dgvShowJS1.ReadOnly = true;
            this.dgvShowJS1.RowTemplate.Height = 23;
            this.dgvShowJS1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShowJS1.Size = new System.Drawing.Size(530, 578);
            this.dgvShowJS1.TabIndex = 41;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "实时标准表";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.dgvShowTiaoJian);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(1110, 607);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // dgvShowTiaoJian
            // 
            this.dgvShowTiaoJian.AllowUserToAddRows = false;
            this.dgvShowTiaoJian.AllowUserToDeleteRows = false;
            this.dgvShowTiaoJian.AllowUserToOrderColumns = true;
            this.dgvShowTiaoJian.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvShowTiaoJian.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvShowTiaoJian.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShowTiaoJian.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvShowTiaoJian.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShowTiaoJian.Location = new System.Drawing.Point(15, 5);
            this.dgvShowTiaoJian.Name = "dgvShowTiaoJian";
            this.dgvShowTiaoJian.ReadOnly = true;
            this.dgvShowTiaoJian.RowTemplate.Height = 23;
            this.dgvShowTiaoJian.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShowTiaoJian.Size = new System.Drawing.Size(1080, 597);
            this.dgvShowTiaoJian.TabIndex = 29;
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "自定义专题频率";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.dgvShowChangGui);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(1110, 607);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.superTabItem5;
            // 
            // dgvShowChangGui
            // 
            this.dgvShowChangGui.AllowUserToAddRows = false;
            this.dgvShowChangGui.AllowUserToDeleteRows = false;
            this.dgvShowChangGui.AllowUserToOrderColumns = true;
            this.dgvShowChangGui.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvShowChangGui.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvShowChangGui.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShowChangGui.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvShowChangGui.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShowChangGui.Location = new System.Drawing.Point(15, 5);
            this.dgvShowChangGui.Name = "dgvShowChangGui";
            this.dgvShowChangGui.ReadOnly = true;
            this.dgvShowChangGui.RowTemplate.Height = 23;
            this.dgvShowChangGui.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShowChangGui.Size = new System.Drawing.Size(1080, 597);
            this.dgvShowChangGui.TabIndex = 30;
            // 
            // superTabItem5
            // 
            this.superTabItem5.AttachedControl = this.superTabControlPanel5;
            this.superTabItem5.GlobalItem = false;
            this.superTabItem5.Name = "superTabItem5";
            this.superTabItem5.Text = "常规专题频率";
            // 
            // bwLoadData
            // 
            this.bwLoadData.WorkerReportsProgress = true;
            this.bwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoadData_DoWork);
            this.bwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoadData_RunWorkerCompleted);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(531, 331);
            this.progressBar.Name = "progressBar";
            this.progressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBar.Size = new System.Drawing.Size(200, 23);
            this.progressBar.TabIndex = 53;
            this.progressBar.Visible = false;
            // 
            // ExportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 682);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.palTiaoJian);
            this.Controls.Add(this.tcExport);
            this.Controls.Add(this.lblZhengQueLv);
            this.Controls.Add(this.lblZhengQueLvShow);
            this.Controls.Add(this.palName);
            this.Controls.Add(this.ckbMoreName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ckbMore);
            this.Controls.Add(this.cboZiDingYi);
            this.Controls.Add(this.ckbNoDate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblCountShow);
            this.Controls.Add(this.ckbTiaoJian);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.cboLianSai);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboLun);
            this.Controls.Add(this.treeView);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExportData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据查看";
            this.Load += new System.EventHandler(this.exportData_Load);
            this.palTiaoJian.ResumeLayout(false);
            this.palTiaoJian.PerformLayout();
            this.palZhuKe.ResumeLayout(false);
            this.palZhuKe.PerformLayout();
            this.palShiXu.ResumeLayout(false);
            this.palShiXu.PerformLayout();
            this.palSaiGuo.ResumeLayout(false);
            this.palSaiGuo.PerformLayout();
            this.palName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcExport)).EndInit();
            this.tcExport.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowFuPanBiao)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowJS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowJS1)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowTiaoJian)).EndInit();
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShowChangGui)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX btnExport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboLun;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboTime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboLianSai;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbTiaoJian;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblCountShow;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbNoDate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboZiDingYi;
        private System.Windows.Forms.Panel palTiaoJian;
        private System.Windows.Forms.Panel palName;
        private System.Windows.Forms.DataGridView dgvShowName;
        private System.Windows.Forms.Label lblZhengQueLv;
        private System.Windows.Forms.Label lblZhengQueLvShow;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbMoreName;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbMore;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboZhongYong;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbZiDingYi;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbChangGui;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbTaoPei;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbZhongYong;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbShiXu;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbSaiGuo;
        private System.Windows.Forms.Panel palZhuKe;
        private System.Windows.Forms.RadioButton rdoKe;
        private System.Windows.Forms.RadioButton rdoZhu;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbZhuKe;
        private System.Windows.Forms.Panel palShiXu;
        private System.Windows.Forms.RadioButton rdoXu;
        private System.Windows.Forms.RadioButton rdoShi;
        private System.Windows.Forms.Panel palSaiGuo;
        private System.Windows.Forms.RadioButton rdo0;
        private System.Windows.Forms.RadioButton rdo1;
        private System.Windows.Forms.RadioButton rdo3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboZDY;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboChangGui;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboTaoPei;
        private DevComponents.DotNetBar.SuperTabControl tcExport;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.ComponentModel.BackgroundWorker bwLoadData;
        private System.Windows.Forms.DataGridView dgvShowFuPanBiao;
        private System.Windows.Forms.DataGridView dgvShowJS1;
        private System.Windows.Forms.DataGridView dgvShow;
        private System.Windows.Forms.DataGridView dgvShowTiaoJian;
        private System.Windows.Forms.DataGridView dgvShowChangGui;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboTongJiNianFen;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboYaPei;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboOuPei;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvShowJS3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl1Qu;
    }
}
