/*
 * Holds a flat set of string values, each behind a public property that only reads and writes one
 * private field. No conversion, trimming or validation happens anywhere. Every field starts as
 * string.Empty, so a freshly created instance reads as all-empty strings, not nulls, until a
 * setter assigns something else. The class has no methods or constructor beyond the default, so
 * whoever fills it decides the format of every value, and whoever reads it must parse any number
 * or time it needs.
 */
namespace FenXiBiao
{
    /// <summary>
    /// The class is public and has no equality override. Two instances holding identical strings
    /// still compare unequal with ==, because the object default reference comparison applies.
    /// </summary>
    public class FuPanBiaoParm
    {
        /// <summary>
        /// These six fields share suffixes (WL, LB, SNAI, bwin, 365, 3000) with the six field
        /// groups declared further down. The class itself does not link them; any pairing exists
        /// only in the code that sets them.
        /// </summary>
        private string _displayOddDetailWL = string.Empty;
        private string _displayOddDetailLB = string.Empty;
        private string _displayOddDetailSNAI = string.Empty;
        private string _displayOddDetailbwin = string.Empty;
        private string _displayOddDetail365 = string.Empty;
        private string _displayOddDetail3000 = string.Empty;
        /// <summary>
        /// A property can be declared anywhere among the fields. DisplayWangJi sits here while the
        /// other properties follow the field block, so search by name rather than by position.
        /// </summary>
        private string _displayWangJi = string.Empty;

        /// <summary>
        /// A setter stores whatever it is given, including null. After such a set, the getter
        /// returns null despite the empty-string initialiser.
        /// </summary>
        public string DisplayWangJi
        {
            get { return _displayWangJi; }
            set { _displayWangJi = value; }
        }

        /// <summary>
        /// Like every field here, these start as string.Empty. A caller testing whether a value was
        /// set should compare against an empty string, not only against null.
        /// </summary>
        private string _displayJinZhanZhu = string.Empty;
        
        private string _displayJinZhanKe = string.Empty;

        /// <summary>
        /// The groups that follow each have four fields in the same order: a base value, an FHL or
        /// FanHuiLv value, an XP or XianPei value, and an XP FHL value. Keeping that order makes
        /// each group's properties line up the same way.
        /// </summary>
        private string _txtWeiLian = string.Empty;
        private string _txtWLFanHuiLv = string.Empty;
        private string _txtWeiLianXianPei = string.Empty;
        private string _txtWLFanHuiLvXP = string.Empty;

        /// <summary>
        /// Same four-field layout as the group above, under the LB/LiBo names.
        /// </summary>
        private string _txtLiBo = string.Empty;
        private string _txtLBFanHuiLv = string.Empty;
        private string _txtLiBoXianPei = string.Empty;
        private string _txtLBFanHuiLvXP = string.Empty;

        /// <summary>
        /// Same four-field layout under the SNAI names.
        /// </summary>
        private string _txtSNAI = string.Empty;
        private string _txtSNAIFHL = string.Empty;
        private string _txtSNAIXP = string.Empty;
        private string _txtSNAIXPFHL = string.Empty;

        /// <summary>
        /// Same four-field layout under the Bwin names.
        /// </summary>
        private string _txtBwin = string.Empty;
        private string _txtBwinFHL = string.Empty;
        private string _txtBwinXP = string.Empty;
        private string _txtBwinXPFHL = string.Empty;

        /// <summary>
        /// Same four-field layout under the Bet365 names.
        /// </summary>
        private string _txtBet365 = string.Empty;
        private string _txtBet365FHL = string.Empty;
        private string _txtBet365XP = string.Empty;
        private string _txtBet365XPFHL = string.Empty;

        /// <summary>
        /// Same four-field layout under the Bet3000 names; this is the last of the six groups.
        /// </summary>
        private string _txtBet3000 = string.Empty;
        private string _txtBet3000FHL = string.Empty;
        private string _txtBet3000XP = string.Empty;
        private string _txtBet3000XPFHL = string.Empty;

        /// <summary>
        /// These Count fields are strings, not integers. Whatever text the caller stores is
        /// returned as-is, and any numeric use requires parsing by the reader.
        /// </summary>
        private string _cboJinWangCount = string.Empty;
        private string _cboJinZhuCount = string.Empty;
        private string _cboJinkeCount = string.Empty;
        private string _cboJiBenShiLi = string.Empty;
        private string _cboJiBenShiLiKeDui = string.Empty;

        /// <summary>
        /// FupanState is free text. No set of allowed states is enforced here, so any value
        /// written, including an empty one, is accepted.
        /// </summary>
        private string _fupanState = string.Empty;
        private string _txtLiShiDuiZhen = string.Empty;
        private string _txtShangLunDuiZhen = string.Empty;
        private string _txtJinLiuChang = string.Empty;
        private string _txtJinLiuChangKeDui = string.Empty;
        private string _txtShangYiChang = string.Empty;
        private string _txtShangYiChangKeDui = string.Empty;
        private string _txtPaiMing = string.Empty;
        private string _txtPaiMingKeDui = string.Empty;
        private string _txtRenQiKeTiaoJieXing = string.Empty;
        /// <summary>
        /// Results and calculations are also stored as plain text. Nothing here recomputes them
        /// from the other fields, so they stay stale if the inputs change without being written
        /// again.
        /// </summary>
        private string _txtJingSuanJieGuo = string.Empty;

        /// <summary>
        /// Declaration order does not match property order. The properties for this block appear
        /// after the ones for the block above, and the six four-field groups are exposed last.
        /// </summary>
        private string _cboRenQiFenBu = string.Empty;
        private string _cboFenBuGeJu = string.Empty;
        private string _txtPeiLvFenXi = string.Empty;
        private string _txtYuCeJieGuo = string.Empty;
        private string _txtYuCeJieGuoShuangXuan = string.Empty;
        /// <summary>
        /// Values such as this one and TxtYuCeJieGuo are independent fields. Setting one never
        /// changes another.
        /// </summary>
        private string _txtShiJiJieGuo = string.Empty;
        private string _txtFuPan = string.Empty;
        private string _txtZhuShengJingSuan = string.Empty;
        private string _cboWLKaiPanSiLu = string.Empty;
        private string _cboLBKaiPanSiLu = string.Empty;
        /// <summary>
        /// Both time values are strings with no format check. Comparing or sorting them needs
        /// parsing by the caller, since string order only matches time order for formats written
        /// that way.
        /// </summary>
        private string _txtYuCeTime = string.Empty;
        private string _txtFuPanTime = string.Empty;
        /// <summary>
        /// This is the last field of the block. Its property, CboQuJianDZ, is the final one before
        /// the six four-field groups.
        /// </summary>
        private string _cboQuJianDZ = string.Empty;

        /// <summary>
        /// This getter and setter pair is the pattern every property follows: return the field,
        /// assign the field, nothing else.
        /// </summary>
        public string DisplayJinZhanZhu
        {
            get { return _displayJinZhanZhu; }
            set { _displayJinZhanZhu = value; }
        }
        public string DisplayJinZhanKe
        {
            get { return _displayJinZhanKe; }
            set { _displayJinZhanKe = value; }
        }
        public string CboJinWangCount
        {
            get { return _cboJinWangCount; }
            set { _cboJinWangCount = value; }
        }
        public string CboJinZhuCount
        {
            get { return _cboJinZhuCount; }
            set { _cboJinZhuCount = value; }
        }
        public string CboJinkeCount
        {
            get { return _cboJinkeCount; }
            set { _cboJinkeCount = value; }
        }
        /// <summary>
        /// Reading FupanState has no side effects, so it can be read any number of times or in any
        /// order relative to the other properties.
        /// </summary>
        public string FupanState
        {
            get { return _fupanState; }
            set { _fupanState = value; }
        }
        public string CboJiBenShiLi
        {
            get { return _cboJiBenShiLi; }
            set { _cboJiBenShiLi = value; }
        }
        public string CboJiBenShiLiKeDui
        {
            get { return _cboJiBenShiLiKeDui; }
            set { _cboJiBenShiLiKeDui = value; }
        }
        public string TxtLiShiDuiZhen
        {
            get { return _txtLiShiDuiZhen; }
            set { _txtLiShiDuiZhen = value; }
        }
        public string TxtShangLunDuiZhen
        {
            get { return _txtShangLunDuiZhen; }
            set { _txtShangLunDuiZhen = value; }
        }

        /// <summary>
        /// The KeDui properties pair with the un-suffixed ones of the same name only by naming.
        /// Each is a separate field set independently.
        /// </summary>
        public string TxtJinLiuChang
        {
            get { return _txtJinLiuChang; }
            set { _txtJinLiuChang = value; }
        }
        public string TxtJinLiuChangKeDui
        {
            get { return _txtJinLiuChangKeDui; }
            set { _txtJinLiuChangKeDui = value; }
        }
        public string TxtShangYiChang
        {
            get { return _txtShangYiChang; }
            set { _txtShangYiChang = value; }
        }
        public string TxtShangYiChangKeDui
        {
            get { return _txtShangYiChangKeDui; }
            set { _txtShangYiChangKeDui = value; }
        }
        public string TxtPaiMing
        {
            get { return _txtPaiMing; }
            set { _txtPaiMing = value; }
        }
        public string TxtPaiMingKeDui
        {
            get { return _txtPaiMingKeDui; }
            set { _txtPaiMingKeDui = value; }
        }
        /// <summary>
        /// The stored string is returned unchanged, with no trimming, so surrounding whitespace
        /// written by a caller is kept.
        /// </summary>
        public string TxtRenQiKeTiaoJieXing
        {
            get { return _txtRenQiKeTiaoJieXing; }
            set { _txtRenQiKeTiaoJieXing = value; }
        }
        public string TxtJingSuanJieGuo
        {
            get { return _txtJingSuanJieGuo; }
            set { _txtJingSuanJieGuo = value; }
        }
        public string CboRenQiFenBu
        {
            get { return _cboRenQiFenBu; }
            set { _cboRenQiFenBu = value; }
        }
        public string CboFenBuGeJu
        {
            get { return _cboFenBuGeJu; }
            set { _cboFenBuGeJu = value; }
        }
        public string TxtPeiLvFenXi
        {
            get { return _txtPeiLvFenXi; }
            set { _txtPeiLvFenXi = value; }
        }
        /// <summary>
        /// TxtYuCeJieGuo and TxtYuCeJieGuoShuangXuan are separate fields. Writing one does not
        /// clear or update the other.
        /// </summary>
        public string TxtYuCeJieGuo
        {
            get { return _txtYuCeJieGuo; }
            set { _txtYuCeJieGuo = value; }
        }
        public string TxtYuCeJieGuoShuangXuan
        {
            get { return _txtYuCeJieGuoShuangXuan; }
            set { _txtYuCeJieGuoShuangXuan = value; }
        }
        public string TxtShiJiJieGuo
        {
            get { return _txtShiJiJieGuo; }
            set { _txtShiJiJieGuo = value; }
        }
        /// <summary>
        /// Strings are immutable, so returning the field reference lets no caller modify the stored
        /// value in place. Only the setter can replace it.
        /// </summary>
        public string TxtFuPan
        {
            get { return _txtFuPan; }
            set { _txtFuPan = value; }
        }

        public string TxtZhuShengJingSuan
        {
            get { return _txtZhuShengJingSuan; }
            set { _txtZhuShengJingSuan = value; }
        }
        public string CboWLKaiPanSiLu
        {
            get { return _cboWLKaiPanSiLu; }
            set { _cboWLKaiPanSiLu = value; }
        }
        public string CboLBKaiPanSiLu
        {
            get { return _cboLBKaiPanSiLu; }
            set { _cboLBKaiPanSiLu = value; }
        }

        /// <summary>
        /// The getter returns the time text exactly as stored; an empty string means nothing was
        /// set.
        /// </summary>
        public string TxtYuCeTime
        {
            get { return _txtYuCeTime; }
            set { _txtYuCeTime = value; }
        }
        public string TxtFuPanTime
        {
            get { return _txtFuPanTime; }
            set { _txtFuPanTime = value; }
        }
        public string CboQuJianDZ
        {
            get { return _cboQuJianDZ; }
            set { _cboQuJianDZ = value; }
        }

        /// <summary>
        /// From here on, properties follow the same order as the six four-field groups in the field
        /// block: base, FHL, XP, then XP FHL.
        /// </summary>
        public string TxtWeiLian
        {
            get { return _txtWeiLian; }
            set { _txtWeiLian = value; }
        }
        public string TxtWLFanHuiLv
        {
            get { return _txtWLFanHuiLv; }
            set { _txtWLFanHuiLv = value; }
        }
        public string TxtWeiLianXianPei
        {
            get { return _txtWeiLianXianPei; }
            set { _txtWeiLianXianPei = value; }
        }
        public string TxtWLFanHuiLvXP
        {
            get { return _txtWLFanHuiLvXP; }
            set { _txtWLFanHuiLvXP = value; }
        }
        /// <summary>
        /// Same four-property sequence for the LB/LiBo group.
        /// </summary>
        public string TxtLiBo
        {
            get { return _txtLiBo; }
            set { _txtLiBo = value; }
        }
        public string TxtLBFanHuiLv
        {
            get { return _txtLBFanHuiLv; }
            set { _txtLBFanHuiLv = value; }
        }
        public string TxtLiBoXianPei
        {
            get { return _txtLiBoXianPei; }
            set { _txtLiBoXianPei = value; }
        }
        public string TxtLBFanHuiLvXP
        {
            get { return _txtLBFanHuiLvXP; }
            set { _txtLBFanHuiLvXP = value; }
        }
        /// <summary>
        /// Same four-property sequence for the SNAI group.
        /// </summary>
        public string TxtSNAI
        {
            get { return _txtSNAI; }
            set { _txtSNAI = value; }
        }
        public string TxtSNAIFHL
        {
            get { return _txtSNAIFHL; }
            set { _txtSNAIFHL = value; }
        }
        public string TxtSNAIXP
        {
            get { return _txtSNAIXP; }
            set { _txtSNAIXP = value; }
        }
        public string TxtSNAIXPFHL
        {
            get { return _txtSNAIXPFHL; }
            set { _txtSNAIXPFHL = value; }
        }
        /// <summary>
        /// Same four-property sequence for the Bwin group.
        /// </summary>
        public string TxtBwin
        {
            get { return _txtBwin; }
            set { _txtBwin = value; }
        }
        public string TxtBwinFHL
        {
            get { return _txtBwinFHL; }
            set { _txtBwinFHL = value; }
        }
        public string TxtBwinXP
        {
            get { return _txtBwinXP; }
            set { _txtBwinXP = value; }
        }
        public string TxtBwinXPFHL
        {
            get { return _txtBwinXPFHL; }
            set { _txtBwinXPFHL = value; }
        }
        /// <summary>
        /// Same four-property sequence for the Bet365 group.
        /// </summary>
        public string TxtBet365
        {
            get { return _txtBet365; }
            set { _txtBet365 = value; }
        }
        public string TxtBet365FHL
        {
            get { return _txtBet365FHL; }
            set { _txtBet365FHL = value; }
        }
        public string TxtBet365XP
        {
            get { return _txtBet365XP; }
            set { _txtBet365XP = value; }
        }
        public string TxtBet365XPFHL
        {
            get { return _txtBet365XPFHL; }
            set { _txtBet365XPFHL = value; }
        }
        /// <summary>
        /// Same four-property sequence for the Bet3000 group.
        /// </summary>
        public string TxtBet3000
        {
            get { return _txtBet3000; }
            set { _txtBet3000 = value; }
        }
        public string TxtBet3000FHL
        {
            get { return _txtBet3000FHL; }
            set { _txtBet3000FHL = value; }
        }
        public string TxtBet3000XP
        {
            get { return _txtBet3000XP; }
            set { _txtBet3000XP = value; }
        }
        public string TxtBet3000XPFHL
        {
            get { return _txtBet3000XPFHL; }
            set { _txtBet3000XPFHL = value; }
        }
        /// <summary>
        /// The DisplayOddDetail properties come last and expose the six fields declared first in
        /// the class.
        /// </summary>
        public string DisplayOddDetailWL
        {
            get { return _displayOddDetailWL; }
            set { _displayOddDetailWL = value; }
        }
        public string DisplayOddDetailLB
        {
            get { return _displayOddDetailLB; }
            set { _displayOddDetailLB = value; }
        }
        public string DisplayOddDetailSNAI
        {
            get { return _displayOddDetailSNAI; }
            set { _displayOddDetailSNAI = value; }
        }
        public string DisplayOddDetailbwin
        {
            get { return _displayOddDetailbwin; }
            set { _displayOddDetailbwin = value; }
        }
        public string DisplayOddDetail365
        {
            get { return _displayOddDetail365; }
            set { _displayOddDetail365 = value; }
        }
        /// <summary>
        /// This is the last property, pairing with the 3000-suffixed field declared near the top of
        /// the class.
        /// </summary>
        public string DisplayOddDetail3000
        {
            get { return _displayOddDetail3000; }
            set { _displayOddDetail3000 = value; }
        }
    }
}
