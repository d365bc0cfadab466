/*
 * Serves the management screens for Ldt records: each action reads its inputs from Request,
 * creates a fresh LdtService (or AreaService for the page itself), and returns the service's Ret
 * as JSON. LdtList reshapes a paged result into the jqgrid_json shape. The delete and update
 * actions call PmTagBackstageEventService only after their first service call succeeds, and return
 * early if it fails. Nothing is shared between actions.
 */
using TalteVo.Services;
using TalteVo.Web.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers
{
	public class LdtController : Controller
	{
		#region 楼梯管理
		//楼梯管理 || id,names,nos,isok,areakey,groups
		public ActionResult Index()
		{
            string appid = Request["appid"];
            //应用token-业务应用主页
            AreaService asi = new AreaService();
            Ret ro = asi.GetAppInfo(appid);
            
            // Each entry overwrites the same ViewData keys, so with several entries the last one's
            // icon and name win, and with none the keys stay unset.
            foreach (AppInfo item in ro.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }

            return View();
		}
		/// <summary>
		/// 新增事件分类(应用领域)
		/// </summary>
		/// <returns></returns>
		public ActionResult LdtAdd()
		{
			string name = Request["ldt_name"];
			string group = Request["ldt_group"];
			LdtService ser = new LdtService();

			Ret ret = ser.AddLdtService(name, group);
			return Json(ret);
		}
		public ActionResult LdtList()
		{
			// Convert.ToInt32 gives 0 for a missing parameter but throws on non-numeric text.
			int page = Convert.ToInt32(Request["page"]);
			int pagesize = Convert.ToInt32(Request["rows"]);
			string order = Request["sidx"];
			string sort = Request["sord"];

			// The requested direction is inverted: "asc" becomes "desc", and anything else,
			// including a missing value, becomes "asc".
			if (sort == "asc")
			{
				sort = "desc";
			}
			else {
				sort = "asc";
			}

			string name = Request["ldt_item_name"];
			string isok = Request["isok"];      //null为正常管理，isok为回收站管理
			string group = Request["group"];
			LdtService ser = new LdtService();
			// An empty or missing sidx falls back to ordering by CN_T_CREATE.
			Ret ret = ser.LdtListService(group, isok, name, page, pagesize, (string.IsNullOrEmpty(order) ? "CN_T_CREATE" : order), sort);
			if (ret.code != ResultCode.SUCCESS)
			{
				return Json(ret);
			}

			jqgrid_json jq = new jqgrid_json
			{
				total = ret.data.TotalPages,  //总页数
				records = ret.data.Records,   //总记录数
				page = ret.data.CurPage,  //当前页
				rows = ret.data.Body,   //获取返回的Data值
			};
			return new JsonResult() { Data = jq };
		}
		/// <summary>
		/// 获取事件分类(应用领域)
		/// </summary>
		/// <returns></returns>
		public ActionResult LdtGroupList()
		{
			LdtService ser = new LdtService();

			Ret ret = ser.GroupListService();
			return Json(ret);
		}
		/// <summary>
		/// 事件 恢复
		/// </summary>
		/// <returns></returns>
		public ActionResult LdtIsok()
		{
			string names = Request["ldt_name"];
			// Input "a,b" makes two service calls, and only the last Ret is returned, so an
			// earlier failure is hidden when a later call succeeds.
			string[] name = names.Split(',');
			LdtService ser = new LdtService();
			Ret ret = new Ret();
			foreach (string n in name)
			{
				ret = ser.UpdIsokService(n);
			}
			
			return Json(ret);
		}
		/// <summary>
		/// 事件分类(应用领域)修改
		/// </summary>
		/// <returns></returns>
		public ActionResult LdtGroup()
		{
			string group = Request["ldt_group"];
			LdtService ser = new LdtService();

			Ret ret = ser.GroupService(group);
			return Json(ret);
		}
		/// <summary>
		/// 事件删除
		/// </summary>
		/// <returns></returns>
		public ActionResult LdtDel()
		{
			string names = Request["ldt_name"];
			string[] name = names.Split(',');
			LdtService ser = new LdtService();
			Ret ret = new Ret();
			foreach (string n in name)
			{
				// A failed DelService does not stop the loop, but a failed follow-up returns at
				// once, leaving earlier names already deleted.
				ret = ser.DelService(n);
				if (ret.code == ResultCode.SUCCESS)
				{
					// The deleted name goes in the second argument with an empty first, the
					// reverse of LdtUpd's call, which passes names first and tag second.
					ret = ser.PmTagBackstageEventService("", n);    //删除后修改标签后台插件
					if (ret.code != ResultCode.SUCCESS)
					{
						return Json(ret);
					}
				}
			}
			return Json(ret);
		}
		/// <summary>
		/// 事件修改
		/// </summary>
		/// <returns></returns>
		public ActionResult LdtUpd() {
			string isupd = Request["isupd"];
			string names = Request["ldt_name"];
			string group = Request["ldt_group"];
			// A missing tag reaches the service as an empty string, not null.
			string tag = Request["ldt_target_tag"] ?? "";
			LdtService ser = new LdtService();
			Ret ret = new Ret();
			ret = ser.UpdService(names, group, tag, isupd);
			// The follow-up runs when the update succeeded and isupd is anything but "no",
			// including when isupd is missing.
			if (isupd != "no" && ret.code == ResultCode.SUCCESS) 
			{
				ret = ser.PmTagBackstageEventService(names, tag);   //更改目标标签后台插件
				if (ret.code != ResultCode.SUCCESS)
				{
					return Json(ret);
				}
			}
			return Json(ret);
		}
		#endregion
	}
}
