/*
 * Provides edits to a project feedback record in OI_PM_PRJ_EVENT, keyed by CN_G_ID, and returns
 * the outcome in a Ret instead of throwing. The simple setters check the id and the new value,
 * then run one UPDATE. They return PARAM_ERROR, SUCCESS or UNKNOWN, and an id that matches no row
 * still reports SUCCESS because the affected-row count is never read. UpdEventExec and UpdEventRel
 * load the current user from UserSession and write several tables in one transaction that is
 * committed only after every statement has run. Any exception is caught and becomes an UNKNOWN
 * result with the exception text added to msg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using FluentData;
using System.Web;
using System.Data.Odbc;
using Newtonsoft.Json;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 反馈类型
        /// </summary>
        /// <param name="id">反馈id</param>
        /// <param name="type">类型</param>
        public Ret UpdEventEType(string id, string type)
        {
            // The same Ret instance is filled and returned on every path, and data is null
            // whenever this setter returns.
            Ret ret = new Ret();
            try
            {
                // IsNullOrEmpty rejects both null and "", but a whitespace-only value is not
                // rejected here.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // The type value is stored exactly as given, because no list of allowed values is
                // checked here.
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：state空";
                    ret.data = null;
                    return ret;
                }
                // Only CN_S_E_TYPE changes, and CN_S_MODIFIER and CN_T_UPDATE are left as they
                // were, unlike UpdEventExec and UpdEventRel, which stamp both.
                db.Update("OI_PM_PRJ_EVENT")
                    .Column("CN_S_E_TYPE", type)
                    .Where("CN_G_ID", id)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into msg, so the
                // caller receives the full text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目反馈状态失败(ProjectService.UpdEventState)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 反馈标题
        /// </summary>
        /// <param name="id">反馈id</param>
        /// <param name="title">标题</param>
        public Ret UpdEventTitle(string id, string title)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(title))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：title空";
                    ret.data = null;
                    return ret;
                }
                // Writes CN_S_TITLE just as UpdEventTit does, and the two differ only in the
                // parameter name and the wording of their messages.
                db.Update("OI_PM_PRJ_EVENT")
                    .Column("CN_S_TITLE", title)
                    .Where("CN_G_ID", id)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目反馈标题失败(ProjectService.UpdEventTitle)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 反馈描述
        /// </summary>
        /// <param name="id">反馈id</param>
        /// <param name="desc">描述</param>
        public Ret UpdEventDesc(string id, string desc,string tit="")
        {
            // tit is optional. When it is omitted or empty, only the content changes, so this
            // method cannot clear a title.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // An empty desc is refused, so the content cannot be cleared through this method
                // either.
                if (string.IsNullOrEmpty(desc))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：desc空";
                    ret.data = null;
                    return ret;
                }
                // For example, UpdEventDesc("A", "text") updates only CN_S_CONTENT, while
                // UpdEventDesc("A", "text", "New") sets CN_S_TITLE and CN_S_CONTENT in a single
                // statement.
                if (string.IsNullOrEmpty(tit))
                {
                    db.Update("OI_PM_PRJ_EVENT")
                    .Column("CN_S_CONTENT", desc)
                    .Where("CN_G_ID", id)
                    .Execute();
                }
                else
                {
                    db.Update("OI_PM_PRJ_EVENT")
                    .Column("CN_S_TITLE", tit)
                    .Column("CN_S_CONTENT", desc)
                    .Where("CN_G_ID", id)
                    .Execute();
                }
               
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目反馈描述失败(ProjectService.UpdEventDesc)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 反馈描述
        /// </summary>
        /// <param name="id">反馈id</param>
        /// <param name="desc">描述</param>
        /// <param name="tit">名称</param>
        public Ret appUpdEventDesc(string id, string desc, string tit)
        {
            // Follows the same steps and gives the same results as UpdEventDesc, but tit must be
            // passed explicitly. Passing null or "" still falls back to a content-only update.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(desc))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：desc空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(tit))
                {
                    db.Update("OI_PM_PRJ_EVENT")
                    .Column("CN_S_CONTENT", desc)
                    .Where("CN_G_ID", id)
                    .Execute();
                }
                else
                {
                    db.Update("OI_PM_PRJ_EVENT")
                    .Column("CN_S_TITLE", tit)
                    .Column("CN_S_CONTENT", desc)
                    .Where("CN_G_ID", id)
                    .Execute();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目反馈描述失败(ProjectService.UpdEventDesc)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 反馈更换标题
        /// </summary>
        /// <param name="id">反馈id</param>
        /// <param name="tit">标题</param>
        public Ret UpdEventTit(string id, string tit)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(tit))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：tit空";
                    ret.data = null;
                    return ret;
                }
                // Writes only the title, and an empty tit is refused, so a title cannot be cleared
                // through this call.
                db.Update("OI_PM_PRJ_EVENT")
                    .Column("CN_S_TITLE", tit)
                    .Where("CN_G_ID", id)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目反馈标题失败(ProjectService.UpdEventTit)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 反馈担当更换
        /// </summary>
        /// <param name="id">反馈id</param>
        /// <param name="exec">担当</param>
        public Ret UpdEventExec(string id, ProjectEventPsnInfo exec)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Only a null exec is refused. An exec whose id or name is null gets through and
                // is written as shown below.
                if (exec == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：exec空";
                    ret.data = null;
                    return ret;
                }
                // user supplies the modifier name on the event and the creator id and name on the
                // activity record.
                UserInfo user = UserSession.CurrentInfo.User;

                ProjectService svc = new ProjectService();
                // ret is reused for each lookup. A failed lookup's code is passed back unchanged
                // with a prefix added to msg, so callers may see codes other than the three this
                // method sets itself.
                ret = svc.EventInfo(id, "0");
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "更新项目反馈执行人失败，" + ret.msg;
                    return ret;
                }
                // The event is read before the update so that the outgoing CN_S_TAKEON_ID is still
                // available for the delete below and its title for the activity text.
                ProjectEventInfo evet_ent = ret.data;
                ret = ProjectInfo(evet_ent.CN_G_PRJ_ID);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "更新项目反馈执行人失败，" + ret.msg;
                    return ret;
                }
                // The project is loaded only so that its CN_S_NAME can go into the activity
                // record.
                ProjectInfo prj_ent = ret.data;

                //更新
                using (IDbContext tdb = db.UseTransaction(true))
                {
                    //暂先以项目反馈作为标识，删除新人标识
                    tdb.Sql("delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=2 and CN_G_OBJ_ID=@id and CN_S_USER=@uid")
                        .Parameter("id", id).Parameter("uid", evet_ent.CN_S_TAKEON_ID).Execute();
                    // The delete just above must use the old takeon id, which is why it runs
                    // before this update. The new id is lowercased, a null id is stored as "", and
                    // the name is stored as given.
                    tdb.Update("OI_PM_PRJ_EVENT")
                        .Column("CN_S_TAKEON_ID", (exec.id ?? "").ToLower())
                        .Column("CN_S_TAKEON_NAME", exec.name)
                        .Column("CN_S_MODIFIER", user.Name)
                        .Column("CN_T_UPDATE", DateTime.Now)
                        .Where("CN_G_ID", id).Execute();
                    //动态
                    tdb.Insert("OI_GH_DYNAMIC_WFP")
                        .Column("CN_G_ID", Guid.NewGuid().ToString())
                        .Column("CN_N_OBJ_TYPE", "2")
                        .Column("CN_G_OBJ_ID", id)
                        .Column("CN_S_OBJ_NAME", evet_ent.CN_S_TITLE)
                        .Column("CN_G_PRJ_ID", evet_ent.CN_G_PRJ_ID)
                        .Column("CN_S_PRJ_NAME", prj_ent.CN_S_NAME)
                        .Column("CN_T_CREATE", System.DateTime.Now)
                        .Column("CN_S_CREATOR_ID", user.ID)
                        .Column("CN_S_CREATOR_NAME", user.Name)
                        .Column("CN_S_DYNAMIC", "“" + user.Name + "”设置反馈“" + evet_ent.CN_S_TITLE + "”的担当为“" + exec.name + "”")
                        .Column("CN_S_DYNAMIC_TYPE", "担当变化")
                        .Execute();
                    // Commit is reached only after the delete, the update and the activity insert
                    // have all run. If any of them throws, Commit is skipped and the catch reports
                    // UNKNOWN.
                    tdb.Commit();
                }
                // ret last held ProjectInfo's result, so code, msg and data are reset here to drop
                // the project entity.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目反馈执行人失败(ProjectService.UpdEventExec)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 反馈--变更相关人
        /// </summary>
        /// <param name="id">反馈id</param>
        /// <param name="rel">相关人</param>
        public Ret UpdEventRel(string id, List<ProjectEventPsnInfo> rel, string project_id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // A null list is refused but an empty one is accepted. It stores "[]" in
                // CN_S_REL_PERSONS and deletes every relation row for the event, which clears the
                // related persons.
                if (rel == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：rel空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                // One timestamp is shared by the main-table update and every inserted relation
                // row, so they all carry the same time.
                DateTime dateNow = DateTime.Now;
                //处理数据
                List<object> rels = new List<object>();
                // Only id and name are copied into anonymous objects, so the JSON holds exactly
                // those two properties for each person, for example [{"id":"u1","name":"n1"}].
                foreach (ProjectEventPsnInfo rpsn in rel)
                {
                    rels.Add(new { id = rpsn.id, name = rpsn.name });
                }
                //系列化相关人
                string reljson = Newtonsoft.Json.JsonConvert.SerializeObject(rels);
                //数据库操作
                using (IDbContext tdb = db.UseTransaction(true))
                {
                    //更新主表
                    tdb.Update("OI_PM_PRJ_EVENT")
                        .Column("CN_S_REL_PERSONS", reljson)
                        .Column("CN_S_MODIFIER", user.Name)
                        .Column("CN_T_UPDATE", dateNow)
                        .Where("CN_G_ID", id)
                        .Execute();
                    //删除子表中的数据
                    tdb.Delete("OI_PM_PRJE_RELATION_PERSON")
                       .Where("CN_G_PRJE_ID", id)
                       .Execute();
                    //插入子表数据
                    foreach (ProjectEventPsnInfo r in rel)
                    {
                        // The child table is rebuilt by deleting and then inserting, so duplicates
                        // in rel become duplicate rows. project_id is written as given and is not
                        // compared with the event's own project.
                        tdb.Insert("OI_PM_PRJE_RELATION_PERSON")
                            .Column("CN_G_PRJE_ID", id)
                            .Column("CN_G_PRJ_ID", project_id)
                            .Column("CN_S_PERSON_ID", r.id)
                            .Column("CN_S_PERSON_NAME", r.name)
                            .Column("CN_T_CREATE", dateNow)
                            .Execute();
                    }
                    // Committing here makes the JSON column and the child rows change together. An
                    // exception before this point skips Commit.
                    tdb.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目反馈相关人失败(ProjectService.UpdEventRel)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
