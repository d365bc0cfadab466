/*
 * Wraps three calls to the org web service: reading a user's basic info, reading the units and
 * departments a user belongs to, and setting a user's primary org. Each method runs the same path.
 * It rejects a null query, fills a RequestConfig template with escaped query values and the
 * session user's ID and SessionID, and sends it through OrgWebS. It then parses the reply and
 * checks //ErrCode. ErrCode "0" becomes SUCCESS with the parsed data; any other code is passed
 * through with //ErrInfo as the message. An unparseable reply gives XML_LOAD_ERROR, and any
 * exception gives UNKNOWN.
 */
using System;
using System.Collections.Generic;
using TalteVo.Core;
using System.Security;
using System.Xml;

namespace TalteVo.Services
{
    // 机构
    public partial class OrgService : DataService<OrgInfo>
    {
        /// <summary>
        /// Makes a query value fit to place inside XML text or an attribute. SecurityElement.Escape
        /// turns &lt;, &gt;, &amp;, " and ' into entities, so "a&amp;b" becomes "a&amp;amp;b". A
        /// null value stays null, and string.Format renders a null argument as empty text.
        /// </summary>
        private static string EscapeXml(object value)
        {
            return value == null ? null : SecurityElement.Escape(Convert.ToString(value));
        }

        // 得到用户基本信息
        public Ret UserGetInfo(dynamic query = null)
        {
            var ret = new Ret();
            try
            {
                // The session user is read before the query check, so an exception from this read
                // is reported as UNKNOWN even when query is null.
                var user = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;

                    return ret;
                }

                var ws = new OrgWebS.OrgWebS();
                // Template slots are {0} login, {1} ver, {2} always empty because null is passed,
                // {3} user ID and {4} session ID. Because query is dynamic, a member lookup that
                // fails throws at run time and is caught below.
                string xml = string.Format(RequestConfig.UserGetInfo, EscapeXml(query.login), EscapeXml(query.ver), null, user.ID, user.SessionID);
                string ret_xml = ws.UserGetInfo(xml);

                // A null document is treated as a parse failure, and the raw reply is appended to
                // the message so it can be inspected.
                var doc_result = XmlFun.newDoc(ret_xml);
                if (doc_result == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetInfo)：" + ret_xml;
                    ret.data = null;

                    return ret;
                }
                // ErrCode is compared as text, so only exactly "0" counts as success; anything
                // else takes the error branch.
                var code = XmlFun.selectNodeValue(doc_result, "//ErrCode");
                if (code == "0")
                {
                    var list = new List<UserGetInfo>();

                    // Matches User elements at any depth under any Result element. If nothing
                    // matches, the result is SUCCESS with an empty list rather than an error.
                    XmlNodeList nodeList_New = doc_result.SelectNodes("//Result//User");
                    if (nodeList_New != null)
                    {
                        foreach (XmlNode node in nodeList_New)
                        {
                            // SelectNodes on an element name returns elements, so this cast yields
                            // a usable XmlElement.
                            XmlElement el = node as XmlElement;

                            var item = new UserGetInfo();
                            item.Login = XmlFun.selectAttributValue(el, "Login");
                            item.Name = XmlFun.selectAttributValue(el, "Name");
                            item.Sex = XmlFun.selectAttributValue(el, "Sex");
                            // The property is PYName but the attribute read is NamePY; a rename on
                            // either side must keep this mapping in step.
                            item.PYName = XmlFun.selectAttributValue(el, "NamePY");
                            item.Level = XmlFun.selectAttributValue(el, "Level");
                            item.State = XmlFun.selectAttributValue(el, "State");
                            item.Secret = XmlFun.selectAttributValue(el, "Secret");
                            item.DTBorn = XmlFun.selectAttributValue(el, "DTBorn");
                            item.DTJoin = XmlFun.selectAttributValue(el, "DTJoin");
                            item.Unit = XmlFun.selectAttributValue(el, "Unit");
                            item.Mobile = XmlFun.selectAttributValue(el, "Mobile");
                            item.Tel = XmlFun.selectAttributValue(el, "Tel");
                            item.Email = XmlFun.selectAttributValue(el, "Email");
                            item.Depart = XmlFun.selectAttributValue(el, "Depart");
                            item.ProfQualify = XmlFun.selectAttributValue(el, "ProfQualify");
                            // Unlike the other fields, Sign is read as a child node value with
                            // selectNodeValue, not as an attribute.
                            item.Sign = XmlFun.selectNodeValue(el, "Sign");
                            item.Alias = XmlFun.selectAttributValue(el, "Alias");
                            item.WeChat = XmlFun.selectAttributValue(el, "WeChat");
                            item.Title = XmlFun.selectAttributValue(el, "Title");
                            item.IDCard = XmlFun.selectAttributValue(el, "IDCard");

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    // The service's own error code string is copied into ret.code, so callers see
                    // service codes next to the local ResultCode values.
                    ret.code = code;
                    ret.msg = XmlFun.selectNodeValue(doc_result, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户基本信息失败(OrgService.BaseGetInfo())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }


        // 得到用户的单位部门
        public Ret UserGetOrg(dynamic query = null)
        {
            var ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;

                    return ret;
                }

                var ws = new OrgWebS.OrgWebS();
                // This template takes only three slots: {0} login, {1} user ID and {2} session ID.
                string xml = string.Format(RequestConfig.UserGetOrg, EscapeXml(query.login), user.ID, user.SessionID);
                string ret_xml = ws.UserGetOrg(xml);

                var doc_result = XmlFun.newDoc(ret_xml);
                if (doc_result == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetOrg)：" + ret_xml;
                    ret.data = null;

                    return ret;
                }
                var code = XmlFun.selectNodeValue(doc_result, "//ErrCode");
                if (code == "0")
                {
                    var list = new List<UserGetOrg>();

                    // Org elements are looked up under Result and then Body at any depth. An empty
                    // match still returns SUCCESS with an empty list.
                    XmlNodeList nodeList_New = doc_result.SelectNodes("//Result//Body//Org");
                    if (nodeList_New != null)
                    {
                        foreach (XmlNode node in nodeList_New)
                        {
                            XmlElement el = node as XmlElement;

                            var item = new UserGetOrg();
                            // Every attribute, including flag-like ones such as IsUnit and
                            // Primary, is kept as the raw string from the reply, with no parsing.
                            item.ID = XmlFun.selectAttributValue(el, "ID");
                            item.Code = XmlFun.selectAttributValue(el, "Code");
                            item.SName = XmlFun.selectAttributValue(el, "SName");
                            item.Name = XmlFun.selectAttributValue(el, "Name");
                            item.Type = XmlFun.selectAttributValue(el, "Type");
                            item.IsUnit = XmlFun.selectAttributValue(el, "IsUnit");
                            item.UnitType = XmlFun.selectAttributValue(el, "UnitType");
                            item.Primary = XmlFun.selectAttributValue(el, "Primary");
                            item.SubOrgs = XmlFun.selectAttributValue(el, "SubOrgs");
                            item.MemUsers = XmlFun.selectAttributValue(el, "MemUsers");

                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = code;
                    ret.msg = XmlFun.selectNodeValue(doc_result, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户的单位部门失败(OrgService.UserGetOrg())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }


        // 单位部门设置
        public Ret UserSetOrg(dynamic query = null)
        {
            var ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;

                    return ret;
                }

                // Assigning the dynamic member to string converts at run time. A value that is not
                // a string, such as a number, throws here and is reported as UNKNOWN.
                string OrgID = query.OrgID;

                // Builds one Org element marked as primary, for example ID 12 gives <Org ID='12'
                // Primary='1' />. The attribute is single-quoted, and escaping turns ' into
                // &apos;, so an ID cannot end the attribute early.
                string rets = string.Format(@"<Org ID='{0}' Primary='1' />", EscapeXml(OrgID));

                var ws = new OrgWebS.OrgWebS();
                // rets is passed in unescaped because it is meant to be inserted as markup. Only
                // login is escaped in this call.
                string xml = string.Format(RequestConfig.UserSetOrg, EscapeXml(query.login), rets, user.ID, user.SessionID);
                string ret_xml = ws.UserSetOrg(xml);

                var doc_result = XmlFun.newDoc(ret_xml);
                if (doc_result == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserSetOrg)：" + ret_xml;
                    ret.data = null;

                    return ret;
                }
                var code = XmlFun.selectNodeValue(doc_result, "//ErrCode");
                if (code == "0")
                {
                    // A successful set returns a fixed message and an empty string as data, not a
                    // list like the two read methods.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已完成";
                    ret.data = "";
                }
                else
                {
                    ret.code = code;
                    ret.msg = XmlFun.selectNodeValue(doc_result, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户的单位部门失败(OrgService.UserSetOrg())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
