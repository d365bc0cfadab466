/*
 * Wraps two cabinet calls of the remote NetDiskWebS service for the signed-in user: reading one
 * cabinet's details and updating them. Each method checks its input and fills a RequestConfig
 * template with XML-escaped values plus the current user's ID, name and session ID. It sends the
 * request through a new service client, parses the XML reply and turns it into a Ret. An ErrCode
 * of "0" is success, any other code returns the reply's ErrInfo, an unparseable reply gives
 * XML_LOAD_ERROR, and any exception becomes UNKNOWN.
 */
using System;
using System.Linq;
using System.Security;
using TalteVo.Core;
using System.Xml;
using FluentData;
using Newtonsoft.Json;
using TalteVo.Services.NetDiskWebS;
using System.Drawing.Imaging;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {   
        /// <summary>
        /// 取得文档柜信息
        /// </summary>
        /// <param name="query">
        /// object{
        ///    cabinet_id
        /// }
        /// </param>
        public Ret GetCabinetInfo(dynamic query = null)
        {
            // Every exit fills code, msg and data. Data is null on every failure path, so callers
            // can test code alone.
            var ret = new Ret();
            try
            {
                // The user is read before the parameter checks, and its ID, Name and SessionID are
                // the only caller identity placed in the request.
                UserInfo info = UserSession.CurrentInfo.User;
                /****验证参数****/
                if (null == query)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档柜信息失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Because query is dynamic, a missing or non-string cabinet_id can fail at runtime
                // binding instead of here. Such an exception ends in the catch below as UNKNOWN.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档柜信息失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                var Server = new NetDiskWebS.NetDiskWebS();
                // Argument order must match the template's placeholders: cabinet ID, user ID, user
                // name, session ID. The user ID and session ID are inserted without escaping.
                string sGetInfo = string.Format(RequestConfig.DMSCabinetGetInfo,
                  XmlEscape(query.cabinet_id),
                  info.ID,
                  XmlEscape(info.Name),
                  info.SessionID);
                var sCabinetInfoXml = Server.DMSCabinetGetInfo(sGetInfo);
                // A null document means the reply could not be parsed, so the raw reply text is
                // put into msg for diagnosis.
                var xmlCabinetInfo = XmlFun.newDoc(sCabinetInfoXml);
                if (null == xmlCabinetInfo)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到文档柜信息失败，原因：装载xml失败，" + sCabinetInfoXml;
                    ret.data = null;
                    return ret;
                }
                // ErrCode is compared as text, so only the exact string "0" counts as success.
                var iErrCode = XmlFun.selectNodeValue(xmlCabinetInfo, "//ErrCode");
                if (iErrCode == "0")
                {
                    var xe = xmlCabinetInfo.SelectSingleNode("//Result/Cabinet") as XmlElement;
                    var cabinet = new CabinetInfo();
                    cabinet.ID = XmlFun.selectAttributValue(xe, "ID");
                    cabinet.PID = XmlFun.selectAttributValue(xe, "PID");
                    cabinet.PName = XmlFun.selectAttributValue(xe, "PName");
                    cabinet.PType = XmlFun.selectAttributValue(xe, "PType");
                    cabinet.IsUnit = XmlFun.selectAttributValue(xe, "IsUnit");
                    cabinet.Capacity = XmlFun.selectAttributValue(xe, "Capacity");
                    cabinet.Used = XmlFun.selectAttributValue(xe, "Used");
                    cabinet.FileSFlag = XmlFun.selectAttributValue(xe, "FileSFlag");
                    cabinet.AdminLogin = XmlFun.selectAttributValue(xe, "AdminLogin");
                    cabinet.AdminName = XmlFun.selectAttributValue(xe, "AdminName");
                    cabinet.RecycleAdminLogin = XmlFun.selectAttributValue(xe, "RecycleAdminLogin");
                    cabinet.RecycleAdminName = XmlFun.selectAttributValue(xe, "RecycleAdminName");
                    cabinet.HasAce = XmlFun.selectAttributValue(xe, "HasAce");
                    cabinet.Permit = XmlFun.selectAttributValue(xe, "Permit");
                    cabinet.Status = XmlFun.selectAttributValue(xe, "Status");
                    cabinet.BkColor = XmlFun.selectAttributValue(xe, "BkColor");
                    if (!string.IsNullOrEmpty(cabinet.BkColor))
                    {
                        // The service sends the colour as a decimal integer, which becomes
                        // lowercase hex without "#" and without zero padding. For example,
                        // "16711680" becomes "ff0000" and "255" becomes "ff". A non-numeric value
                        // makes int.Parse throw, so the whole call returns UNKNOWN.
                        cabinet.BkColor = Convert.ToString(int.Parse(cabinet.BkColor), 16);
                    }
                    cabinet.ImgFontStyle = XmlFun.selectAttributValue(xe, "ImgFontStyle");
                    cabinet.ArchiveAdmin = XmlFun.selectAttributValue(xe, "ArchiveAdmin");
                    cabinet.DownloadAudit = XmlFun.selectAttributValue(xe, "DownloadAudit");
                    cabinet.FTR = XmlFun.selectAttributValue(xe, "FTR");
                    cabinet.FileCount = XmlFun.selectAttributValue(xe, "FileCount");
                    // Name, Group and Memo are read as child node values, while the other fields
                    // come from attributes of the Cabinet element.
                    cabinet.Name = XmlFun.selectNodeValue(xe, "Name");
                    cabinet.Group = XmlFun.selectNodeValue(xe, "Group");
                    cabinet.Memo = XmlFun.selectNodeValue(xe, "Memo");
                    cabinet.FoundMode = XmlFun.selectAttributValue(xe, "FoundMode");
                    cabinet.EnableDocMonitor = XmlFun.selectAttributValue(xe, "EnableDocMonitor");

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = cabinet;
                }
                else
                {
                    // The service's own error text and code are both kept in msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到文档柜信息失败，原因：" +
                      XmlFun.selectNodeValue(xmlCabinetInfo, "//ErrInfo") +
                      "，错误码：" + iErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                // Any failure, including service call, parsing or format errors, is reported with
                // the exception message and no data.
                ret.msg = "得到文档柜信息失败，原因：DMSService.GetCabinetInfo()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新网盘信息
        /// </summary>
        /// <param name="cabinet_id">网盘ID</param>
        /// <param name="cabinet">
        /// CabinetInfo{
        ///  Capacity
        ///  AdminLogin
        ///  AdminName
        ///  Status
        ///  Name
        ///  Group
        ///  Memo
        /// }
        /// </param>
        public Ret UpdateCabinet(string cabinet_id, CabinetInfo cabinet)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo info = UserSession.CurrentInfo.User;
                /****验证参数****/
                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新网盘信息失败，原因：参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (null == cabinet)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新网盘信息失败，原因：参数错误：cabinet空";
                    ret.data = null;
                    return ret;
                }

                /**参数预处理*/
                //颜色
                if (!string.IsNullOrEmpty(cabinet.BkColor) && cabinet.BkColor.Contains("#"))
                {
                    // The conversion writes back into the caller's CabinetInfo object. Invalid hex
                    // makes Convert.ToInt32 throw, which is caught as UNKNOWN.
                    cabinet.BkColor = Convert.ToInt32(cabinet.BkColor.Replace("#", ""), 16).ToString();
                }

                var Server = new NetDiskWebS.NetDiskWebS();
                // The template takes sixteen values in this exact order, so moving an argument
                // silently puts data into the wrong request field. Fields of CabinetInfo not
                // listed here are not sent.
                var sGetInfo = string.Format(
                  RequestConfig.DMSCabinetUpdate,
                  XmlEscape(cabinet_id),
                  XmlEscape(cabinet.Capacity),
                  XmlEscape(cabinet.AdminLogin),
                  XmlEscape(cabinet.AdminName),
                  XmlEscape(cabinet.Status),
                  XmlEscape(cabinet.Name),
                  XmlEscape(cabinet.Group),
                  XmlEscape(cabinet.Memo),
                  info.ID,
                  XmlEscape(info.Name),
                  info.SessionID,
                  XmlEscape(cabinet.BkColor),
                  XmlEscape(cabinet.ImgFontStyle),
                  XmlEscape(cabinet.ArchiveAdmin),
                  XmlEscape(cabinet.RecycleAdminLogin),
                  XmlEscape(cabinet.RecycleAdminName)
                );
                var sGetInfoXml = Server.DMSCabinetUpdate(sGetInfo);
                var xmlCabinetUpdate = XmlFun.newDoc(sGetInfoXml);
                if (null == xmlCabinetUpdate)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "更新网盘信息失败，原因：装载xml失败，" + sGetInfoXml;
                    ret.data = null;
                    return ret;
                }
                var iErrCode = XmlFun.selectNodeValue(xmlCabinetUpdate, "//ErrCode");
                if (iErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success only the cabinet ID from the reply is returned, not the updated
                    // cabinet.
                    ret.data = XmlFun.selectNodeValue(xmlCabinetUpdate, "//Result/CabinetID");
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "更新网盘信息失败，原因：" +
                      XmlFun.selectNodeValue(xmlCabinetUpdate, "//ErrInfo") +
                      "，错误码：" + iErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新网盘信息失败，原因：DMSService.UpdateCabinet()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Null stays null, and string.Format renders it as an empty placeholder. Any other value
        /// is turned into a string and has &lt;, &gt;, &amp;, " and ' replaced by entities, so
        /// "A&amp;B" becomes "A&amp;amp;B". Taking object lets dynamic values from query pass in
        /// directly.
        /// </summary>
        private static string XmlEscape(object value)
        {
            return null == value ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
