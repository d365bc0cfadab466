/*
 * Serves the drawing-document configuration page and its JSON endpoints. GetCadFileLevelTree
 * returns a fixed two-level file-type tree built in code. GetSysParams and SaveSWConfig read and
 * write the configuration through two hops: a system parameter whose Value holds the id of a
 * long-string record, and that record, which holds the configuration text. The class, attribute
 * and compose endpoints pass one request value to SysTemAce or CadConfigService and wrap the Ret.
 * Unlike the other controllers, most actions here serialize a list with Json.NET and put that
 * string in JsonResult.Data, so the client receives a JSON string it has to parse again.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using TalteVo.Services.CadConfig;
using Newtonsoft.Json;
using TalteVo.Web.Framework;
using System.Xml.Serialization;
using TalteVo.Web.Models;

namespace TalteVo.Web.controllers.cadconfig
{
    /// <summary>
    /// 图文档配置控制器
    /// </summary>
    public class CadConfigController : Controller
    {
        // GET: CadConfig
        public ActionResult Index()
        {
            Ret ret = new Ret();
            string app_id = Request["appid"];
            TalteVo.Services.AreaService areaService = new TalteVo.Services.AreaService();
            ret = areaService.GetAppInfo(app_id);
            // Each AppInfo in ret.data overwrites the same two ViewData keys, so the last item
            // wins and an empty result leaves them unset.
            foreach (AppInfo app in ret.data)
            {
                ViewData["ret_appicon"] = app.ImgFontStyle;
                ViewData["ret_appname"] = app.Name;
            }
            return View();
        }

        #region 图文档配置服务

        /// <summary>
        /// 获取图档文件等级树结果
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetCadFileLevelTree()
        {
            // Answers one tree level per request. No id returns the single root, id 1 returns its
            // three children, and any other id, such as 10, returns an empty list that serializes
            // as [].
            List<object> relList = new List<object>();
            string id = Request["id"];
            if (id == null)
            {
                #region SolidWorks
                // Both image paths point to the same file, so the root looks the same open or
                // closed.
                string imageUrl =
                  Url.Content("~/themes/default/images/mobox_dark_16x16.png");
                string imagefolder =
                  Url.Content("~/themes/default/images/mobox_dark_16x16.png");
                // The root has id 1 and IsExpanded true, and it shares Psm_ObjectName and
                // pat_number with its children.
                relList.Add(new
                {
                    id = 1,
                    Pst_Parentid = "",
                    Value = "SolidWorks",
                    Mark = "SW",
                    Psm_ObjectName = "SYS_SolidWorksCADIn",
                    pat_number= "5005",
                    IsExpanded = true,
                    IsLeaf = false,
                    Img = imageUrl,
                    closedImg = imagefolder
                });
                #endregion
            }
            else if (id == "1")
            {
                string imagefolder =
                Url.Content("~/themes/default/images/gear_dark_16x16.png");
                // Children 10, 11 and 12 are leaves that carry Pst_ParentId 1 to hang under the
                // root. They set only closedImg.
                relList.Add(new
                {
                    id = 10,
                    Pst_ParentId = 1,
                    Value = "sldprt",
                    Mark = "sldprt",
                    Psm_ObjectName = "SYS_SolidWorksCADIn",
                    pat_number = "5005",
                    IsLeaf = true,
                    closedImg = imagefolder
                });
                relList.Add(new
                {
                    id = 11,
                    Pst_ParentId = 1,
                    Value = "sldasm",
                    Mark = "sldasm",
                    Psm_ObjectName = "SYS_SolidWorksCADIn",
                    pat_number = "5005",
                    IsLeaf = true,
                    closedImg = imagefolder
                });
                relList.Add(new
                {
                    id = 12,
                    Pst_ParentId = 1,
                    Value = "slddrw",
                    Mark = "slddrw",
                    Psm_ObjectName = "SYS_SolidWorksCADIn",
                    pat_number = "5005",
                    IsLeaf = true,
                    closedImg = imagefolder
                });
            }
            // Data is already a JSON string, so JsonResult encodes it once more. With the default
            // JsonRequestBehavior, a GET request is refused.
            return new JsonResult { Data = JsonConvert.SerializeObject(relList) };
        }

        /// <summary>
        /// 获取系统级配置
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetSysParams()
        {
            Ret ret = new Ret();
            List<object> response = new List<object>();
            List<object> resp_err = new List<object>();
            SysTemAce sysTemAce = new SysTemAce();
            CadConfigService cadService = new CadConfigService();

            // Only one parameter number is listed, so the loop runs once. Each extra number would
            // add one entry to response, in list order.
            List<string> pats = new List<string>();
            pats.Add("5005");
            for (int i = 0; i < pats.Count; i++)
            {
                string pat_number = pats[i];
                // On success, ret.data is a parameter whose Value is passed on as the id of the
                // stored configuration text.
                ret = sysTemAce.ParamGet(pat_number);
                if (ret.code == ResultCode.SUCCESS)
                {
                    // A load failure is still added to response and does not stop the loop, so the
                    // caller must read the code inside each entry.
                    ret = cadService.LongStrLoad(ret.data.Value);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        response.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data,

                        });
                    }
                    else
                    {
                        response.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data,

                        });
                    }
                }
                else
                {
                    // A parameter lookup failure returns at once with only its error entry,
                    // dropping any entries already collected for earlier numbers.
                    resp_err.Add(new
                    {
                        code = ret.code,
                        msg = ret.msg,
                        data = ret.data,

                    });
                    //失败跳出循环
                    return new JsonResult { Data = JsonConvert.SerializeObject(resp_err) };
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(response) };
        }

        /// <summary>
        /// 获取数据分类列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetDataClsList()
        {
            Ret ret = new Ret();
            List<object> response = new List<object>();
            SysTemAce sysTemAce = new SysTemAce();
            // The three arguments are fixed, so every call asks for the same class list. Success
            // or failure, the result is wrapped as one entry.
            ret = sysTemAce.GetClassList("1", "物料", "0");
            if (ret.code == ResultCode.SUCCESS)
            {
                response.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data,

                });
            }
            else
            {
                response.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data,

                });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(response) };
        }

        /// <summary>
        /// 获取产品结构组装数据
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetItemComposeData()
        {
            Ret ret = new Ret();
            List<object> response = new List<object>();
            CadConfigService cadConfigService = new CadConfigService();
            string pst_clsid = Request["pst_clsid"];
            // pst_clsid is passed unchecked and is null when the key is absent. The service's
            // code, msg and data are copied into one entry either way.
            ret = cadConfigService.FileTypeComposeGetDataList(pst_clsid);
            if (ret.code == ResultCode.SUCCESS)
            {
                response.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data,

                });
            }
            else
            {
                response.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data,

                });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(response) };
        }

        /// <summary>
        /// 根据父分类id 查找属性
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult GetClsAttrs()
        {
            Ret ret = new Ret();
            List<object> response = new List<object>();
            // The class id is read from the key post_clisd, spelled exactly as the client must
            // send it.
            string cls_id = Request["post_clisd"];
            SysTemAce sysTemAce = new SysTemAce();
            ret = sysTemAce.GetAttrs(cls_id);
            if (ret.code == ResultCode.SUCCESS)
            {
                response.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data,

                });
            }
            else
            {
                response.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data,

                });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(response) };
        }

        /// <summary>
        /// 保存修改SW图文档配置
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult SaveSWConfig()
        {
            Ret ret = new Ret();
            List<object> response = new List<object>();
            // pst_config is the configuration as JSON, in the shape of the sample below.
            // pst_sysparamid names the parameter that points to the stored text.
            string post_data = Request["pst_config"];
            string sys_param_id = Request["pst_sysparamid"];

            SysTemAce sys = new SysTemAce();
            CadConfigService cadService = new CadConfigService();


            //* { "swPublish" : { "pattern" : "slddrw ipt sldasm iam sldprt", "data" : [ { "IDName" : "id_10027", "IDType" : "long" },{ "IDName" : "id_10028", "IDType" : "long" } ] }, "swCheckInLib": { "pattern" : "slddrw sldprt" , "data" : [ { "IDName" : "id_19635", "IDType" : "bool" }, { "IDName" : "id_3", "IDType" : "long"  } ] } } 
            SwConfig_Json swcj = JsonConvert.DeserializeObject<SwConfig_Json>(post_data);
            // GetXml turns the parsed configuration into XML text, and that text is what gets
            // stored. A missing pst_config makes deserialization throw before this point.
            string data = swcj.GetXml();
            // Whether this parameter already holds a long-string id decides between a first save
            // and an overwrite.
            ret = sys.ParamGet(sys_param_id);
            if (ret.code == ResultCode.SUCCESS)
            {
                Param param = ret.data;
                // An empty Value means there is no stored text to point at yet. LongStrSave is
                // called with an empty id, and its returned ret.data is taken as the new id. That
                // id has to be written back to the parameter, because GetSysParams later loads the
                // text through param.Value.
                if (string.IsNullOrEmpty(param.Value))
                {
                    ret = cadService.LongStrSave("", data);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        string long_id = ret.data;
                        param.Value = long_id;
                        // The order matters: the text is saved first so its id exists before the
                        // parameter is updated to reference it. On this path the client sees
                        // ParmateSet's result.
                        ret = sys.ParmateSet(param);
                        if (ret.code == ResultCode.SUCCESS)
                        {
                            response.Add(new
                            {
                                code = ret.code,
                                msg = ret.msg,
                                data = ret.data,

                            });
                        }
                        else
                        {
                            response.Add(new
                            {
                                code = ret.code,
                                msg = ret.msg,
                                data = ret.data,

                            });
                            // A failed parameter update returns with just that error entry.
                            return new JsonResult { Data = JsonConvert.SerializeObject(response) };
                        }
                    }
                    else
                    {
                        response.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data,

                        });
                        // A failed first save returns before the parameter is touched, so
                        // param.Value stays empty.
                        return new JsonResult { Data = JsonConvert.SerializeObject(response) };
                    }

                }
                else
                {
                    // With an existing id, the new XML is saved under that same id and the
                    // parameter itself is not rewritten.
                    ret = cadService.LongStrSave(param.Value, data);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        response.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data,

                        });
                    }
                    else
                    {
                        response.Add(new
                        {
                            code = ret.code,
                            msg = ret.msg,
                            data = ret.data,

                        });
                        return new JsonResult { Data = JsonConvert.SerializeObject(response) };
                    }
                }
            }
            else
            {
                response.Add(new
                {
                    code = ret.code,
                    msg = ret.msg,
                    data = ret.data,

                });
                return new JsonResult { Data = JsonConvert.SerializeObject(response) };
            }


        
            // Every path adds exactly one entry, so both success and failure give a one-item list.
            // The early returns above produce the same output this final return would.
            return new JsonResult { Data = JsonConvert.SerializeObject(response) };
        }


        #endregion


    }
}
