/*
 * Wraps two remote web-service calls made for the current session user: one sends a processing
 * state and result for an arbitration item, and the other looks up a dictionary item and turns the
 * XML reply into a DictItemInfo. Both follow the same path. Empty required arguments are rejected
 * with PARAM_ERROR. The arguments are XML-escaped into a request string built from a RequestConfig
 * template, along with the user's ID, name and session ID. The service is called and its nErrCode
 * is mapped into a Ret. Exceptions are caught and returned as an UNKNOWN Ret rather than thrown.
 */
using System;
using FluentData;
using Newtonsoft.Json;
using System.Web;
using System.Xml;
using System.Security;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using System.Web.Services;
using System.Net.Mail;

using VeldaNo;
using ASENCRYPTLib;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 仲裁事项处理
        /// </summary>
        public Ret ArbitItemProcess(string itemid, string state, string result)
        {
            // Every exit path fills code, msg and data on this one Ret, and data stays null for
            // this call even on success.
            Ret fc = new Ret();
            try
            {
                if (string.IsNullOrEmpty(itemid))
                {
                    fc.code = ResultCode.PARAM_ERROR;
                    fc.msg = "ArbitItemProcess参数：itemid为空";
                    fc.data = null;
                    return fc;
                }
                if (string.IsNullOrEmpty(state))
                {
                    fc.code = ResultCode.PARAM_ERROR;
                    fc.msg = "ArbitItemProcess参数：state为空";
                    fc.data = null;
                    return fc;
                }
                // The braces are added only when itemid has neither a leading nor a trailing
                // brace; for example "abc" becomes "{abc}".
                if (!itemid.StartsWith("{") && !itemid.EndsWith("}"))
                {
                    itemid = "{" + itemid + "}";
                }
                // The user's ID, name and session ID go into the request, so a current session is
                // needed; a NullReferenceException here ends in the catch below.
                UserInfo ui = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS s = new ZenvitiaWebS.ZenvitiaWebS();
                // Only the caller's values pass through SecurityElement.Escape, which replaces XML
                // special characters such as < and & so they stay text inside the request markup;
                // the session values are inserted unchanged.
                string request1 = string.Format(RequestConfig.Arbit_Item_Process, SecurityElement.Escape(itemid), SecurityElement.Escape(state), SecurityElement.Escape(result), ui.ID, ui.Name, ui.SessionID);
                ZenvitiaWebS.COIResponse coiResponse = s.ArbitItemProcess(request1);

                // A zero nErrCode is the only success case; otherwise pszResult holds the
                // service's error text, which is appended to msg.
                if (coiResponse.nErrCode == 0)
                {
                    fc.code = ResultCode.SUCCESS;
                    fc.msg = "";
                    fc.data = null;
                }
                else
                {
                    fc.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    fc.msg = "ZenvitiaWebS.Arbit_Item_Process：" + coiResponse.pszResult;
                    fc.data = null;
                }
            }
            catch (Exception ex)
            {
                fc.code = ResultCode.UNKNOWN;
                // ex.ToString includes the stack trace, unlike the ex.Message used in
                // DictGetItemInfo.
                fc.msg = "处理仲裁失败(projectService.ArbitItemProcess)：" + ex.ToString();
                fc.data = null;
            }
            return fc;
        }



        /// <summary>
        /// 获取字典项标识
        /// </summary>
        public Ret DictGetItemInfo(string dicname, string itemname)
        {
            Ret fc = new Ret();
            try
            {
                if (string.IsNullOrEmpty(dicname))
                {
                    fc.code = ResultCode.PARAM_ERROR;
                    fc.msg = "参数错误：dicname空";
                    fc.data = null;
                    return fc;
                }
                if (string.IsNullOrEmpty(itemname))
                {
                    fc.code = ResultCode.PARAM_ERROR;
                    fc.msg = "参数错误：itemname空";
                    fc.data = null;
                    return fc;
                }
                UserInfo ui = UserSession.CurrentInfo.User;
                OIMoboxWebS.MoboxWebS s = new OIMoboxWebS.MoboxWebS();
                string request1 = string.Format(RequestConfig.Dict_GetItemInfo, SecurityElement.Escape(dicname), SecurityElement.Escape(itemname), "0", ui.ID, ui.Name, ui.SessionID);
                OIMoboxWebS.COIResponse coiResponse = s.DictGetItemInfo(request1);

                if (coiResponse.nErrCode == 0)
                {
                    // When XmlFun.newDoc returns null the call still reports success with null
                    // data, so callers must check data and not code alone.
                    XmlDocument doc = XmlFun.newDoc(coiResponse.pszResult);
                    if (doc == null)
                    {
                        fc.code = ResultCode.SUCCESS;
                        fc.msg = "";
                        fc.data = null;
                        return fc;
                    }
                    DictItemInfo ii = new DictItemInfo();
                    // "//Dict" picks the first Dict element anywhere in the reply, and each field
                    // below is read from one of its attributes by name.
                    XmlElement par = doc.SelectSingleNode("//Dict") as XmlElement;
                    ii.ID = XmlFun.selectAttributValue(par, "ID");
                    ii.Name = XmlFun.selectAttributValue(par, "Name");
                    ii.Code = XmlFun.selectAttributValue(par, "Code");
                    ii.Lvl = XmlFun.selectAttributValue(par, "Lvl");
                    ii.Value = XmlFun.selectAttributValue(par, "Value");
                    ii.IsDefault = XmlFun.selectAttributValue(par, "IsDefault");
                    ii.ImgUrl = XmlFun.selectAttributValue(par, "ImgUrl");
                    ii.Note = XmlFun.selectAttributValue(par, "Note");
                    fc.code = ResultCode.SUCCESS;
                    fc.msg = "";
                    fc.data = ii;
                }
                else
                {
                    fc.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    fc.msg = "OIMoboxWebS.DictGetItemInfo：" + coiResponse.pszResult;
                    fc.data = null;
                }
                // Both service outcomes return here, so the return after the catch is reached only
                // when an exception was thrown.
                return fc;
            }
            catch (Exception ex)
            {
                fc.code = ResultCode.UNKNOWN;
                fc.msg = "得到获取字典项标识失败(ProjectService.DictGetItemInfo()))：" + ex.Message;
                fc.data = null;
            }
            return fc;
        }
    }
}
