/*
 * Serves JSON for organisation lookups and document subscriptions. Each action reads its inputs
 * from Request and packs them into an anonymous parameter object, plus a list of UserLog entries
 * where users are involved. It passes them to OrgService or DMSService and returns the service Ret
 * as JSON. The add actions first resolve a document's current version when the object type is
 * "0000", and the list action reshapes paged results into jqGrid fields.
 */
using taltevo.service;
using talteVo.framework;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;


using taltevo.work.models;
using talteVo;
using Newtonsoft.Json;
using System.Text.RegularExpressions;


namespace taltevo.work.controllers
{
    public partial class DMSController : Controller
    {
        //获取权限组列表
        [LoginNeed]
        public ActionResult getPSNROLE()
        {
            Ret retval = new Ret();
            string psncode = Request["psn"];
            string id = Request["id"];
            OrgService osv = new OrgService();
            // Departments for id are always fetched; members and roles are fetched only when id is
            // not empty. The first failing call ends the action and returns its own Ret, so the
            // caller sees that service's code and message.
            Ret sret = osv.GetOrgList(id);
            if (sret.code == ResultCode.SUCCESS)
            {
                Ret psnret = new Ret();
                Ret roleret = new Ret();
                if (!String.IsNullOrEmpty(id))
                {
                    psnret = osv.GetOrgMember(id);
                    if (psnret.code != ResultCode.SUCCESS)
                    {
                        // Data is already JSON text, so JsonResult encodes it once more as a JSON
                        // string; the client must parse the response twice to reach the Ret.
                        return new JsonResult
                        {
                            Data = JsonConvert.SerializeObject(psnret)
                        };
                    }

                    roleret = osv.GetOrgMemberRole(id);
                    if (roleret.code != ResultCode.SUCCESS)
                    {
                        return new JsonResult
                        {
                            Data = JsonConvert.SerializeObject(roleret)
                        };
                    }
                }

                retval.code = ResultCode.SUCCESS;
                retval.msg = "";
                // The reply data holds three lists: dept, psn and role. With an empty id, psn and
                // role stay empty and only the departments are filled.
                retval.data = new { dept = new List<OrgInfo>(), psn = new List<OrgUserInfo>(), role = new List<OrgRoleInfo>() };
                retval.data.dept.AddRange(sret.data);
                if (!String.IsNullOrEmpty(id))
                {
                    retval.data.psn.AddRange(psnret.data);
                    retval.data.role.AddRange(roleret.data);
                }
                return new JsonResult
                {
                    Data = JsonConvert.SerializeObject(retval)
                };

            }
            else
            {
                return new JsonResult
                {
                    Data = JsonConvert.SerializeObject(sret)
                };
            }
        }

        //4.17.2	getSubscribeUserList 获取订阅用户列表  
        [LoginNeed]
        public ActionResult SubscribeUserGetList()
        {
            Ret retval = new Ret();
            DMSService srv = new DMSService();
            string objid = Request["objID"];
            string objtype = Request["objType"];
            string stat = Request["state"];
            string pageIndex = Request["page"];
            string pageSize = Request["rows"];
            string sessionid = Request["sessionid"];
            string sort = Request["sidx"];
            string dir = Request["sord"];
            string orderby = "";
            // The sort column is accepted only if it is made of letters, digits, underscores and
            // dots. The direction is desc only when sord equals desc in any case, and asc
            // otherwise. For example, sidx "CN_T_CREATE" with sord "DESC" gives "CN_T_CREATE
            // desc", while sidx "name asc" gives no ordering at all.
            if (!String.IsNullOrEmpty(sort) && Regex.IsMatch(sort, @"^[A-Za-z0-9_\.]+$"))
                orderby = sort + " " + (String.Equals(dir, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc");

            object param = new { objID = objid, pindex = pageIndex, state = stat, objType = objtype, orderBy = orderby, psize = pageSize, sessionid = sessionid };
            retval = srv.SubscribeUserGetList(param);

            // When the service returns no data, zero paging values and an empty Body take its
            // place, so the mapping below yields an empty grid instead of failing on null.
            if (retval.data == null)
            {
                retval.data = new { TotalPages = "0", Records = "0", CurPage = "0", Body = new List<UserList>(), SessionID = "" };
            }



            // Maps the paging result onto jqGrid's total, records, page and rows fields, plus the
            // session id. This object is serialized once, by JsonResult.
            jqgrid_json jdata = new jqgrid_json();
            jdata.total = retval.data.TotalPages;
            jdata.records = retval.data.Records;
            jdata.page = retval.data.CurPage;
            jdata.rows = retval.data.Body;
            jdata.sessionid = retval.data.SessionID;

            // Under JsonResult's default request behaviour, a GET request to this action is
            // refused, so callers must use POST.
            return new JsonResult
            {
                Data = jdata
            };
        }

        //4.17.1   AddSubscribeUser 新增订阅用户
        [LoginNeed]
        public ActionResult AddSubscribeUser()
        {
            Ret retval = new Ret();
            DMSService srv = new DMSService();
            string cabinet_id = Request["cabinet_id"];
            string cabinet_name = Request["cabinet_name"];
            string objid = Request["objID"];
            string objtype = Request["objType"];
            string ulog = Request["userlog"];
            string objname = Request["objName"];
            string ver = "";
            // userlog must be a JSON array of UserLog entries naming the users involved.
            // DelSubscribeUser and UpdSubscribeUserState read the same format.
            List<UserLog> userlog = JsonConvert.DeserializeObject<List<UserLog>>(ulog);

            // For a document ("0000"), its current version is read through GetDocInfo and stored
            // with the subscription; a failed lookup is returned as is and nothing is added. Other
            // object types keep ver as "".
            if (objtype == "0000") // 文件,
            {
                Ret dret = srv.GetDocInfo(new { doc_id = objid }, "");
                if (dret.code != ResultCode.SUCCESS)
                {
                    return Json(dret);
                }
                ver = dret.data.Ver;
            }

            object param = new { objID = objid, objType = objtype, objName = objname, cabinet_id = cabinet_id, cabinet_name = cabinet_name, ver = ver };
            retval = srv.AddSubscribeUser(userlog, param);
            return Json(retval);
        }



        //4.17.3   DelSubscribeUser 删除订阅用户
        [LoginNeed]
        public ActionResult DelSubscribeUser()
        {
            Ret retval = new Ret();
            DMSService srv = new DMSService();
            string objid = Request["objID"];
            string objtype = Request["objType"];
            string ulog = Request["userlog"];
            List<UserLog> userlog = JsonConvert.DeserializeObject<List<UserLog>>(ulog);

            // Only the object id and type, together with the listed users, identify the
            // subscriptions to remove.
            object param = new { objID = objid, objType = objtype };
            retval = srv.DelSubscribeUser(userlog, param);
            return Json(retval);

        
        }

        //4.17.5 UpdSubscribeUserState 变更订阅状态
        [LoginNeed]
        public ActionResult UpdSubscribeUserState()
        {
            Ret retval = new Ret();
            DMSService srv = new DMSService();
            string objid = Request["objID"];
            string objtype = Request["objType"];
            string ulog = Request["userlog"];
            string stat = Request["state"];
            List<UserLog> userlog = JsonConvert.DeserializeObject<List<UserLog>>(ulog);

            object param = new { objID = objid, objType = objtype, state = stat };
            retval = srv.UpdSubscribeUserState(userlog, param);
            return Json(retval);
        }

        //4.17.9   AddSubscriber 新增一个订阅关系
        [LoginNeed]
        public ActionResult AddSubscriber()
        {
            Ret retval = new Ret();
            DMSService srv = new DMSService();
            string cabinet_id = Request["cabinet_id"];
            string cabinet_name = Request["cabinet_name"];
            string objid = Request["objID"];
            string objtype = Request["objType"];
            string objname = Request["objName"];
            string ver = "";
            

            if (objtype == "0000") // 文件,
            {
                Ret dret = srv.GetDocInfo(new { doc_id = objid }, "");
                if (dret.code != ResultCode.SUCCESS)
                {
                    return Json(dret);
                }
                ver = dret.data.Ver;
            }
            
            object param = new { objID = objid, objType = objtype, objName = objname, cabinet_id = cabinet_id, cabinet_name = cabinet_name, ver = ver };
            // Uses the same version lookup as AddSubscribeUser, but sends no user list; the
            // subscription is created through AddSubscribe from the object details alone.
            retval = srv.AddSubscribe(param);
            return Json(retval);
        }

    }
}
