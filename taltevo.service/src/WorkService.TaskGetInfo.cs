/*
 * Fetches one task's details for the current session user and returns them in a Ret. The id is
 * normalised, then sent with the user's ID, name and session ID to the ZenvitiaWebS TaskGetInfo
 * call, using the RequestConfig.Task_GetInfo template. The XML reply's Task element is copied
 * field by field into a WorkInfo. A favourite flag comes from a count on OI_TASK_ATTENTION, and
 * two attachment lists come from TaskAttachGetList. Every outcome is reported through code and
 * msg, and data holds the WorkInfo only when all steps succeed.
 */
using FluentData;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using taltevo.service.ZenvitiaWebS;
using System.Xml;

namespace taltevo.service
{
    public partial class WorkService : DataService
    {
        #region 任务
        #region 基本信息管理
        /// <summary>
        /// 获取单个任务信息
        /// </summary>
        /// <param name="id">任务ID。支持以花括号开头、结尾，也支持去掉。</param>
        /// <returns></returns>
        public Ret TaskGetInfo(string id)
        {
            // One Ret carries every outcome; each failure path sets code and msg and clears data,
            // so callers should check code before reading data.
            Ret retI = new Ret();
            try
            {
                // Null or empty ids are rejected with PARAM_ERROR before any remote call or
                // database query is made.
                if (string.IsNullOrEmpty(id))
                {
                    retI.code = ResultCode.PARAM_ERROR;
                    retI.msg = "参数错误：id空";
                    retI.data = null;
                    return retI;
                }
                // An id with neither brace gets both, e.g. "abc" becomes "{abc}"; an id that
                // already starts or ends with a brace is used exactly as given.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                    id = "{" + id + "}";
                // The session user supplies the ID, name and session ID for the remote request,
                // and the same ID is reused below as the creator in the favourite query.
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS zenvitiaS = new ZenvitiaWebS.ZenvitiaWebS();
                // The template is filled positionally: the braced id, the literal "0", then the
                // user's ID, name and session ID.
                string json = string.Format(RequestConfig.Task_GetInfo,
                    id, "0", user.ID, user.Name, user.SessionID);
                COIResponse res = zenvitiaS.TaskGetInfo(json);
                // Only nErrCode 0 continues to parsing; any other value goes to the else branch,
                // which returns the service's own result text.
                if (res.nErrCode == 0)
                {
                    // When newDoc yields null the reply could not be loaded, so the raw pszResult
                    // is returned as msg with XML_LOAD_ERROR.
                    XmlDocument doc = XmlFun.newDoc(res.pszResult);
                    if (doc == null)
                    {
                        retI.code = ResultCode.XML_LOAD_ERROR;
                        retI.msg = res.pszResult;
                        retI.data = null;
                        return retI;
                    }
                    // The XPath "//Task" takes the first Task element at any depth; all fields
                    // below are read relative to it.
                    XmlElement el = doc.SelectSingleNode("//Task") as XmlElement;
                    WorkInfo info = new WorkInfo();
                    // Values are copied as read from the XML, with no conversion, so numeric, date
                    // and flag fields keep whatever text form the service sends.
                    info.CN_G_ID = XmlFun.selectAttributValue(el, "ID");	// 任务ID
                    info.CN_S_TASK_CODE = XmlFun.selectAttributValue(el, "Code");	    // 任务编码
                    info.CN_N_TASK_TYPE = XmlFun.selectAttributValue(el, "Type");		// 任务分类
                    info.CN_S_STATE = XmlFun.selectAttributValue(el, "State");		// 状态
                    info.CN_N_PLAN_TYPE = XmlFun.selectAttributValue(el, "PlanType"); 	// 计划类型
                    info.CN_S_TASK_STATE = XmlFun.selectAttributValue(el, "PlanState");		// 计划状态
                    info.CN_N_ACT_TYPE = XmlFun.selectAttributValue(el, "ActType"); 		// 活动类型
                    info.CN_N_QUADRANT = XmlFun.selectAttributValue(el, "Quadrant");	// 四象限，依据重要性与紧急性原则
                    info.CN_C_MILESTONE = XmlFun.selectAttributValue(el, "IsMilestone");		// 是否是里程碑
                    info.CN_S_TAKEON_ID = XmlFun.selectAttributValue(el, "Takeon"); 		// 承担者ID
                    info.CN_S_TAKEON_NAME = XmlFun.selectAttributValue(el, "TakeonName"); 	// 承担者名称
                    info.CN_D_SET_TAKEON = XmlFun.selectAttributValue(el, "SetTakeonDate"); 	// 设置承担者时间
                    info.CN_S_RES_ID = XmlFun.selectAttributValue(el, "TakeonRes"); 		// 承担者资源
                    info.CN_S_RES_NAME = XmlFun.selectAttributValue(el, "TakeonResName"); 	// 资源名称
                    info.CN_S_TAKEON_ROLE = XmlFun.selectAttributValue(el, "TakeonRole"); 	// 承担者角色
                    info.CN_S_PIC_ROLE = XmlFun.selectAttributValue(el, "PicRole");			// 指派角色
                    info.CN_T_PLAN_START = XmlFun.selectAttributValue(el, "PlanStart"); 	// 计划开始日期
                    info.CN_D_PLAN_DUE = XmlFun.selectAttributValue(el, "PlanDue"); 	// 计划结束日期
                    info.CN_N_P_PERIOD = XmlFun.selectAttributValue(el, "PlanPeriod"); 	// 计划工期
                    info.CN_N_WORK_UNIT = XmlFun.selectAttributValue(el, "WorkUnit"); 	// 计划工作单位
                    info.CN_N_PLAN_WH = XmlFun.selectAttributValue(el, "PlanWH"); 		// 计划工时
                    info.CN_N_GAP_DAY = XmlFun.selectAttributValue(el, "GapDay");		// 时差
                    info.CN_T_ACT_START = XmlFun.selectAttributValue(el, "ActStartTime"); 	// 实际开始时间
                    info.CN_T_FINISH = XmlFun.selectAttributValue(el, "FinishTime"); 	// 实际结束时间
                    info.CN_N_R_PERIOD = XmlFun.selectAttributValue(el, "RealPeriod"); 	// 实际工期
                    info.CN_N_ACTUAL_WH = XmlFun.selectAttributValue(el, "ActWH"); 		// 实际工时
                    info.CN_T_SUBMIT = XmlFun.selectAttributValue(el, "SubmitTime"); 	// 提交时间
                    info.CN_N_SUBMIT_COUNT = XmlFun.selectAttributValue(el, "SubmitCount"); 	// 提交次数
                    info.CN_G_PRJ_ID = XmlFun.selectAttributValue(el, "PrjID"); 		// 项目ID
                    // PrjName is read with selectNodeValue, unlike its neighbours; Name,
                    // RelPerson, Desc and the other longer text fields further down use the same
                    // helper.
                    info.CN_S_PRJ_NAME = XmlFun.selectNodeValue(el, "PrjName"); 		// 项目名称
                    info.CN_S_PHASE_NAME = XmlFun.selectAttributValue(el, "PhaseName"); 	// 阶段名称
                    info.CN_N_GPT_ID = XmlFun.selectAttributValue(el, "GptID"); 		// 组内任务ID
                    info.CN_S_PRE_T_ID = XmlFun.selectAttributValue(el, "PreTID");		// 前置任务ID
                    info.CN_G_PTASK_ID = XmlFun.selectAttributValue(el, "ParentTaskID"); 	// 父级任务ID
                    info.CN_N_PTASK_TYPE = XmlFun.selectAttributValue(el, "ParentTaskType"); 	// 父级任务类型
                    info.CN_S_CREATOR_ID = XmlFun.selectAttributValue(el, "Creator"); 	// 创建人ID
                    info.CN_S_CREATOR = XmlFun.selectAttributValue(el, "CreatorName"); 	// 创建人名称
                    info.CN_T_CREATE = XmlFun.selectAttributValue(el, "CreateTime"); 	// 创建日期
                    info.CN_S_CHECKER = XmlFun.selectAttributValue(el, "Checker"); 	// 审核人ID
                    info.CN_S_CHECKER_NAME = XmlFun.selectAttributValue(el, "CheckerName"); 	// 审核人名称
                    info.CN_S_PIC = XmlFun.selectAttributValue(el, "Pic"); 		// 指派人ID
                    info.CN_S_PIC_NAME = XmlFun.selectAttributValue(el, "PicName"); 	// 指派人名称
                    info.CN_G_RM_STYLE = XmlFun.selectAttributValue(el, "RemindStyleID"); 	// 完成提醒方式
                    info.CN_S_RM_STYLE_NAME = XmlFun.selectAttributValue(el, "RemindStyleName");	// 完成提醒方式名称
                    info.CN_N_FROM_TYPE = XmlFun.selectAttributValue(el, "FromType"); 		// 任务来源
                    info.CN_G_FROM_OBJID = XmlFun.selectAttributValue(el, "FromObjID"); 		// 任务来源对象的id
                    info.CN_N_DISCUS = XmlFun.selectAttributValue(el, "Disc"); 		// 讨论数量
                    info.CN_N_ATTACHFILE = XmlFun.selectAttributValue(el, "AttachFile"); 	// 附件数量
                    info.CN_N_PROGRESS = XmlFun.selectAttributValue(el, "Progress"); 	// 任务进度
                    info.CN_N_ANALYSIS = XmlFun.selectAttributValue(el, "Analysis"); 	// 健康程度
                    info.CN_G_CLS_CATALOG_ID = XmlFun.selectAttributValue(el, "TaskClsID"); 	// 任务类别ID
                    info.CN_S_TASK_CLS = XmlFun.selectAttributValue(el, "TaskClsName"); 	// 任务类别名称
                    info.CN_G_PROCESS_ID = XmlFun.selectAttributValue(el, "ProcessID"); 	// 流程进展ID
                    info.CN_G_PRO_TASK_ID = XmlFun.selectAttributValue(el, "ProcTaskID"); 	// 流程任务ID
                    info.HasRelObj = XmlFun.selectAttributValue(el, "HasRelObj"); 		// 是否存在关联对象
                    info.HasNewDynamic = XmlFun.selectAttributValue(el, "HasNewDynamic");		// 是否存在新动态
                    info.HasNewDisc = XmlFun.selectAttributValue(el, "HasNewDisc"); 		// 是否存在新讨论
                    info.HasNewAttach = XmlFun.selectAttributValue(el, "HasNewAttach"); 		// 是否存在新附件
                    info.OpPurview = XmlFun.selectAttributValue(el, "OpPurview"); 		// 操作权限说明
                    info.CN_S_REL_PERSONS = XmlFun.selectNodeValue(el, "RelPerson"); 		// 关联的人
                    info.CN_C_SHOW_PATH = XmlFun.selectAttributValue(el, "ShowPTaskPath"); 	// 显示路径
                    info.CN_G_RS_START = XmlFun.selectAttributValue(el, "StartRemindStyleID"); 	// 开始提醒方式
                    info.CN_S_RS_STYLE_NAME = XmlFun.selectAttributValue(el, "StartRemindStyleName");	// 开始提醒方式名称
                    info.DueType = XmlFun.selectAttributValue(el, "DueType"); 		// 到期类型
                    info.PutOffDay = XmlFun.selectAttributValue(el, "PutOffDay"); 		// 可延期天数
                    info.CN_S_NAME = XmlFun.selectNodeValue(el, "Name");			// 任务名称
                    info.CN_S_PTASK_PATH = XmlFun.selectNodeValue(el, "PTaskPath");		// 父级任务路径
                    info.CN_S_DESC = XmlFun.selectNodeValue(el, "Desc"); 		// 任务描述
                    info.CN_S_EXTDATA = XmlFun.selectNodeValue(el, "ExtData"); 		// 扩展字段
                    info.CN_S_FILE_PATH = XmlFun.selectNodeValue(el, "FilePath"); 		// 文件路径
                    info.CN_S_CHECK_ITEM = XmlFun.selectNodeValue(el, "CheckItem"); 		// 审核内容
                    info.CN_S_AUDITOR_SET = XmlFun.selectNodeValue(el, "AuditorSet"); 	// 审核人设定
                    info.CN_S_OUTPUT_FILE_DEF = XmlFun.selectNodeValue(el, "OutputFileDef"); 	// 交付文件定义
                    info.CN_S_TAGS = XmlFun.selectNodeValue(el, "Tag"); 		// 任务标记
                    info.CN_S_NOTE = XmlFun.selectNodeValue(el, "Note");		// 备注
                    info.CN_S_RELEASE_NOTE = XmlFun.selectNodeValue(el, "ReleaseNote"); 	// 发布备注
                    // RelPerson is read a second time and parsed as a JSON array of
                    // WorkRelPersonInfo; if the text is null or not valid JSON, the exception is
                    // caught below and the whole call fails with UNKNOWN.
                    info.relpsn = JsonConvert.DeserializeObject<List<WorkRelPersonInfo>>(
                        XmlFun.selectNodeValue(el, "RelPerson"));

                    // 是否收藏
                    int asr = db.Sql("select count(1) from OI_TASK_ATTENTION where CN_G_TASK_ID=@id and CN_S_CREATOR=@uid")
                        .Parameter("id", id.Replace("{", "").Replace("}", ""), DataTypes.Object, ParameterDirection.Input)
                        .Parameter("uid", user.ID, DataTypes.Object, ParameterDirection.Input)
                        .QuerySingle<int>();
                    // The query above passes the id with all braces removed, e.g. "{abc}" as
                    // "abc", and counts rows for this task and user; any count above zero sets
                    // atten to "1", otherwise it is "0".
                    if(asr > 0)
                    {
                        info.atten = "1";
                    } else {
                        info.atten = "0";
                    }

                    // 附件
                    WorkService sc = new WorkService();
                    // The two TaskAttachGetList calls below differ only in outtype, "0" for
                    // ordinary attachments and "1" for versioned ones; pindex "1" with psize "999"
                    // requests a first page of up to 999 entries for the braced id.
                    Ret rerr = new Ret();
                    var df = new
                    {
                        id = id, seesionid = "", pindex = "1", code = "", attachname = "", includesubtask = "", outtype = "0", orderby = "", psize = "999"
                    };
                    // The anonymous object is passed as is, so its member names, including
                    // seesionid, must match what TaskAttachGetList reads.
                    rerr = sc.TaskAttachGetList(df);
                    // A failed attachment lookup aborts the whole call with
                    // WEBSERVICE_UNKNOWN_ERROR, discarding the task fields already read; msg
                    // carries the task reply text, not the attachment error.
                    if (rerr.code != ResultCode.SUCCESS)
                    {
                        retI.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        retI.msg = res.pszResult;
                        retI.data = null;
                        return retI;
                    }

                    // upfile starts as an empty list, so when no data comes back the client gets
                    // an empty list rather than null.
                    info.upfile = new List<WorkUpFileInfo>();
                    // Count >= 0 holds for any non-null Body, so in practice the list is taken
                    // whenever data is present.
                    if(rerr.data != null && rerr.data.Body.Count >= 0)
                    {
                        info.upfile = rerr.data.Body;
                    }

                    // 版本附件
                    var df2 = new
                    {
                        id = id, seesionid = "", pindex = "1", code = "", attachname = "", includesubtask = "", outtype = "1", orderby = "", psize = "999"
                    };
                    rerr = sc.TaskAttachGetList(df2);
                    // Same handling as the first attachment call: failure discards everything and
                    // returns WEBSERVICE_UNKNOWN_ERROR.
                    if (rerr.code != ResultCode.SUCCESS)
                    {
                        retI.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        retI.msg = res.pszResult;
                        retI.data = null;
                        return retI;
                    }

                    // Like upfile, upfile_version starts empty so it is never null on success.
                    info.upfile_version = new List<WorkUpFileVersionInfo>();
                    if (rerr.data != null && rerr.data.Body.Count >= 0)
                    {
                        List<WorkUpFileInfo> dt = rerr.data.Body;
                        // The whole versioned list is wrapped in a single WorkUpFileVersionInfo,
                        // so upfile_version holds at most one entry, and it holds one even when
                        // the list is empty.
                        info.upfile_version.Add(new WorkUpFileVersionInfo() {
                            upfile = dt
                        });
                    }

                    // Success is set only after the task fields, favourite flag and both
                    // attachment lists have all been filled.
                    retI.code = ResultCode.SUCCESS;
                    retI.msg = "";
                    retI.data = info;
                } else
                {
                    // The message is prefixed with the remote method name so the service's error
                    // text can be told apart from local failures.
                    retI.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    retI.msg = "ZenvitiaWebS.TaskGetInfo：" + res.pszResult;
                    retI.data = null;
                    return retI;
                }
            } catch (Exception e) {
                // Any exception thrown in the try block, for example from XML reading, JSON
                // parsing, the database query or the remote call, ends up here as UNKNOWN with the
                // exception message appended.
                retI.code = ResultCode.UNKNOWN;
                retI.msg = "得到任务信息失败(WorkService.TaskGetInfo())：" + e.Message;
                retI.data = null;
            }
            // Reached by the success path and by the catch block; the early failure branches have
            // already returned from inside the try.
            return retI;
        }
        #endregion
        #endregion
    }
}
