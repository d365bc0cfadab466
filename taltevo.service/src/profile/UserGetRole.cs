using System;

namespace taltevo.service.profile
{
    /// <summary>
    /// 角色信息
    /// </summary>
    public class UserGetRole
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        public String ID;

        /// <summary>
        /// 角色名称
        /// </summary>
        public String Name;
    }
}
