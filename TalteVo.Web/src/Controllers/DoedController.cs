/*
 * Builds a document-attribute configuration as one XML string from six JSON arrays posted by the
 * page, saves it, and reads the saved configuration back. Index only fills view data with the
 * app's icon and name. DoedSave deserializes each request field and turns every row into an XML
 * element whose values pass through XmlAttr. It then joins the sections under a Body element and
 * hands the string to SysTemAce.ExtAttrSetInfo, while ExtAttrGetInfo reads through the same class.
 * Both JSON actions return a Ret and turn any exception into PARAM_ERROR with its message.
 */
using TalteVo.Services;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public class DoedController : Controller
    {
        public ActionResult Index()
        {
            Ret jsonretboday = new Ret();
            string appid = Request["appid"];
            AreaService areaservice = new AreaService();
            Ret ret = areaservice.GetAppInfo(appid);
            // Each pass overwrites the same two keys, so with several app records the last one
            // wins, and an empty result leaves both keys unset.
            foreach (AppInfo item in ret.data)
            {
                ViewData["ret_appicon"] = item.ImgFontStyle;
                ViewData["ret_appname"] = item.Name;
            }
            return View();
        }

        //保存配置
        public ActionResult DoedSave()
        {
            Ret ret = new Ret();

            try
            {
                //内置属性
                string p_Inherent_attribute = "";
                //扩展属性
                string p_Extend_attribute = "";
                //列表显示
                string p_ListStyle = "";
                //网格显示
                string p_QueryGridStyle = "";
                //目录属性
                string p_CatalogStyle = "";
                //目录超链
                string p_CatalogHlinkStyle = "";
                // These hold the Col elements of the style being built and are emptied after each
                // style, so columns never carry over into the next Style.
                string p_QueryGridStyle_Col = "";
                string p_CatalogHlinkStyle_Col = "";

                //内置属性
                string jq_ba_rows = Request["jq_ba_rows"] ?? "[]";
                //扩展属性
                string jq_ea_rows = Request["jq_ea_rows"] ?? "[]";
                //显示方式
                string pa_two = Request["pa_two"] ?? "[]";
                //显示方式
                string pa_one = Request["pa_one"] ?? "[]";
                //查询
                string qprs_attr = Request["qprs_attr"] ?? "[]";
                //目录超链
                string dis_attr = Request["dis_attr"] ?? "[]";

                // Malformed JSON throws here and lands in the catch, which sends the parser's
                // message back with PARAM_ERROR.
                List<Doedbabody> dblist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Doedbabody>>(jq_ba_rows);//内置
                List<Doedeabody> delist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Doedeabody>>(jq_ea_rows);//扩展
                List<Doedpabody> danord = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Doedpabody>>(pa_two);//默认
                List<Doedpabody> danone = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Doedpabody>>(pa_one);//列表
                List<Doedqprsdisbody> qprslist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Doedqprsdisbody>>(qprs_attr);//查询
                List<Doedqprsdisbody> dislist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Doedqprsdisbody>>(dis_attr);//目录超链


                foreach (Doedbabody item in dblist)
                {
                    p_Inherent_attribute += "<DocAttr attr='" + XmlAttr(item.attr) + "' name='" + XmlAttr(item.name) + "' inhlink='" + XmlAttr(item.inhlink) + "' />";
                }
                foreach (Doedeabody item in delist)
                {
                    p_Extend_attribute += "<ExtAttr attr='" + XmlAttr(item.attr) + "'  name='" + XmlAttr(item.name) + "'  type='" + XmlAttr(item.type) + "'  size='" + XmlAttr(item.size) + "' NotEmpty='" + XmlAttr(item.NotEmpty) + "' inhlink='" + XmlAttr(item.inhlink) + "' />";
                }

                foreach (Doedpabody item in danord)
                {
                    // A grid row holds one or two attribute pairs, and an empty rval writes only
                    // the left pair. The model's val fields fill the attr values and its attr
                    // fields fill the names. A null rval is not equal to "", so it still writes
                    // both pairs, with empty right values.
                    if (item.rval != "")
                    {
                        p_CatalogStyle += "<Row lattr='" + XmlAttr(item.lval) + "'   lname='" + XmlAttr(item.lattr) + "'  rattr='" + XmlAttr(item.rval) + "' rname='" + XmlAttr(item.rattr) + "' />";
                    }
                    else
                    {
                        p_CatalogStyle += "<Row lattr='" + XmlAttr(item.lval) + "'   lname='" + XmlAttr(item.lattr) + "' />";
                    }
                }

                foreach (Doedpabody item in danone)
                {
                    // As in the grid rows, val becomes the XML attr and attr becomes the name.
                    p_ListStyle += "<Row attr='" + XmlAttr(item.val) + "' name='" + XmlAttr(item.attr) + "' />";
                }

                //查询
                foreach (Doedqprsdisbody item in qprslist)
                {
                    foreach (Cell ceel in item.ColList)
                    {
                        p_QueryGridStyle_Col += "<Col attr='" + XmlAttr(ceel.attr) + "'  name='" + XmlAttr(ceel.name) + "'   width='" + XmlAttr(ceel.width) + "' />";
                    }
                    // Each Style wraps the columns gathered in the inner loop just above it.
                    p_QueryGridStyle += "<Style  name='" + XmlAttr(item.name) + "' IsDefault='" + XmlAttr(item.isDefault) + "' >" + p_QueryGridStyle_Col + "</Style >";
                    p_QueryGridStyle_Col = "";
                }
                //目录超链
                foreach (Doedqprsdisbody item in dislist)
                {
                    foreach (Cell ceel in item.ColList)
                    {
                        p_CatalogHlinkStyle_Col += "<Col attr='" + XmlAttr(ceel.attr) + "'  name='" + XmlAttr(ceel.name) + "'  width='" + XmlAttr(ceel.width) + "' />";
                    }
                    p_CatalogHlinkStyle += "<Style  name='" + XmlAttr(item.name) + "'  IsDefault='" + XmlAttr(item.isDefault) + "' >" + p_CatalogHlinkStyle_Col + "</Style >";
                    p_CatalogHlinkStyle_Col = "";
                }


                // The sections always appear in this fixed order, and each one is present even
                // when its list was empty, in which case the element is left empty.
                string p_xml = "<Body><Inherent_attribute>" + p_Inherent_attribute +
                                   "</Inherent_attribute> <Extend_attribute>" + p_Extend_attribute +
                                   "</Extend_attribute><DocAttrShowPage><Grid>" + p_CatalogStyle +
                                   "</Grid><List>" + p_ListStyle + "</List></DocAttrShowPage><QueryGridStyle>	" + p_QueryGridStyle +
                                   "</QueryGridStyle><CatalogHLinkStyle>" + p_CatalogHlinkStyle + "</CatalogHLinkStyle></Body>";


                SysTemAce dos = new SysTemAce();
                // The service's Ret replaces the local one, so its code, msg and data go back to
                // the client unchanged.
                ret = dos.ExtAttrSetInfo(p_xml);
            }
            catch (Exception e)
            {
                // The partly built XML is discarded, and only the exception message reaches the
                // client.
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "错误信息" + e.Message;
                ret.data = null;
            }
            return Json(ret);
        }


        //获取配置内容
        public ActionResult ExtAttrGetInfo()
        {
            Ret ret = new Ret();
            try
            {
                SysTemAce dos = new SysTemAce();
                ret = dos.ExtAttrGetInfo();
            }
            catch (Exception e)
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "错误信息" + e.Message;
                ret.data = null;
            }
            return Json(ret);
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and SecurityElement.Escape replaces
        /// &lt;, &gt;, &amp;, ' and " with entities. For example, it's becomes it&amp;apos;s and
        /// cannot close the single-quoted attribute it is placed in.
        /// </summary>
        private static string XmlAttr(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value));
        }



    }
}
