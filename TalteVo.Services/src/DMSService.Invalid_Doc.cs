/*
 * Queries the document web service for expired documents on behalf of the current session user,
 * and turns the paged XML reply into a ResultInfo that holds DocInfo rows. It fills the
 * DMS_DOC_QUERY_TOW template with the escaped query fields, the user's ID, name and session ID, a
 * sort clause and the extra where text. It sends the request through DMSQueryDoc2 and reads the
 * reply with XmlFun. Every outcome comes back as a Ret with a code, a message and optional data,
 * and exceptions inside the try block are not rethrown.
 */
using System;
using System.Collections.Generic;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using System.Xml;
using System.Security;
using FluentData;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        public Ret Invalid_Doc(dynamic query = null, string where = "")
        {
            Ret rlt = new Ret();
            // The session user is read before the try block, so an exception raised while fetching
            // it reaches the caller instead of becoming an UNKNOWN Ret.
            UserInfo cu = UserSession.CurrentInfo.User;
            try
            {
                if (query == null)
                {
                    rlt.code = ResultCode.PARAM_ERROR;
                    rlt.msg = "查询失效的文档，原因：参数错误：query空";
                    rlt.data = null;
                    return rlt;
                }
                // Every value passes through XmlText before it goes into the template. The sort
                // clause falls back to the expiry date column when sindex is empty: sindex "" with
                // desc "desc" gives "CN_S_EXP_DATE desc", and sindex "CN_S_NAME" with desc "asc"
                // gives "CN_S_NAME asc".
                string xml = string.Format(RequestConfig.DMS_DOC_QUERY_TOW, XmlText(query.sid), XmlText(query.page), XmlText(query.psize), XmlText(query.name), XmlText(query.modal), XmlText(query.status), XmlText(query.cab_id), XmlText(query.type), XmlText(cu.ID), XmlText(cu.Name), XmlText(cu.SessionID), XmlText((query.sindex == "") ? ("CN_S_EXP_DATE " + query.desc) : (query.sindex + " " + query.desc)), XmlText(where));

                NetDiskWebS.NetDiskWebS f = new NetDiskWebS.NetDiskWebS();
                string xmlData = f.DMSQueryDoc2(xml);
                XmlDocument doc = XmlFun.newDoc(xmlData);
                // XmlFun.newDoc gives null when the reply cannot be loaded as XML, and that case
                // is reported as XML_LOAD_ERROR with an empty message.
                if (doc == null)
                {
                    rlt.code = ResultCode.XML_LOAD_ERROR;
                    rlt.msg = "";
                    rlt.data = null;
                    return rlt;
                }
                // Only an ErrCode of "0" counts as success. Any other value leads to the error
                // branch, which reports ErrInfo together with the code.
                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    ResultInfo ri = new ResultInfo();
                    ri.Records = XmlFun.selectNodeValue(doc, "//Records");
                    ri.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    ri.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    ri.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    ri.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                    ri.Body = new List<DocInfo>();

                    // Each Doc element under Body becomes one DocInfo. IDs, sizes and dates are
                    // read from attributes, while Name, Desc, Tags and CatalogPath are read from
                    // child elements.
                    XmlNodeList nl = doc.SelectNodes("//Body/Doc");
                    if(nl != null)
                        foreach (XmlNode tnd in nl)
                        {
                            DocInfo di = new DocInfo();
                            XmlElement node = tnd as XmlElement;
                            di.ID = XmlFun.selectAttributValue(node, "ID");
                            di.FileType = XmlFun.selectAttributValue(node, "FileType");
                            di.FileTime = XmlFun.selectAttributValue(node, "FileTime");
                            di.FileSize = XmlFun.selectAttributValue(node, "FileSize");
                            di.ExpDate = XmlFun.selectAttributValue(node, "ExpDate");
                            di.FileTotalSize = XmlFun.selectAttributValue(node, "FileTotalSize");
                            di.CreatorID = XmlFun.selectAttributValue(node, "CreatorID");
                            di.CreatorName = XmlFun.selectAttributValue(node, "CreatorName");
                            di.DTCreate = XmlFun.selectAttributValue(node, "DTCreate");
                            di.CreateDepartID = XmlFun.selectAttributValue(node, "CreateDepartID");
                            di.CreateDepartName = XmlFun.selectAttributValue(node, "CreateDepartName");
                            di.CabinetID = XmlFun.selectAttributValue(node, "CabinetID");
                            di.CatalogID = XmlFun.selectAttributValue(node, "CatalogID");
                            di.CabinetName = XmlFun.selectAttributValue(node, "CabinetName");
                            // ClassName comes from the request's type and not from the reply, so
                            // every row gets the same value.
                            if (query != null && query.type != null)
                            {
                                di.ClassName = query.type;
                            }
                            di.Name = XmlFun.selectNodeValue(node, "Name");
                            di.Desc = XmlFun.selectNodeValue(node, "Desc");
                            di.Tags = XmlFun.selectNodeValue(node, "Tags");
                            di.CatalogPath = XmlFun.selectNodeValue(node, "CatalogPath");
                            ri.Body.Add(di);
                        }

                    rlt.code = ResultCode.SUCCESS;
                    rlt.msg = "";
                    rlt.data = ri;
                }
                else
                {
                    rlt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rlt.msg = "查询失效的文档，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    rlt.data = null;
                }
            }
            catch (Exception e)
            {
                rlt.code = ResultCode.UNKNOWN;
                rlt.msg = "查询失效的文档，原因：DMSService.Invalid_Doc()异常，" + e.Message;
                rlt.data = null;
            }
            return rlt;
        }

    }
}
