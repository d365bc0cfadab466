/*
 * These MVC actions front the arbitration features, and every one requires login and delegates to
 * a new ProjectService. ArbitrationIndex renders the arbitration page: the "type" request value
 * picks one of three list queries, and the returned rows are reduced into project and creator
 * dictionaries for the view. The other actions read request values, pass them to a single service
 * call and return its Ret as JSON. The two list actions forward a session id only for pages after
 * the first.
 */
using talteVo.framework;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Security;
using taltevo.service;
namespace taltevo.work.controllers
{
    public partial class WorkController : Controller
    {
        /// <summary>
        /// A type other than "13", "14" or "15", including a missing one, makes no service call and
        /// renders the view with an empty title and only the default dictionary entries.
        /// </summary>
        [LoginNeed]
        public ActionResult ArbitrationIndex()
        {
            string type = Request["type"];
            string nav_type = Request["nav_type"];
            string strTitle = "";
            Dictionary<string, string> dictProject = new Dictionary<string, string>();
            Dictionary<string, string> dictCreator = new Dictionary<string, string>();
            // The empty-string key holds the "all" label. Because later adds check ContainsKey
            // first, a returned row with an empty id never overwrites this entry.
            dictCreator.Add("", "所有申请人");
            dictProject.Add("", "所有项目");
            ProjectService service = new ProjectService();
            Ret ret = new Ret();

            if (type == "13")
            {
                strTitle = "需要仲裁";
                // Page 1 with psize 9999 pulls the whole list in one call so that the dictionaries
                // see every row. This branch differs from type "15" only in isArbitrated "0"
                // versus "1".
                ret = service.ArbitItemGetList(new { session = "", page = 1, priid = "", arbittype = "", order = "", state = "", arbitorgid = "", creator = "", psize = 9999, isArbitrated = "0", itemName = "" });
                if (ret.code != ResultCode.SUCCESS)
                {
                    // On a failed call the page is replaced by the tip view, which receives the
                    // failing Ret.
                    ViewData["ret"] = ret; return View("tip");
                }
                if (ret.data != null)
                {
                    List<ArbitItemGetList> list = ret.data.Body;
                    foreach (var item in list)
                    {
                        // Keys are deduplicated by id and the first name seen wins. For example,
                        // rows ("p1","A") and ("p1","B") yield only p1→A. Rows with an empty name
                        // are never added.
                        if (!dictProject.ContainsKey(item.PrjID) && !string.IsNullOrEmpty(item.PrjName))
                        {
                            dictProject.Add(item.PrjID, item.PrjName);
                        }
                        if (!dictCreator.ContainsKey(item.Creator) && !string.IsNullOrEmpty(item.CreatorName))
                        {
                            dictCreator.Add(item.Creator, item.CreatorName);
                        }
                    }
                }
            }
            else if (type == "14")
            {
                strTitle = "相关仲裁";
                // Type "14" uses the related-list call and sends an empty isArbitrated, so it
                // applies no arbitrated value.
                ret = service.ArbitItemGetRelList(new { session = "", page = 1, priid = "", arbittype = "", order = "", state = "", arbitorgid = "", creator = "", psize = 9999, isArbitrated = "", itemName = "" });
                if (ret.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret; return View("tip");
                }
                if (ret.data != null)
                {
                    List<ArbitItemGetList> list = ret.data.Body;
                    foreach (var item in list)
                    {
                        if (!dictProject.ContainsKey(item.PrjID) && !string.IsNullOrEmpty(item.PrjName))
                        {
                            dictProject.Add(item.PrjID, item.PrjName);
                        }
                        if (!dictCreator.ContainsKey(item.Creator) && !string.IsNullOrEmpty(item.CreatorName))
                        {
                            dictCreator.Add(item.Creator, item.CreatorName);
                        }
                    }
                }
            }
            else if (type == "15")
            {
                strTitle = "已仲裁";
                ret = service.ArbitItemGetList(new { session = "", page = 1, priid = "", arbittype = "", order = "", state = "", arbitorgid = "", creator = "", psize = 9999, isArbitrated = "1", itemName = "" });
                if (ret.code != ResultCode.SUCCESS)
                {
                    ViewData["ret"] = ret; return View("tip");
                }
                if (ret.data != null)
                {
                    List<ArbitItemGetList> list = ret.data.Body;
                    foreach (var item in list)
                    {
                        if (!dictProject.ContainsKey(item.PrjID) && !string.IsNullOrEmpty(item.PrjName))
                        {
                            dictProject.Add(item.PrjID, item.PrjName);
                        }
                        if (!dictCreator.ContainsKey(item.Creator) && !string.IsNullOrEmpty(item.CreatorName))
                        {
                            dictCreator.Add(item.Creator, item.CreatorName);
                        }
                    }
                }
            }
            // The title stays empty when no branch matched.
            ViewData["title"] = strTitle;
            WorkService wservice = new WorkService();
            UserInfo user = UserSession.CurrentInfo.User;
            ViewData["nav_type"] = nav_type;
            ViewData["table_project"] = dictProject;
            ViewData["table_creator"] = dictCreator;
            return View("_work_arbitration");
        }
        [LoginNeed]
        public ActionResult ArbitOrgGetList()
        {
            Ret ret = new Ret();
            string type = Request["type"];
            string needace = Request["needace"];
            ProjectService service = new ProjectService();
            // Both request values are passed through as read, and may be null when absent.
            ret = service.ArbitOrgGetList(type, needace);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ArbitItemCreateDelay()
        {
            Ret ret = new Ret();
            string id = Request["id"];
            string appid = Request["itemid"];
            string appname = Request["itemname"];
            ProjectService service = new ProjectService();
            // The "itemid" and "itemname" request keys are passed as appid and appname.
            ret = service.ArbitItemCreateDelay(id, appid, appname);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ArbitItemGetList()
        {
            Ret ret = new Ret();
            // The defaults "1" and "30" apply only when the key is absent. A key sent with an
            // empty value stays empty.
            string page = Request["page"] ?? "1";
            string psize = Request["psize"] ?? "30";
            string arbittype = Request["arbittype"];
            string priid = Request["priid"];
            string state = Request["state"];
            string order = Request["order"];
            string arbitorgid = Request["arbitorgid"];
            string creator = Request["creator"];
            string itemname = Request["itemname"] ?? "";
            string isarbitrated = Request["isarbitrated"];
            // The session id is sent only for later pages. For page missing, empty or "1" it is
            // ""; for page=3 the request's "sessionid" is forwarded.
            string sessionid = string.IsNullOrEmpty(page) || page == "1" ? "" : Request["sessionid"];
            UserInfo user = UserSession.CurrentInfo.User;
            ProjectService service = new ProjectService();
            // The anonymous object's property names are what the service receives, so renaming a
            // local here renames the parameter it sends.
            ret = service.ArbitItemGetList(new { session = sessionid, page, priid, arbittype, order, 
                state, arbitorgid, creator, psize, isArbitrated = isarbitrated,
                itemName = System.Web.HttpUtility.UrlDecode(itemname) });
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ArbitItemGetRelList()
        {
            Ret ret = new Ret();
            string page = Request["page"] ?? "1";
            string psize = Request["psize"] ?? "30";
            string arbittype = Request["arbittype"];
            string priid = Request["priid"];
            string state = Request["state"];
            string order = Request["order"];
            string arbitorgid = Request["arbitorgid"];
            string creator = Request["creator"];
            string itemname = Request["itemname"] ?? "";
            string isarbitrated = Request["isarbitrated"];
            string sessionid = string.IsNullOrEmpty(page) || page == "1" ? "" : Request["sessionid"];
            UserInfo user = UserSession.CurrentInfo.User;
            ProjectService service = new ProjectService();
            // Request handling matches ArbitItemGetList exactly; only the service method called is
            // different.
            ret = service.ArbitItemGetRelList(new { session = sessionid, page, priid, arbittype, order, 
                state, arbitorgid, creator, psize, isArbitrated = isarbitrated,
                itemName = System.Web.HttpUtility.UrlDecode(itemname) });
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult ArbitItemCount()
        {
            Ret ret = new Ret();
            ProjectService service = new ProjectService();
            // No request values are read; the count comes entirely from the service.
            ret = service.ArbitItemCount();
            return Json(ret);
        }
        [LoginNeed]
        public ActionResult ArbitItemGetInfo()
        {
            Ret ret = new Ret();
            string itemid = Request["itemid"];
            ProjectService service = new ProjectService();
            // A missing "itemid" is passed as null.
            ret = service.ArbitItemGetInfo(itemid);
            return Json(ret);
        }
    }
}
