/*
 * Wraps three calls to the WorkFlowWebS service on behalf of the session user: listing process
 * instances, fetching one instance's data, and submitting a task. Each method checks its inputs,
 * fills a RequestConfig XML template with caller values passed through EscapeXml plus the user's
 * ID, name and session ID, then calls the matching service method. A COIResponse with nErrCode 0
 * becomes a SUCCESS Ret, carrying the deserialized JSON result where a payload is expected; any
 * other code becomes WEBSERVICE_UNKNOWN_ERROR with the service text and code in msg. Exceptions
 * are caught and returned as UNKNOWN, so callers only inspect Ret.
 */
using System;
using System.Collections.Generic;
using System.Web;
using TalteVo.Core;
using System.IO;
using System.Security;
using TalteVo.Services.WorkFlowWebS;
using Newtonsoft.Json;

namespace TalteVo.Services
{
    /// <summary>
    /// 工作管理
    /// </summary>
    public partial class WorkService : DataService<WorkInfo>
    {
        /// <summary>
        /// Makes a value fit to sit inside the XML request templates: SecurityElement.Escape
        /// replaces &amp;, &lt;, &gt;, " and ' with entity references, so "a&lt;b" becomes
        /// "a&amp;lt;b". Null stays null, which string.Format then writes as empty text.
        /// </summary>
        private static string EscapeXml(object value)
        {
            return value == null ? null : SecurityElement.Escape(Convert.ToString(value));
        }
        /// <summary>
        /// 得到自己创建的流程实例(待我阅读)
        /// </summary>
        /// <param name="query">请求</param>
        /// <returns></returns>
        public Ret GetWorkProcess(dynamic query = null)
        {
            Ret ret = new Ret();
            // Declared outside the try so the catch can log the exception and the finally can
            // close the writer; it stays null when validation returns early, before any log is
            // opened.
            StreamWriter sw = null;
            try
            {
                #region 请求及过滤

                // Only pindex, psize and status are checked; session_id, order, type and
                // action_type go to the template without any check.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Because query is dynamic, its members are bound at runtime; a member that cannot
                // be bound here throws, and the catch reports that as UNKNOWN rather than
                // PARAM_ERROR.
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.status))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.status空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                #region 准备日志

                // MapPath needs an active HTTP request; outside one HttpContext.Current is null,
                // and the resulting exception is caught before sw exists, so nothing is logged.
                string dir = System.Web.HttpContext.Current.Server.MapPath("~\\log\\work");
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                string fn = dir + "\\work.log";
                // Each call starts the file afresh, and the file is opened with shared access so a
                // concurrent call that also has it open does not make File.Open throw.
                sw = new StreamWriter(File.Open(fn, FileMode.Create, FileAccess.Write, FileShare.ReadWrite));
                sw.WriteLine("WorkService.GetWorkProcess(ProcessGetList)开始");
                UserInfo userInfo = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS web = new WorkFlowWebS.WorkFlowWebS();//接口对象
                sw.WriteLine("WorkFlowWebS.URL - " + web.Url);

                #endregion

                // Placeholders are filled by position, so the argument order must match
                // RequestConfig.ProcessGetList; caller-supplied fields are escaped, while the
                // session user's fields are inserted as they are.
                string web_request = string.Format(RequestConfig.ProcessGetList, "1", EscapeXml((object)query.session_id), EscapeXml((object)query.order), EscapeXml((object)query.pindex), EscapeXml((object)query.psize), EscapeXml((object)query.status), EscapeXml((object)query.type), EscapeXml((object)query.action_type), userInfo.ID, userInfo.Name, userInfo.SessionID);//Request xml
                string log_request = web_request;
                // Only the logged copy has the session identifiers replaced with "***"; the
                // service still receives the full request.
                if (!string.IsNullOrEmpty(userInfo.SessionID))
                {
                    log_request = log_request.Replace(userInfo.SessionID, "***");
                }
                string query_session_id = Convert.ToString(query.session_id);
                if (!string.IsNullOrEmpty(query_session_id))
                {
                    // The query session id is searched for in its escaped form, because that is
                    // how it appears in the formatted request; for example "a&b" appears as
                    // "a&amp;b".
                    log_request = log_request.Replace(EscapeXml(query_session_id), "***");
                }
                sw.WriteLine("request - " + log_request);
                COIResponse web_response = web.ProcessGetList(web_request);
                sw.WriteLine("response.code - " + web_response.nErrCode);
                sw.WriteLine("response.result - " + web_response.pszResult);
                // An empty pszResult yields a fresh PostWorkRetInfo instead of null, so a success
                // always carries an object.
                if (web_response.nErrCode == 0)
                {
                    PostWorkRetInfo info = new PostWorkRetInfo();
                    if (!string.IsNullOrEmpty(web_response.pszResult))
                    {
                        info = JsonConvert.DeserializeObject<PostWorkRetInfo>(web_response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.data = info;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = web_response.pszResult + "，错误代码：" + web_response.nErrCode;
                    ret.data = null;
                }
                // Written whenever no exception occurred, including when the service returned a
                // nonzero code, since that case is reported through ret rather than thrown.
                sw.WriteLine("执行成功");
                sw.WriteLine("WorkService.GetWorkProcess(ProcessGetList)结束");
            }
            catch (Exception ex)
            {
                // Failures from the service call, JSON parsing or file access all end here;
                // ret.data is cleared so no partial result is returned.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到自己创建的流程实例失败(WorkService.GetWorkPost())：" + ex.Message;
                ret.data = null;
                if (sw != null)
                {
                    sw.WriteLine("exception - " + ex.ToString());
                    sw.WriteLine("WorkService.GetWorkProcess(ProcessGetList)结束");
                }
            }
            finally
            {
                // Closing the writer flushes the log and releases the file on both the success and
                // exception paths.
                if (sw != null)
                {
                    sw.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// 得到流程数据
        /// </summary>
        /// <param name="id">流程实例id</param>
        /// <returns></returns>
        public Ret GetWorkProcessData(string id)
        {
            Ret ret = new Ret();
            try
            {
                #region 请求及过滤
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                #endregion

                UserInfo userInfo = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS web = new WorkFlowWebS.WorkFlowWebS();//接口对象

                // Same positional pattern as the list request: the escaped id, the literal "1",
                // then the session user's ID, name and session ID.
                string web_request = string.Format(RequestConfig.ProcessDataGetList, EscapeXml(id), "1", userInfo.ID, userInfo.Name, userInfo.SessionID);//Request xml
                COIResponse web_response = web.ProcessDataGetList(web_request);
                if (web_response.nErrCode == 0)
                {
                    // An empty result gives an empty list rather than null.
                    List<WorkProcessDataInfo> info = new List<WorkProcessDataInfo>();
                    if (!string.IsNullOrEmpty(web_response.pszResult))
                    {
                        info = JsonConvert.DeserializeObject<List<WorkProcessDataInfo>>(web_response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.data = info;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = web_response.pszResult + "，错误代码：" + web_response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到流程数据失败(WorkService.GetWorkData())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 提交任务
        /// </summary>
        /// <param name="id">任务id</param>
        /// <param name="node">发送节点名称</param>
        /// <returns></returns>
        public Ret PostWork(string id, string node)
        {
            Ret ret = new Ret();
            try
            {
                #region 请求及过滤
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Braces are added only when id has neither a leading "{" nor a trailing "}", so
                // "abc" becomes "{abc}" and "{abc}" is sent unchanged.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                #endregion

                UserInfo userInfo = UserSession.CurrentInfo.User;
                WorkFlowWebS.WorkFlowWebS web = new WorkFlowWebS.WorkFlowWebS();//接口对象

                // The second template slot is filled with an empty string; node is escaped like
                // the id.
                string web_request = string.Format(RequestConfig.TaskSubmit, EscapeXml(id), "", EscapeXml(node), userInfo.ID, userInfo.Name, userInfo.SessionID);//Request xml
                COIResponse web_response = web.TaskSubmit(web_request);
                // Submission returns no payload, so a success carries null data and only the code
                // tells the caller the task was accepted.
                if (web_response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.data = null;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = web_response.pszResult + "，错误代码：" + web_response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "提交任务失败(WorkService.PostWork())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
