/*
 * Opens a FluentData context on first use and maps a document ID to a one-digit table-name suffix.
 * The db property builds the context from sectionName once, then reuses it. GetTabMode turns a
 * dash-separated hex GUID, or any other ID read as a number, into a digit.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using FluentData;


namespace taltevo.service
{
    /// <summary>
    /// DataService 数据库关键业务方法 的摘要说明
    /// </summary>
    public class DataService
    {
        protected String sectionName;
        private IDbContext _db;

        public DataService()
        {
        }

        public DataService(string sectionName)
        {
            this.sectionName = sectionName;
        }

        protected IDbContext db
        {
            get {
                // The context uses sectionName as it stands on first access; the parameterless
                // constructor leaves it null.
                if (_db == null)
                {
                    _db = Db.Context(sectionName);
                }
                return _db;
            }
        }

        /// <summary>
        /// 文档编号转换为动态表名的后缀
        /// </summary>
        /// <param name="guid">文档ID</param>
        /// <returns>表名后缀</returns>
        public String GetTabMode(String guid)
        {
            if (guid.Contains("-"))
            {
                String[] aa = guid.Split('-');

                long nSum = 0;
                // Sums every hex group except the last two, e.g.
                // "0000000a-0001-0002-0000-000000000000" gives 10+1+2=13, suffix "3".
                for (int i = 0; i < (aa.Length - 2); i++)
                {
                    uint n32 = Convert.ToUInt32(aa[i], 16);
                    nSum += n32;
                }
                return Convert.ToString(nSum % 10);
            }
            else
            {
                // A negative number keeps its sign under %, so -13 gives "-3".
                int n = StringFun.strToInt(guid);
                return Convert.ToString(n % 10);
            }
        }
    }
}
