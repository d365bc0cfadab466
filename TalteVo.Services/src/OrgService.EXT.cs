/*
 * Reads and updates an organisation's basic settings through the OrgWebS web service on behalf of
 * the user held in UserSession. Each public method checks that a query was given and fills a
 * RequestConfig template with escaped query values plus the user's ID and SessionID. It then sends
 * the request, loads the reply with XmlFun and maps it into a Ret. A reply ErrCode of "0" means
 * success, and any other code is passed through with its ErrInfo. Replies that cannot be loaded
 * and thrown exceptions each get their own ResultCode. Both methods pass every caller-supplied
 * value through EscapeXmlValue.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// OrgService.EXT.cs
    /// 机构服务EXT类
    /// </summary>
    public partial class OrgService
    {
        #region BaseGetInfo()

        /// <summary>
        /// 得到机构基本信息
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret BaseGetInfo(dynamic query = null)
        {
            // Ret is filled in on every path and then returned. The catch below turns any
            // exception into ResultCode.UNKNOWN, including a query that lacks the dynamic member
            // read later, which fails at run time.
            Ret ret = new Ret();
            try
            {
                //得到当前用户信息
                UserInfo user = UserSession.CurrentInfo.User;

                //////////////////////////////////////////////////////////////////////
                //验证 参数有效性
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                //////////////////////////////////////////////////////////////////////
                //数据请求
                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // RequestConfig.BaseGetInfo receives three arguments in order: {0} is the escaped
                // query.ver, {1} is user.ID and {2} is user.SessionID.
                string sRet =
                    string.Format(RequestConfig.BaseGetInfo, EscapeXmlValue(query.ver), user.ID, user.SessionID);
                string sRetXml = ws.BaseGetInfo(sRet);

                ////////////////////////////////////////////////////
                //解析返回值sRetXml
                XmlDocument xmlDoc = XmlFun.newDoc(sRetXml);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    // The raw reply text is appended so the message shows what could not be
                    // parsed.
                    ret.msg = "xml load失败(OrgWebS.BaseGetInfo)：" + sRetXml;
                    ret.data = null;
                    return ret;
                }

                /////////////////////////////////////
                //返回成功
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                // The comparison is an exact string match, so only "0" counts as success and any
                // other value goes to the error branch.
                if (ErrCode == "0")
                {
                    List<BaseGetInfo> list = new List<BaseGetInfo>();

                    //从返回的Xml获取data
                    XmlNodeList xnl = xmlDoc.SelectNodes("//Body");
                    // "//Body" matches Body elements anywhere in the reply, and each one becomes
                    // one BaseGetInfo entry. A reply with no Body therefore yields an empty list
                    // that is still reported as SUCCESS.
                    if (xnl != null)
                        foreach (XmlNode xn in xnl)
                        {
                            XmlElement e = xn as XmlElement;
                            BaseGetInfo info = new BaseGetInfo();

                            //从返回的Xml获取属性
                            info.ID = XmlFun.selectAttributValue(e, "ID");
                            info.Ver = XmlFun.selectAttributValue(e, "Ver");

                            info.isLogo = XmlFun.selectAttributValue(e, "Logo");

                            info.InitPswType = XmlFun.selectAttributValue(e, "InitPswType");
                            info.Post = XmlFun.selectAttributValue(e, "Post");
                            info.Tel = XmlFun.selectAttributValue(e, "Tel");
                            info.Fax = XmlFun.selectAttributValue(e, "Fax");
                            info.FileSFlag = XmlFun.selectAttributValue(e, "FileSFlag");

                            // Name, ShortName, Addr and InitPsw are read as child node values. Web
                            // and LimitVisible, like the fields above, come from attributes of the
                            // Body element.
                            info.Name = XmlFun.selectNodeValue(e, "Name");
                            info.ShortName = XmlFun.selectNodeValue(e, "ShortName");
                            info.Web = XmlFun.selectAttributValue(e, "Web");
                            info.Addr = XmlFun.selectNodeValue(e, "Addr");
                            info.InitPsw = XmlFun.selectNodeValue(e, "InitPsw");
                            info.LimitVisible = XmlFun.selectAttributValue(e, "LimitVisible");

                            list.Add(info);
                        }

                    // On success, data is the list. On every failure path, data is null.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                //返回错误
                else
                {
                    // The service's own error code is returned as is, so callers can receive codes
                    // that are not ResultCode constants.
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到机构基本信息失败(OrgService.BaseGetInfo())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        #endregion

        #region BaseSetInfo()

        /// <summary>
        /// 设置基本信息
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret BaseSetInfo(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //得到当前用户信息
                UserInfo user = UserSession.CurrentInfo.User;

                //////////////////////////////////////////////////////////////////////
                //验证 参数有效性
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                //////////////////////////////////////////////////////////////////////
                //数据请求
                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // The argument order must match the placeholders of RequestConfig.BaseSetInfo: {0}
                // InitPswType through {10} InitPsw, then {11} user.ID and {12} user.SessionID. The
                // inline markers count from 1, so marker 2 is placeholder {0}.
                string sRet =
                    /*1*/string.Format(RequestConfig.BaseSetInfo,
                    /*2*/EscapeXmlValue(query.InitPswType),
                    /*3*/EscapeXmlValue(query.Post),
                    /*4*/EscapeXmlValue(query.Tel),
                    /*5*/EscapeXmlValue(query.Fax),
                    /*6*/EscapeXmlValue(query.FileSFlag),
                    /*7*/EscapeXmlValue(query.LimitVisible),
                    /*8*/EscapeXmlValue(query.Name),
                    /*9*/EscapeXmlValue(query.ShortName),
                    /*10*/EscapeXmlValue(query.Web),
                    /*11*/EscapeXmlValue(query.Addr),
                    /*12*/EscapeXmlValue(query.InitPsw),
                    /*13*/user.ID,
                    /*14*/user.SessionID);
                // Nothing in this reply is copied into data; only its ErrCode and ErrInfo are
                // read.
                string sRetXml = ws.BaseSetInfo(sRet);

                ////////////////////////////////////////////////////
                //解析返回值sRetXml
                XmlDocument xmlDoc = XmlFun.newDoc(sRetXml);
                // A reply that XmlFun cannot load returns early with the raw text in msg, the same
                // handling as in BaseGetInfo.
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.BaseSetInfo)：" + sRetXml;
                    ret.data = null;
                    return ret;
                }

                /////////////////////////////////////
                //返回成功
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Success returns an empty string rather than null, which lets callers tell it
                    // apart from the failure paths, since those set data to null.
                    ret.data = "";
                }
                //返回错误
                else
                {
                    ret.code = ErrCode;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置机构基本信息失败(OrgService.BaseSetInfo())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        #endregion

        /// <summary>
        /// 将值转为可写入xml请求的文本
        /// </summary>
        private static string EscapeXmlValue(object value)
        {
            // Convert.ToString turns null into an empty string, and SecurityElement.Escape
            // replaces &, <, >, " and ' with entities, so a value like "A&B" becomes "A&amp;B" and
            // cannot break the request XML.
            return SecurityElement.Escape(Convert.ToString(value));
        }

    }
}
