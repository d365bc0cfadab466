/*
 * Base for the data services. It opens the FluentData context for sectionName on first use and
 * reuses it afterwards. It also derives a one-digit table suffix from a record id, either by
 * summing hex groups or, for ids without hyphens, through StringFun.strToInt.
 */
using FluentData;
using System;
using System.Linq;
using System.Web;

namespace ValdaNex
{
    public class DataService
    {
        #region Refactoring：to FluentData
        protected string sectionName;
        private IDbContext _db;
        public DataService() { }
        public DataService(string sectionName) { this.sectionName = sectionName; }
        protected IDbContext db
        {
            get
            {
                // Created on first access, then reused by every query this instance runs.
                if (_db == null)
                {
                    _db = Db.Context(sectionName);
                }
                return _db;
            }
        }
        #endregion


        #region 得到分表的指定标识符
        /// <summary>
        /// 得到项目指定Guid的后缀
        /// </summary>
        /// <param name="guid">项目ID</param>
        /// <returns></returns>
        public string GetTabMode(string guid)
        {
            if (guid.Contains("-"))
            {
                string[] strValue = guid.Split(new char[] { '-' });
                long lNum = 0;
                // Sums every hyphen-separated group except the last two, read as hex: for
                // "a-b-c-d" that is 10 + 11 = 21, giving "1".
                for (int i = 0; i < strValue.Length - 2; i++)
                {
                    uint uValue = Convert.ToUInt32(strValue[i], 16);
                    lNum += uValue;
                }
                return Convert.ToString(lNum % 10);
            }
            else
            {
                // Ids without hyphens go through the bit-count hash instead, so "AB" gives 4 and
                // the suffix "4".
                int ivalue = StringFun.strToInt(guid);
                return Convert.ToString(ivalue % 10);
            }
        }
        #endregion
    }
}
