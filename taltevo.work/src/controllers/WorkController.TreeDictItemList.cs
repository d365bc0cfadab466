/*
 * Returns the child items of one dictionary node as flat tree nodes for a login-protected tree
 * menu: items are fetched through TalteVoService, sorted by their order field, and each node's
 * parent is set to the requested id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using taltevo.service;
using talteVo.framework;

using System.Net.Http;
using System.Net.Http.Formatting;

namespace taltevo.work.controllers
{
    public partial class WorkController : Controller
    {
        

        /// <summary>
        /// 字典子项列表，字典管理菜单树形适用
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult tree_DictItemList()
        {
            TalteVoService s = new TalteVoService();

            string id = Request["id"];
            string dic = Request["dic"];

            var arr = new List<Object>();
            Ret ret = s.GetDictItemList(dic, id);
            if (ret.code == ResultCode.SUCCESS)
            {
                var info = (List<SysDictItemInfo>)ret.data;
                // The sorted sequence replaces ret.data, so the loop below visits items in order.
                ret.data = info.OrderBy(x => x.CN_N_ORDER);
                foreach (SysDictItemInfo x in ret.data)
                {
                    // A missing or empty id is treated as the root, so top-level nodes get parent
                    // "0".
                    if (string.IsNullOrEmpty(id))
                    {
                        id = "0";
                        
                    }
                    // A node starts expanded only when its sub-item flag is exactly "Y".
                    var open = x.CN_C_HAS_SUB == "Y";

                    string url = this.Url.Content("~/themes/default/images/book.png");

                    arr.Add(new { id = x.CN_G_ID, pId = id, name = x.CN_S_NAME, alias = x, open = open, icon = url });
                }
            }

            // The list is serialized to text first, so the response carries that JSON as a string
            // value.
            return new JsonResult { Data = JsonConvert.SerializeObject(arr) };
        }
    }
}
