/*
 * Defines data carriers for users, organizations and per-request session state. UserInfo holds a
 * user's identity and department fields. On first access it loads the user's organizations and
 * roles through UserService, keyed by ID, and caches them in private fields. UserSession reads and
 * writes a SessionInfo under the "UserSession" key of the current ASP.NET session. SessionInfo
 * pairs a UserInfo with a DMSSession. The remaining classes only hold the fields of query results.
 */
using System;
using System.Collections.Generic;

namespace taltevo.service
{
    /// <summary>
    /// 经由OA中转的用户信息
    /// </summary>
    [Serializable]
    public class UserInfo
    {
        /// <summary>
        /// Leaves every property null, including IsMbc, which only the full constructor sets.
        /// </summary>
        public UserInfo() { }
        public UserInfo(string id, string title,string name,string sessionid, string type, 
            string deptid, string deptname, string unitid, string unitname, string photo,
            string departfullcode, string departfullpath,string departinterfullcode)
        {
            this.ID = id;
            this.Title = title;
            this.Name = name;
            this.SessionID = sessionid;  
            this.Type = type;
            this.DeptID = deptid;
            this.DeptName = deptname;
            this.UnitID = unitid;
            this.UnitName = unitname;
            this.Photo = photo;
            this.departfullcode = departfullcode;
            this.departfullpath = departfullpath;
            this.departinterfullcode = departinterfullcode;
            // IsMbc is not a constructor parameter, so it always starts as "0" here, and callers
            // change it afterwards through its setter.
            this.IsMbc = "0";
        }
        public string departinterfullcode { get; set; }
        /// <summary>
        /// Caches behind AllOrg and AllRole. Null means either not loaded yet or the last load did
        /// not return SUCCESS.
        /// </summary>
        private List<OrgInfo> _allorg = null;
        private List<RoleInfo> _allrole = null;
        public NetDiskInfo NDdisk = null;
        public string IsMbc { get; set; }
        public string ID { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public string SessionID { get; set; }
        public string Type { get; set; }
        public string UnitID { get; set; }
        public string UnitName { get; set; }
        public string DeptID { get; set; }
        public string DeptName { get; set; }
        public string Photo { get; set; }
        public string EncryptPwd { get; set; }        //统一登录认证加密密码
        public string connIP{ get; set; }                  //函件客户端IP地址
        public string connName{ get; set; }                //函件客户端机器名称
        /// <summary>
        /// 相对编码组合
        /// </summary>
        public string departfullcode { get; set; }
        /// <summary>
        /// 相对路径组合
        /// </summary>
        public string departfullpath { get; set; }
        /// <summary>
        /// 用户的所有的部门
        /// </summary>
        public List<OrgInfo> AllOrg
        {
            get
            {
                // ID must be set before the first read, because it is the lookup key. If the
                // result is not SUCCESS, the cache stays null and the getter returns null. Each
                // later read then calls GetUserAllOrg again. A successful list is reused for the
                // life of this object, even if ID changes later.
                if (_allorg == null)
                {
                    UserService s = new UserService();
                    Ret r = s.GetUserAllOrg(ID);
                    if (r.code == ResultCode.SUCCESS)
                        _allorg = r.data;
                }
                return _allorg;
            }
        }
        /// <summary>
        /// 用户所有的角色
        /// </summary>
        public List<RoleInfo> AllRole
        {
            get
            {
                // Follows the same rule as AllOrg: only a SUCCESS result is cached, and any other
                // result returns null and retries on the next read.
                if (_allrole == null)
                {
                    UserService s = new UserService();
                    Ret r = s.GetUserRole(ID);
                    if (r.code == ResultCode.SUCCESS)
                        _allrole = r.data;
                }
                return _allrole;
            }
        }
    }
    /// <summary>
    /// 查询数据库的人员信息，属性同以下的相关联，不可修改。
    /// </summary>
    public class UserQueryInfo
    {
        public string Login;
        public string Name;
        public string NamePY;
        public string Sex;
        public string State;
        public string Level;
        public string Depart;
        public string Unit;
    }
    /// <summary>
    /// 传输给OA的人员信息，属性不可改变
    /// </summary>
    public class QueryUserInfo
    {
        public string Login;
        public string Name;
        public string NamePY;
        public string Sex;
        public string State;
        public string Level;
        public string Depart;
        public string Unit;
    }
    /// <summary>
    /// 组织信息对象 - 用于基础组织信息查询
    /// </summary>
    [Serializable]
    public class OrgInfo
    {
        public string ID;
        public string Code;
        public string SName;
        public string Name;
        public string Type;
        public string IsUnit;
        public string UnitType;
        public string Primary;
        public int SubOrgs;
        public int MemUsers;
    }
    public class SubordinateUserInfo
    {
        //p.login,p.name,p.state,p.sex,p.level,0 as issearch"
        public string Login;
        public string Name;
        public string State;
        public string Sex;
        public string Level;
        public string HasSubord;
        public string task_count;
    }
    public class SubordinateOrgInfo
    {
        //o.id,o.name,o.sname,o.isunit,o.unittype
        public string ID;
        public string Name;
        public string SName;
        public string IsUnit;
        public string UnitType;
    }
    public class UserInfo3
    {
        public string Login;
        public string Name;
    }
    /// <summary>
    /// 会话信息存储
    /// </summary>
    public class UserSession
    {
        /// <summary>
        /// 获取或设置当前用户信息
        /// </summary>
        public static SessionInfo CurrentInfo
        {
            get
            {
                // Needs an active HttpContext with session state enabled. Outside a request, or
                // without a session, HttpContext.Current or Session is null, and this line throws
                // NullReferenceException.
                System.Web.SessionState.HttpSessionState session = System.Web.HttpContext.Current.Session;
                object obj = session["UserSession"];
                // The as cast also yields null when the stored object is not a SessionInfo.
                // Callers therefore get null both for a missing entry and for one of the wrong
                // type.
                return obj == null ? null : obj as SessionInfo;
            }
            set
            {
                // Assigning null stores null under the key, which the getter then reports as no
                // session. The same key string must match the one the getter reads.
                System.Web.HttpContext.Current.Session["UserSession"] = value;
            }
        }
    }
    /// <summary>
    /// 存储在Session的信息
    /// </summary>
    [Serializable]
    public class SessionInfo
    {
        /// <summary>
        /// OA用户信息
        /// </summary>
        public UserInfo User;
        /// <summary>
        /// DMS用户信息
        /// </summary>
        public DMSSession DMS;
    }
}
