using System;

namespace taltevo.service
{
    /// <summary>
    /// 角色
    /// </summary>
    [Serializable]
    public class RoleInfo
    {
        /// <summary>
        /// Filled from the ID attribute of each Body/Role element in RoleService.GetRoleList. It is
        /// the value later passed to GetRoleMember.
        /// </summary>
        public string ID;
        /// <summary>
        /// Filled from the Name attribute of the same Role element.
        /// </summary>
        public string Name;
    }

    /// <summary>
    /// 角色成员
    /// </summary>
    public class RoleMemberInfo
    {
        /// <summary>
        /// Login account, read from the Login attribute of each User element in
        /// RoleService.GetRoleMember.
        /// </summary>
        public string Login;
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name;
        /// <summary>
        /// 显示名
        /// </summary>
        public string DispName;
        /// <summary>
        /// 处长/副处长/处长秘书/临时处长/计统文/其它
        /// </summary>
        public string LeadType;
        /// <summary>
        /// 有效/停用
        /// </summary>
        public string State;
        /// <summary>
        /// 男/女
        /// </summary>
        public string Sex;
        /// <summary>
        /// 厅级/处级/科级/其它
        /// </summary>
        public string Level;
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile;
        /// <summary>
        /// 处室
        /// </summary>
        public string Depart;
        /// <summary>
        /// 机构
        /// </summary>
        public string Unit;
        /// <summary>
        /// 回执信息
        /// </summary>
        public string Sign;
    }

    /// <summary>
    /// 角色信息
    /// </summary>
    public class RoleInfo2
    {
        /// <summary>
        /// Filled by RoleService.GetRoleByName. ID, Name and Security come from attributes of a
        /// Role element, and Desc comes from a child node instead.
        /// </summary>
        public string ID;
        public string Name;
        public string Security;
        public string Desc;
    }
}
