/*
 * Fetches one page of a document's operation log of a given type. It checks the dynamic query,
 * fills the RequestConfig.DMSDocGetTypeLog template with escaped query values and the current
 * user's ID, name and session ID, and sends the result to the NetDiskWebS web service. The reply's
 * ErrCode decides the outcome: "0" maps the paging fields and each Log entry into a ResultInfo,
 * and any other value returns the service's ErrInfo. Failures are reported through the Ret code
 * and message instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace taltevo.service
{
    /// <summary>
    /// 业务数据服务：文件服务DMS
    /// </summary>
    public partial class DMSService:DataService
    {
        /// <summary>
        /// 得到文档的指定类型的操作日志
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetDocTypeLog(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                /*操作员信息*/
                UserInfo operUser = UserSession.CurrentInfo.User;

                /*参数检查*/
                if (query == null) { r.code = ResultCode.PARAM_ERROR; r.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query空"; r.data = null; return r; }
                // Because query is dynamic, a field that is not a string makes this call fail at
                // run time, and the catch below then reports it as UNKNOWN instead of PARAM_ERROR.
                if (string.IsNullOrEmpty(query.doc_id)) { r.code = ResultCode.PARAM_ERROR; r.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query.doc_id空"; r.data = null; return r; }
                if (string.IsNullOrEmpty(query.doc_log_type)) { r.code = ResultCode.PARAM_ERROR; r.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query.doc_log_type空"; r.data = null; return r; }
                // pindex and psize are only checked for presence and are forwarded as strings
                // without any numeric validation; doc_log_operator is the only query field used
                // without an emptiness check.
                if (string.IsNullOrEmpty(query.pindex)) { r.code = ResultCode.PARAM_ERROR; r.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query.pindex空"; r.data = null; return r; }
                if (string.IsNullOrEmpty(query.psize)) { r.code = ResultCode.PARAM_ERROR; r.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query.psize空"; r.data = null; return r; }

                /*构造业务输入XML*/
                //创建WS对象
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();

                //ws输入参数
                string wsInXml = string.Format(RequestConfig.DMSDocGetTypeLog,
                        EscapeXmlValue(query.pindex),
                        EscapeXmlValue(query.psize),
                        EscapeXmlValue(query.doc_id),
                        EscapeXmlValue(query.doc_log_type),
                        EscapeXmlValue(query.doc_log_operator),
                        EscapeXmlValue(operUser.ID),
                        EscapeXmlValue(operUser.Name),
                        EscapeXmlValue(operUser.SessionID)
                    );

                /*调用业务WebService*/
                string wsOutXml = ws.DMSDocGetTypeLog(wsInXml);

                /*解析返回的报文*/
                //载入业务xml
                XmlDocument outDoc = XmlFun.newDoc(wsOutXml);
                // The raw reply is appended to the message so a malformed response can be
                // inspected.
                if (outDoc == null) { r.code = ResultCode.XML_LOAD_ERROR; r.msg = "得到文档的指定类型的操作日志失败，原因：装载xml失败，" + wsOutXml; r.data = null; return r; }

                //解析XML报文
                string ErrCode = XmlFun.selectNodeValue(outDoc, "//ErrCode");

                // Only the exact string "0" counts as success; anything else, including an empty
                // value, takes the error branch.
                if (ErrCode == "0")
                {
                    ResultInfo rinfo = new ResultInfo();
                    // Paging values are copied from the reply as strings, not parsed.
                    rinfo.Records = XmlFun.selectNodeValue(outDoc, "//Records");
                    rinfo.TotalPages = XmlFun.selectNodeValue(outDoc, "//TotalPages");
                    rinfo.CurPage = XmlFun.selectNodeValue(outDoc, "//CurPage");
                    rinfo.PageSize = XmlFun.selectNodeValue(outDoc, "//PageSize");
                    rinfo.SessionID = XmlFun.selectNodeValue(outDoc, "//SessionID");

                    rinfo.Body = new List<DMSDocLogInfo>();
                    // The path matches Log elements under any Body element; for example, three Log
                    // elements yield three entries in document order, and none yields an empty
                    // list rather than null.
                    XmlNodeList anodes = outDoc.SelectNodes("//Body/Log");
                    if (anodes != null)
                    {
                        foreach (XmlNode anode in anodes)
                        {
                            XmlElement b = anode as XmlElement;
                            DMSDocLogInfo adoc = new DMSDocLogInfo();
                            adoc.ID = XmlFun.selectAttributValue(b, "ID");
                            adoc.Type = XmlFun.selectAttributValue(b, "Type");
                            adoc.Operator = XmlFun.selectAttributValue(b, "Operator");
                            adoc.OperatorName = XmlFun.selectAttributValue(b, "OperatorName");
                            adoc.Time = XmlFun.selectAttributValue(b, "Time");
                            // Note is read as child node content, while the other fields are
                            // attributes of the Log element.
                            adoc.Note = XmlFun.selectNodeValue(b, "Note");
                            adoc.Total = XmlFun.selectAttributValue(b, "Total");
                            rinfo.Body.Add(adoc);
                        }
                    }

                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = rinfo;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service method name is prefixed so the message shows which remote call
                    // failed.
                    r.msg = "NetDiskWebS.DMSDocGetTypeLog:" + XmlFun.selectNodeValue(outDoc, "//ErrInfo");
                    r.data = null;
                }


            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到文档的指定类型的操作日志失败，原因：DMSService.GetDocTypeLog()异常，" + e.Message;
                r.data = null;
            }
            return r;
        }

    }
}
