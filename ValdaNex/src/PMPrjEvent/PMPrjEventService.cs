/*
 * Reads project events (issues) from table OI_PM_PRJ_EVENT and returns them wrapped in a Ret. Both
 * public queries build a FluentData select, add the caller's WHERE fragment and ORDER BY text when
 * they are non-empty, then run QueryMany with Reader_PrjEvent. Reader_PrjEvent fills one
 * PMPrjEventInfo per row and uses GetDateTimeOrNull to store empty dates as null. GetPrjEventInfo
 * always limits rows to one project, while GetPrjEventInfo2 does not. Success gives code SUCCESS
 * with the list in data, and any failure gives DB_SELECT_ERROR, a message and null data.
 */
using System;
using System.Collections.Generic;
using FluentData;

namespace ValdaNex.PMPrjEvent
{
    //项目事件(问题)服务
    public class PMPrjEventService : DataService
    {
        //空日期读为DateTime.MinValue，记为null
        private DateTime? GetDateTimeOrNull(IDataReader row, string name)
        {
            DateTime dt = row.GetDateTime(name);
            // Only the exact MinValue sentinel maps to null, so any other date, even one near the
            // minimum, is kept.
            if (dt == DateTime.MinValue)
            {
                return null;
            }
            return dt;
        }

        //读取项目事件的数据列
        private void Reader_PrjEvent(PMPrjEventInfo eventInfo, IDataReader row)
        {
            eventInfo.CN_S_E_NO = row.GetString("CN_S_E_NO");
            eventInfo.CN_S_STATE = row.GetString("CN_S_STATE");
            eventInfo.CN_S_TITLE = row.GetString("CN_S_TITLE");
            eventInfo.CN_S_E_TYPE = row.GetString("CN_S_E_TYPE");
            eventInfo.CN_S_E_CLSCODE = row.GetString("CN_S_E_CLSCODE");
            eventInfo.CN_S_PHASE = row.GetString("CN_S_PHASE");
            eventInfo.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
            // The create, update, plan-close, close and last-dynamic times go through
            // GetDateTimeOrNull, so a missing date is null on the entity and never MinValue.
            eventInfo.CN_T_CREATE = GetDateTimeOrNull(row, "CN_T_CREATE");
            eventInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            eventInfo.CN_T_UPDATE = GetDateTimeOrNull(row, "CN_T_UPDATE");
            eventInfo.CN_S_TAKEON_NAME = row.GetString("CN_S_TAKEON_NAME");
            eventInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            eventInfo.CN_T_PLAN_CLOSE = GetDateTimeOrNull(row, "CN_T_PLAN_CLOSE");
            eventInfo.CN_T_CLOSE = GetDateTimeOrNull(row, "CN_T_CLOSE");
            eventInfo.CN_N_REPLY_COUNT = row.GetInt32("CN_N_REPLY_COUNT");
            eventInfo.CN_N_CLICK_COUNT = row.GetInt32("CN_N_CLICK_COUNT");
            eventInfo.CN_T_LAST_DAYNMIC = GetDateTimeOrNull(row, "CN_T_LAST_DAYNMIC");
            eventInfo.CN_S_LAST_DAYNMIC = row.GetString("CN_S_LAST_DAYNMIC");
            eventInfo.CN_N_QUADRANT = row.GetInt32("CN_N_QUADRANT");
            eventInfo.CN_N_WORKDAYS = row.GetInt32("CN_N_WORKDAYS");
            eventInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            eventInfo.CN_S_TODO = row.GetString("CN_S_TODO");
            eventInfo.CN_S_SUMMARY = row.GetString("CN_S_SUMMARY");
        }

        //得到项目的事件信息：项目ID，定制的WHERE和ORDER
        public Ret GetPrjEventInfo(String prjID, String strSqlWhere, String strSqlOrder)
        {
            Ret retval = new Ret();
            try
            {
                // A null or empty project ID is rejected before any SQL is built, with the select
                // error code, instead of returning rows from every project.
                if (String.IsNullOrEmpty(prjID))
                {
                    retval.code = ResultCode.DB_SELECT_ERROR;
                    retval.msg = "得到项目事件信息失败(PMPrjEventService.GetPrjEventInfo()：)项目ID为空";
                    retval.data = null;
                    return retval;
                }

                var sb = db.Select<PMPrjEventInfo>("*").From("OI_PM_PRJ_EVENT");
                // The project ID is bound as a parameter, and strSqlWhere is added after it, so
                // every result still belongs to this project.
                sb = sb.AndWhere("CN_G_PRJ_ID=@id").Parameter("id", prjID);
                // Empty strings skip the clause entirely; otherwise the text is used as written.
                if (!string.IsNullOrEmpty(strSqlWhere))
                {
                    sb = sb.AndWhere(strSqlWhere);
                }
                if (!string.IsNullOrEmpty(strSqlOrder))
                {
                    sb = sb.OrderBy(strSqlOrder);
                }

                // QueryMany calls Reader_PrjEvent once per row. With no matching rows the list is
                // empty and the call still reports SUCCESS.
                List<PMPrjEventInfo> listEvent = sb.QueryMany(Reader_PrjEvent);

                retval.code = ResultCode.SUCCESS;
                retval.data = listEvent;
                retval.msg = "";
            }
            catch (Exception ex)
            {
                // Any exception from building or running the query ends here, and its message is
                // appended after the method name.
                retval.code = ResultCode.DB_SELECT_ERROR;
                retval.msg = "得到项目事件信息失败(PMPrjEventService.GetPrjEventInfo()：)" + ex.Message;
                retval.data = null;
            }
            return retval;
        }

        //得到事件信息：定制的WHERE和ORDER，不限项目
        public Ret GetPrjEventInfo2(String strSqlWhere, String strSqlOrder)
        {
            Ret retval = new Ret();
            try
            {
                // With no project filter and an empty strSqlWhere, every row of the table is read.
                var sb = db.Select<PMPrjEventInfo>("*").From("OI_PM_PRJ_EVENT");
                if (!string.IsNullOrEmpty(strSqlWhere))
                {
                    sb = sb.AndWhere(strSqlWhere);
                }
                if (!string.IsNullOrEmpty(strSqlOrder))
                {
                    sb = sb.OrderBy(strSqlOrder);
                }

                List<PMPrjEventInfo> listEvent = sb.QueryMany(Reader_PrjEvent);

                retval.code = ResultCode.SUCCESS;
                retval.data = listEvent;
                retval.msg = "";
            }
            catch (Exception ex)
            {
                retval.code = ResultCode.DB_SELECT_ERROR;
                retval.msg = "得到事件信息失败(PMPrjEventService.GetPrjEventInfo2()：)" + ex.Message;
                retval.data = null;
            }
            return retval;
        }
    }
}
