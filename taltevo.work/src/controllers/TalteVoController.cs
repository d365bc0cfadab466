/*
 * Serves the main application shell and a set of JSON and plain-text endpoints. Most page actions
 * load the JSON web configuration and pick one area entry by a fixed name. If the entry is missing
 * they show the "tip" view with an error Ret; otherwise they pass the configuration and the area
 * to the shared "index" view. Index and Project also run init, which adds a default tag and puts
 * system parameters and the task-type dictionary id into ViewData. The callback actions take no
 * login and report processing results by updating work or pack-file records through the services.
 * They append a trace of each call to a text file under the web root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.service;
using taltevo.work.models;
using Newtonsoft.Json;
using System.IO;

namespace taltevo.work.controllers
{
    public class TalteVoController : Controller
    {
        /// <summary>
        /// The "app" argument is not read. The area shown is always the one named by the
        /// configuration's default_area.
        /// </summary>
        [LoginNeed]
        public ActionResult Index(string app = "calendar")
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == web_config.default_area).FirstOrDefault();
            // FirstOrDefault gives null when no area has the configured name, for example when
            // default_area is empty or misspelled. That case ends in the "tip" view instead of an
            // index page with no area.
            if (current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置默认应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            // init runs only after the area check passes, so a configuration error never triggers
            // its service calls.
            init();
            return View();
        }


        /// <summary>
        /// Builds an area object in memory with the name "profile" instead of looking it up, so
        /// this page works even when the configuration has no such entry.
        /// </summary>
        [LoginNeed]
        public ActionResult personal()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = new webconfig_area { name = "profile", title = "个人中心" };
            return View("index");
        }

        /// <summary>
        /// This action and the ones below differ only in the area name they look up and in which
        /// request values they forward. A missing entry always yields the same "not configured" tip
        /// message.
        /// </summary>
        [LoginNeed]
        public ActionResult WorkSpace()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == "workspace").FirstOrDefault();
            if (current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置此应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            return View("index");
        }

        [LoginNeed]
        public ActionResult Work()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == "work").FirstOrDefault();
            if (current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置此应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            // The "hpt" and "hptsql" request values are passed to the view as received, and they
            // are null when absent.
            string wteamid = Request["hpt"];
            string fieldvalues = Request["hptsql"];
            ViewData["hpt"] = wteamid;
            ViewData["hptsql"] = fieldvalues;
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            return View("index");
        }

        [LoginNeed]
        public ActionResult Resource()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == "resource").FirstOrDefault();
            if (current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置此应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            return View("index");
        }

        [LoginNeed]
        public ActionResult WorkDaily()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == "workdaily").FirstOrDefault();
            if (current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置此应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            return View("index");
        }

        [LoginNeed]
        public ActionResult discuz()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == "discuz").FirstOrDefault();
            if (current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置此应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            return View("index");
        }

        [LoginNeed]
        public ActionResult Calendar()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == "calendar").FirstOrDefault();
            if (current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置此应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            return View("index");
        }

        [LoginNeed]
        public ActionResult Project()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == "project").FirstOrDefault();
            if(current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置此应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            // "id" and "adminges" go into ViewData only when non-empty, so the view must treat an
            // absent key as "not given".
            string id = Request["id"];
            if (!string.IsNullOrEmpty(id))
            {
                ViewData["id"] = id;
            }
            string adminges = Request["adminges"];
            if (!string.IsNullOrEmpty(adminges))
            {
                ViewData["adminges"] = adminges;
            }
            string wteamid = Request["hpt"];
            string fieldvalues = Request["hptsql"];
            ViewData["hpt"] = wteamid;
            ViewData["hptsql"] = fieldvalues;
            // Project is the only page besides Index that runs init, so only these two get
            // default_work_group, systasktype and the related ViewData keys.
            init();
            return View("index");
        }

        [LoginNeed]
        public ActionResult DMS()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == "dms").FirstOrDefault();
            if (current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置此应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            string wteamid = Request["hpt"];
            string fieldvalues = Request["hptsql"];
            ViewData["hpt"] = wteamid;
            ViewData["hptsql"] = fieldvalues;
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            return View("index");
        }

        [LoginNeed]
        public ActionResult Develop()
        {
            Ret ret = new Ret();
            webconfig web_config = webconfig.obtain();
            webconfig_area current_area = web_config.area.Where(area => area.name == "develop").FirstOrDefault();
            if (current_area == null)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "web.config.json中未配置此应用";
                ret.data = null;
                ViewData["ret"] = ret;
                return View("tip");
            }
            ViewData["webconfig"] = web_config;
            ViewData["current_area"] = current_area;
            return View("index");
        }

        /// <summary>
        /// Returns the number of calendar entries for the "year" request value. The reply is always
        /// SUCCESS. When the calendar query fails, data is an empty dictionary with no
        /// "calendar_count" key, and the client cannot tell that apart from a failed lookup by the
        /// code alone.
        /// </summary>
        [LoginNeed]
        public ActionResult Default()
        {
            Ret ret = new Ret();
            string year = Request["year"];
            Dictionary<string, object> result = new Dictionary<string, object>();
            CalendarService c_service = new CalendarService();
            ret = c_service.GetCalendarList(year);
            if (ret.code == ResultCode.SUCCESS)
            {
                result.Add("calendar_count", ret.data.Count);
            }
            // Overwrites the code and message from the calendar call, which hides a failed query
            // behind a success reply.
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = result;
            return Json(ret);
        }

        /// <summary>
        /// Two-step lookup. It first resolves the dictionary by name, then loads its items by the
        /// dictionary's CN_G_ID. A failure in either step is returned as that step's Ret.
        /// </summary>
        [LoginNeed]
        public ActionResult DicValue()
        {
            Ret ret = new Ret();
            string dic_name = Request["dic_name"];
            TalteVoService open_service = new TalteVoService();
            ret = open_service.GetDictionaryInfo("", dic_name);
            if (ret.code == ResultCode.SUCCESS)
            {
                // An unknown dictionary name still succeeds, but with an empty item list instead
                // of null data, so clients can always iterate.
                if (ret.data == null)
                {
                    ret.data = new List<SysDictItemInfo>();
                    return Json(ret);
                }
                ret = open_service.GetDictItemList(ret.data.CN_G_ID);
            }
            return Json(ret);
        }

        /// <summary>
        /// Fetches a file by URL through FileService and returns its text content as JSON. A failed
        /// fetch is returned unchanged. A failure while reading the stream becomes UNKNOWN, with
        /// the exception text in msg.
        /// </summary>
        [LoginNeed]
        public ActionResult FileContent()
        {
            Ret ret = new Ret();
            string file_url = Request["url"];
            FileService file_service = new FileService();
            ret = file_service.FileStream(file_url);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            // FileService reports success with the stream in data. A non-Stream value would become
            // null here.
            Stream file_stream = ret.data as Stream;
            Encoding encoding = Encoding.UTF8;
            try
            {
                // The encoding variable starts as UTF-8, is passed by reference, and is also given
                // as the fallback argument.
                ret.data = taltevo.service.ICSharpCode.ReadContent(file_stream, ref encoding, encoding);
            }
            catch (Exception error)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到远程文件数据失败，" + error.ToString();
                ret.data = null;
            }
            return Json(ret);
        }

        /// <summary>
        /// Has no LoginNeed attribute and also answers GET requests, so the packing process can
        /// call it directly. It logs the raw parameters, updates the pack-file record, then logs
        /// the service result.
        /// </summary>
        public ActionResult FilePackCallBack()
        {
            Ret ret = new Ret();
            string procID = Request["id"];
            string state = Request["state"];
            string fileserver = Request["fileserver"];
            string fileid = Request["fileid"];
            string filesize = Request["filesize"];
            ret.data = new List<dynamic>();
            ret.data.Add(procID);
            ret.data.Add(state);
            ret.data.Add(fileserver);
            ret.data.Add(fileid);
            ret.data.Add(filesize);
            // File.Open in Append mode creates taltevo.txt when it does not exist.
            // WriteLine(sw.NewLine) writes two line breaks, which puts blank lines between the
            // parts of each entry.
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(Server.MapPath("~/taltevo.txt"), FileMode.Append)))
            {
                sw.WriteLine("----------");
                sw.WriteLine(sw.NewLine);
                sw.WriteLine(System.DateTime.Now.ToString());
                sw.WriteLine(sw.NewLine);
                sw.WriteLine(JsonConvert.SerializeObject(ret.data));
                sw.WriteLine(sw.NewLine);
            }
            // Only the exact string "1" counts as success. Any other value, including a missing
            // state, is stored as the error state.
            if (state == "1")
            {
                state = "可用";
            }
            else
            {
                state = "错误";
            }
            FileService file_service = new FileService();
            // The raw "state" value has already been logged above. The service receives only the
            // mapped text.
            ret = file_service.UpdPackFile(procID, state, fileid, fileserver, filesize);
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(Server.MapPath("~/taltevo.txt"), FileMode.Append)))
            {
                sw.WriteLine("----------");
                sw.WriteLine(sw.NewLine);
                sw.WriteLine(System.DateTime.Now.ToString());
                sw.WriteLine(sw.NewLine);
                sw.WriteLine(procID);
                sw.WriteLine(JsonConvert.SerializeObject(ret));
                sw.WriteLine(sw.NewLine);
            }
            // AllowGet is needed for Json to answer a GET request instead of throwing.
            return Json(ret, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Helper for the Index and Project pages that fills ViewData. Its returned Ret is the
        /// result of AddDefaultTag, which both callers ignore.
        /// </summary>
        private Ret init()
        {
            Ret ret = new Ret();
            WorkService w_service = new WorkService();
            ret = w_service.AddDefaultTag();
            TalteVoService open_service = new TalteVoService();
            // The codes are joined with ';' for a single service call. The loop below copies each
            // returned value into the ViewData key assigned to its code.
            string param_codes = "3000;3003;3101;3005";
            Ret param_ret = open_service.GetSysParamList(param_codes);
            if (param_ret.code == ResultCode.SUCCESS)
            {
                foreach (SysParamInfos sysparam in param_ret.data)
                {
                    // Each code is tested separately rather than with else-if. A code missing from
                    // the reply simply leaves its ViewData key unset.
                    if (sysparam.Code == "3000")
                    {
                        ViewData["default_work_group"] = sysparam.Value;
                    }
                    if (sysparam.Code == "3003")
                    {
                        ViewData["ret_taltevo_3003"] = sysparam.Value;
                    }
                    if (sysparam.Code == "3101")
                    {
                        ViewData["default_prjliststyle"] = sysparam.Value;
                        // "whether" is set to "0" only when parameter 3101 is returned, so the
                        // view sees it only together with default_prjliststyle.
                        ViewData["whether"] = "0";
                    }
                    if (sysparam.Code == "3005")
                    {
                        ViewData["default_work_3005"] = sysparam.Value;
                    }
                }
            }
            else
            {
                // When the parameter lookup fails, the error is put into ViewData and the method
                // returns early. ViewData["systasktype"] is then never set.
                ViewData["ret"] = param_ret;
                return ret;
            }
            // Starts as an empty string, so the view gets a value even when the SysTaskType
            // dictionary is missing or the lookup fails.
            ViewData["systasktype"] = "";
            Ret resultret = new Ret();
            string dict_name = "SysTaskType";
            TalteVoService talteVoService = new TalteVoService();
            resultret = talteVoService.GetDictionaryInfo("", dict_name);
            if (resultret.code == ResultCode.SUCCESS && resultret.data != null)
            {
                ViewData["systasktype"] = resultret.data.CN_G_ID;
            }
            
            return ret;
        }


        /// <summary>
        /// Callback from a process engine. Its "result" value is base64-encoded JSON, and the first
        /// DataList entry's ID marks a work item as finished. The reply is plain text,
        /// "200;success" or "500;" followed by a message. A log entry is written whatever the
        /// outcome.
        /// </summary>
        public ActionResult WorkProcessCallback()
        {
            string rtn = "200;success";
            string req = "";
            string result = "";
            process_callback_json pRet = new process_callback_json();
            process_callback_work_json pcw = new process_callback_work_json();
            string id = "";
            try
            {
                // Form and URL decoding turn '+' into a space, so spaces are turned back into '+'
                // before base64 decoding. A missing value becomes an empty string, which decodes
                // to an empty result and does nothing.
                req = (Request["result"] ?? "").Replace(" ", "+");
                result = Encoding.UTF8.GetString(Convert.FromBase64String(req));
                if (!string.IsNullOrEmpty(result))
                {
                    pRet = JsonConvert.DeserializeObject<process_callback_json>(result);
                    if (pRet.DataList != null && pRet.DataList.Count > 0)
                    {
                        // Only the first entry is handled, and any further entries in DataList are
                        // ignored.
                        pcw = pRet.DataList[0];
                        if (!string.IsNullOrEmpty(pcw.ID))
                        {
                            // Braces are stripped and the text lowercased to match the stored id
                            // format. For example, "{AB12-CD}" becomes "ab12-cd".
                            id = pcw.ID.Replace("{", "").Replace("}", "").ToLower();
                            WorkService work = new WorkService();
                            // The service message is passed back after "500;", so the caller sees
                            // why the update failed.
                            Ret ret = work.UpdState(id, "完成", "", "", "");
                            if (ret.code != ResultCode.SUCCESS)
                            {
                                rtn = "500;" + ret.msg;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Bad base64 or JSON lands here. The exception text goes both into the log and
                // into the reply after "500;error(".
                result = ex.ToString();
                rtn = "500;error(" + ex.ToString() + ")";
            }
            List<dynamic> logs = new List<dynamic>();
            logs.Add("req=" + req);
            logs.Add("result=" + result);
            logs.Add("process=" + JsonConvert.SerializeObject(pRet));
            logs.Add("work=" + JsonConvert.SerializeObject(pcw));
            logs.Add("work_id=" + id);
            logs.Add("ret=" + rtn);
            // Logging comes after the try block, so even failed calls are recorded. pRet and pcw
            // are logged in whatever state parsing left them, empty objects if it failed early.
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(Server.MapPath("~/taltevo.work.txt"), FileMode.Append)))
            {
                sw.WriteLine("----------WorkProcessCallback----------");
                sw.WriteLine(sw.NewLine);
                sw.WriteLine(System.DateTime.Now.ToString());
                sw.WriteLine(sw.NewLine);
                foreach (dynamic log in logs)
                {
                    string s = log;
                    sw.WriteLine(s);
                    sw.WriteLine(sw.NewLine);
                }
                sw.WriteLine(sw.NewLine);
            }
            // Content returns the raw "code;message" text with no JSON wrapper, which is the
            // format the caller reads.
            return Content(rtn);
        }

        /// <summary>
        /// Same decoding, first-entry selection and id normalisation as WorkProcessCallback. The
        /// work item is completed through WorkAuditorDone, which also receives the process result
        /// and the creator's id and name. Entries go to the same log file with the same header
        /// text.
        /// </summary>
        public ActionResult WorkDone()
        {
            string rtn = "200;success";
            string req = "";
            string result = "";
            process_callback_json pRet = new process_callback_json();
            process_callback_work_json pcw = new process_callback_work_json();
            string id = "";
            try
            {
                req = (Request["result"] ?? "").Replace(" ", "+");
                result = Encoding.UTF8.GetString(Convert.FromBase64String(req));
                if (!string.IsNullOrEmpty(result))
                {
                    pRet = JsonConvert.DeserializeObject<process_callback_json>(result);
                    if (pRet.DataList != null && pRet.DataList.Count > 0)
                    {
                        pcw = pRet.DataList[0];
                        if (!string.IsNullOrEmpty(pcw.ID))
                        {
                            id = pcw.ID.Replace("{", "").Replace("}", "").ToLower();
                            WorkService work = new WorkService();
                            // ProcResult, ProcessCreator and ProcessCreatorName come from the top
                            // level of the callback JSON, not from the DataList entry.
                            Ret ret = work.WorkAuditorDone(id, pRet.ProcResult, pRet.ProcessCreator, pRet.ProcessCreatorName);
                            if (ret.code != ResultCode.SUCCESS)
                            {
                                rtn = "500;" + ret.msg;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = ex.ToString();
                rtn = "500;error(" + ex.ToString() + ")";
            }
            List<dynamic> logs = new List<dynamic>();
            logs.Add("req=" + req);
            logs.Add("result=" + result);
            logs.Add("process=" + JsonConvert.SerializeObject(pRet));
            logs.Add("work=" + JsonConvert.SerializeObject(pcw));
            logs.Add("work_id=" + id);
            logs.Add("ret=" + rtn);
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(Server.MapPath("~/taltevo.work.txt"), FileMode.Append)))
            {
                sw.WriteLine("----------WorkProcessCallback----------");
                sw.WriteLine(sw.NewLine);
                sw.WriteLine(System.DateTime.Now.ToString());
                sw.WriteLine(sw.NewLine);
                foreach (dynamic log in logs)
                {
                    string s = log;
                    sw.WriteLine(s);
                    sw.WriteLine(sw.NewLine);
                }
                sw.WriteLine(sw.NewLine);
            }
            return Content(rtn);
        }

        /// <summary>
        /// Returns the session's current user object as JSON data with a SUCCESS code.
        /// </summary>
        [LoginNeed]
        public ActionResult UserinfoJson()
        {
            Ret ret = new Ret();
            UserInfo user = UserSession.CurrentInfo.User;
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = user;
            return Json(ret);
        }
    }
}
