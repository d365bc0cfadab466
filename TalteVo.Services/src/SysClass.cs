/*
 * Extends ClassInfo with an Em type, ID and name and the folder's permission string.
 */
namespace TalteVo.Services
{
    /// <summary>
    /// OI文件柜结构体定义
    /// </summary>
    public class SysClass:ClassInfo
    {
        public string EmType;
        public string EmID;
        public string EmName;
        public string Permit;//文件夹的权限
    }
}
