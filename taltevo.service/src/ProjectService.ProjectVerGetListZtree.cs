/*
 * Fetches a project's version list from the ZenvitiaWebS web service and returns it as a
 * project-to-versions tree for zTree display. The caller's project id is wrapped in braces and
 * XML-escaped. It is then formatted, with the current session user's identity, into a request
 * template. The XML reply is parsed into project records, each holding its version records. Every
 * outcome, including thrown exceptions, comes back as a Ret with a result code, message and data,
 * so the caller always receives a Ret.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using taltevo.service.ZenvitiaWebS;
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using System.Xml.XPath;

namespace taltevo.service
{
    /// <summary>
    /// 功能：项目服务
    /// 时间：2015-08-15
    /// </summary>
    public partial class ProjectService : DataService
    {
        #region 业务接口--项目类

        /// <summary>
        /// 得到项目版本列表：输入项目id得到版本信息(zTree类型)
        /// </summary>
        /// <param name="query">项目id{......}</param>
        public Ret ProjectVerGetListZtree(dynamic query)
        {
            Ret ret = new Ret();
            try
            {
                // A null or empty project id is rejected before any service call is made.
                if (String.IsNullOrEmpty(query.prjid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：项目id空";
                    ret.data = null;
                    return ret;
                }

                string prjid = query.prjid;
                // Braces are added only when the id neither starts with "{" nor ends with "}". For
                // example, "abc" becomes "{abc}", while "{abc}" and "abc}" are left unchanged.
                if (!query.prjid.StartsWith("{") && !query.prjid.EndsWith("}"))
                {
                    prjid = "{" + query.prjid + "}";
                }

                // The session user's ID, Name and SessionID are sent with every request.
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();

                // string.Format fills the template's placeholders in argument order, so changing
                // this order changes which value goes where. Every caller-supplied value is
                // escaped, and the fifth argument is the fixed text "0".
                string xml = string.Format(RequestConfig.Project_Ver_GetList,
                    EscapeProjectXmlValue(prjid),
                    EscapeProjectXmlValue(query.includeiharing),
                    EscapeProjectXmlValue(query.statustype), EscapeProjectXmlValue(query.ignoredue),
                    "0", EscapeProjectXmlValue(user.ID), EscapeProjectXmlValue(user.Name), EscapeProjectXmlValue(user.SessionID));
                COIResponse response = ws.ProjectVerGetList(xml);
                // A zero nErrCode takes the parse path; any other code returns pszResult as the
                // error message.
                if (response.nErrCode == 0)
                {
                    XmlDocument doc = XmlFun.newDoc(response.pszResult);
                    // A null document is reported as success with null data rather than an empty
                    // list.
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "项目版本列表为空";
                        ret.data = null;
                        return ret;
                    }

                    List<ProjectPrjVerInfo> prjInfos = new List<ProjectPrjVerInfo>();
                    // Each Prj element under a Body element becomes one project record. Its ID and
                    // HierarchyNo come from attributes, and its Name comes from a child node.
                    XmlNodeList nodes_prj = doc.SelectNodes("//Body/Prj");
                    if (nodes_prj != null)
                    {
                        foreach (XmlNode node_prj in nodes_prj)
                        {
                            ProjectPrjVerInfo pInfo = new ProjectPrjVerInfo();
                            XmlElement p = node_prj as XmlElement;
                            pInfo.ID = XmlFun.selectAttributValue(p, "ID");
                            pInfo.HierarchyNo = XmlFun.selectAttributValue(p, "HierarchyNo");
                            pInfo.Name = XmlFun.selectNodeValue(p, "Name");
                            // The version list starts empty, so a project with no Ver children
                            // still returns an empty list rather than null.
                            pInfo.Ver = new List<ProjectVerInfo>();

                            // Only the Ver children of the current project are searched. Every
                            // field is read from an attribute except Desc, which comes from a
                            // child node.
                            XmlNodeList nodes_ver = p.SelectNodes("Ver");
                            if (nodes_ver != null)
                            {
                                foreach (XmlNode node_ver in nodes_ver)
                                {
                                    ProjectVerInfo vInfo = new ProjectVerInfo();
                                    XmlElement v = node_ver as XmlElement;
                                    vInfo.ID = XmlFun.selectAttributValue(v, "ID");
                                    vInfo.Name = XmlFun.selectAttributValue(v, "Name");
                                    vInfo.Desc = XmlFun.selectNodeValue(v, "Desc");
                                    vInfo.SharingType = XmlFun.selectAttributValue(v, "SharingType");
                                    vInfo.Status = XmlFun.selectAttributValue(v, "Status");
                                    vInfo.DueDate = XmlFun.selectAttributValue(v, "DueDate");
                                    vInfo.PrjID = XmlFun.selectAttributValue(v, "PrjID");
                                    vInfo.CreateTime = XmlFun.selectAttributValue(v, "CreateTime");
                                    vInfo.CreatorName = XmlFun.selectAttributValue(v, "CreatorName");
                                    vInfo.PrjHierarchyNo = XmlFun.selectAttributValue(v, "PrjHierarchyNo");
                                    pInfo.Ver.Add(vInfo);
                                }
                            }
                            prjInfos.Add(pInfo);
                        }
                    }

                    // When no Prj elements are found, this still reports success, with an empty
                    // list as the data.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = prjInfos;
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
                // Any exception is turned into an UNKNOWN result whose message includes the full
                // exception text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目版本列表失败(projectService.ProjectVerGetListZtree)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string. SecurityElement.Escape then replaces
        /// XML special characters with entities, so "a&amp;b" becomes "a&amp;amp;b".
        /// </summary>
        private static string EscapeProjectXmlValue(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value));
        }

        #endregion
    }
}
