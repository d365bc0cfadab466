/*
 * Holds a user's identity, unit and department data, along with records for search conditions and
 * local machine details. UserInfo is serializable and exposes plain properties that its
 * constructor or setters fill in. It also has three ID arrays that call UserService on first read
 * and keep the result in private fields. Those reads use ID, and two of them also use SessionID,
 * so both must be set before first access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace TalteVo.Services
{
    /// <summary>
    /// 用户信息
    /// </summary>
    [Serializable]
    public class UserInfo
    {
        /// <summary>
        /// Caches for the lazily loaded arrays, where null means not yet loaded. They are set only
        /// after a successful call, so a failed lookup is retried on the next read. Once set they
        /// are never cleared, even if ID or SessionID later change.
        /// </summary>
        private string[] _allOrgID;
        private string[] _allUnitID;
        private string[] _allRoleID;
        public NetDiskInfo NDdisk;

        public UserInfo()
        { }
        /// <summary>
        /// Each argument goes to its matching property one to one, but department ID and name come
        /// before unit ID and name in the parameter list. AdminOrgInfo, EncryptPwd and the
        /// connection fields stay null.
        /// </summary>
        public UserInfo(string id, string title, string name, string sessionid,
            string type, string deptid, string deptname, string unitid, string unitname, string photo)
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
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 用户代码(工号)
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 会话ID，需要服务方生成并记录并关联会话时间，下次登录后重新生成
        /// </summary>
        public string SessionID { get; set; }

        /// <summary>
        /// 人员类型 0内部 1外部
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 分管部门0
        /// </summary>
        public List<OrgInfo> AdminOrgInfo { get; set; }

        /// <summary>
        /// 人员单位ID，查询orginfo数据支持子函数查询
        /// </summary>
        public string UnitID { get; set; }
        /// <summary>
        /// 人员单位名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 人员所在部门ID
        /// </summary>
        public string DeptID { get; set; }
        /// <summary>
        /// 人员所在部门名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// 头像图片
        /// </summary>
        public string Photo { get; set; }

        /// <summary>
        /// 用户的所有分管部门ID
        /// </summary>
        public string[] AllOrgID
        {
            get
            {
                // The first read calls GetUserAllOrg with the user and session, and later reads
                // return the cached array.
                if (_allOrgID == null)
                {
                    UserService _us = new UserService();
                    Ret r = _us.GetUserAllOrg(this.ID, this.SessionID);
                    if (r.code == ResultCode.SUCCESS)
                    {
                        // The returned dictionary's keys are the org IDs, and its values are
                        // dropped.
                        _allOrgID = (r.data as Dictionary<string, string>).Keys.ToArray<string>();
                    }
                    else
                    {
                        // Any non-success code ends the read with an exception carrying the code
                        // and message, leaving the cache null.
                        throw new Exception("获取人员组织结构失败(" + r.code + ")：" + r.msg);
                    }
                }
                return _allOrgID;
            }
        }

        /// <summary>
        /// 用户的所有分管单位ID
        /// </summary>
        public string[] AllUnitID
        {
            get
            {
                if (_allUnitID == null)
                {
                    UserService _us = new UserService();
                    Ret r = _us.GetUserAllOrgInfo(this.ID, this.SessionID);
                    if (r.code == ResultCode.SUCCESS)
                    {
                        // Only entries whose IsUnit is exactly the string "1" count as units, so
                        // for three entries flagged "1", "0", "1" the array holds the first and
                        // third IDs in list order.
                        _allUnitID = (r.data as List<OrgInfo>).Where(_unit => _unit.IsUnit == "1")
                            .ToList().ConvertAll(_unit => _unit.ID).ToArray();
                    }
                    else
                    {
                        throw new Exception("获取人员组织结构失败(" + r.code + ")：" + r.msg);
                    }
                }
                return _allUnitID;
            }
        }

        /// <summary>
        /// 用户的所有角色ID
        /// </summary>
        public string[] AllRoleID
        {
            get
            {
                if (_allRoleID == null)
                {
                    UserService _us = new UserService();
                    // Unlike the other two lookups, roles are fetched with the user ID alone,
                    // without the session ID.
                    Ret r = _us.GetUserRole(this.ID);
                    if (r.code == ResultCode.SUCCESS)
                    {
                        _allRoleID = (r.data as Dictionary<string, string>).Keys.ToArray<string>();
                    }
                    else
                    {
                        throw new Exception("得到人员角色失败(" + r.code + ")：" + r.msg);
                    }
                }
                return _allRoleID;
            }
        }
        /// <summary>
        /// 加密后的密码
        /// </summary>
        public string EncryptPwd { get; set; }
        /// <summary>
        /// 连接IP
        /// </summary>
        public string connIP { get; set; }
        /// <summary>
        /// 连接电脑名称
        /// </summary>
        public string connName { get; set; }
    }

    /// <summary>
    /// Plain record of public string fields used as user search conditions, with no logic of its
    /// own.
    /// </summary>
    public class QueryUserInfo
    {//用户查询数据条件处理
        public string Login;//登陆名
        public string Name;//姓名
        public string NamePY;//姓名首字母
        public string Sex;//性别
        public string State;//禁用状态
        public string Level;//级别
        public string Depart;//单位
        public string Unit;//部门

    }
    /// <summary>
    /// Plain record of a machine's IP, MAC and CName with no behavior.
    /// </summary>
    public class LocalInfo
    {
        public string IP;
        public string MAC;
        public string CName;
    }
}
