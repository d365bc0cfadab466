/*
 * Signs the session's user in to the NetDiskWebS service and records the disk state its answer
 * carries. SignIn escapes each request value, sends the XML request, checks ErrCode, takes a new
 * session id when one comes back, then reads the ND element, the HaveReqApply node or neither into
 * a NetDiskInfo. The same four values are then written into the session's DMSSession.
 */
using System;
using System.Web;
using System.Xml;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// 网盘服务: sign-in to NetDiskWebS for the current user.
    /// </summary>
    public partial class NetDiskServices
    {
        /// <summary>
        /// 登录网盘: signs the session's user in to the net disk (NetDiskWebS.SignIn), takes the
        /// session id the server answers with, and keeps the disk's state (申请状态, capacity and
        /// used space in G) in the session. data is the NetDiskInfo read.
        /// </summary>
        /// <param name="host">客户端机器名</param>
        /// <param name="ip">客户端IP</param>
        public Ret SignIn(string host, string ip)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                // Every value passes through XmlValue; a null value stays null, which
                // string.Format writes as an empty string.
                string req = string.Format(RequestConfig.SignInsession, XmlValue(user.SessionID), XmlValue(user.ID), XmlValue(user.Name), XmlValue(ip), XmlValue(host));
                string res = proxy.SignIn(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.SignIn)：" + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode != "0")
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，" + errCode + "，调用接口(NetDiskWebS.SignIn)失败";
                    ret.data = null;
                    return ret;
                }
                // An empty or absent id leaves the current SessionID unchanged; the other
                // NetDiskServices requests format user.SessionID, so they use whatever is stored
                // here.
                string sessionId = XmlFun.selectNodeValue(doc, "//UserSessionID");
                if (!string.IsNullOrEmpty(sessionId))
                {
                    user.SessionID = sessionId;
                }
                NetDiskInfo disk = new NetDiskInfo();
                // The order of checks decides the state: an ND element anywhere under Body wins
                // even when HaveReqApply is also present.
                XmlElement nd = doc.SelectSingleNode("//Body//ND") as XmlElement;
                if (nd != null)
                {
                    // 9: the disk is open, no application needed; sizes come in bytes.
                    disk.ApplyState = "9";
                    disk.Capacity = Convert.ToDouble(nd.GetAttribute("Capacity")) / 1024 / 1024 / 1024;
                    disk.Storage = Convert.ToDouble(nd.GetAttribute("Used")) / 1024 / 1024 / 1024;
                    disk.CanClean = nd.GetAttribute("CanClean");
                }
                else if (doc.SelectSingleNode("//Body/HaveReqApply") != null)
                {
                    disk.ApplyState = XmlFun.selectNodeValue(doc, "//Body/HaveReqApply");
                }
                else
                {
                    // "0" when the answer has neither node; here and in the HaveReqApply branch
                    // Capacity and Storage stay 0 and CanClean stays null, and the session
                    // receives those defaults.
                    disk.ApplyState = "0";
                }
                // An existing DMSSession is updated in place, so any other state it holds
                // survives; assigning it back also stores a newly created one.
                DMSSession dms = UserSession.CurrentInfo.DMS ?? new DMSSession();
                dms.ApplyState = disk.ApplyState;
                dms.Capacity = disk.Capacity;
                dms.Storage = disk.Storage;
                dms.CanClean = disk.CanClean;
                UserSession.CurrentInfo.DMS = dms;

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = disk;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "登录网盘失败(NetDiskServices.SignIn)：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        private static string XmlValue(object value)
        {
            // SecurityElement.Escape turns <, >, &, " and ' into entity references, so "a&b"
            // becomes "a&amp;b"; Convert.ToString lets non-string values be passed.
            return value == null ? null : System.Security.SecurityElement.Escape(Convert.ToString(value));
        }
    }
}
