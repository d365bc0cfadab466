/*
 * Handles reviewing and editing a task: batch approve and reject, reset, reviewer change, follow,
 * group, phase, attribute and state updates, comments with notifications, the sub-task tree, file
 * records and downloads, log queries and reminders. Each action reads Request values, calls
 * WorkService, and where needed also ProcessService, FileService or STKService, then returns a Ret
 * as JSON. Multi-step actions run their steps in order and return the first Ret that is not
 * SUCCESS. Steps already done are not undone. Every state change is followed by AddLog.
 * RemindNWork walks a task and its nav_work children through nwork_remind. For each task,
 * nwork_send picks the receiver and posts a message through STKService.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using talteVo.framework;
using taltevo.service;

namespace taltevo.work.controllers
{
    public partial class WorkController : System.Web.Mvc.Controller
    {
        /// <summary>
        /// 审核批量同意（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult BatchUpdAgree()
        {
            Ret ret = new Ret();

            string rem = Request["note"];

            //接收参数
            var work_list = Request["worklist"];
            // worklist is a JSON array of task IDs. rem is the reviewer's note, used in the
            // workflow call, the log and the delay record.
            List<String> worklist_model = JsonConvert.DeserializeObject<List<String>>(work_list);

            WorkService workervice = new WorkService();
            var userinfo = UserSession.CurrentInfo.User;


            // Tasks are handled one at a time. The first failure returns at once, so earlier tasks
            // stay approved and later ones are never touched. An empty list returns the initial
            // empty Ret.
            foreach (string id in worklist_model)
            {
                string taskType = "";
                string extData = "";

                string workid = id;

                //1.1.获取任务
                ret = workervice.GetInfo(workid, false);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "任务同意失败，" + ret.msg;
                    return Json(ret);
                }

                //敏捷开发
                WorkInfo work = ret.data;
                taskType = work.CN_N_ACT_TYPE;
                extData = work.CN_S_EXTDATA;

                //工作流审核，通过
                if (!string.IsNullOrWhiteSpace(work.CN_G_PRO_TASK_ID))
                {
                    ProcessService processService = new ProcessService();
                    ret = processService.TaskSubmit(work.CN_G_PRO_TASK_ID, rem);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        ret.msg = "任务同意失败，" + ret.msg;
                        return Json(ret);
                    }
                }
                else
                {
                    //1.2.更新状态（完成）
                    ret = workervice.UpdState(workid, "完成", "", "", "");
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }

                //1.3.记录日志
                Ret logRet = workervice.AddLog(workid, "同意", "审核同意：" + rem, "");
                if (logRet.code != ResultCode.SUCCESS)
                {
                    logRet.msg = "任务同意失败，" + logRet.msg;
                    return Json(logRet);
                }

                //敏捷开发，更新延期原因记录
                if (taskType == "3")
                {
                    Ret delayRet = workervice.AddDelayLog(extData, "20", "审核步骤同意：" + rem);
                    if (delayRet.code != ResultCode.SUCCESS)
                    {
                        delayRet.msg = "任务同意失败，" + delayRet.msg;
                        return Json(delayRet);
                    }
                }
            }
            return Json(ret);
        }
        /// <summary>
        /// 审核批量不同意（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult BatchUpdDisagree()
        {
            Ret ret = new Ret();

            string rem = Request["note"];
            var work_list = Request["worklist"];
            List<String> worklist_model = JsonConvert.DeserializeObject<List<String>>(work_list);
            WorkService workervice = new WorkService();
            var userinfo = UserSession.CurrentInfo.User;

            foreach (string id in worklist_model)
            {
                string taskType = "";
                string extData = "";

                string workid = id;

                //1.1.获取任务
                ret = workervice.GetInfo(workid, false);
                // Unlike the approve path, this early failure message gets no prefix.
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }

                //敏捷开发
                WorkInfo work = ret.data;
                taskType = work.CN_N_ACT_TYPE;
                extData = work.CN_S_EXTDATA;

                //工作流审核，未通过
                if (!string.IsNullOrEmpty(work.CN_G_PRO_TASK_ID))
                {
                    ProcessService processService = new ProcessService();
                    ret = processService.TaskReject(work.CN_G_PRO_TASK_ID, rem);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        ret.msg = "任务不同意失败，" + ret.msg;
                        return Json(ret);
                    }
                }
                else
                {
                    //1.2.更新状态（不同意）
                    ret = workervice.UpdState(workid, "不同意", rem, "", "");
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }

                //1.3.记录日志
                Ret logRet = workervice.AddLog(workid, "不同意", "审核不同意：" + rem, "");
                if (logRet.code != ResultCode.SUCCESS)
                {
                    logRet.msg = "任务不同意失败，" + logRet.msg;
                    return Json(logRet);
                }

                //敏捷开发，更新延期原因记录
                if (taskType == "3" && !string.IsNullOrEmpty(extData))
                {
                    Ret delayRet = workervice.AddDelayLog(extData, "21", "审核步骤不同意：" + rem);
                    if (delayRet.code != ResultCode.SUCCESS)
                    {
                        delayRet.msg = "任务不同意失败，" + delayRet.msg;
                        return Json(delayRet);
                    }
                }

            }
            return Json(ret);
        }
        /// <summary>
        /// 审核确认重置（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult UpdReset()
        {

            Ret ret = new Ret();

            //接收参数
            var work_id = Request["id"];
            var work_person_list = Request["exec"];
            // exec is a JSON array of WorkPsnInfo. An empty array keeps the current executors.
            // Otherwise UpdExec replaces them with mode "0" before the state is reset.
            List<WorkPsnInfo> workpersons_model = JsonConvert.DeserializeObject<List<WorkPsnInfo>>(work_person_list);
            WorkService workervice = new WorkService();

            if (workpersons_model.Count > 0)
            {
                ret = workervice.UpdExec(work_id, workpersons_model, "0");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            //1.1.更新状态（任务启动）
            ret = workervice.UpdState(work_id, "未读", "更改任务状态为未读", "", "");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            //1.3.记录日志
            Ret logRet = workervice.AddLog(work_id, "启动", "任务启动", "");
            if (logRet.code != ResultCode.SUCCESS)
            {
                logRet.msg = "任务启动失败，" + logRet.msg;
                return Json(logRet);
            }

            return Json(ret);

        }

        /// <summary>
        /// 重置审核确认人（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult SetReview()
        {

            //2.1.获取参数
            Ret ret = new Ret();
            // A missing id or psn falls back to "[]".
            string workStrs = Request["id"] == null ? "[]" : Request["id"];
            string psnStr = Request["psn"] == null ? "[]" : Request["psn"];
            List<string> workIds = JsonConvert.DeserializeObject<List<String>>(workStrs);
            WorkPsnInfo psn = JsonConvert.DeserializeObject<WorkPsnInfo>(psnStr);

            //2.2.执行操作
            WorkService service = new WorkService();
            // One reviewer is set on all listed tasks in a single call, then a log is written per
            // task. A log failure stops the remaining logs, but the reviewer change stays.
            ret = service.SetReview(workIds, psn);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            foreach (string id in workIds)
            {
                ret = service.AddLog(id, "重置确认", "重置确认人为“" + psn.name + "”", "");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            //2.3.返回结果
            return Json(ret);
        }

        /// <summary>
        /// 添加/删除关注（不走服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult Atten()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService serviceAtten = new WorkService();

            //2.1.接收参数
            var WorkId = Request["id"];
            var type = Request["type"];

            //2.2.删除/添加关注
            if (type == "add")
            {
                ret = serviceAtten.AddAtten(WorkId);
            }

            if (type == "del")
            {
                ret = serviceAtten.DelAtten(WorkId);
            }
            return Json(ret);
        }
        /// <summary>
        /// 更新分组（不走服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult UpdGroup()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var WorkId = Request["id"];
            string ProjectId = Request["project_id"];
            string proj_name = Request["project_name"];
            string cabinetid = Request["cabinet"];
            //2.2.处理
            ret = service.UpdGroup(WorkId, ProjectId, proj_name, cabinetid);

            //2.3.返回结果
            return Json(ret);
        }
        /// <summary>
        /// 任务阶段设置
        /// </summary>
        /// <returns>JSON Ret对象</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult UpdPhase()
        {
            Ret ret = new Ret();

            string WorkId = Request["id"];
            string Phase = Request["phase"];

            WorkService service = new WorkService();
            ret = service.UpdPhase(WorkId, Phase);

            return Json(ret);
        }

        /// <summary>
        /// 任务属性设置
        /// </summary>
        /// <returns>JSON Ret对象</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TaskSetAttr()
        {
            Ret ret = new Ret();

            string WorkId = Request["id"];
            // A missing attr is treated as an empty attribute list.
            string attrJson = (Request["attr"] == null ? "[]" : Request["attr"].ToString());
            List<TaskAttrInfo> attrs = JsonConvert.DeserializeObject<List<TaskAttrInfo>>(attrJson);

            WorkService service = new WorkService();
            ret = service.TaskSetAttr(WorkId, attrs);

            return Json(ret);
        }

        /// <summary>
        /// 任务委托
        /// </summary>
        /// <returns>JSON Ret对象</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TaskReleaseNote()
        {
            Ret ret = new Ret();

            string WorkId = Request["id"];
            string note = Request["note"];

            WorkService service = new WorkService();
            ret = service.TaskReleaseNote(WorkId, note);

            return Json(ret);
        }

        /// <summary>
        /// 设置任务状态
        /// </summary>
        /// <returns>JSON Ret对象</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TaskSetState()
        {
            Ret ret = new Ret();

            string WorkId = Request["id"];
            string note = Request["note"];
            string type = Request["type"];

            WorkService service = new WorkService();
            ret = service.TaskSetState(WorkId, type, note);

            return Json(ret);
        }
        /// <summary>
        /// 撤回任务提交
        /// </summary>
        /// <returns>JSON Ret对象</returns>
        public ActionResult TaskRevokeSubmit()
        {
            Ret ret = new Ret();

            string WorkId = Request["id"];
            string note = Request["note"];

            WorkService service = new WorkService();
            ret = service.TaskRevokeSubmit(WorkId, note);

            return Json(ret);
        }
        /// <summary>
        /// 更新交付物归档
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        public ActionResult UpdCabinet()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_id = Request["id"];
            var cabinetid = Request["cabinet"];

            //2.2.处理
            ret = service.UpdCabinet(work_id, cabinetid);


            //2.3.返回结果
            return Json(ret);
        }
        /// <summary>
        /// 发表评论（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult AddDiscuz()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_id = Request["id"];
            var desc = Request["desc"];
            var tp = Request["t"];

            //解码
            desc = System.Web.HttpUtility.UrlDecode(desc);

            //2.2.新增日志
            ret = service.AddLog(work_id, "回复", desc, tp);
            if (ret.code != ResultCode.SUCCESS)
            {
                ret.msg = "新增评论成功，记录更新日志失败，" + ret.msg;
                return Json(ret);
            }

            //2.3.新增消息
            List<string> receiver = new List<string>();

            var me = UserSession.CurrentInfo.User;

            Ret infoRet = service.GetInfo(work_id, false);
            if (infoRet.code != ResultCode.SUCCESS)
            {
                return Json(infoRet);
            }
            WorkInfo work = infoRet.data;
            string sendWorkId = work_id;

            if (me.ID != work.CN_S_CREATOR_ID)
            {
                receiver.Add(work.CN_S_CREATOR_ID);
            }
            if (me.ID != work.CN_S_TAKEON_ID && !string.IsNullOrEmpty(work.CN_S_TAKEON_ID) && !receiver.Contains(work.CN_S_TAKEON_ID))
            {
                receiver.Add(work.CN_S_TAKEON_ID);
            }
            if (work.CN_N_TASK_TYPE != "2" && work.relpsn != null)
            {
                foreach (var psn in work.relpsn)
                {
                    if (me.ID != psn.CN_S_PERSON_ID && !receiver.Contains(psn.CN_S_PERSON_ID))
                    {
                        receiver.Add(psn.CN_S_PERSON_ID);
                    }
                }
            }


            // A message is sent only when tp is non-empty and there is at least one receiver.
            if (!String.IsNullOrEmpty(tp) && receiver.Count > 0)
            {
                Dictionary<string, string> sub = new Dictionary<string, string>();
                sub.Add("任务名称：", work.CN_S_NAME);
                if (work.CN_S_PRJ_NAME != "无")
                {
                    sub.Add("所属项目：", work.CN_S_PRJ_NAME);
                }
                sub.Add("交流信息：", tp);

                //生成标题

                //判断消息长度 有可能是英文，有可能是汉字   需要判断	
                string title = "回复:" + work.CN_S_NAME;
                string subject = "";
                // Length is counted in Encoding.Default bytes, so multi-byte characters count more
                // than one. Above 64 bytes, the subject becomes the first 24 characters plus "…".
                // For example, a 70-character ASCII title is 70 bytes and gets cut to 24
                // characters.
                var len = System.Text.Encoding.Default.GetBytes(title.ToCharArray()).Length;
                if (len > 64)
                {
                    subject = title.Substring(0, 24) + "...";
                }
                else
                {
                    subject = title;
                }

                STKMsgAddInInfo info = new STKMsgAddInInfo();
                // Receiver IDs are joined with ";".
                info.Receiver = String.Join(";", receiver);
                info.ContentType = "Text/Html";
                info.AppType = "任务";
                info.Subject = subject;
                info.Content = taltevo.work.models.remind_plain.plain("任务交流信息", sub, me.Name, DateTime.Now.ToString("MM-dd HH:mm"));
                // The message carries a url property built from work_window_url, the site root and
                // the task id.
                info.Property = new List<KeyValueInfo>() { new KeyValueInfo() { key = "url", value = String.Format(taltevo.work.models.remind_addin_url.work_window_url, Request.Url.Authority + Url.Content("~/"), sendWorkId) } };

                STKService stkService = new STKService();
                Ret sendRet = stkService.SendMsgAddIn(info);
                // A send failure is reported as SUCCESS. Its text is placed in ret.msg, and the
                // stored comment stands.
                if (sendRet.code != ResultCode.SUCCESS)
                {
                    sendRet.code = ResultCode.SUCCESS;
                    sendRet.msg = "系统无法发送消息给任务相关人！" + sendRet.msg;
                    ret.msg = sendRet.msg;
                }
            }

            //2.4.返回结果
            return Json(ret);
        }

        /// <summary>
        /// 任务评论信息查询（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult Discuz()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_id = Request["id"];
            var pindex = Request["pindex"];
            var psize = Request["psize"];

            //2.2.获取任务讨论结果
            ret = service.Discuz(work_id, pindex, psize);

            return Json(ret);
        }

        /// <summary>
        /// 新增子任务（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult AddNavWork()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_pid = Request["pid"];
            var work_id = Request["id"];
            var work_name = Request["name"];
            var work_type = Request["type"];

            //2.2.新增子任务
            ret = service.AddNavWork(work_pid, work_id, work_name, work_type);

            return Json(ret);
        }


        /// <summary>
        /// 删除子任务（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult DelNavWork()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_id = Request["id"];

            //2.2.删除子任务
            ret = service.DelWork(work_id);

            return Json(ret);
        }

        /// <summary>
        /// 子节点查询（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        public ActionResult Nav()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            string work_id = Request["id"];

            //2.2.获取子任务
            ret = service.GetNavWork(work_id);
            // The service's data is iterated as WorkInfo rows, one per child task.
            if (ret.code != ResultCode.SUCCESS)
                return Json(ret);

            //2.3.拼装返回结果
            List<Object> list = new List<Object>();
            foreach (var work in ret.data)
            {
                WorkInfo workInfo = (WorkInfo)work;
                string img = "";
                // Each state maps to an icon. "搁置" and "出错" share the error icon, and an unmatched
                // state gets an empty path.
                switch (workInfo.CN_S_STATE)
                {
                    case "未读":
                        img = Url.Content("~/themes/default/images/task_close_16.png");
                        break;
                    case "已读":
                        img = Url.Content("~/themes/default/images/task_open_16.png");
                        break;
                    case "执行":
                        img = Url.Content("~/themes/default/images/task_execute_16.png");
                        break;
                    case "退回":
                        img = Url.Content("~/themes/default/images/task_back_16.png");
                        break;
                    case "完成":
                        img = Url.Content("~/themes/default/images/task_ok_16.png");
                        break;
                    case "提交":
                        img = Url.Content("~/themes/default/images/task_submit_16.png");
                        break;
                    case "搁置":
                        img = Url.Content("~/themes/default/images/task_err_16.png");
                        break;
                    case "出错":
                        img = Url.Content("~/themes/default/images/task_err_16.png");
                        break;
                    case "终止":
                        img = Url.Content("");
                        break;
                    default:
                        break;
                }

                //任务类型（0计划任务，1职责内工作，2交流任务）
                string result = "";
                // Only task type "0" shows the executor name. For example, "(Name)Design" for type
                // 0 and "()Design" for other types.
                if (workInfo.CN_N_TASK_TYPE == "0")
                {
                    result = workInfo.CN_S_TAKEON_NAME;
                }
                result = "(" + result + ")" + workInfo.CN_S_NAME;

                // has is true when nav is more than 0, so the tree shows an expand marker. The
                // action returns a plain list, not a Ret.
                list.Add(new { Id = workInfo.CN_G_ID, pid = work_id, value = result, has = (int.Parse(workInfo.nav) > 0), icon = img, work = workInfo });

            }

            return Json(list);
        }

        /// <summary>
        /// 上传文件基本信息到交付物服务（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult AddUpfile()
        {

            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var upfileStr = Request["upfile"];
            var cabinet_id = Request["cabinet_id"];

            
            WorkUpFileInfo upfile = JsonConvert.DeserializeObject<WorkUpFileInfo>(upfileStr);

            //2.2.增加文件信息表记录
            ret = service.AddUpfile(upfile, cabinet_id);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            //2.3.记录日志
            if (upfile.CN_C_ISOUT == "Y")
            {
                Ret logRet = service.AddLog(upfile.CN_G_TASK_ID, "上传文件", upfile.CN_S_DISPLAY_NAME, "");
                if (logRet.code != ResultCode.SUCCESS)
                {
                    logRet.msg = "上传交付物成功，记录日志失败，" + logRet.msg;
                    return Json(logRet);
                }
            }
            else
            {

                Ret logRet = service.AddLog(upfile.CN_G_TASK_ID, "上传文件", upfile.CN_S_DISPLAY_NAME, "");
                if (logRet.code != ResultCode.SUCCESS)
                {
                    logRet.msg = "上传任务附件成功，记录日志失败，" + logRet.msg;
                    return Json(logRet);
                }
            }

            return Json(ret);

        }

        /// <summary>
        /// 删除上传文件（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult DelUpfile()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_id = Request["id"];
            var file_id = Request["file_id"];

            //2.2.删除任务下对应的关联文件（本组件会判断文件的类型（计划任务下的交付物会替换前序交付物，职责内工作下的交付物会删除前序关联交付物，交流任务的附件直接删除））
            ret = service.DelUpfile(work_id, file_id);

            return Json(ret);

        }
        /// <summary>
        /// 下载附件（服务编排）
        /// </summary>
        /// <returns>跳转到文件地址</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult Up()
        {
            Ret ret = new Ret();
            var id = Request["id"];
            FileService fileService = new FileService();

            // The browser is redirected straight to the URL that FileUrl returns for the file id.
            var url = fileService.FileUrl(id);

            //2.5.跳转到文件地址
            return Redirect(url);
        }

        /// <summary>
        /// 延期原因下载
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult DelayReasonUpfileDown()
        {
            Ret ret = new Ret();
            var id = Request["id"];
            FileService fileService = new FileService();
            // Returns the same URL as Up, but inside a Ret marked SUCCESS whatever FileUrl
            // returned.
            string url = fileService.FileUrl(id);
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = url;
            return Json(ret);
        }

        /// <summary>
        /// 任务日志查询（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult WorkLog()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_id = Request["id"];
            var pindex = Request["pindex"];
            var psize = Request["psize"];
            var desc = Request["desc"];
            var sessionid = Request["sessionid"];

            //2.2.获取任务日志
            ret = service.WorkLog(work_id, pindex, psize, desc, sessionid);

            return Json(ret);
        }

        /// <summary>
        /// 我的动态查询（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult WorkDyn()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_id = Request["id"];
            var desc = Request["desc"];

            //2.2.获取动态
            ret = service.WorkDyn(work_id, desc);

            return Json(ret);
        }

        /// <summary>
        /// 电脑端任务日志查询（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult WorkLogDT()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_id = Request["id"];
            var pindex = Request["pindex"];
            var psize = Request["psize"];
            var desc = Request["desc"];

            //2.2.获取任务日志
            ret = service.WorkLogDT(work_id, pindex, psize, desc);

            return Json(ret);
        }

        /// <summary>
        /// 任务摧办（服务编排）
        /// </summary>
        /// <returns>JSON（正确：Ret对象；错误：Ret对象）</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult RemindNWork()
        {
            //1.声明变量
            Ret ret = new Ret();
            WorkService service = new WorkService();

            //2.1.接收参数
            var work_id = Request["id"];

            ret = service.GetInfo(work_id, false);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            //2.2.摧办
            WorkInfo info = ret.data;
            // Reminders go to the task and then down its sub-tasks.
            ret = this.nwork_remind(info);

            //2.3.返回结果
            return Json(ret);
        }

        /// <summary>
        /// Depth-first walk over nav_work. A null task counts as success. The first failure stops
        /// the walk, and reminders already sent stay sent.
        /// </summary>
        Ret nwork_remind(WorkInfo work)
        {
            if (work == null)
            {
                return new Ret(ResultCode.SUCCESS, "", null);
            }
            Ret ret = nwork_send(work);
            if (ret.code != ResultCode.SUCCESS)
            {
                return ret;
            }
            if (work.nav_work != null)
            {
                foreach (var w in work.nav_work)
                {
                    ret = nwork_remind(w);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return ret;
                    }
                }
            }

            return new Ret(ResultCode.SUCCESS, "", null);
        }

        Ret nwork_send(WorkInfo work)
        {
            // Finished ("完成") and submitted ("提交") tasks are skipped with SUCCESS, as is task type
            // "2".
            if (work.CN_S_STATE == "完成" || work.CN_S_STATE == "提交")
            {
                return new Ret(ResultCode.SUCCESS, "", null);
            }

            if (work.CN_N_TASK_TYPE == "2")
            {
                return new Ret(ResultCode.SUCCESS, "", null);
            }

            string receiver = "";
            if (work.CN_N_TASK_TYPE == "0")
            {
                receiver = work.CN_S_TAKEON_ID;
                String receiverNameStr = work.CN_S_TAKEON_NAME;
            }

            // Type "1" also reminds the executor. Without one, it returns UNKNOWN, and that stops
            // the whole recursive reminder.
            if (work.CN_N_TASK_TYPE == "1")
            {
                receiver = work.CN_S_RES_ID;
                var receiverNameStr = work.CN_S_RES_NAME;

                if (String.IsNullOrEmpty(work.CN_S_TAKEON_ID))
                {
                    return new Ret(ResultCode.UNKNOWN, "目前该任务没有执行人无法提醒!", null);
                }
                receiver = work.CN_S_TAKEON_ID;
                receiverNameStr = work.CN_S_TAKEON_NAME;
            }

            // Task types other than "0" and "1" leave receiver empty and return SUCCESS without
            // sending.
            if (!String.IsNullOrEmpty(receiver))
            {
                string workid = work.CN_G_ID;

                Dictionary<string, string> sub = new Dictionary<string, string>();
                sub.Add("任务名称：", work.CN_S_NAME);
                sub.Add("说明：", "请尽快完成任务");
                if (work.CN_S_PRJ_NAME != "无")
                {
                    sub.Add("所属项目：", work.CN_S_PRJ_NAME);
                }

                STKMsgAddInInfo info = new STKMsgAddInInfo();
                info.Receiver = receiver;
                info.ContentType = "Text/Html";
                info.AppType = "任务";
                info.Subject = "任务消息";
                // The notice shows the task creator as sender and only month and day.
                info.Content = taltevo.work.models.remind_plain.plain("任务摧办通知", sub, work.CN_S_CREATOR, DateTime.Now.ToString("MM-dd"));
                info.Property = new List<KeyValueInfo>() { new KeyValueInfo() { key = "url", value = String.Format(taltevo.work.models.remind_addin_url.work_window_url, Request.Url.Authority + Url.Content("~/"), workid) } };

                STKService stkService = new STKService();
                var info1 = stkService.SendMsgAddIn(info);
                WorkService Serv = new WorkService();
                var user = UserSession.CurrentInfo.User;
                // The "催办" log is written only after a successful send. Its Ret then becomes the
                // result.
                if (info1.code == ResultCode.SUCCESS)
                {
                    info1 = Serv.AddLog(workid, "催办", user.ID + "发送了一个催办", "");
                }
                return info1;
            }
            return new Ret(ResultCode.SUCCESS, "", null);


        }

    }
}
