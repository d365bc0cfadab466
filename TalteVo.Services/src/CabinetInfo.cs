namespace TalteVo.Services
{
    /// <summary>
    /// Every field is text, so flags such as Status, PType and FoundMode are compared as strings
    /// like "1" or "-1", not as numbers.
    /// </summary>
    public class CabinetInfo
    {
        public string ID;// 柜子ID
        public string PID;// 父文件柜
        public string PName;// 父文件柜名
        public string PType;// 父容器类型,1-文件柜,2-组织机构
        public string IsUnit;// 是否是组织
        public string Capacity;// 柜子容量
        public string Used;// 柜子已用容量
        public string FileSFlag;// 是否开启加密文件功能
        public string AdminLogin;// 柜长登录名
        public string AdminName;// 柜长名
        public string RecycleAdminLogin;// 回收站管理员登录名
        public string RecycleAdminName;// 回收站管理员名
        public string HasAce;// 是否存在下级柜子
        public string Permit;// 当前用户在该柜子上的权限
        public string Status;// 状态-1=失效;1=有效
        public string Name;// 柜子名称
        public string Group;// 柜子分组名
        public string Memo;// 备忘
        public string BkColor;// 背景颜色
        public string ImgFontStyle;// 文字底图样式
        public string ArchiveAdmin;// 归档审核员登录名
        public string DownloadAudit;//下载国产安全审核开关标识(1:开启，0：关闭,默认-1为关闭状态)
        public string FTR;// 文件类型树名称
        public string FileCount;// 柜内文件数量小于0时表示计算错误
        public string FoundMode;// 归档模式:1-创建模式,2-编辑模式
        public string EnableDocMonitor;// 启用档案文件监控

        public string DTCreate;
        public string Order;
    }

    public class Cabinet : CabinetInfo
    {
        public string Creator;// 创建者ID
        public string CreatorName;// 创建者用户名
        /// <summary>
        /// This Order hides CabinetInfo.Order. Code holding a Cabinet typed as CabinetInfo reads
        /// and writes the base field, so the two values can differ.
        /// </summary>
        public string Order;// 指定排序方式："1"-时间倒序,"2"-时间顺序,"3"-文件名顺序,"4"-文件名倒序,"5"-文件的容量顺序,"6"-文件的容量倒序,"7"-文件的类型顺序,"8"-文件的类型倒序
    }
}
