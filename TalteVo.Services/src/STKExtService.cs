/*
 * Reads a user's frequent-contact groups, their members, the user's frequent crowds and their
 * members from two SOAP services, and maps each reply into plain data objects. Every public method
 * returns a Ret whose code, msg and data are set on each path: SUCCESS with a list, a specific
 * failure code, or UNKNOWN when an exception is caught. The contact-group calls go through OrgWebS
 * and parse an XML reply checked by ErrCode, while the crowd calls go through STKExtWebS and
 * deserialize a JSON body carried in a COIResponse. Each request identifies the caller by values
 * read from UserSession.CurrentInfo.User. Group members are not fetched with the group list;
 * UserContactGroupInfo.UserList loads them on first read by calling back into this service.
 */
using System;
using System.Collections.Generic;
using TalteVo.Core;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TalteVo.Services.STKExtWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 通讯录扩展服务类（包括常用联系人和常用群）。
    /// </summary>
    public class STKExtService
    {
        /// <summary>
        /// 得到常用联系人分组列表
        /// </summary>
        public Ret UserContactGroupList()
        {
            // Starts empty; each branch below fills code, msg and data before returning, so
            // callers can always check code first.
            Ret result = new Ret();
            try
            {
                // An exception from reading the session or from the service call below is caught
                // at the end and reported as ResultCode.UNKNOWN.
                UserInfo userinfo = UserSession.CurrentInfo.User;
                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                
                // The RequestConfig template is filled positionally with the user ID and then the
                // session ID, so its placeholders must follow that order.
                string request = string.Format(RequestConfig.UserContactGetGroupList,
                    userinfo.ID,
                    userinfo.SessionID);
                string strwsresult = ws.UserContactGetGroupList(request);

                // A null document means the reply could not be parsed as XML; the raw reply text
                // is appended to msg for diagnosis.
                XmlDocument doc = XmlFun.newDoc(strwsresult);
                if (doc == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "得到常用联系人分组失败，xml解析失败" + strwsresult;
                    result.data = null;
                    return result;
                }
                // ErrCode is compared as the string "0"; any other value is treated as a service
                // failure and reported with the reply's ErrInfo text.
                string errorcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errorcode == "0")
                {
                    List<UserContactGroupInfo> groupinfolist = new List<UserContactGroupInfo>();
                    // Each Group element, at any depth, becomes one UserContactGroupInfo holding
                    // only its ID and Name attributes; members are loaded later through UserList.
                    XmlNodeList nodelistgroup = doc.SelectNodes("//Group");
                    // If no Group elements match, the result is SUCCESS with an empty list, not
                    // null data.
                    if (nodelistgroup != null)
                    {
                        foreach (XmlNode nodegroup in nodelistgroup)
                        {
                            UserContactGroupInfo groupinfo = new UserContactGroupInfo();

                            groupinfo.ID = XmlFun.selectAttributValue(nodegroup, "ID");
                            groupinfo.Name = XmlFun.selectAttributValue(nodegroup, "Name");

                            groupinfolist.Add(groupinfo);
                        }
                    }

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = groupinfolist;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "得到常用联系人分组失败，" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    result.data = null;
                }   
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // ex.ToString() puts the exception type and stack trace into msg, not just the
                // message text.
                result.msg = "得常用联系人失败(STKExtService.GetContactList)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 得到常用联系人分组成员列表
        /// </summary>
        public Ret UserContantGroupMemberList(string group_id)
        {
            Ret result = new Ret();
            try
            {
                // A null or empty group id is rejected with PARAM_ERROR before any service call is
                // made.
                if (string.IsNullOrEmpty(group_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到常用联系人失败,参数错误：group_id空";
                    result.data = null;
                    return result;
                }

                UserInfo userinfo = UserSession.CurrentInfo.User;
                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                
                // The template is filled with the group id, the user ID and the session ID, in
                // that order.
                string request = string.Format(RequestConfig.UserContactGetGroupMember,
                    group_id,
                    userinfo.ID,
                    userinfo.SessionID);
                string strwsresult = ws.UserContactGetGroupMember(request);

                XmlDocument doc = XmlFun.newDoc(strwsresult);
                if (doc == null)
                {
                    result.code = ResultCode.XML_LOAD_ERROR;
                    result.msg = "得到常用联系人失败，xml解析失败，" + strwsresult;
                    result.data = null;
                    return result;
                }
                string errorcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errorcode == "0")
                {
                    List<UserContactGroupMemberInfo> userlist = new List<UserContactGroupMemberInfo>();
                    // Each User element becomes one member; every attribute is copied as a string
                    // exactly as selectAttributValue returns it, with no parsing of State, Level
                    // or Sex.
                    XmlNodeList nodelistuser = doc.SelectNodes("//User");
                    if (nodelistuser != null)
                    {
                        foreach (XmlNode nodeuser in nodelistuser)
                        {
                            UserContactGroupMemberInfo userinfolst = new UserContactGroupMemberInfo();

                            userinfolst.Login = XmlFun.selectAttributValue(nodeuser, "Login");
                            userinfolst.Name = XmlFun.selectAttributValue(nodeuser, "Name");
                            userinfolst.NamePY = XmlFun.selectAttributValue(nodeuser, "NamePY");
                            userinfolst.State = XmlFun.selectAttributValue(nodeuser, "State");
                            userinfolst.Level = XmlFun.selectAttributValue(nodeuser, "Level");
                            userinfolst.Sex = XmlFun.selectAttributValue(nodeuser, "Sex");
                            userinfolst.Mobile = XmlFun.selectAttributValue(nodeuser, "Mobile");
                            userinfolst.Email = XmlFun.selectAttributValue(nodeuser, "Email");
                            userinfolst.WeChat = XmlFun.selectAttributValue(nodeuser, "WeChat");

                            userlist.Add(userinfolst);
                        }
                    }

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = userlist;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "得到常用联系人失败，" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到常用联系人失败(STKExtService.UserContantGroupMemberList)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 得到常用群列表
        /// </summary>
        public Ret CrowdList()
        {
            Ret result = new Ret();
            try
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                STKExtWebS.STKExtWebS ws = new STKExtWebS.STKExtWebS();

                // The first placeholder is filled with an empty string, followed by the user ID,
                // the user name and the session ID. Unlike the OrgWebS requests, this one also
                // carries the user name.
                string request = string.Format(RequestConfig.CrowdGetList, "", userinfo.ID, userinfo.Name, userinfo.SessionID);
                // STKExtWebS returns a typed COIResponse with a numeric nErrCode and a string
                // body, not an XML text, so no XML parsing is needed here.
                COIResponse response = ws.CrowdGetList(request);

                if (response.nErrCode == 0)
                {
                    List<CrowdInfo> crowdinfolist = new List<CrowdInfo>();
                    // A null or empty body yields SUCCESS with an empty list. Otherwise the body
                    // is read as a JSON array whose objects map onto CrowdInfo fields, e.g.
                    // [{"ID":"7","Name":"team","IsAdmin":"1","MemCount":"3"}] gives one CrowdInfo.
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        crowdinfolist = JsonConvert.DeserializeObject<List<CrowdInfo>>(response.pszResult);
                    }

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = crowdinfolist;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure, msg carries both the numeric error code and the raw body text
                    // returned by the service.
                    result.msg = "得到常用群列表失败," + response.nErrCode + " " +response.pszResult;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到常用群列表失败(STKExtService.CrowdList)," + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 得到群成员列表
        /// </summary>
        public Ret CrowdUserList(string crowd_id)
        {
            Ret result = new Ret();
            try
            {
                // A null or empty crowd id is rejected with PARAM_ERROR before any service call is
                // made.
                if (string.IsNullOrEmpty(crowd_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到群成员失败，参数错误：id空";
                    result.data = null;
                    return result;
                }

                UserInfo userinfo = UserSession.CurrentInfo.User;
                STKExtWebS.STKExtWebS ws = new STKExtWebS.STKExtWebS();

                // Same template shape as CrowdList, but the first slot now carries the crowd id
                // instead of an empty string.
                string request = string.Format(RequestConfig.CrowdGetMember, crowd_id, userinfo.ID, userinfo.Name, userinfo.SessionID);
                COIResponse response = ws.CrowdGetMember(request);
                if (response.nErrCode == 0)
                {
                    List<CrowdUserInfo> crowduserinfolist = new List<CrowdUserInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // Each JSON object in the body becomes one CrowdUserInfo; IsAdmin stays
                        // text, as in CrowdInfo.
                        crowduserinfolist = JsonConvert.DeserializeObject<List<CrowdUserInfo>>(response.pszResult);
                    }

                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = crowduserinfolist;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "得到群成员失败," + response.nErrCode + " " + response.pszResult;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到群成员失败(STKExtService.CrowdUserList)," + ex.ToString();
                result.data = null;
            }
            return result;
        }
    }

    /// <summary>
    /// 常用联系人分组信息
    /// </summary>
    public class ContactGroupInfo
    {
        public string ID;

        public string Name;

        public List<ContactUserInfo> UserList;
    }

    /// <summary>
    /// 常用联系人分组用户信息
    /// </summary>
    public class ContactUserInfo
    {
        public string Login;

        public string Name;

        public string Sex;
    }

    /// <summary>
    /// 常用群信息
    /// </summary>
    public class CrowdInfo
    {
        public string ID;
        public string Name;
        
        /// <summary>
        /// 是否是群管理员，1是，0否
        /// </summary>
        public string IsAdmin;
        /// <summary>
        /// The member count is kept as the text the service sent, so callers must parse it to
        /// compare or add.
        /// </summary>
        public string MemCount;
    }

    /// <summary>
    /// 常用群内用户信息
    /// </summary>
    public class CrowdUserInfo
    {
        public string Login;
        public string Name;
        public string Sex;
        public string IsAdmin;
    }

    /// <summary>
    /// 常用联系人分组信息
    /// </summary>
    public class UserContactGroupInfo
    {
        public string ID;

        public string Name;

        /// <summary>
        /// Null means the members have not been loaded yet, or that the last load attempt failed.
        /// </summary>
        private List<UserContactGroupMemberInfo> userList;
        public List<UserContactGroupMemberInfo> UserList
        {
            get
            {
                // Members are loaded on the first read of UserList, not when the group is created
                // by UserContactGroupList.
                if (userList == null)
                {
                    userList = new List<UserContactGroupMemberInfo>();

                    // A new service instance is created for each load, and it uses the session
                    // that is current when the property is read, not when the group was listed.
                    STKExtService ext = new STKExtService();

                    // One web service call is made per group, on its first read; reading UserList
                    // for every group in a list of n groups therefore makes n calls.
                    Ret ret = ext.UserContantGroupMemberList(this.ID);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        // ret.data is dynamic and holds the List<UserContactGroupMemberInfo> built
                        // by UserContantGroupMemberList.
                        userList = ret.data;
                    }
                    else
                    {
                        // The field is reset to null before throwing, so the next read retries the
                        // call instead of returning a partly built list. The exception text joins
                        // the result code and msg.
                        userList = null;
                        throw (new Exception(ret.code + "，" + ret.msg));
                    }
                }
                // Later reads return the cached list without calling the service again.
                return userList;
            }
        }
    }

    /// <summary>
    /// 常用联系人分组成员信息
    /// </summary>
    public class UserContactGroupMemberInfo
    {
        public string Login;
        public string Name;
        public string NamePY;
        public string State;
        public string Level;
        public string Sex;
        public string Mobile;
        public string Email;
        public string WeChat;
    }
}
