/*
 * Describes one stored file by its server, directory, stored ID and original name.
 */
using System.Web;

namespace TalteVo.Services
{
    public class PackFileInfo
    {
        public string ID; //服务器上的文件名，区分大小写
        public string FileServer;
        public string Dir;
        public string Name; //原始文件名
    }
}
