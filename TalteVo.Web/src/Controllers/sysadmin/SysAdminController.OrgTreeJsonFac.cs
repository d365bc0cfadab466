/*
 * Builds the JSON node list for a lazily loaded organisation tree on the factory calendar screen,
 * one level per request. The node id, node type and year come from the request. With no type it
 * lists companies from BaseGetInfo; otherwise, or when that call fails, it lists the organisations
 * under the requested id from GetOrgList. Each listed organisation's calendar for the year is read
 * and, when found, its work, rest and holiday entries go on the node with a calendar icon. A
 * failed calendar lookup ends the request with that Ret as JSON; otherwise the nodes are
 * serialized with Json.NET.
 */
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using System.Collections.Generic;
using System.Web.Configuration;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using System.Web.Security;

namespace TalteVo.Web.controllers.sysadmin
{
    /// <summary>
    /// 用于权限管理
    /// </summary>
    public partial class SysAdminController : Controller
    {
        #region 树
        /// <summary>
        /// 工厂日历机构树
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult OrgTreeJson_Fac()
        {
            Ret ret = new Ret();
            // id is the expanded node, orgtype its type ("公司", "单位", "部门" or absent for the root
            // request) and newYear the calendar year passed to ReadFactDate.
            string parentId = Request["id"];
            string orgtype = Request["orgtype"];
            string newYear = Request["newYear"];
            // Expanding a company node queries with an empty id; for example orgtype "公司" with id
            // "A1" runs GetOrgList with id "" and the resulting nodes get pId "0".
            if (orgtype == "公司") { parentId = null; }
            OrgService service = new OrgService();
            // Both services get an empty id for a missing id or the root marker "-1", and ver is
            // always empty.
            var param = new
            {
                id = (string.IsNullOrEmpty(parentId) || parentId == "-1") ? "" : parentId,
                ver = ""
            };
            List<object> nodes = new List<object>();
            // The root request lists companies; if BaseGetInfo fails, control falls through to
            // GetOrgList with the same parameters.
            if (orgtype == null)
            {
                ret = service.BaseGetInfo(param);
                if (ret.code == ResultCode.SUCCESS)
                {
                    foreach (BaseGetInfo model in ret.data)
                    {
                        // Only a null or empty parentId becomes "0"; a request id of "-1" queries
                        // with "" but still yields pId "-1".
                        if (string.IsNullOrEmpty(parentId)) { parentId = "0"; }
                        bool flag = false;
                        // A SUCCESS result with count above zero means a calendar exists for this
                        // organisation and year, and data.list holds it.
                        Ret ret2 = new FactDate().ReadFactDate(model.ID, newYear);
                        FactDate fd = new FactDate();
                        if (ret2.code == ResultCode.SUCCESS && (ret2.data.count > 0))
                        {
                            flag = true;
                            fd = ret2.data.list;
                            if (fd != null)
                            {
                                new FactDate().GetRest_holi_work(fd.CN_G_ID);
                            }
                        }
                        else
                        {
                            // A failed or empty read still lets the node be added without a
                            // calendar; only a null data object stops the whole request.
                            if (ret2.data == null)
                            {
                                return Json(ret2);
                            }
                        }
                        // Company icon by default, replaced by the calendar icon when a calendar
                        // was found.
                        string openFile = Url.Content("~/themes/default/images/tree/home-2.PNG");
                        string closeFile = Url.Content("~/themes/default/images/tree/home-2.PNG");
                        if (flag)
                        {
                            openFile = Url.Content("~/themes/default/images/calender_blue_16.png");
                            closeFile = Url.Content("~/themes/default/images/calender_blue_16.png");
                        }
                        // fd starts as a new FactDate, so this block runs unless data.list was
                        // itself null, using that instance's CN_G_ID when no calendar was read;
                        // company rows skip the node when fd is null.
                        if (fd != null)
                        {
                            Ret ret3 = new FactDate().GetRest_holi_work(fd.CN_G_ID);
                            if (ret3.code == ResultCode.SUCCESS)
                            {
                                FactDate fd_wl = ret3.data.wl;
                                FactDate fd_rl = ret3.data.rl;
                                FactDate fd_hl = ret3.data.hl;
                                // Company nodes are always expandable and shown open; each missing
                                // work, rest or holiday entry reports "0".
                                nodes.Add(new
                                {
                                    id = model.ID,
                                    pId = parentId,
                                    name = model.Name,
                                    orgtype = "公司",
                                    isparent = true,
                                    open = true,
                                    icon = openFile,
                                    closeIcon = closeFile,
                                    businessDay = flag,
                                    weekEnd = fd.CN_N_WEEK_REST_DAY,
                                    factUID = fd.CN_G_ID,
                                    workLength = fd_wl == null ? "0" : fd_wl.CN_S_DAY,
                                    restLength = fd_rl == null ? "0" : fd_rl.CN_S_DAY,
                                    holidayLength = fd_hl == null ? "0" : fd_hl.CN_S_DAY
                                });
                            }
                            else
                            {
                                return Json(ret3);
                            }
                        }
                    }
                    // The list is serialized to a string that becomes the result's data, so the
                    // client receives a JSON-encoded string rather than a raw array, unlike the
                    // error paths that pass the Ret object to Json.
                    return new JsonResult { Data = JsonConvert.SerializeObject(nodes) };
                }
            }
            ret = service.GetOrgList(param);
            if (ret.code == ResultCode.SUCCESS)
            {
                // Applied once before the loop, so all sibling nodes share the same pId.
                if (string.IsNullOrEmpty(parentId)) { parentId = "0"; }
                foreach (OrgInfo model in ret.data)
                {
                    // SubOrgs decides whether the node can be expanded; leaf nodes below carry
                    // only the closed icon and no closeIcon.
                    bool isparent = model.SubOrgs > 0;
                    string isunit = model.IsUnit;
                    string orgtyp;
                    bool flag = false;
                    Ret ret2 = new FactDate().ReadFactDate(model.ID, newYear);
                    FactDate fd = new FactDate();
                    if (ret2.code == ResultCode.SUCCESS && (ret2.data.count > 0))
                    {
                        flag = true;
                        fd = ret2.data.list;
                        if (fd != null)
                        {
                            new FactDate().GetRest_holi_work(fd.CN_G_ID);
                        }
                    }
                    else
                    {
                        if (ret2.data == null)
                        {
                            return Json(ret2);
                        }
                    }
                    string openFile = Url.Content("~/themes/default/images/floder_open_16.png");
                    string closeFile = Url.Content("~/themes/default/images/floder_close_16.png");
                    // Icon precedence: folder icons by default, unit icon when IsUnit is "1", and
                    // the calendar icon over both when a calendar was found.
                    if ("1" == isunit)
                    {
                        openFile = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                        closeFile = Url.Content("~/themes/default/images/tree/unit-1.PNG");
                        orgtyp = "单位";
                    }
                    else
                    {
                        orgtyp = "部门";
                    }
                    if (flag)
                    {
                        openFile = Url.Content("~/themes/default/images/calender_blue_16.png");
                        closeFile = Url.Content("~/themes/default/images/calender_blue_16.png");
                    }
                    // Same calendar lookup as for companies; a failed GetRest_holi_work returns
                    // its Ret and discards the nodes collected so far.
                    if (fd != null)
                    {
                        Ret ret3 = new FactDate().GetRest_holi_work(fd.CN_G_ID);
                        if (ret3.code == ResultCode.SUCCESS)
                        {
                            FactDate fd_wl = ret3.data.wl;
                            FactDate fd_rl = ret3.data.rl;
                            FactDate fd_hl = ret3.data.hl;
                            if (isparent)
                            {
                                nodes.Add(new { id = model.ID, pId = parentId, name = model.Name, orgtype = orgtyp, isparent = isparent, icon = openFile, closeIcon = closeFile, businessDay = flag, weekEnd = fd.CN_N_WEEK_REST_DAY, factUID = fd.CN_G_ID, workLength = fd_wl == null ? "0" : fd_wl.CN_S_DAY, restLength = fd_rl == null ? "0" : fd_rl.CN_S_DAY, holidayLength = fd_hl == null ? "0" : fd_hl.CN_S_DAY });
                            }
                            else
                            {
                                nodes.Add(new { id = model.ID, pId = parentId, name = model.Name, orgtype = orgtyp, isparent = isparent, icon = closeFile, businessDay = flag, weekEnd = fd.CN_N_WEEK_REST_DAY, factUID = fd.CN_G_ID, workLength = fd_wl == null ? "0" : fd_wl.CN_S_DAY, restLength = fd_rl == null ? "0" : fd_rl.CN_S_DAY, holidayLength = fd_hl == null ? "0" : fd_hl.CN_S_DAY });
                            }
                        }
                        else
                        {
                            return Json(ret3);
                        }
                    }
                    else
                    {
                        // Reached only when data.list was null; these nodes carry no factUID or
                        // length fields and a fixed weekEnd of 65.
                        if (isparent)
                        {
                            nodes.Add(new { id = model.ID, pId = parentId, name = model.Name, orgtype = orgtyp, isparent = isparent, icon = openFile, closeIcon = closeFile, businessDay = flag, weekEnd = 65 });
                        }
                        else
                        {
                            nodes.Add(new { id = model.ID, pId = parentId, name = model.Name, orgtype = orgtyp, isparent = isparent, icon = closeFile, businessDay = flag, weekEnd = 65 });
                        }
                    }
                }
            }
            // When GetOrgList fails nothing is added and the serialized empty list "[]" is
            // returned. MVC's JsonResult refuses GET requests by default, so this action and its
            // error returns answer only non-GET requests.
            return new JsonResult { Data = JsonConvert.SerializeObject(nodes) };
        }
    }
    #endregion
}
