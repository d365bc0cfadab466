/*
 * Reads and writes a cabinet's access-control entries through the NetDiskWebS web service. Each
 * method fills a RequestConfig XML template with the call's parameters and the current session
 * user's ID, name and session ID, sends it, and parses the XML reply. An ErrCode of exactly "0"
 * means success, and any other code becomes WEBSERVICE_UNKNOWN_ERROR with the reply's ErrInfo
 * appended. Exceptions raised inside the try blocks are caught and returned as ResultCode.UNKNOWN,
 * so callers inspect Ret.code rather than catching.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Xml.XPath;
using TalteVo.Core;
using FluentData;
using System.Security;
using System.Security.Cryptography;
using System.Xml.Serialization;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    public partial class DMSService:TalteVo.Core.DataService<CabinetInfo>
    {
         /// <summary>
         /// On success ret.data is a List&lt;AceInfo&gt;, one item per returned entry. Because
         /// query is dynamic, a query object without cabinet_id fails at run time inside the try
         /// and is reported as UNKNOWN.
         /// </summary>
         public Ret GetCabinetAce(dynamic query = null)
         {
             Ret ret = new Ret();
             try
             {
                 // The user is read before any parameter check, and its ID, Name and SessionID go
                 // into the request.
                 UserInfo userInfo = UserSession.CurrentInfo.User;

                 if (query == null)
                 {
                     ret.code = ResultCode.PARAM_ERROR;
                     ret.msg = "得到网盘权限失败，原因：参数错误：query空";
                     ret.data = null;
                     return ret;
                 }

                 if (string.IsNullOrEmpty(query.cabinet_id))
                 {
                     ret.code = ResultCode.PARAM_ERROR;
                     ret.msg = "得到网盘权限失败，原因：参数错误：query.cabinet_id空";
                     ret.data = null;
                     return ret;
                 }

                 //发送给服务器的xml
                 NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                 // string.Format arguments are positional, so their order must match the
                 // placeholders in RequestConfig.DMSCabinetGetAce. The cabinet id is XML-escaped
                 // because it is embedded in request XML.
                 string q = string.Format(RequestConfig.DMSCabinetGetAce, XmlEscape(query.cabinet_id),
                     userInfo.ID, userInfo.Name, userInfo.SessionID);
                 string a = wb.DMSCabinetGetAce(q);

                 // A null document means the reply could not be loaded as XML, so the raw reply
                 // text is put into msg for diagnosis.
                 XmlDocument doc = XmlFun.newDoc(a);

                 if (doc == null)
                 {
                     ret.code = ResultCode.XML_LOAD_ERROR;
                     ret.msg = "得到网盘权限失败，原因：装载xml失败，" + a;
                     ret.data = null;

                     return ret;
                 }
                 string code = XmlFun.selectNodeValue(doc, "//ErrCode");

                 if (code == "0")
                 {
                     List<AceInfo> l = new List<AceInfo>();
                     // Each Ace element under Body becomes one AceInfo with its four attributes
                     // copied. A reply with no Ace elements still succeeds, with an empty list.
                     XmlNodeList nl = doc.SelectNodes("//Body/Ace");
                     foreach (XmlNode n in nl)
                     {
                         AceInfo a1 = new AceInfo();
                         XmlElement e = n as XmlElement;
                         a1.EmType = XmlFun.selectAttributValue(e, "EmType");
                         a1.EmID = XmlFun.selectAttributValue(e, "EmID");
                         a1.EmName = XmlFun.selectAttributValue(e, "EmName");
                         a1.Permit = XmlFun.selectAttributValue(e, "Permit");
                         l.Add(a1);
                     }

                     ret.code = ResultCode.SUCCESS;
                     ret.msg = "";
                     ret.data = l;
                 }
                 else
                 {
                     ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                     ret.msg = "得到网盘权限失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo")
                         + "，错误码：" + code;
                     ret.data = null;
                 }
             }
             catch (System.Exception ex)
             {
                 ret.code = ResultCode.UNKNOWN;
                 ret.msg = "得到网盘权限失败，原因：DMSService.GetCabinetAce()异常，" + ex.Message;
                 ret.data = null;
             }

            return ret;
         }

         /// <summary>
         /// On success ret.data is null. An empty ace list is accepted and sends a request with no
         /// entries.
         /// </summary>
         public Ret SetCabinetAce(string cabinet_id, List<AceInfo> ace, string iscoverlay)
         {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置档案柜权限失败，原因：参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }

                if (ace == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置档案柜权限失败，原因：参数错误：ace空";
                    ret.data = null;
                    return ret;
                }

                // A null or empty iscoverlay is sent as "0".
                if (string.IsNullOrEmpty(iscoverlay))
                {
                    iscoverlay = "0";
                }

                string ac = "";
                foreach (AceInfo a in ace)
                {
                    // Each entry is formatted with the DMSCabinetAce template and appended in list
                    // order, so two entries give two fragments. Every field is escaped because it
                    // lands inside XML.
                    ac += string.Format(RequestConfig.DMSCabinetAce, XmlEscape(a.EmType), XmlEscape(a.EmID),
                        XmlEscape(a.EmName), XmlEscape(a.Permit));
                }

                //发送给服务器的xml
                NetDiskWebS.NetDiskWebS wb = new NetDiskWebS.NetDiskWebS();
                // ac is inserted without escaping because it is already XML built from escaped
                // fields. Escaping it again would turn its tags into text.
                string q = string.Format(RequestConfig.DMSCabinetSetAce, XmlEscape(cabinet_id), ac,
                    userInfo.ID, userInfo.Name, userInfo.SessionID, XmlEscape(iscoverlay));
                string a1 = wb.DMSCabinetSetAce(q);

                XmlDocument doc = XmlFun.newDoc(a1);

                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "设置档案柜权限失败，原因：装载xml失败，" + a1;
                    ret.data = null;

                    return ret;
                }
                string code = XmlFun.selectNodeValue(doc, "//ErrCode");

                // Only the exact string "0" counts as success. Any other value, including an empty
                // one, falls to the error branch.
                if (code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "设置档案柜权限失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo")
                        + "，错误码：" + code;
                    ret.data = null;
                }
            }
            catch (System.Exception ex)
            {
                // The message names the method so the failure can be traced from the returned Ret
                // alone.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置档案柜权限失败，原因：DMSService.SetCabinetAce()异常，" + ex.Message;
                ret.data = null;
            }

            // Every path that reaches here has set code, msg and data, including the catch.
            return ret;
         }
    }
}
