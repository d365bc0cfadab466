/*
 * Validates a plan-edit warning request, builds an XML request string for one of four edit kinds
 * and sends it to the ZenvitiaWebS ProjectPlanEditPreAlter web method, along with the current
 * session user's ID, name and session ID. A nonzero service error code becomes an error Ret.
 * Otherwise the JSON in pszResult is deserialized into a list of ProjectPlanEditPreAlterInfo and
 * returned as ret.data. The two private helpers escape values before they go into XML text or a
 * CDATA section, and any exception is returned as an UNKNOWN result.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Newtonsoft.Json;
using taltevo.service.ZenvitiaWebS;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 计划编辑预警
        /// :允许在返回结果中会包含元素nErrCode与pszResult。
        /// pszResult字符串返回的是一个JSON数据格式：
        ///     id - 任务编码，
        ///     text - 任务名称，
        ///     start - 开始时间，
        ///     end - 结束时间，
        ///     duration - 历时， 
        ///     predecessors - 前置任务ID，
        ///     successors - 后继任务ID
        /// </summary>
        /// <param name="type">1/2/3/4（预警类型）：
        ///  1-修改开始与结束时间类型；修改“newstart”与“newdue”；task的“start”与“end”；
        ///  2-修改开始时间与历时类型；修改“newstart”与“newperiod”；task的“start”与“duration”；
        ///  3-修改前置任务类型；修改“newpretaskid”；task的“predecessors”；
        ///  4-修改开始与结束时间、历时类型；修改“newstart”、“newdue”、“newperiod”；task的“start”、“end”、“duration”；
        ///     </param>
        /// <param name="parameter">入参单对象(根据不同接口取值对象不同))
        /// 格式：
        ///    {
        ///	    "id": "1.8.2.1.11.4.5",
        ///	    "start": "2011/11/01 08:00:00",
        ///	    "due": "2011/12/30 17:00:00",
        ///	    "period": "922",
        ///	    "pretaskid": "1.8.2.1.11.4.3,1.8.2.1.11.4.2,1.8.2.1.11.4.1,",
        ///	    "taskid": "1.8.2.1.10"
        ///     }
        ///</param>
        /// <returns>发生错误的任务数据集</returns>
        public Ret ProjectPlanEditPreAlter(string type, dynamic parameter = null)
        {
            // Every exit path returns this same Ret, with code, msg and data set together.
            Ret ret = new Ret();
            try
            {
                // Type is checked first, so an empty type is reported even when parameter is also
                // null.
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;

                }
                if (parameter == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：parameter空";
                    ret.data = null;
                    return ret;

                }
                //预警类型
                string strType = "";
                // prjId and taskId keep the raw values unless the brace check below replaces them.
                string prjId = parameter.id;
                string taskId = parameter.taskid;
                int prjJson = 1;

                // Braces are added only when the value has neither a leading nor a trailing brace:
                // "1.8.2" becomes "{1.8.2}", while "{1.8.2" is kept as is. A null id throws here,
                // and the catch block handles it.
                if (!parameter.id.StartsWith("{") && !parameter.id.EndsWith("}"))
                {
                    prjId = "{" + parameter.id + "}";
                }
                if (!parameter.taskid.StartsWith("{") && !parameter.taskid.EndsWith("}"))
                {
                    taskId = "{" + parameter.taskid + "}";
                }
                // If CurrentInfo or User is null, this member access throws and the catch block
                // handles it.
                UserInfo user = UserSession.CurrentInfo.User;

                // Each case fills only the elements its edit kind needs, and every request carries
                // the fixed value 1 in Json.
                switch (type)
                {
                    case "1":

                        // Every value goes through XmlText so characters such as < or & cannot
                        // break the markup. A null start or due becomes an empty element because
                        // string.Format prints null as empty.
                        strType = string.Format(@"<Req><DataInfo><PrjID>{0}</PrjID><TaskID>{1}</TaskID><NewStart>{2}</NewStart><NewDue>{3}</NewDue><Json>{4}</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> </Req>", XmlText(prjId), XmlText(taskId), XmlText((object)parameter.start), XmlText((object)parameter.due), prjJson, XmlText(user.ID), XmlText(user.Name), XmlText(user.SessionID));
                        break;
                    case "2":
                        strType = string.Format(@"<Req><DataInfo><PrjID>{0}</PrjID><TaskID>{1}</TaskID><NewStart>{2}</NewStart> <NewPeriod>{3}</NewPeriod><Json>{4}</Json></DataInfo><UserInfo Login='{5}' Name='{6}' SessionID='{7}' /> </Req>", XmlText(prjId), XmlText(taskId), XmlText((object)parameter.start), XmlText((object)parameter.period), prjJson, XmlText(user.ID), XmlText(user.Name), XmlText(user.SessionID));
                        break;
                    case "3":
                        // Predecessor ids sit inside CDATA, so they go through CDataText instead
                        // of XmlText. A trailing comma, as in "a,b,", is sent unchanged.
                        strType = string.Format(@"<Req><DataInfo><PrjID>{0}</PrjID><TaskID>{1}</TaskID><NewPreTaskID><![CDATA[{2}]]></NewPreTaskID><Json>{3}</Json></DataInfo><UserInfo Login='{4}' Name='{5}' SessionID='{6}' /> </Req>", XmlText(prjId), XmlText(taskId), CDataText((object)parameter.pretaskid), prjJson, XmlText(user.ID), XmlText(user.Name), XmlText(user.SessionID));
                        break;
                    case "4":
                        strType = string.Format(@"<Req><DataInfo><PrjID>{0}</PrjID><TaskID>{1}</TaskID><NewStart>{2}</NewStart><NewDue>{3}</NewDue> <NewPeriod>{4}</NewPeriod><Json>{5}</Json></DataInfo><UserInfo Login='{6}' Name='{7}' SessionID='{8}' /> </Req>", XmlText(prjId), XmlText(taskId), XmlText((object)parameter.start), XmlText((object)parameter.due), XmlText((object)parameter.period), prjJson, XmlText(user.ID), XmlText(user.Name), XmlText(user.SessionID));
                        break;

                    default:
                        break;
                }

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();

                ZenvitiaWebS.COIResponse res = ws.ProjectPlanEditPreAlter(strType);

                // Any nonzero code is treated as an error, and the service's pszResult text is
                // appended to the message.
                if (res.nErrCode != 0)
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectPlanEditPreAlter：" + res.pszResult;
                    ret.data = null;
                    // For 4572 the numeric code itself, "4572", replaces the generic code so the
                    // caller can tell it apart.
                    if (res.nErrCode == 4572)
                    {
                        //Ocx要求的错误提示
                        ret.code = res.nErrCode.ToString();
                        ret.msg = "ZenvitiaWebS.ProjectPlanEditPreAlter：" + res.pszResult;
                        ret.data = null;
                    }

                    return ret;
                }
                //返回数据处理
                List<ProjectPlanEditPreAlterInfo> list = new List<ProjectPlanEditPreAlterInfo>();
                // An empty result leaves an empty list in ret.data rather than null.
                if (!string.IsNullOrEmpty(res.pszResult))
                {
                    list = JsonConvert.DeserializeObject<List<ProjectPlanEditPreAlterInfo>>(res.pszResult);
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;


            }
            catch (Exception ex)
            {
                // Covers failures from dynamic member access, the web service call and JSON
                // parsing alike.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "计划编辑结果失败(ProjectService.ProjectPlanEditPreAlter()))：" + ex.Message;
                ret.data = null;
                return ret;
            }
            return ret;

        }

        private static string XmlText(object value)
        {
            // SecurityElement.Escape turns <, >, &, " and ' into entities, so "a<b" becomes
            // "a&lt;b". Null stays null.
            return value == null ? null : SecurityElement.Escape(Convert.ToString(value));
        }

        private static string CDataText(object value)
        {
            // A literal "]]>" would close the CDATA section early, so it is split across two
            // sections: "x]]>y" becomes "x]]]]><![CDATA[>y".
            return value == null ? null : Convert.ToString(value).Replace("]]>", "]]]]><![CDATA[>");
        }
    }
}
