/*
 * Returns one page of the current user's work items whose execution status equals a fixed value,
 * optionally narrowed by task type, creator, a creation-date window or an urgency/importance
 * quadrant, together with paging totals. The dynamic query supplies pindex, psize, an optional
 * sort, and type and id. A FluentData select builder is assembled step by step, run for the
 * requested page, and its WHERE text is reused to fetch the total from GetWorkCount. Failures come
 * back inside Ret as a result code and message rather than as thrown exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using FluentData;
using TalteVo.Core;
namespace TalteVo.Services
{
    public partial class WorkService : DataService<WorkInfo>
    {
        public Ret GetWorkPreviewAll(dynamic query = null)
        {
            var ret = new Ret();
            // Declared outside the try so the catch block can add the built select, from and where
            // pieces to the error message.
            ISelectBuilder<WorkInfo> flowProcess = null;
            try
            {
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // pindex and psize arrive as strings and are parsed later with int.Parse, so
                // non-numeric values throw and end in the catch branch.
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }
                string Sort = "CN_T_CREATE desc";
                if (!string.IsNullOrEmpty(query.sort))
                    Sort = query.sort;
                // Sort text containing any character other than word characters, whitespace,
                // commas or dots falls back to newest-first by creation time.
                if (!Regex.IsMatch(Sort, @"^[\w\s,\.]+$"))
                    Sort = "CN_T_CREATE desc";
                var userInfo = UserSession.CurrentInfo.User;
                flowProcess = base.db.Select<WorkInfo>("wi.*")
                    .From("dbo.OI_PROCESS_TASK wi")
                   .Where("CN_S_EXECUTOR_ID=@uid").Parameter("uid", userInfo.ID).AndWhere("CN_S_EXEC_STATUS='新到'");
                // type picks the filter family and id picks its value; a type or id that matches
                // no branch adds no extra condition.
                if (query.type == "1")
                {
                    flowProcess.AndWhere("CN_S_TASK_TYPE=@id").Parameter("id", query.id);
                }
                if (query.type == "2")
                {
                    flowProcess.AndWhere("CN_S_CREATOR_ID=@id").Parameter("id", query.id);
                }
                if(query.type=="3"){
                    if(query.id=="0"){
                    string today = DateTime.Now.ToString("yyyy-MM-dd");
                     flowProcess.AndWhere("CN_T_CREATE>'"+today+" 00:00:00'").
                                 AndWhere("CN_T_CREATE<='"+today+" 23:59:59'");
                }else if(query.id=="1"){
                    string start = DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd");
                    string end = DateTime.Now.ToString("yyyy-MM-dd");
                    flowProcess.AndWhere("CN_T_CREATE>'"+start+" 00:00:00'").
                                 AndWhere("CN_T_CREATE<='"+end+" 23:59:59'");
                }else if(query.id=="2"){
                    // DayOfWeek counts Sunday as 0, so on a Wednesday this steps back 3 days to
                    // that week's Sunday.
                    string weekStart = DateTime.Now.Date.AddDays(-(int)DateTime.Now.Date.DayOfWeek).ToString("yyyy-MM-dd");
                     flowProcess.AndWhere("CN_T_CREATE>'"+weekStart+" 00:00:00'");
                }else if(query.id=="3"){
                    string monthStart = DateTime.Now.ToString("yyyy-MM-01");
                    flowProcess.AndWhere("CN_T_CREATE>'"+monthStart+" 00:00:00'");
                }else if(query.id=="4"){
                    // Steps back to the first month of the current quarter: in May, (5-1)%3 is 1,
                    // so the result is April 1.
                    string quarterStart = DateTime.Now.AddMonths(-((DateTime.Now.Month - 1) % 3)).ToString("yyyy-MM-01");
                    flowProcess.AndWhere("CN_T_CREATE>'" + quarterStart + " 00:00:00'");
                }
                }
                if (query.type == "4")
                {
                    if (query.id == "0"){
                        // The quadrants split at 50: id 0 means both scores are above 50, and id 3
                        // means both are at or below 50.
                        flowProcess.AndWhere("CN_N_URGENT>50").AndWhere("CN_N_IMPORTANT>50");
                    }else if (query.id == "1"){
                        flowProcess.AndWhere("CN_N_URGENT>50").AndWhere("CN_N_IMPORTANT<=50");
                    }else if (query.id == "2"){
                        flowProcess.AndWhere("CN_N_URGENT<=50").AndWhere("CN_N_IMPORTANT>50");
                    }else if (query.id == "3"){
                        flowProcess.AndWhere("CN_N_URGENT<=50").AndWhere("CN_N_IMPORTANT<=50");
                    }
                }
                flowProcess.OrderBy(Sort).Paging(int.Parse(query.pindex), int.Parse(query.psize));
                var data = flowProcess.QueryMany(Reader_WorkInfo);

                // The count call receives the WHERE text as plain SQL, so the @id placeholder is
                // replaced with id as a quoted literal, with any single quote doubled.
                Ret retCount = this.GetWorkCount(flowProcess.Data.WhereSql.Replace("@id",
                    "'" + Convert.ToString((object)query.id).Replace("'", "''") + "'"));
                if (retCount.code != ResultCode.SUCCESS)
                {
                    return retCount;
                }
                int pSize = int.Parse(query.psize);
                int totalCount = int.Parse(retCount.data.ToString());
                // Rounds up. For example, 25 records at size 10 give 2 with remainder 5, so 3
                // pages. A psize of 0 throws here and lands in the catch.
                int totalPages = totalCount % pSize == 0 ? totalCount / pSize : totalCount / pSize + 1;
                var resultInfo = new ResultInfo();
                resultInfo.TotalPages = totalPages.ToString();
                resultInfo.Records = retCount.data.ToString();
                // The current page and page size are echoed back as the caller's original strings.
                resultInfo.CurPage = query.pindex;
                resultInfo.PageSize = query.psize;
                resultInfo.Body = data;
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = resultInfo;
            }
            catch (Exception ex)
            {
                // Any exception becomes UNKNOWN, and its message is appended to a fixed prefix.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取任务列表失败(WorkService.GetWorkPreviewAll())：" + ex.Message;
                if (flowProcess!=null)
                    ret.msg += " select:" + flowProcess.Data.Select + " from:" + flowProcess.Data.From + " where:" + flowProcess.Data.WhereSql;
                ret.data = null;
            }
            return ret;
        }
    }
}
