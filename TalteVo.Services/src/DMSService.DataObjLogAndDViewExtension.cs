/*
 * Turns caller input into XML requests for the NetDiskWebS service to add or query operation logs
 * on a data object, and reads the allowed view extensions from configuration. Each public method
 * fills a Ret with code, msg and data rather than throwing, because any exception is caught and
 * reported as ResultCode.UNKNOWN. Both log methods check the required arguments first and stop at
 * the first empty one. They then stamp the request with the current session user's ID, Name and
 * SessionID, call the service, and treat nErrCode 0 as success.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TalteVo.Services.NetDiskWebS;
using TalteVo.Core;
using System.Configuration;
using System.Security;


namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 增加数据对象日志
        /// </summary>
        /// <param name="class_id">所属对象类别ID</param>
        /// <param name="data_id">数据对象ID</param>
        /// <param name="log_type">操作类型（参考数据对象操作类型）</param>
        /// <param name="log_info">日志信息（可以为CDATA格式）</param>
        /// <returns>错误代码=0 表示成功</returns>
        public Ret DataObjAddLog(string class_id, string data_id, string log_type, string log_info)
        {
            // The result starts empty and is filled on exactly one path, either an early parameter
            // error, the service outcome or the catch block.
            Ret ret = new Ret();

            try
            {
                // The checks run in argument order, so with several empty arguments only the first
                // one is named in msg.
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(log_type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：log_type空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(log_info))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：log_info空";
                    ret.data = null;
                    return ret;
                }

                // 构造 request
                UserInfo curUser = UserSession.CurrentInfo.User;
                // A new service proxy is created on every call, and no instance is shared between
                // methods.
                NetDiskWebS.NetDiskWebS oNetDiskWebS = new NetDiskWebS.NetDiskWebS();
                // The arguments are placed into the RequestConfig template by position, so their
                // order must match the template's placeholders. SecurityElement.Escape turns XML
                // special characters into entities. log_info goes through XmlContent instead so
                // that a CDATA block can pass unchanged.
                string request = string.Format(RequestConfig.DataObjAddLog,
                    SecurityElement.Escape(class_id),
                    SecurityElement.Escape(data_id),
                    SecurityElement.Escape(log_type),
                    XmlContent(log_info),
                    SecurityElement.Escape(curUser.ID),
                    SecurityElement.Escape(curUser.Name),
                    SecurityElement.Escape(curUser.SessionID));

                // 调用 NetDiskWebS 接口
                COIResponse oRes = oNetDiskWebS.DataObjAddLog(request);
                // Any non-zero nErrCode is failure. Its numeric text becomes ret.code, and the
                // service's pszResult text plus the code becomes msg.
                if (oRes.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = "";
                }
                else
                {
                    ret.code = oRes.nErrCode.ToString();
                    ret.msg = oRes.pszResult + "，错误码：" + oRes.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加数据对象日志失败(DMSService.AddDiscuz())：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Returns value unchanged only when the whole string is a single CDATA section, and
        /// escapes it otherwise. For example, "&lt;![CDATA[a]]&gt;" (length 13) has its first
        /// "]]&gt;" after index 9 at index 10, which equals 13 - 3, so it passes as is.
        /// "&lt;![CDATA[a]]&gt;b]]&gt;" finds "]]&gt;" at 10 rather than 14, so it is escaped.
        /// </summary>
        private static string XmlContent(string value)
        {
            // StartsWith is tested first, so IndexOf is reached only when the string is at least 9
            // characters long and startIndex 9 stays in range. value is never null here because
            // the caller rejects empty log_info.
            if (value.StartsWith("<![CDATA[", StringComparison.Ordinal)
                && value.EndsWith("]]>", StringComparison.Ordinal)
                && value.IndexOf("]]>", 9, StringComparison.Ordinal) == value.Length - 3)
            {
                return value;
            }
            return SecurityElement.Escape(value);
        }

        /// <summary>
        /// 得到指定类型的操作日志
        /// </summary>
        /// <param name="session_id">登录会话ID</param>
        /// <param name="pindex">分页索引（从1开始）</param>
        /// <param name="psize">分页大小</param>
        /// <param name="class_id">所属对象类别ID</param>
        /// <param name="data_id">数据对象ID</param>
        /// <param name="log_type">操作类型（参考数据对象操作类型）</param>
        /// <param name="operate_id">操作人ID</param>
        /// <param name="order">时间排序顺序,asc=正序，=desc倒序</param>
        /// <returns>错误代码=0 表示成功</returns>
        public Ret DataObjQueryTypeLog(string session_id, string pindex, string psize, string class_id, string data_id, string log_type, string operate_id, string order)
        {
            Ret ret = new Ret();

            try
            {
                // session_id, operate_id and order are not checked and go to the template as
                // given.
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(log_type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：log_type空";
                    ret.data = null;
                    return ret;
                }

                // 构造 request
                UserInfo curUser = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS oNetDiskWebS = new NetDiskWebS.NetDiskWebS();
                // The literal "0" fills the slot after order in the DataObjQueryTypeLog template.
                string request = string.Format(RequestConfig.DataObjQueryTypeLog,
                    SecurityElement.Escape(session_id),
                    SecurityElement.Escape(pindex),
                    SecurityElement.Escape(psize),
                    SecurityElement.Escape(class_id),
                    SecurityElement.Escape(data_id),
                    SecurityElement.Escape(log_type),
                    SecurityElement.Escape(operate_id),
                    SecurityElement.Escape(order),
                    "0",
                    SecurityElement.Escape(curUser.ID),
                    SecurityElement.Escape(curUser.Name),
                    SecurityElement.Escape(curUser.SessionID));

                // 调用 NetDiskWebS 接口
                COIResponse oRes = oNetDiskWebS.DataObjQueryTypeLog(request);
                if (oRes.nErrCode == 0)
                {
                    // A successful call with no result text still returns SUCCESS, with an empty
                    // LogList and the paging fields left unset.
                    if (string.IsNullOrEmpty(oRes.pszResult))
                    {
                        // 如果没有获取到日志数据，返回空的数据类
                        DataTypeLogRetInfo oRetInfo = new DataTypeLogRetInfo();
                        oRetInfo.LogList = new List<DataTypeLogInfo>();
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = oRetInfo;
                        return ret;
                    }

                    // 填充日志数据
                    XmlDocument oDoc = XmlFun.newDoc(oRes.pszResult);
                    // A null document from XmlFun.newDoc is reported as XML_LOAD_ERROR instead of
                    // being parsed.
                    if (oDoc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "xml解析失败：" + "NetDiskWebS.DataObjQueryTypeLog";
                        ret.data = null;
                        return ret;
                    }

                    DataTypeLogRetInfo oLogRetInfo = new DataTypeLogRetInfo();
                    // Each paging field is required. If a Body child is missing, SelectSingleNode
                    // returns null, the InnerText access throws, and the catch block reports
                    // UNKNOWN.
                    oLogRetInfo.SessionID = oDoc.SelectSingleNode("Body/SessionID").InnerText;
                    oLogRetInfo.Records = oDoc.SelectSingleNode("Body/Records").InnerText;
                    oLogRetInfo.TotalPages = oDoc.SelectSingleNode("Body/TotalPages").InnerText;
                    oLogRetInfo.CurPage = oDoc.SelectSingleNode("Body/CurPage").InnerText;
                    oLogRetInfo.PageSize = oDoc.SelectSingleNode("Body/PageSize").InnerText;
                    // LogList is created before the loop, so it is empty rather than null when the
                    // response has no Log entries.
                    oLogRetInfo.LogList = new List<DataTypeLogInfo>();

                    XmlNodeList oNodeList = oDoc.SelectNodes("Body/LogList/Log");
                    if (oNodeList != null)
                    {
                        foreach (XmlNode oNode in oNodeList)
                        {
                            DataTypeLogInfo oLogInfo = new DataTypeLogInfo();
                            // Every field except Note is read from an attribute of the Log
                            // element. Note is read through selectNodeValue, so it comes from
                            // child content.
                            oLogInfo.ID = XmlFun.selectAttributValue(oNode, "ID");
                            oLogInfo.Type = XmlFun.selectAttributValue(oNode, "Type");
                            oLogInfo.Operator = XmlFun.selectAttributValue(oNode, "Operator");
                            oLogInfo.OperatorName = XmlFun.selectAttributValue(oNode, "OperatorName");
                            oLogInfo.Time = XmlFun.selectAttributValue(oNode, "Time");
                            oLogInfo.Note = XmlFun.selectNodeValue(oNode, "Note");
                            oLogInfo.Total = XmlFun.selectAttributValue(oNode, "Total");

                            oLogRetInfo.LogList.Add(oLogInfo);
                        }

                    }

                    // Success data is a DataTypeLogRetInfo holding the paging values as strings,
                    // exactly as the service returned them.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = oLogRetInfo;
                }
                else
                {
                    ret.code = oRes.nErrCode.ToString();
                    ret.msg = oRes.pszResult + "，错误码：" + oRes.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Unlike GetDViewExtension, this message carries ex.ToString(), which includes the
                // stack trace.
                ret.msg = "得到指定类型的操作日志失败(DMSService.GetDiscuzList)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到文档浏览扩展名
        /// </summary>
        public Ret GetDViewExtension()
        {
            Ret ret = new Ret();

            try
            {
                // The DView_Extension app setting is expected in the form "type:ext,ext|type:ext".
                string configs = ConfigurationManager.AppSettings["DView_Extension"];
                if (string.IsNullOrEmpty(configs))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档浏览扩展名配置失败，原因：web.config配置错误(DView_Extension空)";
                    ret.data = null;
                    return ret;
                }

                // 解析键值对
                Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
                // The whole setting is lower-cased before splitting, so both view-type keys and
                // extensions come out in lower case.
                string[] arrDViewConfig = configs.ToLower().Split('|');
                for (int i = 0; i < arrDViewConfig.Length; i++)
                {
                    // Only the parts before the first and second colon are used, and any text
                    // after a second colon is dropped. A segment with no colon, such as one left
                    // by a trailing "|", makes index 1 out of range and ends in the catch block.
                    string viewType = arrDViewConfig[i].Split(':')[0];   // 浏览类型
                    string extensions = arrDViewConfig[i].Split(':')[1]; // 扩展名组

                    // A repeated view type adds to the existing list instead of replacing it. For
                    // example, "Image:JPG,png|image:gif" gives "image" mapped to jpg, png and gif.
                    // Duplicate extensions are kept.
                    if (!dic.ContainsKey(viewType))
                    {
                        dic.Add(viewType, new List<string>());
                    }

                    // Extensions are not trimmed, so a space after a comma stays part of the
                    // extension.
                    dic[viewType].AddRange(extensions.Split(',')); // 加入对应的扩展名
                }

                // On success, data is the dictionary mapping each view type to its list of
                // extensions.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = dic;
            }
            catch (Exception ex)
            {
                // Only ex.Message is reported here, not the full exception text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档浏览扩展名配置失败,原因：DMSService.GetDViewExtension()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
