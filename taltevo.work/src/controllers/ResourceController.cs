/*
 * Serves the resource-view pages and their JSON endpoints behind login. Most actions read request
 * values, pass them to ResourceService, WorkService, OrgService or AreaService, and return the
 * resulting Ret as JSON. ProjectResList and ProjectResManageList build one entry per resource and
 * call a private helper for each one, which turns WorkInfo rows into ProjectResInfo_Tasks. A
 * failure for any single resource ends the whole request with an error. ProjectResViewTaskOper
 * rounds task dates to whole days and sends the tasks one at a time. No field holds state, so each
 * action creates its own service objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using taltevo.service;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using taltevo.work.models;
using talteVo.framework;

namespace taltevo.work.controllers
{
    public class ResourceController : Controller
    {
        #region 自定义资源视图

        /// <summary>
        /// 自定义资源视图主界面
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Index()
        {
            // This Ret is a placeholder only, because the permission call on the next lines
            // replaces it.
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            _ret = _rbll.ProjectResViewGetPermission();
            // When the permission lookup fails, only the Ret reaches the "tip" view, and none of
            // the other ViewData entries are set.
            if (_ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = _ret;
                return View("tip");
            }
            List<ProjectResViewPermissionInfo_ManagedRes> _managedreslist = new List<ProjectResViewPermissionInfo_ManagedRes>();
            ProjectResViewPermissionInfo _obj = _ret.data;
            ViewData["canview"] = _obj.CanView;
            // A null ManagedRes is replaced by the empty list above, so the view always gets a
            // list and never null.
            if (_obj.ManagedRes != null)
            {
                _managedreslist = _obj.ManagedRes;
            }
            ViewData["managedreslist"] = _managedreslist;

            // 新建地址权限
            string _addresjurisdiction = "";
            AreaService _aBll = new AreaService();
            // _ret is reused here, because the permission result has already been copied into
            // ViewData.
            _ret = _aBll.GetAreaFuncTree("","moboxwork");
            if (_ret.code == ResultCode.SUCCESS)
            {
                List<AreaAppInfo> _deftree = _ret.data;
                // The flag becomes "1" when at least one app in the returned tree has DefCode
                // "7004". It stays an empty string when there is no match or when the tree call
                // fails.
                var _dtmp = from _app in _deftree where _app.DefCode == "7004" select _app;
                if (_dtmp != null && _dtmp.Count() > 0)
                {
                    _addresjurisdiction = "1";
                }
                   
            }
            ViewData["addresjurisdiction"] = _addresjurisdiction;
            return View();
        }

        /// <summary>
        /// 获取资源列表
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResGetList()
        {
            // Both values go straight to the service, and a missing field arrives as null.
            string _state = Request["state"];
            string _groupname = Request["groupname"];
            Ret _ret = new Ret();
            WorkService _wBll = new WorkService();
            _ret = _wBll.ProjectResGetList(_groupname, _state);
            // Both branches set total "1", records "0" and page "1". They differ only in rows,
            // which is the service data or an empty string when the data is null.
            jqgrid_json _json = new jqgrid_json();

            if (_ret.data != null)
            {
                
                _json.total = "1";
                _json.records = "0";
                _json.page = "1";
                _json.rows = _ret.data;
                _json.sessionid = "";
            }
            else
            {
                _json.total = "1";
                _json.records = "0";
                _json.page = "1";
                _json.rows = "";
                _json.sessionid = "";
            }
            // The grid object is serialized with Json.NET and returned as raw content, not through
            // the MVC Json helper.
            return Content(JsonConvert.SerializeObject(_json));  
        }

        /// <summary>
        /// 新建视图
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult AddViewResource()
        {
            string _attr = Request["attr"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            // The attr field must hold JSON that matches ResourceViewInfo. The service's Ret is
            // returned as it is.
            ResourceViewInfo _r = JsonConvert.DeserializeObject<ResourceViewInfo>(_attr);
            _ret = _rbll.AddViewResource(_r);
            return Json(_ret);
        }

        /// <summary>
        /// 修改视图
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult UpdViewResource()
        {
            string _attr = Request["attr"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            // Same request shape as AddViewResource, but the object goes to the update call.
            ResourceViewInfo _r = JsonConvert.DeserializeObject<ResourceViewInfo>(_attr);
            _ret = _rbll.UpdViewResource(_r);
            return Json(_ret);
        }
        /// <summary>
        /// 删除视图
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult DelViewResource()
        {
            // The id is passed through without any check, and the service decides what an empty or
            // missing id means.
            string _id = Request["id"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            _ret = _rbll.DelViewResource(_id);
            return Json(_ret);
        }

        /// <summary>
        ///  获取用户视图列表
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResViewGetList()
        {
            // The method value is only passed through as an argument to the service's list query.
            string _method = Request["method"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            _ret = _rbll.ProjectResViewGetList(_method);

            return Json(_ret);
        }

        /// <summary>
        ///  获取用户视图资源及任务信息
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResViewGetInfo()
        {
            string _id = Request["id"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            _ret = _rbll.ProjectResViewGetInfo(_id);

            return Json(_ret);
        }

        /// <summary>
        /// 资源列表
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResList()
        {
            string _id = Request["id"];
            Ret _ret = new Ret();

            
            
            ResourceService _rbll = new ResourceService();
            // Same service call as ProjectResViewGetInfo, but here the result is expanded with
            // each resource's tasks before it is returned.
            _ret = _rbll.ProjectResViewGetInfo(_id); // 自定义视图信息

            if (_ret.code != ResultCode.SUCCESS)
            {
                // The numeric prefixes show which step failed. 1 is the view lookup, 2 is the task
                // lookup inside the helper, and 3 is the loop below.
                _ret.msg = "1获取资源，" + _ret.msg;
                return Json(_ret);
            }

            ProjectResViewInfo _obj = _ret.data;
            // The view's task type and state act as one filter shared by every resource in the
            // view.
            string _tasktype = _obj.TaskType;  // 任务类型
            string _taskstate = _obj.TaskState; // 任务状态

            List<ProjectResInfo> _projectreslist = new List<ProjectResInfo>();

            if (_obj.Item.Count > 0)
            {
                foreach (ResourceViewInfo_Item _item in _obj.Item)
                {
                    ProjectResInfo _r = new ProjectResInfo();
                    _r.UID = _item.ID;
                    _r.Name = _item.Name;
                    _r.ResType = _item.ResType;
                    // One service round trip per resource. Each one uses the same DayStart and
                    // DayEnd window taken from the view.
                    Ret _tret = ProjectResNavTask(_item.ID, _obj.DayStart
                       , _obj.DayEnd, _tasktype, _taskstate); // 获取资源下任务列表

                    // The first failing resource returns at once, and the list built so far is
                    // discarded. A helper message then reads "3获取资源下任务，2获取资源，…".
                    if (_tret.code != ResultCode.SUCCESS)
                    {
                        _tret.msg = "3获取资源下任务，" + _tret.msg;
                        return Json(_tret);
                    }

                    _r.Tasks = _tret.data;
                    _projectreslist.Add(_r);
                }
            }
            // The code is set to success explicitly, because _ret still holds the view lookup
            // result whose data is being replaced.
            _ret.code = ResultCode.SUCCESS;
            _ret.msg = "";
            _ret.data = _projectreslist;
            return Json(_ret);
        }


         /// <summary>
         /// Converts the service's WorkInfo list for one resource into task rows. A failing service
         /// call is returned with a "2" prefix. Any exception thrown while converting becomes an
         /// UNKNOWN Ret with null data, so one bad row fails the whole resource.
         /// </summary>
         [LoginNeed]
        private Ret ProjectResNavTask(string id, string start, string due,string tasktype,string taskstate)
        {
            Ret _ret = new Ret();
            try
            {
                ResourceService _rbll = new ResourceService();
                List<ProjectResInfo_Tasks> _projectreslist = new List<ProjectResInfo_Tasks>();
                // The result replaces the Ret created above. On success its data is read as a
                // WorkInfo list.
                _ret = _rbll.ProjectResNavTask(id, start,due,tasktype,taskstate);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "2获取资源，" + _ret.msg;
                    return _ret;
                }

                List<WorkInfo> _worklist = _ret.data;
                foreach (WorkInfo _w in _worklist)
                {
                    ProjectResInfo_Tasks _tobj = new ProjectResInfo_Tasks();
                    // A start or due value that cannot be parsed throws. The catch below turns
                    // that into the UNKNOWN result.
                    DateTime sTime = DateTime.Parse(_w.CN_T_PLAN_START);
                    DateTime endTime = DateTime.Parse(_w.CN_D_PLAN_DUE);
                    TimeSpan startSpan = new TimeSpan(sTime.Ticks);
                    TimeSpan end = new TimeSpan(endTime.Ticks);
                    TimeSpan ts1 = end.Subtract(startSpan);
                    int tststart = int.Parse(ts1.TotalSeconds.ToString());
                    _tobj.UID = _w.CN_G_ID;
                    _tobj.Name = _w.CN_S_NAME;
                    _tobj.Start = _w.CN_T_PLAN_START;
                    _tobj.Finish = _w.CN_D_PLAN_DUE;
                    _tobj.PercentComplete = _w.CN_N_PROGRESS;

                    // The planned period in days is converted to seconds. For example, "3" gives
                    // 3*24*60*60 = 259200, stored as "259200". An empty string counts as 0, and a
                    // non-numeric value throws into the catch.
                    _tobj.Duration = ((Convert.ToInt32(_w.CN_N_P_PERIOD == "" ? "0" : _w.CN_N_P_PERIOD)) * 24 * 60 * 60).ToString();


                    _tobj.TaskState = _w.CN_S_STATE;
                    _tobj.TaskFromType = _w.CN_N_FROM_TYPE;
                    _tobj.TaskWorkUnit = _w.CN_N_WORK_UNIT;
                    _tobj.Mod = _w.CN_N_MOD;
                    // OldStartDay and OldEndDay keep the dates as they were loaded, next to Start
                    // and Finish. ProjectResViewTaskOper later receives both pairs.
                    _tobj.OldStartDay = _w.CN_T_PLAN_START;
                    _tobj.OldEndDay = _w.CN_D_PLAN_DUE;
                    _tobj.FromType = _w.CN_N_FROM_TYPE;
                    _tobj.PrjID = _w.CN_G_PRJ_ID;
                    _tobj.PrjName = _w.CN_S_PRJ_NAME;
                    _tobj.TakeonID = _w.CN_S_TAKEON_ID;
                    // Every task row starts with all change flags set to false.
                    _tobj.updated = false;
                    _tobj.added = false;
                    _tobj.delete = false;
                    _tobj.inchg = false;

                    _projectreslist.Add(_tobj);
                }

                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = _projectreslist;

            }
            catch (Exception _ex)
            {
                // Every exception ends up here, with data set to null, so the caller's failure
                // branch also applies to conversion errors.
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "2获取资源下任务：" + _ex.Message;
                _ret.data = null;
            }

            return _ret;
        }

        /// <summary>
        /// 资源放空
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ResTaskonNull()
        {
            Ret _ret = new Ret();

            // Both values go to the service as they are, and its Ret is returned without change.
            string _id = Request["id"];
            string _type = Request["type"];
            ResourceService _rbll = new ResourceService();
            _ret = _rbll.ResTaskonNull(_id, _type);
            return Json(_ret);
        }

        /// <summary>
        /// 资源及下任务信息
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResManageList()
        {
            // The same id is used to list the members and also as the resid that each task's
            // resource is compared against in the helper.
            string _id = Request["id"];
            string _start = Request["start"];
            Ret _ret = new Ret();
            OrgService _oBll = new OrgService();
            _ret = _oBll.GetOrgMember(_id); // 获取资源范围内资源信息

            if (_ret.code != ResultCode.SUCCESS)
            {
                _ret.msg = "1获取资源，" + _ret.msg;
                return Json(_ret);
            }

            // On success, the member list is read from the Ret's data.
            List<OrgUserInfo> _userinfolist  = _ret.data; // 用户集合

            List<ProjectResInfo> _projectreslist = new List<ProjectResInfo>();

            if (_userinfolist.Count > 0)
            {
                foreach (OrgUserInfo _item in _userinfolist)
                {
                    ProjectResInfo _r = new ProjectResInfo();
                    // Members are identified by their login, and every one of them is marked with
                    // Type "0".
                    _r.UID = _item.Login;
                    _r.Name = _item.Name;
                    _r.Type = "0";
                    // One task lookup per member, all from the same start value. The first failure
                    // aborts the response, as in ProjectResList.
                    Ret _tret = ProjectResNavManageTask(_item.Login, _start, _id); // 获取资源下任务列表

                    if (_tret.code != ResultCode.SUCCESS)
                    {
                        _tret.msg = "3获取资源下任务，" + _tret.msg;
                        return Json(_tret);
                    }

                    _r.Tasks = _tret.data;
                    _projectreslist.Add(_r);
                }
            }
            _ret.code = ResultCode.SUCCESS;
            _ret.msg = "";
            _ret.data = _projectreslist;
            return Json(_ret);
        }

        /// <summary>
        /// 获取资源下的任务
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        private Ret ProjectResNavManageTask(string id, string start,string resid)
        {
            Ret _ret = new Ret();
            try
            {
                ResourceService _rbll = new ResourceService();
                List<ProjectResInfo_Tasks> _projectreslist = new List<ProjectResInfo_Tasks>();
                // The service is asked for the tasks of one login from the start value. The id is
                // used for the comparisons below.
                _ret = _rbll.ProjectResNavManageTask(id, start); // 获取资源下的任务
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "2获取资源，" + _ret.msg;
                    return _ret;
                }

                List<WorkInfo> _worklist = _ret.data;
                foreach (WorkInfo _w in _worklist)
                {
                    
                    
                    
                    ProjectResInfo_Tasks _tobj = new ProjectResInfo_Tasks();
                    DateTime sTime = DateTime.Parse(_w.CN_T_PLAN_START);
                    DateTime endTime = DateTime.Parse(_w.CN_D_PLAN_DUE);
                    TimeSpan startSpan = new TimeSpan(sTime.Ticks);
                    TimeSpan end = new TimeSpan(endTime.Ticks);
                    TimeSpan ts1 = end.Subtract(startSpan);
                    int tststart = int.Parse(ts1.TotalSeconds.ToString());
                    _tobj.UID = _w.CN_G_ID;
                    // Unlike ProjectResNavTask, this helper also copies the task's resource id and
                    // name. The flags below depend on that id.
                    _tobj.ResID = _w.CN_S_RES_ID;
                    _tobj.ResName = _w.CN_S_RES_NAME;
                    _tobj.Name = _w.CN_S_NAME;
                    _tobj.Start = _w.CN_T_PLAN_START;
                    _tobj.Finish = _w.CN_D_PLAN_DUE;
                    _tobj.PercentComplete = _w.CN_N_PROGRESS;

                    _tobj.Duration = ((Convert.ToInt32(_w.CN_N_P_PERIOD == "" ? "0" : _w.CN_N_P_PERIOD)) * 24 * 60 * 60).ToString();


                    _tobj.TaskState = _w.CN_S_STATE;
                    _tobj.TaskFromType = _w.CN_N_FROM_TYPE;
                    _tobj.TaskWorkUnit = _w.CN_N_WORK_UNIT;
                    _tobj.Mod = _w.CN_N_MOD;
                    _tobj.OldStartDay = _w.CN_T_PLAN_START;
                    _tobj.OldEndDay = _w.CN_D_PLAN_DUE;
                    _tobj.FromType = _w.CN_N_FROM_TYPE;
                    _tobj.PrjID = _w.CN_G_PRJ_ID;
                    _tobj.PrjName = _w.CN_S_PRJ_NAME;
                    _tobj.updated = false;
                    _tobj.added = false;
                    _tobj.delete = false;
                    // modifiedby is true only when the task has a project id and its resource id
                    // equals resid with braces removed. For example, "{ABC}" becomes "ABC", which
                    // matches a CN_S_RES_ID of "ABC". The comparison is case-sensitive.
                    if (!string.IsNullOrEmpty(_w.CN_G_PRJ_ID))
                    {
                        _tobj.modifiedby = (resid.Replace("{", "").Replace("}", "") == _w.CN_S_RES_ID ? true : false);
                    }
                    else
                    {
                        _tobj.modifiedby = false;
                    }
                    // invalid is the opposite of the same brace-stripped match, whether or not the
                    // task has a project. A task belonging to another resource gets invalid =
                    // true.
                    _tobj.invalid = (resid.Replace("{", "").Replace("}", "") == _w.CN_S_RES_ID ? false : true);
                    _projectreslist.Add(_tobj);
                }

                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = _projectreslist;

            }
            catch (Exception _ex)
            {
                // As in ProjectResNavTask, a parse or conversion error on any row fails this
                // member's lookup as a whole.
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "2获取资源下任务：" + _ex.Message;
                _ret.data = null;
            }

            return _ret;
        }

        /// <summary>
        /// 资源视图添加资源
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResViewInsertRes()
        {
            // Both ids are passed through, and the service's Ret is returned unchanged.
            string _resvid = Request["resvid"];
            string _resid = Request["resid"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            _ret = _rbll.ProjectResViewInsertRes(_resvid, _resid);
            return Json(_ret);
        }

        /// <summary>
        /// 资源视图移除资源
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResViewRemoveRes()
        {
            // Mirror of ProjectResViewInsertRes, with the same two fields sent to the remove call.
            string _resvid = Request["resvid"];
            string _resid = Request["resid"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            _ret = _rbll.ProjectResViewRemoveRes(_resvid, _resid);
            return Json(_ret);
        }

        /// <summary>
        /// 资源视图批量操作任务
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResViewTaskOper()
        {
            string _resvid = Request["resvid"];
            // req_task_upd must be a JSON array of ProjectResInfo_Tasks.
            string _req_task_upd = Request["req_task_upd"];
            Ret _ret = new Ret();
            bool _failed = false;
            ResourceService _rbll = new ResourceService();
            List<ProjectResInfo_Tasks> _projectreslist = JsonConvert.DeserializeObject<List<ProjectResInfo_Tasks>>(_req_task_upd);

            foreach (ProjectResInfo_Tasks _item in _projectreslist)
            {
                // Start dates are rounded down to 00:00:00 and finish dates up to 23:59:59 of the
                // same day, so each task covers whole days. An empty or null value becomes "".
                // Other values are parsed with the current culture and throw if that fails.
                _item.Start = string.IsNullOrEmpty(_item.Start) ? "" : DateTime.Parse(_item.Start).ToString("yyyy-MM-dd 00:00:00");
                _item.Finish = string.IsNullOrEmpty(_item.Finish) ? "" : DateTime.Parse(_item.Finish).ToString("yyyy-MM-dd 23:59:59");
                _item.OldStartDay = string.IsNullOrEmpty(_item.OldStartDay) ? "" : DateTime.Parse(_item.OldStartDay).ToString("yyyy-MM-dd 00:00:00");
                _item.OldEndDay = string.IsNullOrEmpty(_item.OldEndDay) ? "" : DateTime.Parse(_item.OldEndDay).ToString("yyyy-MM-dd 23:59:59");
                
                // Each task is sent in its own call. The response holds the Ret from the first
                // failed task, or from the last task when all succeed, and an empty list returns
                // the freshly created Ret.
                Ret _itemret = _rbll.ProjectResViewChgTask(_resvid,_item); // 修改任务信息
                if (!_failed)
                {
                    _ret = _itemret;
                }
                // A failure does not stop the loop, so the tasks after it are still sent to the
                // service.
                if (_itemret.code != ResultCode.SUCCESS)
                {
                    _failed = true;
                }
            }
            

            return Json(_ret);
        }


        /// <summary>
        /// 获取调整时间打回任务
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResViewGetChgTaskList()
        {
            // The id is passed through, and the change-task list comes back in Ret form.
            string _id = Request["id"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            _ret = _rbll.ProjectResViewGetChgTaskList(_id);

            return Json(_ret);
        }

        /// <summary>
        /// 取消调整任务请求
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResViewChgTaskCancel()
        {
            // The id is passed through to the cancel call, and the service's Ret is returned as it
            // is.
            string _id = Request["id"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            _ret = _rbll.ProjectResViewChgTaskCancel(_id);

            return Json(_ret);
        }

        /// <summary>
        /// 获取调整时间打回任务
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResViewGetChgTaskGrid()
        {
            string _id = Request["id"];
            Ret _ret = new Ret();
            ResourceService _rbll = new ResourceService();
            // Same query as ProjectResViewGetChgTaskList, but the result is wrapped in the grid
            // format used by ProjectResGetList.
            _ret = _rbll.ProjectResViewGetChgTaskList(_id);

            jqgrid_json _json = new jqgrid_json();

            // As in ProjectResGetList, records stays "0" and only rows depends on whether data is
            // null.
            if (_ret.data != null)
            {

                _json.total = "1";
                _json.records = "0";
                _json.page = "1";
                _json.rows = _ret.data;
                _json.sessionid = "";
            }
            else
            {
                _json.total = "1";
                _json.records = "0";
                _json.page = "1";
                _json.rows = "";
                _json.sessionid = "";
            }
            return Content(JsonConvert.SerializeObject(_json));
        }

        /// <summary>
        /// 资源视图添加资源资源型资源 - 资源树
        /// </summary>
        /// <returns></returns>
         [LoginNeed]
        public ActionResult ProjectResManageZtree()
        {
            string _id = Request["id"];
            Ret _ret = new Ret();
            OrgService _oBll = new OrgService();
            // Returns the raw member list from the same call that ProjectResManageList expands
            // with tasks.
            _ret = _oBll.GetOrgMember(_id);

            return Json(_ret);
        }
        #endregion
    }
}
