/*
 * Fetches the version list of a project from the web service and turns its XML reply into
 * ProjectVerInfo objects. The query is dynamic, so prjid, includeiharing, statustype and ignoredue
 * are resolved at run time. The project id is brace-wrapped, and all four values pass through
 * EscapeProjectXmlValue before being formatted with the session user into the Project_Ver_GetList
 * request. A zero nErrCode leads to XML parsing, any other code to WEBSERVICE_UNKNOWN_ERROR, and
 * an exception to UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Data.SqlClient;

using FluentData;

using taltevo.service.ZenvitiaWebS;

namespace taltevo.service
{
    public partial class ProjectService: DataService
    {
        public Ret ProjectVerGetList(dynamic query)
        {
            //query参数：
            //{"prjid":项目id,"includeiharing":层级号,"statustype":计划状态,"ignoredue":是否忽略到期}
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(query.prjid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目id空";
                    ret.data = null;
                    return ret;
                }

                string jsonstr = query.prjid;
                // Braces are added only when prjid has neither a leading "{" nor a trailing "}".
                // So "abc" becomes "{abc}", while "{abc" or "abc}" is passed on unchanged.
                if (!query.prjid.StartsWith("{") && !query.prjid.EndsWith("}"))
                {
                    jsonstr = "{" + query.prjid + "}";
                }

                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webs = new ZenvitiaWebS.ZenvitiaWebS();
                // The fifth template argument is the fixed string "0", and the user ID, name and
                // session ID follow in that order.
                string strKey = string.Format(RequestConfig.Project_Ver_GetList, EscapeProjectXmlValue(jsonstr), EscapeProjectXmlValue(query.includeiharing), EscapeProjectXmlValue(query.statustype), EscapeProjectXmlValue(query.ignoredue), "0", user.ID, user.Name, user.SessionID);
                COIResponse response = webs.ProjectVerGetList(strKey);
                if (response.nErrCode == 0)
                {
                    XmlDocument doc = XmlFun.newDoc(response.pszResult);
                    // A reply for which XmlFun.newDoc returns null still counts as SUCCESS, with a
                    // message and null data instead of an empty list.
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "项目版本列表为空";
                        ret.data = null;
                        return ret;
                    }

                    List<ProjectVerInfo> list = new List<ProjectVerInfo>();

                    // Every Ver element directly under a Body element anywhere in the document
                    // becomes one entry, in document order. No match yields an empty list with
                    // SUCCESS.
                    XmlNodeList nodeVerList = doc.SelectNodes("//Body/Ver");
                    if (nodeVerList!=null) 
                    {
                        foreach (XmlNode node in nodeVerList)
                        {
                            ProjectVerInfo info = new ProjectVerInfo();
                            XmlElement elem = node as XmlElement;

                            info.ID = XmlFun.selectAttributValue(elem, "ID");
                            info.Name = XmlFun.selectAttributValue(elem, "Name");
                            // Desc is read from a child node, unlike the other fields, which are
                            // attributes of the Ver element.
                            info.Desc = XmlFun.selectNodeValue(elem, "Desc");
                            info.SharingType = XmlFun.selectAttributValue(elem, "SharingType");
                            info.Status = XmlFun.selectAttributValue(elem, "Status");
                            info.DueDate = XmlFun.selectAttributValue(elem, "DueDate");
                            info.PrjID = XmlFun.selectAttributValue(elem, "PrjID");
                            info.CreateTime = XmlFun.selectAttributValue(elem, "CreateTime");
                            info.CreatorName = XmlFun.selectAttributValue(elem, "CreatorName");
                            info.PrjHierarchyNo = XmlFun.selectAttributValue(elem, "PrjHierarchyNo");
                            list.Add(info);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Project_Ver_GetList：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目版本列表失败(projectService.ProjectVerGetList)：" + e.ToString();
                ret.data = null;
            }

            return ret;
        }
    }
}
