/*
 * Builds and runs a query over task rows for the logged-in user, picking the filter from
 * workquery.query_type and wrapping the result or error in a Ret. The select builder is declared
 * outside the try so that, on failure, its select, from and where text can be added to the error
 * message. A null workquery returns every row, unordered and unpaged.
 */
using System;
using System.Collections.Generic;
using FluentData;
using TalteVo.Core;

namespace TalteVo.Services
{
    public partial class WorkService: DataService<WorkInfo>
    {
        /// <summary>
        /// workquery is dynamic, so query_type, pindex and psize are read only at runtime.
        /// </summary>
        public Ret GetWorkList(dynamic workquery=null)
        {
            Ret ret = new Ret();
            ISelectBuilder<WorkInfo> sb = null;
            try
            {
                UserInfo loginInfo = UserSession.CurrentInfo.User;
                sb = db.Select<WorkInfo>("wi.*").From("dbo.OI_PROCESS_TASK wi");
                if(workquery!=null)
                {
                    // A query_type that matches no case adds no filter, so all rows are returned.
                    string query_type=workquery.query_type;
                    switch (query_type)
                    {
                        //待办任务
                        case "0":
                            // The user's own tasks with the given status and CN_C_TODO of 'N'; @0
                            // is bound to the user ID by the Parameters call below.
                            sb.Where("wi.CN_S_EXECUTOR_ID=@0")
                                .AndWhere("wi.CN_S_EXEC_STATUS='新到'").AndWhere("wi.CN_C_TODO='N'")
                                ;
                            sb.Parameters(loginInfo.ID);
                            break;
                        //发送单据
                        case "1":
                            // An empty department list returns SUCCESS with null data and runs no
                            // query, so callers must treat null data as no results here.
                            if (loginInfo.AllOrgID == null||loginInfo.AllOrgID.Length==0)
                            {
                                ret.code = ResultCode.SUCCESS;
                                ret.msg = "人员部门信息为空";
                                ret.data = null;
                                return ret;
                            }
                            else
                            {
                                string[] orgIds = loginInfo.AllOrgID;
                                string[] paramNames = new string[orgIds.Length];
                                // One placeholder is made per department, e.g. three IDs give
                                // "in(@0,@1,@2)", and Parameters(orgIds) binds them by position.
                                for (int idx = 0; idx < orgIds.Length; idx++)
                                    paramNames[idx] = "@" + idx;
                                sb.Where("wi.CN_C_GROUP_TASK='Y'").AndWhere("wi.CN_S_DEPART_ID in(" + string.Join(",", paramNames) + ")");
                                sb.Parameters(orgIds);
                            }
                            break;
                        //拒收单据，正常时候是没有的
                        case "2":
                            // 1<>1 is never true, so this type always returns an empty list, as
                            // does case 5.
                            sb.Where("1<>1");
                            break;
                        //关注单据
                        case "3":
                            sb.Where("wi.CN_S_ID in(select CN_S_TASK_ID from dbo.OI_TASK_ATTENTION where CN_S_CREATOR_ID=@0)")
                                ;
                            sb.Parameters(loginInfo.ID);
                            break;
                        //提醒单据
                        case "4":
                            sb.Where("wi.CN_S_CREATOR_ID=@0")
                                ;
                            sb.Parameters(loginInfo.ID);
                            break;
                        //批量协同单据共性问题
                        case "5":
                            sb.Where("1<>1");
                            break;
                        //已办单据
                        case "6": 
                            sb.Where("wi.CN_S_EXECUTOR_ID=@0")
                                .AndWhere("wi.CN_S_EXEC_STATUS='完成'")
                                ;
                            sb.Parameters(loginInfo.ID);
                            break;
                        //门户预览的集团中心任务
                        case "7":
                            sb.Where("wi.CN_S_CREATOR_ID=@0");
                            sb.Parameters(loginInfo.ID);
                            break;
                        //全部任务
                        case "8":
                            sb.Where("");
                            break;
                    }
                }
                // Ordering by CN_S_ID keeps the page order stable, and paging applies only when
                // both pindex and psize are set.
                if (workquery != null)
                {
                    sb.OrderBy("CN_S_ID");
                    if(workquery.pindex!=null&&workquery.psize!=null)
                       sb.Paging(workquery.pindex,workquery.psize);
                }
                List<WorkInfo> list = sb.QueryMany(Reader_WorkInfo);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取任务列表失败(WorkService.GetWorkList())：" + ex.Message;
                // sb is still null if the failure came before the builder was created, for example
                // while reading the session user.
                if (sb != null)
                    ret.msg += " select:" + sb.Data.Select + " from:" + sb.Data.From + " where:" + sb.Data.WhereSql;
                ret.data = null;
            }
            return ret;
        }
    }
}
