/*
 * Holds one named list style definition and its default flag.
 */
namespace TalteVo.Services
{ //列表样式实体
    public class GridStyle
    {
        public string Name;
        public string IsDefault;
        public string StyleDef;
    }

 
}
