/*
 * Reads and updates project feedback events: related people, importance quadrant, due date,
 * reminder style, attachments, and per-day activity logs. Every public method returns a Ret with
 * code, msg and data instead of throwing. Missing required arguments give PARAM_ERROR, and any
 * exception is caught and turned into UNKNOWN with the full exception text in msg. The log queries
 * first call EventInfo to read the event's CN_N_MOD, which picks the OI_PM_PRJE_LOG_ table to
 * read. So an event must exist before its log can be read.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Configuration;
using FluentData;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        #region 项目反馈
        /// <summary>
        /// Returns every OI_PM_PRJE_RELATION_PERSON row whose CN_G_PRJE_ID equals id, mapped by
        /// Reader_ProjectEventRelPsn; the list can be empty. Unlike the other methods here, id is
        /// passed on with any braces kept.
        /// </summary>
        public Ret EventRel(string id)
        {
            Ret _ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：id空";
                    _ret.data = null;
                    return _ret;
                }
                // The id goes in as a bound parameter rather than being joined into the SQL text.
                List<ProjectEventRelPsnInfo> psn = db.Select<ProjectEventRelPsnInfo>("*").From("OI_PM_PRJE_RELATION_PERSON").Where("CN_G_PRJE_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).QueryMany<ProjectEventRelPsnInfo>(Reader_ProjectEventRelPsn);
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = psn;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "得到项目反馈相关人失败(ProjectService.EventRel)，" + err.ToString();
                _ret.data = null;
            }
            return _ret;
        }

        /// <summary>
        /// Sets CN_N_QUADRANT on the OI_PM_PRJ_EVENT row with CN_G_ID equal to id. It also stamps
        /// the current session user's name and the server's local time as modifier and update time.
        /// Both arguments must be non-empty.
        /// </summary>
        public Ret UpdEventQuadrant(string id, string quadrant)
        {
            Ret _ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：id空";
                    _ret.data = null;
                    return _ret;
                }
                if (string.IsNullOrEmpty(quadrant))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：quadrant空";
                    _ret.data = null;
                    return _ret;
                }
                // The modifier name comes from the current user session, so this method needs a
                // logged-in context; an exception here ends in the UNKNOWN branch.
                UserInfo u = UserSession.CurrentInfo.User;
                // Success is reported after Execute whether or not any row matched id.
                db.Update("OI_PM_PRJ_EVENT").Column("CN_N_QUADRANT", quadrant, DataTypes.Object)
                    .Column("CN_S_MODIFIER", u.Name, DataTypes.Object)
                    .Column("CN_T_UPDATE", DateTime.Now, DataTypes.Object)
                    .Where("CN_G_ID", id, DataTypes.Object).Execute();
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = null;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "更新重要紧急度失败(ProjectService.UpdEventQuadrant)，" + err.ToString();
                _ret.data = null;
            }
            return _ret;
        }

        /// <summary>
        /// Sets or clears the reminder style (CN_G_RM_STYLE id and CN_S_RM_STYLE_NAME) on the
        /// OI_TASK row with CN_G_ID equal to id. Only id is required; an empty or null tid or tname
        /// is stored as an empty string, which clears that column.
        /// </summary>
        public Ret UpdTip(string id, string tid, string tname) { 
            Ret _ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：id空";
                    _ret.data = null;
                    return _ret;
                }
                // Null is turned into an empty string before the Replace calls below, because
                // calling Replace on a null string would throw.
                if (string.IsNullOrEmpty(tid))
                {
                    tid = "";
                }
                if (string.IsNullOrEmpty(tname))
                {
                    tname = "";
                }
                // Braces are stripped, so an id written as {guid} matches a column stored as a
                // bare guid.
                tid = tid.Replace("{","").Replace("}","");
                id = id.Replace("{", "").Replace("}", "");
                db.Update("OI_TASK")
                    .Column("CN_G_RM_STYLE", tid, DataTypes.Object)
                    .Column("CN_S_RM_STYLE_NAME", tname, DataTypes.Object)
                    .Where("CN_G_ID", id, DataTypes.Object).Execute();
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = null;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "更新提醒失败(WorkService.UpdTip)，" + err.ToString();
                _ret.data = null;
            }
            return _ret;
        }

        public Ret AddEventUpFile(ProjectEventUpFileInfo upfile)
        {
            Ret _ret = new Ret();
            try
            {
                if (upfile == null)
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：upfile空";
                    _ret.data = null;
                    return _ret;
                }
                Ret ret = ToDoc(upfile);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return ret;
                }
                upfile.CN_G_DOC_ID = ret.data.Replace("{","").Replace("}","");
                // The file server comes from the FILE_SERVER appSettings entry; if that key is
                // absent, the column gets whatever AppSettings returns for a missing key.
                upfile.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];
                db.Insert("OI_PM_PRJE_ATTACH")
                    .Column("CN_G_PRJE_ID", upfile.CN_G_PRJE_ID, DataTypes.Object)
                    .Column("CN_G_PRJ_ID", upfile.CN_G_PRJ_ID, DataTypes.Object)
                    .Column("CN_G_DOC_ID", upfile.CN_G_DOC_ID, DataTypes.Object)
                    .Column("CN_G_FILE_ID", upfile.CN_G_FILE_ID, DataTypes.Object)
                    .Column("CN_S_FILE_SERVER", upfile.CN_S_FILE_SERVER, DataTypes.Object)
                    .Column("CN_S_FILE_NAME", upfile.CN_S_FILE_NAME, DataTypes.Object)
                    .Column("CN_N_FILE_SIZE", upfile.CN_N_FILE_SIZE, DataTypes.Object)
                    .Column("CN_T_UPLOAD", DateTime.Now, DataTypes.Object).Execute();
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = upfile;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "项目反馈上传附件失败(ProjectService.AddEventUpFile)，" + err.ToString();
                _ret.data = null;
            }
            return _ret;
        }

        /// <summary>
        /// Deletes the attachment rows that match both the event id and the file id, so the same
        /// file id under another event is left alone. Both ids are required and have their braces
        /// stripped first.
        /// </summary>
        public Ret DelEventUpFile(string id, string file_id)
        {
            Ret _ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：id空";
                    _ret.data = null;
                    return _ret;
                }
                if (string.IsNullOrEmpty(file_id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：file_id空";
                    _ret.data = null;
                    return _ret;
                }
                id = id.Replace("{", "").Replace("}", "");
                file_id = file_id.Replace("{", "").Replace("}", "");
                db.Sql("delete OI_PM_PRJE_ATTACH where CN_G_PRJE_ID=@id and CN_G_FILE_ID=@file_id")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .Parameter("file_id", file_id, DataTypes.Object, ParameterDirection.Input).Execute();
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = null;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "项目反馈删除附件失败(ProjectService.DelEventUpFile)，" + err.ToString();
                _ret.data = null;
            }
            return _ret;
        }

        /// <summary>
        /// Sets CN_T_PLAN_CLOSE on the event row and stamps modifier and update time, like
        /// UpdEventQuadrant. due is passed as a string, so the database converts it to a date; a
        /// value it cannot convert raises an error that ends in the UNKNOWN branch.
        /// </summary>
        public Ret UpdEventDue(string id, string due)
        {
            Ret _ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：id空";
                    _ret.data = null;
                    return _ret;
                }
                if (string.IsNullOrEmpty(due))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：due空";
                    _ret.data = null;
                    return _ret;
                }
                id = id.Replace("{", "").Replace("}", "");
                UserInfo u = UserSession.CurrentInfo.User;
                db.Update("OI_PM_PRJ_EVENT").Column("CN_T_PLAN_CLOSE", due, DataTypes.Object)
                    .Column("CN_S_MODIFIER", u.Name, DataTypes.Object)
                    .Column("CN_T_UPDATE", DateTime.Now, DataTypes.Object)
                    .Where("CN_G_ID", id, DataTypes.Object).Execute();
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = null;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "更新项目反馈结束日期失败(ProjectService.UpdEventDue)，" + err.ToString();
                _ret.data = null;
            }
            return _ret;
        }

        /// <summary>
        /// Returns one day's log entries for an event. Entries whose CN_S_OPERATE is one of the
        /// three values excluded below are left out. dt must be in the yyyy-mm-dd form that SQL
        /// Server's CONVERT style 23 produces, because it is compared with the formatted creation
        /// date as text.
        /// </summary>
        public Ret EventLog(string id, string dt,string desc)
        {
            Ret _ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：id空";
                    _ret.data = null;
                    return _ret;
                }
                if (string.IsNullOrEmpty(dt))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：dt空";
                    _ret.data = null;
                    return _ret;
                }
                // desc equal to "1" sorts newest first; any other value, null included, sorts
                // oldest first.
                string order = "CN_T_CREATE desc";
                if (desc != "1")
                {
                    order = "CN_T_CREATE";
                }
                id = id.Replace("{", "").Replace("}", "");
                // _ret is replaced by EventInfo's result. An error from EventInfo, such as an
                // unknown event, is returned as it is.
                _ret = this.EventInfo(id, "0");
                if (_ret.code != ResultCode.SUCCESS)
                {
                    return _ret;
                }
                // The mod value is joined into the table name, so each event's log is read from
                // OI_PM_PRJE_LOG_ followed by its CN_N_MOD.
                string mod = _ret.data.CN_N_MOD;
                string title = _ret.data.CN_S_TITLE;
                // CONVERT(...,23) cuts the creation time to its date part, so every entry created
                // on day dt matches whatever its time.
                List<ProjectEventLogInfo> ret = db.Select<ProjectEventLogInfo>("*").From("OI_PM_PRJE_LOG_" + mod).Where("CN_G_E_ID=@id").AndWhere("CONVERT(varchar(100),CN_T_CREATE,23)=@dt").AndWhere("CN_S_OPERATE<>'分析'").AndWhere("CN_S_OPERATE<>'措施'").AndWhere("CN_S_OPERATE<>'总结'").OrderBy(order).Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .Parameter("dt", dt, DataTypes.Object, ParameterDirection.Input).QueryMany<ProjectEventLogInfo>(Reader_EventLog);
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = ret;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "得到项目反馈动态失败(ProjectService.EventLog)，" + err.ToString();
                _ret.data = null;
            }
            return _ret;
        }

        /// <summary>
        /// Like EventLog, but returns only the entries whose CN_S_OPERATE equals type, with type
        /// bound as a parameter. There is no exclusion list here, so type may name one of the
        /// values EventLog leaves out.
        /// </summary>
        public Ret EventLog2(string id, string dt,string desc,string type)
        {
            Ret _ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：id空";
                    _ret.data = null;
                    return _ret;
                }
                if (string.IsNullOrEmpty(dt))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：dt空";
                    _ret.data = null;
                    return _ret;
                }
                string order = "CN_T_CREATE desc";
                if (desc != "1")
                {
                    order = "CN_T_CREATE";
                }
                id = id.Replace("{", "").Replace("}", "");
                _ret = this.EventInfo(id, "0");
                if (_ret.code != ResultCode.SUCCESS)
                {
                    return _ret;
                }
                string mod = _ret.data.CN_N_MOD;
                string title = _ret.data.CN_S_TITLE;
                List<ProjectEventLogInfo> ret = db.Select<ProjectEventLogInfo>("*").From("OI_PM_PRJE_LOG_" + mod).Where("CN_G_E_ID=@id").AndWhere("CONVERT(varchar(100),CN_T_CREATE,23)=@dt").AndWhere("CN_S_OPERATE=@type").OrderBy(order).Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .Parameter("dt", dt, DataTypes.Object, ParameterDirection.Input)
                    .Parameter("type", type, DataTypes.Object, ParameterDirection.Input).QueryMany<ProjectEventLogInfo>(Reader_EventLog);
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = ret;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "得到项目反馈动态失败(ProjectService.EventLog2)，" + err.ToString();
                _ret.data = null;
            }
            return _ret;
        }
        /// <summary>
        /// Returns one page of the distinct days on which an event has log entries, leaving out the
        /// same three operate values as EventLog. It wraps the page in a ResultInfo with page and
        /// record counts. pindex and psize must be integer text; a value that does not parse throws
        /// FormatException, which ends in the UNKNOWN branch.
        /// </summary>
        public Ret EventLogDT(string id,string pindex,string psize,string desc)
        {
            Ret _ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：id空";
                    _ret.data = null;
                    return _ret;
                }
                if (string.IsNullOrEmpty(pindex))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：pindex空";
                    _ret.data = null;
                    return _ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：psize空";
                    _ret.data = null;
                    return _ret;
                }
                int page_index;
                int page_size;
                page_index = int.Parse(pindex);
                page_size = int.Parse(psize);
                // Sorting is on the yyyy-mm-dd text. That format sorts in the same order as the
                // dates themselves, so descending means most recent day first.
                string order = "CONVERT(varchar(100),CN_T_CREATE,23) desc";
                if (desc != "1")
                {
                    order = "CONVERT(varchar(100),CN_T_CREATE,23)";
                }
                id = id.Replace("{", "").Replace("}", "");
                _ret = this.EventInfo(id, "0");
                if (_ret.code != ResultCode.SUCCESS)
                {
                    return _ret;
                }
                string mod = _ret.data.CN_N_MOD;
                // Rows are grouped by day and event id, so each returned row is one day with
                // activity, not one log entry. Paging therefore counts days.
                List<ProjectEventLogDTInfo> ret = db.Select<ProjectEventLogDTInfo>("CONVERT(varchar(100),CN_T_CREATE,23) dt,CN_G_E_ID id,@order _order").From("OI_PM_PRJE_LOG_" + mod).Where("CN_G_E_ID=@id").AndWhere("CN_S_OPERATE<>'分析'").AndWhere("CN_S_OPERATE<>'措施'").AndWhere("CN_S_OPERATE<>'总结'").Paging(page_index,page_size).GroupBy("CONVERT(varchar(100),CN_T_CREATE,23),CN_G_E_ID").OrderBy(order)
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .Parameter("order", desc, DataTypes.Object, ParameterDirection.Input)
                    .QueryMany<ProjectEventLogDTInfo>(Reader_EventLogDT);
                // The total counts distinct days with the same event and operate filters as the
                // page query, so Records and TotalPages match the grouped rows.
                int dtcount = db.Sql("select distinct CONVERT(varchar(100),CN_T_CREATE,23) from OI_PM_PRJE_LOG_" + mod + " where CN_G_E_ID=@id and CN_S_OPERATE<>'分析' and CN_S_OPERATE<>'措施' and CN_S_OPERATE<>'总结'")
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .QueryMany<string>().Count;
                ResultInfo ri = new ResultInfo();
                ri.CurPage = pindex;
                // Ceiling division gives the page count: 23 days with page size 10 gives 23 % 10 =
                // 3, so 2 + 1 = 3 pages, while 20 days gives exactly 2. A page size of 0 throws
                // DivideByZeroException, which is caught as UNKNOWN.
                ri.TotalPages = (dtcount % page_size == 0 ? dtcount / page_size : dtcount / page_size + 1).ToString();
                // CurPage and PageSize echo the caller's strings as given, while TotalPages and
                // Records are computed.
                ri.PageSize = psize;
                ri.Records = dtcount.ToString();
                ri.Body = ret;
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = ri;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "得到项目反馈动态失败(ProjectService.EventLogDT)，" + err.ToString();
                _ret.data = null;
            }
            return _ret;
        }

        /// <summary>
        /// Returns, with no paging and newest first, every day on which the event has a log entry
        /// whose operate value is one of the seven status values listed in the query. It gives a
        /// day list for status changes only, mapped by Reader_EventLogDTx.
        /// </summary>
        public Ret EventLogDT_X(string id)
        {
            Ret _ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：id空";
                    _ret.data = null;
                    return _ret;
                }
                string order = "CONVERT(varchar(100),CN_T_CREATE,23) desc";
                id = id.Replace("{", "").Replace("}", "");
                _ret = this.EventInfo(id, "0");
                if (_ret.code != ResultCode.SUCCESS)
                {
                    return _ret;
                }
                string mod = _ret.data.CN_N_MOD;
                // Only the bound id parameter varies here; the status list is fixed in the SQL
                // text, so a new status value needs to be added to this condition.
                List<ProjectEventLogDTInfo> ret = db.Select<ProjectEventLogDTInfo>("CONVERT(varchar(100),CN_T_CREATE,23) dt,CN_G_E_ID id").From("OI_PM_PRJE_LOG_" + mod).Where("CN_G_E_ID=@id AND  CN_S_OPERATE<>'回复' and (CN_S_OPERATE='创建' OR CN_S_OPERATE='已确认' OR CN_S_OPERATE='处理中' OR CN_S_OPERATE='待检查' OR CN_S_OPERATE='完成' OR CN_S_OPERATE='暂不处理' OR CN_S_OPERATE='不处理')").GroupBy("CONVERT(varchar(100),CN_T_CREATE,23),CN_G_E_ID").OrderBy(order)
                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input)
                    .QueryMany<ProjectEventLogDTInfo>(Reader_EventLogDTx);
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = ret;
            }
            catch (Exception err)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "得到项目反馈动态失败(ProjectService.EventLogDTX)，" + err.ToString();
                _ret.data =null;
            }
            return _ret;
        }
        #endregion
    }
}
