/*
 * Wraps calls to the ZenvitiaWebS web service that read and save grid display styles, count
 * project events, list arbitration organizations and create delay arbitration items. Most methods
 * first check their arguments, then read the current user from UserSession and build an XML
 * request string, either from a RequestConfig template or an inline format string. Caller values
 * go in XML-escaped, and the user's ID, Name and SessionID are added. Each method creates its own
 * client, calls it, and maps the COIResponse into a Ret: nErrCode 0 gives SUCCESS, possibly with
 * parsed XML or JSON data; any other code gives WEBSERVICE_UNKNOWN_ERROR with the service text; an
 * exception gives UNKNOWN. The methods read no fields. ConfigSetGridStyle uses CDataContent to
 * place free-form style text inside a CDATA section.
 */
using System;
using System.Web;
using System.Collections.Generic;
using taltevo.service.ZenvitiaWebS;
using System.Xml;
using System.Web.UI;
using Newtonsoft.Json;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Security;

namespace taltevo.service
{
    /// <summary>
    /// 项目service类
    /// </summary>
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 更新视图的显示方式
        /// </summary>
        /// <param name="vid">项目viewid</param>
        /// <param name="type">修改的类型:1GridStyle,2Sel</param>
        /// <param name="gridtype">0:树窗口1：卡片窗口|type=0,gridstyle为树窗口风格，type=1,gridstyle为卡片窗口风格</param>
        /// <returns></returns>
        public Ret ProjectViewUpdateGridStyle(string vid, string type, string gridtype)
        {
            // Every exit returns this Ret. Its data stays null on every outcome, because the
            // method only reports whether the service accepted the change.
            Ret ret = new Ret();

            try
            {
                // Only vid and type are required here; gridtype is not checked and goes into the
                // template as given.
                if (string.IsNullOrEmpty(vid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：vid空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }

                // Any exception while reading the session user or calling the service is caught
                // below and reported as UNKNOWN instead of being thrown to the caller.
                UserInfo loginuserinfo = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS gungoClient = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // SecurityElement.Escape turns XML-special characters into entities, so caller
                // text cannot break the request structure; for example vid "a&b" is sent as
                // "a&amp;b". The login ID, name and session ID are taken from the session as they
                // are.
                string requestUrl = string.Format(RequestConfig.ProjectView_SetGridStyle,
                    SecurityElement.Escape(vid), SecurityElement.Escape(type), SecurityElement.Escape(gridtype), loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);
                COIResponse response = gungoClient.ProjectViewSetGridStyle(requestUrl);

                // A zero nErrCode means success. Otherwise pszResult holds the service's error
                // text, prefixed with the operation name so the message shows which call failed.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectView_SetGridStyle：" + response.pszResult;
                    ret.data = null;
                }


                return ret;

            }
            catch (Exception ex)
            {
                // The catch only fills ret; control then falls through to the final return below.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到显示风格信息失败(ProjectService.ProjectViewUpdateGridStyle()))：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Description:  按项目事件类型查询项目数量（统计处理） 
        /// </summary>
        /// <param name="where">eg:  IND_REMIND_WORK=fPartID  
        /// 参数说明：
        ///                 IND_REMIND_WORK：工作提醒(包括工作提醒和待办事项)
        ///                 IND_REMIND_UNREAD：通知消息(已读，未读)
        ///                 IND_REMIND_REMIND：公文事件
        ///                 IND_REMIND_WARNING：预警信息
        /// </param>
        /// <returns></returns>
        public Ret PrjEventGetSummary(string where)
        {
            Ret ret = new Ret();
            try
            {
                // where is not checked for empty input, unlike the other methods; it is escaped
                // and passed straight into the PrjEvent_GetSummary template.
                UserInfo loginuserinfo = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS gungoClient = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                string requestUrl = string.Format(RequestConfig.PrjEvent_GetSummary,
                    SecurityElement.Escape(where), loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);
                COIResponse response = gungoClient.PrjEventGetSummary(requestUrl);
                if (response.nErrCode == 0)
                {
                    // On success pszResult is parsed as XML. A null document from XmlFun.newDoc is
                    // treated as a failure with code UNKNOWN, not as an empty result.
                    XmlDocument xmldoc = XmlFun.newDoc(response.pszResult);
                    if (xmldoc == null)
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "得到项目属性信息为空";
                        ret.data = null;
                        return ret;
                    }
                    else//成功
                    {
                        List<PrjEventGetSummaryInfo> prjeventinfolist = new List<PrjEventGetSummaryInfo>();
                        // "//SumItem" matches SumItem elements at any depth. If none match, the
                        // loop adds nothing and the caller still gets SUCCESS with an empty list
                        // rather than null.
                        XmlNodeList nodelist = xmldoc.SelectNodes("//SumItem");
                        if (nodelist != null)
                        {
                            foreach (XmlNode node in nodelist)
                            {
                                PrjEventGetSummaryInfo siginfo = new PrjEventGetSummaryInfo();
                                // Type, NewCount and Count are read as attributes and Condition as
                                // a child node value; all are kept as strings, with no numeric
                                // parsing.
                                XmlElement el = node as XmlElement;
                                siginfo.Type = XmlFun.selectAttributValue(el, "Type");
                                siginfo.NewCount = XmlFun.selectAttributValue(el, "NewCount");
                                siginfo.Count = XmlFun.selectAttributValue(el, "Count");
                                siginfo.Condition = XmlFun.selectNodeValue(el, "Condition");
                                prjeventinfolist.Add(siginfo);
                            }
                        }

                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = prjeventinfolist;
                        return ret;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.PrjEvent_GetSummary：" + response.pszResult;
                    ret.data = null;
                    return ret;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取各类项目事件数量失败(ProjectService.PrjEventGetSummary()))：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获得grid表格
        /// </summary>
        /// <param name="id">id 1为【项目属性】，2为【任务属性】时，id为项目ID或者下划线开头的数据项标识；3为【我的收藏】时，id无意义</param>
        /// <param name="gridtype">0:树窗口1：卡片窗口</param>
        /// <param name="type">获取表格数据类型：1为【项目属性】，2为【任务属性】，3为【我的收藏】</param>
        /// <returns></returns>
        public Ret ConfigGetGridStyle(string id, int gridtype, string type)
        {
            // type picks one of three request shapes: "1" sends the id as PrjID, "2" sends it as
            // PrjTypeID, and any other non-empty value sends the current user's login ID as User.
            // gridtype is an int, so it needs no escaping.
            Ret ret = new Ret();
            try
            {
                UserInfo loginuserinfo = UserSession.CurrentInfo.User;

                // Stays empty unless the third branch runs.
                string user = "";


                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }


                string requestUrl = "";
                if (type == "1")//项目
                {
                    // id is required only for types 1 and 2; the third branch ignores it.
                    if (string.IsNullOrEmpty(id))
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "参数错误：id空";
                        ret.data = null;
                        return ret;
                    }

                    // Braces are added only when id has neither brace. "abc" becomes "{abc}",
                    // "{abc}" is unchanged, and a half-braced "{abc" or "abc}" is also left as is,
                    // because one of the two tests fails.
                    if (!id.StartsWith("{")&&(!id.EndsWith("}")))
                    {
                        id = "{" + id + "}";
                    }
                    // type is known to be "1" here, so it goes in without escaping; only the id
                    // needs it.
                    requestUrl = string.Format("<Req>" +
        "<DataInfo><GetType>{0}</GetType><GridStyleType>{1}</GridStyleType><PrjID>{2}</PrjID></DataInfo>" +
        "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" +
                                  "</Req>", type, gridtype, SecurityElement.Escape(id), loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);
                }
                else if (type == "2")//任务
                {
                    if (string.IsNullOrEmpty(id))
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "参数错误：id空";
                        ret.data = null;
                        return ret;
                    }

                    if (!id.StartsWith("{") && (!id.EndsWith("}")))
                    {
                        id = "{" + id + "}";
                    }
                    requestUrl = string.Format("<Req>" +
        "<DataInfo><GetType>{0}</GetType><GridStyleType>{1}</GridStyleType><PrjTypeID>{2}</PrjTypeID></DataInfo>" +
        "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" +
                                  "</Req>", type, gridtype, SecurityElement.Escape(id), loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);
                }
                else
                {
                    // In this branch the caller's id is not used. type can be any value other than
                    // "1" or "2", so it is escaped before insertion.
                    user = loginuserinfo.ID;
                    requestUrl = string.Format("<Req>" +
        "<DataInfo><GetType>{0}</GetType><GridStyleType>{1}</GridStyleType><User>{2}</User></DataInfo>" +
        "<UserInfo Login='{3}' Name='{4}' SessionID='{5}' />" +
                                  "</Req>", SecurityElement.Escape(type), gridtype, SecurityElement.Escape(user), loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);
                }



               
                ZenvitiaWebS.ZenvitiaWebS gungoClient = new ZenvitiaWebS.ZenvitiaWebS();
                COIResponse response = gungoClient.ConfigGetGridStyle(requestUrl);

                // On success pszResult is JSON for a GridStyleInfo. A null or empty result leaves
                // a default-constructed GridStyleInfo, so the data on SUCCESS is never null.
                if (response.nErrCode == 0)
                {
                    GridStyleInfo obj = new GridStyleInfo();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // Malformed JSON makes JsonConvert throw; the catch below reports it as
                        // UNKNOWN.
                        obj = JsonConvert.DeserializeObject<GridStyleInfo>(response.pszResult);

                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = obj;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ConfigGetGridStyle：" + response.pszResult;
                    ret.data = null;
                }
                return ret;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置Grid表格失败(ProjectService.ConfigGetGridStyle()))：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 设置grid表格
        /// </summary>
        /// <param name="id">id 1为【项目属性】，2为【任务属性】时，id为项目ID或者下划线开头的数据项标识；3为【我的收藏】时，id无意义</param>
        /// <param name="gridtype">0:树窗口1：卡片窗口</param>
        /// <param name="type">: 1为【项目属性】，2为【任务属性】，3为【我的收藏】</param>
        /// <param name="gridstyle"></param>
        /// <returns></returns>
        public Ret ConfigSetGridStyle(string id, int gridtype, string type, string gridstyle)
        {
            // Builds the same three request shapes as ConfigGetGridStyle, with SetType instead of
            // GetType and an added GridStyle element that carries the caller's style text.
            Ret ret = new Ret();
            try
            {
                UserInfo loginuserinfo = UserSession.CurrentInfo.User;
                string user = "";

                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                    
                }
           
                // The id checks and brace wrapping below follow the same rules as in
                // ConfigGetGridStyle, so both calls address the same stored entry.
                string requestUrl = "";
                if (type == "1")//项目
                {
                    if (string.IsNullOrEmpty(id))
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "参数错误：id空";
                        ret.data = null;
                        return ret;
                    }

                    if (!id.StartsWith("{") && (!id.EndsWith("}")))
                    {
                        id = "{" + id + "}";
                    }
                    // gridstyle is placed inside CDATA instead of being escaped, so its markup
                    // reaches the service unchanged. CDataContent splits any "]]>" so the section
                    // cannot end early, and a null style is formatted as an empty section.
                    requestUrl = string.Format("<Req>" +
        "<DataInfo><SetType>{0}</SetType><GridStyleType>{1}</GridStyleType><PrjID>{2}</PrjID><GridStyle><![CDATA[{3}]]></GridStyle></DataInfo>" +
        "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' />" +
                                  "</Req>", type, gridtype, SecurityElement.Escape(id), CDataContent(gridstyle), loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);
                }
                else if (type == "2")//任务
                {
                    if (string.IsNullOrEmpty(id))
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "参数错误：id空";
                        ret.data = null;
                        return ret;
                    }

                    if (!id.StartsWith("{") && (!id.EndsWith("}")))
                    {
                        id = "{" + id + "}";
                    }
                    requestUrl = string.Format("<Req>" +
        "<DataInfo><SetType>{0}</SetType><GridStyleType>{1}</GridStyleType><PrjTypeID>{2}</PrjTypeID><GridStyle><![CDATA[{3}]]></GridStyle></DataInfo>" +
        "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' />" +
                                  "</Req>", type, gridtype, SecurityElement.Escape(id), CDataContent(gridstyle), loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);
                }
                else
                {
                    user = loginuserinfo.ID;
                    // For the per-user branch, both type and the login ID in User are escaped, as
                    // in ConfigGetGridStyle.
                    requestUrl = string.Format("<Req>" +
        "<DataInfo><SetType>{0}</SetType><GridStyleType>{1}</GridStyleType><User>{2}</User><GridStyle><![CDATA[{3}]]></GridStyle></DataInfo>" +
        "<UserInfo Login='{4}' Name='{5}' SessionID='{6}' />" +
                                  "</Req>", SecurityElement.Escape(type), gridtype, SecurityElement.Escape(user), CDataContent(gridstyle), loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);
                }


                ZenvitiaWebS.ZenvitiaWebS gungoClient = new ZenvitiaWebS.ZenvitiaWebS();
                COIResponse response = gungoClient.ConfigSetGridStyle(requestUrl);

                // The service's reply content is not used; success returns null data.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ConfigSetGridStyle：" + response.pszResult;
                    ret.data = null;
                }
                return ret;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置Grid表格失败(ProjectService.ConfigSetGridStyle()))：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Description:  仲裁机构列表
        /// </summary>
        /// <param name="type">机构类型:  "" 或 “项目的仲裁方式包括的机构类型”</param>
        /// <param name="needace">是否需要获取权限：0 不需要获取权限，获取全部机构列表， 1 需要获取权限</param>
        /// <returns></returns>
        public Ret ArbitOrgGetList(string type, string needace)
        {
            // Both type and needace must be non-empty; either one missing returns PARAM_ERROR
            // before any service call.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitOrgGetList参数：type为空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(needace))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitOrgGetList参数：needace为空";
                    ret.data = null;
                    return ret;
                }


                UserInfo loginuserinfo = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS gungoClient = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // The literal "1" fills the template's third placeholder on every call; type and
                // needace are escaped.
                string requestUrl = string.Format(RequestConfig.Arbit_Org_GetList,
                    SecurityElement.Escape(type), SecurityElement.Escape(needace), "1", loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);

                COIResponse response = gungoClient.ArbitOrgGetList(requestUrl);

                if (response.nErrCode == 0)
                {
                    var list = new List<ArbitOrgInfo>();
                    // A null pszResult on success is returned as an empty list, so callers get an
                    // empty collection rather than null.
                    if (response.pszResult == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = list;
                        return ret;

                    }

                    // Otherwise pszResult is read as a JSON array of ArbitOrgInfo; a parse failure
                    // throws and ends in the catch with code UNKNOWN.
                    list = JsonConvert.DeserializeObject<List<ArbitOrgInfo>>(response.pszResult);
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                   
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Arbit_Org_GetList：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Unlike the grid and event methods, this message uses ex.ToString(), so it
                // carries the exception type and stack trace as well as the message.
                ret.msg = "得到仲裁机构列表失败(projectService.ArbitOrgGetList)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Description: 创建延期仲裁项目
        /// </summary>
        /// <param name="id">附件ID(标段ID)</param>
        /// <param name="itemid">合同变更ID</param>
        /// <param name="itemname">合同变更名称</param>
        /// <returns></returns>
        public Ret ArbitItemCreateDelay(string id, string itemid, string itemname)
        {
            // id, itemid and itemname are all required, and each is checked in turn. The first
            // empty one returns PARAM_ERROR naming that parameter.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitItemCreateDely参数：id为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(itemid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitItemCreateDely参数：itemid为空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(itemname))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitItemCreateDely参数：itemname为空";
                    ret.data = null;
                    return ret;
                }

                // Same brace rule as the grid methods: "x" becomes "{x}", while values that
                // already have an opening or closing brace are kept. itemname is never wrapped,
                // only escaped below.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                if (!itemid.StartsWith("{") && !itemid.EndsWith("}"))
                {
                    itemid = "{" + itemid + "}";
                }


                UserInfo loginuserinfo = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS gungoClient = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // All three caller values are escaped into the Arbit_Item_Create template and sent
                // through ArbitItemCreate; success returns null data.
                string requestUrl = string.Format(RequestConfig.Arbit_Item_Create,
                    SecurityElement.Escape(id), SecurityElement.Escape(itemid), SecurityElement.Escape(itemname), loginuserinfo.ID, loginuserinfo.Name, loginuserinfo.SessionID);

                COIResponse response = gungoClient.ArbitItemCreate(requestUrl);

                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    // A non-zero code carries the service text prefixed with the template name,
                    // matching the other methods.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Arbit_Item_Create：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建延期仲裁项目失败(projectService.ArbitItemCreateDely)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Makes text safe inside a single CDATA section by replacing each "]]&gt;" with
        /// "]]]]&gt;&lt;![CDATA[&gt;", which ends the section after "]]" and opens a new one that
        /// starts with "&gt;". For example, "a]]&gt;b" becomes "a]]]]&gt;&lt;![CDATA[&gt;b"; inside
        /// the template's wrapper, a parser joins "a]]" and "&gt;b" back into "a]]&gt;b". Null
        /// input returns null.
        /// </summary>
        private static string CDataContent(string value)
        {
            return value == null ? null : value.Replace("]]>", "]]]]><![CDATA[>");
        }
    }
}
