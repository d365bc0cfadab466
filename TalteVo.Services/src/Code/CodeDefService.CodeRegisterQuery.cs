/*
 * Returns one page of OI_CODE_REGISTER rows, filtered by an optional code id, a name substring, a
 * note keyword and a raw extra condition, together with the total row count and the page count.
 * Two queries run: the paged select built through FluentData, and a separate count(*) whose WHERE
 * text and parameters mirror the same filters, so that Records counts the same rows the pages are
 * drawn from. Any failure inside the try, including a paging value that does not convert to int,
 * comes back as DB_SELECT_ERROR with the exception message. NewGuid is a small helper that gives
 * fresh identifiers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using FluentData;

using TalteVo.Core;

namespace TalteVo.Services.Code
{
    public partial class CodeDefService : DataService<CodeDefInfo>
    {       

        #region 查询公共代码列表(CodeRegisterQuery)
        /// <summary>
        /// 查询公共代码列表
        /// </summary>
        /// <param name="query">
        /// Page:页索引
        /// PageSize:每页记录数
        /// codeid:代码ID
        /// codename:代码名称
        /// note:关键字
        /// Order:排序
        /// where:附加条件
        /// </param>
        /// <returns></returns>
        public Ret CodeRegisterQuery(dynamic query = null)
        {
            // These reads happen before the try, so a null query, or a member that does not
            // convert to string, throws to the caller instead of becoming a Ret.
            string pagesize = query.PageSize;
            string page = query.Page;
            string codeid = query.codeid;
            string codename = query.codename;
            string note = query.note;
            string order = query.Order;
            string where = query.where;
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ISelectBuilder<CodeRegisterInfo> sql = db.Select<CodeRegisterInfo>("*").From("OI_CODE_REGISTER");

                // Each filter is added only when its value is non-empty, and its parameter is
                // bound in the same step.
                if (!string.IsNullOrEmpty(codeid))
                {
                    sql = sql.AndWhere("CN_G_CODE_ID=@codeid").Parameter("codeid", codeid);
                }
                if (!string.IsNullOrEmpty(codename))
                {
                    // The name is wrapped in % on both sides, so a search for "合同" matches any
                    // name that contains it.
                    sql = sql.AndWhere("CN_S_DEF_NAME like @codename").Parameter("codename", "%" + codename + "%");
                }


                if (!string.IsNullOrEmpty(note))
                {
                    // The parenthesis opened here is closed in the OrWhere below, which groups the
                    // two note tests so the OR applies only between them; both tests share the one
                    // @note parameter.
                    sql = sql.AndWhere("(CN_S_NOTE like @note").Parameter("note", "%" + note + "%");
                    sql = sql.OrWhere("CN_S_CODE   like @note)");
                }
                if (!string.IsNullOrEmpty(where))
                {
                    sql = sql.AndWhere(where);
                }

                // Page and PageSize are converted here; Convert.ToInt32 on a null string gives 0.
                sql = sql.Paging(Convert.ToInt32(page), Convert.ToInt32(pagesize)).OrderBy(order);

                List<CodeRegisterInfo> results = sql.QueryMany(Reader_CodeRegisterInfo);

                // Each clause in the count text sits under the same condition as in the select,
                // and the parameters below are bound under those same conditions, so every
                // placeholder in the text has exactly one bound value.
                FluentData.IDbCommand countCmd = db.Sql("select count(*) from OI_CODE_REGISTER where 1=1 " +
                 (!string.IsNullOrEmpty(codeid) ? " and CN_G_CODE_ID=@codeid" : "") +
                 (!string.IsNullOrEmpty(codename) ? " and CN_S_DEF_NAME like @codename" : "") +

                (!string.IsNullOrEmpty(note) ? " and ( CN_S_NOTE like @note" : "") +
                (!string.IsNullOrEmpty(note) ? " or CN_S_CODE like @note)" : "") +
                     (!string.IsNullOrEmpty(where) ? " and " + where : ""));
                if (!string.IsNullOrEmpty(codeid))
                {
                    countCmd = countCmd.Parameter("codeid", codeid);
                }
                if (!string.IsNullOrEmpty(codename))
                {
                    countCmd = countCmd.Parameter("codename", "%" + codename + "%");
                }
                if (!string.IsNullOrEmpty(note))
                {
                    countCmd = countCmd.Parameter("note", "%" + note + "%");
                }
                Double rowscount = countCmd.QuerySingle<double>();

                int count = 0;
                // Example: 25 rows at 10 per page gives 25 / 10 = 2.5, rounded up to 3 pages;
                // fewer rows than one page, 0 included, gives 1 page.
                if (rowscount < Convert.ToInt32(pagesize))
                {
                    count = 1;
                }
                else
                {
                    count = (int)Math.Ceiling((double)(rowscount / Convert.ToInt32(pagesize)));
                }

                ret.code = ResultCode.SUCCESS;
                // The counts are returned as strings, and CurPage repeats the page value exactly
                // as it was passed in.
                ret.data = new
                {
                    TotalPages = count.ToString(),
                    Records = rowscount.ToString(),
                    CurPage = page,
                    Body = results
                };
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询列表失败(CodeDefService.CodeRequestQuery())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

        /// <summary>
        /// Returns a new GUID in its default 36-character hyphenated form, without braces.
        /// </summary>
        public string NewGuid()
        {
            string ret = "";
            ret += Guid.NewGuid().ToString();
            return ret ?? "";
        }
    }
}
