namespace TalteVo.Services
{
    //用户配置数据
    /// <summary>
    /// 用户配置数据
    /// </summary>
    public class ProfileInfo
    {
        /// <summary>
        /// 用户账号ID
        /// </summary>
        public string CN_S_USER_ID;

        /// <summary>
        /// 配置数据XML
        /// </summary>
        public string CN_S_PROFILE;

        /// <summary>
        /// Fields stay null until set; XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public ProfileInfo()
        {
        }
    }
}
