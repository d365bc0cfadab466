/*
 * Holds one followed item as plain strings: its ID, the cabinet it sits in, several timestamps as
 * text, its name, note and file type with a type image.
 */
namespace TalteVo.Services
{
    /// <summary>
    /// 单个关注的信息
    /// </summary>
    public class Attention
    {
        public string ID;
        public string CabinetID;
        public string CabinetName;
        public string DTLastChange;
        public string DTAttend;
        public string DTLastView;
        public string Name;
        public string Note;
        public string Filetype;//文件类型
        public string FiletypeImg; 
    }
}
