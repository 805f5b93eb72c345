/*
 * Shows one match review record in a DotNetBar Office-style form. The opener sets the public
 * string properties, and optionally DtUser, before showing the form. On load those values are
 * copied into the header controls, and DtUser then picks the data source: when it is non-null the
 * QueryNow, QueryOuPei and QueryJiBenMian trio runs, otherwise the BenDi trio runs. The Query
 * button repeats only the first query of whichever path applies, using the same DtUser test.
 * MyFormClosed calls the opener's UpdateTextBox delegate, if one is assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace FenXiBiao
{
    public partial class FuPanBiao : OfficeForm
    {
        /// <summary>
        /// Container that InitializeComponent fills with designer components; Dispose releases
        /// everything registered in it.
        /// </summary>
        private IContainer components = null;
        private ComboBoxEx cboLianSai;
        private ComboBoxEx cboSaiQi;
        private ComboBoxEx cboLun;
        private Label lblZhuDui;
        private Label lblMingCheng;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblPL;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private TableLayoutPanel tlop;
        private Label label16;
        private Panel palFuPan;
        private Panel palPeiLvFenXi;
        private Panel palLiShiDuiZhen;
        private TextBoxX txtLiShiDuiZhen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel palJingSuanJieGuo;
        private TextBoxX txtJingSuanJieGuo;
        private Panel palRenQiKeTiaoJieXing;
        private TextBoxX txtRenQiKeTiaoJieXing;
        private Label label18;
        private ComboBoxEx cboRenQiFenBu;
        private ComboBoxEx cboFenBuGeJu;
        private Label label19;
        private Label label20;
        private System.Windows.Forms.Label label21;
        private Label label22;
        private ComboBoxEx cboJiBenShiLi;
        private ComboBoxEx cboJiBenShiLiKeDui;
        private System.Windows.Forms.Panel palMingCheng;
        private System.Windows.Forms.Panel palLBKaiPanSiLu;
        private System.Windows.Forms.Panel palWLKaiPanSiLu;
        private TextBoxX txtYuCeTime;
        private System.Windows.Forms.Panel palZhuShengJingSuan;
        private TextBoxX txtZhuShengJingSuan;
        private System.Windows.Forms.Panel palLiBoKeDui;
        private TextBoxX txtLiBoXianPei;
        private System.Windows.Forms.Panel palLiBo;
        private TextBoxX txtLiBo;
        private System.Windows.Forms.Panel palWeiLianKeDui;
        private TextBoxX txtWeiLianXianPei;
        private System.Windows.Forms.Panel palWeiLian;
        private TextBoxX txtWeiLian;
        private System.Windows.Forms.Panel palPaiMingKeDui;
        private TextBoxX txtPaiMingKeDui;
        private System.Windows.Forms.Panel palPaiMing;
        private TextBoxX txtPaiMing;
        private System.Windows.Forms.Panel palShangYiChangKeDui;
        private TextBoxX txtShangYiChangKeDui;
        private System.Windows.Forms.Panel palShangYiChang;
        private TextBoxX txtShangYiChang;
        private System.Windows.Forms.Panel palJinLiuChangKeDui;
        private TextBoxX txtJinLiuChangKeDui;
        private System.Windows.Forms.Panel palJinLiuChang;
        private TextBoxX txtJinLiuChang;
        private System.Windows.Forms.Panel palShangLunDuiZhen;
        private TextBoxX txtShangLunDuiZhen;
        private System.Windows.Forms.Panel palMingChengKeDui;
        private Label label26;
        private Label label24;
        private ButtonX btnAutoHuoQu;
        private Panel palShiJiJieGuo;
        private TextBoxX txtShiJiJieGuo;
        private Panel palYuCeJieGuo;
        private TextBoxX txtYuCeJieGuo;
        private Label label30;
        private Label label17;
        private ButtonX btnQuery;
        private ComboBoxEx cboQuJianDZ;
        private TextBoxX txtFuPanTime;
        private ButtonX btnShaiXuan;
        private ComboBoxEx cboMingChengKeDui;
        private ComboBoxEx cboMingCheng;
        private PageSetupDialog pageSetupDialog;
        private PrintDocument printDocument;
        private PrintDialog printDialog;
        private PrintPreviewDialog printPreviewDialog;
        private ButtonX btnPrintSet;
        private ButtonX btnPrintPre;
        private ButtonX btnPrintNow;
        private CheckBoxX ckbPrint;
        private Panel palPrint;
        private CheckBoxX cbkQueryMod;
        private Label label23;
        private Label lbleventID;
        private Label lblLeagueDate;
        private Label lblBiFen;
        private TextBoxX txtLBFanHuiLvXP;
        private TextBoxX txtLBFanHuiLv;
        private TextBoxX txtWLFanHuiLvXP;
        private TextBoxX txtWLFanHuiLv;
        private Label lblWL;
        private Label lblWLFHL;
        private Label lblWLXPFHL;
        private Label lblWLXP;
        private Label lblLBFHL;
        private Label lblLB;
        private Label lblLBXPFHL;
        private Label lblLBXP;
        private SaveFileDialog saveFileDialog1;
        private ComboBoxEx cboLBKaiPanSiLu;
        private ComboBoxEx cboWLKaiPanSiLu;
        private ToolTip toolTipWL;
        private TextBoxX txtFuPan;
        private TextBoxX txtPeiLvFenXi;
        private Label lblShuangXuan;
        private TextBoxX txtYuCeJieGuoShuangXuan;
        private Label lblDanXuan;
        private Label label10;
        private Panel palZhuanTiZDY;
        private TextBoxX textBox1;
        private TextBoxX txtZhuanTiZDY;
        private ComboBoxEx cboJinWangCount;
        private CheckBoxX ckbSameWang;
        private ComboBoxEx cboJinZhuCount;
        private CheckBoxX ckbSameZhu;
        private ComboBoxEx cboJinkeCount;
        private CheckBoxX ckbSameKe;
        private Label label25;
        private Panel palZhuanTiChangGui;
        private TextBoxX txtZhuanTiCG;
        private TextBoxX textBox3;
        /// <summary>
        /// Public delegate field assigned by the opener. It is invoked with no arguments from
        /// MyFormClosed. If it stays null, nobody is notified.
        /// </summary>
        public FuPanBiao.UpdateDataDelegate UpdateTextBox;
        /// <summary>
        /// Backing field for DtUser. Whether it is null is the only thing this file tests to choose
        /// between the server queries and the BenDi queries.
        /// </summary>
        private System.Data.DataTable _dtUser;

        private bool wlfhl = false;
        private bool wlxpfhl = false;
        private bool lbfhl = false;
        private bool lbxpfhl = false;

        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);

        public FuPanBiao()
        {
            // Must run before the two lines below, because printDocument and pageSetupDialog are
            // still null until InitializeComponent creates them.
            InitializeComponent();
            // With OriginAtMargins true, drawing coordinates in the print handlers start at the
            // page's margin corner rather than at the printable-area corner.
            this.printDocument.OriginAtMargins = true;
            // Lets the page setup dialog show margins in millimetres on metric systems.
            // PageSettings itself still stores hundredths of an inch.
            this.pageSetupDialog.EnableMetric = true;
        }

        #region 属性（由打开本窗体的窗体设置）

        /// <summary>
        /// Every property defaults to string.Empty, so a property the opener never sets still
        /// copies into its control in FuPanBiao_Load without a null.
        /// </summary>
        public string LeagueID { get; set; } = string.Empty;
        public string EventID { get; set; } = string.Empty;
        public string LeagueName { get; set; } = string.Empty;
        public string LeagueSaiji { get; set; } = string.Empty;
        public string LeagueLunCi { get; set; } = string.Empty;
        public string LeagueDate { get; set; } = string.Empty;
        public string NameZD { get; set; } = string.Empty;
        public string NameKD { get; set; } = string.Empty;
        public string BiFen { get; set; } = string.Empty;
        public string PaimingZD { get; set; } = string.Empty;
        public string PaimingKD { get; set; } = string.Empty;

        /// <summary>
        /// Plain pass-through to _dtUser with no validation. Assigning null here switches both load
        /// and re-query to the BenDi methods.
        /// </summary>
        public System.Data.DataTable DtUser
        {
            get { return _dtUser; }
            set { _dtUser = value; }
        }

        #endregion

        /// <summary>
        /// Fills the header and ranking controls from the properties first, then runs exactly one
        /// trio of queries, chosen by DtUser.
        /// </summary>
        private void FuPanBiao_Load(object sender, EventArgs e)
        {
            this.cboMingCheng.Text = NameZD;
            this.cboMingChengKeDui.Text = NameKD;
            this.lbleventID.Text = EventID;
            this.cboLianSai.Text = LeagueName;
            // The round is wrapped in fixed text. For example, a LeagueLunCi of "5" gives "第5轮".
            this.cboLun.Text = "第" + LeagueLunCi + "轮";
            this.cboSaiQi.Text = LeagueSaiji;
            this.lblLeagueDate.Text = LeagueDate;
            this.lblBiFen.Text = BiFen;
            this.txtPaiMing.Text = PaimingZD;
            this.txtPaiMingKeDui.Text = PaimingKD;
            //在线读服务器，离线读本地
            if (DtUser != null)
            {
                // Server path, taken when the opener supplied a user table. The three calls run in
                // this fixed order.
                QueryNow();
                QueryOuPei();
                QueryJiBenMian();
            }
            else
            {
                // Local path, taken when DtUser is null. It mirrors the server path's three calls
                // in the same order.
                QueryNowBenDi();
                QueryOuPeiBenDi();
                QueryJiBenMianBenDi();
            }
        }

        //关闭时通知打开者刷新
        private void MyFormClosed(object sender, EventArgs e)
        {
            // The null check keeps closing from throwing a NullReferenceException when no opener
            // subscribed.
            if (UpdateTextBox != null)
            {
                UpdateTextBox();
            }
        }

        //重新查询保存的复盘记录
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The same DtUser test as in the load handler. Here, though, only the review query
            // re-runs; the odds and base-data queries keep what was loaded.
            if (DtUser == null)
            {
                QueryNowBenDi();
            }
            else
            {
                QueryNow();
            }
        }

        //查看表只显示，以下控件无其他动作
        private void cboLun_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lblMingCheng_Click(object sender, EventArgs e)
        {
        }

        private void label12_Click(object sender, EventArgs e)
        {
        }

        private void txtJingSuanJieGuo_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void tlop_Paint(object sender, PaintEventArgs e)
        {
        }

        private void txtRenQiKeTiaoJieXing_TextChanged(object sender, EventArgs e)
        {
        }

        private void cboQuJianDZ_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void FuPanBiao_Activated(object sender, EventArgs e)
        {
        }

        //开盘思路：提示所选思路的描述
        private void cboWLKaiPanSiLu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tooltip shows the combo's SelectedValue rather than its displayed text.
            // Convert.ToString turns a null SelectedValue into an empty string, which gives an
            // empty tooltip instead of an exception.
            toolTipWL.SetToolTip(cboWLKaiPanSiLu, Convert.ToString(cboWLKaiPanSiLu.SelectedValue));
        }

        private void cboLBKaiPanSiLu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as the WL combo, sharing the single toolTipWL instance. Each control
            // keeps its own tooltip text inside that instance.
            toolTipWL.SetToolTip(cboLBKaiPanSiLu, Convert.ToString(cboLBKaiPanSiLu.SelectedValue));
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call (disposing true),
            // not from finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called, whatever the branch, so the OfficeForm base can release its own
            // handle and resources.
            base.Dispose(disposing);
        }
    }
}
