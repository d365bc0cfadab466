/*
 * Wraps the ZenvitiaWebS web service and the OI_TASK table for resource plan views, their
 * resources, access entries and task changes. Each service-backed method formats a RequestConfig
 * template with XML-escaped caller values plus the session user's ID, name and session ID. It then
 * calls one ZenvitiaWebS operation and turns the reply's nErrCode and pszResult into a Ret of
 * code, msg and data. Replies are read either as XML through XmlFun or as JSON through
 * Newtonsoft.Json. Three methods query OI_TASK directly through the inherited db builder and map
 * each row with Reader_ResWork. Every public method except ResViewCode catches its exceptions and
 * returns them inside Ret rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Security;
using System.Runtime.Serialization.Json;
using taltevo.service.ZenvitiaWebS;
using Newtonsoft.Json;
using FluentData;

namespace taltevo.service
{
    /// <summary>
    /// 文 件 名：ResourceService.cs
    /// 内    容：资源服务类
    /// 时    间：2019-10-16
    /// </summary>
    public class ResourceService : DataService
    {
        #region 添加资源计划
        /// <summary>
        /// 添加资源计划
        /// </summary>
        /// <param name="attr">资源计划信息</param>
        /// <returns></returns>
        public Ret AddViewResource(ResourceViewInfo attr)
        {
            // The Ret is filled on every path: SUCCESS when the service reports nErrCode 0,
            // WEBSERVICE_UNKNOWN_ERROR with the service text on any other code, and UNKNOWN with
            // the exception text when anything throws. ret.data stays null on every outcome, so a
            // caller learns success only from ret.code.
            Ret ret = new Ret();
            try
            {
                // Each fragment is appended directly with no wrapper element of its own. Two
                // entries give fragment1 followed by fragment2, and any enclosing tags come from
                // the Project_ResView_Add template rather than from this method.
                string em_xml = "";
                string res_xml = "";
                // An empty EM or Item list leaves the fragment as an empty string, and the
                // template is formatted with nothing in that slot.
                if (attr.EM.Count > 0)
                {
                    // attr.EM and attr.Item must be non-null. A null list throws on Count, and the
                    // catch then reports UNKNOWN with the exception text.
                    foreach (ResourceViewInfo_EM em in attr.EM)
                    {
                        // Entry IDs are sent without braces. "{abc}" is sent as "abc".
                        em_xml += string.Format(RequestConfig.Project_ResView_Add_EM, EscapeXml(em.Type), EscapeXml(em.ID.Replace("{", "").Replace("}", "")), EscapeXml(em.Name));
                    }
                }
                if (attr.Item.Count > 0)
                {
                    foreach (ResourceViewInfo_Item item in attr.Item)
                    {
                        // Items keep their order in attr.Item. An item whose ID is null throws on
                        // Replace before the request is built, and the whole add fails with no
                        // partial request sent.
                        res_xml += string.Format(RequestConfig.Project_ResView_Add_Item, EscapeXml(item.ID.Replace("{", "").Replace("}", "")), EscapeXml(item.Name), EscapeXml(item.Code), EscapeXml(item.ResType));
                    }
                }

                // If UserSession.CurrentInfo or its User is null, this dereference throws and the
                // catch returns UNKNOWN before any service call is made.
                UserInfo user = UserSession.CurrentInfo.User;

                // Each method creates its own proxy instance, and no proxy is kept in a field or
                // shared between calls.
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();
                // The argument order must match the placeholders in
                // RequestConfig.Project_ResView_Add: view fields first, then the two fragments,
                // then the session user, then the task filter fields.
                string data = string.Format(RequestConfig.Project_ResView_Add,
                    EscapeXml(attr.Name), EscapeXml(attr.Code), attr.DayStart, attr.DayEnd, attr.AceType, EscapeXml(attr.Desc), em_xml,
                    res_xml, user.ID, user.Name, user.SessionID,attr.TaskType,attr.TaskState,attr.CanEdit,attr.TaskChgModel);


                // DayStart, DayEnd, AceType and the four task filter fields are formatted without
                // EscapeXml, while the name, code and description fields go through it. The whole
                // request is one string, and only nErrCode and pszResult of the reply are read.
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewAdd(data);

                // nErrCode 0 is the only success. Any other code returns the service's pszResult
                // text inside msg.
                if (svrRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The operation name is prefixed to the service text so that the caller can
                    // tell which remote call produced the message.
                    ret.msg = @"ZenvitiaWebS.ProjectResViewAdd：" + svrRet.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() carries the exception type, message and stack trace, not just the
                // message.
                ret.msg = @"添加资源计划失败(ResourceService.AddViewResource)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 删除资源计划信息
        /// <summary>
        /// 删除资源计划信息
        /// </summary>
        /// <param name="id">资源计划ID</param>
        /// <returns></returns>
        public Ret DelViewResource(string id)
        {
            // Removes one resource view through ProjectResViewDelete. The ID is brought to braced
            // form first, and ret.data stays null on every outcome.
            Ret ret = new Ret();
            try
            {
                // A null or empty id returns DB_SELECT_ERROR straight away, with no service call
                // and no session lookup.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "DelViewResource();项目ID为空";
                    ret.data = null;
                    return ret;
                }
                // Braces are added only when the ID carries neither one. "abc" becomes "{abc}",
                // while "{abc}" is sent as is. An ID with just one brace is left alone.
                if (!string.IsNullOrEmpty(id) && !id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();

                // Only the braced view ID and the session user's ID, name and session ID fill the
                // delete template.
                string data = string.Format(RequestConfig.Project_ResView_Delete, EscapeXml(id), user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewDelete(data);
                if (svrRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = @"ZenvitiaWebS.ProjectResViewDelete：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"删除资源计划失败(ResourceService.DelViewResource)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 修改资源计划信息
        /// <summary>
        /// 修改资源计划信息
        /// </summary>
        /// <param name="attr">资源计划信息</param>
        /// <returns></returns>
        public Ret UpdViewResource(ResourceViewInfo attr)
        {
            // Rebuilds the whole view in one request: header fields, the ACE block and the Res
            // block are sent together. The result codes follow the same three-way split as
            // AddViewResource.
            Ret ret = new Ret();
            try
            {
                string em_xml = "";
                // The update always sends explicit <ACE></ACE> and <Res></Res> wrappers, even when
                // the lists are empty. The add path, by contrast, leaves em_xml and res_xml as
                // empty strings in that case.
                string res_xml = "<Res></Res>";
                // This assignment is provisional. Example: AceType "2" with no EM entries still
                // ends with em_xml equal to "<ACE></ACE>", exactly as AceType "0" does.
                if (attr.AceType == "0" || attr.AceType == "1")
                {
                    em_xml = "<ACE></ACE>";
                }
                // This branch decides the final em_xml whatever AceType is: a wrapped list of
                // entries when there are any, otherwise an empty <ACE></ACE>.
                if (attr.EM.Count > 0)
                {
                    // Example: two EM entries produce "<ACE>" + fragment1 + fragment2 + "</ACE>".
                    // Each fragment comes from Project_ResView_Update_EM with the entry ID
                    // stripped of braces.
                    em_xml = "<ACE>";
                    foreach (ResourceViewInfo_EM em in attr.EM)
                    {
                        em_xml += string.Format(RequestConfig.Project_ResView_Update_EM, EscapeXml(em.Type), EscapeXml(em.ID.Replace("{", "").Replace("}", "")), EscapeXml(em.Name));
                    }
                    em_xml += "</ACE>";
                }
                else
                {
                    em_xml = "<ACE></ACE>";
                }
                // With no items, res_xml keeps its initial "<Res></Res>". With items, the wrapper
                // is rebuilt around one Project_ResView_Update_Item fragment per item, in list
                // order.
                if (attr.Item.Count > 0)
                {
                    res_xml = "<Res>";
                    foreach (ResourceViewInfo_Item item in attr.Item)
                    {
                        res_xml += string.Format(RequestConfig.Project_ResView_Update_Item, EscapeXml(item.ID.Replace("{", "").Replace("}", "")), EscapeXml(item.Name), EscapeXml(item.Code), EscapeXml(item.ResType));
                    }
                    res_xml += "</Res>";
                }

                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();
                // attr.ID is escaped but not brace-normalized, so it goes out in whatever form the
                // caller supplies. The rest of the arguments follow the add request's order, with
                // the ID placed first.
                string data = string.Format(RequestConfig.Project_ResView_Update, EscapeXml(attr.ID), EscapeXml(attr.Name), EscapeXml(attr.Code),
                    attr.DayStart, attr.DayEnd, attr.AceType, EscapeXml(attr.Desc), em_xml, res_xml, user.ID,
                    user.Name, user.SessionID,attr.TaskType,attr.TaskState,attr.CanEdit,attr.TaskChgModel);
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewUpdate(data);
                if (svrRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = @"ZenvitiaWebS.ProjectResViewUpdate：" + svrRet.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"修改资源计划失败(ResourceService.UpdViewResource)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 操作：获取当前操作人员可以访问的资源计划（视图）列表(ResourceService.ProjectResViewGetList)

        /// <summary>
        /// 操作：获取当前操作人员可以访问的资源计划（视图）列表(ResourceService.ProjectResViewGetList)
        /// </summary>
        /// <param name="method">方法（包含AddModifyDelete的字符串）</param>
        /// <returns></returns>
        public Ret ProjectResViewGetList(string method)
        {
            // Lists the views that the service returns for the session user. method is the only
            // caller value sent, and on success ret.data is a List of ProjectResViewInfo.
            Ret ret = new Ret();
            try
            {
                // A null or empty method returns PARAM_ERROR with no service call.
                if (string.IsNullOrEmpty(method))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：method空";
                    ret.data = null;
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();
                // The literal '0' fills a fixed placeholder of the request template. Here method
                // is the only caller-supplied value.
                string data = string.Format(RequestConfig.Project_ResView_GetList,
                     EscapeXml(method), '0', user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewGetList(data);
                if (svrRet.nErrCode == 0)
                {
                    // The list is created before parsing, so an unparsable reply and a reply with
                    // no matching nodes both return an empty list, not null, on success.
                    List<ProjectResViewInfo> list = new List<ProjectResViewInfo>();

                    XmlDocument doc = XmlFun.newDoc(svrRet.pszResult);
                    // When the reply does not parse into a document, the result is treated as
                    // success with an empty list rather than as an error.
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = list;
                        return ret;
                    }
                    // The XPath contains a trailing space inside the string literal.
                    XmlNodeList nodeList = doc.SelectNodes("//Body/ResView ");
                    if (nodeList != null)
                    {
                        // Each matched node becomes one ProjectResViewInfo, in document order.
                        // Unlike ProjectResViewGetInfo, these entries leave State, EM and Item
                        // unset, and Desc is read with selectNodeValue rather than as an
                        // attribute.
                        foreach (XmlNode node in nodeList)
                        {
                            ProjectResViewInfo item = new ProjectResViewInfo();
                            XmlElement Element = node as XmlElement;
                            item.ID = XmlFun.selectAttributValue(Element, "ID");
                            item.Name = XmlFun.selectAttributValue(Element, "Name");
                            item.Code = XmlFun.selectAttributValue(Element, "Code");
                            item.CreatorName = XmlFun.selectAttributValue(Element, "CreatorName");
                            item.CreateTime = XmlFun.selectAttributValue(Element, "CreateTime");
                            item.DayStart = XmlFun.selectAttributValue(Element, "DayStart");
                            item.DayEnd = XmlFun.selectAttributValue(Element, "DayEnd");
                            item.AceType = XmlFun.selectAttributValue(Element, "AceType");
                            item.TaskType = XmlFun.selectAttributValue(Element, "TaskType");
                            item.TaskState = XmlFun.selectAttributValue(Element, "TaskState");
                            item.CanEdit = XmlFun.selectAttributValue(Element, "CanEdit");
                            item.TaskChgModel = XmlFun.selectAttributValue(Element, "TaskChgModel");
                            item.Desc = XmlFun.selectNodeValue(Element, "Desc");

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    // A service error here is reported as UNKNOWN, not as WEBSERVICE_UNKNOWN_ERROR
                    // as in the add, delete and update methods.
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = @"ZenvitiaWebS.ProjectResViewGetList：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"操作：获取当前操作人员可以访问的资源计划（视图）列表(ResourceService.ProjectResViewGetList)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 操作：说明：获取当前操作人员对资源计划（视图）模块的使用权限，是否有可见视图等(ResourceService.ProjectResViewGetPermission)

        /// <summary>
        /// 操作：说明：获取当前操作人员对资源计划（视图）模块的使用权限，是否有可见视图等(ResourceService.ProjectResViewGetPermission)
        /// </summary>
        /// <returns></returns>
        public Ret ProjectResViewGetPermission()
        {
            // Fetches the session user's permission record for the resource view module and
            // returns it as a ProjectResViewPermissionInfo in ret.data.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();
                // The literal '1' fills a fixed placeholder, and no caller value enters this
                // request, only the session user's ID, name and session ID.
                string data = string.Format(RequestConfig.Project_ResView_GetPermission,
                     '1', user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewGetPermission(data);
                if (svrRet.nErrCode == 0)
                {
                    ProjectResViewPermissionInfo info = new ProjectResViewPermissionInfo();
                    // An empty reply yields a default-constructed permission object, not null.
                    if (!string.IsNullOrEmpty(svrRet.pszResult))
                    {
                        // The reply is read as JSON. Malformed JSON throws inside the try, and the
                        // catch reports it as UNKNOWN.
                        info = JsonConvert.DeserializeObject<ProjectResViewPermissionInfo>(svrRet.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = info;
                }
                else
                {
                    // As in the list call, a non-zero nErrCode maps to UNKNOWN here.
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = @"ZenvitiaWebS.ProjectResViewGetPermission：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"操作：说明：获取当前操作人员对资源计划（视图）模块的使用权限，是否有可见视图等(ResourceService.ProjectResViewGetPermission)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 操作：获取资源计划（视图）信息(ResourceService.ProjectResViewGetInfo)

        /// <summary>
        /// 操作：获取资源计划（视图）信息(ResourceService.ProjectResViewGetInfo)
        /// </summary>
        /// <param name="id">项目视图ID,带‘{}’</param>
        /// <returns></returns>
        public Ret ProjectResViewGetInfo(string id)
        {
            // Reads one view, with its access entries and resources, and returns a single
            // ProjectResViewInfo in ret.data rather than a list.
            Ret ret = new Ret();
            try
            {
                // A null or empty id returns PARAM_ERROR without a service call.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();
                // No brace wrapping or stripping is done here, so the ID is escaped and sent as
                // given. The literal '0' fills a fixed placeholder.
                string data = string.Format(RequestConfig.Project_ResView_GetInfo, EscapeXml(id), '0', user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewGetInfo(data);
                if (svrRet.nErrCode == 0)
                {
                    XmlDocument doc = XmlFun.newDoc(svrRet.pszResult);
                    // Unlike the list call, an unparsable reply here is reported as an error.
                    if (doc == null)
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "得到资源计划信息为空";
                        ret.data = null;
                        return ret;
                    }
                    ProjectResViewInfo item = new ProjectResViewInfo();
                    // SelectSingleNode returns the first ResView found anywhere in the reply, and
                    // any later ResView elements are ignored.
                    XmlNode ieslist = doc.SelectSingleNode("//ResView");
                    // When the reply has no ResView element, the call still succeeds and returns
                    // an item whose fields are all unset and whose EM and Item lists are null.
                    if (ieslist != null)
                    {
                        XmlElement Element = ieslist as XmlElement;
                        item.ID = XmlFun.selectAttributValue(Element, "ID");
                        item.Name = XmlFun.selectAttributValue(Element, "Name");
                        item.Code = XmlFun.selectAttributValue(Element, "Code");
                        item.CreatorName = XmlFun.selectAttributValue(Element, "CreatorName");
                        item.CreateTime = XmlFun.selectAttributValue(Element, "CreateTime");
                        item.DayStart = XmlFun.selectAttributValue(Element, "DayStart");
                        item.DayEnd = XmlFun.selectAttributValue(Element, "DayEnd");
                        item.AceType = XmlFun.selectAttributValue(Element, "AceType");
                        item.TaskType = XmlFun.selectAttributValue(Element, "TaskType");
                        item.TaskState = XmlFun.selectAttributValue(Element, "TaskState");
                        item.CanEdit = XmlFun.selectAttributValue(Element, "CanEdit");
                        item.TaskChgModel = XmlFun.selectAttributValue(Element, "TaskChgModel");
                        // State is read here but not by ProjectResViewGetList, so only this call
                        // fills it.
                        item.State = XmlFun.selectAttributValue(Element, "State");
                        item.Desc = XmlFun.selectNodeValue(Element, "Desc");
                        //------------------------------授权相关信息-------------------------------------
                        item.EM = new List<ResourceViewInfo_EM>();

                        // The path is relative to the ResView element, so only Em children of its
                        // direct Ace children are read. Purview is read back here, although the
                        // add and update requests send only Type, ID and Name for each entry.
                        XmlNodeList ace_Elements = Element.SelectNodes("Ace/Em");
                        if (ace_Elements != null)
                        {
                            foreach (XmlNode em in ace_Elements)
                            {
                                ResourceViewInfo_EM em_item = new ResourceViewInfo_EM();
                                XmlElement em_Element = em as XmlElement;
                                em_item.ID = XmlFun.selectAttributValue(em_Element, "ID");
                                em_item.Name = XmlFun.selectAttributValue(em_Element, "Name");
                                em_item.Type = XmlFun.selectAttributValue(em_Element, "Type");
                                em_item.Purview = XmlFun.selectAttributValue(em_Element, "Purview");

                                item.EM.Add(em_item);
                            }
                        }


                        //------------------------------资源信息-------------------------------------
                        item.Item = new List<ResourceViewInfo_Item>();

                        // Each Res/Item yields ID, Name, Code and ResType, the same four fields
                        // the add and update fragments send. IDs come back in whatever form the
                        // reply holds them.
                        XmlNodeList item_Elements = Element.SelectNodes("Res/Item");
                        if (item_Elements != null)
                        {
                            foreach (XmlNode t in item_Elements)
                            {
                                ResourceViewInfo_Item t_item = new ResourceViewInfo_Item();
                                XmlElement t_Element = t as XmlElement;
                                t_item.ID = XmlFun.selectAttributValue(t_Element, "ID");
                                t_item.Name = XmlFun.selectAttributValue(t_Element, "Name");
                                t_item.Code = XmlFun.selectAttributValue(t_Element, "Code");
                                t_item.ResType = XmlFun.selectAttributValue(t_Element, "ResType");

                                item.Item.Add(t_item);
                            }
                        }
                    }
                    // When ResView was found, EM and Item are non-null lists, possibly empty. When
                    // it was missing, they stay null.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = item;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = @"ZenvitiaWebS.ProjectResViewGetInfo：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"操作：获取资源计划（视图）信息(ResourceService.ProjectResViewGetInfo)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 得到项目资源任务(ProjectService.ProjectResNavTask)

        /// <summary>
        /// 得到项目资源任务(ProjectService.ProjectResNavTask)
        /// </summary>
        /// <param name="id">资源ID</param>
        /// <param name="start">资源起始日期</param>
        /// <param name="due">资源截止日期</param>
        /// <returns></returns>
        public Ret ProjectResNavTask(string id, string start, string due,string tasktype,string taskstate)
        {
            // Reads the tasks of one resource that overlap a date window straight from OI_TASK,
            // with optional filters on origin type and state. On success ret.data is the mapped
            // List of WorkInfo, possibly empty.
            Ret ret = new Ret();
            try
            {
                // The checks run in the order id, start, due. The first empty value decides the
                // PARAM_ERROR message, and no query is run.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目资源任务失败，参数错误：资源ID为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(start))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目资源任务失败，参数错误：资源开始时间为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(due))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目资源任务失败，参数错误：资源结束时间为空";
                    ret.data = null;
                    return ret;
                }
                // Stripping first lets both forms be matched later. Example: "{abc}" or "abc" both
                // give id "abc" and rid "{abc}".
                id = id.Replace("{", "").Replace("}", "");//去掉左右括号
                // Both bounds are widened to whole days: a start at 14:30 becomes 00:00:00 of that
                // day, and a due at 09:15 becomes 23:59:59 of its own day. Convert.ToDateTime
                // throws on text it cannot parse, and the catch below turns that into
                // ResultCode.UNKNOWN.
                start = Convert.ToDateTime(start).ToString("yyyy-MM-dd") + " 00:00:00";
                // The window drives the three OR branches of the query. With start at day 1
                // 00:00:00 and due at day 31 23:59:59, a task planned from day 25 to day 40
                // matches the second branch, one from day -5 to day 3 matches the third, and one
                // from day -5 to day 40 matches the first. A task lying wholly before or after the
                // window matches none.
                due = Convert.ToDateTime(due).ToString("yyyy-MM-dd") + " 23:59:59";
                // The extra filters are built only from fixed literals, never from caller text. A
                // tasktype or taskstate other than "1" or "2", including null, adds no filter, so
                // every type or state is returned.
                string typesql = "";
                // Example: tasktype "1" with taskstate "2" appends both clauses, so the query ends
                // with " and CN_N_FROM_TYPE !='2'  and CN_S_STATE ='完成' ".
                if (tasktype == "1")
                {
                    typesql += " and CN_N_FROM_TYPE !='2' ";
                }
                else if (tasktype == "2")
                {
                    typesql += " and CN_N_FROM_TYPE ='2' ";
                }

                // taskstate "1" keeps the three listed open states, and "2" keeps only the
                // finished state. The two task filters are independent of each other and of the
                // date window.
                if (taskstate == "1")
                {
                    typesql += " and CN_S_STATE in('未读','已读','执行') ";
                }
                else if (taskstate == "2")
                {
                    typesql += " and CN_S_STATE ='完成' ";
                }
                // The three OR branches select tasks that overlap the window. The first covers
                // tasks that start before it and end at or after its end. The second covers tasks
                // that start inside it. The third covers tasks that end inside it. The resource ID
                // is matched both bare and in braces, because stored IDs occur in either form. The
                // 1900 and NOT NULL guards drop rows with no usable plan dates.
                List<WorkInfo> list = db.Select<WorkInfo>("CN_S_TAKEON_ID,CN_S_RES_NAME,CN_S_RES_ID,CN_G_ID,CN_S_NAME,CN_G_PRJ_ID,CN_S_PRJ_NAME,CN_T_PLAN_START,CN_D_PLAN_DUE,CN_N_P_PERIOD,CN_N_WORK_UNIT,CN_N_FROM_TYPE, CN_N_PROGRESS,CN_S_STATE,CN_N_MOD,CN_S_TASK_CODE,CN_S_CREATOR,CN_T_CREATE")
                        .From("OI_TASK with ( nolock )")
                        .Where("(CN_S_RES_ID=@id or CN_S_RES_ID=@rid) and CN_S_STATE<>'删除' and CN_N_STATE< 100 and "
                        + "((CN_T_PLAN_START < @start and CN_D_PLAN_DUE >= @due) Or ( CN_T_PLAN_START >= @start and CN_T_PLAN_START < @due ) Or (CN_D_PLAN_DUE > @start and CN_D_PLAN_DUE <= @due ))  "
                        + "and(CN_T_PLAN_START>'1900-01-01' and CN_D_PLAN_DUE>'1900-01-01')  and (CN_D_PLAN_DUE  IS NOT NULL AND CN_T_PLAN_START IS NOT NULL) and CN_N_TASK_TYPE!=3" + typesql)
                        .Parameter("id", id)
                        .Parameter("rid", "{" + id + "}")
                        .Parameter("start", start)
                        .Parameter("due", due)
                        .QueryMany<WorkInfo>(Reader_ResWork);

                // Each row is mapped by Reader_ResWork. The query runs on the db builder inherited
                // from DataService, and the four values are bound as named parameters rather than
                // joined into the SQL text.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"得到项目甘特图任务失败(ProjectService.ProjectGanttTask)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }


        #endregion

        #region 添加资源(serService.ProjectResViewInsertRes)
        /// <summary>
        /// 添加资源(serService.ProjectResViewInsertRes)
        /// </summary>
        /// <param name="resvid">资源视图ID（不含大括号）</param>
        /// <param name="resid">资源ID（不含大括号）</param>
        /// <returns></returns>
        public Ret ProjectResViewInsertRes(string resvid, string resid)
        {

            // Adds one resource to a view through ProjectResViewInsertRes. ret.data stays null,
            // and only ret.code tells success.
            Ret ret = new Ret();
            try
            {
                // resvid is checked first, then resid. Either one empty returns DB_SELECT_ERROR
                // without a service call.
                if (string.IsNullOrEmpty(resvid))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "ProjectResViewInsertRes();项目resvid为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(resid))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "ProjectResViewInsertRes();项目resid为空";
                    ret.data = null;
                    return ret;
                }
                // Same brace rule as DelViewResource: only an ID carrying neither brace is
                // wrapped.
                if (!string.IsNullOrEmpty(resvid) && !resvid.StartsWith("{") && !resvid.EndsWith("}"))
                {
                    resvid = "{" + resvid + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();

                // resvid is brace-wrapped, but resid is sent exactly as the caller gives it.
                string data = string.Format(RequestConfig.Project_ResView_InsertRes, EscapeXml(resvid), EscapeXml(resid), '0',
                    user.ID, user.Name, user.SessionID);
                // The literal '0' fills a fixed placeholder of the insert template. The service
                // text is returned in msg when nErrCode is not 0.
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewInsertRes(data);
                if (svrRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = @"ZenvitiaWebS.ProjectResViewInsertRes：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"添加资源失败(ResourceService.ProjectResViewInsertRes)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 删除资源(ResourceService.ProjectResViewRemoveRes)
        /// <summary>
        /// 删除资源(ResourceService.ProjectResViewRemoveRes)
        /// </summary>
        /// <param name="resvid">资源视图ID（不含大括号）</param>
        /// <param name="resid">资源ID（不含大括号）</param>
        /// <returns></returns>
        public Ret ProjectResViewRemoveRes(string resvid, string resid)
        {

            // Removes one resource from a view through ProjectResViewRemoveRes. Validation, brace
            // handling and result codes match ProjectResViewInsertRes step for step.
            Ret ret = new Ret();
            try
            {
                // resvid is checked before resid, and either one empty returns DB_SELECT_ERROR
                // with no request sent.
                if (string.IsNullOrEmpty(resvid))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "ProjectResViewRemoveRes();项目resvid为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(resid))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "ProjectResViewRemoveRes();项目resid为空";
                    ret.data = null;
                    return ret;
                }
                if (!string.IsNullOrEmpty(resvid) && !resvid.StartsWith("{") && !resvid.EndsWith("}"))
                {
                    resvid = "{" + resvid + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();

                // As in InsertRes, only the view ID is brace-wrapped.
                string data = string.Format(RequestConfig.Project_ResView_RemoveRes, EscapeXml(resvid), EscapeXml(resid), '0',
                    user.ID, user.Name, user.SessionID);
                // The request template differs from the insert call, but the argument order is the
                // same: view ID, resource ID, '0', then the session user's ID, name and session
                // ID.
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewRemoveRes(data);
                if (svrRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = @"ZenvitiaWebS.ProjectResViewRemoveRes：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"删除资源失败(ResourceService.ProjectResViewRemoveRes)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 保存变更资源计划任务(ResourceService.ProjectResViewChgTask)
        /// <summary>
        /// 保存变更资源计划任务(ResourceService.ProjectResViewChgTask)
        /// </summary>
        /// <param name="id">变更计划GUID</param>
        /// <param name="attr">资源计划任务</param>
        /// <returns></returns>
        public Ret ProjectResViewChgTask(string id, ProjectResInfo_Tasks attr)
        {

            // Sends one changed task for a change plan in a single request. attr must be non-null,
            // since its fields are read without a check and a null throws into the catch.
            Ret ret = new Ret();
            try
            {
                // Brace wrapping applies only to a non-empty ID. A null or empty id is escaped and
                // sent as is.
                if (!string.IsNullOrEmpty(id) && !id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                // UID is copied to a local, so the brace wrapping below changes only the request
                // and not the caller's object.
                string uid = attr.UID;
                if (!string.IsNullOrEmpty(uid) && !uid.StartsWith("{") && !uid.EndsWith("}"))
                {
                    uid = "{" + uid + "}";
                }
                // The project ID goes into the task fragment without braces, while the task UID
                // and the plan ID get them.
                string prj_id = attr.PrjID;
                // Example: PrjID "{p1}" becomes "p1". A null or empty PrjID is passed on unchanged
                // and fills an empty slot.
                if (!string.IsNullOrEmpty(prj_id))
                {
                    prj_id = prj_id.Replace("{", "").Replace("}", "");
                }
                // The task fragment is formatted first and then placed inside the outer ChgTask
                // request. Its field values are not re-escaped at that second step, because
                // EscapeXml was already applied here.
                string task_xml = string.Format(RequestConfig.Project_ResView_ChgTask_Task, EscapeXml(uid), attr.Mod, attr.Start, attr.Finish, attr.FromType, EscapeXml(prj_id), attr.OldStartDay, attr.OldEndDay, EscapeXml(attr.Name), EscapeXml(attr.PrjName));
                // Mod, Start, Finish, FromType and the old start and end days go into the task
                // fragment without EscapeXml. Only the UID, project ID, name and project name are
                // escaped.
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();
                // task_xml is placed into the outer template as is, because it is already XML.
                // Only id is escaped at this level.
                string data = string.Format(RequestConfig.Project_ResView_ChgTask, EscapeXml(id), task_xml, user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewChgTask(data);
                if (svrRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = @"ZenvitiaWebS.Project_ResView_ChgTask：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"保存变更资源计划任务失败(ResourceService.ProjectResViewChgTask)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 获取变更资源计划任务列表(ResourceService.ProjectResViewGetChgTaskList)
        /// <summary>
        /// 获取变更资源计划任务列表(ResourceService.ProjectResViewGetChgTaskList)
        /// </summary>
        /// <param name="id">变更计划GUID</param>
        /// <returns></returns>
        public Ret ProjectResViewGetChgTaskList(string id)
        {

            // Returns the tasks recorded for a change plan, as a List of
            // ProjectResViewGetChgTaskInfo deserialized from the JSON reply.
            Ret ret = new Ret();
            try
            {
                // A null or empty id is not wrapped. EscapeXml passes null through, and
                // string.Format renders a null argument as an empty string, so the ID slot is left
                // empty.
                if (!string.IsNullOrEmpty(id) && !id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();
                // The literal '1' fills a fixed placeholder here. The list and info calls above
                // use '0' in their own templates.
                string data = string.Format(RequestConfig.Project_ResView_GetChgTaskList, EscapeXml(id), '1', user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewGetChgTaskList(data);
                if (svrRet.nErrCode == 0)
                {

                    // The reply body is JSON here, not XML. An empty reply deserializes to null,
                    // and that null is returned with SUCCESS.
                    List<ProjectResViewGetChgTaskInfo> list = JsonConvert.DeserializeObject<List<ProjectResViewGetChgTaskInfo>>(svrRet.pszResult);
                    // Malformed JSON throws inside the try and is reported as UNKNOWN by the
                    // catch, not as WEBSERVICE_UNKNOWN_ERROR.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = @"ZenvitiaWebS.ProjectResViewGetChgTaskList：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"获取变更资源计划任务列表失败(ResourceService.ProjectResViewGetChgTaskList)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 取消变更资源计划(ResourceService.ProjectResViewChgTaskCancel)
        /// <summary>
        /// 取消变更资源计划(ResourceService.ProjectResViewChgTaskCancel)
        /// </summary>
        /// <param name="id">变更计划GUID</param>
        /// <returns></returns>
        public Ret ProjectResViewChgTaskCancel(string id)
        {

            // Cancels a change plan by ID through ProjectResViewChgTaskCancel. ret.data stays null
            // on every outcome.
            Ret ret = new Ret();
            try
            {
                if (!string.IsNullOrEmpty(id) && !id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();
                // Unlike the list call, this request has no fixed literal placeholder: only the ID
                // and the session user's ID, name and session ID are sent.
                string data = string.Format(RequestConfig.Project_ResView_ChgTaskCancel, EscapeXml(id), user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResViewChgTaskCancel(data);
                if (svrRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = @"ZenvitiaWebS.ProjectResViewChgTaskCancel：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"取消变更资源计划失败(ResourceService.ProjectResViewChgTaskCancel)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 资源类资源列表
        /// <summary>
        /// 资源类资源列表
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public Ret ProjectResGetList(string state)
        {

            // Lists resources for the given state. state is escaped and sent as is, and a null
            // state fills an empty slot.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS svr = new ZenvitiaWebS.ZenvitiaWebS();
                // The literal "0" fills a fixed placeholder of the list request.
                string data = string.Format(RequestConfig.Project_Res_GetLists, EscapeXml(state), "0",
                    user.ID, user.Name, user.SessionID);

                // On nErrCode 0 the reply is read as XML whose Body holds Res elements. Any other
                // code maps to WEBSERVICE_UNKNOWN_ERROR with the service text.
                ZenvitiaWebS.COIResponse svrRet = svr.ProjectResGetList(data);
                if (svrRet.nErrCode == 0)
                {
                    List<ResourceInfo> list = new List<ResourceInfo>();
                    // An empty reply returns an empty list with SUCCESS and skips XML parsing.
                    if (!string.IsNullOrEmpty(svrRet.pszResult))
                    {
                        XmlDocument doc = XmlFun.newDoc(svrRet.pszResult);
                        XmlNodeList nodeList = doc.SelectNodes("//Body/Res");
                        if (nodeList != null)
                        {
                            // Each Res element becomes one ResourceInfo, in document order. No ID
                            // attribute is read; ResID is read instead, alongside the audit fields
                            // Modifier and ModifyTime.
                            foreach (XmlNode node in nodeList)
                            {
                                XmlElement Element = node as XmlElement;
                                ResourceInfo item = new ResourceInfo();
                                item.Name = XmlFun.selectAttributValue(Element, "Name");
                                item.Code = XmlFun.selectAttributValue(Element, "Code");
                                item.State = XmlFun.selectAttributValue(Element, "State");
                                item.CreatorName = XmlFun.selectAttributValue(Element, "CreatorName");
                                item.CreateTime = XmlFun.selectAttributValue(Element, "CreateTime");
                                item.ResType = XmlFun.selectAttributValue(Element, "ResType");
                                item.ResID = XmlFun.selectAttributValue(Element, "ResID");
                                item.GroupName = XmlFun.selectAttributValue(Element, "GroupName");
                                item.Modifier = XmlFun.selectAttributValue(Element, "Modifier");
                                item.ModifyTime = XmlFun.selectAttributValue(Element, "ModifyTime");
                                item.Desc = XmlFun.selectNodeValue(Element, "Desc");
                                list.Add(item);
                            }
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = @"ZenvitiaWebS.ProjectResGetList：" + svrRet.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // This catch reports DB_SELECT_ERROR with only ex.Message. The other methods use
                // UNKNOWN with the full ex.ToString().
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = @"得到资源列表失败(WorkService.ProjectResGetList())" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region 得到资源下无执行人任务列表(ProjectService.ResTaskonNull)
        /// <summary>
        /// 得到资源下无执行人任务列表(ProjectService.ResTaskonNull)
        /// </summary>
        /// <param name="id">资源ID</param>
        /// <param name="type">资源类型</param>
        /// <returns></returns>
        public Ret ResTaskonNull(string id, string type)
        {
            // Finds tasks of one resource that have no one in CN_S_TAKEON_ID, with no date bounds.
            // On success ret.data is a List of WorkInfo.
            Ret ret = new Ret();
            try
            {
                // id is checked before type, and either one empty returns PARAM_ERROR without a
                // query.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目资源任务失败，参数错误：资源ID为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目资源任务失败，参数错误：资源type为空";
                    ret.data = null;
                    return ret;
                }
                
                // res_id always holds the bare ID. id is re-wrapped in braces unless type is "0",
                // and in that case both parameters carry the same bare value.
                string res_id = id.Replace("{", "").Replace("}", "");//去掉左右括号
                id = id.Replace("{", "").Replace("}", "");//去掉左右括号
                // id was just stripped, so the StartsWith and EndsWith tests always pass here, and
                // type alone decides the wrapping.
                if (type != "0" && !id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                // Only tasks with an empty CN_S_TAKEON_ID are returned, and only those not in the
                // deleted, finished, submitted or editing states. There is no date window here.
                List<WorkInfo> list = db.Select<WorkInfo>("CN_S_TAKEON_ID,CN_S_RES_NAME,CN_S_RES_ID,CN_G_ID,CN_S_NAME,CN_G_PRJ_ID,CN_S_PRJ_NAME,CN_T_PLAN_START,CN_D_PLAN_DUE,CN_N_P_PERIOD,CN_N_WORK_UNIT,CN_N_FROM_TYPE, CN_N_PROGRESS,CN_S_STATE,CN_N_MOD,CN_S_TASK_CODE,CN_S_CREATOR,CN_T_CREATE")
                    .From("OI_TASK with ( nolock )")
                    .Where("(CN_S_RES_ID=@id or CN_S_RES_ID=@ids) and (CN_S_STATE<>'删除'and CN_S_STATE<>'完成' and CN_S_STATE<>'提交'  and CN_S_STATE<>'编辑') and CN_N_STATE< 100 and"
                        + "(CN_T_PLAN_START>'1900-01-01' and CN_D_PLAN_DUE>'1900-01-01') and (CN_D_PLAN_DUE  IS NOT NULL AND CN_T_PLAN_START IS NOT NULL) and CN_N_TASK_TYPE!=3 and CN_S_TAKEON_ID=''")
                    .Parameter("id", id)
                    .Parameter("ids", res_id)
                    .QueryMany<WorkInfo>(Reader_ResWork);

                // Rows are mapped by Reader_ResWork, the same mapper the two other OI_TASK queries
                // use, so all three return WorkInfo in the same shape.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = @"得到资源下无执行人任务列表失败(ProjectService.ResTaskonNull)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }


        #endregion
        #region 得到资源下执行人任务列表(ProjectService.ProjectResNavManageTask)
        /// <summary>
        /// 得到资源下执行人任务列表(ProjectService.ProjectResNavManageTask)
        /// </summary>
        /// <param name="id">执行人ID</param>
        /// <param name="start">起始日期</param>
        /// <returns></returns>
        public Ret ProjectResNavManageTask(string id, string start)
        {
            // Finds open tasks whose CN_S_TAKEON_ID equals the given ID, due on or after a start
            // day. On success ret.data is a List of WorkInfo.
            Ret ret = new Ret();
            try
            {
                // id is checked before start, and either one empty returns PARAM_ERROR without a
                // query.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目资源任务失败，参数错误：资源ID为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(start))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目资源任务失败，参数错误：资源开始时间为空";
                    ret.data = null;
                    return ret;
                }
                //删掉左右空格
                id = id.Trim();
                // Only the lower bound is applied, at midnight of the given day. Tasks due on or
                // after it are returned with no upper limit.
                start = Convert.ToDateTime(start).ToString("yyyy-MM-dd") + " 00:00:00";
                // Here id is matched against CN_S_TAKEON_ID rather than CN_S_RES_ID, and no braces
                // are added or removed. Example: a start of 14:30 on some day becomes 00:00:00 of
                // that day, so a task due earlier that same day still matches.
                List<WorkInfo> list = db.Select<WorkInfo>("CN_S_TAKEON_ID,CN_S_RES_NAME,CN_S_RES_ID,CN_G_ID,CN_S_NAME,CN_G_PRJ_ID,CN_S_PRJ_NAME,CN_T_PLAN_START,CN_D_PLAN_DUE,CN_N_P_PERIOD,CN_N_WORK_UNIT,CN_N_FROM_TYPE, CN_N_PROGRESS,CN_S_STATE,CN_N_MOD,CN_S_TASK_CODE,CN_S_CREATOR,CN_T_CREATE")
                    .From("OI_TASK with ( nolock )")
                    .Where("CN_S_TAKEON_ID=@id and (CN_S_STATE<>'删除'and CN_S_STATE<>'完成' and CN_S_STATE<>'提交'  and CN_S_STATE<>'编辑') and CN_N_STATE< 100 and CN_D_PLAN_DUE>=@start and "
                        + "(CN_T_PLAN_START>'1900-01-01' and CN_D_PLAN_DUE>'1900-01-01') and (CN_D_PLAN_DUE  IS NOT NULL AND CN_T_PLAN_START IS NOT NULL) and CN_N_TASK_TYPE!=3")
                    .Parameter("id", id)
                    .Parameter("start", start)
                    .QueryMany<WorkInfo>(Reader_ResWork);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // id appears in the message. If trimming already ran, it is the trimmed value.
                ret.msg = @"得到资源" + id + "执行人任务列表失败(ProjectService.ProjectResNavManageTask)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }


        #endregion

        #region 得到资源计划视图变更系统编码
        //得到资源计划视图变更系统编码
        public Ret ResViewCode()
        {
            // There is no try/catch here, so an exception from TalteVoService reaches the caller
            // instead of being returned in Ret.
            Ret ret = new Ret();
            TalteVoService info_svr = new TalteVoService();

            // The prefix is "RV", then the two-digit year and month of the local clock, then a
            // hyphen. TalteVoService.GetSysCode appends the sequence under the "资源视图" category.
            string head_str = "RV" + DateTime.Now.ToString("yyMM") + "-";
            // The Ret from GetSysCode is returned unchanged, so its code, msg and data all come
            // from TalteVoService.
            ret= info_svr.GetSysCode("资源视图", head_str, "1");
            return ret;
        }
        #endregion
        #region 其他方法

        /// <summary>
        /// Null passes through unchanged, so the format templates receive an empty slot rather than
        /// the text "null". SecurityElement.Escape replaces the five XML-special characters (&lt;,
        /// &gt;, &amp;, " and '), so names and descriptions cannot break the request XML they are
        /// formatted into.
        /// </summary>
        private static string EscapeXml(string value)
        {
            // Example: a name "A&B <x>" is sent as "A&amp;B &lt;x&gt;".
            return value == null ? null : SecurityElement.Escape(value);
        }

        /// <summary>
        /// Maps one upload-file row into WorkUpFileInfo, turning the size into decimal text and the
        /// upload time into "yyyy-MM-dd HH:mm:ss". Unlike Reader_ResWork, no column is tested with
        /// GetValue before its typed getter.
        /// </summary>
        private void Reader_WorkUpFile(WorkUpFileInfo upfile, IDataReader row)
        {
            upfile.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            upfile.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            upfile.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            upfile.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            upfile.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            upfile.CN_C_ISOUT = row.GetString("CN_C_ISOUT");
            upfile.CN_N_FILE_SIZE = row.GetInt64("CN_N_FILE_SIZE").ToString();
            upfile.CN_T_UPLOAD = row.GetDateTime("CN_T_UPLOAD").ToString("yyyy-MM-dd HH:mm:ss");
            upfile.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");

        }
        /// <summary>
        /// Maps one OI_TASK row. Each nullable column is tested with GetValue before the typed
        /// getter, so null dates stay null and a null period or work unit becomes "0". Dates are
        /// rendered as "yyyy-MM-dd HH:mm:ss". Name, state and ID columns are trimmed, since
        /// fixed-width columns can carry trailing spaces.
        /// </summary>
        private void Reader_ResWork(WorkInfo workInfo, IDataReader row)
        {
            // CN_G_ID, CN_S_NAME, CN_S_PRJ_NAME and CN_S_STATE are trimmed with no null test. The
            // project and resource IDs are tested before trimming.
            workInfo.CN_G_ID = row.GetString("CN_G_ID").Trim();
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME").Trim();

            string inId = row.GetString("CN_G_PRJ_ID");
            // A null project ID is passed through as null and not trimmed.
            if (!String.IsNullOrEmpty(inId)) inId = inId.Trim();
            workInfo.CN_G_PRJ_ID = inId;

            workInfo.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME").Trim();
            // Reading through GetValue first keeps a DB null from reaching GetDateTime.
            workInfo.CN_T_PLAN_START = row.GetValue("CN_T_PLAN_START") == null ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_D_PLAN_DUE = row.GetValue("CN_D_PLAN_DUE") == null ? null : row.GetDateTime("CN_D_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss");
            // A null period or work unit is reported as "0" and not as null, unlike the date
            // columns.
            workInfo.CN_N_P_PERIOD = row.GetValue("CN_N_P_PERIOD") == null ? "0" : row.GetInt32("CN_N_P_PERIOD").ToString();
            workInfo.CN_N_WORK_UNIT = row.GetValue("CN_N_WORK_UNIT") == null ? "0" : row.GetInt16("CN_N_WORK_UNIT").ToString();
            // A null origin type stays null, unlike period and work unit, which default to "0".
            workInfo.CN_N_FROM_TYPE = row.GetValue("CN_N_FROM_TYPE") == null ? null : row.GetInt16("CN_N_FROM_TYPE").ToString();
            // Progress and mod are read with typed getters and no GetValue test first, and are
            // stored as decimal text.
            workInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString();
            workInfo.CN_S_STATE = row.GetString("CN_S_STATE").Trim();
            workInfo.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            // Task code, creator, resource name and CN_S_TAKEON_ID are copied untrimmed, so any
            // trailing spaces reach the caller.
            workInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE");
            workInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            workInfo.CN_T_CREATE = row.GetValue("CN_T_CREATE") == null ? null : row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            // The resource ID gets the same null-tolerant trim as the project ID. Example: "abc
            // " becomes "abc", and a null stays null.
            string resid = row.GetString("CN_S_RES_ID");
            if (!String.IsNullOrEmpty(resid)) resid = resid.Trim();
            workInfo.CN_S_RES_ID = resid;
            workInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");
            workInfo.CN_S_TAKEON_ID = row.GetString("CN_S_TAKEON_ID");
        }
        #endregion

    }

}
