/*
 * Plain holder for a file's ID, file server, directory and file name.
 */
namespace taltevo.service
{
    public class PackFileInfo
    {
        public string ID;           //文件ID
        public string FileServer;       //文件服务ip 127.0.0.1
        public string Dir;            //文件服务的Root下的绝对路径
        public string Name;          //文件名称
    }
}
