/*
 * Serves the project pages and the JSON endpoints behind them, acting for the user in
 * UserSession.CurrentInfo. Page actions (Index, Panel, Window, Template) fill ViewData from
 * ProjectService, AreaService and per-category counts, then render a view. The JSON actions read
 * form fields, mostly JSON text parsed with JsonConvert, and pass them to ProjectService.
 * UpdProject and ConfigUpdProject first load the stored project, then sync the DMS group, catalog
 * and cabinet with the posted member changes, and only then write the project itself. Every action
 * here is marked LoginNeed, and each creates its own service instances, so no state is shared
 * between requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using taltevo.service;
using talteVo.framework;
using taltevo.work.models;
using Newtonsoft.Json;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        [LoginNeed]
        public ActionResult Index()
        {
            # region 项目标签
            // If the tag list fails, the action returns the failing Ret as JSON instead of the
            // page, so the view never renders without tags.
            Ret _ret = new Ret();
            ProjectService service = new ProjectService();

            _ret = service.GetPMTagList();
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }
            ViewData["tag"] = _ret.data;
            #endregion
            string template = "0";     //是否有创建模板权限
            string _addprj = "0";     //是否有创建项目权限

            // A failed area lookup is tolerated: both flags stay "0", which hides the template and
            // create-project options instead of failing the page.
            AreaService area = new AreaService();
            _ret = area.GetAreaFuncTree("", "moboxwork");
            if (_ret.code == ResultCode.SUCCESS)
            {
                List<AreaAppInfo> _applist = _ret.data;
                // Only whether a matching app exists matters; FirstOrDefault yields null when none
                // has this DefCode, leaving the flag at "0".
                AreaAppInfo _appinfo = _applist.Where(_app => _app.DefCode == "7002").FirstOrDefault();
                AreaAppInfo _managerinfo = _applist.Where(_app => _app.DefCode == "7003").FirstOrDefault();
                if (_appinfo != null)
                {
                    template = "1";
                }
                if (_managerinfo != null)
                {
                    _addprj = "1";
                }
            }

            // The view list is loaded with the fixed argument "1"; on failure the action returns
            // JSON, as it does for the tag list.
            _ret = service.ProjectViewGetList("1");
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }
            ViewData["proviewlist"] = _ret.data;

            ViewData["template"] = template;
            ViewData["addprj"] = _addprj;
            return View();
        }

        /// <summary>
        /// 个人项目-》导航条
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Panel()
        {
            // The three dictionaries share the same keys, so the view can look up title, icon and
            // count for a category by that one key.
            Dictionary<string, string> _titleDic = new Dictionary<string, string>();
            Dictionary<string, string> _iconDic = new Dictionary<string, string>();
            Dictionary<string, string> _numDic = new Dictionary<string, string>();//项目数量

            UserInfo _user = UserSession.CurrentInfo.User;
            // Doubling single quotes keeps a quote in the login ID from ending the quoted literals
            // in the filter strings below; a null ID becomes an empty string.
            string _uid = (_user.ID ?? "").Replace("'", "''");
            // Each filter is one WHERE fragment; Count must return one count per filter, in the
            // same order, because they are read back by position.
            List<string> _filterlist = new List<string>();
            _filterlist.Add("CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_ATTENTION where CN_S_USER_LOGIN='" + _uid + "') and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'");
            _filterlist.Add("CN_S_CREATOR='" + _uid + "'  and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'");
            _filterlist.Add(" (CN_S_PM_ID='" + _uid + "' or CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_MEMBER where CN_S_M_ID='" + _uid + "')) and CN_S_STATE='启动' and CN_C_TEMPLATE!='Y'");
            _filterlist.Add("CN_S_CREATOR='" + _uid + "' and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'");
            _filterlist.Add("CN_S_PM_ID='" + _uid + "' and CN_S_STATE in('新建','启动','审核','暂停') and CN_C_TEMPLATE!='Y'");

            ProjectService projectService = new ProjectService();
            // The result code is not checked, so if data is null or has fewer than five entries
            // the indexing below throws.
            Ret result = projectService.Count(_filterlist);
            List<string> _countlist = result.data;

            _titleDic.Add("0", "关注的项目"); _titleDic.Add("2", "我参与的"); _titleDic.Add("4", "我创建的"); _titleDic.Add("5", "我负责的");
            _iconDic.Add("0", "fs-my_follow"); _iconDic.Add("2", "fs-member"); _iconDic.Add("4", "fs-my_create"); _iconDic.Add("5", "fs-my_create");
            // Keys and positions differ: key "2" reads count 2, key "4" reads count 3 and key "5"
            // reads count 4; count 1 is not shown. Adding or reordering filters means updating
            // this mapping.
            _numDic.Add("0", _countlist[0]); _numDic.Add("2", _countlist[2]); _numDic.Add("4", _countlist[3]); _numDic.Add("5", _countlist[4]);

            ViewData["project_title"] = _titleDic;
            ViewData["project_icon"] = _iconDic;
            ViewData["project_num"] = _numDic;
            return View("_project_panel");
        }

        [LoginNeed]
        public ActionResult Template()
        {
            return View("_project_template");
        }

        /// <summary>
        /// 个人项目-》窗口
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Window()
        {
            // Same pattern as Panel, with three categories: followed, personal and team projects.
            Dictionary<string, string> _titleDic = new Dictionary<string, string>();
            Dictionary<string, string> _iconDic = new Dictionary<string, string>();
            Dictionary<string, string> _numDic = new Dictionary<string, string>();//项目数量

            UserInfo _user = UserSession.CurrentInfo.User;
            string _uid = (_user.ID ?? "").Replace("'", "''");
            List<string> _filterlist = new List<string>();
            _filterlist.Add("CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_ATTENTION where CN_S_USER_LOGIN='" + _uid + "') and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'");
            // Personal projects are ones the user created with type 个人; team projects are type 团队
            // where the user is PM or a member, and only in state 启动.
            _filterlist.Add("CN_S_CREATOR='" + _uid + "' and CN_S_PRJ_TYPE='个人' and CN_S_STATE!='删除' and CN_C_TEMPLATE!='Y'");
            _filterlist.Add("CN_S_PRJ_TYPE='团队' and (CN_S_PM_ID='" + _uid + "' or CN_G_ID in(select CN_G_PRJ_ID from OI_PM_PRJ_MEMBER where CN_S_M_ID='" + _uid + "')) and CN_S_STATE='启动' and CN_C_TEMPLATE!='Y'");

            ProjectService projectService = new ProjectService();
            Ret result = projectService.Count(_filterlist);
            List<string> _countlist = result.data;

            _titleDic.Add("0", "关注的项目"); _titleDic.Add("1", "个人项目"); _titleDic.Add("2", "团队项目");
            _iconDic.Add("0", "fs-my_follow"); _iconDic.Add("1", "fs-person2"); _iconDic.Add("2", "fs-member");
            // Here key and position match: "0", "1" and "2" read counts 0, 1 and 2, so Count must
            // return at least three entries.
            _numDic.Add("0", _countlist[0]); _numDic.Add("1", _countlist[1]); _numDic.Add("2", _countlist[2]);

            ViewData["project_title"] = _titleDic;
            ViewData["project_icon"] = _iconDic;
            ViewData["project_num"] = _numDic;
            return View("_project_window");
        }

        [LoginNeed]
        public ActionResult AddProject()
        {
            Ret ret = new Ret();
            string _req = Request["project"];
            // The "project" field must hold JSON for a ProjectInfo; if it is missing,
            // DeserializeObject gets null and throws.
            ProjectInfo _projectInfo = JsonConvert.DeserializeObject<ProjectInfo>(_req);
            UserInfo _user = UserSession.CurrentInfo.User;

            ProjectService service = new ProjectService();
            // The current user becomes PM only when both ID and name are empty strings; null
            // values fail this test and are passed through as they are.
            if (_projectInfo.CN_S_PM_ID == "" && _projectInfo.CN_S_PM_NAME == "")
            {
                _projectInfo.CN_S_PM_ID = _user.ID;
                _projectInfo.CN_S_PM_NAME = _user.Name;
            }

            ret = service.Add(_projectInfo);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult DelProject()
        {
            Ret ret = new Ret();
            // The id is passed straight to the service; the action itself neither checks it nor
            // checks ownership.
            string id = Request["id"];
            ProjectService service = new ProjectService();

            ret = service.Del(id);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ProjectInfo()
        {
            Ret ret = new Ret();
            string _id = Request["id"];
            ProjectService service = new ProjectService();

            ret = service.ProjectInfo(_id);
            return Json(ret);
        }

        /// <summary>
        /// 更新项目状态
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        [ValidateInput(false)]
        public ActionResult UpdProject()
        {
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _info = Request["req"];
            // A missing "atten" or "process" field falls back to "[]", an empty list; the literal
            // JSON "null" still gives null, which is why _psnlist is null-checked later.
            List<project_atten_psn> _psnlist = JsonConvert.DeserializeObject<List<project_atten_psn>>(Request["atten"] ?? "[]");
            List<ProjectProcessInfo> _processlist = JsonConvert.DeserializeObject<List<ProjectProcessInfo>>(Request["process"] ?? "[]");
            string _extattr = Request["extattr"];
            // "extattr" has no fallback, so a request without it makes DeserializeObject throw.
            ExtattrInfo _extinfo = JsonConvert.DeserializeObject<ExtattrInfo>(_extattr);

            ProjectInfo _postdata = JsonConvert.DeserializeObject<ProjectInfo>(_info); //上传的数据
            // The description arrives URL-encoded inside the JSON and is decoded here, before any
            // service sees it.
            _postdata.CN_S_DESC = HttpUtility.UrlDecode(_postdata.CN_S_DESC);
            ProjectService projectService = new ProjectService();

            // The stored project supplies the group ID, cabinet, old PM and project roles that the
            // DMS steps and type "3" entries below rely on.
            _ret = projectService.ProjectInfo(_id);
            if (_ret.code != ResultCode.SUCCESS)
            {
                _ret.msg = "更新项目失败，" + _ret.msg;
                return Json(_ret);
            }
            ProjectInfo _proinfo = _ret.data;

            DMSService dmsService = new DMSService();
            // Each step below returns at once on failure, and nothing here undoes earlier steps,
            // so DMS changes already made stay in place when a later step fails.
            if (_postdata.rel_add != null)   //添加项目人员权限
            {
                List<DMSGroupMemberInfo> _memberlist = new List<DMSGroupMemberInfo>();
                List<DMSAceInfo> _acelist = new List<DMSAceInfo>();
                foreach (ProjectRelPsnInfo _psn in _postdata.rel_add)
                {
                    _memberlist.Add(new DMSGroupMemberInfo() { Login = _psn.CN_S_M_ID, Name = _psn.CN_S_M_NAME, Type = "0" });//1  添加工作组成员
                    _acelist.Add(new DMSAceInfo() { EmType = "0", EmID = _psn.CN_S_M_ID, EmName = _psn.CN_S_M_NAME, Permit = "0x0020" });
                }
                // The count check skips the DMS call when rel_add is an empty array.
                if (_memberlist.Count > 0)
                {
                    _ret = dmsService.AddGroupMember(_proinfo.CN_G_GROUP_ID, _memberlist);  //添加项目工作组成员
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        _ret.msg = "更新项目失败，" + _ret.msg;
                        return Json(_ret);
                    }
                }
            }

            if (_postdata.rel_del != null)      //删除项目人员权限
            {
                List<string> _loginlist = new List<string>();
                List<DMSAceInfo> _acelist = new List<DMSAceInfo>();
                foreach (ProjectRelPsnInfo _psn in _postdata.rel_del)
                {
                    _loginlist.Add(_psn.CN_S_M_ID);
                    _acelist.Add(new DMSAceInfo() { EmType = "0", EmID = _psn.CN_S_M_ID, EmName = _psn.CN_S_M_NAME, Permit = "0x0020" });
                }
                if (_loginlist.Count > 0)
                {
                    // Logins are joined with ";" into one string, so removing "u1" and "u2" sends
                    // "u1;u2" in a single call.
                    _ret = dmsService.DelGroupMember(_proinfo.CN_G_GROUP_ID, string.Join(";", _loginlist.ToArray()));  //删除项目工作组成员
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        _ret.msg = "更新项目失败，" + _ret.msg;
                        return Json(_ret);
                    }
                    // The ACEs are removed from the project cabinet's catalog with an empty second
                    // argument, and only after group removal has succeeded.
                    _ret = dmsService.DelCatalogAce(_proinfo.CN_G_CABINET, "", _acelist);  //删除项目分类权限
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        _ret.msg = "更新项目失败，" + _ret.msg;
                        return Json(_ret);
                    }
                }
            }

            // Cabinet admin is updated only when the PM changes and the posted cabinet is
            // non-empty; it uses the stored cabinet and name with the posted PM.
            if (_proinfo.CN_S_PM_ID != _postdata.CN_S_PM_ID && !string.IsNullOrEmpty(_postdata.CN_G_CABINET))
            {
                _ret = dmsService.UpdateCabinetAdmin(_proinfo.CN_G_CABINET, _proinfo.CN_S_NAME, _postdata.CN_S_PM_ID, _postdata.CN_S_PM_NAME);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "更新项目失败，" + _ret.msg;
                    return Json(_ret);
                }
            }

            RoleService roleService = new RoleService();
            // The followers dictionary is keyed by trimmed login, so the first name seen for a
            // login wins. For example, a direct entry " u1 "/"A" plus a role holding u1 and u2
            // gives {u1: "A", u2: role name}.
            Dictionary<string, string> _atttenlist = new Dictionary<string, string>();
            if (_psnlist != null)
            {
                foreach (project_atten_psn _psn in _psnlist)
                {
                    // Type "0" is one person given directly; calling Trim needs id and name to be
                    // non-null.
                    if (_psn.type == "0" && !_atttenlist.ContainsKey(_psn.id.Trim()))
                    {
                        _atttenlist.Add(_psn.id.Trim(), _psn.name.Trim());
                    }
                    if (_psn.type == "2")
                    {
                        // Type "2" expands to the members of a role from RoleService; a failing
                        // lookup aborts the whole update with that Ret.
                        Ret _roleret = roleService.GetRoleMember(_psn.id);
                        if (_roleret.code != ResultCode.SUCCESS)
                        {
                            return Json(_roleret);
                        }
                        List<RoleMemberInfo> _memberlist = _roleret.data;
                        foreach (RoleMemberInfo _member in _memberlist)
                        {
                            if (!_atttenlist.ContainsKey(_member.Login.Trim()))
                            {
                                _atttenlist.Add(_member.Login.Trim(), _member.Name.Trim());
                            }
                        }
                    }
                    if (_psn.type == "3")
                    {
                        // Type "3" looks the role up among the stored project's roles, so
                        // _proinfo.role must be non-null whenever such an entry is posted; an
                        // unknown role ID adds nobody.
                        ProjectRoleInfo _projectrole = _proinfo.role.Where(_role => _role.CN_G_ID == _psn.id).FirstOrDefault();
                        if (_projectrole != null && _projectrole.psn != null)
                        {
                            foreach (ProjectRolePsnInfo _add in _projectrole.psn)
                            {
                                if (!_atttenlist.ContainsKey(_add.CN_S_M_ID.Trim()))
                                {
                                    _atttenlist.Add(_add.CN_S_M_ID.Trim(), _add.CN_S_M_NAME.Trim());
                                }
                            }
                        }
                        continue;
                    }
                }
            }
            // The followers, then the processes, then the project fields are saved in order, each
            // only if the step before it succeeded; the response is the result of Upd.
            _ret = projectService.AddProjectAtten(_id, _atttenlist);
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }

            _ret = projectService.AddProjectProcess(_id, _processlist);
            if (_ret.code != ResultCode.SUCCESS)
            {
                return Json(_ret);
            }

            _ret = projectService.Upd(_id, _postdata, _extinfo);

            return Json(_ret);

        }

        /// <summary>
        /// 更新项目配置状态
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        [ValidateInput(false)]
        public ActionResult ConfigUpdProject()
        {
            // Takes the same inputs as UpdProject plus "type", which chooses which part of the
            // configuration is saved after the shared DMS steps.
            Ret _ret = new Ret();
            string _id = Request["id"];
            string _info = Request["req"];
            string _type = Request["type"];

            // The "req" field is required JSON; its description is URL-decoded here, as it is in
            // UpdProject.
            ProjectInfo _postdata = JsonConvert.DeserializeObject<ProjectInfo>(_info); //上传的数据
            _postdata.CN_S_DESC = HttpUtility.UrlDecode(_postdata.CN_S_DESC);
            ProjectService projectService = new ProjectService();

            // _ret keeps the result of the last step that ran, so for a type other than "0" this,
            // or the last DMS result, is what the response carries.
            _ret = projectService.ProjectInfo(_id);
            if (_ret.code != ResultCode.SUCCESS)
            {
                _ret.msg = "更新项目失败，" + _ret.msg;
                return Json(_ret);
            }
            ProjectInfo _proinfo = _ret.data;

            DMSService dmsService = new DMSService();
            // Group membership, catalog ACE removal and the cabinet admin change run for every
            // type, with the same rules and early returns as in UpdProject.
            if (_postdata.rel_add != null)   //添加项目人员权限
            {
                List<DMSGroupMemberInfo> _memberlist = new List<DMSGroupMemberInfo>();
                List<DMSAceInfo> _acelist = new List<DMSAceInfo>();
                foreach (ProjectRelPsnInfo _psn in _postdata.rel_add)
                {
                    _memberlist.Add(new DMSGroupMemberInfo() { Login = _psn.CN_S_M_ID, Name = _psn.CN_S_M_NAME, Type = "0" });//1  添加工作组成员
                    _acelist.Add(new DMSAceInfo() { EmType = "0", EmID = _psn.CN_S_M_ID, EmName = _psn.CN_S_M_NAME, Permit = "0x0020" });
                }
                if (_memberlist.Count > 0)
                {
                    _ret = dmsService.AddGroupMember(_proinfo.CN_G_GROUP_ID, _memberlist);  //添加项目工作组成员
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        _ret.msg = "更新项目失败，" + _ret.msg;
                        return Json(_ret);
                    }

                }
            }

            if (_postdata.rel_del != null)      //删除项目人员权限
            {
                List<string> _loginlist = new List<string>();
                List<DMSAceInfo> _acelist = new List<DMSAceInfo>();
                foreach (ProjectRelPsnInfo _psn in _postdata.rel_del)
                {
                    _loginlist.Add(_psn.CN_S_M_ID);
                    _acelist.Add(new DMSAceInfo() { EmType = "0", EmID = _psn.CN_S_M_ID, EmName = _psn.CN_S_M_NAME, Permit = "0x0020" });
                }
                if (_loginlist.Count > 0)
                {
                    // Logins are joined with ";" here as well, one call per request.
                    _ret = dmsService.DelGroupMember(_proinfo.CN_G_GROUP_ID, string.Join(";", _loginlist.ToArray()));  //删除项目工作组成员
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        _ret.msg = "更新项目失败，" + _ret.msg;
                        return Json(_ret);
                    }
                    _ret = dmsService.DelCatalogAce(_proinfo.CN_G_CABINET, "", _acelist);  //删除项目分类权限
                    if (_ret.code != ResultCode.SUCCESS)
                    {
                        _ret.msg = "更新项目失败，" + _ret.msg;
                        return Json(_ret);
                    }
                }
            }

            if (_proinfo.CN_S_PM_ID != _postdata.CN_S_PM_ID && !string.IsNullOrEmpty(_postdata.CN_G_CABINET))
            {
                _ret = dmsService.UpdateCabinetAdmin(_proinfo.CN_G_CABINET, _proinfo.CN_S_NAME, _postdata.CN_S_PM_ID, _postdata.CN_S_PM_NAME);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    _ret.msg = "更新项目失败，" + _ret.msg;
                    return Json(_ret);
                }
            }

            // Type "1" rebuilds the followers from "atten", using the same type "0"/"2"/"3"
            // expansion and trimmed-login dedup as UpdProject.
            if (_type == "1")//更新项目关注对象
            {
                List<project_atten_psn> _psnlist = JsonConvert.DeserializeObject<List<project_atten_psn>>(Request["atten"] ?? "[]");
                RoleService roleService = new RoleService();
                Dictionary<string, string> _atttenlist = new Dictionary<string, string>();
                if (_psnlist != null)
                {
                    foreach (project_atten_psn _psn in _psnlist)
                    {
                        if (_psn.type == "0" && !_atttenlist.ContainsKey(_psn.id.Trim()))
                        {
                            _atttenlist.Add(_psn.id.Trim(), _psn.name.Trim());
                        }
                        if (_psn.type == "2")
                        {
                            Ret _roleret = roleService.GetRoleMember(_psn.id);
                            if (_roleret.code != ResultCode.SUCCESS)
                            {
                                return Json(_roleret);
                            }
                            List<RoleMemberInfo> _memberlist = _roleret.data;
                            foreach (RoleMemberInfo _member in _memberlist)
                            {
                                if (!_atttenlist.ContainsKey(_member.Login.Trim()))
                                {
                                    _atttenlist.Add(_member.Login.Trim(), _member.Name.Trim());
                                }
                            }
                        }
                        if (_psn.type == "3")
                        {
                            // As in UpdProject, a type "3" entry needs the stored project's role
                            // list to be non-null.
                            ProjectRoleInfo _projectrole = _proinfo.role.Where(_role => _role.CN_G_ID == _psn.id).FirstOrDefault();
                            if (_projectrole != null && _projectrole.psn != null)
                            {
                                foreach (ProjectRolePsnInfo _add in _projectrole.psn)
                                {
                                    if (!_atttenlist.ContainsKey(_add.CN_S_M_ID.Trim()))
                                    {
                                        _atttenlist.Add(_add.CN_S_M_ID.Trim(), _add.CN_S_M_NAME.Trim());
                                    }
                                }
                            }
                            continue;
                        }
                    }
                }
                // Only this branch saves followers; processes and extattr are not read by this
                // action.
                _ret = projectService.AddProjectAtten(_id, _atttenlist);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    return Json(_ret);
                }
            }

            // Type "3" passes the posted ProjectInfo to UpdPrjAp and returns early only on
            // failure.
            if (_type == "3")//更新项目高级选项
            {
                _ret = projectService.UpdPrjAp(_id, _postdata);
                if (_ret.code != ResultCode.SUCCESS)
                {
                    return Json(_ret);
                }
            }

            // Type "0" also needs "pinfo", a JSON list of UpdPrjInfo; its result is returned as it
            // is, success or failure.
            if (_type == "0")//更新项目基本信息
            {
                string _infos = Request["pinfo"];
                // If "pinfo" is missing, DeserializeObject gets null and throws, so this branch
                // requires the field.
                List<UpdPrjInfo> _pinfo = JsonConvert.DeserializeObject<List<UpdPrjInfo>>(_infos);
                _ret = projectService.ConfigUpd(_id, _postdata, _pinfo);
            }

            return Json(_ret);

        }

        /// <summary>
        /// 更新项目阶段分析
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectRefreshPhaseAnalysis()
        {
            Ret _ret = new Ret();
            // The id goes to the service unchanged and the service's Ret is returned as JSON.
            string _id = Request["id"];
            ProjectService projectService = new ProjectService();
            _ret = projectService.ProjectRefreshPhaseAnalysis(_id);
            return Json(_ret);
        }
    }
}
