namespace TalteVo.Core
{
    /// <summary>
    /// DataService of TalteVo.Core: ValdaNex's DataService (db, GetTabMode), typed by the
    /// service's info class.
    /// </summary>
    public class DataService<T> : ValdaNex.DataService
    {
        public DataService() { }
        public DataService(string sectionName) : base(sectionName) { }
    }
}
