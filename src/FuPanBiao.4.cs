using DevComponents.DotNetBar;
using System;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FenXiBiao
{
    public partial class FuPanBiao : OfficeForm
    {
        //复盘往绩
        private void DoWangJiJinZhan()
        {
            DBManager db = new DBManager();

            Regex rWangJi = new Regex(@"v_data=\[(?<wangji>[^@]*\])\];\s*var h_data");
            Regex rJinZhanZhu = new Regex(@"h_data=\[(?<jinzhanzhu>[^@]*\])\];\s*var a_data");
            Regex rJinZhanKe = new Regex(@"a_data=\[(?<jinzhanke>[^@]*\])\];\s*var h2_data");
            Regex rJinZhanZhuZhu = new Regex(@"h2_data=\[(?<jinzhanzhuzhu>[^@]*\])\];\s*var a2_data");
            Regex rJinZhanKeKe = new Regex(@"a2_data=\[(?<jinzhankeke>[^@]*\])\];\s*var Vs_hOdds");
            Regex rOuPei = new Regex(@"Vs_eOdds=\[(?<oupei>[^@]*\])\];\s*");
            string urlCN = "http://zq.win007.com/analysis/" + this.lbleventID.Text + "cn.htm";
            string strHtmlAnalysisCN = GetHtml(urlCN, System.Text.Encoding.UTF8).Replace("\r\n", "");
            string eventID = this.lbleventID.Text;
            
            string rsWangJi = "";
            string rsJinZhanZhu = "";
            string rsJinZhanKe = "";
            string rsJinZhanZhuZhu = "";
            string rsJinZhanKeKe = "";
            string rsOuPei = "";
            //往绩排名
            if (rWangJi.IsMatch(strHtmlAnalysisCN))
            {
                string rs = rWangJi.Match(strHtmlAnalysisCN).Groups["wangji"].Value;
                MatchCollection sd = Regex.Matches(rs, @"\[(?<wangji>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match sa in sd)
                {
                    string strData = sa.Groups["wangji"].Value;
                    string[] strDatas = strData.Split(new Char[] { ',' });
                    Regex qrWangJi = new Regex("<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(<span class=hp>(?<hpke>[^<]*)</span>)?<");
                    Match jgWangJiZhu = qrWangJi.Match(strDatas[5]);
                    Match jgWangJiKe = qrWangJi.Match(strDatas[7]);

                    string zhudiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    string zhudiHongPai = jgWangJiZhu.Groups["hpzhu"].Value;
                    string zhudiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存往绩数据
                    string sqlStr = "insert into wangji(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values('"
                        + eventID + "'," + strDatas[0] + ",'" + strDatas[1] + "'," + strDatas[2] + "," + strDatas[3] + ",'" + strDatas[4] + "','" + zhudiPaiMing + "','" + zhudiName + "','" + zhudiHongPai + "','" + strDatas[6] + "','" + keduiPaiMing + "','" + keduiName + "','" + keduiHongPai + "','" + strDatas[8] + "','" + strDatas[9] + "'," + strDatas[10] + "," + strDatas[11] + ",'" + strDatas[12] + "','" + strDatas[13] + "','" + strDatas[14] + "','" + strDatas[15] + "')";
                    try
                    {
                        bool bS = db.ExecuteADU(sqlStr);
                        if (bS) rsWangJi = "往绩加载成功！";
                    }
                    catch (Exception) { }
                }
            }
            //主队近战排名
            if (rJinZhanZhu.IsMatch(strHtmlAnalysisCN))
            {
                string rs = rJinZhanZhu.Match(strHtmlAnalysisCN).Groups["jinzhanzhu"].Value;
                MatchCollection sd = Regex.Matches(rs, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match sa in sd)
                {
                    string strData = sa.Groups["jinzhan"].Value;
                    string[] strDatas = strData.Split(new Char[] { ',' });
                    Regex qrWangJi = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match jgWangJiZhu = qrWangJi.Match(strDatas[5]);
                    Match jgWangJiKe = qrWangJi.Match(strDatas[7]);

                    string zhudiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    string zhudiHongPai = jgWangJiZhu.Groups["hpzhujz"].Value;
                    string zhudiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存近战数据
                    string sqlStr = "insert into jinzhanzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values('"
                        + eventID + "'," + strDatas[0] + ",'" + strDatas[1] + "'," + strDatas[2] + "," + strDatas[3] + ",'" + strDatas[4] + "','" + zhudiPaiMing + "','" + zhudiName + "','" + zhudiHongPai + "','" + strDatas[6] + "','" + keduiPaiMing + "','" + keduiName + "','" + keduiHongPai + "','" + strDatas[8] + "','" + strDatas[9] + "'," + strDatas[10] + "," + strDatas[11] + ",'" + strDatas[12] + "','" + strDatas[13] + "','" + strDatas[14] + "','" + strDatas[15] + "')";
                    try
                    {
                        bool bS = db.ExecuteADU(sqlStr);
                        if (bS) rsJinZhanZhu = "主队近战加载成功！";
                    }
                    catch (Exception) { }
                }
            }
            //客队近战排名
            if (rJinZhanKe.IsMatch(strHtmlAnalysisCN))
            {
                string rs = rJinZhanKe.Match(strHtmlAnalysisCN).Groups["jinzhanke"].Value;
                MatchCollection sd = Regex.Matches(rs, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match sa in sd)
                {
                    string strData = sa.Groups["jinzhan"].Value;
                    string[] strDatas = strData.Split(new Char[] { ',' });
                    Regex qrWangJi = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match jgWangJiZhu = qrWangJi.Match(strDatas[5]);
                    Match jgWangJiKe = qrWangJi.Match(strDatas[7]);

                    string zhudiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    string zhudiHongPai = jgWangJiZhu.Groups["hpzhujz"].Value;
                    string zhudiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存近战数据
                    string sqlStr = "insert into jinzhanke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values('"
                        + eventID + "'," + strDatas[0] + ",'" + strDatas[1] + "'," + strDatas[2] + "," + strDatas[3] + ",'" + strDatas[4] + "','" + zhudiPaiMing + "','" + zhudiName + "','" + zhudiHongPai + "','" + strDatas[6] + "','" + keduiPaiMing + "','" + keduiName + "','" + keduiHongPai + "','" + strDatas[8] + "','" + strDatas[9] + "'," + strDatas[10] + "," + strDatas[11] + ",'" + strDatas[12] + "','" + strDatas[13] + "','" + strDatas[14] + "','" + strDatas[15] + "')";
                    try
                    {
                        bool bS = db.ExecuteADU(sqlStr);
                        if (bS) rsJinZhanKe = "客队近战加载成功！";
                    }
                    catch (Exception) { }
                }
            }
            //主队主场近战排名
            if (rJinZhanZhuZhu.IsMatch(strHtmlAnalysisCN))
            {
                string rs = rJinZhanZhuZhu.Match(strHtmlAnalysisCN).Groups["jinzhanzhuzhu"].Value;
                MatchCollection sd = Regex.Matches(rs, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match sa in sd)
                {
                    string strData = sa.Groups["jinzhan"].Value;
                    string[] strDatas = strData.Split(new Char[] { ',' });
                    Regex qrWangJi = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match jgWangJiZhu = qrWangJi.Match(strDatas[5]);
                    Match jgWangJiKe = qrWangJi.Match(strDatas[7]);

                    string zhudiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    string zhudiHongPai = jgWangJiZhu.Groups["hpzhujz"].Value;
                    string zhudiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存近战数据
                    string sqlStr = "insert into jinzhanzhuzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values('"
                        + eventID + "'," + strDatas[0] + ",'" + strDatas[1] + "'," + strDatas[2] + "," + strDatas[3] + ",'" + strDatas[4] + "','" + zhudiPaiMing + "','" + zhudiName + "','" + zhudiHongPai + "','" + strDatas[6] + "','" + keduiPaiMing + "','" + keduiName + "','" + keduiHongPai + "','" + strDatas[8] + "','" + strDatas[9] + "'," + strDatas[10] + "," + strDatas[11] + ",'" + strDatas[12] + "','" + strDatas[13] + "','" + strDatas[14] + "','" + strDatas[15] + "')";
                    try
                    {
                        bool bS = db.ExecuteADU(sqlStr);
                        if (bS) rsJinZhanZhuZhu = "主队主场近战加载成功！";
                    }
                    catch (Exception) { }
                }
            }
            //客队客场近战排名
            if (rJinZhanKeKe.IsMatch(strHtmlAnalysisCN))
            {
                string rs = rJinZhanKeKe.Match(strHtmlAnalysisCN).Groups["jinzhankeke"].Value;
                MatchCollection sd = Regex.Matches(rs, @"\[(?<jinzhan>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match sa in sd)
                {
                    string strData = sa.Groups["jinzhan"].Value;
                    string[] strDatas = strData.Split(new Char[] { ',' });
                    Regex qrWangJi = new Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    Match jgWangJiZhu = qrWangJi.Match(strDatas[5]);
                    Match jgWangJiKe = qrWangJi.Match(strDatas[7]);

                    string zhudiPaiMing = jgWangJiZhu.Groups["paiming"].Value;
                    string zhudiHongPai = jgWangJiZhu.Groups["hpzhujz"].Value;
                    string zhudiName = jgWangJiZhu.Groups["qiudui"].Value;
                    string keduiPaiMing = jgWangJiKe.Groups["paiming"].Value;
                    string keduiName = jgWangJiKe.Groups["qiudui"].Value;
                    string keduiHongPai = jgWangJiKe.Groups["hpke"].Value;
                    //保存近战数据
                    string sqlStr = "insert into jinzhankeke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid) values('"
                        + eventID + "'," + strDatas[0] + ",'" + strDatas[1] + "'," + strDatas[2] + "," + strDatas[3] + ",'" + strDatas[4] + "','" + zhudiPaiMing + "','" + zhudiName + "','" + zhudiHongPai + "','" + strDatas[6] + "','" + keduiPaiMing + "','" + keduiName + "','" + keduiHongPai + "','" + strDatas[8] + "','" + strDatas[9] + "'," + strDatas[10] + "," + strDatas[11] + ",'" + strDatas[12] + "','" + strDatas[13] + "','" + strDatas[14] + "','" + strDatas[15] + "')";
                    try
                    {
                        bool bS = db.ExecuteADU(sqlStr);
                        if (bS) rsJinZhanKeKe = "客队客场近战加载成功！";
                    }
                    catch (Exception) { }
                }
            }
            //往绩欧排名
            if (rOuPei.IsMatch(strHtmlAnalysisCN))
            {
                string rs = rOuPei.Match(strHtmlAnalysisCN).Groups["oupei"].Value;
                MatchCollection sd = Regex.Matches(rs, @"\[(?<oupei>[^[]*)\]", RegexOptions.IgnoreCase);
                foreach (Match sa in sd)
                {
                    string strData = sa.Groups["oupei"].Value;
                    string[] strDatas = strData.Split(new Char[] { ',' });
                    string sqlStr = "";
                    //只加载指定欧赔公司数据
                    if (strDatas[1] == "115")
                    {
                        //保存数据
                        sqlStr = "insert into peilv(ScheduleID,peilvid,oupeigongsi,shengpeichu,pingpeichu,fupeichu,shengpeizhong,pingpeizhong,fupeizhong,oupeihistoryid) values('"
                           + eventID + "','" + strDatas[0] + "','" + strDatas[1] + "'," + strDatas[2] + "," + strDatas[3] + "," + strDatas[4] + "," + strDatas[5] + "," + strDatas[6] + "," + strDatas[7] + ",'" + strDatas[8] + "')";
                        try
                        {
                            bool bS = db.ExecuteADU(sqlStr);
                            if (bS) rsOuPei = "欧赔加载成功！";
                        }
                        catch (Exception) { }
                    }
                }


            }
            string msg = rsWangJi + "\r\n" + rsJinZhanZhu + "\r\n" + rsJinZhanKe + "\r\n" + rsJinZhanZhuZhu + "\r\n" + rsJinZhanKeKe + "\r\n" + rsOuPei;
            MessageBoxEx.Show(msg, "提示");
        }


        private void btnJiaZai_Click(object sender, EventArgs e)
        {

        }
    }
}
