/*
 * Wraps remote web-service calls and one database query for the signed-in user, each returning a
 * Ret whose code, msg and data describe the outcome. Every public method reads the current user
 * from UserSession and builds a request or query from the caller's arguments plus that user's
 * details. Each then maps success, a nonzero service error code or a thrown exception onto a
 * distinct result code. The two resource methods parse the service's XML reply into lists.
 * TaskNavGantt selects date-overlapping tasks from OI_TASK and converts each row through
 * Reader_TaskNavGantt into string-valued WorkInfo fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml;
using FluentData;
using System.Text.RegularExpressions;

namespace taltevo.service
{
    
    public partial class WorkService : DataService
    {
        //设置工作包
        public Ret TaskSetAsWorkPack(string id, string type)
        {
            // Marks a task as a work pack through the remote service; on success data carries the
            // service's raw result string, and on a nonzero error code data is null and msg
            // carries the service text.
            Ret ret = new Ret();
            try
            {
                //参数验证
                if( string.IsNullOrEmpty( id) )
                {   
                    // A null or empty id is rejected before any session or service access.
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // If reading the session user throws, the catch below reports it as
                // DB_SELECT_ERROR.
                UserInfo User = UserSession.CurrentInfo.User;


                ZenvitiaWebS.ZenvitiaWebS zenvitiaService = new ZenvitiaWebS.ZenvitiaWebS();
                // 加上“{}” 简单处理
                if( ! id.StartsWith("{") && !id.EndsWith("}") )
                {
                    id = "{"+id+"}";
                }
                // The format string receives id, type and the user's ID, name and session ID as
                // positional arguments in that order.
                string param = string.Format(RequestConfig.Task_SetAsWorkPack, id, type, User.ID, User.Name, User.SessionID);
                ZenvitiaWebS.COIResponse svcRet = zenvitiaService.TaskSetAsWorkPack(param);

                // Zero is the only service error code treated as success.
                if (svcRet.nErrCode == 0)
                { 

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = svcRet.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskSetAsWorkPack："+svcRet.pszResult;
                    ret.data = null;
                } 
 
            }
            catch (Exception e)
            {
                // Any exception, from the session lookup or the service call, ends here with its
                // message appended.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "设置任务为工作包失败(WorkService.TaskSetAsWorkPack())" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        //任务资源管理：查询资源组列表
        public Ret ProjectResGetGroupList( string state )
        {
            // Fetches resource groups filtered by state and returns them as ResourceGroupInfo
            // items holding each group's Name and Count attributes.
            Ret ret = new Ret();
            try
            {

                UserInfo User = UserSession.CurrentInfo.User;


                ZenvitiaWebS.ZenvitiaWebS zenvitiaService = new ZenvitiaWebS.ZenvitiaWebS();
                // A literal "0" fills the second positional slot after state; its meaning is set
                // by the format string, not here.
                string param = string.Format(RequestConfig.Project_Res_GetGroupList, state, "0", User.ID, User.Name, User.SessionID);
                ZenvitiaWebS.COIResponse svcRet = zenvitiaService.ProjectResGetGroupList(param);
                // The list exists before the error check, so an empty reply still yields success
                // with an empty list rather than null.
                List<ResourceGroupInfo> dataList = new List<ResourceGroupInfo>();
                if (svcRet.nErrCode == 0)
                {
                    string pszResult = svcRet.pszResult;
                    // An empty result string skips XML parsing entirely.
                    if (!string.IsNullOrEmpty(pszResult))
                    {
                        XmlDocument xmlret = XmlFun.newDoc( pszResult );
                        // The path matches Group elements under any Body element anywhere in the
                        // reply, in document order.
                        XmlNodeList nodes = xmlret.SelectNodes("//Body/Group");
                        if (nodes != null)
                        {
                            foreach (XmlNode node in nodes)
                            {
                                XmlElement ele = node as XmlElement;
                                ResourceGroupInfo data = new ResourceGroupInfo();
                                data.Name = XmlFun.selectAttributValue(ele,"Name");
                                // Count is kept as the attribute's text and is never parsed to a
                                // number.
                                data.Count = XmlFun.selectAttributValue(ele, "Count");
 
                                dataList.Add(data);
                            }
                        }

                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataList;
                }
                else
                {
                    // A nonzero service code returns null data, unlike an empty successful reply.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectResGetGroupList：" + svcRet.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到资源分组列表失败(WorkService.ProjectResGetGroupList())" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        //任务资源管理：查询资源列表
        public Ret ProjectResGetList(string groupname, string state)
        {
            // Follows the same request, parse and return pattern as ProjectResGetGroupList, but
            // for single resources within one group, with the group name and state as the first
            // two format arguments.
            Ret ret = new Ret();
            try
            {

                UserInfo User = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS zenvitiaService = new ZenvitiaWebS.ZenvitiaWebS();
                string param = string.Format(RequestConfig.Project_Res_GetList, groupname, state, "0", User.ID, User.Name, User.SessionID);
                ZenvitiaWebS.COIResponse svcRet = zenvitiaService.ProjectResGetList(param);
                List<ResourceInfo> dataList = new List<ResourceInfo>();
                if (svcRet.nErrCode == 0)
                {
                    string pszResult = svcRet.pszResult;
                    if (!string.IsNullOrEmpty(pszResult))
                    {
                        XmlDocument xmlret = XmlFun.newDoc(pszResult);
                        // Each Res element becomes one ResourceInfo, in document order.
                        XmlNodeList nodes = xmlret.SelectNodes("//Body/Res");

                        if (nodes != null)
                        {
                            foreach (XmlNode node in nodes)
                            {
                             XmlElement ele = node as XmlElement;
                                ResourceInfo res = new ResourceInfo();
                                // Every field except Desc comes from an attribute of the Res
                                // element.
                                res.Name = XmlFun.selectAttributValue(ele, "Name");
                                res.Code = XmlFun.selectAttributValue(ele, "Code");
                                res.State = XmlFun.selectAttributValue(ele, "State");
                                res.CreatorName = XmlFun.selectAttributValue(ele, "CreatorName");
                                res.CreateTime = XmlFun.selectAttributValue(ele, "CreateTime");
                                res.ResType = XmlFun.selectAttributValue(ele, "ResType");
                                res.ResID = XmlFun.selectAttributValue(ele, "ResID");
                                res.GroupName = XmlFun.selectAttributValue(ele, "GroupName");
                                res.Modifier = XmlFun.selectAttributValue(ele, "Modifier");
                                res.ModifyTime = XmlFun.selectAttributValue(ele, "ModifyTime");

                                // Desc is read as a node value rather than an attribute.
                                res.Desc = XmlFun.selectNodeValue(ele, "Desc");

                                dataList.Add(res);
                            }
                        }

                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataList;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectResGetList：" + svcRet.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                // Parsing failures from a malformed XML reply also land here.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到资源列表失败(WorkService.ProjectResGetList())" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        //任务甘特图查询
        public Ret TaskNavGantt(string start, string due, string tasktype, string taskstate)
        {
            // Returns the current user's tasks whose planned span overlaps the given date range,
            // optionally filtered by task source type and state.
            Ret ret = new Ret();
            try
            {
                // Both bounds are required, and either one being empty returns PARAM_ERROR before
                // any date parsing.
                if (string.IsNullOrEmpty(start))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到任务失败，参数错误：资源开始时间为空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(due))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到任务失败，参数错误：资源结束时间为空";
                    ret.data = null;
                    return ret;
                }
                // Times are dropped and the range widened to whole days: any time on the start day
                // becomes 00:00:00 of that day, and any time on the due day becomes 23:59:59. An
                // unparsable date throws and ends in the catch with UNKNOWN.
                start = Convert.ToDateTime(start).ToString("yyyy-MM-dd") + " 00:00:00";
                due = Convert.ToDateTime(due).ToString("yyyy-MM-dd") + " 23:59:59";
                
                // q collects optional filters appended to the fixed WHERE clause. A tasktype of
                // "1" excludes rows whose CN_N_FROM_TYPE is '2', "2" keeps only those rows, and
                // any other value adds no filter.
                string q = "";
                //任务类型
                if (tasktype == "1")
                {
                    q += " and CN_N_FROM_TYPE !='2' ";
                }
                else if (tasktype == "2")
                {
                    q += " and CN_N_FROM_TYPE ='2' ";
                }

                if (!string.IsNullOrEmpty(taskstate))
                {
                    // "待完成" expands to the three states '未读', '已读' and '执行'. Any other non-empty
                    // state is matched exactly through the @taskstate parameter and is never
                    // concatenated into the SQL.
                    if (taskstate == "待完成")
                    {
                        q += " and CN_S_STATE in('未读','已读','执行') ";
                    }
                    else
                    {
                        q += " and CN_S_STATE =@taskstate";
                    }
                }

                UserInfo User = UserSession.CurrentInfo.User;


                // Rows must belong to the user, be in neither state '删除' nor '编辑', have CN_N_STATE
                // below 100 and CN_N_TASK_TYPE not 3, and have both plan dates present and later
                // than 1900-01-01. A task overlaps when it starts before start and is due at or
                // after due, starts within [start, due), or is due within (start, due]. The
                // @taskstate parameter is always bound, as "" when null, even if q does not use
                // it.
                List<WorkInfo> workInfos = db.Select<WorkInfo>(
                        "CN_G_ID,CN_S_NAME,CN_G_PRJ_ID,CN_S_PRJ_NAME,CN_T_PLAN_START,CN_D_PLAN_DUE,CN_N_P_PERIOD,CN_N_WORK_UNIT,CN_N_FROM_TYPE, CN_N_PROGRESS,CN_S_STATE,CN_N_MOD,CN_S_TASK_CODE")
                        .From("OI_TASK with ( nolock )")
                        .Where("CN_S_TAKEON_ID=@id and CN_S_STATE<>'删除'and CN_S_STATE<>'编辑' and CN_N_STATE< 100 and ((CN_T_PLAN_START < @start and CN_D_PLAN_DUE >= @due) Or ( CN_T_PLAN_START >= @start and CN_T_PLAN_START < @due ) Or (CN_D_PLAN_DUE > @start and CN_D_PLAN_DUE <= @due )) and(CN_T_PLAN_START>'1900-01-01' and CN_D_PLAN_DUE>'1900-01-01') and(CN_D_PLAN_DUE  IS NOT NULL AND CN_T_PLAN_START IS NOT NULL) and CN_N_TASK_TYPE!=3" + q)
                        .Parameter("id", User.ID, DataTypes.Object, FluentData.ParameterDirection.Input)
                        .Parameter("start", start, DataTypes.Object, FluentData.ParameterDirection.Input)
                        .Parameter("due", due, DataTypes.Object, FluentData.ParameterDirection.Input)
                        .Parameter("taskstate", taskstate ?? "", DataTypes.String, FluentData.ParameterDirection.Input)
                        .QueryMany(Reader_TaskNavGantt);


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = workInfos;
            }
            catch (Exception e)
            {
                // Unlike the service methods, failures here report UNKNOWN and include the full
                // exception text, with stack trace, in msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务甘特图任务失败(ProjectService.TaskNavGantt)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        private void Reader_TaskNavGantt(WorkInfo workInfo, FluentData.IDataReader row)
        {
            // Maps one row into string fields: string columns are trimmed, and date and numeric
            // columns are converted to text.
            workInfo.CN_G_ID = row.GetString("CN_G_ID").Trim();
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME").Trim();
            // The project id is trimmed only when non-empty, so a null or empty value is stored as
            // read.
            string prjid = row.GetString("CN_G_PRJ_ID");
            if( !string.IsNullOrEmpty(prjid) ) prjid = prjid.Trim();
            workInfo.CN_G_PRJ_ID = prjid;
            workInfo.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME").Trim();
            //解决时间空引起的异常
            workInfo.CN_T_PLAN_START = row.GetValue("CN_T_PLAN_START") == null ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss");
            // As with the start time above, a null due date stays null instead of reaching
            // GetDateTime. A present date is written as "yyyy-MM-dd HH:mm:ss", the same form as
            // the query bounds.
            workInfo.CN_D_PLAN_DUE = row.GetValue("CN_D_PLAN_DUE") == null ? null : row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss");

            // A missing period or work unit becomes "0", whereas a missing source type stays null.
            workInfo.CN_N_P_PERIOD = row.GetValue("CN_N_P_PERIOD") == null ? "0" : row.GetInt32("CN_N_P_PERIOD").ToString();
            workInfo.CN_N_WORK_UNIT = row.GetValue("CN_N_WORK_UNIT") == null ? "0" : row.GetInt16("CN_N_WORK_UNIT").ToString();
            workInfo.CN_N_FROM_TYPE = row.GetValue("CN_N_FROM_TYPE") == null ? null : row.GetInt16("CN_N_FROM_TYPE").ToString();
            // Progress, state and mod are read without a null check, so these columns must hold
            // values.
            workInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString() ;
            workInfo.CN_S_STATE = row.GetString("CN_S_STATE").Trim();
            workInfo.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
        }
    }
}
