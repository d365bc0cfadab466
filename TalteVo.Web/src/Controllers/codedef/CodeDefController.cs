/*
 * Exposes the code-definition editor as MVC actions, each reading form or query values through
 * Request[...], handing them to CodeDefService (or AreaService or SysAdminService) and reporting
 * the service's Ret back to the browser. Most actions follow the same shape: build an anonymous
 * object from the request values, call one service method, and wrap the Ret code, message and
 * optional data into a one-element list. That list is serialized with Json.NET into a string,
 * which JsonResult then serializes again, so the client gets a JSON string that it must parse a
 * second time. SetCodeAce and GetCodeAce instead pass the Ret object straight to Json(). The
 * actions share no state; each one creates its own service instance per request.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;

using Newtonsoft.Json;

using TalteVo.Services;
using TalteVo.Services.Code;

namespace TalteVo.Web.controllers.codedef
{
    /// <summary>
    /// Holds no fields. Every action is independent and may be called in any order, apart from what
    /// the service layer itself requires between calls.
    /// </summary>
    public class CodeDefController : Controller
    {
        /// <summary>
        /// Renders the page shell for one application identified by the appid query or form value.
        /// The icon style and name are placed in ViewData for the view.
        /// </summary>
        public ActionResult Index()
        {
            string appid = Request["appid"];
            AreaService areaservice = new AreaService();
            Ret stret = areaservice.GetAppInfo(appid);

            // Each pass overwrites the same two ViewData keys, so when several AppInfo rows come
            // back the last one wins. With no rows, the keys stay unset and the view sees null.
            foreach (AppInfo appinfo in stret.data)
            {
                ViewData["ret_appicon"] = appinfo.ImgFontStyle;
                ViewData["ret_appname"] = appinfo.Name; ;
            }
            return View();
        }

        /// <summary>
        /// Creates a code definition and answers with its new id, so the page can address it in
        /// later calls such as GetCodeDefAttr.
        /// </summary>
        public ActionResult AddCodeDef()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();

            string post_name = Request["post_name"];
            string post_order = Request["post_order"];
            string post_desc = Request["post_desc"];
            string post_fontimage = Request["post_fontimage"];
            string post_bkcolor = Request["post_bkcolor"];
            string val_prieviewjson = Request["val_prieviewjson"];

            // The id is generated here, before the insert, so the same value can be echoed to the
            // client on success without reading it back.
            string post_id = stSer.NewGuid();
            // The preview JSON is passed on as the raw string received; it is not parsed or
            // checked in this action.
            var pack = new { id = post_id, name = post_name, order = post_order, desc = post_desc, fontimage = post_fontimage, bkcolor = post_bkcolor, prieviews = val_prieviewjson };
            List<object> entities = new List<object>();
            stret = stSer.AddCodeDef(pack);
            if (stret.code == ResultCode.SUCCESS)
            {
                // On success ret is the string "0" rather than stret.code, unlike the other
                // actions. Client code that tests this field must accept that form here.
                entities.Add(new { ret = "0", reason = stret.msg, id = post_id });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            // JsonResult's default JsonRequestBehavior denies GET, so this action and the others
            // returning JsonResult or Json() only answer non-GET requests.
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Lists all code definitions. Passing null to the service means no filter argument is
        /// supplied from the request.
        /// </summary>
        public ActionResult GetCodeDefList()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            stret = stSer.GetCodeDefList(null);
            if (stret.code == ResultCode.SUCCESS)
            {
                bool isEmpty = true;
                // Every row repeats ret and reason next to its fields, so the client can read
                // status from element 0 whether or not rows exist.
                foreach (CodeDefInfo stInfo in stret.data)
                {
                    isEmpty = false;
                    // Each field is trimmed, which requires every listed property to be non-null.
                    // A null value raises NullReferenceException and aborts the whole response.
                    entities.Add(new
                    {
                        ret = "0",
                        reason = stret.msg,
                        cn_g_id = stInfo.CN_G_ID.Trim(),
                        cn_s_name = stInfo.CN_S_NAME.Trim(),
                        cn_n_order = stInfo.CN_N_ORDER.Trim(),
                        cn_s_creator = stInfo.CN_S_CREATOR.Trim(),
                        cn_s_creator_name = stInfo.CN_S_CREATOR_NAME.Trim(),
                        cn_t_create = stInfo.CN_T_CREATE.Trim(),
                        cn_s_desc = stInfo.CN_S_DESC.Trim(),
                        cn_n_state = stInfo.CN_N_STATE.Trim(),
                        cn_c_ace = stInfo.CN_C_ACE.Trim(),
                        cn_s_bk_color = stInfo.CN_S_BK_COLOR.Trim(),
                        cn_s_img_font = stInfo.CN_S_IMG_FONT.Trim()
                    });
                }
                // Without this placeholder an empty result would serialize as "[]", and a client
                // reading element 0 for ret would find nothing. It receives one status-only
                // element instead.
                if (isEmpty)
                {
                    entities.Add(new { ret = "0", reason = stret.msg });
                }
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Fetches the segment structure of one code definition, identified by post_id. The service
        /// data is returned unchanged as val.
        /// </summary>
        public ActionResult GetCodedefAceSegment()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_id = Request["post_id"];
            var post = new { id = post_id };
            stret = stSer.GetCodedefAceSegment(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Fetches the basic attributes of one code definition by post_id, returned as val.
        /// </summary>
        public ActionResult GetCodeDefAttr()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_id = Request["post_id"];
            var post = new { id = post_id };
            stret = stSer.GetCodeDefAttr(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Updates a definition's attributes using the same field set as AddCodeDef, plus the
        /// existing id in place of a newly generated one.
        /// </summary>
        public ActionResult ModiyCodeDefAttr()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_id = Request["post_id"];
            string post_name = Request["post_name"];
            string post_order = Request["post_order"];
            string post_desc = Request["post_desc"];
            string post_fontimage = Request["post_fontimage"];
            string post_bkcolor = Request["post_bkcolor"];
            string val_prieviewjson = Request["val_prieviewjson"];
            var post = new { id = post_id, name = post_name, order = post_order, desc = post_desc, fontimage = post_fontimage, bkcolor = post_bkcolor, prieviews = val_prieviewjson };
            stret = stSer.ModiyCodeDefAttr(post);
            // Both outcomes send back only code and message; no data is returned, even on success.
            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Changes a definition's state. post_state is passed through as a string, with no check on
        /// its range here.
        /// </summary>
        public ActionResult SetCodeDefState()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_id = Request["post_id"];
            string post_state = Request["post_state"];
            var post = new { id = post_id, state = post_state };
            stret = stSer.SetCodeDefState(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Returns the dictionaries the user may bind to a segment. The service is asked with an
        /// empty dicttype, and system entries are removed from the result here.
        /// </summary>
        public ActionResult GetDictList()
        {
            Ret stret = new Ret();
            List<object> entities = new List<object>();
            SysAdminService stSer = new SysAdminService();
            var post = new { dicttype = "" };

            List<SysDictInfo> me_dicts = new List<SysDictInfo>();
            stret = stSer.GetDictionaryList(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                foreach (SysDictInfo stInfo in stret.data)
                {
                    // The test is exact and case-sensitive: only "Y" marks a system entry. Rows
                    // with "y", an empty value or null are kept.
                    if (stInfo.CN_C_ISSYS != "Y")
                    {
                        me_dicts.Add(stInfo);
                    }
                }

                // me_dicts keeps the service's order; if every row is a system row, val is an
                // empty list, not a missing field.
                entities.Add(new { ret = stret.code, reason = stret.msg, val = me_dicts});
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Appends a segment to the definition given by post_id. The request names are mapped onto
        /// the service's keys, for example post_value becomes fixcode and the selected dictionary's
        /// display name becomes note.
        /// </summary>
        public ActionResult AddCodeSegmentAttr()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_codedefid = Request["post_id"];
            string post_segname = Request["post_name"];
            string post_segtype = Request["post_type"];
            string post_segsize = Request["post_size"];
            string post_segval = Request["post_value"];
            string post_seldictid = Request["post_seldictid"];
            string post_seldictname = Request["post_seldictname"];
            string post_segprefix = Request["post_prefix"];
            string post_segdatetype = Request["post_datetype"];
            string post_segcontrledseg = Request["post_contrledcodeseg"];
            string post_notempty = Request["post_notempty"];
            // These property names are the contract with AddCodeSegmentAttr. They differ from the
            // names ModifyCodeSegmentAttr uses, so the two anonymous objects are not
            // interchangeable.
            var post = new { id = post_codedefid, size = post_segsize, type = post_segtype, name = post_segname, dict = post_seldictid, prefix = post_segprefix, fixcode = post_segval, note = post_seldictname, datetype = post_segdatetype, contrledcodeseg = post_segcontrledseg, notempty = post_notempty };
            stret = stSer.AddCodeSegmentAttr(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Edits one segment of a definition. post_orgname is forwarded as codesegorgname alongside
        /// the possibly changed post_name.
        /// </summary>
        public ActionResult ModifyCodeSegmentAttr()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_codedefid = Request["post_id"];
            string post_segname = Request["post_name"];
            string post_orgsegname = Request["post_orgname"];

            string post_segtype = Request["post_type"];
            string post_segsize = Request["post_size"];
            string post_segval = Request["post_value"];
            string post_seldictid = Request["post_seldictid"];
            string post_seldictname = Request["post_seldictname"];
            string post_segprefix = Request["post_prefix"];
            string post_segdatetype = Request["post_datetype"];
            string post_segcontrledseg = Request["post_contrledcodeseg"];
            string post_notempty = Request["post_notempty"];
            // Uses the codeseg-prefixed key set the service expects for modification. For example,
            // post_value becomes codesegval and post_seldictname becomes codesegvaltext.
            var post = new { codedefid = post_codedefid, codesegsize = post_segsize, codesegtype = post_segtype, codesegname = post_segname, codesegorgname = post_orgsegname, dataselid = post_seldictid, codesegprefix = post_segprefix, codesegval = post_segval, codesegvaltext = post_seldictname, codedate = post_segdatetype, codecontrol = post_segcontrledseg, codenotempty = post_notempty };
            stret = stSer.ModifyCodeSegmentAttr(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val= stret.data });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Reads one segment's attributes, addressed by definition id and segment name together.
        /// </summary>
        public ActionResult GetCodeSegmentAttr()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_codedefid = Request["post_id"];
            string post_segname = Request["post_name"];

            var post = new { codedefid = post_codedefid, codesegname = post_segname};
            stret = stSer.GetCodeSegmentAttr(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Removes one segment, addressed by definition id plus segment name, passed as id and
        /// name.
        /// </summary>
        public ActionResult DeleteCodeSegmentAttr()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_codedefid = Request["post_id"];
            string post_segname = Request["post_name"];

            var post = new { id = post_codedefid, name = post_segname };
            stret = stSer.DeleteCodeSegmentAttr(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Reorders a definition's segments. post_segmentitems is forwarded as the raw string the
        /// client sent; its format is left to the service.
        /// </summary>
        public ActionResult SortSegmentItems()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_codedefid = Request["post_id"];
            string post_segmentitems = Request["post_segmentitems"];

            var post = new { id = post_codedefid, segmentitems=post_segmentitems };
            stret = stSer.SortSegmentItems(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Replaces the access entries for one definition and name. LoginNeedAttribute runs before
        /// the body, so the check it applies happens before any deserialization.
        /// </summary>
        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult SetCodeAce()
        {
            Ret ret = new Ret();

            string post_id = Request["post_id"];
            string post_name = Request["post_name"];
            string post_req = Request["post_req"];

            // Json.NET throws ArgumentNullException when post_req is absent. A malformed body
            // raises a JsonException, so the action fails before reaching the service.
            List<CodeAce> aces = JsonConvert.DeserializeObject<List<CodeAce>>(post_req);

            CodeDefService codeservice = new CodeDefService();
            ret = codeservice.SetCodeAce(post_id, post_name, aces);

            // Unlike most actions, the Ret object itself is serialized, once, so the client reads
            // code, msg and data directly without a second parse.
            return Json(ret);
        }

        /// <summary>
        /// Read counterpart of SetCodeAce, keyed by the same post_id and post_name pair and guarded
        /// by the same attribute.
        /// </summary>
        [TalteVo.Web.Framework.LoginNeedAttribute]
        public ActionResult GetCodeAce()
        {
            Ret ret = new Ret();

            string post_id = Request["post_id"];
            string post_name = Request["post_name"];
            CodeDefService codeservice = new CodeDefService();
            ret = codeservice.GetCodeAce(post_id, post_name);

            return Json(ret);
        }

        /// <summary>
        /// Deletes in two steps: first the ACE segment of the definition, then its access entries,
        /// by saving an empty list through SetCodeAce.
        /// </summary>
        public ActionResult DeleteCodeDefAceSegment()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_id = Request["post_id"];
            string post_name = Request["post_name"];
            var post = new { id = post_id };
            // Only post_id is sent to the delete; post_name is used solely in the following
            // SetCodeAce call.
            stret = stSer.DeleteCodeDefAceSegment(post);
            if (stret.code == ResultCode.SUCCESS)
            {
                // An empty list is written rather than skipping the call, so that no access
                // entries remain for this id and name after the segment is gone.
                List<CodeAce> aces = new List<CodeAce>();
                // This runs only after a successful delete. If it fails, the segment deletion is
                // not undone here, and the client gets the second call's code and message.
                stret = stSer.SetCodeAce(post_id, post_name, aces);
                if (stret.code == ResultCode.SUCCESS)
                {
                    // The service message is replaced by fixed text on full success; stret here
                    // holds the result of SetCodeAce, not of the delete.
                    entities.Add(new { ret = stret.code, reason = "已删除", val = stret.data });
                }
                else
                {
                    entities.Add(new { ret = stret.code, reason = stret.msg });
                }
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Exports the segments of one definition; whatever the service returns as data is passed
        /// to the client as val.
        /// </summary>
        public ActionResult ExpCodeDefSeg()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_id = Request["post_id"];
            var post = new { id = post_id};
            stret = stSer.ExpCodeDefSeg(post);

            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }
            else
            {
                entities.Add(new { ret = stret.code, reason = stret.msg });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }

        /// <summary>
        /// Imports segments from the post_reqxml value. The result's data is returned on both
        /// success and failure, so the client can inspect it either way.
        /// </summary>
        public ActionResult ImpCodeDefSeg()
        {
            Ret stret = new Ret();
            CodeDefService stSer = new CodeDefService();
            List<object> entities = new List<object>();

            string post_reqxml = Request["post_reqxml"];
            // Request[...] has already form-decoded the value, so this decodes it a second time.
            // The client has to encode the XML before posting, or a literal plus sign would become
            // a space and %xx sequences would be altered.
            post_reqxml = System.Web.HttpUtility.UrlDecode(post_reqxml);
            stret = stSer.ImpCodeDefSeg(post_reqxml);

            if (stret.code == ResultCode.SUCCESS)
            {
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }
            else
            {
                // Unlike the other failure branches, val is kept here, so any detail the service
                // puts in data reaches the client.
                entities.Add(new { ret = stret.code, reason = stret.msg, val = stret.data });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(entities) };
        }
    }
}
