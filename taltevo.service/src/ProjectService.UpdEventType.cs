/*
 * Sets a project feedback's CN_S_STATE and, depending on the new value, also closes the feedback
 * or turns it into a task. After checking id and type, it loads the event and its project, then
 * opens one transaction. The state and timestamps are always written, "不处理" and "关闭" also set
 * CN_T_CLOSE, and "处理中" on an event with no CN_G_TASK_ID builds a task request, sends it to a web
 * service, copies the related persons and attachments to the new task and links the task id back
 * to the event. A failure inside that task branch rolls back and returns that step's Ret. work_id
 * and work_code stay empty unless the task branch runs.
 */
using System;
using System.Linq;
using System.Data;
using FluentData;
using System.Configuration;
using System.Web;
using System.Data.Odbc;
using Newtonsoft.Json;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 反馈更新状态
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="type">类型</param>
        /// <param name="exec_id">执行人id</param>
        /// <param name="exec_name">执行人姓名</param>
        /// <param name="work_id">创建任务时返回的任务id</param>
        /// <param name="work_code">创建任务时返回的任务编号</param>
        public Ret UpdEventType(string id, string type, string exec_id, string exec_name, out string work_id, out string work_code)
        {
            // Out parameters must be assigned before any return, so they start empty. A caller
            // that gets PARAM_ERROR or a lookup failure therefore sees empty strings.
            work_id = "";
            work_code = "";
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
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                //查询项目反馈
                ret = EventInfo(id, "0");
                // A lookup failure returns EventInfo's or ProjectInfo's own Ret unchanged, without
                // adding a prefix to msg.
                if (ret.code != ResultCode.SUCCESS)
                    return ret;
                ProjectEventInfo event_ent = ret.data;
                //查询项目
                ret = ProjectInfo(event_ent.CN_G_PRJ_ID);
                if (ret.code != ResultCode.SUCCESS)
                    return ret;
                ProjectInfo prj_ent = ret.data;

                // dateNow is shared by CN_T_SCHG and CN_T_UPDATE, while the close time and the
                // task rows each take their own DateTime.Now reading.
                DateTime dateNow = DateTime.Now;
                using (IDbContext tdb = db.UseTransaction(true))
                {
                    // The state update runs for every type value, including values that none of
                    // the branches below recognise.
                    tdb.Update("OI_PM_PRJ_EVENT")
                        .Column("CN_S_STATE", type)
                        .Column("CN_T_SCHG", dateNow)
                        .Column("CN_T_UPDATE", dateNow)
                        .Column("CN_S_MODIFIER", user.Name)
                        .Where("CN_G_ID", id)
                        .Execute();
                    // "不处理" and "关闭" both set CN_T_CLOSE, through separate branches, and any other
                    // value leaves the close time unchanged.
                    if (type == "不处理")
                    {
                        //更新关闭时间
                        tdb.Update("OI_PM_PRJ_EVENT")
                            .Column("CN_T_CLOSE", DateTime.Now)
                            .Where("CN_G_ID", id)
                            .Execute();
                    }

                    // Only an event with no CN_G_TASK_ID gets a task. If the event already has
                    // one, moving it to "处理中" again only updates the state. The check uses the
                    // event as it was read before this transaction.
                    if (type == "处理中" && string.IsNullOrEmpty(event_ent.CN_G_TASK_ID))  //判断：处理中，任务为空，创建任务
                    {
                        //为反馈创建任务
                        work_id = Guid.NewGuid().ToString();
                        DateTime nowdate = DateTime.Now;
                        //编号
                        WorkService workSvc = new WorkService();
                        // The task code is fetched while the transaction is open. If fetching it
                        // fails, the state update is rolled back as well and WorkCode's Ret is
                        // returned.
                        ret = workSvc.WorkCode();
                        if (ret.code != ResultCode.SUCCESS)
                        {
                            tdb.Rollback();
                            return ret;
                        }
                        work_code = ret.data;
                        //exec_id、exec_name优先，当这两个为空时，取跟进人
                        if (string.IsNullOrEmpty(exec_id)) { exec_id = event_ent.CN_S_TAKEON_ID; }
                        if (string.IsNullOrEmpty(exec_name)) { exec_name = event_ent.CN_S_TAKEON_NAME; }



                        //任务描述创建人信息
                        string jsonCreator = JsonConvert.SerializeObject(new { type = "person", id = user.ID, name = user.Name });
                        //任务备份数据
                        WorkInfo task = new WorkInfo();
                        // task is newly constructed and nothing in this method assigns its fields,
                        // so every task value in the request is whatever a new WorkInfo holds.
                        string ch = "";
                        // ch wraps the project id in braces, so "abc" becomes "{abc}" and "{abc}"
                        // is kept. Because the test uses &&, an id with only one brace, such as
                        // "{abc", is also kept as it is.
                        if (!string.IsNullOrEmpty(prj_ent.CN_G_ID))
                        {
                            ch = prj_ent.CN_G_ID;
                            if (!prj_ent.CN_G_ID.StartsWith("{") && !prj_ent.CN_G_ID.EndsWith("}"))
                            {
                                ch = "{" + prj_ent.CN_G_ID + "}";
                            }
                        }

                        string cn = "";
                        // work_id comes from Guid.NewGuid().ToString(), which has no braces, so cn
                        // always takes the braced form.
                        if (!string.IsNullOrEmpty(work_id))
                        {
                            cn = work_id;
                            if (!work_id.StartsWith("{") && !work_id.EndsWith("}"))
                            {
                                cn = "{" + work_id + "}";
                            }
                        }

                        string @do = "";
                        if (!string.IsNullOrEmpty(task.CN_G_PTASK_ID))
                        {
                            @do = task.CN_G_PTASK_ID;
                            if (!task.CN_G_PTASK_ID.StartsWith("{") && !task.CN_G_PTASK_ID.EndsWith("}"))
                            {
                                @do = "{" + task.CN_G_PTASK_ID + "}";
                            }
                        }

                        // The positional arguments must line up with the placeholders in
                        // RequestConfig.Task_Create, so adding or moving one shifts every later
                        // field. The event id is always wrapped in braces for the path field.
                        string strGwpData2 = string.Format(RequestConfig.Task_Create
                            , ch //项目ID
                            , @do //父任务
                            , "0"    //是否是模板任务
                            , task.CN_C_MILESTONE    //是否里程碑（1是0否）
                            , event_ent.CN_N_QUADRANT    //优先级
                            , event_ent.CN_N_REMIND_TYPE ?? "0" //提醒方式
                            , (exec_id ?? "").ToLower()    //执行人ID
                            , exec_name  //执行人
                            , task.CN_S_TAKEON_ROLE   //执行角色
                            , task.CN_T_PLAN_START //计划开始日期
                            , task.CN_D_PLAN_DUE //计划完成日期
                            , task.CN_N_WORK_UNIT    //工数单位
                            , task.CN_N_PLAN_WH    //预估工数
                            , "" //备注
                            , task.CN_S_PHASE_NAME   //阶段
                            , task.CN_S_CHECKER    //审核人ID
                            , task.CN_S_CHECKER_NAME  //审核人
                            , task.CN_S_PIC  //订阅人ID
                            , task.CN_S_PIC_NAME //订阅人
                            , "" //多审核人
                            , "1"
                            , "{" + id + "}"    //工单绝对路径ID
                            , task.CN_N_GPT_ID //模版任务原始ID
                            , task.CN_S_PRE_T_ID    //前置任务
                            , event_ent.CN_S_TITLE    //任务名称
                            , event_ent.CN_S_CONTENT, //任务描述
                            task.CN_S_FILE_PATH    //附件
                            , task.CN_S_TAGS   //任务标签
                            , task.CN_S_NOTE  //备注
                            , task.CN_S_CHECK_ITEM   //检查项
                            , jsonCreator   //任务描述创建人信息
                            , task.CN_S_OUTPUT_FILE_DEF    //交付物
                            , ""  //反馈标题图片[图片]--任务创建时无此项
                            , ""  //post_info反馈信息[json]--任务创建时无此项
                            , user.ID  //登录id
                            , user.Name //登录人
                            , user.SessionID //SessionID
                            , task.CN_S_EXTDATA   //任务描述上传的附件信息
                            , task.CN_N_ACT_TYPE == "" ? "0" : task.CN_N_ACT_TYPE   //活动类型 1任务 0普通工作
                            , cn   //任务id 不为空时标识更新操作
                            , "N" //发送邮件 N不发送邮件 其他发送邮件
                            , "" //创建任务的来源 和项目协同模块关联
                            , "0"  //来源标记 0普通工作
                            , ""  //客户来源 模拟创建人登录判定
                            , task.CN_S_PIC_ROLE //任务订阅人角色
                            , ""  //反馈id
                            , ""  //云空间附件所属id
                            , "" //本地附件所属id
                            );

                        //创建任务
                        ZenvitiaWebS.ZenvitiaWebS w = new ZenvitiaWebS.ZenvitiaWebS();
                        // The remote call is made while the local transaction is still open.
                        // Nothing in this method undoes the remote task when a later local step
                        // rolls back.
                        ZenvitiaWebS.COIResponse logres = w.TaskCreate(strGwpData2);
                        // A failed TaskCreate rolls back the transaction and returns its error;
                        // the relation, attachment and task-id writes below do not run.
                        if (logres.nErrCode == 0)
                        {
                            ret.code = ResultCode.SUCCESS;
                            ret.msg = "";
                            ret.data = logres.pszResult;
                        }
                        else
                        {
                            ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                            ret.msg = "ZenvitiaWebS.TaskCreate：" + logres.pszResult;
                            ret.data = null;
                            tdb.Rollback();
                            return ret;
                        }

                        //为新任务添加相关人
                        if (event_ent.relpsn != null)
                        {
                            // The related persons come from the event as it was loaded and are
                            // copied to OI_TASK_RELATION_PERSON under the new work_id.
                            foreach (ProjectEventRelPsnInfo psn in event_ent.relpsn)
                            {
                                tdb.Insert("OI_TASK_RELATION_PERSON")
                                    .Column("CN_G_TASK_ID", work_id)
                                    .Column("CN_S_PERSON_ID", psn.CN_S_PERSON_ID)
                                    .Column("CN_S_PERSON_NAME", psn.CN_S_PERSON_NAME)
                                    .Column("CN_T_CREATE", nowdate)
                                    .Execute();
                            }
                        }
                        //为新任务添加附件
                        string cabid = prj_ent.CN_G_CABINET;
                        // found is "PROF" when the project has no cabinet id and "0000" otherwise.
                        // That value is stored as CN_S_CLS_ID on every attachment row.
                        string found = string.IsNullOrEmpty(cabid) ? "PROF" : "0000";
                        if (event_ent.upfile != null)
                        {
                            //添加附件到文档中心
                            foreach (ProjectEventUpFileInfo evupfile in event_ent.upfile)
                            {
                                // CN_S_FILE_SERVER comes from the FILE_SERVER app setting, and a
                                // missing key gives null.
                                WorkUpFileInfo upfileData = new WorkUpFileInfo()
                                {
                                    CN_G_FILE_ID = evupfile.CN_G_FILE_ID,
                                    CN_N_FILE_SIZE = evupfile.CN_N_FILE_SIZE,
                                    CN_S_DISPLAY_NAME = evupfile.CN_S_FILE_NAME,
                                    CN_S_FILE_SERVER = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"]
                                };
                                ret = ToDoc(upfileData, cabid);
                                if (ret.code != ResultCode.SUCCESS)
                                {
                                    tdb.Rollback();
                                    return ret;
                                }
                                upfileData.CN_G_OBJ_ID = ret.data.Replace("{", "").Replace("}", "");
                                //添加附件记录
                                tdb.Insert("OI_TASK_ATTACH")
                                    .Column("CN_G_TASK_ID", work_id)
                                    .Column("CN_S_CLS_ID", found)
                                    .Column("CN_G_OBJ_ID", upfileData.CN_G_OBJ_ID)
                                    .Column("CN_G_FILE_ID", upfileData.CN_G_FILE_ID)
                                    .Column("CN_S_DISPLAY_NAME", upfileData.CN_S_DISPLAY_NAME)
                                    .Column("CN_C_ISOUT", "N")
                                    .Column("CN_N_FILE_SIZE", upfileData.CN_N_FILE_SIZE)
                                    .Column("CN_T_UPLOAD", nowdate)
                                    .Column("CN_S_FILE_SERVER", upfileData.CN_S_FILE_SERVER)
                                    .Execute();
                            }
                        }
                        //记录反馈关系任务ID
                        tdb.Update("OI_PM_PRJ_EVENT").Column("CN_G_TASK_ID", work_id).Where("CN_G_ID", id).Execute();

                        //反馈的执行人不为自己，记录动态
                        if (!string.IsNullOrEmpty(event_ent.CN_S_TAKEON_ID) && event_ent.CN_S_TAKEON_ID != user.ID)
                        {
                            // This activity row is written only when the event has a takeon id
                            // that differs from the current user's id. It names the task by the
                            // event title.
                            tdb.Insert("OI_GH_DYNAMIC_WFP")
                                .Column("CN_G_ID", Guid.NewGuid().ToString())
                                .Column("CN_N_OBJ_TYPE", "1")
                                .Column("CN_G_OBJ_ID", work_id)
                                .Column("CN_S_OBJ_NAME", event_ent.CN_S_TITLE)
                                .Column("CN_G_PRJ_ID", event_ent.CN_G_PRJ_ID)
                                .Column("CN_S_PRJ_NAME", prj_ent.CN_S_NAME)
                                .Column("CN_T_CREATE", System.DateTime.Now)
                                .Column("CN_S_CREATOR_ID", user.ID)
                                .Column("CN_S_CREATOR_NAME", user.Name)
                                .Column("CN_S_DYNAMIC", "“" + user.Name + "”创建任务“" + event_ent.CN_S_TITLE + "”")
                                .Column("CN_S_DYNAMIC_TYPE", "创建")
                                .Execute();
                        }
                    }

                    //更新任务关闭
                    if (type == "关闭")
                    {
                        //更新关闭时间
                        tdb.Update("OI_PM_PRJ_EVENT").Column("CN_T_CLOSE", DateTime.Now).Where("CN_G_ID", id).Execute();
                    }

                    // A single Commit covers the state and close time and, when a task was
                    // created, its relation, attachment, task-id and activity rows.
                    tdb.Commit();
                }
                // Reaching this point reports success.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                // An exception after the task branch has started skips Commit but leaves work_id
                // and work_code set, so a caller can see a task id together with an UNKNOWN code.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新反馈状态失败(ProjectService.UpdEventType)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
