/*
 * Turns arbitration-organization queries and changes into XML request strings and sends each one
 * to the matching operation on a ZenvitiaWebS proxy, folding the outcome into a Ret with a code,
 * message and data. Every public method follows one path: read the current user from UserSession,
 * reject a null argument where one is checked, fill a RequestConfig template with escaped values
 * plus the user's ID, name and session ID, call the service, then map nErrCode 0 to SUCCESS and
 * anything else to WEBSERVICE_UNKNOWN_ERROR. Any exception is caught and reported as UNKNOWN, so
 * callers see failures only through Ret. No state is kept between calls, and the Reader_ methods
 * copy named FluentData columns into the plain data classes at the end.
 */
#region

using System;
using System.Collections.Generic;
using System.Security;
using FluentData;
using TalteVo.Core;
using TalteVo.Services.ZenvitiaWebS;

#endregion

namespace TalteVo.Services.Arbitrate
{
    public class ArbitrateService:DataService<ArbitrateOrgInfo>
    {
        /// <summary>
        /// 转义写入XML请求的文本
        /// </summary>
        private static string XmlText(string value)
        {
            // SecurityElement.Escape turns <, >, &, " and ' into XML entities, so "A&B" becomes
            // "A&amp;B" and user text cannot break the request template. Null is passed through,
            // and string.Format renders null as an empty string.
            return value == null ? null : SecurityElement.Escape(value);
        }

        #region 查询 - 得到仲裁机构 GetArbitrate

        /// <summary>
        /// 得到仲裁机构列表
        /// </summary>
        public Ret GetArbitrateList(string type)
        {
            // On success the service's pszResult text is returned as data without being parsed.
            // Only a null type is rejected; an empty string is escaped to empty and sent as is.
            var ret = new Ret();
            try
            {
                // The session is read before the argument check, so if reading it throws, the
                // catch reports UNKNOWN even when type is null.
                var userInfo = UserSession.CurrentInfo.User;
                if (type == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                var wss = new ZenvitiaWebS.ZenvitiaWebS();
                // string.Format arguments are positional: the escaped type, an empty string, the
                // literal "1", then the user's ID, name and session ID. Keep this order in step
                // with RequestConfig.ArbitOrgGetList.
                string method = string.Format(RequestConfig.ArbitOrgGetList, XmlText(type), "", "1", XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                COIResponse xml_method = wss.ArbitOrgGetList(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = xml_method.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The failure text joins the service's own result with the code. For example,
                    // pszResult "busy" with nErrCode 3 gives "busy,错误码：3", and a null pszResult
                    // leaves just ",错误码：3".
                    ret.msg = xml_method.pszResult+",错误码："+ xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept here, while the methods that use ex.ToString() also put
                // the exception type and stack trace into msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到仲裁机构列表失败(ArbitrateService.GetArbitrateList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 查询 - 得到仲裁机构基本信息 ArbitOrgGetInfo

        /// <summary>
        /// 得到仲裁机构基本信息
        /// </summary>
        public Ret ArbitOrgGetInfo(string arbitId)
        {
            // Same flow as GetArbitrateList. On success data is the service's pszResult for the
            // one organization named by arbitId.
            var ret = new Ret();
            try
            {
                var userInfo = UserSession.CurrentInfo.User;
                if (arbitId == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：arbitId空";
                    ret.data = null;
                    return ret;
                }
                var wss = new ZenvitiaWebS.ZenvitiaWebS();
                // Arguments by position: the escaped arbitId, the literal "1", then the current
                // user's ID, name and session ID.
                string method = string.Format(RequestConfig.ArbitOrgGetInfo, XmlText(arbitId), "1", XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                COIResponse xml_method = wss.ArbitOrgGetInfo(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = xml_method.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = xml_method.pszResult + ",错误码：" + xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() includes the exception type and stack trace, so this message can
                // be long.
                ret.msg = "得到仲裁机构信息失败(ArbitrateService.ArbitOrgGetInfo)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 创建 - 创建仲裁机构 ArbitCreate

        /// <summary>
        /// 创建仲裁机构
        /// </summary>
        public Ret ArbitOrgCreate(ArbitrateOrgInfo arbitrate)
        {
            var ret = new Ret();
            try
            {
                var userInfo = UserSession.CurrentInfo.User;
                if (arbitrate == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：arbitrate空";
                    ret.data = null;
                    return ret;
                }
                var wss = new ZenvitiaWebS.ZenvitiaWebS();

                var arb_mem = "";
                // A null arbitrateOrgMember list throws here and ends as UNKNOWN, while an empty
                // list leaves arb_mem empty. Each member appends one fragment, so two members give
                // two fragments in list order.
                foreach (ArbitrateOrgMemberInfo member in arbitrate.arbitrateOrgMember)
                {
                    arb_mem += string.Format(RequestConfig.ArbitOrgCreateMember, XmlText(member.CN_S_USER_LOGIN), XmlText(member.CN_S_USER_NAME));
                }
                // arb_mem is inserted without XmlText because every fragment was already escaped.
                // Escaping it again would turn "&amp;" into "&amp;amp;". CN_N_TYPE is an int, so
                // it needs no escaping.
                string method = string.Format(RequestConfig.ArbitOrgCreate, arbitrate.CN_N_TYPE, XmlText(arbitrate.CN_S_NAME), XmlText(arbitrate.CN_S_DESC), arb_mem, XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                // On success data is whatever pszResult the service returns for the new
                // organization.
                COIResponse xml_method = wss.ArbitOrgCreate(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = xml_method.pszResult;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = xml_method.pszResult + ",错误码：" + xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建仲裁机构失败(ArbitrateService.ArbitOrgCreate)：" + ex.ToString();
                ret.data = null;
            }
            return ret;

        }
        #endregion

        #region 修改 - 修改仲裁机构 ArbitOrgUpdate

        /// <summary>
        /// 修改仲裁机构
        /// </summary>
        public Ret ArbitOrgUpdate(ArbitrateOrgInfo arbitrate)
        {
            // The member lists on arbitrate are not read here; only ID, type, name and description
            // go into the request.
            var ret = new Ret();
            try
            {
                var userInfo = UserSession.CurrentInfo.User;
                if (arbitrate == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：arbitrate空";
                    ret.data = null;
                    return ret;
                }
                var wss = new ZenvitiaWebS.ZenvitiaWebS();
                
                // CN_G_ID selects the organization to change, and CN_N_TYPE is an int, so it is
                // formatted without escaping.
                string method = string.Format(RequestConfig.ArbitOrgUpdate,XmlText(arbitrate.CN_G_ID),arbitrate.CN_N_TYPE,XmlText(arbitrate.CN_S_NAME), XmlText(arbitrate.CN_S_DESC), XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                COIResponse xml_method = wss.ArbitOrgUpdate(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The caller's own CN_G_ID is returned rather than pszResult, so the caller
                    // gets back the ID it sent.
                    ret.data = arbitrate.CN_G_ID;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = xml_method.pszResult + ",错误码：" + xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改仲裁机构失败(ArbitrateService.ArbitOrgUpdate)：" + ex.ToString();
                ret.data = null;
            }
            return ret;

        }
        #endregion

        #region 删除 - 删除仲裁机构信息 ArbitrateDelete

        /// <summary>
        /// 删除仲裁机构信息
        /// </summary>
        /// <param name="arbitId"></param>
        /// <returns></returns>
        public Ret ArbitrateDelete(string arbitId)
        {
            var ret = new Ret();
            try
            {
                var userInfo = UserSession.CurrentInfo.User;
                if (arbitId == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：arbitId空";
                    ret.data = null;
                    return ret;
                }
                var wss = new ZenvitiaWebS.ZenvitiaWebS();
                // The delete request carries only the escaped ID and the user's identity.
                string method = string.Format(RequestConfig.ArbitOrgDelete, XmlText(arbitId), XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                COIResponse xml_method = wss.ArbitOrgDelete(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Deletion reports the service's pszResult as data, not arbitId.
                    ret.data = xml_method.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = xml_method.pszResult + ",错误码：" + xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除仲裁机构失败(ArbitrateService.ArbitrateDelete)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 操作 - 调用service增加成员 ArbitOrgAddMember
        /// <summary>
        /// 调用service增加成员
        /// </summary>
        /// <param name="arbitrate"></param>
        public Ret ArbitOrgAddMember(ArbitrateOrgInfo arbitrate)
        {
            // Nothing checks arbitrate for null here, so a null argument or a null
            // arbitrateOrgMember_add throws inside the try and returns UNKNOWN, not PARAM_ERROR.
            var ret = new Ret();
            try
            {
                var userInfo = UserSession.CurrentInfo.User;
                var wss = new ZenvitiaWebS.ZenvitiaWebS();
                
                var arb_mem = "";
                foreach (ArbitrateOrgMemberInfo member in arbitrate.arbitrateOrgMember_add)
                {
                    // Reuses the member fragment template from ArbitOrgCreate, so a member is
                    // written the same way whether added at creation or later. The fragments are
                    // escaped here and are therefore inserted raw below.
                    arb_mem += string.Format(RequestConfig.ArbitOrgCreateMember, XmlText(member.CN_S_USER_LOGIN), XmlText(member.CN_S_USER_NAME));
                }
                // CN_G_ID names the organization, and arb_mem goes in as the already-escaped
                // fragments.
                string method = string.Format(RequestConfig.ArbitOrgAddMember, XmlText(arbitrate.CN_G_ID), arb_mem, XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                COIResponse xml_method = wss.ArbitOrgAddMember(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success the organization's CN_G_ID is returned as data.
                    ret.data = arbitrate.CN_G_ID;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = xml_method.pszResult + ",错误码：" + xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加仲裁机构成员失败(ArbitrateService.ArbitOrgAddMember)：" + ex.ToString();
                ret.data = null;
            }
            return ret;

        }
        #endregion

        #region 操作 - 调用service移除成员 ArbitOrgRemoveMember
        /// <summary>
        /// 调用service移除成员
        /// </summary>
        /// <param name="arbitrate"></param>
        public Ret ArbitOrgRemoveMember(ArbitrateOrgInfo arbitrate)
        {
            // As in ArbitOrgAddMember, a null arbitrate or a null arbitrateOrgMember_remove ends
            // in the catch as UNKNOWN.
            var ret = new Ret();
            try
            {
                var userInfo = UserSession.CurrentInfo.User;
                var wss = new ZenvitiaWebS.ZenvitiaWebS();
                var arb_mem = "";
                // Only CN_S_USER_LOGIN is read. Logins are joined with ";" between them, so "a",
                // "b", "c" become "a;b;c", and an empty list sends an empty string.
                foreach (ArbitrateOrgMemberInfo member in arbitrate.arbitrateOrgMember_remove)
                {
                    // The separator is added only once arb_mem has text, so there is no leading
                    // ";". If the first login is null or empty, arb_mem stays empty and the next
                    // login also gets no separator.
                    if (!string.IsNullOrEmpty(arb_mem))
                    {
                        
                        arb_mem += ";";
                    }
                    arb_mem += member.CN_S_USER_LOGIN;
                }
                // Here the joined login string is plain text rather than prebuilt fragments, so it
                // is escaped as one value.
                string method = string.Format(RequestConfig.ArbitOrgRemoveMember, XmlText(arbitrate.CN_G_ID), XmlText(arb_mem), XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                COIResponse xml_method = wss.ArbitOrgRemoveMember(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = arbitrate.CN_G_ID;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = xml_method.pszResult + ",错误码：" + xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移除仲裁机构成员失败(ArbitrateService.ArbitOrgRemoveMember)：" + ex.ToString();
                ret.data = null;
            }
            return ret;

        }
        #endregion

        #region 查询 - 得到仲裁机构使用权限 ArbitrateGetAce

        /// <summary>
        /// 得到仲裁机构使用权限
        /// </summary>
        public Ret ArbitrateGetAce(string arbitId)
        {
            // Same request shape as ArbitOrgGetInfo (arbitId, the literal "1", user identity),
            // sent to ArbitOrgGetAce. The pszResult is returned unparsed.
            var ret = new Ret();
            try
            {
                var userInfo = UserSession.CurrentInfo.User;
                if (arbitId == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：arbitId空";
                    ret.data = null;
                    return ret;
                }
                var wss = new ZenvitiaWebS.ZenvitiaWebS();
                string method = string.Format(RequestConfig.ArbitOrgGetAce, XmlText(arbitId), "1", XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                COIResponse xml_method = wss.ArbitOrgGetAce(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = xml_method.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = xml_method.pszResult + ",错误码：" + xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到仲裁机构使用权限失败(ArbitrateService.ArbitrateGetAce())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 操作 - 设置仲裁机构使用权限 ArbitrateSetAce

        /// <summary>
        /// 设置仲裁机构使用权限
        /// </summary>
        public Ret ArbitrateSetAce(string arbitId, List<ArbitrateOrgAceInfo> arbitrateAceList)
        {
            var ret = new Ret();
            try
            {
                var userInfo = UserSession.CurrentInfo.User;
                if (arbitId == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：arbitId空";
                    ret.data = null;
                    return ret;
                }
                var wss = new ZenvitiaWebS.ZenvitiaWebS();

                var arb_ace = "";
                // A null arbitrateAceList throws and ends as UNKNOWN, and an empty list sends no
                // entries. CN_N_ACCESSOR_TYPE is an int and goes in unescaped, while the accessor
                // ID and name are escaped.
                foreach (ArbitrateOrgAceInfo arbitrateAce in arbitrateAceList)
                {
                    arb_ace += string.Format(RequestConfig.ArbitOrgSetAceEm, arbitrateAce.CN_N_ACCESSOR_TYPE, XmlText(arbitrateAce.CN_S_ACCESSOR_ID), XmlText(arbitrateAce.CN_S_ACCESSOR_NAME));
                }
                // arb_ace is inserted raw because each of its fragments was already escaped.
                string method = string.Format(RequestConfig.ArbitOrgSetAce, XmlText(arbitId), arb_ace, XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                COIResponse xml_method = wss.ArbitOrgSetAce(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // data echoes arbitId rather than pszResult.
                    ret.data = arbitId;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = xml_method.pszResult + ",错误码：" + xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置仲裁机构使用权限失败(ArbitrateService.ArbitrateSetAce())：" + ex.Message;
                ret.data = null;
            }
            return ret;

        }
        #endregion

        #region 操作 - 移除仲裁机构使用权限 ArbitrateDeleteAce

        /// <summary>
        /// 移除仲裁机构使用权限
        /// </summary>
        public Ret ArbitrateDeleteAce(string arbitId, List<ArbitrateOrgAceInfo> arbitrateAceList)
        {
            var ret = new Ret();
            try
            {
                var userInfo = UserSession.CurrentInfo.User;
                if (arbitId == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：arbitId空";
                    ret.data = null;
                    return ret;
                }
                var wss = new ZenvitiaWebS.ZenvitiaWebS();

                var arb_ace = "";
                foreach (ArbitrateOrgAceInfo arbitrateAce in arbitrateAceList)
                {
                    // Entries use the same ArbitOrgSetAceEm template as in ArbitrateSetAce, so
                    // both methods build identical entry lists. They differ only in the outer
                    // template and the service operation called.
                    arb_ace += string.Format(RequestConfig.ArbitOrgSetAceEm, arbitrateAce.CN_N_ACCESSOR_TYPE, XmlText(arbitrateAce.CN_S_ACCESSOR_ID), XmlText(arbitrateAce.CN_S_ACCESSOR_NAME));
                }
                string method = string.Format(RequestConfig.ArbitOrgRemoveAce, XmlText(arbitId), arb_ace, XmlText(userInfo.ID), XmlText(userInfo.Name), XmlText(userInfo.SessionID));

                COIResponse xml_method = wss.ArbitOrgRemoveAce(method);
                //响应
                if (xml_method.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Unlike ArbitrateSetAce, this returns pszResult rather than arbitId.
                    ret.data = xml_method.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = xml_method.pszResult + ",错误码：" + xml_method.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移除仲裁机构使用权限失败(ArbitrateService.ArbitrateDeleteAce())：" + ex.Message;
                ret.data = null;
            }
            return ret;

        }


        #endregion

        /// <summary>
        /// 仲裁机构基本信息
        /// </summary>
        /// <param name="arbitrateOrgInfo"></param>
        /// <param name="row"></param>
        public void Reader_ArbitrateOrgInfo(ArbitrateOrgInfo arbitrateOrgInfo, IDataReader row)
        {
            // Copies one row's columns by name into the given arbitrateOrgInfo, overwriting its
            // scalar fields. Its three member lists are left untouched.
            arbitrateOrgInfo.CN_G_ID = row.GetString("CN_G_ID");
            arbitrateOrgInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            arbitrateOrgInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            // The column is read as a 16-bit value and widened into the int field.
            arbitrateOrgInfo.CN_N_TYPE = row.GetInt16("CN_N_TYPE");
            arbitrateOrgInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            arbitrateOrgInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            // The create time is kept as text in "yyyy-MM-dd HH:mm:ss" form, on a 24-hour clock
            // and with no time zone.
            arbitrateOrgInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 仲裁机构成员信息
        /// </summary>
        /// <param name="arbitMemberInfo"></param>
        /// <param name="row"></param>
        public void Reader_ArbitrateOrgMemberInfo(ArbitrateOrgMemberInfo arbitMemberInfo, IDataReader row)
        {
            // Fills the organization ID plus the login and name fields, which are the two fields
            // the member fragment templates read.
            arbitMemberInfo.CN_G_ARBIT_ORG_ID = row.GetString("CN_G_ARBIT_ORG_ID");
            arbitMemberInfo.CN_S_USER_LOGIN = row.GetString("CN_S_USER_LOGIN");
            arbitMemberInfo.CN_S_USER_NAME = row.GetString("CN_S_USER_NAME");
        }
        /// <summary>
        /// 仲裁机构使用权限信息
        /// </summary>
        /// <param name="arbitrateAceInfo"></param>
        /// <param name="row"></param>
        public void Reader_ArbitrateOrgAceInfo(ArbitrateOrgAceInfo arbitrateAceInfo, IDataReader row)
        {
            arbitrateAceInfo.CN_G_ARBIT_ORG_ID = row.GetString("CN_G_ARBIT_ORG_ID");
            // The accessor type is read as 16-bit and widened to int. This is the same value
            // ArbitrateSetAce writes unescaped into each entry.
            arbitrateAceInfo.CN_N_ACCESSOR_TYPE = row.GetInt16("CN_N_ACCESSOR_TYPE");
            arbitrateAceInfo.CN_S_ACCESSOR_ID = row.GetString("CN_S_ACCESSOR_ID");
            arbitrateAceInfo.CN_S_ACCESSOR_NAME = row.GetString("CN_S_ACCESSOR_NAME");
        }

    }

    /// <summary>
    /// Carries one organization both ways: Reader_ArbitrateOrgInfo fills its scalar fields from a
    /// row, and the service methods read it to build requests.
    /// </summary>
    public class ArbitrateOrgInfo
    {
        /// <summary>
        /// 仲裁机构id
        /// </summary>
        public String CN_G_ID;
        /// <summary>
        ///仲裁机构名称
        /// </summary>
        public String CN_S_NAME;
        /// <summary>
        ///仲裁机构备注
        /// </summary>
        public string CN_S_DESC;
        /// <summary>
        /// 仲裁机构类型
        /// </summary>
        public int CN_N_TYPE;
        /// <summary>
        /// 作者
        /// </summary>
        public string CN_S_CREATOR;
        /// <summary>
        /// 作者名称
        /// </summary>
        public string CN_S_CREATOR_NAME;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CN_T_CREATE;
        /// <summary>
        /// 仲裁机构成员
        /// </summary>
        public List<ArbitrateOrgMemberInfo> arbitrateOrgMember;

        /// <summary>
        /// Members to add; only ArbitOrgAddMember reads this list, sending each entry's login and
        /// name.
        /// </summary>
        public List<ArbitrateOrgMemberInfo> arbitrateOrgMember_add;

        /// <summary>
        /// Members to remove; only ArbitOrgRemoveMember reads this list, and it uses just each
        /// entry's CN_S_USER_LOGIN.
        /// </summary>
        public List<ArbitrateOrgMemberInfo> arbitrateOrgMember_remove;
    }
    /// <summary>
    /// 仲裁机构成员
    /// </summary>
    public class ArbitrateOrgMemberInfo
    {
        /// <summary>
        /// 仲裁机构id
        /// </summary>
        public string CN_G_ARBIT_ORG_ID;

        /// <summary>
        /// 成员登录账户
        /// </summary>
        public string CN_S_USER_LOGIN;

        /// <summary>
        /// 成员名称
        /// </summary>
        public string CN_S_USER_NAME;

    }

    /// <summary>
    /// 仲裁机构使用权限
    /// </summary>
    public class ArbitrateOrgAceInfo
    {
        /// <summary>
        /// 仲裁机构id
        /// </summary>
        public string CN_G_ARBIT_ORG_ID;

        /// <summary>
        /// 使用用户角色类型
        /// </summary>
        public int CN_N_ACCESSOR_TYPE;

        /// <summary>
        /// 使用用户账户
        /// </summary>
        public string CN_S_ACCESSOR_ID;

        /// <summary>
        /// 使用用户名称
        /// </summary>
        public string CN_S_ACCESSOR_NAME;
    }
}
