/*
 * Builds the task list page from two request values that are handled independently. "type" picks
 * the page title and the grouping and state option dictionaries. "nav_type" picks the state filter
 * and, for most of its values, asks WorkService for source, project and executor lists, using
 * where clauses built around the current user's ID. Any service call that does not return SUCCESS
 * ends the method at once and renders the "tip" view with that Ret. Otherwise every dictionary
 * goes into ViewData and "_work_list" is rendered.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using talteVo.framework;

using taltevo.service;

namespace taltevo.work.controllers
{
    public partial class WorkController : Controller
    {
        #region 主页

        /// <summary>
        /// 任务首页
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult List()
        {
            // Request["..."] looks the name up across the query string, form, cookies and server
            // variables. Either value may be null; then no branch matches, the matching
            // dictionaries stay empty and title stays "".
            string type = Request["type"];
            string nav_type = Request["nav_type"];
            string title = "";
            // In both dictionaries the key is the code or state value and the value is its display
            // label. They start empty, so an unknown type sends empty dictionaries and an empty
            // title to the view.
            var work_group = new Dictionary<string, string>();
            var work_state = new Dictionary<string, string>();
            // The type checks are separate ifs, not else-ifs, but each compares against a
            // different literal, so at most one branch runs per request. Type "0" gives six
            // grouping codes (2, 1, 3, 4, 5, 6) and five states, including the empty key for all
            // states.
            if(type == "0"){
                title = "我的任务";
                work_group.Add("2", "按创建日期");
                work_group.Add("1", "按截止日期");
                work_group.Add("3", "按项目");
                work_group.Add("4", "按紧急重要度");
                work_group.Add("5", "按提交日期");
                work_group.Add("6", "按完成日期");
                work_state.Add("", "所有");
                work_state.Add("未读", "未读");
                work_state.Add("未完成", "待完成");
                work_state.Add("提交", "已提交");
                work_state.Add("完成", "已完成");
            }
            // Type "1" has the same six groupings as "0" and extends the states to nine, adding
            // 退回, 搁置, 出错 and 撤回 after the five shared ones.
            if (type == "1")
            {
                title = "我创建的任务";
                work_group.Add("2", "按创建日期");
                work_group.Add("1", "按截止日期");
                work_group.Add("3", "按项目");
                work_group.Add("4", "按紧急重要度");
                work_group.Add("5", "按提交日期");
                work_group.Add("6", "按完成日期");
                work_state.Add("", "所有");
                work_state.Add("未读", "未读");
                work_state.Add("未完成", "待完成");
                work_state.Add("提交", "已提交");
                work_state.Add("完成", "已完成");
                work_state.Add("退回", "退回");
                work_state.Add("搁置", "搁置");
                work_state.Add("出错", "出错");
                work_state.Add("撤回", "撤回");
            }
            // Types "2", "3" and "4" differ only in title. Each offers the four groupings 2, 1, 3
            // and 4, without submit date (5) or finish date (6), plus the five basic states.
            if (type == "2")
            {
                title = "我部门的任务";
                work_group.Add("2", "按创建日期");
                work_group.Add("1", "按截止日期");
                work_group.Add("3", "按项目");
                work_group.Add("4", "按紧急重要度");
                work_state.Add("", "所有");
                work_state.Add("未读", "未读");
                work_state.Add("未完成", "待完成");
                work_state.Add("提交", "已提交");
                work_state.Add("完成", "已完成");
            }
            if (type == "3")
            {
                title = "我单位的任务";
                work_group.Add("2", "按创建日期");
                work_group.Add("1", "按截止日期");
                work_group.Add("3", "按项目");
                work_group.Add("4", "按紧急重要度");
                work_state.Add("", "所有");
                work_state.Add("未读", "未读");
                work_state.Add("未完成", "待完成");
                work_state.Add("提交", "已提交");
                work_state.Add("完成", "已完成");
            }
            if (type == "4")
            {
                title = "相关任务";
                work_group.Add("2", "按创建日期");
                work_group.Add("1", "按截止日期");
                work_group.Add("3", "按项目");
                work_group.Add("4", "按紧急重要度");
                work_state.Add("", "所有");
                work_state.Add("未读", "未读");
                work_state.Add("未完成", "待完成");
                work_state.Add("提交", "已提交");
                work_state.Add("完成", "已完成");
            }
            // Type "8" matches type "1" except that it omits 撤回, giving six groupings and eight
            // states.
            if (type == "8")
            {
                title = "我负责的";
                work_group.Add("2", "按创建日期");
                work_group.Add("1", "按截止日期");
                work_group.Add("3", "按项目");
                work_group.Add("4", "按紧急重要度");
                work_group.Add("5", "按提交日期");
                work_group.Add("6", "按完成日期");
                work_state.Add("", "所有");
                work_state.Add("未读", "未读");
                work_state.Add("未完成", "待完成");
                work_state.Add("提交", "已提交");
                work_state.Add("完成", "已完成");
                work_state.Add("退回", "退回");
                work_state.Add("搁置", "搁置");
                work_state.Add("出错", "出错");
            }
            // Types "9", "10" and "12" each add a single empty-key, empty-label entry, so the view
            // gets a one-item dictionary instead of an empty one.
            if (type == "9")
            {
                title = "需确认的";
                work_group.Add("", "");
                work_state.Add("", "");
            }
            if (type == "10")
            {
                title = "已确认的";
                work_group.Add("", "");
                work_state.Add("", "");
            }
            if (type == "12")
            {
                title = "即将要做的";
                work_group.Add("", "");
                work_state.Add("", "");
            }
            // These three entries are written before any service call. If a later call fails, they
            // stay in ViewData but the tip view is rendered instead of the list.
            ViewData["title"] = title;
            ViewData["work_group"] = work_group;
            ViewData["work_state"] = work_state;
            // The four table dictionaries are filled only by the nav_type branches below. For a
            // nav_type that matches none of them, all four reach the view empty.
            var table_state = new Dictionary<string, string>();//状态
            var table_source = new Dictionary<string, string>();//来源
            var table_project = new Dictionary<string, string>();//项目
            var table_exec = new Dictionary<string, string>();
            // One WorkService instance serves every call in this request. The user is read before
            // any nav_type check, so this line runs even when no branch below uses it.
            WorkService ws = new WorkService();
            UserInfo user = UserSession.CurrentInfo.User;

            // Pending work is keyed 待完成 in table_state, while work_state above keys it 未完成. The
            // view therefore gets different keys for the same label from the two dictionaries.
            if(nav_type == "2")
            {//待接收的
                table_state.Add("", "所有状态");
                table_state.Add("未读", "未读");
                table_state.Add("待完成", "待完成");
                table_state.Add("提交", "已提交");
                table_state.Add("完成", "已完成");
                Ret ret_table_source = new Ret();
                // WorkTableSource receives the nav_type string itself, and its data is read as a
                // List<WorkSourceInfo>. The variable is initialised with new Ret() and then
                // overwritten by this call.
                ret_table_source = ws.WorkTableSource(nav_type);
                // A failed Ret is passed unchanged to the tip view, so nothing else for the page
                // is computed. The same pattern follows every service call in this method.
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkSourceInfo> work_source = ret_table_source.data;
                // The "all sources" entry takes the empty key before the loop. A source whose id
                // is also empty is then skipped by the ContainsKey check.
                table_source.Add("", "所有来源");
                foreach (var item in work_source)
                {
                    // Dictionary.Add throws on a duplicate key, so this guard keeps the first name
                    // seen for each id. Example: sources (s1,"A"), (s1,"B") give {"":"所有来源",
                    // s1:"A"}.
                    if (!table_source.ContainsKey(item.id))
                    {
                        table_source.Add(item.id, item.name);
                    }
                }
                // The user's ID is concatenated straight into the clause text. The clause limits
                // projects to tasks whose CN_S_TAKEON_ID equals that ID.
                string where = "CN_S_TAKEON_ID='" + user.ID + "'";
                ret_table_source = ws.WorkProjectList(where);
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkProjectInfo> table_project_obj = ret_table_source.data;
                foreach (var item in table_project_obj)
                {
                    // Projects are skipped both for a repeated id and for a null or empty name.
                    // Example: (p1,"A"), (p1,"B"), (p2,"") yield only {p1:"A"}. Unlike the source
                    // list, there is no empty-key "all" entry.
                    if (!table_project.ContainsKey(item.id)&&!string.IsNullOrEmpty(item.name))
                    {
                        table_project.Add(item.id, item.name);
                    }
                }

            }
            // nav_type "3" has the longest state list, nine entries including 撤回, and loads no
            // source list. Tasks are matched by creator equal to the user, excluding
            // CN_N_PTASK_TYPE '2'.
            if (nav_type == "3")
            {//我发起的任务
                table_state.Add("", "所有状态");
                table_state.Add("未读", "未读");
                table_state.Add("待完成", "待完成");
                table_state.Add("提交", "已提交");
                table_state.Add("完成", "已完成");
                table_state.Add("退回", "退回");
                table_state.Add("搁置", "搁置");
                table_state.Add("出错", "出错");
                table_state.Add("撤回", "撤回");
                Ret ret_table_source = new Ret();
                string where = "CN_S_CREATOR_ID='" + user.ID + "' and CN_N_PTASK_TYPE!='2'";

                // The same where string goes to WorkProjectList here and to WorkTableExec below,
                // so the project and executor filters come from one set of tasks.
                ret_table_source = ws.WorkProjectList(where);

                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkProjectInfo> table_project_obj = ret_table_source.data;
                foreach (var item in table_project_obj)
                {
                    if (!table_project.ContainsKey(item.id) && !string.IsNullOrEmpty(item.name))
                    {
                        table_project.Add(item.id, item.name);
                    }
                }
                // The executor list is read as List<WorkExecInfo>. Only duplicate ids are dropped:
                // names are not checked for emptiness and no "all" entry is added.
                ret_table_source = ws.WorkTableExec(where);
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkExecInfo> work_exec = ret_table_source.data;
                foreach (var item in work_exec)
                {
                    if (!table_exec.ContainsKey(item.id))
                    {
                        table_exec.Add(item.id, item.name);
                    }
                }
            }
            // nav_type "5" selects tasks whose ids appear in OI_TASK_RELATION_PERSON for this
            // user. It uses the same eight states as "8", "9" and "10", which omit 撤回.
            if (nav_type == "5")
            {//我执行的任务
                table_state.Add("", "所有状态");
                table_state.Add("未读", "未读");
                table_state.Add("待完成", "待完成");
                table_state.Add("提交", "已提交");
                table_state.Add("完成", "已完成");
                table_state.Add("退回", "退回");
                table_state.Add("搁置", "搁置");
                table_state.Add("出错", "出错");
                Ret ret_table_source = new Ret();
                // The subquery compares CN_G_ID with CN_G_TASK_ID rows for the user's person ID.
                // No relation type is filtered here, unlike nav_type "10".
                string where = "CN_G_ID in (select CN_G_TASK_ID from OI_TASK_RELATION_PERSON where CN_S_PERSON_ID='" + user.ID + "')";
                ret_table_source = ws.WorkProjectList(where);
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkProjectInfo> table_project_obj = ret_table_source.data;
                foreach (var item in table_project_obj)
                {
                    if (!table_project.ContainsKey(item.id) && !string.IsNullOrEmpty(item.name))
                    {
                        table_project.Add(item.id, item.name);
                    }
                }
                ret_table_source = ws.WorkTableExec(where);
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkExecInfo> work_exec = ret_table_source.data;
                foreach (var item in work_exec)
                {
                    if (!table_exec.ContainsKey(item.id))
                    {
                        table_exec.Add(item.id, item.name);
                    }
                }
            }
            // nav_type "8" matches tasks whose CN_S_PIC column equals the user's ID. Apart from
            // that, it loads projects and then executors exactly as "5" does.
            if (nav_type == "8")
            {//我负责的任务
                table_state.Add("", "所有状态");
                table_state.Add("未读", "未读");
                table_state.Add("待完成", "待完成");
                table_state.Add("提交", "已提交");
                table_state.Add("完成", "已完成");
                table_state.Add("退回", "退回");
                table_state.Add("搁置", "搁置");
                table_state.Add("出错", "出错");
                Ret ret_table_source = new Ret();
                string where = "CN_S_PIC='" + user.ID + "'";
                ret_table_source = ws.WorkProjectList(where);

                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkProjectInfo> table_project_obj = ret_table_source.data;
                foreach (var item in table_project_obj)
                {
                    if (!table_project.ContainsKey(item.id) && !string.IsNullOrEmpty(item.name))
                    {
                        table_project.Add(item.id, item.name);
                    }
                }
                ret_table_source = ws.WorkTableExec(where);
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkExecInfo> work_exec = ret_table_source.data;
                foreach (var item in work_exec)
                {
                    if (!table_exec.ContainsKey(item.id))
                    {
                        table_exec.Add(item.id, item.name);
                    }
                }
            }
            // nav_type "9" needs both conditions: checker equal to the user and state '提交'. Tasks
            // in any other state are left out of the project and executor lists.
            if(nav_type == "9")
            {//需确认的
                table_state.Add("", "所有状态");
                table_state.Add("未读", "未读");
                table_state.Add("待完成", "待完成");
                table_state.Add("提交", "已提交");
                table_state.Add("完成", "已完成");
                table_state.Add("退回", "退回");
                table_state.Add("搁置", "搁置");
                table_state.Add("出错", "出错");
                Ret ret_table_source = new Ret();
                string where = "CN_S_CHECKER='" + user.ID + "' and CN_S_STATE='提交'";
                ret_table_source = ws.WorkProjectList(where);

                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkProjectInfo> table_project_obj = ret_table_source.data;
                foreach (var item in table_project_obj)
                {
                    if (!table_project.ContainsKey(item.id) && !string.IsNullOrEmpty(item.name))
                    {
                        table_project.Add(item.id, item.name);
                    }
                }
                ret_table_source = ws.WorkTableExec(where);
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkExecInfo> work_exec = ret_table_source.data;
                foreach (var item in work_exec)
                {
                    if (!table_exec.ContainsKey(item.id))
                    {
                        table_exec.Add(item.id, item.name);
                    }
                }
            }
            // nav_type "10" takes tasks in state '完成' that the user is linked to with
            // CN_N_REL_TYPE=1 in OI_TASK_RELATION_PERSON.
            if (nav_type == "10")
            {//已确认
                table_state.Add("", "所有状态");
                table_state.Add("未读", "未读");
                table_state.Add("待完成", "待完成");
                table_state.Add("提交", "已提交");
                table_state.Add("完成", "已完成");
                table_state.Add("退回", "退回");
                table_state.Add("搁置", "搁置");
                table_state.Add("出错", "出错");
                Ret ret_table_source = new Ret();
                string where = " CN_S_STATE = '完成'  AND  CN_G_ID IN (Select CN_G_TASK_ID FROM OI_TASK_RELATION_PERSON where CN_N_REL_TYPE=1 AND CN_S_PERSON_ID='"+ user.ID + "')";
                ret_table_source = ws.WorkProjectList(where);
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkProjectInfo> table_project_obj = ret_table_source.data;
                foreach (var item in table_project_obj)
                {
                    if (!table_project.ContainsKey(item.id) && !string.IsNullOrEmpty(item.name))
                    {
                        table_project.Add(item.id, item.name);
                    }
                }
                ret_table_source = ws.WorkTableExec(where);
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkExecInfo> work_exec = ret_table_source.data;
                foreach (var item in work_exec)
                {
                    if (!table_exec.ContainsKey(item.id))
                    {
                        table_exec.Add(item.id, item.name);
                    }
                }
            }
            // nav_type "11" only sets the five basic states. No service is called, so the source,
            // project and executor dictionaries reach the view empty.
            if (nav_type == "11")
            {//我创建的任务
                table_state.Add("", "所有状态");
                table_state.Add("未读", "未读");
                table_state.Add("待完成", "待完成");
                table_state.Add("提交", "已提交");
                table_state.Add("完成", "已完成");
            }
            // nav_type "12" adds no table_state entries, so the state filter is empty. It loads
            // sources like nav_type "2" but no executors.
            if (nav_type == "12")
            {
                Ret ret_table_source = new Ret();
                ret_table_source = ws.WorkTableSource(nav_type);
                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkSourceInfo> work_source = ret_table_source.data;
                table_source.Add("", "所有来源");

                foreach (var item in work_source)
                {
                    if (!table_source.ContainsKey(item.id))
                    {
                        table_source.Add(item.id, item.name);
                    }
                }
                // Projects are narrowed to tasks taken on by the user, in state '等待', with
                // CN_N_STATE below '100'. The bound is written as a quoted literal in the clause
                // text.
                string where = "CN_S_TAKEON_ID='" + user.ID + "' and CN_S_STATE IN('等待') and CN_N_STATE < '100'";

                ret_table_source = ws.WorkProjectList(where);

                if (ret_table_source.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret_table_source;
                    return View("tip");
                }
                List<WorkProjectInfo> table_project_obj = ret_table_source.data;
                foreach (var item in table_project_obj)
                {
                    if (!table_project.ContainsKey(item.id) && !string.IsNullOrEmpty(item.name))
                    {
                        table_project.Add(item.id, item.name);
                    }
                }
            }
            // nav_type is passed back unchanged, possibly null, alongside the four table
            // dictionaries, whichever branch filled them.
            ViewData["nav_type"] = nav_type;
            ViewData["table_state"] = table_state;
            ViewData["table_source"] = table_source;
            ViewData["table_project"] = table_project;
            ViewData["table_exec"] = table_exec;
            
            // The list view is rendered for every type and nav_type combination. The only exit
            // that skips it is a failed service call, which goes to "tip".
            return View("_work_list");



        }
        #endregion
    }
}
