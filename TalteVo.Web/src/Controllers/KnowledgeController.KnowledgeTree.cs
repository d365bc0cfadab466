/*
 * Serves JSON and one view for a knowledge-point browser: a lazily built tree, app and group
 * lists, paged item lists and item or segment content. Each action creates its own KnowledgePint
 * or AreaService, calls one query method and either passes the returned Ret straight to Json or
 * reshapes its data into tree nodes. The tree action covers two levels: without a "type" request
 * value it lists entries chosen by querytype, and with one it lists the segments under the node
 * whose id is sent. Actions share no state beyond the request.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;

namespace TalteVo.Web.Controllers
{
    public partial class KnowledgeController : Controller
    {
        // GET: /Knowledge/

        //知识点-获取目录树
        public ActionResult Knowledgepointheaderquery(string queryid, string querytype, string title)
        {
            // Read from the request rather than from bound parameters; parentid becomes pId on
            // every node returned, and is null when the request sends no id.
            string parentid = Request["id"];//父节点ID
            string type = Request["type"];//模块类型
            List<object> tree = new List<object>();
            KnowledgePint knowledgepint = new KnowledgePint();

            string img_folder = Url.Content("~/themes/default/images/floder_close_16.png");
            string img_area = Url.Content("~/themes/default/images/area_16.png");
            // ret is never returned from this action; only the tree list is sent back, so a failed
            // query simply yields an empty array.
            Ret ret = new Ret(ResultCode.SUCCESS);
            if (type == null)
            {
                // "" searches by title alone, while "kp_def" and "kp_group" also narrow by
                // queryid; a null or any other querytype matches no case and returns an empty
                // array.
                switch (querytype)
                {
                    case "":
                        #region
                        ret = knowledgepint.GetKnowledgepointheaderquery(title);
                        if (ret.code == ResultCode.SUCCESS && ret.data != null)//判断返回标识和data数据
                        {
                            List<KPitem> kpitemhaderlist = ret.data as List<KPitem>;
                            foreach (KPitem item in kpitemhaderlist)
                            {
                                //分段判断
                                if (item.CN_S_KP_TYPE == "0")
                                {  //条目
                                    // A type of "0" makes a leaf node of kind kp_item; every other
                                    // type value becomes a kp_seg node with isParent true, marking
                                    // it expandable. Both kinds use the same icon.
                                    tree.Add(new { id = item.CN_G_ID, pId = parentid, showname = item.CN_S_KP_TITLE, type = "kp_item", isParent = false,imgurl=Url.Content("~/themes/default/images/spreadjs_table.png") });

                                }
                                else
                                {     //分段

                                    tree.Add(new { id = item.CN_G_ID, pId = parentid, showname = item.CN_S_KP_TITLE, type = "kp_seg", isParent = true, imgurl = Url.Content("~/themes/default/images/spreadjs_table.png") });

                                }
                            }
                        }
                        #endregion
                        break;
                    case "kp_def":
                        #region
                        // Same node building as the title-only case; only the query method and its
                        // queryid filter differ.
                        ret = knowledgepint.GetKnowledgepointheaderqueryaram(queryid, title);
                        if (ret.code == ResultCode.SUCCESS && ret.data != null)//判断返回标识和data数据
                        {
                            List<KPitem> kpitemhaderlist2 = ret.data as List<KPitem>;
                            foreach (KPitem item in kpitemhaderlist2)
                            {
                                //分段判断
                                if (item.CN_S_KP_TYPE == "0")
                                {  //条目
                                    tree.Add(new { id = item.CN_G_ID, pId = parentid, showname = item.CN_S_KP_TITLE, type = "kp_item", isParent = false, imgurl = Url.Content("~/themes/default/images/spreadjs_table.png") });

                                }
                                else
                                {     //分段
                                    tree.Add(new { id = item.CN_G_ID, pId = parentid, showname = item.CN_S_KP_TITLE, type = "kp_seg", isParent = true, imgurl = Url.Content("~/themes/default/images/spreadjs_table.png") });

                                }
                            }
                        }
                        #endregion
                        break;
                    case "kp_group":

                        #region
                        ret = knowledgepint.GetKnowledgepointheaderquerygroup(queryid, title);
                        // The nested checks of code and then data have the same effect as the
                        // combined condition in the other cases.
                        if (ret.code == ResultCode.SUCCESS)
                        {
                            if (ret.data != null)//判断返回标识和data数据
                            {
                                List<KPitem> kpitemhaderlist3 = ret.data as List<KPitem>;
                                foreach (KPitem item in kpitemhaderlist3)
                                {
                                    //分段判断
                                    if (item.CN_S_KP_TYPE == "0")
                                    {  //条目
                                        tree.Add(new { id = item.CN_G_ID, pId = parentid, showname = item.CN_S_KP_TITLE, type = "kp_item", isParent = false, imgurl = Url.Content("~/themes/default/images/spreadjs_table.png") });

                                    }
                                    else
                                    {     //分段

                                        tree.Add(new { id = item.CN_G_ID, pId = parentid, showname = item.CN_S_KP_TITLE, type = "kp_seg", isParent = true, imgurl = Url.Content("~/themes/default/images/spreadjs_table.png") });

                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                }
            }
            else
            {
                // Any non-null type, whatever its value, takes this branch and lists the segments
                // of parentid as leaf nodes of kind "kp" with their own icon.
                ret = knowledgepint.GetsegList(parentid);
                if (ret.code == ResultCode.SUCCESS)
                {
                    //判断返回标识和data数据,如有数据则找到相应的分段列表
                    if (ret.data != null)
                    {
                        List<TalteVo.Services.KPSegt> segt = ret.data as List<TalteVo.Services.KPSegt>;
                        foreach (TalteVo.Services.KPSegt item in segt)
                        {
                            tree.Add(new { id = item.CN_G_ID, pId = parentid, showname = item.CN_S_SEG_TITLE, type = "kp", isParent = false, imgurl = Url.Content("~/themes/default/images/spreadjs_drp.png") });
                        }
                    }
                }
            }
            // AllowGet is set because MVC's JsonResult refuses GET requests by default; the
            // actions below use Json(ret), which keeps that default.
            return new JsonResult { Data = tree, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
        //知识点-切换应用后加载目录树
        public ActionResult KnowledgeShow()
        {
            string appid = Request["appid"];
            AreaService area = new AreaService();
            Ret ret = area.GetAppInfo(appid);//采用调用函数的方式获取App信息
            // Each returned app overwrites the same two ViewData entries, so with several results
            // the last one is shown, and with none the view gets neither value.
            foreach (dynamic a in ret.data)
            {
                AppInfo appinfo = (AppInfo)a;
                ViewData["ret_appicon"] = appinfo.ImgFontStyle;
                ViewData["ret_appname"] = appinfo.Name;
            }
            return View("knowledgeshow");
        }
        //加载目录树--应用列表
        public ActionResult Knowledgeshowlist()
        {
            // The empty Ret is replaced at once; the whole service result, code included, is
            // serialized, so the client must check the code itself.
            Ret ret = new Ret();
            KnowledgePint knowledgepint = new KnowledgePint();
            ret = knowledgepint.GetareaList();
            return Json(ret);
        }
        //加载目录树--分组列表
        public ActionResult Knowledgegrouplist(string id)
        {
            Ret ret = new Ret();
            KnowledgePint knowledgepint = new KnowledgePint();
            // id is passed to GetgroupList unchecked and selects which groups are listed.
            ret = knowledgepint.GetgroupList(id);
            return Json(ret);
        }
        //右侧弹出窗体自定义
        //**获得条目列表
        public ActionResult Knowledgeitemlist(string id)
        {
            Ret ret = new Ret();
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            //当前页码，默认进来加载第一页
            if (pindex == null)
            {
                // Only a missing pindex is defaulted to the first page; an empty or non-numeric
                // pindex, and psize in every case, go to GetitempagaeList unchanged.
                pindex = "1";
            }
            KnowledgePint knowledgepint = new KnowledgePint();
            ret = knowledgepint.GetitempagaeList(id, pindex, psize);
            return Json(ret);
        }
        //**获得条目内容
        //（弹出窗体内加载内容用）
        public ActionResult Knowledgecontent(string id)
        {
            Ret ret = new Ret();
            KnowledgePint knowledgepint = new KnowledgePint();
            // Returns one item's content by id, in the same Ret shape as the list actions.
            ret = knowledgepint.GetitemInfo(id);
            return Json(ret);
        }
        //**获得分段内容
        //（弹出窗体内加载内容用）
        public ActionResult Knowledgesegcontent(string id)
        {
            Ret ret = new Ret();
            KnowledgePint knowledgepint = new KnowledgePint();
            // Segment counterpart of Knowledgecontent, looked up through GetsegInfo.
            ret = knowledgepint.GetsegInfo(id);
            return Json(ret);
        }
        //*热门目录树选择事件
        #region
        //*通过条目标题搜索获得条目列表，添加分页
        public ActionResult Knowledgeitemcontentlist(string areaid, string title)
        {
            Ret ret = new Ret();
            string pindex = Request["pindex"];
            string psize = Request["psize"];
            //当前页码，默认进来加载第一页
            if (pindex == null)
            {
                // Same paging default as Knowledgeitemlist; areaid and title are passed through
                // without checks.
                pindex = "1";
            }
            KnowledgePint knowledgepint = new KnowledgePint();
            ret = knowledgepint.GetitemtitleList(areaid, title, pindex, psize);
            return Json(ret);
        }
        //*查询分段列表
        public ActionResult Itemtypesegment(string id)
        {
            Ret ret = new Ret();
            KnowledgePint knowledgepint = new KnowledgePint();
            // Returns the raw GetsegList result that the tree action's segment branch turns into
            // nodes.
            ret = knowledgepint.GetsegList(id);
            return Json(ret);
        }
        #endregion
    }
}
