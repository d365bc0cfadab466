/*
 * Three operations on a remote organisation web service: listing the current user's subordinate
 * leaders, setting a user's subordinates, and setting an organisation's administrator. Each one
 * fills a request template from RequestConfig with escaped values, ending with the session user's
 * ID and SessionID. It sends the request through its own new OrgWebS client and loads the reply
 * with XmlFun.newDoc. The reply's ErrCode decides the result: "0" is success and "11002" becomes
 * DATA_LIMIT_ERROR. Any exception becomes ResultCode.UNKNOWN with the exception message. The
 * methods share no state beyond UserSession.CurrentInfo, so they can be called in any order.
 */
using TalteVo.Core;
using TalteVo.Services.OrgWebS;
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace TalteVo.Services
{
    public partial class OrgService:DataService<OrgInfo>
    {
        /// <summary>
        /// 获取下属领导列表
        /// </summary>
        public Ret UserGetSubordinateLeaderList(dynamic query = null)
        {
            // This one object is returned on every path; after the reply is parsed, only ErrCode
            // "0" or "11002" sets its code and message here.
            var ret = new Ret();

            try
            {
                // The user is read before validation; its ID and SessionID are always the last two
                // template arguments.
                var user = UserSession.CurrentInfo.User;

                #region 参数验证
                // A null query is rejected before any remote call is made.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;

                    return ret;
                }
                #endregion
                var orgWebS = new OrgWebS.OrgWebS();

                

                // The arguments are positional, so their order must match the {n} placeholders in
                // RequestConfig.UserGetSubordinateLeaderList, and query.PageSize fills two of the
                // eight slots. Because query is dynamic, its members are resolved at runtime, and
                // a binding failure is handled by the catch block.
                string x = string.Format(RequestConfig.UserGetSubordinateLeaderList,
                    EscapeXmlValue(query.QueryStr),
                    EscapeXmlValue(query.Mode),
                    EscapeXmlValue(query.QueryRange),
                    EscapeXmlValue(query.PageSize),
                    EscapeXmlValue(query.PageSize),
                    EscapeXmlValue(query.Page),
                    EscapeXmlValue(user.ID),
                    EscapeXmlValue(user.SessionID)
                    );

                var rst = orgWebS.UserGetSubordinateLeaderList(x);

                // A null document counts as a load failure, and the raw reply is appended to msg
                // so the caller can see what came back.
                var doc = XmlFun.newDoc(rst);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetRole)：" + rst;
                    ret.data = null;

                    return ret;
                }

                // The XPath "//ErrCode" matches an ErrCode element at any depth, so the service's
                // status is found wherever it sits in the reply.
                var ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {
                    // Paging values are copied as the strings the service sent, without numeric
                    // conversion.
                    var info = new ResultInfo();
                    info.Records = XmlFun.selectNodeValue(doc, "//Records");
                    info.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    info.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    info.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    info.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");

                    var infoList = new List<UserQuery2>();
                    // Each User element anywhere in the reply becomes one UserQuery2. If there are
                    // no matches, the call still succeeds, with an empty Body list.
                    var usrList = doc.SelectNodes("//User");
                    if (usrList != null)
                    {
                        foreach (XmlNode node in usrList)
                        {
                            var ele = node as XmlElement;
                            var infoTmp = new UserQuery2();
                            infoTmp.Login = XmlFun.selectAttributValue(ele, "Login");
                            infoTmp.Name = XmlFun.selectAttributValue(ele, "Name");
                            infoTmp.NamePY = XmlFun.selectAttributValue(ele, "NamePY");
                            infoTmp.Sex = XmlFun.selectAttributValue(ele, "Sex");
                            infoTmp.State = XmlFun.selectAttributValue(ele, "State");
                            infoTmp.Mobile = XmlFun.selectAttributValue(ele, "Mobile");
                            infoTmp.Email = XmlFun.selectAttributValue(ele, "Email");
                            infoTmp.WeChat = XmlFun.selectAttributValue(ele, "WeChat");
                            infoTmp.Depart = XmlFun.selectAttributValue(ele, "Depart");
                            infoTmp.Unit = XmlFun.selectAttributValue(ele, "Unit");
                            // Sign is read through selectNodeValue, while the other fields are
                            // read as attributes of the User element.
                            infoTmp.Sign = XmlFun.selectNodeValue(ele, "Sign");
                            infoTmp.Level = XmlFun.selectAttributValue(ele, "Level");
                            infoTmp.Secret = XmlFun.selectAttributValue(ele, "Secret");
                            infoTmp.DTJoin = XmlFun.selectAttributValue(ele, "DTJoin");
                            infoTmp.Title = XmlFun.selectAttributValue(ele, "Title");
                            infoTmp.HasSubord = XmlFun.selectAttributValue(ele, "HasSubord");
                            
                            infoList.Add(infoTmp);
                        }
                    }
                    info.Body = infoList;

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = info;
                }
                else if (ErrCode == "11002")
                {
                    // ErrCode 11002 is the service's permission refusal; data is not set on this
                    // path.
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = "无操作权限";
                }
            }
            catch (Exception ex)
            {
                // Failures from the remote call, XML handling or dynamic member access all end
                // here as UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户角色失败(OrgService.UserGetRole())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 设置用户下属
        /// </summary>
        public Ret UserSetSubordinate(SubordinateGetInfo subordinate)
        {
            var ret = new Ret();

            try
            {
                var user = UserSession.CurrentInfo.User;
                var orgWebS = new OrgWebS.OrgWebS();

                string sOrg = "";
                string sUser = "";
                // Each Org ID and each User Login becomes its own copy of a fragment template, and
                // the copies are concatenated. For example, two orgs give two consecutive
                // UserSetSubordinateByOrg fragments, and an empty list gives "". A null list
                // throws inside foreach and is handled by the catch block.
                foreach(var org in subordinate.Org)
                {
                    sOrg += string.Format(RequestConfig.UserSetSubordinateByOrg,EscapeXmlValue(org.ID));
                }
                foreach (var temp in subordinate.User)
                {
                    sUser += string.Format(RequestConfig.UserSetSubordinateByUser, EscapeXmlValue(temp.Login));
                }
                
                // The org and user fragments are inserted as they are, because their values were
                // already escaped when each fragment was built.
                var x = string.Format(RequestConfig.UserSetSubordinate, EscapeXmlValue(subordinate.UserLogin),sOrg,sUser,EscapeXmlValue(user.ID),EscapeXmlValue(user.SessionID));

                var rst = orgWebS.UserSetSubordinate(x);

                var doc = XmlFun.newDoc(rst);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgSetAdmin)：" + rst;
                    ret.data = null;

                    return ret;
                }

                var ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // A successful set returns no data, only the SUCCESS code.
                if (ErrCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;

                   
                }else if(ErrCode == "11002")
                {
                    // The same permission refusal mapping is used as in the list operation.
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = "无操作权限";
                }
            }
            catch (Exception ex)
            {
                // Errors anywhere in building, sending or parsing the request are reported as
                // UNKNOWN with the exception text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置用户下属失败(OrgService.UserSetSubordinate())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 设置组织管理员
        /// </summary>
        public Ret OrgSetAdmin(dynamic query = null)
        {
            var ret = new Ret();

            try
            {
                var user = UserSession.CurrentInfo.User;

                #region 参数验证
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;

                    return ret;
                }
                #endregion
                var orgWebS = new OrgWebS.OrgWebS();

                

                // The argument order OrgID, Admin, user ID, SessionID must match the placeholders
                // in RequestConfig.OrgSetAdmin.
                string x = string.Format(RequestConfig.OrgSetAdmin,
                    EscapeXmlValue(query.OrgID),
                    EscapeXmlValue(query.Admin),
                    EscapeXmlValue(user.ID),
                    EscapeXmlValue(user.SessionID)
                    );

                var rst = orgWebS.OrgSetAdmin(x);

                var doc = XmlFun.newDoc(rst);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgSetAdmin)：" + rst;
                    ret.data = null;

                    return ret;
                }

                var ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (ErrCode == "0")
                {

                    // On success, the text of the first OrgID element in the reply becomes
                    // ret.data. If that element is absent, ele is null, and reading InnerText
                    // throws into the catch block.
                    var node = doc.SelectSingleNode("//OrgID");
                    var ele = node as XmlElement;
                    var id = ele.InnerText;

                    ret.data = id;
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";

                    
                }
                else if (ErrCode == "11002")
                {
                    // Permission refusal leaves data unset and reports DATA_LIMIT_ERROR.
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = "无操作权限";
                }
            }
            catch (Exception ex)
            {
                // Any exception in this method is turned into UNKNOWN with its message appended.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置组织管理员失败(OrgService.OrgSetAdmin())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

    }
}
