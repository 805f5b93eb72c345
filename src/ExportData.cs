/*
 * Collects filter values for a DotNetBar form and runs a query or load chosen by the selected tab.
 * On load it sets control visibility from the first row of DtUser, which is null when offline,
 * then builds the league tree from all_league and fills cboZiDingYi. Double-clicking a tree node
 * stores that row's pid in cboLianSai.ValueMember. For tabs 0 and 1, ReFresh copies that pid and
 * the other filters into a DBParm and hands it to the bwLoadData background worker. Tabs 2 to 4
 * call their query methods directly: the overloads taking true when DtUser is null, and the
 * parameterless ones otherwise.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using DevComponents.DotNetBar;


namespace FenXiBiao
{
    public partial class ExportData : OfficeForm
    {
        #region DAO
        // 判断用户是否有修改权限的DataTable
        private DataTable _dtUser;

        /// <summary>
        /// Win32 call that returns the id of the thread that created the window hWnd and writes the
        /// owning process id to processId.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId", SetLastError = true)]
        private static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);

        DataSet dsExport = new DataSet();
        DataSet dsFuPan = new DataSet();

        public DataTable DtUser
        {
            get { return _dtUser; }
            set { _dtUser = value; }
        }

        /// <summary>
        /// Event handlers are attached after InitializeComponent, so the tab control and the worker
        /// already exist when they are subscribed.
        /// </summary>
        public ExportData()
        {

            InitializeComponent();
            tcExport.SelectedIndexChanged += new EventHandler(tcExport_SelectedIndexChanged);
            bwLoadData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bwLoadData_ProgressChanged);
        }

        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// 双击联赛：左上角选项框显示该联赛，其编号存在ValueMember中供查询使用
        /// </summary>
        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            cboLianSai.Text = e.Node.Text;
            // The Tag cast holds because BindRoot and BindChildAreas give every node its source
            // DataRow. ReFresh reads ValueMember back as the league id, so the combo's ValueMember
            // is reused here as storage for the pid rather than as a column name.
            cboLianSai.ValueMember = ((DataRow)e.Node.Tag)["pid"].ToString();
        }

        private void FuPanBiaoClosed()
        {
        }

        private void btnGo_Click(object sender, EventArgs e)
        {

        }

        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        #endregion
        /// <summary>
        /// Nothing above the permission check guards an empty DtUser, so a non-null DtUser must
        /// have at least one row.
        /// </summary>
        private void exportData_Load(object sender, EventArgs e)
        {

            if (DtUser != null)
            {
                // Permission cases: "3" shows export and hides ckbMore. "2" shows both. An empty
                // value hides export. Any other value leaves both at their designer state.
                if (DtUser.Rows[0]["quanxian"].ToString() == "3")
                {
                    btnExport.Visible = true;
                    ckbMore.Visible = false;
                }
                else if (DtUser.Rows[0]["quanxian"].ToString() == "2")
                {
                    btnExport.Visible = true;
                    ckbMore.Visible = true;
                }
                else if (DtUser.Rows[0]["quanxian"].ToString() == "")
                {
                    btnExport.Visible = false;
                }
                // This test is separate from the chain above, so ckbMoreName is shown only for "1"
                // and hidden for every other value, including "3" and "2".
                if (DtUser.Rows[0]["quanxian"].ToString() == "1")
                {
                    ckbMoreName.Visible = true;
                }
                else
                {
                    ckbMoreName.Visible = false;
                }
            }
            else
            {
                // Offline, only ckbMore is changed; btnExport and ckbMoreName keep their designer
                // visibility.
                ckbMore.Visible = false;
            }



            // The default window is today minus two days to today plus two days, for example the
            // 8th to the 12th when today is the 10th.
            dtpStart.Value = DateTime.Now.Date.AddDays(-2);
            dtpEnd.Value = DateTime.Now.Date.AddDays(2);
            BindRoot();
            QueryZDY();
            // Binding a DataSource in QueryZDY selects the first entry, so the text is cleared to
            // leave the box blank at start.
            cboZiDingYi.Text = "";
        }

        /// <summary>
        /// 方法：查询条件按钮
        /// </summary>
        private void QueryTiaoJianMore()
        {
            // Online variant: every query reads fupanbiao rows of the current user's u_ID. It
            // requires DtUser to be non-null with at least one row.
            DBManager db = new DBManager();
            DataSet dsZhongYong = new DataSet();
            DataSet dsTaoPei = new DataSet();
            DataSet dsChangGui = new DataSet();
            DataSet dsZiDingYi = new DataSet();
            try
            {
                // Each query groups one column, skips empty and 'null' values, and orders by
                // frequency. The count is prefixed with a colon, so a value seen 5 times shows as
                // "5:value".
                string sqlZhongYong = "select Convert(VARCHAR(20),COUNT(ztzybytj))+':'+ztzybytj as zhongyong from fupanbiao where ztzybytj <> '' and ztzybytj <> 'null' and u_ID=" + long.Parse(DtUser.Rows[0]["u_ID"].ToString()) + " group by ztzybytj order by count(ztzybytj) desc";
                string sqlTaoPei = "select Convert(VARCHAR(20),COUNT(zttpbytj))+':'+zttpbytj as taopei from fupanbiao where zttpbytj <> '' and zttpbytj <> 'null' and u_ID=" + long.Parse(DtUser.Rows[0]["u_ID"].ToString()) + " group by zttpbytj order by count(zttpbytj) desc";
                string sqlChangGui = "select Convert(VARCHAR(20),COUNT(remark1))+':'+remark1 as changgui from fupanbiao where remark1 <> '' and remark1 <> 'null' and u_ID=" + long.Parse(DtUser.Rows[0]["u_ID"].ToString()) + " group by remark1 order by count(remark1) desc";
                string sqlZiDingYi = "select Convert(VARCHAR(20),COUNT(ztsxjl))+':'+ztsxjl as zidingyi from fupanbiao where ztsxjl <> '' and ztsxjl <> 'null' and u_ID=" + long.Parse(DtUser.Rows[0]["u_ID"].ToString()) + " group by ztsxjl order by count(ztsxjl) desc";


                dsZhongYong = db.ExecuteSelect(sqlZhongYong);
                dsTaoPei = db.ExecuteSelect(sqlTaoPei);
                dsChangGui = db.ExecuteSelect(sqlChangGui);
                dsZiDingYi = db.ExecuteSelect(sqlZiDingYi);


                // The same column serves as value and display, so SelectedValue carries the count
                // prefix too.
                cboZhongYong.DataSource = dsZhongYong.Tables[0];
                cboZhongYong.ValueMember = "zhongyong";
                cboZhongYong.DisplayMember = "zhongyong";

                cboTaoPei.DataSource = dsTaoPei.Tables[0];
                cboTaoPei.ValueMember = "taopei";
                cboTaoPei.DisplayMember = "taopei";

                cboChangGui.DataSource = dsChangGui.Tables[0];
                cboChangGui.ValueMember = "changgui";
                cboChangGui.DisplayMember = "changgui";

                cboZDY.DataSource = dsZiDingYi.Tables[0];
                cboZDY.ValueMember = "zidingyi";
                cboZDY.DisplayMember = "zidingyi";
            }
            catch { }
        }


        /// <summary>
        /// Offline variant on DBManagerAccess: no u_ID filter and no count prefix, so entries are
        /// the bare values, still ordered by frequency. The flag only selects this overload; its
        /// value is not read.
        /// </summary>
        private void QueryTiaoJianMore(Boolean bendi)
        {
            DBManagerAccess dbaccess = new DBManagerAccess();
            DataSet dsZhongYong = new DataSet();
            DataSet dsTaoPei = new DataSet();
            DataSet dsChangGui = new DataSet();
            DataSet dsZiDingYi = new DataSet();
            try
            {
                string sqlZhongYong = "select ztzybytj as zhongyong from fupanbiao where ztzybytj <> '' and ztzybytj <> 'null' group by ztzybytj order by count(ztzybytj) desc";
                string sqlTaoPei = "select zttpbytj as taopei from fupanbiao where zttpbytj <> '' and zttpbytj <> 'null'  group by zttpbytj order by count(zttpbytj) desc";
                string sqlChangGui = "select remark1 as changgui from fupanbiao where remark1 <> '' and remark1 <> 'null' group by remark1 order by count(remark1) desc";
                string sqlZiDingYi = "select ztsxjl as zidingyi from fupanbiao where ztsxjl <> '' and ztsxjl <> 'null'  group by ztsxjl order by count(ztsxjl) desc";


                dsZhongYong = dbaccess.ExecuteSelect(sqlZhongYong);
                dsTaoPei = dbaccess.ExecuteSelect(sqlTaoPei);
                dsChangGui = dbaccess.ExecuteSelect(sqlChangGui);
                dsZiDingYi = dbaccess.ExecuteSelect(sqlZiDingYi);


                cboZhongYong.DataSource = dsZhongYong.Tables[0];
                cboZhongYong.ValueMember = "zhongyong";
                cboZhongYong.DisplayMember = "zhongyong";

                cboTaoPei.DataSource = dsTaoPei.Tables[0];
                cboTaoPei.ValueMember = "taopei";
                cboTaoPei.DisplayMember = "taopei";

                cboChangGui.DataSource = dsChangGui.Tables[0];
                cboChangGui.ValueMember = "changgui";
                cboChangGui.DisplayMember = "changgui";

                cboZDY.DataSource = dsZiDingYi.Tables[0];
                cboZDY.ValueMember = "zidingyi";
                cboZDY.DisplayMember = "zidingyi";
            }
            catch { }
        }

        /// <summary>
        /// Fills only cboZiDingYi, choosing the online query with counts when DtUser is set and the
        /// local one without counts when it is null.
        /// </summary>
        private void QueryZDY()
        {
            if (DtUser != null)
            {
                DBManager db = new DBManager();
                DataSet ds = new DataSet();
                try
                {
                    string sql = "select Convert(VARCHAR(20),COUNT(ztsxjl))+':'+ztsxjl as zidingyi from fupanbiao where ztsxjl <> '' and ztsxjl <> 'null' and u_ID=" + long.Parse(DtUser.Rows[0]["u_ID"].ToString()) + "  group by ztsxjl order by count(ztsxjl) desc";

                    ds = db.ExecuteSelect(sql);


                    cboZiDingYi.DataSource = ds.Tables[0];
                    cboZiDingYi.ValueMember = "zidingyi";
                    cboZiDingYi.DisplayMember = "zidingyi";
                }
                catch { }
            }
            else
            {
                DBManagerAccess dbaccess = new DBManagerAccess();
                DataSet ds = new DataSet();
                try
                {
                    
                    string sql = "select ztsxjl as zidingyi from fupanbiao where ztsxjl <> '' and ztsxjl <> 'null'  group by ztsxjl order by count(ztsxjl) desc";

                    ds = dbaccess.ExecuteSelect(sql);


                    cboZiDingYi.DataSource = ds.Tables[0];
                    cboZiDingYi.ValueMember = "zidingyi";
                    cboZiDingYi.DisplayMember = "zidingyi";
                }
                catch { }
            }
        }
        /// <summary>
        /// 绑定树形控件
        /// </summary>
        private void BindRoot()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DBManager db = new DBManager();
            try
            {
                // The whole league table is loaded once, and the recursion below filters it in
                // memory with DataTable.Select instead of issuing a query per level.
                ds = db.ExecuteSelect("select * from all_league");
                dt = ds.Tables[0];
            }
            catch (Exception)
            {
                // The query failed (for example offline): the tree stays empty.
                return;
            }
            // Rows with shangji=10000 form the top level.
            DataRow[] drs = dt.Select("shangji=10000");
            // Each node keeps its DataRow in Tag, and treeView_NodeMouseDoubleClick and
            // BindChildAreas read pid from it.
            TreeNode tn;
            foreach (DataRow dr in drs)
            {
                tn = new TreeNode();
                tn.Tag = dr;
                tn.Text = dr["name_cn"].ToString();
                treeView.Nodes.Add(tn);
                BindChildAreas(tn, dt);
            }
        }

        /// <summary>
        /// 绑定子节点
        /// </summary>
        /// <param name="fNode">父节点</param>
        /// <param name="dtTree">datatable表</param>
        private void BindChildAreas(TreeNode fNode, DataTable dtTree)
        {
            // Children are rows whose shangji equals this node's pid. The links must form a tree,
            // because a row that is its own ancestor would make the recursion never end.
            DataRow fDataRow = (DataRow)fNode.Tag;
            int id = Convert.ToInt32(fDataRow["pid"].ToString());
            DataRow[] drs = dtTree.Select("shangji=" + id);
            // A leaf returns here, which ends the recursion along that branch.
            if (drs.Length == 0)
            {
                return;
            }
            TreeNode tn;
            foreach (DataRow dr in drs)
            {
                tn = new TreeNode();
                tn.Tag = dr;
                tn.Text = dr["name_cn"].ToString();
                fNode.Nodes.Add(tn);
                BindChildAreas(tn, dtTree);
            }
        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Tabs 0 and 1 both need a connection and share the background path through ReFresh.
            // Any index other than 0 to 4 does nothing.
            if (tcExport.SelectedTabIndex == 0)
            {
                if (DtUser == null)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("您处于离线状态，本功能不可使用，请联网后重启软件再次尝试！", "提示");
                    return;
                }
                ReFresh();
            }
            else if (tcExport.SelectedTabIndex == 1)
            {
                if (DtUser == null)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("您处于离线状态，本功能不可使用，请联网后重启软件再次尝试！", "提示");
                    return;
                }
                ReFresh();
            }
            else if (tcExport.SelectedTabIndex == 2)
            {

                // Tabs 2 to 4 still work offline by calling the overload that takes true.
                if (DtUser == null) { QueryFuPanBiao(true); }
                else { QueryFuPanBiao(); }
            }
            else if (tcExport.SelectedTabIndex == 3)
            {
                
                if (DtUser == null) { QueryTiaoJian(true); }
                else { QueryTiaoJian(); }
                
            }
            else if (tcExport.SelectedTabIndex == 4)
            {
                if (DtUser == null) { QueryChangGui(true); }
                else { QueryChangGui(); }
            }
         }


        private void ReFresh()
        {
            // UI values are read here on the UI thread and passed as a plain object, so the worker
            // does not touch controls from its own thread.
            DBParm p = new DBParm();
            p.LeagueID = cboLianSai.ValueMember;
            p.LeagueName = cboLianSai.Text.Trim();
            p.LeagueSaiji = cboTime.Text;
            p.LeagueLunCi = cboLun.Text;
            p.CkbNoDate = ckbNoDate.Checked;
            // Dates travel as strings in yyyy/MM/dd form, for example "2024/01/05", and the tab
            // index travels as "0" or "1".
            p.DtpStart = dtpStart.Value.ToString("yyyy/MM/dd");
            p.DtpEnd = dtpEnd.Value.ToString("yyyy/MM/dd");
            p.SelectedTabIndex = tcExport.SelectedTabIndex.ToString();
            p.CboTongJiNianFen = cboTongJiNianFen.Text;
            p.CboOuPei = cboOuPei.Text;
            p.CboYaPei = cboYaPei.Text;
            progressBar.Visible = true;
            progressBar.Value = 0;
            progressBar.Maximum = 100;
            // A click while the previous load still runs is ignored; RunWorkerAsync would throw.
            if (bwLoadData.IsBusy) return;
            // The DBParm arrives as the worker's DoWork argument.
            bwLoadData.RunWorkerAsync(p);
        }

        /// <summary>
        /// Signature matching SetTextMessage, so the method can be wrapped and passed to Invoke.
        /// </summary>
        private delegate void SetPos(int ipos,string vinfo);

        /// <summary>
        /// ipos and vinfo are the values carried across to the UI thread.
        /// </summary>
        private void SetTextMessage(int ipos, string vinfo)
        {

            //判断此控件是否处于与其相同线程上，再直接设置属性Text
            //如果在非相同线程上想设置其Text属性值，就要触发异步事件
            if (this.InvokeRequired)
            {
                SetPos d = new SetPos(SetTextMessage);
                // Invoke runs the delegate on the thread that owns the form and blocks until it
                // returns. There InvokeRequired is false, so the re-entered call does not loop.
                Invoke(d, new object[] { ipos, vinfo });
            }
        }

    }
}
