/*
 * Fetches the current session user's cabinet list from the NetDisk web service and turns its XML
 * reply into a list of CabinetInfo objects wrapped in a Ret. GetDMSList sends the caller's ntype
 * along with the user's ID, name and session ID. GetDMSList3 sends only the user fields, through a
 * different request template and service method. Both then follow the same path: load the reply as
 * XML, check ErrCode, map each Body/Cabinet element to a CabinetInfo, and fill in defaults for
 * colour and icon style. Neither method lets an exception escape; every failure becomes a Ret with
 * a non-success code and a message.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 文件柜服务
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 获取文件柜列表，包含文件柜管理员
        /// </summary>
        /// <param name="query">包含：ntype</param>
        /// <returns></returns>
        public Ret GetDMSList(dynamic query = null)
        {
            // The same Ret is returned on every path: early returns for bad input, unloadable XML
            // or a service error, and the final return for success or a caught exception.
            Ret r = new Ret();

            try
            {
                // The user is read before query is checked, so any exception from the session
                // lookup happens first and lands in the catch block with code UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;

                // query is dynamic, so a missing ntype member is only found at run time; that
                // raises an exception and ends in the catch block rather than in these checks.
                if (query == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到档案柜列表失败，原因：参数错误：query空";
                    r.data = null;
                    return r;
                }
                else if (string.IsNullOrEmpty(query.ntype))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到档案柜列表失败，原因：参数错误：ntype空";
                    r.data = null;
                    return r;
                }

                // A new web service proxy is created on each call; no client state is shared
                // between calls.
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();

                // The RequestConfig template receives ntype, user ID, user name and session ID as
                // format arguments in that order.
                string sendParam = string.Format(RequestConfig.DMSCabinetGetList2, query.ntype, user.ID, user.Name, user.SessionID);
                string recvValue = client.DMSCabinetGetList2(sendParam);

                // A null document means the reply could not be loaded, and the raw reply text is
                // then put into the message.
                XmlDocument doc = XmlFun.newDoc(recvValue);

                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到档案柜列表失败，原因：装载xml失败，" + recvValue;
                    r.data = null;
                    return r;
                }

                string ErrCode = XmlFun.selectNodeValue(doc, @"//ErrCode");

                // Only the exact string "0" counts as success; any other value, including whatever
                // selectNodeValue yields when ErrCode is absent, goes to the error branch.
                if (ErrCode == "0")
                {
                    List<CabinetInfo> items = new List<CabinetInfo>();
                    // The XPath matches Cabinet elements under any Body element in the reply; no
                    // matches give an empty list with SUCCESS, not an error.
                    var nodes = doc.SelectNodes(@"//Body/Cabinet");

                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            // Most fields are read as attributes of the Cabinet element, while
                            // Name, Group and Memo are read as child node values.
                            XmlElement e = node as XmlElement;

                            CabinetInfo i = new CabinetInfo();
                            i.ID = XmlFun.selectAttributValue(e, "ID");
                            i.PID = XmlFun.selectAttributValue(e, "PID");
                            i.PName = XmlFun.selectAttributValue(e, "PName");
                            i.IsUnit = XmlFun.selectAttributValue(e, "IsUnit");
                            i.Capacity = XmlFun.selectAttributValue(e, "Capacity");
                            i.Used = XmlFun.selectAttributValue(e, "Used");
                            i.FileSFlag = XmlFun.selectAttributValue(e, "FileSFlag");
                            i.AdminLogin = XmlFun.selectAttributValue(e, "AdminLogin");
                            i.AdminName = XmlFun.selectAttributValue(e, "AdminName");
                            i.RecycleAdminLogin = XmlFun.selectAttributValue(e, "RecycleAdminLogin");
                            i.RecycleAdminName = XmlFun.selectAttributValue(e, "RecycleAdminName");
                            i.HasAce = XmlFun.selectAttributValue(e, "HasAce");
                            i.Permit = XmlFun.selectAttributValue(e, "Permit");
                            i.Status = XmlFun.selectAttributValue(e, "Status");
                            i.Name = XmlFun.selectNodeValue(e, "Name");
                            i.Group = XmlFun.selectNodeValue(e, "Group");
                            i.Memo = XmlFun.selectNodeValue(e, "Memo");

                            i.BkColor = XmlFun.selectAttributValue(e, "BkColor");
                            i.ImgFontStyle = XmlFun.selectAttributValue(e, "ImgFontStyle");
                            // Both defaults apply when the attribute is absent or empty, so
                            // BkColor always holds a decimal string before the hex conversion. For
                            // example, 255 becomes "ff" in base 16, is padded to "0000ff" and is
                            // stored as "#0000ff". A non-numeric value makes long.Parse throw,
                            // which aborts the whole list.
                            if (string.IsNullOrEmpty(i.BkColor))
                            {
                                i.BkColor = "16768256";
                            }
                            if (string.IsNullOrEmpty(i.ImgFontStyle))
                            {
                                i.ImgFontStyle = "fm-netdisk";
                            }

                            //由integer类型的rgb转换为#rrggbb格式
                            i.BkColor = "#" + Convert.ToString(long.Parse(i.BkColor), 16).PadLeft(6, '0');

                            items.Add(i);
                        }
                    }

                    // Set only after every element is mapped, so a failure on any one cabinet
                    // discards the partial list.
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = items;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The message joins the service's ErrInfo text with its ErrCode so the caller
                    // sees both.
                    r.msg = "得到档案柜列表失败，原因：" + XmlFun.selectNodeValue(doc, @"//ErrInfo") + "，错误码：" + ErrCode;
                    r.data = null;
                    return r;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the session lookup, the web service call, XML handling or number
                // parsing all become an UNKNOWN result that carries the exception message.
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到档案柜列表失败，原因：DMSService.GetDMSList3()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }

        /// <summary>
        /// 获取文件柜列表且每个文件柜的状态
        /// </summary>
        /// <returns></returns>
        public Ret GetDMSList3()
        {
            // Takes no filter, so there is no parameter check and the request is built straight
            // from the session user.
            Ret r = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // Uses the DMSCabinetGetList3 template with the user ID, name and session ID only.
                string sendParam = string.Format(RequestConfig.DMSCabinetGetList3, user.ID, user.Name, user.SessionID);
                string recvValue = client.DMSCabinetGetList3(sendParam);

                XmlDocument doc = XmlFun.newDoc(recvValue);

                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到档案柜列表失败，原因：装载xml失败，" + recvValue;
                    r.data = null;
                    return r;
                }

                string ErrCode = XmlFun.selectNodeValue(doc, @"//ErrCode");

                if (ErrCode == "0")
                {
                    List<CabinetInfo> items = new List<CabinetInfo>();
                    // Mapping from here matches GetDMSList field by field, including the BkColor
                    // and ImgFontStyle defaults, so a change to one mapping has to be repeated in
                    // the other.
                    var nodes = doc.SelectNodes(@"//Body/Cabinet");

                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            XmlElement e = node as XmlElement;

                            CabinetInfo i = new CabinetInfo();
                            i.ID = XmlFun.selectAttributValue(e, "ID");
                            i.PID = XmlFun.selectAttributValue(e, "PID");
                            i.PName = XmlFun.selectAttributValue(e, "PName");
                            i.IsUnit = XmlFun.selectAttributValue(e, "IsUnit");
                            i.Capacity = XmlFun.selectAttributValue(e, "Capacity");
                            i.Used = XmlFun.selectAttributValue(e, "Used");
                            i.FileSFlag = XmlFun.selectAttributValue(e, "FileSFlag");
                            i.AdminLogin = XmlFun.selectAttributValue(e, "AdminLogin");
                            i.AdminName = XmlFun.selectAttributValue(e, "AdminName");
                            i.RecycleAdminLogin = XmlFun.selectAttributValue(e, "RecycleAdminLogin");
                            i.RecycleAdminName = XmlFun.selectAttributValue(e, "RecycleAdminName");
                            i.HasAce = XmlFun.selectAttributValue(e, "HasAce");
                            i.Permit = XmlFun.selectAttributValue(e, "Permit");
                            i.Status = XmlFun.selectAttributValue(e, "Status");
                            i.Name = XmlFun.selectNodeValue(e, "Name");
                            i.Group = XmlFun.selectNodeValue(e, "Group");
                            i.Memo = XmlFun.selectNodeValue(e, "Memo");

                            i.BkColor = XmlFun.selectAttributValue(e, "BkColor");
                            i.ImgFontStyle = XmlFun.selectAttributValue(e, "ImgFontStyle");
                            // The same hex conversion as in GetDMSList follows. A value above
                            // ffffff gives more than six digits, since PadLeft only pads and never
                            // truncates.
                            if (string.IsNullOrEmpty(i.BkColor))
                            {
                                i.BkColor = "16768256";
                            }
                            if (string.IsNullOrEmpty(i.ImgFontStyle))
                            {
                                i.ImgFontStyle = "fm-netdisk";
                            }

                            //由integer类型的rgb转换为#rrggbb格式
                            i.BkColor = "#" + Convert.ToString(long.Parse(i.BkColor), 16).PadLeft(6, '0');

                            items.Add(i);
                        }
                    }

                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = items;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "得到档案柜列表失败，原因：" + XmlFun.selectNodeValue(doc, @"//ErrInfo") + "，错误码：" + ErrCode;
                    r.data = null;
                    return r;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here, including a non-numeric BkColor, give code UNKNOWN with the
                // exception message.
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到档案柜列表失败，原因：DMSService.GetDMSList3()异常，" + ex.Message;
                r.data = null;
            }

            return r;
        }
    }
}
