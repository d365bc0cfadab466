/*
 * Workflow task actions for the current session user. Most methods validate their string
 * arguments, fill a RequestConfig template with those values plus the user's ID, name and session
 * ID, and send it to a WorkFlowWebS method. They then turn the returned COIResponse into a Ret.
 * GetWorkType, GetWorkInfo and WorkError instead read or update the OI_PROCESS_TASK table through
 * the FluentData db. Every public method reports failure through Ret.code and Ret.msg rather than
 * throwing. A missing argument gives PARAM_ERROR before any remote or database call is made.
 */
using System;
using System.Collections.Generic;
using FluentData;
using System.Linq;
using System.Text;
using TalteVo.Core;
using TalteVo.Services.WorkFlowWebS;
using Newtonsoft.Json;

namespace TalteVo.Services
{
    /// <summary>
    /// 工作服务
    /// </summary>
    public partial class WorkService : DataService<WorkInfo>
    {
        /// <summary>
        /// 驳回工作
        /// </summary>
        /// <param name="id">工作ID</param>
        /// <param name="note">驳回原因</param>
        public Ret RejectWork(String id, String note)
        {
            // The Ret is built up along the way and returned from every path, so the caller always
            // gets a code, a message and data, with data left null unless something is fetched.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // The id is wrapped in braces only when it neither starts with "{" nor ends with
                // "}": "abc" becomes "{abc}", while "{abc}", "{abc" and "abc}" are sent unchanged.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                // The user is read inside the try, so a missing session or user surfaces as an
                // exception and comes back as ResultCode.UNKNOWN rather than propagating.
                UserInfo user = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS _web = new WorkFlowWebS.WorkFlowWebS();
                // The argument order must match the placeholders of RequestConfig.TaskReject: {0}
                // id, {1} note, then user ID, name and session ID. A null note is formatted as an
                // empty string.
                String arg = String.Format(RequestConfig.TaskReject, id, note, user.ID, user.Name, user.SessionID);
                WorkFlowWebS.COIResponse wsRet = _web.TaskReject(arg);
                // nErrCode 0 is the only success signal. For any other value, pszResult is treated
                // as the service's error text, and the numeric code is appended after it in msg.
                if (wsRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.data = null;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = wsRet.pszResult + "，错误代码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // Any exception, from the session lookup, the web service proxy or formatting, is
                // reduced to UNKNOWN with the method name and exception message in msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "驳回任务失败(WorkService.RejectWork())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 设置任务数据状态
        /// </summary>
        /// <param name="work_id">工作ID</param>
        /// <param name="class_id">类别ID</param>
        /// <param name="data_obj_id">数据ID</param>
        /// <param name="state">状态</param>
        /// <param name="note">批注内容，多个批注用英文分号间隔</param>
        /// <returns></returns>
        public Ret SetWorkDataState(string work_id, string class_id, string data_obj_id, string state, string note)
        {
            Ret ret = new Ret();
            try
            {
                // The checks run in parameter order, so only the first empty argument is reported.
                // note is never checked and may be empty or null.
                if (string.IsNullOrEmpty(work_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：work_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_obj_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：data_obj_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(state))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：state空";
                    ret.data = null;
                    return ret;
                }
                // work_id and data_obj_id get the same brace wrapping rule as RejectWork's id, but
                // class_id and state are passed exactly as given.
                if (!work_id.StartsWith("{") && !work_id.EndsWith("}"))
                {
                    work_id = "{" + work_id + "}";
                }
                if (!data_obj_id.StartsWith("{") && !data_obj_id.EndsWith("}"))
                {
                    data_obj_id = "{" + data_obj_id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS _web = new WorkFlowWebS.WorkFlowWebS();
                // Eight positional values fill RequestConfig.TaskDataSetStatus: {0} work_id, {1}
                // class_id, {2} data_obj_id, {3} state, {4} note, then {5}–{7} user ID, name and
                // session ID. Reordering here silently mismatches the template.
                String arg = String.Format(RequestConfig.TaskDataSetStatus, work_id, class_id, data_obj_id, state, note, user.ID, user.Name, user.SessionID);
                WorkFlowWebS.COIResponse wsRet = _web.TaskDataSetStatus(arg);
                if (wsRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.data = null;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = wsRet.pszResult + "，错误代码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置任务数据状态失败(WorkService.SetWorkDataState())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取任务数据状态信息
        /// </summary>
        /// <param name="work_id">工作ID</param>
        /// <param name="data_id">数据ID</param>
        /// <returns></returns>
        public Ret TaskDataGetInfo(string work_id, string data_id)
        {
            Ret ret = new Ret();
            try
            {
                // Both ids are required before the read-only fetch below. An empty one returns
                // PARAM_ERROR without contacting the service.
                if (string.IsNullOrEmpty(work_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：work_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }
                if (!work_id.StartsWith("{") && !work_id.EndsWith("}"))
                {
                    work_id = "{" + work_id + "}";
                }
                if (!data_id.StartsWith("{") && !data_id.EndsWith("}"))
                {
                    data_id = "{" + data_id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS _web = new WorkFlowWebS.WorkFlowWebS();
                // This method always requests the data with the read-only flag set to "1"; no
                // caller-supplied value changes it.
                string is_read_only = "1";
                String arg = String.Format(RequestConfig.TaskDataGetInfo, work_id, data_id, is_read_only, user.ID, user.Name, user.SessionID);
                WorkFlowWebS.COIResponse wsRet = _web.TaskDataGetInfo(arg);
                if (wsRet.nErrCode == 0)
                {
                    // A new TaskDataInfo is the fallback, so an empty pszResult yields a default
                    // object in data rather than null. A JSON body of "null" would still
                    // deserialize to null.
                    TaskDataInfo info = new TaskDataInfo();
                    if (!string.IsNullOrEmpty(wsRet.pszResult))
                    {
                        info = JsonConvert.DeserializeObject<TaskDataInfo>(wsRet.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    // On success data carries the deserialized TaskDataInfo; malformed JSON throws
                    // and is reported as UNKNOWN by the catch below.
                    ret.data = info;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = wsRet.pszResult + "，错误代码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取任务数据失败(WorkService.TaskDataGetInfo())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除流程
        /// </summary>
        /// <param name="id">流程ID</param>
        public Ret DelProcess(String id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Unlike the task methods above, the process id is passed to ProcessDelete as
                // given, without brace wrapping.
                UserInfo user = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS _web = new WorkFlowWebS.WorkFlowWebS();
                // RequestConfig.ProcessDelete takes {0} id followed by user ID, name and session
                // ID.
                String arg = String.Format(RequestConfig.ProcessDelete, id, user.ID, user.Name, user.SessionID);
                WorkFlowWebS.COIResponse wsRet = _web.ProcessDelete(arg);
                if (wsRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.data = null;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = wsRet.pszResult + "，错误代码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除流程失败(WorkService.DelProcess())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 终止流程
        /// </summary>
        /// <param name="id">流程ID</param>
        /// <param name="note">终止原因</param>
        public Ret StopProcess(String id, String note)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // As in DelProcess, the id is sent unwrapped. The stop reason in note is not
                // validated and is placed at {1} of RequestConfig.ProcessStop.
                UserInfo user = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS _web = new WorkFlowWebS.WorkFlowWebS();
                String arg = String.Format(RequestConfig.ProcessStop, id, note, user.ID, user.Name, user.SessionID);
                WorkFlowWebS.COIResponse wsRet = _web.ProcessStop(arg);
                if (wsRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.data = null;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = wsRet.pszResult + "，错误代码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "终止流程失败(WorkService.StopProcess())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 增加任务数据的意见附图
        /// </summary>
        /// <param name="work_id">工作ID</param>
        /// <param name="class_id">类别ID</param>
        /// <param name="data_id">数据ID</param>
        /// <param name="att">附件</param>
        /// <returns></returns>
        public Ret AddNoteAttach(string work_id, string class_id, string data_id, NoteAttachInfo att)
        {
            Ret ret = new Ret();
            try
            {
                // att is not among the checked parameters. A null att passes these checks and then
                // throws when its fields are read for the argument string, which the catch turns
                // into UNKNOWN.
                if (string.IsNullOrEmpty(work_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：work_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }
                // Here work_id and data_id are sent as given, without the brace wrapping that
                // SetWorkDataState and TaskDataGetInfo apply.
                UserInfo user = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS _web = new WorkFlowWebS.WorkFlowWebS();
                // The attachment contributes three values, FileServer, FileID and FileName, at
                // {3}–{5} of RequestConfig.TaskDataAddAttach, between data_id and the user fields.
                String arg = String.Format(RequestConfig.TaskDataAddAttach, work_id, class_id, data_id, att.FileServer, att.FileID, att.FileName, user.ID, user.Name, user.SessionID);
                WorkFlowWebS.COIResponse wsRet = _web.TaskDataAddAttach(arg);
                if (wsRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    // On success the raw pszResult string is returned as data without any parsing,
                    // unlike TaskDataGetInfo which deserializes it.
                    ret.data = wsRet.pszResult;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = wsRet.pszResult + "，错误代码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加任务数据的意见附图失败(WorkService.AddNoteAttach())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 内容映射
        /// </summary>
        /// <param name="work">工作对象</param>
        /// <param name="row">数据集</param>
        private void Reader_WorkInfo(WorkInfo work, IDataReader row)
        {
            // GetWorkInfo uses this mapper to copy columns of the selected row into the WorkInfo
            // by reflection rather than by naming each column here.
            Reflection.DataReaderToObject<WorkInfo>(work, row);
        }
        /// <summary>
        /// 得到工作分组类型
        /// </summary>
        public Ret GetWorkType()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Tasks whose executor is the current user are grouped by creator ID and name, so
                // each distinct creator pair appears once. The aliases _key and _value must match
                // the names that Reader_WorkKeyValue reads.
                List<WorkKeyValue> data = this.db.Select<WorkKeyValue>("CN_S_CREATOR_ID _key,CN_S_CREATOR _value")
                   .From("dbo.OI_PROCESS_TASK")
                   .Where("CN_S_EXECUTOR_ID=@uid")
                   .Parameter("uid", user.ID)
                   .GroupBy("CN_S_CREATOR_ID,CN_S_CREATOR")
                   .QueryMany(this.Reader_WorkKeyValue);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = data;
            }
            catch (Exception e)
            {
                // Any query or mapping failure, including a missing session user, is reported as
                // DB_SELECT_ERROR.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到任务分组类型失败(WorkService.GetWorkType())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取工作类型
        /// </summary>
        public Ret GetWorkCheckType()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS _web = new WorkFlowWebS.WorkFlowWebS();
                // The first template value is the fixed string "1"; the remaining three are the
                // user's ID, name and session ID.
                String arg = String.Format(RequestConfig.TaskGetCheckTypeList, "1", user.ID, user.Name, user.SessionID);
                WorkFlowWebS.COIResponse wsRet = _web.TaskGetCheckTypeList(arg);
                if (wsRet.nErrCode == 0)
                {
                    // An empty pszResult leaves this empty list in place, so callers get an empty
                    // list rather than null on success.
                    List<WorkTypeInfo> list = new List<WorkTypeInfo>();
                    if (!string.IsNullOrEmpty(wsRet.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<WorkTypeInfo>>(wsRet.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = wsRet.pszResult + "，错误代码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // Although this method calls the web service, its exceptions are reported as
                // DB_SELECT_ERROR instead of the UNKNOWN that the other web-service methods in
                // this file use.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到任务类型失败(WorkService.GetWorkCheckType())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 取得工作信息
        /// </summary>
        /// <param name="id">工作ID</param>
        public Ret GetWorkInfo(String id)
        {
            Ret ret = new Ret();
            try
            {
                // The id is neither checked nor brace-wrapped here; it is bound as a parameter and
                // compared directly with CN_G_ID, and all columns are mapped through
                // Reader_WorkInfo.
                WorkInfo data = this.db.Select<WorkInfo>("*")
                   .From("dbo.OI_PROCESS_TASK")
                   .Where("CN_G_ID=@id")
                   .Parameter("id", id)
                   .QuerySingle(this.Reader_WorkInfo);
                // SUCCESS is set whenever the query completes, so callers must inspect data to
                // tell whether a matching row was found.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = data;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到任务信息失败(WorkService.GetWorkInfo())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 工作出错
        /// </summary>
        /// <param name="work_id">工作ID</param>
        /// <param name="note">出错原因</param>
        public Ret WorkError(string work_id, string note)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(work_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：work_id空";
                    ret.data = null;
                    return ret;
                }
                // The task row with CN_G_ID equal to work_id is marked with the literal status
                // "出错" and its note replaced by the given reason. work_id is used exactly as
                // passed, without brace wrapping.
                this.db.Update("OI_PROCESS_TASK")
                    .Column("CN_S_EXEC_STATUS", "出错")
                    .Column("CN_S_NOTE", note)
                    .Where("CN_G_ID", work_id)
                    .Execute();
                // The number of affected rows is not checked, so an unknown work_id still returns
                // SUCCESS.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_UPDATE_ERROR;
                ret.msg = "更新任务信息失败(WorkService.WorkError())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #region 实体映射
        /// <summary>
        /// 返回键值对类型对象
        /// </summary>
        /// <param name="key_value">键值对对象</param>
        /// <param name="row">数据集</param>
        private void Reader_WorkKeyValue(WorkKeyValue key_value, IDataReader row)
        {
            // Both values are trimmed after reading, so a stored " abc " is returned as "abc" in
            // the grouped key/value list from GetWorkType.
            key_value.key = row.GetString("_key").Trim();
            key_value.value = row.GetString("_value").Trim();
        }
        #endregion
    }

}
