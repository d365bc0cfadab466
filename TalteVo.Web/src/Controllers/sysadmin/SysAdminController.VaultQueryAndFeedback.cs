/*
 * Serves the admin grid query and the feedback screens. VaultQueryOBJ pages through a data-object
 * collection and turns each object and its attributes into one flat JSON row for a jqGrid-style
 * response. The feedback actions either render a view or pass request values to the Wentifankui
 * service and return its Ret. Each action creates its own service object, so requests share no
 * state here. Most JSON actions serialize the Ret to a string before placing it in a JsonResult,
 * so clients receive a JSON string that must be parsed a second time.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {
        public ActionResult VaultQueryOBJ()
        {
            Ret ret = new Ret();
            string vaultID = Request["VaultID"];//数据对象集合ID
            string page = Request["page"];//first time 1 and more time is the last sessionid of logic paging
            string row = Request["rows"];//row number per page
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string sessionid = Request["sessionid"] ?? "";
            string queryconditon = Request["where"];

            // A request for page "1" drops any incoming sessionid so the service starts a new
            // logical paging run. Later pages must send back the sessionid returned with the
            // previous page.
            if (page == "1")
                sessionid = "";

            // The where parameter is a JSON array of strings, passed unchanged to the service as
            // filter conditions.
            List<string> filter = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(queryconditon);

            SysTemAce SP_SysTemAce = new SysTemAce();
            // The sort clause joins sidx and sord with a space, for example "name asc". When no
            // sidx is sent, the service gets an empty clause.
            ret = SP_SysTemAce.VaultQueryOBJ(sessionid, page, vaultID, string.IsNullOrEmpty(sidx) ? "" : sidx + " " + sord, row, filter);

            List<JObject> RstRow = new List<JObject>();//存放结果集行

            if (ret.code == ResultCode.SUCCESS)
            {
                // A successful query with no object list returns an empty grid at once: one page,
                // zero records, no rows and no session id.
                if (ret.data.ObjList == null)
                {
                    jqgrid_json json1 = new jqgrid_json();
                    json1.total = "1";
                    json1.records = "0";
                    json1.page = "1";
                    json1.rows = "";
                    json1.sessionid = "";
                    return Content(JsonConvert.SerializeObject(json1));
                }
                DataObjQueryRetInfo dataobjret = ret.data as DataObjQueryRetInfo;
                List<DataObjQueryDataObjInfo> DataObjiList = dataobjret.ObjList;
                foreach (DataObjQueryDataObjInfo dataobji in DataObjiList)//遍历对象，因为对象中的属性依然是集合所以不方便用linq
                {
                    JObject JRow = new JObject(new JProperty("data_obj_id", dataobji.ObjID));//创建JSON对象
                    JRow.Add(new JProperty("data_obj_name", dataobji.ObjName));

                    List<DataObjQueryDataObjAttrInfo> dataobjAttrli = dataobji.ObjAttr;
                    foreach (DataObjQueryDataObjAttrInfo dataobja in dataobjAttrli)
                    {
                        // For attributes of the reference-object type, only the text after the
                        // last semicolon is kept, so "a;b;c" becomes "c"; other values are copied
                        // as they are. Each attribute Name becomes a property of the row, so two
                        // attributes with the same name on one object make JObject.Add throw.
                        JRow.Add(new JProperty(dataobja.Name, dataobja.Type == "引用对象" ? dataobja.Value.Split(';')[dataobja.Value.Split(';').Length - 1] : dataobja.Value));
                    }
                    RstRow.Add(JRow);
                }
            }
            jqgrid_json json = new jqgrid_json();
            // Whenever the service returned data, its paging fields and session id are passed
            // through, even on a failed query, where rows stays an empty list. With no data at
            // all, the same empty-grid defaults as above are used.
            if (ret.data != null)
            {
                json.total = ret.data.TotalPages;
                json.records = ret.data.Records;
                json.page = ret.data.CurPage;
                json.rows = RstRow;
                json.sessionid = ret.data.SessionID;
            }
            else
            {
                json.total = "1";
                json.records = "0";
                json.page = "1";
                json.rows = "";
                json.sessionid = "";
            }
            return Content(JsonConvert.SerializeObject(json));
        }

        /// <summary>
        /// 进入问题反馈界面
        /// </summary>
        /// <returns></returns>
        public ActionResult wentifankui()
        {
            ViewData["fb"] = "4030";
            return View("../sysadmin/feedback");
        }

        public ActionResult myfeedback()
        {
            string appid = Request["appid"];
            AreaService AppServer = new AreaService();
            Ret ret = AppServer.GetAppInfo(appid);


            // If the service returns several apps, the icon and name of the last one are shown.
            foreach (AppInfo i in ret.data)
            {
                ViewData["ret_appicon"] = i.ImgFontStyle;
                ViewData["ret_appname"] = i.Name;
            }
            ViewData["fb"] = "4031";
            return View("../sysadmin/myfeedback");
        }
        /// <summary>
        /// 添加问题
        /// </summary>
        /// <returns></returns>
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult AddProblem(string tit, string typ, string con)
        {
            // Request validation is off for this action, so title, type and content can contain
            // markup and reach AddOI_FEEDBACK unchanged.
            Wentifankui server = new Wentifankui();
            Ret ret = server.AddOI_FEEDBACK(tit, typ, con);
            return Json(ret);
        }

        /// <summary>
        /// 反馈问题列表
        /// </summary>
        /// <returns></returns>
        public ActionResult feedbacklist()
        {
            // A missing page or rows parameter converts to 0, while non-numeric text throws a
            // FormatException.
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string msgtype = Request["msgtype"];
            string msgstat = Request["msgstat"];
            string msgcont = Request["msgcont"];
            string msgsend = Request["msgsend"];

            string woner = Request["woner"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            Wentifankui server = new Wentifankui();
            // Sorting defaults to the CN_T_CREATE column when no sidx is sent; sord is passed
            // through even when empty.
            Ret ret = server.GetOI_FEEDBACKList(msgstat, msgcont, msgtype, msgsend, woner, page, rows, string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, sord);
            jqgrid_json json = new jqgrid_json();
            json.total = ret.data.TotalPages;
            json.records = ret.data.Records;
            json.page = ret.data.CurPage;
            json.rows = ret.data.Body;
            // The grid's sessionid field returns the sort column name, not a paging session.
            json.sessionid = sidx;
            // AllowGet lets this list be fetched with GET. The JsonResults below keep the default,
            // under which MVC refuses GET requests.
            return new JsonResult { Data = json, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        /// <summary>
        /// 删除反馈
        /// </summary>
        /// <returns></returns>
        public ActionResult Delfeedback()
        {
            string id = Request["ids"];
            // ids is a comma-separated list and a missing parameter makes Split throw. Every piece
            // is sent to Delfeedback, including empty ones produced by a trailing comma.
            string[] ids = id.Split(',');
            Wentifankui server = new Wentifankui();
            Ret ret = new Ret();
            foreach (string s in ids)
            {
                // ret is overwritten on each pass, so the response reports the outcome of the last
                // id only.
                ret = server.Delfeedback(s);
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 反馈封装
        /// </summary>
        /// <returns></returns>
        public ActionResult feedbackSeglist()
        {
            string id = Request["id"];
            Wentifankui server = new Wentifankui();
            Ret ret = server.GetOI_FEEDBACK_ACTIVITYList(id);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 添加反馈封装信息
        /// </summary>
        /// <returns></returns>
        public ActionResult feedbackSeg()
        {
            string id = Request["id"];
            string msg = Request["msg"];
            Wentifankui server = new Wentifankui();
            Ret ret = server.AddOI_FEEDBACK_ACTIVITY(id, msg, "0");
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 修改信息状态
        /// </summary>
        /// <returns></returns>
        public ActionResult feedbackSetstate()
        {
            string id = Request["id"];
            string state = Request["state"];
            Wentifankui server = new Wentifankui();
            Ret ret = server.EditStateg(id, state);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        /// <summary>
        /// 登录后修改最后查看时间
        /// </summary>
        /// <returns></returns>
        public ActionResult setlastview()
        {
            string id = Request["id"];
            Wentifankui server = new Wentifankui();
            Ret ret = server.setlastview(id);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        public ActionResult A()
        {
            
            return View("../sysadmin/a");
        }
        /// <summary>
        /// 测试上传
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult testupload()
        {

            // With no uploaded file the action returns null, which MVC turns into an empty
            // response.
            if (Request.Files.Count < 1)
            {
                return null;
            }
            Ret ret = new Ret(ResultCode.SUCCESS, String.Empty, null);
            HttpPostedFile file = System.Web.HttpContext.Current.Request.Files[0];
            if (file != null)
            {
                int contentLen = file.ContentLength;
                byte[] b = new byte[contentLen];
                Stream st = file.InputStream;

                st.Read(b, 0, contentLen);
                // The stream is rewound after the byte read so the StreamReader reads the upload
                // again from the start, using the server's default code page.
                st.Position = 0;

                StreamReader sr = new StreamReader(st, System.Text.Encoding.Default);
                string result = sr.ReadToEnd();
                sr.Close();
                st.Close();

                // The response is always the success Ret built above, whatever the file held.
                return Json(ret);
            }
            return Json(ret);
        }
    }
}
