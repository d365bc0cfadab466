/*
 * Serves one page of a class's records as a jqGrid-style JSON payload. DataObjList joins a JSON
 * array of client conditions into one where clause and checks it with
 * ValdaNex.SqlCondition.IsSafe. It then appends ownership filters built from the signed-in user
 * and sends the clause, with paging and sort options, to DMSService.DataObjQuery. Each returned
 * object becomes a JSON row of its id, name and attribute values. The service's paging fields and
 * session id are copied into the response so that later pages can pass the session back.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Web.Framework;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web.Security;
using TalteVo.Web.Models;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SolrNet;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        
        /// <summary>
        /// 获取数据对象数据列表
        /// </summary>
        [LoginNeed]
        public ActionResult DataObjList()
        {
            Ret ret = new Ret();

            string prjreltype = Request["prjreltype"]==null?"":Request["prjreltype"].ToString();
            string strAttr = Request["attr"]==null?"":Request["attr"].ToString();
            string class_ID = Request["class_id"];
            string strWhere = Request["where"] == null ? "" : Request["where"].ToString();
            string sessionid = Request["sessionid"] == null ? "" : Request["sessionid"].ToString();
            // page and rows stay strings and are handed to the service as given; when absent they
            // default to page 1 of 10 rows.
            string page = Request["page"] == null ? "1" : Request["page"].ToString();
            string rows = Request["rows"] == null ? "10" : Request["rows"].ToString();
            string sortname = Request["sidx"] == null ? "" : Request["sidx"].ToString();
            // Only identifier-like sort names are kept; an empty or non-matching sidx falls back
            // to T_CREATE.
            if (sortname == "" || !System.Text.RegularExpressions.Regex.IsMatch(sortname, "^[A-Za-z_][A-Za-z0-9_]*$")) sortname = "T_CREATE";
            string sortorder = Request["sord"] == null ? "" : Request["sord"].ToString();
            // Any order other than a case-insensitive asc becomes desc, and an accepted asc keeps
            // its case: no sidx with sord ASC gives the sort T_CREATE ASC.
            if (!sortorder.Equals("asc", StringComparison.OrdinalIgnoreCase)) sortorder = "desc";
            string sort = sortname + " " + sortorder;
            string takeon = Request["takeon"];
            string orrom = Request["DataOwner"];

            UserInfo user = UserSession.CurrentInfo.User;
            string strsql = "";

            // where is read as a JSON array of condition strings; when deserialization gives null,
            // no client conditions are used.
            List<string> list = JsonConvert.DeserializeObject<List<string>>(strWhere);

            if (list != null)
            {
                foreach (string s in list)
                {
                    if (!string.IsNullOrEmpty(strsql))
                        strsql = strsql + " and ";
                    strsql = strsql + s;
                }

                // The @本部门 placeholder becomes the user's department id with its braces removed,
                // so {D01} turns into D01.
                strsql = strsql.Replace("@本部门", user.DeptID.Replace("{", "").Replace("}", ""));
            }

            // Only the client-built conditions pass through IsSafe; the takeon and DataOwner
            // filters below are appended after the check and built from session values.
            if (!ValdaNex.SqlCondition.IsSafe(strsql))
                return Content(JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数错误：where")));

            // takeon 本人 limits rows to those whose G_TAKE_ID is the user's id, and 本部门 to those
            // whose G_TAKE_DP_ID is the brace-stripped department id; each is and-joined to any
            // earlier conditions.
            if (takeon == "本人")
            {
                if (!string.IsNullOrEmpty(strsql))
                    strsql = strsql + " and ";

                strsql = strsql + "G_TAKE_ID='" + user.ID + "'";
            }

            if (takeon == "本部门")
            {
                if (!string.IsNullOrEmpty(strsql))
                    strsql = strsql + " and ";

                strsql = strsql + "G_TAKE_DP_ID='" + user.DeptID.Replace("{", "").Replace("}", "") + "'";
            }

            // DataOwner values @本人 and @本部门 filter on the record's creator id or creating
            // department id, the latter taken from DeptID as stored.
            if (orrom == "@本人")
                strsql = strsql + (string.IsNullOrEmpty(strsql) ? "" : " AND ") + "S_CREATOR_ID = '" + user.ID + "'";
            else if(orrom == "@本部门")
                strsql = strsql + (string.IsNullOrEmpty(strsql) ? "" : " AND ") + "S_DEPART_ID = '" + user.DeptID + "'";

            // Asking for page 1 clears any session id, so the first page is always requested
            // without an earlier session.
            if (page == "1") sessionid = "";
            {
                JObject objObj = null;

                DMSService service = new DMSService();
                ret = service.DataObjQuery(new
                {
                    session_id = sessionid,
                    class_id = class_ID,
                    attr = strAttr,
                    where = strsql,
                    order = sort,
                    pindex = page,
                    psize = rows,
                    prjreltype = prjreltype
                });

                List<JObject> objlist = new List<JObject>();
                if (ret.code == ResultCode.SUCCESS)
                {
                    // A successful query without an object list answers with an empty one-page
                    // grid.
                    if (ret.data.ObjList == null)
                    {
                        jqgrid_json jt = new jqgrid_json();
                        jt.total = "1";
                        jt.records = "0";
                        jt.page = "1";
                        jt.rows = "";
                        jt.sessionid = "";

                        return Content(JsonConvert.SerializeObject(jt));
                    }
                    else
                    {
                        DataObjQueryRetInfo objretinfo = ret.data as DataObjQueryRetInfo;
                        List<DataObjQueryDataObjInfo> objobjlist = objretinfo.ObjList;
                        foreach (DataObjQueryDataObjInfo obj in objobjlist)
                        {
                            // Each row is a JObject holding data_obj_id, data_obj_name and one
                            // property per attribute; JObject.Add throws if an attribute name
                            // repeats one already present.
                            objObj = new JObject(new JProperty("data_obj_id", obj.ObjID));
                            objObj.Add(new JProperty("data_obj_name", obj.ObjName));

                            List<DataObjQueryDataObjAttrInfo> objattrlist = obj.ObjAttr;

                            foreach (DataObjQueryDataObjAttrInfo attr in objattrlist)
                            {
                                objObj.Add(new JProperty(attr.Name, attr.Value));
                            }

                            objlist.Add(objObj);
                        }
                    }
                }

                {
                    jqgrid_json jt = new jqgrid_json();
                    // When the service returned data, its page counts and session id are passed
                    // through, even for a failed query, in which case rows is an empty list;
                    // without data the answer is an empty one-page grid.
                    if (ret.data != null)
                    {
                        jt.total = ret.data.TotalPages;
                        jt.records = ret.data.Records;
                        jt.page = ret.data.CurPage;
                        jt.rows = objlist;
                        jt.sessionid = ret.data.SessionID;
                    }
                    else
                    {
                        jt.total = "1";
                        jt.records = "0";
                        jt.page = "1";
                        jt.rows = "";
                        jt.sessionid = "";
                    }

                    return Content(JsonConvert.SerializeObject(jt));
                }
            }
        }
        
    }
}
