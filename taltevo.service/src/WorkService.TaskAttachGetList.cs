/*
 * Fetches a task's attachment list from the ZenvitiaWebS web service and turns its XML reply into
 * a paged ResultInfo of WorkUpFileInfo rows wrapped in a Ret. TaskAttachGetList checks the dynamic
 * query and wraps the task id in braces. It then formats a request string from
 * RequestConfig.Task_Attach_GetList, using query fields and the current session user. From the
 * reply it reads paging fields and builds one row per Attach element. Every outcome, including
 * exceptions, is reported through ret.code and ret.msg instead of being thrown.
 */
using FluentData;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;


namespace taltevo.service
{
    public partial class WorkService : DataService
    {


        /// <summary>
        /// 任务附件列表，获取任务附件列表。
        /// </summary>
        public Ret TaskAttachGetList(dynamic query)
        {
            // ret is the one result object; every branch sets code, msg and data on it before it
            // is returned.
            Ret ret = new Ret();
            try
            {
                #region 参数验证
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Only null is rejected here; an empty id passes and becomes "{}" after bracing.
                if (query.id == null) //为空。
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                string id = (string)query.id;
                // Braces are added only when the id neither starts with "{" nor ends with "}";
                // "abc" becomes "{abc}", while "{abc" or "abc}" is kept as is, because one brace
                // is enough to skip wrapping.
                if (!query.id.StartsWith("{") && !query.id.EndsWith("}"))
                    id = "{" + query.id + "}";
                #endregion

                var user = UserSession.CurrentInfo.User;
                var zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Arguments fill the format placeholders in this order: session id, page index,
                // braced id, code, attach name, subtask flag, output type, order, page size, a
                // literal "0", then the user's ID, name and session id. The template's placeholder
                // numbers must follow this order.
                string pszParam = string.Format(RequestConfig.Task_Attach_GetList, query.seesionid, query.pindex, id,
                    query.code,
                    query.attachname,
                    query.includesubtask,
                    query.outtype,
                    query.orderby,
                    query.psize,
                    "0",
                    user.ID,
                    user.Name,
                    user.SessionID
                    );
                var ro = zenvitiaWebS.TaskAttachGetList(pszParam);
                // An nErrCode of 0 means the call succeeded; any other value puts the service's
                // pszResult text into the error message.
                if (ro.nErrCode == 0)
                {
                    if (!string.IsNullOrEmpty(ro.pszResult))
                    {
                        // Each paging value is the text of the first node that the XPath matches
                        // anywhere in the reply.
                        var xmlResult = XmlFun.newDoc(ro.pszResult);
                        ResultInfo list = new ResultInfo();
                        list.Records = XmlFun.selectNodeValue(xmlResult, "//Records");
                        list.TotalPages = XmlFun.selectNodeValue(xmlResult, "//TotalPages");
                        list.CurPage = XmlFun.selectNodeValue(xmlResult, "//CurPage");
                        list.PageSize = XmlFun.selectNodeValue(xmlResult, "//PageSize");
                        list.SessionID = XmlFun.selectNodeValue(xmlResult, "//SessionID");
                        list.Body = new List<WorkUpFileInfo>();

                        #region 解析body 
                        // Each Attach element under Body/AttachList becomes one row; if none
                        // match, Body stays an empty list rather than null.
                        System.Xml.XmlNodeList nodeList = xmlResult.SelectNodes("//Body/AttachList/Attach");
                        if (nodeList != null)
                        {
                            foreach (System.Xml.XmlNode node in nodeList)
                            {
                                System.Xml.XmlElement ele = node as System.Xml.XmlElement;
                                WorkUpFileInfo row = new WorkUpFileInfo();
                                row.CN_S_CLS_ID = XmlFun.selectAttributValue(ele, "ClsID");
                                row.CN_G_OBJ_ID = XmlFun.selectAttributValue(ele, "ObjID");
                                row.CN_S_VERSION = XmlFun.selectAttributValue(ele, "Version");
                                row.CN_S_STATE = XmlFun.selectAttributValue(ele, "State");
                                row.CN_S_CREATOR_ID = XmlFun.selectAttributValue(ele, "Creator");
                                row.CN_S_CREATOR = XmlFun.selectAttributValue(ele, "CreatorName");
                                row.CN_T_UPLOAD = XmlFun.selectAttributValue(ele, "UploadTime");
                                row.CN_S_FILE_SERVER = XmlFun.selectAttributValue(ele, "FileServer");
                                row.CN_G_FILE_ID = XmlFun.selectAttributValue(ele, "FileID");
                                row.CN_N_FILE_SIZE = XmlFun.selectAttributValue(ele, "FileSize");
                                row.CN_C_ISOUT = XmlFun.selectAttributValue(ele, "IsOut");
                                row.CN_N_LINK_TYPE = XmlFun.selectAttributValue(ele, "LinkType");
                                row.CN_T_EFFECT = XmlFun.selectAttributValue(ele, "Effect");
                                row.CN_T_INVALID = XmlFun.selectAttributValue(ele, "Invalid");
                                // DispName is read as a node value, while every other field here
                                // is read as an attribute of the Attach element.
                                row.CN_S_DISPLAY_NAME = XmlFun.selectNodeValue(ele, "DispName");
                                row.CN_G_TASK_ID = XmlFun.selectAttributValue(ele, "TaskID");
                                row.TaskCode = XmlFun.selectAttributValue(ele, "TaskCode");
                                row.TaskState = XmlFun.selectAttributValue(ele, "TaskState");
                                list.Body.Add(row);
                            }
                        }
                       #endregion
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = list;
                    }
                    else
                    {
                        // An empty reply still counts as success, but data is null rather than an
                        // empty list, so callers must handle both shapes.
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "附件列表为空！";
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskAttachGetList：" + ro.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown in the try block becomes UNKNOWN, with the full exception
                // text placed in msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到附件列表失败(WorkService.TaskAttachGetList)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
