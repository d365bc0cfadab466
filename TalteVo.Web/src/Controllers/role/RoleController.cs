/*
 * Backs the role-management page. Each action reads posted form fields, builds an anonymous
 * request object for RoleService, and turns the returned Ret into a list of small objects
 * serialized with Json.NET. Success entries carry code "0", and a failure becomes a single entry
 * with the service's code and msg. Because the already serialized string is placed in
 * JsonResult.Data, the client receives a JSON string holding the list and must parse it a second
 * time. JsonResult keeps its default of denying GET, so these actions answer only non-GET
 * requests.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.role
{
    public class RoleController : Controller
    {
        [LoginNeed]
        public ActionResult Index()
        {
            string appid = Request["appid"];
            AreaService areaService = new AreaService();
            Ret ret = areaService.GetAppInfo(appid);
            // When several apps come back, the last one's icon and name are kept; with none, both
            // ViewData entries stay unset.
            foreach (AppInfo appInfo in ret.data)
            {
                ViewData["ret_appicon"] = appInfo.ImgFontStyle;
                ViewData["ret_appname"] = appInfo.Name;
            }

            return View();
        }

        [LoginNeed]
        public ActionResult GetRoleList()
        {
            Ret ret = new Ret();
            List<object> lstRetData = new List<object>();
            RoleService roleSer = new RoleService();
            object req = new { ver = "" };
            ret = roleSer.GetRoleList(req);
            if (ret.code == ResultCode.SUCCESS)
            {
                // A successful call with no roles yields an empty list, so the client sees "[]"
                // rather than an entry carrying a message.
                foreach (RoleInfo roleInfo in ret.data)
                {
                    lstRetData.Add(new { code = "0", msg = ret.msg, id = roleInfo.ID, name = roleInfo.Name });
                }
            }
            else
            {
                lstRetData.Add(new { code = ret.code, msg = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRetData) };
        }

        [LoginNeed]
        public ActionResult GetRoleMember()
        {
            Ret ret = new Ret();
            List<object> lstRetData = new List<object>();
            string roleId = Request["post_id"];
            object req = new { RoleID = roleId, MemVer = "" };
            RoleService roleSer = new RoleService();
            ret = roleSer.GetRoleMember(req);
            string strState = "";
            // State codes "0", "1" and "2" map to three display labels. Because strState is
            // declared outside the loop, a member with any other code reuses the previous member's
            // label, or "" if it comes first.
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (GetRoleMember roleMemberInfo in ret.data)
                {
                    if ("0" == roleMemberInfo.State)
                    {
                        strState = "未审批";
                    }
                    else if ("1" == roleMemberInfo.State)
                    {
                        strState = "启用";
                    }
                    else if ("2" == roleMemberInfo.State)
                    {
                        strState = "禁用";
                    }
                    // Every entry repeats the service message and leaves id empty. The other
                    // fields are copied from the member record, with only state replaced by its
                    // label.
                    lstRetData.Add(new
                    {
                        id = "",
                        msg = ret.msg,
                        login = roleMemberInfo.Login,
                        name = roleMemberInfo.Name,
                        dispname = roleMemberInfo.DispName,
                        leadtype = roleMemberInfo.LeadType,
                        level = roleMemberInfo.Level,
                        state = strState,
                        sex = roleMemberInfo.Sex,
                        mobile = roleMemberInfo.Mobile,
                        depart = roleMemberInfo.Depart,
                        unit = roleMemberInfo.Unit,
                        sign = roleMemberInfo.Sign
                    });
                }
            }
            else
            {
                lstRetData.Add(new { code = ret.code, msg = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRetData) };
        }

        [LoginNeed]
        public ActionResult AddRoleMember()
        {
            Ret ret = new Ret();
            List<object> lstRetData = new List<object>();
            RoleService roleSer = new RoleService();

            string strPerlogins = Request["post_perlogins"];
            string strRoleId = Request["post_roleid"];
            // post_perlogins must be a JSON array of objects, each with id, name and type. A
            // non-array value fails the cast, and a missing key makes ToString throw on the null
            // token.
            JArray jaPerlogins = (JArray)JsonConvert.DeserializeObject(strPerlogins);
            for (int i = 0; i < jaPerlogins.Count; i++)
            {
                string strLogin = jaPerlogins[i]["id"].ToString();
                string strName = jaPerlogins[i]["name"].ToString();
                string strType = jaPerlogins[i]["type"].ToString();

                // Members are added one request at a time, with id sent as UserLogin and type sent
                // as LeadType.
                object req = new { RoleID = strRoleId, UserLogin = strLogin, LeadType = strType };
                ret = roleSer.AddRoleMember(req);
                // The first failure returns a single error entry at once. Members added earlier in
                // the loop stay added, and the remaining logins are not tried.
                if (ret.code != ResultCode.SUCCESS)
                {
                    lstRetData.Add(new { code = ret.code, msg = ret.msg });
                    return new JsonResult { Data = JsonConvert.SerializeObject(lstRetData) };
                }
            }

            // After every addition succeeds, the whole member list is read again, so the response
            // shows the role's full membership rather than only the new members. Each entry is
            // tagged id "0" with a fixed success message.
            object memberReq = new { RoleID = strRoleId, MemVer = "" };
            ret = roleSer.GetRoleMember(memberReq);
            string strState = "";
            if (ret.code == ResultCode.SUCCESS)
            {
                foreach (GetRoleMember roleMemberInfo in ret.data)
                {
                    // Same state-to-label mapping as GetRoleMember, with the same carry-over of
                    // the previous label for unknown codes.
                    if ("0" == roleMemberInfo.State)
                    {
                        strState = "未审批";
                    }
                    else if ("1" == roleMemberInfo.State)
                    {
                        strState = "启用";
                    }
                    else if ("2" == roleMemberInfo.State)
                    {
                        strState = "禁用";
                    }
                    lstRetData.Add(new
                    {
                        id = "0",
                        msg = "添加成功！",
                        login = roleMemberInfo.Login,
                        name = roleMemberInfo.Name,
                        dispname = roleMemberInfo.DispName,
                        leadtype = roleMemberInfo.LeadType,
                        level = roleMemberInfo.Level,
                        state = strState,
                        sex = roleMemberInfo.Sex,
                        mobile = roleMemberInfo.Mobile,
                        depart = roleMemberInfo.Depart,
                        unit = roleMemberInfo.Unit,
                        sign = roleMemberInfo.Sign
                    });
                }
            }
            else
            {
                lstRetData.Add(new { code = ret.code, msg = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRetData) };

        }

        [LoginNeed]
        public ActionResult RemoveRoleMember()
        {
            Ret ret = new Ret();
            List<object> lstRetData = new List<object>();
            RoleService roleSer = new RoleService();

            string strRoleId = Request["post_roleid"];
            string strLogin = Request["post_login"];

            // Removes a single login from the role and returns the outcome as a one-entry list.
            object req = new { RoleID = strRoleId, UserLogin = strLogin };
            ret = roleSer.RemoveRoleMember(req);
            if (ret.code == ResultCode.SUCCESS)
            {
                lstRetData.Add(new { code = "0", msg = ret.msg });
            }
            else
            {
                lstRetData.Add(new { code = ret.code, msg = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRetData) };
        }

        [LoginNeed]
        public ActionResult RemoveSelRoleMember()
        {
            Ret ret = new Ret();
            List<object> lstRetData = new List<object>();
            RoleService roleSer = new RoleService();

            string strRoleId = Request["post_roleid"];
            string strPerlogins = Request["post_perlogins"];
            // Expects the same array format as AddRoleMember, but only each element's id is sent
            // to the service.
            JArray jaPerlogins = (JArray)JsonConvert.DeserializeObject(strPerlogins);
            for (int i = 0; i < jaPerlogins.Count; i++)
            {
                string strLogin = jaPerlogins[i]["id"].ToString();
                string strName = jaPerlogins[i]["name"].ToString();
                string strType = jaPerlogins[i]["type"].ToString();

                object req = new { RoleID = strRoleId, UserLogin = strLogin };
                ret = roleSer.RemoveRoleMember(req);
                // One entry is added per removal, and the loop stops at the first failure. A
                // three-login request that fails on the second login returns [success, failure]
                // and leaves the third login in the role.
                if (ret.code == ResultCode.SUCCESS)
                {
                    lstRetData.Add(new { code = "0", msg = ret.msg });
                }
                else
                {
                    lstRetData.Add(new { code = ret.code, msg = ret.msg });
                    break;
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRetData) };
        }

        [LoginNeed]
        public ActionResult DeleteRole()
        {
            Ret ret = new Ret();
            List<object> lstRetData = new List<object>();
            RoleService roleSer = new RoleService();

            string strRoleId = Request["post_roleid"];
            // The role is identified only by post_roleid, and the outcome comes back as a
            // one-entry list.
            object req = new { RoleID = strRoleId };
            ret = roleSer.DeleteRole(req);
            if (ret.code == ResultCode.SUCCESS)
            {
                lstRetData.Add(new { code = "0", msg = ret.msg });
            }
            else
            {
                lstRetData.Add(new { code = ret.code, msg = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRetData) };
        }

        [LoginNeed]
        public ActionResult CreateRole()
        {
            Ret ret = new Ret();
            List<object> lstRetData = new List<object>();
            RoleService roleSer = new RoleService();

            string strRoleName = Request["post_rolename"];
            // AppFlag and Security are sent empty. On success the service's data is returned as
            // roleid, so the page can refer to the newly created role.
            object req = new { AppFlag = "", Name = strRoleName, Security = "" };
            ret = roleSer.CreateRole(req);
            if (ret.code == ResultCode.SUCCESS)
            {
                lstRetData.Add(new { code = "0", msg = ret.msg, roleid = (object)ret.data });
            }
            else
            {
                lstRetData.Add(new { code = ret.code, msg = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRetData) };
        }

        [LoginNeed]
        public ActionResult UpdateRole()
        {
            Ret ret = new Ret();
            List<object> lstRetData = new List<object>();
            RoleService roleSer = new RoleService();

            string strRoleId = Request["post_roleid"];
            string strRoleName = Request["post_rolename"];
            // This request uses lowercase keys id, name and secret, unlike the capitalised keys
            // sent by the other role calls in this controller.
            object req = new { id = strRoleId, name = strRoleName, secret = "" };
            ret = roleSer.RoleUpdate(req);
            if (ret.code == ResultCode.SUCCESS)
            {
                lstRetData.Add(new { code = "0", msg = ret.msg });
            }
            else
            {
                lstRetData.Add(new { code = ret.code, msg = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(lstRetData) };
        }
    }
}
