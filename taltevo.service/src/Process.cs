/*
 * Turns process definitions and task decisions into XML requests for the WorkFlowWebS web service
 * proxy, and turns each reply into a Ret. Each public method takes the current user from
 * UserSession and fills a RequestConfig format template. The template gets XML-escaped input
 * values plus that user's ID, name and session ID. The method then calls the matching proxy
 * operation and maps nErrCode 0 to SUCCESS and any other code to WEBSERVICE_UNKNOWN_ERROR. Any
 * exception thrown along the way becomes UNKNOWN with the exception text in msg. The remaining
 * classes are plain public-field containers that AddProcess reads.
 */
using taltevo.service.WorkFlowWebS;
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Principal;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.SessionState;

namespace taltevo.service
{
    /// <summary>
    /// Process 流程设计
    /// </summary>
    public class ProcessService
    {
        /// <summary>
        /// 新增流程
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public Ret AddProcess(OIProcessInfo process)
        {
            Ret ret = new Ret();
            try
            {
                // The user is read before any XML is built, so a failing session lookup lands in
                // the catch as UNKNOWN rather than reaching the service.
                UserInfo currentUser = UserSession.CurrentInfo.User;

                // Each step renders one ProcessCreate2_StepList fragment, and the fragments are
                // concatenated in list order. A null StepList leaves this empty, so the outer
                // template still gets an empty string in that slot.
                string stepList = "";
                if(process.StepList != null)
                {
                    foreach (ProcessStepInfo step in process.StepList)
                    {
                        stepList += String.Format(RequestConfig.ProcessCreate2_StepList, XmlText(step.Name), XmlText(step.Executor), XmlText(step.ExecutorName));
                    }
                }

                

                string dataList = "";
                if (process.DataList != null)
                {
                    foreach (ProcessDataInfo step in process.DataList)
                    {
                        // Four values per data record fill the ProcessCreate2_DataList template in
                        // the order ID, ClsID, Name, Note. The template's placeholders must match
                        // that order.
                        dataList += String.Format(RequestConfig.ProcessCreate2_DataList, XmlText(step.ID), XmlText(step.ClsID), XmlText(step.Name), XmlText(step.Note));
                    }
                }
                

                string varList = "";
                if (process.VarList != null)
                {
                    foreach (ProcessVarInfo step in process.VarList)
                    {
                        // The third template argument is always an empty string, so whatever that
                        // placeholder is, no caller can set it.
                        varList += String.Format(RequestConfig.ProcessCreate2_VarList, XmlText(step.Name), XmlText(step.IsNum), "");
                    }
                }
                

                WorkFlowWebS.WorkFlowWebS proxy = new WorkFlowWebS.WorkFlowWebS();
                // The outer template takes fourteen arguments in a fixed order, indices 0 to 13.
                // The three list fragments sit at 8 to 10 and the user fields at 11 to 13, so
                // reordering this call or the template breaks the request. The fragments are
                // passed unescaped because their parts were already escaped.
                string contentXml = String.Format(RequestConfig.ProcessCreate2,
                    XmlText(process.CallbackURL),
                    XmlText(process.Type),
                    XmlText(process.ActionType),
                    XmlText(process.FromType),
                    XmlText(process.Urgent),
                    XmlText(process.Important),
                    XmlText(process.Name),
                    XmlText(process.Desc),
                    stepList,
                    dataList,
                    varList,
                    XmlText(currentUser.ID),
                    XmlText(currentUser.Name),
                    XmlText(currentUser.SessionID)
                ); ;

                //使用协同工单接口(ProcessCreate2)新建工单WorkFlowWebS.asmx
                COIResponse response = proxy.ProcessCreate2(contentXml);
                // Only nErrCode 0 counts as success, and every nonzero code collapses to one
                // generic result code. The service's own text is kept in msg.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success the raw pszResult string is handed back unchanged as data.
                    ret.data = response.pszResult;
                }else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "WorkFlowWebS.ProcessCreate2：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // The full exception text, including the stack trace, goes into msg.
                ret.msg = "新增流程失败(ProcessService.AddProcess)，" +ex.ToString() ;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 流程任务提交
        /// </summary>
        /// <param name="id">任务GUID</param>
        /// <param name="node">提交到的步骤名称</param>
        /// <returns></returns>
        public Ret TaskSubmit(string id, string node)
        {
            Ret ret = new Ret();
            try
            {
                // A null or empty id returns PARAM_ERROR before the session or the service is
                // touched.
                if(string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "任务流程提交失败，参数错误，id空";
                    ret.data = null;
                    return ret;
                }

                // The id is wrapped only when it has neither brace. For example, "abc" becomes
                // "{abc}", while "{abc" or "abc}" pass through as they are.
                if(!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo currentUser = UserSession.CurrentInfo.User;

                WorkFlowWebS.WorkFlowWebS proxy = new WorkFlowWebS.WorkFlowWebS();
                // The opinion slot always gets the same fixed literal, so this path cannot carry a
                // caller-supplied note. A null node still formats, as an empty string.
                string taskXml = String.Format(RequestConfig.TaskSubmit,
                    XmlText(id),
                    "同意",
                    XmlText(node),
                    XmlText(currentUser.ID),
                    XmlText(currentUser.Name),
                    XmlText(currentUser.SessionID)); ;

                //使用协同工单接口(TaskSubmit)提交任务WorkFlowWebS.asmx
                COIResponse response = proxy.TaskSubmit(taskXml);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The braced id is appended directly after the service result, with no
                    // separator. For example, result "R" and id "abc" give "R{abc}".
                    ret.data = response.pszResult + id;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "WorkFlowWebS.TaskSubmit：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "任务流程提交失败(ProcessService.TaskSubmit)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 流程任务不同意
        /// </summary>
        /// <param name="id">任务GUID</param>
        /// <param name="note">意见</param>
        /// <returns></returns>
        public Ret TaskReject(string id, string note)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "任务流程不同意失败，参数错误，id空";
                    ret.data = null;
                    return ret;
                }

                // The same brace rule as in TaskSubmit applies, so an id with only one brace is
                // sent as given.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo currentUser = UserSession.CurrentInfo.User;

                WorkFlowWebS.WorkFlowWebS proxy = new WorkFlowWebS.WorkFlowWebS();
                // The note is escaped and fills the template's opinion slot. A null note formats
                // as an empty string.
                string taskXml = String.Format(RequestConfig.TaskReject,
                    XmlText(id),
                    XmlText(note),
                    XmlText(currentUser.ID),
                    XmlText(currentUser.Name),
                    XmlText(currentUser.SessionID)); ;

                //使用协同工单接口(TaskReject)退回任务WorkFlowWebS.asmx
                COIResponse response = proxy.TaskReject(taskXml);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Success returns no data, unlike TaskSubmit and AddProcess.
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "WorkFlowWebS.TaskReject：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "任务流程不同意失败(ProcessService.TaskReject)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, quote and apostrophe with XML
        /// entities, so a value like "a&lt;b" becomes "a&amp;lt;b" and cannot break the template's
        /// markup. Null stays null, and String.Format then renders it as an empty string.
        /// </summary>
        private static string XmlText(string value)
        {
            return value == null ? null : SecurityElement.Escape(value);
        }

    }

    /// <summary>
    /// 流程
    /// </summary>
    public class OIProcessInfo
    {
        /// <summary>
        /// 回调地址
        /// </summary>
        public string CallbackURL;
        /// <summary>
        /// 流程类型
        /// </summary>
        public string Type;
        /// <summary>
        /// 流程处理类型
        /// </summary>
        public string ActionType;
        /// <summary>
        /// 流程发起类型
        /// </summary>
        public string FromType;
        /// <summary>
        /// 缓急
        /// </summary>
        public string Urgent;
        /// <summary>
        /// 重要
        /// </summary>
        public string Important;
        /// <summary>
        /// 标题
        /// </summary>
        public string Name;
        /// <summary>
        /// 描述
        /// </summary>
        public string Desc;
        /// <summary>
        /// 过程节点
        /// </summary>
        public List<ProcessStepInfo> StepList;
        /// <summary>
        /// 相关文件
        /// </summary>
        public List<ProcessDataInfo> DataList;
        /// <summary>
        /// 变量列表
        /// </summary>
        public List<ProcessVarInfo> VarList;
    }

    /// <summary>
    /// 过程步骤
    /// </summary>
    public class ProcessStepInfo
    {
        /// <summary>
        /// 节点名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 处理人
        /// </summary>
        public string Executor;
        /// <summary>
        /// 处理人名称
        /// </summary>
        public string ExecutorName;
    }

    /// <summary>
    /// 相关文件
    /// </summary>
    public class ProcessDataInfo
    {
        /// <summary>
        /// 记录ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 记录所在表的表名
        /// </summary>
        public string ClsID;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 说明
        /// </summary>
        public string Note;
    }

    /// <summary>
    /// 变量
    /// </summary>
    public class ProcessVarInfo
    {
        /// <summary>
        /// 变量名
        /// </summary>
        public string Name;
        /// <summary>
        /// 是否数值
        /// </summary>
        public string IsNum;
    }

}
