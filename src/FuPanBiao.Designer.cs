namespace FenXiBiao
{
    public partial class FuPanBiao : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuPanBiao));
            this.cboLianSai = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboSaiQi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboLun = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblZhuDui = new System.Windows.Forms.Label();
            this.lblMingCheng = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblPL = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tlop = new System.Windows.Forms.TableLayoutPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.palZhuanTiZDY = new System.Windows.Forms.Panel();
            this.txtZhuanTiZDY = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label10 = new System.Windows.Forms.Label();
            this.txtYuCeTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFuPanTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label30 = new System.Windows.Forms.Label();
            this.palShiJiJieGuo = new System.Windows.Forms.Panel();
            this.lblBiFen = new System.Windows.Forms.Label();
            this.txtShiJiJieGuo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palYuCeJieGuo = new System.Windows.Forms.Panel();
            this.lblDanXuan = new System.Windows.Forms.Label();
            this.lblShuangXuan = new System.Windows.Forms.Label();
            this.txtYuCeJieGuoShuangXuan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtYuCeJieGuo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palLBKaiPanSiLu = new System.Windows.Forms.Panel();
            this.cboLBKaiPanSiLu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.palWLKaiPanSiLu = new System.Windows.Forms.Panel();
            this.cboWLKaiPanSiLu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.palLiBoKeDui = new System.Windows.Forms.Panel();
            this.txtLBFanHuiLvXP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLiBoXianPei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palLiBo = new System.Windows.Forms.Panel();
            this.txtLBFanHuiLv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLiBo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palWeiLianKeDui = new System.Windows.Forms.Panel();
            this.txtWLFanHuiLvXP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtWeiLianXianPei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palWeiLian = new System.Windows.Forms.Panel();
            this.txtWLFanHuiLv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtWeiLian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palPaiMingKeDui = new System.Windows.Forms.Panel();
            this.txtPaiMingKeDui = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palPaiMing = new System.Windows.Forms.Panel();
            this.txtPaiMing = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palShangYiChangKeDui = new System.Windows.Forms.Panel();
            this.txtShangYiChangKeDui = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palShangYiChang = new System.Windows.Forms.Panel();
            this.txtShangYiChang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palJinLiuChangKeDui = new System.Windows.Forms.Panel();
            this.cboJinkeCount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ckbSameKe = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtJinLiuChangKeDui = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palJinLiuChang = new System.Windows.Forms.Panel();
            this.cboJinZhuCount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ckbSameZhu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtJinLiuChang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palShangLunDuiZhen = new System.Windows.Forms.Panel();
            this.txtShangLunDuiZhen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palMingChengKeDui = new System.Windows.Forms.Panel();
            this.cboMingChengKeDui = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.palJingSuanJieGuo = new System.Windows.Forms.Panel();
            this.txtJingSuanJieGuo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palLiShiDuiZhen = new System.Windows.Forms.Panel();
            this.cboJinWangCount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ckbSameWang = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtLiShiDuiZhen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.palFuPan = new System.Windows.Forms.Panel();
            this.txtFuPan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palPeiLvFenXi = new System.Windows.Forms.Panel();
            this.txtPeiLvFenXi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palRenQiKeTiaoJieXing = new System.Windows.Forms.Panel();
            this.txtRenQiKeTiaoJieXing = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label18 = new System.Windows.Forms.Label();
            this.cboRenQiFenBu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboFenBuGeJu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cboJiBenShiLi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboJiBenShiLiKeDui = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.palMingCheng = new System.Windows.Forms.Panel();
            this.cboMingCheng = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.palZhuShengJingSuan = new System.Windows.Forms.Panel();
            this.txtZhuShengJingSuan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboQuJianDZ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.palZhuanTiChangGui = new System.Windows.Forms.Panel();
            this.txtZhuanTiCG = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAutoHuoQu = new DevComponents.DotNetBar.ButtonX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.btnShaiXuan = new DevComponents.DotNetBar.ButtonX();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.btnPrintSet = new DevComponents.DotNetBar.ButtonX();
            this.btnPrintPre = new DevComponents.DotNetBar.ButtonX();
            this.btnPrintNow = new DevComponents.DotNetBar.ButtonX();
            this.ckbPrint = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.palPrint = new System.Windows.Forms.Panel();
            this.lblLeagueDate = new System.Windows.Forms.Label();
            this.cbkQueryMod = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label23 = new System.Windows.Forms.Label();
            this.lbleventID = new System.Windows.Forms.Label();
            this.lblWL = new System.Windows.Forms.Label();
            this.lblWLFHL = new System.Windows.Forms.Label();
            this.lblWLXPFHL = new System.Windows.Forms.Label();
            this.lblWLXP = new System.Windows.Forms.Label();
            this.lblLBFHL = new System.Windows.Forms.Label();
            this.lblLB = new System.Windows.Forms.Label();
            this.lblLBXPFHL = new System.Windows.Forms.Label();
            this.lblLBXP = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTipWL = new System.Windows.Forms.ToolTip(this.components);
            this.tlop.SuspendLayout();
            this.palZhuanTiZDY.SuspendLayout();
            this.palShiJiJieGuo.SuspendLayout();
            this.palYuCeJieGuo.SuspendLayout();
            this.palLBKaiPanSiLu.SuspendLayout();
            this.palWLKaiPanSiLu.SuspendLayout();
            this.palLiBoKeDui.SuspendLayout();
            this.palLiBo.SuspendLayout();
            this.palWeiLianKeDui.SuspendLayout();
            this.palWeiLian.SuspendLayout();
            this.palPaiMingKeDui.SuspendLayout();
            this.palPaiMing.SuspendLayout();
            this.palShangYiChangKeDui.SuspendLayout();
            this.palShangYiChang.SuspendLayout();
            this.palJinLiuChangKeDui.SuspendLayout();
            this.palJinLiuChang.SuspendLayout();
            this.palShangLunDuiZhen.SuspendLayout();
            this.palMingChengKeDui.SuspendLayout();
            this.palJingSuanJieGuo.SuspendLayout();
            this.palLiShiDuiZhen.SuspendLayout();
            this.palFuPan.SuspendLayout();
            this.palPeiLvFenXi.SuspendLayout();
            this.palRenQiKeTiaoJieXing.SuspendLayout();
            this.palMingCheng.SuspendLayout();
            this.palZhuShengJingSuan.SuspendLayout();
            this.palZhuanTiChangGui.SuspendLayout();
            this.palPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboLianSai
            // 
            this.cboLianSai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboLianSai.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLianSai.FormattingEnabled = true;
            this.cboLianSai.ItemHeight = 15;
            this.cboLianSai.Location = new System.Drawing.Point(406, 1);
            this.cboLianSai.Margin = new System.Windows.Forms.Padding(0);
            this.cboLianSai.Name = "cboLianSai";
            this.cboLianSai.Size = new System.Drawing.Size(278, 21);
            this.cboLianSai.TabIndex = 3;
            this.cboLianSai.TabStop = false;
            this.cboLianSai.Text = "选择联赛";
            this.cboLianSai.SelectedIndexChanged += new System.EventHandler(this.cboLianSai_SelectedIndexChanged);
            this.cboLianSai.TextChanged += new System.EventHandler(this.cboLianSai_TextChanged);
            // 
            // cboSaiQi
            // 
            this.cboSaiQi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSaiQi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSaiQi.FormattingEnabled = true;
            this.cboSaiQi.ItemHeight = 15;
            this.cboSaiQi.Location = new System.Drawing.Point(1, 1);
            this.cboSaiQi.Margin = new System.Windows.Forms.Padding(0);
            this.cboSaiQi.Name = "cboSaiQi";
            this.cboSaiQi.Size = new System.Drawing.Size(90, 21);
            this.cboSaiQi.TabIndex = 0;
            this.cboSaiQi.TabStop = false;
            this.cboSaiQi.Text = "选择赛期";
            this.cboSaiQi.SelectedIndexChanged += new System.EventHandler(this.cboSaiQi_SelectedIndexChanged);
            this.cboSaiQi.TextChanged += new System.EventHandler(this.cboSaiQi_TextChanged);
            // 
            // cboLun
            // 
            this.cboLun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboLun.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLun.FormattingEnabled = true;
            this.cboLun.ItemHeight = 15;
            this.cboLun.Location = new System.Drawing.Point(406, 22);
            this.cboLun.Margin = new System.Windows.Forms.Padding(0);
            this.cboLun.Name = "cboLun";
            this.cboLun.Size = new System.Drawing.Size(278, 21);
            this.cboLun.TabIndex = 5;
            this.cboLun.TabStop = false;
            this.cboLun.Text = "请选择·轮";
            this.cboLun.SelectedIndexChanged += new System.EventHandler(this.cboLun_SelectedIndexChanged);
            this.cboLun.TextChanged += new System.EventHandler(this.cboLun_TextChanged);
            // 
            // lblZhuDui
            // 
            this.lblZhuDui.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblZhuDui.AutoSize = true;
            this.lblZhuDui.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZhuDui.Location = new System.Drawing.Point(152, 5);
            this.lblZhuDui.Name = "lblZhuDui";
            this.lblZhuDui.Size = new System.Drawing.Size(31, 12);
            this.lblZhuDui.TabIndex = 1;
            this.lblZhuDui.Text = "主队";
            // 
            // lblMingCheng
            // 
            this.lblMingCheng.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMingCheng.AutoSize = true;
            this.lblMingCheng.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMingCheng.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMingCheng.ForeColor = System.Drawing.Color.Red;
            this.lblMingCheng.Location = new System.Drawing.Point(4, 26);
            this.lblMingCheng.Name = "lblMingCheng";
            this.lblMingCheng.Size = new System.Drawing.Size(83, 12);
            this.lblMingCheng.TabIndex = 4;
            this.lblMingCheng.Text = "名称（点击）";
            this.lblMingCheng.Click += new System.EventHandler(this.lblMingCheng_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(17, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "基本实力";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(4, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "两队上轮对阵";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(4, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "两队历史对阵";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(4, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "上轮威廉赔率";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(30, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 12);
            this.label6.TabIndex = 18;
            this.label6.Text = "排名";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(24, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "上一场";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(14, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "联赛近6场";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(30, 257);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "威廉";
            // 
            // lblPL
            // 
            this.lblPL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPL.AutoSize = true;
            this.lblPL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPL.ForeColor = System.Drawing.Color.Red;
            this.lblPL.Location = new System.Drawing.Point(17, 236);
            this.lblPL.Name = "lblPL";
            this.lblPL.Size = new System.Drawing.Size(57, 12);
            this.lblPL.TabIndex = 27;
            this.lblPL.Text = "赔率更新";
            this.lblPL.Click += new System.EventHandler(this.lblPL_Click);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(17, 215);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "人气分布";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(24, 194);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "胜赔差";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(30, 278);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 12);
            this.label13.TabIndex = 32;
            this.label13.Text = "立博";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(17, 370);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 12);
            this.label14.TabIndex = 34;
            this.label14.Text = "预测结果";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(17, 324);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 12);
            this.label15.TabIndex = 33;
            this.label15.Text = "赔率分析";
            // 
            // tlop
            // 
            this.tlop.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlop.ColumnCount = 4;
            this.tlop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.35268F));
            this.tlop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.4501F));
            this.tlop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.65867F));
            this.tlop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.53855F));
            this.tlop.Controls.Add(this.label25, 0, 18);
            this.tlop.Controls.Add(this.palZhuanTiZDY, 1, 17);
            this.tlop.Controls.Add(this.label10, 0, 17);
            this.tlop.Controls.Add(this.txtYuCeTime, 3, 3);
            this.tlop.Controls.Add(this.txtFuPanTime, 3, 5);
            this.tlop.Controls.Add(this.label30, 3, 8);
            this.tlop.Controls.Add(this.palShiJiJieGuo, 3, 15);
            this.tlop.Controls.Add(this.palYuCeJieGuo, 1, 15);
            this.tlop.Controls.Add(this.palLBKaiPanSiLu, 3, 13);
            this.tlop.Controls.Add(this.palWLKaiPanSiLu, 3, 12);
            this.tlop.Controls.Add(this.palLiBoKeDui, 2, 13);
            this.tlop.Controls.Add(this.cboSaiQi, 0, 0);
            this.tlop.Controls.Add(this.palLiBo, 1, 13);
            this.tlop.Controls.Add(this.palWeiLianKeDui, 2, 12);
            this.tlop.Controls.Add(this.palWeiLian, 1, 12);
            this.tlop.Controls.Add(this.palPaiMingKeDui, 2, 7);
            this.tlop.Controls.Add(this.palPaiMing, 1, 7);
            this.tlop.Controls.Add(this.palShangYiChangKeDui, 2, 6);
            this.tlop.Controls.Add(this.palShangYiChang, 1, 6);
            this.tlop.Controls.Add(this.palJinLiuChangKeDui, 2, 5);
            this.tlop.Controls.Add(this.palJinLiuChang, 1, 5);
            this.tlop.Controls.Add(this.palShangLunDuiZhen, 1, 4);
            this.tlop.Controls.Add(this.palMingChengKeDui, 2, 1);
            this.tlop.Controls.Add(this.palJingSuanJieGuo, 1, 9);
            this.tlop.Controls.Add(this.palLiShiDuiZhen, 1, 3);
            this.tlop.Controls.Add(this.label1, 2, 0);
            this.tlop.Controls.Add(this.lblZhuDui, 1, 0);
            this.tlop.Controls.Add(this.label14, 0, 15);
            this.tlop.Controls.Add(this.label15, 0, 14);
            this.tlop.Controls.Add(this.label13, 0, 13);
            this.tlop.Controls.Add(this.lblMingCheng, 0, 1);
            this.tlop.Controls.Add(this.label9, 0, 12);
            this.tlop.Controls.Add(this.label2, 0, 2);
            this.tlop.Controls.Add(this.lblPL, 0, 11);
            this.tlop.Controls.Add(this.label4, 0, 3);
            this.tlop.Controls.Add(this.label11, 0, 10);
            this.tlop.Controls.Add(this.label3, 0, 4);
            this.tlop.Controls.Add(this.label12, 0, 9);
            this.tlop.Controls.Add(this.label8, 0, 5);
            this.tlop.Controls.Add(this.label5, 0, 8);
            this.tlop.Controls.Add(this.label7, 0, 6);
            this.tlop.Controls.Add(this.label6, 0, 7);
            this.tlop.Controls.Add(this.label16, 0, 16);
            this.tlop.Controls.Add(this.palFuPan, 1, 16);
            this.tlop.Controls.Add(this.palPeiLvFenXi, 1, 14);
            this.tlop.Controls.Add(this.palRenQiKeTiaoJieXing, 1, 8);
            this.tlop.Controls.Add(this.label18, 2, 10);
            this.tlop.Controls.Add(this.cboRenQiFenBu, 1, 10);
            this.tlop.Controls.Add(this.cboFenBuGeJu, 3, 10);
            this.tlop.Controls.Add(this.label19, 1, 11);
            this.tlop.Controls.Add(this.label20, 2, 11);
            this.tlop.Controls.Add(this.label21, 3, 11);
            this.tlop.Controls.Add(this.label22, 2, 15);
            this.tlop.Controls.Add(this.cboJiBenShiLi, 1, 2);
            this.tlop.Controls.Add(this.cboJiBenShiLiKeDui, 2, 2);
            this.tlop.Controls.Add(this.palMingCheng, 1, 1);
            this.tlop.Controls.Add(this.palZhuShengJingSuan, 3, 9);
            this.tlop.Controls.Add(this.cboQuJianDZ, 3, 7);
            this.tlop.Controls.Add(this.label26, 3, 6);
            this.tlop.Controls.Add(this.label24, 3, 4);
            this.tlop.Controls.Add(this.label17, 3, 2);
            this.tlop.Controls.Add(this.cboLun, 3, 1);
            this.tlop.Controls.Add(this.cboLianSai, 3, 0);
            this.tlop.Controls.Add(this.palZhuanTiChangGui, 1, 18);
            this.tlop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tlop.Location = new System.Drawing.Point(12, 38);
            this.tlop.Name = "tlop";
            this.tlop.RowCount = 19;
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.Size = new System.Drawing.Size(685, 582);
            this.tlop.TabIndex = 6;
            this.tlop.Paint += new System.Windows.Forms.PaintEventHandler(this.tlop_Paint);
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(17, 564);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 12);
            this.label25.TabIndex = 52;
            this.label25.Text = "常规专题";
            // 
            // palZhuanTiZDY
            // 
            this.tlop.SetColumnSpan(this.palZhuanTiZDY, 3);
            this.palZhuanTiZDY.Controls.Add(this.txtZhuanTiZDY);
            this.palZhuanTiZDY.Controls.Add(this.textBox1);
            this.palZhuanTiZDY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palZhuanTiZDY.Location = new System.Drawing.Point(92, 539);
            this.palZhuanTiZDY.Margin = new System.Windows.Forms.Padding(0);
            this.palZhuanTiZDY.Name = "palZhuanTiZDY";
            this.palZhuanTiZDY.Size = new System.Drawing.Size(592, 20);
            this.palZhuanTiZDY.TabIndex = 27;
            // 
            // txtZhuanTiZDY
            // 
            this.txtZhuanTiZDY.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZhuanTiZDY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZhuanTiZDY.Location = new System.Drawing.Point(0, 0);
            this.txtZhuanTiZDY.Multiline = true;
            this.txtZhuanTiZDY.Name = "txtZhuanTiZDY";
            this.txtZhuanTiZDY.Size = new System.Drawing.Size(592, 20);
            this.txtZhuanTiZDY.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox1.Location = new System.Drawing.Point(185, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(407, 50);
            this.textBox1.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(11, 543);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 12);
            this.label10.TabIndex = 50;
            this.label10.Text = "自定义专题";
            // 
            // txtYuCeTime
            // 
            this.txtYuCeTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYuCeTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYuCeTime.Location = new System.Drawing.Point(406, 64);
            this.txtYuCeTime.Margin = new System.Windows.Forms.Padding(0);
            this.txtYuCeTime.Multiline = true;
            this.txtYuCeTime.Name = "txtYuCeTime";
            this.txtYuCeTime.ReadOnly = true;
            this.txtYuCeTime.Size = new System.Drawing.Size(278, 20);
            this.txtYuCeTime.TabIndex = 11;
            this.txtYuCeTime.TabStop = false;
            // 
            // txtFuPanTime
            // 
            this.txtFuPanTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFuPanTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFuPanTime.Location = new System.Drawing.Point(406, 106);
            this.txtFuPanTime.Margin = new System.Windows.Forms.Padding(0);
            this.txtFuPanTime.Multiline = true;
            this.txtFuPanTime.Name = "txtFuPanTime";
            this.txtFuPanTime.ReadOnly = true;
            this.txtFuPanTime.Size = new System.Drawing.Size(278, 20);
            this.txtFuPanTime.TabIndex = 15;
            this.txtFuPanTime.TabStop = false;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(523, 173);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 12);
            this.label30.TabIndex = 21;
            this.label30.Text = "准精算";
            // 
            // palShiJiJieGuo
            // 
            this.palShiJiJieGuo.Controls.Add(this.lblBiFen);
            this.palShiJiJieGuo.Controls.Add(this.txtShiJiJieGuo);
            this.palShiJiJieGuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palShiJiJieGuo.Location = new System.Drawing.Point(406, 366);
            this.palShiJiJieGuo.Margin = new System.Windows.Forms.Padding(0);
            this.palShiJiJieGuo.Name = "palShiJiJieGuo";
            this.palShiJiJieGuo.Size = new System.Drawing.Size(278, 20);
            this.palShiJiJieGuo.TabIndex = 32;
            // 
            // lblBiFen
            // 
            this.lblBiFen.AutoSize = true;
            this.lblBiFen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBiFen.ForeColor = System.Drawing.Color.Red;
            this.lblBiFen.Location = new System.Drawing.Point(191, 4);
            this.lblBiFen.Name = "lblBiFen";
            this.lblBiFen.Size = new System.Drawing.Size(40, 12);
            this.lblBiFen.TabIndex = 1;
            this.lblBiFen.Text = "Score";
            // 
            // txtShiJiJieGuo
            // 
            this.txtShiJiJieGuo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShiJiJieGuo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtShiJiJieGuo.Location = new System.Drawing.Point(0, 0);
            this.txtShiJiJieGuo.Margin = new System.Windows.Forms.Padding(0);
            this.txtShiJiJieGuo.MaxLength = 1;
            this.txtShiJiJieGuo.Multiline = true;
            this.txtShiJiJieGuo.Name = "txtShiJiJieGuo";
            this.txtShiJiJieGuo.Size = new System.Drawing.Size(150, 20);
            this.txtShiJiJieGuo.TabIndex = 0;
            this.txtShiJiJieGuo.TabStop = false;
            // 
            // palYuCeJieGuo
            // 
            this.palYuCeJieGuo.Controls.Add(this.lblDanXuan);
            this.palYuCeJieGuo.Controls.Add(this.lblShuangXuan);
            this.palYuCeJieGuo.Controls.Add(this.txtYuCeJieGuoShuangXuan);
            this.palYuCeJieGuo.Controls.Add(this.txtYuCeJieGuo);
            this.palYuCeJieGuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palYuCeJieGuo.Location = new System.Drawing.Point(92, 366);
            this.palYuCeJieGuo.Margin = new System.Windows.Forms.Padding(0);
            this.palYuCeJieGuo.Name = "palYuCeJieGuo";
            this.palYuCeJieGuo.Size = new System.Drawing.Size(152, 20);
            this.palYuCeJieGuo.TabIndex = 31;
            // 
            // lblDanXuan
            // 
            this.lblDanXuan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDanXuan.AutoSize = true;
            this.lblDanXuan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDanXuan.Location = new System.Drawing.Point(3, 4);
            this.lblDanXuan.Name = "lblDanXuan";
            this.lblDanXuan.Size = new System.Drawing.Size(31, 12);
            this.lblDanXuan.TabIndex = 36;
            this.lblDanXuan.Text = "单选";
            // 
            // lblShuangXuan
            // 
            this.lblShuangXuan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblShuangXuan.AutoSize = true;
            this.lblShuangXuan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShuangXuan.Location = new System.Drawing.Point(76, 4);
            this.lblShuangXuan.Name = "lblShuangXuan";
            this.lblShuangXuan.Size = new System.Drawing.Size(31, 12);
            this.lblShuangXuan.TabIndex = 35;
            this.lblShuangXuan.Text = "双选";
            // 
            // txtYuCeJieGuoShuangXuan
            // 
            this.txtYuCeJieGuoShuangXuan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYuCeJieGuoShuangXuan.Location = new System.Drawing.Point(115, 3);
            this.txtYuCeJieGuoShuangXuan.Margin = new System.Windows.Forms.Padding(0);
            this.txtYuCeJieGuoShuangXuan.MaxLength = 2;
            this.txtYuCeJieGuoShuangXuan.Multiline = true;
            this.txtYuCeJieGuoShuangXuan.Name = "txtYuCeJieGuoShuangXuan";
            this.txtYuCeJieGuoShuangXuan.Size = new System.Drawing.Size(39, 20);
            this.txtYuCeJieGuoShuangXuan.TabIndex = 23;
            // 
            // txtYuCeJieGuo
            // 
            this.txtYuCeJieGuo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYuCeJieGuo.Location = new System.Drawing.Point(43, 3);
            this.txtYuCeJieGuo.Margin = new System.Windows.Forms.Padding(0);
            this.txtYuCeJieGuo.MaxLength = 1;
            this.txtYuCeJieGuo.Multiline = true;
            this.txtYuCeJieGuo.Name = "txtYuCeJieGuo";
            this.txtYuCeJieGuo.Size = new System.Drawing.Size(21, 20);
            this.txtYuCeJieGuo.TabIndex = 22;
            // 
            // palLBKaiPanSiLu
            // 
            this.palLBKaiPanSiLu.Controls.Add(this.cboLBKaiPanSiLu);
            this.palLBKaiPanSiLu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palLBKaiPanSiLu.Location = new System.Drawing.Point(406, 274);
            this.palLBKaiPanSiLu.Margin = new System.Windows.Forms.Padding(0);
            this.palLBKaiPanSiLu.Name = "palLBKaiPanSiLu";
            this.palLBKaiPanSiLu.Size = new System.Drawing.Size(278, 20);
            this.palLBKaiPanSiLu.TabIndex = 30;
            // 
            // cboLBKaiPanSiLu
            // 
            this.cboLBKaiPanSiLu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboLBKaiPanSiLu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLBKaiPanSiLu.FormattingEnabled = true;
            this.cboLBKaiPanSiLu.ItemHeight = 15;
            this.cboLBKaiPanSiLu.Location = new System.Drawing.Point(0, 0);
            this.cboLBKaiPanSiLu.Margin = new System.Windows.Forms.Padding(0);
            this.cboLBKaiPanSiLu.Name = "cboLBKaiPanSiLu";
            this.cboLBKaiPanSiLu.Size = new System.Drawing.Size(278, 21);
            this.cboLBKaiPanSiLu.TabIndex = 51;
            this.cboLBKaiPanSiLu.TabStop = false;
            this.cboLBKaiPanSiLu.SelectedIndexChanged += new System.EventHandler(this.cboLBKaiPanSiLu_SelectedIndexChanged);
            // 
            // palWLKaiPanSiLu
            // 
            this.palWLKaiPanSiLu.Controls.Add(this.cboWLKaiPanSiLu);
            this.palWLKaiPanSiLu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palWLKaiPanSiLu.Location = new System.Drawing.Point(406, 253);
            this.palWLKaiPanSiLu.Margin = new System.Windows.Forms.Padding(0);
            this.palWLKaiPanSiLu.Name = "palWLKaiPanSiLu";
            this.palWLKaiPanSiLu.Size = new System.Drawing.Size(278, 20);
            this.palWLKaiPanSiLu.TabIndex = 30;
            // 
            // cboWLKaiPanSiLu
            // 
            this.cboWLKaiPanSiLu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboWLKaiPanSiLu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboWLKaiPanSiLu.FormattingEnabled = true;
            this.cboWLKaiPanSiLu.ItemHeight = 15;
            this.cboWLKaiPanSiLu.Location = new System.Drawing.Point(0, 0);
            this.cboWLKaiPanSiLu.Margin = new System.Windows.Forms.Padding(0);
            this.cboWLKaiPanSiLu.Name = "cboWLKaiPanSiLu";
            this.cboWLKaiPanSiLu.Size = new System.Drawing.Size(278, 21);
            this.cboWLKaiPanSiLu.TabIndex = 50;
            this.cboWLKaiPanSiLu.TabStop = false;
            this.cboWLKaiPanSiLu.SelectedIndexChanged += new System.EventHandler(this.cboWLKaiPanSiLu_SelectedIndexChanged);
            // 
            // palLiBoKeDui
            // 
            this.palLiBoKeDui.Controls.Add(this.txtLBFanHuiLvXP);
            this.palLiBoKeDui.Controls.Add(this.txtLiBoXianPei);
            this.palLiBoKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palLiBoKeDui.Location = new System.Drawing.Point(245, 274);
            this.palLiBoKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.palLiBoKeDui.Name = "palLiBoKeDui";
            this.palLiBoKeDui.Size = new System.Drawing.Size(160, 20);
            this.palLiBoKeDui.TabIndex = 30;
            // 
            // txtLBFanHuiLvXP
            // 
            this.txtLBFanHuiLvXP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLBFanHuiLvXP.Location = new System.Drawing.Point(123, 0);
            this.txtLBFanHuiLvXP.Margin = new System.Windows.Forms.Padding(0);
            this.txtLBFanHuiLvXP.Multiline = true;
            this.txtLBFanHuiLvXP.Name = "txtLBFanHuiLvXP";
            this.txtLBFanHuiLvXP.Size = new System.Drawing.Size(35, 20);
            this.txtLBFanHuiLvXP.TabIndex = 19;
            this.txtLBFanHuiLvXP.TextChanged += new System.EventHandler(this.txtLBFanHuiLvXP_TextChanged);
            this.txtLBFanHuiLvXP.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtLBFanHuiLvXP_MouseDoubleClick);
            // 
            // txtLiBoXianPei
            // 
            this.txtLiBoXianPei.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLiBoXianPei.Location = new System.Drawing.Point(0, 0);
            this.txtLiBoXianPei.Margin = new System.Windows.Forms.Padding(0);
            this.txtLiBoXianPei.Multiline = true;
            this.txtLiBoXianPei.Name = "txtLiBoXianPei";
            this.txtLiBoXianPei.Size = new System.Drawing.Size(123, 20);
            this.txtLiBoXianPei.TabIndex = 18;
            this.txtLiBoXianPei.TextChanged += new System.EventHandler(this.txtLiBoXianPei_TextChanged);
            // 
            // palLiBo
            // 
            this.palLiBo.Controls.Add(this.txtLBFanHuiLv);
            this.palLiBo.Controls.Add(this.txtLiBo);
            this.palLiBo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palLiBo.Location = new System.Drawing.Point(92, 274);
            this.palLiBo.Margin = new System.Windows.Forms.Padding(0);
            this.palLiBo.Name = "palLiBo";
            this.palLiBo.Size = new System.Drawing.Size(152, 20);
            this.palLiBo.TabIndex = 30;
            // 
            // txtLBFanHuiLv
            // 
            this.txtLBFanHuiLv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLBFanHuiLv.Location = new System.Drawing.Point(115, 0);
            this.txtLBFanHuiLv.Margin = new System.Windows.Forms.Padding(0);
            this.txtLBFanHuiLv.Multiline = true;
            this.txtLBFanHuiLv.Name = "txtLBFanHuiLv";
            this.txtLBFanHuiLv.Size = new System.Drawing.Size(35, 20);
            this.txtLBFanHuiLv.TabIndex = 17;
            this.txtLBFanHuiLv.TextChanged += new System.EventHandler(this.txtLBFanHuiLv_TextChanged);
            this.txtLBFanHuiLv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtLBFanHuiLv_MouseDoubleClick);
            // 
            // txtLiBo
            // 
            this.txtLiBo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLiBo.Location = new System.Drawing.Point(0, 0);
            this.txtLiBo.Margin = new System.Windows.Forms.Padding(0);
            this.txtLiBo.Multiline = true;
            this.txtLiBo.Name = "txtLiBo";
            this.txtLiBo.Size = new System.Drawing.Size(115, 20);
            this.txtLiBo.TabIndex = 16;
            this.txtLiBo.TextChanged += new System.EventHandler(this.txtLiBo_TextChanged);
            // 
            // palWeiLianKeDui
            // 
            this.palWeiLianKeDui.Controls.Add(this.txtWLFanHuiLvXP);
            this.palWeiLianKeDui.Controls.Add(this.txtWeiLianXianPei);
            this.palWeiLianKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palWeiLianKeDui.Location = new System.Drawing.Point(245, 253);
            this.palWeiLianKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.palWeiLianKeDui.Name = "palWeiLianKeDui";
            this.palWeiLianKeDui.Size = new System.Drawing.Size(160, 20);
            this.palWeiLianKeDui.TabIndex = 30;
            // 
            // txtWLFanHuiLvXP
            // 
            this.txtWLFanHuiLvXP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWLFanHuiLvXP.Location = new System.Drawing.Point(123, 0);
            this.txtWLFanHuiLvXP.Margin = new System.Windows.Forms.Padding(0);
            this.txtWLFanHuiLvXP.Multiline = true;
            this.txtWLFanHuiLvXP.Name = "txtWLFanHuiLvXP";
            this.txtWLFanHuiLvXP.Size = new System.Drawing.Size(35, 20);
            this.txtWLFanHuiLvXP.TabIndex = 14;
            this.txtWLFanHuiLvXP.TextChanged += new System.EventHandler(this.txtWLFanHuiLvXP_TextChanged);
            this.txtWLFanHuiLvXP.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtWLFanHuiLvXP_MouseDoubleClick);
            // 
            // txtWeiLianXianPei
            // 
            this.txtWeiLianXianPei.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWeiLianXianPei.Location = new System.Drawing.Point(0, 0);
            this.txtWeiLianXianPei.Margin = new System.Windows.Forms.Padding(0);
            this.txtWeiLianXianPei.Multiline = true;
            this.txtWeiLianXianPei.Name = "txtWeiLianXianPei";
            this.txtWeiLianXianPei.Size = new System.Drawing.Size(123, 20);
            this.txtWeiLianXianPei.TabIndex = 13;
            this.txtWeiLianXianPei.TextChanged += new System.EventHandler(this.txtWeiLianXianPei_TextChanged);
            // 
            // palWeiLian
            // 
            this.palWeiLian.Controls.Add(this.txtWLFanHuiLv);
            this.palWeiLian.Controls.Add(this.txtWeiLian);
            this.palWeiLian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palWeiLian.Location = new System.Drawing.Point(92, 253);
            this.palWeiLian.Margin = new System.Windows.Forms.Padding(0);
            this.palWeiLian.Name = "palWeiLian";
            this.palWeiLian.Size = new System.Drawing.Size(152, 20);
            this.palWeiLian.TabIndex = 30;
            // 
            // txtWLFanHuiLv
            // 
            this.txtWLFanHuiLv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWLFanHuiLv.Location = new System.Drawing.Point(115, 0);
            this.txtWLFanHuiLv.Margin = new System.Windows.Forms.Padding(0);
            this.txtWLFanHuiLv.Multiline = true;
            this.txtWLFanHuiLv.Name = "txtWLFanHuiLv";
            this.txtWLFanHuiLv.Size = new System.Drawing.Size(35, 20);
            this.txtWLFanHuiLv.TabIndex = 12;
            this.txtWLFanHuiLv.TextChanged += new System.EventHandler(this.txtWLFanHuiLv_TextChanged);
            this.txtWLFanHuiLv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtWLFanHuiLv_MouseDoubleClick);
            // 
            // txtWeiLian
            // 
            this.txtWeiLian.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWeiLian.Location = new System.Drawing.Point(0, 0);
            this.txtWeiLian.Margin = new System.Windows.Forms.Padding(0);
            this.txtWeiLian.Multiline = true;
            this.txtWeiLian.Name = "txtWeiLian";
            this.txtWeiLian.Size = new System.Drawing.Size(115, 20);
            this.txtWeiLian.TabIndex = 11;
            this.txtWeiLian.TextChanged += new System.EventHandler(this.txtWeiLian_TextChanged);
            // 
            // palPaiMingKeDui
            // 
            this.palPaiMingKeDui.Controls.Add(this.txtPaiMingKeDui);
            this.palPaiMingKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palPaiMingKeDui.Location = new System.Drawing.Point(245, 148);
            this.palPaiMingKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.palPaiMingKeDui.Name = "palPaiMingKeDui";
            this.palPaiMingKeDui.Size = new System.Drawing.Size(160, 20);
            this.palPaiMingKeDui.TabIndex = 30;
            // 
            // txtPaiMingKeDui
            // 
            this.txtPaiMingKeDui.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPaiMingKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPaiMingKeDui.Location = new System.Drawing.Point(0, 0);
            this.txtPaiMingKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.txtPaiMingKeDui.Multiline = true;
            this.txtPaiMingKeDui.Name = "txtPaiMingKeDui";
            this.txtPaiMingKeDui.Size = new System.Drawing.Size(160, 20);
            this.txtPaiMingKeDui.TabIndex = 7;
            // 
            // palPaiMing
            // 
            this.palPaiMing.Controls.Add(this.txtPaiMing);
            this.palPaiMing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palPaiMing.Location = new System.Drawing.Point(92, 148);
            this.palPaiMing.Margin = new System.Windows.Forms.Padding(0);
            this.palPaiMing.Name = "palPaiMing";
            this.palPaiMing.Size = new System.Drawing.Size(152, 20);
            this.palPaiMing.TabIndex = 30;
            // 
            // txtPaiMing
            // 
            this.txtPaiMing.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPaiMing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPaiMing.Location = new System.Drawing.Point(0, 0);
            this.txtPaiMing.Margin = new System.Windows.Forms.Padding(0);
            this.txtPaiMing.Multiline = true;
            this.txtPaiMing.Name = "txtPaiMing";
            this.txtPaiMing.Size = new System.Drawing.Size(152, 20);
            this.txtPaiMing.TabIndex = 6;
            // 
            // palShangYiChangKeDui
            // 
            this.palShangYiChangKeDui.Controls.Add(this.txtShangYiChangKeDui);
            this.palShangYiChangKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palShangYiChangKeDui.Location = new System.Drawing.Point(245, 127);
            this.palShangYiChangKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.palShangYiChangKeDui.Name = "palShangYiChangKeDui";
            this.palShangYiChangKeDui.Size = new System.Drawing.Size(160, 20);
            this.palShangYiChangKeDui.TabIndex = 30;
            // 
            // txtShangYiChangKeDui
            // 
            this.txtShangYiChangKeDui.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShangYiChangKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShangYiChangKeDui.Location = new System.Drawing.Point(0, 0);
            this.txtShangYiChangKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.txtShangYiChangKeDui.Multiline = true;
            this.txtShangYiChangKeDui.Name = "txtShangYiChangKeDui";
            this.txtShangYiChangKeDui.Size = new System.Drawing.Size(160, 20);
            this.txtShangYiChangKeDui.TabIndex = 5;
            // 
            // palShangYiChang
            // 
            this.palShangYiChang.Controls.Add(this.txtShangYiChang);
            this.palShangYiChang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palShangYiChang.Location = new System.Drawing.Point(92, 127);
            this.palShangYiChang.Margin = new System.Windows.Forms.Padding(0);
            this.palShangYiChang.Name = "palShangYiChang";
            this.palShangYiChang.Size = new System.Drawing.Size(152, 20);
            this.palShangYiChang.TabIndex = 30;
            // 
            // txtShangYiChang
            // 
            this.txtShangYiChang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShangYiChang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShangYiChang.Location = new System.Drawing.Point(0, 0);
            this.txtShangYiChang.Margin = new System.Windows.Forms.Padding(0);
            this.txtShangYiChang.Multiline = true;
            this.txtShangYiChang.Name = "txtShangYiChang";
            this.txtShangYiChang.Size = new System.Drawing.Size(152, 20);
            this.txtShangYiChang.TabIndex = 4;
            this.txtShangYiChang.TextChanged += new System.EventHandler(this.txtShangYiChang_TextChanged);
            // 
            // palJinLiuChangKeDui
            // 
            this.palJinLiuChangKeDui.Controls.Add(this.cboJinkeCount);
            this.palJinLiuChangKeDui.Controls.Add(this.ckbSameKe);
            this.palJinLiuChangKeDui.Controls.Add(this.txtJinLiuChangKeDui);
            this.palJinLiuChangKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palJinLiuChangKeDui.Location = new System.Drawing.Point(245, 106);
            this.palJinLiuChangKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.palJinLiuChangKeDui.Name = "palJinLiuChangKeDui";
            this.palJinLiuChangKeDui.Size = new System.Drawing.Size(160, 20);
            this.palJinLiuChangKeDui.TabIndex = 30;
            // 
            // cboJinkeCount
            // 
            this.cboJinkeCount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboJinkeCount.FormattingEnabled = true;
            this.cboJinkeCount.ItemHeight = 15;
            this.cboJinkeCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cboJinkeCount.Location = new System.Drawing.Point(120, 0);
            this.cboJinkeCount.Name = "cboJinkeCount";
            this.cboJinkeCount.Size = new System.Drawing.Size(38, 21);
            this.cboJinkeCount.TabIndex = 7;
            this.cboJinkeCount.Text = "10";
            // 
            // ckbSameKe
            // 
            this.ckbSameKe.AutoSize = true;
            this.ckbSameKe.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbSameKe.Checked = true;
            this.ckbSameKe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSameKe.CheckValue = "Y";
            this.ckbSameKe.Location = new System.Drawing.Point(54, 3);
            this.ckbSameKe.Name = "ckbSameKe";
            this.ckbSameKe.Size = new System.Drawing.Size(64, 18);
            this.ckbSameKe.TabIndex = 6;
            this.ckbSameKe.Text = "同联赛";
            this.ckbSameKe.CheckedChanged += new System.EventHandler(this.ckbSameKe_CheckedChanged);
            // 
            // txtJinLiuChangKeDui
            // 
            this.txtJinLiuChangKeDui.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJinLiuChangKeDui.Location = new System.Drawing.Point(0, 0);
            this.txtJinLiuChangKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.txtJinLiuChangKeDui.Multiline = true;
            this.txtJinLiuChangKeDui.Name = "txtJinLiuChangKeDui";
            this.txtJinLiuChangKeDui.Size = new System.Drawing.Size(50, 20);
            this.txtJinLiuChangKeDui.TabIndex = 3;
            // 
            // palJinLiuChang
            // 
            this.palJinLiuChang.Controls.Add(this.cboJinZhuCount);
            this.palJinLiuChang.Controls.Add(this.ckbSameZhu);
            this.palJinLiuChang.Controls.Add(this.txtJinLiuChang);
            this.palJinLiuChang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palJinLiuChang.Location = new System.Drawing.Point(92, 106);
            this.palJinLiuChang.Margin = new System.Windows.Forms.Padding(0);
            this.palJinLiuChang.Name = "palJinLiuChang";
            this.palJinLiuChang.Size = new System.Drawing.Size(152, 20);
            this.palJinLiuChang.TabIndex = 30;
            // 
            // cboJinZhuCount
            // 
            this.cboJinZhuCount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboJinZhuCount.FormattingEnabled = true;
            this.cboJinZhuCount.ItemHeight = 15;
            this.cboJinZhuCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cboJinZhuCount.Location = new System.Drawing.Point(114, 0);
            this.cboJinZhuCount.Name = "cboJinZhuCount";
            this.cboJinZhuCount.Size = new System.Drawing.Size(38, 21);
            this.cboJinZhuCount.TabIndex = 6;
            this.cboJinZhuCount.Text = "10";
            this.cboJinZhuCount.SelectedIndexChanged += new System.EventHandler(this.cboJinZhuCount_SelectedIndexChanged);
            this.cboJinZhuCount.TextChanged += new System.EventHandler(this.cboJinZhuCount_TextChanged);
            // 
            // ckbSameZhu
            // 
            this.ckbSameZhu.AutoSize = true;
            this.ckbSameZhu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbSameZhu.Checked = true;
            this.ckbSameZhu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSameZhu.CheckValue = "Y";
            this.ckbSameZhu.Location = new System.Drawing.Point(55, 2);
            this.ckbSameZhu.Name = "ckbSameZhu";
            this.ckbSameZhu.Size = new System.Drawing.Size(64, 18);
            this.ckbSameZhu.TabIndex = 5;
            this.ckbSameZhu.Text = "同联赛";
            this.ckbSameZhu.CheckedChanged += new System.EventHandler(this.ckbSameZhu_CheckedChanged);
            // 
            // txtJinLiuChang
            // 
            this.txtJinLiuChang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJinLiuChang.Location = new System.Drawing.Point(0, 0);
            this.txtJinLiuChang.Margin = new System.Windows.Forms.Padding(0);
            this.txtJinLiuChang.Multiline = true;
            this.txtJinLiuChang.Name = "txtJinLiuChang";
            this.txtJinLiuChang.Size = new System.Drawing.Size(50, 20);
            this.txtJinLiuChang.TabIndex = 2;
            // 
            // palShangLunDuiZhen
            // 
            this.tlop.SetColumnSpan(this.palShangLunDuiZhen, 2);
            this.palShangLunDuiZhen.Controls.Add(this.txtShangLunDuiZhen);
            this.palShangLunDuiZhen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palShangLunDuiZhen.Location = new System.Drawing.Point(92, 85);
            this.palShangLunDuiZhen.Margin = new System.Windows.Forms.Padding(0);
            this.palShangLunDuiZhen.Name = "palShangLunDuiZhen";
            this.palShangLunDuiZhen.Size = new System.Drawing.Size(313, 20);
            this.palShangLunDuiZhen.TabIndex = 30;
            // 
            // txtShangLunDuiZhen
            // 
            this.txtShangLunDuiZhen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShangLunDuiZhen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShangLunDuiZhen.Location = new System.Drawing.Point(0, 0);
            this.txtShangLunDuiZhen.Margin = new System.Windows.Forms.Padding(0);
            this.txtShangLunDuiZhen.Multiline = true;
            this.txtShangLunDuiZhen.Name = "txtShangLunDuiZhen";
            this.txtShangLunDuiZhen.Size = new System.Drawing.Size(313, 20);
            this.txtShangLunDuiZhen.TabIndex = 1;
            // 
            // palMingChengKeDui
            // 
            this.palMingChengKeDui.Controls.Add(this.cboMingChengKeDui);
            this.palMingChengKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palMingChengKeDui.Location = new System.Drawing.Point(245, 22);
            this.palMingChengKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.palMingChengKeDui.Name = "palMingChengKeDui";
            this.palMingChengKeDui.Size = new System.Drawing.Size(160, 20);
            this.palMingChengKeDui.TabIndex = 30;
            // 
            // cboMingChengKeDui
            // 
            this.cboMingChengKeDui.AutoCompleteCustomSource.AddRange(new string[] {
            "切尔西",
            "曼彻斯特城",
            "阿森纳",
            "曼彻斯特联",
            "托特纳姆热刺",
            "利物浦",
            "南安普敦",
            "斯旺西",
            "斯托克城",
            "水晶宫",
            "埃弗顿",
            "西汉姆联",
            "西布罗姆维奇",
            "莱切斯特城",
            "纽卡斯尔联",
            "桑德兰",
            "阿斯顿维拉",
            "赫尔城",
            "伯恩利",
            "女王公园巡游者",
            "尤文图斯",
            "罗马",
            "拉齐奥",
            "佛罗伦萨",
            "那不勒斯",
            "热那亚",
            "桑普多利亚",
            "国际米兰",
            "都灵",
            "AC米兰",
            "巴勒莫",
            "森索罗",
            "维罗纳",
            "切沃",
            "恩波利",
            "乌迪内斯",
            "亚特兰大",
            "卡利亚里",
            "切塞纳",
            "帕尔马",
            "拜仁慕尼黑",
            "沃尔夫斯堡",
            "门兴格拉德巴赫",
            "勒沃库森",
            "奥格斯堡",
            "沙尔克",
            "多特蒙德",
            "霍芬海姆",
            "法兰克福",
            "云达不莱梅",
            "美因茨",
            "科隆",
            "汉诺威96",
            "斯图加特",
            "柏林赫塔",
            "汉堡",
            "弗赖堡",
            "帕德博恩",
            "巴塞罗那",
            "皇家马德里",
            "马德里竞技",
            "巴伦西亚",
            "塞维利亚",
            "比利亚雷亚尔",
            "毕尔巴鄂竞技",
            "塞尔塔",
            "马拉加",
            "西班牙人",
            "巴列卡诺",
            "皇家社会",
            "艾尔切",
            "莱万特",
            "赫塔菲",
            "拉科鲁尼亚",
            "格拉那达",
            "埃瓦尔",
            "阿尔梅里亚",
            "科尔多瓦",
            "巴黎圣日尔曼",
            "里昂",
            "摩纳哥",
            "马赛",
            "圣埃蒂安",
            "波尔多",
            "蒙彼利埃",
            "里尔",
            "雷恩",
            "甘冈",
            "尼斯",
            "巴斯蒂亚",
            "卡昂",
            "南特",
            "兰斯",
            "洛里昂",
            "图卢兹",
            "伊维恩",
            "梅斯",
            "朗斯"});
            this.cboMingChengKeDui.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMingChengKeDui.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cboMingChengKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMingChengKeDui.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMingChengKeDui.FormattingEnabled = true;
            this.cboMingChengKeDui.ItemHeight = 15;
            this.cboMingChengKeDui.Location = new System.Drawing.Point(0, 0);
            this.cboMingChengKeDui.Name = "cboMingChengKeDui";
            this.cboMingChengKeDui.Size = new System.Drawing.Size(160, 21);
            this.cboMingChengKeDui.TabIndex = 0;
            this.cboMingChengKeDui.TabStop = false;
            this.cboMingChengKeDui.SelectedIndexChanged += new System.EventHandler(this.cboMingChengKeDui_SelectedIndexChanged);
            this.cboMingChengKeDui.TextChanged += new System.EventHandler(this.cboMingChengKeDui_TextChanged);
            // 
            // palJingSuanJieGuo
            // 
            this.tlop.SetColumnSpan(this.palJingSuanJieGuo, 2);
            this.palJingSuanJieGuo.Controls.Add(this.txtJingSuanJieGuo);
            this.palJingSuanJieGuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palJingSuanJieGuo.Location = new System.Drawing.Point(92, 190);
            this.palJingSuanJieGuo.Margin = new System.Windows.Forms.Padding(0);
            this.palJingSuanJieGuo.Name = "palJingSuanJieGuo";
            this.palJingSuanJieGuo.Size = new System.Drawing.Size(313, 20);
            this.palJingSuanJieGuo.TabIndex = 29;
            // 
            // txtJingSuanJieGuo
            // 
            this.txtJingSuanJieGuo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJingSuanJieGuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJingSuanJieGuo.Location = new System.Drawing.Point(0, 0);
            this.txtJingSuanJieGuo.Margin = new System.Windows.Forms.Padding(0);
            this.txtJingSuanJieGuo.Multiline = true;
            this.txtJingSuanJieGuo.Name = "txtJingSuanJieGuo";
            this.txtJingSuanJieGuo.Size = new System.Drawing.Size(313, 20);
            this.txtJingSuanJieGuo.TabIndex = 9;
            this.txtJingSuanJieGuo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtJingSuanJieGuo_MouseDown);
            // 
            // palLiShiDuiZhen
            // 
            this.tlop.SetColumnSpan(this.palLiShiDuiZhen, 2);
            this.palLiShiDuiZhen.Controls.Add(this.cboJinWangCount);
            this.palLiShiDuiZhen.Controls.Add(this.ckbSameWang);
            this.palLiShiDuiZhen.Controls.Add(this.txtLiShiDuiZhen);
            this.palLiShiDuiZhen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palLiShiDuiZhen.Location = new System.Drawing.Point(92, 64);
            this.palLiShiDuiZhen.Margin = new System.Windows.Forms.Padding(0);
            this.palLiShiDuiZhen.Name = "palLiShiDuiZhen";
            this.palLiShiDuiZhen.Size = new System.Drawing.Size(313, 20);
            this.palLiShiDuiZhen.TabIndex = 28;
            // 
            // cboJinWangCount
            // 
            this.cboJinWangCount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboJinWangCount.FormattingEnabled = true;
            this.cboJinWangCount.ItemHeight = 15;
            this.cboJinWangCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cboJinWangCount.Location = new System.Drawing.Point(114, 0);
            this.cboJinWangCount.Name = "cboJinWangCount";
            this.cboJinWangCount.Size = new System.Drawing.Size(38, 21);
            this.cboJinWangCount.TabIndex = 8;
            this.cboJinWangCount.Text = "6";
            this.cboJinWangCount.SelectedIndexChanged += new System.EventHandler(this.cboJinWangCount_SelectedIndexChanged);
            // 
            // ckbSameWang
            // 
            this.ckbSameWang.AutoSize = true;
            this.ckbSameWang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbSameWang.Checked = true;
            this.ckbSameWang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSameWang.CheckValue = "Y";
            this.ckbSameWang.Location = new System.Drawing.Point(55, 3);
            this.ckbSameWang.Name = "ckbSameWang";
            this.ckbSameWang.Size = new System.Drawing.Size(64, 18);
            this.ckbSameWang.TabIndex = 7;
            this.ckbSameWang.Text = "同联赛";
            this.ckbSameWang.CheckedChanged += new System.EventHandler(this.ckbSameWang_CheckedChanged);
            // 
            // txtLiShiDuiZhen
            // 
            this.txtLiShiDuiZhen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLiShiDuiZhen.Location = new System.Drawing.Point(0, 0);
            this.txtLiShiDuiZhen.Margin = new System.Windows.Forms.Padding(0);
            this.txtLiShiDuiZhen.Multiline = true;
            this.txtLiShiDuiZhen.Name = "txtLiShiDuiZhen";
            this.txtLiShiDuiZhen.Size = new System.Drawing.Size(50, 20);
            this.txtLiShiDuiZhen.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(309, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "客队";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(30, 456);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 12);
            this.label16.TabIndex = 36;
            this.label16.Text = "复盘";
            // 
            // palFuPan
            // 
            this.tlop.SetColumnSpan(this.palFuPan, 3);
            this.palFuPan.Controls.Add(this.txtFuPan);
            this.palFuPan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palFuPan.Location = new System.Drawing.Point(92, 387);
            this.palFuPan.Margin = new System.Windows.Forms.Padding(0);
            this.palFuPan.Name = "palFuPan";
            this.palFuPan.Size = new System.Drawing.Size(592, 151);
            this.palFuPan.TabIndex = 26;
            // 
            // txtFuPan
            // 
            this.txtFuPan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFuPan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFuPan.Location = new System.Drawing.Point(0, 0);
            this.txtFuPan.MaxLength = 1000;
            this.txtFuPan.Multiline = true;
            this.txtFuPan.Name = "txtFuPan";
            this.txtFuPan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFuPan.Size = new System.Drawing.Size(592, 151);
            this.txtFuPan.TabIndex = 0;
            // 
            // palPeiLvFenXi
            // 
            this.tlop.SetColumnSpan(this.palPeiLvFenXi, 3);
            this.palPeiLvFenXi.Controls.Add(this.txtPeiLvFenXi);
            this.palPeiLvFenXi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palPeiLvFenXi.Location = new System.Drawing.Point(92, 295);
            this.palPeiLvFenXi.Margin = new System.Windows.Forms.Padding(0);
            this.palPeiLvFenXi.Name = "palPeiLvFenXi";
            this.palPeiLvFenXi.Size = new System.Drawing.Size(592, 70);
            this.palPeiLvFenXi.TabIndex = 27;
            // 
            // txtPeiLvFenXi
            // 
            this.txtPeiLvFenXi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPeiLvFenXi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPeiLvFenXi.Location = new System.Drawing.Point(0, 0);
            this.txtPeiLvFenXi.MaxLength = 1000;
            this.txtPeiLvFenXi.Multiline = true;
            this.txtPeiLvFenXi.Name = "txtPeiLvFenXi";
            this.txtPeiLvFenXi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPeiLvFenXi.Size = new System.Drawing.Size(592, 70);
            this.txtPeiLvFenXi.TabIndex = 0;
            // 
            // palRenQiKeTiaoJieXing
            // 
            this.tlop.SetColumnSpan(this.palRenQiKeTiaoJieXing, 2);
            this.palRenQiKeTiaoJieXing.Controls.Add(this.txtRenQiKeTiaoJieXing);
            this.palRenQiKeTiaoJieXing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palRenQiKeTiaoJieXing.Location = new System.Drawing.Point(92, 169);
            this.palRenQiKeTiaoJieXing.Margin = new System.Windows.Forms.Padding(0);
            this.palRenQiKeTiaoJieXing.Name = "palRenQiKeTiaoJieXing";
            this.palRenQiKeTiaoJieXing.Size = new System.Drawing.Size(313, 20);
            this.palRenQiKeTiaoJieXing.TabIndex = 28;
            // 
            // txtRenQiKeTiaoJieXing
            // 
            this.txtRenQiKeTiaoJieXing.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRenQiKeTiaoJieXing.Location = new System.Drawing.Point(0, 0);
            this.txtRenQiKeTiaoJieXing.Margin = new System.Windows.Forms.Padding(0);
            this.txtRenQiKeTiaoJieXing.Multiline = true;
            this.txtRenQiKeTiaoJieXing.Name = "txtRenQiKeTiaoJieXing";
            this.txtRenQiKeTiaoJieXing.Size = new System.Drawing.Size(309, 20);
            this.txtRenQiKeTiaoJieXing.TabIndex = 8;
            this.txtRenQiKeTiaoJieXing.TextChanged += new System.EventHandler(this.txtRenQiKeTiaoJieXing_TextChanged);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(296, 215);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(57, 12);
            this.label18.TabIndex = 49;
            this.label18.Text = "分布格局";
            // 
            // cboRenQiFenBu
            // 
            this.cboRenQiFenBu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboRenQiFenBu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboRenQiFenBu.FormattingEnabled = true;
            this.cboRenQiFenBu.ItemHeight = 15;
            this.cboRenQiFenBu.Location = new System.Drawing.Point(92, 211);
            this.cboRenQiFenBu.Margin = new System.Windows.Forms.Padding(0);
            this.cboRenQiFenBu.Name = "cboRenQiFenBu";
            this.cboRenQiFenBu.Size = new System.Drawing.Size(152, 21);
            this.cboRenQiFenBu.TabIndex = 48;
            this.cboRenQiFenBu.TabStop = false;
            // 
            // cboFenBuGeJu
            // 
            this.cboFenBuGeJu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFenBuGeJu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFenBuGeJu.FormattingEnabled = true;
            this.cboFenBuGeJu.ItemHeight = 15;
            this.cboFenBuGeJu.Items.AddRange(new object[] {
            "弱顺分布",
            "顺分布",
            "强顺分布",
            "弱逆分布",
            "逆分布",
            "强逆分布",
            "中庸偏顺",
            "中庸分布",
            "中庸偏逆",
            "弱缓冲分布",
            "缓冲分布",
            "强缓冲分布"});
            this.cboFenBuGeJu.Location = new System.Drawing.Point(406, 211);
            this.cboFenBuGeJu.Margin = new System.Windows.Forms.Padding(0);
            this.cboFenBuGeJu.Name = "cboFenBuGeJu";
            this.cboFenBuGeJu.Size = new System.Drawing.Size(278, 21);
            this.cboFenBuGeJu.TabIndex = 26;
            this.cboFenBuGeJu.TabStop = false;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.AutoSize = true;
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(152, 236);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 12);
            this.label19.TabIndex = 28;
            this.label19.Text = "初赔";
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(309, 236);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 12);
            this.label20.TabIndex = 29;
            this.label20.Text = "现赔";
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(516, 236);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(57, 12);
            this.label21.TabIndex = 30;
            this.label21.Text = "开盘思路";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(296, 370);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 12);
            this.label22.TabIndex = 35;
            this.label22.Text = "实际结果";
            // 
            // cboJiBenShiLi
            // 
            this.cboJiBenShiLi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboJiBenShiLi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboJiBenShiLi.FormattingEnabled = true;
            this.cboJiBenShiLi.ItemHeight = 15;
            this.cboJiBenShiLi.Items.AddRange(new object[] {
            "人强",
            "普强",
            "准强",
            "中强",
            "中上",
            "中游",
            "中下",
            "下游"});
            this.cboJiBenShiLi.Location = new System.Drawing.Point(92, 43);
            this.cboJiBenShiLi.Margin = new System.Windows.Forms.Padding(0);
            this.cboJiBenShiLi.Name = "cboJiBenShiLi";
            this.cboJiBenShiLi.Size = new System.Drawing.Size(152, 21);
            this.cboJiBenShiLi.TabIndex = 46;
            this.cboJiBenShiLi.TabStop = false;
            this.cboJiBenShiLi.SelectedIndexChanged += new System.EventHandler(this.cboJiBenShiLi_SelectedIndexChanged);
            // 
            // cboJiBenShiLiKeDui
            // 
            this.cboJiBenShiLiKeDui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboJiBenShiLiKeDui.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboJiBenShiLiKeDui.FormattingEnabled = true;
            this.cboJiBenShiLiKeDui.ItemHeight = 15;
            this.cboJiBenShiLiKeDui.Items.AddRange(new object[] {
            "人强",
            "普强",
            "准强",
            "中强",
            "中上",
            "中游",
            "中下",
            "下游"});
            this.cboJiBenShiLiKeDui.Location = new System.Drawing.Point(245, 43);
            this.cboJiBenShiLiKeDui.Margin = new System.Windows.Forms.Padding(0);
            this.cboJiBenShiLiKeDui.Name = "cboJiBenShiLiKeDui";
            this.cboJiBenShiLiKeDui.Size = new System.Drawing.Size(160, 21);
            this.cboJiBenShiLiKeDui.TabIndex = 47;
            this.cboJiBenShiLiKeDui.TabStop = false;
            // 
            // palMingCheng
            // 
            this.palMingCheng.Controls.Add(this.cboMingCheng);
            this.palMingCheng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palMingCheng.Location = new System.Drawing.Point(92, 22);
            this.palMingCheng.Margin = new System.Windows.Forms.Padding(0);
            this.palMingCheng.Name = "palMingCheng";
            this.palMingCheng.Size = new System.Drawing.Size(152, 20);
            this.palMingCheng.TabIndex = 29;
            // 
            // cboMingCheng
            // 
            this.cboMingCheng.AutoCompleteCustomSource.AddRange(new string[] {
            "切尔西",
            "曼彻斯特城",
            "阿森纳",
            "曼彻斯特联",
            "托特纳姆热刺",
            "利物浦",
            "南安普敦",
            "斯旺西",
            "斯托克城",
            "水晶宫",
            "埃弗顿",
            "西汉姆联",
            "西布罗姆维奇",
            "莱切斯特城",
            "纽卡斯尔联",
            "桑德兰",
            "阿斯顿维拉",
            "赫尔城",
            "伯恩利",
            "女王公园巡游者",
            "尤文图斯",
            "罗马",
            "拉齐奥",
            "佛罗伦萨",
            "那不勒斯",
            "热那亚",
            "桑普多利亚",
            "国际米兰",
            "都灵",
            "AC米兰",
            "巴勒莫",
            "森索罗",
            "维罗纳",
            "切沃",
            "恩波利",
            "乌迪内斯",
            "亚特兰大",
            "卡利亚里",
            "切塞纳",
            "帕尔马",
            "拜仁慕尼黑",
            "沃尔夫斯堡",
            "门兴格拉德巴赫",
            "勒沃库森",
            "奥格斯堡",
            "沙尔克",
            "多特蒙德",
            "霍芬海姆",
            "法兰克福",
            "云达不莱梅",
            "美因茨",
            "科隆",
            "汉诺威96",
            "斯图加特",
            "柏林赫塔",
            "汉堡",
            "弗赖堡",
            "帕德博恩",
            "巴塞罗那",
            "皇家马德里",
            "马德里竞技",
            "巴伦西亚",
            "塞维利亚",
            "比利亚雷亚尔",
            "毕尔巴鄂竞技",
            "塞尔塔",
            "马拉加",
            "西班牙人",
            "巴列卡诺",
            "皇家社会",
            "艾尔切",
            "莱万特",
            "赫塔菲",
            "拉科鲁尼亚",
            "格拉那达",
            "埃瓦尔",
            "阿尔梅里亚",
            "科尔多瓦",
            "巴黎圣日尔曼",
            "里昂",
            "摩纳哥",
            "马赛",
            "圣埃蒂安",
            "波尔多",
            "蒙彼利埃",
            "里尔",
            "雷恩",
            "甘冈",
            "尼斯",
            "巴斯蒂亚",
            "卡昂",
            "南特",
            "兰斯",
            "洛里昂",
            "图卢兹",
            "伊维恩",
            "梅斯",
            "朗斯"});
            this.cboMingCheng.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMingCheng.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cboMingCheng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMingCheng.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMingCheng.FormattingEnabled = true;
            this.cboMingCheng.ItemHeight = 15;
            this.cboMingCheng.Location = new System.Drawing.Point(0, 0);
            this.cboMingCheng.Name = "cboMingCheng";
            this.cboMingCheng.Size = new System.Drawing.Size(152, 21);
            this.cboMingCheng.TabIndex = 0;
            this.cboMingCheng.TabStop = false;
            this.cboMingCheng.SelectedIndexChanged += new System.EventHandler(this.cboMingCheng_SelectedIndexChanged);
            this.cboMingCheng.TextChanged += new System.EventHandler(this.cboMingCheng_TextChanged);
            // 
            // palZhuShengJingSuan
            // 
            this.palZhuShengJingSuan.Controls.Add(this.txtZhuShengJingSuan);
            this.palZhuShengJingSuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palZhuShengJingSuan.Location = new System.Drawing.Point(406, 190);
            this.palZhuShengJingSuan.Margin = new System.Windows.Forms.Padding(0);
            this.palZhuShengJingSuan.Name = "palZhuShengJingSuan";
            this.palZhuShengJingSuan.Size = new System.Drawing.Size(278, 20);
            this.palZhuShengJingSuan.TabIndex = 30;
            // 
            // txtZhuShengJingSuan
            // 
            this.txtZhuShengJingSuan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZhuShengJingSuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZhuShengJingSuan.Location = new System.Drawing.Point(0, 0);
            this.txtZhuShengJingSuan.Margin = new System.Windows.Forms.Padding(0);
            this.txtZhuShengJingSuan.Multiline = true;
            this.txtZhuShengJingSuan.Name = "txtZhuShengJingSuan";
            this.txtZhuShengJingSuan.Size = new System.Drawing.Size(278, 20);
            this.txtZhuShengJingSuan.TabIndex = 10;
            // 
            // cboQuJianDZ
            // 
            this.cboQuJianDZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboQuJianDZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboQuJianDZ.FormattingEnabled = true;
            this.cboQuJianDZ.ItemHeight = 15;
            this.cboQuJianDZ.Items.AddRange(new object[] {
            "0区间",
            "1区间",
            "2区间",
            "3区间",
            "4区间",
            "5区间",
            "6区间",
            "7区间",
            "8区间",
            "9区间",
            "10区间"});
            this.cboQuJianDZ.Location = new System.Drawing.Point(406, 148);
            this.cboQuJianDZ.Margin = new System.Windows.Forms.Padding(0);
            this.cboQuJianDZ.Name = "cboQuJianDZ";
            this.cboQuJianDZ.Size = new System.Drawing.Size(278, 21);
            this.cboQuJianDZ.TabIndex = 19;
            this.cboQuJianDZ.TabStop = false;
            this.cboQuJianDZ.SelectedIndexChanged += new System.EventHandler(this.cboQuJianDZ_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(516, 131);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 12);
            this.label26.TabIndex = 17;
            this.label26.Text = "让方区间";
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(503, 89);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(83, 12);
            this.label24.TabIndex = 13;
            this.label24.Text = "复盘保存时间";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(503, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 12);
            this.label17.TabIndex = 9;
            this.label17.Text = "预测保存时间";
            // 
            // palZhuanTiChangGui
            // 
            this.tlop.SetColumnSpan(this.palZhuanTiChangGui, 3);
            this.palZhuanTiChangGui.Controls.Add(this.txtZhuanTiCG);
            this.palZhuanTiChangGui.Controls.Add(this.textBox3);
            this.palZhuanTiChangGui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palZhuanTiChangGui.Location = new System.Drawing.Point(92, 560);
            this.palZhuanTiChangGui.Margin = new System.Windows.Forms.Padding(0);
            this.palZhuanTiChangGui.Name = "palZhuanTiChangGui";
            this.palZhuanTiChangGui.Size = new System.Drawing.Size(592, 21);
            this.palZhuanTiChangGui.TabIndex = 53;
            // 
            // txtZhuanTiCG
            // 
            this.txtZhuanTiCG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZhuanTiCG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZhuanTiCG.Location = new System.Drawing.Point(0, 0);
            this.txtZhuanTiCG.Multiline = true;
            this.txtZhuanTiCG.Name = "txtZhuanTiCG";
            this.txtZhuanTiCG.Size = new System.Drawing.Size(592, 21);
            this.txtZhuanTiCG.TabIndex = 1;
            // 
            // textBox3
            // 
            this.textBox3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBox3.Location = new System.Drawing.Point(185, 0);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(407, 50);
            this.textBox3.TabIndex = 0;
            // 
            // btnAutoHuoQu
            // 
            this.btnAutoHuoQu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAutoHuoQu.Location = new System.Drawing.Point(-3, 592);
            this.btnAutoHuoQu.Name = "btnAutoHuoQu";
            this.btnAutoHuoQu.Size = new System.Drawing.Size(40, 23);
            this.btnAutoHuoQu.TabIndex = 7;
            this.btnAutoHuoQu.TabStop = false;
            this.btnAutoHuoQu.Text = "自动获取";
            this.btnAutoHuoQu.Visible = false;
            this.btnAutoHuoQu.Click += new System.EventHandler(this.btnAutoHuoQu_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.Location = new System.Drawing.Point(551, 592);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "手动查找";
            this.btnQuery.Visible = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnShaiXuan
            // 
            this.btnShaiXuan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShaiXuan.Location = new System.Drawing.Point(470, 592);
            this.btnShaiXuan.Name = "btnShaiXuan";
            this.btnShaiXuan.Size = new System.Drawing.Size(75, 23);
            this.btnShaiXuan.TabIndex = 8;
            this.btnShaiXuan.TabStop = false;
            this.btnShaiXuan.Text = "复盘筛选";
            this.btnShaiXuan.Visible = false;
            this.btnShaiXuan.Click += new System.EventHandler(this.btnShaiXuan_Click);
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.printDocument;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // btnPrintSet
            // 
            this.btnPrintSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintSet.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintSet.Location = new System.Drawing.Point(150, 0);
            this.btnPrintSet.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrintSet.Name = "btnPrintSet";
            this.btnPrintSet.Size = new System.Drawing.Size(75, 25);
            this.btnPrintSet.TabIndex = 2;
            this.btnPrintSet.TabStop = false;
            this.btnPrintSet.Text = "打印设置";
            this.btnPrintSet.Click += new System.EventHandler(this.btnPrintSet_Click);
            // 
            // btnPrintPre
            // 
            this.btnPrintPre.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintPre.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintPre.Location = new System.Drawing.Point(75, 0);
            this.btnPrintPre.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrintPre.Name = "btnPrintPre";
            this.btnPrintPre.Size = new System.Drawing.Size(75, 25);
            this.btnPrintPre.TabIndex = 1;
            this.btnPrintPre.TabStop = false;
            this.btnPrintPre.Text = "打印预览";
            this.btnPrintPre.Click += new System.EventHandler(this.btnPrintPre_Click);
            // 
            // btnPrintNow
            // 
            this.btnPrintNow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintNow.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintNow.Location = new System.Drawing.Point(0, 0);
            this.btnPrintNow.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrintNow.Name = "btnPrintNow";
            this.btnPrintNow.Size = new System.Drawing.Size(75, 25);
            this.btnPrintNow.TabIndex = 0;
            this.btnPrintNow.TabStop = false;
            this.btnPrintNow.Text = "打印";
            this.btnPrintNow.Click += new System.EventHandler(this.btnPrintNow_Click);
            // 
            // ckbPrint
            // 
            this.ckbPrint.AutoSize = true;
            this.ckbPrint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbPrint.Location = new System.Drawing.Point(417, 13);
            this.ckbPrint.Name = "ckbPrint";
            this.ckbPrint.Size = new System.Drawing.Size(51, 18);
            this.ckbPrint.TabIndex = 5;
            this.ckbPrint.TabStop = false;
            this.ckbPrint.Text = "打印";
            this.ckbPrint.CheckedChanged += new System.EventHandler(this.ckbPrint_CheckedChanged);
            // 
            // palPrint
            // 
            this.palPrint.Controls.Add(this.btnPrintSet);
            this.palPrint.Controls.Add(this.btnPrintPre);
            this.palPrint.Controls.Add(this.btnPrintNow);
            this.palPrint.Location = new System.Drawing.Point(472, 7);
            this.palPrint.Name = "palPrint";
            this.palPrint.Size = new System.Drawing.Size(227, 25);
            this.palPrint.TabIndex = 2;
            this.palPrint.Visible = false;
            // 
            // lblLeagueDate
            // 
            this.lblLeagueDate.AutoSize = true;
            this.lblLeagueDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLeagueDate.Location = new System.Drawing.Point(120, 14);
            this.lblLeagueDate.Name = "lblLeagueDate";
            this.lblLeagueDate.Size = new System.Drawing.Size(33, 12);
            this.lblLeagueDate.TabIndex = 2;
            this.lblLeagueDate.Text = "Date";
            // 
            // cbkQueryMod
            // 
            this.cbkQueryMod.AutoSize = true;
            this.cbkQueryMod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbkQueryMod.Location = new System.Drawing.Point(631, 599);
            this.cbkQueryMod.Name = "cbkQueryMod";
            this.cbkQueryMod.Size = new System.Drawing.Size(76, 18);
            this.cbkQueryMod.TabIndex = 10;
            this.cbkQueryMod.TabStop = false;
            this.cbkQueryMod.Text = "查找模式";
            this.cbkQueryMod.Visible = false;
            this.cbkQueryMod.CheckedChanged += new System.EventHandler(this.cbkQueryMod_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(12, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(58, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "联赛ID：";
            // 
            // lbleventID
            // 
            this.lbleventID.AutoSize = true;
            this.lbleventID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbleventID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbleventID.ForeColor = System.Drawing.Color.Red;
            this.lbleventID.Location = new System.Drawing.Point(65, 14);
            this.lbleventID.Name = "lbleventID";
            this.lbleventID.Size = new System.Drawing.Size(33, 12);
            this.lbleventID.TabIndex = 1;
            this.lbleventID.Text = "NULL";
            this.lbleventID.Click += new System.EventHandler(this.lblLeagueID_Click);
            // 
            // lblWL
            // 
            this.lblWL.AutoSize = true;
            this.lblWL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWL.Location = new System.Drawing.Point(74, 596);
            this.lblWL.Name = "lblWL";
            this.lblWL.Size = new System.Drawing.Size(12, 12);
            this.lblWL.TabIndex = 11;
            this.lblWL.Text = "0";
            this.lblWL.Visible = false;
            // 
            // lblWLFHL
            // 
            this.lblWLFHL.AutoSize = true;
            this.lblWLFHL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWLFHL.Location = new System.Drawing.Point(119, 596);
            this.lblWLFHL.Name = "lblWLFHL";
            this.lblWLFHL.Size = new System.Drawing.Size(12, 12);
            this.lblWLFHL.TabIndex = 12;
            this.lblWLFHL.Text = "0";
            this.lblWLFHL.Visible = false;
            // 
            // lblWLXPFHL
            // 
            this.lblWLXPFHL.AutoSize = true;
            this.lblWLXPFHL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWLXPFHL.Location = new System.Drawing.Point(209, 596);
            this.lblWLXPFHL.Name = "lblWLXPFHL";
            this.lblWLXPFHL.Size = new System.Drawing.Size(12, 12);
            this.lblWLXPFHL.TabIndex = 14;
            this.lblWLXPFHL.Text = "0";
            this.lblWLXPFHL.Visible = false;
            // 
            // lblWLXP
            // 
            this.lblWLXP.AutoSize = true;
            this.lblWLXP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWLXP.Location = new System.Drawing.Point(164, 596);
            this.lblWLXP.Name = "lblWLXP";
            this.lblWLXP.Size = new System.Drawing.Size(12, 12);
            this.lblWLXP.TabIndex = 13;
            this.lblWLXP.Text = "0";
            this.lblWLXP.Visible = false;
            // 
            // lblLBFHL
            // 
            this.lblLBFHL.AutoSize = true;
            this.lblLBFHL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLBFHL.Location = new System.Drawing.Point(299, 596);
            this.lblLBFHL.Name = "lblLBFHL";
            this.lblLBFHL.Size = new System.Drawing.Size(12, 12);
            this.lblLBFHL.TabIndex = 16;
            this.lblLBFHL.Text = "0";
            this.lblLBFHL.Visible = false;
            // 
            // lblLB
            // 
            this.lblLB.AutoSize = true;
            this.lblLB.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLB.Location = new System.Drawing.Point(254, 596);
            this.lblLB.Name = "lblLB";
            this.lblLB.Size = new System.Drawing.Size(12, 12);
            this.lblLB.TabIndex = 15;
            this.lblLB.Text = "0";
            this.lblLB.Visible = false;
            // 
            // lblLBXPFHL
            // 
            this.lblLBXPFHL.AutoSize = true;
            this.lblLBXPFHL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLBXPFHL.Location = new System.Drawing.Point(389, 596);
            this.lblLBXPFHL.Name = "lblLBXPFHL";
            this.lblLBXPFHL.Size = new System.Drawing.Size(12, 12);
            this.lblLBXPFHL.TabIndex = 18;
            this.lblLBXPFHL.Text = "0";
            this.lblLBXPFHL.Visible = false;
            // 
            // lblLBXP
            // 
            this.lblLBXP.AutoSize = true;
            this.lblLBXP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLBXP.Location = new System.Drawing.Point(344, 596);
            this.lblLBXP.Name = "lblLBXP";
            this.lblLBXP.Size = new System.Drawing.Size(12, 12);
            this.lblLBXP.TabIndex = 17;
            this.lblLBXP.Text = "0";
            this.lblLBXP.Visible = false;
            // 
            // toolTipWL
            // 
            this.toolTipWL.ShowAlways = true;
            this.toolTipWL.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTipWL_Popup);
            // 
            // FuPanBiao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(709, 631);
            this.Controls.Add(this.lblLBXPFHL);
            this.Controls.Add(this.lblLBXP);
            this.Controls.Add(this.lblLBFHL);
            this.Controls.Add(this.lblLB);
            this.Controls.Add(this.lblWLXPFHL);
            this.Controls.Add(this.lblWLXP);
            this.Controls.Add(this.lblWLFHL);
            this.Controls.Add(this.lblWL);
            this.Controls.Add(this.lbleventID);
            this.Controls.Add(this.lblLeagueDate);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.cbkQueryMod);
            this.Controls.Add(this.palPrint);
            this.Controls.Add(this.ckbPrint);
            this.Controls.Add(this.btnShaiXuan);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnAutoHuoQu);
            this.Controls.Add(this.tlop);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(725, 670);
            this.MinimumSize = new System.Drawing.Size(725, 670);
            this.Name = "FuPanBiao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看表";
            this.Activated += new System.EventHandler(this.FuPanBiao_Activated);
            this.Closed += new System.EventHandler(this.MyFormClosed);
            this.Load += new System.EventHandler(this.FuPanBiao_Load);
            this.tlop.ResumeLayout(false);
            this.tlop.PerformLayout();
            this.palZhuanTiZDY.ResumeLayout(false);
            this.palShiJiJieGuo.ResumeLayout(false);
            this.palShiJiJieGuo.PerformLayout();
            this.palYuCeJieGuo.ResumeLayout(false);
            this.palYuCeJieGuo.PerformLayout();
            this.palLBKaiPanSiLu.ResumeLayout(false);
            this.palWLKaiPanSiLu.ResumeLayout(false);
            this.palLiBoKeDui.ResumeLayout(false);
            this.palLiBo.ResumeLayout(false);
            this.palWeiLianKeDui.ResumeLayout(false);
            this.palWeiLian.ResumeLayout(false);
            this.palPaiMingKeDui.ResumeLayout(false);
            this.palPaiMing.ResumeLayout(false);
            this.palShangYiChangKeDui.ResumeLayout(false);
            this.palShangYiChang.ResumeLayout(false);
            this.palJinLiuChangKeDui.ResumeLayout(false);
            this.palJinLiuChangKeDui.PerformLayout();
            this.palJinLiuChang.ResumeLayout(false);
            this.palJinLiuChang.PerformLayout();
            this.palShangLunDuiZhen.ResumeLayout(false);
            this.palMingChengKeDui.ResumeLayout(false);
            this.palJingSuanJieGuo.ResumeLayout(false);
            this.palLiShiDuiZhen.ResumeLayout(false);
            this.palLiShiDuiZhen.PerformLayout();
            this.palFuPan.ResumeLayout(false);
            this.palPeiLvFenXi.ResumeLayout(false);
            this.palRenQiKeTiaoJieXing.ResumeLayout(false);
            this.palMingCheng.ResumeLayout(false);
            this.palZhuShengJingSuan.ResumeLayout(false);
            this.palZhuanTiChangGui.ResumeLayout(false);
            this.palPrint.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
