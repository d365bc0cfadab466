/*
 * Fetches one page of a single document's operation log of a given type from the NetDiskWebS web
 * service and turns the XML reply into a Ret. GetDocTypeLog first checks that query and its
 * doc_id, doc_log_type, pindex and psize are non-empty. It then fills the
 * RequestConfig.DMSDocGetTypeLog template with those values (each passed through XmlText) plus the
 * current session user, sends it, and maps the reply's paging fields and Log elements into a
 * ResultInfo. Every outcome, including exceptions, is reported through ret.code and ret.msg rather
 * than thrown, and ret.data is set only on success.
 */
using System;
using System.Xml;
using System.Security;
using System.Web;
using System.Web.Caching;
using System.Collections.Generic;
using TalteVo.Core;
using TalteVo;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 文档管理系统服务类-这些方法是供信息系统和办公系统使用的
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {

        /// <summary>
        /// 得到文档的指定类型的操作日志
        /// </summary>
        /// <param name="query">参数：doc_id、doc_log_type、pindex、psize</param>
        /// <returns></returns>
        public Ret GetDocTypeLog(dynamic query = null)
        {
            // Validation failures return early; all other paths fall through to the single return
            // at the end, including the catch.
            Ret ret = new Ret();

            try
            {
               

                // If the session info or its User is null, this member access throws and the catch
                // reports the failure as UNKNOWN.
                UserInfo userInfo = UserSession.CurrentInfo.User;

                //参数校验
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query空";
                    ret.data = null;

                    return ret;
                }

                // query is dynamic, so these checks bind at runtime; a member that is missing or
                // not a string makes the call throw, which lands in the catch rather than
                // producing PARAM_ERROR.
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query.doc_id空";
                    ret.data = null;

                    return ret;
                }

                if (string.IsNullOrEmpty(query.doc_log_type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query.doc_log_type空";
                    ret.data = null;

                    return ret;
                }

                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query.pindex空";
                    ret.data = null;

                    return ret;
                }

                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档的指定类型的操作日志失败，原因：参数错误：query.psize空";
                    ret.data = null;

                    return ret;
                }


                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();

                // The argument order must match the template's placeholders: page index, page
                // size, document id, log type, operator, then the user's ID, name and session ID.
                // doc_log_operator is the only query value passed without a presence check.
                string param = string.Format(RequestConfig.DMSDocGetTypeLog
                    ,XmlText(query.pindex),XmlText(query.psize),XmlText(query.doc_id),XmlText(query.doc_log_type),XmlText(query.doc_log_operator),XmlText(userInfo.ID),XmlText(userInfo.Name),XmlText(userInfo.SessionID)
                    );

                string resultXml = service.DMSDocGetTypeLog(param);


                // A null document is treated as an unparseable reply, and the raw reply text is
                // appended to the message.
                XmlDocument resultDoc = XmlFun.newDoc(resultXml);
                if (resultDoc == null)
                {
                    //代表返回的结果有错误

                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到文档的指定类型的操作日志失败，原因：装载xml失败，" + resultXml;
                    ret.data = null;
                }
                else
                {
                    //重新组织返回的数据
                    string ErrCode = XmlFun.selectNodeValue(resultDoc, "//ErrCode");//错误码
      

                    // Only the exact string "0" counts as success; any other ErrCode takes the
                    // failure branch.
                    if (ErrCode == "0")
                    {
                        //代表操作成功

                        ResultInfo result = new ResultInfo();
                        // Paging values are copied as strings, with no numeric conversion or range
                        // check.
                        result.Records = XmlFun.selectNodeValue(resultDoc, "//Records");
                        result.TotalPages = XmlFun.selectNodeValue(resultDoc, "//TotalPages");
                        result.CurPage = XmlFun.selectNodeValue(resultDoc, "//CurPage");
                        result.PageSize = XmlFun.selectNodeValue(resultDoc, "//PageSize");
                        result.SessionID = XmlFun.selectNodeValue(resultDoc, "//SessionID");
                        result.Body = new List<DocLogInfo>();

                        // Each Log element under Body becomes one DocLogInfo; if none match, Body
                        // stays an empty list rather than null.
                        XmlNodeList nodes = resultDoc.SelectNodes("//Body/Log");
                        if (nodes != null)
                        {
                            foreach (XmlNode node in nodes)
                            {
                                XmlElement elem = node as XmlElement;

                                DocLogInfo info = new DocLogInfo();
                                info.ID = XmlFun.selectAttributValue(elem, "ID");
                                info.Type = XmlFun.selectAttributValue(elem, "Type");
                                info.Operator = XmlFun.selectAttributValue(elem, "Operator");
                                info.OperatorName = XmlFun.selectAttributValue(elem, "OperatorName");
                                info.Time = XmlFun.selectAttributValue(elem, "Time");
                                // Note is read as a node value under the element, while the other
                                // fields are attributes.
                                info.Note = XmlFun.selectNodeValue(elem, "Note");
                                info.Total = XmlFun.selectAttributValue(elem, "Total");

                                result.Body.Add(info);
                            }
                        }

                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = result;
                    }
                    else
                    {
                        //代表操作失败
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        // The message combines the service's ErrInfo text with its error code.
                        ret.msg = "得到文档的指定类型的操作日志失败，原因：" + XmlFun.selectNodeValue(resultDoc, "//ErrInfo") + "，错误码：" + ErrCode;
                        ret.data = null;
                    }
                }
            }
            catch (Exception err)
            {
                // The catch covers runtime binding errors, failures of the service call and XML
                // handling errors.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档的指定类型的操作日志失败，原因：DMSService.GetDocTypeLog()异常，" + err.Message;
                ret.data = null;
            }

            return ret;
        }


    }
}
