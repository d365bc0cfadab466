namespace TalteVo.Services
{
    /// <summary>
    /// Yearly quota record. Capacity and Used are strings, so any arithmetic on them needs parsing
    /// first.
    /// </summary>
    public class ND
    {
        public string DTStart;// 年度开始时间
        public string UserID;// 年度创建者ID
        public string UserName;// 年度创建者姓名
        public string Active;// 年度是否激活-1=失效;1=有效
        public string Capacity;// 年度容量
        public string Used;// 年度已经使用的容量=年度容量-年度已用容量
        public string UnitID;// 部门ID
        public string UnitName;// 部门姓名
        public string CanClean;// 是否限制清算,0=是,-1=否
        public string Note;// 备忘
    }
}
