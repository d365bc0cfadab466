/*
 * Serves the system-administration screens: JSON endpoints and one partial view covering the
 * organization tree, the class tree and permission groups. Each action reads raw strings from
 * Request, creates a fresh service object (OrgService, AreaService or SysTemAce), calls it and
 * returns what it gives back. Results leave in two shapes. Some actions run the Ret through
 * JsonConvert and set the resulting string as JsonResult.Data, so the client receives a
 * JSON-encoded string. Others hand the object itself to Json(...) or JsonResult. The actions share
 * no state beyond the session user.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using TalteVo.Core;

namespace TalteVo.Web.controllers.sysadmin
{
    //系统管理
    public partial class SysAdminController : Controller
    {
        [LoginNeed]
        public ActionResult getPSNROLE()
        {
            Ret retdata = new Ret();
            string psn = Request["psn"];
            string id = Request["id"];

            OrgService org = new OrgService();
            // This one anonymous object, with ver always empty, is the argument to all three
            // OrgService calls below.
            var _info = new { id = id, ver = "" };
            // The department list is fetched whether or not id is given, and a failure returns
            // that Ret, serialized, at once.
            Ret ret = org.GetOrgList(_info);
            if (ret.code != ResultCode.SUCCESS)
            {
                JsonResult cr = new JsonResult();
                cr.Data = JsonConvert.SerializeObject(ret);
                return cr;
            }
            Ret reto = new Ret();
            Ret retr = new Ret();

            // Members and roles are fetched only for a non-empty id; otherwise psn and role stay
            // empty lists.
            if (!string.IsNullOrEmpty(id))
            {
                reto = org.GetOrgMember(_info);
                if (reto.code != ResultCode.SUCCESS)
                {
                    JsonResult gid = new JsonResult();
                    gid.Data = JsonConvert.SerializeObject(reto);
                    return gid;
                }
                retr = org.GetOrgMemberRole(_info);
                if (retr.code != ResultCode.SUCCESS)
                {
                    JsonResult eid = new JsonResult();
                    eid.Data = JsonConvert.SerializeObject(retr);
                    return eid;
                }
            }

            // With no id the reply is {code: SUCCESS, msg: "", data: {dept: [...], psn: [], role:
            // []}}, serialized to a string.
            retdata.code = ResultCode.SUCCESS;
            retdata.msg = "";
            retdata.data = new
            {
                dept = new List<OrgInfo>(),
                psn = new List<OrgUserInfo>(),
                role = new List<OrgRoleInfo>()
            };
            // data is dynamic, so these AddRange calls bind at run time and throw if a service's
            // data is not a sequence of the matching element type.
            retdata.data.dept.AddRange(ret.data);
            if (!string.IsNullOrEmpty(id))
            {
                retdata.data.psn.AddRange(reto.data);
                retdata.data.role.AddRange(retr.data);
            }

            // Without JsonRequestBehavior.AllowGet, MVC refuses to return this result to a GET
            // request.
            JsonResult ct = new JsonResult();
            ct.Data = JsonConvert.SerializeObject(retdata);
            return ct;
        }

        [LoginNeed]
        public ActionResult DataType()
        {
            string appid = Request["appid"];
            AreaService area = new AreaService();
            Ret result = area.GetAppInfo(appid);
            // Each item overwrites the same two keys, so the last AppInfo wins; with no items,
            // neither key is set.
            foreach (dynamic item in result.data)
            {
                AppInfo cur = (AppInfo)item;
                ViewData["ret_appicon"] = cur.ImgFontStyle;
                ViewData["ret_appname"] = cur.Name;
            }
            // The session user's department and unit go to the partial view alongside the app's
            // icon and name.
            UserInfo user = UserSession.CurrentInfo.User;
            ViewData["DeptID"] = user.DeptID;
            ViewData["DeptName"] = user.DeptName;
            ViewData["UnitID"] = user.UnitID;
            ViewData["UnitName"] = user.UnitName;
            return PartialView("../sysadmin/_newdatatype");
        }

        //树型结构ajax获得类型  
        public ActionResult ClassnormalList()
        {
            string id = Request["id"];
            SysTemAce ace = new SysTemAce();
            // Both filter arguments are empty; the Ret is returned serialized, and only to POST
            // requests.
            Ret result = ace.GetClassList(id, "", "");
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        [LoginNeed]
        public ActionResult ClassList()
        {
            string msg = Request["msg"];
            string id = Request["id"];
            string ppp = Request["ppp"];
            // A missing level converts to 0 and takes the plain-list path below; non-numeric text
            // throws FormatException.
            int level = Convert.ToInt32(Request["level"]);

            // Deeper levels with a ppp value are routed by id. For example, level=2, ppp="a" and
            // id="-5" go to ComposeGetList; id="-4" goes to GridStyle_list; any other id goes to
            // WfDefGetList.
            if (level > 1 && !string.IsNullOrEmpty(ppp) && id != "-4")
            {
                if (id == "-5")
                {
                    return ComposeGetList(id, ppp);
                }
                else
                {
                    return WfDefGetList(id, ppp);
                }
            }
            else if (level > 1 && !string.IsNullOrEmpty(ppp) && id == "-4")
            {
                return GridStyle_list(id, ppp);
            }
            // needace is passed through as the third filter of every GetClassList call in this
            // action.
            string NeedAce = Request["needace"];
            SysTemAce ace = new SysTemAce();
            Ret result = ace.GetClassList(id, "", NeedAce);
            List<dynamic> newlist = new List<dynamic>();
            if (result.code == ResultCode.SUCCESS)
            {
                if (result.data != null)
                {
                    List<newSysClass> list = result.data;
                    if (list.Count > 0)
                    {
                        foreach (newSysClass item in list)
                        {
                            string fileurl = "";
                            // Type picks the icon: "0" a file, "1" and "3" a cube, "2" cubes. Any
                            // other type leaves icon empty.
                            if (item.Type == "0")
                            {
                                fileurl = Url.Content("~/themes/default/images/fa-file-o.png"); ;
                            }
                            if (item.Type == "1")
                            {
                                fileurl = Url.Content("~/themes/default/images/fa-cube.png"); ;
                            }
                            if (item.Type == "2")
                            {
                                fileurl = Url.Content("~/themes/default/images/fa-cubes.png");
                            }
                            if (item.Type == "3")
                            {
                                fileurl = Url.Content("~/themes/default/images/fa-cube.png");
                            }
                            bool isparent = false;
                            // Only nodes returned for level 1 are flagged as parents.
                            if (level==1)
                            {
                                isparent = true;
                            }
                       
                            // pid is the id that was asked for, not a value read from the item;
                            // typeid repeats ID.
                            newlist.Add(new { id = item.ID, pid = id, typeid=item.ID, text = item.Name, isparent = isparent, mid = item.MasterClassID ,type=item.Type, ver=item.VerCtrl, ecn=item.ECN, icon = fileurl,wfile=item.Wfile });

                        }

                    }
                }

            }

            // For id "1", the classes under "2" and then those under "3" are appended after the
            // children of "1". They are always flagged as parents, with fixed icons and pid "1". A
            // failed call for either is skipped without notice.
            if (id == "1")
            {
                Ret sys = ace.GetClassList("2","", NeedAce);
                if (sys.code == ResultCode.SUCCESS)
                {
                    if (sys.data != null)
                    {
                        List<newSysClass> list = sys.data;
                        if (list.Count > 0)
                        {
                            foreach (newSysClass item in list)
                            {
                                string fileurl = Url.Content("~/themes/default/images/fa-cubes.png");
                                newlist.Add(new { id = item.ID, pid = id, typeid = item.ID, text = item.Name, isparent = true, mid = item.MasterClassID, type = item.Type, ver = item.VerCtrl, ecn = item.ECN, icon = fileurl ,wfile=item.Wfile});
                            }
                        }
                    }
                }

                Ret tempfile = ace.GetClassList("3","", NeedAce);
                if (tempfile.code == ResultCode.SUCCESS)
                {
                    if (tempfile.data != null)
                    {
                        List<newSysClass> list = tempfile.data;
                        if (list.Count > 0)
                        {
                            foreach (newSysClass item in list)
                            {
                                string fileurl = Url.Content("~/themes/default/images/fa-cube.png");
                                newlist.Add(new { id = item.ID, pid = id, typeid = item.ID, text = item.Name, isparent = true, mid = item.MasterClassID, type = item.Type, ver = item.VerCtrl, ecn = item.ECN, icon = fileurl, wfile = item.Wfile });
                            }
                        }
                    }
                }

            }

            // An empty list with a msg parameter present makes the reply the first call's msg
            // string instead of an empty array.
            if (newlist.Count == 0 && !string.IsNullOrEmpty(msg))
            {
                return new JsonResult { Data = result.msg,JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            // AllowGet lets this answer GET. The list is serialized by MVC itself, so the client
            // gets an array, not a string.
            return new JsonResult { Data = newlist ,JsonRequestBehavior = JsonRequestBehavior.AllowGet};
        }

        [LoginNeed]
        public ActionResult CreClass()
        {
            // Form keys differ from property names in several places: "style" fills
            // TreeDispFormat, "sttyle" fills Style and "cubeid" fills MasterClassID. All values
            // are passed on unchecked, nulls included.
            newSysClass args = new newSysClass();
            args.Type = Request["type"];
            args.Name = Request["name"];
            args.Desc= Request["desc"];
            args.VerCtrl = Request["ver"];
            args.ECN = Request["ecn"];
            args.HasAttach= Request["attach"];
            args.ImgFontStyle= Request["imgfont"];
            args.BkColor = Request["bccolor"];
            args.TreeDispFormat = Request["style"];           
            args.Style = Request["sttyle"];
            args.MasterClassID = Request["cubeid"];
            args.Form= Request["form"];
            args.Dia = Request["dia"];
            args.Tag = Request["tag"];
            args.Ass = Request["ass"];
            args.Wfile = Request["wfile"];
            args.HasMdfRec = Request["HasMdfRec"];
            args.FileSFlag = Request["FileSFlag"];


            SysTemAce stm = new SysTemAce();
            Ret result = stm.CreClass(args);
            // Json(...) without AllowGet answers POST only and sends the Ret as an object.
            return Json(result);
        }        
        [LoginNeed]
        public ActionResult ClassDel()
        {
            string id = Request["id"];
            SysTemAce stm = new SysTemAce();
            // The Ret is serialized to a string, unlike the create and update replies.
            Ret result = stm.DelClass(id);
            return new JsonResult() { Data = JsonConvert.SerializeObject(result) };
        }

        [LoginNeed]
        public ActionResult ClassUpdate()
        {
            // This mirrors CreClass's field mapping, plus the ID; a field added to one needs
            // adding to the other.
            newSysClass args = new newSysClass();
            args.ID = Request["id"];
            args.Type = Request["type"];
            args.Name = Request["name"];
            args.Desc = Request["desc"];
            args.VerCtrl = Request["ver"];
            args.ECN = Request["ecn"];
            args.HasAttach = Request["attach"];
            args.ImgFontStyle = Request["imgfont"];
            args.BkColor = Request["bccolor"];
            args.TreeDispFormat = Request["style"];
            args.Style = Request["sttyle"];
            args.MasterClassID = Request["cubeid"];
            args.Form = Request["form"];
            args.Dia = Request["dia"];
            args.Tag = Request["tag"];
            args.Ass = Request["ass"];
            args.Wfile = Request["wfile"];
            args.HasMdfRec = Request["HasMdfRec"];
            args.FileSFlag = Request["FileSFlag"];

            SysTemAce stm = new SysTemAce();
            Ret result = stm.ClassUpdate(args);
            return Json(result);
        }


        //获得权限组(修改时)
        public ActionResult ClassInfo()
        {
            string id = Request["id"];
            SysTemAce stm = new SysTemAce();
            List<GroupList> grouplist = null;
            // The group list filled through ref is dropped here; only the Ret goes back.
            Ret result = stm.ClassInfo(id, ref grouplist);
            return Json(result);
        }
        //获得权限组
        public ActionResult Grouplist()
        {
            string id = Request["id"];
            SysTemAce process = new SysTemAce();
            List<GroupList> grouplist = null;
            // The Ret code is not checked. The reply is only the list, null if the service leaves
            // it unset.
            Ret result = process.ClassInfo(id, ref grouplist);
            return new JsonResult { Data = grouplist,JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        //添加权限组
        [LoginNeed]
        public ActionResult GroupAdd()
        {
            string id = Request["id"];
            string name = Request["name"];
        
            string order = Request["order"];
            string color = Request["color"];
            string font = Request["font"];
            SysTemAce stm = new SysTemAce();
            // The arguments go by position: id, name, order, color, font.
            Ret result = stm.Group_Add(id, name, order,color,font);
            return Json(result);
        }
        //修改权限组
        [LoginNeed]
        public ActionResult GroupUpdate()
        {
            string id = Request["id"];
           
            // oname carries the group's previous name, passed along with the new name.
            string oname = Request["oname"];
            string name = Request["name"];
            string order = Request["order"];
            string ace = Request["ace"];
            string color = Request["color"];
            string font = Request["font"];
            SysTemAce stm = new SysTemAce();
            // The arguments go by position: id, oname, name, order, ace, color, font.
            Ret result = stm.Group_Update(id, oname, name, order, ace,color,font);            
            return Json(result);
        }

    }
}
