using System;
using System.Collections.Generic;

namespace taltevo.service
{
    /// <summary>
    /// 联系人信息
    /// </summary>
    public class ContactGroupInfo
    {
        /// <summary>
        /// UserList is a plain field with nothing filled in automatically.
        /// </summary>
        public string ID;
        public string Name;
        public List<ContactUserInfo> UserList;
    }

    /// <summary>
    /// 联系人
    /// </summary>
    public class ContactUserInfo
    {
        public string Login;
        public string Name;
        /// <summary>
        /// 男/女
        /// </summary>
        public string Sex;
    }

    /// <summary>
    /// 常用联系人分组信息
    /// </summary>
    public class UserContactGroupInfo
    {
        public string ID;
        public string Name;
        /// <summary>
        /// Backing field for UserList. It stays null until UserList is first read.
        /// </summary>
        private List<UserContactGroupMemberInfo> userList;
        //调用才去收查询，提高列表获取速度
        public List<UserContactGroupMemberInfo> UserList
        {
            // The first read makes a web service call under the current session. Later reads
            // return the cached list.
            get {
                if (userList == null)
                {
                    // The field is set to an empty list before the call; a failed lookup sets it back
                    // to null, so a later read asks again.
                    userList = new List<UserContactGroupMemberInfo>();
                    STKExtService s = new STKExtService();
                    Ret sRet = s.UserContantGroupMemberList(this.ID);
                    if (sRet.code == ResultCode.SUCCESS)
                    {
                        // sRet.data holds the member list built by UserContantGroupMemberList.
                        userList = sRet.data;
                    }
                    else
                    {
                        // A failed lookup surfaces as an exception from the property getter, so
                        // code that reads UserList, such as a serializer, must be ready for it.
                        userList = null;
                        throw new Exception(sRet.code + "，" + sRet.msg);
                    }
                }
                return userList;
            }
        }
    }

    
    /// <summary>
    /// 常用联系人组成员信息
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

    /// <summary>
    /// 常用群信息
    /// </summary>
    public class CrowdInfo
    {
        public string ID;
        public string Name;
        public string IsAdmin;
        public string MemCount;
    }

    /// <summary>
    /// 群用户信息
    /// </summary>
    public class CrowdUserInfo
    {
        /// <summary>
        /// 登录名
        /// </summary>
        public string Login;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 男/女
        /// </summary>
        public string Sex;
        /// <summary>
        /// 其他/群主
        /// </summary>
        public string IsAdmin;
    }
}
