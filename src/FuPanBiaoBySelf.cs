using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace FenXiBiao
{
	public partial class FuPanBiaoBySelf : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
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
		private System.Windows.Forms.Label lbFuPan;
		private System.Windows.Forms.Panel palFuPan;
		private System.Windows.Forms.Panel palPeiLvFenXi;
		private System.Windows.Forms.Panel palLiShiDuiZhen;
		private DevComponents.DotNetBar.Controls.TextBoxX txtLiShiDuiZhen;
		private System.Windows.Forms.Label lblKeDui;
		private System.Windows.Forms.Panel palJingSuanJieGuo;
		private DevComponents.DotNetBar.Controls.TextBoxX txtJingSuanJieGuo;
		private System.Windows.Forms.Panel palRenQiKeTiaoJieXing;
		private DevComponents.DotNetBar.Controls.TextBoxX txtRenQiKeTiaoJieXing;
		private System.Windows.Forms.Label lbFenBuGeJu;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboRenQiFenBu;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboFenBuGeJu;
		private System.Windows.Forms.Label lbChuPei;
		private System.Windows.Forms.Label lbXianPei;
		private System.Windows.Forms.Label lbKaiPanSiLu;
		private System.Windows.Forms.Label lbShiJiJieGuo;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboJiBenShiLi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboJiBenShiLiKeDui;
		private System.Windows.Forms.Panel palMingCheng;
		private System.Windows.Forms.Panel palLBKaiPanSiLu;
		private System.Windows.Forms.Panel palWLKaiPanSiLu;
		private DevComponents.DotNetBar.Controls.TextBoxX txtYuCeTime;
		private System.Windows.Forms.Panel palZhuShengJingSuan;
		private DevComponents.DotNetBar.Controls.TextBoxX txtZhuShengJingSuan;
		private System.Windows.Forms.Panel palLiBoKeDui;
		private DevComponents.DotNetBar.Controls.TextBoxX txtLiBoXianPei;
		private System.Windows.Forms.Panel palLiBo;
		private DevComponents.DotNetBar.Controls.TextBoxX txtLiBo;
		private System.Windows.Forms.Panel palWeiLianKeDui;
		private DevComponents.DotNetBar.Controls.TextBoxX txtWeiLianXianPei;
		private System.Windows.Forms.Panel palWeiLian;
		private DevComponents.DotNetBar.Controls.TextBoxX txtWeiLian;
		private System.Windows.Forms.Panel palPaiMingKeDui;
		private DevComponents.DotNetBar.Controls.TextBoxX txtPaiMingKeDui;
		private System.Windows.Forms.Panel palPaiMing;
		private DevComponents.DotNetBar.Controls.TextBoxX txtPaiMing;
		private System.Windows.Forms.Panel palShangYiChangKeDui;
		private DevComponents.DotNetBar.Controls.TextBoxX txtShangYiChangKeDui;
		private System.Windows.Forms.Panel palShangYiChang;
		private DevComponents.DotNetBar.Controls.TextBoxX txtShangYiChang;
		private System.Windows.Forms.Panel palJinLiuChangKeDui;
		private DevComponents.DotNetBar.Controls.TextBoxX txtJinLiuChangKeDui;
		private System.Windows.Forms.Panel palJinLiuChang;
		private DevComponents.DotNetBar.Controls.TextBoxX txtJinLiuChang;
		private System.Windows.Forms.Panel palShangLunDuiZhen;
		private DevComponents.DotNetBar.Controls.TextBoxX txtShangLunDuiZhen;
		private System.Windows.Forms.Panel palMingChengKeDui;
		private System.Windows.Forms.Label lbRangFangQuJian;
		private System.Windows.Forms.Label lbFuPanSaveTime;
		private DevComponents.DotNetBar.ButtonX btnAutoHuoQu;
		private System.Windows.Forms.Panel palShiJiJieGuo;
		private DevComponents.DotNetBar.Controls.TextBoxX txtShiJiJieGuo;
		private System.Windows.Forms.Panel palYuCeJieGuo;
		private DevComponents.DotNetBar.Controls.TextBoxX txtYuCeJieGuo;
		private System.Windows.Forms.Label lbZhunJingSuan;
		private System.Windows.Forms.Label lbYuCeSaveTime;
		private DevComponents.DotNetBar.ButtonX btnQuery;
		private DevComponents.DotNetBar.ButtonX btnUpdate;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboQuJianDZ;
		private DevComponents.DotNetBar.Controls.TextBoxX txtFuPanTime;
		private DevComponents.DotNetBar.ButtonX btnShaiXuan;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboMingChengKeDui;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboMingCheng;
		/// <summary>
		/// PageSetupDialog, PrintDialog and PrintPreviewDialog all act on a document.
		/// PageSetupDialog throws when its Document, PrinterSettings and PageSettings are all null,
		/// so each dialog needs printDocument attached before ShowDialog.
		/// </summary>
		private PageSetupDialog pageSetupDialog;
		/// <summary>
		/// Raises PrintPage once per page and keeps printing only while the handler sets
		/// HasMorePages to true. Leaving it true without advancing the content never ends the job.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument;
		private PrintDialog printDialog;
		private PrintPreviewDialog printPreviewDialog;
		private DevComponents.DotNetBar.ButtonX btnPrintSet;
		private DevComponents.DotNetBar.ButtonX btnPrintPre;
		private DevComponents.DotNetBar.ButtonX btnPrintNow;
		/// <summary>
		/// CheckBoxX controls default to unchecked, so any option they gate starts off unless set
		/// otherwise.
		/// </summary>
		private DevComponents.DotNetBar.Controls.CheckBoxX ckbPrint;
		private System.Windows.Forms.Panel palPrint;
		private DevComponents.DotNetBar.Controls.CheckBoxX cbkQueryMod;
		private System.Windows.Forms.Label lblLianSaiID;
		private System.Windows.Forms.Label lbleventID;
		private System.Windows.Forms.Label lblLeagueDate;
		private System.Windows.Forms.Label lblBiFen;
		private DevComponents.DotNetBar.Controls.TextBoxX txtLBFanHuiLvXP;
		private DevComponents.DotNetBar.Controls.TextBoxX txtLBFanHuiLv;
		private DevComponents.DotNetBar.Controls.TextBoxX txtWLFanHuiLvXP;
		private DevComponents.DotNetBar.Controls.TextBoxX txtWLFanHuiLv;
		private System.Windows.Forms.Label lblWL;
		private System.Windows.Forms.Label lblWLFHL;
		private System.Windows.Forms.Label lblWLXPFHL;
		private System.Windows.Forms.Label lblWLXP;
		private System.Windows.Forms.Label lblLBFHL;
		private System.Windows.Forms.Label lblLB;
		private System.Windows.Forms.Label lblLBXPFHL;
		private System.Windows.Forms.Label lblLBXP;
		private DevComponents.DotNetBar.ButtonX btnFangQi;
		private System.Windows.Forms.Panel palGuangShiCha;
		private System.Windows.Forms.RichTextBox rtbGuangShiShow;
		private System.Windows.Forms.RichTextBox rtbListShow;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboDate;
		private System.Windows.Forms.Label lbGuangShiChaHouZhui;
		private DevComponents.DotNetBar.ButtonX btnClose;
		private System.Windows.Forms.Label lbXuanZeZuiJin;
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
		private System.Windows.Forms.Panel palPaiMingPingJun;
		private DevComponents.DotNetBar.ButtonX btnToExcel;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private DevComponents.DotNetBar.ButtonX btnClosePingJun;
		/// <summary>
		/// Six tab pages here and six grids (dgvShow plus dataGridView1 to dataGridView5) below,
		/// one per page.
		/// </summary>
		private System.Windows.Forms.TabControl tabCtlPaiMing;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DataGridView dgvShow;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridView dataGridView2;
		private System.Windows.Forms.DataGridView dataGridView3;
		private System.Windows.Forms.DataGridView dataGridView4;
		private System.Windows.Forms.DataGridView dataGridView5;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboLBKaiPanSiLu;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cboWLKaiPanSiLu;
		/// <summary>
		/// One ToolTip component can serve many controls, each given its own text through
		/// SetToolTip.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTipWL;
		private System.Windows.Forms.Panel palZhuanTi;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckbZhuanTi;
        /// <summary>
        /// RadioButtons only exclude siblings in the same parent container. Moving one button of a
        /// pair into a different panel or group box lets both be checked at once.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoGYJ;
        private System.Windows.Forms.RadioButton rdoZYJ;
        private System.Windows.Forms.GroupBox grpBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztkcrp;
        private DevComponents.DotNetBar.Controls.CheckBoxX ztsxjl;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztzydz;
        private DevComponents.DotNetBar.Controls.CheckBoxX ztqqdh;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztppyj;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbzttpbytj;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztzybytj;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbztspxs;
        /// <summary>
        /// Same rule as above: rdoShi and rdoXu exclude each other only while they share a parent.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoShi;
        private System.Windows.Forms.RadioButton rdoXu;
        private System.Windows.Forms.Panel palXuShi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFuPan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPeiLvFenXi;
        private DevComponents.DotNetBar.ButtonX btnJiaZai;
        private System.Windows.Forms.Label lblShuangXuan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYuCeJieGuoShuangXuan;
        private System.Windows.Forms.Label lblDanXuan;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboZiDingYi;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbSameKe;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbSameZhu;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbSameWang;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboJinkeCount;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboJinZhuCount;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboJinWangCount;
        private DevComponents.DotNetBar.ButtonX btnCha;
        private Panel palGiveUpTxT;
        private Label lbFangQiYuanYin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGiveUpTxT;
        private DevComponents.DotNetBar.ButtonX btnGiveUpClose;
        private Label lbChangGuiZhuanTi;
        private Label lbZiDiYiZhuanTi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboChangGui;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboZYBYTJ;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboTPBYTJ;
        private Panel palQiTaGongSi;
        private Label lbBiFen;
        private Panel palProcessStateJiBenMian;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarJiBenMian;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProcessStateJiBenMian;
        private Panel palProcessStatePeiLv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProcessStatePeiLv;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarPeiLv;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
		/// <summary>
		/// DoWork runs on a thread-pool thread, so it must not touch any control on this form.
		/// ProgressChanged and RunWorkerCompleted are raised on the UI thread when RunWorkerAsync
		/// is called from it.
		/// </summary>
		private System.ComponentModel.BackgroundWorker bwLoadData;
		/// <summary>
		/// Null until assigned, so readers must not assume a table exists.
		/// </summary>
		private System.Data.DataTable _dtUser;
		#region 新加控件继续
		/// <summary>
		/// Each added bookmaker group has the same five members: a label, an odds box, an FHL box,
		/// an XP box and an XP FHL box. This matches the WL and LB label and text box sets above.
		/// </summary>
		private Label lblBet365;
		private TextBoxX txtBet365;
		private TextBoxX txtBet365FHL;
		private TextBoxX txtBet365XP;
		private TextBoxX txtBet365XPFHL;
		private Label lblBwin;
		private TextBoxX txtBwin;
		private TextBoxX txtBwinFHL;
		private TextBoxX txtBwinXP;
		private TextBoxX txtBwinXPFHL;
		private Label lblSNAI;
		private TextBoxX txtSNAI;
		private TextBoxX txtSNAIFHL;
		private TextBoxX txtSNAIXP;
		private TextBoxX txtSNAIXPFHL;
		private Label Bet3000;
		private TextBoxX txtBet3000;
		private TextBoxX txtBet3000FHL;
		private TextBoxX txtBet3000XP;
		private TextBoxX txtBet3000XPFHL;
		private Panel palGengDuoPeiLv;
		private CheckBoxX ckbOtherGongSi;
		#endregion
        /// <summary>
        /// Public delegate field: any caller can replace it or set it to null, and invoking it
        /// while null throws NullReferenceException.
        /// </summary>
        public UpdateDataDelegate UpdateTextBox;
        /// <summary>
        /// All four flags start false on every new instance of the form.
        /// </summary>
        bool wlflh = false;
        bool wlxpflh = false;
        bool lbfhl = false;
        bool lbxpfhl = false;
        #region 窗体BUG
        /// <summary>
        /// Returns the id of the thread that created hWnd and writes the owning process id to
        /// processId. A zero return means failure, and SetLastError lets Marshal.GetLastWin32Error
        /// report why.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only disposing == true may touch managed objects. The finalizer path passes false,
            // and components stays null when no designer component needed a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs in both paths and after the container, so the form's handle and child
            // controls are released even when components is null.
            base.Dispose(disposing);
        }
    }
}
