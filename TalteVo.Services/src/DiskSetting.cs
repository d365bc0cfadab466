/*
 * Wraps the NetDiskWebS web service for disk-opening policies, per-user disk quotas, disk
 * applications and document cabinets. Every public method follows one path: read the current user
 * from UserSession, splice escaped caller values plus the user's ID, name and session ID into a
 * RequestConfig template with string.Format, call the service, load the reply with XmlFun, and map
 * it into a Ret. ErrCode "0" gives SUCCESS with mapped data, other codes give
 * WEBSERVICE_UNKNOWN_ERROR with ErrInfo, unreadable replies give XML_LOAD_ERROR, and any exception
 * becomes UNKNOWN. The class holds no fields, and each call builds its own service client.
 */
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml;

namespace TalteVo.Services
{
    /// <summary>
    /// 网盘设置
    /// </summary>
    public class DiskSetting
    {
        /// <summary>
        /// Every caller-supplied value passes through here before it is spliced into a request
        /// template. SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with entities, so a
        /// name like "A&amp;B" cannot break the XML. Non-strings are first turned into text with
        /// Convert.ToString, which uses the current culture. A null input stays null, and
        /// string.Format renders null as an empty string.
        /// </summary>
        private static string XmlText(object value)
        {
            // Taking object lets strings, numbers and the dynamic members of CabQueryList's query
            // all go through this one path before formatting.
            return value == null ? null : SecurityElement.Escape(Convert.ToString(value));
        }

        #region 网盘设置-策略设置

        /// <summary>
        /// 网盘设置-获取网盘开通策略预定义列表
        /// </summary>
        /// <returns></returns>
        public Ret Nd_PreDef_GetList()
        {
            // Every exit path below sets code, msg and data together, so a caller can read all
            // three whatever the outcome.
            Ret ret = new Ret();
            try
            {
                // If the session holds no UserInfo, this cast yields null and the next line
                // throws. The catch below then reports that as ResultCode.UNKNOWN, before any
                // remote call is made.
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // The policy list takes no filter. Only the caller's ID, name and session ID fill
                // the template.
                string reqBody = string.Format(RequestConfig.Nd_predef_Getlist, UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // Any exception thrown by the service call, or by anything after it, lands in the
                // catch below and comes back as UNKNOWN with the exception text.
                string responseText = oAPI.NDPreDefGetList(reqBody);
                // A null document means the response text did not load as XML. The raw response is
                // appended to msg so the caller can see what came back.
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                // ErrCode is looked up with //, so it is found wherever it sits in the reply.
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                // The remote service signals success only with ErrCode "0". Any other code is
                // passed back together with the service's own ErrInfo text.
                if (ErrCode.Equals("0"))
                {
                    // A fresh list per call. It is returned as data only on success, so a failed
                    // call never hands back a partial list.
                    List<PreDef> prel = new List<PreDef>();
                    XmlNodeList xmlNodeList;
                    // Selects PreDef elements that are direct children of any Body element. A
                    // reply with an empty Body still gives SUCCESS with an empty list, not null.
                    xmlNodeList = xmlDoc.SelectNodes("//Body/PreDef");
                    if (xmlNodeList != null)
                    {
                        foreach (XmlNode xmln in xmlNodeList)
                        {
                            PreDef pre = new PreDef();
                            // Each entry carries its values as attributes, and the cast gives
                            // selectAttributValue the element it reads from.
                            XmlElement element = xmln as XmlElement;
                            pre.EmItemType = XmlFun.selectAttributValue(element, "EmItemType");
                            pre.EmItemName = XmlFun.selectAttributValue(element, "EmItemName");
                            pre.EmItemID = XmlFun.selectAttributValue(element, "EmItemID");
                            // Capacity is not read from the response. Every entry gets this same
                            // fixed value, which matches the literal Nd_PreDef_Add sends.
                            pre.Capacity = "524288000";
                            prel.Add(pre);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success data holds a List<PreDef>, which callers cast back to that type.
                    ret.data = prel;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // ErrInfo and the code are joined with a comma and a label. ErrInfo "x" with
                    // ErrCode "5" gives msg "x,错误码：5".
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                // The fixed Chinese prefix is followed directly by the exception message, with no
                // separator.
                ret.msg = "获取网盘开通策略预定义失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除预定义开通策略
        /// </summary>
        /// <returns></returns>
        public Ret Nd_PreDef_Del(PreDef pre)
        {
            // Deletes one policy entry, identified by both its item ID and its item type. On
            // success data stays null, so only the code reports the outcome.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // The item ID comes before the item type here, while the add template below takes
                // type before ID. Keep each argument order matched to its own template.
                string reqBody = string.Format(RequestConfig.ND_Predef_Del, XmlText(pre.EmItemID), XmlText(pre.EmItemType), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // The reply is handled exactly as in the list call, but on success there is
                // nothing to map.
                string responseText = oAPI.NDPreDefDelete(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                // Unlike the list call, msg here is the bare exception message with no prefix.
                ret.msg = exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 添加预定义开通策略
        /// </summary>
        /// <returns></returns>
        public Ret Nd_PreDef_Add(List<PreDef> pre)
        {
            // All new entries go out in one request, so one reply and one ErrCode cover the whole
            // batch. The caller cannot tell from the result which entry the service objected to.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;

                // Starts empty and grows with each fragment. A null list throws at the foreach and
                // returns UNKNOWN before any request is sent.
                string predefs = string.Empty;
                // Each PreDef becomes one fragment, and the fragments are concatenated into a
                // single request. An empty list therefore sends one request with no entries.
                foreach (PreDef item in pre)
                {
                    // Capacity is always sent as this fixed literal, whatever the PreDef carries.
                    predefs += string.Format(RequestConfig.ND_Predef_Add_predef, XmlText(item.EmItemType), XmlText(item.EmItemID), XmlText(item.EmItemName), "524288000");
                }

                // The joined fragments fill the first slot, ahead of the user's ID, name and
                // session ID.
                string reqBody = string.Format(RequestConfig.ND_Predef_Add, predefs, UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.NDPreDefAdd(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = exc.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 网盘管理-用户网盘管理

        /// <summary>
        /// 网盘管理-用户网盘管理-用户网盘列表
        /// </summary>
        /// <param name="page">页码</param>
        /// <param name="psize">每页显示结果条数</param>
        /// <param name="cont">查询内容</param>
        /// <param name="orderby">排序条件</param>
        /// <returns>
        ///     @res[0]:Msg:String，失败时为失败原因，成功为“”
        ///     @res[1]:Res:Object，成功为Object对象，类型为ac<string, string, string, List<ND> >，失败为“空”
        /// </returns>
        public Ret NDGetList(string page, string psize, string cont = "", string orderby = "")
        {
            // page and psize are forwarded as text with no range check, so values such as "0" or
            // "-1" reach the service unchanged.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // The unit filter is formatted with an empty value, so the list is not narrowed to
                // one unit.
                string UnitID = string.Format(RequestConfig.nd_getlist_unitid, "");
                // Slot order is unit filter, page, size, query text, ordering, then the user's ID,
                // name and session ID. cont and orderby go out as empty text when left at their
                // defaults.
                string reqBody = string.Format(RequestConfig.ND_list, UnitID, XmlText(page), XmlText(psize), XmlText(cont), XmlText(orderby), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.NDGetList(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    List<ND> ndl = new List<ND>();
                    // The paging totals are returned as raw text, unconverted, wherever they
                    // appear in the reply.
                    string records = XmlFun.selectNodeValue(xmlDoc, "//Records");
                    string curpage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
                    string totalpage = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
                    XmlNodeList xmlNodeList;
                    // Each ND element is one user's disk. Its values are attributes, except Note,
                    // which is the text of a child element.
                    xmlNodeList = xmlDoc.SelectNodes("//Body/ND");
                    if (xmlNodeList != null)
                    {
                        foreach (XmlNode xmln in xmlNodeList)
                        {
                            ND nd = new ND();
                            XmlElement element = xmln as XmlElement;
                            // A missing DTStart becomes DateTime.MinValue, and text that is not a
                            // date throws and fails the whole list. The result is a short date in
                            // the server's current culture.
                            nd.DTStart =string.Format("{0:d}", Convert.ToDateTime(XmlFun.selectAttributValue(element, "DTStart")));
                            // Only the exact value "N" shows as disabled. Any other value,
                            // including empty, shows as usable.
                            nd.Active = XmlFun.selectAttributValue(element, "Active") == "N" ? "禁用" : "可用";
                            // Capacity is kept as the raw text, and that same text is the divisor
                            // when Used is computed below.
                            nd.Capacity = XmlFun.selectAttributValue(element, "Capacity");
                            nd.UserID = XmlFun.selectAttributValue(element, "UserID");
                            nd.UserName = XmlFun.selectAttributValue(element, "UserName");
                            nd.UnitID = XmlFun.selectAttributValue(element, "UnitID");
                            nd.UnitName = XmlFun.selectAttributValue(element, "UnitName");
                            // Used is shown as a whole-number share of Capacity. For example, Used
                            // 104857600 over Capacity 419430400 gives 0.25, which formats as
                            // "25%". A Capacity of "0" does not throw: double division yields
                            // Infinity or NaN, and that is formatted as text.
                            nd.Used =( Convert.ToDouble(XmlFun.selectAttributValue(element, "Used"))/ Convert.ToDouble(nd.Capacity)).ToString("0%");
                            nd.CanClean = XmlFun.selectAttributValue(element, "CanClean");
                            // Note is read as a child node, unlike the attributes above, so an
                            // empty Note attribute would not be picked up.
                            nd.Note = XmlFun.selectNodeValue(element, "Note");
                            ndl.Add(nd);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The order here is records, current page, total pages. ApplyList builds its
                    // tuple in a different order.
                    ret.data = new { R = records, C = curpage, T = totalpage, list = ndl };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 网盘管理-用户网盘管理-添加用户网盘
        /// </summary>
        /// <param name="nlist">被添加的开通网盘"用户信息"对象集合</param>
        /// <returns>
        ///     @res[0]:Msg:String，失败时为失败原因，成功为“”
        ///     @res[1]:Res:Object，成功为Object对象，类型为在"空"，失败为“空”
        /// </returns>
        public Ret NDadd(List<ND> nlist)
        {
            // Adds disks one user at a time. Each ND costs one GetUserOrg call and one NDAdd
            // request, so n users mean n of each, and no request undoes the ones already sent.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                UserService serv = new UserService();
                // An empty list sends nothing and returns the Ret untouched, with whatever code a
                // new Ret starts with.
                foreach (var p in nlist)
                {
                    // The user's organisation is looked up first, so the unit ID and unit name
                    // sent come from UserService, not from the ND object.
                    Ret temp = serv.GetUserOrg(p.UserID, UserInfo.ID, UserInfo.SessionID);
                    // Org is used without a check. A failed lookup with null data throws below and
                    // ends the loop through the catch.
                    OrgInfo Org = temp.data;
                    // Capacity, CanClean and Note come from each ND, the unit comes from Org, and
                    // the operator's ID, name and session ID fill the last three slots.
                    string reqBody = string.Format(RequestConfig.ND_Add, XmlText(p.UserID), XmlText(p.UserName), XmlText(p.Capacity), XmlText(Org.ID), XmlText(Org.Name), XmlText(p.CanClean), XmlText(p.Note), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                    //O/A接口 WebService
                    TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                    string responseText = oAPI.NDAdd(reqBody);
                    XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                    if (xmlDoc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "XML load加载失败" + responseText;
                        ret.data = null;
                        // This early return leaves every later user in the list unsent, while
                        // earlier users have already been sent.
                        return ret;
                    }
                    string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                    // Once any user fails, code stays WEBSERVICE_UNKNOWN_ERROR, because the second
                    // test blocks later successes from resetting it. For three users where only
                    // the second fails, the result is that failure with its ErrInfo. If the third
                    // fails too, msg is replaced by the third's text.
                    if (ErrCode.Equals("0") && ret.code != ResultCode.WEBSERVICE_UNKNOWN_ERROR)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                    }
                    else if (!ErrCode.Equals("0"))
                    {
                        // Each failure overwrites msg, so the message always describes the last
                        // failed user, not the first.
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                        ret.data = null;
                    }
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 网盘管理-用户网盘管理-删除用户网盘
        /// </summary>
        /// <param name="id">被删用户开通网盘ID</param>
        /// <returns>
        ///     @res[0]:Msg:String，失败时为失败原因，成功为“”
        ///     @res[1]:Res:Object，成功为Object对象，类型为在"空"，失败为“空”
        /// </returns>
        public Ret NDdel(string id)
        {
            // Removes one opened disk by its ID. Only the ID comes from the caller; the rest of
            // the template is the operator's identity.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                string reqBody = string.Format(RequestConfig.ND_Del, XmlText(id), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // The reply is checked the same way as in every other call, and success carries no
                // data.
                string responseText = oAPI.NDDelete(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                // Failures from here on carry the "失败" prefix followed by the exception text.
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 网盘管理-用户网盘管理-启用/禁用用户网盘
        /// </summary>
        /// <param name="id">被启用/禁用用户开通网盘ID</param>
        /// <param name="act">“启用/禁用”用户开通网盘ID</param>
        /// <returns>
        ///     @res[0]:Msg:String，失败时为失败原因，成功为“”
        ///     @res[1]:Res:Object，成功为Object对象，类型为在"空"，失败为“空”
        /// </returns>
        public Ret NDable(string id, string act)
        {
            // Enables or disables one disk, with act choosing the direction. The reply carries
            // nothing beyond its code.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // act is passed to the service as given. Its accepted values are defined by the
                // remote side.
                string reqBody = string.Format(RequestConfig.ND_Enable, XmlText(id), XmlText(act), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.NDEnable(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 网盘管理-用户网盘管理-编辑用户网盘
        /// </summary>
        /// <param name="cap">容量</param>
        /// <param name="act">量内是否可以清空</param>
        /// <param name="cancln">是否可以清空</param>
        /// <param name="p">被编辑“开通网盘用户”对象</param>
        /// <returns>
        ///     @res[0]:Msg:String，失败时为失败原因，成功为“”
        ///     @res[1]:Res:Object，成功为Object对象，类型为在"空"，失败为“空”
        /// </returns>
        public Ret NDedit(string cap,string act,string cancln,string note, ND  p)
        {
            // Edits one user's disk. Identity and unit come from p, while capacity, act, cancln
            // and note come from the separate arguments, so p's own Capacity, CanClean and Note
            // are not sent.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // Slots run user ID, user name, capacity, act, unit ID, unit name, clean flag,
                // note, then the operator's ID, name and session ID. Moving an argument shifts
                // every value after it into the wrong field of the request.
                string reqBody = string.Format(RequestConfig.ND_Update, XmlText(p.UserID),XmlText(p.UserName),XmlText(cap),XmlText(act),XmlText(p.UnitID),XmlText(p.UnitName),XmlText(cancln),XmlText(note), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.NDUpdate(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 申请管理-我已审批文档


        /// <summary>
        /// 申请管理-我已审批文档-申请列表总条数
        /// </summary>
        /// <returns></returns>
        public Ret ApplyCount()
        {
            // Returns the number of applications as the Count text from the reply, not as an
            // integer, so callers must convert it themselves.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // The same empty unit filter as NDGetList, so the count covers all units.
                string UnitID = string.Format(RequestConfig.nd_getlist_unitid, "");
                string reqBody = string.Format(RequestConfig.ND_ApplyCount, UnitID, UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.NDApplyGetCount(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    // The count is read only from a Count node under Result. If the reply has no
                    // such node, the call is still reported as SUCCESS with whatever
                    // selectNodeValue returns.
                    string count = XmlFun.selectNodeValue(xmlDoc, "//Result/Count");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = count;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 申请管理-我已审批文档-申请列表
        /// </summary>
        /// <param name="p">页码</param>
        /// <param name="s">每页显示结果条数</param>
        /// <returns>
        ///     @res[0]:Msg:String，失败时为失败原因，成功为“”
        ///     @res[1]:Res:Object，成功为Object对象，类型为ae<string, string, string, List<Apply> >，失败为“空”
        ///     List<Apply> 申请列表
        /// </returns>
        public Ret ApplyList(string p, string s)
        {
            // p is the page and s the page size. Both are sent as text without checks, after the
            // empty unit filter.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                string UnitID = string.Format(RequestConfig.nd_getlist_unitid, "");
                string reqBody = string.Format(RequestConfig.ND_ApplyList, UnitID, XmlText(p), XmlText(s), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.NDApplyGetList(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    
                    // The three paging values come from anywhere in the reply and are returned
                    // unconverted.
                    string totalpage = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
                    string records = XmlFun.selectNodeValue(xmlDoc, "//Records");
                    string curpage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
                    List<Apply> ala = new List<Apply>();
                    XmlNodeList xmlNodeList;
                    // Each Apply element carries every field as an attribute. No child nodes are
                    // read.
                    xmlNodeList = xmlDoc.SelectNodes("//Body/Apply");
                    if (xmlNodeList != null)
                    {
                        foreach (XmlNode xmln in xmlNodeList)
                        {
                            Apply a = new Apply();
                            XmlElement element = xmln as XmlElement;
                            // DT stays raw text, while NDGetList reformats its DTStart as a short
                            // date.
                            a.DT = XmlFun.selectAttributValue(element, "DT");
                            a.UserID = XmlFun.selectAttributValue(element, "UserID");
                            a.UserName = XmlFun.selectAttributValue(element, "UserName");
                            a.Type = XmlFun.selectAttributValue(element, "Type");
                            a.Depart = XmlFun.selectAttributValue(element, "Depart");
                            a.UnitID = XmlFun.selectAttributValue(element, "UnitID");
                            a.UnitName = XmlFun.selectAttributValue(element, "UnitName");
                            // Capacity is not read from the response. Every application is shown
                            // with this fixed label.
                            a.Capacity="10G";
                            ala.Add(a);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Callers read the anonymous object by property name, so T, C, R and applylist
                    // must keep these names.
                    ret.data = new { T = totalpage, C = curpage, R = records, applylist = ala };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 申请管理-我已审批文档-已审批
        /// </summary>
        /// <param name="res">结果“1同意/2拒绝”</param>
        /// <param name="note">备注</param>
        /// <param name="al">被审批单据对象集合</param>
        /// <returns>
        ///     @res[0]:Msg:String，失败时为失败原因，成功为审批后状态
        ///     @res[1]:Res:Object，成功为Object对象，类型为List<Apply>，失败为“空”
        ///     List<Apply> 审批后返回的应用对象
        /// </returns>
        public Ret ApplyResponse(List<Apply> al, string res, string note)
        {
            // Approves or rejects a batch of applications in one request. The same res and note
            // apply to every entry.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                string applys = string.Empty;
                // Each application contributes only its user and unit fields; any other Apply
                // values are not sent. A null al throws here and returns UNKNOWN before any
                // request.
                foreach (Apply item in al)
                {
                    applys += string.Format(RequestConfig.ND_ApplyResponse_apply, XmlText(item.UserID), XmlText(item.UserName), XmlText(item.UnitID), XmlText(item.UnitName));
                }
                // The joined fragments fill the first slot, then res, note and the operator's
                // identity.
                string reqBody = string.Format(RequestConfig.ND_ApplyResponse, applys, XmlText(res), XmlText(note), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.NDApplyResponse(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    // Returned Apply nodes are mapped into a new list, so the objects in al are
                    // not updated.
                    List<Apply> Datal = new List<Apply>();
                    XmlNodeList xmlNodeList;
                    xmlNodeList = xmlDoc.SelectNodes("//Body/Apply");
                    string appStatus = "";
                    if (xmlNodeList != null)
                    {
                        foreach (XmlNode xmln in xmlNodeList)
                        {
                            Apply app = new Apply();
                            XmlElement element = xmln as XmlElement;
                            app.UserID = XmlFun.selectAttributValue(element, "UserID");
                            // appStatus keeps only the value from the last Apply node. With no
                            // nodes it stays "", and that string becomes msg on success.
                            appStatus = XmlFun.selectNodeValue(element, "Apply");
                            // Only UserID is filled on each returned Apply.
                            Datal.Add(app);
                        }
                    }
                    // Unlike most methods here, msg on success carries a status string instead of
                    // being empty.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = appStatus;
                    ret.data = Datal;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 文档柜管理


        #region 文档柜设置

        /// <summary>
        /// 获取文档柜列表
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        public Ret GetCabinetList(string pId)
        {
            // Lists the child cabinets of pId, sorted by their numeric Order attribute. The two
            // fixed "0" slots around pId are sent unchanged on every call.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                //组子文档编号
                string reqBody = string.Format(RequestConfig.DMS_Cabinet_GetList, "0", XmlText(pId), "0", UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // The same template and endpoint also serve CabDiskList. Only the parent slot
                // differs: pId here, empty there.
                string responseText = oAPI.DMSCabinetGetList(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    List<Cabinet> cabinetl = new List<Cabinet>();
                    XmlNodeList xmlNodeList;
                    // Each Cabinet element carries its values as attributes, except Name, which is
                    // read from a child node.
                    xmlNodeList = xmlDoc.SelectNodes("//Body/Cabinet");
                    if (xmlNodeList != null)
                    {
                        foreach (XmlNode xmln in xmlNodeList)
                        {
                            Cabinet cab = new Cabinet();
                            XmlElement element = xmln as XmlElement;
                            cab.ID = XmlFun.selectAttributValue(element, "ID");
                            cab.Name = XmlFun.selectNodeValue(element, "Name");
                            cab.Order = XmlFun.selectAttributValue(element, "Order");
                            cab.ImgFontStyle = XmlFun.selectAttributValue(element, "ImgFontStyle");
                            // An empty BkColor is normalised to "0" so callers always get a value.
                            // GetCabinetInfo applies the same rule.
                            cab.BkColor = XmlFun.selectAttributValue(element, "BkColor") == "" ? "0" : XmlFun.selectAttributValue(element, "BkColor");
                            cab.DownloadAudit = XmlFun.selectAttributValue(element, "DownloadAudit");
                            cab.FTR = XmlFun.selectAttributValue(element, "FTR");
                            cab.FileCount = XmlFun.selectAttributValue(element, "FileCount");
                            cabinetl.Add(cab);
                        }
                    }
                    // Sorting is numeric and stable. Orders "10", " 2" and "1" come out 1, 2, 10
                    // rather than in text order, and cabinets with equal Order keep their reply
                    // order.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Order must parse as an Int32 after trimming. One cabinet with an empty or
                    // non-numeric Order makes the conversion throw, and the whole call then
                    // returns UNKNOWN instead of a list.
                    ret.data = cabinetl.OrderBy(x => Convert.ToInt32(x.Order.Trim())).ToList();
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 网盘设置-获取文档柜列表
        /// </summary>
        /// <returns></returns>
        public Ret CabDiskList()
        {
            // Returns every cabinet in one list, in reply order and unsorted. Capacity and usage
            // are formatted for display, and more attributes are read than GetCabinetList reads.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;

                //获取全部根结点,当前为空时全部查询
                string reqBody = string.Format(RequestConfig.DMS_Cabinet_GetList, "0", "", "0", UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.DMSCabinetGetList(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    List<Cabinet> cabinetl = new List<Cabinet>();
                    XmlNodeList xmlNodeList;
                    xmlNodeList = xmlDoc.SelectNodes("//Body/Cabinet");
                    if (xmlNodeList != null)
                    {
                        foreach (XmlNode xmln in xmlNodeList)
                        {
                            Cabinet cab = new Cabinet();
                            XmlElement element = xmln as XmlElement;
                            // Capacity is formatted with the current culture, and the next line
                            // parses it back with the same culture, so the round trip holds within
                            // one culture.
                            cab.ID = XmlFun.selectAttributValue(element, "ID");
                            // Capacity is reformatted to two decimals, and that rounded text is
                            // then the divisor on the next line. A missing Capacity converts to 0.
                            cab.Capacity = Convert.ToDouble(XmlFun.selectAttributValue(element, "Capacity")).ToString("0.00");
                            // Usage is a percentage with two decimals. For example, Used 3 over
                            // Capacity "12.00" gives "25.00%". A zero capacity gives Infinity or
                            // NaN text, not an exception.
                            cab.Used = ( Convert.ToDouble(XmlFun.selectAttributValue(element, "Used"))/ Convert.ToDouble(cab.Capacity)).ToString("0.00%");
                            cab.FileSFlag = XmlFun.selectAttributValue(element, "FileSFlag");
                            cab.AdminLogin = XmlFun.selectAttributValue(element, "AdminLogin");
                            cab.AdminName = XmlFun.selectAttributValue(element, "AdminName");
                            cab.RecycleAdminLogin = XmlFun.selectAttributValue(element, "RecycleAdminLogin");
                            cab.RecycleAdminName = XmlFun.selectAttributValue(element, "RecycleAdminName");
                            // DTCreate, like the other remaining attributes, is kept as raw text.
                            cab.DTCreate = XmlFun.selectAttributValue(element, "DTCreate");
                            cab.PID = XmlFun.selectAttributValue(element, "PID");
                            cab.PName = XmlFun.selectAttributValue(element, "PName");
                            cab.IsUnit = XmlFun.selectAttributValue(element, "IsUnit");
                            cab.HasAce = XmlFun.selectAttributValue(element, "HasAce");
                            cab.Permit = XmlFun.selectAttributValue(element, "Permit");
                            cab.Status = XmlFun.selectAttributValue(element, "Status");
                            cab.Name = XmlFun.selectNodeValue(element, "Name");
                            cab.Group = XmlFun.selectNodeValue(element, "Group");
                            cab.DownloadAudit = XmlFun.selectAttributValue(element, "DownloadAudit");
                            cab.Memo = XmlFun.selectNodeValue(element, "Memo");

                            cabinetl.Add(cab);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Unlike GetCabinetList, no sort is applied, so order is exactly as the reply
                    // lists it.
                    ret.data = cabinetl;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 文档柜查询列表
        /// </summary>
        /// <returns></returns>
        public Ret CabQueryList(dynamic query = null)
        {
            // Queries cabinets one page at a time from a dynamic query that must expose
            // session_id, pindex, psize, query_cont and orderby. A missing member throws a binder
            // exception at run time, and the catch turns it into UNKNOWN.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // This check runs after the user is read, so a missing user session still throws
                // first and gives UNKNOWN rather than PARAM_ERROR.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "获取文档柜列表失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // The final template argument is fixed at "-1". The user's own session ID is sent
                // as well as query.session_id.
                string req = string.Format(
                        RequestConfig.DMS_Cabinet_Query_List,
                        XmlText(query.session_id),
                        XmlText(query.pindex),
                        XmlText(query.psize),
                        XmlText(query.query_cont),
                        XmlText(query.orderby),
                        UserInfo.ID,
                        UserInfo.Name,
                        UserInfo.SessionID,
                        "-1"
                    );
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // This endpoint returns a structured response instead of raw XML. Its error code
                // is checked before the XML is parsed.
                TalteVo.Services.NetDiskWebS.COIResponse response = oAPI.DMSCabinetQuery(req);
                // A non-zero nErrCode is reported with pszResult used as the message text.
                if (response.nErrCode == 0)
                {
                    // A zero code with a null result is still treated as a failure.
                    if (response.pszResult == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "获取文档柜列表失败，原因：获取结果为空";
                        ret.data = null;
                        return ret;
                    }
                    XmlDocument xmlDoc = XmlFun.newDoc(response.pszResult);

                    if (xmlDoc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "获取文档柜列表失败，原因：XML load加载失败" + response.pszResult;
                        ret.data = null;
                        return ret;
                    }
                    // Success is decided only by nErrCode. No ErrCode element is read from this
                    // XML.
                    List<Cabinet> cabinetl = new List<Cabinet>();
                    //获取总条数TotalPages
                    string totalpage = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
                    string records = XmlFun.selectNodeValue(xmlDoc, "//Records");
                    string curpage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
                    // The SessionID from the response is returned to the caller, presumably to be
                    // passed back in query.session_id.
                    string sessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");
                    XmlNodeList xmlNodeList;
                    // Rows are read from CabinetList here, not from Body as in the other list
                    // calls.
                    xmlNodeList = xmlDoc.SelectNodes("//CabinetList/Cabinet");
                    if (xmlNodeList != null)
                    {
                        foreach (XmlNode xmln in xmlNodeList)
                        {
                            Cabinet cab = new Cabinet();
                            XmlElement element = xmln as XmlElement;
                            cab.ID = XmlFun.selectAttributValue(element, "ID");
                            // The same current-culture capacity round trip and two-decimal
                            // percentage as CabDiskList.
                            cab.Capacity = Convert.ToDouble(XmlFun.selectAttributValue(element, "Capacity")).ToString("0.00");
                            cab.Used = (Convert.ToDouble(XmlFun.selectAttributValue(element, "Used")) / Convert.ToDouble(cab.Capacity)).ToString("0.00%");
                            cab.FileSFlag = XmlFun.selectAttributValue(element, "FileSFlag");
                            cab.AdminLogin = XmlFun.selectAttributValue(element, "AdminLogin");
                            cab.AdminName = XmlFun.selectAttributValue(element, "AdminName");
                            cab.RecycleAdminLogin = XmlFun.selectAttributValue(element, "RecycleAdminLogin");
                            cab.RecycleAdminName = XmlFun.selectAttributValue(element, "RecycleAdminName");
                            cab.DTCreate = XmlFun.selectAttributValue(element, "DTCreate");
                            // PType, FTR, FileCount and FoundMode are read here, but not in
                            // CabDiskList.
                            cab.PType = XmlFun.selectAttributValue(element, "PType");
                            cab.PID = XmlFun.selectAttributValue(element, "PID");
                            cab.PName = XmlFun.selectAttributValue(element, "PName");
                            cab.IsUnit = XmlFun.selectAttributValue(element, "IsUnit");
                            cab.HasAce = XmlFun.selectAttributValue(element, "HasAce");
                            cab.Permit = XmlFun.selectAttributValue(element, "Permit");
                            cab.Status = XmlFun.selectAttributValue(element, "Status");
                            cab.Name = XmlFun.selectNodeValue(element, "Name");
                            cab.Group = XmlFun.selectNodeValue(element, "Group");
                            cab.DownloadAudit = XmlFun.selectAttributValue(element, "DownloadAudit");
                            cab.FTR = XmlFun.selectAttributValue(element, "FTR");
                            cab.FileCount = XmlFun.selectAttributValue(element, "FileCount");
                            cab.Memo = XmlFun.selectNodeValue(element, "Memo");
                            // The node name here includes a trailing space, and XmlFun receives it
                            // unchanged.
                            cab.FoundMode = XmlFun.selectNodeValue(element, "FoundMode ");
                            cabinetl.Add(cab);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Returns ag<records, curpage, totalpage, sessionID, List<Cabinet>>, in that
                    // order.
                    ret.data = new { R = records, C = curpage, T = totalpage, S = sessionID, list = cabinetl };
                }

                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Here msg joins pszResult with the numeric nErrCode, in place of ErrInfo.
                    ret.msg = "获取文档柜列表失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取回收站文档数失败，原因：DiskSetting.CabQueryList()异常，" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 查询网盘信息
        /// </summary>
        /// <param name="id">网盘ID</param>
        /// <returns></returns>
        public Ret GetCabinetInfo(string id)
        {
            // Reads one cabinet by ID from Result/Cabinet into a single Cabinet object, not a
            // list.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                string reqBody = string.Format(RequestConfig.DMS_Cabinet_GetInfo, XmlText(id), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.DMSCabinetGetInfo(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    Cabinet cab = new Cabinet();
                    XmlNode xmln = xmlDoc.SelectSingleNode("//Result/Cabinet");
                    // With no Result/Cabinet node, an empty Cabinet is still returned with
                    // SUCCESS, so callers cannot tell a missing cabinet apart from the code alone.
                    if (xmln != null)
                    {

                        XmlElement element = xmln as XmlElement;
                        cab.ID = XmlFun.selectAttributValue(element, "ID");
                        // Capacity is kept as the raw attribute text, unlike the list calls, which
                        // reformat it.
                        cab.Capacity = XmlFun.selectAttributValue(element, "Capacity");
                        // Usage has one decimal place. For example, Used 1 over Capacity 8 gives
                        // "12.5%".
                        cab.Used = ( Convert.ToDouble(XmlFun.selectAttributValue(element, "Used"))/Convert.ToDouble(cab.Capacity)).ToString("0.0%");
                        cab.AdminLogin = XmlFun.selectAttributValue(element, "AdminLogin");
                        cab.AdminName = XmlFun.selectAttributValue(element, "AdminName");
                        cab.RecycleAdminLogin = XmlFun.selectAttributValue(element, "RecycleAdminLogin");
                        cab.RecycleAdminName = XmlFun.selectAttributValue(element, "RecycleAdminName");
                        cab.EnableDocMonitor = XmlFun.selectAttributValue(element, "EnableDocMonitor");
                        cab.PType = XmlFun.selectAttributValue(element, "PType");
                        cab.PID = XmlFun.selectAttributValue(element, "PID");
                        cab.PName = XmlFun.selectAttributValue(element, "PName");
                        cab.HasAce = XmlFun.selectAttributValue(element, "HasAce");
                        cab.ImgFontStyle = XmlFun.selectAttributValue(element, "ImgFontStyle");
                        cab.Order = XmlFun.selectAttributValue(element, "Order");
                        cab.BkColor = XmlFun.selectAttributValue(element, "BkColor") == "" ? "0" : XmlFun.selectAttributValue(element, "BkColor");
                        cab.Status = XmlFun.selectAttributValue(element, "Status");
                        cab.ArchiveAdmin = XmlFun.selectAttributValue(element, "ArchiveAdmin");
                        cab.Name = XmlFun.selectNodeValue(element, "Name");
                        cab.Group = XmlFun.selectNodeValue(element, "Group");
                        cab.Memo = XmlFun.selectNodeValue(element, "Memo");
                        cab.DownloadAudit = XmlFun.selectAttributValue(element, "DownloadAudit");
                        cab.FTR = XmlFun.selectAttributValue(element, "FTR");
                        cab.FileCount = XmlFun.selectAttributValue(element, "FileCount");
                        // FoundMode is an attribute here, while CabQueryList reads it as a child
                        // node.
                        cab.FoundMode = XmlFun.selectAttributValue(element, "FoundMode");
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = cab;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 创建文档柜
        /// </summary>
        /// <param name="pid">父柜ID</param>
        /// <param name="cabinfo">文档柜对象</param>
        /// <returns></returns>
        public Ret CreDisk(string pid, Cabinet cabinfo)
        {
            // Creates a cabinet under pid. Capacity is taken in gigabytes and sent in bytes, and
            // the new cabinet's ID comes back in msg.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // Capacity "2" becomes 2 × 1024 × 1024 × 1024 = 2147483648, and an empty string
                // throws FormatException, returning UNKNOWN. The empty-string slots are fixed, and
                // the argument order must match DMS_Cabinet_Create exactly.
                string reqBody = string.Format(
                        RequestConfig.DMS_Cabinet_Create,
                        (Convert.ToDouble(cabinfo.Capacity) * 1024 * 1024 * 1024).ToString(),
                        XmlText(cabinfo.AdminLogin),
                        XmlText(cabinfo.AdminName),
                        "",
                        XmlText(pid),
                        XmlText(cabinfo.PName),
                        "",
                        XmlText(cabinfo.BkColor),
                        XmlText(cabinfo.ImgFontStyle),
                        XmlText(cabinfo.ArchiveAdmin),
                        XmlText(cabinfo.EnableDocMonitor),
                        XmlText(cabinfo.Name),
                        "",
                        XmlText(cabinfo.Memo),
                        UserInfo.ID,
                        UserInfo.Name,
                        UserInfo.SessionID,
                        XmlText(cabinfo.DownloadAudit),
                        XmlText(cabinfo.Order),
                        XmlText(cabinfo.RecycleAdminLogin),
                        XmlText(cabinfo.RecycleAdminName),
                        XmlText(cabinfo.FTR),
                        XmlText(cabinfo.FoundMode)
                        );
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // The reply is checked as in the other calls.
                string responseText = oAPI.DMSCabinetCreate(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    // Callers read the new cabinet's ID from msg, since data stays null on
                    // success.
                    ret.code = ResultCode.SUCCESS;
                    //获取文档柜ID
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//CabinetID");
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改文档柜
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cabinfo"></param>
        /// <returns></returns>
        public Ret UpdateDisk(string id, Cabinet cabinfo)
        {
            // Sends a cabinet's full settings by ID. Any Cabinet field left null goes out as empty
            // text, because XmlText keeps null and string.Format prints it as nothing.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // The argument order differs from CreDisk: the ID comes first, and there are no
                // parent or PName slots.
                string reqBody = string.Format(
                        RequestConfig.DMS_Cabinet_Update,
                        XmlText(id),
                        Convert.ToDouble(cabinfo.Capacity) * 1024 * 1024 * 1024,
                        XmlText(cabinfo.AdminLogin),
                        XmlText(cabinfo.AdminName),
                        XmlText(cabinfo.Status),
                        XmlText(cabinfo.BkColor),
                        XmlText(cabinfo.ImgFontStyle),
                        XmlText(cabinfo.ArchiveAdmin),
                        XmlText(cabinfo.EnableDocMonitor),
                        XmlText(cabinfo.Name),
                        "",
                        XmlText(cabinfo.Memo),
                        UserInfo.ID,
                        UserInfo.Name,
                        UserInfo.SessionID,
                        XmlText(cabinfo.DownloadAudit),
                        XmlText(cabinfo.Order),
                        XmlText(cabinfo.RecycleAdminLogin),
                        XmlText(cabinfo.RecycleAdminName),
                        XmlText(cabinfo.FTR),
                        XmlText(cabinfo.FoundMode)
                        );
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // Capacity is passed as a double and formatted by string.Format here, which gives
                // the same text as CreDisk's explicit ToString.
                string responseText = oAPI.DMSCabinetUpdate(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除文档柜
        /// </summary>
        /// <param name="id">文档柜ID</param>
        /// <returns></returns>
        public Ret DelDisk(string id)
        {
            // Deletes one cabinet by ID. On success only the code reports the outcome.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                string reqBody = string.Format(RequestConfig.DMS_Cabinet_Delete, XmlText(id), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.DMSCabinetDelete(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 启用/禁用文档柜
        /// </summary>
        /// <param name="id">文档柜ID</param>
        /// <param name="status">可用：Y，禁用：N</param>
        /// <returns></returns>
        public Ret EnableDisk(string id, string status)
        {
            // Sets one cabinet's status. Only the code comes back.
            Ret ret = new Ret();
            try
            {
                UserInfo UserInfo = UserSession.CurrentInfo.User;
                // status is expected as "Y" to enable or "N" to disable, according to the
                // parameter comment. It is sent as given.
                string reqBody = string.Format(RequestConfig.DMS_Cabinet_Enable, XmlText(id), XmlText(status), UserInfo.ID, UserInfo.Name, UserInfo.SessionID);
                //O/A接口 WebService
                TalteVo.Services.NetDiskWebS.NetDiskWebS oAPI = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string responseText = oAPI.DMSCabinetEnable(reqBody);
                XmlDocument xmlDoc = XmlFun.newDoc(responseText);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "XML load加载失败" + responseText;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                if (ErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data =null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + "错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception exc)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "失败" + exc.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #endregion
    }
}
