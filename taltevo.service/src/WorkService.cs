using System;
using System.IO;
using System.Configuration;
using System.Web;
using System.Xml.XPath;

using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security;
namespace taltevo.service
{
    /// <summary>
    /// 工作服务实现。
    /// </summary>
    public partial class WorkService : DataService
    {
        /// <summary>
        /// Converter delegates: TOLOWER and TOUPPER change case with the current culture, and
        /// TAKEONID reads CN_S_TAKEON_ID from a WDTaskReqInfo.
        /// </summary>
        static Converter<string, string> TOLOWER = str => { return str.ToLower(); };
        static Converter<WDTaskReqInfo, string> TAKEONID = humanreq => { return humanreq.CN_S_TAKEON_ID; };
        static Converter<string, string> TOUPPER = str => { return str.ToUpper(); };

        /// <summary>
        /// Maps a task id to its image folder directly under ~/upload/simditor/work/ and returns
        /// that folder with a trailing separator. Both paths go through GetFullPath, so relative
        /// parts such as .. are resolved before the check. The id must add exactly one folder
        /// level. "abc" gives the base plus "abc" and a separator, while an empty id (equal to the
        /// base), "..\x" (outside the base) or "a\b" (a nested level) throws ArgumentException.
        /// </summary>
        private static string WorkImageFolder(string taskguid)
        {
            // The base gets exactly one trailing separator, so the StartsWith test below cannot
            // match a sibling folder whose name merely begins the same way.
            string basepath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/upload/simditor/work/")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string targetpath = Path.GetFullPath(Path.Combine(basepath, taskguid)).TrimEnd(Path.DirectorySeparatorChar);
            // The third test looks for any separator after the base. The target's trailing
            // separator was trimmed, so only a nested id finds one.
            if (!targetpath.StartsWith(basepath, StringComparison.OrdinalIgnoreCase) || targetpath.Length <= basepath.Length || targetpath.IndexOf(Path.DirectorySeparatorChar, basepath.Length) >= 0)
            {
                throw new ArgumentException("任务ID无效：" + taskguid);
            }
            return targetpath + Path.DirectorySeparatorChar;
        }
        /// <summary>
        /// 添加任务
        /// </summary>
        public Ret Add(string title, string type, string project_id, string project_name, string task_state)
        {
            /*
             * 1) 检查参数是否有空值，有则拒绝服务。
             * 2) 产生任务记录
             */
            Ret r = new Ret();

            try
            {
                // Only title and type are required. Project id, project name and task state go
                // into the row as given, without checks.
                if (string.IsNullOrEmpty(title))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：title空";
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

                // The session user becomes creator, holder, checker and PIC of the new task, and
                // also fills the task source as "ID|Name".
                UserInfo u = UserSession.CurrentInfo.User;

                string taskguid = Guid.NewGuid().ToString();
                DateTime now = DateTime.Now;

                // r is replaced by WorkCode's result. On failure that Ret is returned unchanged;
                // on success its data is the task code, used for both CN_S_TASK_CODE and
                // CN_S_FULL_CODE.
                r = WorkCode();
                if (r.code != ResultCode.SUCCESS)
                {
                    return r;
                }
                string taskcode = r.data;
                // The row is written with task type 0, state 执行 and an empty parent task id, and
                // the new GUID is both the key and the input of table_mod.
                db.Insert("OI_TASK")
                    .Column("CN_G_ID", taskguid)
                    .Column("CN_N_TASK_TYPE", "0")
                    .Column("CN_S_NAME", title)
                    .Column("CN_S_TASK_STATE", task_state)
                    .Column("CN_S_STATE", "执行")
                    .Column("CN_N_PLAN_TYPE", type)
                    .Column("CN_G_PRJ_ID", project_id)
                    .Column("CN_S_PRJ_NAME", project_name)
                    .Column("CN_G_PTASK_ID", "")
                    .Column("CN_T_CREATE", now)
                    .Column("CN_S_CREATOR", u.Name)
                    .Column("CN_S_CREATOR_ID", u.ID)
                    .Column("CN_S_TAKEON_ID", u.ID)
                    .Column("CN_S_TAKEON_NAME", u.Name)
                    .Column("CN_D_SET_TAKEON", now)
                    .Column("CN_N_MOD", table_mod(taskguid))
                    .Column("CN_S_TASK_CODE", taskcode)
                    .Column("CN_S_FULL_CODE", taskcode)
                    .Column("CN_S_CHECKER", u.ID)
                    .Column("CN_S_CHECKER_NAME", u.Name)
                    .Column("CN_S_PIC", u.ID)
                    .Column("CN_S_PIC_NAME", u.Name)
                    .Column("CN_S_TASK_SOURCE", u.ID + "|" + u.Name)
                    .Execute();
                r.code = ResultCode.SUCCESS;
                r.msg = "";
                // On success data is the GUID created here, not the task code.
                r.data = taskguid;
            }
            catch (Exception e)
            {
                // Any failure, including in WorkCode's caller path or the insert, gives UNKNOWN
                // with the full exception text, stack trace included.
                r.code = ResultCode.UNKNOWN;
                r.msg = "添加任务失败：WorkService.Add()，" + e.ToString();
                r.data = null;
            }

            return r;
        }
        /// <summary>
        /// 添加任务
        /// </summary>
        public Ret Add(WorkInfo work)
        {
            Ret r = new Ret();

            try
            {
                UserInfo u = UserSession.CurrentInfo.User;

                // An id supplied by the caller is kept, otherwise a new GUID is used. In this
                // method it only names the image folder, because the request below sends an empty
                // string where Adds sends the id.
                string taskguid = work.CN_G_ID;
                if (string.IsNullOrEmpty(taskguid))
                {
                    taskguid = Guid.NewGuid().ToString();
                }
                DateTime now = DateTime.Now;

                // Image moving has its own try. Any failure here, including a null description or
                // a file that already exists at the target, returns at once with its own message
                // before the web service is called, and files moved before the failure stay in the
                // task folder.
                try
                {
                    string rootpath = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    string targetpath = WorkImageFolder(taskguid);

                    // The task folder is created even when the description names no image.
                    if (!Directory.Exists(targetpath))
                    {
                        Directory.CreateDirectory(targetpath);
                    }

                    // Matches names made of 8-4-4-4-12 hex digits, one more character and a run of
                    // letters, as in a GUID file name with its extension. IgnoreCase lets the hex
                    // digits and the extension be in either case.
                    MatchCollection mc = Regex.Matches(work.CN_S_DESC, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                    if (mc.Count > 0)
                    {
                        for (int i = 0; i < mc.Count; i++)
                        {
                            string sourcepath = rootpath + mc[i].Value;
                            string newpath = targetpath + mc[i].Value;
                            // Names with no file in the temp folder are skipped, so a description
                            // may refer to images that were already moved.
                            if (File.Exists(sourcepath))
                            {
                                File.Move(sourcepath, newpath);
                            }
                        }
                        // Links are rewritten only when at least one name matched, and every temp
                        // path in the text is replaced, whether or not its file was moved.
                        work.CN_S_DESC = work.CN_S_DESC.Replace("/upload/simditor/temp/", "/upload/simditor/work/" + taskguid + "/");
                    }

                }
                catch (Exception e)
                {
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "新建任务失败，移动任务描述中的图片失败，" + e.ToString();
                    r.data = null;
                    return r;
                }
                
                #region new

                // The state rules run in order and later ones win. A task not in 编辑 starts as 未读,
                // becomes 搁置 when it has no holder, no resource and no group members, and becomes
                // 执行 for type 2 whatever else holds. group_exec is read only when the first two
                // fields are empty, and a null list there throws into the outer catch.
                if (work.CN_S_STATE != "编辑")
                {
                    work.CN_S_STATE = "未读";
                    if (string.IsNullOrEmpty(work.CN_S_TAKEON_ID) && string.IsNullOrEmpty(work.CN_S_RES_ID) && work.group_exec.Count == 0)//任务甚至团队会为空，则为搁置
                    {
                        work.CN_S_STATE = "搁置";
                    }
                    if (work.CN_N_TASK_TYPE == "2")
                    {
                        work.CN_S_STATE = "执行";
                    }
                }
                // A parent of "-1" is cleared, so root below stays empty and no parent task id is
                // sent.
                if (work.CN_G_PTASK_ID == "-1")
                {
                    work.CN_G_PTASK_ID = "";
                }

               
                if (string.IsNullOrEmpty(work.CN_C_MILESTONE)) {
                    work.CN_C_MILESTONE = "N";
                }

                // Type 2 tasks are sent with no checker and no PIC. Other tasks with a holder role
                // become type 3. This runs after the state rules, so those rules saw the caller's
                // type.
                if (work.CN_N_TASK_TYPE == "2")
                {
                    work.CN_S_CHECKER = "";
                    work.CN_S_CHECKER_NAME = "";
                    work.CN_S_PIC = "";
                    work.CN_S_PIC_NAME = "";
                }
                else
                {
                    if(!string.IsNullOrEmpty(work.CN_S_TAKEON_ROLE))
                    {
                        //执行
                        work.CN_N_TASK_TYPE = "3";//临时性工作
                    }
                }
                if (string.IsNullOrEmpty(work.CN_N_FROM_TYPE))
                {
                    work.CN_N_FROM_TYPE = "0";
                }
                // With no auditors, or an empty JSON array, the session user becomes the only
                // auditor, for example [{"Type":"person","ID":"u1","Name":"n1"}].
                if (string.IsNullOrEmpty(work.CN_S_AUDITOR_SET) || work.CN_S_AUDITOR_SET == "[]")
                {
                    work.CN_S_AUDITOR_SET = "[" + JsonConvert.SerializeObject(new { Type = "person", ID = u.ID, Name = u.Name }) + "]";
                }
                // A missing start becomes now. A missing plan due falls back to the due date and
                // stays empty if both are missing.
                if (string.IsNullOrEmpty(work.CN_T_PLAN_START))
                {
                    work.CN_T_PLAN_START = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (string.IsNullOrEmpty(work.CN_D_PLAN_DUE) && !string.IsNullOrEmpty(work.CN_D_DUE_DATE) )
                {
                    work.CN_D_PLAN_DUE = work.CN_D_DUE_DATE;
                }
                // Planned hours are filled only when absent and a plan due exists. The span is
                // taken as absolute, so reversed dates give the same count, and only whole days
                // are kept. For example, a start at 09:00 and a due at 08:00 three days later is 2
                // days 23 hours, so "2" with work unit "2". An unparsable date throws into the
                // outer catch.
                if (string.IsNullOrEmpty(work.CN_N_PLAN_WH) && !string.IsNullOrEmpty(work.CN_D_PLAN_DUE))//比较时间
                {
                    DateTime dtfrom = Convert.ToDateTime(work.CN_T_PLAN_START);
                    DateTime dtto = Convert.ToDateTime(work.CN_D_PLAN_DUE);

                    TimeSpan ts1 = dtto.Subtract(dtfrom);
                    TimeSpan ts = ts1.Duration();
                    string num = ts.Days.ToString();//计算相差天数
                    //计划工时
                    work.CN_N_WORK_UNIT = "2";//工时单位
                    work.CN_N_PLAN_WH = num;
                }

                string relpsn = string.Empty;
                // Related persons come from the relpsn list, one RelList entry each, and only when
                // CN_S_REL_PERSONS is also non-empty. Unlike in Adds, the text of CN_S_REL_PERSONS
                // is not parsed here.
                if (!string.IsNullOrEmpty(work.CN_S_REL_PERSONS) && work.relpsn != null)
                {
                    foreach(WorkRelPersonInfo w in work.relpsn)
                    {
                        relpsn += string.Format(RequestConfig.RelList, w.CN_S_PERSON_ID, w.CN_S_PERSON_NAME);
                    }
                }

                string attach = "";
                string CatalogID = "";
                string jFileCls = "PROF";
                {
                    string id = "";
                    if (!string.IsNullOrEmpty(work.CN_S_FILE_PATH))
                    {
                        WorkPathInfo o = JsonConvert.DeserializeObject<WorkPathInfo>(work.CN_S_FILE_PATH);
                        {
                            id = o.Cabinet;
                            CatalogID = o.Catalog;
                            string tmp = o.Path;
                        }
                    }
                    if (work.upfile != null)
                    {
                        foreach (WorkUpFileInfo w in work.upfile)
                        {
                            //附件流程 1 创建附件库文档 2 创建附件任务项 3 将附件库文档计入库中 4 创建版本
                            //创建附件库文档
                            w.TaskCode = "";
                            w.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];
                            var ret = ToDoc(w, id, "创建任务无论是否 有文档柜ID，输入文件都创建到 PROF 这个中间文件里----李总原话");
                            if (ret.code != ResultCode.SUCCESS)
                            {
                                return ret;
                            }
                            else w.CN_G_OBJ_ID = ret.data;
                            // The file id ends up in exactly one pair of braces: "abc", "{abc}"
                            // and "{abc" all become "{abc}". A null file id throws into the outer
                            // catch.
                            w.CN_G_FILE_ID = "{" + w.CN_G_FILE_ID.Replace("{", "").Replace("}", "") + "}";
                            // Each file adds one AttachList entry. The class id falls back to
                            // PROF, and a reference flag of "undefined" is sent as "0".
                            attach += string.Format(RequestConfig.AttachList
                                , w.CN_S_CLS_ID ?? jFileCls, (w.CN_G_OBJ_ID), "", w.CN_S_FILE_SERVER, (w.CN_G_FILE_ID), (w.CN_N_FILE_SIZE), (w.CN_C_ISOUT), (w.refrencefile == "undefined" ? "0" : w.refrencefile), now, DateTime.Parse("2100-12-31 0:0:0"), w.CN_S_DISPLAY_NAME);
                        }
                    }
                }

                #endregion

                string parent = "";
                string root = "";
                // Ids are wrapped in braces only when they neither start with "{" nor end with
                // "}". "abc" gives "{abc}", but "{abc" or "abc}" is sent unchanged. The same rule
                // holds for the parent task, resource start, style and catalog ids below.
                if (work.CN_G_PRJ_ID != null && work.CN_G_PRJ_ID != "")
                {
                    parent = work.CN_G_PRJ_ID;
                    if (!work.CN_G_PRJ_ID.StartsWith("{") && !work.CN_G_PRJ_ID.EndsWith("}"))
                    {
                        parent = "{" + work.CN_G_PRJ_ID + "}";
                    }
                }

                if (work.CN_G_PTASK_ID != null && work.CN_G_PTASK_ID != "")
                {
                    root = work.CN_G_PTASK_ID;
                    if (!work.CN_G_PTASK_ID.StartsWith("{") && !work.CN_G_PTASK_ID.EndsWith("}"))
                    {
                        root = "{" + work.CN_G_PTASK_ID + "}";
                    }
                }
                
                string rmstype = "";
                if (work.CN_G_RS_START != null && work.CN_G_RS_START != "")
                {
                    rmstype = work.CN_G_RS_START;
                    if (!work.CN_G_RS_START.StartsWith("{") && !work.CN_G_RS_START.EndsWith("}"))
                    {
                        rmstype = "{" + work.CN_G_RS_START + "}";
                    }
                }

                string resspType = "";
                if (work.CN_G_RM_STYLE != null && work.CN_G_RM_STYLE != "")
                {
                    resspType = work.CN_G_RM_STYLE;
                    if (!work.CN_G_RM_STYLE.StartsWith("{") && !work.CN_G_RM_STYLE.EndsWith("}"))
                    {
                        resspType = "{" + work.CN_G_RM_STYLE + "}";

                    }
                }

                // The resource id is sent as given, without braces.
                string resssp = work.CN_S_RES_ID;
                string reType = "";
                if (work.CN_G_CLS_CATALOG_ID != null && work.CN_G_CLS_CATALOG_ID != "")
                {
                    reType = work.CN_G_CLS_CATALOG_ID;
                    if (!work.CN_G_CLS_CATALOG_ID.StartsWith("{") && !work.CN_G_CLS_CATALOG_ID.EndsWith("}"))
                    {
                        reType = "{" + work.CN_G_CLS_CATALOG_ID + "}";

                    }
                }

                string desc = work.CN_S_DESC;
                // Argument order must match the numbered placeholders of
                // RequestConfig.Task_Create. The holder id is lower-cased, with null treated as
                // empty. An empty CN_N_ACT_TYPE becomes "0", while a null one is passed through,
                // and string.Format writes null as empty.
                string reqHTML = string.Format(RequestConfig.Task_Create
                        , parent//项目
                        , root//父任务
                        , work.CN_N_TASK_TYPE//任务类型
                        , work.CN_C_MILESTONE//里程碑
                        , work.CN_N_QUADRANT//锁定
                           , resspType//工作产品类型
                           , (work.CN_S_TAKEON_ID??"").ToLower()//任务负责人
                           , (work.CN_S_TAKEON_NAME)
                           , (work.CN_S_TAKEON_ROLE)//角色id
                           , (work.CN_T_PLAN_START)//开始日期
                           , (work.CN_D_PLAN_DUE)//计划完成日期
                        , work.CN_N_WORK_UNIT
                        , work.CN_N_PLAN_WH

                        , ""
                        , work.CN_S_PHASE_NAME//阶段名称
                        , work.CN_S_CHECKER//责任人
                        , work.CN_S_CHECKER_NAME//责任人名称
                        , work.CN_S_PIC//验收人
                        , work.CN_S_PIC_NAME//验收人名称
                        , work.CN_S_TASK_CLS//任务类别
                        , work.CN_N_FROM_TYPE//交付方式
                        , CatalogID//文档目录
                        , work.CN_N_GPT_ID//工作产品类型id
                        , (work.CN_S_PRE_T_ID)//前置任务
                        //任务标题
                        , (work.CN_S_NAME)
                        //任务描述
                        , (desc)
                        , (work.CN_S_FILE_PATH)//title文档柜地址
                        , work.CN_S_TAGS//10 标签
                        , (work.CN_S_NOTE)//

                        , work.CN_S_CHECK_ITEM//参数检查项***
                        ,work.CN_S_AUDITOR_SET//参数审议集***
                        , work.CN_S_OUTPUT_FILE_DEF// 任务产品类型***
                        , relpsn
                        , attach
                        , u.ID, u.Name, u.SessionID
                        , work.CN_S_EXTDATA
                        , (work.CN_N_ACT_TYPE == "") ? "0" : work.CN_N_ACT_TYPE
                        , ""
                        ,work.CN_C_SHOW_PATH
                        ,rmstype,work.DueType,work.PutOffDay,work.CN_S_PIC_ROLE
                        ,resssp
                        ,work.CN_S_RES_NAME                        
                        ,reType
                        );

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                ZenvitiaWebS.COIResponse res;
                // The call has its own catch with the same UNKNOWN code and message as the outer
                // one. A nonzero nErrCode gives WEBSERVICE_UNKNOWN_ERROR with pszResult as the
                // message, and on success pszResult is the data.
                try
                {
                    res = ws.TaskCreate(reqHTML);
                    if (res.nErrCode == 0)
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = res.pszResult;//创建任务 暂时返回 task id
                    }
                    else
                    {
                        r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        r.msg = "ZenvitiaWebS.TaskCreate：" + res.pszResult;
                        r.data = null;
                    }
                }
                catch (Exception e)
                {
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "添加任务失败：WorkService.Add()，" + e.ToString();
                    r.data = null;
                }
            }
            catch(Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "添加任务失败：WorkService.Add()，" + e.ToString();
                r.data = null;
            }

            return r;
        }
        

        /// <summary>
        /// Creates a task like Add(WorkInfo) but without the state, checker, role and auditor
        /// defaults. It parses related persons from CN_S_REL_PERSONS as JSON and sends the caller's
        /// task id in the request.
        /// </summary>
        public Ret Adds(WorkInfo work)
        {
            Ret r = new Ret();

            try
            {
                UserInfo u = UserSession.CurrentInfo.User;

                // This value falls back to a new GUID, but the request id below comes only from
                // CN_G_ID. So an empty CN_G_ID gives a GUID-named image folder but an empty task
                // id in the request.
                string taskguid = work.CN_G_ID;
                if (string.IsNullOrEmpty(taskguid))
                {
                    taskguid = Guid.NewGuid().ToString();
                }
                DateTime now = DateTime.Now;

                // This is the same image move as in Add: any failure returns at once and leaves
                // already moved files in place.
                try
                {
                    //移动编辑器中的图片到 该任务
                    string rootpath = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    string targetpath = WorkImageFolder(taskguid);

                    if (!Directory.Exists(targetpath))
                    {
                        Directory.CreateDirectory(targetpath);
                    }

                    MatchCollection mc = Regex.Matches(work.CN_S_DESC, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                    if (mc.Count > 0)
                    {
                        for (int i = 0; i < mc.Count; i++)
                        {
                            string sourcepath = rootpath + mc[i].Value;
                            string newpath = targetpath + mc[i].Value;
                            if (File.Exists(sourcepath))
                            {
                                File.Move(sourcepath, newpath);
                            }
                        }
                        work.CN_S_DESC = work.CN_S_DESC.Replace("/upload/simditor/temp/", "/upload/simditor/work/" + taskguid + "/");
                    }

                }
                catch (Exception e)
                {
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "新建任务失败，移动任务描述中的图片失败，" + e.ToString();
                    r.data = null;
                    return r;
                }
    

                if (work.CN_G_PTASK_ID == "-1")
                {
                    work.CN_G_PTASK_ID = "";
                }


                if (string.IsNullOrEmpty(work.CN_C_MILESTONE))
                {
                    work.CN_C_MILESTONE = "N";
                }
                if (string.IsNullOrEmpty(work.CN_N_FROM_TYPE))
                {
                    work.CN_N_FROM_TYPE = "0";
                }


                // Adds always has a due date, since a missing one becomes now plus one day, so
                // plan due and planned hours get filled too. With no dates given, start is read
                // after due, so the span is one day, or 23:59:59 if the clock passes a second
                // between the two reads. That gives "1" or "0".
                if (string.IsNullOrEmpty(work.CN_D_DUE_DATE))
                {
                    work.CN_D_DUE_DATE = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (string.IsNullOrEmpty(work.CN_T_PLAN_START))
                {
                    work.CN_T_PLAN_START = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (string.IsNullOrEmpty(work.CN_D_PLAN_DUE) && !string.IsNullOrEmpty(work.CN_D_DUE_DATE))
                {
                    work.CN_D_PLAN_DUE = work.CN_D_DUE_DATE;
                }
                if (string.IsNullOrEmpty(work.CN_N_PLAN_WH) && !string.IsNullOrEmpty(work.CN_D_PLAN_DUE))//比较时间
                {
                    DateTime dtfrom = Convert.ToDateTime(work.CN_T_PLAN_START);
                    DateTime dtto = Convert.ToDateTime(work.CN_D_PLAN_DUE);

                    TimeSpan ts1 = dtto.Subtract(dtfrom);
                    TimeSpan ts = ts1.Duration();
                    string num = ts.Days.ToString();//计算相差天数
                    //计划工时
                    work.CN_N_WORK_UNIT = "2";//工时单位
                    work.CN_N_PLAN_WH = num;
                }

                string relpsn = string.Empty;
                // CN_S_REL_PERSONS must be a JSON array of objects with id and name. Bad JSON or a
                // missing key throws and returns UNKNOWN at once, before any attachment document
                // is created.
                if (!string.IsNullOrEmpty(work.CN_S_REL_PERSONS))
                {
                    try
                    {
                        JArray relperson = JArray.Parse(work.CN_S_REL_PERSONS);

                        for (int i = 0; i < relperson.Count; i++)
                        {
                            relpsn += string.Format(RequestConfig.RelList, relperson[i]["id"].ToString(), relperson[i]["name"].ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        return new Ret(ResultCode.UNKNOWN, "新建任务失败，相关人信息组建失败，" + e.ToString(), null);
                    }
                }

                string attach = "";
                string CatalogID = "";
                string jFileCls  = "PROF";
                {
                    string id = "";
                    if (!string.IsNullOrEmpty(work.CN_S_FILE_PATH))
                    {
                        WorkPathInfo o = JsonConvert.DeserializeObject<WorkPathInfo>(work.CN_S_FILE_PATH);
                        {
                            id = o.Cabinet;
                            CatalogID = o.Catalog;
                            string tmp = o.Path;
                        }
                    }
                    if (work.upfile != null)
                    {
                        foreach (WorkUpFileInfo w in work.upfile)
                        {
                            //附件流程 1 创建附件库文档 2 创建附件任务项 3 将附件库文档计入库中 4 创建版本
                            //创建附件库文档
                            w.TaskCode = "";
                            w.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];
                            var ret = ToDoc(w, id, "创建任务无论是否 有文档柜ID，输入文件都创建到 PROF 这个中间文件里----李总原话");
                            if (ret.code != ResultCode.SUCCESS)
                            {
                                return ret;
                            }
                            else w.CN_G_OBJ_ID = ret.data;
                            w.CN_G_FILE_ID = "{" + w.CN_G_FILE_ID.Replace("{", "").Replace("}", "") + "}";
                            attach += string.Format(RequestConfig.AttachList
                                , w.CN_S_CLS_ID ?? jFileCls, (w.CN_G_OBJ_ID), "", w.CN_S_FILE_SERVER, (w.CN_G_FILE_ID), (w.CN_N_FILE_SIZE), (w.CN_C_ISOUT), (w.refrencefile == "undefined" ? "0" : w.refrencefile), now, DateTime.Parse("2100-12-31 0:0:0"), w.CN_S_DISPLAY_NAME);
                        }
                    }
                }

                string taskid = "";
                // The task id follows the same brace rule as the other ids and stays empty when
                // CN_G_ID is empty.
                if (!string.IsNullOrEmpty(work.CN_G_ID))
                {
                    taskid = work.CN_G_ID;
                    if (!work.CN_G_ID.StartsWith("{") && !work.CN_G_ID.EndsWith("}"))
                    {
                        taskid = "{" + work.CN_G_ID + "}";
                    }
                }

                string parent = "";
                string root = "";
                if (work.CN_G_PRJ_ID != null && work.CN_G_PRJ_ID != "")
                {
                    parent = work.CN_G_PRJ_ID;
                    if (!work.CN_G_PRJ_ID.StartsWith("{") && !work.CN_G_PRJ_ID.EndsWith("}"))
                    {
                        parent = "{" + work.CN_G_PRJ_ID + "}";
                    }
                }

                if (work.CN_G_PTASK_ID != null && work.CN_G_PTASK_ID != "")
                {
                    root = work.CN_G_PTASK_ID;
                    if (!work.CN_G_PTASK_ID.StartsWith("{") && !work.CN_G_PTASK_ID.EndsWith("}"))
                    {
                        root = "{" + work.CN_G_PTASK_ID + "}";
                    }
                }
                string resType = "";
                if (work.CN_G_RM_STYLE != null && work.CN_G_RM_STYLE != "")
                {
                    resType = work.CN_G_RM_STYLE;
                    if (!work.CN_G_RM_STYLE.StartsWith("{") && !work.CN_G_RM_STYLE.EndsWith("}"))
                    {
                        resType = "{" + work.CN_G_RM_STYLE + "}";
                    }
                }

                string resssp = work.CN_S_RES_ID ;

                string reType ="";
                if (work.CN_G_CLS_CATALOG_ID != null && work.CN_G_CLS_CATALOG_ID != "")
                {
                    reType = work.CN_G_CLS_CATALOG_ID;
                    if (!work.CN_G_CLS_CATALOG_ID.StartsWith("{") && !work.CN_G_CLS_CATALOG_ID.EndsWith("}"))
                    {
                        reType = "{" + work.CN_G_CLS_CATALOG_ID + "}";
                    }
                }

                // The layout is the same as in Add, with one difference in the slots where Add
                // sends an empty string, CN_C_SHOW_PATH, the resource start id, DueType and
                // PutOffDay. There Adds sends the bracketed task id and the fixed values "N", "",
                // "0" and "". The description is sent after its image links were rewritten.
                string reqHTML = string.Format(RequestConfig.Task_Create
                        ,parent//
                        ,root
                        ,work.CN_N_TASK_TYPE//--任务类型
                        , work.CN_C_MILESTONE
                        ,work.CN_N_QUADRANT
                           , resType
                           , (work.CN_S_TAKEON_ID ?? "").ToLower()//责任人id
                           , (work.CN_S_TAKEON_NAME)
                           , (work.CN_S_TAKEON_ROLE)//角色id
                           , (work.CN_T_PLAN_START)
                           , (work.CN_D_PLAN_DUE)
                        , work.CN_N_WORK_UNIT
                        , work.CN_N_PLAN_WH

                        ,""//3
                        , work.CN_S_PHASE_NAME//  
                        , work.CN_S_CHECKER//责任人
                        , work.CN_S_CHECKER_NAME//责任人名称
                        , work.CN_S_PIC//验收人
                        , work.CN_S_PIC_NAME//验收人名称
                        , work.CN_S_TASK_CLS//3
                        , work.CN_N_FROM_TYPE//0--是否需要输出文档
                        , CatalogID//文档目录
                        , work.CN_N_GPT_ID//2--工作产品类型id
                        , (work.CN_S_PRE_T_ID)////2--前置工作
                        , (work.CN_S_NAME)
                        , (work.CN_S_DESC)
                        , (work.CN_S_FILE_PATH)//3--文档夹id
                        , work.CN_S_TAGS//10--标签
                        , (work.CN_S_NOTE)//
                        , work.CN_S_CHECK_ITEM//3--检查项
                        ,work.CN_S_AUDITOR_SET//3--审议
                        , work.CN_S_OUTPUT_FILE_DEF// 任务产品类型***
                        , relpsn
                        , attach
                        , (u.ID), (u.Name), (u.SessionID)
                        , work.CN_S_EXTDATA
                        ,(work.CN_N_ACT_TYPE == "")?"0":work.CN_N_ACT_TYPE
                        ,taskid
                        ,"N"//复制里面传回footY
                        ,""//传出routeid
                        ,"0"
                        ,""
                        , work.CN_S_PIC_ROLE
                        , resssp
                        , work.CN_S_RES_NAME
                        ,reType
                        );

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                ZenvitiaWebS.COIResponse res;
                // Result handling matches Add, but the messages name Adds.
                try
                {
                    res = ws.TaskCreate(reqHTML);
                    if (res.nErrCode == 0)
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = res.pszResult;//创建任务 暂时返回 task id
                    }
                    else
                    {
                        r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        r.msg = "ZenvitiaWebS.TaskCreate：" + res.pszResult;
                        r.data = null;
                    }
                }
                catch (Exception e)
                {
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "添加任务失败：WorkService.Adds()，" + e.ToString();
                    r.data = null;
                }
            }
            catch (Exception e)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "添加任务失败：WorkService.Adds()，" + e.ToString();
                r.data = null;
            }

            return r;
        }
    }
    
}
