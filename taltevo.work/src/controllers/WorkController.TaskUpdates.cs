/*
 * HTTP actions that change a single work task named by the request's "id": its executor, related
 * people, due date, description, label, checklist, quadrant and workflow state. Each action reads
 * request values, calls WorkService for the change and returns the resulting Ret as JSON. Actions
 * that keep history call AddLog only after the main update succeeds. Actions that notify people
 * build an HTML body with remind_plain.plain and send it through STKService.SendMsgAddIn, with a
 * link back to the task window. A failed notification never turns a successful update into a
 * failure; it only replaces the message text of the Ret that is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using taltevo.work.models;

namespace taltevo.work.controllers
{
    public partial class WorkController : Controller
    {
        /// <summary>
        /// Changes the task's executor from the JSON array in "exec". A "type" of "1" means a
        /// forward with the note in "desc"; any other value means a reassignment. Logging and
        /// messaging run only when exactly one person is given. With several people the response is
        /// just the UpdExec result.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdExec()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _execs = Request["exec"];
            string _type = Request["type"];
            string _desc = Request["desc"];
            List<WorkPsnInfo> _execList = JsonConvert.DeserializeObject<List<WorkPsnInfo>>(_execs);
            WorkService _workj = new WorkService();
            // The task is read before UpdExec, so _takeoninfo still holds the previous executor's
            // name, which both log texts below quote as the old value.
            Ret _retInfo = _workj.GetInfo(_id, false);
            if (_retInfo.code != ResultCode.SUCCESS)
            {
                return Json(_retInfo);
            }
            WorkInfo _takeoninfo = _retInfo.data;

            _ret = _workj.UpdExec(_id, _execList, _type);
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }
            if (_execList.Count == 1)//负责人指派
            {
                #region 重置执行人，记录更新日志，发送消息
                // Forward path: it writes a note line and a log entry, then messages the creator
                // and the new executor. Each of the two writes returns at once on failure, with a
                // message saying the executor itself was already changed.
                if (_type == "1")
                {
                    if (string.IsNullOrEmpty(_desc))
                    {
                        // An empty note is shown as "无" in the note line, the log and the message
                        // body.
                        _desc = "无";
                    }
                    // Uses the old executor name read before the update. For example, forwarding
                    // from A to B with an empty note reads as from A to B, note 无, followed by the
                    // local time in yyyy-MM-dd HH:mm.
                    string _logRecord = "该任务由“" + _takeoninfo.CN_S_TAKEON_NAME + "”转发给“" + _execList[0].name + "”，说明是：" + _desc + "。时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    _ret = _workj.UpdNote(_id, _logRecord);
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        _ret.msg = "更新执行人成功，记录更新日志失败，" + _ret.msg;
                        return Json(_ret);
                    }
                    _ret = _workj.AddLog(_id, "转发", "把任务转给“" + _execList[0].name + "”执行，备注：" + _desc, "");
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        _ret.msg = "更新执行人成功，记录更新日志失败，" + _ret.msg;
                        return Json(_ret);
                    }
                    UserInfo _currentuser = UserSession.CurrentInfo.User;
                    List<string> _msgReceiveUser = new List<string>();
                    // The creator is added only when set, but the new executor is always added, so
                    // this receiver list is never empty.
                    if (!string.IsNullOrEmpty(_takeoninfo.CN_S_CREATOR_ID))
                    {
                        _msgReceiveUser.Add(_takeoninfo.CN_S_CREATOR_ID);
                    }

                    _msgReceiveUser.Add(_execList[0].id);
                    // 发送消息
                    STKMsgAddInInfo _msg = new STKMsgAddInInfo();
                    Ret _ret2 = new Ret();
                    STKService _msg_remote = new STKService();
                    if (_msgReceiveUser.Count > 0)
                    {
                        Dictionary<string, string> _msgContent = new Dictionary<string, string>();
                        
                        _msgContent.Add("转给：", _execList[0].name);
                        _msgContent.Add("任务名称：", _takeoninfo.CN_S_NAME);
                        _msgContent.Add("转发说明：", _desc);
                        // The project line is left out when the task's project name is "无".
                        if (_takeoninfo.CN_S_PRJ_NAME != "无")
                        {
                            _msgContent.Add("所属项目：", _takeoninfo.CN_S_PRJ_NAME);
                        }

                        // Receivers are joined with semicolons, so two ids give "id1;id2".
                        _msg.Receiver = String.Join(";", _msgReceiveUser);
                        _msg.ContentType = "Text/Html";
                        _msg.AppType = "任务";
                        _msg.Subject = "任务消息";
                        _msg.Content = remind_plain.plain("任务转发通知", _msgContent, _currentuser.Name, DateTime.Now.ToString("MM-dd HH:mm"));
                        // work_window_url is formatted with the site root (host plus application
                        // path) and the task's id, so the message links back to this task.
                        _msg.Property = new List<KeyValueInfo>() {
                                new KeyValueInfo (){ key = "url", value = string.Format(remind_addin_url.work_window_url,Request.Url.Authority + Url.Content("~/"),_takeoninfo.CN_G_ID)}
                            };

                        _ret2 = _msg_remote.SendMsgAddIn(_msg);
                        // A send failure only overwrites _ret.msg. _ret.code stays that of the
                        // successful AddLog, so the client still sees success.
                        if (_ret2.code != ResultCode.SUCCESS)
                        {
                            _ret2.msg = "系统无法发送消息给任务执行人！" + _ret2.msg;
                            _ret.msg = _ret2.msg;
                        }
                    }
                }
                #endregion
                #region 指派执行人，记录更新日志，发送消息
                else
                {
                    // Reassignment path: a missing old executor name is logged as "未设置".
                    string _oldTakeonName = _takeoninfo.CN_S_TAKEON_NAME;
                    if (string.IsNullOrEmpty(_oldTakeonName))
                    {
                        _oldTakeonName = "未设置";
                    }
                    _ret = _workj.AddLog(_id, "重置", "任务执行人由“" + _oldTakeonName + "”改为“" + _execList[0].name + "”", "");
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        _ret.msg = "更新执行人成功，记录更新日志失败，" + _ret.msg;
                        return Json(_ret);
                    }
                    // A message goes out only when the task was in state 搁置 or 退回, and never to a
                    // current user who assigns the task to themself.
                    if (_takeoninfo.CN_S_STATE == "搁置" || _takeoninfo.CN_S_STATE == "退回")
                    {
                        UserInfo _currentuser = UserSession.CurrentInfo.User;
                        List<string> _msgReceiveUser = new List<string>();
                        if (_execList[0].id != _currentuser.ID)
                        {
                            _msgReceiveUser.Add(_execList[0].id);
                        }
                        // 发送消息
                        STKMsgAddInInfo _msg = new STKMsgAddInInfo();
                        Ret _ret2 = new Ret();
                        STKService _msg_remote = new STKService();
                        if (_msgReceiveUser.Count > 0)
                        {
                            Dictionary<string, string> _msgContent = new Dictionary<string, string>();

                            _msgContent.Add("执行人：", _execList[0].name);
                            _msgContent.Add("任务名称：", _takeoninfo.CN_S_NAME);
                            if (_takeoninfo.CN_S_PRJ_NAME != "无")
                            {
                                _msgContent.Add("所属项目：", _takeoninfo.CN_S_PRJ_NAME);
                            }

                            _msg.Receiver = String.Join(";", _msgReceiveUser);
                            _msg.ContentType = "Text/Html";
                            _msg.AppType = "任务";
                            _msg.Subject = "任务消息";
                            _msg.Content = remind_plain.plain("任务到达通知", _msgContent, _currentuser.Name, DateTime.Now.ToString("MM-dd HH:mm"));
                            _msg.Property = new List<KeyValueInfo>() {
                                new KeyValueInfo (){ key = "url", value = string.Format(remind_addin_url.work_window_url,Request.Url.Authority + Url.Content("~/"),_id)}
                            };

                            _ret2 = _msg_remote.SendMsgAddIn(_msg);
                            if (_ret2.code != ResultCode.SUCCESS)
                            {
                                _ret2.msg = "系统无法发送消息给任务执行人！" + _ret2.msg;
                                _ret.msg = _ret2.msg;
                            }
                        }
                    }
                }
                #endregion
            }
            return Json(_ret);
        }

        /// <summary>
        /// Sets a single executor from one JSON object in "exec" (not an array), then logs it. A
        /// log failure is reported with a message saying the executor update itself succeeded.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdUnitExec()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];//设置任务id
            string _exec = Request["exec"];
            WorkPsnInfo _execList = JsonConvert.DeserializeObject<WorkPsnInfo>(_exec);
            WorkService _work = new WorkService();
            _ret = _work.UpdUnitExec(_id, _execList);
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }
            #region 编写日志
            _ret = _work.AddLog(_id, "重置", "设置“" + _execList.name + "”为任务执行人", "");
            if (_ret.code != ResultCode.SUCCESS)
            {
                _ret.msg = "更新执行人成功，记录更新日志失败，" + _ret.msg;
                return Json(_ret);
            }

            #endregion

            return Json(_ret);
        }
        /// <summary>
        /// Replaces the related people with the JSON array in "rel", then reloads the task to
        /// notify them. The reload comes after UpdRel, so a read failure is reported as a message
        /// failure even though the update was saved.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdRel()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _rels = Request["rel"];
            List<WorkPsnInfo> _relList = JsonConvert.DeserializeObject<List<WorkPsnInfo>>(_rels);
            WorkService _work = new WorkService();
            _ret = _work.UpdRel(_id, _relList);
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }

            #region 发消息
            _ret = _work.GetInfo(_id, false);
            if (_ret.code != ResultCode.SUCCESS)
            {
                _ret.msg = "更新相关人成功，发送消息失败，" + _ret.msg;
                return Json(_ret);
            }
            WorkInfo _workInfo = _ret.data;
            UserInfo _currentuser = UserSession.CurrentInfo.User;
            List<string> _msgReceiveUser = new List<string>();
            foreach (WorkPsnInfo _rel in _relList)
            {
                // The task's creator and executor are skipped. An array holding only those two
                // sends nothing and returns the GetInfo result.
                if (_workInfo.CN_S_CREATOR_ID != _rel.id &&  _workInfo.CN_S_TAKEON_ID != _rel.id )
                {
                    _msgReceiveUser.Add(_rel.id);
                }

            }
            if (_msgReceiveUser.Count > 0)
            {
                STKMsgAddInInfo _msg = new STKMsgAddInInfo();
                Dictionary<string, string> _msgContent = new Dictionary<string, string>();

                _msgContent.Add("执行人：", _workInfo.CN_S_TAKEON_NAME);
                _msgContent.Add("任务名称：", _workInfo.CN_S_NAME);
                // Unlike UpdExec, an empty project name is also left out here, not only "无".
                if (!string.IsNullOrEmpty(_workInfo.CN_S_PRJ_NAME) && _workInfo.CN_S_PRJ_NAME != "无")
                {
                    _msgContent.Add("所属项目：", _workInfo.CN_S_PRJ_NAME);
                }
                _msg.Receiver = String.Join(";", _msgReceiveUser);
                _msg.ContentType = "Text/Html";
                _msg.AppType = "任务";
                _msg.Subject = "任务消息";
                _msg.Content = remind_plain.plain("有个任务需要你关注", _msgContent, _currentuser.Name, DateTime.Now.ToString("MM-dd HH:mm"));
                _msg.Property = new List<KeyValueInfo>() {
                                new KeyValueInfo (){ key = "url", value = string.Format(remind_addin_url.work_window_url,Request.Url.Authority + Url.Content("~/"),_id)}
                            };

                STKService _msg_remote = new STKService();
                Ret _ret2 = _msg_remote.SendMsgAddIn(_msg);
                if (_ret2.code != ResultCode.SUCCESS)
                {
                    _ret2.msg = "系统无法发送消息给任务相关人！" + _ret2.msg;
                    _ret.msg = _ret2.msg;
                }
            }

            #endregion
            return Json(_ret);
        }
        /// <summary>
        /// Saves "due" and logs it reformatted as yyyy-MM-dd. The log is written after the update,
        /// so "due" must parse with DateTime.Parse; otherwise the call throws after the date is
        /// already saved. A log failure keeps the update's success code and only changes the
        /// message.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdDue()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _due = Request["due"];
            WorkService _work = new WorkService();
            _ret = _work.UpdDue(_id, _due);
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }
            UserInfo _currentuser = UserSession.CurrentInfo.User;
            Ret _ret2 = _work.AddLog(_id, "截止", "“" + _currentuser.Name + "”把截止日期修改为“" + DateTime.Parse(_due).ToString("yyyy-MM-dd") + "”", "");
            if (_ret2.code != ResultCode.SUCCESS)
            {
                _ret.msg = "更新截止日期成功，记录日志失败，" + _ret2.msg;
            }
            return Json(_ret);
        }
        [LoginNeed]
        public ActionResult UpdDesc()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _desc = Request["desc"];
            // Request already decodes form and query values, so this is a second decode pass; a
            // '+' still left in the text becomes a space.
            _desc = HttpUtility.UrlDecode(_desc);
            WorkService _work = new WorkService();
            _ret = _work.UpdDesc(_id, _desc);
            return Json(_ret);
        }
        [LoginNeed]
        public ActionResult UpdLabel()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _label = Request["label"];
            WorkService _work = new WorkService();
            _ret = _work.UpdLabel(_id, _label);
            return Json(_ret);
        }
        /// <summary>
        /// Saves the checklist JSON unchanged, together with a completion percentage: items whose
        /// value is "1", divided by all items, times 100, truncated. For example, 2 of 3 gives
        /// 66.66… and is stored as "66". An empty list gives "0" without dividing.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdItem()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _item = Request["item"];
            List<work_item_json> currentums = Newtonsoft.Json.JsonConvert.DeserializeObject<List<work_item_json>>(_item);
            // The counts are float so the division is not integer division, which would give 0 for
            // anything short of all items done.
            float itemcount = currentums.Count;
            //已完成个数
            float oneCount = currentums.Where(_workItem => _workItem.value == "1").Count();
            int _psnt = 0;
            if (itemcount != 0)
            {
                _psnt = (int)((oneCount / itemcount) * 100);
            }
            WorkService _work = new WorkService();
            _ret = _work.UpdItem(_id, _item, _psnt.ToString());

            return Json(_ret);
        }
        /// <summary>
        /// Saves the quadrant, logs its label and notifies the executor and every related person
        /// except the current user. Only "0" to "3" have labels; any other value makes the lookup
        /// below throw after the quadrant is already saved.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdQuadrant()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _q = Request["quadrant"];
            WorkService _work = new WorkService();
            _ret = _work.UpdQuadrant(_id, _q);
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }
            UserInfo _user = UserSession.CurrentInfo.User;
            Dictionary<string, string> _desc = new Dictionary<string, string>();
            _desc.Add("0", "不重要不紧急");
            _desc.Add("1", "重要不紧急");
            _desc.Add("2", "紧急不重要");
            _desc.Add("3", "重要紧急");
            Ret _ret2 = _work.AddLog(_id, "紧急重要", "“" + _user.Name + "”把任务的重要紧急度修改为“" + _desc[_q] + "”", "");
            if (_ret2.code != ResultCode.SUCCESS)
            {
                _ret.msg = "更新重要紧急度成功，记录日志失败，" + _ret2.msg;
                return Json(_ret);
            }
            // The task is read after the update and the log. A read failure therefore returns the
            // update's success code, with a message saying the notification could not be sent.
            _ret2 = _work.GetInfo(_id, false);
            if (_ret2.code != ResultCode.SUCCESS)
            {
                _ret.msg = "系统无法发送消息给任务相关人！" + _ret2.msg;
                return Json(_ret);
            }
            WorkInfo _workInfo = _ret2.data;
            Dictionary<string, string> _msgContent = new Dictionary<string, string>();
            _msgContent.Add("执行人：", _workInfo.CN_S_TAKEON_NAME);
            _msgContent.Add("任务名称：", _workInfo.CN_S_NAME);
            if (!string.IsNullOrEmpty(_workInfo.CN_S_PRJ_NAME) && _workInfo.CN_S_PRJ_NAME != "无")
            {
                _msgContent.Add("所属项目：", _workInfo.CN_S_PRJ_NAME);
            }
            _msgContent.Add("说明：", "任务已修改为“" + _desc[_q] + "”");
            List<string> _msgReceiveUser = new List<string>();
            // The current user is left out, both as executor and as a related person.
            if (_user.ID != _workInfo.CN_S_TAKEON_ID)
            {
                _msgReceiveUser.Add(_workInfo.CN_S_TAKEON_ID);
            }

            foreach (WorkRelPersonInfo _rel in _workInfo.relpsn)
            {
                if (_user.ID != _rel.CN_S_PERSON_ID)
                {
                    _msgReceiveUser.Add(_rel.CN_S_PERSON_ID);
                }
            }
            STKMsgAddInInfo _msg = new STKMsgAddInInfo();
            _msg.Receiver = String.Join(";", _msgReceiveUser);
            _msg.ContentType = "Text/Html";
            _msg.AppType = "任务";
            _msg.Subject = "任务消息";
            _msg.Content = remind_plain.plain("任务修改通知", _msgContent, _user.Name, DateTime.Now.ToString("MM-dd HH:mm"));
            _msg.Property = new List<KeyValueInfo>() {
                                new KeyValueInfo (){ key = "url", value = string.Format(remind_addin_url.work_window_url,Request.Url.Authority + Url.Content("~/"),_id)}
                            };

            STKService _msg_remote = new STKService();
            _ret2 = _msg_remote.SendMsgAddIn(_msg);
            if (_ret2.code != ResultCode.SUCCESS)
            {
                _ret2.msg = "系统无法发送消息给任务相关人！" + _ret2.msg;
                _ret.msg = _ret2.msg;
            }
            return Json(_ret);
        }
        /// <summary>
        /// This and the following state actions each call UpdState with a fixed state name. Here
        /// "已读" is passed with no extra text.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdRead()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];

            WorkService _work = new WorkService();
            _ret = _work.UpdState(_id, "已读", "", "","");
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }
            return Json(_ret);

        }
        [LoginNeed]
        public ActionResult UpdUnRead()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            WorkService _work = new WorkService();
            _ret = _work.UpdState(_id, "未读", "", "","");
            return Json(_ret);
        }
        [LoginNeed]
        public ActionResult UpdExecute()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            // A missing "due" is passed as an empty string rather than null.
            string _due = Request["due"] ?? "";
            WorkService _work = new WorkService();

            _ret = _work.UpdState(_id, "执行", _due, "","");
            return Json(_ret);
        }
        /// <summary>
        /// Sends the task back, with the note wrapped as the reason text. A failed read stops the
        /// call before any state change. On success the returned Ret is the UpdState result.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdReturn()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _note = Request["note"];
            WorkService _work = new WorkService();
            _ret = _work.GetInfo(_id, false);
            if (_ret.code != ResultCode.SUCCESS)
            {
                _ret.msg = "更新任务状态失败，" + _ret.msg;
                return Json(_ret);
            }

            _ret = _work.UpdState(_id, "退回", "退回原因：“" + _note + "”", "","");

            return Json(_ret);
        }
        /// <summary>
        /// Completion goes through Task_submit with an empty string, which that method turns into
        /// an empty step list "[]".
        /// </summary>
        [LoginNeed]
        public ActionResult UpdDone()
        {
            string _id = Request["id"];
            return Task_submit(_id, "");
        }
        /// <summary>
        /// 预完成
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult UpdPre()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            WorkService _work = new WorkService();
            _ret = _work.UpdState(_id, "提交", "", "","");
            return Json(_ret);
        }
        [LoginNeed]
        public ActionResult UpdStop()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];

            WorkService _work = new WorkService();
            _ret = _work.UpdState(_id, "终止", "", "","");
            return Json(_ret);
        }
        [LoginNeed]
        public ActionResult UpdNodo()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];

            WorkService _work = new WorkService();

            _ret = _work.UpdState(_id, "搁置", "更改任务状态为搁置", "","");
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }

            return Json(_ret);
        }
        [LoginNeed]
        public ActionResult UpdTip()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            // A missing "tid" is sent as an empty string; "type" is passed as given.
            string _tid = Request["tid"] ?? "";
            string _type = Request["type"];
            WorkService _work = new WorkService();
            _ret = _work.UpdTip(_id, _tid, _type);
            return Json(_ret);
        }
        [LoginNeed]
        public ActionResult DelWork()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];

            WorkService _work = new WorkService();
            _ret = _work.DelWork(_id);
            return Json(_ret);
        }
        /// <summary>
        /// Approves a review task. A task linked to a process task (CN_G_PRO_TASK_ID set) is
        /// submitted through ProcessService; otherwise its own state becomes 完成. The approval is
        /// then logged. For action type "3", a delay-log entry with code "20" is also written
        /// against the id held in CN_S_EXTDATA. On success the JSON returned is the result of the
        /// state change or the process submit.
        /// </summary>
        [LoginNeed]
        public ActionResult UpdAgree()
        {
            Ret _ret = new Ret();
            string _actType = "";
            string _extOrgId = "";
            string _id = Request["id"];
            string _note = Request["note"];
            WorkService _work = new WorkService();
            _ret = _work.GetInfo(_id, false);
            if (_ret.code != ResultCode.SUCCESS)
            {
                _ret.msg = "任务同意失败，" + _ret.msg;
                return Json(_ret);
            }
            WorkInfo _workInfoByRet = _ret.data;
            _actType = _workInfoByRet.CN_N_ACT_TYPE;
            _extOrgId = _workInfoByRet.CN_S_EXTDATA;
            if (!string.IsNullOrWhiteSpace(_workInfoByRet.CN_G_PRO_TASK_ID))
            {
                ProcessService _processCli = new ProcessService();
                _ret = _processCli.TaskSubmit(_workInfoByRet.CN_G_PRO_TASK_ID, _note);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "任务同意失败，" + _ret.msg;
                    return Json(_ret);
                }
            }
            else
            {
                _ret = _work.UpdState(_id, "完成", "", "","");
                if (_ret.code != ResultCode.SUCCESS)
                {
                    return Json(_ret);
                }
            }
            // Log and delay-log failures return their own Ret, but the state change or process
            // submit before them has already taken effect.
            Ret _ret2 = _work.AddLog(_id, "同意", "审核同意：" + _note, "");
            if (_ret2.code != ResultCode.SUCCESS)
            {
                _ret2.msg = "任务同意失败，" + _ret2.msg;
                return Json(_ret2);
            }

            if (_actType == "3")
            {
                Ret _ret3 = _work.AddDelayLog(_extOrgId, "20", "审核步骤同意：" + _note);
                if (_ret3.code != ResultCode.SUCCESS)
                {
                    _ret3.msg = "任务同意失败，" + _ret3.msg;
                    return Json(_ret3);
                }
            }
            return Json(_ret);
        }
        /// <summary>
        /// Rejects a review task, in the same way as UpdAgree: ProcessService.TaskReject, or the
        /// local state 不同意 with the note. It then writes a log entry and, for action type "3", a
        /// delay-log entry with code "21".
        /// </summary>
        [LoginNeed]
        public ActionResult UpdDisagree()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _note = Request["note"];
            string _actType = "";
            string _extOrgId = "";
            WorkService _work = new WorkService();
            _ret = _work.GetInfo(_id, false);
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }
            WorkInfo _workInfoByRet = _ret.data;
            _actType = _workInfoByRet.CN_N_ACT_TYPE;
            _extOrgId = _workInfoByRet.CN_S_EXTDATA;


            if (!string.IsNullOrEmpty(_workInfoByRet.CN_G_PRO_TASK_ID))
            {
                ProcessService _processCli = new ProcessService();
                _ret = _processCli.TaskReject(_workInfoByRet.CN_G_PRO_TASK_ID, _note);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "任务不同意失败，" + _ret.msg;
                    return Json(_ret);
                }
            }
            else
            {
                _ret = _work.UpdState(_id, "不同意", _note, "","");
                if (_ret.code != ResultCode.SUCCESS)
                {
                    return Json(_ret);
                }
            }
            Ret _ret2 = _work.AddLog(_id, "不同意", "审核不同意：" + _note, "");
            if(_ret2.code!=ResultCode.SUCCESS)
            {
                _ret2.msg = "任务不同意失败，" + _ret2.msg;
                return Json(_ret2);
            }
            // The delay log is skipped here when CN_S_EXTDATA is empty.
            if (_actType == "3" && !string.IsNullOrEmpty(_extOrgId))
            {
                Ret _ret3 = _work.AddDelayLog(_extOrgId, "21", "审核步骤不同意：" + _note);
                if (_ret3.code != ResultCode.SUCCESS)
                {
                    _ret3.msg = "任务不同意失败，" + _ret3.msg;
                    return Json(_ret3);
                }
            }
            return Json(_ret);
        }
    }
}
