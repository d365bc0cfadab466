/*
 * Serves the work-report pages and JSON endpoints. Each action reads request values and the
 * logged-in user from UserSession. It then calls one of the work-daily, user, org, calendar,
 * project or message services and returns a Ret as JSON, a jqGrid-shaped string or a view. Several
 * actions first resolve a set of people, either the user's subordinates or the members of a
 * department. They quote each login and join them into a comma list, which becomes an IN clause or
 * a count query. Query endpoints assemble SQL WHERE text, doubling quotes through SqlEscape and
 * SqlInList and limiting column names and sort direction by pattern, and hand it to a service. The
 * quick-login action signs in with a session id and writes a "work" cookie with the session
 * details. Each public action carries LoginNeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using taltevo.work.models;
using taltevo.service;
using System.Text;
using Newtonsoft.Json;
using System.Web.Http.Controllers;

using System.Web.UI.HtmlControls;
using System.Data.Odbc;
using System.Data.Common;
using System.Text.RegularExpressions;





namespace taltevo.work.controllers
{
    /// <summary>
    /// The controller has no fields and creates new service objects inside each action, so actions
    /// share data only through UserSession, the request and cookies.
    /// </summary>
    public class WorkDailyController : Controller
    {
        // GET: /WorkDaily/   工作日报表




        [talteVo.framework.LoginNeed]
        public ActionResult Index()
        {
            Ret ret = new Ret();
            WorkDailyService kwdservice = new WorkDailyService();
            UserInfo user = UserSession.CurrentInfo.User;
            UserService userService = new UserService();

            //获取下属分管部门
            ret = kwdservice.RespDepGet("WORK-001", "1", "", user.ID);
            // A failed lookup ends the action with the service's own Ret serialized as JSON, so
            // the caller receives an error object where a page would otherwise come back.
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            ViewData["adeplist"] = ret.data.RespDepartment;


            int idown = 0;
            ret = userService.GetSubordinate(user.ID, "1");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            // ret.data is dynamic here, and indexing "user" and taking Count relies on the service
            // returning a keyed result with a list under that key.
            idown = ret.data["user"].Count;//取下属数
            ViewData["scount"] = idown;

            return View("index");
        }

        /// <summary>
        /// JSON counterpart of Index. It returns a one-element list whose item holds the
        /// responsible departments under data and the subordinate count under app, wrapped in a new
        /// SUCCESS Ret.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult AppDepAce()
        {
            Ret ret = new Ret();
            WorkDailyService kwdservice = new WorkDailyService();
            UserInfo user = UserSession.CurrentInfo.User;
            var data = new List<object>();
            UserService userService = new UserService();

            //获取分管部门
            ret = kwdservice.RespDepGet("WORK-001", "1", "", user.ID);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            var rdep = ret.data.RespDepartment;

            //获取下属个数
            int idown = 0;
            ret = userService.GetSubordinate(user.ID, "1");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            idown = ret.data["user"].Count;//取下属数
            

            // Wrapping the single anonymous object in a list gives a JSON array of length one. For
            // example, a user with three subordinates gets [{data:[...],app:3}].
            data.Add(new{data=rdep,
                         app=idown
                    
                });


            // A new Ret is built because ret at this point holds the subordinate lookup result.
            Ret outret = new Ret();
            outret.code = ResultCode.SUCCESS;
            outret.msg="";
            outret.data = data;

            return Json(outret);
            
            
        }


        

        /// <summary>
        /// Returns {idown, idownre}: the number of subordinates and the count GetDayReportCount
        /// gives for their logins. With no subordinates the count query is skipped and idownre
        /// stays 0.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult DayReporReltCount()
        {
            Ret ret = new Ret();
            WorkDailyService kwdservice = new WorkDailyService();
            
            UserInfo user = UserSession.CurrentInfo.User;
            UserService userService = new UserService();
            int idown = 0;//是否有下属
            int idownre = 0;//下属已提交日报数量
            //获取登录用户下属数量
            ret = userService.GetSubordinate(user.ID, "1");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            idown = ret.data["user"].Count;//取下属数

            if (idown > 0)
            {
                List<SubordinateUserInfo> subuser = ret.data["user"];
                string loginuserid = "";
                int slcount = subuser.Count;
                // Builds a quoted, comma-separated login list, putting a comma before every item
                // except the first. For example, logins a and b give 'a','b'.
                for (int i = 0; i < subuser.Count; i++)
                {
                    if(i>0)
                        loginuserid += ",";
                    loginuserid += "'"+subuser[i].Login+"'";
                 }
                ret=kwdservice.GetDayReportCount(loginuserid);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                // ret.data is dynamic, so assigning it to an int needs the service to return a
                // number here.
                idownre = ret.data;
            }
            // The anonymous type takes its member names from the locals, so the JSON keys are
            // idown and idownre.
            var data = new { idown, idownre };

            // ret is reused, and its data is replaced by the anonymous object.
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = data;

            return Json(ret);
        }


        /// <summary>
        /// Sends a reminder message to each subordinate whose GetDayReportCount result is zero or
        /// less. The sender name is the logged-in user and the date is today as MM-dd.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult ExpeditingWorkingDaily()  //催交逻辑
        {
            Ret ret = new Ret();
            WorkDailyService kwdservice = new WorkDailyService();
            UserInfo user = UserSession.CurrentInfo.User;
            UserService userService = new UserService();
            int idown = 0;//是否有下属
            //获取登录用户下属数量
            ret = userService.GetSubordinate(user.ID, "1");
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            idown = ret.data["user"].Count;//取下属数
            // Having no subordinates is reported as SUCCESS with an explanatory message and null
            // data, not as an error.
            if (idown <= 0)
            {
                ret.code = ResultCode.SUCCESS;
                ret.msg = "您无需要催交的下属";
                ret.data = null;
                return Json(ret);
            }



            // The subordinate list is taken out before the loop because ret is reassigned to each
            // count result inside it.
            List<SubordinateUserInfo> subuser = ret.data["user"];
            foreach (var uitem in subuser)
            {
                // Runs one count query per subordinate, each with a single quoted login in the
                // same format as the batch list in DayReporReltCount.
                ret=kwdservice.GetDayReportCount("'" + uitem.Login + "'");
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                if (ret.data <= 0)
                {
                    // These two key/value pairs (report type and a note asking for today's report)
                    // are passed to remind_plain.plain together with a title, the sender's name
                    // and the date to build the message content.
                    var sendinfo = new Dictionary<string, string>();
                    sendinfo.Add("报告类型：", "日报");
                    sendinfo.Add("说明：", "请尽快提交今日工作日报");

                    //系统推送提醒消息
                    STKMsgAddInInfo info = new STKMsgAddInInfo();
                    // The receiver is the subordinate's login, and the content type is Text/Html
                    // for the formatted body.
                    info.Receiver = uitem.Login;
                    info.ContentType = "Text/Html";
                    info.AppType = "提醒";
                    info.Subject = "提醒消息";
                    info.Content =
                        work.models.remind_plain.plain(
                            "报告摧交通知",
                            sendinfo,
                            user.Name,
                            DateTime.Now.ToString("MM-dd")
                            );

                    info.Property = new List<KeyValueInfo>();
                    STKService service = new STKService();
                    Ret sendret = service.SendMsgAddIn(info);

                    // The first failed send stops the loop and returns that failure. Reminders
                    // sent before it stay sent, and the remaining subordinates get none.
                    if (sendret.code != ResultCode.SUCCESS)
                    {
                        return Json(sendret);
                    }
                }
            }

            //操作完成信息反馈
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = null;

            return Json(ret);
        }
        
        
        /// <summary>
        /// Passes wd, uid and type to the service unchanged, with type defaulting to "0" when
        /// absent. Its note gives wd as two YYYY-MM-DD dates separated by a comma.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult WD()
        {
            Ret ret = new Ret();
            string wd = Request["wd"];//YYYY-MM-DD,YYYY-MM-DD
            string uid = Request["uid"];
            string type = Request["type"] ?? "0";

            WorkDailyService kwdservice = new WorkDailyService();
            ret = kwdservice.WD(uid,wd,type);
            return Json(ret);
        }


        /// <summary>
        /// Merges two sources into one list. First come the WDList entries for start, end and uid.
        /// Then comes one WorkDailyResInfo per non-empty line of each work report that
        /// GetWorkReport2 returns for the same range and user.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult WDList()
        {
            Ret ret = new Ret();
            string start = Request["start"];
            string end = Request["end"];
            string uid = Request["uid"] ?? "";

            WorkDailyService kwdservice = new WorkDailyService();
            WorkService kservice = new WorkService();

            ret = kwdservice.WDList(start, end, uid);
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            // outlist is the service's own list and is appended to in place, which is why the
            // WDList items come first in the output.
            var outlist = ret.data;


            ret = kservice.GetWorkReport2("0",start,end,"0",uid);//获取工作报告明细
            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }
            var srclist=ret.data;

            foreach (var e in srclist)
            {
                string request=e.CN_S_REQUEST;
                string other = e.CN_S_OTHER;
                // CN_S_OTHER is URL-decoded as UTF-8 before splitting, while CN_S_REQUEST is used
                // as stored.
                other=System.Web.HttpUtility.UrlDecode(other,System.Text.Encoding.GetEncoding("utf-8"));


                if (!string.IsNullOrEmpty(request))
                {
                    // The split on the pattern \n gives one piece per line. Empty pieces, such as
                    // those from consecutive newlines, are skipped below.
                    string[] sArray = System.Text.RegularExpressions.Regex.Split(request, "\\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    foreach (string i in sArray)
                    {
                        string str = i;

                        if (!string.IsNullOrEmpty(str))
                        {
                            // Each derived item uses the report's submit time as both start and
                            // end and the report id as ItemID. ItemType is "0" and every other
                            // field is an empty string.
                            WorkDailyResInfo dd = new WorkDailyResInfo();
                            dd.StartDate = e.CN_T_SUBMIT;
                            dd.EndDate = e.CN_T_SUBMIT;
                            dd.ManHour = "";
                            dd.ItemID = e.CN_G_ID;
                            dd.ItemName = str;
                            dd.ItemType = "0";
                            dd.TaskState = "";
                            dd.PrjID = "";
                            dd.PrjName = "";
                            dd.TaskClsCode = "";
                            dd.TaskClsName = "";
                            dd.Note = "";
                            outlist.Add(dd);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(other))
                {
                    // The decoded HTML is split at each closing </p> in any letter case, and then
                    // all tags are removed from each piece. For example, <p>Fix
                    // <b>login</b></p><p></p> yields "Fix login" plus empty pieces that are
                    // skipped. A piece left with only spaces is kept.
                    string[] sArray = System.Text.RegularExpressions.Regex.Split(other, "</p>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    string regexp = "<[^>]+>";
                    foreach (string i in sArray)
                    {
                        string str = i;
                        string result = System.Text.RegularExpressions.Regex.Replace(str, regexp, "");

                        if (!string.IsNullOrEmpty(result))
                        {
                            WorkDailyResInfo dd = new WorkDailyResInfo();
                            dd.StartDate = e.CN_T_SUBMIT;
                            dd.EndDate = e.CN_T_SUBMIT;
                            dd.ManHour = "";
                            dd.ItemID = e.CN_G_ID;
                            dd.ItemName = result;
                            dd.ItemType = "0";
                            dd.TaskState = "";
                            dd.PrjID = "";
                            dd.PrjName = "";
                            dd.TaskClsCode = "";
                            dd.TaskClsName = "";
                            dd.Note = "";
                            outlist.Add(dd);
                        }
                    }
                }
            }


            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = outlist;

            return Json(ret);
        }


        /// <summary>
        /// Pass-through that returns the service result as JSON unchanged.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult GoJsTree()
        {
            Ret ret = new Ret();

            WorkDailyService kservice = new WorkDailyService();
            ret = kservice.GoJsTree();

            return Json(ret);
        }

        /// <summary>
        /// Pass-through: uid is taken from the request as it stands, possibly null, and the service
        /// result is returned unchanged.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult GoJsTreeSubordinate()
        {
            Ret ret = new Ret();
            string uid = Request["uid"];

            WorkDailyService kservice = new WorkDailyService();
            ret = kservice.GoJsTreeSubordinate(uid);

            return Json(ret);
        }

        /// <summary>
        /// Pass-through to WorkList for the requested uid.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult Work()
        {
            Ret ret = new Ret();
            string uid = Request["uid"];

            WorkDailyService kservice = new WorkDailyService();
            ret = kservice.WorkList(uid);

            return Json(ret);
        }


        /// <summary>
        /// Hands the paging values pindex and psize and the order value to the service as raw
        /// strings.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult Review()
        {
            Ret ret = new Ret();
            string uid =  Request["uid"];
            UserInfo user = UserSession.CurrentInfo.User;
            if (string.IsNullOrEmpty(uid))
            {
                uid = user.ID;
            }

            string order = Request["order"];
            string pindex = Request["pindex"];
            string psize = Request["psize"];

            WorkDailyService kservice = new WorkDailyService();
            ret = kservice.Review(pindex,psize,order);

            return Json(ret);
        }

        [talteVo.framework.LoginNeed]
        public ActionResult ReviewTask()
        {
            Ret ret = new Ret();
            string taskid = Request["id"];
            

            WorkDailyService kservice = new WorkDailyService();
            ret = kservice.ReviewTask(taskid);

            return Json(ret);
        }

         /// <summary>
         /// The id parameter must be a JSON array of strings, for example ["a","b"]. A value that
         /// is not such an array makes JsonConvert throw before the service is called.
         /// </summary>
         [talteVo.framework.LoginNeed]
        public ActionResult ReviewAgree()
        {
            Ret ret = new Ret();
            string taskid = Request["id"];
            List<string> id = JsonConvert.DeserializeObject<List<string>>(taskid);

             WorkDailyService kservice = new WorkDailyService();
             ret = kservice.ReviewAgree(id);

             return Json(ret);
        }

         /// <summary>
         /// Takes the same input format as ReviewAgree and passes the ids to ReviewDisagree.
         /// </summary>
         [talteVo.framework.LoginNeed]
         public ActionResult ReviewDisagree()
         {
             Ret ret = new Ret();
             string taskid = Request["id"];
             List<string> id = JsonConvert.DeserializeObject<List<string>>(taskid);

             WorkDailyService kservice = new WorkDailyService();
             ret = kservice.ReviewDisagree(id);

             return Json(ret);
         }

        /// <summary>
        /// Pass-through returning the service's hierarchy result.
        /// </summary>
        [talteVo.framework.LoginNeed]
         public ActionResult Hierarchy()
         {
             Ret ret = new Ret();

             WorkDailyService kservice = new WorkDailyService();
             ret = kservice.Hierarchy();

             return Json(ret);
         }

        /// <summary>
        /// Applies up to two changes. SetLeader runs when the leader JSON carries a non-empty id,
        /// and RemoveSubordinate runs for the current user with every entry of the subordinate
        /// array. ret starts as SUCCESS, so a request with neither part returns success.
        /// </summary>
        [talteVo.framework.LoginNeed]
        //设置
         public ActionResult UpdHierarchy()
         {
             Ret ret = new Ret(ResultCode.SUCCESS,"");

             string leader = Request["leader"] ?? "";
             // Missing parameters default to "" and "[]". The null and count checks below skip a
             // step whenever its input is absent or empty.
             string subordinate = Request["subordinate"] ?? "[]";

             wd_user_json leaderuser = JsonConvert.DeserializeObject<wd_user_json>(leader);
             List<wd_user_json> subordinateuser = JsonConvert.DeserializeObject<List<wd_user_json>>(subordinate);


             UserService service = new UserService();
             UserInfo user = UserSession.CurrentInfo.User;
             if (leaderuser != null && !string.IsNullOrEmpty(leaderuser.id))
             {
                 ret=service.SetLeader(leaderuser.id);
             }

             if (subordinateuser !=null && subordinateuser.Count>0)
             {
                 List<SubordinateUserInfo> data = new List<SubordinateUserInfo>();
                 foreach (wd_user_json item in subordinateuser)
                 {
                     // Only id and name are carried over, with the JSON id becoming Login.
                     data.Add(new SubordinateUserInfo()
                     {
                          Login  =item.id ,
                          Name   =item.name
                     });
                 }
                 ret = service.RemoveSubordinate(user.ID, data, null);
             }

             return Json(ret);
         }

        /// <summary>
        /// Reduces the other-calendar list to distinct creators, keeping the first CreatorName seen
        /// for each Creator. Two entries by the same creator give one dictionary entry, serialized
        /// as a JSON object keyed by creator id.
        /// </summary>
        [talteVo.framework.LoginNeed]
         public ActionResult Other()
         {
             Ret ret = new Ret();

             CalendarService service = new CalendarService();

             ret = service.GetCalendarOtherList();
             if (ret.code != ResultCode.SUCCESS)
             {
                 return Json(ret);
             }

             List<CalendarInfo> data=ret.data;
             Dictionary<string, string> outdata = new Dictionary<string, string>();

             foreach (CalendarInfo info in data)
             {
                 if (!outdata.ContainsKey(info.Creator))
                 {
                     outdata.Add(info.Creator, info.CreatorName);
                 }
             }

             ret.data=outdata;

             return Json(ret);
         }

        /// <summary>
        /// Quick login. Signs in from uid and session_id, then renders the new work daily view with
        /// the session values in ViewData. If sign-in fails, the shared tip view shows the failed
        /// Ret.
        /// </summary>
        [talteVo.framework.LoginNeed]
        //快捷登录
        public ActionResult WorkDaily()
        {
            Ret ret = new Ret();
            string uid = Request["uid"];
            string uname = Request["uname"];//非必输
            string sessionid = Request["session_id"];
            string connip = Request["conn_ip"];
            string pcname = Request["conn_name"];

            string timeout=DateTime.Now.ToString("yyyyMMdd");

            // conn_ip falls back to the client address of the request, and the IPv6 loopback value
            // ::1 is then replaced by an empty string.
            if (string.IsNullOrEmpty(connip))
            {
                connip = Request.UserHostAddress;
            }
            if (connip == "::1")
            {
                connip = "";
            }

            ret=SignInSessionNoDms(uid, sessionid, connip, pcname);
            if (ret.code != ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("../../shared/views/tip");
            }
            

            UserInfo data = ret.data;
            // uname is optional, and the signed-in user's name fills it when it is missing.
            if (string.IsNullOrEmpty(uname))
            {
                uname = data.Name;
            }
            ViewData["uid"] = uid;
            ViewData["uname"] = uname;
            ViewData["sessionid"] = sessionid;
            ViewData["connip"] = connip;            
            ViewData["pcname"] = pcname;
            ViewData["userinfo"] = data;
            ViewData["home"] = "0";
                        
            return View("../../am/views/new_work_daily");
        }

        /// <summary>
        /// Builds tree nodes for the subordinates of id, where "0" means the logged-in user, led by
        /// a node for the logged-in user. A node is marked as having children when its sub value is
        /// not an empty string.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult TreeGetuserList1()
        {
            string id = Request["id"];
            UserInfo login = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            WorkDailyService service = new WorkDailyService();
            ret = service.GoJsTreeSubordinate(id == "0" ? login.ID : id);
            // data is read before the success check. On failure no nodes are added and the
            // serialized result is an empty array.
            List<object> data = ret.data;
            List<object> attr = new List<object>();
            if (ret.code == ResultCode.SUCCESS)
            {
                // type is the char '0', which Json.NET writes as the string "0".
                attr.Add(new { id = login.ID, type = '0', name = login.Name, children = false });
                bool ischeck;
                foreach (dynamic dataitem in data)
                {
                    ischeck = false;
                    if (dataitem.sub != "")
                    {
                        ischeck = true;
                    }
                    attr.Add(new { id = dataitem.id, type = '0', name = dataitem.name, children = ischeck });
                }
            }
            // The data is already serialized text, so JsonResult encodes it again as a JSON string
            // and the client has to parse the payload twice.
            return new JsonResult { Data = JsonConvert.SerializeObject(attr) };
        }

        /// <summary>
        /// Lists the members of org id as flat nodes whose id is the member's login. Unlike
        /// TreeGetuserList1 there is no leading user node and no children flag.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult TreeGetuserList2()
        {
            string id = Request["id"];
            UserInfo login = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            OrgService service = new OrgService();
            List<object> attr = new List<object>();
            ret = service.GetOrgMember(id);
            if (ret.code == ResultCode.SUCCESS)
            {
                List<OrgUserInfo> data = ret.data;
                foreach (OrgUserInfo dataitem in data)
                {
                    attr.Add(new { id = dataitem.Login, type = "0", name = dataitem.Name });
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(attr) };
        }

        /// <summary>
        /// Same lookup as TreeGetuserList1, but an empty id means the logged-in user and the
        /// service Ret is returned as ordinary JSON without reshaping.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult TreeGetuserListApp()
        {
            string id = Request["id"];
            UserInfo login = UserSession.CurrentInfo.User;
            if (string.IsNullOrEmpty(id))
            {
                id = login.ID;
            }
            Ret ret = new Ret();
            WorkDailyService service = new WorkDailyService();
            ret = service.GoJsTreeSubordinate(id);
            
            return Json(ret);
        }




        /// <summary>
        /// Builds a WHERE fragment and passes it with paging and work_order to Dailyinuserquiry.
        /// The fragment excludes state 0 and adds source-type, creator, report-type and date
        /// conditions according to type, rapporteur, reporttype and dateofreport.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult Dailyinquiry()
        {
            string type=Request["type"];//dept user
            string id=Request["id"];//deparentid userid 为非必输项否则后面。
            string reporttype=Request["reporttype"];//报告类型
            string rapporteur=Request["rapporteur"];//报告人
            string dateofreport = Request["dateofreport"];//报告日期
            string work_order = Request["work_order"];//工作纲目工作纲目
            
            string pindex=Request["pindex"];
            string psize=Request["psize"];


            UserInfo login = UserSession.CurrentInfo.User;
            Ret ret = new Ret();



            WorkDailyService service = new WorkDailyService();

            //状态为0的草稿不需要查询，必输
            string sql = "CN_N_STATE <> 0";

            //根据选中的树形菜单类型来搜索报送
            if (type == "dept")//选中部门及分部树形列表
            {
                OrgService orgService = new OrgService();

                var jxIndata = new { OrgID = id, ver = "" };
                Ret rettemp = new Ret();
                ret = orgService.OrgGetInfo(jxIndata);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                // Only the first entry of the info result is used.
                OrgGetInfo data = ret.data[0];
                if (string.IsNullOrEmpty(data.departfullcode))
                {
                    rettemp.code = ResultCode.PARAM_ERROR;
                    rettemp.msg = "由于“" + data.Name + "”部门缺少部门编号导致系统无法进行部门工作报告查询，请联系系统管理员！";
                    rettemp.data = null;
                    return Json(rettemp);
                }
                sql += " AND (CN_N_FROM_TYPE = 0 Or CN_N_FROM_TYPE = 2) And CN_S_DEPPATH_CODE like '%" + data.departfullcode + "%' ";

                // rapporteur -1 means every member of the department. For example, members a and b
                // add CN_S_CREATOR In ('a','b'). With no members no creator condition is added, so
                // every report under the department path remains.
                if (rapporteur == "-1")
                {
                    ret = orgService.GetOrgMember(id);

                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                    List<OrgUserInfo> info2 = ret.data;
                    List<object> subordinate2 = new List<object>();


                    foreach (OrgUserInfo item in info2)
                    {
                        subordinate2.Add("'" + item.Login + "'");

                    }
                    string subordinatestr2 = string.Join(",", subordinate2);
                    if (subordinatestr2 != "")
                    {
                        sql += " AND CN_S_CREATOR In (" + subordinatestr2 + ")";
                    }
                }
                else
                {
                    // Any other rapporteur value is treated as a comma list of logins and rebuilt
                    // by SqlInList.
                    sql += " AND CN_S_CREATOR In (" + SqlInList(rapporteur) + ")";
                }
            }
            else
            {
                // Any type other than "dept", including a missing one, limits results to from-type
                // 0.
                sql += " AND CN_N_FROM_TYPE = 0";
                
                // rapporteur -1 covers the logged-in user plus each node GoJsTreeSubordinate
                // returns for them, with the user's own login added first.
                if (rapporteur == "-1")
                {
                    ret = service.GoJsTreeSubordinate(login.ID);

                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return Json(ret);
                    }
                    List<object> info2 = ret.data;
                    List<object> subordinate2 = new List<object>();

                    subordinate2.Add("'" + login.ID + "'");

                    foreach (dynamic item in info2)
                    {
                        subordinate2.Add("'" + item.id + "'");

                    }
                    string subordinatestr2 = string.Join(",", subordinate2);
                    if (subordinatestr2 != "")
                    {
                        sql += " AND CN_S_CREATOR In (" + subordinatestr2 + ")";
                    }
                }
                else if (rapporteur == "0")
                {
                    // rapporteur 0 limits results to the logged-in user's own reports.
                    sql += " AND CN_S_CREATOR ='" + login.ID + "' ";
                }
                else
                {
                    sql += " AND CN_S_CREATOR In (" + SqlInList(rapporteur) + ")";
                }
            }

            // -1 turns off the report-type filter. A missing reporttype is not -1, so SqlEscape
            // returns null and the concatenation yields CN_N_TYPE=''.
            if (reporttype != "-1")
            {
                sql += " AND CN_N_TYPE='" + SqlEscape(reporttype) + "' ";
            }
            if (dateofreport != "-1")
            {
                // dateofreport is appended as given, as an AND clause. It is checked with 1=1 in
                // front so the checker gets a complete condition rather than a fragment starting
                // with AND. If the check fails, PARAM_ERROR is returned before any query runs.
                if (!ValdaNex.SqlCondition.IsSafe("1=1 " + dateofreport))//dateofreport 是以 AND 开头的条件片段
                {
                    return Json(new Ret(ResultCode.PARAM_ERROR, "参数错误：dateofreport", null));
                }
                sql += dateofreport;
            }


            ret = service.Dailyinuserquiry(sql, pindex, psize, work_order);

            
            return Json(ret);
        }
        //登录
        [talteVo.framework.LoginNeed]
        public Ret SignInSessionNoDms(string uid, string sessionid, string connip, string pcname)
        {
            UserService service = new UserService();
            Ret ret = service.SignInSession(uid, sessionid, connip, pcname);
            if (ret.code == ResultCode.SUCCESS)
            {
                SetCookie();
            }

            return ret;
        }
        /// <summary>
        /// Writes a ten-day HttpOnly cookie named work with the user's ID, session ID under key
        /// pwd, connection IP and host name. Secure follows whether the current request is HTTPS,
        /// and nothing is written when there is no session user.
        /// </summary>
        private void SetCookie()
        {
            if (UserSession.CurrentInfo != null && UserSession.CurrentInfo.User != null)
            {
                UserInfo login = UserSession.CurrentInfo.User;
                HttpCookie pub_cookie = new HttpCookie("work");
                pub_cookie.Expires = DateTime.Now.AddDays(10);
                pub_cookie.HttpOnly = true;
                pub_cookie.Secure = Request.IsSecureConnection;
                pub_cookie.Values.Add("uid", login.ID);
                pub_cookie.Values.Add("pwd", login.SessionID);
                pub_cookie.Values.Add("ip", login.connIP);
                pub_cookie.Values.Add("host", login.connName);
                Response.SetCookie(pub_cookie);
            }
        }
        /// <summary>
        /// 清空cookie
        /// </summary>
        private void ClearCookie()
        {
            // The request's copy is sent back dated one day in the past, and a browser drops a
            // cookie whose expiry has passed.
            HttpCookie cookie = Request.Cookies["work"];
            if (cookie != null)
            {
                cookie.Expires = DateTime.Now.AddDays(-1);
                Response.SetCookie(cookie);
            }
        }

        /// <summary>
        /// Doubles every single quote so a quote in the value is read as a literal character inside
        /// a '...' string. For example, O'Neil becomes O''Neil, and null passes through as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma list into quoted SQL list items. Each piece is trimmed of spaces and
        /// surrounding quotes, escaped and requoted, so a, 'b' gives 'a','b'. Both null and an
        /// empty string give '', a single empty item.
        /// </summary>
        private static string SqlInList(string value)
        {
            if (value == null)
            {
                return "''";
            }
            return string.Join(",", value.Split(',').Select(s => "'" + SqlEscape(s.Trim().Trim('\'')) + "'"));
        }

        /// <summary>
        /// Request-driven form of the lookup that Index makes with fixed arguments. Index passes
        /// WORK-001 in the workcode position and 1 in the type position.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult RespDepGet()
        {
            Ret ret = new Ret();
            string type = Request["type"];//工单类型
            string workcode = Request["workcode"];//工单编号
            string depid = Request["depid"] ?? "";
            string uid = Request["uid"] ?? "";

            WorkDailyService service = new WorkDailyService();
            ret = service.RespDepGet(workcode,type,depid,uid);

            return Json(ret);
        }

        /// <summary>
        /// Returns a one-root tree. An expanded root with id 0 and the open-folder icon holds one
        /// book-icon child per event, each with id prefixed ec_ and pid 0. A failed call or an
        /// empty event list gives an empty array.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult CalendarEventList()
        {
            Ret ret = new Ret();
            CalendarService service = new CalendarService();

            ret = service.CalendarEventList();
            List<CalendarEventInfo> data = ret.data;
            List<object> attr = new List<object>();
            if (ret.code == ResultCode.SUCCESS && data.Count > 0)
            {
                string rooticonOpen = Url.Content("~/themes/default/images/floder_open_16.png");
                string rooticonClose = Url.Content("~/themes/default/images/floder_close_16.png");
                string iconbook = Url.Content("~/themes/default/images/book.png");

                List<object> list = new List<object>();
                foreach (CalendarEventInfo item in data)
                {
                    list.Add(new
                    {
                        id = "ec_" + item.CN_G_ID,
                        pid = "0",
                        text = item.CN_S_NAME,
                        isexpand = false,
                        icon = iconbook
                    });
                }
                attr.Add(new
                {
                    id = 0,
                    text = "全部",
                    isexpand = true,
                    icon = rooticonOpen,
                    @children = list
                });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(attr) };
        }


        /// <summary>
        /// Collects members of deprid: with issubdepr "1" from GetOrgMember, otherwise from
        /// GetOrgAllMember. It then passes tabname, fieldlist and a CN_S_CREATOR_ID in (...)
        /// condition over their logins to the project service.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult CommGetTabGroupInfo()
        {
            string isSubdepr = Request["issubdepr"] ?? "0";
            string deprid = Request["deprid"];//部门ID
            string tabname = Request["tabname"];//表名
            string fieldlist = Request["fieldlist"];//字段列表
            OrgService orservice = new OrgService();
            Ret ret = new Ret();
            List<OrgUserInfo> ordata = new List<OrgUserInfo>();
            string strwhere = "";

            if (isSubdepr == "1")
            {
                //获取部门人员列表
                ret = orservice.GetOrgMember(deprid);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                ordata = ret.data;
            }
            else
            {
                //获取部门及下属部门所有人员列表
                ret = orservice.GetOrgAllMember(deprid);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
                ordata = ret.data;
            }

            List<string> orglist = new List<string>();

            foreach (OrgUserInfo item in ordata)
            {
                orglist.Add("'" + item.Login + "'");
            }

            string idlist = string.Join(",", orglist.ToArray());
            strwhere += " CN_S_CREATOR_ID in(" + idlist + ")";

            ProjectService kservice = new ProjectService();
            Ret outret = kservice.CommGetTabGroupInfo(tabname, fieldlist, strwhere);

            //组织变成json字符串返回
            return new JsonResult { Data = JsonConvert.SerializeObject(outret) };
        }


        /// <summary>
        /// Serves a jqGrid request: page and rows choose paging, sidx and sord choose ordering, and
        /// filters carries the search rules. The creator condition covers department members as in
        /// CommGetTabGroupInfo, and optional state and rule conditions are ANDed on.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult WorkDelayListGrid()
        {
            Ret ret = new Ret();
            Ret ret2 = new Ret();
            string page = Request["page"];//当前页
            string rows = Request["rows"];//每页行数
            string colname = Request["sidx"];//排序列名
            string orderdir = Request["sord"];//排序方式
            string deprid = Request["deprid"];//查找的部门ID
            string state = Request["state"];
            string isSubdepr = Request["issubdepr"] ?? "0";
            string where = Request["where"] ?? "[]";
            List<string> data1= JsonConvert.DeserializeObject<List<string>>(where);
            string filters = Request["filters"] ?? "{}"; 
            FiltersInfo data = JsonConvert.DeserializeObject<FiltersInfo>(filters);
            // The column name must consist only of letters, digits and underscores, otherwise it
            // is dropped. sord must be asc or desc in any case, otherwise it is dropped. For
            // example, sidx CN_T_END with sord DESC gives "CN_T_END DESC", while a rejected sidx
            // leaves " DESC".
            if (!Regex.IsMatch(colname ?? "", "^[A-Za-z0-9_]*$"))
            {
                colname = "";
            }
            if (orderdir != null && orderdir.ToLower() != "asc" && orderdir.ToLower() != "desc")
            {
                orderdir = "";
            }
            string orderby = colname + " " + orderdir;
            string strwhere = "";
            UserInfo login = UserSession.CurrentInfo.User;

            OrgService orservice = new OrgService();
            List<OrgUserInfo> ordata = new List<OrgUserInfo>();
            if (isSubdepr == "1")
            {
                //获取部门人员列表
                ret2 = orservice.GetOrgMember(deprid);
                if (ret2.code != ResultCode.SUCCESS)
                {
                    return Json(ret2);
                }
                ordata = ret2.data;
            }
            else
            {
                //获取部门及下属部门所有人员列表
                ret2 = orservice.GetOrgAllMember(deprid);
                if (ret2.code != ResultCode.SUCCESS)
                {
                    return Json(ret2);
                }
                ordata = ret2.data;
            }
          
            List<string> orglist = new List<string>();

            foreach (OrgUserInfo item in ordata)
            {
                orglist.Add("'" + item.Login + "'");
            }

            string idlist = string.Join(",", orglist.ToArray());
            strwhere += "  CN_S_CREATOR_ID in(" + idlist + ")";

            if (!string.IsNullOrEmpty(state))
            {
                strwhere += " and CN_N_STATE ='" + SqlEscape(state) + "' ";
            }

            // Rules apply only when filters differs from the default {}. Each rule's data is
            // escaped first. CN_S_LIST_REASON matches either reason column by substring, while
            // other fields must fit the identifier pattern and use eq, le, ge or cn (=, <=, >=,
            // like). Any other op or field adds nothing.
            if (filters != "{}")
            {
                foreach (rulesInfo rule in data.rules)
                {
                    string ruledata = SqlEscape(rule.data);
                    if (rule.field == "CN_S_LIST_REASON")
                    {
                        strwhere += " and (CN_S_LIST_REASON like '%" + ruledata + "%' or CN_S_REASON like '%" + ruledata + "%')";
                    }
                    else if (Regex.IsMatch(rule.field ?? "", "^[A-Za-z0-9_]+$"))
                    {
                        if (rule.op == "eq")
                        {
                            strwhere += " and " + rule.field + " = '" + ruledata + "'";
                        }
                        if (rule.op == "le")
                        {
                            strwhere += " and " + rule.field + " <= '" + ruledata + "'";
                        }
                        if (rule.op == "ge")
                        {
                            strwhere += " and " + rule.field + " >= '" + ruledata + "'";
                        }
                        if (rule.op == "cn")
                        {
                            strwhere += " and " + rule.field + " like '%" + ruledata + "%'";
                        }
                    }


                }

            }
            // The whole condition is wrapped in parentheses before it is passed on.
            strwhere = "(" + strwhere + ")";
            ProjectService kservice = new ProjectService();
            ret = kservice.DelayTableList(page, rows, strwhere, orderby);
            jqgrid_json outdata1 = new jqgrid_json();
            // On failure the grid still gets a well-formed empty payload (one page, zero records,
            // page 1, empty rows) rather than an error object.
            if (ret.code != ResultCode.SUCCESS)
            {
                outdata1.total = "1";
                outdata1.records = "0";
                outdata1.page = "1";
                outdata1.rows = "";
                outdata1.sessionid = "";
                return Content(JsonConvert.SerializeObject(outdata1));
            }

            // Page totals and the row body are copied from the service result and sent as raw JSON
            // text through Content.
            jqgrid_json outdata = new jqgrid_json();
            outdata.total = ret.data.TotalPages;
            outdata.records = ret.data.Records;
            outdata.page = ret.data.CurPage;
            outdata.rows = ret.data.Body;
            return Content(JsonConvert.SerializeObject(outdata));
        }




        /// <summary>
        /// Counts delay records in state 7 created by the department's members, choosing members by
        /// issubdepr in the same way as the grid.
        /// </summary>
        [talteVo.framework.LoginNeed]
        public ActionResult NeetDeprExamDelayCount()
        {
            Ret ret = new Ret();
            Ret ret2 = new Ret();
            string deprid = Request["deprid"];//查找的部门ID
            string isSubdepr = Request["issubdepr"] ?? "0";

            string strwhere = "";
            UserInfo login = UserSession.CurrentInfo.User;

            OrgService orservice = new OrgService();
            List<OrgUserInfo> ordata = new List<OrgUserInfo>();
            if (isSubdepr == "1")
            {
                //获取部门人员列表
                ret2 = orservice.GetOrgMember(deprid);
                if (ret2.code != ResultCode.SUCCESS)
                {
                    return Json(ret2);
                }
                ordata = ret2.data;
            }
            else
            {
                //获取部门及下属部门所有人员列表
                ret2 = orservice.GetOrgAllMember(deprid);
                if (ret2.code != ResultCode.SUCCESS)
                {
                    return Json(ret2);
                }
                ordata = ret2.data;
            }

            List<string> orglist = new List<string>();

            foreach (OrgUserInfo item in ordata)
            {
                orglist.Add("'" + item.Login + "'");
            }

            string idlist = string.Join(",", orglist.ToArray());
            strwhere += " CN_S_CREATOR_ID in(" + idlist + ") and CN_N_STATE='7'";

            ProjectService kservice = new ProjectService();

            ret = kservice.NeetDeprExamDelayCount(strwhere);

            return Json(ret);
        }

    }
}
