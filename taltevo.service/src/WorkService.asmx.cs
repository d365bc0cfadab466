/*
 * Creates and updates tasks through session-enabled web methods. Each method reports success or
 * failure in a Ret with code, msg and data instead of throwing. Upd and TaskUpd both move images
 * named in the task description out of the shared temp upload folder into a per-task folder built
 * by GetWorkImageFolder, and rewrite the description's URLs to match. Upd then writes OI_TASK,
 * relation-person and attachment rows directly in one database transaction. TaskUpd formats the
 * whole task into a RequestConfig template and hands it to the ZenvitiaWebS client. AddNavWork
 * reads a parent task and inserts a child that copies most of its fields.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using FluentData;
using Newtonsoft.Json;
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using taltevo.service.ZenvitiaWebS;
using System.Data.SqlClient;


namespace taltevo.service
{
    /// <summary>
    /// taltevo.service 的摘要说明
    /// </summary>
    public partial class WorkService : DataService
    {

        #region 任务操作与查询

        /// <summary>
        /// Resolves the absolute image folder for one task and throws ArgumentException unless that
        /// folder lies strictly below the shared work folder. Both paths go through
        /// Path.GetFullPath, so ".." segments inside work_id are resolved before the prefix check.
        /// </summary>
        private static string GetWorkImageFolder(string work_id)
        {
            var base_path = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/upload/simditor/work/"));
            // The trailing separator makes the prefix test compare whole folder names; without it
            // a base of "...\work" would also prefix "...\workX\".
            if (!base_path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                base_path += Path.DirectorySeparatorChar;
            }
            var target_path = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/upload/simditor/work/" + work_id + "/"));
            if (!target_path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                target_path += Path.DirectorySeparatorChar;
            }
            if (!target_path.StartsWith(base_path, StringComparison.OrdinalIgnoreCase) || target_path.Length <= base_path.Length)
            {
                throw new ArgumentException("work.id无效");
            }
            return target_path;
        }

        [WebMethod(EnableSession = true)]
        public Ret Upd(WorkInfo work)
        {
            Ret r = new Ret();
            try
            {
                if (work == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "更新任务失败(WorkService.Upd)，参数错误：work空";
                    r.data = null;
                    return r;
                }
                // CN_G_ID is both the WHERE key of every update and the name of the image
                // subfolder, so nothing is done without it.
                if(string.IsNullOrEmpty(work.CN_G_ID))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "更新任务失败(WorkService.Upd)，参数错误：work.id空";
                    r.data = null;
                    return r;
                }
                var work_id = work.CN_G_ID;
                var login_user = UserSession.CurrentInfo.User;
                var now = DateTime.Now;
                //处理图片

                try
                {
                    // Folder where the editor's uploaded images sit before the task is saved.
                    var target_path_temp = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    var target_path = GetWorkImageFolder(work_id);

                    if (!Directory.Exists(target_path))
                    {
                        Directory.CreateDirectory(target_path);
                    }

                    // Matches a GUID, then any single character, then letters, e.g.
                    // "0f1e2d3c-aaaa-bbbb-cccc-0123456789ab.png". A null CN_S_DESC makes
                    // Regex.Matches throw, and the catch below returns UNKNOWN.
                    var match = Regex.Matches(work.CN_S_DESC, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);

                    if (match.Count > 0)
                    {
                        for (int n = 0; n < match.Count; n++)
                        {
                            var f1 = target_path_temp + match[n].Value;
                            var f2 = target_path + match[n].Value;

                            // Only files still in temp are moved, so a name already moved by an
                            // earlier save is skipped rather than failing File.Move.
                            if (File.Exists(f1))
                            {
                                File.Move(f1, f2);
                            }
                        }
                        // Runs once for the whole text, so every "/upload/simditor/temp/" prefix
                        // in the description now points at "/upload/simditor/work/{work_id}/".
                        work.CN_S_DESC = work.CN_S_DESC.Replace("/upload/simditor/temp/", "/upload/simditor/work/" + work_id + "/");
                    }
                }
                catch (Exception e)
                {
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "更新任务失败，移动任务描述中的图片失败，" + e.ToString();
                    r.data = null;
                    return r;
                }

                // A non-empty take-on role overrides whatever task type the caller sent with "3".
                if (!string.IsNullOrEmpty(work.CN_S_TAKEON_ROLE))
                {
                    work.CN_N_TASK_TYPE = "3";
                }

                //申明 事务
                using (var tran = db.UseTransaction(true))
                {



                    // Every listed column is overwritten with the value in work, including nulls.
                    // CN_S_TAKEON_ID is lower-cased, with null stored as "". CN_S_CHECKER loses
                    // its braces, e.g. "{A1}" becomes "A1". CN_D_PLAN_DUE receives the same value
                    // as CN_D_DUE_DATE.
                    tran.Update("OI_TASK")
                        .Column("CN_S_NAME", work.CN_S_NAME)
                        .Column("CN_S_DESC", work.CN_S_DESC)
                        .Column("CN_N_TASK_TYPE", work.CN_N_TASK_TYPE)
                        .Column("CN_S_TAKEON_ID", (work.CN_S_TAKEON_ID ?? "").ToLower())
                        .Column("CN_S_TAKEON_NAME", work.CN_S_TAKEON_NAME)
                        .Column("CN_S_TAKEON_ROLE", work.CN_S_TAKEON_ROLE)
                        .Column("CN_S_RES_ID", work.CN_S_RES_ID)
                        .Column("CN_S_RES_NAME", work.CN_S_RES_NAME)
                        .Column("CN_S_REL_PERSONS", work.CN_S_REL_PERSONS)
                        .Column("CN_N_QUADRANT", work.CN_N_QUADRANT)
                        .Column("CN_S_TAGS", work.CN_S_TAGS)
                        .Column("CN_D_DUE_DATE", work.CN_D_DUE_DATE)
                        .Column("CN_D_PLAN_DUE", work.CN_D_DUE_DATE)
                        .Column("CN_S_CHECK_ITEM", work.CN_S_CHECK_ITEM)
                        .Column("CN_N_ATTACHFILE", work.CN_N_ATTACHFILE)
                        .Column("CN_S_PIC", work.CN_S_PIC)
                        .Column("CN_S_PIC_NAME", work.CN_S_PIC_NAME)
                        .Column("CN_S_CHECKER", (work.CN_S_CHECKER ?? "").Replace("{", "").Replace("}", ""))
                        .Column("CN_S_CHECKER_NAME", work.CN_S_CHECKER_NAME)
                        .Column("CN_S_AUDITOR_SET", work.CN_S_AUDITOR_SET)
                        .Column("CN_S_OUTPUT_FILE_DEF", work.CN_S_OUTPUT_FILE_DEF)
                        .Where("CN_G_ID", work_id)
                        .Execute();

                    // The take-on set time is written only when a take-on id is supplied.
                    if (!string.IsNullOrEmpty(work.CN_S_TAKEON_ID))
                    {
                        tran.Update("OI_TASK").Column("CN_D_SET_TAKEON", work.CN_D_SET_TAKEON)
                            .Where("CN_G_ID", work_id)
                            .Execute();
                    }
                    if (!string.IsNullOrEmpty(work.CN_D_DUE_DATE))
                    {
                        tran.Update("OI_TASK").Column("CN_D_DUE_DATE", work.CN_D_DUE_DATE)
                            .Where("CN_G_ID", work_id)
                            .Execute();
                    }

                    // Each entry in relpsn_add becomes one relation row stamped with the same
                    // request time.
                    if (work.relpsn_add != null)
                    {
                        foreach (var pi in work.relpsn_add)
                        {
                            tran.Insert("OI_TASK_RELATION_PERSON")
                                .Column("CN_G_TASK_ID", work_id)
                                .Column("CN_S_PERSON_ID", pi.CN_S_PERSON_ID)
                                .Column("CN_S_PERSON_NAME", pi.CN_S_PERSON_NAME)
                                .Column("CN_T_CREATE", now)
                                .Execute();
                        }
                    }
                    if (work.relpsn_del != null)
                    {
                        foreach (var pi in work.relpsn_del)
                        {
                            // Deletes by task id and person id; an id with no matching row deletes
                            // nothing.
                            tran.Sql("delete from OI_TASK_RELATION_PERSON where CN_G_TASK_ID=@id and CN_S_PERSON_ID=@uid")
                                .Parameter("id", work_id)
                                .Parameter("uid", pi)
                                .Execute();
                        }
                    }

                    string cabinet_id = "";
                    if (!string.IsNullOrEmpty(work.CN_S_FILE_PATH))
                    {
                        // CN_S_FILE_PATH holds JSON for WorkPathInfo; only its Cabinet value is
                        // used here to place uploaded documents.
                        var path = JsonConvert.DeserializeObject<WorkPathInfo>(work.CN_S_FILE_PATH);
                        cabinet_id = path.Cabinet;
                    }

                    // Attachments are classed "PROF" when no cabinet is known and "0000"
                    // otherwise.
                    var cls_id = string.IsNullOrEmpty(cabinet_id) ? "PROF" : "0000";

                    //uploadfile
                    if (work.upfile_add != null)
                    {
                        foreach (var add in work.upfile_add)
                        {
                            add.CN_S_FILE_SERVER = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                            var rdoc = ToDoc(add, cabinet_id, "");
                            if (rdoc.code != ResultCode.SUCCESS)
                            {
                                tran.Rollback();
                                return rdoc;
                            }
                            add.CN_G_OBJ_ID = rdoc.data.Replace("{", "").Replace("}", "");
                            tran.Insert("OI_TASK_ATTACH")
                                .Column("CN_G_TASK_ID", work_id)
                                .Column("CN_S_CLS_ID", cls_id)
                                .Column("CN_G_OBJ_ID", add.CN_G_OBJ_ID)
                                .Column("CN_G_FILE_ID", add.CN_G_FILE_ID)
                                .Column("CN_S_DISPLAY_NAME", add.CN_S_DISPLAY_NAME)
                                .Column("CN_C_ISOUT", add.CN_C_ISOUT)
                                .Column("CN_N_FILE_SIZE", add.CN_N_FILE_SIZE)
                                .Column("CN_T_UPLOAD", now)
                                .Column("CN_S_FILE_SERVER", add.CN_S_FILE_SERVER)
                                .Execute();
                        }
                    }

                    if (work.upfile_del != null)
                    {
                        foreach (var id in work.upfile_del)
                        {
                            // Removal is keyed by task id and file id, matching the CN_G_FILE_ID
                            // stored on insert.
                            tran.Sql("delete from OI_TASK_ATTACH where CN_G_TASK_ID=@id and CN_G_FILE_ID=@file_id")
                                .Parameter("id", work_id)
                                .Parameter("file_id", id)
                                .Execute();
                        }
                    }


                    // If any step above throws, Commit is never reached, nothing is committed, and
                    // the outer catch reports UNKNOWN.
                    tran.Commit();
                }

                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = null;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "更新任务失败(WorkService.Upd)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Updates a task through the ZenvitiaWebS TaskUpdate call instead of writing tables here.
        /// Images are moved as in Upd, then persons, attachments and ids are formatted into
        /// RequestConfig templates and joined into one request string.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public Ret TaskUpd(WorkInfo work)
        {
            Ret r = new Ret();
            try
            {
                if (work == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "更新任务失败(WorkService.TaskUpd)，参数错误：work空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(work.CN_G_ID))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "更新任务失败(WorkService.TaskUpd)，参数错误：work.id空";
                    r.data = null;
                    return r;
                }
                string work_id = work.CN_G_ID;
                var login_user = UserSession.CurrentInfo.User;
                var now = DateTime.Now;
                //处理图片

                #region
                try
                {
                    var target_path_temp = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    var target_path = GetWorkImageFolder(work_id);

                    if (!Directory.Exists(target_path))
                    {
                        Directory.CreateDirectory(target_path);
                    }

                    var match = Regex.Matches(work.CN_S_DESC, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);

                    if (match.Count > 0)
                    {
                        for (int n = 0; n < match.Count; n++)
                        {
                            var f1 = target_path_temp + match[n].Value;
                            var f2 = target_path + match[n].Value;

                            if (File.Exists(f1))
                            {
                                File.Move(f1, f2);
                            }
                        }
                        work.CN_S_DESC = work.CN_S_DESC.Replace("/upload/simditor/temp/", "/upload/simditor/work/" + work_id + "/");
                    }
                }
                catch (Exception e)
                {
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "更新任务失败，移动任务描述中的图片失败，" + e.ToString();
                    r.data = null;
                    return r;
                }
                #endregion
                // Relation persons are sent only when both the CN_S_REL_PERSONS text and the
                // relpsn list are present; each person adds one RelList fragment.
                string rels = string.Empty;
                if (!string.IsNullOrEmpty(work.CN_S_REL_PERSONS) && work.relpsn != null)
                {
                    foreach (var pers in work.relpsn)
                    {
                        rels += string.Format(RequestConfig.RelList, pers.CN_S_PERSON_ID, pers.CN_S_PERSON_NAME);
                    }
                }
                string pid = "";
                string cat = "";
                string attcats = "";
                //attcats是不同类型 附件要存的分类目录
                if (!string.IsNullOrEmpty(work.CN_S_FILE_PATH))
                {
                    var path = JsonConvert.DeserializeObject<WorkPathInfo>(work.CN_S_FILE_PATH);
                    pid = path.Cabinet;
                    cat = path.Catalog;
                }

                string cls_id = "PROF";
                if (work.upfile != null)
                {
                    foreach (var add in work.upfile)
                    {
                        add.TaskCode = "";
                        add.CN_S_FILE_SERVER = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                        var rdoc = ToDoc(add, pid, "创建任务无论是否 有文档柜ID，输入文件都创建到 PROF 这个中间文件里----张总原话");
                        if (rdoc.code != ResultCode.SUCCESS)
                        {
                            return rdoc;
                        }
                        add.CN_G_OBJ_ID = rdoc.data;
                        // Normalizes the file id to exactly one pair of braces, e.g. "ab" or
                        // "{ab}" both become "{ab}". A null file id throws and the outer catch
                        // reports it.
                        add.CN_G_FILE_ID = "{" + add.CN_G_FILE_ID.Replace("{", "").Replace("}", "") + "}";
                        // One AttachList fragment per file. A null class id falls back to "PROF",
                        // a refrencefile of "undefined" is sent as "0", and the fixed 2100-12-31
                        // value is passed as the last date argument.
                        attcats += string.Format(RequestConfig.AttachList, (add.CN_S_CLS_ID ?? cls_id), add.CN_G_OBJ_ID, "", add.CN_S_FILE_SERVER, add.CN_G_FILE_ID, add.CN_N_FILE_SIZE, add.CN_C_ISOUT, add.refrencefile == "undefined" ? "0" : add.refrencefile, now, DateTime.Parse("2100-12-31 0:0:0"), add.CN_S_DISPLAY_NAME);
                    }
                }

                // Braces are added only when the id neither starts nor ends with one: "ab" becomes
                // "{ab}", "{ab}" is kept, and "{ab" is also left unchanged. The same rule applies
                // to cspid and csac below.
                string wid = "";
                if (!string.IsNullOrEmpty(work.CN_G_ID))
                {
                    wid = work.CN_G_ID;
                    if (!work.CN_G_ID.StartsWith("{") && !work.CN_G_ID.EndsWith("}"))
                    {
                        wid = "{" + work.CN_G_ID + "}";
                    }
                }
                //核对任务阶段ID
                string cspid = "";
                if (work.CN_G_RS_START != null && work.CN_G_RS_START != "")
                {
                    cspid = work.CN_G_RS_START;
                    if (!work.CN_G_RS_START.StartsWith("{") && !work.CN_G_RS_START.EndsWith("}"))
                    {
                        cspid = "{" + work.CN_G_RS_START + "}";
                    }
                }
                //核对任务来源活动
                string csac = "";
                if (work.CN_G_RM_STYLE != null && work.CN_G_RM_STYLE != "")
                {
                    csac = work.CN_G_RM_STYLE;
                    if (!work.CN_G_RM_STYLE.StartsWith("{") && !work.CN_G_RM_STYLE.EndsWith("}"))
                    {
                        csac = "{" + work.CN_G_RM_STYLE + "}";
                    }
                }
                // The arguments are positional, so their order must match the placeholders in
                // RequestConfig.Task_Update. An empty CN_N_ACT_TYPE is sent as "0", while null
                // passes through. The session user's id, name and SessionID travel inside the
                // request.
                var postparms = string.Format(RequestConfig.Task_Update, wid, work.CN_N_TASK_TYPE, work.CN_C_MILESTONE, work.CN_N_QUADRANT, csac,
                    work.CN_N_ACT_TYPE == "" ? "0" : work.CN_N_ACT_TYPE, work.CN_S_PHASE_NAME, work.CN_S_TAKEON_ID, work.CN_S_TAKEON_NAME, work.CN_S_TAKEON_ROLE, work.CN_S_RES_ID,
                    work.CN_S_RES_NAME, work.CN_T_PLAN_START, work.CN_D_PLAN_DUE, work.CN_N_WORK_UNIT, work.CN_N_PLAN_WH, work.CN_S_CHECKER, work.CN_S_CHECKER_NAME, work.CN_S_PIC, work.CN_S_PIC_NAME,
                    work.CN_S_TASK_CLS, work.CN_N_FROM_TYPE, cat, work.CN_N_GPT_ID, work.CN_S_PRE_T_ID, work.CN_S_NAME, work.CN_S_DESC, work.CN_S_EXTDATA, work.CN_S_FILE_PATH, work.CN_S_TAGS,
                    work.CN_S_NOTE, work.CN_S_CHECK_ITEM, work.CN_S_AUDITOR_SET, work.CN_S_OUTPUT_FILE_DEF, rels, attcats, login_user.ID, login_user.Name,
                    login_user.SessionID, work.CN_C_SHOW_PATH, work.CN_S_PIC_ROLE, cspid, work.DueType, work.PutOffDay);
                var client = new ZenvitiaWebS.ZenvitiaWebS();

                var respon = client.TaskUpdate(postparms);
                // nErrCode 0 means success. pszResult is then returned as data; otherwise it
                // becomes the error text.
                if (respon.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = respon.pszResult;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.TaskUpdate：" + respon.pszResult;
                    r.data = null;
                }
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "修改任务失败(WorkService.TaskUpd)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// Creates a child task under the task pid, copying most of the parent's fields and
        /// relation persons. exec_id and exec_name fill the executor when type is "0" or the
        /// responsible party when type is "1". The new row is read back and returned.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public Ret AddNavWork(string pid, string exec_id, string exec_name, string type)
        {
            Ret r = new Ret();
            try
            {
                // All four arguments are required, and each empty one is reported by name.
                if (string.IsNullOrEmpty(pid))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：pid空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(exec_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：exec_id空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(exec_name))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：exec_name空";
                    r.data = null;
                    return r;
                }
                if (string.IsNullOrEmpty(type))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：type空";
                    r.data = null;
                    return r;
                }

                //读取父节点

                var pjt = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where("CN_G_ID=@id").Parameter("id", pid).QuerySingle(Reader_Work);

                // An unknown parent id gives UNKNOWN and nothing is inserted.
                if (pjt == null)
                {
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "得到任务信息失败：work空";
                    r.data = null;
                    return r;
                }

                // The parent's relation persons are loaded so the child can receive copies of
                // them.
                pjt.relpsn = db.Select<WorkRelPersonInfo>("*").From("OI_TASK_RELATION_PERSON with ( nolock )").Where("CN_G_TASK_ID=@id").Parameter("id", pid).QueryMany(Reader_WorkRelPerson);
                //读取父节点--end



                var takeon_id = "";
                var takeon_name = "";
                var res_id = "";
                var res_name = "";

                // Any type other than "0" or "1" leaves both executor and responsible fields
                // empty, but the type is still stored as CN_N_TASK_TYPE.
                if (type == "0")
                {
                    //执行人：person
                    takeon_id = exec_id;
                    takeon_name = exec_name;
                }
                if (type == "1")
                {
                    //责任人：role
                    //不关联执行人
                    res_id = exec_id.Replace("{", "").Replace("}", "");
                    res_name = exec_name;
                }

                var login_user = UserSession.CurrentInfo.User;

                // The new task id is a fresh GUID in its plain form without braces.
                var work_id = Guid.NewGuid().ToString(); ;
                var now = DateTime.Now;
                using (var tran = db.UseTransaction(true))
                {
                    // The child keeps the parent's project, state, name, description and tags, and
                    // records the parent's id and task type. Creator fields and CN_S_TASK_SOURCE
                    // come from the session user.
                    tran.Insert("OI_TASK")
                    .Column("CN_G_ID", work_id)
                    .Column("CN_N_TASK_TYPE", type)
                    .Column("CN_N_PLAN_TYPE", pjt.CN_N_PLAN_TYPE)
                    .Column("CN_S_STATE", pjt.CN_S_STATE)
                    .Column("CN_S_NAME", pjt.CN_S_NAME)
                    .Column("CN_S_DESC", pjt.CN_S_DESC)
                    .Column("CN_N_QUADRANT", pjt.CN_N_QUADRANT)
                    .Column("CN_S_TAGS", pjt.CN_S_TAGS)
                    .Column("CN_G_PRJ_ID", pjt.CN_G_PRJ_ID)
                    .Column("CN_S_PRJ_NAME", pjt.CN_S_PRJ_NAME)
                    .Column("CN_G_PTASK_ID", pjt.CN_G_ID)
                    .Column("CN_N_PTASK_TYPE", pjt.CN_N_TASK_TYPE)
                    .Column("CN_S_RES_ID", res_id)
                    .Column("CN_S_RES_NAME", res_name)
                    .Column("CN_S_TAKEON_NAME", takeon_name)
                    .Column("CN_S_TAKEON_ID", (takeon_id ?? "").ToLower())
                    .Column("CN_S_REL_PERSONS", pjt.CN_S_REL_PERSONS)
                    .Column("CN_T_CREATE", now)
                    .Column("CN_S_CREATOR", login_user.Name)
                    .Column("CN_S_CREATOR_ID", login_user.ID)
                    .Column("CN_N_MOD", table_mod(login_user.ID))
                    .Column("CN_S_CHECK_ITEM", pjt.CN_S_CHECK_ITEM)
                    .Column("CN_N_ATTACHFILE", pjt.CN_N_ATTACHFILE)
                    .Column("CN_S_TASK_SOURCE", login_user.ID + "|" + login_user.Name)
                    .Execute();

                    //执行人：person
                    if (type == "0")
                    {
                        // Only a person executor gets a take-on set time, using the same timestamp
                        // as creation.
                        tran.Update("OI_TASK").Column("CN_D_SET_TAKEON", now).Where("CN_G_ID", work_id).Execute();
                    }




                    // Each parent relation person becomes a new row for the child, in the same
                    // transaction as the insert.
                    if (pjt.relpsn != null)
                    {
                        foreach (var pi in pjt.relpsn)
                        {
                            tran.Insert("OI_TASK_RELATION_PERSON")
                                .Column("CN_G_TASK_ID", work_id)
                                .Column("CN_S_PERSON_ID", pi.CN_S_PERSON_ID)
                                .Column("CN_S_PERSON_NAME", pi.CN_S_PERSON_NAME)
                                .Column("CN_T_CREATE", now)
                                .Execute();
                        }
                    }

                    tran.Commit();
                }
                // The row is re-read after Commit so the returned WorkInfo shows what was actually
                // stored; a failure here still reaches the outer catch.
                var works = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where("CN_G_ID=@id").Parameter("id", work_id).QuerySingle(Reader_Work);
                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = works;
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "新增子任务失败(WorkService.AddNavWork)，" + e.ToString();
                r.data = null;
            }
            return r;
        }

        #endregion
    }
}
