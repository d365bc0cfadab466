/*
 * Turns a menu definition posted for one public account into flat menu rows. It then hands both
 * the raw JSON and those rows to WXMenuService. MenuUpdate checks wxid, reads menu_info from the
 * request and calls WXMenuRequestParse. That method walks the top-level buttons and their
 * sub-buttons and uses MenuType to map each button type to a number. Any parse or service
 * exception is caught and reported as an UNKNOWN WXRet, and every answer goes back as a serialized
 * JSON string.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using Newtonsoft.Json;
using TalteVo.Web.Models;
using TalteVo.Core;
using TalteVo.Web.Framework;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 微信控制器
    /// </summary>
    public class WXAPIController : Controller
    {
        //
        // GET: /WXAPI/

        public ActionResult Index()
        {
            return new EmptyResult();
        }

        /// <summary>
        /// 菜单更新
        /// </summary>
        /// <param name="wxid"></param>
        /// <returns></returns>
        [HttpPost]
        [LoginNeed]
        public ActionResult MenuUpdate(string wxid)
        {
            WXRet ret = new WXRet();
            if (string.IsNullOrEmpty(wxid))
            {
                ret.code = WXResultCode.PARAM_ERROR;
                ret.msg = "参数错误：wxid空，请先指定公众号";
                ret.data = null;

                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
            }

            // A missing or malformed menu_info, or JSON with no button array, makes the parse
            // throw, and the request ends in the UNKNOWN branch below.
            string menu_info = Request["menu_info"];

            try
            {
                //解析请求数据
                List<WXMenuInfo> menuinfos = WXMenuRequestParse(wxid, menu_info);
                WXMenuService ms = new WXMenuService();
                ret = ms.UpdateMenu(wxid, menu_info, menuinfos);


            }
            catch (Exception exp)
            {
                ret.code = WXResultCode.UNKNOWN;
                ret.msg = "服务端错误：" + exp.ToString();
                ret.data = null;
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// Rows come out parent first, then its children. For example, buttons [A with subs x, y]
        /// and [B] give A (level 1, order 1), x (level 2, order 1, parent A), y (level 2, order 2,
        /// parent A), then B (level 1, order 2).
        /// </summary>
        private List<WXMenuInfo> WXMenuRequestParse(string wxid, string data)
        {
            List<WXMenuInfoRequest> buttons = JsonConvert.DeserializeObject<WXMenuRequest>(data).button;
            List<WXMenuInfo> menuinfos = new List<WXMenuInfo>();

            for (int i = 0; i < buttons.Count; i++)
            {
                WXMenuInfo menuinfo = new WXMenuInfo();
                // A fresh GUID is made on every call, so the same menu posted twice gets new ids
                // each time. This id is also kept so the sub-buttons below can point to it as
                // their parent.
                string menuid = Guid.NewGuid().ToString();
                menuinfo.CN_G_ID = menuid;
                menuinfo.CN_G_WXPN_ID = wxid;
                menuinfo.CN_G_PARENT_MENUID = "";//为一级菜单
                menuinfo.CN_N_MENU_LVL = 1;
                menuinfo.CN_S_MENU_NAME = buttons[i].name;
                menuinfo.CN_N_ORDER = i + 1;
                menuinfo.CN_N_MSG_TYPE = MenuType(buttons[i].type);
                // A non-empty url wins; otherwise the key is stored as the content.
                menuinfo.CN_S_CONTENT = string.IsNullOrEmpty(buttons[i].url) ? buttons[i].key : buttons[i].url;
                menuinfos.Add(menuinfo);

                //解析子菜单
                List<WXMenuInfoRequest> subbuttons = buttons[i].sub_button == null ? new List<WXMenuInfoRequest>() : buttons[i].sub_button;
                for (int j = 0; j < subbuttons.Count; j++)
                {
                    WXMenuInfo submenuinfo = new WXMenuInfo();
                    submenuinfo.CN_G_ID = Guid.NewGuid().ToString();
                    submenuinfo.CN_G_WXPN_ID = wxid;
                    submenuinfo.CN_G_PARENT_MENUID = menuid;
                    submenuinfo.CN_N_MENU_LVL = 2;
                    submenuinfo.CN_S_MENU_NAME = subbuttons[j].name;
                    // Order restarts at 1 under each parent, so it is only unique among siblings.
                    submenuinfo.CN_N_ORDER = j + 1;
                    submenuinfo.CN_N_MSG_TYPE = MenuType(subbuttons[j].type);
                    submenuinfo.CN_S_CONTENT = string.IsNullOrEmpty(subbuttons[j].url) ? subbuttons[j].key : subbuttons[j].url;
                    menuinfos.Add(submenuinfo);
                }
            }

            return menuinfos;
        }

        /// <summary>
        /// Only "view" maps to 4; every other type, including null, yields 0.
        /// </summary>
        private int MenuType(string type)
        {
            int ret = 0;

            switch (type)
            {
                case "view":
                    ret = 4;
                    break;
                default:
                    break;
            }
            return ret;
        }
    }
}
