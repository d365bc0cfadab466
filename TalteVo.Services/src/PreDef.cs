/*
 * Describes one built-in item by its type, ID and name, plus a capacity string.
 */
namespace TalteVo.Services
{
    public class PreDef
    {
        public string EmItemType;// 内置项类型：1--部门
        public string EmItemID;// 内置项id
        public string EmItemName;// 内置项名
        public string Capacity;// 容量
    }
}
