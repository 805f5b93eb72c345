/*
 * Builds and runs the league statistics query for ExportData. It takes a match list that carries
 * each bookmaker's opening and current 1X2 odds and Asian handicap lines, keeps only home wins,
 * and counts how often each opening-odds combination occurred. JingSuanInner flattens dbo.oupei
 * and dbo.yapei into one column per company and field, keyed by ScheduleID and left-joined to
 * dbo.league. JingSuanSource wraps that query as the derived table zonghe and ends on an open
 * quote for the league ID. QueryJingSuan closes that quote with its own filter and grouping text.
 * It runs a fine-grained grouping into the shared dsExport field and returns a coarser one.
 */
using System;
using System.Data;

namespace FenXiBiao
{
    public partial class ExportData : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// 联赛比赛记录连同欧赔与亚盘的初盘、现盘（联赛总信息即此查询）
        /// </summary>
        private const string JingSuanInner =
            "select le.pid as 编号,(select name_cn from dbo.arr_league where pid = leagueID) as 联赛名,league_saiji as 赛季,lunci as 轮次,[date] as 日期,(select name_cn from dbo.arr_team where pid = zhuduicn) as 主队名,bifen as 比分,(select name_cn from dbo.arr_team where pid = keduicn) as 客队名,zhudui_paiming as 主队排名,kedui_paiming as 客队排名,lb_ypzhudui as 主队水位,lb_yapan as 亚盘让盘,lb_ypkedui as 客队水位,sc.[胜(威廉)初],sc.[平(威廉)初],sc.[负(威廉)初],sc.[返还(威廉)初],sc.[胜(立博)初],sc.[平(立博)初],sc.[负(立博)初],sc.[返还(立博)初],sc.[胜(SNAI)初],sc.[平(SNAI)初],sc.[负(SNAI)初],sc.[返还(SNAI)初],sc.[胜(Bet 365)初],sc.[平(Bet 365)初],sc.[负(Bet 365)初],sc.[返还(Bet 365)初],sc.[胜(Bet3000)初],sc.[平(Bet3000)初],sc.[负(Bet3000)初],sc.[返还(Bet3000)初],sc.[胜(威廉)现],sc.[平(威廉)现],sc.[负(威廉)现],sc.[返还(威廉)现],sc.[胜(立博)现],sc.[平(立博)现],sc.[负(立博)现],sc.[返还(立博)现],sc.[胜(SNAI)现],sc.[平(SNAI)现],sc.[负(SNAI)现],sc.[返还(SNAI)现],sc.[胜(Bet 365)现],sc.[平(Bet 365)现],sc.[负(Bet 365)现],sc.[返还(Bet 365)现],sc.[胜(Bet3000)现],sc.[平(Bet3000)现],sc.[负(Bet3000)现],sc.[返还(Bet3000)现],yp.[主队(10BET)初],yp.[亚盘(10BET)初],yp.[客队(10BET)初],yp.[主队(12bet/大发)初],yp.[亚盘(12bet/大发)初],yp.[客队(12bet/大发)初],yp.[主队(18Bet)初],yp.[亚盘(18Bet)初],yp.[客队(18Bet)初],yp.[主队(Bet365)初],yp.[亚盘(Bet365)初],yp.[客队(Bet365)初],yp.[主队(ＳＢ)初],yp.[亚盘(ＳＢ)初],yp.[客队(ＳＢ)初],yp.[主队(澳彩)初],yp.[亚盘(澳彩)初],yp.[客队(澳彩)初],yp.[主队(金宝博)初],yp.[亚盘(金宝博)初],yp.[客队(金宝博)初],yp.[主队(立博)初],yp.[亚盘(立博)初],yp.[客队(立博)初],yp.[主队(利记)初],yp.[亚盘(利记)初],yp.[客队(利记)初],yp.[主队(明陞)初],yp.[亚盘(明陞)初],yp.[客队(明陞)初],yp.[主队(韦德)初],yp.[亚盘(韦德)初],yp.[客队(韦德)初],yp.[主队(易胜博)初],yp.[亚盘(易胜博)初],yp.[客队(易胜博)初],yp.[主队(盈禾)初],yp.[亚盘(盈禾)初],yp.[客队(盈禾)初],yp.[主队(10BET)现],yp.[亚盘(10BET)现],yp.[客队(10BET)现],yp.[主队(12bet/大发)现],yp.[亚盘(12bet/大发)现],yp.[客队(12bet/大发)现],yp.[主队(18Bet)现],yp.[亚盘(18Bet)现],yp.[客队(18Bet)现],yp.[主队(Bet365)现],yp.[亚盘(Bet365)现],yp.[客队(Bet365)现],yp.[主队(ＳＢ)现],yp.[亚盘(ＳＢ)现],yp.[客队(ＳＢ)现],yp.[主队(澳彩)现],yp.[亚盘(澳彩)现],yp.[客队(澳彩)现],yp.[主队(金宝博)现],yp.[亚盘(金宝博)现],yp.[客队(金宝博)现],yp.[主队(立博)现],yp.[亚盘(立博)现],yp.[客队(立博)现],yp.[主队(利记)现],yp.[亚盘(利记)现],yp.[客队(利记)现],yp.[主队(明陞)现],yp.[亚盘(明陞)现],yp.[客队(明陞)现],yp.[主队(韦德)现],yp.[亚盘(韦德)现],yp.[客队(韦德)现],yp.[主队(易胜博)现],yp.[亚盘(易胜博)现],yp.[客队(易胜博)现],yp.[主队(盈禾)现],yp.[亚盘(盈禾)现],yp.[客队(盈禾)现]"
            + " from dbo.league as le left join (select ScheduleID, sum(case name_nicheng when 'Ladbrokes' then CAST(sheng_chu as float) end) '胜(立博)初', sum(case name_nicheng when 'Ladbrokes' then CAST(ping_chu as float) end) '平(立博)初', sum(case name_nicheng when 'Ladbrokes' then CAST(fu_chu as float) end) '负(立博)初', sum(case name_nicheng when 'Ladbrokes' then CAST(fanhuan_chu as float) end) '返还(立博)初', sum(case name_nicheng when 'William Hill' then CAST(sheng_chu as float) end) '胜(威廉)初', sum(case name_nicheng when 'William Hill' then CAST(ping_chu as float) end) '平(威廉)初', sum(case name_nicheng when 'William Hill' then CAST(fu_chu as float) end) '负(威廉)初', sum(case name_nicheng when 'William Hill' then CAST(fanhuan_chu as float) end) '返还(威廉)初', sum(case name_nicheng when 'bwin' then CAST(sheng_chu as float) end) '胜(bwin)初', sum(case name_nicheng when 'bwin' then CAST(ping_chu as float) end) '平(bwin)初', sum(case name_nicheng when 'bwin' then CAST(fu_chu as float) end) '负(bwin)初', sum(case name_nicheng when 'bwin' then CAST(fanhuan_chu as float) end) '返还(bwin)初', sum(case name_nicheng when 'SNAI' then CAST(sheng_chu as float) end) '胜(SNAI)初', sum(case name_nicheng when 'SNAI' then CAST(ping_chu as float) end) '平(SNAI)初', sum(case name_nicheng when 'SNAI' then CAST(fu_chu as float) end) '负(SNAI)初', sum(case name_nicheng when 'SNAI' then CAST(fanhuan_chu as float) end) '返还(SNAI)初', sum(case name_nicheng when 'Bet 365' then CAST(sheng_chu as float) end) '胜(Bet 365)初', sum(case name_nicheng when 'Bet 365' then CAST(ping_chu as float) end) '平(Bet 365)初', sum(case name_nicheng when 'Bet 365' then CAST(fu_chu as float) end) '负(Bet 365)初', sum(case name_nicheng when 'Bet 365' then CAST(fanhuan_chu as float) end) '返还(Bet 365)初', sum(case name_nicheng when 'Bet3000' then CAST(sheng_chu as float) end) '胜(Bet3000)初', sum(case name_nicheng when 'Bet3000' then CAST(ping_chu as float) end) '平(Bet3000)初', sum(case name_nicheng when 'Bet3000' then CAST(fu_chu as float) end) '负(Bet3000)初', sum(case name_nicheng when 'Bet3000' then CAST(fanhuan_chu as float) end) '返还(Bet3000)初', sum(case name_nicheng when 'Ladbrokes' then CAST(sheng_end as float) end) '胜(立博)现', sum(case name_nicheng when 'Ladbrokes' then CAST(ping_end as float) end) '平(立博)现', sum(case name_nicheng when 'Ladbrokes' then CAST(fu_end as float) end) '负(立博)现', sum(case name_nicheng when 'Ladbrokes' then CAST(fanhuan_end as float) end) '返还(立博)现', sum(case name_nicheng when 'William Hill' then CAST(sheng_end as float) end) '胜(威廉)现', sum(case name_nicheng when 'William Hill' then CAST(ping_end as float) end) '平(威廉)现', sum(case name_nicheng when 'William Hill' then CAST(fu_end as float) end) '负(威廉)现', sum(case name_nicheng when 'William Hill' then CAST(fanhuan_end as float) end) '返还(威廉)现', sum(case name_nicheng when 'bwin' then CAST(sheng_end as float) end) '胜(bwin)现', sum(case name_nicheng when 'bwin' then CAST(ping_end as float) end) '平(bwin)现', sum(case name_nicheng when 'bwin' then CAST(fu_end as float) end) '负(bwin)现', sum(case name_nicheng when 'bwin' then CAST(fanhuan_end as float) end) '返还(bwin)现', sum(case name_nicheng when 'SNAI' then CAST(sheng_end as float) end) '胜(SNAI)现', sum(case name_nicheng when 'SNAI' then CAST(ping_end as float) end) '平(SNAI)现', sum(case name_nicheng when 'SNAI' then CAST(fu_end as float) end) '负(SNAI)现', sum(case name_nicheng when 'SNAI' then CAST(fanhuan_end as float) end) '返还(SNAI)现', sum(case name_nicheng when 'Bet 365' then CAST(sheng_end as float) end) '胜(Bet 365)现', sum(case name_nicheng when 'Bet 365' then CAST(ping_end as float) end) '平(Bet 365)现', sum(case name_nicheng when 'Bet 365' then CAST(fu_end as float) end) '负(Bet 365)现', sum(case name_nicheng when 'Bet 365' then CAST(fanhuan_end as float) end) '返还(Bet 365)现', sum(case name_nicheng when 'Bet3000' then CAST(sheng_end as float) end) '胜(Bet3000)现', sum(case name_nicheng when 'Bet3000' then CAST(ping_end as float) end) '平(Bet3000)现', sum(case name_nicheng when 'Bet3000' then CAST(fu_end as float) end) '负(Bet3000)现', sum(case name_nicheng when 'Bet3000' then CAST(fanhuan_end as float) end) '返还(Bet3000)现' from dbo.oupei group by ScheduleID) as sc  on le.pid=sc.ScheduleID"
            + " left join (select ScheduleID,  max(case company_name when '10BET' then CAST(zhudui_chu as float) end) '主队(10BET)初',  max(case company_name when '10BET' then yapan_chu end) '亚盘(10BET)初',  max(case company_name when '10BET' then CAST(kedui_chu as float) end) '客队(10BET)初',  max(case company_name when '12bet/大发' then CAST(zhudui_chu as float) end) '主队(12bet/大发)初',  max(case company_name when '12bet/大发' then yapan_chu end) '亚盘(12bet/大发)初',  max(case company_name when '12bet/大发' then CAST(kedui_chu as float) end) '客队(12bet/大发)初',  max(case company_name when '18Bet' then CAST(zhudui_chu as float) end) '主队(18Bet)初',  max(case company_name when '18Bet' then yapan_chu end) '亚盘(18Bet)初',  max(case company_name when '18Bet' then CAST(kedui_chu as float) end) '客队(18Bet)初',  max(case company_name when 'Bet365' then CAST(zhudui_chu as float) end) '主队(Bet365)初',  max(case company_name when 'Bet365' then yapan_chu end) '亚盘(Bet365)初',  max(case company_name when 'Bet365' then CAST(kedui_chu as float) end) '客队(Bet365)初',  max(case company_name when 'ＳＢ' then CAST(zhudui_chu as float) end) '主队(ＳＢ)初',  max(case company_name when 'ＳＢ' then yapan_chu end) '亚盘(ＳＢ)初',  max(case company_name when 'ＳＢ' then CAST(kedui_chu as float) end) '客队(ＳＢ)初',  max(case company_name when '澳彩' then CAST(zhudui_chu as float) end) '主队(澳彩)初',  max(case company_name when '澳彩' then yapan_chu end) '亚盘(澳彩)初',  max(case company_name when '澳彩' then CAST(kedui_chu as float) end) '客队(澳彩)初',  max(case company_name when '金宝博' then CAST(zhudui_chu as float) end) '主队(金宝博)初',  max(case company_name when '金宝博' then yapan_chu end) '亚盘(金宝博)初',  max(case company_name when '金宝博' then CAST(kedui_chu as float) end) '客队(金宝博)初',  max(case company_name when '立博' then CAST(zhudui_chu as float) end) '主队(立博)初',  max(case company_name when '立博' then yapan_chu end) '亚盘(立博)初',  max(case company_name when '立博' then CAST(kedui_chu as float) end) '客队(立博)初',  max(case company_name when '利记' then CAST(zhudui_chu as float) end) '主队(利记)初',  max(case company_name when '利记' then yapan_chu end) '亚盘(利记)初',  max(case company_name when '利记' then CAST(kedui_chu as float) end) '客队(利记)初',  max(case company_name when '明陞' then CAST(zhudui_chu as float) end) '主队(明陞)初',  max(case company_name when '明陞' then yapan_chu end) '亚盘(明陞)初',  max(case company_name when '明陞' then CAST(kedui_chu as float) end) '客队(明陞)初',  max(case company_name when '韦德' then CAST(zhudui_chu as float) end) '主队(韦德)初',  max(case company_name when '韦德' then yapan_chu end) '亚盘(韦德)初',  max(case company_name when '韦德' then CAST(kedui_chu as float) end) '客队(韦德)初',  max(case company_name when '易胜博' then CAST(zhudui_chu as float) end) '主队(易胜博)初',  max(case company_name when '易胜博' then yapan_chu end) '亚盘(易胜博)初',  max(case company_name when '易胜博' then CAST(kedui_chu as float) end) '客队(易胜博)初',  max(case company_name when '盈禾' then CAST(zhudui_chu as float) end) '主队(盈禾)初',  max(case company_name when '盈禾' then yapan_chu end) '亚盘(盈禾)初',  max(case company_name when '盈禾' then CAST(kedui_chu as float) end) '客队(盈禾)初',  max(case company_name when '10BET' then CAST(zhudui_end as float) end) '主队(10BET)现',  max(case company_name when '10BET' then yapan_end end) '亚盘(10BET)现',  max(case company_name when '10BET' then CAST(kedui_end as float) end) '客队(10BET)现',  max(case company_name when '12bet/大发' then CAST(zhudui_end as float) end) '主队(12bet/大发)现',  max(case company_name when '12bet/大发' then yapan_end end) '亚盘(12bet/大发)现',  max(case company_name when '12bet/大发' then CAST(kedui_end as float) end) '客队(12bet/大发)现',  max(case company_name when '18Bet' then CAST(zhudui_end as float) end) '主队(18Bet)现',  max(case company_name when '18Bet' then yapan_end end) '亚盘(18Bet)现',  max(case company_name when '18Bet' then CAST(kedui_end as float) end) '客队(18Bet)现',  max(case company_name when 'Bet365' then CAST(zhudui_end as float) end) '主队(Bet365)现',  max(case company_name when 'Bet365' then yapan_end end) '亚盘(Bet365)现',  max(case company_name when 'Bet365' then CAST(kedui_end as float) end) '客队(Bet365)现',  max(case company_name when 'ＳＢ' then CAST(zhudui_end as float) end) '主队(ＳＢ)现',  max(case company_name when 'ＳＢ' then yapan_end end) '亚盘(ＳＢ)现',  max(case company_name when 'ＳＢ' then CAST(kedui_end as float) end) '客队(ＳＢ)现',  max(case company_name when '澳彩' then CAST(zhudui_end as float) end) '主队(澳彩)现',  max(case company_name when '澳彩' then yapan_end end) '亚盘(澳彩)现',  max(case company_name when '澳彩' then CAST(kedui_end as float) end) '客队(澳彩)现',  max(case company_name when '金宝博' then CAST(zhudui_end as float) end) '主队(金宝博)现',  max(case company_name when '金宝博' then yapan_end end) '亚盘(金宝博)现',  max(case company_name when '金宝博' then CAST(kedui_end as float) end) '客队(金宝博)现',  max(case company_name when '立博' then CAST(zhudui_end as float) end) '主队(立博)现',  max(case company_name when '立博' then yapan_end end) '亚盘(立博)现',  max(case company_name when '立博' then CAST(kedui_end as float) end) '客队(立博)现',  max(case company_name when '利记' then CAST(zhudui_end as float) end) '主队(利记)现',  max(case company_name when '利记' then yapan_end end) '亚盘(利记)现',  max(case company_name when '利记' then CAST(kedui_end as float) end) '客队(利记)现',  max(case company_name when '明陞' then CAST(zhudui_end as float) end) '主队(明陞)现',  max(case company_name when '明陞' then yapan_end end) '亚盘(明陞)现',  max(case company_name when '明陞' then CAST(kedui_end as float) end) '客队(明陞)现',  max(case company_name when '韦德' then CAST(zhudui_end as float) end) '主队(韦德)现',  max(case company_name when '韦德' then yapan_end end) '亚盘(韦德)现',  max(case company_name when '韦德' then CAST(kedui_end as float) end) '客队(韦德)现',  max(case company_name when '易胜博' then CAST(zhudui_end as float) end) '主队(易胜博)现',  max(case company_name when '易胜博' then yapan_end end) '亚盘(易胜博)现',  max(case company_name when '易胜博' then CAST(kedui_end as float) end) '客队(易胜博)现',  max(case company_name when '盈禾' then CAST(zhudui_end as float) end) '主队(盈禾)现',  max(case company_name when '盈禾' then yapan_end end) '亚盘(盈禾)现', max(case company_name when '盈禾' then CAST(kedui_end as float) end) '客队(盈禾)现' from dbo.yapei group by ScheduleID) as yp on le.pid=yp.ScheduleID";

        /// <summary>
        /// 统计查询的数据源：联赛比赛记录连同欧赔与亚盘的初盘、现盘
        /// </summary>
        private const string JingSuanSource =
            " as 频率 from (" + JingSuanInner
            + "  where wl_sheng <> '' and bifen <> '-1' and LEFT(bifen,1)>RIGHT(bifen,1) and leagueID = '";

        /// <summary>
        /// 精算查询：统计主胜比赛中欧赔初盘（及亚盘初盘）组合出现的频率
        /// </summary>
        private DataTable QueryJingSuan(DBParm p)
        {
            // One DBManager serves both queries, and each ExecuteSelect call sends a complete SQL
            // string assembled below.
            DBManager db = new DBManager();
            // The chosen 1X2 company name becomes part of bracketed column names such as [胜(立博)初].
            // The outer query reads columns of the zonghe derived table, so the name must match a
            // label in JingSuanInner's outer select list: 威廉, 立博, SNAI, Bet 365 or Bet3000.
            // Trimming keeps stray spaces out of the name. EscapeIdentifier doubles any ] so the
            // name cannot close the bracket early.
            string ouPei = EscapeIdentifier(p.CboOuPei.Trim());
            // The Asian handicap company is handled the same way. It must match one of the yp
            // labels in JingSuanInner's outer select list, from 10BET through 盈禾. It is used only
            // in the detail query's [亚盘(…)初] column.
            string yaPei = EscapeIdentifier(p.CboYaPei.Trim());
            // The league ID sits between the single quote that ends JingSuanSource and the quote
            // that starts filter, which completes the condition leagueID = '…'.
            string leagueId = SqlText(p.LeagueID);
            // The look-back period in whole years is written into dateadd. For 3 the condition
            // becomes [date] > dateadd(YYYY,-3,getdate()), which keeps only matches from the last
            // three years counted back from the server's current time.
            int years;
            // The period comes from dropdown text, so it is parsed rather than inserted into the
            // SQL as typed.
            if (!int.TryParse(p.CboTongJiNianFen.Trim(), out years))
            {
                // Year text that does not parse as an int stops the method before any SQL is sent.
                throw new FormatException("程序错误，请检查！");
            }

            // 两个查询共用的筛选与分组条件
            string filter = leagueId
                + "' and [胜(" + ouPei + ")初] < '2.81' and [date] > dateadd(YYYY,-" + years
                + ",getdate())) as zonghe group by [胜(" + ouPei + ")初],[平(" + ouPei + ")初],[负(" + ouPei + ")初]";

            // The summary gives one row per distinct opening win/draw/lose triple of the chosen
            // company, with the number of matching games aliased 频率 by JingSuanSource, sorted by
            // the win price. The home-win test compares the score's first and last characters, so
            // '2-1' passes ('2' > '1') and '1-1' does not. The bound < '2.81' is compared as a
            // number, because SQL Server converts the string literal to float to match the column.
            // A row where that company has no opening odds yields null, the comparison is not
            // true, and the row is dropped, so COUNT matches each group's row count.
            string summarySql = "select [胜(" + ouPei + ")初],[平(" + ouPei + ")初],[负(" + ouPei + ")初],COUNT([胜(" + ouPei + ")初])"
                + JingSuanSource
                + filter
                + " order by [胜(" + ouPei + ")初]";

            // The detail query uses the same filtered rows but groups them more finely. It adds
            // the 1X2 company's opening payout and the handicap company's opening line, so one
            // summary row can split into several rows here. Rows are ordered by win price, then
            // handicap. Every non-aggregated select column must appear in GROUP BY, which is why
            // the group-by clause that ends filter is extended with these two columns. The
            // handicap line is not cast to float in JingSuanInner, so its ordering follows that
            // column's stored type.
            string detailSql = "select [胜(" + ouPei + ")初],[平(" + ouPei + ")初],[负(" + ouPei + ")初],[返还(" + ouPei + ")初],[亚盘(" + yaPei + ")初],COUNT([胜(" + ouPei + ")初])"
                + JingSuanSource
                + filter
                + ",[亚盘(" + yaPei + ")初],[返还(" + ouPei + ")初] order by [胜(" + ouPei + ")初],[亚盘(" + yaPei + ")初]";

            // The detail result is kept in dsExport, which RunWorkerCompleted binds to the second
            // grid; the summary is returned for the first.
            dsExport = db.ExecuteSelect(detailSql);
            // The detail query runs first and is stored in dsExport before the summary runs. If
            // the detail query throws, the summary is never executed. Only the first table of the
            // summary result is returned.
            return db.ExecuteSelect(summarySql).Tables[0];
        }

        /// <summary>
        /// Makes a company name usable inside a T-SQL bracketed identifier by doubling each closing
        /// bracket. For example, 'a]b' becomes 'a]]b', which SQL Server reads back as the single
        /// name a]b. Opening brackets and other characters pass through unchanged.
        /// </summary>
        private static string EscapeIdentifier(string value)
        {
            // A null name yields an empty string instead of a NullReferenceException from Replace.
            return value == null ? "" : value.Replace("]", "]]");
        }
    }
}
