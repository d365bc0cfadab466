/*
 * Wraps a remote web service for managing project event types, their attribute lists, grid style
 * rules and project event statuses. Each public method reads the current user from the session and
 * builds an XML request by filling a RequestConfig template with escaped caller values plus the
 * user's ID, name and session ID. It then calls the matching web service operation and folds the
 * response or any exception into a Ret with a code, a message and data. List methods parse the
 * returned XML into info objects, and mutation methods pass the raw result string through. The
 * methods share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.ZenvitiaWebS;

namespace TalteVo.Services.prjEvent
{
    /// <summary>
    /// Stateless: every method creates its own web service proxy and reads the session user afresh,
    /// so one instance can be reused across calls.
    /// </summary>
    public class prjEventService
    {
        /// <summary>
        /// Escapes a value for insertion into the XML request templates: SecurityElement.Escape
        /// replaces &lt;, &gt;, &amp;, " and ' with entity references, so "a&lt;b" becomes
        /// "a&amp;lt;b" and cannot break the surrounding markup. A null value stays null, and
        /// string.Format renders a null argument as an empty string, so a missing field becomes an
        /// empty slot rather than an exception. Non-string values are converted with ToString
        /// before escaping.
        /// </summary>
        private static string XmlText(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// Fetches all project event types and returns them inside a ResultInfo that also carries
        /// paging fields read from the same response, unlike PrjEventTypeGetAttr, which returns a
        /// bare list.
        /// </summary>
        public Ret PrjEventTypeGetList()
        {
            Ret r = new Ret();
            try
            {
                // If there is no session or no user, dereferencing here throws, and the catch
                // below turns that into an UNKNOWN result instead of letting it escape.
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                // Template arguments are positional, so the literal "0" in the first slot and the
                // order of the user fields must match the placeholders in
                // RequestConfig.PrjEventTypeGetList.
                string pszParam = string.Format(RequestConfig.PrjEventTypeGetList, "0", currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.PrjEventTypeGetList(pszParam);
                // A zero nErrCode is the only success signal checked, and any other value is
                // treated as a service-side failure whose pszResult holds the reason text.
                if (res.nErrCode == 0)
                {
                    // An empty success payload is not parsed, because loading an empty string as
                    // XML would throw and be reported as UNKNOWN instead of an empty list.
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        XmlDocument objXmlDocument = XmlFun.newDoc(res.pszResult);

                        ResultInfo objresult = new ResultInfo();
                        // The paging fields are searched anywhere in the document with "//", so
                        // the first matching element wins even if nested, and they are copied as
                        // strings without numeric conversion.
                        objresult.Records = XmlFun.selectNodeValue(objXmlDocument, "//Records");
                        objresult.TotalPages = XmlFun.selectNodeValue(objXmlDocument, "//TotalPages");
                        objresult.CurPage = XmlFun.selectNodeValue(objXmlDocument, "//CurPage");
                        objresult.PageSize = XmlFun.selectNodeValue(objXmlDocument, "//PageSize");
                        objresult.SessionID = XmlFun.selectNodeValue(objXmlDocument, "//SessionID");
                        objresult.Body = new List<PrjEventTypeInfo>();
                        // Only Type elements directly under a Body element are read, and because
                        // the XPath selects elements, the cast below yields an XmlElement for
                        // every node.
                        XmlNodeList nodesByInfo = objXmlDocument.SelectNodes("//Body/Type");
                        if (nodesByInfo != null)
                        {
                            foreach (XmlNode xn in nodesByInfo)
                            {
                                XmlElement element = xn as XmlElement;
                                PrjEventTypeInfo prjEventTypeInfo = new PrjEventTypeInfo();
                                // ID, Order, Img and ImgColor come from attributes of the Type
                                // element, while Name, Desc and DefStatus come from child element
                                // text. Moving a field between attribute and child in the service
                                // response requires switching the helper used.
                                prjEventTypeInfo.ID = XmlFun.selectAttributValue(element, "ID");
                                prjEventTypeInfo.Order = XmlFun.selectAttributValue(element, "Order");
                                prjEventTypeInfo.Img = XmlFun.selectAttributValue(element, "Img");
                                prjEventTypeInfo.ImgColor = XmlFun.selectAttributValue(element, "ImgColor");
                                prjEventTypeInfo.Name = XmlFun.selectNodeValue(element, "Name");
                                prjEventTypeInfo.Desc = XmlFun.selectNodeValue(element, "Desc");
                                prjEventTypeInfo.DefStatus = XmlFun.selectNodeValue(element, "DefStatus");
                                objresult.Body.Add(prjEventTypeInfo);
                            }
                        }
                        // A response with no Type nodes still succeeds with an empty Body list,
                        // which callers must tell apart from the null data returned by the
                        // empty-payload branch.
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = objresult;
                    }
                    else
                    {
                        // An empty payload is still reported as SUCCESS, with data null and an
                        // informational message, so callers should check data rather than code to
                        // detect "no types".
                        r.code = ResultCode.SUCCESS;
                        r.msg = "项目事件类型列表为空！";
                        r.data = null;
                    }
                }
                else
                {
                    // List-fetch failures are mapped to a fixed WEBSERVICE_UNKNOWN_ERROR code,
                    // while the add, update and delete methods below return the service's own
                    // error number as the code.
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "得到项目事件类型列表失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the stack trace in the message returned to the caller,
                // not only the exception text.
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目事件类型列表失败(prjEventService.PrjEventTypeGetList)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Creates an event type, and on success returns the service's raw result string as data
        /// without parsing it.
        /// </summary>
        public Ret AddPrjEventType(string name, string order, string icon, string txtcolor, string defStatus, string desc)
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                // The parameter order of this method differs from the template order: the fields
                // go in as order, icon, txtcolor, name, desc, defStatus. Reordering either side
                // silently swaps fields in the request.
                string pszParam = string.Format(RequestConfig.PrjEventTypeAdd, XmlText(order), XmlText(icon), XmlText(txtcolor), XmlText(name), XmlText(desc), XmlText(defStatus), currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.PrjEventTypeAdd(pszParam);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = res.pszResult;
                }
                else
                {
                    // The numeric service error code is stringified into r.code, so callers
                    // comparing against ResultCode constants will see an arbitrary number here,
                    // for example "5" for nErrCode 5.
                    r.code = res.nErrCode.ToString();
                    r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }

            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "新增项目事件类型失败(prjEventService.AddPrjEventType)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Same request flow as AddPrjEventType, with the type id placed in the template's first
        /// slot ahead of the same six fields in the same order.
        /// </summary>
        public Ret UpdPrjEventType(string id, string name, string order, string icon, string txtcolor, string defStatus, string desc)
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                string pszParam = string.Format(RequestConfig.PrjEventTypeUpdate, XmlText(id), XmlText(order), XmlText(icon), XmlText(txtcolor), XmlText(name), XmlText(desc), XmlText(defStatus), currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.PrjEventTypeUpdate(pszParam);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = res.pszResult;
                }
                else
                {
                    r.code = res.nErrCode.ToString();
                    r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }

            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "修改项目事件类型失败(prjEventService.UpdPrjEventType)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }


        /// <summary>
        /// Deletes event types one request at a time, using only each item's ID, and stops at the
        /// first exception because the try block encloses the whole loop.
        /// </summary>
        public Ret DelPrjEventType(List<PrjEventTypeInfo> event_id)
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                // r is overwritten on every pass, so the returned code, message and data reflect
                // only the last item processed. For a list of three where the second fails and the
                // third succeeds, the result is SUCCESS with the third item's data. An empty list
                // sends no requests and returns the Ret as constructed, with nothing assigned
                // here.
                foreach(PrjEventTypeInfo prjGet in event_id)
                {
                    // Each item's ID is escaped separately, and a null list or null item throws
                    // and is reported through the catch as UNKNOWN.
                    string pszParam = string.Format(RequestConfig.PrjEventTypeDelete, XmlText(prjGet.ID) , currentUser.ID, currentUser.Name, currentUser.SessionID);
                    COIResponse res = webService.PrjEventTypeDelete(pszParam);
                    if (res.nErrCode == 0)
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = res.pszResult;
                    }
                    else
                    {
                        r.code = res.nErrCode.ToString();
                        r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                        r.data = null;
                    }
                }
                
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "删除项目事件类型失败(prjEventService.DelPrjEventType)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Reads the attribute definitions bound to one event type and returns them as a plain List
        /// of PrjEventAttrInfo, with no paging wrapper.
        /// </summary>
        public Ret PrjEventTypeGetAttr(string id)
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                // The escaped type id comes before the literal "0" here, the reverse of the slot
                // order used by PrjEventTypeGetList, and must match
                // RequestConfig.PrjEventTypeGetAttr.
                string pszParam = string.Format(RequestConfig.PrjEventTypeGetAttr, XmlText(id), "0", currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.PrjEventTypeGetAttr(pszParam);
                if (res.nErrCode == 0)
                {
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        XmlDocument objXmlDocument = XmlFun.newDoc(res.pszResult);
                        List<PrjEventAttrInfo> result = new List<PrjEventAttrInfo>();
                        // Each Attr element supplies Field and IsExt as attributes and Name as
                        // child text, the same split that PrjEventTypeSetAtt writes back through
                        // RequestConfig.PrjEventTypeAttr.
                        XmlNodeList nodesByInfo = objXmlDocument.SelectNodes("//Body/Attr");
                        if (nodesByInfo != null)
                        {
                            foreach (XmlNode xn in nodesByInfo)
                            {
                                XmlElement element = xn as XmlElement;
                                PrjEventAttrInfo EventAttrInfo = new PrjEventAttrInfo();
                                EventAttrInfo.Field = XmlFun.selectAttributValue(element, "Field");
                                EventAttrInfo.Name = XmlFun.selectNodeValue(element, "Name");
                                EventAttrInfo.IsExt = XmlFun.selectAttributValue(element, "IsExt");
                                result.Add(EventAttrInfo);
                            }
                        }
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = result;
                    }
                    else
                    {
                        // An empty payload yields SUCCESS with null data and, unlike the type and
                        // status lists, no message.
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = null;
                    }
                }
                else
                {
                    // The failure message text is shared with the type-list fetch, so the message
                    // alone does not reveal which call failed.
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "得到项目事件类型列表失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目事件类型的属性列表失败(prjEventService.PrjEventTypeGetAttr)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 设置事件类型关联属性数据
        /// </summary>
        public Ret PrjEventTypeSetAtt(string event_id, List<PrjEventAttrInfo> prjEventAttr)
        {
            // Replaces the attribute set of one event type in a single request whose body is a
            // concatenation of one fragment per attribute.
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                string pszParamAttr = "";
                // Fragments are appended in list order, so two attributes produce two
                // PrjEventTypeAttr fragments back to back. An empty list leaves pszParamAttr empty
                // and the request carries no attributes, while a null list throws and is reported
                // as UNKNOWN.
                foreach (PrjEventAttrInfo prjAttr in prjEventAttr)
                {
                    pszParamAttr += string.Format(RequestConfig.PrjEventTypeAttr, XmlText(prjAttr.Field), XmlText(prjAttr.IsExt), XmlText(prjAttr.Name));
                }

                // pszParamAttr is inserted as-is, not passed through XmlText, because its
                // fragments are already XML built from escaped values and escaping again would
                // turn their tags into text.
                string pszParam = string.Format(RequestConfig.PrjEventTypeSetAttr, XmlText(event_id), pszParamAttr, currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.PrjEventTypeSetAttr(pszParam);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = res.pszResult;
                }
                else
                {
                    r.code = res.nErrCode.ToString();
                    r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "设置事件相关属性失败(prjEventService.PrjEventTypeSetAtt)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }




        /// <summary>
        /// 得到项目事件类型规则列表
        /// </summary>
        public Ret ConFig_GetGridStyle(dynamic query = null)
        {
            // query is dynamic, so members are resolved at run time: the default null, or a query
            // lacking PrjTypeID, GetType or GridStyleType, throws a binder exception that the
            // catch reports as UNKNOWN.
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                // The type id is first wrapped in its own small fragment, and that fragment is
                // inserted unescaped into the outer template as the rule's associated-attribute
                // part.
                string att = string.Format(RequestConfig.Config_GridStyle_PrjTypeID, XmlText(query.PrjTypeID));//类型关联属性
                // The result string is returned as received, and this method's failure message
                // uses ex.Message rather than ex.ToString(), so no stack trace reaches the caller.
                string pszParam = string.Format(RequestConfig.ConfigGetGridStyle, XmlText(query.GetType), XmlText(query.GridStyleType), att, currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.ConfigGetGridStyle(pszParam);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = res.pszResult;
                }
                else
                {
                    r.code = res.nErrCode.ToString();
                    r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到样式列表失败(prjEventService.ConFig_GetGridStyle())：" + ex.Message;
                r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 设置项目事件类型规则
        /// </summary>
        public Ret ConFig_SetGridStyle(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                // Builds the same type-id fragment as ConFig_GetGridStyle so that reading and
                // writing address the rule by the same PrjTypeID.
                string att = string.Format(RequestConfig.Config_GridStyle_PrjTypeID, XmlText(query.PrjTypeID));//类型关联属性

                // gridStyle is escaped like any other field, so it travels as element text even if
                // it contains markup.
                string pszParam = string.Format(RequestConfig.ConfigSetGridStyle, XmlText(query.GetType), XmlText(query.GridStyleType), att, XmlText(query.gridStyle), currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.ConfigSetGridStyle(pszParam);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    // On success the data is the PrjTypeID taken from the query rather than the
                    // service's result string, letting the caller refresh that type's rule.
                    r.data = query.PrjTypeID;
                }
                else
                {
                    r.code = res.nErrCode.ToString();
                    r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "设置样式列表失败(prjEventService.ConFig_SetGridStyle())：" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Sends the same request as PrjEventStateGetList but returns only a bare List of
        /// PrjEventStatusInfo, discarding the paging fields.
        /// </summary>
        public Ret PrjEventStateByGetList()
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                string pszParam = string.Format(RequestConfig.PrjEventStatusGetList, "0", currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.PrjEventStatusGetList(pszParam);
                if (res.nErrCode == 0)
                {
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        XmlDocument objXmlDocument = XmlFun.newDoc(res.pszResult);
                        List<PrjEventStatusInfo> result = new List<PrjEventStatusInfo>();
                        // Each Status element supplies Type, Order, Img and ImgColor as attributes
                        // and Name and Desc as child text, the same mapping used by
                        // PrjEventStateGetList.
                        XmlNodeList nodesByInfo = objXmlDocument.SelectNodes("//Body/Status");
                        if (nodesByInfo != null)
                        {
                            foreach (XmlNode xn in nodesByInfo)
                            {
                                XmlElement element = xn as XmlElement;
                                PrjEventStatusInfo prjEventStatusInfo = new PrjEventStatusInfo();
                                prjEventStatusInfo.Type = XmlFun.selectAttributValue(element, "Type");
                                prjEventStatusInfo.Order = XmlFun.selectAttributValue(element, "Order");
                                prjEventStatusInfo.Img = XmlFun.selectAttributValue(element, "Img");
                                prjEventStatusInfo.ImgColor = XmlFun.selectAttributValue(element, "ImgColor");
                                prjEventStatusInfo.Name = XmlFun.selectNodeValue(element, "Name");
                                prjEventStatusInfo.Desc = XmlFun.selectNodeValue(element, "Desc");
                                result.Add(prjEventStatusInfo);
                            }
                        }
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = result;
                    }
                    else
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "项目事件状态列表为空！";
                        r.data = null;
                    }
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "得到项目事件状态列表失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目事件状态列表失败(prjEventService.PrjEventStateGetList)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Same request and element mapping as PrjEventStateByGetList, but wraps the statuses in a
        /// ResultInfo together with Records, TotalPages, CurPage, PageSize and SessionID from the
        /// response.
        /// </summary>
        public Ret PrjEventStateGetList()
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                string pszParam = string.Format(RequestConfig.PrjEventStatusGetList, "0", currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.PrjEventStatusGetList(pszParam);
                if (res.nErrCode == 0)
                {
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        XmlDocument objXmlDocument = XmlFun.newDoc(res.pszResult);
                        // The paging values are copied as strings with "//" lookups, so a missing
                        // element leaves whatever XmlFun.selectNodeValue yields for it.
                        ResultInfo objresult = new ResultInfo();
                        objresult.Records = XmlFun.selectNodeValue(objXmlDocument, "//Records");
                        objresult.TotalPages = XmlFun.selectNodeValue(objXmlDocument, "//TotalPages");
                        objresult.CurPage = XmlFun.selectNodeValue(objXmlDocument, "//CurPage");
                        objresult.PageSize = XmlFun.selectNodeValue(objXmlDocument, "//PageSize");
                        objresult.SessionID = XmlFun.selectNodeValue(objXmlDocument, "//SessionID");
                        objresult.Body = new List<PrjEventStatusInfo>();
                        XmlNodeList nodesByInfo = objXmlDocument.SelectNodes("//Body/Status");
                        if (nodesByInfo != null)
                        {
                            foreach (XmlNode xn in nodesByInfo)
                            {
                                XmlElement element = xn as XmlElement;
                                PrjEventStatusInfo prjEventStatusInfo = new PrjEventStatusInfo();
                                prjEventStatusInfo.Type = XmlFun.selectAttributValue(element, "Type");
                                prjEventStatusInfo.Order = XmlFun.selectAttributValue(element, "Order");
                                prjEventStatusInfo.Img = XmlFun.selectAttributValue(element, "Img");
                                prjEventStatusInfo.ImgColor = XmlFun.selectAttributValue(element, "ImgColor");
                                prjEventStatusInfo.Name = XmlFun.selectNodeValue(element, "Name");
                                prjEventStatusInfo.Desc = XmlFun.selectNodeValue(element, "Desc");
                                objresult.Body.Add(prjEventStatusInfo);
                            }
                        }
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = objresult;
                    }
                    else
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "项目事件状态列表为空！";
                        r.data = null;
                    }
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "得到项目事件状态列表失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到项目事件状态列表失败(prjEventService.PrjEventStateGetList)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Creates a status from a PrjEventStatusInfo, and a null argument throws on the first
        /// field access and is reported as UNKNOWN.
        /// </summary>
        public Ret AddPrjEventStatus(PrjEventStatusInfo prjEventStatus)
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                // Fields go into the template in the order Type, Order, Img, ImgColor, Name, Desc,
                // which matches the attribute-then-child layout the list methods read back.
                string pszParam = string.Format(RequestConfig.PrjEventStatusAdd, XmlText(prjEventStatus.Type), XmlText(prjEventStatus.Order), XmlText(prjEventStatus.Img), XmlText(prjEventStatus.ImgColor), XmlText(prjEventStatus.Name), XmlText(prjEventStatus.Desc), currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.PrjEventStatusAdd(pszParam);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = res.pszResult;
                }
                else
                {
                    r.code = res.nErrCode.ToString();
                    r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "新增项目事件状态失败(prjEventService.AddPrjEventStatus)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Updates a status, and on success returns the service's raw result string.
        /// </summary>
        public Ret UpdPrjEventStatus(string statusName, PrjEventStatusInfo prjEventStatus)
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                // statusName fills the first slot, ahead of the same six fields in the same order
                // as AddPrjEventStatus, so the request carries it separately from
                // prjEventStatus.Name.
                string pszParam = string.Format(RequestConfig.PrjEventStatusUpdate, XmlText(statusName), XmlText(prjEventStatus.Type), XmlText(prjEventStatus.Order), XmlText(prjEventStatus.Img), XmlText(prjEventStatus.ImgColor), XmlText(prjEventStatus.Name), XmlText(prjEventStatus.Desc), currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse res = webService.PrjEventStatusUpdate(pszParam);
                if (res.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = res.pszResult;
                }
                else
                {
                    r.code = res.nErrCode.ToString();
                    r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "修改项目事件状态失败(prjEventService.UpdPrjEventStatus)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Deletes statuses one request per item, addressing each only by its Name, so the other
        /// fields of the items are ignored.
        /// </summary>
        public Ret DelPrjEventStatus(List<PrjEventStatusInfo> event_name)
        {
            Ret r = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS webService = new ZenvitiaWebS.ZenvitiaWebS();
                foreach (PrjEventStatusInfo prjGet in event_name)
                {
                    
                    // Names are escaped per item, and a null item throws and ends the loop through
                    // the catch, leaving earlier deletions already sent.
                    string pszParam = string.Format(RequestConfig.PrjEventStatusDelete, XmlText(prjGet.Name), currentUser.ID, currentUser.Name, currentUser.SessionID);
                    COIResponse res = webService.PrjEventStatusDelete(pszParam);
                    // As in DelPrjEventType, each pass overwrites r, so the outcome reported is
                    // that of the last status only, and an empty list sends nothing.
                    if (res.nErrCode == 0)
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = res.pszResult;
                    }
                    else
                    {
                        r.code = res.nErrCode.ToString();
                        r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                        r.data = null;
                    }
                }

            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "删除项目事件状态失败(prjEventService.DelPrjEventStatus)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }
    }
}
