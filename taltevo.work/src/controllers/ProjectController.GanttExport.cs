/*
 * Turns a tree of work items into nested Gantt task objects and serves the project export
 * endpoints. ProjectGanttNavTask walks work.nav_work recursively and builds one PlusProjectTask
 * per child that is not deleted, passing one auditor dictionary down through every level so an
 * auditor ID is recorded once for the whole tree. The PreExport and PlanClear actions hand their
 * work straight to ProjectService. ExportGantt and ExportEvent call ExportGanttService and, on
 * success, replace the returned string with the value from ExportedFileId. ExportEvent first turns
 * a positional JSON filter array into a SQL where clause.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using taltevo.service;
using taltevo.work.models;
using talteVo.framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        /// <summary>
        /// 把数据库的甘特菜单数据转化为库的甘特数据
        /// </summary>
        private Ret ProjectGanttNavTask(WorkInfo work, Dictionary<string, string> dic_auditor)
        {
            // On success data holds a List<PlusProjectTask> for the direct children, each carrying
            // its own subtree in children; any exception at this level ends the call with UNKNOWN
            // and null data.
            Ret result = new Ret();

            try
            {
                List<PlusProjectTask> arr_task = new List<PlusProjectTask>();

                //阶段WPS打开的路径
                if (work.nav_work != null)
                {
                    // Sorts the children numerically by CN_N_GPT_ID and writes the sorted list
                    // back onto work, so the caller's object is reordered too; for example IDs
                    // "10", "9", "2" come out as 2, 9, 10 instead of text order. A null or
                    // non-numeric ID throws and fails the call.
                    work.nav_work = work.nav_work.OrderBy(_work =>int.Parse( _work.CN_N_GPT_ID)).ToList();
                    foreach (WorkInfo nclt in work.nav_work)
                    {
                        // An item in state "删除" is skipped together with its whole subtree,
                        // because the recursive call happens only inside this branch.
                        if (nclt.CN_S_STATE != "删除")
                        {
                            string path = "";
                            string catalog = "";
                            // Path and Catalog both come from the JSON in CN_S_FILE_PATH; when
                            // that is null or empty both stay "".
                            if (!string.IsNullOrEmpty(nclt.CN_S_FILE_PATH))
                            {
                                path = JsonConvert.DeserializeObject<WorkPathInfo>(nclt.CN_S_FILE_PATH).Path;
                                catalog = JsonConvert.DeserializeObject<WorkPathInfo>(nclt.CN_S_FILE_PATH).Catalog;
                            }

                            //任务设置的监理
                            string supers = "";
                            // "[]" is handled like an empty value, so an empty array skips
                            // deserialization and leaves supers as "".
                            if (!string.IsNullOrEmpty(nclt.CN_S_AUDITOR_SET) && nclt.CN_S_AUDITOR_SET != "[]")
                            {
                                List<work_auditor_json> auditor_set = JsonConvert.DeserializeObject<List<work_auditor_json>>(nclt.CN_S_AUDITOR_SET);
                                // supers is the auditor IDs joined by commas in stored order, so
                                // IDs a and b give "a,b"; it is used for both Review and
                                // OriginalReview.
                                supers = string.Join(",", auditor_set.ConvertAll(_auditor => _auditor.ID));
                                foreach (work_auditor_json _auditor in auditor_set)
                                {
                                    // dic_auditor is shared across the whole recursion, so only
                                    // the first time an ID is seen adds an entry. Names are stored
                                    // plain for person, with "#" in front for sys_role and "%" for
                                    // prj_role; any other Type adds nothing.
                                    if (!dic_auditor.Keys.Contains(_auditor.ID))
                                    {
                                        if (_auditor.Type == "person")
                                        {
                                            dic_auditor.Add(_auditor.ID, _auditor.Name);

                                        }
                                        if (_auditor.Type == "sys_role")
                                        {
                                            dic_auditor.Add(_auditor.ID, "#" + _auditor.Name);
                                        }
                                        if (_auditor.Type == "prj_role")
                                        {
                                            dic_auditor.Add(_auditor.ID, "%" + _auditor.Name);
                                        }

                                    }
                                }

                            }



                            //任务设置的相关人员
                            string worker = "";
                            List<string> arr_rel_prs = new List<string>();
                            // worker is the related person ids joined by commas, stored as both
                            // RelPerson and OriginalRelPerson; "[]" or empty leaves it "".
                            if (!string.IsNullOrEmpty(nclt.CN_S_REL_PERSONS) && nclt.CN_S_REL_PERSONS != "[]")
                            {
                                List<work_relrerson_json> auditor_rsp = JsonConvert.DeserializeObject<List<work_relrerson_json>>(nclt.CN_S_REL_PERSONS);
                                foreach (work_relrerson_json _auditor in auditor_rsp)
                                {
                                    arr_rel_prs.Add(_auditor.id);
                                }
                                worker = string.Join(",", arr_rel_prs);
                            }

                            PlusProjectTask _task = new PlusProjectTask();
                            _task.UID = nclt.CN_G_ID;
                            _task.Name = nclt.CN_S_NAME;
                            _task.Work = 0;
                            _task.Weight = 0;
                            _task.ConstraintType = 0;
                            _task.Start = nclt.CN_T_PLAN_START;
                            _task.Finish = nclt.CN_D_PLAN_DUE;
                            _task.ActualStart = nclt.CN_T_ACT_START;
                            _task.ActualFinish = nclt.CN_T_FINISH;
                            _task.actualStart = nclt.CN_T_ACT_START;
                            _task.actualFinish = nclt.CN_T_FINISH;
                            // CN_N_P_PERIOD must parse as an int; null or other text throws and
                            // fails the call.
                            _task.Duration =int.Parse(nclt.CN_N_P_PERIOD);
                            _task.gapday = nclt.CN_N_GAP_DAY;
                            _task.Analyze = nclt.CN_N_ANALYSIS;
                            _task.added = false;
                            // These outline and position fields get the same constant values for
                            // every task at every depth; nesting is carried only through children.
                            _task._pid = -1;
                            _task._id = 1;
                            _task._uid = 1;
                            _task.ParentTaskUID = "-1";
                            _task._level = 0;
                            _task._state = "";
                            _task.ID = 1;
                            _task.OutlineLevel = 1;
                            _task.OutlineNumber = "1";
                            _task.Summary = 1;
                            _task.state = nclt.CN_S_STATE;
                            _task.Critical = 0;
                            _task.FixedDate = 0;
                            _task.Conflict = 0;
                            // Milestone is 1 only for the exact value "Y"; anything else, null
                            // included, gives 0.
                            _task.Milestone = nclt.CN_C_MILESTONE == "Y" ? 1 : 0;
                            _task.Phase = nclt.CN_S_PHASE_NAME;
                            _task.TakeOn = nclt.CN_S_PIC;
                            _task.Principal = nclt.CN_S_TAKEON_ID + "," + nclt.CN_S_TAKEON_NAME;
                            _task.Review = supers;
                            _task.Role = nclt.CN_S_TAKEON_ROLE;
                            // A null progress counts as 0; any other text that is not an integer
                            // throws.
                            _task.PercentComplete = int.Parse(nclt.CN_N_PROGRESS ?? "0");
                            _task.Path = path;
                            _task.Catalog = catalog;
                            // Attachment and discussion counts become 0 when their value is null
                            // or empty.
                            _task.OutFile = string.IsNullOrEmpty(nclt.CN_N_ATTACHFILE) ? 0 : int.Parse(nclt.CN_N_ATTACHFILE);
                            _task.Discuz = string.IsNullOrEmpty(nclt.CN_N_DISCUS) ? 0 : int.Parse(nclt.CN_N_DISCUS);
                            _task.Tip = nclt.CN_G_RM_STYLE;
                            _task.tasktype = nclt.CN_N_TASK_TYPE;
                            _task.taskcode = nclt.CN_S_TASK_CODE;
                            _task.gptid = int.Parse(nclt.CN_N_GPT_ID);
                            // CN_S_RES_ID is trimmed before use, so a null value throws here; the
                            // braces are then stripped, so "{abc}" becomes "abc".
                            string res_id = nclt.CN_S_RES_ID.Trim();
                            _task.TaskRes = res_id == "" ? "" : res_id.Replace("{", "").Replace("}", "");
                            _task.PredecessorLink = new List<PlusProjectTaskPredecessorLink>();
                            _task.OriginalPredecessorLink = new List<PlusProjectTaskPredecessorLink>();

                            if (!string.IsNullOrEmpty(nclt.CN_S_PRE_T_ID))
                            {
                                // CN_S_PRE_T_ID holds entries separated by ";", each either a bare
                                // ID or "ID|type|days". For example "{a}|SS|3;{b}" gives a link to
                                // a with type SS and 3 days, and a link to b with the defaults FS
                                // and 1 day. An entry with exactly two parts throws on sub_id[2].
                                string[] pres_id = nclt.CN_S_PRE_T_ID.Split(';');
                                foreach (string pre_id in pres_id)
                                {
                                    PlusProjectTaskPredecessorLink pres_d = new PlusProjectTaskPredecessorLink();

                                    string[] sub_id = pre_id.Split('|');
                                    string pre_type = "FS";
                                    int pre_day = 1;
                                    if (sub_id.Length > 1)
                                    {
                                        pre_type = sub_id[1];
                                        pre_day = Convert.ToInt32(sub_id[2]);
                                    }
                                    pres_d.Limit = true;
                                    pres_d.LinkLag = 0;
                                    pres_d.PredecessorUID = sub_id[0].Replace("{", "").Replace("}", "");
                                    pres_d.TaskUID = _task.UID;
                                    pres_d.Type = 1;
                                    pres_d.PreType = pre_type;
                                    pres_d.Day = pre_day;
                                    // Each link is added to both PredecessorLink and
                                    // OriginalPredecessorLink, so both lists start with the same
                                    // entries.
                                    _task.PredecessorLink.Add(pres_d);
                                    _task.OriginalPredecessorLink.Add(pres_d);
                                }
                            }

                            // The Original fields receive the same source values as the current
                            // fields above, so both sets match when the task is built.
                            _task.OriginalStart = nclt.CN_T_PLAN_START;

                            _task.OriginalFinish = nclt.CN_D_PLAN_DUE;
                            _task.OriginalDuration = int.Parse(nclt.CN_N_P_PERIOD);
                            _task.OriginalReview = supers;
                            _task.OriginalTaskonid = nclt.CN_S_TAKEON_ID;
                            _task.OriginalTaskonName = nclt.CN_S_TAKEON_NAME;
                            _task.OriginalPic = nclt.CN_S_PIC;
                            _task.OriginalPicName = nclt.CN_S_PIC_NAME;
                            _task.OriginalRelPerson = worker;
                            _task.OriginalPath = path;
                            _task.OriginalResID = res_id == "" ? "" : res_id.Replace("{", "").Replace("}", "");
                            _task.TakeOnRole = nclt.CN_S_PIC_ROLE;
                            _task.outputfiledef = "0";
                            // outputfiledef is "1" whenever any output file definition text is
                            // present and "0" otherwise.
                            if (!string.IsNullOrEmpty(nclt.CN_S_OUTPUT_FILE_DEF))
                            {
                                _task.outputfiledef = "1";
                            }
                            _task.RelPerson = worker;

                            // The child list is built before this task is added. A failure at any
                            // depth is returned at once, and the tasks built so far at this level
                            // are dropped.
                            Ret res = ProjectGanttNavTask(nclt, dic_auditor);
                            if (res.code != ResultCode.SUCCESS)
                            {
                                return res;
                            }
                            _task.TaskClsName = nclt.CN_S_TASK_CLS;





                            _task.children = res.data;
                            arr_task.Add(_task);
                        }
                    }
                }

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = arr_task;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "5" + ex.Message;
                result.data = null;
            }

            return result;
        }

        [LoginNeed]
        public ActionResult PreExportGantt()
        {
            Ret result = new Ret();
            ProjectService sevice = new ProjectService();
            // The service result is returned as JSON unchanged.
            result = sevice.PreExportGantt();
            return Json(result);
        }

        [LoginNeed]
        public ActionResult PreExportEvent()
        {
            Ret result = new Ret();
            ProjectService sevice = new ProjectService();
            result = sevice.PreExportEvent();
            return Json(result);
        }

        [LoginNeed]
        public ActionResult PreExportWork()
        {
            Ret result = new Ret();
            ProjectService sevice = new ProjectService();
            result = sevice.PreExportWork();
            return Json(result);
        }

        [LoginNeed]
        public ActionResult PlanClear()
        {
            Ret result = new Ret();
            string id = Request["id"];
            ProjectService sevice = new ProjectService();

            // id is taken from the request as is and passed on without checks.
            result = sevice.ProjectClearPlan(id);
            return Json(result);
        }

        [LoginNeed]
        public ActionResult ExportGantt()
        {
            Ret result = new Ret();
            string id = Request["id"];
            string define_id = Request["define_id"];
            ExportGanttService sevice = new ExportGanttService();
            result = sevice.ExportGantt(id, define_id);
            if (result.code != ResultCode.SUCCESS)
            {
                return Json(result);
            }
            // On success data is cast to string, so the service must return a string there; the
            // ExportedFileId value then replaces it.
            result.data = ExportedFileId((string)result.data);

            return Json(result);
        }

        [LoginNeed]
        public ActionResult ExportEvent()
        {
            Ret result = new Ret();
            string id = Request["id"];
            string define_id = Request["define_id"];
            // where is a JSON array of strings read by position: type, taskon, state, creator,
            // search, quadrant and plan-due flag. A missing parameter counts as "[]", and the list
            // is padded with nulls to seven entries so the indexing below stays in range. Entries
            // beyond the seventh are ignored.
            List<string> wheres_str = JsonConvert.DeserializeObject<List<string>>(Request["where"]==null?"[]":Request["where"]);
            while (wheres_str.Count < 7) wheres_str.Add(null);
            string order = Request["order"];
            string type = wheres_str[0];
            string taskon = wheres_str[1];
            string state = wheres_str[2];
            string group = Request["group"];
            string crt = wheres_str[3];
            string search = wheres_str[4];
            string quad = wheres_str[5];
            string pdue = wheres_str[6];
            string wheres = "";
            UserInfo _user = UserSession.CurrentInfo.User;

            // Each filter adds " and " only when wheres already has text, so any mix of filters
            // joins correctly; type "A" with state "执行" gives "CN_S_E_TYPE='A' and
            // CN_S_STATE='执行'". With no filters wheres stays "".
            if (!string.IsNullOrEmpty(type))
            {
                if (!string.IsNullOrEmpty(wheres))
                {
                    wheres += " and ";
                }
                wheres += "CN_S_E_TYPE='" + EscapeSqlValue(type) + "'";
            }
            if (!string.IsNullOrEmpty(taskon))
            {
                if (!string.IsNullOrEmpty(wheres))
                {
                    wheres += " and ";
                }
                wheres += "CN_S_TAKEON_ID='" + EscapeSqlValue(taskon) + "'";
            }
            if (!string.IsNullOrEmpty(state))
            {
                if (!string.IsNullOrEmpty(wheres))
                {
                    wheres += " and ";
                }
                // "未关闭" expands to the four open states, 提出, 确认, 执行 and 检查; any other state is an
                // exact match.
                if (state == "未关闭")
                {
                    wheres += "(CN_S_STATE='提出' or CN_S_STATE='确认' or CN_S_STATE='执行' or CN_S_STATE='检查')";
                }
                else
                {
                    wheres += "CN_S_STATE='" + EscapeSqlValue(state) + "'";
                }

            }

            if (!string.IsNullOrEmpty(search))
            {
                if (!string.IsNullOrEmpty(wheres))
                {
                    wheres += " and ";
                }
                // search becomes a substring match on the title through LIKE with "%" on both
                // sides.
                wheres += "CN_S_TITLE like '%" + EscapeSqlValue(search) + "%'";
            }

            if (!string.IsNullOrEmpty(crt))
            {
                if (!string.IsNullOrEmpty(wheres))
                {
                    wheres += " and ";
                }
                wheres += "CN_S_CREATOR_ID='" + EscapeSqlValue(crt) + "'";
            }
            int quad_n;
            // The quadrant is added only when it parses as an int, and it is written as a bare
            // number; a value that does not parse adds no condition.
            if (!string.IsNullOrEmpty(quad) && int.TryParse(quad, out quad_n))
            {
                if (!string.IsNullOrEmpty(wheres))
                {
                    wheres += " and ";
                }
                wheres += "CN_N_QUADRANT=" + quad_n;
            }
            // Only the exact flag "1" applies the overdue filter. The cutoff is today's
            // server-local date as yyyy-MM-dd, so on a day formatted 2000-01-05 events due
            // 2000-01-04 or earlier match.
            if (pdue == "1")
            {
                if (!string.IsNullOrEmpty(wheres))
                {
                    wheres += " and ";
                }
                wheres += "(CN_T_PLAN_CLOSE is not null and CN_T_PLAN_CLOSE<'" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
            }



            ExportGanttService sevice = new ExportGanttService();
            // order is passed to the service exactly as the request sent it.
            result = sevice.ExportEvent(id, define_id, wheres, order);
            if (result.code != ResultCode.SUCCESS)
            {
                return Json(result);
            }
            result.data = ExportedFileId((string)result.data);

            return Json(result);
        }

    }
}
