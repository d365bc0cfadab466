/*
 * Fetches one page of archive cabinets from the NetDiskWebS web service and turns its XML reply
 * into a Ret holding a ResultInfo. CabinetQueryProject checks the paging parameters and builds an
 * XML request string from a RequestConfig template. Every value inserted into that template passes
 * through EscapeCabinetRequestValue. The method then reads the paging fields and one CabinetInfo
 * per cabinet element from the reply.
 */
using TalteVo.Core;
using System;
using System.Collections.Generic;
using FluentData;
using Newtonsoft.Json.Linq;
using System.Web;
using Newtonsoft.Json;
using System.Xml;
using System.Security;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 档案管理模块服务层代码
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 得到档案柜列表。如果query为null, query.pindex为null, query.psize为null, services报错
        /// </summary>
        /// <param name="query"></param>
        /// <returns>列表</returns>
        public Ret CabinetQueryProject(dynamic query = null)
        {
            // Every path sets code, msg and data on this object, and the single return at the end
            // hands it back.
            Ret ret = new Ret();

            try
            {
                // Reading the session user, like every later step, sits inside the try, so any
                // exception here ends in the catch with ResultCode.UNKNOWN.
                UserInfo loginMember = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Only pindex and psize are required. Name and sessionid may be null, because the
                // escape helper passes null through and string.Format writes null as empty text.
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();//实例化服务类
                // The argument order must match the template's placeholders {0} to {7}. The fifth
                // is always the literal character '0'. Escaping turns a name such as "A&B" into
                // "A&amp;B", so the value cannot break the request XML.
                string pszRequest = string.Format(RequestConfig.DMSCabinetQueryProject, EscapeCabinetRequestValue(query.sessionid), EscapeCabinetRequestValue(query.pindex), EscapeCabinetRequestValue(query.name), EscapeCabinetRequestValue(query.psize), '0', EscapeCabinetRequestValue(loginMember.ID), EscapeCabinetRequestValue(loginMember.Name), EscapeCabinetRequestValue(loginMember.SessionID));

                COIResponse rep = client.DMSCabinetQueryProject(pszRequest);

                // An nErrCode of 0 means the call succeeded. Any other code makes pszResult
                // service text that goes into the failure message along with the code.
                if (rep.nErrCode == 0)
                {
                    // An empty reply still counts as success but leaves data null, so callers must
                    // handle a successful Ret without a ResultInfo.
                    if (!string.IsNullOrEmpty(rep.pszResult))
                    {
                        XmlDocument xml = XmlFun.newDoc(rep.pszResult); //得到Xml

                        ResultInfo result = new ResultInfo();
                        // The "//" XPath matches these elements anywhere in the reply, and the
                        // values are kept as the strings XmlFun returns.
                        result.Records = XmlFun.selectNodeValue(xml, "//Records");
                        result.TotalPages = XmlFun.selectNodeValue(xml, "//TotalPages");
                        result.CurPage = XmlFun.selectNodeValue(xml, "//CurPage");
                        result.PageSize = XmlFun.selectNodeValue(xml, "//PageSize");
                        result.SessionID = XmlFun.selectNodeValue(xml, "//SessionID");
                        result.Body = new List<CabinetInfo>();
                        XmlNodeList list = xml.SelectNodes("//Body/CabinetList/Cabinet ");

                        if (list != null)
                        {
                            // Each matched Cabinet element becomes one CabinetInfo, and they are
                            // added in document order.
                            foreach (XmlNode item in list)
                            {
                                XmlElement element = item as XmlElement;

                                CabinetInfo info = new CabinetInfo();
                                info.ID = XmlFun.selectAttributValue(element, "ID");
                                info.Status = XmlFun.selectAttributValue(element, "Status");
                                info.PType = XmlFun.selectAttributValue(element, "PType");
                                info.PID = XmlFun.selectAttributValue(element, "PID");
                                info.PName = XmlFun.selectAttributValue(element, "PName");
                                info.AdminLogin = XmlFun.selectAttributValue(element, "AdminLogin");
                                info.AdminName = XmlFun.selectAttributValue(element, "AdminName");
                                info.RecycleAdminLogin = XmlFun.selectAttributValue(element, "RecycleAdminLogin");
                                info.RecycleAdminName = XmlFun.selectAttributValue(element, "RecycleAdminName");
                                info.ArchiveAdmin = XmlFun.selectAttributValue(element, "ArchiveAdmin");
                                info.DTCreate = XmlFun.selectAttributValue(element, "DTCreate");
                                info.Group = XmlFun.selectAttributValue(element, "Group");
                                // Memo is the only field read as a child element's value. All the
                                // other fields are read as attributes of the Cabinet element.
                                info.Memo = XmlFun.selectNodeValue(element, "Memo");
                                info.FileCount = XmlFun.selectAttributValue(element, "FileCount");
                                info.Order = XmlFun.selectAttributValue(element, "Order");

                                result.Body.Add(info);
                            }
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = result;
                    }
                    else
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到文档信息失败，原因：" + rep.pszResult + "，错误码：" + rep.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到档案柜列表失败，原因：DMSService.CabinetQueryProject()异常，" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Returns null for null. Any other value is converted with ToString and then has the XML
        /// characters &lt;, &gt;, &amp;, " and ' replaced by their entities.
        /// </summary>
        private static string EscapeCabinetRequestValue(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
