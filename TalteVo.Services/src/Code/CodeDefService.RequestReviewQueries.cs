/*
 * Serves two paged lookups over the code request records table, one for the request flow and one
 * for a reviewer's queue. Each method reads its paging, filter and order values from a dynamic
 * query and adds the optional filters to a FluentData select. It then runs a separate count(*)
 * whose hand-built WHERE text must mirror those filters. The method works out the page total from
 * that count and wraps everything in a Ret, with failures reported as DB_SELECT_ERROR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using FluentData;
using TalteVo.Core;


namespace TalteVo.Services.Code
{
    public partial class CodeDefService : DataService<CodeDefInfo>
    {
        /// <summary>
        /// Accepts a comma-separated list of word/dot names, each optionally followed by asc or
        /// desc, case-insensitively. For example "CN_S_STATE desc, CN_G_CODE_ID" passes, while
        /// anything with quotes, semicolons or parentheses throws ArgumentException. Null or empty
        /// input is returned unchanged.
        /// </summary>
        private static string ValidateOrderClause(string order)
        {
            if (string.IsNullOrEmpty(order)) return order;
            if (!Regex.IsMatch(order, @"^\s*[\w\.]+(\s+(asc|desc))?(\s*,\s*[\w\.]+(\s+(asc|desc))?)*\s*$", RegexOptions.IgnoreCase))
            {
                throw new ArgumentException("Invalid order clause.", "Order");
            }
            return order;
        }

        //代码申请流程上的分页查询
        public Ret CodeRequestGlQuery(dynamic query = null)
        {
            // The dynamic members are read before the try block, so a null query throws out of the
            // method instead of producing an error Ret.
            string SessionID = query.SessionID;
            string pageSize = query.PageSize;
            string Page = query.Page;
            string codeid = query.codeid;
            string codename = query.codename;
            string state = query.codestate;
            string note = query.note;
            string Order = query.Order;
            // Whatever codestate the caller sends is replaced here, so this query always filters
            // on the "通过" state.
            state = "通过";
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ISelectBuilder<CodeRequestRecInfo> sql = db.Select<CodeRequestRecInfo>("*").From("OI_CODE_REQUEST_REC");
                if (!(string.IsNullOrEmpty(codeid)))
                {
                    sql = sql.AndWhere("CN_G_CODE_ID=@codeid").Parameter("codeid", codeid);
                }
                if (!(string.IsNullOrEmpty(state)))
                {

                    sql = sql.AndWhere("CN_S_STATE=@state").Parameter("state", state);
                }
                if (!(string.IsNullOrEmpty(note)))
                {
                    // The opening parenthesis here is closed in the third OrWhere, so the three
                    // LIKE tests form one grouped condition sharing the single @note parameter,
                    // wrapped in % for a contains match.
                    sql = sql.AndWhere("(CN_S_NOTE like @note").Parameter("note", "%" + note + "%");
                    sql = sql.OrWhere("CN_S_RESULT like @note");
                    sql = sql.OrWhere("CN_S_CODE   like @note)");

                }

                // Page and PageSize go through Convert.ToInt32, so non-numeric text throws a
                // FormatException. ValidateOrderClause can also throw here; both land in the catch
                // below.
                sql = sql.Paging(Convert.ToInt32(Page), Convert.ToInt32(pageSize)).OrderBy(ValidateOrderClause(Order));
                List<CodeRequestRecInfo> list = sql.QueryMany(Reader_CodeRequestRecInfo);

                // This count is built separately from the select, so any filter added to or
                // removed from the select above must be changed here too, or Records and
                // TotalPages will disagree with Body.
                ICommand countCmd = db.Sql(" select count(*) from OI_CODE_REQUEST_REC where 1=1 " + (!string.IsNullOrEmpty(codeid) ? " and CN_G_CODE_ID=@codeid" : "")
                    + (!string.IsNullOrEmpty(state) ? " and CN_S_STATE=@state" : "") + (!string.IsNullOrEmpty(note) ? " and ( CN_S_NOTE like @note" : "") + (!string.IsNullOrEmpty(note) ? " or CN_S_RESULT like @note" : "") + (!string.IsNullOrEmpty(note) ? " or CN_S_CODE like @note)" : ""));
                if (!string.IsNullOrEmpty(codeid)) countCmd = countCmd.Parameter("codeid", codeid);
                if (!string.IsNullOrEmpty(state)) countCmd = countCmd.Parameter("state", state);
                if (!string.IsNullOrEmpty(note)) countCmd = countCmd.Parameter("note", "%" + note + "%");
                double count = countCmd.QuerySingle<double>();

                int Pagecount = 0;
                // Fewer records than one page, including zero, still report one page. Otherwise
                // count is a double, so 45 records at size 20 gives Ceiling(2.25) = 3. A page size
                // of 0 makes the division non-finite, and Convert.ToInt32 then throws into the
                // catch.
                if (count < Convert.ToInt32(pageSize))
                {
                    Pagecount = 1;
                }
                else
                {
                    Pagecount = Convert.ToInt32(Math.Ceiling(count / Convert.ToInt32(pageSize)));
                }
                ret.code = ResultCode.SUCCESS;
                ret.data = new { TotalPages = Pagecount.ToString(), Records = count.ToString(), CurPage = Page, Body = list };
                ret.msg = "";
            }
            catch (Exception e)
            {
                // Any exception, whether from SQL, parsing or order validation, becomes
                // DB_SELECT_ERROR with null data and the exception message appended.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询列表失败(CodeDefService.CodeRequestQuery())：" + e.Message;
                ret.data = null;
            }

            return ret;
        }


        //代码审核流程上的分页查询
        public Ret CodeReviewRequestQuery(dynamic query = null)
        {
            string SessionID = query.SessionID;
            string pageSize = query.PageSize;
            string Page = query.Page;
            string codeid = query.codeid;
            string codename = query.codename;
            string note = query.note;
            string Order = query.Order;
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ISelectBuilder<CodeRequestRecInfo> sql = db.Select<CodeRequestRecInfo>("*").From("OI_CODE_REQUEST_REC");
                if (!(string.IsNullOrEmpty(codeid)))
                {
                    sql = sql.AndWhere("CN_G_CODE_ID=@codeid").Parameter("codeid", codeid);
                }

                if (!(string.IsNullOrEmpty(note)))
                {
                    sql = sql.AndWhere("(CN_S_NOTE like @note").Parameter("note", "%" + note + "%");
                    sql = sql.OrWhere("CN_S_CODE like @note)");
                }
                // The reviewer queue is fixed to records in the "申请" state assigned to the current
                // session user's ID. These two conditions are always applied, whatever the
                // optional filters.
                sql = sql.AndWhere("CN_S_STATE=@state").Parameter("state", "申请"); ;
                sql = sql.AndWhere("CN_S_REVIEWER_ID=@review").Parameter("review", user.ID); ;
                sql = sql.Paging(Convert.ToInt32(Page), Convert.ToInt32(pageSize)).OrderBy(ValidateOrderClause(Order));

                List<CodeRequestRecInfo> list = sql.QueryMany(Reader_CodeRequestRecInfo);

                // Here the state is written inline as '申请', while the select binds it as a
                // parameter. Both must carry the same value for the count to match the rows
                // returned.
                ICommand countCmd = db.Sql(" select count(*) from OI_CODE_REQUEST_REC where 1=1 " + (!string.IsNullOrEmpty(codeid) ? " and CN_G_CODE_ID=@codeid" : "")
                    + (!string.IsNullOrEmpty(note) ? " and( CN_S_NOTE like @note" : "") + (!string.IsNullOrEmpty(note) ? " or CN_S_CODE like @note)" : "") + " and CN_S_STATE='申请' and CN_S_REVIEWER_ID=@review");
                if (!string.IsNullOrEmpty(codeid)) countCmd = countCmd.Parameter("codeid", codeid);
                if (!string.IsNullOrEmpty(note)) countCmd = countCmd.Parameter("note", "%" + note + "%");
                countCmd = countCmd.Parameter("review", user.ID);
                double count = countCmd.QuerySingle<double>();

                int Pagecount = 0;
                // Uses the same page rule as the request query: below one page's worth reports 1,
                // otherwise the count is divided by the page size and rounded up.
                if (count < Convert.ToInt32(pageSize))
                {
                    Pagecount = 1;
                }
                else
                {
                    Pagecount = Convert.ToInt32(Math.Ceiling(count / Convert.ToInt32(pageSize)));
                }
                ret.code = ResultCode.SUCCESS;
                ret.data = new { TotalPages = Pagecount.ToString(), Records = count.ToString(), CurPage = Page, Body = list };
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询列表失败(CodeDefService.CodeReviewRequestQuery())：" + e.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
