/*
 * Serves project feedback events: paging per-day activity from a log table whose name ends in the
 * event's CN_N_MOD value, counting logged operations, recording an operation, deleting events and
 * their dependent rows, listing creators, toggling the current user's attention, and counting done
 * events. Most methods first load the event with EventInfo(id, "0") and read CN_N_MOD from it to
 * build the table name OI_PM_PRJE_LOG_<mod>. AddEventLog then loads the project with ProjectInfo.
 * Every method returns a Ret with code, msg and data, and turns any exception into
 * ResultCode.UNKNOWN with the exception text in msg. Writes go through db.UseTransaction(true);
 * the context is committed as the last step and disposed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentData;
using System.IO;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Web;

namespace taltevo.service
{
    public partial class ProjectService
    {
        /// <summary>
        /// Returns one page of distinct calendar days on which the event logged the given operation
        /// type, wrapped in a ResultInfo. The page items come from a grouped query, and the record
        /// total comes from a separate distinct-date query. Both queries use the same filter, so
        /// the two agree.
        /// </summary>
        public Ret EventLogDT2(string id, string pindex, string psize, string desc,string type)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：id空";
                    rt.data = null;
                    return rt;
                }

                if (string.IsNullOrEmpty(pindex))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：pindex空";
                    rt.data = null;
                    return rt;
                }

                if (string.IsNullOrEmpty(psize))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：psize空";
                    rt.data = null;
                    return rt;
                }

                // int.Parse throws on a non-numeric string. The outer catch then reports UNKNOWN
                // rather than PARAM_ERROR.
                int iPindex = int.Parse(pindex);
                int iPsize = int.Parse(psize);
                // Style 23 converts CN_T_CREATE to yyyy-mm-dd text, so ordering and grouping work
                // on whole days rather than timestamps. Only desc == "1" sorts newest first; any
                // other value, including null, sorts ascending.
                String order = "CONVERT(varchar(100),CN_T_CREATE,23) desc";
                if (desc != "1")
                    order = "CONVERT(varchar(100),CN_T_CREATE,23)";

                // rt is replaced by the EventInfo result. On failure that Ret is returned
                // unchanged, with its own code and msg.
                rt = EventInfo(id, "0");
                if (rt.code != ResultCode.SUCCESS)
                {
                    return rt;
                }

                // CN_N_MOD picks which OI_PM_PRJE_LOG_ table to read, so the page query and the
                // count query below both hit the same table.
                String month = rt.data.CN_N_MOD;
                //get data
                List<ProjectEventLogDT2Info> items = db
                  .Select<ProjectEventLogDT2Info>("CONVERT(varchar(100),CN_T_CREATE,23) dt,CN_G_E_ID id,@order _order,@type type")
                  .From("OI_PM_PRJE_LOG_"+month)
                  .Where("CN_G_E_ID=@id")
                  .AndWhere("CN_S_OPERATE=@type")
                  .Paging(iPindex, iPsize)
                  .GroupBy("CONVERT(varchar(100),CN_T_CREATE,23),CN_G_E_ID")
                  .OrderBy(order)
                  .Parameter("id", id)
                  .Parameter("order", desc)
                  .Parameter("type", type)
                  .QueryMany<ProjectEventLogDT2Info>(Reader_EventLogDT2);

                

                //get getRecords
                String sSql = "select distinct CONVERT(varchar(100),CN_T_CREATE,23) from OI_PM_PRJE_LOG_" + month + " where CN_G_E_ID=@id and CN_S_OPERATE=@type";
                // Counts distinct days by loading every distinct date string and taking the list's
                // Count. Records therefore means the number of day groups, which matches the
                // grouped page query.
                int iRecords = db.Sql(sSql)
                .Parameter("id", id)
                .Parameter("type", type)
                .QueryMany<string>().Count;


                ResultInfo dataInfo = new ResultInfo();
                // CurPage and PageSize echo the caller's strings rather than the parsed integers.
                dataInfo.CurPage = pindex;
                // Ceiling division: 23 records at page size 10 gives 23 % 10 = 3, so 23 / 10 + 1 =
                // 3 pages. With exactly 20 records the remainder is 0, giving 2 pages. A psize of
                // "0" throws DivideByZeroException, which is caught as UNKNOWN.
                dataInfo.TotalPages = (iRecords % iPsize == 0 ? iRecords / iPsize : iRecords / iPsize + 1).ToString();
                dataInfo.PageSize = psize;
                dataInfo.Records = iRecords.ToString();
                dataInfo.Body = items;

                // Reuses the Ret that EventInfo returned, overwriting all three fields with the
                // page result.
                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = dataInfo;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "得到项目反馈动态失败(ProjectService.EventLogDT)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }

        /// <summary>
        /// Counts the event's log rows for three operate values, 分析, 措施 and 总结, in the event's
        /// month log table. It returns them as one anonymous object.
        /// </summary>
        public Ret EventLogDT2Count(string id)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：id空";
                    rt.data = null;
                    return rt;
                }

                rt = EventInfo(id, "0");
                if (rt.code != ResultCode.SUCCESS)
                {
                    return rt;
                }

                String month = rt.data.CN_N_MOD;
                //get fx count
                String sSql = "select count(1) from OI_PM_PRJE_LOG_" + month + " where CN_G_E_ID=@id and CN_S_OPERATE=@type";
                // Each count runs its own query with the same SQL text; only the type parameter
                // differs.
                int fx_count = db.Sql(sSql)
                .Parameter("id", id)
                .Parameter("type", "分析")
                .QuerySingle<int>();

                //get wfp count
                sSql = "select count(1) from OI_PM_PRJE_LOG_" + month + " where CN_G_E_ID=@id and CN_S_OPERATE=@type";
                int wfp_count = db.Sql(sSql)
                .Parameter("id", id)
                .Parameter("type", "措施")
                .QuerySingle<int>();

                //get end count
                sSql = "select count(1) from OI_PM_PRJE_LOG_" + month + " where CN_G_E_ID=@id and CN_S_OPERATE=@type";
                int end_count = db.Sql(sSql)
                .Parameter("id", id)
                .Parameter("type", "总结")
                .QuerySingle<int>();

                // The anonymous type's property names fx_count, wfp_count and end_count become the
                // field names the caller sees in data.
                object dataInfo = new { fx_count, wfp_count, end_count };

                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = dataInfo;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "得到项目反馈各项动态数量失败(ProjectService.EventLogDT2Count)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }

   
        /// <summary>
        /// Records an operation on a feedback event in a single transaction. The steps are an
        /// optional log row, a last-dynamic update, a reply-count increment, a per-project type-4
        /// OI_GH_WFP row for 分析, 措施 and 总结, and a OI_GH_DYNAMIC_WFP feed row. t is a short text
        /// that replaces desc in the feed row for reply and the three stage operations.
        /// </summary>
        public Ret AddEventLog(string id, string operate,string desc,string t="",bool log=true)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：id空";
                    rt.data = null;
                    return rt;
                }
                // Braces are stripped so that a "{guid}" form matches stored ids. The stripped id
                // is then used for the lookup, the image folder and every write.
                id = id.Replace("{", "").Replace("}", "");

                // The event is loaded first because its CN_G_PRJ_ID is needed to load the project.
                // Its CN_N_MOD also picks the log table.
                rt = EventInfo(id, "0");
                if (rt.code != ResultCode.SUCCESS)
                {
                    return rt;
                }
                ProjectEventInfo project_event = rt.data;
                rt = ProjectInfo(project_event.CN_G_PRJ_ID);
                if (rt.code != ResultCode.SUCCESS)
                {
                    // Only the project failure gets the prefix; an event failure is returned
                    // exactly as EventInfo produced it.
                    rt.msg = "增加项目反馈日志失败，" + rt.msg;
                    return rt;
                }
                ProjectInfo project = rt.data;


                // operateDesc feeds CN_S_LAST_DAYNMIC. For operations not named below, such as 分析,
                // it stays equal to the incoming desc.
                String operateDesc = desc;
                // For replies, images uploaded to the shared temp folder are moved into a
                // per-event folder, and their URLs in desc are rewritten to match.
                if (operate == "回复")
                {
                    ////move temp image to auto image path
                    try
                    {
                        // MapPath turns the app-relative folders into physical paths. This relies
                        // on HttpContext.Current, so the method needs a live HTTP request.
                        String temppath = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                        String path = HttpContext.Current.Server.MapPath("~/upload/simditor/project_event/" + id + "/");
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }

                        // Image file names are found by their GUID-shaped form followed by an
                        // extension. The same names are used to build both source and target
                        // paths.
                        Regex reg = new Regex("[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                        MatchCollection matches = reg.Matches(desc);
                        if (matches.Count > 0)
                        {
                            for (int i = 0; i < matches.Count; i++)
                            {
                                String file1 = temppath + matches[i].Value;
                                String file2 = path + matches[i].Value;
                                // Names whose temp file no longer exists are skipped. File.Move
                                // throws if the target already exists, and the inner catch then
                                // returns before any database write.
                                if (File.Exists(file1))
                                {
                                    File.Move(file1, file2);
                                }
                            }

                            // The URL rewrite happens only when at least one name matched. It
                            // replaces every temp folder prefix in desc, so the stored log content
                            // points at the new folder.
                            desc = desc.Replace("/upload/simditor/temp/", "/upload/simditor/project_event/" + id + "/");
                        }
                    }
                    catch (Exception e)
                    {
                        rt.code = ResultCode.UNKNOWN;
                        rt.msg = "新建讨论失败，移动讨论描述中的图片失败，" + e.ToString();
                        rt.data = null;
                        return rt;
                    }
                    // The last-dynamic text for a reply is the prefix plus t, not the full reply
                    // body.
                    operateDesc = "回复：" + t;
                }
                // Creation text uses the event's stored creator name, not the current session
                // user.
                if (operate == "创建")
                    operateDesc = project_event.CN_S_CREATOR + "创建了项目反馈";
                if (operate == "更新状态")
                    operateDesc = desc;
                if (operate == "上传文件")
                    operateDesc = desc;
                if (operate == "设置担当")
                    operateDesc = desc;
                if (operate == "编辑")
                    operateDesc = desc;

                String month = project_event.CN_N_MOD;
                // One timestamp is shared by the log row, the last-dynamic update and the WFP
                // rows. The feed row below takes its own DateTime.Now.
                DateTime dt=DateTime.Now;
                // The session user is stamped as creator on every row inserted here.
                UserInfo user = UserSession.CurrentInfo.User;

                IDbContext dbContext = db.UseTransaction(true);
                try
                {
                    // With log false only the log row is skipped. The last-dynamic update and the
                    // feed row still run.
                    if (log == true)
                    {
                        //log
                        String log_id = System.Guid.NewGuid().ToString();
                        dbContext.Insert("OI_PM_PRJE_LOG_" + month)
                                .Column("CN_G_ID", log_id)
                                .Column("CN_G_PRJ_ID", project_event.CN_G_PRJ_ID)
                                .Column("CN_G_E_ID", id)
                                .Column("CN_S_CREATOR_ID", user.ID)
                                .Column("CN_S_CREATOR_NAME", user.Name)
                                .Column("CN_T_CREATE", dt)
                                .Column("CN_S_OPERATE", operate)
                                .Column("CN_S_CONTENT", desc)
                                .Execute();
                    }

                    //update last_dynamic
                    if (!string.IsNullOrEmpty(operateDesc))
                    {
                        // Skipped when operateDesc is empty. For example, 更新状态 with an empty desc
                        // leaves the event's last dynamic untouched.
                        dbContext.Update("OI_PM_PRJ_EVENT")
                             .Column("CN_T_LAST_DAYNMIC", dt)
                             .Column("CN_S_LAST_DAYNMIC", operateDesc)
                             .Where("CN_G_ID", id)
                             .Execute();
                    }

                    //回复数增加
                    if (operate == "回复")
                    {
                        // The increment is done in SQL, so it adds one to the stored value rather
                        // than writing back a value read earlier.
                        dbContext.Sql("update OI_PM_PRJ_EVENT set CN_N_REPLY_COUNT=CN_N_REPLY_COUNT+1 where CN_G_ID=@id")
                             .Parameter("id", id)
                             .Execute();
                        // From here on desc holds t, so the feed row records the short reply text
                        // instead of the body.
                        desc = t;
                    }

                    if (operate == "分析")
                    {
                        // A type-4 OI_GH_WFP row tagged 分析 is inserted only if the project has
                        // none. Repeated 分析 operations therefore add at most one row per project.
                        int fx_count = db.Sql("select count(1) from OI_GH_WFP where CN_G_PRJ_ID=@id and CN_N_WFP_TYPE=4 and CN_S_EXTP='分析'")
                              .Parameter("id", project.CN_G_ID)
                              .QuerySingle<int>();
                        if (fx_count == 0)
                        {
                            dbContext.Insert("OI_GH_WFP")
                                     .Column("CN_G_ID", System.Guid.NewGuid().ToString())
                                     .Column("CN_N_WFP_TYPE", "4")
                                     .Column("CN_G_PRJ_ID", project.CN_G_ID)
                                     .Column("CN_S_PRJ_NAME", project.CN_S_NAME)
                                     .Column("CN_N_OBJ_TYPE", "3")
                                     .Column("CN_G_OBJ_ID", project_event.CN_G_ID)
                                     .Column("CN_S_OBJ_NAME", project_event.CN_S_TITLE)
                                     .Column("CN_S_CREATOR", user.ID)
                                     .Column("CN_S_CREATOR_NAME", user.Name)
                                     .Column("CN_T_CREATE", dt)
                                     .Column("CN_S_EXTP", "分析")
                                     .Execute();
                        }

                        // As with replies, the feed row gets t instead of desc.
                        desc = t;
                    }
                    if (operate == "措施")
                    {
                        // Same once-per-project rule as 分析, keyed on the 措施 tag.
                        int wfp_count = db.Sql("select count(1) from OI_GH_WFP where CN_G_PRJ_ID=@id and CN_N_WFP_TYPE=4 and CN_S_EXTP='措施'")
                              .Parameter("id", project.CN_G_ID)
                              .QuerySingle<int>();
                        if (wfp_count == 0)
                        {
                            dbContext.Insert("OI_GH_WFP")
                                     .Column("CN_G_ID", System.Guid.NewGuid().ToString())
                                     .Column("CN_N_WFP_TYPE", "4")
                                     .Column("CN_G_PRJ_ID", project.CN_G_ID)
                                     .Column("CN_S_PRJ_NAME", project.CN_S_NAME)
                                     .Column("CN_N_OBJ_TYPE", "3")
                                     .Column("CN_G_OBJ_ID", project_event.CN_G_ID)
                                     .Column("CN_S_OBJ_NAME", project_event.CN_S_TITLE)
                                     .Column("CN_S_CREATOR", user.ID)
                                     .Column("CN_S_CREATOR_NAME", user.Name)
                                     .Column("CN_T_CREATE", dt)
                                     .Column("CN_S_EXTP", "措施")
                                     .Execute();
                        }

                        desc = t;
                    }

                    if (operate == "总结")
                    {
                        // Same once-per-project rule, keyed on the 总结 tag.
                        int end_count = db.Sql("select count(1) from OI_GH_WFP where CN_G_PRJ_ID=@id and CN_N_WFP_TYPE=4 and CN_S_EXTP='总结'")
                              .Parameter("id", project.CN_G_ID)
                              .QuerySingle<int>();
                        if (end_count == 0)
                        {
                            dbContext.Insert("OI_GH_WFP")
                                     .Column("CN_G_ID", System.Guid.NewGuid().ToString())
                                     .Column("CN_N_WFP_TYPE", "4")
                                     .Column("CN_G_PRJ_ID", project.CN_G_ID)
                                     .Column("CN_S_PRJ_NAME", project.CN_S_NAME)
                                     .Column("CN_N_OBJ_TYPE", "3")
                                     .Column("CN_G_OBJ_ID", project_event.CN_G_ID)
                                     .Column("CN_S_OBJ_NAME", project_event.CN_S_TITLE)
                                     .Column("CN_S_CREATOR", user.ID)
                                     .Column("CN_S_CREATOR_NAME", user.Name)
                                     .Column("CN_T_CREATE", dt)
                                     .Column("CN_S_EXTP", "总结")
                                     .Execute();
                        }

                        desc = t;
                    }
                    

                    // One feed row is written for every operation. CN_S_DYNAMIC holds t for reply,
                    // 分析, 措施 and 总结, and the original (possibly rewritten) desc for everything
                    // else.
                    dbContext.Insert("OI_GH_DYNAMIC_WFP")
                            .Column("CN_G_ID", System.Guid.NewGuid().ToString())
                            .Column("CN_N_OBJ_TYPE", "2")
                            .Column("CN_G_OBJ_ID", id)
                            .Column("CN_S_OBJ_NAME", project_event.CN_S_TITLE)
                            .Column("CN_G_PRJ_ID", project_event.CN_G_PRJ_ID)
                            .Column("CN_S_PRJ_NAME", project.CN_S_NAME)
                            .Column("CN_T_CREATE", DateTime.Now)
                            .Column("CN_S_CREATOR_ID", user.ID)
                            .Column("CN_S_CREATOR_NAME", user.Name)
                            .Column("CN_S_DYNAMIC", desc)
                            .Column("CN_S_DYNAMIC_TYPE", operate)
                            .Execute();
                    // Commit is the last step. Any exception before it skips the commit, and the
                    // finally block disposes the context either way.
                    dbContext.Commit();
                }
                finally
                {
                    if (dbContext != null)
                        dbContext.Dispose();
                }

                // Only reached after the commit; rt still held the project lookup result until
                // this point.
                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = null;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "新增项目反馈日志失败(ProjectService.AddEventLog)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }

        /// <summary>
        /// Deletes one event and its attachments, attention rows, related persons and
        /// OI_GH_NEW_ARRIVE rows with CN_N_OBJ_TYPE 2, all in one transaction. Month log rows and
        /// feed rows are not touched here.
        /// </summary>
        public Ret DelEvent(String id)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：id空";
                    rt.data = null;
                    return rt;
                }
                // Braces are stripped so that a "{guid}" form matches stored ids.
                id = id.Replace("{", "").Replace("}", "");

                // All five deletes share the transaction, so a failure in any one skips the
                // commit.
                IDbContext dbContext = db.UseTransaction(true);
                try
                {
                    //附件
                    dbContext.Delete("OI_PM_PRJE_ATTACH").Where("CN_G_PRJE_ID", id).Execute();

                    //关注
                    dbContext.Delete("OI_PM_PRJE_ATTENTION").Where("CN_G_E_ID", id).Execute();

                    //相关人员
                    dbContext.Delete("OI_PM_PRJE_RELATION_PERSON").Where("CN_G_PRJE_ID", id).Execute();

                    //反馈
                    dbContext.Delete("OI_PM_PRJ_EVENT").Where("CN_G_ID", id).Execute();


                    dbContext.Sql("delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=2 and CN_G_OBJ_ID=@id").Parameter("id", id).Execute();

                    dbContext.Commit();
                }
                finally
                {
                    if (dbContext != null)
                        dbContext.Dispose();
                }

                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = null;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "删除项目反馈失败(ProjectService.DelEvent)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }

        /// <summary>
        /// Runs the same five deletes as DelEvent for each id, inside one transaction covering the
        /// whole list. Ids are used as given, without brace stripping.
        /// </summary>
        public Ret DelEvents(List<String> ids)
        {
            Ret rt = new Ret();
            try
            {
                // Only null is rejected. An empty list commits a transaction with no statements
                // and reports success.
                if (ids == null)
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：ids空";
                    rt.data = null;
                    return rt;
                }

                IDbContext dbContext = db.UseTransaction(true);
                try
                {
                    foreach (String id in ids)
                    {
                        //附件
                        dbContext.Delete("OI_PM_PRJE_ATTACH").Where("CN_G_PRJE_ID", id).Execute();

                        //关注
                        dbContext.Delete("OI_PM_PRJE_ATTENTION").Where("CN_G_E_ID", id).Execute();

                        //相关人员
                        dbContext.Delete("OI_PM_PRJE_RELATION_PERSON").Where("CN_G_PRJE_ID", id).Execute();

                        //反馈
                        dbContext.Delete("OI_PM_PRJ_EVENT").Where("CN_G_ID", id).Execute();


                        dbContext.Sql("delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=2 and CN_G_OBJ_ID=@id").Parameter("id", id).Execute();

                    }

                    // One commit at the end, so an exception on any id stops the loop before
                    // anything is committed.
                    dbContext.Commit();
                }
                finally
                {
                    if (dbContext != null)
                        dbContext.Dispose();
                }

                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = null;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "删除项目反馈失败(ProjectService.DelEvents)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }


        /// <summary>
        /// Here id is a project id: it lists the distinct creators of that project's events. Each
        /// creator carries a constant type '0'.
        /// </summary>
        public Ret EventCreator(String id)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：id空";
                    rt.data = null;
                    return rt;
                }

                id = id.Replace("{", "").Replace("}", "");
                // distinct applies to the id and name pair, so one creator id stored with two
                // different names appears twice.
                List<ProjectEventPsnInfo> items = db
                  .Select<ProjectEventPsnInfo>("distinct CN_S_CREATOR_ID id,CN_S_CREATOR name,'0' type")
                  .From("OI_PM_PRJ_EVENT")
                  .Where("CN_G_PRJ_ID=@id")
                  .Parameter("id", id)
                  .QueryMany<ProjectEventPsnInfo>(Reader_ProjectEventPsn);
                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = items;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "得到项目反馈的创建人失败(ProjectService.EventCreator)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }

        /// <summary>
        /// Marks the event as followed by the current session user. Empty arguments report UNKNOWN
        /// rather than PARAM_ERROR.
        /// </summary>
        public Ret AddEventAtten(String project_id, String event_id)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(project_id))
                {
                    rt.code = ResultCode.UNKNOWN;
                    rt.msg = "增加关注失败，参数错误：project_id空";
                    rt.data = null;
                    return rt;
                }
                if (string.IsNullOrEmpty(event_id))
                {
                    rt.code = ResultCode.UNKNOWN;
                    rt.msg = "增加关注失败，参数错误：event_id空";
                    rt.data = null;
                    return rt;
                }
                UserInfo userInfo = UserSession.CurrentInfo.User;

                IDbContext dbContext = db.UseTransaction(true);
                try
                {
                    // Deleting first keeps at most one attention row per user and event. A second
                    // call replaces the row and its CN_T_CREATE instead of adding a duplicate.
                    dbContext.Sql("delete from OI_PM_PRJE_ATTENTION where CN_G_E_ID=@id and CN_S_CREATOR=@uid")
                        .Parameter("id", event_id)
                        .Parameter("uid", userInfo.ID)
                        .Execute();
                    // project_id is only stored here; it plays no part in the lookup by event and
                    // user.
                    dbContext.Insert("OI_PM_PRJE_ATTENTION")
                        .Column("CN_G_E_ID", event_id)
                        .Column("CN_G_PRJ_ID", project_id)
                        .Column("CN_T_CREATE", DateTime.Now)
                        .Column("CN_S_CREATOR_NAME", userInfo.Name)
                        .Column("CN_S_CREATOR", userInfo.ID)
                        .Execute();
                    dbContext.Commit();
                }
                finally
                {
                    if (dbContext != null)
                        dbContext.Dispose();
                }

                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = null;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "增加关注失败(ProjectService.AddEventAtten)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }

        /// <summary>
        /// Removes the current user's attention row for the event. project_id must be non-empty but
        /// is not used in the delete.
        /// </summary>
        public Ret DelEventAtten(String project_id, String event_id)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(project_id))
                {
                    rt.code = ResultCode.UNKNOWN;
                    rt.msg = "取消关注失败，参数错误：project_id空";
                    rt.data = null;
                    return rt;
                }
                if (string.IsNullOrEmpty(event_id))
                {
                    rt.code = ResultCode.UNKNOWN;
                    rt.msg = "取消关注失败，参数错误：event_id空";
                    rt.data = null;
                    return rt;
                }
                UserInfo userInfo = UserSession.CurrentInfo.User;

                IDbContext dbContext = db.UseTransaction(true);
                try
                {
                    // Deleting when no row exists affects nothing and still reports success.
                    dbContext.Sql("delete from OI_PM_PRJE_ATTENTION where CN_G_E_ID=@id and CN_S_CREATOR=@uid")
                        .Parameter("id", event_id)
                        .Parameter("uid", userInfo.ID)
                        .Execute();
                    dbContext.Commit();
                }
                finally
                {
                    if (dbContext != null)
                        dbContext.Dispose();
                }

                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = null;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "取消关注失败(ProjectService.AddEventAtten)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }


        /// <summary>
        /// 反馈完成统计
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public Ret DoneEventStat(String where)
        {
            // Returns "done/total" for OI_PM_PRJ_EVENT rows matching the caller's SQL condition.
            Ret rt = new Ret();
            try
            {
                // An empty or null condition becomes "1=1", so both counts cover every event.
                if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }


                // The where text is concatenated into the SQL as given, with no parameters.
                int total = db.Sql("select count(1) from OI_PM_PRJ_EVENT where "+ where)
                               .QuerySingle<int>();
                // The caller's condition is wrapped in parentheses so that an OR inside it cannot
                // escape the state filter. For example, "a=1 or b=2" becomes "(a=1 or b=2) and
                // (...)". Done means one of four CN_S_STATE values.
                int done = db.Sql("select count(1) from OI_PM_PRJ_EVENT where (" + where + ") and (CN_S_STATE='关闭' or CN_S_STATE='暂不处理' or CN_S_STATE='不处理' or CN_S_STATE='归档')")
                               .QuerySingle<int>();
                
                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                // data is a string, not a ratio: 3 done of 10 gives "3/10", and no events gives
                // "0/0" with no division performed.
                rt.data = done+"/"+total;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "得到反馈统计失败(ProjectService.DoneEventStat)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }
    }
}
