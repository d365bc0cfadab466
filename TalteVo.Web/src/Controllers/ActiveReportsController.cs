/*
 * Index returns a view, and delyreq returns a JSON object built only from fixed literal values:
 * one Root record with a nested list of four DeptnoteItem entries. Neither action reads its id
 * argument, so every request gets the same response. The nested classes exist only to shape that
 * JSON.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
namespace TalteVo.Web.controllers
{
    public class ActiveReportsController : Controller
    {
        //
        // GET: /ActiveReports/

        public ActionResult Index(string id="")
        {
            // Renders the view resolved from the action name; id defaults to empty and is ignored.
            return View();
        }
        public ActionResult delyreq(string id)//项目延期确认单
        {
            // AllowGet is required because MVC's JsonResult otherwise rejects GET requests with an
            // error.
            return new JsonResult { Data = this.GetObjectDataSource(), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
        private object GetObjectDataSource()
        {
            // Every field is a string, including the dates and the day count, so clients receive
            // them as JSON strings rather than numbers or dates. delyquest carries an HTML
            // fragment as a plain string value.
            Root datalist = new Root()
            {
                icon = "http://203.0.113.10:5010/?userphoto=demo",
                reqcode = "999999999",
                projname = "测试项目名称",
                projcode = "22222222",
                delyprj = "项目延期确认单测试",
                taskcode = "333333",
                delyfromtime = "2019-10-28",
                delytotime = "2019-10-29",
                delydays = "1",
                delyquest = "<p>和新增 项目反馈 类似，再首页点   后选中任务，出现任务新增页面</p><p><img alt='牛牛截图20191029112958.png' src='http://203.0.113.10:5030/Work/upload/simditor/work/4abe2005-4cdd-4633-9bd2-a1700237c350/0c6b68fd-0256-4473-8526-216f19c18a12.png'><br></p><p><br></p><p><br></p><p>可以参考 项目反馈 新增的操作，选中人这些完全是一样的</p>",
                projmanager = "哈哈哈哈",
                querentime = "2019-10-28",

            };
            // A List keeps insertion order, so the four entries appear in the JSON array in the
            // order they are added.
            List<DeptnoteItem> nt = new List<DeptnoteItem>();
            nt.Add(new DeptnoteItem() { dept = "部门1", qianzi = "qianzi1", time = "time1", note = "note" });
            nt.Add(new DeptnoteItem() { dept = "部门2", qianzi = "qianzi2", time = "time2", note = "note" });
            nt.Add(new DeptnoteItem() { dept = "部门3", qianzi = "qianzi3", time = "time3", note = "note" });
            nt.Add(new DeptnoteItem() { dept = "部门4", qianzi = "qianzi4", time = "time4", note = "note" });
            // Set after the initializer; without this assignment deptnote would serialize as null.
            datalist.deptnote = nt;
            return datalist;
        }
        /// <summary>
        /// Property names are used verbatim as JSON keys, so renaming one changes the format
        /// clients receive.
        /// </summary>
        public class DeptnoteItem
        {
            public string dept { set; get; }
            public string qianzi { set; get; }
            public string time { set; get; }
            public string note { set; get; }
        }

        public class Root
        {
            public string icon { get; set; }
            public string reqcode { get; set; }
            public string projname { get; set; }
            public string projcode { get; set; }
            public string delyprj { get; set; }
            public string taskcode { get; set; }
            public string delyfromtime { get; set; }
            public string delytotime { get; set; }
            public string delydays { get; set; }
            public string delyquest { get; set; }
            public string projmanager { get; set; }
            public string querentime { get; set; }
            public List<DeptnoteItem> deptnote { get; set; }
        }
    }
}
