/*
 * Fills a match review form from values the caller sets through its properties before showing it,
 * then hands the rest of the loading to a background worker. The caller assigns DtUser, the
 * league, team, score, ranking and review-state strings, and the Kpname table set. The Load
 * handler copies these into the controls, binds both method combos to Kpname's first table, sets
 * tooltips, and enables buttons from the review state and match date. It then packs the state and
 * three count combos' text into a FuPanBiaoParm and starts bwLoadData. Helpers count database rows
 * for an event, add equal-share layout rows and columns, and turn tabs into spaces.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : DevComponents.DotNetBar.OfficeForm
    {
        public FuPanBiaoBySelf()
        {
            InitializeComponent();
            // With OriginAtMargins true, drawing in the print page handler starts at the page
            // margins rather than at the paper corner.
            this.printDocument.OriginAtMargins = true;
            // EnableMetric makes the page setup dialog convert margins shown in millimetres to and
            // from hundredths of an inch.
            this.pageSetupDialog.EnableMetric = true;
        
        }

        private void tlop_Paint(object sender, PaintEventArgs e)
        {

        }
        void MyFormClosed(object sender, EventArgs e)
        {

            this.UpdateTextBox();
        }
        #region 属性

        /// <summary>
        /// Every string starts as string.Empty, so the FupanState == "" test in Load sees an unset
        /// state as empty rather than null.
        /// </summary>
        private string _leagueID = string.Empty;
        private string _eventID = string.Empty;
        private string _leagueName = string.Empty;
        private string _leagueSaiji = string.Empty;
        private string _leagueLunCi = string.Empty;
        private string _leagueDate = string.Empty;
        private string _nameZD = string.Empty;
        private string _nameKD = string.Empty;
        private string _biFen = string.Empty;
        private string _paimingZD = string.Empty;
        private string _paimingKD = string.Empty;
        private string _fupanState = string.Empty;
        /// <summary>
        /// A fresh DataSet has no tables, so if the caller never sets Kpname, Tables[0] throws in
        /// Load and the empty catch leaves both method combos unbound.
        /// </summary>
        private DataSet _kpname = new DataSet();

        /// <summary>
        /// Exposes _dtUser. A non-null value selects the first branch of Load, which reads the
        /// quanxian column of row 0 and prefixes the worker's state with 联网.
        /// </summary>
        public DataTable DtUser
        {
            get { return _dtUser; }
            set { _dtUser = value; }
        }

        public string LeagueID
        {
            set { this._leagueID = value; }
            get { return this._leagueID; }
        }
        public string EventID
        {
            set { this._eventID = value; }
            get { return this._eventID; }
        }
        public string LeagueName
        {
            set { this._leagueName = value; }
            get { return this._leagueName; }
        }
        public string LeagueSaiji
        {
            set { this._leagueSaiji = value; }
            get { return this._leagueSaiji; }
        }
        public string LeagueLunCi
        {
            set { this._leagueLunCi = value; }
            get { return this._leagueLunCi; }
        }
        public string LeagueDate
        {
            set { this._leagueDate = value; }
            get { return this._leagueDate; }
        }
        public string NameZD
        {
            set { this._nameZD = value; }
            get { return this._nameZD; }
        }
        public string NameKD
        {
            set { this._nameKD = value; }
            get { return this._nameKD; }
        }
        public string BiFen
        {
            set { this._biFen = value; }
            get { return this._biFen; }
        }
        public string PaimingZD
        {
            set { this._paimingZD = value; }
            get { return this._paimingZD; }
        }
        public string PaimingKD
        {
            set { this._paimingKD = value; }
            get { return this._paimingKD; }
        }
        public string FupanState
        {
            set { this._fupanState = value; }
            get { return this._fupanState; }
        }
        public DataSet Kpname
        {
            set { this._kpname = value; }
            get { return this._kpname; }
        }
        #endregion

        /// <summary>
        /// Both branches fill the same controls and apply the same button rules. They differ only
        /// in the quanxian check, the tooltip delay and the FupanState passed to bwLoadData. The
        /// worker is started last, after the count combos' text has been read on the UI thread.
        /// </summary>
        private void FuPanBiaoBySelf_Load(object sender, EventArgs e)
        {
           // This parameter object carries the values the background worker needs, so the worker
           // does not have to read controls itself.
           FuPanBiaoParm fuPanBiaoParm = new FuPanBiaoParm();
           progressBar.Visible = true;
           this.progressBar.Value = 0;
           this.progressBar.Maximum = 100;
          
            if (DtUser != null)
            {
           
                // An empty quanxian value in the first user row hides the 放弃 button.
                if (DtUser.Rows[0]["quanxian"].ToString() == "")
                {
                    this.btnFangQi.Visible = false;

                }
                // 32000 ms keeps the long tooltips open for about 32 seconds instead of the
                // shorter default.
                this.toolTipWL.AutoPopDelay = 32000;
                try
                {
                    this.cboWLKaiPanSiLu.DataSource = this.Kpname.Tables[0];
                    this.cboWLKaiPanSiLu.ValueMember = "描述";
                    this.cboWLKaiPanSiLu.DisplayMember = "名称";
                    // The Ladbrokes combo binds to a copy of the table, so its selection does not move
                    // with the William Hill combo's.
                    this.cboLBKaiPanSiLu.DataSource = this.Kpname.Tables[0].Copy();
                    this.cboLBKaiPanSiLu.ValueMember = "描述";
                    this.cboLBKaiPanSiLu.DisplayMember = "名称";
                }
                catch (Exception)
                {
                }
                this.toolTipWL.SetToolTip(this.cboWLKaiPanSiLu, "请选择威廉相应的开赔手法");
                this.toolTipWL.SetToolTip(this.cboLBKaiPanSiLu, "请选择立博相应的开赔手法");
                this.toolTipWL.SetToolTip(this.txtJingSuanJieGuo, "请点击左边“精算-胜赔差”");
                this.toolTipWL.SetToolTip(this.cboRenQiFenBu, "可填写 纯基本面 后3方拉力概率值 比如 20% 25% 55%");
                this.toolTipWL.SetToolTip(this.cboFenBuGeJu, "分布格局 顺逆庸缓 可手动填写混合分布");
                this.toolTipWL.SetToolTip(this.txtPeiLvFenXi, "请填写分析的整个过程，方便今后查看更有针对性");
                this.toolTipWL.SetToolTip(this.txtYuCeJieGuo, "只允许填写 3、1、0 3种数字，分别代表 胜、平、负");
                this.toolTipWL.SetToolTip(this.txtShiJiJieGuo, "此处一般在抓取新的数据后，会自动生成，也可自行添加，同样只能填写 3、1、0");
                this.toolTipWL.SetToolTip(this.txtFuPan, "在复盘时可写复盘的过程，便于后期记忆");
                this.cboMingCheng.Text = NameZD;
                this.cboMingChengKeDui.Text = NameKD;
                this.lbleventID.Text = EventID;
                this.cboLianSai.Text = LeagueName;
                // The round number is wrapped for display; LeagueLunCi "5" shows as 第5轮.
                this.cboLun.Text = "第" + LeagueLunCi + "轮";
                this.cboSaiQi.Text = LeagueSaiji;
                this.lblLeagueDate.Text = LeagueDate;
                this.lblBiFen.Text = BiFen;
                this.txtPaiMing.Text = PaimingZD;
                this.txtPaiMingKeDui.Text = PaimingKD;
                // Clearing Text after binding blanks the combo, so no method appears selected
                // until the user chooses one.
                this.cboWLKaiPanSiLu.Text = "";
                this.cboLBKaiPanSiLu.Text = "";
                // The branches are tested in order. An empty state hides the score and disables
                // update. 未复盘 with a future date enables saving as 预测修改. 未复盘 with a past or
                // current date disables saving and enables update. Any other state only disables
                // saving. For example, a 未复盘 match dated tomorrow lands in the second branch.
                if (FupanState == "")
                {
                    lblBiFen.Visible = false;
                    btnUpdate.Enabled = false;
                }
                else if (FupanState == "未复盘" && DateTime.Parse(LeagueDate) > DateTime.Now)
                {
                    this.btnSave.Enabled = true;
                    this.btnSave.Text = "预测修改";
                    this.ckbZhuanTi.Enabled = true;
                }
                else if (FupanState == "未复盘" && DateTime.Parse(LeagueDate) <= DateTime.Now)
                {
                    this.btnSave.Enabled = false;
                    this.ckbZhuanTi.Enabled = true;
                    btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnSave.Enabled = false;
                    this.ckbZhuanTi.Enabled = true;
                }
                // The 联网 prefix tells the worker this load came with a user table; the second
                // branch passes the state unchanged.
                fuPanBiaoParm.FupanState = "联网" + this.FupanState;
                fuPanBiaoParm.CboJinWangCount = this.cboJinWangCount.Text;
                fuPanBiaoParm.CboJinZhuCount = this.cboJinZhuCount.Text;
                fuPanBiaoParm.CboJinkeCount = this.cboJinkeCount.Text;
                bwLoadData.RunWorkerAsync(fuPanBiaoParm);
            }
            else
            {
                try
                {
                    this.cboWLKaiPanSiLu.DataSource = this.Kpname.Tables[0];
                    this.cboWLKaiPanSiLu.ValueMember = "描述";
                    this.cboWLKaiPanSiLu.DisplayMember = "名称";
                    this.cboLBKaiPanSiLu.DataSource = this.Kpname.Tables[0].Copy();
                    this.cboLBKaiPanSiLu.ValueMember = "描述";
                    this.cboLBKaiPanSiLu.DisplayMember = "名称";
                }
                catch (Exception)
                {
                }
                this.toolTipWL.SetToolTip(this.cboWLKaiPanSiLu, "请选择威廉相应的开赔手法");
                this.toolTipWL.SetToolTip(this.cboLBKaiPanSiLu, "请选择立博相应的开赔手法");
                this.toolTipWL.SetToolTip(this.txtJingSuanJieGuo, "请点击左边“精算-胜赔差”");
                this.toolTipWL.SetToolTip(this.cboRenQiFenBu, "可填写 纯基本面 后3方拉力概率值 比如 20% 25% 55%");
                this.toolTipWL.SetToolTip(this.cboFenBuGeJu, "分布格局 顺逆庸缓 可手动填写混合分布");
                this.toolTipWL.SetToolTip(this.txtPeiLvFenXi, "请填写分析的整个过程，方便今后查看更有针对性");
                this.toolTipWL.SetToolTip(this.txtYuCeJieGuo, "只允许填写 3、1、0 3种数字，分别代表 胜、平、负");
                this.toolTipWL.SetToolTip(this.txtShiJiJieGuo, "此处一般在抓取新的数据后，会自动生成，也可自行添加，同样只能填写 3、1、0");
                this.toolTipWL.SetToolTip(this.txtFuPan, "在复盘时可写复盘的过程，便于后期记忆");
                this.cboMingCheng.Text = NameZD;
                this.cboMingChengKeDui.Text = NameKD;
                this.lbleventID.Text = EventID;
                this.cboLianSai.Text = LeagueName;
                this.cboLun.Text = "第" + LeagueLunCi + "轮";
                this.cboSaiQi.Text = LeagueSaiji;
                this.lblLeagueDate.Text = LeagueDate;
                this.lblBiFen.Text = BiFen;
                this.txtPaiMing.Text = PaimingZD;
                this.txtPaiMingKeDui.Text = PaimingKD;
                this.cboWLKaiPanSiLu.Text = "";
                this.cboLBKaiPanSiLu.Text = "";
                if (FupanState == "")
                {
                    lblBiFen.Visible = false;
                    btnUpdate.Enabled = false;
                }
                else if (FupanState == "未复盘" && DateTime.Parse(LeagueDate) > DateTime.Now)
                {
                    this.btnSave.Enabled = true;
                    this.btnSave.Text = "预测修改";
                    this.ckbZhuanTi.Enabled = true;
                }
                else if (FupanState == "未复盘" && DateTime.Parse(LeagueDate) <= DateTime.Now)
                {
                    this.btnSave.Enabled = false;
                    this.ckbZhuanTi.Enabled = true;
                    btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnSave.Enabled = false;
                    this.ckbZhuanTi.Enabled = true;
                }
                fuPanBiaoParm.FupanState = FupanState;
                fuPanBiaoParm.CboJinWangCount = this.cboJinWangCount.Text;
                fuPanBiaoParm.CboJinZhuCount = this.cboJinZhuCount.Text;
                fuPanBiaoParm.CboJinkeCount = this.cboJinkeCount.Text;
                bwLoadData.RunWorkerAsync(fuPanBiaoParm);
            }
   
        }

        /// <summary>
        /// Sets the load button's caption from whether jinzhanzhu already holds rows for the event:
        /// a count of 0 gives 加载数据, any other count gives 查询数据.
        /// </summary>
        private void QueryIsJiBenMian(string eventID)
        {

           DBManager db = new DBManager();
           DataSet ds = new DataSet();
            try
            {
                // Single quotes are doubled so the ID stays inside the SQL string literal, and a
                // null ID becomes an empty string, which matches no ScheduleID except an empty
                // one.
                string strsql = @"select count(*) as counts from jinzhanzhu where ScheduleID='" + (eventID ?? "").Replace("'", "''") + "'";
                ds = db.ExecuteSelect(strsql);
                // count(*) always returns one row, so row 0 column 0 holds the count, compared
                // here as text.
                if (ds.Tables[0].Rows[0][0].ToString() == "0")
                {
                    this.btnJiaZai.Text = "加载数据";
                }
                else
                {
                    this.btnJiaZai.Text = "查询数据";
                }
            }
            catch
            {
            }
        }

        //动态添加行列
        private void DynamicLayout(TableLayoutPanel layoutPanel, int row, int col)
        {
            //添加行
            layoutPanel.RowCount = row;
            //百分比行高策略
            for (int i = 0; i < row; i++)
            {
                // Every row gets the same 100 percent weight, so with row = 4 the rows share the
                // height equally at a quarter each. Styles are appended without clearing existing
                // ones.
                RowStyle rowstyle = new RowStyle(SizeType.Percent, 100F);
                layoutPanel.RowStyles.Add(rowstyle);
            }
            //添加列
            layoutPanel.ColumnCount = col;
            //百分比列宽策略
            for (int j = 0; j < col; j++)
            {
                // Columns use the same equal-weight rule, so col = 3 gives three columns of one
                // third each.
                ColumnStyle columnStyle = new ColumnStyle(SizeType.Percent, 100F);
                layoutPanel.ColumnStyles.Add(columnStyle);
            }
        }
        /// <summary>
        /// Returns s with each tab replaced by a single space. An empty string comes back
        /// unchanged, and a null s throws on k.Length.
        /// </summary>
        public string replaceKongGe(string s)
        {
            string k;
            int i;
            int j = 0;
            k = s;
            i = k.Length;
            // The loop stops once a pass leaves the length the same. Replacing a tab with one
            // space never changes the length, so it ends after one pass: "a\tb" has length 3
            // before and after and returns "a b".
            while (j < i)
            {
                i = k.Length;
                k = k.Replace("\t", " ");
                j = k.Length;
            }
            return k;
        }
    }
}
