/*
 * Serves work pages for signed-in users: Index and Detail return full views, while WorkList,
 * ReplyList and RecordList return partial views of list data. Each data action builds an anonymous
 * parameter object from the request, calls its own service and branches on Ret.code. On success
 * the data goes into ViewData under a fixed key. Otherwise the whole Ret is stored under "ret" and
 * a tip view is rendered.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.Framework;
using System.Runtime.Serialization.Json;


namespace TalteVo.Web.App.Controllers
{
    public class WorkController : Controller
    {
        [LoginAttribute]
        public ActionResult Index()
        {
            return View();
        }

        [LoginAttribute]
        public ActionResult Detail(string id)
        {
            Ret ret = new Ret();
            WorkService service = new WorkService();
            ret = service.GetWorkDetail(id);
            // Only ResultCode.SUCCESS shows the detail view. Any other code renders the full "tip"
            // view with the Ret.
            if (ret.code == ResultCode.SUCCESS)
            {
                WorkDetail work_ret = ret.data;
                ViewData["work_ret"] = work_ret;
                return View();
            }
            else
            {
                ViewData["ret"] = ret;
                return View("tip");
            }
        }

        [LoginAttribute]
        public ActionResult WorkList()
        {
            string id = Request["id"];
            // A missing pindex or psize falls back to page 1 of size 10. A present but non-numeric
            // value makes int.Parse throw.
            int pindex = int.Parse(Request["pindex"] ?? "1");
            int psize = int.Parse(Request["psize"] ?? "10");

            // Without an id no service call is made and the response has no body.
            if (string.IsNullOrEmpty(id))
            {
                return new EmptyResult();
            }
            else
            {
                WorkService service = new WorkService();
                // The request id goes to the service under the name query_type.
                var param = new
                {
                    query_type = id,
                    pindex = pindex,
                    psize = psize
                };
                Ret ret = service.GetWorkList(param);
                if (ret.code == ResultCode.SUCCESS)
                {
                    List<WorkInfo> work_ret = ret.data;
                    ViewData["work_ret"] = work_ret;
                    return PartialView("_work");
                }
                else
                {
                    ViewData["ret"] = ret;
                    return PartialView("_tip");
                }
            }
        }

        [LoginAttribute]
        public ActionResult ReplyList()
        {
            string id = Request["id"];

            if (string.IsNullOrEmpty(id))
            {
                return new EmptyResult();
            }
            else
            {
                // This follows the WorkList flow without paging: the id goes out as wid, and
                // results land in ViewData["workreply"].
                WorkReplyService service = new WorkReplyService();
                var param = new
                {
                    wid = id
                };
                Ret ret = service.GetWorkReplyList(param);
                if (ret.code == ResultCode.SUCCESS)
                {
                    List<WorkReplyInfo> work_ret = ret.data;
                    ViewData["workreply"] = work_ret;
                    return PartialView("_workreply");
                }
                else
                {
                    ViewData["ret"] = ret;
                    return PartialView("_tip");
                }
            }
        }

        [LoginAttribute]
        public ActionResult RecordList()
        {
            string id = Request["id"];

            if (string.IsNullOrEmpty(id))
            {
                return new EmptyResult();
            }
            else
            {
                // Records follow the reply flow, stored under ViewData["workrecord"] and rendered
                // by _workrecord.
                WorkRecordService service = new WorkRecordService();
                var param = new
                {
                    wid = id
                };
                Ret ret = service.GetWorkRecordList(param);
                if (ret.code == ResultCode.SUCCESS)
                {
                    List<WorkRecordInfo> work_ret = ret.data;
                    ViewData["workrecord"] = work_ret;
                    return PartialView("_workrecord");
                }
                else
                {
                    ViewData["ret"] = ret;
                    return PartialView("_tip");
                }
            }
        }

        /// <summary>
        /// 温馨提示页面(正式灰度外网版)
        /// </summary>
        /// <returns></returns>
        public ActionResult Tip1()
        {
            // Unlike every other action here, it has no LoginAttribute and only renders the fixed
            // "tip1" view.
            return View("tip1");
        }

    }
}
