/*
 * Fetches lists of archive cabinets for the session user from the NetDiskWebS web service and
 * turns the XML replies into CabinetInfo lists wrapped in a Ret. Both methods follow the same
 * path: read the user from UserSession, fill a RequestConfig template with string.Format, call the
 * service, load the reply with XmlFun.newDoc, check ErrCode, and map each Body/Cabinet element.
 * GetDMSCabinetGetLists filters by a caller-supplied ntype, while GetDMSCabinetGetListsOtherDept
 * takes no input and calls the external-list operation. Exceptions raised inside the try blocks
 * are reported through ret.code and ret.msg rather than thrown, and ret.data is left null on every
 * failure path.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Text.RegularExpressions;
using System.Xml;
using TalteVo.Core;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    //DMS档案库服务
    public partial class DMSService : TalteVo.Core.DataService<CabinetInfo>
    {
        /// <summary>
        /// 得到档案库列表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetDMSCabinetGetLists(dynamic query = null)
        {
            // Every return path hands back this one Ret: code tells the caller which branch ran,
            // and data holds a List<CabinetInfo> only on SUCCESS.
            Ret ret = new Ret();
            try
            {
                // The user is read inside the try, so an exception from the session lookup becomes
                // an UNKNOWN result instead of escaping.
                UserInfo user = UserSession.CurrentInfo.User;

                #region//检查参数
                // The parameter checks return PARAM_ERROR before any web-service call is made.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                // query is dynamic, so ntype is resolved at run time. A null or empty value is
                // rejected here, and if the member cannot be bound the exception goes to the catch
                // below and yields UNKNOWN.
                if (string.IsNullOrEmpty(query.ntype))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：参数错误：ntype空";
                    ret.data = null;
                    return ret;
                }
                #endregion
                
                //请求
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                // string.Format fills the template by position: {0} is ntype, {1} the user ID, {2}
                // the user name and {3} the session ID. The argument order must match the
                // placeholders in RequestConfig.DMSCabinetGetList2.
                string requestContent = string.Format(RequestConfig.DMSCabinetGetList2,
                    query.ntype, user.ID, user.Name, user.SessionID);
                string xml = ws.DMSCabinetGetList2(requestContent);
                #region//解析xml
                XmlDocument doc = XmlFun.newDoc(xml);
                // A null document means the reply could not be loaded, and the raw reply text is
                // appended to msg.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：装载xml失败，" + xml;
                    ret.data = null;
                    return ret;
                }

                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only the exact string "0" counts as success. Any other ErrCode goes to the else
                // branch and is reported together with ErrInfo.
                if (errCode == "0")
                {
                    // A fresh list is built per call, and cabinets are appended in the document
                    // order of the Body/Cabinet elements.
                    List<CabinetInfo> cabinets = new List<CabinetInfo>();
                    var selectedNodes = doc.SelectNodes("//Body/Cabinet");
                    // If no Cabinet elements match, the loop does not run and the result is
                    // SUCCESS with an empty list, not an error.
                    if (selectedNodes != null)
                    {
                        foreach (XmlNode node in selectedNodes)
                        {
                            var ele = node as XmlElement;

                            CabinetInfo a = new CabinetInfo();
                            // Most fields are copied from attributes of the Cabinet element as
                            // strings, without conversion. Only Name, Group and Memo below are
                            // read as child node values.
                            a.ID = XmlFun.selectAttributValue(ele, "ID");
                            a.PID = XmlFun.selectAttributValue(ele, "PID");
                            a.PName = XmlFun.selectAttributValue(ele, "PName");
                            a.IsUnit = XmlFun.selectAttributValue(ele, "IsUnit");
                            a.Capacity = XmlFun.selectAttributValue(ele, "Capacity");
                            a.Used = XmlFun.selectAttributValue(ele, "Used");
                            a.FileSFlag = XmlFun.selectAttributValue(ele, "FileSFlag");
                            a.AdminLogin = XmlFun.selectAttributValue(ele, "AdminLogin");
                            a.AdminName = XmlFun.selectAttributValue(ele, "AdminName");
                            a.RecycleAdminLogin = XmlFun.selectAttributValue(ele, "RecycleAdminLogin");
                            a.RecycleAdminName = XmlFun.selectAttributValue(ele, "RecycleAdminName");
                            a.HasAce = XmlFun.selectAttributValue(ele, "HasAce");
                            a.Permit = XmlFun.selectAttributValue(ele, "Permit");
                            a.Status = XmlFun.selectAttributValue(ele, "Status");
                            a.Name = XmlFun.selectNodeValue(ele, "Name");
                            a.Group = XmlFun.selectNodeValue(ele, "Group");
                            a.Memo = XmlFun.selectNodeValue(ele, "Memo");

                            a.BkColor = XmlFun.selectAttributValue(ele, "BkColor");
                            a.ImgFontStyle = XmlFun.selectAttributValue(ele, "ImgFontStyle");
                            // Missing or empty BkColor and ImgFontStyle values get defaults, so
                            // every returned cabinet has both set. The default colour must stay a
                            // decimal number because it is parsed below.
                            if (string.IsNullOrEmpty(a.BkColor))
                            {
                                a.BkColor = "16768256";
                            }
                            if (string.IsNullOrEmpty(a.ImgFontStyle))
                            {
                                a.ImgFontStyle = "fm-netdisk";
                            }
                            // The reply gives the background colour as a decimal number, and this
                            // line turns it into a CSS-style hex string. For example, the default
                            // 16768256 is 0xFFDD00, so it becomes "#ffdd00". The "x6" format
                            // gives lowercase hex padded with zeros to six digits, so 255 becomes
                            // "#0000ff". If the value is not numeric, long.Parse
                            // throws, the outer catch handles it, and the whole list call fails,
                            // not just this cabinet.
                            a.BkColor = "#" + long.Parse(a.BkColor).ToString("x6");
                            cabinets.Add(a);
                        }
                    }

                    // On success msg is empty and data holds the list, which may be empty.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = cabinets;
                }
                else
                {
                    string errInfo = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    // A non-zero ErrCode maps to WEBSERVICE_UNKNOWN_ERROR whatever its value. The
                    // service's own code and ErrInfo text survive only inside msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：" + errInfo + "，错误码：" + errCode;
                    ret.data = null;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions from the session lookup, the service call, XML handling or the colour
                // parse all end here as UNKNOWN, with the exception message in msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到档案柜列表失败，原因：DMSService.GetDMSList()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        
        /// <summary>
        /// 得到我签收的外单位档案库列表
        /// </summary>
        /// <returns></returns>
        public Ret GetDMSCabinetGetListsOtherDept()
        {
            // This method has the same Ret contract as GetDMSCabinetGetLists, but there is no
            // query to check, so it goes straight to the service call.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                
                //请求
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                // Here the template takes {0} user ID, {1} user name and {2} session ID. No ntype
                // is sent, and the service operation called is DMSCabinetGetExternalList.
                string requestContent = string.Format(RequestConfig.DMSCabinetExterGetList,
                    user.ID, user.Name, user.SessionID);
                string xml = ws.DMSCabinetGetExternalList(requestContent);
                #region//解析xml
                XmlDocument doc = XmlFun.newDoc(xml);
                // Load-failure handling matches GetDMSCabinetGetLists, including the same message
                // text.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：装载xml失败，" + xml;
                    ret.data = null;
                    return ret;
                }

                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errCode == "0")
                {
                    List<CabinetInfo> cabinets = new List<CabinetInfo>();
                    var selectedNodes = doc.SelectNodes("//Body/Cabinet");
                    if (selectedNodes != null)
                    {
                        foreach (XmlNode node in selectedNodes)
                        {
                            var ele = node as XmlElement;

                            CabinetInfo a = new CabinetInfo();
                            // The field mapping repeats the one in GetDMSCabinetGetLists exactly,
                            // so a change to how CabinetInfo is filled has to be made in both
                            // methods to keep the two lists consistent.
                            a.ID = XmlFun.selectAttributValue(ele, "ID");
                            a.PID = XmlFun.selectAttributValue(ele, "PID");
                            a.PName = XmlFun.selectAttributValue(ele, "PName");
                            a.IsUnit = XmlFun.selectAttributValue(ele, "IsUnit");
                            a.Capacity = XmlFun.selectAttributValue(ele, "Capacity");
                            a.Used = XmlFun.selectAttributValue(ele, "Used");
                            a.FileSFlag = XmlFun.selectAttributValue(ele, "FileSFlag");
                            a.AdminLogin = XmlFun.selectAttributValue(ele, "AdminLogin");
                            a.AdminName = XmlFun.selectAttributValue(ele, "AdminName");
                            a.RecycleAdminLogin = XmlFun.selectAttributValue(ele, "RecycleAdminLogin");
                            a.RecycleAdminName = XmlFun.selectAttributValue(ele, "RecycleAdminName");
                            a.HasAce = XmlFun.selectAttributValue(ele, "HasAce");
                            a.Permit = XmlFun.selectAttributValue(ele, "Permit");
                            a.Status = XmlFun.selectAttributValue(ele, "Status");
                            a.Name = XmlFun.selectNodeValue(ele, "Name");
                            a.Group = XmlFun.selectNodeValue(ele, "Group");
                            a.Memo = XmlFun.selectNodeValue(ele, "Memo");

                            a.BkColor = XmlFun.selectAttributValue(ele, "BkColor");
                            a.ImgFontStyle = XmlFun.selectAttributValue(ele, "ImgFontStyle");
                            if (string.IsNullOrEmpty(a.BkColor))
                            {
                                a.BkColor = "16768256";
                            }
                            if (string.IsNullOrEmpty(a.ImgFontStyle))
                            {
                                a.ImgFontStyle = "fm-netdisk";
                            }
                            // This is the same decimal-to-hex conversion as in
                            // GetDMSCabinetGetLists. A non-numeric BkColor throws and turns the
                            // whole call into an UNKNOWN result.
                            a.BkColor = "#" + long.Parse(a.BkColor).ToString("x6");
                            cabinets.Add(a);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = cabinets;
                }
                else
                {
                    string errInfo = XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：" + errInfo + "，错误码：" + errCode;
                    ret.data = null;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception in the try block, including one from long.Parse, becomes UNKNOWN
                // here with ret.data null.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到档案柜列表失败，原因：DMSService.GetDMSList()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
