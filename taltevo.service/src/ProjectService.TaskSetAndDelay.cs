/*
 * Turns task edits (dates, urgency quadrant, assignee, forwarding, related persons, confirmer,
 * output file definition) and task-delay actions (submit, return, apply, update, audit, fetch)
 * into XML request strings for the ZenvitiaWebS web service. Every public method follows the same
 * path. It checks the id, wraps it in braces, and fills a RequestConfig template with its
 * arguments plus the current user's ID, name and session ID. It then calls the matching web method
 * and maps the response to a Ret. A zero nErrCode gives SUCCESS, any other code gives
 * WEBSERVICE_UNKNOWN_ERROR with the service text, and any exception gives UNKNOWN. Only
 * TaskDelayGetInfo returns data, which it parses from the XML the service sends back.
 */
using taltevo.service.ZenvitiaWebS;
using System;
using System.Collections.Generic;
using System.Web;

namespace taltevo.service
{
    /// <summary>
    /// 项目相关服务
    /// </summary>
    public partial class ProjectService : DataService
    {
 
    #region 任务功能

        /// <summary>
        /// 转义写入请求XML的文本
        /// </summary>
        private static string XmlText(string s)
        {
            // SecurityElement.Escape replaces <, >, &, " and ' with their XML entities, so "R&D
            // <1>" becomes "R&amp;D &lt;1&gt;" and free text cannot break the request XML. A null
            // argument returns null, and string.Format renders null as an empty string, so an
            // omitted optional field simply leaves its slot empty.
            return s == null ? null : System.Security.SecurityElement.Escape(s);
        }

        /// <summary>
        /// 修改开始或截至日期
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="start">开始时间，格式：yyyymmdd,为空不变</param>
        /// <param name="due">截至日期，格式：yyyymmdd,为空不变</param>
        /// <returns></returns>
        public Ret TaskSetDate(string id, string start, string due)
        {
            // The Ret is filled in exactly one of three places (parameter error, service result or
            // exception) and is returned once at the end.
            Ret r = new Ret();
            try
            {
                // A missing id returns PARAM_ERROR before the session is read or the service is
                // called.
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // Braces are added only when the id has neither brace: "abc" becomes "{abc}". An
                // id that already starts with "{" or ends with "}" is sent as it is.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                // The user's ID, name and session ID are read from the session on every call and
                // travel in the request, so these methods depend on the session of the calling
                // request.
                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // The template slots are, in order, id, start, due, user ID, user name and session
                // ID. The dates are not checked here, so their format is left to the service.
                string cszRequest = string.Format(RequestConfig.Task_SetDate, XmlText(id), XmlText(start), XmlText(due), u.ID, u.Name, u.SessionID);
                COIResponse res = webserver.TaskSetDate(cszRequest);
                // Only nErrCode 0 counts as success, and pszResult is ignored in that case.
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's own error text follows a prefix that names the web method, so
                    // the caller can tell which remote operation failed.
                    r.msg = "ZenvitiaWebS.Task_SetDate：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                // Every exception ends here, including one thrown by the web call. ex.ToString()
                // puts the full exception text, stack trace included, into msg.
                r.code = ResultCode.UNKNOWN;
                r.msg = "修改开始或截至日期失败(ProjectService.TaskSetDate)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 修改任务的紧急和重要程度
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="quadrant">
        ///  1: "重要紧急",
        ///  2: "重要不紧急",
        ///  3: "不重要但紧急",
        ///  4: "不重要也不急"
        /// </param>
        /// <returns></returns>
        public Ret TaskSetUrgentImportance(string id, string quadrant)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate: only a bare id gets wrapped.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // quadrant is sent as text and is not range-checked here. A value outside 1–4
                // reaches the service, and any rejection comes back through nErrCode.
                string cszRequest = string.Format(RequestConfig.Task_SetUrgentImportance, XmlText(id), XmlText(quadrant), u.ID, u.Name, u.SessionID);
                COIResponse res = webserver.TaskSetUrgentImportance(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.TaskSetUrgentImportance：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                // The catch message and the failure prefix name the operation differently, but
                // both identify this method's call.
                r.msg = "修改任务重要紧急程度失败(ProjectService.Task_SetUrgentImportance)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 修改任务的执行人
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="exec">执行人信息，发消息用(只取第一个)</param>
        /// <returns></returns>
        public Ret TaskSetTakon(string id, List<WorkPsnInfo> exec)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // Only the first entry of exec is used, and further entries are ignored. A null or
                // empty list throws here, and the catch turns that into an UNKNOWN result.
                var FirstInfo = exec[0];
                // After the three session fields, the template also takes the first person's resid
                // and resname. The slot order here therefore differs from the forward templates,
                // and the arguments must match the template's placeholders.
                string cszRequest = string.Format(RequestConfig.Task_SetTakon, XmlText(id), FirstInfo.id, XmlText(FirstInfo.name), u.ID, u.Name, u.SessionID, FirstInfo.resid, FirstInfo.resname);
                COIResponse res = webserver.TaskSetTakon(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.Task_SetTakon：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "修改任务执行人失败(ProjectService.TaskSetTakon)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }


        /// <summary>
        /// 转发任务
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="exec">执行人信息，发消息用(只取第一个)</param>
        /// <param name="send">是否发送消息</param>
        /// <param name="desc">备注</param>
        /// <returns></returns>
        public Ret TaskForward(string id, List<WorkPsnInfo> exec, string send, string desc)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // As in TaskSetTakon, only the first person is used, and an empty or null list
                // ends as UNKNOWN through the catch.
                var FirstInfo = exec[0];
                // The template takes the task id, the first person's id and escaped name, and the
                // escaped remark desc, followed by the three session fields.
                string cszRequest = string.Format(RequestConfig.Task_Forward, XmlText(id), FirstInfo.id, XmlText(FirstInfo.name), XmlText(desc), u.ID, u.Name, u.SessionID);
                COIResponse res = webserver.TaskForward(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.Task_Forward：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "转发任务失败(ProjectService.TaskForward)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }


        /// <summary>
        /// 批量转发任务
        /// </summary>
        /// <param name="exec">执行人信息，发消息用(只取第一个)</param>
        /// <param name="send">是否发送消息</param>
        /// <param name="desc">备注</param>
        /// <returns></returns>
        public Ret TaskbatchForward(string id, List<WorkPsnInfo> exec, string send, string desc)
        {
            Ret r = new Ret();
            try
            {
                // Only emptiness is checked. Unlike the single-task methods, the id is not
                // brace-wrapped afterwards.
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // Only the first person in exec is used, and an empty or null list throws and ends
                // as UNKNOWN.
                var FirstInfo = exec[0];
                // The id goes into the batch template exactly as passed in. The other slots follow
                // the same order as in TaskForward.
                string cszRequest = string.Format(RequestConfig.Task_Batch_Forward , id, FirstInfo.id, XmlText(FirstInfo.name), XmlText(desc), u.ID, u.Name, u.SessionID);
                // Batch forwarding uses the same TaskForward web method as single forwarding, and
                // only the template differs.
                COIResponse res = webserver.TaskForward(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.TaskForward：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "转发任务失败(ProjectService.TaskbatchForward)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 修改任务相关人信息
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="rel">相关人信息</param>
        /// <returns></returns>
        public Ret TaskSetRelPerson(string id, List<WorkRelPersonInfo> rel)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                // strRel collects one Task_SetRelPersonU fragment per person, in list order. An
                // empty list leaves it "", so the request carries no persons. A null list throws
                // and ends as UNKNOWN.
                string strRel = "";
                if (rel.Count > 0)
                {
                    foreach (WorkRelPersonInfo item in rel)
                    {
                        // Each fragment takes the person's ID as given and the escaped name. Two
                        // people give two concatenated fragments that fill one slot of the outer
                        // template.
                        strRel += string.Format(RequestConfig.Task_SetRelPersonU, item.CN_S_PERSON_ID, XmlText(item.CN_S_PERSON_NAME));
                    }
                }


                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // strRel is inserted without XmlText because it is already XML, and escaping it
                // again would turn its tags into text.
                string cszRequest = string.Format(RequestConfig.Task_SetRelPerson, XmlText(id), strRel, u.ID, u.Name, u.SessionID);
                COIResponse res = webserver.TaskSetRelPerson(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.Task_SetRelPerson：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "修改任务相关人信息失败(ProjectService.TaskSetRelPerson)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 修改任务确认人
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="review">确认人ID(为空表示取消)，GUID，带花括号{}</param>
        /// <returns></returns>
        public Ret TaskSetAuditorSet(string id, string review)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate. The review ID gets no such
                // wrapping.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // review is escaped but not brace-wrapped here, so a confirmer ID must arrive in
                // its final form. A null or empty review leaves its slot empty.
                string cszRequest = string.Format(RequestConfig.Task_SetAuditorSet, XmlText(id), XmlText(review), u.ID, u.Name, u.SessionID);
                COIResponse res = webserver.TaskSetAuditorSet(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.Task_SetAuditorSet：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "修改任务确认人失败(ProjectService.TaskSetAuditorSet)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 设置输出文件定义
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="outfile">输出文件定义, 为空表示清除</param>
        /// <returns></returns>
        public Ret TaskSetOutFileDef(string id, string outfile)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // The slots are id, outfile and then the three session fields, the same order as
                // TaskSetAuditorSet.
                string cszRequest = string.Format(RequestConfig.Task_SetOutFileDef, XmlText(id), outfile, u.ID, u.Name, u.SessionID);
                COIResponse res = webserver.TaskSetOutFileDef(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.Task_SetOutFileDef：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "设置输出文件定义失败(ProjectService.TaskSetOutFileDef)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 任务延期申请提交
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="note">提交备注</param>
        /// <returns></returns>
        public Ret TaskDelaySubmit(string id, string note)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // Here the note comes after the three session fields, unlike the edit methods,
                // where the task fields come first.
                string cszRequest = string.Format(RequestConfig.Task_Delay_Submit, XmlText(id), u.ID, u.Name, u.SessionID, XmlText(note));
                COIResponse res = webserver.TaskDelaySubmit(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.TaskDelaySubmit：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "延期申请提交失败(ProjectService.TaskDelaySubmit)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 任务延期申请退回
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="note">退回备注</param>
        /// <returns></returns>
        public Ret TaskDelayGoback(string id, string note)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // The slot order is the same as TaskDelaySubmit, and only the template and web
                // method differ.
                string cszRequest = string.Format(RequestConfig.Task_Delay_Goback, XmlText(id), u.ID, u.Name, u.SessionID, XmlText(note));
                COIResponse res = webserver.TaskDelayGoback(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.TaskDelayGoback：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "延期申请不同意失败(ProjectService.TaskDelayGoback)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }


        /// <summary>
        /// 任务延期申请
        /// </summary>
        /// <param name="dinfo">延期申请信息</param>
        /// <returns></returns>
        public Ret TaskDelayApply(TaskDelayApplyInfo dinfo)
        {
            Ret r = new Ret();
            try
            {
                // Only dinfo itself is checked. A null ET, DP or upfile list, or a null dinfo.ID,
                // throws later and ends as UNKNOWN.
                if (dinfo == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：dinfp空";
                    r.data = null;
                    return r;
                }

                // strET, strDP and sXMLraw each build up repeated XML fragments. Each is inserted
                // whole into one slot of the outer template without further escaping.
                string strET = "";
                string strDP = "";

                if (dinfo.ET.Count > 0)
                {
                    foreach (var item in dinfo.ET)
                    {
                        string sID = item.ID;
                        // Related-event ids follow the same brace rule as task ids: "abc" becomes
                        // "{abc}", and an id with a brace on either end is kept.
                        if (!item.ID.StartsWith("{") && !item.ID.EndsWith("}"))
                        {
                            sID = "{" + item.ID + "}";
                        }

                        // Code and Type go in as given, and only the ID and Name pass through
                        // XmlText.
                        strET += string.Format(RequestConfig.Task_Delay_Apply_ET, item.Code, XmlText(sID), item.Type, XmlText(item.Name));
                    }
                }


                if (dinfo.DP.Count > 0)
                {
                    foreach (var item in dinfo.DP)
                    {
                        string sAuditorID = item.AuditorID;//OM_EMPLOYEE,签核类型(AuditorType)为1表示个人
                        // Braces are added only for AuditorType "1". For example, type "1" with
                        // "abc" sends "{abc}", while any other type with "abc" sends "abc"
                        // unchanged.
                        if (item.AuditorType == "1")
                        {
                            if (!item.AuditorID.StartsWith("{") && !item.AuditorID.EndsWith("}"))
                            {
                                sAuditorID = "{" + item.AuditorID + "}";
                            }
                        }

                        // Every field of a responsibility step is escaped, including the type and
                        // ID.
                        strDP += string.Format(RequestConfig.Task_Delay_Apply_DP, XmlText(item.Name), XmlText(item.AuditorType), XmlText(sAuditorID), XmlText(item.AuditorName));
                    }
                }

                string sXMLraw = string.Empty;
                if (dinfo.upfile.Count > 0)
                {
                    foreach (var upfile in dinfo.upfile)
                    {
                        // The file server always comes from the FILE_SERVER app setting, which
                        // replaces whatever the client sent. The assignment also changes the
                        // caller's upfile objects.
                        upfile.CN_S_FILE_SERVER = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                        // All braces are stripped before wrapping, so "abc", "{abc" and "{abc}"
                        // all become "{abc}", unlike the looser rule used for task ids. A null
                        // file ID throws and ends as UNKNOWN.
                        upfile.CN_G_FILE_ID = "{" + upfile.CN_G_FILE_ID.Replace("{", "").Replace("}", "") + "}";
                        sXMLraw += string.Format(RequestConfig.Task_Delay_Apply_UPFile, upfile.CN_S_FILE_SERVER, XmlText(upfile.CN_G_FILE_ID), upfile.CN_N_FILE_SIZE, XmlText(upfile.CN_S_DISPLAY_NAME));
                    }
                }

                // The task id follows the same brace rule as the edit methods.
                string sTaskID = dinfo.ID;
                if (!dinfo.ID.StartsWith("{") && !dinfo.ID.EndsWith("}"))
                {
                    sTaskID = "{" + dinfo.ID + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // The thirteen arguments must line up with the template's placeholders in this
                // order. NewDue comes before NewStart here, and the three fragment strings fill
                // their own slots.
                string cszRequest = string.Format(RequestConfig.Task_Delay_Apply,
                    "0",//延期类型：0 任务 1 交付物
                    dinfo.DelayType,
                    XmlText(dinfo.Reason),
                    XmlText(sTaskID),
                    dinfo.NewDue,
                    dinfo.NewStart,
                    strET,
                    strDP,
                    u.ID,
                    u.Name,
                    u.SessionID,
                    sXMLraw,
                    dinfo.isextdeptagr
                    );
                COIResponse res = webserver.TaskDelayApply(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Unlike the other methods, the failure message is the service text alone,
                    // with no method prefix.
                    r.msg = res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "延期申请失败(ProjectService.TaskDelayApply)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }


        /// <summary>
        /// 修改延期任务
        /// </summary>
        /// <param name="dinfo">延期申请信息</param>
        /// <returns></returns>
        public Ret TaskDelayApplyUpd(TaskDelayApplyInfo dinfo)
        {
            Ret r = new Ret();
            try
            {
                // As in TaskDelayApply, only dinfo is checked, and null inner lists or ids throw
                // and end as UNKNOWN.
                if (dinfo == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：dinfp空";
                    r.data = null;
                    return r;
                }

                string strET = "";
                string strDP = "";

                // The related events are built exactly as in TaskDelayApply.
                if (dinfo.ET.Count > 0)
                {
                    foreach (var item in dinfo.ET)
                    {
                        string sID = item.ID;
                        if (!item.ID.StartsWith("{") && !item.ID.EndsWith("}"))
                        {
                            sID = "{" + item.ID + "}";
                        }

                        strET += string.Format(RequestConfig.Task_Delay_Apply_ET, item.Code, XmlText(sID), item.Type, XmlText(item.Name));
                    }
                }


                // The responsibility steps are built exactly as in TaskDelayApply, with braces
                // added only for AuditorType "1".
                if (dinfo.DP.Count > 0)
                {
                    foreach (var item in dinfo.DP)
                    {
                        string sAuditorID = item.AuditorID;//OM_EMPLOYEE,签核类型(AuditorType)为1表示个人
                        if (item.AuditorType == "1")
                        {
                            if (!item.AuditorID.StartsWith("{") && !item.AuditorID.EndsWith("}"))
                            {
                                sAuditorID = "{" + item.AuditorID + "}";
                            }
                        }

                        strDP += string.Format(RequestConfig.Task_Delay_Apply_DP, XmlText(item.Name), XmlText(item.AuditorType), XmlText(sAuditorID), XmlText(item.AuditorName));
                    }
                }

                string sXMLraw = string.Empty;
                if (dinfo.upfile.Count > 0)
                {
                    foreach (var upfile in dinfo.upfile)
                    {
                        // The FILE_SERVER override and the brace normalisation below both change
                        // the caller's upfile objects, as they do in TaskDelayApply.
                        upfile.CN_S_FILE_SERVER = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                        upfile.CN_G_FILE_ID = "{" + upfile.CN_G_FILE_ID.Replace("{", "").Replace("}", "") + "}";
                        sXMLraw += string.Format(RequestConfig.Task_Delay_Apply_UPFile, upfile.CN_S_FILE_SERVER, XmlText(upfile.CN_G_FILE_ID), upfile.CN_N_FILE_SIZE, XmlText(upfile.CN_S_DISPLAY_NAME));
                    }
                }

                string sTaskID = dinfo.ID;
                if (!dinfo.ID.StartsWith("{") && !dinfo.ID.EndsWith("}"))
                {
                    sTaskID = "{" + dinfo.ID + "}";
                }

                // The update also needs the project id, which gets the same brace rule as the task
                // id. A null PrjID throws and ends as UNKNOWN.
                string sPrjID = dinfo.PrjID;
                if (!dinfo.PrjID.StartsWith("{") && !dinfo.PrjID.EndsWith("}"))
                {
                    sPrjID = "{" + dinfo.PrjID + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // The slot order differs from TaskDelayApply. The task and project ids come first,
                // NewStart comes before NewDue, DelayType follows the session fields, and
                // NeedDCheck takes the last slot.
                string cszRequest = string.Format(RequestConfig.Task_Delay_Update,
                    "1",//延期类型：0 任务 1 交付物
                    XmlText(sTaskID),
                    XmlText(sPrjID),
                    dinfo.NewStart,
                    dinfo.NewDue,
                    XmlText(dinfo.Reason),
                    strET,
                    strDP,
                    u.ID,
                    u.Name,
                    u.SessionID,
                    dinfo.DelayType,
                    sXMLraw,
                    dinfo.NeedDCheck
                    );
                COIResponse res = webserver.TaskDelayUpdate(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.TaskDelayUpdate：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "修改延期任务失败(ProjectService.TaskDelayApplyUpd)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 任务延期审核
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <param name="step">审核步骤</param>
        /// <returns></returns>
        public Ret TaskDelayAudit(string id, List<ProjectAuditorStepInfo> step)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                string strStep = "";
                // A null step list is allowed and sends an empty step section. Each step becomes
                // one Task_Delay_Audit_Step fragment, in list order.
                if (step != null)
                {
                    foreach (ProjectAuditorStepInfo item in step)
                    {
                        // When a step's Name is exactly "", the trimmed executor name stands in:
                        // Name "" with ExecutorName " X " gives step name "X". A null Name is sent
                        // as an empty slot. A null Executor or ExecutorName throws on Trim and
                        // ends as UNKNOWN.
                        strStep += string.Format(RequestConfig.Task_Delay_Audit_Step, XmlText(item.Name == "" ? item.ExecutorName.Trim() : item.Name), XmlText(item.Executor.Trim()), XmlText(item.ExecutorName.Trim()));
                    }
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // The leading "0" fills the template's first slot. strStep is inserted unescaped
                // because it is already XML.
                string cszRequest = string.Format(RequestConfig.Task_Delay_Audit, "0", XmlText(id), u.ID, u.Name, u.SessionID, strStep);
                COIResponse res = webserver.TaskDelayAudit(cszRequest);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.Task_Delay_Audit：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "操作延期失败(ProjectService.TaskDelayAudit)，" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 得到延期任务信息
        /// </summary>
        /// <param name="id">任务ID，GUID，带花括号{}</param>
        /// <returns></returns>
        public Ret TaskDelayGetInfo(string id)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：id空";
                    r.data = null;
                    return r;
                }
                // This uses the same brace rule as TaskSetDate.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webserver = new ZenvitiaWebS.ZenvitiaWebS();
                // The char '0' formats as "0", the same text the other methods pass as a string.
                string cszRequest = string.Format(RequestConfig.Task_Delay_GetInfo,
                    '0',
                    XmlText(id),
                    u.ID,
                    u.Name,
                    u.SessionID);
                COIResponse res = webserver.TaskDelayGetInfo(cszRequest);
                // Only a successful response is parsed, and the resulting TaskDelayInfo becomes
                // r.data.
                if (res.nErrCode == 0)
                {
                    TaskDelayInfo data = new TaskDelayInfo();
                    // A success code with no result text is still reported as UNKNOWN, because
                    // there is nothing to parse.
                    if (res.pszResult == null)
                    {
                        r.code = ResultCode.UNKNOWN;
                        r.msg = "(ProjectService.TaskDelayGetInfo)未得到延期任务信息！";
                        r.data = null;
                        return r;
                    }

                    // When XmlFun.newDoc yields no document, the call is reported as an UNKNOWN
                    // failure instead of being parsed.
                    var oXmlDoc = XmlFun.newDoc(res.pszResult);
                    if (oXmlDoc == null)
                    {
                        r.code = ResultCode.UNKNOWN;
                        r.msg = "得到延期任务信息失败值为空";
                        r.data = null;
                        return r;
                    }

                    // The "//" search takes the first Delay element anywhere in the response. Most
                    // fields are its attributes, while DelayType and Reason are read as child node
                    // values.
                    var root = oXmlDoc.SelectSingleNode("//Delay") as System.Xml.XmlElement;
                    data.ID = XmlFun.selectAttributValue(root, "ID");
                    data.State = XmlFun.selectAttributValue(root, "State");
                    data.DTCreate = XmlFun.selectAttributValue(root, "DTCreate");
                    data.CreatorName = XmlFun.selectAttributValue(root, "CreatorName");
                    data.CreatorID = XmlFun.selectAttributValue(root, "CreatorID");
                    data.DTNewStart = XmlFun.selectAttributValue(root, "DTNewStart");
                    data.DTNewDue = XmlFun.selectAttributValue(root, "DTNewDue");
                    data.ReqNo = XmlFun.selectAttributValue(root, "ReqNo");
                    data.ProcessID = XmlFun.selectAttributValue(root, "ProcessID");
                    data.IsPlanTask = XmlFun.selectAttributValue(root, "IsPlanTask");
                    data.DelayDay = XmlFun.selectAttributValue(root, "DelayDay");
                    data.Phase = XmlFun.selectAttributValue(root, "Phase");
                    data.DelayType = XmlFun.selectNodeValue(root, "DelayType");
                    data.Reason = XmlFun.selectNodeValue(root, "Reason");


                    // Each single section (Project, ProfFile, Task) is found with its own "//"
                    // search. Its sub-object is always created, even when the response lacks that
                    // element.
                    data.Project = new TaskDelayInfoProject();
                    {
                        var node = oXmlDoc.SelectSingleNode("//Project") as System.Xml.XmlElement;
                        data.Project.ID =  XmlFun.selectAttributValue(node, "ID");
                        data.Project.Code = XmlFun.selectAttributValue(node, "Code");
                        data.Project.PMName = XmlFun.selectAttributValue(node, "PMName");
                        data.Project.Name = XmlFun.selectNodeValue(node, "Name");
                    }

                    data.ProFile = new TaskDelayInfoProfFile();
                    {
                        // The element is named ProfFile, and its FileSvr attribute fills
                        // FileSvrName.
                        var node = oXmlDoc.SelectSingleNode("//ProfFile") as System.Xml.XmlElement;
                        data.ProFile.ID = XmlFun.selectAttributValue(node, "ID");
                        data.ProFile.FileID =  XmlFun.selectAttributValue(node, "FileID");
                        data.ProFile.FileSvrName = XmlFun.selectAttributValue(node, "FileSvr");
                        data.ProFile.FileName = XmlFun.selectNodeValue(node, "FileName");
                    }

                    data.Task = new TaskDelayInfoTask();
                    {
                        // All Task fields are attributes except Name, which is a child node value.
                        var node = oXmlDoc.SelectSingleNode("//Task") as System.Xml.XmlElement;
                        data.Task.ID =  XmlFun.selectAttributValue(node, "ID");
                        data.Task.Code = XmlFun.selectAttributValue(node, "Code");
                        data.Task.PlanStart =  XmlFun.selectAttributValue(node, "PlanStart"); 
                        data.Task.PlanDue =  XmlFun.selectAttributValue(node, "PlanDue"); 
                        data.Task.TakeOnName =  XmlFun.selectAttributValue(node, "TakeOnName"); 
                        data.Task.ISPlanTask =  XmlFun.selectAttributValue(node, "ISPlanTask"); 
                        data.Task.Name =  XmlFun.selectNodeValue(node, "Name"); 
                        data.Task.Phase = XmlFun.selectAttributValue(node, "Phase");
                    }

                    // Each list starts empty, so a response without that section gives the caller
                    // an empty list rather than null. Each matching element adds one entry in
                    // document order.
                    data.RelatedEvent = new List<TaskDelayInfoET>();
                    {
                        var nodes = oXmlDoc.SelectNodes("//RelatedEvent/ET");
                        if (nodes != null)
                        {
                            foreach (System.Xml.XmlNode item in nodes)
                            {
                                TaskDelayInfoET o = new TaskDelayInfoET();

                                var node = item as System.Xml.XmlElement;
                                o.ID =   XmlFun.selectAttributValue(node, "ID"); 
                                o.Code =  XmlFun.selectAttributValue(node, "Code"); 
                                o.Type =  XmlFun.selectAttributValue(node, "Type"); 
                                o.Name =  XmlFun.selectNodeValue(node, "Name"); 

                                data.RelatedEvent.Add(o);
                            }
                        }
                    }

                    data.Responsibility = new List<TaskDelayInfoDP>();
                    {
                        // Each Step element adds one responsibility entry, and all four of its
                        // fields are attributes.
                        var nodes = oXmlDoc.SelectNodes("//Responsibility/Step");
                        if (nodes != null)
                        {
                            foreach (System.Xml.XmlNode item in nodes)
                            {
                                TaskDelayInfoDP o = new TaskDelayInfoDP();

                                var node = item as System.Xml.XmlElement;
                                o.AuditorID = XmlFun.selectAttributValue(node, "AuditorID");
                                o.AuditorType = XmlFun.selectAttributValue(node, "AuditorType");
                                o.AuditorName = XmlFun.selectAttributValue(node, "AuditorName");
                                o.Name = XmlFun.selectAttributValue(node, "Name");

                                data.Responsibility.Add(o);
                            } 
                        }
                    }


                    // Each Attach element adds one attachment, taking server, file ID and size
                    // from attributes and the file name from a child node.
                    data.AttachFile = new List<AttachFileList>();
                    {
                        var nodes = oXmlDoc.SelectNodes("//AttachFile/Attach ");
                        if (nodes != null)
                        {
                            foreach (System.Xml.XmlNode item in nodes)
                            {
                                AttachFileList o = new AttachFileList();

                                var node = item as System.Xml.XmlElement;
                                o.Svr = XmlFun.selectAttributValue(node, "Svr");
                                o.FileID = XmlFun.selectAttributValue(node, "FileID");
                                o.Size = XmlFun.selectAttributValue(node, "Size");
                                o.FileName = XmlFun.selectNodeValue(node, "FileName");

                                data.AttachFile.Add(o);
                            }
                        }
                    }


                    // Only this path returns a non-null data value from the methods here.
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = data;

                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // A failed lookup returns the service text with a prefix that names the web
                    // method, and no data.
                    r.msg = "ZenvitiaWebS.Task_Delay_GetInfo：" + res.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到延期任务信息失败(ProjectService.TaskDelayGetInfo)，" + ex.ToString();
                r.data = null;
            }

            return r;
        }     
    #endregion
    }
}
