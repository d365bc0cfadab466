/*
 * Builds the data for a project's Gantt chart from ProjectService results and returns it as JSON.
 * ProjectGanttTask supplies the top-level work items and ProjectGanttTaskDT supplies the project's
 * start and end. Each work item becomes a top-level task on a single calendar where every weekday
 * is working, and its children come from ProjectGanttNavTask. One auditors dictionary is passed to
 * every ProjectGanttNavTask call and collects auditor names from the top-level items. A failed
 * step returns early with a message whose leading digit marks the step, and any exception gives
 * ResultCode.UNKNOWN with prefix "6".
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Microsoft.Win32;
using taltevo.service;
using talteVo.framework;
using Newtonsoft.Json;
using taltevo.work.models;
using SolrNet;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        

        /// <summary>
        /// 甘特图
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectGantt()
        {
            // ret_str is reused for each service result and is the object finally returned; on
            // success it keeps the code and message from ProjectGanttTaskDT and only its data is
            // replaced.
            Ret ret_str = new Ret();
            try { 

                // The id comes from the query string or form and is passed to the service without
                // any null or format check.
                string prj_id = Request["id"];

                ProjectService service = new ProjectService();

                ret_str = service.ProjectGanttTask(prj_id); //得到项目甘特图

                // Message prefixes 1, 2, 3 and 6 identify which step failed, since the rest of the
                // message comes from the failing call.
                if (ret_str.code != ResultCode.SUCCESS)
                {
                    ret_str.msg = "1得到项目甘特图失败，" + ret_str.msg;
                    return Json(ret_str);
                }

                List<WorkInfo> wts = ret_str.data;

                ret_str = service.ProjectGanttTaskDT(prj_id);//得到项目甘特图
                if (ret_str.code != ResultCode.SUCCESS)
                {
                    ret_str.msg = "2得到项目甘特图失败，" + ret_str.msg;
                    return Json(ret_str);
                }

                // DT must expose start and end values; they set the plan's overall date range.
                var DT = ret_str.data;
                // Keys are auditor IDs and values are display names; only the first entry for an
                // ID is kept.
                Dictionary<string, string> auditors = new Dictionary<string, string>();//审核人员-批量处理
                //先添加表单头
                PlusProject Plan = new PlusProject();
                Plan.Name = "";
                // A value that Convert.ToDateTime cannot parse throws, and the catch block turns
                // this into an UNKNOWN result; the format uses a 24-hour clock.
                Plan.StartDate = Convert.ToDateTime(DT.start).ToString("yyyy-MM-dd HH:mm:ss");
                Plan.FinishDate = Convert.ToDateTime(DT.end).ToString("yyyy-MM-dd HH:mm:ss");
                Plan.CalendarUID = "1";
                Plan.Calendars = new List<PlusProjectCalendar>();
                Plan.Tasks = new List<PlusProjectTask>();

                //添加表单行
                var Calendar = new PlusProjectCalendar();
                // UID "1" matches Plan.CalendarUID, which ties the plan to this calendar.
                Calendar.UID = "1";
                Calendar.IsBaseCalendar = "1";
                Calendar.BaseCalendarUID = "-1";
                Calendar.Name = "";
                Calendar.WeekDays = new List<PlusProjectCalendarWeekDay>();
                // DayType 1 to 7 are all marked working, so no day of the week is excluded from
                // scheduling.
                Calendar.WeekDays.Add(new PlusProjectCalendarWeekDay() { DayType = 1, DayWorking = 1 });
                Calendar.WeekDays.Add(new PlusProjectCalendarWeekDay() { DayType = 2, DayWorking = 1 });
                Calendar.WeekDays.Add(new PlusProjectCalendarWeekDay() { DayType = 3, DayWorking = 1 });
                Calendar.WeekDays.Add(new PlusProjectCalendarWeekDay() { DayType = 4, DayWorking = 1 });
                Calendar.WeekDays.Add(new PlusProjectCalendarWeekDay() { DayType = 5, DayWorking = 1 });
                Calendar.WeekDays.Add(new PlusProjectCalendarWeekDay() { DayType = 6, DayWorking = 1 });
                Calendar.WeekDays.Add(new PlusProjectCalendarWeekDay() { DayType = 7, DayWorking = 1 });
                Plan.Calendars.Add(Calendar);

                //添加大类
                foreach (var work in wts)
                {
                    //批量处理
                    string file_p = "", file_c = "";
                    // The file-path JSON is parsed twice, once for Path and once for Catalog;
                    // malformed JSON throws into the catch block.
                    if (!string.IsNullOrEmpty(work.CN_S_FILE_PATH))
                    {
                        file_p = JsonConvert.DeserializeObject<WorkPathInfo>(work.CN_S_FILE_PATH).Path;
                        file_c = JsonConvert.DeserializeObject<WorkPathInfo>(work.CN_S_FILE_PATH).Catalog;
                    }
                    //批量处理
                    var review_str = "";
                    // Skipping "[]" avoids parsing an empty list; review_str becomes the
                    // comma-joined auditor IDs, for example "a,b".
                    if (!string.IsNullOrEmpty(work.CN_S_AUDITOR_SET) && work.CN_S_AUDITOR_SET != "[]")
                    {
                        var auditor = JsonConvert.DeserializeObject<List<work_auditor_json>>(work.CN_S_AUDITOR_SET);
                        review_str = string.Join(",", auditor.ConvertAll<string>(_auditor => _auditor.ID));

                        foreach (var _auditor in auditor)
                        {
                            // Names are stored plainly for person, with '#' for sys_role and '%'
                            // for prj_role; for example a sys_role named Manager is stored as
                            // "#Manager". Other types are not added.
                            if (!auditors.Keys.Contains(_auditor.ID))
                            {
                                if (_auditor.Type == "person") { auditors.Add(_auditor.ID, _auditor.Name); }
                                if (_auditor.Type == "sys_role") { auditors.Add(_auditor.ID, '#' + _auditor.Name); }
                                if (_auditor.Type == "prj_role") { auditors.Add(_auditor.ID, '%' + _auditor.Name); }
                            }
                        }
                    }

                    //相关人员
                    var OriginalRelPerson_str = "";
                    var OriginalRelPerson = new List<string>();
                    // Related-person ids are joined with commas and later stored as both RelPerson
                    // and OriginalRelPerson.
                    if (!string.IsNullOrEmpty(work.CN_S_REL_PERSONS) && work.CN_S_REL_PERSONS != "[]")
                    {
                        var rel_str = JsonConvert.DeserializeObject<List<work_relrerson_json>>(work.CN_S_REL_PERSONS);
                        foreach (var rel in rel_str)
                        {
                            OriginalRelPerson.Add(rel.id);
                        }

                        OriginalRelPerson_str = string.Join(",", OriginalRelPerson);
                    }


                    var task = new PlusProjectTask();
                    task.UID = work.CN_G_ID;
                    task.Name = work.CN_S_NAME;
                    task.Work = 0;
                    task.Weight = 0;
                    task.ConstraintType = 0;
                    task.Start = work.CN_T_PLAN_START;
                    task.Finish = work.CN_D_PLAN_DUE;
                    task.ActualStart = work.CN_T_ACT_START;
                    task.ActualFinish = work.CN_T_FINISH;
                    task.actualStart = work.CN_T_ACT_START;
                    task.actualFinish = work.CN_T_FINISH;
                    // int.Parse throws on a null or non-numeric period, which aborts the whole
                    // response through the catch block.
                    task.Duration = int.Parse(work.CN_N_P_PERIOD);
                    task.gapday = work.CN_N_GAP_DAY;
                    task.Analyze = work.CN_N_ANALYSIS;
                    task.added = false;
                    // Every top-level task gets parent -1, level 0, outline level 1 and Summary 1,
                    // and its ID, _id, _uid and gptid all come from CN_N_GPT_ID.
                    task._pid = -1;
                    task._id = int.Parse(work.CN_N_GPT_ID);
                    task._uid = int.Parse(work.CN_N_GPT_ID);
                    task.ParentTaskUID = "";
                    task._level = 0;
                    task.state = work.CN_S_STATE;
                    task.ID = int.Parse(work.CN_N_GPT_ID);
                    task.OutlineLevel = 1;
                    task.OutlineNumber = "1";
                    task.Summary = 1;
                    task.Critical = 0;
                    task.FixedDate = 0;
                    task.Conflict = 0;
                    task.Milestone = work.CN_C_MILESTONE == "Y" ? 1 : 0;
                    task.Phase = work.CN_S_PHASE_NAME;
                    task.TakeOn = work.CN_S_PIC;
                    task.Principal = work.CN_S_TAKEON_ID + "," + work.CN_S_TAKEON_NAME;
                    task.Review = review_str;
                    task.Role = work.CN_S_TAKEON_ROLE;
                    // A null progress counts as 0, but an empty string still throws in int.Parse.
                    task.PercentComplete = int.Parse((work.CN_N_PROGRESS == null ? "0" : work.CN_N_PROGRESS));
                    task.Path = file_p;
                    task.Catalog = file_c;
                    // Empty attachment and discussion counts become 0.
                    task.OutFile = string.IsNullOrEmpty(work.CN_N_ATTACHFILE) ? 0 : int.Parse(work.CN_N_ATTACHFILE);
                    task.Discuz = string.IsNullOrEmpty(work.CN_N_DISCUS) ? 0 : int.Parse(work.CN_N_DISCUS);
                    task.Tip = work.CN_G_RM_STYLE;
                    task.tasktype = work.CN_N_TASK_TYPE;
                    task.gptid = int.Parse(work.CN_N_GPT_ID);
                    task.taskcode = work.CN_S_TASK_CODE;

                    // Trim throws NullReferenceException if CN_S_RES_ID is null; braces are then
                    // stripped, so "{abc}" becomes "abc".
                    var CN_S_RES_ID = work.CN_S_RES_ID.Trim();
                    task.TaskRes = CN_S_RES_ID == "" ? "" : CN_S_RES_ID.Replace("{", "").Replace("}", "");

                    task.PredecessorLink = new List<PlusProjectTaskPredecessorLink>();
                    task.OriginalPredecessorLink = new List<PlusProjectTaskPredecessorLink>();
                    if (!string.IsNullOrEmpty(work.CN_S_PRE_T_ID))
                    {
                        // Entries are separated by ';' and parts by '|'. For example,
                        // "{A}|SS|2;{B}" yields a link to A with type SS and 2 days, and a link to
                        // B with the defaults FS and 1 day.
                        var pre = work.CN_S_PRE_T_ID.Split(';');
                        foreach (var p in pre)
                        {
                            var plink = new PlusProjectTaskPredecessorLink();
                            string[] alink = p.Split('|');
                            string pretype = "FS";
                            int preday = 1;
                            // An entry with more than one part is read as id, type and day count,
                            // so the third part is needed for the day count.
                            if (alink.Length > 1)
                            {
                                pretype = alink[1];
                                preday = Convert.ToInt32(alink[2]);
                            }

                            plink.Limit = true;
                            plink.LinkLag = 0;
                            plink.PredecessorUID = alink[0].Replace("{", "").Replace("}", "");
                            plink.TaskUID = task.UID;
                            plink.Type = 1;
                            plink.PreType = pretype;
                            plink.Day = preday;
                            task.PredecessorLink.Add(plink);
                            // The same link object goes into both lists, so changing it through
                            // one list also changes what the other list holds.
                            task.OriginalPredecessorLink.Add(plink);
                        }
                    }

                    // The Original* fields record the values as loaded, next to the fields the
                    // chart may edit.
                    task.OriginalStart = work.CN_T_PLAN_START;
                    task.OriginalFinish = work.CN_D_PLAN_DUE;
                    task.OriginalDuration = int.Parse(work.CN_N_P_PERIOD);
                    task.OriginalReview = review_str;

                    task.OriginalTaskonid = work.CN_S_TAKEON_ID;
                    task.OriginalTaskonName = work.CN_S_TAKEON_NAME;
                    task.OriginalPic = work.CN_S_PIC;
                    task.OriginalPicName = work.CN_S_PIC_NAME;
                    task.OriginalRelPerson = OriginalRelPerson_str;
                    task.OriginalPath = file_p;
                    task.TakeOnRole = work.CN_S_PIC_ROLE;
                    task.OriginalResID = CN_S_RES_ID == "" ? "" : CN_S_RES_ID.Replace("{", "").Replace("}", "");

                    // outputfiledef is "1" whenever an output file definition is present,
                    // otherwise "0".
                    task.outputfiledef = "0";
                    if (!string.IsNullOrEmpty(work.CN_S_OUTPUT_FILE_DEF))
                    {
                        task.outputfiledef = "1";
                    }
                    task.RelPerson = OriginalRelPerson_str;
                    task.TaskClsName = work.CN_S_TASK_CLS;

                    //添加当前工作下子工作
                    var nav_wt = ProjectGanttNavTask(work, auditors);
                    if (nav_wt.code != ResultCode.SUCCESS)
                    {
                        // This passes on the code and message from nav_wt.
                        ret_str.code = nav_wt.code;
                        ret_str.msg = "3得到项目甘特图失败，" + nav_wt.msg;
                        // Data is cleared so that a failed response carries no partial result.
                        ret_str.data = null;
                        return Json(ret_str);
                    }
                    task.children = nav_wt.data;
                    Plan.Tasks.Add(task);
                }

                //返回值
                Dictionary<string, object> ret_all = new Dictionary<string, object>();
                // The plan is serialized to a string before Json serializes the whole dictionary
                // again, so a client must parse the "plan" value a second time; the auditors stay
                // a plain object.
                ret_all.Add("plan", JsonConvert.SerializeObject(Plan));
                ret_all.Add("auditor", auditors);

                ret_str.data = ret_all;
            }
            catch (Exception e)
            {
                // Any exception from parsing, conversion or the service calls ends up here, with
                // only its message kept.
                ret_str.code = ResultCode.UNKNOWN;
                ret_str.msg = "6" + e.Message;
                ret_str.data = null;
            }
            // Json is called without JsonRequestBehavior.AllowGet, so ASP.NET MVC returns this
            // result only to non-GET requests.
            return Json(ret_str);
        }
    }
}
