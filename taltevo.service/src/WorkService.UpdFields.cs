/*
 * Field-level updates for task rows in OI_TASK, plus logical deletion, a paged list of tasks the
 * current user is related to, and bulk assignment of a checker. Every public method has the same
 * shape. It validates its arguments, writes through the shared db query builder, and reports the
 * outcome in a Ret whose code, msg and data are set on every path. Any exception becomes
 * ResultCode.UNKNOWN with the full exception text. Multi-statement writes run in a transaction
 * from db.UseTransaction and take effect only when Commit is reached. State and reminder changes
 * first call the ZenvitiaWebS web service with request text built from RequestConfig formats, and
 * touch local rows only after it reports nErrCode 0.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using taltevo.service.ZenvitiaWebS;

namespace taltevo.service
{
    /// <summary>
    /// 工作
    /// </summary>
    public partial class WorkService : DataService
    {
        /// <summary>
        /// 更新任务标题
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        public Ret UpdTitle(string id, string title)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // A null or empty title is rejected here, unlike UpdDesc, UpdLabel and UpdNote,
                // which accept empty text and so can clear their column.
                if (string.IsNullOrEmpty(title))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：title空";
                    ret.data = null;
                    return ret;
                }
                // The affected-row count from Execute is ignored, so an id that matches no task
                // still reports SUCCESS; the same holds for every single-statement update in this
                // class.
                db.Update("OI_TASK").Column("CN_S_NAME", title)
                    .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() puts the exception type, message and stack trace into msg; every
                // method here reports failures this way.
                ret.msg = "更新标题失败(WorkService.UpdTitle)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新图片
        /// </summary>
        /// <param name="id"></param>
        /// <param name="picid"></param>
        /// <param name="picname"></param>
        public Ret UpdPic(string id, string picid, string picname)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Only id is checked; a null or empty picid and picname are written as given, so
                // callers can clear the picture with this method.
                db.Update("OI_TASK")
                    .Column("CN_S_PIC", picid).Column("CN_S_PIC_NAME", picname)
                    .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新负责人(WorkService.UpdPic)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新执行人
        /// </summary>
        /// <param name="id"></param>
        /// <param name="exec"></param>
        /// <param name="send">是否发送即见消息，0-不发，1-发送</param>
        public Ret UpdExec(string id, List<WorkPsnInfo> exec, string send)
        {
            var ret = new Ret();
            try
            {
                // Only a null list is rejected here; id is not checked before GetInfo, so how an
                // empty id fails is decided there.
                if (exec == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：exec空";
                    ret.data = null;
                    return ret;
                }

                // The current user feeds the dynamic record, the related-person entry and the task
                // source written further down.
                var user = UserSession.CurrentInfo.User;
                // 获取任务当前信息
                ret = GetInfo(id, false);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "获取任务信息状态失败，" + ret.msg;
                    return ret;
                }
                // work is a snapshot taken before any write in this method; the later checks on
                // CN_S_TAKEON_ID and CN_S_STATE read these old values, not the ones written below.
                WorkInfo work = ret.data;

                // Only a one-person list changes anything; an empty list or one with several
                // people skips every write and still reaches SUCCESS below.
                if (exec.Count == 1)
                {
                    var _exec = exec[0];
                    // Writes through dbc become permanent only at Commit; an exception skips
                    // Commit and lands in the catch. The first statement removes the previous
                    // takeon's new-arrival row for this task (object type 1), keyed by the takeon
                    // from the snapshot.
                    using (var dbc = this.db.UseTransaction(true))
                    {
                        // 1.清空已读任务
                        dbc.Sql("delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=1 and CN_G_OBJ_ID=@id and CN_S_USER=@uid").Parameter("id", id).Parameter("uid", work.CN_S_TAKEON_ID).Execute();
                        // Type "0" makes the person the task's takeon: the responsible fields are
                        // emptied, the id is lower-cased (null becomes empty), the assignment time
                        // is stamped and CN_N_TASK_TYPE records the type.
                        if (_exec.type == "0")
                        {
                            // 2.更新任务执行人
                            dbc.Update("OI_TASK").Column("CN_S_RES_ID", "").Column("CN_S_RES_NAME", "")
                                .Column("CN_S_TAKEON_ID", (_exec.id ?? "").ToLower()).Column("CN_S_TAKEON_NAME", _exec.name).Column("CN_D_SET_TAKEON", DateTime.Now).Column("CN_N_TASK_TYPE", _exec.type)
                                .Where("CN_G_ID", id).Execute();
                            // An empty person id leaves the task with no takeon, so the state
                            // becomes 搁置 and no dynamic record is written; otherwise an
                            // OI_GH_DYNAMIC_WFP row records who set whom, storing a project name
                            // of 无 as empty.
                            if (string.IsNullOrEmpty(_exec.id))
                            {
                                dbc.Update("OI_TASK").Column("CN_S_STATE", "搁置")
                                    .Where("CN_G_ID", id)
                                    .Execute();
                            }
                            else
                            {
                                // 3.生成动态
                                dbc.Insert("OI_GH_DYNAMIC_WFP").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_N_OBJ_TYPE", "1").Column("CN_G_OBJ_ID", id)
                                    .Column("CN_S_OBJ_NAME", work.CN_S_NAME).Column("CN_G_PRJ_ID", work.CN_G_PRJ_ID).Column("CN_S_PRJ_NAME", work.CN_S_PRJ_NAME == "无" ? "" : work.CN_S_PRJ_NAME)
                                    .Column("CN_T_CREATE", DateTime.Now).Column("CN_S_CREATOR_ID", user.ID).Column("CN_S_CREATOR_NAME", user.Name)
                                    .Column("CN_S_DYNAMIC", "“" + user.Name + "”设置任务“" + work.CN_S_NAME + "”的担当为“" + _exec.name + "”").Column("CN_S_DYNAMIC_TYPE", "担当变化").Execute();
                            }
                        }
                        // Type "1" is the mirror case: the person goes into CN_S_RES_ID/NAME and
                        // the takeon fields are emptied; any type other than "0" or "1" writes
                        // nothing to OI_TASK.
                        if (_exec.type == "1")
                        {
                            // 任务负责人
                            dbc.Update("OI_TASK").Column("CN_S_RES_ID", _exec.id).Column("CN_S_RES_NAME", _exec.name)
                                .Column("CN_S_TAKEON_ID", "").Column("CN_S_TAKEON_NAME", "").Column("CN_D_SET_TAKEON", DateTime.Now).Column("CN_N_TASK_TYPE", _exec.type)
                                .Where("CN_G_ID", id).Execute();
                        }
                        // 4.设置状态，自动设为未读
                        if (work.CN_S_STATE == "搁置" || work.CN_S_STATE == "退回")
                        {
                            // This check reads the snapshot, and it runs after the branch above. A
                            // task that was 搁置 or 退回 before the call therefore ends as 未读, even
                            // when the empty-id branch has just set 搁置.
                            dbc.Update("OI_TASK").Column("CN_S_STATE", "未读")
                                .Where("CN_G_ID", id).Execute();
                        }
                        // With send equal to "1" the current user is made a related person and,
                        // for type "0", the task source is extended; any other value, null
                        // included, skips this block.
                        if (send == "1")
                        {
                            // 5.更新相关人
                            db.Sql("delete from OI_TASK_RELATION_PERSON where CN_G_TASK_ID=@id and CN_S_PERSON_ID=@uid").Parameter("id", id).Parameter("uid", user.ID).Execute();
                            // The current user's relation row is deleted first and appended again
                            // at the end, so the user appears once in both the table and the JSON
                            // even when already related.
                            var rels = this.db.Select<WorkRelPersonInfo>("*").From("OI_TASK_RELATION_PERSON").Where("CN_G_TASK_ID=@id").Parameter("id", id).QueryMany(Reader_WorkRelPerson);
                            var objs = new List<object>();
                            foreach (var o in rels)
                            {
                                objs.Add(new
                                {
                                    id = o.CN_S_PERSON_ID,
                                    name = o.CN_S_PERSON_NAME
                                });
                            }
                            // objs mirrors the table rows as id/name pairs. With remaining rels A
                            // and B and current user U, the JSON stored in CN_S_REL_PERSONS lists
                            // A, B, then U.
                            objs.Add(new
                            {
                                id = user.ID,
                                name = user.Name
                            });
                            dbc.Insert("OI_TASK_RELATION_PERSON").Column("CN_G_TASK_ID", id).Column("CN_S_PERSON_ID", user.ID).Column("CN_S_PERSON_NAME", user.Name).Column("CN_T_CREATE", DateTime.Now).Execute();
                            dbc.Update("OI_TASK").Column("CN_S_REL_PERSONS", JsonConvert.SerializeObject(objs)).Where("CN_G_ID", id).Execute();

                            // The source prepends "userId|userName" to the existing
                            // CN_S_TASK_SOURCE. With user u1/Alice and source "u2|Bob" it becomes
                            // "u1|Alice,u2|Bob". With an empty or null source, the trailing comma
                            // is trimmed to leave "u1|Alice".
                            if (_exec.type == "0")
                            {
                                // 任务来源
                                var _src = (user.ID + "|" + user.Name + "," + work.CN_S_TASK_SOURCE).TrimEnd(',');
                                // This also forces state 未读 and CN_N_PLAN_TYPE 0, overriding the
                                // state set by the earlier steps.
                                dbc.Update("OI_TASK").Column("CN_S_STATE", "未读").Column("CN_N_PLAN_TYPE", "0").Column("CN_S_TASK_SOURCE", _src)
                                    .Where("CN_G_ID", id).Execute();
                            }

                        }

                        // Commit comes last, so the assignment, state changes, dynamic record and
                        // relation rows written through dbc appear together or not at all.
                        dbc.Commit();
                    }
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新执行人失败(WorkService.UpdExec)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新部门执行人
        /// </summary>
        /// <param name="id"></param>
        /// <param name="exec"></param>
        public Ret UpdUnitExec(string id, WorkPsnInfo exec)
        {
            var ret = new Ret();
            try
            {
                if (exec == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：exec空";
                    ret.data = null;
                    return ret;
                }
                // This writes only the takeon fields in one statement, with no transaction, state
                // change or dynamic record. A null exec.id is stored as empty and any other id is
                // lower-cased. id is not checked, so an empty id simply matches no row.
                db.Update("OI_TASK").Column("CN_S_TAKEON_ID", (exec.id ?? "").ToLower()).Column("CN_S_TAKEON_NAME", exec.name).Column("CN_D_SET_TAKEON", DateTime.Now)
                    .Where("CN_G_ID", id).Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新执行人失败(WorkService.UpdExec)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新相关人
        /// </summary>
        /// <param name="id"></param>
        /// <param name="rel"></param>
        public Ret UpdRel(string id, List<WorkPsnInfo> rel)
        {
            var ret = new Ret();
            try
            {
                if (rel == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：rel空";
                    ret.data = null;
                    return ret;
                }
                // The related set is replaced wholesale: every existing row for the task is
                // deleted, then each entry in rel is inserted, so people the caller leaves out are
                // removed.
                using (var dbc = this.db.UseTransaction(true))
                {
                    dbc.Delete("OI_TASK_RELATION_PERSON").Where("CN_G_TASK_ID", id).Execute();
                    var objs = new List<object>();
                    foreach (var o in rel)
                    {
                        // Entries are inserted exactly as given, duplicates included, and the list
                        // order is kept in the JSON.
                        dbc.Insert("OI_TASK_RELATION_PERSON").Column("CN_G_TASK_ID", id).Column("CN_S_PERSON_ID", o.id).Column("CN_S_PERSON_NAME", o.name).Column("CN_T_CREATE", DateTime.Now)
                            .Execute();
                        objs.Add(new
                        {
                            id = o.id,
                            name = o.name
                        });
                    }
                    // CN_S_REL_PERSONS keeps a JSON copy of the same id/name pairs; an empty rel
                    // deletes all relation rows and stores [].
                    dbc.Update("OI_TASK").Column("CN_S_REL_PERSONS", JsonConvert.SerializeObject(objs)).Where("CN_G_ID", id).Execute();
                    dbc.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新相关人失败(WorkService.UpdRel)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新结束日期
        /// </summary>
        /// <param name="id"></param>
        /// <param name="due"></param>
        public Ret UpdDue(string id, string due)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(due))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：due空";
                    ret.data = null;
                    return ret;
                }
                // DateTime.Parse uses the current culture; text it cannot read throws
                // FormatException, reported as UNKNOWN. The due date and the planned due always
                // receive the same value.
                db.Update("OI_TASK").Column("CN_D_DUE_DATE", DateTime.Parse(due)).Column("CN_D_PLAN_DUE", DateTime.Parse(due))
                    .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新结束日期失败(WorkService.UpdDue)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新描述
        /// </summary>
        /// <param name="id"></param>
        /// <param name="desc"></param>
        public Ret UpdDesc(string id, string desc)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Only id is checked, so a null or empty desc clears the description.
                db.Update("OI_TASK").Column("CN_S_DESC", desc)
                    .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新描述失败(WorkService.UpdDesc)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新标签
        /// </summary>
        public Ret UpdLabel(string id, string label)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Only id is checked, so a null or empty label clears the tags.
                db.Update("OI_TASK").Column("CN_S_TAGS", label)
                    .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新标签失败(WorkService.UpdLabel)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Writes the check-item text and progress together in one statement; only id is validated,
        /// so either may be null, and progress is passed on as the caller's string.
        /// </summary>
        public Ret UpdItem(string id, string item, string progress)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                db.Update("OI_TASK").Column("CN_S_CHECK_ITEM", item).Column("CN_N_PROGRESS", progress)
                    .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新检查项失败(WorkService.UpdItem)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        public Ret UpdState(string id, string state, string note, string due = "", string process_id = "")
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(state))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：state空";
                    ret.data = null;
                    return ret;
                }
                // tid is the bare id with braces removed and is used for the local OI_TASK update,
                // while id is brace-wrapped for the web service request.
                var tid = id.Replace("{", "").Replace("}", "");

                var user = UserSession.CurrentInfo.User;
                // Braces are added only when the id has neither: "abc" becomes "{abc}", while
                // "{abc" or "abc}" is passed on unchanged.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                // The request text fills RequestConfig.Task_SetState positionally with id, state,
                // note, user id, user name and session id. note is not checked, and due and
                // process_id are not used.
                var p = string.Format(RequestConfig.Task_SetState, id, state, note, user.ID, user.Name, user.SessionID);
                var ws = new ZenvitiaWebS.ZenvitiaWebS();
                var wret = ws.TaskSetState(p);
                // nErrCode 0 means the web service accepted the change; only then is a local row
                // touched.
                if (wret.nErrCode == 0)
                {
                    // Entering 执行 also stamps the actual start time; every call with this state
                    // overwrites it with the current time.
                    if (state == "执行")
                    {
                        using (var dbc = this.db.UseTransaction(true))
                        {
                            dbc.Update("OI_TASK").Column("CN_T_ACT_START", DateTime.Now)
                                .Where("CN_G_ID", tid).Execute();
                            dbc.Commit();
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    // On a non-zero code, the service's pszResult text becomes msg and no local
                    // write happens.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_SetState：" + wret.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新状态失败(WorkService.UpdState)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新提醒
        /// </summary>
        public Ret UpdTip(string id, string tid, string type)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }

                // A null tid is normalized to empty so the request gets an empty slot rather than
                // a null argument.
                if (string.IsNullOrEmpty(tid))
                {
                    tid = "";
                }

                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                // tid gets the same brace wrapping as id, but only when non-empty, so an empty tid
                // stays empty.
                if (!string.IsNullOrEmpty(tid) && !tid.StartsWith("{") && !tid.EndsWith("}"))
                {
                    tid = "{" + tid + "}";
                }

                var user = UserSession.CurrentInfo.User;
                var ws = new ZenvitiaWebS.ZenvitiaWebS();
                // Argument order for Task_SetRemind differs from Task_SetState: type comes before
                // tid.
                var p = string.Format(RequestConfig.Task_SetRemind, id, type, tid, user.ID, user.Name, user.SessionID);
                var wret = ws.TaskSetRemind(p);
                if (wret.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_SetRemind：" + wret.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新提醒失败(WorkService.UpdTip)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="id"></param>
        public Ret DelWork(string id)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Braces are stripped so the existence check and the update both use the bare id.
                id = id.Replace("{", "").Replace("}", "");

                // A task that does not exist counts as already deleted: SUCCESS is returned with
                // the id, and no transaction is opened.
                var count = db.Sql("select count(1) from OI_TASK with ( nolock ) where CN_G_ID=@id").Parameter("id", id).QuerySingle<int>();
                if (count == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = id;
                    return ret;
                }

                using (var dbc = this.db.UseTransaction(true))
                {
                    // Deletion is logical: the row stays and CN_S_STATE becomes 删除, which the
                    // web-service state path is not involved in.
                    dbc.Update("OI_TASK")
                        .Column("CN_S_STATE", "删除").Where("CN_G_ID", id)
                        .Execute();
                    dbc.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // data carries the bare id on both success paths, so callers get the same form
                // whether or not the row existed.
                ret.data = id;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除任务失败(WorkService.DelWork)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 相关任务
        /// </summary>
        /// <param name="pindex">页号</param>
        /// <param name="psize">页大小</param>
        public Ret WorkRel(string pindex, string psize)
        {
            var ret = new Ret();
            try
            {
                // Non-numeric page text throws FormatException here and ends in the catch as
                // UNKNOWN.
                var _pindex = int.Parse(pindex);
                var _psize = int.Parse(psize);

                var user = UserSession.CurrentInfo.User;
                // Tasks are chosen by the current user's rows in OI_TASK_RELATION_PERSON and
                // ordered by assignment time, newest first.
                var datas = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where("CN_G_ID in(select CN_G_TASK_ID from OI_TASK_RELATION_PERSON where CN_S_PERSON_ID=@id)").Parameter("id", user.ID)
                    .OrderBy("CN_D_SET_TAKEON desc")
                    .Paging(_pindex, _psize)
                    .QueryMany(Reader_Work);
                // The count uses the same filter without paging, so Records is the total over all
                // pages.
                var records = db.Sql("select count(1) from OI_TASK with ( nolock ) where CN_G_ID in(select CN_G_TASK_ID from OI_TASK_RELATION_PERSON where CN_S_PERSON_ID=@id)").Parameter("id", user.ID).QuerySingle<int>();
                var rs = new ResultInfo();
                // CurPage and PageSize echo the caller's original strings rather than the parsed
                // numbers.
                rs.CurPage = pindex;
                // Total pages rounds up. At page size 10, 23 records give 23 % 10 = 3, so 2 + 1 =
                // 3 pages, 20 records give exactly 2, and 0 records give 0. A page size of 0
                // throws DivideByZeroException, caught as UNKNOWN.
                rs.TotalPages = (records % _psize == 0 ? records / _psize : (records / _psize) + 1).ToString();
                rs.PageSize = psize;
                rs.Records = records.ToString();
                rs.Body = datas;

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = rs;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到相关任务失败(WorkService.WorkRel)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新紧急度，0不紧急，1紧急
        /// </summary>
        /// <param name="id"></param>
        /// <param name="quadrant"></param>
        public Ret UpdQuadrant(string id, string quadrant)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(quadrant))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：quadrant空";
                    ret.data = null;
                    return ret;
                }
                // quadrant only has to be non-empty; nothing here restricts it to 0 or 1.
                db.Update("OI_TASK").Column("CN_N_QUADRANT", quadrant)
                    .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新重要紧急度失败(WorkService.UpdQuadrant)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新归档目录路径
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cabinet"></param>
        public Ret UpdCabinet(string id, string cabinet)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(cabinet))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：cabinet空";
                    ret.data = null;
                    return ret;
                }
                // Both id and cabinet must be non-empty, so this method cannot clear the archive
                // path; UpdGroup writes the same column without that check.
                db.Update("OI_TASK").Column("CN_S_FILE_PATH", cabinet)
                    .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新归档目录失败(WorkService.UpdCabinet)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新备注
        /// </summary>
        /// <param name="id">任务唯一标识</param>
        /// <param name="note"></param>
        public Ret UpdNote(string id, string note)
        {
            var ret = new Ret();
            try
            {
                var info = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Only id is checked, so a null or empty note clears the note.
                db.Update("OI_TASK").Column("CN_S_NOTE", note)
                    .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新任务备注失败(WorkService.UpdNote)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新任务分组
        /// </summary>
        /// <param name="id"></param>
        /// <param name="project_id"></param>
        /// <param name="project_name"></param>
        /// <param name="cabinet"></param>
        public Ret UpdGroup(string id, string project_id, string project_name, string cabinet)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新任务分组失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // Both ids are stored without braces; a null project_id throws here and is
                // reported as UNKNOWN.
                id = id.Replace("{", "").Replace("}", "");
                project_id = project_id.Replace("{", "").Replace("}", "");

                // The phase name is reset to null whenever the group changes, so a phase from the
                // earlier project is not carried over; cabinet is written as given, null included.
                db.Update("OI_TASK").Column("CN_G_PRJ_ID", project_id).Column("CN_S_PRJ_NAME", project_name).Column("CN_S_FILE_PATH", cabinet).Column("CN_S_PHASE_NAME", null)
                    .Where("CN_G_ID", id).Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新任务分组失败，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新项目任务阶段
        /// </summary>
        /// <param name="id"></param>
        /// <param name="phase"></param>
        public Ret UpdPhase(string id, string phase)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新项目任务阶段失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // phase may be null or empty, and id is matched as given, braces included, unlike
                // UpdGroup, which strips them.
                db.Update("OI_TASK").Column("CN_S_PHASE_NAME", phase)
                    .Where("CN_G_ID", id).Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目任务阶段失败，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 设置任务确认人
        /// </summary>
        /// <param name="id"></param>
        /// <param name="psn"></param>
        public Ret SetReview(List<string> id, WorkPsnInfo psn)
        {
            var ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置任务确认人失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (psn == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置任务确认人失败，参数错误：psn空";
                    ret.data = null;
                    return ret;
                }
                // One placeholder is built per id: three ids give "@id0,@id1,@id2", and the loop
                // below binds id0 to id2 to the list values, so id text never enters the SQL
                // string.
                var ids = string.Join(",", id.Select((_id, i) => "@id" + i));
                var cmd = db.Sql("update OI_TASK set CN_S_CHECKER=@psn_id,CN_S_CHECKER_NAME=@psn_name where CN_G_ID in(" + ids + ")").Parameter("psn_id", psn.id).Parameter("psn_name", psn.name);
                // An empty list yields an empty in() clause; whatever error the database raises
                // for it is reported through the catch as UNKNOWN.
                for (var i = 0; i < id.Count; i++)
                {
                    cmd.Parameter("id" + i, id[i]);
                }
                // Every listed task gets the same checker in a single statement; ids matching no
                // task are skipped silently.
                cmd.Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置任务确认人失败(WorkService.SetReview)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
