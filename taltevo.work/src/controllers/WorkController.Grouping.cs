/*
 * Counts and lists the current user's tasks in titled groups for the task board. GroupList first
 * builds one SQL filter from the list type and optional filters. It then derives a list of
 * per-group conditions from group_type, each combined with that filter. WorkService.GetGroupWork
 * evaluates the conditions in order. Its results are paired by index with a parallel list of
 * titles, so the two lists must stay the same length and order. GroupExec applies a smaller filter
 * of tasks the user created and delegates the grouping to WorkService.GroupWorkExec.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;

namespace taltevo.work.controllers
{
    public partial class WorkController : Controller
    {
        //分组
        [LoginNeed]
        public ActionResult GroupList()
        {
            Ret ret = new Ret();
            string list_type = Request["list_type"];//更多任务与我有关的分类(我负责 0,创建的 1,我组织的2,我分管的 3,我参与的4,我关注的8)
            string group_type = Request["group_type"];//分组类别 1按时间,2创建日期,3按项目,4按四象限,5创建活动时间,6 结束活动时间
            string state = Request["state"];//更多任务分类状态过滤
            string exec = Request["exec"];//责任人
            string source = Request["source"];//创建人
            string keyword = Request["kw"] != null ? Request["kw"] : "";//关键字
            string taskno = Request["taskno"] != null ? Request["taskno"] : "";

            // Starts empty. A list_type outside the listed values adds no base condition, and the
            // filters below are appended with a leading " and".
            string where = "";

            UserInfo me = UserSession.CurrentInfo.User;
            if (list_type == "0") //我负责的
                where = "CN_S_TAKEON_ID='" + me.ID + "'";
            else if (list_type == "1")//我创建的
                where = "CN_S_CREATOR_ID='" + me.ID + "' and CN_N_PTASK_TYPE!='2'";
            else if (list_type == "2")//我组织的
            {
                // Braces are stripped from each org ID and it is quoted, so {A1},{B2} becomes
                // 'A1','B2'. With no matching orgs, "1=0" matches nothing.
                List<OrgInfo> orgs = me.AllOrg.Where(org => org.IsUnit == "0").ToList();
                string org_ids = string.Join(",", orgs.ConvertAll(org => "'" + org.ID.Replace("{", "").Replace("}", "") + "'"));
                where = org_ids.Length > 0 ? "CN_S_RES_ID in(" + org_ids + ")" : "1=0";
            }
            else if (list_type == "3")//我分管的
            {
                // Same as above, but for entries whose IsUnit is "1".
                List<OrgInfo> units = me.AllOrg.Where(unit => unit.IsUnit == "1").ToList();
                string org_ids = string.Join(",", units.ConvertAll(unit => "'" + unit.ID.Replace("{", "").Replace("}", "") + "'"));
                where = org_ids.Length > 0 ? "CN_S_RES_ID in(" + org_ids + ")" : "1=0";
            }
            else if (list_type == "4")//执行人中包含我的
                where = "CN_G_ID in (select CN_G_TASK_ID from OI_TASK_RELATION_PERSON where CN_S_PERSON_ID='" + me.ID + "')";
            else if (list_type == "8")
                where = "CN_S_PIC='" + me.ID + "'";

            if (!string.IsNullOrEmpty(state))
            {
                // 未完成 expands to the four open states: 未读, 已读, 执行 and 退回. Any other value is
                // matched exactly after doubling quotes.
                if (state == "未完成")
                    where += " and (CN_S_STATE='未读' or CN_S_STATE='已读' or CN_S_STATE='执行' or CN_S_STATE='退回')";
                else
                    where = where + " and CN_S_STATE='" + state.Replace("'", "''") + "'";
            }
            // A person filter matches a task if they either take it on or are its CN_S_RES_ID.
            if (!string.IsNullOrEmpty(exec))
                where += " and (CN_S_TAKEON_ID='" + exec.Replace("'", "''") + "' or CN_S_RES_ID='" + exec.Replace("'", "''") + "')";
            if (!string.IsNullOrEmpty(source))
                where = where + " and CN_S_CREATOR_ID='" + source.Replace("'", "''") + "'";
            if (!string.IsNullOrEmpty(keyword))
            {
                // Decoded before escaping, so URL-encoded quotes are doubled as well.
                keyword = HttpUtility.UrlDecode(keyword).Replace("'", "''");
                where += " and (CN_S_NAME like '%" + keyword + "%' or CN_S_DESC like '%" + keyword + "%')";
            }
            if (!string.IsNullOrEmpty(taskno))
                where += " and CN_S_TASK_CODE like '%" + taskno.Replace("'", "''") + "%'";

            where = "(" + where + " and CN_S_STATE!='计划' and CN_S_STATE!='等待')";
            // The final filter is parenthesised and excludes 计划 and 等待 states. Each group
            // condition is then ANDed onto it.
            List<string> group_wheres = new List<string>();
            List<string> group_titles = new List<string>();

            WorkService ws = new WorkService();
            if (group_type == "1")//按时间分组
            {
                // Day bounds are written as literal text in yyyy-MM-dd HH:mm:ss form from local
                // server time, inclusive up to 23:59:59.
                group_wheres.Add("CN_D_DUE_DATE>='" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and CN_D_DUE_DATE<='" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'");
                group_wheres.Add("CN_D_DUE_DATE>='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00") + "' and CN_D_DUE_DATE<='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                group_wheres.Add("CN_D_DUE_DATE>='" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "' and CN_D_DUE_DATE<='" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd 23:59:59") + "'");
                // The week runs from Monday, inclusive, to next Monday, exclusive. (DayOfWeek+6)%7
                // counts days since Monday: Wednesday (3) gives 2, so the start is two days back
                // and the end five days ahead; Sunday (0) gives 6.
                group_wheres.Add("CN_D_DUE_DATE>='" + DateTime.Now.AddDays(-(((int)DateTime.Now.DayOfWeek + 6) % 7)).ToString("yyyy-MM-dd 00:00:00") + "' and CN_D_DUE_DATE<'" + DateTime.Now.AddDays(7 - ((int)DateTime.Now.DayOfWeek + 6) % 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                // The month's last day is found as the first of the month plus one month minus one
                // day. For a 30-day month, the bound is day 30 at 23:59:59.
                group_wheres.Add("CN_D_DUE_DATE>='" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "' and CN_D_DUE_DATE<='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                // Overdue means due by the end of yesterday. Groups overlap, so a task due today
                // is also counted under this week and this month.
                group_wheres.Add("CN_D_DUE_DATE<='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                // Catches tasks due from the first of next month onward, or with no due date.
                group_wheres.Add("(CN_D_DUE_DATE>='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).ToString("yyyy-MM-dd 00:00:00") + "' or CN_D_DUE_DATE is null)");
                // Each condition is prefixed with the shared filter. The list order here must
                // match the titles added below.
                group_wheres = group_wheres.ConvertAll(w => where + " and " + w);

                group_titles.Add("今天");
                group_titles.Add("昨天");
                group_titles.Add("明天");
                group_titles.Add("本周");
                group_titles.Add("本月");
                group_titles.Add("过期");
                group_titles.Add("未设置或将来");
            }
            if (group_type == "2")//按创建时间分组
            {
                group_wheres.Add("CN_T_CREATE>='" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CREATE<='" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'");
                group_wheres.Add("CN_T_CREATE>='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CREATE<='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                group_wheres.Add("CN_T_CREATE>='" + DateTime.Now.AddDays(-(((int)DateTime.Now.DayOfWeek + 6) % 7)).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CREATE<'" + DateTime.Now.AddDays(7 - ((int)DateTime.Now.DayOfWeek + 6) % 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                // Last week uses the same Monday arithmetic shifted seven days back.
                group_wheres.Add("CN_T_CREATE>='" + DateTime.Now.AddDays(-(((int)DateTime.Now.DayOfWeek + 6) % 7) - 7).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_CREATE<'" + DateTime.Now.AddDays(7 - ((int)DateTime.Now.DayOfWeek + 6) % 7 - 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                group_wheres.Add("CN_T_CREATE>='" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "' and CN_T_CREATE<='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                // Everything created before the first of the current month.
                group_wheres.Add("CN_T_CREATE<'" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "'");

                group_wheres = group_wheres.ConvertAll(w => where + " and " + w);

                group_titles.Add("今天");
                group_titles.Add("昨天");
                group_titles.Add("本周");
                group_titles.Add("上周");
                group_titles.Add("本月");
                group_titles.Add("很久前");
            }
            else if (group_type == "3") //按项目分组
            {
                // Tasks with an empty project id form the first group, titled 无.
                group_wheres.Add("CN_G_PRJ_ID=''");
                group_titles.Add("无");

                // The project list is fetched with the same filter. A failure returns that error
                // before any grouping runs.
                Ret project_info = ws.WorkProjectList(where);
                if (project_info.code != ResultCode.SUCCESS) return Json(project_info);
                List<WorkProjectInfo> projects = project_info.data;
                if (projects != null)
                    foreach (WorkProjectInfo project in projects)
                    {
                        // One condition and title per project, in the order the service returns
                        // them.
                        group_wheres.Add("CN_G_PRJ_ID='" + project.id + "'");
                        group_titles.Add(project.name);
                    }

                group_wheres = group_wheres.ConvertAll(w => where + " and " + w);
            }
            else if (group_type == "4") //按四象限分组
            {
                group_wheres.Add("CN_N_QUADRANT='3'");
                group_wheres.Add("CN_N_QUADRANT='2'");
                group_wheres.Add("CN_N_QUADRANT='1'");
                group_wheres.Add("CN_N_QUADRANT='0'");
                // The quadrant values are listed 3, 2, 1, 0 to line up with the four titles that
                // follow.
                group_wheres = group_wheres.ConvertAll(w => "(" + where + " and " + w + ")");
                group_titles.Add("重要紧急");
                group_titles.Add("紧急不重要");
                group_titles.Add("重要不紧急");
                group_titles.Add("不重要不紧急");
            }
            else if (group_type == "5")//按创建时间分组
            {
                // Uses CN_T_SUBMIT with the same bounds as creation time, minus the yesterday
                // group. There are five titles to match.
                group_wheres.Add("CN_T_SUBMIT>='" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_SUBMIT<='" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'");
                group_wheres.Add("CN_T_SUBMIT>='" + DateTime.Now.AddDays(-(((int)DateTime.Now.DayOfWeek + 6) % 7)).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_SUBMIT<'" + DateTime.Now.AddDays(7 - ((int)DateTime.Now.DayOfWeek + 6) % 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                group_wheres.Add("CN_T_SUBMIT>='" + DateTime.Now.AddDays(-(((int)DateTime.Now.DayOfWeek + 6) % 7) - 7).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_SUBMIT<'" + DateTime.Now.AddDays(7 - ((int)DateTime.Now.DayOfWeek + 6) % 7 - 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                group_wheres.Add("CN_T_SUBMIT>='" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "' and CN_T_SUBMIT<='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                group_wheres.Add("CN_T_SUBMIT<'" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "'");

                group_wheres = group_wheres.ConvertAll(w => where + " and " + w);

                group_titles.Add("今天");
                group_titles.Add("本周");
                group_titles.Add("上周");
                group_titles.Add("本月");
                group_titles.Add("很久前");
            }
            else if (group_type == "6")//按完成时间分组
            {
                // Same five ranges as above, applied to CN_T_FINISH.
                group_wheres.Add("CN_T_FINISH>='" + DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_FINISH<='" + DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'");
                group_wheres.Add("CN_T_FINISH>='" + DateTime.Now.AddDays(-(((int)DateTime.Now.DayOfWeek + 6) % 7)).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_FINISH<'" + DateTime.Now.AddDays(7 - ((int)DateTime.Now.DayOfWeek + 6) % 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                group_wheres.Add("CN_T_FINISH>='" + DateTime.Now.AddDays(-(((int)DateTime.Now.DayOfWeek + 6) % 7) - 7).ToString("yyyy-MM-dd 00:00:00") + "' and CN_T_FINISH<'" + DateTime.Now.AddDays(7 - ((int)DateTime.Now.DayOfWeek + 6) % 7 - 7).ToString("yyyy-MM-dd 00:00:00") + "'");
                group_wheres.Add("CN_T_FINISH>='" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "' and CN_T_FINISH<='" + DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59") + "'");
                group_wheres.Add("CN_T_FINISH<'" + DateTime.Now.ToString("yyyy-MM-01 00:00:00") + "'");

                group_wheres = group_wheres.ConvertAll(w => where + " and " + w);

                group_titles.Add("今天");
                group_titles.Add("本周");
                group_titles.Add("上周");
                group_titles.Add("本月");
                group_titles.Add("很久前");
            }

            {
                List<Object> list = new List<object>();

                // The results are read by index, so ret.data[i] must correspond to
                // group_wheres[i]. An unrecognised group_type leaves both lists empty, and the
                // loop then adds nothing.
                ret = ws.GetGroupWork(group_wheres);
                if (ret.code != ResultCode.SUCCESS) return Json(ret);

                for (int i = 0; i < group_titles.Count; i++)
                {
                    // Each group's SQL condition goes back to the client with its count and tasks.
                    list.Add(new
                    {
                        type = group_titles[i],
                        counts = ret.data[i].Counts,
                        where = group_wheres[i],
                        task = ret.data[i].task
                    });
                }

                ret.data = list;
                // MaxJsonLength is raised to Int32.MaxValue so large task lists are not cut off by
                // the serializer's default limit. As with Json(), AllowGet is not set.
                return new JsonResult() { Data = ret, MaxJsonLength = Int32.MaxValue, ContentType = "application/json" };
            }

        }




        /// <summary>
        /// Lists tasks the current user created, excluding CN_N_PTASK_TYPE 2, optionally narrowed
        /// to one state. The grouping itself is delegated to WorkService.GroupWorkExec.
        /// </summary>
        [LoginNeed]
        public ActionResult GroupExec()
        {
            Ret ret = new Ret();
            string state = Request["state"];
            UserInfo me = UserSession.CurrentInfo.User;
            string where = "CN_S_CREATOR_ID='" + me.ID + "' and CN_N_PTASK_TYPE!='2'";
            if (!string.IsNullOrEmpty(state))
                where = where + " and CN_S_STATE='" + state.Replace("'", "''") + "'";
            WorkService ws = new WorkService();
            ret = ws.GroupWorkExec(where);
            if (ret.code != ResultCode.SUCCESS) return Json(ret);
            return Json(ret);
        }
    }
}
