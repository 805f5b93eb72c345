using System;
using System.Windows.Forms;

namespace FenXiBiao
{
    public partial class FuPanBiaoBySelf : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// 加载基本面数据
        /// </summary>
        private void JiaZaiJiBenMianOnline()
        {
            DBManager dBManager = new DBManager();
            System.Text.RegularExpressions.Regex re0 = new System.Text.RegularExpressions.Regex("v_data=\\[(?<wangji>[^@]*\\])\\];\\s*var h_data");
            System.Text.RegularExpressions.Regex re1 = new System.Text.RegularExpressions.Regex("h_data=\\[(?<jinzhanzhu>[^@]*\\])\\];\\s*var a_data");
            System.Text.RegularExpressions.Regex re2 = new System.Text.RegularExpressions.Regex("a_data=\\[(?<jinzhanke>[^@]*\\])\\];\\s*var h2_data");
            System.Text.RegularExpressions.Regex re3 = new System.Text.RegularExpressions.Regex("h2_data=\\[(?<jinzhanzhuzhu>[^@]*\\])\\];\\s*var a2_data");
            System.Text.RegularExpressions.Regex re4 = new System.Text.RegularExpressions.Regex("a2_data=\\[(?<jinzhankeke>[^@]*\\])\\];\\s*var Vs_hOdds");
            System.Text.RegularExpressions.Regex re5 = new System.Text.RegularExpressions.Regex("Vs_eOdds=\\[(?<oupei>[^@]*\\])\\];\\s*");
            string text = "http://zq.win007.com/analysis/" + this.lbleventID.Text + "cn.htm";
            string source;
            source = FuPanBiao.GetHtml(text, System.Text.Encoding.UTF8).Replace("\r\n", "");
            string text2 = this.lbleventID.Text;
            if (re0.IsMatch(source))
            {
                string value = re0.Match(source).Groups["wangji"].Value;
                System.Text.RegularExpressions.MatchCollection matchCollection = System.Text.RegularExpressions.Regex.Matches(value, "\\[(?<wangji>[^[]*)\\]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                int num = 0;
                foreach (System.Text.RegularExpressions.Match match in matchCollection)
                {
                    string value2 = match.Groups["wangji"].Value;
                    string[] array = value2.Split(new char[]
                    {
                    ','
                    });
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(<span class=hp>(?<hpke>[^<]*)</span>)?<");
                    System.Text.RegularExpressions.Match match2 = regex.Match(array[5]);
                    System.Text.RegularExpressions.Match match3 = regex.Match(array[7]);
                    string value3 = match2.Groups["paiming"].Value;
                    string value4 = match2.Groups["hpzhu"].Value;
                    string value5 = match2.Groups["qiudui"].Value;
                    string value6 = match3.Groups["paiming"].Value;
                    string value7 = match3.Groups["qiudui"].Value;
                    string value8 = match3.Groups["hpke"].Value;
                    if (!(array[0].Substring(0, 1) == "9"))
                    {
                        string text3 = "";
                        if (!array[0].Contains("90") && !array[0].Contains("91") && !array[0].Contains("92") && !array[0].Contains("93") && !array[0].Contains("94") && !array[0].Contains("95") && !array[0].Contains("96") && !array[0].Contains("97") && !array[0].Contains("98") && !array[0].Contains("99"))
                        {
                            text3 = "insert into wangji(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                        }
                        try
                        {
                            if (text3 != "")
                            {
                                bool flag = dBManager.ExecuteADU(text3, FuPanBiao.JiBenMianRow(text2, array, value3, value5, value4, value6, value7, value8));
                                if (flag)
                                {
                                    System.Threading.Thread.Sleep(10);
                                    SetTextMesssage(100 * num / matchCollection.Count, "往绩加载成功！");
                                }
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                        num++;
                    }
                }
            }
            if (re1.IsMatch(source))
            {
                string value9 = re1.Match(source).Groups["jinzhanzhu"].Value;
                System.Text.RegularExpressions.MatchCollection matchCollection2 = System.Text.RegularExpressions.Regex.Matches(value9, "\\[(?<jinzhan>[^[]*)\\]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                int num2 = 0;
                foreach (System.Text.RegularExpressions.Match match4 in matchCollection2)
                {
                    string value10 = match4.Groups["jinzhan"].Value;
                    string[] array2 = value10.Split(new char[]
                    {
                    ','
                    });
                    System.Text.RegularExpressions.Regex regex2 = new System.Text.RegularExpressions.Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    System.Text.RegularExpressions.Match match5 = regex2.Match(array2[5]);
                    System.Text.RegularExpressions.Match match6 = regex2.Match(array2[7]);
                    string value11 = match5.Groups["paiming"].Value;
                    string value12 = match5.Groups["hpzhujz"].Value;
                    string value13 = match5.Groups["qiudui"].Value;
                    string value14 = match6.Groups["paiming"].Value;
                    string value15 = match6.Groups["qiudui"].Value;
                    string value16 = match6.Groups["hpke"].Value;
                    string text4 = "insert into jinzhanzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        bool flag2 = dBManager.ExecuteADU(text4, FuPanBiao.JiBenMianRow(text2, array2, value11, value13, value12, value14, value15, value16));
                        if (flag2)
                        {
                            System.Threading.Thread.Sleep(10);
                            SetTextMesssage(100 * num2 / matchCollection2.Count, "主队近战加载成功！");
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                    num2++;
                }
            }
            if (re2.IsMatch(source))
            {
                string value17 = re2.Match(source).Groups["jinzhanke"].Value;
                System.Text.RegularExpressions.MatchCollection matchCollection3 = System.Text.RegularExpressions.Regex.Matches(value17, "\\[(?<jinzhan>[^[]*)\\]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                int num3 = 0;
                foreach (System.Text.RegularExpressions.Match match7 in matchCollection3)
                {
                    string value18 = match7.Groups["jinzhan"].Value;
                    string[] array3 = value18.Split(new char[]
                    {
                    ','
                    });
                    System.Text.RegularExpressions.Regex regex3 = new System.Text.RegularExpressions.Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    System.Text.RegularExpressions.Match match8 = regex3.Match(array3[5]);
                    System.Text.RegularExpressions.Match match9 = regex3.Match(array3[7]);
                    string value19 = match8.Groups["paiming"].Value;
                    string value20 = match8.Groups["hpzhujz"].Value;
                    string value21 = match8.Groups["qiudui"].Value;
                    string value22 = match9.Groups["paiming"].Value;
                    string value23 = match9.Groups["qiudui"].Value;
                    string value24 = match9.Groups["hpke"].Value;
                    string text5 = "insert into jinzhanke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        bool flag3 = dBManager.ExecuteADU(text5, FuPanBiao.JiBenMianRow(text2, array3, value19, value21, value20, value22, value23, value24));
                        if (flag3)
                        {
                            System.Threading.Thread.Sleep(10);
                            SetTextMesssage(100 * num3 / matchCollection3.Count, "客队近战加载成功！");
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                    num3++;
                }
            }
            if (re3.IsMatch(source))
            {
                string value25 = re3.Match(source).Groups["jinzhanzhuzhu"].Value;
                System.Text.RegularExpressions.MatchCollection matchCollection4 = System.Text.RegularExpressions.Regex.Matches(value25, "\\[(?<jinzhan>[^[]*)\\]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                int num4 = 0;
                foreach (System.Text.RegularExpressions.Match match10 in matchCollection4)
                {
                    string value26 = match10.Groups["jinzhan"].Value;
                    string[] array4 = value26.Split(new char[]
                    {
                    ','
                    });
                    System.Text.RegularExpressions.Regex regex4 = new System.Text.RegularExpressions.Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    System.Text.RegularExpressions.Match match11 = regex4.Match(array4[5]);
                    System.Text.RegularExpressions.Match match12 = regex4.Match(array4[7]);
                    string value27 = match11.Groups["paiming"].Value;
                    string value28 = match11.Groups["hpzhujz"].Value;
                    string value29 = match11.Groups["qiudui"].Value;
                    string value30 = match12.Groups["paiming"].Value;
                    string value31 = match12.Groups["qiudui"].Value;
                    string value32 = match12.Groups["hpke"].Value;
                    string text6 = "insert into jinzhanzhuzhu(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        bool flag4 = dBManager.ExecuteADU(text6, FuPanBiao.JiBenMianRow(text2, array4, value27, value29, value28, value30, value31, value32));
                        if (flag4)
                        {
                            System.Threading.Thread.Sleep(10);
                            SetTextMesssage(100 * num4 / matchCollection4.Count, "主队主场近战加载成功！");
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                    num4++;
                }
            }
            if (re4.IsMatch(source))
            {
                string value33 = re4.Match(source).Groups["jinzhankeke"].Value;
                System.Text.RegularExpressions.MatchCollection matchCollection5 = System.Text.RegularExpressions.Regex.Matches(value33, "\\[(?<jinzhan>[^[]*)\\]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                int num5 = 0;
                foreach (System.Text.RegularExpressions.Match match13 in matchCollection5)
                {
                    string value34 = match13.Groups["jinzhan"].Value;
                    string[] array5 = value34.Split(new char[]
                    {
                    ','
                    });
                    System.Text.RegularExpressions.Regex regex5 = new System.Text.RegularExpressions.Regex("(<span class=hp>(?<hpzhujz>[^<]*)</span>)?<span title=\"[^<]*排名[:|：](?<paiming>[^>]*)\">(<span class=hp>(?<hpzhu>[^<]*)</span>)?(?<qiudui>[^<]*)(</span>)?(<span class=hp>(?<hpke>[^<]*)</span>)?<?");
                    System.Text.RegularExpressions.Match match14 = regex5.Match(array5[5]);
                    System.Text.RegularExpressions.Match match15 = regex5.Match(array5[7]);
                    string value35 = match14.Groups["paiming"].Value;
                    string value36 = match14.Groups["hpzhujz"].Value;
                    string value37 = match14.Groups["qiudui"].Value;
                    string value38 = match15.Groups["paiming"].Value;
                    string value39 = match15.Groups["qiudui"].Value;
                    string value40 = match15.Groups["hpke"].Value;
                    string text7 = "insert into jinzhankeke(ScheduleID,bisaidate,leagueid,leaguename,leaguecolor,zhuduiid,zhuduipaiming,zhuduiname,zhuduihongpai,keduiid,keduipaiming,keduiname,keduihongpai,zhuduibifen,keduibifen,banchangbifen,yapan,shengfu,panlu,daxiao,peilvid)" + FuPanBiao.JiBenMianValues;
                    try
                    {
                        bool flag5 = dBManager.ExecuteADU(text7, FuPanBiao.JiBenMianRow(text2, array5, value35, value37, value36, value38, value39, value40));
                        if (flag5)
                        {
                            System.Threading.Thread.Sleep(10);
                            SetTextMesssage(100 * num5 / matchCollection5.Count, "客队客场近战加载成功！");
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                    num5++;
                }
            }
            if (re5.IsMatch(source))
            {
                string value41 = re5.Match(source).Groups["oupei"].Value;
                System.Text.RegularExpressions.MatchCollection matchCollection6 = System.Text.RegularExpressions.Regex.Matches(value41, "\\[(?<oupei>[^[]*)\\]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                int num6 = 0;
                foreach (System.Text.RegularExpressions.Match match16 in matchCollection6)
                {
                    string value42 = match16.Groups["oupei"].Value;
                    string[] array6 = value42.Split(new char[]
                    {
                    ','
                    });
                    string text8 = "";
                    if (array6.Length > 1 && array6[1] == "115")
                    {
                        text8 = "insert into peilv(ScheduleID,peilvid,oupeigongsi,shengpeichu,pingpeichu,fupeichu,shengpeizhong,pingpeizhong,fupeizhong,oupeihistoryid) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                        try
                        {
                            bool flag6 = dBManager.ExecuteADU(text8, text2, FuPanBiao.JsValue(array6[0]), FuPanBiao.JsValue(array6[1]), FuPanBiao.JsValue(array6[2]), FuPanBiao.JsValue(array6[3]), FuPanBiao.JsValue(array6[4]), FuPanBiao.JsValue(array6[5]), FuPanBiao.JsValue(array6[6]), FuPanBiao.JsValue(array6[7]), FuPanBiao.JsValue(array6[8]));
                            if (flag6)
                            {
                                System.Threading.Thread.Sleep(10);
                                SetTextMesssage(100 * num6 / matchCollection6.Count, "欧赔加载成功！");
                            }
                        }
                        catch (System.Exception)
                        {
                        }
                        num6++;
                    }
                }
            }
            SetTextMesssage(0, "JiaZaiJiBenMianOnlineok");
        }
    }
}
