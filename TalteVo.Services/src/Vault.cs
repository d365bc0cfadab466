/*
 * Flat view of one vault: its identity and status, file-type class, admin and creator details,
 * parent container, display style and extension settings, all held as strings.
 */
using System;

namespace TalteVo.Services
{
    public class Vault
    {
        /// <summary>
        /// 柜子ID
        /// </summary>
        public string ID;

        /// <summary>
        /// 柜子状态
        /// </summary>
        public string Status;

        /// <summary>
        /// 文件类型，FileTree的ID
        /// </summary>
        public string ClassID;
        public string Type;

        /// <summary>
        /// 文件类型名称
        /// </summary>
        public string ClassName;
        
        /// <summary>
        /// 柜长登录名
        /// </summary>
        public string AdminLogin;

        /// <summary>
        /// 柜长
        /// </summary>
        public string AdminName;

        public string Creator;
        public string CreatorName;
        public string DTCreate;
        public string PType;
        public string PID;
        public string PName;
        public string HasAce;
        public string ArchiveAdmin;
        /// <summary>
        /// Kept as a string like every other field here, so callers must parse it before counting
        /// or comparing.
        /// </summary>
        public string ArchiveObjCount;
        public string BkColor;
        public string ImgFontStyle;
        public string Name;
        public string Memo;

        /// <summary>
        /// Query attributes, the extended admin and the extended parameters are stored as raw
        /// strings, with no parsing done in this class.
        /// </summary>
        public string QueryClsAttr;
        public string ExtAdmin;
        public string ExtParam;
    }
}
