/*
 * Answers the code-definition pages with JSON. Each action reads request fields named post_*,
 * calls a new CodeDefService and turns the returned Ret into a list of anonymous objects. That
 * list is serialized to text with Json.NET, and the text becomes the JsonResult data. The client
 * therefore receives a JSON string that holds the array and must parse it a second time. Every
 * reply is an array, and failure elements carry only the code and msg from the Ret. CodeApply
 * passes the posted segment text through GetSegValue before the service sees it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using taltevo.service;
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.codequery
{
    /// <summary>
    /// Holds no state: every action builds its own service and record list, so requests share
    /// nothing here.
    /// </summary>
    public class CodeQueryController : Controller
    {
        // GET: /CodeQuery/

        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// Lists code definitions of type "1" as a flat array. On success there is one object per
        /// definition, and each repeats code "0" and the service message next to its trimmed
        /// fields.
        /// </summary>
        public ActionResult GetPubCodeDefList()
        {
            Ret ret = new Ret();
            CodeDefService cds = new CodeDefService();
            List<object> records = new List<object>();
            string type = "1";
            ret = cds.GetCodeDefListToType(type);

            if (ret.code == ResultCode.SUCCESS)
            {
                // isempty stays true only when ret.data yields no item. An empty success then
                // still returns one element, so the client never gets a bare empty array.
                bool isempty = true;
                foreach (CodeDefInfo info in ret.data)
                {
                    isempty = false;
                    records.Add(new
                    {
                        code = "0",
                        msg = ret.msg,
                        CN_G_ID = info.CN_G_ID.Trim(),
                        CN_S_NAME = info.CN_S_NAME.Trim(),
                        CN_N_ORDER = info.CN_N_ORDER.Trim(),
                        CN_S_CREATOR = info.CN_S_CREATOR.Trim(),
                        CN_S_CREATOR_NAME = info.CN_S_CREATOR_NAME.Trim(),
                        CN_T_CREATE = info.CN_T_CREATE.Trim(),
                        CN_S_DESC = info.CN_S_DESC.Trim(),
                        CN_N_STATE = info.CN_N_STATE.Trim(),
                        CN_C_ACE = info.CN_C_ACE.Trim(),
                        CN_S_BK_COLOR = info.CN_S_BK_COLOR.Trim(),
                        CN_S_IMG_FONT = info.CN_S_IMG_FONT.Trim(),
                        CN_S_REVIEW = info.CN_S_REVIEW//审核人
                    });
                }
                // The placeholder has code "0" and msg but no CN_ fields, which is how the client
                // tells an empty list from a filled one.
                if (isempty)
                {
                    records.Add(new
                    {
                        code = "0",
                        msg = ret.msg
                    });
                }
            }
            else
            {
                records.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }

            // JsonResult with default settings refuses GET requests, so this action and the others
            // here answer POST only.
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(records)
            };
        }

        /// <summary>
        /// Same reply shape as GetPubCodeDefList, but lists the codes under the definition id
        /// posted in post_codeid, filtered to state "1".
        /// </summary>
        public ActionResult GetPubCode()
        {
            string codeid = Request["post_codeid"];

            Ret ret = new Ret();
            CodeDefService cds = new CodeDefService();
            List<object> records = new List<object>();
            string state = "1";
            ret = cds.GetCodeOfState(codeid, state);

            if (ret.code == ResultCode.SUCCESS)
            {
                bool isempty = true;
                foreach (CodeDefInfo info in ret.data)
                {
                    isempty = false;
                    records.Add(new
                    {
                        code = "0",
                        msg = ret.msg,
                        CN_G_ID = info.CN_G_ID.Trim(),
                        CN_S_NAME = info.CN_S_NAME.Trim(),
                        CN_N_ORDER = info.CN_N_ORDER.Trim(),
                        CN_S_CREATOR = info.CN_S_CREATOR.Trim(),
                        CN_S_CREATOR_NAME = info.CN_S_CREATOR_NAME.Trim(),
                        CN_T_CREATE = info.CN_T_CREATE.Trim(),
                        CN_S_DESC = info.CN_S_DESC.Trim(),
                        CN_N_STATE = info.CN_N_STATE.Trim(),
                        CN_C_ACE = info.CN_C_ACE.Trim(),
                        CN_S_BK_COLOR = info.CN_S_BK_COLOR.Trim(),
                        CN_S_IMG_FONT = info.CN_S_IMG_FONT.Trim(),
                        CN_S_REVIEW = info.CN_S_REVIEW
                    });
                }
                if (isempty)
                {
                    records.Add(new
                    {
                        code = "0",
                        msg = ret.msg
                    });
                }
            }
            else
            {
                records.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(records)
            };
        }

        /// <summary>
        /// 编码定义：获取段设置
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCodeSegmentList()
        {
            // Returns the segment settings of one definition. post_id is wrapped in an anonymous
            // object with an id member, and on success ret.data is placed whole under data rather
            // than split into rows.
            Ret ret = new Ret();
            CodeDefService cds = new CodeDefService();
            List<object> records = new List<object>();
            string post_id = Request["post_id"];
            var entity = new { id = post_id };

            ret = cds.GetCodeSegmentList(entity);
	        if(ret.code == ResultCode.SUCCESS)
	        { 
                records.Add(new { 
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                }
                );
	        }
	        else
	        {
                records.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg
                    }
                    );
	        }

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(records)
            };

        }
        /// <summary>
        /// 编码定义：请求编码申请
        /// </summary>
        /// <returns></returns>
        public ActionResult CodeApply()
        {
            // Forwards a code application: the seven post_ fields go to the service in one
            // anonymous object, with the segment text first rewritten as XML.
            Ret ret = new Ret();
            CodeDefService cds = new CodeDefService();
            List<object> records = new List<object>();
            string post_defid = Request["post_defid"];
            string post_defname = Request["post_defname"];
            string post_segvalue = Request["post_segvalue"];
            string post_appnum = Request["post_appnum"];
            string post_note = Request["post_note"];
            string post_viewname = Request["post_viewname"];
            string post_viewid = Request["post_viewid"];
            // Must run before the entity is built, since the service receives segvaluexml, not the
            // raw "name:value;" text.
            post_segvalue = GetSegValue(post_segvalue);
             
            var entity = new { defid = post_defid, defname = post_defname, segvaluexml = post_segvalue, appnum = post_appnum, note = post_note, viewname = post_viewname, viewid = post_viewid };
	        
            ret = cds.CodeApply(entity);
	        if(ret.code == ResultCode.SUCCESS)
	        { 
                records.Add(new { 
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                }
                );
	        }
	        else
	        {
                records.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg
                    }
                    );
	        }

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(records)
            };
        }
        
        /// <summary>
        /// 将POST上来的“段名:段值;”字符串重新拼装为Seg节点
        /// </summary>
        public string GetSegValue(string segValue)
        {
            // Expects name:value pairs, each ended by ';'. Example: "A:1;B:2;" splits into "A:1",
            // "B:2" and a final empty piece, and yields <Seg Name='A' Value='1' /><Seg Name='B'
            // Value='2' />.
            string segValue2 = "";
            string segValueStr = "";
            if (segValue == "") return "" ;
            string[] array = segValue.Split(';');
            // Stopping at Length - 1 skips the text after the last ';', so a pair written without
            // a closing ';' is left out.
            for (int i = 0; i < array.Length - 1; i++)
            {
                string Seg = array[i];
                // Each piece needs a ':'. The name is the text before the first colon and the
                // value the text after it, up to any second colon, both trimmed.
                string[] arraySub = Seg.Split(':');
                string SegName = arraySub[0].Trim();
                string SegValue = arraySub[1].Trim();
                // SecurityElement.Escape turns <, >, &, " and ' into XML entities, so a quote
                // inside a name or value cannot close the single-quoted attribute.
                segValueStr = string.Format("<Seg Name='{0}' Value='{1}' />",SecurityElement.Escape(SegName),SecurityElement.Escape(SegValue));
                segValue2 += segValueStr;
            }
            return segValue2;
        }
        /// <summary>
        /// 编码维护：删除编码申请
        /// </summary>
        /// <returns></returns>
        public ActionResult DelCodeRequest()
        {
            // Deletes applications one by one from post_ids, a JSON array of objects each with an
            // id member, e.g. [{"id":"a"},{"id":"b"}].
            Ret ret = new Ret();
            List<Object> records = new List<object>();
            String ids = Request["post_ids"];

            JArray jo = (JArray)JsonConvert.DeserializeObject(ids);
            CodeDefService cds = new CodeDefService();

            for (int i = 0; i < jo.Count; i++)
            {
                string id = jo[i]["id"].ToString();
                ret = cds.DelCodeRequest(id);
                // The first failure ends the request with that error alone. Ids deleted before it
                // stay deleted, and later ids are not tried.
                if (ret.code != ResultCode.SUCCESS)
                {
                    records.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg
                    }
                    );
                    return new JsonResult
                    {
                        Data = JsonConvert.SerializeObject(records)
                    };
                }
                
            }
	        // After a full loop, ret holds the last id's successful result. With an empty array
	        // the loop never runs and ret is the Ret made at the start, so the reply is an empty
	        // array unless that Ret's code equals SUCCESS.
	        if(ret.code == ResultCode.SUCCESS)
	        { 
                records.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg
                    }
                    );
            }

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(records)
            };
        }

        /// <summary>
        /// 编码维护：编辑申请备注
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateNoteRequest()
        {
            // Sets the note of one application from post_id and post_note. Both branches reply
            // with one element holding the service's code and message.
            Ret ret = new Ret();
            List<Object> records = new List<object>();
            String id = Request["post_id"];
            String note = Request["post_note"];


            CodeDefService cds = new CodeDefService();

            
            ret = cds.UpdateNoteRequest(id,note);
	        if(ret.code == ResultCode.SUCCESS)
	        { 
                records.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg
                    }
                    );
            }
            else
            {
                records.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg
                    }
                    );
            }

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(records)
            };
        }
    }
}
