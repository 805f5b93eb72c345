/*
 * Holds a flat set of values in memory. Most are strings that start as empty strings, four are
 * flags that start false, two are DataTable references that start null, and one is a DataSet that
 * starts as a new empty instance. Every property is a plain get/set over its own private field,
 * with no validation, conversion, change notification or locking, so a read returns exactly what
 * was last assigned, including null. Nothing in the class reads or writes a database itself:
 * callers fill the properties and read them back, in any order.
 */
using System.Data;

namespace FenXiBiao
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so a new instance carries the
    /// field-initializer defaults until each property is assigned.
    /// </summary>
    public class DBParm
    {
        /// <summary>
        /// The field behind DtpStart is declared here, apart from its property further down. It
        /// stores whatever string it is given, so date text is never parsed or range-checked in
        /// this class.
        /// </summary>
        private string _dtpStart = string.Empty;

        private string _cboTongJiNianFen = string.Empty;

        /// <summary>
        /// The value is held as text rather than a number, so an unset value shows up as an empty
        /// string, not zero.
        /// </summary>
        public string CboTongJiNianFen
        {
            get { return _cboTongJiNianFen; }
            set { _cboTongJiNianFen = value; }
        }

        private string _cboOuPei = string.Empty;

        public string CboOuPei
        {
            get { return _cboOuPei; }
            set { _cboOuPei = value; }
        }

        private string _cboYaPei = string.Empty;

        public string CboYaPei
        {
            get { return _cboYaPei; }
            set { _cboYaPei = value; }
        }

        private string _selectedTabIndex = string.Empty;

        /// <summary>
        /// The index is kept as a string, so a caller that needs an integer has to parse it and
        /// decide what the empty default means.
        /// </summary>
        public string SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set { _selectedTabIndex = value; }
        }

        /// <summary>
        /// This flag and the three Ckb flags below are plain bools with no initializer, so all four
        /// read false on a fresh instance.
        /// </summary>
        private bool _complet;

        public bool Complet
        {
            get { return _complet; }
            set { _complet = value; }
        }

        private bool _ckbNoDate;

        public bool CkbNoDate
        {
            get { return _ckbNoDate; }
            set { _ckbNoDate = value; }
        }

        private bool _ckbPeiLv;

        public bool CkbPeiLv
        {
            get { return _ckbPeiLv; }
            set { _ckbPeiLv = value; }
        }

        private bool _ckbFan;

        public bool CkbFan
        {
            get { return _ckbFan; }
            set { _ckbFan = value; }
        }

        /// <summary>
        /// Assigning null is accepted, and later reads then return null rather than the
        /// empty-string default. Callers that compare against "" must therefore also handle null,
        /// and this applies to every string property here.
        /// </summary>
        public string DtpStart
        {
            get { return _dtpStart; }
            set { _dtpStart = value; }
        }

        private string _dtpEnd = string.Empty;

        public string DtpEnd
        {
            get { return _dtpEnd; }
            set { _dtpEnd = value; }
        }

        /// <summary>
        /// The field has no initializer, so DtUser reads null until a table is assigned. Check for
        /// null before touching Rows or Columns.
        /// </summary>
        private DataTable _dtUser;

        public DataTable DtUser
        {
            get { return _dtUser; }
            set { _dtUser = value; }
        }

        private DataTable _dtData;

        /// <summary>
        /// The getter hands out the stored DataTable reference itself, not a copy. Rows changed
        /// through the returned table change what every other holder of that reference sees.
        /// </summary>
        public DataTable DtData
        {
            get { return _dtData; }
            set { _dtData = value; }
        }

        private string _leagueID = string.Empty;

        public string LeagueID
        {
            get { return _leagueID; }
            set { _leagueID = value; }
        }

        private string _eventID = string.Empty;

        public string EventID
        {
            get { return _eventID; }
            set { _eventID = value; }
        }

        private string _leagueName = string.Empty;

        public string LeagueName
        {
            get { return _leagueName; }
            set { _leagueName = value; }
        }

        private string _leagueSaiji = string.Empty;

        public string LeagueSaiji
        {
            get { return _leagueSaiji; }
            set { _leagueSaiji = value; }
        }

        private string _leagueLunCi = string.Empty;

        public string LeagueLunCi
        {
            get { return _leagueLunCi; }
            set { _leagueLunCi = value; }
        }

        private string _leagueDate = string.Empty;

        public string LeagueDate
        {
            get { return _leagueDate; }
            set { _leagueDate = value; }
        }

        private string _nameZD = string.Empty;

        public string NameZD
        {
            get { return _nameZD; }
            set { _nameZD = value; }
        }

        private string _nameKD = string.Empty;

        public string NameKD
        {
            get { return _nameKD; }
            set { _nameKD = value; }
        }

        private string _biFen = string.Empty;

        public string BiFen
        {
            get { return _biFen; }
            set { _biFen = value; }
        }

        private string _paimingZD = string.Empty;

        public string PaimingZD
        {
            get { return _paimingZD; }
            set { _paimingZD = value; }
        }

        private string _paimingKD = string.Empty;

        public string PaimingKD
        {
            get { return _paimingKD; }
            set { _paimingKD = value; }
        }

        private string _fupanState = string.Empty;

        public string FupanState
        {
            get { return _fupanState; }
            set { _fupanState = value; }
        }

        /// <summary>
        /// Kpname is non-null by default but holds no tables. Tables[0] throws until a table is
        /// added or a filled DataSet is assigned.
        /// </summary>
        private DataSet _kpname = new DataSet();

        public DataSet Kpname
        {
            get { return _kpname; }
            set { _kpname = value; }
        }
        private string _jibenshiliZD = string.Empty;

        public string JibenshiliZD
        {
            get { return _jibenshiliZD; }
            set { _jibenshiliZD = value; }
        }

        private string _jibenshiliKD = string.Empty;

        public string JibenshiliKD
        {
            get { return _jibenshiliKD; }
            set { _jibenshiliKD = value; }
        }

        private string _rqfb = string.Empty;

        public string Rqfb
        {
            get { return _rqfb; }
            set { _rqfb = value; }
        }

        private string _spc = string.Empty;

        public string Spc
        {
            get { return _spc; }
            set { _spc = value; }
        }

        private string _yucetime = string.Empty;

        public string Yucetime
        {
            get { return _yucetime; }
            set { _yucetime = value; }
        }

        private string _fupantime = string.Empty;

        public string Fupantime
        {
            get { return _fupantime; }
            set { _fupantime = value; }
        }

        private string _rangfangqujian = string.Empty;

        public string Rangfangqujian
        {
            get { return _rangfangqujian; }
            set { _rangfangqujian = value; }
        }

        private string _qujianshuiwei = string.Empty;

        public string Qujianshuiwei
        {
            get { return _qujianshuiwei; }
            set { _qujianshuiwei = value; }
        }

        private string _fenbugeju = string.Empty;

        public string Fenbugeju
        {
            get { return _fenbugeju; }
            set { _fenbugeju = value; }
        }

        private string _wlkpsl = string.Empty;

        public string Wlkpsl
        {
            get { return _wlkpsl; }
            set { _wlkpsl = value; }
        }

        private string _lbkpsl = string.Empty;

        public string Lbkpsl
        {
            get { return _lbkpsl; }
            set { _lbkpsl = value; }
        }

        private string _plfx = string.Empty;

        public string Plfx
        {
            get { return _plfx; }
            set { _plfx = value; }
        }

        private string _dx = string.Empty;

        public string Dx
        {
            get { return _dx; }
            set { _dx = value; }
        }

        private string _sx = string.Empty;

        public string Sx
        {
            get { return _sx; }
            set { _sx = value; }
        }

        private string _sjjg = string.Empty;

        public string Sjjg
        {
            get { return _sjjg; }
            set { _sjjg = value; }
        }

        private string _fpfx = string.Empty;

        public string Fpfx
        {
            get { return _fpfx; }
            set { _fpfx = value; }
        }

        private string _zdyzt = string.Empty;

        public string Zdyzt
        {
            get { return _zdyzt; }
            set { _zdyzt = value; }
        }
    }
}
