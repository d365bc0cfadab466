namespace TalteVo.Services
{
    /// <summary>
    /// 上传文件信息
    /// </summary>
    public class UpFileInfo
    {
        /// <summary>
        /// GUID
        /// </summary>
        public string ID;
        /// <summary>
        /// 文件名
        /// </summary>
        public string Name;
        /// <summary>
        /// 文件大小
        /// </summary>
        public string Size;
        /// <summary>
        /// 扩展名 
        /// </summary>
        public string Extension;
        /// <summary>
        /// 文件全名
        /// </summary>
        public string FullName;
        /// <summary>
        /// 添加时间
        /// </summary>
        public string FileTime;
        /// <summary>
        /// 文件MD5加密值
        /// </summary>
        public string FileMD5;
        /// <summary>
        /// 服务器文件地址
        /// </summary>
        public string Url;
        /// <summary>
        /// 文件所在服务器标识
        /// </summary>
        public string FileServer;
    }
}
