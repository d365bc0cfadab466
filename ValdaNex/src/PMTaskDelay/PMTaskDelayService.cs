/*
 * Reads task delay applications from table OI_TASK_DELAY_APPLY, filtered and sorted by SQL text
 * from the caller, and returns the list wrapped in a Ret. GetPMTaskDelayInfo builds the select and
 * adds the WHERE and ORDER BY only when they are non-empty. It then runs QueryMany with a lambda
 * that passes each new PMTaskDelayInfo and its row to Reader_PMTaskDelay. Success returns code
 * SUCCESS with the list, and any exception returns DB_SELECT_ERROR with null data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using FluentData;
using Newtonsoft.Json.Linq;

namespace ValdaNex.PMTaskDelay
{
    //任务延期服务
    public class PMTaskDelayService : DataService
    {
        //读取任务延期的数据列
        private void Reader_PMTaskDelay(PMTaskDelayInfo pmTaskDelayInfo, FluentData.IDataReader row)
        {
            pmTaskDelayInfo.CN_G_ID = row.GetString("CN_G_ID");
            pmTaskDelayInfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            pmTaskDelayInfo.CN_S_PRJ_NAME = row.GetString("CN_S_PRJ_NAME");
            // Dates here are stored exactly as GetDateTime returns them, with no conversion of
            // empty values to null, so a missing date carries whatever that call yields.
            pmTaskDelayInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE");
            
            pmTaskDelayInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            pmTaskDelayInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            pmTaskDelayInfo.CN_S_REASON = row.GetString("CN_S_REASON");
            pmTaskDelayInfo.CN_S_DELAY_TYPE = row.GetString("CN_S_DELAY_TYPE");
            
            pmTaskDelayInfo.CN_N_STATE = row.GetInt16("CN_N_STATE");
            pmTaskDelayInfo.CN_C_DO_CHG = row.GetString("CN_C_DO_CHG");
            pmTaskDelayInfo.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            pmTaskDelayInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE");

            pmTaskDelayInfo.CN_S_TASK_NAME = row.GetString("CN_S_TASK_NAME");
            pmTaskDelayInfo.CN_D_PLAN_DUE = row.GetDateTime("CN_D_PLAN_DUE");
            pmTaskDelayInfo.CN_D_PLAN_START = row.GetDateTime("CN_D_PLAN_START");
            pmTaskDelayInfo.CN_D_NEW_DUE = row.GetDateTime("CN_D_NEW_DUE");

            pmTaskDelayInfo.CN_D_NEW_START = row.GetDateTime("CN_D_NEW_START");
            pmTaskDelayInfo.CN_S_TASK_TAKEON_NAME = row.GetString("CN_S_TASK_TAKEON_NAME");
            pmTaskDelayInfo.CN_S_REQ_CODE = row.GetString("CN_S_REQ_CODE");
            pmTaskDelayInfo.CN_G_PROF_ID = row.GetString("CN_G_PROF_ID");

            pmTaskDelayInfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            pmTaskDelayInfo.CN_G_PROCESS_ID = row.GetString("CN_G_PROCESS_ID");
            pmTaskDelayInfo.CN_C_PLAN_TASK = row.GetString("CN_C_PLAN_TASK");
            pmTaskDelayInfo.CN_S_RELATED = row.GetString("CN_S_RELATED");

            pmTaskDelayInfo.CN_G_REP_ID = row.GetString("CN_G_REP_ID");
            pmTaskDelayInfo.CN_S_PHASE = row.GetString("CN_S_PHASE");
            pmTaskDelayInfo.CN_S_LIST_REASON = row.GetString("CN_S_LIST_REASON");
            pmTaskDelayInfo.CN_T_APPROVAL = row.GetDateTime("CN_T_APPROVAL");

        }

        //通过定制WHERE查询SQL得到任务延期信息
        public Ret GetPMTaskDelayInfo(String strSqlWhere, String strSqlOrder)
        {
            Ret retval = new Ret();
            try
            {
                var sb = db.Select<PMTaskDelayInfo>("*");
                sb = sb.From("OI_TASK_DELAY_APPLY");

                // When both arguments are empty, the query returns every row of the table in no
                // set order.
                if(!string.IsNullOrEmpty(strSqlWhere)){
                    sb = sb.AndWhere(strSqlWhere);
                }

                if (!string.IsNullOrEmpty(strSqlOrder))
                {
                    sb = sb.OrderBy(strSqlOrder);
                }
               
                // Each row gets a new PMTaskDelayInfo that Reader_PMTaskDelay fills. No matching
                // rows give an empty list and still report SUCCESS.
                List<PMTaskDelayInfo> pmTaskDelayInfos = sb.QueryMany((prjInfo, row) =>
                {
                    Reader_PMTaskDelay(prjInfo, row);
                });

                retval.code = ResultCode.SUCCESS;
                retval.data = pmTaskDelayInfos;
                retval.msg = "";

            }
            catch (Exception ex)
            {
                // Errors are caught and not thrown, so callers must check code before using data,
                // which is null on this path.
                retval.code = ResultCode.DB_SELECT_ERROR;
                retval.msg = "得到项目成员信息失败(PMPrjService.GetPrjMemberInfo()：)" + ex.Message;
                retval.data = null;
            }

            return retval;
        }

    }
}
