/*
 * Wraps the remote network-disk web service (NetDiskWebS) for the current user. It covers signing
 * in, creating, reading and updating document cabinets, listing, creating, renaming and deleting
 * folders, and setting access entries. Most methods follow the same path: check arguments, read
 * the user from UserSession.CurrentInfo, fill a RequestConfig template with XmlValue-escaped
 * values, call the proxy, parse the XML reply with XmlFun, and map ErrCode "0" to
 * ResultCode.SUCCESS. Every proxy request carries the user's ID, name and SessionID, and SignIn
 * may replace that SessionID and stores quota figures in UserSession.CurrentInfo.DMS. Each public
 * method catches its own exceptions and returns them in a Ret with a code, a message and, on
 * success, data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Security;
using System.Xml;
using taltevo.service.NetDiskWebS;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        /// <summary>
        /// 登录网盘,分配SessionID，返回申请单状态
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="host_name"></param>
        /// <returns></returns>
        public Ret SignIn(string ip = "", string host_name = "")
        {
            // On success data is a NetDiskInfo, and the same figures are copied into a DMSSession
            // on UserSession.CurrentInfo.DMS, so they stay in the session after this call returns.
            // On every failure path data is null and code says which stage failed.
            Ret ret = new Ret();
            try
            {
                // The user comes from the shared session. If no user is present, the exception
                // lands in the outer catch and is returned as ResultCode.UNKNOWN with the sign-in
                // message.
                UserInfo user = UserSession.CurrentInfo.User;
                // A new proxy is created for each call in this class, so no proxy state is carried
                // from one method to the next.
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                // The format arguments are the current SessionID, user ID, user name, client IP
                // and host name, each escaped by XmlValue. With the default arguments, ip and
                // host_name are sent as empty strings.
                string req = String.Format(RequestConfig.SignIn, XmlValue(user.SessionID), XmlValue(user.ID), XmlValue(user.Name), XmlValue(ip), XmlValue(host_name));
                string res = proxy.SignIn(req);
                // A null document from XmlFun.newDoc is treated as an unreadable reply. The raw
                // reply text is appended to msg so the caller can see what the service actually
                // sent.
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xmldocument load error " + res;
                    ret.data = null;
                    return ret;
                }
                // Only the exact string "0" counts as success. Any other ErrCode value takes the
                // error branch below, with no attempt to read the disk section.
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    NetDiskInfo disk = new NetDiskInfo();
                    // The service may assign a different session ID. It is written onto the shared
                    // user object, so every later request in this session sends the new value. A
                    // reply without a UserSessionID node makes SelectSingleNode return null and
                    // throws here, outside the inner try, which sends it to the outer catch.
                    if (user.SessionID != doc.SelectSingleNode("//UserSessionID").InnerText)
                    {
                        user.SessionID = doc.SelectSingleNode("//UserSessionID").InnerText;
                    }
                    // Only the reading of the disk section is guarded by this inner try. If it
                    // fails, the session ID above has already been updated, but DMS info in the
                    // session is left unchanged.
                    try
                    {
                        /*读取申请状态*/
                        if (doc.SelectSingleNode("//Body/ND") != null)
                        {
                            // Exactly one of three cases sets ApplyState. An ND element carries
                            // quota attributes and gives "9". Otherwise a HaveReqApply element
                            // supplies the state text as sent. If neither element is present, the
                            // state falls back to "0".
                            disk.ApplyState = "9";//代表不需要申请已开通
                            disk.Capacity = Convert.ToDouble(doc.SelectSingleNode("//Body//ND").Attributes["Capacity"].Value) / 1024 / 1024 / 1024;
                            disk.Storage = Convert.ToDouble(doc.SelectSingleNode("//Body//ND").Attributes["Used"].Value) / 1024 / 1024 / 1024;
                            disk.CanClean = doc.SelectSingleNode("//Body//ND").Attributes["CanClean"].Value;
                        }
                        else if (doc.SelectSingleNode("//Body/HaveReqApply") != null)
                        {
                            // The state is taken verbatim as text from HaveReqApply, so callers
                            // compare it as a string rather than a number.
                            disk.ApplyState = doc.SelectSingleNode("//Body/HaveReqApply").InnerText;
                        }
                        else
                        {
                            disk.ApplyState = "0";//说明见 RequestConfig.OINetDiskApplyState 里的说明
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = disk;
                        // The session copy is written only after ret is fully filled. It replaces
                        // any DMS info stored by an earlier sign-in for this session.
                        DMSSession info = new DMSSession();
                        info.ApplyState = disk.ApplyState;
                        info.Capacity = disk.Capacity;
                        info.Storage = disk.Storage;
                        info.CanClean = disk.CanClean;
                        UserSession.CurrentInfo.DMS = info;
                    }
                    catch (Exception ex)
                    {
                        ret.code = ResultCode.UNKNOWN;
                        // The message includes ex.ToString(), so it carries the stack trace along
                        // with the exception text.
                        ret.msg = "网盘登陆失败，原因：服务器端错误，" + ex.ToString();
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The failure message joins ErrInfo, the error code and the full request. The
                    // request is HTML-encoded, so its XML tags appear as text if the message is
                    // rendered as HTML.
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，" + errCode + "，调用接口(NetDiskWebS.SignIn)失败，请求参数，" + HttpUtility.HtmlEncode(req);
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "登录网盘失败(DMSService.SignIn)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 新增文档柜
        /// </summary>
        /// <param name="cabinet">文档柜对象</param>
        /// <returns>文档柜ID</returns>
        public Ret AddCabinet(DMSCabinetInfo cabinet) {
            // On success, data is the same DMSCabinetInfo instance the caller passed in, with its
            // ID now filled from the reply. The caller's object is therefore changed as well.
            Ret ret = new Ret();
            try
            {
                // Null is the only argument check. Empty or null fields such as Name pass through
                // as empty strings, because XmlValue turns null into "".
                if (cabinet == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：cabinet空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                // Arguments match the template's placeholders by index. The two literal empty
                // strings fill {13} and {14}, Name, Group and Memo take {15} to {17}, and the
                // user's ID, name and SessionID take {18} to {20}. Adding or moving a field means
                // changing the template and this list together.
                string req = String.Format(RequestConfig.DMSCabinetCreate,
                    XmlValue(cabinet.AdminLogin), XmlValue(cabinet.AdminName), XmlValue(cabinet.Order), XmlValue(cabinet.PType), XmlValue(cabinet.PID), XmlValue(cabinet.PName), XmlValue(cabinet.OrgID),
                    XmlValue(cabinet.Capacity), XmlValue(cabinet.ArchiveAdmin), XmlValue(cabinet.BkColor), XmlValue(cabinet.ImgFontStyle), XmlValue(cabinet.EnableDocMonitor), 
                    XmlValue(cabinet.DownloadAudit), "", "", XmlValue(cabinet.Name), XmlValue(cabinet.Group), XmlValue(cabinet.Memo), XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID));
                string res = proxy.DMSCabinetCreate(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load error " + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    // The new cabinet ID is read from the CabinetID node of the reply and written
                    // onto the caller's object.
                    cabinet.ID = XmlFun.selectNodeValue(doc, "//CabinetID");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = cabinet;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Only ErrInfo is put into msg here; the numeric error code from the reply is
                    // not included.
                    ret.msg = "NetDiskWebS.DMSCabinetCreate:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                // The message includes ex.ToString(), so it carries the stack trace along with the
                // exception text.
                ret.msg = "新增网盘失败(DMSService.AddCabinet)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 文档柜基本属性
        /// </summary>
        /// <param name="cabinet_id"></param>
        /// <returns></returns>
        public Ret CabinetInfo(string cabinet_id)
        {
            Ret ret = new Ret();
            try
            {
                // The user is read before the argument check. A missing session therefore fails in
                // the catch even when cabinet_id is empty.
                UserInfo user = UserSession.CurrentInfo.User;
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档柜信息失败，原因：参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // Braces are stripped before sending, so "{ABC-123}" becomes "ABC-123".
                // UpdateCabinet adds them instead, so the two methods send the ID in different
                // forms.
                cabinet_id = cabinet_id.Replace("{", "").Replace("}", "");
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                string req = String.Format(RequestConfig.DMSCabinetGetInfo, XmlValue(cabinet_id), XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID));
                string res = proxy.DMSCabinetGetInfo(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到文档柜信息失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    DMSCabinetInfo info = new DMSCabinetInfo();
                    // Each property runs the same Result/Cabinet XPath again on the reply. Most
                    // values are attributes read with selectAttributValue, while Name, Group and
                    // Memo are child elements read with selectNodeValue. All values are kept as
                    // strings.
                    info.ID = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement,"ID");
                    info.Status = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "Status");
                    info.Order = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "Order");
                    info.PID = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "PID");
                    info.PName = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "PName");
                    info.PType = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "PType");
                    info.Capacity = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "Capacity");
                    info.Used = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "Used");
                    info.FileSFlag = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "FileSFlag");
                    info.AdminLogin = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "AdminLogin");
                    info.AdminName = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "AdminName");
                    info.RecycleAdminLogin = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "RecycleAdminLogin");
                    info.RecycleAdminName = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "RecycleAdminName");
                    info.ArchiveAdmin = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "ArchiveAdmin");
                    info.Creator = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "Creator");
                    info.CreatorName = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "CreatorName");
                    info.DTCreate = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "DTCreate");
                    info.BkColor = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "BkColor");
                    info.FileCount = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "FileCount");
                    // BkColor arrives as a decimal integer and is rewritten as lowercase hex with
                    // no "#" and no zero padding. For example, "16777215" becomes "ffffff" and
                    // "255" becomes "ff". A non-numeric value makes Int32.Parse throw, which ends
                    // in the catch as UNKNOWN. An empty value is left as it is.
                    if (!String.IsNullOrEmpty(info.BkColor))
                    {
                        info.BkColor = Convert.ToString(Int32.Parse(info.BkColor), 16);
                    }
                    info.ImgFontStyle = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "ImgFontStyle");
                    info.HasAce = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "HasAce");
                    info.EnableDocMonitor = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "EnableDocMonitor");
                    info.DownloadAudit = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "DownloadAudit");
                    info.FTR = XmlFun.selectAttributValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "FTR");
                    info.Name = XmlFun.selectNodeValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "Name");
                    info.Group = XmlFun.selectNodeValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "Group");
                    info.Memo = XmlFun.selectNodeValue(doc.SelectSingleNode("//Result/Cabinet") as XmlElement, "Memo");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = info;
                }
                else {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCabinetGetInfo:" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                // Only e.Message is kept here, without the stack trace.
                ret.msg = "得到文档柜信息失败，原因：DMSService.GetCabinetInfo()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 设置文档柜访问权限
        /// </summary>
        /// <param name="cabinet_id"></param>
        /// <param name="isoverlay"></param>
        /// <param name="ace"></param>
        /// <returns></returns>
        public Ret CabinetSetAce(string cabinet_id, string isoverlay, List<DMSAceInfo> ace) {
            Ret ret = new Ret();
            try
            {
                // The cabinet ID is sent exactly as given, with no brace handling.
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // An empty or null isoverlay defaults to "0" rather than being rejected.
                if (String.IsNullOrEmpty(isoverlay)) {
                    isoverlay = "0";
                }
                // A null list is rejected. An empty list passes this check and leaves xmlString
                // empty, so the request is sent with no access entries.
                if (ace == null) {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：ace空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                string xmlString = "";
                // Each DMSAceInfo becomes one fragment from DMSCabinetSetAce_Ace, appended in list
                // order. Its values are escaped here, and the joined text is then placed into the
                // outer request without escaping, so its tags stay as XML. Three entries give
                // three concatenated fragments.
                foreach (DMSAceInfo ace_info in ace) {
                    xmlString += String.Format(RequestConfig.DMSCabinetSetAce_Ace, XmlValue(ace_info.EmType), XmlValue(ace_info.EmID), XmlValue(ace_info.EmName), XmlValue(ace_info.Permit));
                }
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                string req = String.Format(RequestConfig.DMSCabinetSetAce, XmlValue(cabinet_id), XmlValue(isoverlay), xmlString, XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID));
                string res = proxy.DMSCabinetSetAce(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null) {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml解析失败(NetDiskWebS.DMSCabinetSetAce) " + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else {
                    // Unlike the other methods, this one copies the service's own error code into
                    // ret.code instead of WEBSERVICE_UNKNOWN_ERROR, so callers receive the remote
                    // value.
                    ret.code = errCode;
                    ret.msg = "NetDiskWebS.DMSCabinetSetAce:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置网盘权限失败(DMSService.CabinetSetAce)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 更新文档柜属性
        /// </summary>
        /// <param name="cabinet"></param>
        /// <returns></returns>
        public Ret UpdateCabinet(DMSCabinetInfo cabinet) {
            Ret ret = new Ret();
            try
            {
                // cabinet itself is not null-checked. A null argument throws on cabinet.ID and
                // comes back from the catch as UNKNOWN rather than PARAM_ERROR.
                if (String.IsNullOrEmpty(cabinet.ID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新网盘失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                // The ID is wrapped in braces when it does not already start with "{". "ABC-123"
                // becomes "{ABC-123}", and "{ABC-123}" is left unchanged. The change is made on
                // the caller's object.
                if (!cabinet.ID.StartsWith("{"))
                {
                    cabinet.ID = "{" + cabinet.ID + "}";
                }
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                // Argument order must match the DMSCabinetUpdate template. ID is {0}, the admin
                // and recycle-admin pairs are {1} to {4}, Order, Status, Capacity and the display
                // and audit settings are {5} to {12}, Name, Group and Memo are {13} to {15}, and
                // the user's ID, name and SessionID are {16} to {18}. BkColor is sent in whatever
                // form the caller's object holds.
                string req = String.Format(RequestConfig.DMSCabinetUpdate, XmlValue(cabinet.ID), 
                    XmlValue(cabinet.AdminLogin), XmlValue(cabinet.AdminName), XmlValue(cabinet.RecycleAdminLogin), XmlValue(cabinet.RecycleAdminName),
                    XmlValue(cabinet.Order), XmlValue(cabinet.Status), XmlValue(cabinet.Capacity), XmlValue(cabinet.ArchiveAdmin),
                    XmlValue(cabinet.BkColor), XmlValue(cabinet.ImgFontStyle), XmlValue(cabinet.EnableDocMonitor), XmlValue(cabinet.DownloadAudit),
                    XmlValue(cabinet.Name), XmlValue(cabinet.Group), XmlValue(cabinet.Memo), XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID));
                string res = proxy.DMSCabinetUpdate(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "更新网盘失败，xml_load_error，" + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    // On success, data is the CabinetID string from the reply, not the cabinet
                    // object.
                    string documentCabinetID=XmlFun.selectNodeValue(doc, "//CabinetID");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = documentCabinetID;
                }
                else {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCabinetUpdate:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data =null;
                }
            }
            catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                // The message includes ex.ToString(), so it carries the stack trace along with the
                // exception text.
                ret.msg = "更新网盘失败，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新文档柜管理员
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="admin_id"></param>
        /// <param name="admin_name"></param>
        /// <returns></returns>
        public Ret UpdateCabinetAdmin(string id, string name, string admin_id, string admin_name) {
            Ret ret = new Ret();
            try
            {
                // id, admin_id and admin_name are required. name is not checked and is sent as an
                // empty string when null.
                if (String.IsNullOrEmpty(id)) {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新网盘管理员失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (String.IsNullOrEmpty(admin_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新网盘管理员失败，参数错误：admin_id空";
                    ret.data = null;
                    return ret;
                }
                if (String.IsNullOrEmpty(admin_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新网盘管理员失败，参数错误：admin_name空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                // The cabinet ID is passed as given, with no brace handling. The user's
                // credentials follow the four cabinet arguments, as in the other requests.
                string req = String.Format(RequestConfig.DMSCabinetUpdateAdmin, XmlValue(id), XmlValue(name), XmlValue(admin_id), XmlValue(admin_name),
                    XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID));
                string res = proxy.DMSCabinetUpdate(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "更新网盘管理员失败，xml_load_error，" + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Success returns the caller's id unchanged as data, not a value read from the
                    // reply.
                    ret.data = id;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCabinetUpdateAdmin:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新网盘管理员失败，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取文档柜文档列表
        /// </summary>
        /// <param name="cabinet_id">文档柜id，{XXXXXX-XXXXX-XXXXX-XXXXX-XXXXXX}样式，可以空</param>
        /// <param name="catalog_id">文段目录id，{XXXXXX-XXXXX-XXXXX-XXXXX-XXXXXX}样式，可以空</param>
        /// <returns></returns>
        public Ret CatalogList(string cabinet_id, string catalog_id) {
            Ret ret = new Ret();
            try
            {
                // cabinet_id is required. catalog_id may be null or empty, and XmlValue then sends
                // it as an empty string.
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到网盘目录列表失败(DMSService.CatalogList)，参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                string req = String.Format(RequestConfig.DMSCatalogGetList, XmlValue(cabinet_id), XmlValue(catalog_id), XmlValue(user.ID),
                    XmlValue(user.Name), XmlValue(user.SessionID));
                string res = proxy.DMSCatalogGetList(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null) {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到网盘目录列表失败，解析返回xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errCode=XmlFun.selectNodeValue(doc,"//ErrCode");
                if (errCode == "0")
                {
                    List<DMSCatalogInfo> list = new List<DMSCatalogInfo>();
                    // Catalog nodes directly under any Body element are read. A reply with none
                    // gives an empty list with SUCCESS, not null data.
                    XmlNodeList nodes = doc.SelectNodes("//Body/Catalog");
                    if (nodes!=null)
                    {
                        foreach(XmlNode node in nodes){
                            // Each node is cast to XmlElement. ID, the counts, the master fields,
                            // the permission flags and Order are attributes, while Name is a child
                            // element. Counts and flags stay as strings, exactly as the service
                            // sends them.
                            XmlElement ele=node as XmlElement;
                            DMSCatalogInfo info = new DMSCatalogInfo();
                            info.ID = XmlFun.selectAttributValue(ele, "ID");
                            info.Name = XmlFun.selectNodeValue(ele, "Name");
                            info.ListType = XmlFun.selectAttributValue(ele, "ListType");
                            info.SubCount = XmlFun.selectAttributValue(ele, "SubCount");
                            info.FileCount = XmlFun.selectAttributValue(ele, "FileCount");
                            info.MasterID = XmlFun.selectAttributValue(ele, "MasterID");
                            info.MasterName = XmlFun.selectAttributValue(ele, "MasterName");
                            info.HasAce = XmlFun.selectAttributValue(ele, "HasAce");
                            info.Permit = XmlFun.selectAttributValue(ele, "Permit");
                            info.GlobalEdit = XmlFun.selectAttributValue(ele, "GlobalEdit");
                            info.Order = XmlFun.selectAttributValue(ele, "Order");
                            // List order follows the document order of the Catalog nodes in the
                            // reply; no sorting is applied, Order attribute included.
                            list.Add(info);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }else{
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogGetList:"+XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data=null;
                }
            }
            catch (Exception e) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到网盘目录列表失败(DMSService.CatalogList)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 新建文件夹
        /// </summary>
        /// <param name="cabinet_id">文段柜id，{XXXXXX-XXXXX-XXXXX-XXXXX-XXXXXX}样式</param>
        /// <param name="catalog_id">当前文件夹所属文件夹id</param>
        /// <param name="catalog_name">目录名称</param>
        /// <returns></returns>
        public Ret AddCatalog(string cabinet_id, string catalog_id, string catalog_name) {
            Ret ret = new Ret();
            try
            {
                // The user is read before the checks, so a missing session fails in the catch even
                // when the arguments are empty.
                UserInfo user = UserSession.CurrentInfo.User;
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新建文件夹失败，原参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // catalog_id, the parent folder, is not checked; null or empty is sent as an empty
                // string.
                if (String.IsNullOrEmpty(catalog_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新建文件夹失败，参数错误：catalog_name空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                string req = String.Format(RequestConfig.DMSCatalogCreate, XmlValue(cabinet_id), XmlValue(catalog_id), XmlValue(catalog_name),
                    XmlValue(user.ID), XmlValue(user.Name), XmlValue(user.SessionID));
                string res = proxy.DMSCatalogCreate(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "新建文件夹失败，加载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    // The new folder's ID is read from Result/CatalogID and returned as data.
                    string new_id = XmlFun.selectNodeValue(doc, "//Result/CatalogID");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = new_id;
                }
                else {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogCreate:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                // Only ex.Message is kept here, without the stack trace.
                ret.msg = "新建文件夹失败(DMSService.AddCatalog())，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

     
        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="cabinet_id"></param>
        /// <param name="catalog_id"></param>
        /// <returns></returns>
        public Ret DelCatalog(string cabinet_id, string catalog_id) {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除目录失败，原因：参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // Both IDs are required. Neither is checked for format, so braces are sent exactly
                // as the caller supplied them.
                if (String.IsNullOrEmpty(catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除目录失败，原因：参数错误：catalog_id空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                string req = String.Format(RequestConfig.DMSCatalogDelete, XmlValue(cabinet_id), XmlValue(catalog_id), XmlValue(user.ID),
                    XmlValue(user.Name), XmlValue(user.SessionID));
                string res = proxy.DMSCatalogDelete(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除目录失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    // Success carries no data; the caller learns only that the service returned
                    // ErrCode "0".
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogDelete:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除目录失败，原因：DMSService.DeleteCatalog()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /**
         * 功能描述：实现网盘目录的重命名
         * @param cabinet_id     网盘
         * @param catalog_id     目录
         * @param catalog_name   目录名
         * @return Ret
         */
        public Ret RenameCatalog(String cabinet_id, String catalog_id, string catalog_name)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "目录重命名失败，原因：参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (String.IsNullOrEmpty(catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "目录重命名失败，原因：参数错误：catalog_id空";
                    ret.data = null;
                    return ret;
                }
                // All three arguments must be non-empty. The new name is escaped by XmlValue, so
                // characters such as & or < in it are sent as entities.
                if (String.IsNullOrEmpty(catalog_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "目录重命名失败，原因：参数错误：catalog_name空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                string req = String.Format(RequestConfig.DMSCatalogRename, XmlValue(cabinet_id), XmlValue(catalog_id), XmlValue(catalog_name), XmlValue(user.ID),
                    XmlValue(user.Name), XmlValue(user.SessionID));
                string res = proxy.DMSCatalogRename(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "目录重命名失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Success carries no data, so a caller that needs the new state must read the
                // folder list again, for example with CatalogList.
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogRename:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "目录重命名失败，原因：DMSService.RenameCatalog()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /**
         * 功能描述：实现设置文件夹访问权限
         * @param cabinet_id     网盘
         * @param catalog_id     目录
         * @param ace            增加的权限(结构Collection)
         * @return Ret
         */
        public Ret AddCatalogAce(String cabinet_id, String catalog_id, List<DMSAceInfo> ace)
        {
            Ret ret = new Ret();
            try
            {
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "添加网盘目录权限失败，参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // catalog_id is not checked and may be sent empty. ace must be non-null but may be
                // an empty list.
                if (ace == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "添加网盘目录权限失败，参数错误：ace空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                string xmlString = "";
                foreach (DMSAceInfo ace_info in ace)
                {
                    // Fragments use the DMSCabinetAddCatalogAce_Ace template and are joined in
                    // list order. Each field is escaped here, and the joined text is inserted
                    // unescaped into the outer request.
                    xmlString += String.Format(RequestConfig.DMSCabinetAddCatalogAce_Ace, XmlValue(ace_info.EmType), XmlValue(ace_info.EmID), XmlValue(ace_info.EmName), XmlValue(ace_info.Permit));
                }
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                string req = String.Format(RequestConfig.DMSCabinetAddCatalogAce, XmlValue(cabinet_id), XmlValue(catalog_id), xmlString, XmlValue(user.ID),
                    XmlValue(user.Name), XmlValue(user.SessionID));
                // This operation returns a COIResponse object instead of an XML string, so no
                // XmlFun parsing happens. nErrCode 0 means success, and pszResult becomes data on
                // success or the error text otherwise.
                COIResponse res = proxy.DMSCabinetAddCatalogAce(req);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCabinetAddCatalogAce:" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                // The message includes ex.ToString(), so it carries the stack trace along with the
                // exception text.
                ret.msg = "添加网盘目录权限失败(DMSService.AddCatalogAce)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除目录的权限
        /// </summary>
        /// <param name="cabinet_id"></param>
        /// <param name="catalog_id"></param>
        /// <param name="ace"></param>
        /// <returns></returns>
        public Ret DelCatalogAce(String cabinet_id, String catalog_id, List<DMSAceInfo> ace) {
            Ret ret = new Ret();
            try
            {
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除网盘目录权限失败，参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                // As in AddCatalogAce, catalog_id is not checked, and an empty ace list is
                // accepted.
                if (ace == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除网盘目录权限失败，参数错误：ace空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                string xmlString = "";
                foreach (DMSAceInfo ace_info in ace)
                {
                    // Fragments come from the DMSCabinetRemoveCatalogAce_Ace template, built the
                    // same way as in AddCatalogAce: escaped field by field, then concatenated in
                    // list order.
                    xmlString += String.Format(RequestConfig.DMSCabinetRemoveCatalogAce_Ace, XmlValue(ace_info.EmType), XmlValue(ace_info.EmID), XmlValue(ace_info.EmName), XmlValue(ace_info.Permit));
                }
                NetDiskWebS.NetDiskWebS proxy = new NetDiskWebS.NetDiskWebS();
                string req = String.Format(RequestConfig.DMSCabinetRemoveCatalogAce, XmlValue(cabinet_id), XmlValue(catalog_id), xmlString, XmlValue(user.ID),
                    XmlValue(user.Name), XmlValue(user.SessionID));
                // The reply is handled like AddCatalogAce's COIResponse: nErrCode 0 gives SUCCESS
                // with pszResult as data, and any other value gives WEBSERVICE_UNKNOWN_ERROR with
                // pszResult in msg.
                COIResponse res = proxy.DMSCabinetRemoveCatalogAce(req);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCabinetRemoveCatalogAce:" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除网盘目录权限失败(DMSService.DelCatalogAce)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到目录id，用目录名获取
        /// </summary>
        /// <param name="cabinet_id"></param>
        /// <param name="catalog_id"></param>
        /// <param name="catalog_name"></param>
        /// <returns></returns>
        public Ret CatalogGetID(String cabinet_id, String catalog_id, string catalog_name) {
            Ret ret = new Ret();
            try
            {
                // cabinet_id and catalog_name are required. catalog_id may be null and is handled
                // at the parameter binding below.
                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录ID(DMSService.CatalogGetID)，参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (String.IsNullOrEmpty(catalog_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录ID(DMSService.CatalogGetID)，参数错误：catalog_name空";
                    ret.data = null;
                    return ret;
                }
                // This lookup reads the OI_DMS_CATALOG table instead of calling the web service.
                // It matches name, parent ID and cabinet ID exactly through bound parameters, so
                // no escaping is needed. The IDs must be given in the same form as stored in that
                // table.
                string strWhere = "CN_S_NAME = @name AND CN_S_PARENTID = @parent_id AND CN_S_CABINET_ID = @cabinet_id";
                string new_id = db.Select<string>("CN_S_ID").From("OI_DMS_CATALOG").Where(strWhere)
                    .Parameter("name", catalog_name)
                    .Parameter("parent_id", catalog_id ?? "")
                    .Parameter("cabinet_id", cabinet_id)
                    .QuerySingle();
                
                // SUCCESS is set whenever the query returns without throwing. data is whatever
                // QuerySingle produced, so callers have to check it before using it as an ID.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = new_id;
            }
            catch (Exception ex) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录ID失败(DMSService.CatalogGetID)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Turns any value into escaped XML text. Convert.ToString gives "" for null, and
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with entities, so "R&amp;D
        /// &lt;1&gt;" becomes "R&amp;amp;D &amp;lt;1&amp;gt;". Every templated request value goes
        /// through here, except the prebuilt access-entry fragments and the two literal empty
        /// strings in AddCabinet.
        /// </summary>
        private static string XmlValue(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value));
        }
    }
}
