namespace taltevo.service
{
    /// <summary>
    /// 文件信息
    /// </summary>
    public class UpFileInfo
    {
        //附件ID
        public string ID;
        //附件名称
        public string Name;
        //附件体积
        public string Size;
        //后缀名
        public string Extension;
        //全名ID+ 扩展名
        public string FullName;
        //文件创建时间
        public string FileTime;
        //文件MD5码
        public string FileMD5;
        //文件访问地址
        public string Url;
        //存储文件服务端
        public string FileServer;
    }
}
