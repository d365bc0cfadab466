/*
 * Sends one archive-cabinet pre-archive document action to the NetDisk web service and turns the
 * XML reply into a Ret. The dynamic query is checked for proc_type, cabinet_id and doc_id. Those
 * values, plus catalog_id, note and the session user's ID, Name and SessionID, are filled into a
 * request template. An ErrCode of "0" yields one ArchiveDocRetInfo per returned Doc. Any other
 * code, an XML load failure or any exception becomes an error Ret with null data.
 */
using System;
using System.Collections.Generic;
using FluentData;
using TalteVo.Services.NetDiskWebS;
using TalteVo.Core;
using System.Xml;
using System.Security;

namespace TalteVo.Services
{
    /// <summary>
    /// DMS服务
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 处理档案柜预归档文件
        /// </summary>
        /// <param name="query">命名向量：proc_type,cabinet_id,doc_id,catalog_id,note</param>
        /// <returns></returns>
        public Ret ProcArchiveDoc(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The user is read before the query is checked, so if this read throws, the catch
                // reports it as UNKNOWN.
                UserInfo currentUser = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // query is dynamic, so this call binds at runtime; a missing or non-string member
                // throws and ends in the catch block.
                if (string.IsNullOrEmpty(query.proc_type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query.proc_type空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query.doc_id空";
                    ret.data = null;
                    return ret;
                }
                // 调用web服务操作档案柜
                var ws = new NetDiskWebS.NetDiskWebS();

                // The arguments fill placeholders {0} to {7} in this order, so the template in
                // RequestConfig must use the same order. catalog_id and note are never checked and
                // may be empty.
                string params_xml = string.Format(RequestConfig.DMSCabinetProcArchiveDoc,
                    EscapeXmlValue(query.proc_type),
                    EscapeXmlValue(query.cabinet_id),
                    EscapeXmlValue(query.doc_id),
                    EscapeXmlValue(query.catalog_id),
                    EscapeXmlValue(query.note),
                    EscapeXmlValue(currentUser.ID), EscapeXmlValue(currentUser.Name), EscapeXmlValue(currentUser.SessionID)
                    );
                string ws_ret_xml = ws.DMSCabinetProcArchiveDoc(params_xml);
                // A null document means the reply could not be loaded; the raw reply text is added
                // to the message.
                XmlDocument ws_ret = XmlFun.newDoc(ws_ret_xml);
                if (ws_ret == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到档案柜预归档文件列表失败，原因：装载xml失败，" + ws_ret_xml;
                    ret.data = null;
                    return ret;
                }
                string sret = XmlFun.selectNodeValue(ws_ret, "//ErrCode");
                // Only the exact string "0" counts as success; every other ErrCode value goes to
                // the failure branch.
                if (sret == "0")
                {
                    // 成功返回
                    List<ArchiveDocRetInfo> files = new List<ArchiveDocRetInfo>();
                    XmlNodeList ret_doc_list = ws_ret.SelectNodes("//Result/Doc");
                    if (ret_doc_list != null)
                    {
                        foreach (XmlNode ret_doc_node in ret_doc_list)
                        {
                            // ID and IsOK are read as attributes of each Doc, while Name and Err
                            // are read as child node values.
                            var element = ret_doc_node as XmlElement;
                            var file = new ArchiveDocRetInfo();
                            file.ID = XmlFun.selectAttributValue(element, "ID");
                            file.IsOK = XmlFun.selectAttributValue(element, "IsOK");
                            file.Name = XmlFun.selectNodeValue(element, "Name");
                            file.Err = XmlFun.selectNodeValue(element, "Err");
                            files.Add(file);
                        }
                    }
                    // If the reply has no Result/Doc nodes, this still returns SUCCESS, with an
                    // empty list.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = files;
                    return ret;
                }
                else
                {
                    // 失败返回
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's ErrInfo text and its ErrCode are both put into the message.
                    ret.msg = "得到档案柜预归档文件列表失败，原因：" + XmlFun.selectNodeValue(ws_ret, "//ErrInfo") + "，错误码：" + sret;
                    ret.data = null;
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Any exception from binding, the web call or XML parsing ends here, with the
                // exception message in msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到档案柜预归档文件列表失败，原因：DMSService.ProcArchiveDoc()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
        }

    }
}
