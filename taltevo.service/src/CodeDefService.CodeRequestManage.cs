/*
 * Serves paged lists of code-request records from OI_CODE_REQUEST_REC and deletes single records,
 * returning each outcome in a Ret with a result code, message and data. Both list methods follow
 * the same path. They read filters from a dynamic query, build a paged FluentData select, then run
 * a separate hand-built count statement with the same filters so the page total matches the rows.
 * Sort text from the caller passes through CheckOrder before reaching OrderBy. Database errors are
 * caught and come back as DB_SELECT_ERROR with the exception message rather than being thrown.
 */
using System;
using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Data.OleDb;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
namespace taltevo.service
{
    public partial class CodeDefService :DataService
    {
        /// <summary>
        /// Accepts one or more comma-separated column names, each starting with a letter or
        /// underscore and optionally containing dots, each optionally followed by asc or desc,
        /// case-insensitive. For example, "CN_S_CODE desc, a.CN_S_STATE" matches, while "CN_S_CODE;
        /// x" does not.
        /// </summary>
        private static readonly Regex OrderPattern = new Regex(
            @"^\s*[A-Za-z_][\w\.]*(\s+(asc|desc))?\s*(,\s*[A-Za-z_][\w\.]*(\s+(asc|desc))?\s*)*$",
            RegexOptions.IgnoreCase);

        /// <summary>
        /// Null or empty order text is returned unchanged. Text that fails the pattern throws
        /// ArgumentException, which the callers' catch blocks turn into a DB_SELECT_ERROR result.
        /// </summary>
        private static string CheckOrder(string order)
        {
            if (String.IsNullOrEmpty(order) || OrderPattern.IsMatch(order))
            {
                return order;
            }
            throw new ArgumentException("排序字段无效");
        }
        /// <summary>
        /// 编码申请查询列表
        /// </summary>
        /// <returns></returns>
        public Ret CodeRequestGlQuery(dynamic query = null)
        {

            // The dynamic member reads happen before the try block. A null query therefore throws
            // straight to the caller instead of producing a Ret.
            string sid = query.SessionID;

            string pa = query.PageSize;
            string pg = query.Page;
            string cid = query.codeid;
            string cn = query.codename;
            string cs = query.codestate;
            string note = query.note;
            string order = query.Order;

            // The codestate value read from the query is overwritten, so this list is always
            // filtered to the state "通过".
            cs = "通过";
            Ret r = new Ret();
            {
                try
                {
                    var userInfo = UserSession.CurrentInfo.User;
                    ISelectBuilder<CodeRequestRecInfo> builder = db.Select<CodeRequestRecInfo>("*")
                        .From("OI_CODE_REQUEST_REC");

                    if (!String.IsNullOrEmpty(cid))
                    {
                        builder = builder.AndWhere("CN_G_CODE_ID=@codeid")
                                .Parameter("codeid", cid, DataTypes.Object);
                    }

                    if (!String.IsNullOrEmpty(cs))
                    {
                        builder = builder.AndWhere("CN_S_STATE=@state")
                                .Parameter("state", cs, DataTypes.Object);
                    }

                    if (!string.IsNullOrEmpty(note))
                    {
                        // The parenthesis opened here is closed by the last OrWhere. All three
                        // OrWhere calls reuse the single @note parameter, which is wrapped in %
                        // wildcards for a substring match.
                        builder = builder.AndWhere("(CN_S_NOTE like @note")
                                .Parameter("note", "%" + note + "%", DataTypes.String);
                        builder = builder.OrWhere("CN_S_RESULT like @note");
                        builder = builder.OrWhere("CN_S_CODE   like @note)");
                    }

                    // Paging takes the page number first and the page size second, both converted
                    // from strings. The order text is validated before OrderBy receives it.
                    builder = builder.Paging(Convert.ToInt32(pg), Convert.ToInt32(pa))
                                .OrderBy(CheckOrder(order));

                    List<CodeRequestRecInfo> item = builder.QueryMany(Reader_CodeRequestRecInfo);


                    // The count is rebuilt as raw SQL so that it applies the same code id, state
                    // and note conditions as the select. "where 1=1" lets every optional clause
                    // begin with "and". Parameters are added only for the clauses that are
                    // present.
                    ICommand countCmd = db
                            .Sql("select count(*) from OI_CODE_REQUEST_REC where 1=1 " + (!String.IsNullOrEmpty(cid) ? " and CN_G_CODE_ID=@codeid" : "") + (!String.IsNullOrEmpty(cs) ? " and CN_S_STATE=@state" : "") + (!string.IsNullOrEmpty(note) ? " and ( CN_S_NOTE like @note" : "") + (!string.IsNullOrEmpty(note) ? " or CN_S_RESULT like @note" : "") + (!string.IsNullOrEmpty(note) ? " or CN_S_CODE like @note)" : ""));
                    if (!String.IsNullOrEmpty(cid))
                    {
                        countCmd = countCmd.Parameter("codeid", cid, DataTypes.String);
                    }
                    if (!String.IsNullOrEmpty(cs))
                    {
                        countCmd = countCmd.Parameter("state", cs, DataTypes.String);
                    }
                    if (!string.IsNullOrEmpty(note))
                    {
                        countCmd = countCmd.Parameter("note", "%" + note + "%", DataTypes.String);
                    }
                    double count = countCmd.QuerySingle<double>();

                    int countpa = 0;
                    // When there are fewer records than one page holds, including zero records,
                    // the page count is 1. Otherwise it is rounded up, so 45 records with a page
                    // size of 20 give Ceiling(2.25) = 3 pages, and 40 records give exactly 2.
                    if (count < Convert.ToInt32(pa))
                    {
                        countpa = 1;
                    }
                    else
                    {
                        countpa = (int)Math.Ceiling(count / Convert.ToInt32(pa));
                    }

                    r.code = ResultCode.SUCCESS;
                    // The page count and total record count are returned as strings, the requested
                    // page number is echoed as p, and list holds only the current page's rows.
                    r.data = new { page = countpa.ToString(), record = count.ToString(), p = pg, list = item };
                    r.msg = "";

                }
                catch (Exception e)
                {
                    // Any failure, including a rejected sort order or an unparsable page number,
                    // lands here with null data.
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.msg = "查询列表失败(CodeDefService.CodeRequestQuery())：" + e.Message;
                    r.data = null;
                }
                return r;
            }

        }



        /// <summary>
        /// 编码审核查询列表
        /// </summary>
        /// <returns></returns>
        public Ret CodeReviewRequestQuery(dynamic query = null)
        {
            // As with the approved list, query must not be null, because these reads run outside
            // the try block.
            string sid = query.SessionID;

            string pa = query.PageSize;
            string pg = query.Page;
            string cid = query.codeid;
            string cn = query.codename;
            string note = query.note;
            string order = query.Order;

            Ret r = new Ret();
            {
                try
                {
                    var userInfo = UserSession.CurrentInfo.User;
                    ISelectBuilder<CodeRequestRecInfo> builder = db.Select<CodeRequestRecInfo>("*")
                        .From("OI_CODE_REQUEST_REC");

                    if (!String.IsNullOrEmpty(cid))
                    {
                        builder = builder.AndWhere("CN_G_CODE_ID=@codeid")
                                .Parameter("codeid", cid, DataTypes.Object);
                    }


                    if (!string.IsNullOrEmpty(note))
                    {
                        builder = builder.AndWhere("(CN_S_NOTE like @note")
                                .Parameter("note", "%" + note + "%", DataTypes.String);
                        builder = builder.OrWhere("CN_S_CODE like @note)");
                    }

                    // Only records in the state "申请" are listed here. Unlike the other list, no
                    // state value is taken from the query.
                    builder = builder.AndWhere("CN_S_STATE=@state")
                                .Parameter("state", "申请", DataTypes.Object);

                    #region 审核人只能查自己的申请
                    // The current session user's ID must equal the record's reviewer ID, so each
                    // reviewer sees only the requests assigned to them.
                    builder = builder.AndWhere("CN_S_REVIEWER_ID=@review")
                                .Parameter("review", userInfo.ID, DataTypes.Object);
                    #endregion

                    builder = builder.Paging(Convert.ToInt32(pg), Convert.ToInt32(pa))
                                .OrderBy(CheckOrder(order));


                    List<CodeRequestRecInfo> item = builder.QueryMany(Reader_CodeRequestRecInfo);


                    // The state is written into this SQL as a literal, while the reviewer ID is
                    // bound as a parameter. The code id and note clauses mirror the select, and
                    // the note search covers only CN_S_NOTE and CN_S_CODE.
                    ICommand countCmd = db
                            .Sql("select count(*) from OI_CODE_REQUEST_REC where 1=1 " + (!String.IsNullOrEmpty(cid) ? " and CN_G_CODE_ID=@codeid" : "") + (!string.IsNullOrEmpty(note) ? " and( CN_S_NOTE like @note" : "") + (!string.IsNullOrEmpty(note) ? " or CN_S_CODE like @note)" : "") + " and CN_S_STATE='申请' and CN_S_REVIEWER_ID=@review")
                            .Parameter("review", userInfo.ID, DataTypes.String);
                    if (!String.IsNullOrEmpty(cid))
                    {
                        countCmd = countCmd.Parameter("codeid", cid, DataTypes.String);
                    }
                    if (!string.IsNullOrEmpty(note))
                    {
                        countCmd = countCmd.Parameter("note", "%" + note + "%", DataTypes.String);
                    }
                    double count = countCmd.QuerySingle<double>();

                    int countpa = 0;
                    // The page count uses the same rule as the approved list, for example 5
                    // records with a page size of 10 gives 1 page.
                    if (count < Convert.ToInt32(pa))
                    {
                        countpa = 1;
                    }
                    else
                    {
                        countpa = (int)Math.Ceiling(count / Convert.ToInt32(pa));
                    }

                    r.code = ResultCode.SUCCESS;
                    r.data = new { page = countpa.ToString(), record = count.ToString(), p = pg, list = item };
                    r.msg = "";

                }
                catch (Exception e)
                {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.msg = "查询列表失败(CodeDefService.CodeReviewRequestQuery())：" + e.Message;
                    r.data = null;
                }
                return r;
            }
        }



        public Ret DelCodeRequest(string codeid = null)
        {
            Ret r = new Ret();
            {
                try
                {
                    // An empty id is rejected before any database access, returning the
                    // DB_SELECT_ERROR code with the message "id值为空".
                    if (String.IsNullOrEmpty(codeid))
                    {
                        r.code = ResultCode.DB_SELECT_ERROR;
                        r.data = null;
                        r.msg = "id值为空";
                        return r;
                    }
                    // The delete matches on the row key CN_G_ID, not on CN_G_CODE_ID, and runs
                    // inside a transaction that is committed only after Execute returns.
                    using (var dbContext = db.UseTransaction(true))
                    {
                        dbContext.Delete("OI_CODE_REQUEST_REC")
                                .Where("CN_G_ID", codeid, DataTypes.Object)
                                .Execute();
                        dbContext.Commit();
                    }

                    // The number of affected rows is not checked, so an id that matches no row
                    // still reports success with the message "已删除".
                    r.code = ResultCode.SUCCESS;
                    r.data = "";
                    r.msg = "已删除";
                }
                catch (Exception e)
                {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.msg = "删除编码(CodeDefService.DelCodeRequest()：)" + e.Message;
                    r.data = null;
                }

                return r;
            }
        }

    }
}
