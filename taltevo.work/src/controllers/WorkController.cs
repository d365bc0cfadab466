/*
 * Serves the work-item pages and JSON feeds of the work module. Index and GetList fill ViewData
 * from WorkService lists, Add creates an item and then writes a log entry for it, and appGetList
 * builds a SQL where clause and a sort column from query values for a paged query. Each service
 * call returns a Ret whose code is checked against ResultCode.SUCCESS. When a step fails, the
 * action sends that Ret back as JSON and stops, so later ViewData keys stay unset. SqlEscape
 * doubles single quotes before client values are spliced into appGetList's filter.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Security.Cryptography;
using talteVo.framework;
using taltevo.service;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace taltevo.work.controllers
{
    /// <summary>
    /// 工作项Controller
    /// </summary>
    public partial class WorkController : Controller
    {
        /// <summary>
        /// 获取 工作项信息
        /// </summary>
        [LoginNeed]
        public ActionResult Index()
        {
            Ret V_Ret = new Ret();
            // 获取工作项列表
            WorkService V_WorkService = new WorkService();
            // Each step reuses V_Ret, so on failure the JSON sent back is the Ret of the step that
            // failed, not of an earlier one.
            V_Ret = V_WorkService.GetList();
            if (V_Ret.code != ResultCode.SUCCESS)
                return Json(V_Ret, JsonRequestBehavior.AllowGet);

            ViewData["worklist"] = V_Ret.data;

            V_Ret = V_WorkService.GetTagList();
            if (V_Ret.code != ResultCode.SUCCESS)
                return Json(V_Ret, JsonRequestBehavior.AllowGet);

            ViewData["taglist"] = V_Ret.data;

            // 获取应用
            AreaService V_AreaService = new AreaService();
            V_Ret = V_AreaService.GetAreaFuncTree("", "moboxwork");
            if (V_Ret.code != ResultCode.SUCCESS)
            {
                // The function tree is asked for the "moboxwork" app with an empty first argument.
                // Code 48603 alone is turned into success with an empty AreaAppInfo list, so the
                // page still renders; any other failure ends the action.
                if (V_Ret.code != "48603")
                    return Json(V_Ret, JsonRequestBehavior.AllowGet);

                V_Ret.code = ResultCode.SUCCESS;
                V_Ret.msg = "";
                V_Ret.data = new List<AreaAppInfo>();
            }

            ViewData["app"] = V_Ret.data;

            // 判断仲裁员
            int V_IsArbitrator = 0;

            ProjectService V_ProjectService = new ProjectService();

            // The arbitrator check never ends the action. A failed call or null data leaves the
            // flag at 0, and otherwise Convert.ToInt32 converts data, which throws on a value it
            // can't convert.
            V_Ret = V_ProjectService.ArbitOrgIsArbitrator();
            if (V_Ret.code == ResultCode.SUCCESS)
            {
                if (V_Ret.data != null)
                    V_IsArbitrator = Convert.ToInt32(V_Ret.data);
            }
            
            ViewData["isarbitrator"] = V_IsArbitrator;

            return View();
        }

        /// <summary>
        /// 工作项 添加工作项
        /// </summary>
        [LoginNeed]
        public ActionResult Add()
        {
            Ret V_Ret = new Ret();

            // 获取 form 提交信息
            string V_Title = Request["title"];
            string V_Type = Request["type"];
            // Missing form values get defaults: state 执行, an empty project id and project name 无.
            // Title and type may stay null and go to the service as they are.
            string V_State = Request["task_state"]??"执行";
            string V_ProjectId = Request["project_id"] ?? "";
            string V_ProjectName = Request["project_name"] ?? "无";

            // 添加 工作项
            WorkService V_WorkService = new WorkService();

            // The service takes project id and name before the state, unlike the order in which
            // the form values are read.
            V_Ret = V_WorkService.Add(V_Title, V_Type, V_ProjectId, V_ProjectName , V_State);
            if (V_Ret.code != ResultCode.SUCCESS)
                return Json(V_Ret);

            // 写入新建工作项日志
            Ret V_LogRet = V_WorkService.AddLog(V_Ret.data, "创建", "");
            if (V_LogRet.code != ResultCode.SUCCESS)
                V_LogRet.msg = "新建任务成功，记录日志失败，" + V_LogRet.msg;

            return Json(V_Ret);
        }

        /// <summary>
        /// 工作项 获取工作项列表
        /// </summary>
        [LoginNeed]
        public ActionResult GetList()
        {
            Ret V_Ret = new Ret();

            // Only type "panel", which is also the default when the value is absent, renders the
            // _work_panel partial. Any other value returns the empty Ret created at the top as
            // JSON.
            string V_PageType = Request["type"] ?? "panel";

            // 获取工作项列表界面
            WorkService V_WorkService = new WorkService();

            if (V_PageType == "panel")
            {
                V_Ret = V_WorkService.GetList();
                if (V_Ret.code != ResultCode.SUCCESS)
                    return Json(V_Ret, JsonRequestBehavior.AllowGet);

                ViewData["worklist"] = V_Ret.data;

                V_Ret = V_WorkService.GetTagList();
                if (V_Ret.code != ResultCode.SUCCESS)
                    return Json(V_Ret, JsonRequestBehavior.AllowGet);

                ViewData["taglist"] = V_Ret.data;

                return View("_work_panel");
            }

            return Json(V_Ret);
        }

        /// <summary>
        /// app 获取工作项列表
        /// </summary>
        [LoginNeed]
        public ActionResult appGetList()
        {
            Ret V_Ret = new Ret();

            //项目ID
            string V_Id = Request["id"];
            // 关键字
            string V_KeyWord = Request["kw"];
            // 类型
            string V_Type = Request["type"];
            // 状态
            string V_State = Request["state"];
            // 执行方式
            string V_ExecType = Request["exec"];
            // 页号
            string V_Pageindex = Request["pindex"];
            // 页大小
            string V_PageSize = Request["psize"];

            // The filter always starts with the project id. SqlEscape doubles each single quote,
            // so a'b is written as a''b inside the literal. A missing id becomes an empty string.
            string V_Where = " CN_G_PRJ_ID ='" + SqlEscape(V_Id) + "'";
            if (!string.IsNullOrEmpty(V_KeyWord))
            {
                V_Where += " and CN_S_NAME like '%" + SqlEscape(V_KeyWord) + "%'";
            }

            // The signed-in user's ID feeds the 我执行的, 我创建的 and 我相关的 clauses.
            UserInfo V_User = UserSession.CurrentInfo.User;

            // 类型
            if (!string.IsNullOrEmpty(V_Type))
            {
                // Each type value is tested in its own if, but the values are distinct, so at most
                // one clause is added. An unknown type adds nothing, and 全部 adds only a space.
                if(V_Type == "全部")
                {
                    V_Where += " ";
                }

                // 我执行的
                if (V_Type == "我执行的")
                {
                    V_Where += " and CN_S_TAKEON_ID='" + SqlEscape(V_User.ID) + "' ";
                }

                // 我创建的
                if (V_Type == "我创建的")
                {
                    V_Where += " and CN_S_CREATOR_ID='" + SqlEscape(V_User.ID) + "' ";
                }

                // 我相关的
                if (V_Type == "我相关的")
                {
                    V_Where += " and CN_G_ID IN (Select CN_G_PRJ_ID From OI_PM_PRJE_RELATION_PERSON Where CN_S_PERSON_ID ='" + SqlEscape(V_User.ID) + "') ";
                }

                // 快到期的
                if (V_Type == "快到期的")
                {
                    // CN_N_GAP_DAY from -3 to 0 counts as due soon and above 0 as overdue. For
                    // example, -2 matches 快到期的 and 1 matches 超期的.
                    V_Where += " and CN_N_GAP_DAY >= -3 AND  CN_N_GAP_DAY <= 0 ";
                }

                // 超期的
                if (V_Type == "超期的")
                {
                    V_Where += " and CN_N_GAP_DAY>0 ";
                }

            }

            // With no state, and also for 全部状态, rows in state 删除 are left out of the list.
            if (string.IsNullOrEmpty(V_State))
            {
                V_Where += " and CN_S_STATE <> '删除'";
            }
            else
            {
                // 全部状态
                if (V_State == "全部状态")
                {
                    V_Where += " and CN_S_STATE <> '删除'";
                }

                // 未完成
                if (V_State == "未完成")
                {
                    V_Where += " and CN_S_STATE <> '完成'  AND  CN_S_STATE <> '删除'";
                }

                // 已完成
                if (V_State == "已完成")
                {
                    V_Where += " and CN_S_STATE ='完成'";
                }

                // 提交
                if (V_State == "提交")
                {
                    V_Where += " and CN_S_STATE ='提交'";
                }

                // 执行 
                if (V_State == "执行")
                {
                    V_Where += " and CN_S_STATE ='执行'";
                }

                // 未执行
                if (V_State == "未执行")
                {
                    // 未执行 covers two stored states, 未读 and 已读. They are wrapped in parentheses so
                    // the or does not reach past the earlier and clauses.
                    V_Where += " and (CN_S_STATE ='未读' or CN_S_STATE ='已读')";
                }

                // 搁置 
                if (V_State == "搁置")
                {
                    V_Where += " and CN_S_STATE ='搁置'";
                }

                // 等待
                if (V_State == "等待")
                {
                    V_Where += " and CN_S_STATE ='等待'";
                }

                // 退回 
                if (V_State == "退回")
                {
                    V_Where += " and CN_S_STATE ='退回'";
                }

            }
            // Sorting defaults to CN_T_CREATE, and an unknown exec value keeps that default. Each
            // column name is a fixed string in this method, never client text.
            string V_OrderBy = "CN_T_CREATE";
            if (!string.IsNullOrEmpty(V_ExecType))
            {
                // 按创建时间
                if (V_ExecType == "按创建时间")
                {
                    V_OrderBy = "CN_T_CREATE";
                }

                // 按截止日期
                if (V_ExecType == "按截止日期")
                {
                    V_OrderBy = "CN_D_PLAN_DUE ";
                }

                // 按讨论热度
                if (V_ExecType == "按讨论热度")
                {
                    V_OrderBy = "CN_N_DISCUS";
                }
            }

            // 获取工作项
            WorkService V_WorkService = new WorkService();
            // Page index and size stay strings and are passed unparsed, with the where clause and
            // sort column placed between them in the service's argument order.
            V_Ret = V_WorkService.appWorkList(V_Where, V_Pageindex, V_OrderBy, V_PageSize);
            return Json(V_Ret);
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlEscape(object value)
        {
            // Convert.ToString turns null into an empty string. Each single quote is doubled, the
            // SQL way of writing a quote inside a literal, so it's becomes it''s.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
