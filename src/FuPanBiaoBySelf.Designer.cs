namespace FenXiBiao
{
    partial class FuPanBiaoBySelf
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuPanBiaoBySelf));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.cboLianSai = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboSaiQi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboLun = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblZhuDui = new System.Windows.Forms.Label();
            this.lblMingCheng = new System.Windows.Forms.Label();
            this.lbJiBenShiLi = new System.Windows.Forms.Label();
            this.lbShangLunDuiZhen = new System.Windows.Forms.Label();
            this.lbLiShiDuiZhen = new System.Windows.Forms.Label();
            this.lbShangHuiHeWLPL = new System.Windows.Forms.Label();
            this.lbPaiMing = new System.Windows.Forms.Label();
            this.lbShangYiChang = new System.Windows.Forms.Label();
            this.lbLianSaiJin6Chang = new System.Windows.Forms.Label();
            this.lblWLPeiLv = new System.Windows.Forms.Label();
            this.lblPL = new System.Windows.Forms.Label();
            this.lblLaLiFenBu = new System.Windows.Forms.Label();
            this.lblDingWei = new System.Windows.Forms.Label();
            this.lblLBPeiLv = new System.Windows.Forms.Label();
            this.lbYuCeJieGuo = new System.Windows.Forms.Label();
            this.lbPeiLvFenXi = new System.Windows.Forms.Label();
            this.tlop = new System.Windows.Forms.TableLayoutPanel();
            this.txtYuCeTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFuPanTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbZhunJingSuan = new System.Windows.Forms.Label();
            this.palShiJiJieGuo = new System.Windows.Forms.Panel();
            this.lbBiFen = new System.Windows.Forms.Label();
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
            this.lblKeDui = new System.Windows.Forms.Label();
            this.lbFuPan = new System.Windows.Forms.Label();
            this.palFuPan = new System.Windows.Forms.Panel();
            this.txtFuPan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palPeiLvFenXi = new System.Windows.Forms.Panel();
            this.txtPeiLvFenXi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palRenQiKeTiaoJieXing = new System.Windows.Forms.Panel();
            this.txtRenQiKeTiaoJieXing = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbFenBuGeJu = new System.Windows.Forms.Label();
            this.cboRenQiFenBu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboFenBuGeJu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbChuPei = new System.Windows.Forms.Label();
            this.lbXianPei = new System.Windows.Forms.Label();
            this.lbKaiPanSiLu = new System.Windows.Forms.Label();
            this.lbShiJiJieGuo = new System.Windows.Forms.Label();
            this.cboJiBenShiLi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboJiBenShiLiKeDui = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.palMingCheng = new System.Windows.Forms.Panel();
            this.cboMingCheng = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.palZhuShengJingSuan = new System.Windows.Forms.Panel();
            this.txtZhuShengJingSuan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboQuJianDZ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbRangFangQuJian = new System.Windows.Forms.Label();
            this.lbFuPanSaveTime = new System.Windows.Forms.Label();
            this.lbYuCeSaveTime = new System.Windows.Forms.Label();
            this.palGengDuoPeiLv = new System.Windows.Forms.Panel();
            this.ckbOtherGongSi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnAutoHuoQu = new DevComponents.DotNetBar.ButtonX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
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
            this.lblLianSaiID = new System.Windows.Forms.Label();
            this.lbleventID = new System.Windows.Forms.Label();
            this.lblWL = new System.Windows.Forms.Label();
            this.lblWLFHL = new System.Windows.Forms.Label();
            this.lblWLXPFHL = new System.Windows.Forms.Label();
            this.lblWLXP = new System.Windows.Forms.Label();
            this.lblLBFHL = new System.Windows.Forms.Label();
            this.lblLB = new System.Windows.Forms.Label();
            this.lblLBXPFHL = new System.Windows.Forms.Label();
            this.lblLBXP = new System.Windows.Forms.Label();
            this.btnFangQi = new DevComponents.DotNetBar.ButtonX();
            this.palGuangShiCha = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tbpSPC = new System.Windows.Forms.TabPage();
            this.rtbGuangShiShow = new System.Windows.Forms.RichTextBox();
            this.rtbListShow = new System.Windows.Forms.RichTextBox();
            this.lbXuanZeZuiJin = new System.Windows.Forms.Label();
            this.cboDate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.lbGuangShiChaHouZhui = new System.Windows.Forms.Label();
            this.tbpKPC = new System.Windows.Forms.TabPage();
            this.rtbGuangShiShowKD = new System.Windows.Forms.RichTextBox();
            this.rtbListShowKD = new System.Windows.Forms.RichTextBox();
            this.lblXuanZeZuiJin = new System.Windows.Forms.Label();
            this.cboDateKD = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnCloseKD = new DevComponents.DotNetBar.ButtonX();
            this.lblTianNeiGuangShiCha = new System.Windows.Forms.Label();
            this.palPaiMingPingJun = new System.Windows.Forms.Panel();
            this.tabCtlPaiMing = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvShow = new System.Windows.Forms.DataGridView();
            this.btnClosePingJun = new DevComponents.DotNetBar.ButtonX();
            this.btnToExcel = new DevComponents.DotNetBar.ButtonX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTipWL = new System.Windows.Forms.ToolTip(this.components);
            this.palZhuanTi = new System.Windows.Forms.Panel();
            this.grpBox = new System.Windows.Forms.GroupBox();
            this.cboTPBYTJ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboZYBYTJ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbChangGuiZhuanTi = new System.Windows.Forms.Label();
            this.lbZiDiYiZhuanTi = new System.Windows.Forms.Label();
            this.cboChangGui = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboZiDingYi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.palXuShi = new System.Windows.Forms.Panel();
            this.rdoShi = new System.Windows.Forms.RadioButton();
            this.rdoXu = new System.Windows.Forms.RadioButton();
            this.ztsxjl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdoGYJ = new System.Windows.Forms.RadioButton();
            this.rdoZYJ = new System.Windows.Forms.RadioButton();
            this.ckbztzydz = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ztqqdh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbztppyj = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbzttpbytj = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbztzybytj = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbztspxs = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbztkcrp = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbZhuanTi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnJiaZai = new DevComponents.DotNetBar.ButtonX();
            this.btnCha = new DevComponents.DotNetBar.ButtonX();
            this.palGiveUpTxT = new System.Windows.Forms.Panel();
            this.btnGiveUpClose = new DevComponents.DotNetBar.ButtonX();
            this.lbFangQiYuanYin = new System.Windows.Forms.Label();
            this.txtGiveUpTxT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.palQiTaGongSi = new System.Windows.Forms.Panel();
            this.txtBet3000XPFHL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBet3000XP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBet3000FHL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBet3000 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Bet3000 = new System.Windows.Forms.Label();
            this.txtBet365XPFHL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBet365XP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBet365FHL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBet365 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBet365 = new System.Windows.Forms.Label();
            this.txtBwinXPFHL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBwinXP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBwinFHL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBwin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBwin = new System.Windows.Forms.Label();
            this.txtSNAIXPFHL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSNAIXP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSNAIFHL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSNAI = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSNAI = new System.Windows.Forms.Label();
            this.palProcessStateJiBenMian = new System.Windows.Forms.Panel();
            this.txtProcessStateJiBenMian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBarJiBenMian = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.palProcessStatePeiLv = new System.Windows.Forms.Panel();
            this.txtProcessStatePeiLv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBarPeiLv = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.bwLoadData = new System.ComponentModel.BackgroundWorker();
            this.tlop.SuspendLayout();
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
            this.palGengDuoPeiLv.SuspendLayout();
            this.palPrint.SuspendLayout();
            this.palGuangShiCha.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tbpSPC.SuspendLayout();
            this.tbpKPC.SuspendLayout();
            this.palPaiMingPingJun.SuspendLayout();
            this.tabCtlPaiMing.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            this.palZhuanTi.SuspendLayout();
            this.grpBox.SuspendLayout();
            this.palXuShi.SuspendLayout();
            this.palGiveUpTxT.SuspendLayout();
            this.palQiTaGongSi.SuspendLayout();
            this.palProcessStateJiBenMian.SuspendLayout();
            this.palProcessStatePeiLv.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Location = new System.Drawing.Point(336, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "预测保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            // lbJiBenShiLi
            // 
            this.lbJiBenShiLi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbJiBenShiLi.AutoSize = true;
            this.lbJiBenShiLi.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbJiBenShiLi.Location = new System.Drawing.Point(17, 47);
            this.lbJiBenShiLi.Name = "lbJiBenShiLi";
            this.lbJiBenShiLi.Size = new System.Drawing.Size(57, 12);
            this.lbJiBenShiLi.TabIndex = 6;
            this.lbJiBenShiLi.Text = "基本实力";
            // 
            // lbShangLunDuiZhen
            // 
            this.lbShangLunDuiZhen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbShangLunDuiZhen.AutoSize = true;
            this.lbShangLunDuiZhen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShangLunDuiZhen.Location = new System.Drawing.Point(17, 89);
            this.lbShangLunDuiZhen.Name = "lbShangLunDuiZhen";
            this.lbShangLunDuiZhen.Size = new System.Drawing.Size(57, 12);
            this.lbShangLunDuiZhen.TabIndex = 12;
            this.lbShangLunDuiZhen.Text = "上轮对阵";
            // 
            // lbLiShiDuiZhen
            // 
            this.lbLiShiDuiZhen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbLiShiDuiZhen.AutoSize = true;
            this.lbLiShiDuiZhen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLiShiDuiZhen.Location = new System.Drawing.Point(17, 68);
            this.lbLiShiDuiZhen.Name = "lbLiShiDuiZhen";
            this.lbLiShiDuiZhen.Size = new System.Drawing.Size(57, 12);
            this.lbLiShiDuiZhen.TabIndex = 10;
            this.lbLiShiDuiZhen.Text = "历史对阵";
            // 
            // lbShangHuiHeWLPL
            // 
            this.lbShangHuiHeWLPL.AutoSize = true;
            this.lbShangHuiHeWLPL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShangHuiHeWLPL.Location = new System.Drawing.Point(4, 169);
            this.lbShangHuiHeWLPL.Name = "lbShangHuiHeWLPL";
            this.lbShangHuiHeWLPL.Size = new System.Drawing.Size(83, 20);
            this.lbShangHuiHeWLPL.TabIndex = 20;
            this.lbShangHuiHeWLPL.Text = "上回合威廉赔率";
            // 
            // lbPaiMing
            // 
            this.lbPaiMing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbPaiMing.AutoSize = true;
            this.lbPaiMing.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPaiMing.Location = new System.Drawing.Point(30, 152);
            this.lbPaiMing.Name = "lbPaiMing";
            this.lbPaiMing.Size = new System.Drawing.Size(31, 12);
            this.lbPaiMing.TabIndex = 18;
            this.lbPaiMing.Text = "排名";
            // 
            // lbShangYiChang
            // 
            this.lbShangYiChang.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbShangYiChang.AutoSize = true;
            this.lbShangYiChang.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShangYiChang.Location = new System.Drawing.Point(24, 131);
            this.lbShangYiChang.Name = "lbShangYiChang";
            this.lbShangYiChang.Size = new System.Drawing.Size(44, 12);
            this.lbShangYiChang.TabIndex = 16;
            this.lbShangYiChang.Text = "上一场";
            // 
            // lbLianSaiJin6Chang
            // 
            this.lbLianSaiJin6Chang.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbLianSaiJin6Chang.AutoSize = true;
            this.lbLianSaiJin6Chang.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLianSaiJin6Chang.Location = new System.Drawing.Point(14, 110);
            this.lbLianSaiJin6Chang.Name = "lbLianSaiJin6Chang";
            this.lbLianSaiJin6Chang.Size = new System.Drawing.Size(64, 12);
            this.lbLianSaiJin6Chang.TabIndex = 14;
            this.lbLianSaiJin6Chang.Text = "联赛近6场";
            // 
            // lblWLPeiLv
            // 
            this.lblWLPeiLv.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWLPeiLv.AutoSize = true;
            this.lblWLPeiLv.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWLPeiLv.Location = new System.Drawing.Point(4, 1);
            this.lblWLPeiLv.Name = "lblWLPeiLv";
            this.lblWLPeiLv.Size = new System.Drawing.Size(31, 12);
            this.lblWLPeiLv.TabIndex = 31;
            this.lblWLPeiLv.Text = "威廉";
            // 
            // lblPL
            // 
            this.lblPL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPL.AutoSize = true;
            this.lblPL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPL.ForeColor = System.Drawing.Color.Red;
            this.lblPL.Location = new System.Drawing.Point(4, 236);
            this.lblPL.Name = "lblPL";
            this.lblPL.Size = new System.Drawing.Size(83, 12);
            this.lblPL.TabIndex = 27;
            this.lblPL.Text = "点击更新赔率";
            this.lblPL.Click += new System.EventHandler(this.lblPL_Click);
            // 
            // lblLaLiFenBu
            // 
            this.lblLaLiFenBu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLaLiFenBu.AutoSize = true;
            this.lblLaLiFenBu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLaLiFenBu.Location = new System.Drawing.Point(17, 215);
            this.lblLaLiFenBu.Name = "lblLaLiFenBu";
            this.lblLaLiFenBu.Size = new System.Drawing.Size(57, 12);
            this.lblLaLiFenBu.TabIndex = 23;
            this.lblLaLiFenBu.Text = "拉力分布";
            // 
            // lblDingWei
            // 
            this.lblDingWei.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDingWei.AutoSize = true;
            this.lblDingWei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDingWei.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDingWei.ForeColor = System.Drawing.Color.Red;
            this.lblDingWei.Location = new System.Drawing.Point(30, 194);
            this.lblDingWei.Name = "lblDingWei";
            this.lblDingWei.Size = new System.Drawing.Size(31, 12);
            this.lblDingWei.TabIndex = 22;
            this.lblDingWei.Text = "定位";
            this.lblDingWei.Click += new System.EventHandler(this.label12_Click);
            // 
            // lblLBPeiLv
            // 
            this.lblLBPeiLv.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLBPeiLv.AutoSize = true;
            this.lblLBPeiLv.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLBPeiLv.Location = new System.Drawing.Point(30, 278);
            this.lblLBPeiLv.Name = "lblLBPeiLv";
            this.lblLBPeiLv.Size = new System.Drawing.Size(31, 12);
            this.lblLBPeiLv.TabIndex = 32;
            this.lblLBPeiLv.Text = "立博";
            // 
            // lbYuCeJieGuo
            // 
            this.lbYuCeJieGuo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbYuCeJieGuo.AutoSize = true;
            this.lbYuCeJieGuo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYuCeJieGuo.Location = new System.Drawing.Point(17, 500);
            this.lbYuCeJieGuo.Name = "lbYuCeJieGuo";
            this.lbYuCeJieGuo.Size = new System.Drawing.Size(57, 12);
            this.lbYuCeJieGuo.TabIndex = 34;
            this.lbYuCeJieGuo.Text = "预测结果";
            // 
            // lbPeiLvFenXi
            // 
            this.lbPeiLvFenXi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbPeiLvFenXi.AutoSize = true;
            this.lbPeiLvFenXi.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPeiLvFenXi.Location = new System.Drawing.Point(17, 389);
            this.lbPeiLvFenXi.Name = "lbPeiLvFenXi";
            this.lbPeiLvFenXi.Size = new System.Drawing.Size(57, 12);
            this.lbPeiLvFenXi.TabIndex = 33;
            this.lbPeiLvFenXi.Text = "赔率分析";
            // 
            // tlop
            // 
            this.tlop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlop.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlop.ColumnCount = 4;
            this.tlop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.35268F));
            this.tlop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.4501F));
            this.tlop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.65867F));
            this.tlop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.53855F));
            this.tlop.Controls.Add(this.txtYuCeTime, 3, 3);
            this.tlop.Controls.Add(this.txtFuPanTime, 3, 5);
            this.tlop.Controls.Add(this.lbZhunJingSuan, 3, 8);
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
            this.tlop.Controls.Add(this.lblKeDui, 2, 0);
            this.tlop.Controls.Add(this.lblZhuDui, 1, 0);
            this.tlop.Controls.Add(this.lbYuCeJieGuo, 0, 15);
            this.tlop.Controls.Add(this.lbPeiLvFenXi, 0, 14);
            this.tlop.Controls.Add(this.lblLBPeiLv, 0, 13);
            this.tlop.Controls.Add(this.lblMingCheng, 0, 1);
            this.tlop.Controls.Add(this.lbJiBenShiLi, 0, 2);
            this.tlop.Controls.Add(this.lblPL, 0, 11);
            this.tlop.Controls.Add(this.lbLiShiDuiZhen, 0, 3);
            this.tlop.Controls.Add(this.lblLaLiFenBu, 0, 10);
            this.tlop.Controls.Add(this.lbShangLunDuiZhen, 0, 4);
            this.tlop.Controls.Add(this.lblDingWei, 0, 9);
            this.tlop.Controls.Add(this.lbLianSaiJin6Chang, 0, 5);
            this.tlop.Controls.Add(this.lbShangHuiHeWLPL, 0, 8);
            this.tlop.Controls.Add(this.lbShangYiChang, 0, 6);
            this.tlop.Controls.Add(this.lbPaiMing, 0, 7);
            this.tlop.Controls.Add(this.lbFuPan, 0, 16);
            this.tlop.Controls.Add(this.palFuPan, 1, 16);
            this.tlop.Controls.Add(this.palPeiLvFenXi, 1, 14);
            this.tlop.Controls.Add(this.palRenQiKeTiaoJieXing, 1, 8);
            this.tlop.Controls.Add(this.lbFenBuGeJu, 2, 10);
            this.tlop.Controls.Add(this.cboRenQiFenBu, 1, 10);
            this.tlop.Controls.Add(this.cboFenBuGeJu, 3, 10);
            this.tlop.Controls.Add(this.lbChuPei, 1, 11);
            this.tlop.Controls.Add(this.lbXianPei, 2, 11);
            this.tlop.Controls.Add(this.lbKaiPanSiLu, 3, 11);
            this.tlop.Controls.Add(this.lbShiJiJieGuo, 2, 15);
            this.tlop.Controls.Add(this.cboJiBenShiLi, 1, 2);
            this.tlop.Controls.Add(this.cboJiBenShiLiKeDui, 2, 2);
            this.tlop.Controls.Add(this.palMingCheng, 1, 1);
            this.tlop.Controls.Add(this.palZhuShengJingSuan, 3, 9);
            this.tlop.Controls.Add(this.cboQuJianDZ, 3, 7);
            this.tlop.Controls.Add(this.lbRangFangQuJian, 3, 6);
            this.tlop.Controls.Add(this.lbFuPanSaveTime, 3, 4);
            this.tlop.Controls.Add(this.lbYuCeSaveTime, 3, 2);
            this.tlop.Controls.Add(this.cboLun, 3, 1);
            this.tlop.Controls.Add(this.cboLianSai, 3, 0);
            this.tlop.Controls.Add(this.palGengDuoPeiLv, 0, 12);
            this.tlop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tlop.Location = new System.Drawing.Point(12, 38);
            this.tlop.Name = "tlop";
            this.tlop.RowCount = 17;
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
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlop.Size = new System.Drawing.Size(685, 664);
            this.tlop.TabIndex = 6;
            this.tlop.Paint += new System.Windows.Forms.PaintEventHandler(this.tlop_Paint);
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
            // lbZhunJingSuan
            // 
            this.lbZhunJingSuan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbZhunJingSuan.AutoSize = true;
            this.lbZhunJingSuan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZhunJingSuan.Location = new System.Drawing.Point(523, 173);
            this.lbZhunJingSuan.Name = "lbZhunJingSuan";
            this.lbZhunJingSuan.Size = new System.Drawing.Size(44, 12);
            this.lbZhunJingSuan.TabIndex = 21;
            this.lbZhunJingSuan.Text = "准精算";
            // 
            // palShiJiJieGuo
            // 
            this.palShiJiJieGuo.Controls.Add(this.lbBiFen);
            this.palShiJiJieGuo.Controls.Add(this.lblBiFen);
            this.palShiJiJieGuo.Controls.Add(this.txtShiJiJieGuo);
            this.palShiJiJieGuo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palShiJiJieGuo.Location = new System.Drawing.Point(406, 496);
            this.palShiJiJieGuo.Margin = new System.Windows.Forms.Padding(0);
            this.palShiJiJieGuo.Name = "palShiJiJieGuo";
            this.palShiJiJieGuo.Size = new System.Drawing.Size(278, 20);
            this.palShiJiJieGuo.TabIndex = 32;
            // 
            // lbBiFen
            // 
            this.lbBiFen.AutoSize = true;
            this.lbBiFen.Location = new System.Drawing.Point(139, 4);
            this.lbBiFen.Name = "lbBiFen";
            this.lbBiFen.Size = new System.Drawing.Size(41, 12);
            this.lbBiFen.TabIndex = 2;
            this.lbBiFen.Text = "比分：";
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
            this.txtShiJiJieGuo.Size = new System.Drawing.Size(47, 20);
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
            this.palYuCeJieGuo.Location = new System.Drawing.Point(92, 496);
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
            this.lblShuangXuan.Location = new System.Drawing.Point(78, 4);
            this.lblShuangXuan.Name = "lblShuangXuan";
            this.lblShuangXuan.Size = new System.Drawing.Size(31, 12);
            this.lblShuangXuan.TabIndex = 35;
            this.lblShuangXuan.Text = "双选";
            // 
            // txtYuCeJieGuoShuangXuan
            // 
            this.txtYuCeJieGuoShuangXuan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYuCeJieGuoShuangXuan.Location = new System.Drawing.Point(115, 0);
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
            this.txtYuCeJieGuo.Location = new System.Drawing.Point(43, 0);
            this.txtYuCeJieGuo.Margin = new System.Windows.Forms.Padding(0);
            this.txtYuCeJieGuo.MaxLength = 1;
            this.txtYuCeJieGuo.Multiline = true;
            this.txtYuCeJieGuo.Name = "txtYuCeJieGuo";
            this.txtYuCeJieGuo.Size = new System.Drawing.Size(21, 20);
            this.txtYuCeJieGuo.TabIndex = 22;
            this.txtYuCeJieGuo.TextChanged += new System.EventHandler(this.txtYuCeJieGuo_TextChanged);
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
            this.txtLBFanHuiLvXP.Location = new System.Drawing.Point(124, 0);
            this.txtLBFanHuiLvXP.Margin = new System.Windows.Forms.Padding(0);
            this.txtLBFanHuiLvXP.Multiline = true;
            this.txtLBFanHuiLvXP.Name = "txtLBFanHuiLvXP";
            this.txtLBFanHuiLvXP.Size = new System.Drawing.Size(37, 20);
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
            this.txtLiBoXianPei.Size = new System.Drawing.Size(125, 20);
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
            this.txtLBFanHuiLv.Location = new System.Drawing.Point(117, 0);
            this.txtLBFanHuiLv.Margin = new System.Windows.Forms.Padding(0);
            this.txtLBFanHuiLv.Multiline = true;
            this.txtLBFanHuiLv.Name = "txtLBFanHuiLv";
            this.txtLBFanHuiLv.Size = new System.Drawing.Size(37, 20);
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
            this.txtLiBo.Size = new System.Drawing.Size(118, 20);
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
            this.txtWLFanHuiLvXP.Location = new System.Drawing.Point(124, 0);
            this.txtWLFanHuiLvXP.Margin = new System.Windows.Forms.Padding(0);
            this.txtWLFanHuiLvXP.Multiline = true;
            this.txtWLFanHuiLvXP.Name = "txtWLFanHuiLvXP";
            this.txtWLFanHuiLvXP.Size = new System.Drawing.Size(37, 20);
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
            this.txtWeiLianXianPei.Size = new System.Drawing.Size(125, 20);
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
            this.txtWLFanHuiLv.Location = new System.Drawing.Point(117, 0);
            this.txtWLFanHuiLv.Margin = new System.Windows.Forms.Padding(0);
            this.txtWLFanHuiLv.Multiline = true;
            this.txtWLFanHuiLv.Name = "txtWLFanHuiLv";
            this.txtWLFanHuiLv.Size = new System.Drawing.Size(37, 20);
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
            this.txtWeiLian.Size = new System.Drawing.Size(118, 20);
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
            this.cboJinkeCount.TabIndex = 5;
            this.cboJinkeCount.Text = "10";
            // 
            // ckbSameKe
            // 
            this.ckbSameKe.AutoSize = true;
            // 
            // 
            // 
            this.ckbSameKe.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbSameKe.Checked = true;
            this.ckbSameKe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSameKe.CheckValue = "Y";
            this.ckbSameKe.Location = new System.Drawing.Point(54, 3);
            this.ckbSameKe.Name = "ckbSameKe";
            this.ckbSameKe.Size = new System.Drawing.Size(64, 18);
            this.ckbSameKe.TabIndex = 4;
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
            this.cboJinZhuCount.Location = new System.Drawing.Point(112, 0);
            this.cboJinZhuCount.Name = "cboJinZhuCount";
            this.cboJinZhuCount.Size = new System.Drawing.Size(38, 21);
            this.cboJinZhuCount.TabIndex = 4;
            this.cboJinZhuCount.Text = "10";
            this.cboJinZhuCount.SelectedIndexChanged += new System.EventHandler(this.cboJinZhuCount_SelectedIndexChanged);
            this.cboJinZhuCount.TextChanged += new System.EventHandler(this.cboJinZhuCount_TextChanged);
            // 
            // ckbSameZhu
            // 
            this.ckbSameZhu.AutoSize = true;
            // 
            // 
            // 
            this.ckbSameZhu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbSameZhu.Checked = true;
            this.ckbSameZhu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSameZhu.CheckValue = "Y";
            this.ckbSameZhu.Location = new System.Drawing.Point(53, 2);
            this.ckbSameZhu.Name = "ckbSameZhu";
            this.ckbSameZhu.Size = new System.Drawing.Size(64, 18);
            this.ckbSameZhu.TabIndex = 3;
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
            this.cboJinWangCount.Location = new System.Drawing.Point(113, 0);
            this.cboJinWangCount.Name = "cboJinWangCount";
            this.cboJinWangCount.Size = new System.Drawing.Size(38, 21);
            this.cboJinWangCount.TabIndex = 6;
            this.cboJinWangCount.Text = "6";
            this.cboJinWangCount.SelectedIndexChanged += new System.EventHandler(this.cboJinWangCount_SelectedIndexChanged);
            // 
            // ckbSameWang
            // 
            this.ckbSameWang.AutoSize = true;
            // 
            // 
            // 
            this.ckbSameWang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbSameWang.Checked = true;
            this.ckbSameWang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSameWang.CheckValue = "Y";
            this.ckbSameWang.Location = new System.Drawing.Point(54, 3);
            this.ckbSameWang.Name = "ckbSameWang";
            this.ckbSameWang.Size = new System.Drawing.Size(64, 18);
            this.ckbSameWang.TabIndex = 1;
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
            // lblKeDui
            // 
            this.lblKeDui.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblKeDui.AutoSize = true;
            this.lblKeDui.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKeDui.Location = new System.Drawing.Point(309, 5);
            this.lblKeDui.Name = "lblKeDui";
            this.lblKeDui.Size = new System.Drawing.Size(31, 12);
            this.lblKeDui.TabIndex = 2;
            this.lblKeDui.Text = "客队";
            // 
            // lbFuPan
            // 
            this.lbFuPan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbFuPan.AutoSize = true;
            this.lbFuPan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFuPan.Location = new System.Drawing.Point(30, 584);
            this.lbFuPan.Name = "lbFuPan";
            this.lbFuPan.Size = new System.Drawing.Size(31, 12);
            this.lbFuPan.TabIndex = 36;
            this.lbFuPan.Text = "复盘";
            // 
            // palFuPan
            // 
            this.tlop.SetColumnSpan(this.palFuPan, 3);
            this.palFuPan.Controls.Add(this.txtFuPan);
            this.palFuPan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palFuPan.Location = new System.Drawing.Point(92, 517);
            this.palFuPan.Margin = new System.Windows.Forms.Padding(0);
            this.palFuPan.Name = "palFuPan";
            this.palFuPan.Size = new System.Drawing.Size(592, 146);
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
            this.txtFuPan.Size = new System.Drawing.Size(592, 146);
            this.txtFuPan.TabIndex = 0;
            this.txtFuPan.TextChanged += new System.EventHandler(this.txtFuPan_TextChanged);
            // 
            // palPeiLvFenXi
            // 
            this.tlop.SetColumnSpan(this.palPeiLvFenXi, 3);
            this.palPeiLvFenXi.Controls.Add(this.txtPeiLvFenXi);
            this.palPeiLvFenXi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palPeiLvFenXi.Location = new System.Drawing.Point(92, 295);
            this.palPeiLvFenXi.Margin = new System.Windows.Forms.Padding(0);
            this.palPeiLvFenXi.Name = "palPeiLvFenXi";
            this.palPeiLvFenXi.Size = new System.Drawing.Size(592, 200);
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
            this.txtPeiLvFenXi.Size = new System.Drawing.Size(592, 200);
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
            this.txtRenQiKeTiaoJieXing.Size = new System.Drawing.Size(313, 20);
            this.txtRenQiKeTiaoJieXing.TabIndex = 8;
            this.txtRenQiKeTiaoJieXing.TextChanged += new System.EventHandler(this.txtRenQiKeTiaoJieXing_TextChanged);
            // 
            // lbFenBuGeJu
            // 
            this.lbFenBuGeJu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbFenBuGeJu.AutoSize = true;
            this.lbFenBuGeJu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFenBuGeJu.Location = new System.Drawing.Point(296, 215);
            this.lbFenBuGeJu.Name = "lbFenBuGeJu";
            this.lbFenBuGeJu.Size = new System.Drawing.Size(57, 12);
            this.lbFenBuGeJu.TabIndex = 49;
            this.lbFenBuGeJu.Text = "分布格局";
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
            // lbChuPei
            // 
            this.lbChuPei.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbChuPei.AutoSize = true;
            this.lbChuPei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbChuPei.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbChuPei.ForeColor = System.Drawing.Color.Red;
            this.lbChuPei.Location = new System.Drawing.Point(152, 236);
            this.lbChuPei.Name = "lbChuPei";
            this.lbChuPei.Size = new System.Drawing.Size(31, 12);
            this.lbChuPei.TabIndex = 28;
            this.lbChuPei.Text = "初赔";
            this.lbChuPei.Click += new System.EventHandler(this.label19_Click);
            // 
            // lbXianPei
            // 
            this.lbXianPei.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbXianPei.AutoSize = true;
            this.lbXianPei.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbXianPei.Location = new System.Drawing.Point(309, 236);
            this.lbXianPei.Name = "lbXianPei";
            this.lbXianPei.Size = new System.Drawing.Size(31, 12);
            this.lbXianPei.TabIndex = 29;
            this.lbXianPei.Text = "现赔";
            // 
            // lbKaiPanSiLu
            // 
            this.lbKaiPanSiLu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbKaiPanSiLu.AutoSize = true;
            this.lbKaiPanSiLu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbKaiPanSiLu.Location = new System.Drawing.Point(516, 236);
            this.lbKaiPanSiLu.Name = "lbKaiPanSiLu";
            this.lbKaiPanSiLu.Size = new System.Drawing.Size(57, 12);
            this.lbKaiPanSiLu.TabIndex = 30;
            this.lbKaiPanSiLu.Text = "开盘思路";
            // 
            // lbShiJiJieGuo
            // 
            this.lbShiJiJieGuo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbShiJiJieGuo.AutoSize = true;
            this.lbShiJiJieGuo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShiJiJieGuo.Location = new System.Drawing.Point(296, 500);
            this.lbShiJiJieGuo.Name = "lbShiJiJieGuo";
            this.lbShiJiJieGuo.Size = new System.Drawing.Size(57, 12);
            this.lbShiJiJieGuo.TabIndex = 35;
            this.lbShiJiJieGuo.Text = "实际结果";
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
            // lbRangFangQuJian
            // 
            this.lbRangFangQuJian.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbRangFangQuJian.AutoSize = true;
            this.lbRangFangQuJian.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRangFangQuJian.Location = new System.Drawing.Point(516, 131);
            this.lbRangFangQuJian.Name = "lbRangFangQuJian";
            this.lbRangFangQuJian.Size = new System.Drawing.Size(57, 12);
            this.lbRangFangQuJian.TabIndex = 17;
            this.lbRangFangQuJian.Text = "让方区间";
            // 
            // lbFuPanSaveTime
            // 
            this.lbFuPanSaveTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbFuPanSaveTime.AutoSize = true;
            this.lbFuPanSaveTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFuPanSaveTime.Location = new System.Drawing.Point(503, 89);
            this.lbFuPanSaveTime.Name = "lbFuPanSaveTime";
            this.lbFuPanSaveTime.Size = new System.Drawing.Size(83, 12);
            this.lbFuPanSaveTime.TabIndex = 13;
            this.lbFuPanSaveTime.Text = "复盘保存时间";
            // 
            // lbYuCeSaveTime
            // 
            this.lbYuCeSaveTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbYuCeSaveTime.AutoSize = true;
            this.lbYuCeSaveTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYuCeSaveTime.Location = new System.Drawing.Point(503, 47);
            this.lbYuCeSaveTime.Name = "lbYuCeSaveTime";
            this.lbYuCeSaveTime.Size = new System.Drawing.Size(83, 12);
            this.lbYuCeSaveTime.TabIndex = 9;
            this.lbYuCeSaveTime.Text = "预测保存时间";
            // 
            // palGengDuoPeiLv
            // 
            this.palGengDuoPeiLv.Controls.Add(this.ckbOtherGongSi);
            this.palGengDuoPeiLv.Controls.Add(this.lblWLPeiLv);
            this.palGengDuoPeiLv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.palGengDuoPeiLv.Location = new System.Drawing.Point(4, 256);
            this.palGengDuoPeiLv.Name = "palGengDuoPeiLv";
            this.palGengDuoPeiLv.Size = new System.Drawing.Size(84, 14);
            this.palGengDuoPeiLv.TabIndex = 50;
            // 
            // ckbOtherGongSi
            // 
            this.ckbOtherGongSi.AutoSize = true;
            // 
            // 
            // 
            this.ckbOtherGongSi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbOtherGongSi.Location = new System.Drawing.Point(36, -1);
            this.ckbOtherGongSi.Name = "ckbOtherGongSi";
            this.ckbOtherGongSi.Size = new System.Drawing.Size(51, 18);
            this.ckbOtherGongSi.TabIndex = 32;
            this.ckbOtherGongSi.Text = "其他";
            this.ckbOtherGongSi.CheckedChanged += new System.EventHandler(this.ckbOtherGongSi_CheckedChanged);
            // 
            // btnAutoHuoQu
            // 
            this.btnAutoHuoQu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAutoHuoQu.Location = new System.Drawing.Point(-11, 522);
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
            this.btnQuery.Location = new System.Drawing.Point(543, 522);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "手动查找";
            this.btnQuery.Visible = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.Location = new System.Drawing.Point(256, 9);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = "复盘保存";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnShaiXuan
            // 
            this.btnShaiXuan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShaiXuan.Location = new System.Drawing.Point(462, 522);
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
            // 
            // 
            // 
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
            this.palPrint.Location = new System.Drawing.Point(417, 32);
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
            // 
            // 
            // 
            this.cbkQueryMod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbkQueryMod.Location = new System.Drawing.Point(623, 529);
            this.cbkQueryMod.Name = "cbkQueryMod";
            this.cbkQueryMod.Size = new System.Drawing.Size(76, 18);
            this.cbkQueryMod.TabIndex = 10;
            this.cbkQueryMod.TabStop = false;
            this.cbkQueryMod.Text = "查找模式";
            this.cbkQueryMod.Visible = false;
            this.cbkQueryMod.CheckedChanged += new System.EventHandler(this.cbkQueryMod_CheckedChanged);
            // 
            // lblLianSaiID
            // 
            this.lblLianSaiID.AutoSize = true;
            this.lblLianSaiID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLianSaiID.Location = new System.Drawing.Point(12, 14);
            this.lblLianSaiID.Name = "lblLianSaiID";
            this.lblLianSaiID.Size = new System.Drawing.Size(58, 12);
            this.lblLianSaiID.TabIndex = 0;
            this.lblLianSaiID.Text = "联赛ID：";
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
            this.lblWL.Location = new System.Drawing.Point(66, 526);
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
            this.lblWLFHL.Location = new System.Drawing.Point(111, 526);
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
            this.lblWLXPFHL.Location = new System.Drawing.Point(201, 526);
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
            this.lblWLXP.Location = new System.Drawing.Point(156, 526);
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
            this.lblLBFHL.Location = new System.Drawing.Point(291, 526);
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
            this.lblLB.Location = new System.Drawing.Point(246, 526);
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
            this.lblLBXPFHL.Location = new System.Drawing.Point(381, 526);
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
            this.lblLBXP.Location = new System.Drawing.Point(336, 526);
            this.lblLBXP.Name = "lblLBXP";
            this.lblLBXP.Size = new System.Drawing.Size(12, 12);
            this.lblLBXP.TabIndex = 17;
            this.lblLBXP.Text = "0";
            this.lblLBXP.Visible = false;
            // 
            // btnFangQi
            // 
            this.btnFangQi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFangQi.Location = new System.Drawing.Point(613, 9);
            this.btnFangQi.Name = "btnFangQi";
            this.btnFangQi.Size = new System.Drawing.Size(75, 23);
            this.btnFangQi.TabIndex = 19;
            this.btnFangQi.TabStop = false;
            this.btnFangQi.Text = "放弃分析";
            this.btnFangQi.Click += new System.EventHandler(this.btnFangQi_Click);
            // 
            // palGuangShiCha
            // 
            this.palGuangShiCha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.palGuangShiCha.Controls.Add(this.tabControl);
            this.palGuangShiCha.Location = new System.Drawing.Point(114, 121);
            this.palGuangShiCha.Name = "palGuangShiCha";
            this.palGuangShiCha.Size = new System.Drawing.Size(558, 362);
            this.palGuangShiCha.TabIndex = 1;
            this.palGuangShiCha.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tbpSPC);
            this.tabControl.Controls.Add(this.tbpKPC);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(556, 360);
            this.tabControl.TabIndex = 53;
            // 
            // tbpSPC
            // 
            this.tbpSPC.Controls.Add(this.rtbGuangShiShow);
            this.tbpSPC.Controls.Add(this.rtbListShow);
            this.tbpSPC.Controls.Add(this.lbXuanZeZuiJin);
            this.tbpSPC.Controls.Add(this.cboDate);
            this.tbpSPC.Controls.Add(this.btnClose);
            this.tbpSPC.Controls.Add(this.lbGuangShiChaHouZhui);
            this.tbpSPC.Location = new System.Drawing.Point(4, 22);
            this.tbpSPC.Name = "tbpSPC";
            this.tbpSPC.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSPC.Size = new System.Drawing.Size(548, 334);
            this.tbpSPC.TabIndex = 0;
            this.tbpSPC.Text = "胜赔差(威廉)";
            this.tbpSPC.UseVisualStyleBackColor = true;
            // 
            // rtbGuangShiShow
            // 
            this.rtbGuangShiShow.BackColor = System.Drawing.Color.White;
            this.rtbGuangShiShow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbGuangShiShow.Location = new System.Drawing.Point(6, 33);
            this.rtbGuangShiShow.Name = "rtbGuangShiShow";
            this.rtbGuangShiShow.ReadOnly = true;
            this.rtbGuangShiShow.Size = new System.Drawing.Size(472, 298);
            this.rtbGuangShiShow.TabIndex = 0;
            this.rtbGuangShiShow.Text = " ";
            this.rtbGuangShiShow.MouseLeave += new System.EventHandler(this.label10_MouseLeave);
            // 
            // rtbListShow
            // 
            this.rtbListShow.BackColor = System.Drawing.Color.White;
            this.rtbListShow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbListShow.Location = new System.Drawing.Point(484, 33);
            this.rtbListShow.Name = "rtbListShow";
            this.rtbListShow.ReadOnly = true;
            this.rtbListShow.Size = new System.Drawing.Size(62, 297);
            this.rtbListShow.TabIndex = 1;
            this.rtbListShow.Text = "";
            this.rtbListShow.MouseLeave += new System.EventHandler(this.label10_MouseLeave);
            // 
            // lbXuanZeZuiJin
            // 
            this.lbXuanZeZuiJin.AutoSize = true;
            this.lbXuanZeZuiJin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbXuanZeZuiJin.Location = new System.Drawing.Point(11, 11);
            this.lbXuanZeZuiJin.Name = "lbXuanZeZuiJin";
            this.lbXuanZeZuiJin.Size = new System.Drawing.Size(70, 12);
            this.lbXuanZeZuiJin.TabIndex = 52;
            this.lbXuanZeZuiJin.Text = "选择最近：";
            // 
            // cboDate
            // 
            this.cboDate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDate.FormattingEnabled = true;
            this.cboDate.ItemHeight = 15;
            this.cboDate.Items.AddRange(new object[] {
            "90",
            "120",
            "150",
            "180",
            "210",
            "240",
            "270",
            "300",
            "330",
            "360",
            "720"});
            this.cboDate.Location = new System.Drawing.Point(80, 8);
            this.cboDate.Margin = new System.Windows.Forms.Padding(0);
            this.cboDate.Name = "cboDate";
            this.cboDate.Size = new System.Drawing.Size(45, 21);
            this.cboDate.TabIndex = 50;
            this.cboDate.TabStop = false;
            this.cboDate.Text = "360";
            this.cboDate.SelectedIndexChanged += new System.EventHandler(this.cboDate_SelectedIndexChanged);
            this.cboDate.MouseLeave += new System.EventHandler(this.label10_MouseLeave);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.BackColor = System.Drawing.Color.LightCoral;
            this.btnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new System.Drawing.Point(487, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 23);
            this.btnClose.TabIndex = 51;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbGuangShiChaHouZhui
            // 
            this.lbGuangShiChaHouZhui.AutoSize = true;
            this.lbGuangShiChaHouZhui.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGuangShiChaHouZhui.Location = new System.Drawing.Point(127, 10);
            this.lbGuangShiChaHouZhui.Name = "lbGuangShiChaHouZhui";
            this.lbGuangShiChaHouZhui.Size = new System.Drawing.Size(70, 12);
            this.lbGuangShiChaHouZhui.TabIndex = 20;
            this.lbGuangShiChaHouZhui.Text = "天内广实差";
            // 
            // tbpKPC
            // 
            this.tbpKPC.Controls.Add(this.rtbGuangShiShowKD);
            this.tbpKPC.Controls.Add(this.rtbListShowKD);
            this.tbpKPC.Controls.Add(this.lblXuanZeZuiJin);
            this.tbpKPC.Controls.Add(this.cboDateKD);
            this.tbpKPC.Controls.Add(this.btnCloseKD);
            this.tbpKPC.Controls.Add(this.lblTianNeiGuangShiCha);
            this.tbpKPC.Location = new System.Drawing.Point(4, 22);
            this.tbpKPC.Name = "tbpKPC";
            this.tbpKPC.Padding = new System.Windows.Forms.Padding(3);
            this.tbpKPC.Size = new System.Drawing.Size(548, 334);
            this.tbpKPC.TabIndex = 1;
            this.tbpKPC.Text = "胜赔差(立博)";
            this.tbpKPC.UseVisualStyleBackColor = true;
            // 
            // rtbGuangShiShowKD
            // 
            this.rtbGuangShiShowKD.BackColor = System.Drawing.Color.White;
            this.rtbGuangShiShowKD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbGuangShiShowKD.Location = new System.Drawing.Point(6, 33);
            this.rtbGuangShiShowKD.Name = "rtbGuangShiShowKD";
            this.rtbGuangShiShowKD.ReadOnly = true;
            this.rtbGuangShiShowKD.Size = new System.Drawing.Size(472, 297);
            this.rtbGuangShiShowKD.TabIndex = 53;
            this.rtbGuangShiShowKD.Text = "";
            // 
            // rtbListShowKD
            // 
            this.rtbListShowKD.BackColor = System.Drawing.Color.White;
            this.rtbListShowKD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbListShowKD.Location = new System.Drawing.Point(484, 33);
            this.rtbListShowKD.Name = "rtbListShowKD";
            this.rtbListShowKD.ReadOnly = true;
            this.rtbListShowKD.Size = new System.Drawing.Size(62, 297);
            this.rtbListShowKD.TabIndex = 54;
            this.rtbListShowKD.Text = "";
            // 
            // lblXuanZeZuiJin
            // 
            this.lblXuanZeZuiJin.AutoSize = true;
            this.lblXuanZeZuiJin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblXuanZeZuiJin.Location = new System.Drawing.Point(11, 11);
            this.lblXuanZeZuiJin.Name = "lblXuanZeZuiJin";
            this.lblXuanZeZuiJin.Size = new System.Drawing.Size(70, 12);
            this.lblXuanZeZuiJin.TabIndex = 58;
            this.lblXuanZeZuiJin.Text = "选择最近：";
            // 
            // cboDateKD
            // 
            this.cboDateKD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDateKD.FormattingEnabled = true;
            this.cboDateKD.ItemHeight = 15;
            this.cboDateKD.Items.AddRange(new object[] {
            "90",
            "120",
            "150",
            "180",
            "210",
            "240",
            "270",
            "300",
            "330",
            "360"});
            this.cboDateKD.Location = new System.Drawing.Point(80, 8);
            this.cboDateKD.Margin = new System.Windows.Forms.Padding(0);
            this.cboDateKD.Name = "cboDateKD";
            this.cboDateKD.Size = new System.Drawing.Size(45, 21);
            this.cboDateKD.TabIndex = 56;
            this.cboDateKD.TabStop = false;
            this.cboDateKD.Text = "360";
            this.cboDateKD.SelectedIndexChanged += new System.EventHandler(this.cboDateKD_SelectedIndexChanged);
            // 
            // btnCloseKD
            // 
            this.btnCloseKD.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCloseKD.BackColor = System.Drawing.Color.LightCoral;
            this.btnCloseKD.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCloseKD.Location = new System.Drawing.Point(487, 1);
            this.btnCloseKD.Name = "btnCloseKD";
            this.btnCloseKD.Size = new System.Drawing.Size(60, 23);
            this.btnCloseKD.TabIndex = 57;
            this.btnCloseKD.TabStop = false;
            this.btnCloseKD.Text = "关闭";
            this.btnCloseKD.Click += new System.EventHandler(this.btnCloseKD_Click);
            // 
            // lblTianNeiGuangShiCha
            // 
            this.lblTianNeiGuangShiCha.AutoSize = true;
            this.lblTianNeiGuangShiCha.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTianNeiGuangShiCha.Location = new System.Drawing.Point(127, 10);
            this.lblTianNeiGuangShiCha.Name = "lblTianNeiGuangShiCha";
            this.lblTianNeiGuangShiCha.Size = new System.Drawing.Size(70, 12);
            this.lblTianNeiGuangShiCha.TabIndex = 55;
            this.lblTianNeiGuangShiCha.Text = "天内广实差";
            // 
            // palPaiMingPingJun
            // 
            this.palPaiMingPingJun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.palPaiMingPingJun.Controls.Add(this.tabCtlPaiMing);
            this.palPaiMingPingJun.Location = new System.Drawing.Point(13, 80);
            this.palPaiMingPingJun.Name = "palPaiMingPingJun";
            this.palPaiMingPingJun.Size = new System.Drawing.Size(675, 448);
            this.palPaiMingPingJun.TabIndex = 20;
            this.palPaiMingPingJun.Visible = false;
            // 
            // tabCtlPaiMing
            // 
            this.tabCtlPaiMing.Controls.Add(this.tabPage1);
            this.tabCtlPaiMing.Controls.Add(this.tabPage2);
            this.tabCtlPaiMing.Controls.Add(this.tabPage3);
            this.tabCtlPaiMing.Controls.Add(this.tabPage4);
            this.tabCtlPaiMing.Controls.Add(this.tabPage5);
            this.tabCtlPaiMing.Controls.Add(this.tabPage6);
            this.tabCtlPaiMing.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabCtlPaiMing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtlPaiMing.Location = new System.Drawing.Point(0, 0);
            this.tabCtlPaiMing.Name = "tabCtlPaiMing";
            this.tabCtlPaiMing.SelectedIndex = 0;
            this.tabCtlPaiMing.Size = new System.Drawing.Size(673, 446);
            this.tabCtlPaiMing.TabIndex = 53;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvShow);
            this.tabPage1.Controls.Add(this.btnClosePingJun);
            this.tabPage1.Controls.Add(this.btnToExcel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(665, 420);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "总排名";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvShow
            // 
            this.dgvShow.AllowUserToAddRows = false;
            this.dgvShow.AllowUserToDeleteRows = false;
            this.dgvShow.AllowUserToOrderColumns = true;
            this.dgvShow.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvShow.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvShow.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvShow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvShow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvShow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvShow.Location = new System.Drawing.Point(3, 27);
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.ReadOnly = true;
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShow.Size = new System.Drawing.Size(659, 390);
            this.dgvShow.TabIndex = 2;
            this.dgvShow.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvShow_DataBindingComplete);
            // 
            // btnClosePingJun
            // 
            this.btnClosePingJun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClosePingJun.BackColor = System.Drawing.Color.LightCoral;
            this.btnClosePingJun.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClosePingJun.Location = new System.Drawing.Point(605, 3);
            this.btnClosePingJun.Name = "btnClosePingJun";
            this.btnClosePingJun.Size = new System.Drawing.Size(60, 23);
            this.btnClosePingJun.TabIndex = 52;
            this.btnClosePingJun.TabStop = false;
            this.btnClosePingJun.Text = "关闭";
            this.btnClosePingJun.Click += new System.EventHandler(this.btnClosePingJun_Click);
            // 
            // btnToExcel
            // 
            this.btnToExcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnToExcel.Location = new System.Drawing.Point(497, 3);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(102, 23);
            this.btnToExcel.TabIndex = 21;
            this.btnToExcel.TabStop = false;
            this.btnToExcel.Text = "导出成Excel";
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(665, 420);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(659, 414);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(665, 420);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToOrderColumns = true;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 3);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(659, 414);
            this.dataGridView2.TabIndex = 3;
            this.dataGridView2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView2_DataBindingComplete);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(665, 420);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToOrderColumns = true;
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(3, 3);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(659, 414);
            this.dataGridView3.TabIndex = 3;
            this.dataGridView3.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView3_DataBindingComplete);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridView4);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(665, 420);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AllowUserToOrderColumns = true;
            this.dataGridView4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView4.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView4.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView4.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(3, 3);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.RowTemplate.Height = 23;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.Size = new System.Drawing.Size(659, 414);
            this.dataGridView4.TabIndex = 3;
            this.dataGridView4.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView4_DataBindingComplete);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dataGridView5);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(665, 420);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.AllowUserToOrderColumns = true;
            this.dataGridView5.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView5.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView5.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView5.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView5.Location = new System.Drawing.Point(3, 3);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.RowTemplate.Height = 23;
            this.dataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView5.Size = new System.Drawing.Size(659, 414);
            this.dataGridView5.TabIndex = 3;
            this.dataGridView5.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView5_DataBindingComplete);
            // 
            // toolTipWL
            // 
            this.toolTipWL.ShowAlways = true;
            this.toolTipWL.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTipWL_Popup);
            // 
            // palZhuanTi
            // 
            this.palZhuanTi.Controls.Add(this.grpBox);
            this.palZhuanTi.Location = new System.Drawing.Point(119, 33);
            this.palZhuanTi.Name = "palZhuanTi";
            this.palZhuanTi.Size = new System.Drawing.Size(578, 214);
            this.palZhuanTi.TabIndex = 53;
            this.palZhuanTi.Visible = false;
            // 
            // grpBox
            // 
            this.grpBox.Controls.Add(this.cboTPBYTJ);
            this.grpBox.Controls.Add(this.cboZYBYTJ);
            this.grpBox.Controls.Add(this.lbChangGuiZhuanTi);
            this.grpBox.Controls.Add(this.lbZiDiYiZhuanTi);
            this.grpBox.Controls.Add(this.cboChangGui);
            this.grpBox.Controls.Add(this.cboZiDingYi);
            this.grpBox.Controls.Add(this.palXuShi);
            this.grpBox.Controls.Add(this.ztsxjl);
            this.grpBox.Controls.Add(this.rdoGYJ);
            this.grpBox.Controls.Add(this.rdoZYJ);
            this.grpBox.Controls.Add(this.ckbztzydz);
            this.grpBox.Controls.Add(this.ztqqdh);
            this.grpBox.Controls.Add(this.ckbztppyj);
            this.grpBox.Controls.Add(this.ckbzttpbytj);
            this.grpBox.Controls.Add(this.ckbztzybytj);
            this.grpBox.Controls.Add(this.ckbztspxs);
            this.grpBox.Controls.Add(this.ckbztkcrp);
            this.grpBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBox.Location = new System.Drawing.Point(0, 0);
            this.grpBox.Name = "grpBox";
            this.grpBox.Size = new System.Drawing.Size(578, 214);
            this.grpBox.TabIndex = 2;
            this.grpBox.TabStop = false;
            this.grpBox.Text = "专题";
            // 
            // cboTPBYTJ
            // 
            this.cboTPBYTJ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTPBYTJ.FormattingEnabled = true;
            this.cboTPBYTJ.ItemHeight = 15;
            this.cboTPBYTJ.Location = new System.Drawing.Point(107, 105);
            this.cboTPBYTJ.Name = "cboTPBYTJ";
            this.cboTPBYTJ.Size = new System.Drawing.Size(450, 21);
            this.cboTPBYTJ.TabIndex = 21;
            this.cboTPBYTJ.SelectedIndexChanged += new System.EventHandler(this.cboTPBYTJ_SelectedIndexChanged);
            // 
            // cboZYBYTJ
            // 
            this.cboZYBYTJ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboZYBYTJ.FormattingEnabled = true;
            this.cboZYBYTJ.ItemHeight = 15;
            this.cboZYBYTJ.Location = new System.Drawing.Point(107, 81);
            this.cboZYBYTJ.Name = "cboZYBYTJ";
            this.cboZYBYTJ.Size = new System.Drawing.Size(450, 21);
            this.cboZYBYTJ.TabIndex = 20;
            this.cboZYBYTJ.SelectedIndexChanged += new System.EventHandler(this.cboZYBYTJ_SelectedIndexChanged);
            // 
            // lbChangGuiZhuanTi
            // 
            this.lbChangGuiZhuanTi.AutoSize = true;
            this.lbChangGuiZhuanTi.Location = new System.Drawing.Point(19, 126);
            this.lbChangGuiZhuanTi.Name = "lbChangGuiZhuanTi";
            this.lbChangGuiZhuanTi.Size = new System.Drawing.Size(65, 12);
            this.lbChangGuiZhuanTi.TabIndex = 19;
            this.lbChangGuiZhuanTi.Text = "常规专题：";
            // 
            // lbZiDiYiZhuanTi
            // 
            this.lbZiDiYiZhuanTi.AutoSize = true;
            this.lbZiDiYiZhuanTi.Location = new System.Drawing.Point(18, 164);
            this.lbZiDiYiZhuanTi.Name = "lbZiDiYiZhuanTi";
            this.lbZiDiYiZhuanTi.Size = new System.Drawing.Size(77, 12);
            this.lbZiDiYiZhuanTi.TabIndex = 18;
            this.lbZiDiYiZhuanTi.Text = "自定义专题：";
            // 
            // cboChangGui
            // 
            this.cboChangGui.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboChangGui.FormattingEnabled = true;
            this.cboChangGui.ItemHeight = 15;
            this.cboChangGui.Location = new System.Drawing.Point(21, 141);
            this.cboChangGui.Name = "cboChangGui";
            this.cboChangGui.Size = new System.Drawing.Size(536, 21);
            this.cboChangGui.TabIndex = 17;
            // 
            // cboZiDingYi
            // 
            this.cboZiDingYi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboZiDingYi.FormattingEnabled = true;
            this.cboZiDingYi.ItemHeight = 15;
            this.cboZiDingYi.Location = new System.Drawing.Point(21, 178);
            this.cboZiDingYi.Name = "cboZiDingYi";
            this.cboZiDingYi.Size = new System.Drawing.Size(536, 21);
            this.cboZiDingYi.TabIndex = 16;
            // 
            // palXuShi
            // 
            this.palXuShi.Controls.Add(this.rdoShi);
            this.palXuShi.Controls.Add(this.rdoXu);
            this.palXuShi.Location = new System.Drawing.Point(294, 52);
            this.palXuShi.Name = "palXuShi";
            this.palXuShi.Size = new System.Drawing.Size(91, 24);
            this.palXuShi.TabIndex = 10;
            // 
            // rdoShi
            // 
            this.rdoShi.AutoSize = true;
            this.rdoShi.Checked = true;
            this.rdoShi.Location = new System.Drawing.Point(49, 3);
            this.rdoShi.Name = "rdoShi";
            this.rdoShi.Size = new System.Drawing.Size(35, 16);
            this.rdoShi.TabIndex = 9;
            this.rdoShi.TabStop = true;
            this.rdoShi.Text = "实";
            this.rdoShi.UseVisualStyleBackColor = true;
            // 
            // rdoXu
            // 
            this.rdoXu.AutoSize = true;
            this.rdoXu.Location = new System.Drawing.Point(8, 3);
            this.rdoXu.Name = "rdoXu";
            this.rdoXu.Size = new System.Drawing.Size(35, 16);
            this.rdoXu.TabIndex = 8;
            this.rdoXu.Text = "虚";
            this.rdoXu.UseVisualStyleBackColor = true;
            // 
            // ztsxjl
            // 
            this.ztsxjl.AutoSize = true;
            // 
            // 
            // 
            this.ztsxjl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ztsxjl.Location = new System.Drawing.Point(485, 25);
            this.ztsxjl.Name = "ztsxjl";
            this.ztsxjl.Size = new System.Drawing.Size(76, 18);
            this.ztsxjl.TabIndex = 7;
            this.ztsxjl.Text = "三项加量";
            this.ztsxjl.Visible = false;
            this.ztsxjl.CheckedChanged += new System.EventHandler(this.ztsxjl_CheckedChanged);
            // 
            // rdoGYJ
            // 
            this.rdoGYJ.AutoSize = true;
            this.rdoGYJ.Location = new System.Drawing.Point(93, 22);
            this.rdoGYJ.Name = "rdoGYJ";
            this.rdoGYJ.Size = new System.Drawing.Size(59, 16);
            this.rdoGYJ.TabIndex = 1;
            this.rdoGYJ.Text = "更优解";
            this.rdoGYJ.UseVisualStyleBackColor = true;
            // 
            // rdoZYJ
            // 
            this.rdoZYJ.AutoSize = true;
            this.rdoZYJ.Checked = true;
            this.rdoZYJ.Location = new System.Drawing.Point(23, 22);
            this.rdoZYJ.Name = "rdoZYJ";
            this.rdoZYJ.Size = new System.Drawing.Size(59, 16);
            this.rdoZYJ.TabIndex = 0;
            this.rdoZYJ.TabStop = true;
            this.rdoZYJ.Text = "最优解";
            this.rdoZYJ.UseVisualStyleBackColor = true;
            // 
            // ckbztzydz
            // 
            this.ckbztzydz.AutoSize = true;
            // 
            // 
            // 
            this.ckbztzydz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbztzydz.Location = new System.Drawing.Point(167, 23);
            this.ckbztzydz.Name = "ckbztzydz";
            this.ckbztzydz.Size = new System.Drawing.Size(101, 18);
            this.ckbztzydz.TabIndex = 6;
            this.ckbztzydz.Text = "中游对阵解析";
            // 
            // ztqqdh
            // 
            this.ztqqdh.AutoSize = true;
            // 
            // 
            // 
            this.ztqqdh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ztqqdh.Location = new System.Drawing.Point(269, 23);
            this.ztqqdh.Name = "ztqqdh";
            this.ztqqdh.Size = new System.Drawing.Size(138, 18);
            this.ztqqdh.TabIndex = 5;
            this.ztqqdh.Text = "强强对话高关注赛事";
            // 
            // ckbztppyj
            // 
            this.ckbztppyj.AutoSize = true;
            // 
            // 
            // 
            this.ckbztppyj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbztppyj.Location = new System.Drawing.Point(101, 56);
            this.ckbztppyj.Name = "ckbztppyj";
            this.ckbztppyj.Size = new System.Drawing.Size(76, 18);
            this.ckbztppyj.TabIndex = 4;
            this.ckbztppyj.Text = "平赔研究";
            // 
            // ckbzttpbytj
            // 
            this.ckbzttpbytj.AutoSize = true;
            // 
            // 
            // 
            this.ckbzttpbytj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbzttpbytj.Location = new System.Drawing.Point(23, 106);
            this.ckbzttpbytj.Name = "ckbzttpbytj";
            this.ckbzttpbytj.Size = new System.Drawing.Size(82, 18);
            this.ckbzttpbytj.TabIndex = 3;
            this.ckbzttpbytj.Text = "韬赔条件:";
            // 
            // ckbztzybytj
            // 
            this.ckbztzybytj.AutoSize = true;
            // 
            // 
            // 
            this.ckbztzybytj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbztzybytj.Location = new System.Drawing.Point(23, 83);
            this.ckbztzybytj.Name = "ckbztzybytj";
            this.ckbztzybytj.Size = new System.Drawing.Size(82, 18);
            this.ckbztzybytj.TabIndex = 2;
            this.ckbztzybytj.Text = "中庸条件:";
            // 
            // ckbztspxs
            // 
            this.ckbztspxs.AutoSize = true;
            // 
            // 
            // 
            this.ckbztspxs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbztspxs.Location = new System.Drawing.Point(180, 56);
            this.ckbztspxs.Name = "ckbztspxs";
            this.ckbztspxs.Size = new System.Drawing.Size(113, 18);
            this.ckbztspxs.TabIndex = 1;
            this.ckbztspxs.Text = "实赔中的虚与实";
            this.ckbztspxs.CheckedChanged += new System.EventHandler(this.ckbztspxs_CheckedChanged);
            // 
            // ckbztkcrp
            // 
            this.ckbztkcrp.AutoSize = true;
            // 
            // 
            // 
            this.ckbztkcrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbztkcrp.Location = new System.Drawing.Point(23, 56);
            this.ckbztkcrp.Name = "ckbztkcrp";
            this.ckbztkcrp.Size = new System.Drawing.Size(76, 18);
            this.ckbztkcrp.TabIndex = 0;
            this.ckbztkcrp.Text = "客场让赔";
            // 
            // ckbZhuanTi
            // 
            this.ckbZhuanTi.AutoSize = true;
            // 
            // 
            // 
            this.ckbZhuanTi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbZhuanTi.Enabled = false;
            this.ckbZhuanTi.Location = new System.Drawing.Point(471, 13);
            this.ckbZhuanTi.Name = "ckbZhuanTi";
            this.ckbZhuanTi.Size = new System.Drawing.Size(51, 18);
            this.ckbZhuanTi.TabIndex = 54;
            this.ckbZhuanTi.TabStop = false;
            this.ckbZhuanTi.Text = "专题";
            this.ckbZhuanTi.CheckedChanged += new System.EventHandler(this.ckbZhuanTi_CheckedChanged);
            // 
            // btnJiaZai
            // 
            this.btnJiaZai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnJiaZai.Location = new System.Drawing.Point(532, 9);
            this.btnJiaZai.Name = "btnJiaZai";
            this.btnJiaZai.Size = new System.Drawing.Size(75, 23);
            this.btnJiaZai.TabIndex = 55;
            this.btnJiaZai.TabStop = false;
            this.btnJiaZai.Text = "载入基本面";
            this.btnJiaZai.Click += new System.EventHandler(this.btnJiaZai_Click);
            // 
            // btnCha
            // 
            this.btnCha.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCha.Location = new System.Drawing.Point(517, 3);
            this.btnCha.Name = "btnCha";
            this.btnCha.Size = new System.Drawing.Size(35, 23);
            this.btnCha.TabIndex = 56;
            this.btnCha.TabStop = false;
            this.btnCha.Text = "查";
            this.btnCha.Visible = false;
            this.btnCha.Click += new System.EventHandler(this.btnCha_Click);
            // 
            // palGiveUpTxT
            // 
            this.palGiveUpTxT.Controls.Add(this.btnGiveUpClose);
            this.palGiveUpTxT.Controls.Add(this.lbFangQiYuanYin);
            this.palGiveUpTxT.Controls.Add(this.txtGiveUpTxT);
            this.palGiveUpTxT.Location = new System.Drawing.Point(393, 34);
            this.palGiveUpTxT.Name = "palGiveUpTxT";
            this.palGiveUpTxT.Size = new System.Drawing.Size(292, 117);
            this.palGiveUpTxT.TabIndex = 57;
            this.palGiveUpTxT.Visible = false;
            // 
            // btnGiveUpClose
            // 
            this.btnGiveUpClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGiveUpClose.BackColor = System.Drawing.Color.Red;
            this.btnGiveUpClose.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGiveUpClose.Location = new System.Drawing.Point(252, 1);
            this.btnGiveUpClose.Name = "btnGiveUpClose";
            this.btnGiveUpClose.Size = new System.Drawing.Size(35, 23);
            this.btnGiveUpClose.TabIndex = 56;
            this.btnGiveUpClose.TabStop = false;
            this.btnGiveUpClose.Text = "X";
            this.btnGiveUpClose.Click += new System.EventHandler(this.btnGiveUpClose_Click);
            // 
            // lbFangQiYuanYin
            // 
            this.lbFangQiYuanYin.AutoSize = true;
            this.lbFangQiYuanYin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFangQiYuanYin.Location = new System.Drawing.Point(8, 9);
            this.lbFangQiYuanYin.Name = "lbFangQiYuanYin";
            this.lbFangQiYuanYin.Size = new System.Drawing.Size(70, 12);
            this.lbFangQiYuanYin.TabIndex = 1;
            this.lbFangQiYuanYin.Text = "放弃原因：";
            // 
            // txtGiveUpTxT
            // 
            this.txtGiveUpTxT.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGiveUpTxT.Location = new System.Drawing.Point(10, 26);
            this.txtGiveUpTxT.Multiline = true;
            this.txtGiveUpTxT.Name = "txtGiveUpTxT";
            this.txtGiveUpTxT.Size = new System.Drawing.Size(275, 83);
            this.txtGiveUpTxT.TabIndex = 0;
            // 
            // palQiTaGongSi
            // 
            this.palQiTaGongSi.Controls.Add(this.txtBet3000XPFHL);
            this.palQiTaGongSi.Controls.Add(this.txtBet3000XP);
            this.palQiTaGongSi.Controls.Add(this.txtBet3000FHL);
            this.palQiTaGongSi.Controls.Add(this.txtBet3000);
            this.palQiTaGongSi.Controls.Add(this.Bet3000);
            this.palQiTaGongSi.Controls.Add(this.txtBet365XPFHL);
            this.palQiTaGongSi.Controls.Add(this.txtBet365XP);
            this.palQiTaGongSi.Controls.Add(this.txtBet365FHL);
            this.palQiTaGongSi.Controls.Add(this.txtBet365);
            this.palQiTaGongSi.Controls.Add(this.lblBet365);
            this.palQiTaGongSi.Controls.Add(this.txtBwinXPFHL);
            this.palQiTaGongSi.Controls.Add(this.txtBwinXP);
            this.palQiTaGongSi.Controls.Add(this.txtBwinFHL);
            this.palQiTaGongSi.Controls.Add(this.txtBwin);
            this.palQiTaGongSi.Controls.Add(this.lblBwin);
            this.palQiTaGongSi.Controls.Add(this.txtSNAIXPFHL);
            this.palQiTaGongSi.Controls.Add(this.txtSNAIXP);
            this.palQiTaGongSi.Controls.Add(this.txtSNAIFHL);
            this.palQiTaGongSi.Controls.Add(this.txtSNAI);
            this.palQiTaGongSi.Controls.Add(this.lblSNAI);
            this.palQiTaGongSi.Location = new System.Drawing.Point(15, 169);
            this.palQiTaGongSi.Name = "palQiTaGongSi";
            this.palQiTaGongSi.Size = new System.Drawing.Size(399, 99);
            this.palQiTaGongSi.TabIndex = 58;
            this.palQiTaGongSi.Visible = false;
            // 
            // txtBet3000XPFHL
            // 
            this.txtBet3000XPFHL.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBet3000XPFHL.Location = new System.Drawing.Point(364, 77);
            this.txtBet3000XPFHL.Margin = new System.Windows.Forms.Padding(0);
            this.txtBet3000XPFHL.Multiline = true;
            this.txtBet3000XPFHL.Name = "txtBet3000XPFHL";
            this.txtBet3000XPFHL.Size = new System.Drawing.Size(35, 20);
            this.txtBet3000XPFHL.TabIndex = 66;
            // 
            // txtBet3000XP
            // 
            this.txtBet3000XP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBet3000XP.Location = new System.Drawing.Point(242, 77);
            this.txtBet3000XP.Margin = new System.Windows.Forms.Padding(0);
            this.txtBet3000XP.Multiline = true;
            this.txtBet3000XP.Name = "txtBet3000XP";
            this.txtBet3000XP.Size = new System.Drawing.Size(123, 20);
            this.txtBet3000XP.TabIndex = 65;
            // 
            // txtBet3000FHL
            // 
            this.txtBet3000FHL.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBet3000FHL.Location = new System.Drawing.Point(206, 77);
            this.txtBet3000FHL.Margin = new System.Windows.Forms.Padding(0);
            this.txtBet3000FHL.Multiline = true;
            this.txtBet3000FHL.Name = "txtBet3000FHL";
            this.txtBet3000FHL.Size = new System.Drawing.Size(35, 20);
            this.txtBet3000FHL.TabIndex = 64;
            // 
            // txtBet3000
            // 
            this.txtBet3000.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBet3000.Location = new System.Drawing.Point(92, 77);
            this.txtBet3000.Margin = new System.Windows.Forms.Padding(0);
            this.txtBet3000.Multiline = true;
            this.txtBet3000.Name = "txtBet3000";
            this.txtBet3000.Size = new System.Drawing.Size(115, 20);
            this.txtBet3000.TabIndex = 63;
            // 
            // Bet3000
            // 
            this.Bet3000.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Bet3000.AutoSize = true;
            this.Bet3000.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Bet3000.Location = new System.Drawing.Point(23, 80);
            this.Bet3000.Name = "Bet3000";
            this.Bet3000.Size = new System.Drawing.Size(54, 12);
            this.Bet3000.TabIndex = 62;
            this.Bet3000.Text = "Bet3000";
            // 
            // txtBet365XPFHL
            // 
            this.txtBet365XPFHL.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBet365XPFHL.Location = new System.Drawing.Point(364, 52);
            this.txtBet365XPFHL.Margin = new System.Windows.Forms.Padding(0);
            this.txtBet365XPFHL.Multiline = true;
            this.txtBet365XPFHL.Name = "txtBet365XPFHL";
            this.txtBet365XPFHL.Size = new System.Drawing.Size(35, 20);
            this.txtBet365XPFHL.TabIndex = 61;
            // 
            // txtBet365XP
            // 
            this.txtBet365XP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBet365XP.Location = new System.Drawing.Point(242, 52);
            this.txtBet365XP.Margin = new System.Windows.Forms.Padding(0);
            this.txtBet365XP.Multiline = true;
            this.txtBet365XP.Name = "txtBet365XP";
            this.txtBet365XP.Size = new System.Drawing.Size(123, 20);
            this.txtBet365XP.TabIndex = 60;
            // 
            // txtBet365FHL
            // 
            this.txtBet365FHL.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBet365FHL.Location = new System.Drawing.Point(206, 52);
            this.txtBet365FHL.Margin = new System.Windows.Forms.Padding(0);
            this.txtBet365FHL.Multiline = true;
            this.txtBet365FHL.Name = "txtBet365FHL";
            this.txtBet365FHL.Size = new System.Drawing.Size(35, 20);
            this.txtBet365FHL.TabIndex = 59;
            // 
            // txtBet365
            // 
            this.txtBet365.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBet365.Location = new System.Drawing.Point(92, 52);
            this.txtBet365.Margin = new System.Windows.Forms.Padding(0);
            this.txtBet365.Multiline = true;
            this.txtBet365.Name = "txtBet365";
            this.txtBet365.Size = new System.Drawing.Size(115, 20);
            this.txtBet365.TabIndex = 58;
            // 
            // lblBet365
            // 
            this.lblBet365.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBet365.AutoSize = true;
            this.lblBet365.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBet365.Location = new System.Drawing.Point(23, 55);
            this.lblBet365.Name = "lblBet365";
            this.lblBet365.Size = new System.Drawing.Size(54, 12);
            this.lblBet365.TabIndex = 57;
            this.lblBet365.Text = "Bet 365";
            // 
            // txtBwinXPFHL
            // 
            this.txtBwinXPFHL.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBwinXPFHL.Location = new System.Drawing.Point(364, 27);
            this.txtBwinXPFHL.Margin = new System.Windows.Forms.Padding(0);
            this.txtBwinXPFHL.Multiline = true;
            this.txtBwinXPFHL.Name = "txtBwinXPFHL";
            this.txtBwinXPFHL.Size = new System.Drawing.Size(35, 20);
            this.txtBwinXPFHL.TabIndex = 56;
            // 
            // txtBwinXP
            // 
            this.txtBwinXP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBwinXP.Location = new System.Drawing.Point(242, 27);
            this.txtBwinXP.Margin = new System.Windows.Forms.Padding(0);
            this.txtBwinXP.Multiline = true;
            this.txtBwinXP.Name = "txtBwinXP";
            this.txtBwinXP.Size = new System.Drawing.Size(123, 20);
            this.txtBwinXP.TabIndex = 55;
            // 
            // txtBwinFHL
            // 
            this.txtBwinFHL.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBwinFHL.Location = new System.Drawing.Point(206, 27);
            this.txtBwinFHL.Margin = new System.Windows.Forms.Padding(0);
            this.txtBwinFHL.Multiline = true;
            this.txtBwinFHL.Name = "txtBwinFHL";
            this.txtBwinFHL.Size = new System.Drawing.Size(35, 20);
            this.txtBwinFHL.TabIndex = 54;
            // 
            // txtBwin
            // 
            this.txtBwin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBwin.Location = new System.Drawing.Point(92, 27);
            this.txtBwin.Margin = new System.Windows.Forms.Padding(0);
            this.txtBwin.Multiline = true;
            this.txtBwin.Name = "txtBwin";
            this.txtBwin.Size = new System.Drawing.Size(115, 20);
            this.txtBwin.TabIndex = 53;
            // 
            // lblBwin
            // 
            this.lblBwin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBwin.AutoSize = true;
            this.lblBwin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBwin.Location = new System.Drawing.Point(23, 30);
            this.lblBwin.Name = "lblBwin";
            this.lblBwin.Size = new System.Drawing.Size(33, 12);
            this.lblBwin.TabIndex = 52;
            this.lblBwin.Text = "Bwin";
            // 
            // txtSNAIXPFHL
            // 
            this.txtSNAIXPFHL.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSNAIXPFHL.Location = new System.Drawing.Point(364, 2);
            this.txtSNAIXPFHL.Margin = new System.Windows.Forms.Padding(0);
            this.txtSNAIXPFHL.Multiline = true;
            this.txtSNAIXPFHL.Name = "txtSNAIXPFHL";
            this.txtSNAIXPFHL.Size = new System.Drawing.Size(35, 20);
            this.txtSNAIXPFHL.TabIndex = 51;
            // 
            // txtSNAIXP
            // 
            this.txtSNAIXP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSNAIXP.Location = new System.Drawing.Point(242, 2);
            this.txtSNAIXP.Margin = new System.Windows.Forms.Padding(0);
            this.txtSNAIXP.Multiline = true;
            this.txtSNAIXP.Name = "txtSNAIXP";
            this.txtSNAIXP.Size = new System.Drawing.Size(123, 20);
            this.txtSNAIXP.TabIndex = 50;
            // 
            // txtSNAIFHL
            // 
            this.txtSNAIFHL.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSNAIFHL.Location = new System.Drawing.Point(206, 2);
            this.txtSNAIFHL.Margin = new System.Windows.Forms.Padding(0);
            this.txtSNAIFHL.Multiline = true;
            this.txtSNAIFHL.Name = "txtSNAIFHL";
            this.txtSNAIFHL.Size = new System.Drawing.Size(35, 20);
            this.txtSNAIFHL.TabIndex = 49;
            // 
            // txtSNAI
            // 
            this.txtSNAI.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSNAI.Location = new System.Drawing.Point(92, 2);
            this.txtSNAI.Margin = new System.Windows.Forms.Padding(0);
            this.txtSNAI.Multiline = true;
            this.txtSNAI.Name = "txtSNAI";
            this.txtSNAI.Size = new System.Drawing.Size(115, 20);
            this.txtSNAI.TabIndex = 48;
            // 
            // lblSNAI
            // 
            this.lblSNAI.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSNAI.AutoSize = true;
            this.lblSNAI.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSNAI.Location = new System.Drawing.Point(23, 5);
            this.lblSNAI.Name = "lblSNAI";
            this.lblSNAI.Size = new System.Drawing.Size(33, 12);
            this.lblSNAI.TabIndex = 47;
            this.lblSNAI.Text = "SNAI";
            // 
            // palProcessStateJiBenMian
            // 
            this.palProcessStateJiBenMian.Controls.Add(this.txtProcessStateJiBenMian);
            this.palProcessStateJiBenMian.Controls.Add(this.progressBarJiBenMian);
            this.palProcessStateJiBenMian.Location = new System.Drawing.Point(406, 31);
            this.palProcessStateJiBenMian.Name = "palProcessStateJiBenMian";
            this.palProcessStateJiBenMian.Size = new System.Drawing.Size(200, 40);
            this.palProcessStateJiBenMian.TabIndex = 59;
            this.palProcessStateJiBenMian.Visible = false;
            // 
            // txtProcessStateJiBenMian
            // 
            this.txtProcessStateJiBenMian.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProcessStateJiBenMian.Location = new System.Drawing.Point(0, 0);
            this.txtProcessStateJiBenMian.Name = "txtProcessStateJiBenMian";
            this.txtProcessStateJiBenMian.Size = new System.Drawing.Size(179, 15);
            this.txtProcessStateJiBenMian.TabIndex = 1;
            // 
            // progressBarJiBenMian
            // 
            this.progressBarJiBenMian.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarJiBenMian.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarJiBenMian.Location = new System.Drawing.Point(0, 17);
            this.progressBarJiBenMian.Name = "progressBarJiBenMian";
            this.progressBarJiBenMian.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBarJiBenMian.Size = new System.Drawing.Size(200, 23);
            this.progressBarJiBenMian.TabIndex = 0;
            // 
            // palProcessStatePeiLv
            // 
            this.palProcessStatePeiLv.Controls.Add(this.txtProcessStatePeiLv);
            this.palProcessStatePeiLv.Controls.Add(this.progressBarPeiLv);
            this.palProcessStatePeiLv.Location = new System.Drawing.Point(20, 315);
            this.palProcessStatePeiLv.Name = "palProcessStatePeiLv";
            this.palProcessStatePeiLv.Size = new System.Drawing.Size(200, 40);
            this.palProcessStatePeiLv.TabIndex = 60;
            this.palProcessStatePeiLv.Visible = false;
            // 
            // txtProcessStatePeiLv
            // 
            this.txtProcessStatePeiLv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProcessStatePeiLv.Location = new System.Drawing.Point(0, 0);
            this.txtProcessStatePeiLv.Name = "txtProcessStatePeiLv";
            this.txtProcessStatePeiLv.Size = new System.Drawing.Size(179, 15);
            this.txtProcessStatePeiLv.TabIndex = 1;
            // 
            // progressBarPeiLv
            // 
            this.progressBarPeiLv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarPeiLv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarPeiLv.Location = new System.Drawing.Point(0, 17);
            this.progressBarPeiLv.Name = "progressBarPeiLv";
            this.progressBarPeiLv.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBarPeiLv.Size = new System.Drawing.Size(200, 23);
            this.progressBarPeiLv.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // 
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(243, 312);
            this.progressBar.Name = "progressBar";
            this.progressBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBar.Size = new System.Drawing.Size(200, 23);
            this.progressBar.TabIndex = 53;
            this.progressBar.Text = "加载中...";
            this.progressBar.TextVisible = true;
            this.progressBar.Visible = false;
            // 
            // bwLoadData
            // 
            this.bwLoadData.WorkerReportsProgress = true;
            this.bwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoadData_DoWork);
            this.bwLoadData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwLoadData_ProgressChanged);
            this.bwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoadData_RunWorkerCompleted);
            // 
            // FuPanBiaoBySelf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(711, 711);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.palProcessStatePeiLv);
            this.Controls.Add(this.palProcessStateJiBenMian);
            this.Controls.Add(this.palGiveUpTxT);
            this.Controls.Add(this.palGuangShiCha);
            this.Controls.Add(this.palQiTaGongSi);
            this.Controls.Add(this.palZhuanTi);
            this.Controls.Add(this.btnCha);
            this.Controls.Add(this.btnJiaZai);
            this.Controls.Add(this.palPaiMingPingJun);
            this.Controls.Add(this.ckbZhuanTi);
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
            this.Controls.Add(this.lblLianSaiID);
            this.Controls.Add(this.cbkQueryMod);
            this.Controls.Add(this.palPrint);
            this.Controls.Add(this.ckbPrint);
            this.Controls.Add(this.btnShaiXuan);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnAutoHuoQu);
            this.Controls.Add(this.tlop);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnFangQi);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(727, 900);
            this.MinimumSize = new System.Drawing.Size(727, 700);
            this.Name = "FuPanBiaoBySelf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预测 复盘表        友情提示：红色的字都可以点开哟！";
            this.Activated += new System.EventHandler(this.FuPanBiaoBySelf_Activated);
            this.Closed += new System.EventHandler(this.MyFormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FuPanBiaoBySelf_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FuPanBiaoBySelf_FormClosed);
            this.Load += new System.EventHandler(this.FuPanBiaoBySelf_Load);
            this.Shown += new System.EventHandler(this.FuPanBiaoBySelf_Shown);
            this.tlop.ResumeLayout(false);
            this.tlop.PerformLayout();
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
            this.palGengDuoPeiLv.ResumeLayout(false);
            this.palGengDuoPeiLv.PerformLayout();
            this.palPrint.ResumeLayout(false);
            this.palGuangShiCha.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tbpSPC.ResumeLayout(false);
            this.tbpSPC.PerformLayout();
            this.tbpKPC.ResumeLayout(false);
            this.tbpKPC.PerformLayout();
            this.palPaiMingPingJun.ResumeLayout(false);
            this.tabCtlPaiMing.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            this.palZhuanTi.ResumeLayout(false);
            this.grpBox.ResumeLayout(false);
            this.grpBox.PerformLayout();
            this.palXuShi.ResumeLayout(false);
            this.palXuShi.PerformLayout();
            this.palGiveUpTxT.ResumeLayout(false);
            this.palGiveUpTxT.PerformLayout();
            this.palQiTaGongSi.ResumeLayout(false);
            this.palQiTaGongSi.PerformLayout();
            this.palProcessStateJiBenMian.ResumeLayout(false);
            this.palProcessStatePeiLv.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboLianSai;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSaiQi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboLun;
        private System.Windows.Forms.Label lblZhuDui;
        private System.Windows.Forms.Label lblMingCheng;
        private System.Windows.Forms.Label lbJiBenShiLi;
        private System.Windows.Forms.Label lbShangLunDuiZhen;
        private System.Windows.Forms.Label lbLiShiDuiZhen;
        private System.Windows.Forms.Label lbShangHuiHeWLPL;
        private System.Windows.Forms.Label lbPaiMing;
        private System.Windows.Forms.Label lbShangYiChang;
        private System.Windows.Forms.Label lbLianSaiJin6Chang;
        private System.Windows.Forms.Label lblWLPeiLv;
        private System.Windows.Forms.Label lblPL;
        private System.Windows.Forms.Label lblLaLiFenBu;
        private System.Windows.Forms.Label lblDingWei;
        private System.Windows.Forms.Label lblLBPeiLv;
        private System.Windows.Forms.Label lbYuCeJieGuo;
        private System.Windows.Forms.Label lbPeiLvFenXi;
        private System.Windows.Forms.TableLayoutPanel tlop;
        private System.Windows.Forms.Label lblKeDui;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPaiMing;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPaiMingKeDui;
        private System.Windows.Forms.Panel palJinLiuChang;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboJinZhuCount;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbSameZhu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJinLiuChang;
        private System.Windows.Forms.Panel palJinLiuChangKeDui;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboJinkeCount;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbSameKe;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJinLiuChangKeDui;
        private System.Windows.Forms.Panel palPaiMingKeDui;
        private System.Windows.Forms.Panel palPaiMing;
        private System.Windows.Forms.Label lbFuPan;
        private System.Windows.Forms.Panel palFuPan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFuPan;
        private System.Windows.Forms.Panel palPeiLvFenXi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPeiLvFenXi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProcessStateJiBenMian;
        private System.Windows.Forms.Panel palRenQiKeTiaoJieXing;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRenQiKeTiaoJieXing;
        private System.Windows.Forms.Panel palJingSuanJieGuo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJingSuanJieGuo;
        private System.Windows.Forms.Panel palLiShiDuiZhen;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbSameWang;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLiShiDuiZhen;
        private System.Windows.Forms.Panel palShangLunDuiZhen;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShangLunDuiZhen;
        private System.Windows.Forms.Panel palMingChengKeDui;
        private System.Windows.Forms.Panel palMingCheng;
        private System.Windows.Forms.Panel palShangYiChang;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShangYiChang;
        private System.Windows.Forms.Panel palShangYiChangKeDui;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShangYiChangKeDui;
        private System.Windows.Forms.Label lbChuPei;
        private System.Windows.Forms.Label lbXianPei;
        private System.Windows.Forms.Label lbKaiPanSiLu;
        private System.Windows.Forms.Panel palWeiLianKeDui;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWLFanHuiLvXP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWeiLianXianPei;
        private System.Windows.Forms.Panel palWeiLian;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWLFanHuiLv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWeiLian;
        private System.Windows.Forms.Panel palLiBoKeDui;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLBFanHuiLvXP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLiBoXianPei;
        private System.Windows.Forms.Panel palLiBo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLBFanHuiLv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLiBo;
        private System.Windows.Forms.Label lbShiJiJieGuo;
        private System.Windows.Forms.Panel palShiJiJieGuo;
        private System.Windows.Forms.Label lbBiFen;
        private System.Windows.Forms.Panel palYuCeJieGuo;
        private System.Windows.Forms.Label lblDanXuan;
        private System.Windows.Forms.Label lblShuangXuan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYuCeTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFuPanTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYuCeJieGuoShuangXuan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYuCeJieGuo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShiJiJieGuo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboJiBenShiLi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboJiBenShiLiKeDui;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboMingCheng;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboMingChengKeDui;
        private System.Windows.Forms.Panel palLBKaiPanSiLu;
        private System.Windows.Forms.Panel palWLKaiPanSiLu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboWLKaiPanSiLu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboLBKaiPanSiLu;
        private System.Windows.Forms.Panel palZhuShengJingSuan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZhuShengJingSuan;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboFenBuGeJu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboRenQiFenBu;
        private System.Windows.Forms.Label lbFenBuGeJu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboQuJianDZ;
        private System.Windows.Forms.Label lbRangFangQuJian;
        private System.Windows.Forms.Label lbFuPanSaveTime;
        private System.Windows.Forms.Label lbYuCeSaveTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbOtherGongSi;
        private System.Windows.Forms.Panel palGengDuoPeiLv;
        private System.Windows.Forms.Label lbZhunJingSuan;
        private DevComponents.DotNetBar.ButtonX btnAutoHuoQu;
        /// <summary>
        /// CheckBoxX controls default to unchecked, so any option they gate starts off unless set
        /// otherwise.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbPrint;
        /// <summary>
        /// PageSetupDialog, PrintDialog and PrintPreviewDialog all act on a document.
        /// PageSetupDialog throws when its Document, PrinterSettings and PageSettings are all null,
        /// so each dialog needs printDocument attached before ShowDialog.
        /// </summary>
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        /// <summary>
        /// Raises PrintPage once per page and keeps printing only while the handler sets
        /// HasMorePages to true. Leaving it true without advancing the content never ends the job.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.Panel palPrint;
        private DevComponents.DotNetBar.ButtonX btnPrintSet;
        private DevComponents.DotNetBar.ButtonX btnPrintPre;
        private DevComponents.DotNetBar.ButtonX btnPrintNow;
        private System.Windows.Forms.Label lblLeagueDate;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbkQueryMod;
        private System.Windows.Forms.Label lblLianSaiID;
        private System.Windows.Forms.Label lbleventID;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private System.Windows.Forms.Label lblLBFHL;
        private System.Windows.Forms.Label lblLB;
        private System.Windows.Forms.Label lblLBXPFHL;
        private System.Windows.Forms.Label lblLBXP;
        private System.Windows.Forms.Label lblWLFHL;
        private System.Windows.Forms.Label lblWL;
        private System.Windows.Forms.Label lblWLXPFHL;
        private System.Windows.Forms.Label lblWLXP;
        private DevComponents.DotNetBar.ButtonX btnFangQi;
        private System.Windows.Forms.Panel palGuangShiCha;
        private DevComponents.DotNetBar.ButtonX btnShaiXuan;
        private System.Windows.Forms.RichTextBox rtbListShow;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.RichTextBox rtbGuangShiShow;
        private System.Windows.Forms.Label lbGuangShiChaHouZhui;
        private System.Windows.Forms.Label lbXuanZeZuiJin;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDate;
        /// <summary>
        /// tbpSPC and tbpKPC pair with the plain and KD-suffixed RichTextBox, ComboBox and
        /// close-button fields. Changes to one side usually need the matching change on the other.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tbpSPC;
        private System.Windows.Forms.TabPage tbpKPC;
        private System.Windows.Forms.RichTextBox rtbGuangShiShowKD;
        private System.Windows.Forms.RichTextBox rtbListShowKD;
        private System.Windows.Forms.Label lblXuanZeZuiJin;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDateKD;
        private DevComponents.DotNetBar.ButtonX btnCloseKD;
        private System.Windows.Forms.Label lblTianNeiGuangShiCha;
        private System.Windows.Forms.Label lblBiFen;
        private System.Windows.Forms.Panel palPaiMingPingJun;
        /// <summary>
        /// Six tab pages here and six grids (dgvShow plus dataGridView1 to dataGridView5) below,
        /// one per page.
        /// </summary>
        private System.Windows.Forms.TabControl tabCtlPaiMing;
        private System.Windows.Forms.TabPage tabPage1;
        private DevComponents.DotNetBar.ButtonX btnClosePingJun;
        private DevComponents.DotNetBar.ButtonX btnToExcel;
        private System.Windows.Forms.DataGridView dgvShow;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboJinWangCount;
        /// <summary>
        /// One ToolTip component can serve many controls, each given its own text through
        /// SetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipWL;
        private System.Windows.Forms.Label lblSNAI;
        private System.Windows.Forms.Panel palZhuanTi;
        private System.Windows.Forms.GroupBox grpBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbZhuanTi;
        /// <summary>
        /// RadioButtons only exclude siblings in the same parent container. Moving one button of a
        /// pair into a different panel or group box lets both be checked at once.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoGYJ;
        private System.Windows.Forms.RadioButton rdoZYJ;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztzydz;
        private DevComponents.DotNetBar.Controls.CheckBoxX ztqqdh;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztppyj;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbzttpbytj;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztzybytj;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztspxs;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztkcrp;
        private DevComponents.DotNetBar.ButtonX btnJiaZai;
        private DevComponents.DotNetBar.ButtonX btnCha;
        private System.Windows.Forms.Panel palXuShi;
        /// <summary>
        /// Same rule as above: rdoShi and rdoXu exclude each other only while they share a parent.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoShi;
        private System.Windows.Forms.RadioButton rdoXu;
        private DevComponents.DotNetBar.Controls.CheckBoxX ztsxjl;
        private System.Windows.Forms.Panel palGiveUpTxT;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGiveUpTxT;
        private System.Windows.Forms.Label lbFangQiYuanYin;
        private DevComponents.DotNetBar.ButtonX btnGiveUpClose;
        private System.Windows.Forms.Panel palQiTaGongSi;
        #region 新加控件继续
        /// <summary>
        /// Each added bookmaker group has the same five members: a label, an odds box, an FHL box,
        /// an XP box and an XP FHL box. This matches the WL and LB label and text box sets above.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtBwinXPFHL;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBwinXP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBwinFHL;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBwin;
        private System.Windows.Forms.Label lblBwin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSNAIXPFHL;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSNAIXP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSNAIFHL;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSNAI;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBet3000XPFHL;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBet3000XP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBet3000FHL;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBet3000;
        private System.Windows.Forms.Label Bet3000;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBet365XPFHL;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBet365XP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBet365FHL;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBet365;
        private System.Windows.Forms.Label lblBet365;
        #endregion
        private System.Windows.Forms.Panel palProcessStateJiBenMian;
        private System.Windows.Forms.Panel palProcessStatePeiLv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProcessStatePeiLv;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarPeiLv;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarJiBenMian;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        /// <summary>
        /// DoWork runs on a thread-pool thread, so it must not touch any control on this form.
        /// ProgressChanged and RunWorkerCompleted are raised on the UI thread when RunWorkerAsync
        /// is called from it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwLoadData;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboChangGui;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboZiDingYi;
        private System.Windows.Forms.Label lbChangGuiZhuanTi;
        private System.Windows.Forms.Label lbZiDiYiZhuanTi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboTPBYTJ;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboZYBYTJ;
    }
}
