/*
 * Fetches the current user's contact groups, the members of one group, the user's crowds and the
 * members of one crowd, each returned inside a Ret. The two contact methods call OrgWebS and parse
 * XML, checking ErrCode before they read attributes. The two crowd methods call STKExtWebS, check
 * nErrCode and deserialize pszResult as JSON with Newtonsoft.Json. UserContactGroupList fills only
 * the ID and Name of each group, and reading a group's UserList property later calls
 * UserContantGroupMemberList with that ID and caches the members. Every method catches exceptions
 * and reports them as ResultCode.UNKNOWN instead of throwing.
 */
using System;
using System.Collections.Generic;
using taltevo.service.OIMoboxWebS;

namespace taltevo.service
{
    public class STKExtService
    {
        /// <summary>
        /// 获取当前用户的联系人分组列表
        /// </summary>
        /// <returns></returns>
        public Ret UserContactGroupList()
        {
            Ret r = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                // The template gets the user's ID and then SessionID; if there is no current user,
                // the dereference throws and the method ends in the catch.
                string req = string.Format(RequestConfig.UserContactGetGroupList, ui.ID, ui.SessionID);
                string outInfo1 = s.UserContactGetGroupList(req);
                System.Xml.XmlDocument doc1 = XmlFun.newDoc(outInfo1);
                if (doc1 == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    // When the reply cannot be loaded as XML, the raw reply text is appended to
                    // msg.
                    r.msg = "得到常用联系人分组失败，xml解析失败" + outInfo1;
                    r.data = null;
                    return r;
                }
                string sErrCode = XmlFun.selectNodeValue(doc1, "//ErrCode");
                if (sErrCode == "0")
                {
                    List<UserContactGroupInfo> result = new List<UserContactGroupInfo>();
                    // Group elements are matched at any depth, and zero matches give SUCCESS with
                    // an empty list.
                    System.Xml.XmlNodeList nodeList = doc1.SelectNodes("//Group");
                    if (nodeList != null)
                    {
                        foreach (System.Xml.XmlNode node in nodeList)
                        {
                            // Only ID and Name are set here; the group's UserList is fetched from
                            // the service the first time it is read.
                            UserContactGroupInfo gi = new UserContactGroupInfo();
                            gi.ID = XmlFun.selectAttributValue(node, "ID");
                            gi.Name = XmlFun.selectAttributValue(node, "Name");
                            result.Add(gi);
                        }
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = result;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Any ErrCode other than "0" becomes WEBSERVICE_UNKNOWN_ERROR, with the
                    // service's ErrInfo text kept in msg.
                    r.msg = "OrgWebS.UserContactGetGroupList：" + XmlFun.selectNodeValue(doc1, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得常用联系人失败(STKExtService.GetContactList)，" + ex.ToString();
                r.data = null;
            }

            return r;
        }


        /// <summary>
        /// 取得常用联系人组成员列表
        /// </summary>
        /// <param name="group_id">组ID</param>
        /// <returns></returns>
        public Ret UserContantGroupMemberList(string group_id)
        {
            Ret r = new Ret();
            try
            {
                // An empty group_id returns PARAM_ERROR without calling the service, and
                // UserContactGroupInfo.UserList turns that non-SUCCESS code into an exception.
                if (string.IsNullOrEmpty(group_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到常用联系人失败,参数错误：group_id空";
                    r.data = null;
                    return r;
                }
                UserInfo ui = UserSession.CurrentInfo.User;
                OrgWebS.OrgWebS s = new OrgWebS.OrgWebS();
                string req = string.Format(RequestConfig.UserContactGetGroupMember, group_id, ui.ID, ui.SessionID);
                string outInfo1 = s.UserContactGetGroupMember(req);
                System.Xml.XmlDocument doc1 = XmlFun.newDoc(outInfo1);
                if (doc1 == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "得到常用联系人失败，xml解析失败，" + outInfo1;
                    r.data = null;
                    return r;
                }
                string sErrCode = XmlFun.selectNodeValue(doc1, "//ErrCode");
                if (sErrCode == "0")
                {
                    List<UserContactGroupMemberInfo> result = new List<UserContactGroupMemberInfo>();
                    // Each User element at any depth in the reply becomes one
                    // UserContactGroupMemberInfo, filled entirely from its attributes.
                    System.Xml.XmlNodeList nodeList = doc1.SelectNodes("//User");
                    if (nodeList != null)
                    {
                        foreach (System.Xml.XmlNode node in nodeList)
                        {
                            UserContactGroupMemberInfo ugi = new UserContactGroupMemberInfo();
                            ugi.Login = XmlFun.selectAttributValue(node, "Login");
                            ugi.Name = XmlFun.selectAttributValue(node, "Name");
                            ugi.NamePY = XmlFun.selectAttributValue(node, "NamePY");
                            ugi.State = XmlFun.selectAttributValue(node, "State");
                            ugi.Level = XmlFun.selectAttributValue(node, "Level");
                            ugi.Sex = XmlFun.selectAttributValue(node, "Sex");
                            ugi.Mobile = XmlFun.selectAttributValue(node, "Mobile");
                            ugi.Email = XmlFun.selectAttributValue(node, "Email");
                            ugi.WeChat = XmlFun.selectAttributValue(node, "WeChat");
                            result.Add(ugi);
                        }
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    // On success, data is a List<UserContactGroupMemberInfo>, which
                    // UserContactGroupInfo.UserList stores as its cached list.
                    r.data = result;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "OrgWebS.UserContactGetGroupMember：" + XmlFun.selectNodeValue(doc1, "//ErrInfo");
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到常用联系人失败(STKExtService.UserContantGroupMemberList)，" + ex.ToString();
                r.data = null;
            }
            // This is also reached after an exception, and then it returns the UNKNOWN code and msg
            // set in the catch.
            return r;
        }

        /// <summary>
        /// 群列表
        /// </summary>
        /// <returns></returns>
        public Ret CrowdList() {
            Ret r = new Ret();
            try
            {
                UserInfo ui = UserSession.CurrentInfo.User;
                STKExtWebS.STKExtWebS s = new STKExtWebS.STKExtWebS();
                // The first template argument is an empty string, followed by the user's ID, Name
                // and SessionID.
                string req = string.Format(RequestConfig.CrowdGetList,"", ui.ID, ui.Name, ui.SessionID);
                STKExtWebS.COIResponse resInfo = s.CrowdGetList(req);
                // Here the error code is numeric, unlike the string ErrCode of the XML replies,
                // and 0 means success.
                if (resInfo.nErrCode == 0)
                {
                    List<CrowdInfo> result = new List<CrowdInfo>();
                    // A null or empty pszResult is not parsed, so data stays as the empty list
                    // created above.
                    if(!String.IsNullOrEmpty(resInfo.pszResult)){
                        // pszResult is parsed as a JSON array whose object keys map onto the
                        // public fields of CrowdInfo by name; text that is not valid JSON throws
                        // and ends in the catch with UNKNOWN.
                        result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrowdInfo>>(resInfo.pszResult);
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = result;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure, pszResult carries the service's message text, which is copied
                    // into msg.
                    r.msg = "STKExtWebS.CrowdGetList：" + resInfo.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg =  "得到常用群列表失败(STKExtService.CrowdList)," + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 群成员
        /// </summary>
        /// <param name="crowd_id">群ID</param>
        /// <returns></returns>
        public Ret CrowdUserList(string crowd_id) {
            Ret r = new Ret();
            try
            {
                // A null or empty crowd_id is rejected with PARAM_ERROR before the service is
                // called.
                if (string.IsNullOrEmpty(crowd_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到群成员失败，参数错误：id空";
                    r.data = null;
                    return r;
                }
                UserInfo ui = UserSession.CurrentInfo.User;
                STKExtWebS.STKExtWebS s = new STKExtWebS.STKExtWebS();
                // Unlike in CrowdList, the crowd ID fills the first template slot, followed by the
                // user's ID, Name and SessionID.
                string req = string.Format(RequestConfig.CrowdGetMember, crowd_id, ui.ID, ui.Name, ui.SessionID);
                STKExtWebS.COIResponse resInfo = s.CrowdGetMember(req);
                if (resInfo.nErrCode == 0)
                {
                    List<CrowdUserInfo> result = new List<CrowdUserInfo>();
                    if (!String.IsNullOrEmpty(resInfo.pszResult))
                    {
                        // Each JSON object becomes a CrowdUserInfo by field name; an empty
                        // pszResult leaves an empty list.
                        result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CrowdUserInfo>>(resInfo.pszResult);
                    }
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = result;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "STKExtWebS.CrowdGetMember：" + resInfo.pszResult;
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到群成员失败(STKExtService.CrowdUserList)," + ex.ToString();
                r.data = null;
            }
            return r;
        }
    }
}
