/*
 * Plain field records for seal applications: StampAppInfo holds an application's header,
 * StampAppAce one access grant, and StampAppCompose one placement item. The last two point back to
 * the application through CN_G_APP_ID. Every value, including times, offsets and sizes, is held as
 * a string, so callers parse and validate it themselves.
 */
namespace TalteVo.Services.StampApp
{
    /// <summary>
    /// 印章类
    /// </summary>
    public class StampAppInfo
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string CN_G_ID;
        /// <summary>
        /// 名称
        /// </summary>
        public string CN_S_NAME;
        /// <summary>
        /// 创建者
        /// </summary>
        public string CN_S_CREATOR;
        /// <summary>
        /// 创建者姓名
        /// </summary>
        public string CN_S_CREATOR_NAME;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CN_T_CREATE;
        /// <summary>
        /// ACE
        /// </summary>
        public string CN_C_ACE;
    }

    /// <summary>
    /// 应用访问类
    /// </summary>
    public class StampAppAce
    {
        /// <summary>
        /// 应用ID
        /// </summary>
        public string CN_G_APP_ID;
        /// <summary>
        /// 访问类型 N：人；G：用户组；O：机构
        /// </summary>
        public string CN_N_ACCESS_TYPE;
        /// <summary>
        /// 访问ID
        /// </summary>
        public string CN_S_ACCESS_ID;
        /// <summary>
        /// 访问名称
        /// </summary>
        public string CN_S_ACCESS_NAME;
    }

    /// <summary>
    /// 印章应用组成
    /// </summary>
    public class StampAppCompose
    {
        /// <summary>
        /// Matches the owning application's CN_G_ID, which is how entries are grouped under one
        /// application.
        /// </summary>
        public string CN_G_APP_ID;
        public string CN_G_DEF_ID;
        public string CN_S_POS;
        /// <summary>
        /// The offsets and font size are kept as strings, so any arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string CN_N_OFFSET_X;
        public string CN_N_OFFSET_Y;
        public string CN_N_FONT_SIZE;
        public string CN_C_PERSON;
        public string CN_C_DEPARTMENT;
        public string CN_C_DATETIME;

        public string CN_S_NAME;
    }
}
