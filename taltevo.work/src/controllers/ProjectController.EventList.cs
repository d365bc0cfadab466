/*
 * Builds per-bucket event lists for one project as JSON. Request parameters are turned into a base
 * SQL filter. A "group" code then selects a set of date or quadrant buckets, each paired with a
 * label at the same list index. Every bucket condition is prefixed with the base filter and passed
 * in one call to ProjectService.EventGroupList. Each returned list is cut to ten items before
 * being wrapped with its label, full count and condition.
 */
using talteVo.framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using taltevo.service;

namespace taltevo.work.controllers
{
    /// <summary>
    /// 项目管理相关
    /// </summary>
    public partial class ProjectController : Controller
    {
        /// <summary>
        /// 项目事件分组统计
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult EventList()
        {
            Ret ret = new Ret();
            // Every filter comes from the query string or form. Empty values are ignored, except
            // id, which always goes into the base filter.
            String id = this.Request["id"];
            String type = this.Request["type"];
            String exec = this.Request["exec"];
            String state = this.Request["state"];
            String group = this.Request["group"];
            String creator = this.Request["creator"];
            String kw = this.Request["kw"];
            String where = "";
            UserInfo ui = UserSession.CurrentInfo.User;
            where = "CN_G_PRJ_ID='" + EscapeSqlValue(id) + "'";
            if (!String.IsNullOrEmpty(type))
            {
                where = where + " and CN_S_E_TYPE='" + EscapeSqlValue(type) + "'";
            }
            if (!String.IsNullOrEmpty(exec))
            {
                where = where + " and CN_S_TAKEON_ID='" + EscapeSqlValue(exec) + "'";
            }
            if (!String.IsNullOrEmpty(state))
            {
                // This state value does not match one stored state. It expands into an OR over
                // four states, kept inside its own parentheses so the surrounding "and" conditions
                // still apply to all four.
                if (state == "未关闭")
                {
                    where = where + " and (CN_S_STATE='提出' or CN_S_STATE='确认' or CN_S_STATE='执行' or CN_S_STATE='检查')";
                }
                else
                {
                    where = where + " and CN_S_STATE='" + EscapeSqlValue(state) + "'";
                }
            }
            if (!String.IsNullOrEmpty(kw))
            {
                where = where + " and CN_S_TITLE like '%" + EscapeSqlValue(kw) + "%'";
            }
            if (!String.IsNullOrEmpty(creator))
            {
                where = where + " and CN_S_CREATOR_ID='" + EscapeSqlValue(creator) + "'";
            }
            where = "(" + where + ")";
            // wheres holds one complete condition per bucket and wheres1 the label for the same
            // index. The loop below pairs them by position, so both lists must be added to in the
            // same order.
            List<String> wheres = new List<string>();
            List<String> wheres1 = new List<string>();
            ProjectService ps = new ProjectService();
            // Group 1 buckets by creation time. Day buckets run from 00:00:00 to 23:59:59 of that
            // day, formatted as text and compared against the column.
            if (group == "1")
            {
                wheres.Add("CN_T_CREATE>='" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CREATE<='" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_CREATE>='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CREATE<='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                // Week start is today minus (DayOfWeek - 1) days, Sunday counting as 7, at midnight; on a Wednesday
                // (DayOfWeek 3) that is two days back, a Monday. The upper bound is exclusive, at
                // midnight of the next Monday, so the week runs Monday to Sunday.
                wheres.Add("CN_T_CREATE>='" + DateTime.Now.AddDays(1 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1)).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CREATE<'" + DateTime.Now.AddDays(8 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1)).ToString("yyyy-MM-dd 00:00:00") + "'");
                // Last week is the current Monday-to-Sunday window moved back seven days, with the
                // same exclusive upper bound.
                wheres.Add("CN_T_CREATE>='" + DateTime.Now.AddDays(1 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1) - 7).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CREATE<'" + DateTime.Now.AddDays(8 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1) - 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                // The month end is the first of this month, plus one month, minus one day. For a
                // 30-day month that lands on the 30th, which is then given 23:59:59.
                wheres.Add("CN_T_CREATE>='" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "' and CN_T_CREATE<='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                // This bucket covers everything before the first of this month. It can share rows
                // with the yesterday and last-week buckets when those fall in the previous month.
                wheres.Add("CN_T_CREATE<'" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "'");
                // Every bucket gets the parenthesized base filter in front, so each query applies
                // both the request filters and its own time range.
                wheres = wheres.ConvertAll(arr => { return where + " and " + arr; });
                wheres1.Add("今天");
                wheres1.Add("昨天");
                wheres1.Add("本周");
                wheres1.Add("上周");
                wheres1.Add("本月");
                wheres1.Add("很久前");
            }
            // Group 2 buckets by planned close time and adds a tomorrow bucket. It has no
            // last-week bucket and has seven buckets instead of six.
            if (group == "2")
            {
                wheres.Add("CN_T_PLAN_CLOSE>='" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_PLAN_CLOSE<='" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_PLAN_CLOSE>='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_PLAN_CLOSE<='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_PLAN_CLOSE>='" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_PLAN_CLOSE<='" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_PLAN_CLOSE>='" + DateTime.Now.AddDays(1 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1)).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_PLAN_CLOSE<'" + DateTime.Now.AddDays(8 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1)).ToString("yyyy-MM-dd 00:00:00") + "'");
                wheres.Add("CN_T_PLAN_CLOSE>='" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "' and CN_T_PLAN_CLOSE<='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                // Overdue means a planned close time no later than the end of yesterday, with no
                // lower bound.
                wheres.Add("CN_T_PLAN_CLOSE<='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                // This bucket catches plans from the first of next month onward and rows with no
                // planned close time. The "or" is wrapped in parentheses so the base filter still
                // applies to both.
                wheres.Add("(CN_T_PLAN_CLOSE>='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).ToString("yyyy-MM-dd 00:00:00") + "' or CN_T_PLAN_CLOSE is null)");
                wheres = wheres.ConvertAll(arr => { return where + " and " + arr; });
                wheres1.Add("今天");
                wheres1.Add("昨天");
                wheres1.Add("明天");
                wheres1.Add("本周");
                wheres1.Add("本月");
                wheres1.Add("过期");
                wheres1.Add("未设置或将来");
            }
            // Group 5 uses the same six buckets as group 1, applied to the close time column.
            if (group == "5")
            {
                wheres.Add("CN_T_CLOSE>='" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CLOSE<='" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_CLOSE>='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CLOSE<='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_CLOSE>='" + DateTime.Now.AddDays(1 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1)).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CLOSE<'" + DateTime.Now.AddDays(8 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1)).ToString("yyyy-MM-dd 00:00:00") + "'");
                wheres.Add("CN_T_CLOSE>='" + DateTime.Now.AddDays(1 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1) - 7).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CLOSE<'" + DateTime.Now.AddDays(8 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1) - 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                wheres.Add("CN_T_CLOSE>='" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "' and CN_T_CLOSE<='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_CLOSE<'" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "'");
                wheres = wheres.ConvertAll(arr => { return where + " and " + arr; });
                wheres1.Add("今天");
                wheres1.Add("昨天");
                wheres1.Add("本周");
                wheres1.Add("上周");
                wheres1.Add("本月");
                wheres1.Add("很久前");
            }

            // Group 3 uses the same six buckets again, applied to the CN_T_LAST_DAYNMIC column.
            if (group == "3")
            {
                wheres.Add("CN_T_LAST_DAYNMIC>='" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_LAST_DAYNMIC<='" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_LAST_DAYNMIC>='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_LAST_DAYNMIC<='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_LAST_DAYNMIC>='" + DateTime.Now.AddDays(1 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1)).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_LAST_DAYNMIC<'" + DateTime.Now.AddDays(8 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1)).ToString("yyyy-MM-dd 00:00:00") + "'");
                wheres.Add("CN_T_LAST_DAYNMIC>='" + DateTime.Now.AddDays(1 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1) - 7).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_LAST_DAYNMIC<'" + DateTime.Now.AddDays(8 - (((Int32)DateTime.Now.DayOfWeek + 6) % 7 + 1) - 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                wheres.Add("CN_T_LAST_DAYNMIC>='" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "' and CN_T_LAST_DAYNMIC<='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                wheres.Add("CN_T_LAST_DAYNMIC<'" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "'");
                wheres = wheres.ConvertAll(arr => { return where + " and " + arr; });
                wheres1.Add("今天");
                wheres1.Add("昨天");
                wheres1.Add("本周");
                wheres1.Add("上周");
                wheres1.Add("本月");
                wheres1.Add("很久前");
            }
            if (group == "4")
            {
                // Quadrant values 3, 2, 1 and 0 are paired by position with the four labels added
                // below.
                wheres.Add("CN_N_QUADRANT='3'");
                wheres.Add("CN_N_QUADRANT='2'");
                wheres.Add("CN_N_QUADRANT='1'");
                wheres.Add("CN_N_QUADRANT='0'");
                wheres = wheres.ConvertAll(arr => { return where + " and " + arr; });
                wheres1.Add("重要紧急");
                wheres1.Add("紧急不重要");
                wheres1.Add("重要不紧急");
                wheres1.Add("不重要不紧急");
            }
            List<Object> ret1 = new List<object>();
            // EventGroupList receives the full condition list. The loop reads ret.data by the same
            // index, so it relies on one result list per condition, in the same order. If group is
            // none of 1 to 5, both lists are empty and nothing is added to the output.
            ret = ps.EventGroupList(wheres);
            if (ret.code != ResultCode.SUCCESS)
            {
                // On failure the service result is returned as it is, without grouping.
                return Json(ret);
            }
            for (int i = 0; i < wheres1.Count; i++)
            {
                var x1 = ret.data[i];
                // Only the first ten events of a bucket are sent. count still uses the full list
                // from ret.data, so a bucket of 25 reports 25 but carries 10.
                if (x1.Count > 10)
                {
                    List<ProjectEventInfo> pei = new List<ProjectEventInfo>();
                    for (int j = 0; j < 10; j++)
                    {
                        pei.Add(x1[j]);
                    }
                    x1 = pei;
                }
                // Each entry sends the label as "grop", the full count, the complete SQL condition
                // as "kw", and the trimmed list as "aaData".
                ret1.Add(new
                {
                    grop = wheres1[i],
                    count = ret.data[i].Count,
                    kw = wheres[i],
                    aaData = x1
                });
            }
            // The grouped entries replace the raw service lists in data; code and other fields
            // stay as EventGroupList set them.
            ret.data = ret1;
            return Json(ret);
        }
    }
}
