/*
 * Adds members to, or removes one member from, a group held by the NetDiskWebS web service, and
 * returns the outcome as a Ret. Each method checks its arguments, then fills an XML request
 * template from RequestConfig with escaped values and the current session user's ID, name and
 * session ID. It then calls the service and maps nErrCode to a result code. Exceptions are caught
 * and returned as UNKNOWN with the exception text instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FluentData;
using taltevo.service;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        /// <summary>
        /// Returns PARAM_ERROR, SUCCESS or UNKNOWN in ret.code; ret.data is always null.
        /// </summary>
        public Ret AddGroupMember(string group_id, List<DMSGroupMemberInfo> member)
        {
            var ret = new Ret();
            try
            {
                #region 参数校验
                if (string.IsNullOrEmpty(group_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加组成员失败，参数错误：group_id空";
                    ret.data = null;
                    return ret;
                }
                // An empty list passes this check, so the request is sent with an empty member
                // fragment.
                if (member == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加组成员失败，参数错误：member空";
                    ret.data = null;
                    return ret;
                }
                #endregion

                var user_info = UserSession.CurrentInfo.User;
                var strMember = "";
                // Each member becomes one GroupAddMember_Member fragment, appended in list order;
                // two members give two fragments back to back.
                foreach (var m in member) {
                    strMember += string.Format(RequestConfig.GroupAddMember_Member, EscapeXmlValue(m.Login), EscapeXmlValue(m.Name), EscapeXmlValue(m.Type)); 
                }
                var dmss = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // The group id is escaped and then wrapped in braces. strMember goes in without
                // escaping again because its parts were already escaped above.
                string requestXML = string.Format(RequestConfig.GroupAddMember,
                    "{" + EscapeXmlValue(group_id) + "}",
                    strMember,
                    EscapeXmlValue(user_info.ID),
                    EscapeXmlValue(user_info.Name),
                    EscapeXmlValue(user_info.SessionID));

                var dmsr = dmss.GroupAddMember(requestXML);
                // Only nErrCode 0 counts as success; any other value keeps the service's pszResult
                // text in msg.
                if (dmsr.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "NetDiskWebS.GroupAddMember:" + dmsr.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the user lookup, the template formatting or the web call,
                // ends here with its full ToString text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加组成员失败(DMSService.AddGroupMember)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Removes a single member, passed as one string, from the group and reports the result in
        /// the same Ret shape as AddGroupMember.
        /// </summary>
        public Ret DelGroupMember(string group_id, string member)
        {
            var ret = new Ret();
            try
            {
                #region 参数校验
                if (string.IsNullOrEmpty(group_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除组成员失败，参数错误：group_id空";
                    ret.data = null;
                    return ret;
                }
                // Unlike AddGroupMember, an empty string is rejected here as well as null.
                if (string.IsNullOrEmpty(member))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除组成员失败，参数错误：member空";
                    ret.data = null;
                    return ret;
                }
                #endregion
                var user_info = UserSession.CurrentInfo.User;  
                var dmss = new taltevo.service.NetDiskWebS.NetDiskWebS();
                string requestXML = string.Format(RequestConfig.GroupRemoveMember, 
                    "{" + EscapeXmlValue(group_id) + "}",
                    EscapeXmlValue(member),
                    EscapeXmlValue(user_info.ID),
                    EscapeXmlValue(user_info.Name),
                    EscapeXmlValue(user_info.SessionID));

                var dmsr = dmss.GroupRemoveMember(requestXML);
                if (dmsr.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;     
                }
                else { 
                    // A failure reported by the service comes back as PARAM_ERROR here, not
                    // UNKNOWN, with pszResult in msg.
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "NetDiskWebS.GroupRemoveMember:" + dmsr.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除组成员失败，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

    }
}
