/*
 * Forwards two requests to the NetDiskWebS web service and turns its XML replies into Ret results.
 * Each method reads the current user from UserSession, escapes every value with EscapeXml and
 * fills a RequestConfig template with string.Format. It then calls the service, loads the reply
 * with XmlFun.newDoc and branches on the ErrCode element. GetTagDocList builds a paged ResultInfo
 * of DMSDocInfo entries from a tag query, and DMSdocApply submits an application and returns
 * document IDs. Exceptions inside each try block become a Ret with ResultCode.UNKNOWN, while load
 * failures and nonzero ErrCode values get their own codes.
 */
using System;
using System.Collections.Generic;
using System.Security;

using FluentData;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using taltevo.service.NetDiskWebS;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        /// <summary>
        /// 标签文档查询（接收json的参数）
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetTagDocList(dynamic query = null)
        {
            // Validates the query, runs the tag query through the web service, and maps each
            // returned Doc element into a DMSDocInfo.
            Ret ret = new Ret();
            try
            {
                //获取当前用户
                UserInfo user = UserSession.CurrentInfo.User;
                // Each missing required field returns PARAM_ERROR before any web call is made;
                // taglist and downaudio are not checked.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "标签文档查询失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // The query is dynamic, so this check binds at runtime, and a member that cannot
                // be passed as a string raises an exception that the catch block turns into
                // UNKNOWN.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "标签文档查询失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "标签文档查询失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "标签文档查询失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS s = new NetDiskWebS.NetDiskWebS();
                // The argument order must match the template's placeholders: {0} cabinet_id, {1}
                // taglist, {2} pindex, {3} psize, {4} user ID, {5} user name, {6} session ID.
                string q = string.Format(RequestConfig.DMSTagQueryDoc, EscapeXml(query.cabinet_id), EscapeXml(query.taglist), EscapeXml(query.pindex), EscapeXml(query.psize), EscapeXml(user.ID), EscapeXml(user.Name), EscapeXml(user.SessionID));//拼接参数
                string xml = s.DMSTagQueryDoc(q);//webservices调用平台接口

                // A null document means the reply could not be loaded as XML, so the raw reply
                // text is put into the message.
                XmlDocument doc = XmlFun.newDoc(xml);
                if (doc == null)
                {
                   ret.code = ResultCode.XML_LOAD_ERROR;
                   ret.msg = "标签文档查询失败，原因：装载xml失败，" + xml;
                   ret.data = null;
                   return ret;
                }

                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only an ErrCode of "0" counts as success, and the paging values are copied as
                // strings without being parsed.
                if (errCode == "0")
                {
                    ResultInfo info = new ResultInfo();
                    info.Records = XmlFun.selectNodeValue(doc, "//Records");
                    info.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    info.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    info.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    info.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                    info.Body = new List<DMSDocInfo>();
                    
                    // Each Body/Doc element becomes one DMSDocInfo, read from its attributes and
                    // from its Name and Tags child elements; a reply with no Doc elements gives an
                    // empty Body list.
                    XmlNodeList nodeList = doc.SelectNodes("//Body/Doc");
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            XmlElement elDoc = node as XmlElement;

                            DMSDocInfo doc_obj = new DMSDocInfo();
                            doc_obj.ID = XmlFun.selectAttributValue(elDoc, "ID");
                            doc_obj.FileType = XmlFun.selectAttributValue(elDoc, "FileType");
                            doc_obj.DTCreate = XmlFun.selectAttributValue(elDoc, "DTCreate");
                            doc_obj.CreatorID = XmlFun.selectAttributValue(elDoc, "CreatorID");
                            doc_obj.CreatorName = XmlFun.selectAttributValue(elDoc, "CreatorName");
                            doc_obj.CatalogID = XmlFun.selectAttributValue(elDoc, "CatalogID");
                            doc_obj.CatalogName = XmlFun.selectAttributValue(elDoc, "CatalogName");
                            doc_obj.Name = XmlFun.selectNodeValue(elDoc, "Name");
                            doc_obj.Tags = XmlFun.selectNodeValue(elDoc, "Tags");
                            // The value is copied from the incoming query onto every document, not
                            // read from the reply.
                            doc_obj.CabinetDownAudio = query.downaudio; //下载广播剧

                            info.Body.Add(doc_obj);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = info;
                }
                else
                {
                    // For any other ErrCode, the service's ErrInfo text is returned with the web
                    // method name as a prefix.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSTagQueryDoc:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                // Covers runtime binding errors on the dynamic query as well as failures in the
                // web call.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "标签文档查询失败，原因：DMSService.GetTagDocList()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 直播、广播剧、留言申请
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <param name="cause"></param>
        /// <returns></returns>
        public Ret DMSdocApply(string id,string type,string cause)
        {
            // Sends the application for document id, and the type text is put into every failure
            // message.
            Ret res = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // The argument order must match the template's placeholders: {0} id, {1} type, {2}
                // cause, then user ID, name and session ID.
                string q = string.Format(RequestConfig.DMSdocApply, EscapeXml(id), EscapeXml(type), EscapeXml(cause), EscapeXml(user.ID), EscapeXml(user.Name), EscapeXml(user.SessionID));
                NetDiskWebS.NetDiskWebS s = new NetDiskWebS.NetDiskWebS();
                string xml =s.DMSDocApply(q);
                XmlDocument doc = XmlFun.newDoc(xml);
                if (doc == null)
                {
                    res.code = ResultCode.XML_LOAD_ERROR;
                    res.msg = type+"申请失败，原因：装载xml失败，" + xml;
                    res.data = null;
                    return res;
                }

                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");

                // If errCode is null, Equals throws and the catch block reports UNKNOWN.
                if (errCode.Equals("0"))
                {
                    string DocID = "";
                    string DocCiteID = "";
                    string errInfo = "";
                    //返回解析

                    XmlNode n = doc.SelectSingleNode("//Result/Doc");
                    // Without a Result/Doc node, errInfo stays empty, so the call returns SUCCESS
                    // with DocID and DocCiteID both "".
                    if (n != null)
                    {
                        // An empty ErrInfo means the application went through, so the IDs are read
                        // from the node's ID attribute; otherwise the ErrInfo text is kept for the
                        // message.
                        if (string.IsNullOrEmpty(XmlFun.selectNodeValue(n, "//ErrInfo")))
                        {
                            DocID = XmlFun.selectAttributValue(n, "ID");
                            DocCiteID = XmlFun.selectAttributValue(n, "ID");
                        }
                        else
                        {
                            errInfo = XmlFun.selectNodeValue(n, "//ErrInfo");
                        }
                    }
                    if (string.IsNullOrEmpty(errInfo))
                    {
                        res.code = ResultCode.SUCCESS;
                        res.msg = "";
                        // The anonymous object's property names, DocID and DocCiteID, are taken
                        // from the local variable names.
                        var myintlist = new { DocID, DocCiteID };
                        res.data = myintlist;
                    }
                    else
                    {
                        // The code is ResultCode.SUCCESS with "0" appended, the message carries
                        // ErrInfo, and no data is returned.
                        res.code = ResultCode.SUCCESS+"0";
                        res.msg = errInfo;
                        res.data = null;
                    }
                }
                else
                {
                    // A nonzero ErrCode returns the service's ErrInfo, prefixed with the web
                    // method name and the application type.
                    res.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    res.msg = "NetDiskWebS.DMSDocApply:"+type+"申请失败，原因："+ XmlFun.selectNodeValue(doc, "//ErrInfo");
                    res.data = null;
                }

            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = type + "申请失败，原因：DMSService.DMSdocApply()异常，" + ex.Message;
                res.data = null;
            }

            return res;
        }

    }
}
