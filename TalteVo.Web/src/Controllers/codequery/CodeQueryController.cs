/*
 * Serves the page and JSON calls for code definitions and code applications. It lists common code
 * definitions, their segments and dictionary items, files an application built from segment
 * values, and pages, deletes and annotates existing applications. Each action reads its inputs
 * from Request, calls a newly created CodeDefService, SysAdminService or AreaService, and wraps
 * the Ret that comes back. Most replies are a list of one or more {code, msg, ...} objects
 * serialized to a JSON string before being placed in a JsonResult; CodeRequestQuery instead
 * returns a jqgrid_json object. No state is kept between calls.
 */
#region Using directives

using TalteVo.Services;
using TalteVo.Services.Code;
using TalteVo.Web.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

#endregion

namespace TalteVo.Web.controllers.codequery
{
    #region CodeQueryController

    /// <summary>
    /// 数据字典管理 Controller
    /// </summary>
    ///
    /// <since>2018.10.10</since>
    public class CodeQueryController : Controller
    {
        /// <summary>
        /// Looks up the app named by the appid request value and copies its icon font style and
        /// name into ViewData for the view. If the service returns several entries the last one
        /// wins, and with none the two keys stay unset.
        /// </summary>
        public ActionResult Index()
        {
            String appid = Request["appid"];
            AreaService areaService = new AreaService();
            Ret ret_code = areaService.GetAppInfo(appid);

            foreach (AppInfo item in ret_code.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }
            return View();
        }

        /// <summary>
        /// 获取常用编码类型定义
        /// </summary>
        public ActionResult GetPubCodeDefList()
        {
            // Every JSON action below follows the same pattern: build a result list, call one
            // service method, then add either data entries or a single {code, msg} entry.
            Ret ret = new Ret();
            CodeDefService codedefservice = new CodeDefService();
            List<object> result = new List<object>();
            // GetPubCode passes the same fixed type "1", so both actions work on the same set of
            // definitions.
            String type = "1";
            ret = codedefservice.GetCodeDefListToType(type);
            if (ResultCode.SUCCESS == ret.code)
            {
                // Nodata stays true only when the service succeeds with an empty list. In that
                // case one {code "0", msg} entry is returned, so the client always gets at least
                // one element.
                bool Nodata = true;
                foreach (CodeDefInfo item in ret.data)
                {
                    Nodata = false;
                    // Every entry repeats code "0" and the service message next to the trimmed
                    // fields, so the client can read the status from any element. reviewflag is
                    // passed through without trimming.
                    result.Add(new
                    {
                        code = "0",
                        msg = ret.msg,
                        id = item.CN_G_ID.Trim(),
                        name = item.CN_S_NAME.Trim(),
                        order = item.CN_N_ORDER.Trim(),
                        creator = item.CN_S_CREATOR.Trim(),
                        creatorname = item.CN_S_CREATOR_NAME.Trim(),
                        createtime = item.CN_T_CREATE.Trim(),
                        desc = item.CN_S_DESC.Trim(),
                        state = item.CN_N_STATE.Trim(),
                        ace = item.CN_C_ACE.Trim(),
                        bkcolor = item.CN_S_BK_COLOR.Trim(),
                        imgfont = item.CN_S_IMG_FONT.Trim(),
                        reviewflag = item.CN_S_REVIEW
                    });
                }

                if (Nodata)
                    result.Add(new
                    {
                        code = "0",
                        msg = ret.msg
                    });
            }
            else
            {
                // On failure the reply is a one-element list with the service's code and message,
                // the same shape as the empty-success case.
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var jsonResult = new JsonResult();
            // The list is serialized to a string before being set as Data, so the response body is
            // a JSON string whose content is the array. Because JsonRequestBehavior is left at its
            // default, this JsonResult also rejects GET requests.
            jsonResult.Data = JsonConvert.SerializeObject(result);
            return jsonResult;
        }

        /// <summary>
        /// 获取常用编码定义
        /// </summary>
        public ActionResult GetPubCode()
        {
            // post_codeid narrows the common definitions to one code id. The reply is built
            // exactly as in GetPubCodeDefList, including the single status entry when nothing
            // matches.
            String post_codeid = Request["post_codeid"];
            Ret ret = new Ret();
            CodeDefService codedefservice = new CodeDefService();
            List<object> result = new List<object>();
            String type = "1";
            ret = codedefservice.GetCodeOfState(post_codeid, type);
            if (ResultCode.SUCCESS == ret.code)
            {
                bool Nodata = true;
                foreach (CodeDefInfo item in ret.data)
                {
                    Nodata = false;
                    result.Add(new
                    {
                        code = "0",
                        msg = ret.msg,
                        id = item.CN_G_ID.Trim(),
                        name = item.CN_S_NAME.Trim(),
                        order = item.CN_N_ORDER.Trim(),
                        creator = item.CN_S_CREATOR.Trim(),
                        creatorname = item.CN_S_CREATOR_NAME.Trim(),
                        createtime = item.CN_T_CREATE.Trim(),
                        desc = item.CN_S_DESC.Trim(),
                        state = item.CN_N_STATE.Trim(),
                        ace = item.CN_C_ACE.Trim(),
                        bkcolor = item.CN_S_BK_COLOR.Trim(),
                        imgfont = item.CN_S_IMG_FONT.Trim(),
                        reviewflag = item.CN_S_REVIEW
                    });
                }

                if (Nodata)
                    result.Add(new
                    {
                        code = "0",
                        msg = ret.msg
                    });
            }
            else
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var jsonResult = new JsonResult();
            jsonResult.Data = JsonConvert.SerializeObject(result);
            return jsonResult;
        }

        /// <summary>
        /// 获取项目段
        /// </summary>
        public ActionResult GetCodeSegmentList()
        {
            Ret ret = new Ret();
            CodeDefService codedefservice = new CodeDefService();
            List<object> result = new List<object>();
            string id = Request["post_id"];
            // The service receives the posted id as a named value, id, inside an anonymous object.
            var values = new
            {
                id = id
            };
            ret = codedefservice.GetCodeSegmentList(values);
            if (ResultCode.SUCCESS == ret.code)
            {
                // On success ret.data is cast to object, so whatever runtime shape it has is
                // serialized as-is inside the single-element list.
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = (Object)ret.data
                });
            }
            else
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }

            var jsonResult = new JsonResult();
            jsonResult.Data = JsonConvert.SerializeObject(result);
            return jsonResult;
        }

        /// <summary>
        /// 获取字典项列表
        /// </summary>
        public ActionResult GetDictItemList()
        {
            Ret ret = new Ret();
            CodeDefService codedefservice = new CodeDefService();
            List<object> result = new List<object>();
            String post_dictid = Request["post_dictid"];
            String post_pitemid = Request["post_pitemid"];
            var sysadminservice = new SysAdminService();
            // Items come from SysAdminService for the given dictionary and parent item, with
            // "CN_N_ORDER" passed as the sort column.
            ret = sysadminservice.GetDictItemList(post_dictid,post_pitemid, "CN_N_ORDER");
            if (ResultCode.SUCCESS == ret.code)
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = (Object)ret.data
                });
            }
            else
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }

            var jsonResult = new JsonResult();
            jsonResult.Data = JsonConvert.SerializeObject(result);
            return jsonResult;
        }

        /// <summary>
        /// 申请编码
        /// </summary>
        public ActionResult CodeApply()
        {
            Ret ret = new Ret();
            CodeDefService codedefservice = new CodeDefService();
            List<object> result = new List<object>();
            // Each field is read from the request as sent; a missing field arrives as null.
            String post_defid = Request["post_defid"];
            String post_defname = Request["post_defname"];
            String post_segvalue = Request["post_segvalue"];
            String post_appnum = Request["post_appnum"];
            String post_note = Request["post_note"];
            String post_viewname = Request["post_viewname"];
            String post_viewid = Request["post_viewid"];

            // The raw segment string is turned into XML Seg elements before it is sent. For
            // example, "A:1;B:2;" becomes <Seg Name='A' Value='1' /><Seg Name='B' Value='2' />.
            String post_xmlsegvalue = GetSegValue(post_segvalue);
             
            // All request fields go to CodeApply as one anonymous object. Only segvaluexml differs
            // from the posted value.
            var values = new
            {
                defid = post_defid,
                defname = post_defname,
                segvaluexml = post_xmlsegvalue,
                appnum = post_appnum,
                note = post_note,
                viewname = post_viewname,
                viewid = post_viewid
            };
            ret = codedefservice.CodeApply(values);
            if (ResultCode.SUCCESS == ret.code)
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = (Object)ret.data
                });
            }
            else
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            var jsonResult = new JsonResult();
            jsonResult.Data = JsonConvert.SerializeObject(result);
            return jsonResult;
        }


        /// <summary>
        /// Builds Seg elements from name:value pairs separated by ';'. The loop stops before the
        /// last piece, so the input is expected to end with ';': "A:1;B:2" yields only the Seg for
        /// A. Every piece before the last must contain ':', and anything after a second ':' in a
        /// piece is dropped. SecurityElement.Escape replaces quotes, '&lt;', '&gt;' and '&amp;'
        /// with entities, so a name or value cannot close the single-quoted attribute.
        /// </summary>
        public String GetSegValue(String segValue)
        {
            string outstr = "";
            string xml = "";
            // An empty string returns at once. Without this check, Split would give one piece and
            // the loop would add nothing anyway.
            if (segValue == "")
            {
                return "";
            }
            string[] s1 = segValue.Split(';');
            for (int i = 0; i < s1.Length - 1; i++)
            {
                string nameValue = s1[i];
                string[] s2 = nameValue.Split(':');
                string name = s2[0].Trim();
                string value = s2[1].Trim();
                // Each pair becomes one element, and elements are appended in input order with no
                // separator.
                outstr = "<Seg Name='"+ SecurityElement.Escape(name) + "' Value='"+ SecurityElement.Escape(value) + "' />";
                xml += outstr;
            }
            return xml;
        }

        /// <summary>
        /// 查询编码申请
        /// </summary>
        public ActionResult CodeRequestQuery()
        {
            Ret ret = new Ret();
            List<object> result = new List<object>();
            String post_note = Request["note"];
            String post_codestate = Request["codestate"];
            String post_codeid = Request["codeid"];
            String post_codename = Request["codename"];
            // SessionID, page and rows drive paging on the service side; sidx and sord are
            // combined into the Order string below.
            String post_sessionid = Request["SessionID"];
            String post_page = Request["page"];
            String post_rows = Request["rows"];
            String post_sord = Request["sord"];
            String post_sidx = Request["sidx"];
            String post_isquery = Request["isquery"];
            // A new search (isquery "Y") restarts at page 1, and any page-1 request sends an empty
            // SessionID, so paging state from an earlier query is not passed on.
            if (post_isquery == "Y")
            {
                post_page = "1";
            }
            // Sorting by the displayed code column maps to two stored columns. With sord "desc"
            // the Order becomes "CN_S_RESULT,CN_S_CODE desc"; a plain sidx "CN_S_NAME" with "asc"
            // gives "CN_S_NAME asc".
            if (post_sidx == "CN_S_SHOWCODE")
            {
                post_sidx = "CN_S_RESULT,CN_S_CODE";
            }
            if (post_page == "1")
            {
                post_sessionid = "";
            }
            var values = new
            {
                SessionID = post_sessionid,
                PageSize = post_rows,
                Page = post_page,
                codeid = post_codeid,
                codename = post_codename,
                codestate = post_codestate,
                note = post_note,
                Order = post_sidx + " " + post_sord
            };
            var codedefservice = new CodeDefService();
            ret = codedefservice.CodeRequestQuery(values);
            // The paged result is mapped onto the jqgrid_json fields (total pages, record count,
            // current page and rows) and returned as an object rather than a pre-serialized
            // string.
            var gridResult = new jqgrid_json();
            gridResult.total = ret.data.TotalPages;
            gridResult.records = ret.data.Records;
            gridResult.page = ret.data.CurPage;
            gridResult.rows = ret.data.Body;
            return new JsonResult
            {
                Data = gridResult
            };
        }

        /// <summary>
        ///批量删除编码申请
        /// </summary>
        public ActionResult DelCodeRequest()
        {
            Ret ret = new Ret();
            List<object> result = new List<object>();
            string post_ids = Request["post_ids"];
            // post_ids must be a JSON array of objects that each have an id property, such as
            // [{"id":"a"},{"id":"b"}]. Each id is deleted with its own service call.
            JArray list = (JArray)Newtonsoft.Json.JsonConvert.DeserializeObject(post_ids);
            var codedefservice = new CodeDefService();
            for (int i = 0; i < list.Count; i++)
            {
                string id = list[i]["id"].ToString();
                ret = codedefservice.DelCodeRequest(id);
                // The first failed delete stops the loop and returns that call's code and message.
                // Applications deleted before it stay deleted.
                if (ret.code != ResultCode.SUCCESS)
                {
                    result.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg
                    });
                    return new JsonResult
                    {
                        Data = JsonConvert.SerializeObject(result)
                    };
                }
            }
            // After a full loop the last call has succeeded, so one success entry is returned.
            // With an empty array no call is made, and the reply depends on the code a newly
            // created Ret carries.
            if (ret.code == ResultCode.SUCCESS)
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(result)
            };
        }

        /// <summary>
        /// 更新单个申请编码备注
        /// </summary>
        public ActionResult UpdateNoteRequest()
        {
            Ret ret = new Ret();
            List<object> result = new List<object>();
            string post_id = Request["post_id"];
            string post_note = Request["post_note"];
            CodeDefService codedefservice = new CodeDefService();
            ret = codedefservice.UpdateNoteRequest(post_id, post_note);
            // Both outcomes add the same {code, msg} entry, so the client tells success from
            // failure by code alone.
            if (ResultCode.SUCCESS == ret.code)
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            else
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(result)
            };
        }

        /// <summary>
        /// 得到应用扩展参数
        /// </summary>
        public ActionResult CodeFunctionParam()
        {
            Ret ret = new Ret();
            List<object> result = new List<object>();
            string post_appid = Request["post_appid"];
            AreaService areaservice = new AreaService();
            ret = areaservice.GetAppInfo(post_appid);
            if (ResultCode.SUCCESS == ret.code)
            {
                // Only the first app entry is used. A missing app and an empty Param each produce
                // PARAM_REQUEST_ERROR with their own message. Otherwise the raw Param string is
                // returned as data without being parsed.
                AppInfo appinfo = (ret.data as List<AppInfo>).FirstOrDefault();
                if (appinfo == null)
                {
                    result.Add(new
                    {
                        code = ResultCode.PARAM_REQUEST_ERROR,
                        msg = "得到数据维护应用失败"
                    });
                }
                else if (String.IsNullOrEmpty(appinfo.Param))
                {
                    result.Add(new
                    {
                        code = ResultCode.PARAM_REQUEST_ERROR,
                        msg = "数据维护应用未配置扩展参数"
                    });
                }
                else
                {
                    result.Add(new
                    {
                        code = ResultCode.SUCCESS,
                        msg = "",
                        data = appinfo.Param
                    });
                }
            }
            else
            {
                result.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(result)
            };
        }
    }

    #endregion
}
