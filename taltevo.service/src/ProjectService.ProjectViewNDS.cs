/*
 * Returns one page of projects for a project view, joining each project with its analysis row.
 * ProjectViewNDS checks the paging arguments and builds a SQL where-string from the project type,
 * tags, the followed-only relation and grid filter rules. It then runs a paged select and a
 * matching count over that where-string, and wraps both in a ResultInfo inside a Ret.
 * Reader_ProjectViewInfoS maps each row, filling defaults for missing analysis values. Any
 * exception, including a parse failure, is returned as an UNKNOWN result carrying the exception
 * text.
 */
using FluentData;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        public Ret ProjectViewNDS(string type, string tag, string relation, string pindex, string psize, string filters, FiltersInfo rules_all)
        {
            Ret res = new Ret();
            try
            {
                // pindex and psize are only checked for emptiness here, so non-numeric text gets
                // past this check and fails later at Int32.Parse.
                if (string.IsNullOrEmpty(pindex))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：pindex空";
                    res.data = null;
                    return res;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：psize空";
                    res.data = null;
                    return res;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                // The base condition leaves out template projects and projects whose state is the
                // deleted marker, whatever other filters apply.
                string sql = "t.CN_C_TEMPLATE='N' and t.CN_S_STATE<> '删除'";
                if (!string.IsNullOrEmpty(type))
                {
                    sql = sql + " and t.CN_S_PRJ_TYPE='" + type.Replace("'", "''") + "' ";
                }
                if (!string.IsNullOrEmpty(tag))
                {
                    // Tags are a comma-separated list, and matching any one of them qualifies a
                    // project. For example, "a,b" becomes " and ( t.CN_S_TAGS like '%a%' OR
                    // t.CN_S_TAGS like '%b%')".
                    sql = sql + " and (";
                    string[] tagArr = tag.Split(',');
                    List<string>tagList = new List<string>();
                    foreach(string item in tagArr)
                    {
                       // Quotes are stripped from tags rather than doubled, and tags left empty
                       // after stripping are dropped.
                       string s = item.Replace("'", "");
                       if (!string.IsNullOrEmpty(s))
                       {
                           tagList.Add(s);
                       }
                    }
                    for (int i = 0; i < tagList.Count; i++)
                    {
                        if (i > 0)
                        {
                            sql = sql + " OR ";
                        }
                        string item = tagList[i];
                        if(string.IsNullOrEmpty(item))
                        {
                            continue;
                        }
                        sql = sql + " t.CN_S_TAGS like '%" + item + "%'";
                    }
                    sql = sql + ")";
                }
                // Only relation "4" has an effect: it limits the list to projects that the current
                // user has a row for in the attention table.
                if (relation == "4")
                {
                    sql = sql + " and t.CN_G_ID  IN (Select CN_G_PRJ_ID From  OI_PM_PRJE_ATTENTION Where CN_S_CREATOR = '" + (user.ID == null ? null : user.ID.ToString().Replace("'", "''")) + "') ";
                }
                if (filters != "{}")
                {
                    foreach (rulesInfo filter in rules_all.rules)
                    {
                        // Field names go into the SQL unquoted, so any rule whose field is not
                        // purely letters, digits or underscores is skipped.
                        if (filter.field == null || !Regex.IsMatch(filter.field, "^[A-Za-z0-9_]+$"))
                        {
                            continue;
                        }
                        // Values have their quotes doubled and are always compared as quoted
                        // literals. A rule with an op other than eq, le, ge or cn adds no
                        // condition.
                        string data = filter.data == null ? null : filter.data.Replace("'", "''");
                        if (filter.op == "eq") { sql = sql + " and t." + filter.field + " = '" + data + "'"; }
                        if (filter.op == "le") { sql = sql + " and  t." + filter.field + " <= '" + data + "'"; }
                        if (filter.op == "ge") { sql = sql + " and  t." + filter.field + " >= '" + data + "'"; }
                        if (filter.op == "cn") { sql = sql + " and  t." + filter.field + " like '%" + data + "%'"; }
                    }
                }

                // A non-numeric pindex or psize throws here, and the catch block below turns that
                // into an UNKNOWN result.
                int pindexInt = Int32.Parse(pindex);
                int psizeInt = Int32.Parse(psize);
                List<ProjectViewInfoS> listData = new List<ProjectViewInfoS>();
                int count = 0;
                // Rows come newest first by creation time, and pindex selects which page of
                // psizeInt rows is returned.
                listData = db.Select<ProjectViewInfoS>("t.CN_G_ID,t.CN_S_NAME,t.CN_S_PM_NAME,t.CN_S_PRJ_CODE,t.CN_S_CREATOR_NAME,t.CN_T_CREATE,t.CN_S_CUR_PHASE,t.CN_S_STATE,a.CN_S_TASK_COUNT,a.CN_S_EVENT_COUNT,a.CN_N_PT,a.CN_N_PE,a.CN_S_ANALYSIS,a.CN_S_PHASE_ANALYSIS")
                .From("OI_PM_PRJ t LEFT JOIN OI_PM_PRJ_ANALYSIS a on t.CN_G_ID = a.CN_G_PRJ_ID")
                .Where(sql)
                .Paging(pindexInt, psizeInt)
                .OrderBy("t.CN_T_CREATE desc")
                .QueryMany<ProjectViewInfoS>(Reader_ProjectViewInfoS);
                // The count repeats the same join and where-string, so Records is the total of the
                // filtered set, not the size of this page.
                count = db.Select<int>("count(1)").From("OI_PM_PRJ t LEFT JOIN OI_PM_PRJ_ANALYSIS a on t.CN_G_ID = a.CN_G_PRJ_ID").Where(sql).QuerySingle();

                ResultInfo re = new ResultInfo();
                re.CurPage = pindex;
                // The page count is rounded up. For example, count 23 with psize 10 gives 2 + 1 =
                // 3 pages, and count 20 gives 2.
                re.TotalPages = (count % psizeInt == 0 ? (count / psizeInt) : ((count / psizeInt) + 1)).ToString();
                re.PageSize = psize;
                re.Records = count.ToString();
                re.Body = listData;

                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = re;
            }
            catch (Exception ex)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到项目趋势列表失败(ProjectService.ProjectTrend)，" + ex.ToString();
                res.data = null;
            }
            return res;
        }


    

        /// <summary>
        /// 项目视图列表数据转换（项目表与项目统计表的列）
        /// </summary>
        private void Reader_ProjectViewInfoS(ProjectViewInfoS view, IDataReader row)
        {
            view.CN_G_ID = row.GetString("CN_G_ID");
            view.CN_S_NAME = row.GetString("CN_S_NAME");
            view.CN_S_PM_NAME = row.GetString("CN_S_PM_NAME");
            view.CN_S_PRJ_CODE = row.GetString("CN_S_PRJ_CODE");
            view.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            // A null creation time stays null. Otherwise the date is turned into a "yyyy-MM-dd
            // HH:mm:ss" string.
            view.CN_T_CREATE = row.GetValue("CN_T_CREATE") == null ? null : row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            view.CN_S_CUR_PHASE = row.GetString("CN_S_CUR_PHASE");
            view.CN_S_STATE = row.GetString("CN_S_STATE");
            view.CN_S_TASK_COUNT = row.GetString("CN_S_TASK_COUNT");
            view.CN_S_EVENT_COUNT = row.GetString("CN_S_EVENT_COUNT");
            // CN_N_PT is read as a 16-bit value and CN_N_PE as a 32-bit value, and either one
            // becomes "0" when the analysis row has no value.
            view.CN_N_PT = row.GetValue("CN_N_PT") == null ? "0" : row.GetInt16("CN_N_PT").ToString();
            view.CN_N_PE = row.GetValue("CN_N_PE") == null ? "0" : row.GetInt32("CN_N_PE").ToString();
            // A missing analysis string becomes "{}", so callers still get an empty JSON object.
            view.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS") ?? "{}";
            view.CN_S_PHASE_ANALYSIS = row.GetString("CN_S_PHASE_ANALYSIS");
        }
    }
}
