/*
 * Wraps three catalog permission operations on the NetDiskWebS web service: reading a catalog's
 * access entries, listing the users who can see a catalog, and writing access entries. Each method
 * follows the same path. It checks its input, fills a RequestConfig template with values passed
 * through XmlText plus the current session user's ID, name and session ID, and calls the service.
 * It then loads the reply with XmlFun.newDoc and treats ErrCode "0" as success. Each return path
 * sets code, msg and data on a Ret, and exceptions are caught and reported as ResultCode.UNKNOWN
 * instead of being thrown.
 */
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace TalteVo.Services
{
    /// <summary>
    /// DMS 文件服务类
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 获取目录授权列表 
        /// </summary>
        /// <returns></returns>
        public Ret GetCatalogAce(dynamic query = null)
        {
            // On success ret.data holds a List<AceInfo>. Because query is dynamic, members such as
            // cabinet_id are bound at run time, so a query object without them fails inside the
            // try and ends in the catch block.
            Ret ret = new Ret();
            try
            {
                // The session user is read before the parameter checks, so a failure here is
                // reported as UNKNOWN through the catch block rather than as PARAM_ERROR.
                UserInfo loginUserInfo = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录权限失败，原因：参数错误：query空";
                    ret.data = null;

                    return ret;
                }

                // Only cabinet_id is checked; catalog_id is forwarded as it is, even when empty.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录权限失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;

                    return ret;
                }

                NetDiskWebS.NetDiskWebS webService = new NetDiskWebS.NetDiskWebS();
                // The order of the arguments must match the placeholder order in
                // RequestConfig.DMSCatalogGetAce; swapping two of them sends the values in the
                // wrong request fields.
                string reqBody = string.Format(RequestConfig.DMSCatalogGetAce, XmlText(query.cabinet_id), XmlText(query.catalog_id), XmlText(loginUserInfo.ID), XmlText(loginUserInfo.Name), XmlText(loginUserInfo.SessionID));
                string reqContent = webService.DMSCatalogGetAce(reqBody);
                XmlDocument xReturnDoc = XmlFun.newDoc(reqContent);
                // A null document means the reply could not be loaded as XML, so the raw reply
                // text is appended to msg to show what came back.
                if (xReturnDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到目录权限失败，原因：装载xml失败，" + reqContent;
                    ret.data = null;

                    return ret;
                }

                // Only the exact string "0" counts as success; any other ErrCode value goes to the
                // error branch together with the service's ErrInfo text.
                string xReturnCode = xReturnDoc.selectNodeValue("//ErrCode");
                if (xReturnCode == "0")
                {
                    List<AceInfo> aceList = new List<AceInfo>();
                    // The path matches Ace elements under any Body element. If nothing matches,
                    // the result is an empty list with SUCCESS, not null.
                    XmlNodeList xNodeList = xReturnDoc.SelectNodes("//Body/Ace");
                    foreach(XmlNode xNode in xNodeList)
                    {
                        AceInfo ace = new AceInfo();
                        XmlElement xEle = xNode as XmlElement;
                        // The four attributes are copied as strings, without parsing, so Permit
                        // keeps the service's own encoding.
                        ace.EmType = xEle.selectAttributValue("EmType");
                        ace.EmID = xEle.selectAttributValue("EmID");
                        ace.EmName = xEle.selectAttributValue("EmName");
                        ace.Permit = xEle.selectAttributValue("Permit");

                        aceList.Add(ace);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = aceList;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到目录权限失败，原因：" + xReturnDoc.selectNodeValue("//ErrInfo") + "，错误码：" + xReturnCode;
                    ret.data = null;
                }
            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录权限失败，原因：DMSService.GetCatalogAce()异常，" + exp.Message;
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 获取目录下可以查看的用户
        /// </summary>
        /// <returns></returns>
        public Ret CatalogGetVisibleUser(dynamic query = null)
        {
            // On success ret.data holds a List<Catalog_GetVisibleUserInfo> with the Login and Name
            // of each user returned for the catalog.
            Ret ret = new Ret();
            try
            {
                UserInfo loginUserInfo = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到目录权限失败，原因：参数错误：query空";
                    ret.data = null;

                    return ret;
                }

                // Unlike GetCatalogAce, cabinet_id is not checked here. query.allMember is
                // forwarded as a third query value before the session fields.
                NetDiskWebS.NetDiskWebS webService = new NetDiskWebS.NetDiskWebS();
                string reqBody = string.Format(RequestConfig.DMSCatalogGetVisibleUser, XmlText(query.cabinet_id), XmlText(query.catalog_id), XmlText(query.allMember), XmlText(loginUserInfo.ID), XmlText(loginUserInfo.Name), XmlText(loginUserInfo.SessionID));
                string reqContent = webService.DMSCatalogGetVisibleUser(reqBody);
                XmlDocument xReturnDoc = XmlFun.newDoc(reqContent);
                if (xReturnDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到目录权限失败，原因：装载xml失败，" + reqContent;
                    ret.data = null;

                    return ret;
                }

                string xReturnCode = xReturnDoc.selectNodeValue("//ErrCode");
                if (xReturnCode == "0")
                {
                    List<Catalog_GetVisibleUserInfo> userInfoList = new List<Catalog_GetVisibleUserInfo>();
                    // This path is anchored more narrowly than in GetCatalogAce: only User
                    // elements under Result/Body are read. A reply with no such elements gives an
                    // empty list.
                    XmlNodeList xNodeList = xReturnDoc.SelectNodes("//Result/Body/User");
                    foreach(XmlNode xNode in xNodeList)
                    {
                        Catalog_GetVisibleUserInfo userInfo = new Catalog_GetVisibleUserInfo();
                        XmlElement xEle = xNode as XmlElement;
                        userInfo.Login = xEle.selectAttributValue("Login");
                        userInfo.Name = xEle.selectAttributValue("Name");

                        userInfoList.Add(userInfo);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = userInfoList;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到目录权限失败，原因：" + xReturnDoc.selectNodeValue("//ErrInfo") + "，错误码：" + xReturnCode;
                    ret.data = null;
                }
            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录权限失败，原因：DataIssuingService.CatalogGetVisibleUser()异常，" + exp.Message;
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 设置目录权限方法
        /// </summary>
        /// <param name="cabinet_id"></param>
        /// <param name="catalog_id"></param>
        /// <param name="ace"></param>
        /// <returns></returns>
        public Ret SetCatalogAce(string cabinet_id, string catalog_id, List<AceInfo> ace, string iscoverlay)
        {
            // Sends the given entries for one catalog in a single request. On success ret.data
            // stays null, so callers only check ret.code.
            Ret ret = new Ret();

            try
            {
                UserInfo loginUserInfo = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置目录权限失败，原因：参数错误，cabinet_id空";
                    ret.data = null;

                    return ret;
                }

                if (string.IsNullOrEmpty(catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置目录权限失败，原因：参数错误，catalog_id空";
                    ret.data = null;

                    return ret;
                }

                // An empty list passes this check and produces a request with no Ace fragments,
                // because ace_xml stays "".
                if (ace == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置目录权限失败，原因：参数错误，ace空";
                    ret.data = null;

                    return ret;
                }

                // iscoverlay falls back to "0" when null or empty. It is always filled in as the
                // last template argument.
                if (string.IsNullOrEmpty(iscoverlay))
                {
                    iscoverlay = "0";
                }

                // Each AceInfo becomes one DMSCatalogAce fragment, added in list order. For
                // example, two entries give the two fragments joined end to end.
                string ace_xml = "";
                foreach (AceInfo ai in ace)
                {
                    ace_xml += string.Format(RequestConfig.DMSCatalogAce, XmlText(ai.EmType), XmlText(ai.EmID), XmlText(ai.EmName), XmlText(ai.Permit));
                }

                NetDiskWebS.NetDiskWebS webService = new NetDiskWebS.NetDiskWebS();
                // ace_xml is inserted without another XmlText pass because it is already a built
                // fragment whose field values went through XmlText in the loop above.
                string reqBody = string.Format(RequestConfig.DMSCatalogSetAce, XmlText(cabinet_id), XmlText(catalog_id), ace_xml, XmlText(loginUserInfo.ID), XmlText(loginUserInfo.Name), XmlText(loginUserInfo.SessionID), XmlText(iscoverlay));
                string reqContent = webService.DMSCatalogSetAce(reqBody);
                XmlDocument xReturnDoc = XmlFun.newDoc(reqContent);
                if (xReturnDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "设置目录权限失败，原因：装载xml失败，" + reqContent;
                    ret.data = null;

                    return ret;
                }

                string xReturnCode = xReturnDoc.selectNodeValue("//ErrCode");
                // A successful set returns no payload; only the code changes.
                if (xReturnCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "设置目录权限失败，原因：" + xReturnDoc.selectNodeValue("//ErrInfo") + "，错误码：" + xReturnCode;
                    ret.data = null;
                }
            }
            catch (Exception exp)
            {
                // The exception message is appended so the caller can see what failed inside the
                // request, parsing or session lookup.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置目录权限失败，原因：DMSService.SetCatalogAce()异常，" + exp.Message;
                ret.data = null;
            }

            return ret;
        }

    }
}
