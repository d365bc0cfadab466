/*
 * Runs a paged document search against the external DMS web service for the current session user
 * and turns the reply into a ResultInfo. DMSQueryDoc first checks the required fields of the
 * dynamic query. It then fills the RequestConfig.DMSQueryDoc_where template, sends it through a
 * new NetDiskWebS proxy and loads the returned text as XML. An ErrCode of "0" yields the paging
 * fields plus one DMSDocInfo per Body/Doc element. Every other outcome, including exceptions,
 * comes back as a Ret holding a failure code and a message.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace taltevo.service
{
    using taltevo.service.NetDiskWebS;//自动生成的webservie类，对应外部DMS的webservice
    

    public partial class DMSService : DataService
    {
        #region 文档查询
        /// <summary>
        /// Every path returns a Ret. Failures set code and msg and leave data null; only the
        /// success path sets data, to a ResultInfo.
        /// </summary>
        public Ret DMSQueryDoc(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The user is read before the checks, so a missing session also ends in the catch
                // below. The user's ID, Name and SessionID fill the last three template slots.
                UserInfo user = UserSession.CurrentInfo.User;
                
                #region 检查参数
                // type, pindex and psize are required, while kw, sessionid, cabinet_id, where and
                // the sort fields are optional. Because query is dynamic, string.IsNullOrEmpty
                // binds at run time. A non-string pindex such as the number 1 therefore throws,
                // and the catch reports it as UNKNOWN.
                if (query == null) { ret.code = ResultCode.PARAM_ERROR; ret.msg = "文档查询失败，原因：参数错误：query空"; ret.data = null; return ret; }
                if (string.IsNullOrEmpty(query.type)) { ret.code = ResultCode.PARAM_ERROR; ret.msg = "文档查询失败，原因：参数错误：query.type空"; ret.data = null; return ret; }
                if (string.IsNullOrEmpty(query.pindex)) { ret.code = ResultCode.PARAM_ERROR; ret.msg = "文档查询失败，原因：参数错误：query.pindex空"; ret.data = null; return ret; }
                if (string.IsNullOrEmpty(query.psize)) { ret.code = ResultCode.PARAM_ERROR; ret.msg = "文档查询失败，原因：参数错误：query.psize空"; ret.data = null; return ret; }
                #endregion
                
                NetDiskWebS.NetDiskWebS S = new NetDiskWebS.NetDiskWebS();
                // Placeholder order must match the template: kw, type, sessionid, pindex, psize,
                // cabinet_id, where, sort, then user ID, Name and SessionID. Every field except
                // where goes through XmlText; where is inserted exactly as given. An empty sindex
                // sorts on creation time: sindex "" with sord "desc" gives "CN_T_CREATE desc",
                // while sindex "X" gives "X desc".
                string param = string.Format(RequestConfig.DMSQueryDoc_where, 
                    XmlText(query.kw)
                    , XmlText(query.type)
                    , XmlText(query.sessionid)
                    , XmlText(query.pindex)
                    , XmlText(query.psize)
                    , XmlText(query.cabinet_id)
                    , query.where
                    , XmlText((query.sindex == "") ? ("CN_T_CREATE " + query.sord) : (query.sindex + " " + query.sord))
                    , user.ID
                    , user.Name
                    , user.SessionID
                    );

                string xmlResults = S.DMSQueryDoc(param);
                // A null document means the reply could not be loaded as XML. The raw reply text
                // is appended to the message so it can be inspected.
                XmlDocument xdoc = XmlFun.newDoc(xmlResults);
                if (xdoc == null) {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "文档查询失败，原因：装载xml失败，" + xmlResults;
                    ret.data = null;
                    return ret;
                }

                // Only the exact string "0" counts as success. A missing ErrCode or any other
                // value takes the else branch, which uses ErrInfo as the message.
                string errcode = XmlFun.selectNodeValue(xdoc, "//ErrCode");
                if (errcode == "0")
                {//调用成功
                    ResultInfo ri = new ResultInfo();
                    // Paging values are copied over as the strings found in the reply, without
                    // parsing.
                    ri.Records = XmlFun.selectNodeValue(xdoc, "//Records");
                    ri.TotalPages = XmlFun.selectNodeValue(xdoc, "//TotalPages");
                    ri.CurPage = XmlFun.selectNodeValue(xdoc, "//CurPage");
                    ri.PageSize = XmlFun.selectNodeValue(xdoc, "//PageSize");
                    ri.SessionID = XmlFun.selectNodeValue(xdoc, "//SessionID");
                    ri.Body = new List<DMSDocInfo>();

                    XmlNodeList Docs = xdoc.SelectNodes("//Body/Doc");
                    if (Docs != null)
                    {
                        foreach (XmlNode v in Docs)
                        {
                            XmlElement ele = v as XmlElement;
                            DMSDocInfo di = new DMSDocInfo();
                            di.ID = XmlFun.selectAttributValue(ele, "ID");
                            // Entries from this search are always marked as documents, never as
                            // folders.
                            di.isfolder = false;
                            di.FileType = XmlFun.selectAttributValue(ele, "FileType");
                            di.FileTime = XmlFun.selectAttributValue(ele, "FileTime");
                            di.FileSize = XmlFun.selectAttributValue(ele, "FileSize");
                            di.FileTotalSize = XmlFun.selectAttributValue(ele, "FileTotalSize");
                            di.CreatorID = XmlFun.selectAttributValue(ele, "CreatorID");
                            di.CreatorName = XmlFun.selectAttributValue(ele, "CreatorName");
                            di.DTCreate = XmlFun.selectAttributValue(ele, "DTCreate");
                            di.CreateDepartID = XmlFun.selectAttributValue(ele, "CreateDepartID");
                            di.CreateDepartName = XmlFun.selectAttributValue(ele, "CreateDepartName");
                            di.CabinetID = XmlFun.selectAttributValue(ele, "CabinetID");
                            di.CabinetName = XmlFun.selectAttributValue(ele, "CabinetName");
                            di.Name = XmlFun.selectNodeValue(ele, "Name");
                            di.Desc = XmlFun.selectNodeValue(ele, "Desc");
                            di.Tags = XmlFun.selectNodeValue(ele, "Tags");
                            ri.Body.Add(di);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = ri;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSQueryDoc:" + XmlFun.selectNodeValue(xdoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex) { 
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文档查询失败，原因：DMSService.DMSQueryDoc()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
