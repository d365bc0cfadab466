/*
 * Returns one page of OI_CODE_REGISTER rows, filtered by an optional code id, a note text matched
 * against either CN_S_NOTE or CN_S_CODE, and a caller-supplied where clause, together with total
 * record and page counts. The row query and the count query build the same filters separately, so
 * any change to one filter must be repeated in the other. A small helper also returns a new GUID
 * as a string.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data;

namespace taltevo.service
{
    public partial class CodeDefService : DataService
    {
        public Ret CodeRegisterQuery(dynamic query = null)
        {
            // These fields are read before the try block, so an error while reading them reaches
            // the caller as an exception rather than as a Ret.
            string pageSize = query.PageSize;
            string page = query.Page;
            string codeid = query.codeid;
            string codename = query.codename;
            string note = query.note;
            string order = query.Order;
            string where = query.where;

            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                var q = db.Select<CodeRegisterInfo>("*")
                   .From("OI_CODE_REGISTER");

                if (!string.IsNullOrEmpty(codeid))
                {
                    q = q.AndWhere("CN_G_CODE_ID=@codeid").Parameter("codeid", codeid);
                }

                if (!string.IsNullOrEmpty(note))
                {
                    // The opening parenthesis here and the closing one in OrWhere group the two
                    // LIKE tests, so the OR stays inside the AND chain; one note parameter serves
                    // both.
                    q = q.AndWhere("(CN_S_NOTE like @note");
                    q = q.OrWhere("CN_S_CODE   like @note)").Parameter("note", "%" + note + "%");
                }

                // A where text rejected by this check ends the call with PARAM_ERROR before any
                // query runs.
                if (!ValdaNex.SqlCondition.IsSafe(where))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：where";
                    ret.data = null;
                    return ret;
                }

                if (!string.IsNullOrEmpty(where))
                {
                    q = q.AndWhere( where);
                }

                // A page or size that does not convert to an integer throws and is reported as
                // DB_SELECT_ERROR.
                q = q.Paging(Convert.ToInt32(page), Convert.ToInt32(pageSize))
                   .OrderBy(CheckOrder(order));

                var rs = q.QueryMany(Reader_CodeRegisterInfo);

                var ss = db.Sql("select count(*) from OI_CODE_REGISTER where 1=1 " +
                 (!string.IsNullOrEmpty(codeid) ? " and CN_G_CODE_ID=@codeid" : "")
                + (!string.IsNullOrEmpty(note) ? " and ( CN_S_NOTE like @note" : "")
                + (!string.IsNullOrEmpty(note) ? " or CN_S_CODE like @note)" : "")
                + (!string.IsNullOrEmpty(where) ? " and " + where : ""));

                if (!string.IsNullOrEmpty(codeid))
                {
                    ss = ss.Parameter("codeid", codeid);
                }

                if (!string.IsNullOrEmpty(note))
                {
                    ss = ss.Parameter("note", "%" + note + "%");
                }

                double records = ss.QuerySingle<double>();

                var totalpage = 0;

                // Fewer records than one page, including zero, gives one page; otherwise 25
                // records at size 10 gives 2.5, rounded up to 3.
                if (records < Convert.ToInt32(pageSize))
                {
                    totalpage = 1;
                }
                else
                {
                    var totalp = records / Convert.ToInt32(pageSize);
                    totalpage = (int)Math.Ceiling(totalp);
                }
                ret.code = ResultCode.SUCCESS;
                ret.data = new
                {
                    totalpage = totalpage.ToString(),
                    records = records.ToString(),
                    page = page,
                    rows = rs
                };
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询列表失败(CodeDefService.CodeRequestQuery())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Produces the standard 36-character hyphenated GUID text.
        /// </summary>
        public string NewGuid() {

            string guid = "";
            guid += Guid.NewGuid().ToString();
            guid = guid == null ? "" : guid;
            return guid;
            
        
        
        }

    }

}
