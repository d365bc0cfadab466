/*
 * Lists and removes a user's subscriptions, submits file-packing requests and renames documents in
 * batches, all on behalf of the user in the current session. Each public method checks its
 * arguments, builds an XML request string from templates or inline format strings, calls a web
 * service proxy, and turns the response into a Ret with code, msg and data. A non-zero service
 * error code is passed back as the Ret code. Every exception inside a method is caught and
 * reported as a failed Ret rather than thrown. AddPackFile also writes one tracking row through
 * the inherited db after the pack service accepts the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentData;
using TalteVo.Core;
using System.Xml;
using System.Configuration;
using TalteVo.Services.NetDiskWebS;
using TalteVo.Services.FilePackWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// DMS的服务端
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region 请求文件列表
        /// <summary>
        /// 请求文件列表
        /// </summary>
        public Ret SubscribeGetList(dynamic query = null)
        {
            // Ret starts empty and each exit path sets code, msg and data together, so a caller
            // never sees a half-filled result.
            Ret ret = new Ret();
            try
            {
                // Only a null query is rejected here; a query missing a member fails at the
                // dynamic access below and is reported through the catch as UNKNOWN.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询订阅用户，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // The login, name and session of the signed-in user go into every request, so this
                // depends on an active UserSession.
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The template takes thirteen arguments in order; the empty string and 0 are fixed
                // values passed in the fourth and ninth positions. Values from query are escaped
                // before formatting, while the current user's fields are inserted as they are.
                String request = String.Format(RequestConfig.DMS_Subscribe_GetList, EscapeXmlValue(query.sessionid), EscapeXmlValue(query.pindex), EscapeXmlValue(query.subtype), "", EscapeXmlValue(query.objtype), EscapeXmlValue(query.name), EscapeXmlValue(query.orderBy), EscapeXmlValue(query.psize), 0, currentUser.ID, currentUser.Name, currentUser.SessionID, EscapeXmlValue(query.where));
                NetDiskWebS.NetDiskWebS wsObj = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse response = wsObj.DMSSubscribeGetList(request);
                // An error code of 0 means the call succeeded, even when there is no payload to
                // parse.
                if (response.nErrCode == 0)
                {
                    // A successful call with no result text is reported as success with null data,
                    // not as an error.
                    if (response.pszResult == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    XmlDocument xmldoc = XmlFun.newDoc(response.pszResult);
                    if (xmldoc.Equals(null))
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }

                    ResultInfo rltInfo = new ResultInfo();
                    // Paging values are copied as text from the first matching node anywhere in
                    // the response.
                    rltInfo.Records = XmlFun.selectNodeValue(xmldoc, "//Records");
                    rltInfo.TotalPages = XmlFun.selectNodeValue(xmldoc, "//TotalPages");
                    rltInfo.CurPage = XmlFun.selectNodeValue(xmldoc, "//CurPage");
                    rltInfo.PageSize = XmlFun.selectNodeValue(xmldoc, "//PageSize");
                    rltInfo.SessionID = XmlFun.selectNodeValue(xmldoc, "//SessionID");

                    // Body starts as an empty list, so a response with no Obj nodes still returns
                    // success with zero entries.
                    rltInfo.Body = new List<SubscribeInfo>();
                    XmlNodeList nodeList = xmldoc.SelectNodes("//ObjList/Obj");
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            SubscribeInfo docInfo = new SubscribeInfo();
                            XmlElement xitem = node as XmlElement;
                            #region node属性
                            // Most fields are read from attributes of the Obj element, but Name is
                            // read from a child node.
                            docInfo.ID = XmlFun.selectAttributValue(xitem, "ID");
                            docInfo.Type = XmlFun.selectAttributValue(xitem, "Type");
                            docInfo.ModifyTime = XmlFun.selectAttributValue(xitem, "ModifyTime");
                            docInfo.SubscribeType = XmlFun.selectAttributValue(xitem, "SubscribeType");
                            docInfo.CreateTime = XmlFun.selectAttributValue(xitem, "CreateTime");
                            docInfo.Version = XmlFun.selectAttributValue(xitem, "Version");
                            docInfo.CabinetID = XmlFun.selectAttributValue(xitem, "CabinetID");
                            docInfo.CabinetName = XmlFun.selectAttributValue(xitem, "CabinetName");
                            #endregion
                            docInfo.Name = XmlFun.selectNodeValue(xitem, "Name");

                            #region 添加属性值
                            docInfo.State = XmlFun.selectAttributValue(xitem, "State");
                            docInfo.MSG = XmlFun.selectAttributValue(xitem, "MSG");
                            docInfo.LastViewTime = XmlFun.selectAttributValue(xitem, "LastViewTime");
                            #endregion

                            rltInfo.Body.Add(docInfo);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rltInfo;

                }
                else
                {
                    // The service's numeric error code becomes the Ret code, so callers may get
                    // codes other than the ResultCode constants.
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "得到订阅列表失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed web service call or a parse error, ends up
                // here with the exception message attached.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到订阅列表失败，原因：DMSService.SubscribeGetList()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 删除订阅用户
        /// <summary>
        /// 删除订阅用户
        /// </summary>
        /// <param name="objlist">删除的对象列表</param>
        /// <returns></returns>
        public Ret SubscribeRemove(List<SubscribeInfo> objlist)
        {
            Ret ret = new Ret();
            try
            {
                #region 参数校验
                // A null or empty list is refused before any request is built.
                if (objlist == null || objlist.Count == 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：objlist空";
                    ret.data = null;
                    return ret;
                }
                #endregion

                #region 生成请求XML
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string objListXml = "";
                // Items are checked in order, and one SubscribeType of "1" rejects the whole batch
                // before the service is called. For example, with items typed "0", "1", "0",
                // nothing is removed.
                foreach (var item in objlist)
                {
                    if (item.SubscribeType == "1")
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "选中数据中包括强制订阅数据,不可删除，请重新选择！";
                        ret.data = null;
                        return ret;
                    }
                    // Each item adds one escaped fragment, and the fragments are concatenated into
                    // the list part of the outer request.
                    objListXml += String.Format(RequestConfig.DMS_Subscribe_Remove_Obj, EscapeXmlValue(item.ID), EscapeXmlValue(item.Type));
                }
                string request = String.Format(RequestConfig.DMS_Subscribe_Remove, objListXml, currentUser.ID, currentUser.Name, currentUser.SessionID);
                #endregion

                #region WebService调用
                NetDiskWebS.NetDiskWebS wsObj = new NetDiskWebS.NetDiskWebS();
                NetDiskWebS.COIResponse response = wsObj.DMSSubscribeRemove(request);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success the raw result text from the service is returned unchanged as
                    // data.
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "删除订阅用户失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
                #endregion
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除订阅用户失败，原因：DMSService.SubscribeRemove()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region AddPackFile
        /// <summary>
        /// 增加文件打包请求
        /// </summary>
        /// <param name="from">requestid</param>
        /// <param name="title">标题</param>
        /// <param name="callback">回调方式</param>
        /// <param name="dir">存储目录，多个时用;分割</param>
        /// <param name="file">文件列表,包括:文件ID,文件服务器,文件所在目录,文件名称</param>
        /// <returns>Ret</returns>
        public Ret AddPackFile(string from, string title, string callback, string dir, List<PackFileInfo> file)
        {
            Ret ret = new Ret();
            try
            {
                // title and dir must be non-empty and file must be non-null; an empty file list
                // passes and is sent with no file fragments.
                if (string.IsNullOrEmpty(title))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：title空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(dir))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：dir空";
                    ret.data = null;
                    return ret;
                }
                if (file == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：file null";
                    ret.data = null;
                    return ret;
                }
                //根据客户端传过来的FILE ID, 判断是否有大括号 { } , 如果没有则加大括号, 如果有则直接插入
                //G_ID是打包文件编号，插入OI_DMS_FILE_DVC表
                System.Guid G_ID = Guid.NewGuid();
                // The same new GUID links the callback text and the tracking row, so whoever
                // receives the callback can find the OI_DMS_FILE_DVC record.
                var guid = G_ID.ToString();
                // Every %ReqID% in the callback is replaced with the GUID. A null callback throws
                // here and is reported through the catch.
                callback=callback.Replace("%ReqID%",guid);

                UserInfo currentUser = UserSession.CurrentInfo.User;
                string fileXml = "";
                foreach (var item in file)
                {
                    string item_file_id = item.ID;
                    // Braces are added only when the ID neither starts with { nor ends with }. For
                    // example "ABC" becomes "{ABC}", while "{ABC}" is sent unchanged.
                    if (!item.ID.StartsWith("{") && !item.ID.EndsWith("}")) {
                        item_file_id = "{" + item.ID + "}";
                    }

                    fileXml += string.Format(RequestConfig.FilePackAdd_File, EscapeXmlValue(item_file_id),
                        EscapeXmlValue(item.FileServer), EscapeXmlValue(item.Dir), EscapeXmlValue(item.Name));
                }

                FilePackWebS.FilePackWebS wsObj = new FilePackWebS.FilePackWebS();
                string request = string.Format(RequestConfig.FilePackAdd, EscapeXmlValue(dir), EscapeXmlValue(title), EscapeXmlValue(callback), fileXml,
                    currentUser.ID, currentUser.Name, currentUser.SessionID);
                // The tracking row is written only after the pack service accepts the request, so
                // a rejected request leaves no row.
                FilePackWebS.COIResponse response = wsObj.FilePackAdd(request);
                if (response.nErrCode == 0)
                {
                    var result = response.pszResult;
                    var dmsFileServer = ConfigurationManager.AppSettings["FILE_SERVER"];

                    // The row starts with status 等待 and operation 下载, owned by the current user.
                    // If this insert throws, the catch reports failure even though the pack
                    // service already accepted the request.
                    db.Insert("OI_DMS_FILE_DVC")
                            .Column("CN_G_ID", guid)
                            .Column("CN_N_DATA_TYPE", 0)
                            .Column("CN_S_FILE_NAME", title)
                            .Column("CN_S_OP_TYPE", "下载")
                            .Column("CN_S_STATUS", "等待")
                            .Column("CN_S_FROM", from)
                            .Column("CN_T_CREATE", DateTime.Now)
                            .Column("CN_S_OWNER_ID", currentUser.ID)
                            .Column("CN_S_OWNER_NAME", currentUser.Name)
                            .Column("CN_N_LIMIT", 0)
                            .Execute();

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The pack service's result text is returned as data for the caller to use.
                    ret.data = result;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    // This failure message joins only the service text and the error code, without
                    // the prefix used by the other methods.
                    ret.msg = response.pszResult + "，" + response.nErrCode;
                    ret.data = null;
                }


            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Unlike the subscription methods, the full exception text, including the stack
                // trace, goes into msg.
                ret.msg = "增加文件打包请求失败(DMSService.AddPackFile)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion
     
        #region Rename2
        /// <summary>
        /// 批量修改文件名
        /// </summary>
        /// <returns></returns>
        public Ret Rename2(List<DocInfo> dil, string cabid, string catid)
        {
            Ret ret = new Ret();
            UserInfo currentUser;
            string request;
            string DocList;
            NetDiskWebS.NetDiskWebS wsObj;
            String xml;
            XmlDocument xmldoc;
            String errCode;

            try
            {
                currentUser = UserSession.CurrentInfo.User;
                DocList = string.Empty;
                // A null dil throws here and is reported through the catch, while an empty list
                // sends a request with an empty DocList.
                foreach (DocInfo docinfo in dil)
                {
                    // SecurityElement.Escape encodes characters that are special in XML, so IDs
                    // and names with quotes or angle brackets cannot break the Doc element or its
                    // attribute.
                    DocList += string.Format("<Doc ID='{0}'><Name>{1}</Name></Doc>", System.Security.SecurityElement.Escape(docinfo.ID), System.Security.SecurityElement.Escape(docinfo.Name));
                }
                

                wsObj = new NetDiskWebS.NetDiskWebS();
                // The request is built inline rather than from RequestConfig. cabid, catid and the
                // document list are escaped, while the user's login, name and session are inserted
                // as they are.
                request = string.Format("<Req><DataInfo><CabinetID>{0}</CabinetID><CatalogID>{1}</CatalogID><DocList>{2}</DocList></DataInfo><UserInfo Login='{3}' Name='{4}' SessionID='{5}' /></Req>", System.Security.SecurityElement.Escape(cabid), System.Security.SecurityElement.Escape(catid), DocList, currentUser.ID, currentUser.Name, currentUser.SessionID);
                // This service returns plain XML text rather than a COIResponse, so success is
                // read from the ErrCode node inside it.
                xml = wsObj.DMSDocRename2(request);

                xmldoc = XmlFun.newDoc(xml);
                // A null document is treated as unparseable output, and the raw text is put in msg
                // to help diagnosis.
                if (xmldoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "批量修改文件名失败，" + xml;
                    ret.data = null;
                    return ret;
                }
                errCode = XmlFun.selectNodeValue(xmldoc, "//ErrCode");
                // Only the exact text "0" counts as success; a missing ErrCode node or any other
                // value takes the failure branch.
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    // All service-side failures map to one generic code, and the detail is kept in
                    // msg from ErrInfo and ErrCode.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "批量修改文件名失败，原因：" + XmlFun.selectNodeValue(xmldoc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "批量修改文件名失败(DMSService.Rename2)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

    }
}
