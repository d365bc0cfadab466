/*
 * Serves the issuing (发文) page and its AJAX endpoints. Each action reads form or query values from
 * Request, creates a fresh IssuingService, DMSService or AreaService, makes one call and returns
 * the resulting Ret. No state is shared between actions or requests, because every service is
 * built per call. The rule and list actions wrap code, msg and data in a one-element list, turn it
 * into a JSON string and put that string inside a JsonResult. The code-number and scope actions
 * pass the Ret straight to Json, so clients parse the first group twice and the second group once.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using TalteVo.Services;
using TalteVo.Services.Issuing;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// Every action here carries LoginNeed, so each one runs behind that filter.
    /// </summary>
    public class IssuingController : Controller
    {
        /// <summary>
        /// 发文系统
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult Index()
        {
            Ret ret = new Ret();
            string appid = Request["appid"];

            AreaService griaservice = new AreaService();
            // GetAppInfo returns rows in data, and the loop overwrites the same two ViewData
            // entries on each row. The last row therefore wins, and with no rows the view receives
            // neither key.
            Ret ret2 = griaservice.GetAppInfo(appid);
            foreach (AppInfo row in ret2.data)
            {
                ViewData["ret_appicon"] = row.ImgFontStyle;
                ViewData["ret_appname"] = row.Name;
            }
            return View();
        }

        /// <summary>
        /// 获得文号缺省范围
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetIssuingDefAceScope()
        {
            Ret ret = new Ret();

            List<object> retlist = new List<object>();

            IssuingService griservie = new IssuingService();
            string post_id = Request["post_id"];
            // post_id is passed through as read; a missing value reaches the service as null.
            ret = griservie.GetIssuingDefAceScope(post_id);
            // Both branches build the same object, so a failure returns the same shape carrying
            // the service's own code and msg.
            if (ret.code == ResultCode.SUCCESS)
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }
            else
            {
                retlist.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }

            // JsonConvert first turns the list into text, and JsonResult then encodes that text
            // again. The body is a JSON string literal whose content is the array, and the client
            // must parse it a second time. JsonResult keeps the MVC default of refusing GET
            // requests.
            return new JsonResult { Data = JsonConvert.SerializeObject(retlist) };
        }
        /// <summary>
        /// 获得资料类别
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetDataClsList()
        {
            Ret ret = new Ret();
            List<object> retlist = new List<object>();

            DMSService dmsService = new DMSService();
            // The class lookup uses a fixed filter: class_type "1", class_need_ace "0" and an
            // empty class_style. Nothing here depends on the request.
            var prm = new
            {
                class_type = "1",
                class_need_ace = "0",
                class_style = ""
            };
            ret = dmsService.GetClassList(prm);
            if (ret.code == ResultCode.SUCCESS)
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }
            else
            {
                retlist.Add(new { code = ret.code, msg = ret.msg, data = ret.data });
            }

            // Same double encoding as GetIssuingDefAceScope.
            return new JsonResult { Data = JsonConvert.SerializeObject(retlist) };
        }
        /// <summary>
        /// 发文规则新增
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult AddIssuingAttr()
        {
            Ret ret = new Ret();

            List<object> retlist = new List<object>();
            string post_name = Request["post_name"];
            string post_scope = Request["post_scope"];
            string post_clsid = Request["post_clsid"];
            string post_clsname = Request["post_clsname"];
            string post_ispreview = Request["post_ispreview"];
            string post_desc = Request["post_desc"];
            string post_type = Request["post_type"];

            IssuingService issuingService = new IssuingService();
            // The id is generated here, before the save, rather than by AddIssuingAttr, so it can
            // be echoed back to the caller.
            string newid = issuingService.GetGuid();
            var prm = new
            {
                id = newid,
                name = post_name,
                scope = post_scope,
                clsid = post_clsid,
                clsname = post_clsname,
                ispreview = post_ispreview,
                desc = post_desc,
                type = post_type
            };
            ret = issuingService.AddIssuingAttr(prm);
            if (ret.code == ResultCode.SUCCESS)
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    id = newid,
                    name = post_name
                });
            }
            else
            {
                // The generated id and the name are returned even on failure, so a client must
                // check code before assuming a rule with this id exists.
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    id = newid,
                    name = post_name
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(retlist) };
        }

        /// <summary>
        /// 发文规则修改
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ModifyIssuingAttr()
        {
            Ret ret = new Ret();

            List<object> retlist = new List<object>();
            string post_name = Request["post_name"];
            string post_scope = Request["post_scope"];
            string post_clsid = Request["post_clsid"];
            string post_clsname = Request["post_clsname"];
            string post_ispreview = Request["post_ispreview"];
            string post_desc = Request["post_desc"];
            string post_id = Request["post_id"];
            string post_type = Request["post_type"];
            IssuingService issuingService = new IssuingService();
   
            // Uses the same field set as AddIssuingAttr, but id comes from post_id and selects the
            // rule to change.
            var prm = new
            {
                id = post_id,
                name = post_name,
                scope = post_scope,
                clsid = post_clsid,
                clsname = post_clsname,
                ispreview = post_ispreview,
                desc = post_desc,
                type = post_type
            };
            ret = issuingService.ModifyIssuingAttr(prm);
            if (ret.code == ResultCode.SUCCESS)
            {
                // id is always returned empty here, unlike AddIssuingAttr.
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    id = ""
                });
            }
            else
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    id = ""
                });
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(retlist) };
        }


        /// <summary>
        /// 发文规则删除
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult DelIssuingAttr()
        {
            Ret ret = new Ret();

            List<object> retlist = new List<object>();

            string post_id = Request["post_id"];
          

            IssuingService issuingService = new IssuingService();
          
         
            // Only the id is sent, so the service gets nothing else to identify the rule to
            // delete.
            var prm = new
            {
                id = post_id
            };
            ret = issuingService.DelIssuingAttr(prm);
            if (ret.code == ResultCode.SUCCESS)
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            else
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg
                });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(retlist) };
        }
        /// <summary>
        /// 获得发文规则
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetIssuingAttr()
        {
            Ret ret = new Ret();

            List<object> retlist = new List<object>();

            string post_id = Request["post_id"];


            IssuingService issuingService = new IssuingService();

            var prm = new
            {
                id = post_id
            };
            ret = issuingService.GetIssuingAttr(prm);
            if (ret.code == ResultCode.SUCCESS)
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }
            else
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(retlist) };
        }
        /// <summary>
        /// 获得发文规则
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetIssuingAttrList()
        {
            Ret ret = new Ret();

            List<object> retlist = new List<object>();

          
            IssuingService issuingService = new IssuingService();

           
            // Called with null instead of a parameter object, so no request value affects the
            // result.
            ret = issuingService.GetIssuingAttrList(null);
            if (ret.code == ResultCode.SUCCESS)
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }
            else
            {
                retlist.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data
                });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(retlist) };
        }

        /// <summary>
        /// 设置文号
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult SetCodeAce()
        {
            Ret ret = new Ret();

            string id = Request["post_id"];
            string name = Request["post_name"];
            string post_req = Request["post_req"];


            // post_req must be a JSON array of IssuingTypeAce objects. A missing value makes
            // DeserializeObject throw, and the literal text null yields a null list.
            var list = JsonConvert.DeserializeObject<List<IssuingTypeAce>>(post_req);

            IssuingService griservie = new IssuingService();

            // The number settings for the rule named by id and name are saved in a single call,
            // and the Ret goes back through Json without the extra string step.
            ret = griservie.SetCodeAce(id, name, list);

            return Json(ret);
        }
        /// <summary>
        /// 获得文号
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetCodeAce()
        {
            Ret ret = new Ret();

            string id = Request["post_id"];
            string name = Request["post_name"];



            IssuingService griservie = new IssuingService();

            // The lookup is keyed by both post_id and post_name.
            ret = griservie.GetCodeAce(id, name);

            return Json(ret);
        }
        /// <summary>
        /// 设置文号范围
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult SetIssuingScope()
        {
            Ret ret = new Ret();

            string id = Request["post_id"];
            string name = Request["post_name"];
            string post_req = Request["post_req"];


            // Same contract as SetCodeAce, except the array items are IssuingTypeScope.
            var list = JsonConvert.DeserializeObject<List<IssuingTypeScope>>(post_req);

            IssuingService issuingService = new IssuingService();

            ret = issuingService.SetScope(id, name, list);

            return Json(ret);
        }
        /// <summary>
        /// 获得文号范围
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult GetIssuingScope()
        {
            Ret ret = new Ret();

            string id = Request["post_id"];
            string name = Request["post_name"];



            IssuingService issuingService = new IssuingService();

            // GetScope takes the same id and name pair that SetScope takes.
            ret = issuingService.GetScope(id, name);

            return Json(ret);
        }
     }
}
