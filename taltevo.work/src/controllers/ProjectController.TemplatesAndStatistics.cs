/*
 * Serves the project discussion and statistics pages, plus the JSON endpoints for project
 * templates, tag trees, member pickers, audit flows, work-day calendars and statistics. Each
 * action reads its inputs from Request, calls ProjectService, ProjectTemplateService, RoleService
 * or OrgService, and returns the resulting Ret as JSON or a view. AddTemplate and TempDefine chain
 * several service calls. Each call runs only if the previous Ret.code is SUCCESS; otherwise that
 * Ret is returned at once. Discuz and Statistical put the project and an admin flag into ViewData,
 * and on a failed call show the "tip" view with the failing Ret.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using taltevo.service;
using Newtonsoft.Json;
using taltevo.work.models;
using Newtonsoft.Json.Linq;
using talteVo.framework;
using Newtonsoft.Json.Converters;
using System.Net.Mail;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        public ActionResult Discuz()
        {
            Ret _ret = new Ret();
            string _prjid = Request["id"];
            ProjectService _service = new ProjectService();
            // The project record is loaded first. If that fails, the admin list is never fetched
            // and the tip view gets this Ret.
            _ret = _service.ProjectInfo(_prjid);
            if (_ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = _ret;
                return View("tip");
            }
            ViewData["project"] = _ret.data;
            _ret = _service.ProjectAdmin(_prjid);
            if (_ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = _ret;
                return View("tip");
            }
            UserInfo user = UserSession.CurrentInfo.User;
            List<string> admins = _ret.data;
            // ViewData admin is always set: "1" when the current user's ID is in the list
            // ProjectAdmin returned, otherwise "0".
            if (admins.Contains(user.ID))
            {
                ViewData["admin"] = "1";
            }
            else
            {
                ViewData["admin"] = "0";
            }
            return View("_project_discuz");
        }


        /// <summary>
        /// 标签列表
        /// </summary>
        /// <returns>标签列表</returns>
        public ActionResult PMTagList()
        {
            Ret _ret = new Ret();
            List<dynamic> _tag_list = new List<dynamic>();
            string _id = Request["id"];
            string _pid = Request["pid"];
            ProjectService _service = new ProjectService();
            // There are two modes. With no id, the response is the top level of a tag tree, one
            // group node per name. With an id, it is the labels inside that group, each carrying
            // that id as pid.
            if (string.IsNullOrEmpty(_id))
            {
                // Here data is a list of group name strings.
                _ret = _service.GetPMTagGroup();
                if (_ret.code == ResultCode.SUCCESS)
                {
                    foreach (string _tag in _ret.data)
                    {
                        string tag_name = _tag;
                        // A blank or whitespace-only name becomes the 未分组标签 node. Otherwise id and
                        // title are both the trimmed name, so "  Design " gives id and title
                        // "Design".
                        _tag_list.Add(new
                        {
                            id = string.IsNullOrEmpty(tag_name.Trim()) ? "未分组标签" : tag_name.Trim(),
                            level = 0,
                            title = string.IsNullOrEmpty(tag_name.Trim()) ? "未分组标签" : tag_name.Trim(),
                            expand = true,
                            iconClose = @Url.Content("~/themes/default/images/floder_close_16.png"),
                            iconClose1 = @Url.Content("~/themes/default/images/floder_close_16.png"),
                            iconOpen = @Url.Content("~/themes/default/images/floder_open_16.png"),
                            type = "group"
                        });
                    }
                }
            }
            else
            {
                _ret = _service.GetPMTagGroupList(_id);
                if (_ret.code == ResultCode.SUCCESS)
                {
                    // Here data is a list of PMTagInfo. Only CN_S_NAME is used, as both id and
                    // title, and label nodes start collapsed.
                    foreach (PMTagInfo _tag in _ret.data)
                    {
                        _tag_list.Add(new
                        {
                            id = _tag.CN_S_NAME,
                            pid = _id,
                            title = _tag.CN_S_NAME,
                            expand = false,
                            type = "label"
                        });
                    }
                }
            }
            // Json with the default behaviour refuses GET requests, so this and the other
            // Json-returning actions answer POST. A failed service call yields an empty array
            // rather than the error Ret.
            return Json(_tag_list);
        }

        /// <summary>
        /// 新增项目模板
        /// </summary>
        /// <returns>执行结果</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult AddTemplate()
        {
            Ret _ret = new Ret();
            // An empty or missing id means create a template. Any other id means edit that
            // template.
            string _template_id = Request["id"] ?? "";
            string _template = Request["template"];
            // template must hold a JSON ProjectTemplateInfo. If the parameter is missing, the
            // string is null and DeserializeObject throws.
            ProjectTemplateInfo _template_info = JsonConvert.DeserializeObject<ProjectTemplateInfo>(_template);
            UserInfo _user_info = UserSession.CurrentInfo.User;
            if (string.IsNullOrEmpty(_template_id))
            {
                // The new GUID becomes the template ID. It is also the owner ID of the cabinet and
                // the group created below, which ties the three together.
                _template_id = Guid.NewGuid().ToString();
                //新增柜子
                DMSService _service = new DMSService();
                // Capacity is 10 × 1024 × 1024 × 1024 computed as a double, which prints as
                // "10737418240". The cabinet takes the template's name, colour and font style, and
                // the current user as admin and department.
                DMSCabinetInfo _cabinet_info = new DMSCabinetInfo
                {
                    AdminLogin = _user_info.ID,
                    AdminName = _user_info.Name,
                    Order = "0",
                    PType = "1",
                    PID = _template_id,
                    PName = _template_info.CN_S_NAME,
                    OrgID = _user_info.DeptID,
                    Capacity = (10d * 1024 * 1024 * 1024).ToString(),
                    ArchiveAdmin = "1",
                    BkColor = _template_info.CN_S_IMG_COLOR,
                    ImgFontStyle = _template_info.CN_S_IMGFONT,
                    EnableDocMonitor = "1",
                    DownloadAudit = "0",
                    Name = _template_info.CN_S_NAME,
                    Group = "",
                    Memo = ""
                };
                // Creation runs in a fixed order: cabinet, group, cabinet ACE for the group,
                // optional template ACE, then the template record. Later steps use IDs produced by
                // earlier ones. Any failure returns that Ret at once, with the 新增项目模板失败 prefix
                // where shown, and skips the later steps.
                _ret = _service.AddCabinet(_cabinet_info);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "新增项目模板失败 " + _ret.msg;
                    return Json(_ret);
                }

                // The cabinet ID is read from the object passed to AddCabinet, not from _ret.data.
                string _cabinet_id = _cabinet_info.ID;
                ProjectService _prj_service = new ProjectService();
                //新增群组
                DMSGroupInfo _group_info = new DMSGroupInfo
                {
                    OwnerType = "PROJ",
                    OwnerID = _template_id,
                    OwnerName = _template_info.CN_S_NAME,
                    Name = _template_info.CN_S_NAME,
                    Desc = "",
                    Note = ""
                };
                // The creating user is the group's only initial member.
                _group_info.Member = new List<DMSGroupMemberInfo>();
                _group_info.Member.Add(new DMSGroupMemberInfo
                {
                    Login = _user_info.ID,
                    Name = _user_info.Name,
                    Type = "1"
                });

                _ret = _service.AddGroup(_group_info);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "新增项目模板失败 " + _ret.msg;
                    return Json(_ret);
                }
                // AddGroup returns the group ID in data. It is used as is in the cabinet ACE entry
                // and stored on the template with braces removed, e.g. "{1A2B}" becomes "1A2B".
                string _groupid = _ret.data;
                // 设置柜子ace
                List<DMSAceInfo> _ace_list2 = new List<DMSAceInfo>();
                _ace_list2.Add(new DMSAceInfo
                {
                    EmType = "4",
                    EmID = _groupid,
                    EmName = _group_info.Name,
                    Permit = "63"
                });
                // Writes the single ACE entry built above, naming the new group, onto the new
                // cabinet.
                _ret = _service.CabinetSetAce(_cabinet_id, "0", _ace_list2);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "新增项目模板失败 " + _ret.msg;
                    return Json(_ret);
                }
                // 新增项目模板
                _template_info.CN_G_GROUP_ID = _groupid.Replace("{", "").Replace("}","");
                _template_info.CN_G_ID = _template_id;
                // Only the create path URL-decodes the description. The edit path stores CN_S_DESC
                // as received.
                _template_info.CN_S_DESC = HttpUtility.UrlDecode(_template_info.CN_S_DESC);
                _template_info.CN_G_CABINET = _cabinet_id;
                // Template ACEs are written only when CN_C_ACE is "Y" and an ace list was sent. On
                // this path they are set before the template record is added.
                if (_template_info.CN_C_ACE == "Y" && _template_info.ace != null)
                {
                    ProjectTemplateService _temp_service = new ProjectTemplateService();
                    _ret = _temp_service.SetAce(_template_info.CN_G_ID, _template_info.ace);
                    if(_ret.code != ResultCode.SUCCESS)
                    {
                        return Json(_ret);
                    }
                }
                _ret = _prj_service.AddTemplate(_template_info);
            }
            else
            {
                //编辑项目模板
                _template_info.CN_G_ID = _template_id;
                ProjectService _prj_service = new ProjectService();
                // On the edit path the state is set first, then the other fields, then the ACEs. A
                // failure at any step returns its Ret and skips the steps after it.
                _ret = _prj_service.ProjectTempSetState(_template_id, _template_info.CN_S_STATE);
                if(_ret.code != ResultCode.SUCCESS)
                {
                    return Json(_ret);
                }
                _ret = _prj_service.UpdTemplate(_template_id, _template_info);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    return Json(_ret);
                }
                if (_template_info.CN_C_ACE == "Y" && _template_info.ace != null)
                {
                    ProjectTemplateService _temp_service = new ProjectTemplateService();
                    _ret = _temp_service.SetAce(_template_info.CN_G_ID, _template_info.ace);
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        return Json(_ret);
                    }
                }
            }
            // Returns the Ret of the last step that ran. When creating, that is AddTemplate. When
            // editing, it is SetAce if ACEs were written, otherwise UpdTemplate.
            return Json(_ret);
        }

        /// <summary>
        /// 更改项目模板状态
        /// </summary>
        /// <returns>执行结果</returns>
        [talteVo.framework.LoginNeed]
        public ActionResult ProjectTempSetState()
        {
            // A missing id becomes an empty string. state is passed through as sent and may be
            // null.
            string _template_id = Request["id"] ?? "";
            string _state = Request["state"];
            Ret _ret = new Ret();
            ProjectService _service = new ProjectService();
            _ret = _service.ProjectTempSetState(_template_id, _state);
            return Json(_ret);
        }

        /// <summary>
        /// 项目模板分类列表
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TemplateDefine()
        {
            Ret _ret = new Ret();
            ProjectService _service = new ProjectService();
            _ret = _service.TemplateDefine();
            return Json(_ret);
        }

        /// <summary>
        /// 项目模板分隔符列表
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TemplateGroup()
        {
            Ret _ret = new Ret();
            ProjectService _service = new ProjectService();
            _ret = _service.TemplateGroup();
            return Json(_ret);
        }

        /// <summary>
        /// 分隔符下项目模板列表
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TemplateList()
        {
            Ret _ret = new Ret();
            string _group = Request["group"] ?? "";
            ProjectService _service = new ProjectService();
            _ret = _service.TemplateList(_group);
            return Json(_ret);
        }

        /// <summary>
        /// 项目模板详细信息
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TemplateInfo()
        {
            Ret _ret = new Ret();
            string _templateid = Request["id"];
            ProjectService _service = new ProjectService();
            _ret = _service.TemplateInfo(_templateid);
            return Json(_ret);
        }

        /// <summary>
        /// 模板窗口
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TemplateWindow()
        {
            Ret _ret = new Ret();
            ProjectService _service = new ProjectService();
            _ret = _service.TemplateGroup();
            if(_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }
            List<ProjectTemplateGroupInfo> _group_list = _ret.data;
            // Keeps only groups whose count parses to a positive integer and returns their names.
            // int.Parse throws on a count that is not a number, and this action does not catch it.
            List<string> _group_name_list = _group_list.Where(_group => int.Parse(_group.count) > 0).ToList().ConvertAll(new Converter<ProjectTemplateGroupInfo, string>(delegate(ProjectTemplateGroupInfo _group)
            {
                return _group.name;
            }));
            // data is replaced, so the response carries a list of group names instead of group
            // objects.
            _ret.data = _group_name_list;
            return Json(_ret);
        }

        /// <summary>
        /// 模板窗口列表
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TemplateWindowList()
        {
            Ret _ret = new Ret();
            // Page index and size default to "1" and "10" and are passed on as strings. group may
            // be null.
            string _page_index = Request["pindex"] ?? "1";
            string _page_size = Request["psize"] ?? "10";
            string _group = Request["group"];
            ProjectService _service = new ProjectService();
            _ret = _service.TemplateList(_page_index, _page_size, _group);
            return Json(_ret);
        }

        /// <summary>
        /// 可用的项目模板
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TemplateUsableList()
        {
            Ret _ret = new Ret();
            ProjectTemplateService _service = new ProjectTemplateService();
            _ret = _service.UsableList();
            return Json(_ret);
        }

        /// <summary>
        /// 得到项目模板类型定义信息
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TempDefine()
        {
            Ret _ret = new Ret();
            // A missing template_id becomes "" and is still sent to ProjectTempGetInfo.
            string _tempid = Request["template_id"] ?? "";
            Dictionary<string, object> return_data = new Dictionary<string, object>();
            ProjectTemplateService _service = new ProjectTemplateService();
            _ret = _service.ProjectTempGetInfo(_tempid);
            if (_ret.code != ResultCode.SUCCESS)
            {
                _ret.msg = "得到项目模板定义失败，" + _ret.msg;
                return Json(_ret);
            }
            // A successful lookup that returns no data is turned into a PARAM_REQUEST_ERROR whose
            // message names the requested id.
            if (_ret.data == null)
            {
                _ret.code = ResultCode.PARAM_REQUEST_ERROR;
                _ret.msg = "得到项目模板定义失败，未找到id为" + _tempid + "的项目模板";
                return Json(_ret);
            }
            TempProjecInfo _temp_info = _ret.data;
            // 项目情况
            PrjTempClassAttrInfo _class_attr_info = new PrjTempClassAttrInfo();
            // With no ClsID, both class parts stay as newly constructed empty objects, not null.
            // The response code is then the SUCCESS from ProjectTempGetInfo.
            if (!string.IsNullOrEmpty(_temp_info.ClsID))
            {
                // Class attributes are fetched for the 项目情况 section only.
                _ret = _service.ClassAttr(_temp_info.ClsID, "项目情况");
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "得到项目模板定义失败，" + _ret.msg;
                    return Json(_ret);
                }
                _class_attr_info = _ret.data;
            }
            // 得到类型信息
            PrjTempClassInfo _class_info = new PrjTempClassInfo();
            if (!string.IsNullOrEmpty(_temp_info.ClsID))
            {
                _ret = _service.ClassInfo(_temp_info.ClsID);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "得到项目模板定义失败，" + _ret.msg;
                    return Json(_ret);
                }
                _class_info = _ret.data;
            }
            // The response data becomes a dictionary with keys template, class_attr, class_info
            // and role. This replaces whatever the last service call put in data.
            return_data.Add("template", _temp_info);
            return_data.Add("class_attr", _class_attr_info);
            return_data.Add("class_info", _class_info);
            return_data.Add("role", _temp_info.Role);
            _ret.data = return_data;
            return Json(_ret);
        }

        /// <summary>
        /// 根据模板新增项目
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult AddProjectFromTemplate()
        {
            Ret _ret = new Ret();
            string _prj = Request["project"];
            // tasklist is passed to the service as raw text, or "" when missing.
            string _task_list = Request["tasklist"] ?? "";
            TempProjectInfo _prj_info = JsonConvert.DeserializeObject<TempProjectInfo>(_prj);
            List<project_atten_psn> _atten = JsonConvert.DeserializeObject<List<project_atten_psn>>(Request["atten"] ?? "[]");
            // AttenList is replaced only when the atten array is non-empty. If atten is missing or
            // "[]", any AttenList already inside the project JSON is kept.
            if (_atten.Count > 0)
                _prj_info.AttenList = _atten.Select(_psn => new TempProjectAttenInfo { Type = _psn.type, ID = _psn.id, Name = _psn.name }).ToList();
            ProjectTemplateService _service = new ProjectTemplateService();
            _ret = _service.AddProjectFromTemplate(_prj_info, _task_list);
            return Json(_ret);
        }

        /// <summary>
        /// 删除项目模板
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult DelTemplate()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            ProjectService _service = new ProjectService();
            _ret = _service.DelTemplate(_id);
            return Json(_ret);
        }

        /// <summary>
        /// 得到项目模板安全权限
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult TemplateGetAce()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            ProjectTemplateService _service = new ProjectTemplateService();
            _ret = _service.GetAce(_id);
            return Json(_ret);
        }

        /// <summary>
        /// 角色人员列表
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult SysRole()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            RoleService _service = new RoleService();
            _ret = _service.GetRoleMember(_id);
            return Json(_ret);
        }

        /// <summary>
        /// 部门人员列表
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult SysDept()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            OrgService _service = new OrgService();
            _ret = _service.GetOrgMember(_id);
            return Json(_ret);
        }

        /// <summary>
        /// 项目角色人员列表
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        public ActionResult PrjRole()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _project_id = Request["project_id"];
            ProjectService _service = new ProjectService();
            // The project ID goes first, then the role ID taken from the id parameter.
            _ret = _service.ProjectRolePsn(_project_id, _id);
            return Json(_ret);
        }

        /// <summary>
        /// 项目审核流程设置
        /// </summary>
        /// <returns></returns>
        [talteVo.framework.LoginNeed]
        [ValidateInput(false)]
        public ActionResult ProjectAuditor()
        {
            // ValidateInput(false) lets these request fields carry markup that request validation
            // would otherwise reject. name, tasks and pcojson default to "". step defaults to an
            // empty list, and invalid step JSON throws.
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _type = Request["type"];
            string _name = Request["name"] ?? "";
            string _tasks = Request["tasks"] ?? "";
            string _pcojson = Request["pcojson"] ?? "";
            List<ProjectAuditorStepInfo> _step = JsonConvert.DeserializeObject<List<ProjectAuditorStepInfo>>(Request["step"] ?? "[]");
            ProjectService _service = new ProjectService();
            _ret = _service.ProjectAuditor_New(_id, _type, _step, _name, _tasks, _pcojson);
            return Json(_ret);
        }

        /// <summary>
        /// 获取任务，事件的记录数
        /// </summary>
        /// <returns></returns>
        public ActionResult GetTaskEventcount()
        {
            string _prj_id = Request["id"];
            string _type = Request["type"];
            Ret _ret = new Ret();
            ProjectService service = new ProjectService();
            // Only "task" and "event" trigger a count. Any other type, or none, returns the new
            // Ret created above unchanged.
            if (_type == "task")
            {
                _ret = service.GetTaskcount(_prj_id);
            }
            if (_type == "event")
            {
                _ret = service.GetEventcount(_prj_id);
            }
            return Json(_ret);
        }

        /// <summary>
        /// Passes the project id and the dates string unchanged to ProjectService.TaskEchart and
        /// returns its Ret.
        /// </summary>
        public ActionResult TaskEchart()
        {
            string _prj_id = Request["id"];
            string _dates = Request["dates"];
            Ret _ret = new Ret();
            ProjectService service = new ProjectService();
            _ret = service.TaskEchart(_prj_id, _dates);
            return Json(_ret);
        }

        public ActionResult EventEchart()
        {
            string _prj_id = Request["id"];
            string _dates = Request["dates"];
            Ret _ret = new Ret();
            ProjectService service = new ProjectService();
            _ret = service.EventEchart(_prj_id, _dates);
            return Json(_ret);
        }

        /// <summary>
        /// 按工日计算到期日
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetDueWorkDate()
        {
            Ret _ret = new Ret();
            string _prepareId = Request["id"];
            string _startDate = Request["startdate"];
            string _workPeriod = Request["workperiod"];

            ProjectService _service = new ProjectService();
            _ret = _service.ShopCalendarGetDueWorkDate(_prepareId, _startDate, _workPeriod);
            // The Ret is serialized with Newtonsoft and sent through Content instead of Json. GET
            // requests are therefore answered too, and the text follows Newtonsoft's formatting.
            return Content(JsonConvert.SerializeObject(_ret));
        }

        /// <summary>
        /// 获取工期 按工作日
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetWorkPeriod()
        {
            Ret _ret = new Ret();
            string _prepareId = Request["id"];
            string _startDate = Request["startdate"];
            string _endDate = Request["enddate"];

            ProjectService _service = new ProjectService();
            _ret = _service.ShopCalendarGetWorkPeriod(_prepareId, _startDate, _endDate);
            return Content(JsonConvert.SerializeObject(_ret));
        }

        /// <summary>
        /// 按工日计算到期日
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ShopCalendarGetDueWorkDateUser()
        {
            Ret _ret = new Ret();
            string _daysAreaId = Request["id"];
            string _startDate = Request["startdate"];
            string _workPeriod = Request["workperiod"];
            string _projId = Request["prjid"];

            ProjectService _service = new ProjectService();

            // Trim is applied only to a non-empty id, because Trim on null would throw. For
            // example, " 12 " becomes "12".
            if (!string.IsNullOrEmpty(_daysAreaId))
            {
                _daysAreaId = _daysAreaId.Trim();
            }
            // Unlike GetDueWorkDate, this call also passes the project id.
            _ret = _service.ShopCalendarGetDueWorkDate_User(_daysAreaId, _startDate, _workPeriod, _projId);
            return Content(JsonConvert.SerializeObject(_ret));
        }

        /// <summary>
        /// Runs the same project and admin checks as Discuz but renders the statistics view. On
        /// failure the tip view gets the failing Ret.
        /// </summary>
        [LoginNeed]
        public ActionResult Statistical()
        {
            Ret _ret = new Ret();
            string _prjid = Request["id"];
            ProjectService _service = new ProjectService();
            _ret = _service.ProjectInfo(_prjid);
            if (_ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = _ret;
                return View("tip");
            }
            ViewData["project"] = _ret.data;
            _ret = _service.ProjectAdmin(_prjid);
            if (_ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = _ret;
                return View("tip");
            }
            UserInfo user = UserSession.CurrentInfo.User;
            List<string> admins = _ret.data;
            if (admins.Contains(user.ID))
            {
                ViewData["admin"] = "1";
            }
            else
            {
                ViewData["admin"] = "0";
            }
            return View("_project_statistical");
        }

        /// <summary>
        /// 统计页-事件进度数量
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult get3TaskCount()
        {
            Ret _ret = new Ret();
            string _prid = Request["id"];
            // s and e are passed as raw strings and may be null. The four statistics actions here
            // share this id/s/e shape and differ only in the service method they call.
            string _s = Request["s"];
            string _e = Request["e"];
            ProjectService _service = new ProjectService();
            _ret = _service.get3TaskCount(_prid, _s, _e);
            return Json(_ret);
        }

        /// <summary>
        /// 一周内到期任务数
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult getTaskover()
        {
            Ret _ret = new Ret();
            string _prid = Request["id"];
            string _s = Request["s"];
            string _e = Request["e"];
            ProjectService _service = new ProjectService();
            _ret = _service.getTaskover(_prid, _s, _e);
            return Json(_ret);
        }

        /// <summary>
        /// 逾期任务统计
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult getTaskdue()
        {
            Ret _ret = new Ret();
            string _prid = Request["id"];
            string _s = Request["s"];
            string _e = Request["e"];
            ProjectService _service = new ProjectService();
            _ret = _service.getTaskdue(_prid, _s, _e);
            return Json(_ret);
        }

        /// <summary>
        /// 统计逾期事件列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult getduelist()
        {
            Ret _ret = new Ret();
            string _prid = Request["id"];
            string _s = Request["s"];
            string _e = Request["e"];
            ProjectService _service = new ProjectService();
            _ret = _service.getduelist(_prid, _s, _e);
            return Json(_ret);
        }

        /// <summary>
        /// 获取任务到期-提醒方式列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult RemindModeList()
        {
            Ret _ret = new Ret();
            ProjectService _service = new ProjectService();
            _ret = _service.RemindModeList();
            return Json(_ret);
        }

        /// <summary>
        /// html5-项目事件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Html_PrjEvent()
        {
            Ret _ret = new Ret();
            string _id = Request["ID"] ?? "";
            // Passes only the ID value to the view, or empty if missing. No service call or lookup
            // happens here.
            ViewData["prjevent_id"] = _id;
            return View("html_prjEvent");
        }
    }
}
