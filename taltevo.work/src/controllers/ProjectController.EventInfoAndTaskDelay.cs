/*
 * Login-guarded project controller actions that mostly read request values, deserialize JSON
 * parameters into model types where needed, hand them to ProjectService, UpFileService or
 * DiscuzService, and return that service's Ret as JSON. EventGetInfo chains two ProjectService
 * calls to tag an event with whether the current user is a project admin, and UpdPrjEvent answers
 * from the session alone. DataObjList builds a condition string from client filters, runs a paged
 * data-object query and reshapes the result into a jqGrid-style object serialized with Content. No
 * state is shared between actions beyond the request and UserSession.CurrentInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using taltevo.service;
using talteVo.framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using taltevo.work.models;

namespace taltevo.work.controllers
{
    public partial class ProjectController : Controller
    {
        [LoginNeed]
        public ActionResult PrjEventInfo()
        {
            Ret g = new Ret();
            string id = Request["id"];
            ProjectService ps = new ProjectService();
            g = ps.PrjEventInfo(id);
            return Json(g);
        }
        [LoginNeed]
        public ActionResult PrjEventGetInfo()
        {
            Ret g = new Ret();
            string id = Request["id"];
            ProjectService ps = new ProjectService();
            g = ps.PrjEventGetInfo(id);
            return Json(g);
        }
        [LoginNeed]
        public ActionResult EventGetInfo()
        {
            Ret g = new Ret();
            string id = Request["id"];
            ProjectService ps = new ProjectService();
            g = ps.EventGetInfo(id);            
            // A failed event lookup is returned unchanged, so the admin check below only runs with
            // a loaded event whose CN_G_PRJ_ID is known.
            if (g.code != ResultCode.SUCCESS)
            {
                return Json(g);
            }

            ProjectEventInfo obj = g.data;
            string isAdmin = "0";
            // g is reused for the admin query, which is why the event was copied into obj first;
            // after this call g.data holds the admin list, not the event.
            g = ps.ProjectAdmin(obj.CN_G_PRJ_ID);
            if (g.code != ResultCode.SUCCESS)
            {
                return Json(g);
            }
            UserInfo u = UserSession.CurrentInfo.User;
            List<string> adminlist = g.data;          
            // isAdmin becomes "1" only when the current user's ID is an exact element of the
            // project's admin list, otherwise it stays "0".
            if (adminlist.Contains(u.ID))
            {
                isAdmin = "1";
            }
            object o = new
            {
                isadmin = isAdmin,
                eventinfo = obj
            };
            // g still carries ProjectAdmin's result here, so code and msg are set again and data
            // is replaced by the combined isadmin/eventinfo object.
            g.code = ResultCode.SUCCESS;
            g.msg = "";
            g.data = o;
            return Json(g);
        }

        [LoginNeed]
        public ActionResult PrjEventSetExtAttr()
        {
            Ret g = new Ret();
            string id = Request["event_id"];
            // A missing exattr or basseattr parameter falls back to "[]", so the service receives
            // empty lists instead of null.
            List<ProjectEventExtAttrInfo> exAttrList = JsonConvert.DeserializeObject<List<ProjectEventExtAttrInfo>>(Request["exattr"] ?? "[]");
            List<ProjectEventBaseAttrInfo> baseAttrList = JsonConvert.DeserializeObject<List<ProjectEventBaseAttrInfo>>(Request["basseattr"] ?? "[]");
            ProjectService ps = new ProjectService();
            g = ps.PrjEventSetExtAttr(id, exAttrList, baseAttrList);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult PrjEventLogInfo()
        {
            Ret g = new Ret();
            string id = Request["id"];
            // mod defaults to "0" when the client omits it.
            string mod = Request["mod"] ?? "0";
            ProjectService ps = new ProjectService();
            g = ps.PrjEventLogInfo(id, mod);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult UpdPrjEvent()
        {
            Ret g = new Ret();
            // No service is called: the reply is always SUCCESS with the current user's ID, name
            // and the server's local time.
            UserInfo u = UserSession.CurrentInfo.User;
            g.code = ResultCode.SUCCESS;
            g.data = new
            {
                oid = u.ID,
                oname = u.Name,
                time = DateTime.Now
            };
            g.msg = "";
            return Json(g);
        }

        [LoginNeed]
        public ActionResult FileCopy()
        {
            Ret g = new Ret();
            string fileid = Request["fileid"];
            ProjectService ss = new ProjectService();
            g = ss.FileCopy(fileid);
            return Json(g);
        }

        /// <summary>
        /// ValidateInput(false) lets the html parameter carry raw markup past request validation;
        /// the file name is the supplied name plus ".html".
        /// </summary>
        [LoginNeed]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult SubmitFileHtml(string name, string html)
        {
            Ret g = new Ret();
            string fileName = name + ".html";
            UpFileService ufs = new UpFileService();
            g = ufs.UpFileHtml(fileName, html);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult AddKmPreFile()
        {
            Ret g = new Ret();
            string pf = Request["kmPreFile"];
            string fi = Request["fileid"];
            // The deserialized pre-filing model and the separate fileid value are passed together
            // to the service.
            KmPreFilingInfo kmPF = JsonConvert.DeserializeObject<KmPreFilingInfo>(pf);
            ProjectService ps = new ProjectService();
            g = ps.AddKmPreFile(kmPF,fi);
            return Json(g);
        }


        [LoginNeed]
        public ActionResult DelFileClean()
        {
            Ret g = new Ret();
            string pf = Request["kmPrefile"];
            KmPreFilingInfo kmPF = JsonConvert.DeserializeObject<KmPreFilingInfo>(pf);
            DiscuzService ss = new DiscuzService();
            g = ss.DelFileClean(kmPF);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult DelFileClean2()
        {
            Ret g = new Ret();
            string pf = Request["kmPrefile"];
            // Same as DelFileClean but kmPrefile holds a JSON array, and the whole list goes to
            // DiscuzService in one call.
            List<KmPreFilingInfo> kmPF = JsonConvert.DeserializeObject<List<KmPreFilingInfo>>(pf);
            DiscuzService ss = new DiscuzService();
            g = ss.DelFileClean2(kmPF);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult GetClassInfo()
        {
            Ret g = new Ret();
            string id = Request["class_id"];
            ProjectService ss = new ProjectService();
            g = ss.GetClassInfo(id);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult DataObjList()
        {
            Ret g = new Ret();
            string id = Request["class_id"];
            string where = Request["where"] ?? "";
            string add_where = Request["add_where"];
            string add_mt = Request["add_mt"];
            string sessionid = Request["sessionid"] ?? "";
            string page = Request["page"];
            string size = Request["rows"];
            string attr = Request["attr"];
            UserInfo u = UserSession.CurrentInfo.User;
            string w = "";
            // An empty where yields a null list from JsonConvert, so the joining block is skipped
            // and w stays empty.
            List<string> wl = JsonConvert.DeserializeObject<List<string>>(where);
            if (wl != null)
            {
                // Joins the clauses with " and "; for example ["a=1","b=2"] gives "a=1 and b=2".
                foreach (string one in wl)
                {
                    if (!String.IsNullOrEmpty(w))
                        w += " and ";
                    w += one;
                }
                // Only the joined where list gets the @本部门 placeholder replaced, by the user's
                // DeptID with braces removed, so "{ABC}" becomes ABC.
                w = w.Replace("@本部门", u.DeptID.Replace("{", "").Replace("}", ""));

            }
            if (!String.IsNullOrEmpty(add_where))
            {
                if (!String.IsNullOrEmpty(w))
                    w += " and ";

                // add_where is wrapped in parentheses and its braces turn into single quotes; with
                // w "a=1" and add_where "x={A}" the result is "a=1 and  (x='A') ".
                w = w + " (" + add_where.Replace("{", "'").Replace("}", "'") + ") ";
            }
            // The full combined string is checked by ValdaNex.SqlCondition.IsSafe; if the check
            // fails, a PARAM_ERROR Ret is returned via Content instead of Json.
            if (!ValdaNex.SqlCondition.IsSafe(w))
            {
                return Content(JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：where", null)));
            }
            // Requesting page "1" drops the client's sessionid so the query starts a fresh
            // session; later pages reuse the one sent back.
            if(page== "1")
            {
                sessionid = "";
            }
            // page and rows are passed on as raw strings; order and prjreltype are always empty.
            object p = new
            {
                session_id = sessionid,
                class_id = id,
                attr = attr,
                where = w,
                order = "",
                pindex = page,
                psize = size,
                prjreltype = ""
            };
            ProjectService ss = new ProjectService();
            g = ss.DataObjQuery(p);
            // A failed query is turned into an empty grid (total 1, records 0, page 1, no rows),
            // so the client receives no error message.
            if (g.code != ResultCode.SUCCESS)
            {
                jqgrid_json m = new jqgrid_json();
                m.total = "1";
                m.records = "0";
                m.page = "1";
                m.rows = "";
                m.sessionid = "";
                return Content(JsonConvert.SerializeObject(m));
            }
            // A successful result with no object list produces the same empty grid.
            if (g.data.ObjList == null)
            {
                jqgrid_json m = new jqgrid_json();
                m.total = "1";
                m.records = "0";
                m.page = "1";
                m.rows = "";
                m.sessionid = "";
                return Content(JsonConvert.SerializeObject(m));
            }

            DataObjQueryRetInfo ret = g.data as DataObjQueryRetInfo;
            List<DataObjQueryDataObjInfo> list = ret.ObjList;
            List<JObject> objlist = new List<JObject>();
            foreach (DataObjQueryDataObjInfo oo in list)
            {
                // Each data object becomes one flat JObject holding data_obj_id, data_obj_name and
                // one property per attribute.
                JObject o = new JObject(
                    new JProperty("data_obj_id", oo.ObjID)
                );
                o.Add(new JProperty("data_obj_name", oo.ObjName));
                List<DataObjQueryDataObjAttrInfo> attrlist = oo.ObjAttr;
                foreach (DataObjQueryDataObjAttrInfo a in attrlist)
                {
                    // A 项目阶段 attribute value must split on ';' into at least eleven fields, else
                    // indexing throws; for Name "P1" field 0 becomes GP1TASK_ID, field 1 NP1STATE,
                    // through field 10 NP1TASKDELAY.
                    if (a.Type == "项目阶段")
                    {
                        string[] b = a.Value.Split(';');
                        o.Add(new JProperty("G" + a.Name + "TASK_ID", b[0]));
                        o.Add(new JProperty("N" + a.Name + "STATE", b[1]));
                        o.Add(new JProperty("D" + a.Name + "PSTART", b[2]));
                        o.Add(new JProperty("D" + a.Name + "PDUE", b[3]));
                        o.Add(new JProperty("D" + a.Name + "RSTART", b[4]));
                        o.Add(new JProperty("D" + a.Name + "RDUE", b[5]));
                        o.Add(new JProperty("D" + a.Name + "START", b[6]));
                        o.Add(new JProperty("D" + a.Name + "DUE", b[7]));
                        o.Add(new JProperty("N" + a.Name + "TASKSUM", b[8]));
                        o.Add(new JProperty("N" + a.Name + "TASKFINISH", b[9]));
                        o.Add(new JProperty("N" + a.Name + "TASKDELAY", b[10]));
                    }
                    else
                    {
                        // Other attributes are added under their own name; JObject.Add throws if
                        // an object has two attributes with the same resulting property name.
                        o.Add(new JProperty(a.Name, a.Value));
                    }
                }
                objlist.Add(o);
            }

            jqgrid_json mm = new jqgrid_json();
            if (g.data != null)
            {
                // Paging values come straight from the service, and SessionID is sent back so the
                // client can pass it on for pages after the first.
                mm.total = ret.TotalPages;
                mm.records = ret.Records;
                mm.page = ret.CurPage;
                mm.rows = objlist;
                mm.sessionid = ret.SessionID;
            }
            else
            {
                mm.total = "1";
                mm.records = "0";
                mm.page = "1";
                mm.rows = "";
                mm.sessionid = "";
            }
            return Content(JsonConvert.SerializeObject(mm));
        }

        [LoginNeed]
        public ActionResult GridStyle()
        {
            Ret g = new Ret();
            string id = Request["class_id"];
            ProjectService ss = new ProjectService();
            g = ss.GetGridStyleDefaultInfo(id);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult TaskDelaySubmit()
        {
            string id = Request["id"];
            string note = Request["note"];
            ProjectService ss = new ProjectService();
            Ret g = new Ret();
            // The task id and free-text note go to the service unchanged; TaskDelayGoback below
            // takes the same two inputs.
            g = ss.TaskDelaySubmit(id, note);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult TaskDelayGoback()
        {
            string id = Request["id"];
            string note = Request["note"];
            ProjectService ss = new ProjectService();
            Ret g = new Ret();
            g = ss.TaskDelayGoback(id, note);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult TaskDelayApply()
        {
            Ret g = new Ret();
            string t = Request["delayapply"];
            ProjectService ss = new ProjectService();
            // The delayapply parameter is a JSON TaskDelayApplyInfo; TaskDelayApplyUpd reads the
            // same parameter and model and differs only in the service method called.
            TaskDelayApplyInfo tinfo = JsonConvert.DeserializeObject<TaskDelayApplyInfo>(t);
            g = ss.TaskDelayApply(tinfo);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult TaskDelayApplyUpd()
        {
            Ret g = new Ret();
            string t = Request["delayapply"];
            ProjectService ss = new ProjectService();
            TaskDelayApplyInfo tinfo = JsonConvert.DeserializeObject<TaskDelayApplyInfo>(t);
            g = ss.TaskDelayApplyUpd(tinfo);
            return Json(g);
        }


        [LoginNeed]
        public ActionResult TaskDelayAudit()
        {
            Ret g = new Ret();
            string id = Request["id"];
            ProjectService ps = new ProjectService();
            // A missing step parameter becomes an empty step list rather than null.
            List<ProjectAuditorStepInfo> lt = JsonConvert.DeserializeObject<List<ProjectAuditorStepInfo>>(Request["step"] ?? "[]");
            g = ps.TaskDelayAudit(id, lt);
            return Json(g);

        }

        [LoginNeed]
        public ActionResult TaskDelayGetInfo()
        {
            Ret g = new Ret();
            string id = Request["id"];
            ProjectService ps = new ProjectService();
            g = ps.TaskDelayGetInfo(id);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult TaskDelayLogList()
        {
            Ret g = new Ret();
            string id = Request["id"];
            string order = Request["order"];
            ProjectService ps = new ProjectService();
            g = ps.TaskDelayLogList(id,order);
            return Json(g);
        }

        [LoginNeed]
        public ActionResult TaskDelayLogDiscuzList()
        {
            Ret g = new Ret();
            string id = Request["id"];
            string order= Request["order"];
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            ProjectService ps = new ProjectService();
            // order, pindex and psize are forwarded as the raw request strings, with no defaults
            // applied when absent.
            g = ps.TaskDelayLogDiscuzList(id, order,pindex, psize);
            return Json(g);
        }
    }
}
