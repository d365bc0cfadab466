/*
 * Carries a file's upload details, which Excel_ProFile puts into the create request.
 */
namespace TalteVo.Services.ExcelPort
{
    /// <summary>
    /// 用于存储文件上传基本信息
    /// </summary>
    public class Excel_ProFileInfo
    {
        public string ID;
        public string Server;
        public string Size;
        public string MD5;
        public string Time;
        public string Name;
    }
}
