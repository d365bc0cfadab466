/*
 * Returns one page of code request records filed by the logged-in user, with optional filters for
 * code id, state and a note text that is also searched in the result and code columns. Two queries
 * run against OI_CODE_REQUEST_REC with the same filters: a paged select that fills the rows and a
 * count that gives the total and the page count. The sort text is checked by CheckCodeRequestOrder
 * before it reaches the query. The outcome, or any error, is wrapped in a Ret.
 */
using FluentData;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;

namespace taltevo.service
{
    public partial class CodeDefService : DataService
    {
        //获取国政编码申请

        public Ret CodeRequestQuery(dynamic query = null)
        {
            string pageSize = query.SessionID;
            pageSize = query.PageSize;
            string currentPage = query.Page;
            string codeid = query.codeid;
            string codename = query.codename;
            string codestate = query.codestate;
            string note = query.note;
            string order = query.Order;

            Ret ret = new Ret();

            try
            {

                UserInfo user = UserSession.CurrentInfo.User;
                // Each filter below is added only when its input is non-empty, so a request with
                // no filters lists all of the user's records.
                ISelectBuilder<CodeRequestRecInfo> codeRequestSelect = db.Select<CodeRequestRecInfo>("*")
                    .From("OI_CODE_REQUEST_REC");

                if (!string.IsNullOrEmpty(codeid))
                {
                    codeRequestSelect = codeRequestSelect.AndWhere("CN_G_CODE_ID=@codeid").Parameter("codeid", codeid, DataTypes.Object, ParameterDirection.Input, 0);
                }
                if (!string.IsNullOrEmpty(codestate))
                {
                    codeRequestSelect = codeRequestSelect.AndWhere("CN_S_STATE=@state").Parameter("state", codestate, DataTypes.Object, ParameterDirection.Input, 0);
                }
                if (!string.IsNullOrEmpty(note))
                {
                    // The "(" here and the ")" in the last clause group the three LIKE tests into
                    // one OR, so a note match still has to pass the other AND filters; each test
                    // uses %note%.
                    codeRequestSelect = codeRequestSelect.AndWhere("(CN_S_NOTE like @note").Parameter("note", "%" + note + "%", DataTypes.Object, ParameterDirection.Input, 0);
                    codeRequestSelect = codeRequestSelect.OrWhere("CN_S_RESULT like @result").Parameter("result", "%" + note + "%", DataTypes.Object, ParameterDirection.Input, 0);
                    codeRequestSelect = codeRequestSelect.OrWhere("CN_S_CODE   like @code)").Parameter("code", "%" + note + "%", DataTypes.Object, ParameterDirection.Input, 0);
                }
                // Records are always limited to the current user's, whatever filters were sent.
                codeRequestSelect = codeRequestSelect.AndWhere("CN_S_APPLICANT_ID=@applicantid").Parameter("applicantid", user.ID, DataTypes.Object, ParameterDirection.Input, 0);

                // The sort text is checked before the query runs; a rejected value throws and the
                // catch below turns it into an error result.
                codeRequestSelect = codeRequestSelect.Paging(Convert.ToInt32(currentPage), Convert.ToInt32(pageSize)).OrderBy(CheckCodeRequestOrder(order));

                List<CodeRequestRecInfo> dbList = codeRequestSelect.QueryMany(Reader_CodeRequestRecInfo);

                // The count repeats the same conditions and parameter names as the select so that
                // the total matches the rows being paged.
                var countBuilder = db.Sql(@"select count(*) from OI_CODE_REQUEST_REC where 1=1 " +
                            (!string.IsNullOrEmpty(codeid) ? " and CN_G_CODE_ID=@codeid" : "") +
                            (!string.IsNullOrEmpty(codestate) ? " and CN_S_STATE=@state" : "") +
                            (!string.IsNullOrEmpty(note) ? " and ( CN_S_NOTE like @note" : "") +
                            (!string.IsNullOrEmpty(note) ? " or CN_S_RESULT like @result" : "") +
                            (!string.IsNullOrEmpty(note) ? " or CN_S_CODE like @code)" : "") +
                            " and CN_S_APPLICANT_ID=@applicantid");
                if (!string.IsNullOrEmpty(codeid))
                {
                    countBuilder = countBuilder.Parameter("codeid", codeid, DataTypes.Object, ParameterDirection.Input, 0);
                }
                if (!string.IsNullOrEmpty(codestate))
                {
                    countBuilder = countBuilder.Parameter("state", codestate, DataTypes.Object, ParameterDirection.Input, 0);
                }
                if (!string.IsNullOrEmpty(note))
                {
                    countBuilder = countBuilder.Parameter("note", "%" + note + "%", DataTypes.Object, ParameterDirection.Input, 0);
                    countBuilder = countBuilder.Parameter("result", "%" + note + "%", DataTypes.Object, ParameterDirection.Input, 0);
                    countBuilder = countBuilder.Parameter("code", "%" + note + "%", DataTypes.Object, ParameterDirection.Input, 0);
                }
                countBuilder = countBuilder.Parameter("applicantid", user.ID, DataTypes.Object, ParameterDirection.Input, 0);
                // The count is read as a double so the division below keeps its fraction before
                // Math.Ceiling.
                double records = countBuilder.QuerySingle<double>();

                int pages;
                // For example, 5 records with page size 20 gives 1 page, and 0 records also gives
                // 1; 45 records gives ceiling(2.25) = 3.
                if (records < Convert.ToInt32(pageSize))
                {
                    pages = 1;
                }
                else
                {
                    pages = (int)Math.Ceiling(records / Convert.ToInt32(pageSize));
                }

                ret.code = ResultCode.SUCCESS;
                // The page count and the total are returned as strings, and the current page is
                // echoed as it was sent.
                ret.data = new { maxPageSize = pages.ToString(), totalcount = records.ToString(), curPage = currentPage, data = dbList };
                ret.msg = "";

            }
            catch (Exception e)
            {
                // This covers database errors, a rejected sort text and page values that
                // Convert.ToInt32 cannot parse.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询列表失败(CodeDefService.CodeRequestQuery())：" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Accepts a comma-separated list of names made of word characters and dots, each with an
        /// optional asc or desc in any case, such as "CN_S_STATE desc, CN_G_CODE_ID".
        /// </summary>
        private static readonly Regex CodeRequestOrderPattern = new Regex(
            @"^\s*[\w.]+(\s+(asc|desc))?(\s*,\s*[\w.]+(\s+(asc|desc))?)*\s*$",
            RegexOptions.IgnoreCase);

        private static string CheckCodeRequestOrder(string order)
        {
            // A null or empty sort text is passed back unchanged; anything else must match the
            // whole pattern.
            if (string.IsNullOrEmpty(order) || CodeRequestOrderPattern.IsMatch(order))
            {
                return order;
            }
            throw new ArgumentException("Invalid order: " + order);
        }
    }
}
