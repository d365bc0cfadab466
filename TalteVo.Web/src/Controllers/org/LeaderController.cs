/*
 * Serves the pages that manage links between users and their leaders and subordinates. It renders
 * the page, answers DataTables paging requests for user lists, and reads, adds, sets and removes a
 * user's leader and subordinate links. Each action reads form or query values from Request, builds
 * an anonymous request object, passes it to a fresh OrgService and wraps the returned Ret.
 * Relationship reads add an avatar to every returned user through GetAvatar, which makes one photo
 * call per user. Most actions serialize a one-element list of Code, Msg and Data to a JSON string
 * before wrapping it in a JsonResult, so the client must parse the body a second time; the paging
 * actions and GetAllRelationGetList return objects directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Web.models.tabledatas;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Web.Models;
using TalteVo.Web.Framework;

namespace TalteVo.Web.controllers.org
{
    /// <summary>
    /// Keeps no state between requests: every action works only from Request and its own locals, so
    /// the actions can be called in any order.
    /// </summary>
    public class LeaderController : Controller
    {
        // GET: /Leader/

        public ActionResult Index()
        {
            // The app's icon style and name are copied into ViewData for the view to show.
            string appID = Request["appid"];
            AreaService svr_area = new AreaService();
            Ret rt_apps = svr_area.GetAppInfo(appID);
            // If the service returns several apps, the values of the last one remain; if it
            // returns none, both ViewData keys stay unset.
            foreach (AppInfo info in rt_apps.data)
            {
                ViewData["ret_appicon"] = info.ImgFontStyle;
                ViewData["ret_appname"] = info.Name;
            }

            return View();
        }

        /// <summary>
        /// 获取领导
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPersonList()
        {
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            // pst_kw is the search text, pst_data is the JSON array of name/value pairs that
            // DataTables posts in server-side mode, and pst_sessionid is the session id the client
            // received from an earlier reply.
            string kw = Request["pst_kw"];
            string json = Request["pst_data"];
            string guid = Request["pst_sessionid"];
            string PageNum = "";
            string PageSize = "";
            string SortOrder = "";
            string strSortCol = "";
            string strIndex = "";
            string strID = "";
            string strState = "";
            // The cast throws if pst_data is not a JSON array; any pair this loop does not
            // recognise is ignored, and a missing pair leaves its variable empty.
            JArray values = (JArray)JsonConvert.DeserializeObject(json);
            for (int i = 0; i < values.Count; i++)
            {
                string name = values[i]["name"].ToString();
                string value = values[i]["value"].ToString();
                if (name == "sEcho")
                {
                    strID = value;
                }
                else if (name == "iDisplayStart")
                {
                    strIndex = value;
                }
                else if (name == "iDisplayLength")
                {
                    PageSize = value;
                }
                else if (name == "iSortCol_0")
                {
                    strSortCol = value;
                }
                else if (name == "sSortDir_0")
                {
                    SortOrder = value;
                }
            }

            // The column index or key becomes a field name ending in a space, so appending the
            // direction gives for example "S_C2 asc"; an unknown column gives "" and no direction
            // is appended.
            string strCol = ParseFiledName(strSortCol);

            if (strCol != "")
            {
                strCol = strCol + SortOrder;
            }
            // DataTables sends a row offset, which is turned into a 1-based page number: offset 20
            // with length 10 gives 20/10+1 = 3. Offset "0" is handled without parsing PageSize.
            if (strIndex == "0")
            {
                PageNum = "1";
            }
            else
            {
                int iPos = 0;
                // A non-numeric offset leaves iPos at 0 and so gives page 1, but int.Parse still
                // needs a numeric iDisplayLength or it throws, and a length of 0 divides by zero.
                int.TryParse(strIndex, out iPos);
                PageNum = ((iPos / int.Parse(PageSize)) + 1).ToString();
            }
            // Page 1 always goes out with an empty session id; later pages send the SessionID that
            // the service returned and the client posted back.
            if (PageNum == "1")
            {
                guid = "";
            }
            // SortOrder is sent empty because the direction is already part of Order; Mode and
            // QueryRange are fixed values passed through unchanged.
            var ReqData = new
            {
                SessionID = guid,
                QueryStr = kw,
                PageSize = PageSize,
                Mode = "1",
                QueryRange = "0x01",
                OrgID = "",
                Page = PageNum,
                SortOrder = "",
                Filter = "",
                Order = strCol
            };
            OrgService svr_org = new OrgService();
            cOrgRet = svr_org.UserQuery2(ReqData);
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                // Each body row is copied into an anonymous object, so the grid receives a fixed
                // set of fields with State replaced by a text label.
                foreach (UserQuery2 result in cOrgRet.data.Body)
                {
                    // strState is declared outside the loop, so a State other than "0", "1" or "2"
                    // keeps the label of the row before it, or stays empty on the first row.
                    if (result.State == "0")
                        strState = "未审批";
                    else if (result.State == "1")
                        strState = "启用";
                    else if (result.State == "2")
                        strState = "禁用";

                    objList.Add(new
                    {
                        Name = result.Name,
                        Login = result.Login,
                        NamePY = result.NamePY,
                        Sex = result.Sex,
                        State = strState,
                        Email = result.Email,
                        WeChat = result.WeChat,
                        Depart = result.Depart,
                        Unit = result.Unit,
                        Mobile = result.Mobile,
                        Level = result.Level,
                        Sign = result.Sign,
                        Secret = result.Secret,
                        DTJoin = result.DTJoin,
                        Title = result.Title
                    });
                }
            }
            // On failure the raw Ret is returned instead of the grid shape, so the client must
            // check code before it reads aaData.
            if (cOrgRet.code != ResultCode.SUCCESS)
                return Json(cOrgRet);
            // Both totals are set to Records because no separate filtered count is returned; sEcho
            // is echoed back unchanged so DataTables can match this reply to its request.
            dt_json dt_list = new dt_json();
            dt_list.iTotalRecords = cOrgRet.data.Records;
            dt_list.iTotalDisplayRecords = cOrgRet.data.Records;
            dt_list.sEcho = strID;
            // The returned SessionID is what the client posts back as pst_sessionid when it asks
            // for any page after the first.
            dt_list.SessionID = cOrgRet.data.SessionID;
            dt_list.aaData = objList;
            return new JsonResult() { Data = dt_list };
        }

        /// <summary>
        /// 获取下级领导
        /// </summary>
        /// <returns></returns>
        public ActionResult GetSubordinateLeaderList()
        {
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            string kw = Request["pst_kw"];
            string json = Request["pst_data"];
            string guid = Request["pst_sessionid"];
            string PageNum = "";
            string PageSize = "";
            string SortOrder = "";
            string strSortCol = "";
            string strIndex = "";
            string strID = "";
            string strState = "";
            JArray values = (JArray)JsonConvert.DeserializeObject(json);
            for (int i = 0; i < values.Count; i++)
            {
                string name = values[i]["name"].ToString();
                string value = values[i]["value"].ToString();
                if (name == "sEcho")
                {
                    strID = value;
                }
                else if (name == "iDisplayStart")
                {
                    strIndex = value;
                }
                else if (name == "iDisplayLength")
                {
                    PageSize = value;
                }
                else if (name == "iSortCol_0")
                {
                    strSortCol = value;
                }
                else if (name == "sSortDir_0")
                {
                    SortOrder = value;
                }
            }

            string strCol = ParseFiledName(strSortCol);

            if (strCol != "")
            {
                strCol = strCol + SortOrder;
            }
            if (strIndex == "0")
            {
                PageNum = "1";
            }
            else
            {
                int iPos = 0;
                int.TryParse(strIndex, out iPos);
                PageNum = ((iPos / int.Parse(PageSize)) + 1).ToString();
            }
            if (PageNum == "1")
            {
                guid = "";
            }
            // Uses the same paging and sorting as GetPersonList, but the request names its fields
            // Sessionid and SortCol and adds QueryType and Status, both empty, for
            // UserGetSubordinateLeaderList.
            var ReqData = new
            {
                Sessionid = guid,
                QueryStr = kw,
                PageSize = PageSize,
                Mode = "1",
                QueryRange = "0x01",
                QueryType = "",
                Page = PageNum,
                SortOrder = "",
                Status = "",
                SortCol = strCol
            };
            OrgService svr_org = new OrgService();
            cOrgRet = svr_org.UserGetSubordinateLeaderList(ReqData);
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                // Rows are mapped exactly as in GetPersonList, including the label carried over
                // from the previous row when State has another value.
                foreach (UserQuery2 result in cOrgRet.data.Body)
                {
                    if (result.State == "0")
                        strState = "未审批";
                    else if (result.State == "1")
                        strState = "启用";
                    else if (result.State == "2")
                        strState = "禁用";

                    objList.Add(new
                    {
                        Name = result.Name,
                        Login = result.Login,
                        NamePY = result.NamePY,
                        Sex = result.Sex,
                        State = strState,
                        Email = result.Email,
                        WeChat = result.WeChat,
                        Depart = result.Depart,
                        Unit = result.Unit,
                        Mobile = result.Mobile,
                        Level = result.Level,
                        Sign = result.Sign,
                        Secret = result.Secret,
                        DTJoin = result.DTJoin,
                        Title = result.Title
                    });
                }
            }
            // A failure again returns the raw Ret in place of the grid shape.
            if (cOrgRet.code != ResultCode.SUCCESS)
                return Json(cOrgRet);
            dt_json dt_list = new dt_json();
            dt_list.iTotalRecords = cOrgRet.data.Records;
            dt_list.iTotalDisplayRecords = cOrgRet.data.Records;
            // Unlike the GetPersonList reply, this reply also carries TotalPages from the service.
            dt_list.TotalPages = cOrgRet.data.TotalPages;
            dt_list.sEcho = strID;
            dt_list.SessionID = cOrgRet.data.SessionID;
            dt_list.aaData = objList;
            return new JsonResult() { Data = dt_list };
        }

        /// <summary>
        /// 设置用户所属部门的秘书
        /// </summary>
        /// <returns></returns>
        public ActionResult UserSetSubordinate()
        {
            Ret cOrgRet = new Ret();
            string secretary = Request["subordinate"];
            OrgService svr_org = new OrgService();
            // The posted JSON object is deserialized straight into SubordinateGetInfo; fields
            // missing from the JSON keep their defaults, and invalid JSON throws before the
            // service is called.
            SubordinateGetInfo info = JsonConvert.DeserializeObject<SubordinateGetInfo>(secretary);
            cOrgRet = svr_org.UserSetSubordinate(info);
            // The Ret is returned directly through Json, not wrapped in the list-and-string form
            // used by the other relation actions.
            return Json(cOrgRet);
        }

        /// <summary>
        /// 获取秘书
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserSubordinate()
        {
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();
            string strLogin = Request["pst_login"];
            // Only the login is sent; the service decides which subordinates belong to it.
            var ReqData = new { login = strLogin };
            cOrgRet = svr_org.UserGetSubordinate(ReqData);
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                // The as-cast gives null for data of any other type, which skips the avatar step
                // instead of throwing.
                SubordinateInfo sInfo = cOrgRet.data as SubordinateInfo;

                if (sInfo != null)
                {
                   List<UserGetInfo> sList = sInfo.OrgUserGetInfoList;
                  // Every subordinate costs one more UserGetPhoto call through GetAvatar, and the
                  // avatar is written into the same object that is returned in Data.
                  for (int i = 0; i < sList.Count; i++)
                  {
                      UserGetInfo info = sList[i];
                      string strAvatar = GetAvatar(info.Login, info.Sex);
                      info.Avatar = strAvatar;
                  }
                }
       
                // Both branches add the same entry, so the client tells success from failure only
                // by Code.
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            else
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
        }

    

        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserInfo()
        {
            string strLogin = Request["pst_login"];
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();
            String strPath = "";
            //Photo
            string strAvatar = "";
            // The same acData object is sent first to UserGetPhoto and then to UserGetInfo.
            var acData = new { login = strLogin, ver = "0" };
            cOrgRet = svr_org.UserGetPhoto(acData);
             if (cOrgRet.code == ResultCode.SUCCESS)
             {
                 // If several photo rows come back, the last one decides strAvatar.
                 foreach (UserGetPhoto result in cOrgRet.data)
                 {
                     strAvatar = result.Photo;

                     // A non-empty photo is treated as base64 PNG data and turned into a data URI
                     // that an img src can use directly.
                     if (result.Photo != "")
                     {
                         String value = "data:image/png;base64,";
                         value += result.Photo;
                         strAvatar = value;
                     }
                     else
                     {
                         // The application path gets a trailing slash so an image path can be
                         // appended: "/app" becomes "/app/", while "/" stays "/".
                         strPath = Request.ApplicationPath;
                         if ((strPath.LastIndexOf("/") != (strPath.Length - 1)))
                         {
                             strPath += "/";
                         }
                     }
                 }
             }
             else
             {
                 strPath = Request.ApplicationPath;
                 if ((strPath.LastIndexOf("/") != (strPath.Length - 1)))
                 {
                     strPath += "/";
                 }
             }

             // cOrgRet is overwritten here, so the Code and Msg returned report UserGetInfo, not
             // the photo lookup.
             cOrgRet = svr_org.UserGetInfo(acData);
             if (cOrgRet.code == ResultCode.SUCCESS)
             {
                 foreach (UserGetInfo info in cOrgRet.data)
                 {
                     // Sex "0" and "1" both fall back to user_manl.png and "2" falls back to
                     // user_womanl.png; any other value leaves Avatar as the service returned it.
                     if (info.Sex == "0")
                     {
                         // When the photo call succeeds but returns no rows, strPath is never set,
                         // so the fallback is the relative path "themes/default/images/..." with
                         // no application prefix.
                         if (strAvatar == "")
                         {
                             string strAvatarDefault = strPath + "themes/default/images/user_manl.png";
                             info.Avatar = strAvatarDefault;
                         }
                         else
                         {
                             info.Avatar = strAvatar;
                         }
                     }
                     else if (info.Sex == "1")
                     {
                         if (strAvatar == "")
                         {
                             string strAvatarDefault = strPath + "themes/default/images/user_manl.png";
                             info.Avatar = strAvatarDefault;
                         }
                         else
                         {
                             info.Avatar = strAvatar;
                         }
                     }
                     else if (info.Sex == "2")
                     {
                         if (strAvatar == "")
                         {
                             string strAvatarDefault = strPath + "themes/default/images/user_womanl.png";
                             info.Avatar = strAvatarDefault;
                         }
                         else
                         {
                             info.Avatar = strAvatar;
                         }
                     }
                 }
             }

            objList.Add(new
            {
                Code = cOrgRet.code,
                Msg = cOrgRet.msg,
                Data = cOrgRet.data
            });
            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
        }

        /// <summary>
        /// Returns a data URI when the user has a stored photo, and otherwise a default image path
        /// under the application root that depends on sex. It needs a live Request for
        /// ApplicationPath, and each call makes one UserGetPhoto request.
        /// </summary>
        public string GetAvatar(string strLogin, string strSex)
        {
            Ret cOrgRet = new Ret();
            OrgService svr_org = new OrgService();
            String strPath = "";
            //Photo
            string strAvatar = "";
            var acData = new { login = strLogin, ver = "0" };
            cOrgRet = svr_org.UserGetPhoto(acData);
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                // As in GetUserInfo, the last photo row wins, and strPath is filled in only when
                // the photo is empty or the call fails.
                foreach (UserGetPhoto result in cOrgRet.data)
                {
                    strAvatar = result.Photo;

                    if (result.Photo != "")
                    {
                        String value = "data:image/png;base64,";
                        value += result.Photo;
                        strAvatar = value;
                    }
                    else
                    {
                        strPath = Request.ApplicationPath;
                        if ((strPath.LastIndexOf("/") != (strPath.Length - 1)))
                        {
                            strPath += "/";
                        }
                    }
                }
            }
            else
            {
                strPath = Request.ApplicationPath;
                if ((strPath.LastIndexOf("/") != (strPath.Length - 1)))
                {
                    strPath += "/";
                }
            }

            // Sex "0" and "1" share the same default image.
            if (strSex == "0")
            {
                if (strAvatar == "")
                {
                    string strAvatarDefault = strPath + "themes/default/images/user_manl.png";
                    return strAvatarDefault;
                }
                else
                {
                    return strAvatar;
                }
            }
            else if (strSex == "1")
            {
                if (strAvatar == "")
                {
                    return strPath + "themes/default/images/user_manl.png";
                }
                else
                {
                    return strAvatar;
                }
            }
            // Unlike GetUserInfo, any other sex, including null or empty, gets the woman image
            // here instead of leaving the avatar unchanged.
            if (strAvatar == "")
            {
                return strPath + "themes/default/images/user_womanl.png";
            }
            return strAvatar;
  
        }

        /// <summary>
        /// 获取领导
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserLeader()
        {
            string strLogin = Request["pst_login"];
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();
            // Flag "0" is a fixed value passed through to UserGetLeader.
            var acData = new { login = strLogin, Flag = "0" };
            cOrgRet = svr_org.UserGetLeader(acData);
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                List<UserGetInfo> sList = cOrgRet.data as List<UserGetInfo>;
                // Every leader costs one UserGetPhoto call through GetAvatar before the list is
                // returned.
                for (int i = 0; i < sList.Count; i++)
                {
                    UserGetInfo info = sList[i];
                    string strAvatar = GetAvatar(info.Login, info.Sex);
                    info.Avatar = strAvatar;
                }
            }
            // The entry is added whether or not the call succeeded; on failure Data holds whatever
            // the service returned.
            objList.Add(new
            {
                Code = cOrgRet.code,
                Msg = cOrgRet.msg,
                Data = cOrgRet.data
            });
            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
        }

        /// <summary>
        /// 增加多个服务领导关系
        /// </summary>
        /// <returns></returns>
        public ActionResult AddUserLeader()
        {
            // pst_leaders is passed on as the raw posted string without parsing, so its format is
            // whatever UserAddLeader accepts.
            string ArLeaders = Request["pst_leaders"];
            string strLogin = Request["pst_login"];
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();
            var acData = new { login = strLogin, leaders = ArLeaders };
            cOrgRet = svr_org.UserAddLeader(acData);
            // Both branches build the same entry; only Code distinguishes the result.
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            else
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
        }

        /// <summary>
        /// 设置多个服务领导关系
        /// </summary>
        /// <returns></returns>
        public ActionResult SetUserLeader()
        {
            string ArLeaders = Request["pst_leaders"];
            string strLogin = Request["pst_login"];
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();
            var acData = new { login = strLogin, leaders = ArLeaders };
            // Takes the same login and raw leaders string as AddUserLeader but sends them to
            // UserSetLeader.
            cOrgRet = svr_org.UserSetLeader(acData);
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            else
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
        }

        public ActionResult AddUserSubordinate()
        {
            string strLogin = Request["pst_login"];
            string strArSubordinate = Request["pst_arsubordinate"];
            string strArOrg = Request["pst_arorg"];
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();

            string strSearchDetail = "";
            string strOptions = "";

            // pst_arsubordinate and pst_arorg are JSON arrays of objects with an id field; each id
            // is wrapped in an element, so ids u1 and o7 give "<User Login='u1' /><Org ID='o7'
            // />".
            JArray jsary = (JArray)JsonConvert.DeserializeObject(strArSubordinate);
            for (int i = 0; i < jsary.Count; i++)
            {
                string name = jsary[i]["id"].ToString();
                strSearchDetail += String.Format("<User Login='{0}' />", name);
            }
            // Org elements go into the same string as the users, so userXml carries both kinds and
            // orgXml is always sent empty.
            jsary = (JArray)JsonConvert.DeserializeObject(strArOrg);
            for (int i = 0; i < jsary.Count; i++)
            {
                string name = jsary[i]["id"].ToString();
                strSearchDetail += String.Format("<Org ID='{0}' />", name);
            }

            var acData = new { login = strLogin, userXml = strSearchDetail, orgXml = strOptions };
            cOrgRet = svr_org.UserAddSubordinate(acData);
            // As in the other relation actions, success and failure produce the same entry shape.
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            else
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
        }

        /// <summary>
        /// 删除多个服务领导关系
        /// </summary>
        /// <returns></returns>
        public ActionResult RemoveUserLeader()
        {
            // These ids are read from the key post_leaders, not pst_leaders as in AddUserLeader.
            string strLeaders = Request["post_leaders"];
            JArray jsary = (JArray)JsonConvert.DeserializeObject(strLeaders);
            string strLogin = Request["pst_login"];
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();

            string strOrgPath = "";
            // A semicolon follows every id, including the last, because i is always less than
            // Count inside the loop: ids a and b give "a;b;".
            for (int i = 0; i < jsary.Count; i++)
            {
                string name = jsary[i]["id"].ToString();
                strOrgPath += name;
                if (i < jsary.Count)
                    strOrgPath += ";";
            }

            var acData = new { login = strLogin, leaders = strOrgPath };
            cOrgRet = svr_org.UserRemoveLeader(acData);
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            else
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
        }

        /// <summary>
        /// 删除多个部门秘书关系
        /// </summary>
        /// <returns></returns>
        public ActionResult RemoveUserSubordinate()
        {
            string strLogin = Request["pst_login"];
            // The subordinates to remove come from the key post_subordinates as a JSON array of
            // objects with an id field.
            string strRmSubordinate = Request["post_subordinates"];
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();

            string strSearchDetail = "";
            string strOptions = "";

            // Uses the same User element format as AddUserSubordinate, but only users are sent,
            // and orgXml stays empty.
            JArray jsary = (JArray)JsonConvert.DeserializeObject(strRmSubordinate);
            for (int i = 0; i < jsary.Count; i++)
            {
                string name = jsary[i]["id"].ToString();
                strSearchDetail += String.Format("<User Login='{0}' />", name);
            }


            var acData = new { login = strLogin, userXml = strSearchDetail, orgXml = strOptions };
            cOrgRet = svr_org.UserRemoveSubordinate(acData);
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            else
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg,
                    Data = cOrgRet.data
                });
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
        }



        public ActionResult RemoveAllRelation()
        {
            string strLogin = Request["pst_login"];
            string strRmSubordinate = Request["post_subordinates"];
            string strRmLeader = Request["post_leaders"];
            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();

            string strSearchDetail = "";
            string strOptions = "";
            string strOrgPath = "";

            // Subordinates are removed first; if that call fails the method returns at once and
            // the leader links are left as they were.
            JArray jsary = (JArray)JsonConvert.DeserializeObject(strRmSubordinate);
            for (int i = 0; i < jsary.Count; i++)
            {
                string name = jsary[i]["id"].ToString();
                strSearchDetail += String.Format("<User Login='{0}' />", name);
            }

            var acData = new { login = strLogin, userXml = strSearchDetail, orgXml = strOptions };
            // An empty array skips the service call, so that half adds no entry to the list.
            if (jsary.Count > 0)
            {
                cOrgRet = svr_org.UserRemoveSubordinate(acData);
                if (cOrgRet.code == ResultCode.SUCCESS)
                {
                    objList.Add(new
                    {
                        Code = cOrgRet.code,
                        Msg = cOrgRet.msg,
                        Data = cOrgRet.data
                    });
                }
                else
                {
                    objList.Add(new
                    {
                        Code = cOrgRet.code,
                        Msg = cOrgRet.msg,
                        Data = cOrgRet.data
                    });
                    return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
                }
            }

            // Leader ids are joined with the same trailing semicolon as in RemoveUserLeader.
            jsary = (JArray)JsonConvert.DeserializeObject(strRmLeader);

            for (int i = 0; i < jsary.Count; i++)
            {
                string name = jsary[i]["id"].ToString();
                strOrgPath += name;
                if (i < jsary.Count)
                    strOrgPath += ";";
            }

            var acLeaderData = new { login = strLogin, leaders = strOrgPath };
            // A failed leader removal is added to the list but does not stop the method, so the
            // client may receive a success entry for subordinates followed by a failure entry for
            // leaders.
            if (jsary.Count > 0)
            {
                cOrgRet = svr_org.UserRemoveLeader(acLeaderData);

                if (cOrgRet.code == ResultCode.SUCCESS)
                {
                    objList.Add(new
                    {
                        Code = cOrgRet.code,
                        Msg = cOrgRet.msg,
                        Data = cOrgRet.data
                    });
                }
                else
                {
                    objList.Add(new
                    {
                        Code = cOrgRet.code,
                        Msg = cOrgRet.msg,
                        Data = cOrgRet.data
                    });
                }
            }

            // The list is empty here only when both arrays were empty; a single success entry with
            // a message is returned and no service call was made.
            if (objList.Count == 0)
            {
                objList.Add(new { Code = ResultCode.SUCCESS, Msg = "没有从属关系" });
            }

            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
        }



        public ActionResult GetAllRelation()
        {
            // The user's title, sex and name are taken from the request and echoed back; they are
            // not read from the service.
            string strLogin = Request["pst_login"];
            string strTitle = Request["pst_title"];
            string strSex = Request["pst_sex"];
            string strName = Request["pst_name"];

            Ret cOrgRet = new Ret();
            List<Object> objList = new List<Object>();
            OrgService svr_org = new OrgService();

            // The user's own avatar comes from the posted sex and is fetched before either
            // relation lookup.
            string strAvatar = GetAvatar(strLogin, strSex);

            // The same acData, including Flag, is sent to both UserGetSubordinate and
            // UserGetLeader.
            var acData = new { login = strLogin, Flag = "0" };
            cOrgRet = svr_org.UserGetSubordinate(acData);
            Object subordinate;
            Object leader;
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                SubordinateInfo sInfo = cOrgRet.data as SubordinateInfo;

                if (sInfo != null)
                {
                    List<UserGetInfo> sList = sInfo.OrgUserGetInfoList;
                    for (int i = 0; i < sList.Count; i++)
                    {
                        UserGetInfo info = sList[i];
                        string strAvatar_s = GetAvatar(info.Login, info.Sex);
                        info.Avatar = strAvatar_s;
                    }
                }

                // subordinate keeps the whole data object, not just the list, so the client
                // receives the SubordinateInfo shape.
                subordinate = cOrgRet.data;
            }
            else
            {
                // If either lookup fails, only its Code and Msg are returned and neither half of
                // the relation data is sent.
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg
                });

                return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
            }

            cOrgRet = svr_org.UserGetLeader(acData);
            if (cOrgRet.code == ResultCode.SUCCESS)
            {
                // Every leader gets an avatar through GetAvatar, so a user with n leaders and m
                // subordinates causes n + m + 1 photo calls in total.
                List<UserGetInfo> sList = cOrgRet.data as List<UserGetInfo>;

                for (int i = 0; i < sList.Count; i++)
                {
                    UserGetInfo info = sList[i];
                    string strAvatar_l = GetAvatar(info.Login, info.Sex);
                    info.Avatar = strAvatar_l;
                }

                leader = cOrgRet.data;
            }
            else
            {
                objList.Add(new
                {
                    Code = cOrgRet.code,
                    Msg = cOrgRet.msg
                });

                return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };
            }

            // me, backLead and backSubordinate together give the client the centre node and both
            // sides of the relation.
            object me = new
            {
                Avatar = strAvatar,
                Title = strTitle,
                Login = strLogin,
                Name = strName
            };

            var rt_s_l =new 
            {
                backMe = me,
                backLead = leader,
                backSubordinate = subordinate
            };
            // Code and Msg here come from the leader call, because cOrgRet was last assigned
            // there.
            objList.Add(new
            {
                Code = cOrgRet.code,
                Msg = cOrgRet.msg,
                Data = rt_s_l
            });
            return new JsonResult() { Data = JsonConvert.SerializeObject(objList) };            
        }

        [LoginNeed]
        public ActionResult GetAllRelationGetList()
        {
            // Only the login is read; unlike GetAllRelation, no leaders are fetched and no avatars
            // are added.
            string strLogin = Request["pst_login"];
            
            Ret cOrgRet = new Ret();
            OrgService svr_org = new OrgService();

            var acData = new { login = strLogin, Flag = "0" };
            cOrgRet = svr_org.UserGetSubordinate(acData);
            // A failure or a null data returns the raw Ret, so the client must check code before
            // it reads rows.
            if (cOrgRet.code != ResultCode.SUCCESS || cOrgRet.data == null)
                return Json(cOrgRet);
            jqgrid_json jq = new jqgrid_json();
            // The rows are the subordinate user list as the service returned it, wrapped in a
            // jqgrid_json reply.
            jq.rows = cOrgRet.data.OrgUserGetInfoList;
            
            return new JsonResult() { Data = jq };
        }

        /// <summary>
        /// Maps a DataTables sort column, given as an index string or a key name, to a field name
        /// for the service. Every name ends in a space so callers can append the direction
        /// directly; any other input, including empty, returns "" and no ordering is sent.
        /// </summary>
        private string ParseFiledName(string strSordCol)
        {
            string strName = "";
            if (strSordCol == "2")
            {
                strName = "N_C24 ";
            }
            else if (strSordCol == "0")
            {
                strName = "S_C2 ";
            }
            else if (strSordCol == "1")
            {
                strName = "S_C1 ";
            }
            else if (strSordCol == "state")
            {
                strName = "N_C6 ";
            }
            else if (strSordCol == "secret")
            {
                strName = "N_C14 ";
            }
            else if (strSordCol == "dtjoin")
            {
                strName = "D_C11 ";
            }
            else if (strSordCol == "sign")
            {
                strName = "S_C23 ";
            }
            else if (strSordCol == "mobile")
            {
                strName = "S_C17 ";
            }

            return strName;
        }

    }
}
