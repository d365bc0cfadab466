/*
 * Two DMSService query methods fetch archive cabinets from the NetDiskWebS web service and return
 * them as DMSCabinetInfo lists inside a Ret. Each one fills a RequestConfig format template with
 * caller values and the current session user's ID, name and session ID. It then sends the request,
 * loads the XML reply with XmlFun and copies each Cabinet element's attributes and child nodes
 * into a DMSCabinetInfo. DMS_Cabinet_Query reads the error code from the response object and takes
 * cabinets from Body/CabinetList. GetDMSList reads ErrCode from inside the XML, takes cabinets
 * directly under Body and rewrites BkColor as hex. Every exception raised inside either try block
 * is turned into a Ret with code UNKNOWN instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using FluentData;
using taltevo;

namespace taltevo.service
{
    /// <summary>
    /// OI档案柜操作类
    /// </summary>
    public partial class DMSService : DataService
    {
        /// <summary>
        /// 档案柜查询
        /// </summary>
        /// <param name="query">session,page,kw,num</param>
        public Ret DMS_Cabinet_Query(dynamic query = null)
        {
            // The same Ret is filled on every path, and data is set to null whenever code is not
            // SUCCESS.
            Ret r = new Ret();
            try
            {
                // Both methods need a logged-in session, because the user's ID, name and session
                // ID are appended to each request string.
                UserInfo u = UserSession.CurrentInfo.User;

                NetDiskWebS.NetDiskWebS web = new NetDiskWebS.NetDiskWebS();

                // The argument order must match the placeholders in
                // RequestConfig.DMS_Cabinet_Query: session, page, kw, num, a fixed "0", then the
                // user fields. When num is null it becomes 10, so a query with page 2 and no num
                // asks for page 2 with 10 items.
                string pszParam = string.Format(RequestConfig.DMS_Cabinet_Query,
                    query.session, query.page, query.kw, query.num ?? 10, "0",
                    u.ID, u.Name, u.SessionID);

                NetDiskWebS.COIResponse stRes = web.DMSCabinetQuery(pszParam);

                // Success is judged by nErrCode on the COIResponse object, not by anything inside
                // the XML payload.
                if (stRes.nErrCode.Equals(0))
                {
                    //加载xml
                    XmlDocument xd = XmlFun.newDoc(stRes.pszResult);
                    // A null document with non-null text means the reply could not be parsed. A
                    // null pszResult skips this check and is handled just below as an empty
                    // success.
                    if (xd == null && stRes.pszResult != null)
                    {
                        r.code = ResultCode.XML_LOAD_ERROR;
                        r.msg = "xml load加载失败" + stRes;
                        r.data = null;
                        return r;
                    }
                    List<DMSCabinetInfo> list = new List<DMSCabinetInfo>();
                    // A reply with no payload at all counts as success with an empty list, not as
                    // an error.
                    if (stRes.pszResult == null)
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = list;
                        return r;
                    }

                    //解析xml
                    XmlNodeList nodes = xd.SelectNodes("//Body/CabinetList/Cabinet");
                    // If no Cabinet elements match, the loop is skipped and an empty list is still
                    // returned as SUCCESS.
                    if (nodes != null)
                    {
                        foreach (XmlNode cnode in nodes)
                        {
                            DMSCabinetInfo i = new DMSCabinetInfo();
                            XmlElement cel = cnode as XmlElement;

                            // Attribute values are copied as raw strings with no type conversion,
                            // so Capacity, Used and DTCreate keep the service's own text format.
                            i.ID = XmlFun.selectAttributValue(cel, "ID");
                            i.Status = XmlFun.selectAttributValue(cel, "Status");
                            i.Order = XmlFun.selectAttributValue(cel, "Order");
                            i.PID = XmlFun.selectAttributValue(cel, "PID");
                            i.PName = XmlFun.selectAttributValue(cel, "PName");
                            i.PType = XmlFun.selectAttributValue(cel, "PType");
                            i.Capacity = XmlFun.selectAttributValue(cel, "Capacity");
                            i.Used = XmlFun.selectAttributValue(cel, "Used");
                            i.FileSFlag = XmlFun.selectAttributValue(cel, "FileSFlag");
                            i.AdminLogin = XmlFun.selectAttributValue(cel, "AdminLogin");
                            i.AdminName = XmlFun.selectAttributValue(cel, "AdminName");
                            i.RecycleAdminLogin = XmlFun.selectAttributValue(cel, "RecycleAdminLogin");
                            i.RecycleAdminName = XmlFun.selectAttributValue(cel, "RecycleAdminName");
                            i.ArchiveAdmin = XmlFun.selectAttributValue(cel, "ArchiveAdmin");
                            i.Creator = XmlFun.selectAttributValue(cel, "Creator");
                            i.CreatorName = XmlFun.selectAttributValue(cel, "CreatorName");
                            i.DTCreate = XmlFun.selectAttributValue(cel, "DTCreate");
                            i.BkColor = XmlFun.selectAttributValue(cel, "BkColor");
                            i.ImgFontStyle = XmlFun.selectAttributValue(cel, "ImgFontStyle");
                            i.HasAce = XmlFun.selectAttributValue(cel, "HasAce");
                            i.EnableDocMonitor = XmlFun.selectAttributValue(cel, "EnableDocMonitor");
                            i.DownloadAudit = XmlFun.selectAttributValue(cel, "DownloadAudit");
                            i.FTR = XmlFun.selectAttributValue(cel, "FTR");
                            // Name, Group and Memo are read with selectNodeValue rather than
                            // selectAttributValue, so they come from child nodes instead of
                            // attributes.
                            i.Name = XmlFun.selectNodeValue(cel, "Name");
                            i.Group = XmlFun.selectNodeValue(cel, "Group");
                            i.Memo = XmlFun.selectNodeValue(cel, "Memo");

                            list.Add(i);
                        }
                    }

                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = list;
                }
                else
                {
                    // On a nonzero nErrCode, the payload text is passed back in msg so the
                    // service's own error text reaches the caller.
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "NetDiskWebS.DMSCabinetQuery:" + stRes.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including a failed lookup of a dynamic member on query,
                // collapses into UNKNOWN with the exception message.
                r.code = ResultCode.UNKNOWN;
                r.msg = "获取列表失败 SysTemAce.DMSQuerycabinet()" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 取得档案柜列表
        /// </summary>
        /// <param name="query">ntype:档案柜类型</param>
        public Ret GetDMSList(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                // The current user is fetched before the parameter checks, so a missing session
                // fails in the catch even when query is valid.
                UserInfo u = UserSession.CurrentInfo.User;

                //参数错误处理
                if (query == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到档案柜列表失败，原因：参数错误：query空";
                    r.data = null;
                    return r;
                }
                // ntype is dynamic, so string.IsNullOrEmpty binds at run time. An ntype that is
                // not a string fails that binding and ends in the catch as UNKNOWN rather than
                // PARAM_ERROR.
                if (string.IsNullOrEmpty(query.ntype))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到档案柜列表失败，原因：参数错误：ntype空";
                    r.data = null;
                    return r;
                }

                NetDiskWebS.NetDiskWebS web = new NetDiskWebS.NetDiskWebS();
                // The template receives ntype first, then the user's ID, name and session ID, in
                // that order.
                string pszParam = string.Format(RequestConfig.DMSCabinetGetList2,
                    query.ntype,
                    u.ID, u.Name, u.SessionID);
                // This call returns plain XML text, so the success or error status must be read
                // from the document itself.
                string strRes = web.DMSCabinetGetList2(pszParam);

                //加载xml
                XmlDocument xd = XmlFun.newDoc(strRes);
                // Any unparseable reply, including a null one, is reported as XML_LOAD_ERROR with
                // the raw text appended.
                if (xd == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到档案柜列表失败，原因：装载xml失败，" + strRes;
                    r.data = null;
                    return r;
                }


                // ErrCode is compared as text, so only an exact "0" counts as success.
                string errcode = XmlFun.selectNodeValue(xd, "//ErrCode");
                if (errcode == "0")
                {
                    //装载对象
                    List<DMSCabinetInfo> result = new List<DMSCabinetInfo>();

                    //解析xml
                    XmlNodeList nodes = xd.SelectNodes("//Body/Cabinet");
                    // Cabinets are taken directly under Body here, unlike the CabinetList wrapper
                    // that DMS_Cabinet_Query reads.
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement xe = node as XmlElement;
                            DMSCabinetInfo i = new DMSCabinetInfo();

                            i.ID = XmlFun.selectAttributValue(xe, "ID");
                            i.Status = XmlFun.selectAttributValue(xe, "Status");
                            i.Order = XmlFun.selectAttributValue(xe, "Order");
                            i.PID = XmlFun.selectAttributValue(xe, "PID");
                            i.PName = XmlFun.selectAttributValue(xe, "PName");
                            i.PType = XmlFun.selectAttributValue(xe, "PType");
                            i.Capacity = XmlFun.selectAttributValue(xe, "Capacity");
                            i.Used = XmlFun.selectAttributValue(xe, "Used");
                            i.FileSFlag = XmlFun.selectAttributValue(xe, "FileSFlag");
                            i.AdminLogin = XmlFun.selectAttributValue(xe, "AdminLogin");
                            i.AdminName = XmlFun.selectAttributValue(xe, "AdminName");
                            i.RecycleAdminLogin = XmlFun.selectAttributValue(xe, "RecycleAdminLogin");
                            i.RecycleAdminName = XmlFun.selectAttributValue(xe, "RecycleAdminName");
                            i.ArchiveAdmin = XmlFun.selectAttributValue(xe, "ArchiveAdmin");
                            i.Creator = XmlFun.selectAttributValue(xe, "Creator");
                            i.CreatorName = XmlFun.selectAttributValue(xe, "CreatorName");
                            i.DTCreate = XmlFun.selectAttributValue(xe, "DTCreate");
                            i.BkColor = XmlFun.selectAttributValue(xe, "BkColor");
                            // BkColor arrives as a decimal integer and is rewritten as lowercase
                            // hex without zero padding, for example "255" becomes "ff" and
                            // "16711680" becomes "ff0000". Text that int.Parse cannot read throws,
                            // which discards the whole list through the catch.
                            if (!string.IsNullOrEmpty(i.BkColor))
                            {
                                i.BkColor = Convert.ToString(int.Parse(i.BkColor), 16);
                            }
                            i.ImgFontStyle = XmlFun.selectAttributValue(xe, "ImgFontStyle");
                            i.HasAce = XmlFun.selectAttributValue(xe, "HasAce");
                            i.EnableDocMonitor = XmlFun.selectAttributValue(xe, "EnableDocMonitor");
                            i.DownloadAudit = XmlFun.selectAttributValue(xe, "DownloadAudit");
                            i.FTR = XmlFun.selectAttributValue(xe, "FTR");
                            i.Name = XmlFun.selectNodeValue(xe, "Name");
                            i.Group = XmlFun.selectNodeValue(xe, "Group");
                            i.Memo = XmlFun.selectNodeValue(xe, "Memo");

                            result.Add(i);
                        }
                    }

                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = result;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's ErrInfo text is passed on in msg so callers can see why the
                    // listing was refused.
                    r.msg = "NetDiskWebS.DMSCabinetGetList2:" + XmlFun.selectNodeValue(xd, "//ErrInfo");
                    r.data = null;
                    return r;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the web call, the XML handling or the BkColor parsing all end
                // here with the exception message appended.
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到档案柜列表失败，原因：DMSService.GetDMSList()异常，" + ex.Message;
                r.data = null;
                return r;
            }


            // Only the success branch reaches this point, because every other path has already
            // returned.
            return r;
        }
    }
}
