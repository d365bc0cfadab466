using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using TalteVo.Core;
using FluentData;

namespace TalteVo.Services.Code
{
    public partial class CodeDefService : DataService<CodeDefInfo>
    {
        /// <summary>
        /// 列表查询方法
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret CodeRequestQuery(object query = null)
        {
            // Each value is read from the caller's anonymous object through dynamic binding, so
            // every one of these properties must exist and hold a string or null. Because these
            // reads sit outside the try block, a null query or a missing property throws to the
            // caller instead of producing an error Ret.
            string sessionID = (query as dynamic).SessionID;
            string pageSize = (query as dynamic).PageSize;
            string page = (query as dynamic).Page;
            string datacodeid = (query as dynamic).codeid;
            string codename = (query as dynamic).codename;
            string codestate = (query as dynamic).codestate;
            string note = (query as dynamic).note;
            string order = (query as dynamic).Order;
            Ret ret = new Ret();
            try
            {
                // The current user's ID is added as a filter below, so the list only ever shows
                // requests filed by the signed-in applicant.
                UserInfo _us = UserSession.CurrentInfo.User;

                ISelectBuilder<CodeRequestRecInfo> sqlStr = db.Select<CodeRequestRecInfo>("*").From("OI_CODE_REQUEST_REC");
                if (!string.IsNullOrEmpty(datacodeid))
                {
                    sqlStr = sqlStr.AndWhere("CN_G_CODE_ID=@codeid").Parameter("codeid", datacodeid);
                }
                if (!string.IsNullOrEmpty(codestate))
                {
                    sqlStr = sqlStr.AndWhere("CN_S_STATE=@state").Parameter("state", codestate);
                }
                if (!string.IsNullOrEmpty(note))
                {
                    // The opening parenthesis here and the closing one on the third clause wrap
                    // the three LIKE tests into one OR group. That keeps the group from overriding
                    // the code-ID, state and applicant conditions joined with AND.
                    sqlStr = sqlStr.AndWhere("(CN_S_NOTE like @note1").Parameter("note1", "%" + note + "%");
                    sqlStr = sqlStr.OrWhere("CN_S_RESULT like @note2").Parameter("note2", "%" + note + "%");
                    sqlStr = sqlStr.OrWhere("CN_S_CODE   like @note3)").Parameter("note3", "%" + note + "%");
                }
                sqlStr = sqlStr.AndWhere("CN_S_APPLICANT_ID=@applicantid").Parameter("applicantid", _us.ID);
                // OrderBy takes raw SQL text rather than a parameter, so the sort expression is
                // checked against a column-list pattern first. The ArgumentException is caught
                // below and returned as a failed query.
                if (!IsOrderByClause(order))
                {
                    throw new ArgumentException("Order");
                }
                // Convert.ToInt32 turns a null page or page size into 0, and non-numeric text
                // throws a FormatException that the catch reports.
                sqlStr = sqlStr.Paging(Convert.ToInt32(page), Convert.ToInt32(pageSize)).OrderBy(order);

                List<CodeRequestRecInfo> urs = sqlStr.QueryMany(Reader_CodeRequestRecInfo);
                // The count query must repeat the same filters and parameter names as the builder
                // above, or the total will not match the paged rows.
                IDbCommand countCmd = db.Sql("select count(*) from OI_CODE_REQUEST_REC where 1=1 " +
                    (!string.IsNullOrEmpty(datacodeid) ? " and CN_G_CODE_ID=@codeid" : "") +
                    (!string.IsNullOrEmpty(codestate) ? " and CN_S_STATE=@state" : "") +
                    (!string.IsNullOrEmpty(note) ? " and ( CN_S_NOTE like @note1" : "") +
                    (!string.IsNullOrEmpty(note) ? " or CN_S_RESULT like @note2" : "") +
                    (!string.IsNullOrEmpty(note) ? " or CN_S_CODE like @note3)" : "") +
                    " and CN_S_APPLICANT_ID=@applicantid");
                if (!string.IsNullOrEmpty(datacodeid))
                {
                    countCmd = countCmd.Parameter("codeid", datacodeid);
                }
                if (!string.IsNullOrEmpty(codestate))
                {
                    countCmd = countCmd.Parameter("state", codestate);
                }
                if (!string.IsNullOrEmpty(note))
                {
                    countCmd = countCmd.Parameter("note1", "%" + note + "%");
                    countCmd = countCmd.Parameter("note2", "%" + note + "%");
                    countCmd = countCmd.Parameter("note3", "%" + note + "%");
                }
                countCmd = countCmd.Parameter("applicantid", _us.ID);
                // The count is read as a double so that the division below keeps its fraction
                // before rounding up.
                double totalcount = countCmd.QuerySingle<double>();

                int pagecount = 0;
                // Fewer rows than one page, including zero rows, still report one page. Otherwise,
                // for example, 25 rows with a page size of 10 give 25/10 = 2.5, which rounds up to
                // 3.
                if (totalcount < Convert.ToInt32(pageSize))
                {
                    pagecount = 1;
                }
                else
                {
                    pagecount = (int)Math.Ceiling((double)(totalcount / Convert.ToInt32(pageSize)));
                }

                ret.code = ResultCode.SUCCESS;
                ret.data = new
                {
                    TotalPages = pagecount.ToString(), //最大页数
                    Records = totalcount.ToString(),//总记录数
                    CurPage = page,//当前页
                    Body = urs,//数据
                };
                ret.msg = "";
            }
            catch (Exception e)
            {
                // Any failure in the try block, including the order-clause check, is reported with
                // this code and the exception message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询列表失败(CodeDefService.CodeRequestQuery())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// An empty or null order is accepted. Otherwise the whole string must be a comma-separated
        /// list of column names, so "t.[Name] DESC, Id" passes and "Id; x" fails.
        /// </summary>
        private static bool IsOrderByClause(string order)
        {
            if (string.IsNullOrEmpty(order))
            {
                return true;
            }
            // Each item is an optional table or alias prefix, a column identifier (either may be
            // in brackets), and an optional ASC or DESC, with spaces allowed around it.
            const string item = @"\s*(\[?[A-Za-z_][A-Za-z0-9_]*\]?\.)?\[?[A-Za-z_][A-Za-z0-9_]*\]?(\s+(ASC|DESC))?\s*";
            return Regex.IsMatch(order, "^" + item + "(," + item + ")*$", RegexOptions.IgnoreCase);
        }
    }
}
