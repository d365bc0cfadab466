/*
 * Wraps ZenvitiaWebS and NetDiskWebS operations, plus a few direct queries on the project tables,
 * so that each one returns a Ret instead of throwing. Each remote method gives ZenvitiaCall or
 * NetDiskCall three lambdas. The first fills a RequestConfig template from the arguments and the
 * session user. The second invokes the operation on a new proxy. The optional third turns the
 * reply text into data. The database methods use the shared FluentData context db directly. Every
 * path catches all exceptions and turns them into code UNKNOWN with the exception text in msg, so
 * callers only need to check code.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using FluentData;
using Newtonsoft.Json;
using taltevo.service.ZenvitiaWebS;

namespace taltevo.service
{
    /// <summary>
    /// ProjectService methods that taltevo.work calls and no other part of ProjectService holds.
    /// The ZenvitiaWebS and NetDiskWebS ones fill the RequestConfig template of their operation
    /// with the current user; the others read and write the project tables as ProjectService.RolesAndDelays.cs
    /// does.
    /// </summary>
    public partial class ProjectService
    {
        /// <summary>
        /// Calls one ZenvitiaWebS operation. Only nErrCode 0 is success; data is the reply read by
        /// read, or the reply text when read is null.
        /// </summary>
        private Ret ZenvitiaCall(string name, Func<UserInfo, string> request, Func<ZenvitiaWebS.ZenvitiaWebS, string, COIResponse> operation, Func<string, object> read = null)
        {
            Ret ret = new Ret();
            // Reading the session, formatting the request and running the operation all happen
            // inside the try. A missing session or a failing template format therefore also ends
            // as UNKNOWN, not as an exception.
            try
            {
                // The user is read once per call and handed to request, so every template gets the
                // same ID, Name and SessionID.
                UserInfo user = UserSession.CurrentInfo.User;
                // A new proxy is built for every call, and operation chooses which of its methods
                // to invoke with the formatted request text.
                COIResponse response = operation(new ZenvitiaWebS.ZenvitiaWebS(), request(user));
                // Any non-zero nErrCode counts as failure, whether positive or negative, and in
                // that case the reply text becomes the message rather than data.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // When read is null, the raw pszResult string is returned unchanged. A read
                    // that throws, for example on malformed JSON, ends in the catch below as
                    // UNKNOWN rather than as WEBSERVICE_UNKNOWN_ERROR.
                    ret.data = read == null ? response.pszResult : read(response.pszResult);
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The name argument labels the error, not the C# method name, so the label is
                    // whatever each caller passes in.
                    ret.msg = "ZenvitiaWebS." + name + "：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() puts the whole exception, stack trace included, into msg.
                ret.msg = "ProjectService." + name + "失败：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Calls one NetDiskWebS operation, as ZenvitiaCall does.
        /// </summary>
        private Ret NetDiskCall(string name, Func<UserInfo, string> request, Func<NetDiskWebS.NetDiskWebS, string, NetDiskWebS.COIResponse> operation, Func<string, object> read = null)
        {
            // Has the same shape and the same try coverage as ZenvitiaCall; only the proxy type
            // and the COIResponse type differ, because NetDiskWebS has its own reply type.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.COIResponse response = operation(new NetDiskWebS.NetDiskWebS(), request(user));
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = read == null ? response.pszResult : read(response.pszResult);
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS." + name + "：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "ProjectService." + name + "失败：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// A JSON reply (Json 1) as dictionaries and arrays, which both MVC's Json() and
        /// JsonConvert write back as they came; an empty reply gives null.
        /// </summary>
        private static object JsonReply(string text)
        {
            // Text that is not empty but is malformed JSON throws here, and the calling wrapper
            // reports that as UNKNOWN.
            return string.IsNullOrEmpty(text) ? null : new JavaScriptSerializer().DeserializeObject(text);
        }

        /// <summary>
        /// 得到项目信息 (ZenvitiaWebS Project-GetInfo): data is the ProjectInfo, empty when the
        /// reply is.
        /// </summary>
        public Ret ProjectGetInfo(string id, string mode, string analysis)
        {
            // The reader turns an empty reply into a blank ProjectInfo instead of null, so callers
            // can read fields without a null check. Any other reply text must be JSON that fits
            // ProjectInfo.
            return ZenvitiaCall("ProjectGetInfo",
                u => string.Format(RequestConfig.Project_GetInfo, XmlText(id), XmlText(mode), "1", XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID), XmlText(analysis)),
                (ws, p) => ws.ProjectGetInfo(p),
                r => string.IsNullOrEmpty(r) ? new ProjectInfo() : JsonConvert.DeserializeObject<ProjectInfo>(r));
        }

        /// <summary>
        /// 设置项目审核
        /// </summary>
        public Ret ProjectAuditSet(string id, ProjectAuditInfo audit)
        {
            // The request is built in three layers. Each step fills ProjectAudit_Set_Step, the
            // joined steps go into ProjectAudit_Set_PrjAudit together with id and Type, and that
            // block goes into ProjectAudit_Set together with the user.
            return ZenvitiaCall("ProjectAuditSet", u =>
            {
                string steps = "";
                // A null Step list sends an empty step block. Steps keep their list order: two
                // steps give the first fragment followed directly by the second, with nothing
                // between them.
                if (audit.Step != null)
                {
                    foreach (ProjectAuditStepInfo s in audit.Step)
                    {
                        steps += string.Format(RequestConfig.ProjectAudit_Set_Step, XmlText(s.Name), XmlText(s.AuditorID), XmlText(s.AuditorName), XmlText(s.AuditorType));
                    }
                }
                string prj = string.Format(RequestConfig.ProjectAudit_Set_PrjAudit, XmlText(id), XmlText(audit.Type), steps);
                // prj is inserted unchanged, because each of its pieces was already passed through
                // XmlText when it was built.
                return string.Format(RequestConfig.ProjectAudit_Set, prj, XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID));
            }, (ws, p) => ws.ProjectAuditSet(p));
        }

        /// <summary>
        /// 得到项目审核人列表
        /// </summary>
        public Ret ProjectGetAuditorList(string id, string audit_type)
        {
            // data is the parsed JSON from JsonReply, or null when the reply is empty.
            return ZenvitiaCall("ProjectGetAuditorList",
                u => string.Format(RequestConfig.Project_GetAuditorList, XmlText(id), XmlText(audit_type), "1", XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ProjectGetAuditorList(p), JsonReply);
        }

        /// <summary>
        /// 设置项目成员类型
        /// </summary>
        public Ret ProjectMemberSetType(string id, string member_id, string member_type)
        {
            return ZenvitiaCall("ProjectMemberSetType",
                u => string.Format(RequestConfig.Project_Member_SetType, XmlText(id), XmlText(member_id), XmlText(member_type), XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ProjectMemberSetType(p));
        }

        /// <summary>
        /// 移除项目成员，其工作交给 replace_id / replace_name
        /// </summary>
        public Ret ProjectMemberRemove(string id, string user_id, string replace_id, string replace_name)
        {
            // This template takes user_id before the project id, unlike the role templates, which
            // start with id.
            return ZenvitiaCall("ProjectMemberRemove",
                u => string.Format(RequestConfig.Project_Member_Remove, XmlText(user_id), XmlText(id), XmlText(replace_id), XmlText(replace_name), XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ProjectMemberRemove(p));
        }

        /// <summary>
        /// 项目角色管理--添加角色
        /// </summary>
        public Ret ProjectRoleAdd(string id, string role_name)
        {
            return ZenvitiaCall("ProjectRoleAdd",
                u => string.Format(RequestConfig.Project_Role_Add, XmlText(id), XmlText(role_name), XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ProjectRoleAdd(p));
        }

        /// <summary>
        /// 项目角色管理--移除角色
        /// </summary>
        public Ret ProjectRoleRemove(string id, string role_id, string role_name)
        {
            return ZenvitiaCall("ProjectRoleRemove",
                u => string.Format(RequestConfig.Project_Role_Remove, XmlText(id), XmlText(role_id), XmlText(role_name), XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ProjectRoleRemove(p));
        }

        /// <summary>
        /// 项目角色管理--重命名
        /// </summary>
        public Ret ProjectRoleRename(string id, string role_id, string role_name, string new_name)
        {
            return ZenvitiaCall("ProjectRoleRename",
                u => string.Format(RequestConfig.Project_Role_Rename, XmlText(id), XmlText(role_id), XmlText(role_name), XmlText(new_name), XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ProjectRoleRename(p));
        }

        /// <summary>
        /// 项目角色管理--添加角色成员
        /// </summary>
        public Ret ProjectRoleAddMember(string id, string role_id, string role_name, List<ProjectRoleMemberInfo> members)
        {
            return ZenvitiaCall("ProjectRoleAddMember", u =>
            {
                string list = "";
                // A null members list is treated as empty, so the request still goes out with an
                // empty member block.
                foreach (ProjectRoleMemberInfo m in members ?? new List<ProjectRoleMemberInfo>())
                {
                    list += string.Format(RequestConfig.Project_Role_AddMember_User, XmlText(m.ID), XmlText(m.Name), XmlText(m.IsPRP));
                }
                return string.Format(RequestConfig.Project_Role_AddMember, XmlText(id), XmlText(role_id), XmlText(role_name), list, XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID));
            }, (ws, p) => ws.ProjectRoleAddMember(p));
        }

        /// <summary>
        /// 项目角色管理--移除角色成员
        /// </summary>
        public Ret ProjectRoleRemoveMember(string id, string role_id, string role_name, string user_id)
        {
            return ZenvitiaCall("ProjectRoleRemoveMember",
                u => string.Format(RequestConfig.Project_Role_RemoveMember, XmlText(id), XmlText(role_id), XmlText(role_name), XmlText(user_id), XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ProjectRoleRemoveMember(p));
        }

        /// <summary>
        /// 设置项目状态，step 为审批步骤
        /// </summary>
        public Ret ProjectSetState(string id, string state, string reason, List<ProjectAuditorStepInfo> step)
        {
            return ZenvitiaCall("ProjectSetState", u =>
            {
                string steps = "";
                // A null step list is treated as empty, so state and reason are sent with no step
                // entries.
                foreach (ProjectAuditorStepInfo s in step ?? new List<ProjectAuditorStepInfo>())
                {
                    steps += string.Format(RequestConfig.Project_SetState_Step, XmlText(s.Name), XmlText(s.Executor), XmlText(s.ExecutorName));
                }
                return string.Format(RequestConfig.Project_SetState, XmlText(id), XmlText(state), XmlText(reason), steps, XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID));
            }, (ws, p) => ws.ProjectSetState(p));
        }

        /// <summary>
        /// 获取员工在项目中的任务统计
        /// </summary>
        public Ret User_GetRelation_WorkNum(string id, string user_id)
        {
            // Error messages use the label UserGetRelationWorkNum rather than the C# method name,
            // and the reply is parsed by JsonReply.
            return ZenvitiaCall("UserGetRelationWorkNum",
                u => string.Format(RequestConfig.User_GetRelation_WorkNum, "1", XmlText(user_id), XmlText(id), XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.UserGetRelationWorkNum(p), JsonReply);
        }

        /// <summary>
        /// 项目视图定义列表
        /// </summary>
        public Ret ProjectViewGetList(string type)
        {
            return ZenvitiaCall("ProjectViewGetList",
                u => string.Format(RequestConfig.ProjectView_GetList, XmlText(type), "1", XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ProjectViewGetList(p), JsonReply);
        }

        /// <summary>
        /// 更新项目扩展属性
        /// </summary>
        public Ret ProjectExtDataUpdate(string id, List<PrjExtDataInfo> attr)
        {
            return ZenvitiaCall("ProjectExtDataUpdate", u =>
            {
                string objattr = "";
                // A null attr list is treated as empty; the attribute fragments keep list order.
                foreach (PrjExtDataInfo a in attr ?? new List<PrjExtDataInfo>())
                {
                    objattr += string.Format(RequestConfig.Project_ExtDataUpdateObjAttr, a.key, a.val);
                }
                return string.Format(RequestConfig.Project_ExtDataUpdate, XmlText(id), objattr, XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID));
            }, (ws, p) => ws.ProjectExtDataUpdate(p));
        }

        /// <summary>
        /// 更换项目经理
        /// </summary>
        public Ret ProjectAlterManager(string id, string pm_id, string pm_name)
        {
            return ZenvitiaCall("ProjectAlterManager",
                u => string.Format(RequestConfig.Project_AlterManager, XmlText(id), XmlText(pm_id), XmlText(pm_name), XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ProjectAlterManager(p));
        }

        /// <summary>
        /// 表的分组统计：data 为 List&lt;GetGroupInfo&gt;（每个字段的取值）
        /// </summary>
        public Ret CommGetTabGroupInfo(string tabname, string fieldlist, string where)
        {
            // An empty reply gives an empty List<GetGroupInfo> rather than null; any other reply
            // must be a JSON array of GetGroupInfo.
            return ZenvitiaCall("CommGetTabGroupInfo",
                u => string.Format(RequestConfig.Comm_GetTabGroupInfo, XmlText(tabname), XmlText(fieldlist), where, "1", XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.CommGetTabGroupInfo(p),
                r => string.IsNullOrEmpty(r) ? new List<GetGroupInfo>() : JsonConvert.DeserializeObject<List<GetGroupInfo>>(r));
        }

        /// <summary>
        /// 数据类对象的分组信息
        /// </summary>
        public Ret DataObjGetGroupInfo(string class_id, string class_name, string fieldlist, string where)
        {
            // Runs through NetDiskCall instead of ZenvitiaCall, and the reply is parsed by
            // JsonReply.
            return NetDiskCall("DataObjGetGroupInfo",
                u => string.Format(RequestConfig.DataObj_GetGroupInfo, XmlText(class_id), XmlText(class_name), XmlText(fieldlist), XmlText(where), "1", XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.DataObjGetGroupInfo(p), JsonReply);
        }

        /// <summary>
        /// 从数据类中删除一个实体数据
        /// </summary>
        public Ret DataObjDelete(string class_id, string obj_id)
        {
            return NetDiskCall("DataObjDelete",
                u => string.Format(RequestConfig.DataObjDelete, XmlText(class_id), XmlText(obj_id), XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.DataObjDelete(p));
        }

        /// <summary>
        /// 数据类的一个表格样式
        /// </summary>
        public Ret GridStyle_Info(string class_id, string name)
        {
            // Error messages use the label ClassGridStyleGetInfo rather than GridStyle_Info.
            return NetDiskCall("ClassGridStyleGetInfo",
                u => string.Format(RequestConfig.Class_GridStyle_GetInfo, XmlText(class_id), XmlText(name), "1", XmlText(u.ID), XmlText(u.Name), XmlText(u.SessionID)),
                (ws, p) => ws.ClassGridStyleGetInfo(p), JsonReply);
        }

        /// <summary>
        /// 新增项目角色（名称在项目中唯一），data 为新角色的 ID
        /// </summary>
        public Ret ProjectAddRole(string id, string title)
        {
            Ret c = new Ret();
            try
            {
                // When both arguments are empty, the message names id, because id is tested first.
                if (String.IsNullOrEmpty(id) || String.IsNullOrEmpty(title))
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "新增项目角色失败，参数错误：" + (String.IsNullOrEmpty(id) ? "id空" : "title空");
                    c.data = null;
                    return c;
                }
                // Names are unique only within one project. The count covers only rows with the
                // same CN_G_PRJ_ID, so another project may already hold the same role name.
                int cnt = db.Sql("select count(1) from OI_PM_PRJ_ROLE where CN_G_PRJ_ID=@id and CN_S_ROLE_NAME=@name").Parameter("id", id).Parameter("name", title).QuerySingle<int>();
                if (cnt > 0)
                {
                    c.code = ResultCode.PARAM_ERROR;
                    c.msg = "新增项目角色失败，项目角色名已存在";
                    c.data = null;
                    return c;
                }
                // The ID is generated here rather than by the database, so it can be returned as
                // data without reading the row back.
                string guid = Guid.NewGuid().ToString();
                db.Insert("OI_PM_PRJ_ROLE")
                    .Column("CN_G_ID", guid)
                    .Column("CN_G_PRJ_ID", id)
                    .Column("CN_S_ROLE_NAME", title)
                    .Execute();
                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = guid;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "新增项目角色失败(ProjectService.ProjectAddRole)，" + e;
                c.data = null;
            }
            return c;
        }

        /// <summary>
        /// 项目一个角色的成员：List&lt;ProjectRolePsnInfo&gt;
        /// </summary>
        public Ret ProjectRolePsn(string id, string role_id)
        {
            Ret c = new Ret();
            try
            {
                // Rows are filtered on both project ID and role ID and mapped by
                // Reader_ProjectRolePsn. A pair that matches nothing gives an empty list with
                // SUCCESS, not an error.
                List<ProjectRolePsnInfo> p = db.Select<ProjectRolePsnInfo>("*")
                    .From("OI_PM_PRJR_MEMBER")
                    .Where("CN_G_PRJ_ID=@id")
                    .AndWhere("CN_G_ROLE_ID=@roleid")
                    .Parameter("id", id)
                    .Parameter("roleid", role_id)
                    .QueryMany(Reader_ProjectRolePsn);
                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = p;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到项目角色成员失败(ProjectService.ProjectRolePsn)，" + e;
                c.data = null;
            }
            return c;
        }

        /// <summary>
        /// 项目事件（问题）的责任部门：List&lt;ProblemDeptInfo&gt;
        /// </summary>
        public Ret ProblemDeptJson()
        {
            Ret c = new Ret();
            try
            {
                // DISTINCT applies to the pair of ID and name, so a department ID stored with two
                // different names yields two entries. Null and empty IDs are skipped.
                List<ProblemDeptInfo> list = db.Sql("select distinct CN_G_DEP_ID, CN_S_DEP_NAME from OI_PM_PRJ_EVENT where CN_G_DEP_ID is not null and CN_G_DEP_ID<>''")
                    .QueryMany<ProblemDeptInfo>(Reader_ProblemDept);
                c.code = ResultCode.SUCCESS;
                c.msg = "";
                c.data = list;
            }
            catch (Exception e)
            {
                c.code = ResultCode.UNKNOWN;
                c.msg = "得到问题责任部门失败(ProjectService.ProblemDeptJson)，" + e;
                c.data = null;
            }
            return c;
        }

        /// <summary>
        /// 项目趋势：项目（别名 t，OI_PM_PRJ，其类型、状态、id 也以数据类的名字 S_PRJ_TYPE、S_PRJ_STATE、
        /// G_PRJ_ID 给出）和其统计分析，分页；data 为 ResultInfo（Body 为
        /// List&lt;ProjectTrendInfo&gt;）
        /// </summary>
        public Ret ProjectTrend(string pindex, string psize, string class_id, string where)
        {
            Ret res = new Ret();
            try
            {
                // A non-numeric pindex or psize throws FormatException, which the catch reports as
                // UNKNOWN.
                int pindexInt = Int32.Parse(pindex);
                int psizeInt = Int32.Parse(psize);
                // The inner select copies type, state and ID under the names S_PRJ_TYPE,
                // S_PRJ_STATE and G_PRJ_ID, so that a where clause written with those names works
                // against t. The LEFT JOIN keeps projects that have no analysis row, and their a
                // columns come back null.
                string from = "(select *, CN_S_PRJ_TYPE S_PRJ_TYPE, CN_S_STATE S_PRJ_STATE, CN_G_ID G_PRJ_ID from OI_PM_PRJ) t LEFT JOIN OI_PM_PRJ_ANALYSIS a on t.CN_G_ID = a.CN_G_PRJ_ID";
                // Rows are ordered newest first by creation time, and only page pindexInt of size
                // psizeInt is returned.
                List<ProjectTrendInfo> list = db.Select<ProjectTrendInfo>("t.CN_G_ID G_PRJ_ID,t.CN_S_NAME S_PRJ_NAME,t.CN_S_PM_NAME S_PM_NAME,a.CN_N_PT,a.CN_N_PE,a.CN_S_ANALYSIS,t.CN_T_CREATE T_CREATE,a.CN_S_TASK_COUNT,a.CN_S_EVENT_COUNT")
                    .From(from)
                    .Where(where)
                    .Paging(pindexInt, psizeInt)
                    .OrderBy("t.CN_T_CREATE desc")
                    .QueryMany();
                // The count is not paged and uses the same from and where as the page query, so
                // Records and TotalPages describe the same set that the page was cut from.
                int count = db.Select<int>("count(1)").From(from).Where(where).QuerySingle();
                ResultInfo re = new ResultInfo();
                // CurPage and PageSize repeat the incoming strings, not the parsed numbers.
                re.CurPage = pindex;
                // This is ceiling division. For 45 records with psize 20, 45 / 20 is 2 with
                // remainder 5, which gives 3 pages, while 40 records give exactly 2. A psize of 0
                // throws DivideByZeroException, which the catch reports as UNKNOWN.
                re.TotalPages = (count % psizeInt == 0 ? (count / psizeInt) : ((count / psizeInt) + 1)).ToString();
                re.PageSize = psize;
                re.Records = count.ToString();
                re.Body = list;
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = re;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到项目趋势列表失败(ProjectService.ProjectTrend)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }
    }
}
