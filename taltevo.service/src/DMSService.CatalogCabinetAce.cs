/*
 * Sets and reads access-control entries on catalogs and cabinets by turning caller input into XML
 * request strings, sending them to the NetDiskWebS web service and mapping the XML reply onto a
 * Ret. Each method follows the same path: read the logged-in user, validate parameters, fill
 * RequestConfig format templates with escaped values, call the service, load the reply with
 * XmlFun.newDoc and read //ErrCode. A reply that cannot be loaded becomes XML_LOAD_ERROR, an
 * ErrCode other than "0" becomes WEBSERVICE_UNKNOWN_ERROR carrying //ErrInfo, and any thrown
 * exception becomes UNKNOWN. No state is shared between calls beyond the current user session.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Xml;


namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        /// <summary>
        /// Escapes the five XML-special characters (&amp;, &lt;, &gt;, " and ') so that caller
        /// values cannot break the request template structure. Null passes through as null, and
        /// string.Format then writes it as an empty string.
        /// </summary>
        private static string EscapeXmlValue(string value)
        {
            return value == null ? null : SecurityElement.Escape(value);
        }

        //目录赋权
        public Ret SetCatalogAce(string cabinet_id, string catalog_id, List<DMSAceInfo> ace, string iscoverlay)
        {
            // Ret is filled on every path and returned at the end, so callers never receive null
            // from this method.
            Ret ret = new Ret();

            // Everything below, including reading the session user, sits inside the try, so a
            // missing session or a null user surfaces as ResultCode.UNKNOWN instead of an
            // exception.
            try
            {
                //取到当前登录用户
                UserInfo user = UserSession.CurrentInfo.User;

                if (String.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置目录权限失败，原因：参数错误，cabinet_id空";
                    ret.data = null;

                    return ret;
                }

                if (String.IsNullOrEmpty(catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置目录权限失败，原因：参数错误，catalog_id空";
                    ret.data = null;

                    return ret;
                }

                if (ace == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置目录权限失败，原因：参数错误，ace空";
                    ret.data = null;

                    return ret;
                }

                // An empty or null overlay flag defaults to "0" before it is sent to the service.
                if (String.IsNullOrEmpty(iscoverlay)) iscoverlay = "0";

                // An empty ace list passes validation and yields an empty fragment, so a request
                // with no entries is still sent.
                string strace = "";
                foreach (DMSAceInfo aceinfo in ace)
                {
                    // Each entry is formatted from its own template and concatenated in list
                    // order; values are escaped here, so the finished fragment is inserted
                    // unescaped below.
                    strace += string.Format(RequestConfig.DMSCatalogAce,
                        EscapeXmlValue(aceinfo.EmType), EscapeXmlValue(aceinfo.EmID),
                        EscapeXmlValue(aceinfo.EmName), EscapeXmlValue(aceinfo.Permit));
                }

                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();

                // Argument positions must match the placeholders in DMSCatalogSetAce: cabinet,
                // catalog, entry fragment, user ID, name, session ID, then the overlay flag last.
                string wsreq = string.Format(RequestConfig.DMSCatalogSetAce,
                    EscapeXmlValue(cabinet_id), EscapeXmlValue(catalog_id), strace,
                    EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID),
                    EscapeXmlValue(iscoverlay));

                string wsres = ws.DMSCatalogSetAce(wsreq);

                // A null document is treated as a load failure, and the raw reply text is appended
                // to the message for diagnosis.
                System.Xml.XmlDocument xmlres = XmlFun.newDoc(wsres);
                if (xmlres == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "设置目录权限失败，原因：装载xml失败，" + wsres;
                    ret.data = null;

                    return ret;
                }

                string errCode = XmlFun.selectNodeValue(xmlres, "//ErrCode");

                // Only the exact string "0" counts as success; any other value, including an
                // absent code, is reported as a service error.
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogSetAce:" + XmlFun.selectNodeValue(xmlres, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置目录权限失败，原因：DMSService.SetCatalogAce()异常，" + e.Message;
                ret.data = null;
            }

            return ret;
        }
        //网盘-得到档案柜权限
        public Ret GetCabinetAce(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                //取到当前登录用户
                UserInfo user = UserSession.CurrentInfo.User;

                // query is dynamic, so a missing cabinet_id member throws at run time and ends in
                // the catch block as UNKNOWN.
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

                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();

                // The cast to string is required before escaping because query.cabinet_id is
                // resolved dynamically.
                string wsreq = string.Format(RequestConfig.DMSCabinetGetAce,
                    EscapeXmlValue((string)query.cabinet_id), EscapeXmlValue(user.ID),
                    EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));

                string wsres = ws.DMSCabinetGetAce(wsreq);

                System.Xml.XmlDocument xmlres = XmlFun.newDoc(wsres);
                if (xmlres == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到网盘权限失败，原因：装载xml失败，" + wsres;
                    ret.data = null;

                    return ret;
                }

                string errCode = XmlFun.selectNodeValue(xmlres, "//ErrCode");

                if (errCode == "0")
                {
                    //构造输出
                    List<DMSAceInfo> outdata = new List<DMSAceInfo>();

                    // Only Ace elements directly under a Body element are read; if none match, the
                    // success result carries an empty list rather than null.
                    XmlNodeList nodes = xmlres.SelectNodes("//Body/Ace");
                    foreach (XmlNode node in nodes)
                    {
                        DMSAceInfo item = new DMSAceInfo();

                        // Each Ace node is read as an element so that its four attributes can be
                        // copied into a new DMSAceInfo.
                        XmlElement nodeItem = node as XmlElement;

                        item.EmType = XmlFun.selectAttributValue(nodeItem, "EmType");
                        item.EmID = XmlFun.selectAttributValue(nodeItem, "EmID");
                        item.EmName = XmlFun.selectAttributValue(nodeItem, "EmName");
                        item.Permit = XmlFun.selectAttributValue(nodeItem, "Permit");

                        outdata.Add(item);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success, data holds a List<DMSAceInfo> in document order; every other
                    // path leaves data null.
                    ret.data = outdata;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCabinetGetAce:" + XmlFun.selectNodeValue(xmlres, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到网盘权限失败，原因：DMSService.GetCabinetAce()异常，" + e.Message;
                ret.data = null;
            }

            return ret;
        }
        //网盘-赋档案柜权限
        public Ret SetCabinetAce(string cabinet_id, List<DMSAceInfo> ace, string iscoverlay)
        {
            Ret ret = new Ret();

            try
            {
                //取到当前登录用户
                UserInfo user = UserSession.CurrentInfo.User;

                if (String.IsNullOrEmpty(cabinet_id))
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

                // Like SetCatalogAce, an empty overlay flag defaults to "0".
                if (String.IsNullOrEmpty(iscoverlay)) iscoverlay = "0";
                
                string strace = "";
                foreach (DMSAceInfo aceinfo in ace)
                {
                    // This uses the cabinet-specific entry template DMSCabinetSetAce_Ace, not the
                    // catalog one, with the same argument order: type, ID, name, permit.
                    strace += string.Format(RequestConfig.DMSCabinetSetAce_Ace,
                        EscapeXmlValue(aceinfo.EmType), EscapeXmlValue(aceinfo.EmID),
                        EscapeXmlValue(aceinfo.EmName), EscapeXmlValue(aceinfo.Permit));
                }

                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();

                // The placeholder order here differs from the catalog request: the overlay flag
                // comes second, before the entry fragment and the user fields.
                string wsreq = string.Format(RequestConfig.DMSCabinetSetAce,
                    EscapeXmlValue(cabinet_id), EscapeXmlValue(iscoverlay), strace,
                    EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));

                string wsres = ws.DMSCabinetSetAce(wsreq);

                System.Xml.XmlDocument xmlres = XmlFun.newDoc(wsres);
                if (xmlres == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "设置档案柜权限失败，原因：装载xml失败，" + wsres;
                    ret.data = null;

                    return ret;
                }

                string errCode = XmlFun.selectNodeValue(xmlres, "//ErrCode");

                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The web-service method name is prefixed to ErrInfo so the caller can tell
                    // which remote call failed.
                    ret.msg = "NetDiskWebS.DMSCabinetSetAce:" + XmlFun.selectNodeValue(xmlres, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // The exception message is appended to a fixed prefix naming this method, which
                // keeps the three methods' failures distinguishable.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置档案柜权限失败，原因：DMSService.SetCabinetAce()异常，" + e.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
