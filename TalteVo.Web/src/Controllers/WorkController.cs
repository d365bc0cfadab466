/*
 * Exposes the work-item endpoints of the site as MVC actions. Each action reads its parameters
 * from Request, calls WorkService, DMSService, WorkSpaceService or AreaService, and sends back the
 * resulting Ret, a grid payload or a view. The grid actions turn paged service data into a
 * jqgrid_json string, or into an empty one-page grid when there is no data. The batch actions
 * parse a JSON array of ids and loop over them, calling SetWorkDataState or SetWorkSpaceState and
 * then PostWork or RejectWork. They return at the first non-success Ret, and calls already made
 * stay applied. Each action makes its own service instances, so no state is shared between
 * requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Configuration;
using TalteVo;
using TalteVo.Services;
using TalteVo.Web.Models;
using TalteVo.Web.Framework;

namespace TalteVo.Web.Controllers
{
    public class WorkController : Controller
    {
        // GET: /Work/

        public ActionResult Index()
        {
            return View();
        }
        [LoginNeedAttribute]
        public ActionResult ClassInfo()
        {
            Ret ret = new Ret();
            // Passed on unchanged; it is null when the client sends no class_id.
            string class_id = Request["class_id"];
            DMSService _DMS = new DMSService();
            // Json(ret) yields a JsonResult with MVC's default DenyGet behaviour, so actions that
            // answer this way fail on GET requests; the Content(JsonConvert...) actions have no
            // such limit.
            ret = _DMS.GetClassInfo(class_id);
            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult WorkPreview()
        {
            Ret ret = new Ret();
            string page = Request["page"];
            string rows = Request["rows"];
            string type = Request["type"];
            string id = Request["id"] ?? "";
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            // Builds the sort clause, for example sidx "Name" with sord "asc" gives "Name asc". An
            // empty or missing sidx gives "" whatever sord holds.
            string sortby = (string.IsNullOrEmpty(sidx) ? "" : sidx + " " + sord);

            WorkService _Work = new WorkService();
            // The property names of this anonymous object are what GetWorkPreviewAll reads. page
            // and rows stay strings and are never parsed here.
            var param = new
            {
                pindex = page,
                psize = rows,
                type = type,
                id = id,
                sort = sortby
            };
            ret = _Work.GetWorkPreviewAll(param);
            jqgrid_json json = new jqgrid_json();
            // ret.data is used as dynamic, so TotalPages, Body and the other members are bound at
            // run time against whatever object the service returned.
            if (ret.data!= null)
            {
                json.total = ret.data.TotalPages;
                json.records = ret.data.Records;
                json.page = ret.data.CurPage;
                json.rows = ret.data.Body;
                json.sessionid = ret.data.SessionID;
            } else {
                // The fallback is one page with zero records, which gives the grid a valid empty
                // state instead of nulls.
                json.total = "1";
                json.records = "0";
                json.page = "1";
                json.rows = "";
                json.sessionid = "";
            }

            // Serialized with Newtonsoft, so the jqgrid_json property names reach the client as
            // declared.
            return Content(JsonConvert.SerializeObject(json));
        }

        [LoginNeedAttribute]
        public ActionResult WorkType()
        {
            Ret ret = new Ret();
            string type = Request["type"];

            WorkService _Work = new WorkService();
            // Only the exact string "1" selects the check types. Null or any other value falls
            // through to GetWorkType.
            if (type == "1")
            {
                ret = _Work.GetWorkCheckType();
                return Json(ret);
            }
            else
            {
                ret = _Work.GetWorkType();
                return Json(ret);
            }
        }

        [LoginNeedAttribute]
        public ActionResult WorkData()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService _Work = new WorkService();
            ret = _Work.GetWorkData(id);

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult WorkDataAll()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService _Work = new WorkService();
            ret = _Work.GetWorkData(id);
            // Any failure from GetWorkData is sent back as the service's own Ret at the end. Only
            // success goes on to the DMS lookup.
            if (ret.code == ResultCode.SUCCESS)
            {
                // The success data is taken as the list of preview entries for this work item.
                // Each entry supplies the ID, ClsID, Status and Note used below.
                List<PreviewDataInfo> _filterList = ret.data as List<PreviewDataInfo>;
                if (_filterList.Count == 0)
                {
                    // An empty work item answers with "[]" before DMS is called.
                    return Content(JsonConvert.SerializeObject(new List<JObject>()));
                }
                List<string> _dataIdList = _filterList.ConvertAll<string>(_preview => { return _preview.ID; });

                DMSService _DMS = new DMSService();
                // One call covers every entry. The class id comes from the first entry and the ids
                // are joined with ';', so ids "a" and "b" are sent as "a;b".
                ret = _DMS.GetDataObjInfo(_filterList[0].ClsID, string.Join(";", _dataIdList));
                List<JObject> data = new List<JObject>();
                // If DMS fails or returns no data, the reply is still "[]" and the DMS error is
                // not passed on.
                if (ret.code == ResultCode.SUCCESS)
                {
                    if (ret.data == null)
                    {
                        return Content(JsonConvert.SerializeObject(data));
                    }
                    List<AttrObjRetInfo> list = ret.data as List<AttrObjRetInfo>;


                    foreach (var data_obj in list)
                    {
                        var note_obj = new JObject(new JProperty("data_obj_id", data_obj.ObjID));
                        // Status and note are matched back to the preview entry with the same ID.
                        // When none matches, the values come from a fresh PreviewDataInfo.
                        note_obj.Add(new JProperty("status", (_filterList.Where(_preview => _preview.ID == data_obj.ObjID).FirstOrDefault() ?? new PreviewDataInfo()).Status));
                        note_obj.Add(new JProperty("note", (_filterList.Where(_preview => _preview.ID == data_obj.ObjID).FirstOrDefault() ?? new PreviewDataInfo()).Note));
                        note_obj.Add(new JProperty("data_obj_name", data_obj.ObjName));
                        foreach (var attr in data_obj.ObjAttr)
                        {
                            // Each DMS attribute becomes a top-level property named after the
                            // attribute. JObject.Add throws if that name is already present, for
                            // example an attribute named "status".
                            note_obj.Add(new JProperty(attr.Name, attr.Value));
                        }
                        data.Add(note_obj);
                    }
                }
                return Content(JsonConvert.SerializeObject(data));
            }
            else
            {
                return Json(ret);
            }
        }

        [LoginNeedAttribute]
        public ActionResult Work()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService _Work = new WorkService();
            ret = _Work.GetWorkInfo(id);

            return Json(ret);
        }

        [LoginNeedAttribute]
        public ActionResult GridStyle()
        {
            Ret ret = new Ret();
            string id = Request["class_id"];

            DMSService _DMS = new DMSService();
            ret = _DMS.GetGridStyleDefaultInfo(id);

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult WorkWF()
        {
            Ret ret = new Ret();
            string id = Request["wf_id"];

            DMSService _DMS = new DMSService();
            ret = _DMS.GetWFInfo(id);

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult PreviewPostWorkData()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            // data_id must be a JSON array string such as ["a","b"]. Each element is one data
            // object of the class given by class_id.
            List<string> id_list = JsonConvert.DeserializeObject<List<string>>(data_id);

            WorkService _Work = new WorkService();

            foreach (var _id in id_list)
            {
                // Every object gets state "1" with an empty note. The loop stops at the first
                // failure, and states set before it are not undone.
                ret = _Work.SetWorkDataState(id, class_id, _id, "1", "");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            // With an empty id list, ret is still the new Ret(), so whether PostWork runs depends
            // on that object's initial code.
            if (ret.code == ResultCode.SUCCESS)
            {
                ret = _Work.PostWork(id, "");
            }

            return Json(ret);
        }

        [LoginNeedAttribute]
        public ActionResult PreviewNoPostWorkData()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string note = Request["note"];
            List<string> id_list = JsonConvert.DeserializeObject<List<string>>(data_id);

            WorkService _Work = new WorkService();
            WorkSpaceService _workSpace = new WorkSpaceService();

            foreach (var _id in id_list)
            {
                // Each object takes two calls: its work data state becomes "2" with the shared
                // note, then its workspace state is reset. Either failure ends the request at that
                // object.
                ret = _Work.SetWorkDataState(id, class_id, _id, "2", note);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }

                ret = _workSpace.SetWorkSpaceState(_id, "编辑");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            if (ret.code == ResultCode.SUCCESS)
            {
                // The whole work item is rejected with the same note only after every object has
                // been updated.
                ret = _Work.RejectWork(id, note);
            }

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult PreviewPostWorkAll()
        {
            Ret ret = new Ret();
            // A missing work_id becomes an empty array. The loop then never runs and the reply is
            // the untouched new Ret().
            string id = Request["work_id"] ?? "[]";
            List<string> id_list = JsonConvert.DeserializeObject<List<string>>(id);

            WorkService _Work = new WorkService();
            foreach (var _id in id_list)
            {
                List<PreviewDataInfo> _filterList;
                ret = _Work.GetWorkData(_id);
                if(ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                // The dynamic data is converted to the list at run time. Each entry brings its own
                // ClsID, so the ids in one work item need not share a class.
                _filterList = ret.data;
                foreach (var item in _filterList)
                {
                    // Every entry of this work item gets state "1" before PostWork is called for
                    // it. Work items are handled one after another, so a failure leaves earlier
                    // items already posted.
                    ret = _Work.SetWorkDataState(_id, item.ClsID, item.ID, "1", "");
                    if(ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }

                }
                ret = _Work.PostWork(_id, "");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult PreviewNoPostWorkAll()
        {
            Ret ret = new Ret();
            string id = Request["work_id"] ?? "[]";
            List<string> id_list = JsonConvert.DeserializeObject<List<string>>(id);

            WorkService _Work = new WorkService();
            WorkSpaceService _workSpace = new WorkSpaceService();
            foreach (var _id in id_list)
            {
                List<PreviewDataInfo> _filterList;
                ret = _Work.GetWorkData(_id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                _filterList = ret.data;
                foreach (var item in _filterList)
                {
                    // Same shape as PreviewPostWorkAll, but every entry gets state "2" with an
                    // empty note and its workspace state reset, and the work item is then
                    // rejected.
                    ret = _Work.SetWorkDataState(_id, item.ClsID, item.ID, "2", "");
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                    ret = _workSpace.SetWorkSpaceState(item.ID, "编辑");
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }

                ret = _Work.RejectWork(_id, "");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            return Json(ret);
        }

        public ActionResult preview_taskDataGetInfo()
        {
            Ret ret = new Ret();
            string work_id = Request["work_id"];
            string data_id = Request["data_id"];

            WorkService _Work = new WorkService();
            // Both ids are passed through as sent, and the service result is returned unchanged.
            ret = _Work.TaskDataGetInfo(work_id, data_id);

            return Json(ret);
        }
        /// <summary>
        /// 工作区内获取文档信息
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Doc()
        {
            Ret ret = new Ret();
            // Curly braces are stripped from the id, so "{AB-12}" becomes "AB-12" before it is
            // wrapped as doc_id.
            string id = Request["id"].Replace("{", "").Replace("}", "");

            DMSService _DMS = new DMSService();
            ret = _DMS.GetDocInfo(new { doc_id = id }, "");

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult DataViewError()
        {
            Ret ret = new Ret();
            string work_id = Request["work_id"];
            string note = Request["note"];

            WorkService _Work = new WorkService();
            // Records an error on the work item with the client's note, and the service Ret is the
            // reply.
            ret = _Work.WorkError(work_id, note);

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult Preview()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];

            #region 获取APP信息
            AreaService _Area = new AreaService();
            Ret app_ret = _Area.GetAppInfo(appid);
            // app_ret.data is enumerated dynamically and each item is cast to AppInfo. When there
            // are several items the last one sets the icon and name, and when there are none both
            // ViewData keys stay unset.
            foreach (dynamic item in app_ret.data)
            {
                AppInfo app_info = (AppInfo)item;
                ViewData["ret_appicon"] = app_info.ImgFontStyle;
                ViewData["ret_appname"] = app_info.Name;
            }

            #endregion

            #region 获取页面扩展
            WorkSpaceService _Work = new WorkSpaceService();
            Ret view_ext_ret = _Work.GetDViewExtension();
            // A failed extension lookup renders the "tip" view with the failing Ret in
            // ViewData["ret"] instead of the page.
            if (view_ext_ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = view_ext_ret;
                return View("tip");
            }
            // The extension data goes to the view as a JSON string for the page to embed.
            ViewData["json_extension"] = JsonConvert.SerializeObject(view_ext_ret.data);
            #endregion

            return View();
        }

        [LoginNeedAttribute]
        public ActionResult PreviewWork()
        {
            Ret ret = new Ret();
            string page = Request["page"];
            string rows = Request["rows"];
            string sessionid = Request["sessionid"] ?? "";
            string sidx = Request["sidx"];
            string sord = Request["sord"];

            string sortby = "";
            if (!string.IsNullOrEmpty(sidx) && !string.IsNullOrEmpty(sord))
            {
                // The sort needs both sidx and sord. The grid column name is swapped for the
                // stored one, so "CreateTime" with "desc" gives "CN_T_CREATE desc". Replace also
                // rewrites the name where it occurs inside a longer column name.
                sortby = sidx.Replace("CreateTime", "CN_T_CREATE") + " " + sord;
            }

            // Page 1 always sends an empty session id. Later pages pass on the sessionid the
            // client sent, which this action hands out in each grid payload.
            if (page == "1")
            {
                sessionid = "";
            }
            WorkService _work = new WorkService();
            ret = _work.GetWorkPreview(page, rows, sessionid, sortby);

            // On failure the client gets the empty grid, and the service's code and message are
            // dropped.
            if (ret.code != ResultCode.SUCCESS)
            {
                jqgrid_json iJson = new jqgrid_json
                {
                    total = "1",
                    records = "0",
                    page = "1",
                    rows = "",
                    sessionid = ""
                };
                return Content(JsonConvert.SerializeObject(iJson));
            }

            jqgrid_json json = new jqgrid_json
            {
                total = ret.data.TotalPages,
                records = ret.data.Records,
                page = ret.data.CurPage,
                rows = ret.data.TaskList,
                sessionid = ret.data.SessionID
            };

            return Content(JsonConvert.SerializeObject(json));
        }

        [LoginNeedAttribute]
        public ActionResult PreviewWorkNav()
        {
            Ret ret = new Ret();

            string id = Request["id"];

            WorkService _work = new WorkService();
            ret = _work.GetWorkData(id);

            // Only ret.data is serialized and ret.code is ignored. If the service returns no data
            // the body is "null".
            return new ContentResult() { Content = JsonConvert.SerializeObject(ret.data) };
        }
        [LoginNeedAttribute]
        public ActionResult PreviewPostWork()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            #region 获取属性
            // The request can carry three optional attribute updates, each as a field name with
            // its value. A name left empty skips that update.
            string upd_field = Request["upd_field"];
            string upd_dt = Request["upd_dt"];
            string upd_suggestion = Request["upd_suggestion"];

            string field_val = Request["field_val"];
            string dt_val = Request["dt_val"];
            string suggestion_val = Request["suggestion_val"];
            #endregion

            string class_id = Request["class_id"];
            string data_id = Request["data_id"] ?? "[]";
            List<string> data_id_list = JsonConvert.DeserializeObject<List<string>>(data_id);


            WorkService _work = new WorkService();
            foreach (var _id in data_id_list)
            {
                // Every data object gets state "3" before the single PostWork. The work item is
                // posted before any attribute is written.
                ret = _work.SetWorkDataState(id, class_id, _id, "3", "");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            ret = _work.PostWork(id, "");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }


            #region 修改属性
            // Despite its name, this holds the data ids joined with ';', so ["a","b"] gives "a;b".
            string class_id_list = string.Join(";", data_id_list);
            // Attribute writes need both a class id and at least one data id. Otherwise the
            // PostWork result is the reply.
            if (!string.IsNullOrEmpty(class_id) && !string.IsNullOrEmpty(class_id_list))
            {
                DMSService _DMS = new DMSService();
                // Each named attribute is written to all listed objects in its own DataObjSetValue
                // call with a one-item list. A failure here leaves the work already posted.
                if (!string.IsNullOrEmpty(upd_field))
                {
                    List<AttrObjInfo> attrs = new List<AttrObjInfo>();
                    attrs.Add(new AttrObjInfo { name = upd_field, value = field_val });
                    ret = _DMS.DataObjSetValue(class_id, class_id_list, attrs);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }
                if (!string.IsNullOrEmpty(upd_dt))
                {
                    List<AttrObjInfo> attrs = new List<AttrObjInfo>();
                    attrs.Add(new AttrObjInfo { name = upd_dt, value = dt_val });
                    ret = _DMS.DataObjSetValue(class_id, class_id_list, attrs);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }
                if (!string.IsNullOrEmpty(upd_suggestion))
                {
                    List<AttrObjInfo> attrs = new List<AttrObjInfo>();
                    attrs.Add(new AttrObjInfo { name = upd_suggestion, value = suggestion_val });
                    // The third write's result is returned whether or not it succeeded.
                    ret = _DMS.DataObjSetValue(class_id, class_id_list, attrs);
                }
            }
            #endregion
            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult PreviewRejectWork()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string note = Request["note"] ?? "";
            string data_id = Request["data_id"];

            WorkService _work = new WorkService();
            WorkSpaceService _workSpace = new WorkSpaceService();

            // Rejection comes first, and the workspace state is reset only if it succeeded.
            ret = _work.RejectWork(id, note);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            // Here data_id is a single id and is not parsed as a JSON array.
            ret = _workSpace.SetWorkSpaceState(data_id, "编辑");
            return Json(ret);
        }

        [LoginNeedAttribute]
        public ActionResult SetWorkDataState()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string state = Request["state"];
            string note = Request["note"];
            // Attachments arrive as a JSON array of NoteAttachInfo, and a missing value means
            // none.
            string note_upfile = Request["note_upfile"] ?? "[]";
            WorkService _work = new WorkService();
            ret = _work.SetWorkDataState(id, class_id, data_id, state, note);
            if (ret.code == ResultCode.SUCCESS)
            {
                // Attachments are added only after the state change succeeded.
                List<NoteAttachInfo> note_uplist = JsonConvert.DeserializeObject<List<NoteAttachInfo>>(note_upfile);
                foreach (var item in note_uplist)
                {
                    // The server address always comes from the FILE_SERVER app setting, which
                    // replaces any value the client sent.
                    item.FileServer = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                    // Attachments are added one at a time and the first failure ends the request.
                    // The reply is the last call's Ret.
                    ret = _work.AddNoteAttach(id, class_id, data_id, item);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                }
            }
            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult SetWorkDataNote()
        {
            Ret ret = new Ret();
            // The value sent as work_id is the first argument to both service calls.
            string data_id = Request["work_id"];
            string data_cls_id = Request["class_id"];
            string data_obj_id = Request["data_obj_id"];
            string data_note = Request["note"];

            WorkService _work = new WorkService();
            ret = _work.GetWorkData(data_id);
            Object old_data_obj = ret.data as List<PreviewDataInfo>;
            // The current entry is found by data_obj_id so that its existing Status can be sent
            // back unchanged, which changes only the note.
            PreviewDataInfo old_data = (old_data_obj as List<PreviewDataInfo>).Where(preview => preview.ID == data_obj_id).FirstOrDefault();

            ret = _work.SetWorkDataState(data_id, data_cls_id, data_obj_id, old_data.Status, data_note);

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult SetWorkDataStateAll()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];
            string state = Request["state"];
            string note = Request["note"];

            WorkService _work = new WorkService();

            List<string> id_list = JsonConvert.DeserializeObject<List<string>>(data_id);
            foreach (var _id in id_list)
            {
                // The same state and note apply to every id in the JSON array. The first failure
                // ends the loop.
                ret = _work.SetWorkDataState(id, class_id, _id, state, note);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult MissionSubmissionAll()
        {
            Ret ret = new Ret();
            string work_id = Request["work_id"];
            List<string> work_id_list = JsonConvert.DeserializeObject<List<string>>(work_id);
            WorkService _work = new WorkService();

            foreach (var id in work_id_list)
            {
                // Each work item is posted with an empty note. Items before a failure stay posted.
                ret = _work.PostWork(id, "");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            return Json(ret);
        }

        [LoginNeedAttribute]
        public ActionResult DismissalofthetaskAll()
        {
            Ret ret = new Ret();
            string work_id = Request["work_id"];
            List<string> work_id_list = JsonConvert.DeserializeObject<List<string>>(work_id);
            WorkService _work = new WorkService();

            foreach (var id in work_id_list)
            {
                // Each work item is rejected with an empty note. Items before a failure stay
                // rejected.
                ret = _work.RejectWork(id, "");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult MissionSubmission()
        {
            Ret ret = new Ret();
            string work_id = Request["work_id"];
            // The note is read from the request key "node", and a missing value becomes "".
            string note = Request["node"] ?? "";
            WorkService _work = new WorkService();

            ret = _work.PostWork(work_id, note);

            return Json(ret);
        }

        [LoginNeedAttribute]
        public ActionResult Dismissalofthetask()
        {
            Ret ret = new Ret();
            string work_id = Request["work_id"];
            string note = Request["node"] ?? "";
            WorkService _work = new WorkService();

            ret = _work.RejectWork(work_id, note);

            return Json(ret);
        }


        [LoginNeedAttribute]
        public ActionResult TaskState()
        {
            Ret ret = new Ret();
            string id = Request["work_id"];
            // The class id is read from "cla_id" and the note from "node".
            string class_id = Request["cla_id"];
            string data_id = Request["data_id"];
            string state = Request["state"];
            string note = Request["node"] ?? "";

            WorkService _work = new WorkService();

            ret = _work.SetWorkDataState(id, class_id, data_id, state, note);

            return Json(ret);
        }

        [LoginNeedAttribute]
        public ActionResult Post()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];

            #region 获取APP信息
            AreaService _Area = new AreaService();
            Ret app_ret = _Area.GetAppInfo(appid);
            // Builds the same app ViewData and page extension as Preview, including the "tip" view
            // when the extension lookup fails.
            foreach (dynamic item in app_ret.data)
            {
                AppInfo app_info = (AppInfo)item;
                ViewData["ret_appicon"] = app_info.ImgFontStyle;
                ViewData["ret_appname"] = app_info.Name;
            }

            #endregion

            #region 获取页面扩展
            WorkSpaceService _Work = new WorkSpaceService();
            Ret view_ext_ret = _Work.GetDViewExtension();
            if (view_ext_ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = view_ext_ret;
                return View("tip");
            }
            ViewData["json_extension"] = JsonConvert.SerializeObject(view_ext_ret.data);
            #endregion

            return View();
        }

        [LoginNeedAttribute]
        public ActionResult PostWork()
        {
            Ret ret = new Ret();
            string page = Request["page"];
            string rows = Request["rows"];
            string sessionid = Request["sessionid"] ?? "";
            // Missing filters default to status "-1" and empty type and action_type, and these
            // strings are passed to the service as they are.
            string status = Request["status"] ?? "-1";
            string type = Request["type"] ?? "";
            string action_type = Request["action_type"] ?? "";
            string sidx = Request["sidx"];
            string sord = Request["sord"];

            string sortby = "";
            if (!string.IsNullOrEmpty(sidx) && !string.IsNullOrEmpty(sord))
            {
                // Same sort rule as PreviewWork, but the grid column "DTCreate" maps to
                // "CN_T_CREATE".
                sortby = sidx.Replace("DTCreate", "CN_T_CREATE") + " " + sord;
            }

            if (page == "1")
            {
                sessionid = "";
            }

            WorkService _work = new WorkService();
            var param = new
            {
                pindex = page,
                psize = rows,
                session_id = sessionid,
                status = status,
                type = type,
                action_type = action_type,
                order = sortby
            };
            ret = _work.GetWorkProcess(param);

            // A success that carries no data also gets the empty grid, because ret.data is read
            // just below.
            if (ret.code != ResultCode.SUCCESS || ret.data == null)
            {
                jqgrid_json iJson = new jqgrid_json
                {
                    total = "1",
                    records = "0",
                    page = "1",
                    rows = "",
                    sessionid = ""
                };
                return Content(JsonConvert.SerializeObject(iJson));
            }

            jqgrid_json json = new jqgrid_json
            {
                total = ret.data.TotalPages,
                records = ret.data.Records,
                page = ret.data.CurPage,
                rows = ret.data.ProcessList,
                sessionid = ret.data.SessionID
            };

            return Content(JsonConvert.SerializeObject(json));
        }
        [LoginNeedAttribute]
        public ActionResult PostWorkNav()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService _work = new WorkService();
            ret = _work.GetWorkProcessData(id);

            // Sends only the process data, serialized with Newtonsoft, whatever ret.code says.
            return new ContentResult() { Content = JsonConvert.SerializeObject(ret.data) };
        }
        [LoginNeedAttribute]
        public ActionResult DelProcess()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            WorkService _work = new WorkService();
            // The id is passed through unchanged, and the service Ret is the reply.
            ret = _work.DelProcess(id);

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult StopProcess()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string note = Request["note"] ?? "";

            WorkService _work = new WorkService();
            // The stop note defaults to "" when absent.
            ret = _work.StopProcess(id, note);

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult DViewPostWork()
        {
            Ret ret = new Ret();
            string id = Request["id"];

            #region 获取属性
            string upd_field = Request["upd_field"];
            string upd_dt = Request["upd_dt"];
            #endregion

            string class_id = Request["class_id"];
            string data_id = Request["data_id"] ?? "[]";
            List<string> data_id_list = JsonConvert.DeserializeObject<List<string>>(data_id);


            WorkService _work = new WorkService();
            foreach (var _id in data_id_list)
            {
                // Each object gets state "3" and PostWork runs once afterward. Unlike
                // PreviewPostWork, no attributes are written, and PostWork's result is the reply.
                ret = _work.SetWorkDataState(id, class_id, _id, "3", "");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            ret = _work.PostWork(id, "");

            return Json(ret);
        }
        [LoginNeedAttribute]
        public ActionResult DViewRejectWork()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string note = Request["note"] ?? "";
            string data_id = Request["data_id"];
            // Unlike PreviewRejectWork, data_id here is a JSON array, and every listed object has
            // its workspace state reset.
            List<string> data_id_list = JsonConvert.DeserializeObject<List<string>>(data_id);
            WorkService _work = new WorkService();
            WorkSpaceService _workSpace = new WorkSpaceService();

            // The work item is rejected first, so if it fails no workspace state is touched.
            ret = _work.RejectWork(id, note);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            foreach (var item in data_id_list)
            {
                ret = _workSpace.SetWorkSpaceState(item, "编辑");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            return Json(ret);
        }
    }
}
