/*
 * Stores and reads questionnaire form definitions in the OI_QI_FORM_DEF table through the db
 * handle inherited from DataService, and sends system notices through a message web-service
 * client. Each list query builds a select on the table and adds optional equality or LIKE filters
 * from a dynamic query object. It then pages and orders the select, maps each row with one of the
 * Reader_ callbacks, and runs a separate count query with the same filters so the page totals
 * match the listed rows. Write methods insert, update or delete rows keyed by CN_G_ID. Each method
 * that returns a Ret reports through its code, msg and data, and turns exceptions raised inside
 * its try block into an error code plus the exception text. Methods that filter or stamp by
 * creator read the user from UserSession.CurrentInfo, so they need a live session.
 */
namespace TalteVo.Services.QuestionNaire
{
    using FluentData;
    using Microsoft.CSharp;
    using TalteVo.Core;
    using TalteVo.Services.OIMoboxWebS;
    using System;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// 功能：问卷文件定义服务类
    /// </summary>
    public class QuestionNaireService : DataService<FormDefInfo>
    {
        /// <summary>
        /// 读取FormDefInfo对象
        /// </summary>
        /// <param name="conv"></param>
        /// <param name="row"></param>
        public void Reader_FormDefInfo(FormDefInfo conv, IDataReader row)
        {
           
                // Copies one result row into conv. QueryMany and QuerySingle call it once per row,
                // so every column read here must be present in the select, which is why the
                // callers select "*". Columns are looked up by name at runtime, so renaming a
                // table column breaks this mapping without any compile error.
                conv.CN_G_ID = row.GetString("CN_G_ID"); //问卷ID
                conv.CN_S_TITLE = row.GetString("CN_S_TITLE"); //问卷标题
                // CN_N_TYPE and CN_N_ORDER are read as 16-bit integers and kept as text on the
                // entity, such as "0" or "3".
                conv.CN_N_TYPE = row.GetInt16("CN_N_TYPE").ToString(); //问卷类型
                conv.CN_C_TEMPLATE = row.GetString("CN_C_TEMPLATE"); //是否是模板
                conv.CN_S_GROUP =  row.GetString("CN_S_GROUP"); //表单分组
                // The creation time is rendered in the current culture's default DateTime format
                // and its last three characters are cut off. When that format ends in ":ss", a
                // time rendering as "13:45:30" becomes "13:45". CN_T_MODIFY below keeps the full
                // string.
                string sDATETIME = row.GetDateTime("CN_T_CREATE").ToString();
                conv.CN_T_CREATE = sDATETIME.Substring(0, sDATETIME.Length - 3); //创建时间
                conv.CN_S_CREATOR = row.GetString("CN_S_CREATOR"); //创建者
                conv.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID"); //创建者ID
                conv.CN_S_STATE = row.GetString("CN_S_STATE"); //状态
                conv.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY").ToString(); //修改时间
                conv.CN_S_CONTENT = row.GetString("CN_S_CONTENT"); // 内容
                conv.CN_S_SCHEME = row.GetString("CN_S_SCHEME"); // 方案
                conv.CN_N_ORDER = row.GetInt16("CN_N_ORDER").ToString(); //模板编码顺序，是否置顶默认0，N_ORDER>1则置顶
                conv.CN_S_NOTE = row.GetString("CN_S_NOTE");

                conv.CN_S_DESC = row.GetString("CN_S_DESC"); //模板描述
                // DESC_LINK_NOTE joins the description and the note with no separator. C#
                // concatenation treats a null part as empty, so desc "A" with a null note yields
                // "A". The note is written by FormDefStateProcess, so any review note shows up
                // after the description.
                conv.DESC_LINK_NOTE = conv.CN_S_DESC + conv.CN_S_NOTE;
                conv.CN_S_THUMB_URL = row.GetString("CN_S_THUMB_URL"); //缩略图URL
        }

        /// <summary>
        /// 问卷预览用
        /// </summary>
        /// <param name="conv"></param>
        /// <param name="row"></param>
        public void Reader_ReviewFormDefInfo(FormDefInfo conv, IDataReader row)
        {
            // Does the same mapping as Reader_FormDefInfo, plus the two unit columns and a title
            // suffix for templates. Only FromQueryReview uses it, so a column added to the other
            // reader must also be added here if the preview list should show it.
            conv.CN_G_ID = row.GetString("CN_G_ID"); //问卷ID
            conv.CN_S_TITLE = row.GetString("CN_S_TITLE"); //问卷标题
            conv.CN_N_TYPE = row.GetInt16("CN_N_TYPE").ToString(); //问卷类型
            conv.CN_C_TEMPLATE = row.GetString("CN_C_TEMPLATE"); //是否是模板
            // The exact, case-sensitive value "Y" marks a template, the same flag the template
            // queries filter on. With flag "Y", the title "Survey" becomes "Survey（模版）". Any other
            // flag value leaves the title unchanged.
            if (conv.CN_C_TEMPLATE == "Y")
            {
                conv.CN_S_TITLE = conv.CN_S_TITLE + "（模版）";
            }
            conv.CN_S_GROUP = row.GetString("CN_S_GROUP"); //表单分组
            string sDATETIME = row.GetDateTime("CN_T_CREATE").ToString();
            conv.CN_T_CREATE = sDATETIME.Substring(0, sDATETIME.Length - 3); //创建时间
            conv.CN_S_CREATOR = row.GetString("CN_S_CREATOR"); //创建者
            conv.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID"); //创建者ID
            conv.CN_S_STATE = row.GetString("CN_S_STATE"); //状态
            conv.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY").ToString(); //修改时间
            conv.CN_S_CONTENT = row.GetString("CN_S_CONTENT"); // 内容
            conv.CN_S_SCHEME = row.GetString("CN_S_SCHEME"); // 方案
            conv.CN_N_ORDER = row.GetInt16("CN_N_ORDER").ToString(); //模板编码顺序，是否置顶默认0，N_ORDER>1则置顶
            conv.CN_S_NOTE = row.GetString("CN_S_NOTE");

            conv.CN_S_DESC = row.GetString("CN_S_DESC"); //模板描述
            conv.DESC_LINK_NOTE = conv.CN_S_DESC + conv.CN_S_NOTE;
            conv.CN_S_THUMB_URL = row.GetString("CN_S_THUMB_URL"); //缩略图URL

            // AddQiFormDef fills the unit columns from the creator's session. AddTemplateOfForm
            // does not set them, so template rows it inserted carry no unit here. FromQueryReview
            // filters on CN_S_UNIT_NAME.
            conv.CN_S_UNIT_NAME = row.GetString("CN_S_UNIT_NAME"); //部门名称
            conv.CN_S_UNIT_ID = row.GetString("CN_S_UNIT_ID"); //部门Id

        }

        /// <summary>
        /// 读取GroupInfo对象
        /// </summary>
        /// <param name="conv"></param>
        /// <param name="row"></param>
        public void Reader_GroupInfo(GroupInfo conv, IDataReader row)
        {
            // GetGroupList selects only the distinct group column, so this reader must read no
            // other column.
            conv.CN_S_GROUP = row.GetString("CN_S_GROUP");
        }

        /// <summary>
        /// 排序字段只允许列名及asc/desc
        /// </summary>
        private static string SafeOrder(string order)
        {
            // Null or empty input passes through unchanged. Otherwise the whole string must be one
            // or more comma-separated identifiers. Each identifier starts with a letter or
            // underscore, may contain dots, and may be followed by asc or desc in any case.
            // Anything else returns null. "CN_T_CREATE desc, CN_S_TITLE" passes. "CN_T_CREATE
            // desc;" and "1 desc" return null, because semicolons and leading digits do not match.
            // Callers hand the result straight to OrderBy.
            if (string.IsNullOrEmpty(order)) return order;
            return Regex.IsMatch(order, @"^\s*[A-Za-z_][A-Za-z0-9_\.]*(\s+(asc|desc))?(\s*,\s*[A-Za-z_][A-Za-z0-9_\.]*(\s+(asc|desc))?)*\s*$", RegexOptions.IgnoreCase) ? order : null;
        }
        /// <summary>
        /// 功能：分页查询当前用户创建的非模板问卷
        /// </summary>
        /// <returns></returns>
        public Ret FromDefQuery(dynamic query = null)
        {
            // The members are read from the dynamic query before the try block, so a null query
            // throws out of this method instead of returning a Ret. Page and PageSize stay strings
            // until Convert.ToInt32 below. There a null becomes 0, and non-numeric text throws
            // inside the try and is reported as DB_SELECT_ERROR.
            string pageSize = query.PageSize;
            string pageNumber = query.Page;
            string order = SafeOrder((string)query.Order);
            // The where text is appended as a raw SQL condition to both the list and the count
            // query. It must name columns of OI_QI_FORM_DEF and use no @ parameters, since neither
            // query binds any for it.
            string search = query.where;
            string state = query.state;
            string group = query.group;
            string title = query.title;

            var result = new Ret();
            try
            {
                // The session user's ID limits both the list and the count to forms this user
                // created. It is read inside the try, so a missing session is reported as an error
                // rather than thrown.
                var currentSession = UserSession.CurrentInfo;
                var currentUser = currentSession.User;

                // Two base filters apply: the creator must be the session user, and the template
                // flag must differ from "Y". Templates are listed by FromQueryTemplate instead.
                // Under SQL null rules, a row whose flag is NULL also fails the != test and is
                // left out.
                var list = base.db.Select<FormDefInfo>("*").From("OI_QI_FORM_DEF").AndWhere("CN_S_CREATOR_ID=@creatorid").Parameter("creatorid", currentUser.ID).AndWhere("CN_C_TEMPLATE!=@templ").Parameter("templ", "Y");

                if (!string.IsNullOrEmpty(state))
                {
                    list = list.AndWhere("CN_S_STATE=@state").Parameter("state", state);
                }

                if (!string.IsNullOrEmpty(group))
                {
                    list = list.AndWhere("CN_S_GROUP=@group").Parameter("group", group);
                }

                if (!string.IsNullOrEmpty(title))
                {
                    // The title filter is a substring match, so "sat" becomes "%sat%". Any % or _
                    // the user types keeps its LIKE wildcard meaning.
                    list = list.AndWhere("CN_S_TITLE like @title").Parameter("title", "%" + title + "%");
                }

                if (!string.IsNullOrEmpty(search))
                {
                    list = list.AndWhere(search);
                }
                // Paging takes the page number first and the page size second. The order string
                // comes from SafeOrder, so an order string it rejected reaches OrderBy as null.
                list = list.Paging(Convert.ToInt32(pageNumber), Convert.ToInt32(pageSize)).OrderBy(order);
                
                var listSet = list.QueryMany(Reader_FormDefInfo);

                // The count is a separate hand-built statement that must carry the same conditions
                // as the list query, or Records and TotalPages disagree with Body. A filter added
                // above needs its clause added here and its parameter bound below. The template
                // condition uses the literal 'Y' here instead of the @templ parameter.
                var countCommand = base.db.Sql("select count(*) from OI_QI_FORM_DEF where 1=1 " 
                    + (!string.IsNullOrEmpty(state) ? " and CN_S_STATE=@state" : "")
                    + (!string.IsNullOrEmpty(group) ? " and CN_S_GROUP=@group" : "")
                    + " and CN_S_CREATOR_ID=@creatorid  and CN_C_TEMPLATE!='Y' "
                    + (!string.IsNullOrEmpty(title) ? " and CN_S_TITLE like @title" : "")
                    + (!string.IsNullOrEmpty(search) ? " and " + search : ""));
                // Each named parameter is bound only when its clause was appended to the SQL text,
                // which keeps the parameter set in step with the statement.
                countCommand.Parameter("creatorid", currentUser.ID);
                if (!string.IsNullOrEmpty(state))
                {
                    countCommand.Parameter("state", state);
                }
                if (!string.IsNullOrEmpty(group))
                {
                    countCommand.Parameter("group", group);
                }
                if (!string.IsNullOrEmpty(title))
                {
                    countCommand.Parameter("title", "%" + title + "%");
                }
                // The count is read as a double so that the page division below is floating point,
                // not integer division.
                double total = countCommand.QuerySingle<Double>();
                
                int Pagecount = 0;
                // A total below one page size, including zero, always reports one page. Otherwise
                // the page count is the ceiling of total / pageSize. With 45 records at size 20,
                // 2.25 rounds up to 3. With 40 records, the result is exactly 2.
                if (total < Convert.ToInt32(pageSize))
                {
                    Pagecount = 1;
                }
                else
                {
                    Pagecount = (int)Math.Ceiling((total / Convert.ToInt32(pageSize)));
                }

                result.code = ResultCode.SUCCESS;
                // TotalPages and Records are returned as strings, and CurPage echoes the caller's
                // page text unchanged. Body holds only the mapped rows of the requested page.
                result.data = new { TotalPages = Pagecount.ToString(), Records = total.ToString(), CurPage = pageNumber, Body = listSet };
                result.msg = "";
            }
            catch (Exception ex)
            {
                // Any failure inside the try is reported as DB_SELECT_ERROR, with the method name
                // and the exception message, and null data. This covers session lookup, page
                // conversion and SQL errors.
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "查询列表失败(QuestionNaireService.FromDefQuery())：" + ex.Message;
                result.data = null;
            }
            return result;

        }

       /// <summary>
        /// 问卷预览专用
       /// </summary>
       /// <param name="query"></param>
       /// <returns></returns>
        public Ret FromQueryReview(dynamic query = null)
        {
            string pageSize = query.PageSize;
            string pageNumber = query.Page;
            string order = SafeOrder((string)query.Order);
            string search = query.where;
            // The raw where text is screened by ValdaNex.SqlCondition.IsSafe before any database
            // work, and a PARAM_ERROR Ret is returned when it is rejected. The check runs outside
            // the try, so anything it throws leaves the method.
            if (!ValdaNex.SqlCondition.IsSafe(search)) return new Ret(ResultCode.PARAM_ERROR, "参数错误：where");
            string state = query.state;//状态
            string group = query.group;//组
            string title = query.title;//标题关键字
            string unit = query.unit;//部门名称
            var result = new Ret();
            try
            {
                var currentSession = UserSession.CurrentInfo;
                var currentUser = currentSession.User;

                // No creator or template filter applies, so the preview spans forms of all
                // creators, templates included. Reader_ReviewFormDefInfo marks the templates in
                // their titles.
                var list = base.db.Select<FormDefInfo>("*").From("OI_QI_FORM_DEF");
               
                if (!string.IsNullOrEmpty(state))
                {
                    list = list.AndWhere("CN_S_STATE=@state").Parameter("state", state);
                }

                if (!string.IsNullOrEmpty(group))
                {
                    list = list.AndWhere("CN_S_GROUP=@group").Parameter("group", group);
                }

                if (!string.IsNullOrEmpty(title))
                {
                    list = list.AndWhere("CN_S_TITLE like @title").Parameter("title", "%" + title + "%");
                }
                if (!string.IsNullOrEmpty(unit))
                {
                    // Unit is an exact match on the stored unit name, not a LIKE search.
                    list = list.AndWhere("CN_S_UNIT_NAME=@unit").Parameter("unit", unit);
                }
                if (!string.IsNullOrEmpty(search))
                {
                    list = list.AndWhere(search);
                }
                list = list.Paging(Convert.ToInt32(pageNumber), Convert.ToInt32(pageSize)).OrderBy(order);

                var listSet = list.QueryMany(Reader_ReviewFormDefInfo);

                // Carries the same optional conditions as the list query. There is no creator or
                // template clause, so the only bound parameters are the filters the caller
                // supplied.
                var countCommand = base.db.Sql("select count(*) from OI_QI_FORM_DEF where 1=1 "
                    + (!string.IsNullOrEmpty(state) ? " and CN_S_STATE=@state" : "")
                    + (!string.IsNullOrEmpty(group) ? " and CN_S_GROUP=@group" : "")
                    + (!string.IsNullOrEmpty(title) ? " and CN_S_TITLE like @title" : "")
                    + (!string.IsNullOrEmpty(unit) ? " and CN_S_UNIT_NAME=@unit" : "")

                    + (!string.IsNullOrEmpty(search) ? " and " + search : ""));
                if (!string.IsNullOrEmpty(state))
                {
                    countCommand.Parameter("state", state);
                }
                if (!string.IsNullOrEmpty(group))
                {
                    countCommand.Parameter("group", group);
                }
                if (!string.IsNullOrEmpty(title))
                {
                    countCommand.Parameter("title", "%" + title + "%");
                }
                if (!string.IsNullOrEmpty(unit))
                {
                    countCommand.Parameter("unit", unit);
                }
                double total = countCommand.QuerySingle<Double>();

                int Pagecount = 0;
                // Uses the same page arithmetic as FromDefQuery: under one page, or zero rows,
                // reports 1. Otherwise the ceiling of total / size applies, so 45 at size 20 gives
                // 3.
                if (total < Convert.ToInt32(pageSize))
                {
                    Pagecount = 1;
                }
                else
                {
                    Pagecount = (int)Math.Ceiling((total / Convert.ToInt32(pageSize)));
                }

                result.code = ResultCode.SUCCESS;
                result.data = new { TotalPages = Pagecount.ToString(), Records = total.ToString(), CurPage = pageNumber, Body = listSet };
                result.msg = "";
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "查询列表失败(QuestionNaireService.FromQueryReview())：" + ex.Message;
                result.data = null;
            }
            return result;

        }
        /// <summary>
        /// Lists ordinary (non-template) forms of every creator, paged. It uses the same optional
        /// filters and page arithmetic as FromDefQuery, and screens the where text with
        /// ValdaNex.SqlCondition.IsSafe as FromQueryReview does.
        /// </summary>
        public Ret FromQueryNTemplate(dynamic query = null)
        {
            string pageSize = query.PageSize;
            string pageNumber = query.Page;
            string order = SafeOrder((string)query.Order);
            string search = query.where;
            if (!ValdaNex.SqlCondition.IsSafe(search)) return new Ret(ResultCode.PARAM_ERROR, "参数错误：where");
            string state = query.state;
            string group = query.group;
            string title = query.title;

            var result = new Ret();
            try
            {
                var currentSession = UserSession.CurrentInfo;
                var currentUser = currentSession.User;

                // Only the template test narrows the rows here, so forms by any creator match. A
                // row with a NULL flag fails the != test and is excluded.
                var list = base.db.Select<FormDefInfo>("*").From("OI_QI_FORM_DEF").AndWhere("CN_C_TEMPLATE!=@templ").Parameter("templ", "Y");
                
                
                if (!string.IsNullOrEmpty(state))
                {
                    list = list.AndWhere("CN_S_STATE=@state").Parameter("state", state);
                }

                if (!string.IsNullOrEmpty(group))
                {
                    list = list.AndWhere("CN_S_GROUP=@group").Parameter("group", group);
                }

                if (!string.IsNullOrEmpty(title))
                {
                    list = list.AndWhere("CN_S_TITLE like @title").Parameter("title", "%" + title + "%");
                }

                if (!string.IsNullOrEmpty(search))
                {
                    list = list.AndWhere(search);
                }
                list = list.Paging(Convert.ToInt32(pageNumber), Convert.ToInt32(pageSize)).OrderBy(order);

                var listSet = list.QueryMany(Reader_FormDefInfo);

                // The count repeats the literal template condition and has no creator clause,
                // matching the list query above.
                var countCommand = base.db.Sql("select count(*) from OI_QI_FORM_DEF where 1=1 "
                    + (!string.IsNullOrEmpty(state) ? " and CN_S_STATE=@state" : "")
                    + (!string.IsNullOrEmpty(group) ? " and CN_S_GROUP=@group" : "")
                    + " and CN_C_TEMPLATE!='Y' "
                    + (!string.IsNullOrEmpty(title) ? " and CN_S_TITLE like @title" : "")
                    + (!string.IsNullOrEmpty(search) ? " and " + search : ""));
                if (!string.IsNullOrEmpty(state))
                {
                    countCommand.Parameter("state", state);
                }
                if (!string.IsNullOrEmpty(group))
                {
                    countCommand.Parameter("group", group);
                }
                if (!string.IsNullOrEmpty(title))
                {
                    countCommand.Parameter("title", "%" + title + "%");
                }
                double total = countCommand.QuerySingle<Double>();

                int Pagecount = 0;
                if (total < Convert.ToInt32(pageSize))
                {
                    Pagecount = 1;
                }
                else
                {
                    Pagecount = (int)Math.Ceiling((total / Convert.ToInt32(pageSize)));
                }

                result.code = ResultCode.SUCCESS;
                result.data = new { TotalPages = Pagecount.ToString(), Records = total.ToString(), CurPage = pageNumber, Body = listSet };
                result.msg = "";
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "查询列表失败(QuestionNaireService.FromQueryNTemplate())：" + ex.Message;
                result.data = null;
            }
            return result;

        }
        /// <summary>
        /// Lists the current user's templates (flag exactly "Y"), paged. It mirrors FromDefQuery
        /// with the template test inverted and the same optional filters.
        /// </summary>
        public Ret FromQueryTemplate(dynamic query = null)
        {
            string pageSize = query.PageSize;
            string pageNumber = query.Page;
            string order = SafeOrder((string)query.Order);
            string search = query.where;
            string state = query.state;
            string group = query.group;
            string title = query.title;

            var result = new Ret();
            try
            {
                var currentSession = UserSession.CurrentInfo;
                var currentUser = currentSession.User;

                var list = base.db.Select<FormDefInfo>("*").From("OI_QI_FORM_DEF").AndWhere("CN_S_CREATOR_ID=@creatorid").Parameter("creatorid", currentUser.ID).AndWhere("CN_C_TEMPLATE=@templ").Parameter("templ", "Y");

                if (!string.IsNullOrEmpty(state))
                {
                    list = list.AndWhere("CN_S_STATE=@state").Parameter("state", state);
                }

                if (!string.IsNullOrEmpty(group))
                {
                    list = list.AndWhere("CN_S_GROUP=@group").Parameter("group", group);
                }

                if (!string.IsNullOrEmpty(title))
                {
                    list = list.AndWhere("CN_S_TITLE like @title").Parameter("title", "%" + title + "%");
                }

                if (!string.IsNullOrEmpty(search))
                {
                    list = list.AndWhere(search);
                }
                list = list.Paging(Convert.ToInt32(pageNumber), Convert.ToInt32(pageSize)).OrderBy(order);

                var listSet = list.QueryMany(Reader_FormDefInfo);

                // The count hardcodes the same creator and template conditions as the list query,
                // so only the optional filters vary.
                var countCommand = base.db.Sql("select count(*) from OI_QI_FORM_DEF where 1=1 "
                    + (!string.IsNullOrEmpty(state) ? " and CN_S_STATE=@state" : "")
                    + (!string.IsNullOrEmpty(group) ? " and CN_S_GROUP=@group" : "")
                    + " and CN_S_CREATOR_ID=@creatorid  and CN_C_TEMPLATE='Y' "
                    + (!string.IsNullOrEmpty(title) ? " and CN_S_TITLE like @title" : "")
                    + (!string.IsNullOrEmpty(search) ? " and " + search : ""));
                countCommand.Parameter("creatorid", currentUser.ID);
                if (!string.IsNullOrEmpty(state))
                {
                    countCommand.Parameter("state", state);
                }
                if (!string.IsNullOrEmpty(group))
                {
                    countCommand.Parameter("group", group);
                }
                if (!string.IsNullOrEmpty(title))
                {
                    countCommand.Parameter("title", "%" + title + "%");
                }
                double total = countCommand.QuerySingle<Double>();

                int Pagecount = 0;
                if (total < Convert.ToInt32(pageSize))
                {
                    Pagecount = 1;
                }
                else
                {
                    Pagecount = (int)Math.Ceiling((total / Convert.ToInt32(pageSize)));
                }

                result.code = ResultCode.SUCCESS;
                result.data = new { TotalPages = Pagecount.ToString(), Records = total.ToString(), CurPage = pageNumber, Body = listSet };
                result.msg = "";
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "查询列表失败(QuestionNaireService.FromQueryTemplate())：" + ex.Message;
                result.data = null;
            }
            return result;

        }
        /// <summary>
        /// Returns all of the current user's templates in one list, with no paging, ordering or
        /// count. data is the list itself, not the paged wrapper the other queries return.
        /// </summary>
        public Ret FromQueryAllTemplate()
        {
            var result = new Ret();
            try
            {
                var currentSession = UserSession.CurrentInfo;
                var currentUser = currentSession.User;

                var list = base.db.Select<FormDefInfo>("*").From("OI_QI_FORM_DEF").AndWhere("CN_S_CREATOR_ID=@creatorid").Parameter("creatorid", currentUser.ID).AndWhere("CN_C_TEMPLATE=@templ").Parameter("templ", "Y");
                
                var listSet = list.QueryMany(Reader_FormDefInfo);

                result.code = ResultCode.SUCCESS;
                result.data = listSet;
                result.msg = "";
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "查询列表失败(QuestionNaireService.FromQueryAllTemplate())：" + ex.Message;
                result.data = null;
            }
            return result;

        }

        /// <summary>
        /// 功能：查询当前用户创建的全部问卷（不分页），可按状态过滤
        /// </summary>
        /// <returns></returns>
        public Ret FormDefQueryLookOut(dynamic query = null)
        {
            // state is the only filter read. When it is empty, every form the user created is
            // returned, ordinary forms and templates alike.
            string state = query.state;

            var result = new Ret();
            try
            {
                var currentSession = UserSession.CurrentInfo;
                var currentUser = currentSession.User;
                var list = base.db.Select<FormDefInfo>("*").From("OI_QI_FORM_DEF").AndWhere("CN_S_CREATOR_ID=@creatorid").Parameter("creatorid", currentUser.ID);
                if (!string.IsNullOrEmpty(state))
                {
                    list = list.AndWhere("CN_S_STATE=@state").Parameter("state", state);
                }
                var listSet = list.QueryMany(Reader_FormDefInfo);

                result.code = ResultCode.SUCCESS;
                // The empty TotalPages, Records and CurPage strings keep the data shape of the
                // paged queries, so a caller can read Body the same way from either result.
                result.data = new { TotalPages = "", Records = "", CurPage = "", Body = listSet };
                result.msg = "";
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "查询列表失败(QuestionNaireService.FormDefQueryLookOut())：" + ex.Message;
                result.data = null;
            }
            return result;

        }

        /// <summary>
        /// 新增FORM定义对象
        /// </summary>
        /// <returns></returns>
        public Ret AddQiFormDef(dynamic query = null)
        {
            var result = new Ret();

            try
            {
                // The members are read inside the try here, so a null query comes back as
                // DB_SELECT_ERROR. The id comes from the caller and is not generated here;
                // GenerateGuid can supply one.
                string id = query.id;
                string title = query.title;
                string type = query.type;
                string state = query.state;
                string isTemplate = query.template;
                string order = query.top;
                string group = query.group;
                string desc = query.desc;
                string content = query.content;
                string scheme = query.scheme;
                // Creator name, ID and unit are stamped from the session user, never taken from
                // the query.
                UserInfo user = UserSession.CurrentInfo.User;
                // The top member is stored in CN_N_ORDER. This insert leaves CN_S_THUMB_URL and
                // CN_S_NOTE unset.
                base.db.Insert("OI_QI_FORM_DEF")
                                .Column("CN_G_ID", id)
                                .Column("CN_S_TITLE", title)
                                .Column("CN_N_TYPE", type)
                                .Column("CN_S_STATE", state)
                                .Column("CN_C_TEMPLATE", isTemplate)
                                .Column("CN_S_CREATOR", user.Name)
                                .Column("CN_S_CREATOR_ID", user.ID)
                                .Column("CN_N_ORDER", order)
                                .Column("CN_S_GROUP", group)
                                .Column("CN_S_DESC", desc)
                                .Column("CN_S_CONTENT", content)
                                .Column("CN_S_SCHEME", scheme)
                                .Column("CN_S_UNIT_NAME", user.UnitName)
                                .Column("CN_S_UNIT_ID", user.UnitID)
                                .Execute();
                result.code = ResultCode.SUCCESS;
                result.msg = "创建完成";
                // On success, data echoes the caller's id so the client can refer to the new row.
                result.data = id;
            }
            catch (Exception ex)
            {
                // Insert failures also use DB_SELECT_ERROR, so only the SUCCESS code tells success
                // from failure.
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "问卷表单定义中添加数据失败(QuestionNaireService.AddQiFormDef())：" + ex.Message;
                result.data = null;
            }

            return result;
        }

        /// <summary>
        /// Overwrites the title, description, scheme, state and content of the row whose CN_G_ID
        /// equals id. Creator, type, group, order and template flag keep their stored values. The
        /// affected-row count is not checked, so an id that matches no row still reports success.
        /// </summary>
        public Ret UpdateQiFormDef(dynamic query = null)
        {
            var result = new Ret();
            try
            {
                string id = query.id;
                string title = query.title;
                string desc = query.desc;
                string content = query.content;
                string scheme = query.scheme;
                string state = query.state;

                base.db.Update("OI_QI_FORM_DEF")
                    .Column("CN_S_TITLE", title)
                    .Column("CN_S_DESC", desc)
                    .Column("CN_S_SCHEME", scheme)
                    .Column("CN_S_STATE", state)
                    .Column("CN_S_CONTENT", content)
                    .Where("CN_G_ID", id)
                    .Execute();
                result.code = ResultCode.SUCCESS;
                result.msg = "已保存";
                result.data = null;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "问卷表单定义中更新数据失败(QuestionNaireService.UpdateQiFormDef():)" + ex.Message;
                result.data = null;
            }

            return result;
        }
        /// <summary>
        /// Stores a questionnaire as a template by inserting a new row flagged "Y" under the id the
        /// caller supplies, rather than changing any existing row. The url member is saved as the
        /// thumbnail URL.
        /// </summary>
        public Ret AddTemplateOfForm(dynamic query = null)
        {
            var result = new Ret();

            try
            {
                string formId = query.id;//问卷ID
                string msgNote = query.url;//缩略图URL
                string state = query.state;//状态
                string title = query.title;//标题
                string type = query.type;//问卷类型
                string group = query.group;//问卷分组
                string content = query.content;//问卷设计内容
                string scheme = query.scheme;//问卷流程方案

                // An empty or null id returns an error before the database is touched.
                if (string.IsNullOrEmpty(formId))
                {
                    result.code = ResultCode.DB_SELECT_ERROR;
                    result.msg = "问卷表单定义中设为模板失败(QuestionNaireService.AddTemplateOfForm():)  formid 不为空";
                    result.data = null;
                    return result;
                }
                else
                {
                    // The creator comes from the session. This insert leaves the unit,
                    // description, order and note columns unset.
                    UserInfo user = UserSession.CurrentInfo.User;
                    base.db.Insert("OI_QI_FORM_DEF")
                                .Column("CN_C_TEMPLATE", "Y")
                                .Column("CN_G_ID", formId)
                                .Column("CN_S_STATE", state)
                                .Column("CN_S_CREATOR", user.Name)
                                .Column("CN_S_CREATOR_ID", user.ID)
                                .Column("CN_S_THUMB_URL", msgNote)
                                .Column("CN_N_TYPE", type)
                                .Column("CN_S_TITLE", title)
                                .Column("CN_S_GROUP", group)
                                .Column("CN_S_CONTENT", content)
                                .Column("CN_S_SCHEME", scheme)
                                .Execute();

                    result.code = ResultCode.SUCCESS;
                    result.msg = "已设为模板";
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "问卷表单定义中设为模板失败(QuestionNaireService.AddTemplateOfForm():)" + ex.Message;
                result.data = null;
            }
            return result;

        }

        /// <summary>
        /// Changes only the state column of the row with the given id. As in UpdateQiFormDef, an id
        /// that matches nothing still reports success.
        /// </summary>
        public Ret SetDefFormState(dynamic query = null)
        {
            var result = new Ret();
            try
            {
                string id = query.id;
                string state = query.state;
                base.db.Update("OI_QI_FORM_DEF")
                    .Column("CN_S_STATE", state)
                    .Where("CN_G_ID", id)
                    .Execute();
                result.code = ResultCode.SUCCESS;
                result.msg = "已修改";
                result.data = null;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "设置编码定义状态失败(QuestionNaireService.SetDefFormState():)" + ex.Message;
                result.data = null;
            }

            return result;
        }

        /// <summary>
        /// Takes typed arguments instead of a dynamic query, and also writes CN_S_NOTE, which the
        /// readers append to the description in DESC_LINK_NOTE. Its error message names
        /// SetDefFormState, so log searches must use that name.
        /// </summary>
        public Ret FormDefStateProcess(string strId,string strResult,string strNote)
        {
            Ret result = new Ret();
            try
            {
                string id = strId;
                string state = strResult;
                string cn_s_note = strNote;
                base.db.Update("OI_QI_FORM_DEF")
                    .Column("CN_S_STATE", state)
                     .Column("CN_S_NOTE", cn_s_note)
                    .Where("CN_G_ID", id)
                    .Execute();
                result.code = ResultCode.SUCCESS;
                result.msg = "已修改";
                result.data = null;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "设置编码定义状态失败(QuestionNaireService.SetDefFormState():)" + ex.Message;
                result.data = null;
            }

            return result;
        }

        /// <summary>
        /// 删除问卷表单定义中的数据
        /// </summary>
        /// <returns></returns>
        public Ret DeleteQiFormDef(string formId = null)
        {
            var result = new Ret();
            try
            {
                // A null or empty id returns an error without opening a transaction.
                if (string.IsNullOrEmpty(formId))
                {
                    result.code = ResultCode.DB_SELECT_ERROR;
                    result.data = null;
                    result.msg = "formId值为空";

                    return result;
                }
                else
                {
                    // The delete runs in a transaction that is committed right after it. If
                    // Execute throws, Commit is skipped and the exception is reported by the catch
                    // below.
                    using (var tx = base.db.UseTransaction(true))
                    {
                        tx.Delete("OI_QI_FORM_DEF").Where("CN_G_ID", formId).Execute();
                        tx.Commit();
                    }

                    result.code = ResultCode.SUCCESS;
                    // Success returns an empty string as data, while failures return null.
                    result.data = "";
                    result.msg = "已删除";
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "删除问卷表单定义中的数据(QuestionNaireService.DeleteQiFormDef()：)" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 查询单个问卷
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetQiFormDef(dynamic query = null)
        {
            var result = new Ret();
            try
            {
                // A null id makes Trim throw inside the try, which is reported as DB_SELECT_ERROR.
                // An id made only of spaces is rejected explicitly.
                string formId = query.id;

                if(formId.Trim() == "")
                {
                    result.code = ResultCode.DB_SELECT_ERROR;
                    result.data = null;
                    result.msg = "id值为空";

                    return result;
                }

                // The lookup uses CN_G_ID alone. QuerySingle maps the matching row through
                // Reader_FormDefInfo and passes it out as data.
                var list = this.db.Select<FormDefInfo>(" *").From("OI_QI_FORM_DEF").Where("CN_G_ID=@id").Parameter("id", formId);
                var obj = list.QuerySingle(this.Reader_FormDefInfo);

                result.code = ResultCode.SUCCESS;
                result.data = obj;
                result.msg = "";
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "得到问卷表单信息失败(QuestionNaireService.GetQiFormDef()：)" + ex.Message;
                result.data = null;
            }

            return result;
        }
        

        /// <summary>
        /// 查询分组
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetGroupList(dynamic query = null)
        {
            var result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Returns the distinct group names across the current user's forms, templates
                // included, each wrapped in a GroupInfo by Reader_GroupInfo.
                var list = this.db.Select<GroupInfo>(" distinct CN_S_GROUP").From("OI_QI_FORM_DEF").AndWhere("CN_S_CREATOR_ID=@creatorid").Parameter("creatorid", user.ID);
                var listSet = list.QueryMany(Reader_GroupInfo);

                result.code = ResultCode.SUCCESS;
                result.data = listSet;
                result.msg = "";
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "问卷分组定义失败(QuestionNaireService.GetGroupList())：" + ex.Message;
                result.data = null;
            }
            return result;
        }

        public Ret SendMsg(string creatorid,string creator,string msg)
        {
            var result = new Ret();
            try
            {
                // Null arguments make Trim throw inside the try, so they come back as
                // DB_SELECT_ERROR rather than an exception.
                creatorid = creatorid.Trim();
                creator = creator.Trim();

                UserInfo user = UserSession.CurrentInfo.User;                
                // The eleven arguments must match the placeholders of RequestConfig.Msg_send1 in
                // order. They are two fixed literals, the trimmed creatorid and creator, the
                // content type, the message text, two empty strings, and then the session user's
                // ID, name and session ID.
                string sSend = string.Format(RequestConfig.Msg_send1, "Sys_Mobox", "系统消息",creatorid,creator, "Text/Text", msg,"","",user.ID,user.Name, user.SessionID);

                OIMoboxWebS.MoboxWebS oMobox = new OIMoboxWebS.MoboxWebS();
                OIMoboxWebS.COIResponse res = oMobox.MsgSend(sSend);
                // nErrCode 0 counts as success, and the service text becomes msg. Any other code
                // returns DB_UPDATE_ERROR, with the code and the text joined in msg, such as
                // "错误码：5,text".
                if (res.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = res.pszResult;
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.DB_UPDATE_ERROR;
                    result.msg = ("错误码：" + res.nErrCode + "," + res.pszResult);
                    result.data = null;
                }
                
            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "发送失败(QuestionNaireService.SendMsg())：" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// Works like SendMsg but sends HTML content. receiverList is placed verbatim into the
        /// RequestConfig.Msg_send2 template, with thirteen arguments in a fixed order that ends
        /// with the session user's ID, name and session ID.
        /// </summary>
        public Ret SendMsg2(string receiverList, string msg)
        {
            var result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                string sSend = string.Format(RequestConfig.Msg_send2, "Sys_Mobox", "系统消息", "Text/HTML", "通知", "", "0", msg, "", "", receiverList, user.ID, user.Name, user.SessionID);

                OIMoboxWebS.MoboxWebS oMobox = new OIMoboxWebS.MoboxWebS();
                OIMoboxWebS.COIResponse res = oMobox.MsgSend2(sSend);
                if (res.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = res.pszResult;
                    result.data = null;
                }
                else
                {
                    result.code = ResultCode.DB_UPDATE_ERROR;
                    result.msg = ("错误码：" + res.nErrCode + "," + res.pszResult);
                    result.data = null;
                }

            }
            catch (Exception ex)
            {
                result.code = ResultCode.DB_SELECT_ERROR;
                result.msg = "发送失败(QuestionNaireService.SendMsg2())：" + ex.Message;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 生成
        /// </summary>
        /// <returns></returns>
        public string GenerateGuid()
        {
            string ret = "";

            // Guid.ToString() with no format gives 32 lowercase hex digits in 8-4-4-4-12 groups
            // joined by hyphens, 36 characters in all. The result is suitable as a new CN_G_ID for
            // AddQiFormDef.
            ret += System.Guid.NewGuid().ToString();
            ret = ret == null ? "" : ret;

            return ret;
        }
    }   
}
