/*
 * Serves the task-template screens of an MVC app. Three view actions fill ViewData with the app's
 * icon and name from AreaService and render a view. The remaining actions read request fields,
 * deserialize JSON payloads with Newtonsoft.Json, call TaskTemplateService (or DMSService or
 * SysAdminService) and return the service's Ret as JSON. The two template list actions build a
 * WHERE string scoped to the signed-in user, fetch one page of top-level templates, then query
 * each one's children and flatten parents and children into a jqGrid tree-grid payload. The
 * controller has no fields, so no state is kept between requests, and each action creates its own
 * service instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using TalteVo.Services;

using TalteVo.Services.TaskTemplate;
using TalteVo.Web.Models;


using TalteVo.Web.Framework;

using Newtonsoft.Json;

namespace TalteVo.Web.controllers.tasktemplate
{
    /// <summary>
    /// Most actions carry LoginNeed and read the current user from UserSession; the view actions
    /// tasktemplate, tasktemplateManage and taskBackstage do not carry it.
    /// </summary>
    public class TaskTemplateController : Controller
    {
        //任务模板页面
        public ActionResult tasktemplate()
        {
            // appid is passed to GetAppInfo as given, so a missing parameter goes through as null.
            string appid = Request["appid"];
            AreaService areaService = new AreaService();
            Ret ret = areaService.GetAppInfo(appid);
            // ret.data is treated as a sequence of AppInfo. With several entries the last one's
            // icon and name win, because each pass overwrites the same ViewData keys; an empty
            // sequence leaves both keys unset for the view.
            foreach (AppInfo appInfo in (IEnumerable<dynamic>)ret.data)
            {
                ViewData["ret_appicon"] = appInfo.ImgFontStyle;
                ViewData["ret_appname"] = appInfo.Name;
            }
            return View();
        }


        //任务模板页面
        [LoginNeed]
        public ActionResult TaskTemplateList()
        {
            // This initial Ret is replaced by the service result further down.
            Services.Ret ret = new Services.Ret();
            UserInfo user = UserSession.CurrentInfo.User;
            // Missing page and psize default to 1 and 20; a non-numeric value makes
            // Convert.ToInt32 throw a FormatException.
            int page = Convert.ToInt32(Request["page"] ?? "1");
            int psize = Convert.ToInt32(Request["psize"] ?? "20");
            // The base filter keeps only templates edited by the current user and leaves out rows
            // in the '启用' and '废止' states, whereas TaskTemplateManageList keeps those and leaves
            // out '编辑'.
            string where = "CN_S_STATE<>'启用' and CN_S_STATE<>'废止' and CN_S_EDITOR_ID ='" + user.ID + "'";
            // pid defaults to an empty string, so with no pid the query asks for rows whose parent
            // id is empty, i.e. top-level templates.
            string pid = Request["tasktemplate_pid"] ?? "";
            string name = Request["tasktemplate_name"];
            string code = Request["tasktemplate_code"];
            string state = Request["tasktemplate_state"];
            string app = Request["app"];
            string sidx = Request["sidx"];
            string ord = Request["sord"];
            // A given pid has its single quotes doubled before it goes inside the quoted SQL
            // literal, so a'b becomes a''b.
            if (!string.IsNullOrEmpty(pid))
            {
                where = where + " and CN_G_PTASK_ID ='" + pid.Replace("'", "''") + "'";
            }
            else
            {
                where = where + " and CN_G_PTASK_ID =''";
            }
            // The incoming sort direction is inverted: 'asc' becomes 'desc', and 'desc', null or
            // any other value becomes 'asc'.
            if (ord == "asc")
            {
                ord = "desc";
            }
            else
            {
                ord = "asc";
            }
            TaskTemplateService service = new TaskTemplateService();
            // code fills the service's third filter argument, and the sort column falls back to
            // CN_T_CREATE when sidx is empty.
            ret = service.TaskTemplateList(where, name, code, state, page, psize, string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, ord);

            // rows is the flat output in display order; rows_new buffers the children of the
            // current top-level template so they can be appended right after it.
            var rows = new List<Object>();
            var rows_new = new List<Object>();
            jqgrid_json json = new jqgrid_json();

            string row_id = "";

            // On failure the grid object stays empty and is still returned as JSON.
            if (ret.code == ResultCode.SUCCESS)
            {
                // Each top-level template on the page triggers one more service call for rows
                // whose parent id is its id, under the same user and state limits, so a page of 20
                // templates costs 21 service calls.
                foreach (TaskTemplateInfo info in (IEnumerable<dynamic>)ret.data.Body)
                {
                    where = "CN_S_STATE<>'启用' and CN_S_STATE<>'废止' "+"and CN_G_PTASK_ID ='" + info.CN_G_ID + "' and CN_S_EDITOR_ID ='" + user.ID + "'";
                    Ret subRet = service.GetTaskTemplate(where, "1", 0, true, "");
                    row_id = info.CN_G_ID;
                    // The variable expanded holds "0" and becomes the parent row's level, so
                    // top-level rows report level "0", parent "" and expanded false.
                    var expanded = "0";
                    var parent = "";
                    // isLeaf starts true and turns false as soon as one child row comes back, so a
                    // template with no children renders as a leaf.
                    var isLeaf = true;

                    // Each child becomes a row with the same columns as its parent, taking level,
                    // parent and isLeaf from the child record itself so the grid can nest it.
                    foreach (TaskTemplateInfo stu in (IEnumerable<dynamic>)subRet.data)
                    {
                        if (stu.CN_G_PTASK_ID == row_id)
                        {
                            row_id = stu.CN_G_ID;
                            // loaded = true with expanded = false tells the jqGrid tree grid the
                            // node's data is already present but starts collapsed.
                            var v1 = new { col1 = stu.CN_G_ID, col12 = stu.CN_S_STATE, col2 = stu.CN_S_NAME, col3 = stu.CN_S_TASK_CLS_CODE, col4 = stu.CN_S_TASK_CLS, col5 = stu.CN_S_CREATOR, col6 = stu.CN_T_CREATE, col7 = stu.CN_T_MODIFY, col8 = stu.CN_S_NOTE, col9 = stu.CN_G_PTASK_ID, info = stu, level = stu.level, parent = stu.CN_G_PTASK_ID, isLeaf = stu.isLeaf, expanded = false, loaded = true };
                            rows_new.Add(v1);
                        }
                        else
                        {
                            row_id = stu.CN_G_ID;
                            var v2 = new { col1 = stu.CN_G_ID, col12 = stu.CN_S_STATE, col2 = stu.CN_S_NAME, col3 = stu.CN_S_TASK_CLS_CODE, col4 = stu.CN_S_TASK_CLS, col5 = stu.CN_S_CREATOR, col6 = stu.CN_T_CREATE, col7 = stu.CN_T_MODIFY, col8 = stu.CN_S_NOTE, col9 = stu.CN_G_PTASK_ID, info = stu, level = stu.level, parent = stu.CN_G_PTASK_ID, isLeaf = stu.isLeaf, expanded = false, loaded = true };
                            rows_new.Add(v2);
                        }
                        isLeaf = false;
                    }

                    // The parent row is added before its buffered children so the grid meets each
                    // node ahead of its subtree.
                    var v = new { col1 = info.CN_G_ID, col12 = info.CN_S_STATE, col2 = info.CN_S_NAME, col3 = info.CN_S_TASK_CLS_CODE, col4 = info.CN_S_TASK_CLS, col5 = info.CN_S_CREATOR, col6 = info.CN_T_CREATE, col7 = info.CN_T_MODIFY, col8 = info.CN_S_NOTE, col9 = info.CN_G_PTASK_ID, info = info, level = expanded, parent = parent, isLeaf = isLeaf, expanded = false, loaded = true };
                    rows.Add(v);

                    // Clearing the buffer after copying keeps one template's children from being
                    // repeated under the next template.
                    if (rows_new.Count > 0)
                    {
                        foreach (var v_row in rows_new)
                        {
                            rows.Add(v_row);
                        }
                        rows_new.Clear();
                    }


                }

                // total and page come from the service's paging of top-level templates, while
                // records counts every row sent; e.g. two templates where the first has three
                // children give rows P1, c1, c2, c3, P2 and records "5".
                json.total = ret.data.TotalPages;
                json.records = rows.Count.ToString();
                json.page = ret.data.CurPage;
                json.rows = rows;
                // sessionid carries the requested sort column back to the client.
                json.sessionid = sidx;
            }

            // JsonRequestBehavior is left at its default, so GET requests to this action are
            // refused.
            return new JsonResult { Data = json };
        }

        //任务模板管理页面
        [LoginNeed]
        public ActionResult TaskTemplateManageList()
        {
            Services.Ret ret = new Services.Ret();
            UserInfo user = UserSession.CurrentInfo.User;
            int page = Convert.ToInt32(Request["page"] ?? "1");
            int psize = Convert.ToInt32(Request["psize"] ?? "20");
            // The management view keeps the current user's templates in any state other than '编辑'.
            string where = "CN_S_STATE<>'编辑' and CN_S_EDITOR_ID ='" + user.ID + "'";
            string pid = Request["tasktemplate_pid"] ?? "";
            string name = Request["tasktemplate_name"];
            // andwhere is a raw condition string from the client and reaches the service only
            // after SqlCondition.IsSafe accepts it.
            string andwhere = Request["andwhere"];
            string state = Request["tasktemplate_state"];
            string app = Request["app"];
            string sidx = Request["sidx"];
            string ord = Request["sord"];
            if (!string.IsNullOrEmpty(pid))
            {
                where = where + " and CN_G_PTASK_ID ='" + pid.Replace("'", "''") + "'";
            }
            else
            {
                where = where + " and CN_G_PTASK_ID =''";
            }
            if (ord == "asc")
            {
                ord = "desc";
            }
            else
            {
                ord = "asc";
            }
            // A condition rejected by IsSafe ends the request with PARAM_ERROR before any query
            // runs.
            if (!ValdaNex.SqlCondition.IsSafe(andwhere)) return new JsonResult { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：andwhere") };
            TaskTemplateService service = new TaskTemplateService();
            // andwhere fills the argument slot that the editing list uses for its code filter.
            ret = service.TaskTemplateList(where, name, andwhere, state, page, psize, string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, ord);

            var rows = new List<Object>();
            var rows_new = new List<Object>();
            jqgrid_json json = new jqgrid_json();

            string row_id = "";

            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (TaskTemplateInfo info in (IEnumerable<dynamic>)ret.data.Body)
                {
                    where = "CN_S_STATE<>'编辑' "+"and CN_G_PTASK_ID ='" + info.CN_G_ID + "' and CN_S_EDITOR_ID ='" + user.ID + "'";
                    // Children are fetched with GetTaskTemplateManage, which also receives the
                    // state filter from the request.
                    Ret subRet = service.GetTaskTemplateManage(where, state, "1", 0, true, "");
                    row_id = info.CN_G_ID;
                    var expanded = "0";
                    var parent = "";
                    var isLeaf = true;

                    foreach (TaskTemplateInfo stu in (IEnumerable<dynamic>)subRet.data)
                    {
                        if (stu.CN_G_PTASK_ID == row_id)
                        {
                            row_id = stu.CN_G_ID;
                            // Rows here add col6_2 with the editor's name; otherwise the tree is
                            // built the same way as in TaskTemplateList.
                            var v1 = new { col1 = stu.CN_G_ID, col12 = stu.CN_S_STATE, col2 = stu.CN_S_NAME, col3 = stu.CN_S_TASK_CLS_CODE, col4 = stu.CN_S_TASK_CLS, col5 = stu.CN_S_CREATOR, col6 = stu.CN_T_CREATE, col6_2 = stu.CN_S_EDITOR_NAME, col7 = stu.CN_T_MODIFY, col8 = stu.CN_S_NOTE, col9 = stu.CN_G_PTASK_ID, info = stu, level = stu.level, parent = stu.CN_G_PTASK_ID, isLeaf = stu.isLeaf, expanded = false, loaded = true };
                            rows_new.Add(v1);
                        }
                        else
                        {
                            row_id = stu.CN_G_ID;
                            var v2 = new { col1 = stu.CN_G_ID, col12 = stu.CN_S_STATE, col2 = stu.CN_S_NAME, col3 = stu.CN_S_TASK_CLS_CODE, col4 = stu.CN_S_TASK_CLS, col5 = stu.CN_S_CREATOR, col6 = stu.CN_T_CREATE, col6_2 = stu.CN_S_EDITOR_NAME, col7 = stu.CN_T_MODIFY, col8 = stu.CN_S_NOTE, col9 = stu.CN_G_PTASK_ID, info = stu, level = stu.level, parent = stu.CN_G_PTASK_ID, isLeaf = stu.isLeaf, expanded = false, loaded = true };
                            rows_new.Add(v2);
                        }
                        isLeaf = false;
                    }

                    var v = new { col1 = info.CN_G_ID, col12 = info.CN_S_STATE, col2 = info.CN_S_NAME, col3 = info.CN_S_TASK_CLS_CODE, col4 = info.CN_S_TASK_CLS, col5 = info.CN_S_CREATOR, col6 = info.CN_T_CREATE, col6_2 = info.CN_S_EDITOR_NAME, col7 = info.CN_T_MODIFY, col8 = info.CN_S_NOTE, col9 = info.CN_G_PTASK_ID, info = info, level = expanded, parent = parent, isLeaf = isLeaf, expanded = false, loaded = true };
                    rows.Add(v);


                    if (rows_new.Count > 0)
                    {
                        foreach (var v_row in rows_new)
                        {
                            rows.Add(v_row);
                        }
                        rows_new.Clear();
                    }
                }

                json.total = ret.data.TotalPages;
                // As above, records counts parents plus children on this page, not rows across all
                // pages.
                json.records = rows.Count.ToString();
                json.page = ret.data.CurPage;
                json.rows = rows;
                json.sessionid = sidx;
            }

            return new JsonResult { Data = json };
        }

        //获取附件信息
        [LoginNeed]
        public ActionResult TaskAttachGetInfo()
        {
            Ret ret = new Ret();
            // id reaches the service as given, with no null or empty check in this action.
            string id = Request["id"];


            TaskTemplateService service = new TaskTemplateService();

            ret = service.TaskAttachGetInfo(id);

            return Json(ret);

        }



        //任务模板页面
        [LoginNeed]
        public ActionResult CabinetList()
        {
            Ret ret = new Ret();

            string type_par = Request["type"];

            DMSService DMSService = new DMSService();

            // type is forwarded to GetDMSList as the ntype member of an anonymous object.
            var param = new
            {
                ntype = type_par
            };


            ret = DMSService.GetDMSList(param);

            // Success and failure both return the Ret as JSON, so callers read ret.code to tell
            // them apart.
            if (ret.code == ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            else
            {
                return Json(ret);
            }
        }

        //任务模板文件处理
        [LoginNeed]
        public ActionResult TaskTemplate_ProFile()
        {
            Ret ret = new Ret();
            // A missing req becomes "{}", which deserializes to an info object with default
            // members rather than null.
            string req = Request["req"] ?? "{}";

            TaskTemplateService service = new TaskTemplateService();

            TaskTemplate_ProFileInfo info = JsonConvert.DeserializeObject<TaskTemplate_ProFileInfo>(req);

            // The FILE_SERVER app setting is read on every request and handed to the service; it
            // is null when the setting is absent.
            string FILE_SERVER = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
            ret = service.TaskTemplate_ProFile(info, FILE_SERVER);

            return Json(ret);
        }


        //获取提醒方式列表
        [LoginNeed]
        public ActionResult RemindModeList()
        {
            Ret ret = new Ret();

            SysAdminService service = new SysAdminService();

            // Reminder modes come from SysAdminService rather than TaskTemplateService.
            ret = service.RemindModeList();

            return Json(ret);
        }

        //新增任务模板
        [LoginNeed]
        [ValidateInput(false)]
        public ActionResult addTaskTemplate(string req)
        {
            Ret ret = new Ret();
            // upfile is a JSON array of attachments; ValidateInput(false) on this action stops
            // request validation from blocking markup in the posted fields.
            string upfile = Request["upfile"];

            TaskTemplateService service = new TaskTemplateService();

            // A null req makes JsonConvert throw; the JSON literal null gives a null list, and the
            // foreach below then throws.
            List<TaskTemplateInfo> listTask = JsonConvert.DeserializeObject<List<TaskTemplateInfo>>(req);
            foreach (TaskTemplateInfo info in listTask)
            {
                // CN_S_DESC arrives URL-encoded and is decoded in place, so %3Cp%3E becomes <p>
                // and a + becomes a space.
                info.CN_S_DESC = HttpUtility.UrlDecode(info.CN_S_DESC);
            }

            List<TaskAttachInfo> listFile = JsonConvert.DeserializeObject<List<TaskAttachInfo>>(upfile);

            // The templates and their attachment list go to the service together in one call.
            ret = service.AddTaskTemplate(listTask, listFile);

            return Json(ret);
        }

        //修改任务模板
        [LoginNeed]
        [ValidateInput(false)]
        public ActionResult updTaskTemplate(string req)
        {
            Ret ret = new Ret();
            string upfile = Request["upfile"];
            // upfile_del is deserialized the same way as upfile and passed to the service as a
            // separate third list.
            string upfile_del = Request["upfile_del"];

            TaskTemplateService service = new TaskTemplateService();
            List<TaskTemplateInfo> listTask = JsonConvert.DeserializeObject<List<TaskTemplateInfo>>(req);

            foreach (TaskTemplateInfo info in listTask)
            {
                // Same in-place URL decoding of CN_S_DESC as in addTaskTemplate.
                info.CN_S_DESC = HttpUtility.UrlDecode(info.CN_S_DESC);
            }

            List<TaskAttachInfo> listFile = JsonConvert.DeserializeObject<List<TaskAttachInfo>>(upfile);

            List<TaskAttachInfo> listFile_del = JsonConvert.DeserializeObject<List<TaskAttachInfo>>(upfile_del);

            ret = service.UpdTaskTemplate(listTask, listFile, listFile_del);

            return Json(ret);
        }


        //删除任务模板
        [LoginNeed]
        public ActionResult DelTaskTemplate()
        {
            Ret ret = new Ret();
            // taskTemplate_id carries a JSON array of template objects, not a bare id, and is
            // deserialized into a list.
            string req = Request["taskTemplate_id"];

            TaskTemplateService Service = new TaskTemplateService();

            List<TaskTemplateInfo> info = JsonConvert.DeserializeObject<List<TaskTemplateInfo>>(req);

            ret = Service.DelTaskTemplate(info);

            return Json(ret);
        }

        //任务模板上报
        [LoginNeed]
        public ActionResult SendToTaskTemplate()
        {
            Ret ret = new Ret();
            // task_id likewise carries a JSON array of templates; the recipient id, name and type
            // are passed on as plain strings.
            string taskTemplate_info = Request["task_id"];
            string sendTo_id = Request["sendTo_id"];
            string sendTo_name = Request["sendTo_name"];
            string type = Request["type"];
            TaskTemplateService Services = new TaskTemplateService();

            List<TaskTemplateInfo> info = JsonConvert.DeserializeObject<List<TaskTemplateInfo>>(taskTemplate_info);

            ret = Services.SendToTaskTemplate(info, sendTo_id, sendTo_name, type);

            return Json(ret);
        }

        //任务模板提交
        [LoginNeed]
        public ActionResult SubmitTaskTemplate()
        {
            Ret ret = new Ret();
            string req = Request["task_id"];

            TaskTemplateService Service = new TaskTemplateService();

            // The payload is deserialized as a list, so even a single template must be sent inside
            // a JSON array.
            List<TaskTemplateInfo> info = JsonConvert.DeserializeObject<List<TaskTemplateInfo>>(req);

            ret = Service.SubmitTaskTemplate(info);

            return Json(ret);
        }

        //任务模板页面
        public ActionResult tasktemplateManage()
        {
            // Same app lookup as tasktemplate; only the rendered view differs, since View() picks
            // the view by action name.
            string appid = Request["appid"];

            AreaService areaService = new AreaService();
            Ret ret = areaService.GetAppInfo(appid);
            foreach (AppInfo appInfo in (IEnumerable<dynamic>)ret.data)
            {
                ViewData["ret_appicon"] = appInfo.ImgFontStyle;
                ViewData["ret_appname"] = appInfo.Name;
            }
            return View();
        }

        //任务启用
        [LoginNeed]
        public ActionResult StateTaskTemplate()
        {
            Ret ret = new Ret();
            string req = Request["taskTemp"];
            TaskTemplateService service = new TaskTemplateService();
            // Unlike the other write actions, taskTemp here is a single JSON object rather than an
            // array.
            TaskTemplateInfo info = JsonConvert.DeserializeObject<TaskTemplateInfo>(req);
            ret = service.StateTaskTemplate(info);
            return Json(ret);
        }

        //任务报审
        [LoginNeed]
        public ActionResult ToExamineTaskTemplate()
        {
            Ret ret = new Ret();
            string req = Request["taskTemp"];

            TaskTemplateService service = new TaskTemplateService();
            // taskTemp is a JSON array here, unlike in StateTaskTemplate.
            List<TaskTemplateInfo> info = JsonConvert.DeserializeObject<List<TaskTemplateInfo>>(req);
            ret = service.ToExamineTaskTemplate(info);
            return Json(ret);
        }

        [LoginNeed]
        //目录树点击查询
        public ActionResult tree_TaskTempCatalogGetList()
        {
            var json = new List<object>();
            TaskTemplateService service = new TaskTemplateService();
            string lid = Request["id"];

            // A missing id goes to the service as null; only the pid reported for the returned
            // nodes falls back to "0".
            Ret ret = service.TaskTempCatalogGetList(lid);
            List<TaskTemplateCatalogInfo> info = null;
            if (ret.code == ResultCode.SUCCESS)
            {
                // On success ret.data is a JSON string; it is parsed into catalog nodes and then
                // replaced by a sequence ordered by Order.
                info = JsonConvert.DeserializeObject<List<TaskTemplateCatalogInfo>>(ret.data);
                ret.data = info.OrderBy(x => x.Order);
                // OrderBy is deferred, so the sort runs when this loop enumerates the sequence.
                foreach (TaskTemplateCatalogInfo catalog in ret.data)
                {
                    // With no id the nodes are reported under pid "0", the tree root.
                    if (string.IsNullOrEmpty(lid)) lid = "0";
                    // SubCount arrives as a string; any value other than "0", null included, marks
                    // the node as having children.
                    bool isParent = catalog.SubCount != "0";
                    // Every node gets the same book icon, resolved to an app-relative URL.
                    string icon = Url.Content("~/themes/default/images/book.png");
                    json.Add(new
                    {
                        id = catalog.ID,
                        pid = lid,
                        name = catalog.Name,
                        info = catalog,
                        children = isParent,
                        icon = icon
                    });
                }
            }
            // The list is serialized to a JSON string first, so the response body is a
            // JSON-encoded string that the client has to parse again.
            return new JsonResult { Data = JsonConvert.SerializeObject(json) };
        }

        //目录树新建
        [LoginNeed]
        public ActionResult TaskTempCatalogCreate()
        {
            Ret ret = new Ret();
            string catalog_id = Request["catalog_id"];
            string parentId = Request["parentId"];
            string inheritACE = Request["inheritACE"];
            string code = Request["code"];
            string name = Request["name"];
            string order = Request["order"];
            string hasAce = Request["hasAce"];
            string ace = Request["ace"];

            TaskTemplateService service = new TaskTemplateService();
            string catalogID = "";
            // An empty catalog_id creates a node under parentId; otherwise the existing node is
            // updated, and parentId and inheritACE are not used.
            if (string.IsNullOrEmpty(catalog_id))
            {
                ret = service.TaskTempCatalogCreate(parentId, inheritACE, code, name, order, hasAce);
                // On create the new node's id comes back in ret.data, and the access entries below
                // are attached to that id.
                catalogID = (string)ret.data;
            }
            else
            {
                ret = service.TaskTempCatalogUpdate(catalog_id, code, name, order, hasAce);
                catalogID = catalog_id;
            }

            // If create or update fails, no access entries are written and that failure Ret is
            // returned.
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            // Access entries are set only after the node exists, because they need its id; the
            // client sees the ACE call's result, so a successful save followed by a failed ACE
            // write reports failure.
            List<EmAce> listInfo = JsonConvert.DeserializeObject<List<EmAce>>(ace);
            ret = service.TaskTempCatalogSetAce(catalogID, "0", listInfo);
            return Json(ret);
        }
        //目录树移动
        [LoginNeed]
        public ActionResult TaskTempCatalogMove()
        {
            Ret ret = new Ret();
            string catalogid = Request["catalogid"];
            string parentId = Request["parentId"];

            TaskTemplateService service = new TaskTemplateService();

            ret = service.TaskTempCatalogMove(catalogid, parentId);

            return Json(ret);
        }
        //目录树删除
        [LoginNeed]
        public ActionResult TaskTempCatalogDelete()
        {
            Ret ret = new Ret();
            string catalogid = Request["catalogid"];
            TaskTemplateService service = new TaskTemplateService();
            ret = service.TaskTempCatalogDelete(catalogid);
            return Json(ret);
        }
        //目录树权限获取
        [LoginNeed]
        public ActionResult TaskTempCatalogGetAce()
        {
            Ret ret = new Ret();
            string catalogid = Request["catalogid"];
            TaskTemplateService service = new TaskTemplateService();

            ret = service.TaskTempCatalogGetAce(catalogid);
            return Json(ret);
        }
        //目录树排序设置
        [LoginNeed]
        public ActionResult TaskTempCatalogSetOrder()
        {
            Ret ret = new Ret();
            // The new ordering arrives in the phase field as a JSON array of SetOrder entries.
            string data = Request["phase"];
            TaskTemplateService service = new TaskTemplateService();
            var lorder = JsonConvert.DeserializeObject<List<SetOrder>>(data);
            ret = service.TaskTempCatalogSetOrder(lorder);
            return Json(ret);
        }

        /// <summary>
        /// Renders the backstage task view with the same app icon and name lookup as tasktemplate.
        /// </summary>
        public ActionResult taskBackstage()
        {
            string appid = Request["appid"];
            AreaService areaService = new AreaService();
            Ret ret = areaService.GetAppInfo(appid);
            foreach (AppInfo appInfo in (IEnumerable<dynamic>)ret.data)
            {
                ViewData["ret_appicon"] = appInfo.ImgFontStyle;
                ViewData["ret_appname"] = appInfo.Name;
            }
            return View();
        }
        //后台任务列表
        [LoginNeed]
        public ActionResult TaskBackstageList()
        {
            // page and psize have no defaults here, and psize is read from rows; Convert.ToInt32
            // turns a missing value into 0.
            int page = Convert.ToInt32(Request["page"]);
            int psize = Convert.ToInt32(Request["rows"]);
            string prjstate = Request["prjstate"] ?? "";
            string timequery = Request["datetime"] ?? "";
            string app = Request["app"];
            string sidx = Request["sidx"];
            string ord = Request["sord"];
            string andwhere = Request["andwhere"];

            // Unlike the template lists, this filter is not scoped to the current user; it only
            // leaves out rows in the '删除' state.
            string where = "CN_S_STATE <> '删除'";


            // Same inversion of sort direction as in the template lists.
            if (ord == "asc")
            {
                ord = "desc";

            }
            else
            {
                ord = "asc";
            }


            // An andwhere that IsSafe accepts is appended verbatim with AND; e.g. "x=1" yields
            // "CN_S_STATE <> '删除' and x=1".
            if (!string.IsNullOrEmpty(andwhere))
            {
                if (!ValdaNex.SqlCondition.IsSafe(andwhere)) return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：andwhere"));
                where = where + " and " + andwhere;
            }
            // datetime goes through the same check, then reaches the service as its own argument
            // instead of being merged into where.
            if (!ValdaNex.SqlCondition.IsSafe(timequery)) return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：datetime"));

            TaskTemplateService taskService = new TaskTemplateService();

            Ret ret = taskService.TaskBackstageList(where, prjstate, timequery, page, psize, string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, ord);

            // app "1" returns the whole Ret serialized to a JSON string; other callers get the
            // jqGrid shape.
            if (app == "1")
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };

            }
            else
            {

                jqgrid_json json = new jqgrid_json();
                json.total = ret.data.TotalPages;
                // Unlike the tree lists, records comes from the service, and rows is the page body
                // exactly as returned.
                json.records = ret.data.Records;
                json.page = ret.data.CurPage;
                json.rows = ret.data.Body;
                json.sessionid = sidx;

                return new JsonResult { Data = json };
            }


        }

        //删除后台任务
        [LoginNeed]
        public ActionResult DelTaskBackstage()
        {
            Ret ret = new Ret();
            string req = Request["task_id"];
            TaskTemplateService Service = new TaskTemplateService();

            // task_id here is a JSON array of TaskInfo, not TaskTemplateInfo.
            List<TaskInfo> info = JsonConvert.DeserializeObject<List<TaskInfo>>(req);

            ret = Service.DelTaskBackstage(info);

            return Json(ret);
        }

        //获取经办事项
        [LoginNeed]
        public ActionResult PersonTaskBackstage()
        {
            Ret ret = new Ret();
            string andwhere = Request["where"];

            TaskTemplateService taskService = new TaskTemplateService();
            ret = taskService.PersonTaskBackstage(andwhere);

            return Json(ret);
        }

        //获取职责分工
        [LoginNeed]
        public ActionResult DutyTaskBackstage()
        {
            Ret ret = new Ret();
            // Five separate condition strings, one per role field, go to DutyTaskBackstage in this
            // order.
            string creator_where = Request["creator_where"];
            string executor_where = Request["executor_where"];
            string inCharge_where = Request["inCharge_where"];
            string auditor_where = Request["auditor_where"];
            string related_where = Request["related_where"];

            TaskTemplateService taskService = new TaskTemplateService();
            ret = taskService.DutyTaskBackstage(creator_where, executor_where, inCharge_where, auditor_where, related_where);

            return Json(ret);
        }

    }
}
