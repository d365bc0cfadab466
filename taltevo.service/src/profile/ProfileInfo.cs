namespace taltevo.service.profile
{
    /// <summary>
    /// 个人详细信息，职责、角色等
    /// </summary>
    public class ProfileInfo
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string CN_S_USER_ID;

        /// <summary>
        ///  用户简介(个人岗位、职责、角色，只存储角色ID，存xml格式)
        /// </summary>
        public string CN_S_PROFILE;
    }
}
