/*
 * Fetches a page of user download/browse log entries from the NetDiskWebS web service and returns
 * them wrapped in a Ret. QueryTypeLog checks the dynamic query, then fills the
 * RequestConfig.DMSQueryUserTypeLog template with the query fields and the logged-in user. It
 * sends that string to the service and parses the XML reply into a ResultInfo holding paging
 * values and a TypeLogInfo list. Every failure, thrown or reported, comes back as a Ret with a
 * result code, a message and null data.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using TalteVo.Core;

using System.Xml.Xsl;
using System.Xml.XPath;

using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Drawing.Imaging;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using FluentData;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// DMS服务接口
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 查询用户下载/浏览日志
        /// </summary>
        /// <returns>返回结果</returns>
        public Ret QueryTypeLog(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The session user is read before any validation, so an exception here also ends
                // in the catch below with ResultCode.UNKNOWN.
                UserInfo loginUser = UserSession.CurrentInfo.User;

                #region 判断参数是否合法
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询用户下载/浏览日志失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                // Only pindex, psize and type are required; the other query fields go into the
                // request unchecked, and a null argument formats as an empty string.
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询用户下载/浏览日志失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询用户下载/浏览日志失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询用户下载/浏览日志失败，原因：参数错误：query.type空";
                    ret.data = null;
                    return ret;
                }
                #endregion

                // A new service proxy is created on each call and is not shared.
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();

                // The argument order must match the placeholders in the RequestConfig template,
                // with twelve values from index 0 to 11. Values are inserted as they are, with no
                // escaping. For sorting, sindex "LastTime" with desc "desc" gives "LastTime desc",
                // while an empty sindex sends "" and desc is ignored.
                string sParam = string.Format(
                    RequestConfig.DMSQueryUserTypeLog,

                    //通行证
                    query.sessionid,

                    //页索引
                    query.pindex,

                    //页大小
                    query.psize,

                    //查询类型
                    query.type,

                    //用户ID
                    query.uid,

                    //用户名称
                    query.name,

                    //起始时间
                    query.startdt,

                    //终止时间
                    query.enddt,

                    //排序字段 + 排序 （按字段倒序查询传入"字段 desc"）
                    string.IsNullOrEmpty(query.sindex) ? "" : query.sindex + " " + query.desc,

                    //操作人ID（请求方）
                    loginUser.ID,

                    //操作人姓名（请求方）
                    loginUser.Name,

                    //操作人通行证（请求方）
                    loginUser.SessionID
                );

                string sRet = ws.DMSQueryUserTypeLog(sParam);

                // A null document means the reply could not be loaded as XML, so the raw reply
                // text is appended to the message.
                XmlDocument xmlDoc = XmlFun.newDoc(sRet);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "查询用户下载/浏览日志失败，原因：装载xml失败，" + sRet;
                    ret.data = null;
                    return ret;
                }

                // "//ErrCode" takes the first ErrCode node anywhere in the reply. Only the exact
                // string "0" counts as success; any other value goes to the error branch.
                string errCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");

                if (errCode == "0")
                {
                    ResultInfo rsltInfo = new ResultInfo();
                    // Paging values are copied as strings and are not parsed or checked.
                    rsltInfo.Records = XmlFun.selectNodeValue(xmlDoc, "//Records");
                    rsltInfo.TotalPages = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
                    rsltInfo.CurPage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
                    rsltInfo.PageSize = XmlFun.selectNodeValue(xmlDoc, "//PageSize");
                    rsltInfo.SessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");

                    rsltInfo.Body = new List<TypeLogInfo>();

                    //遍历Log节点
                    XmlNodeList dbNodes = xmlDoc.SelectNodes("//Body/Log");
                    // A reply with no Body/Log nodes still succeeds and returns an empty Body
                    // list.
                    if (dbNodes != null)
                    {
                        foreach (XmlNode domNode in dbNodes)
                        {
                            // The XPath selects Log elements, so this cast yields an XmlElement
                            // for each node.
                            XmlElement xmlNode = domNode as XmlElement;

                            TypeLogInfo typeLog = new TypeLogInfo();

                            // Identifiers, times and count are read from attributes of the Log
                            // element, while Operator, OperatorName, ObjName and Note are read
                            // from child elements.
                            typeLog.ObjClsID = XmlFun.selectAttributValue(xmlNode, "ObjClsID");
                            typeLog.ObjID = XmlFun.selectAttributValue(xmlNode, "ObjID");

                            typeLog.FirstTime = XmlFun.selectAttributValue(xmlNode, "FirstTime");
                            typeLog.LastTime = XmlFun.selectAttributValue(xmlNode, "LastTime");
                            typeLog.Count = XmlFun.selectAttributValue(xmlNode, "Count");

                            typeLog.Operator = XmlFun.selectNodeValue(xmlNode, "Operator");
                            typeLog.OperatorName = XmlFun.selectNodeValue(xmlNode, "OperatorName");
                            typeLog.ObjName = XmlFun.selectNodeValue(xmlNode, "ObjName");
                            typeLog.Note = XmlFun.selectNodeValue(xmlNode, "Note");

                            rsltInfo.Body.Add(typeLog);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rsltInfo;
                }
                else
                {
                    // Every nonzero service error maps to this single code; the service's ErrInfo
                    // text and its own code are kept in the message.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "查询用户下载/浏览日志失败，原因：" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                // Any exception is reduced to ResultCode.UNKNOWN with only the exception message,
                // including failures from the service call or from reading members of the dynamic
                // query.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "查询用户下载/浏览日志失败，原因：DMSService.QueryTypeLog()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
