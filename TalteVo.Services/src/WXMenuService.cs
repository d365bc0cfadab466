/*
 * Keeps a public account's menu in step with WeChat. UpdateMenu first obtains the account's access
 * token and posts the caller's menu JSON to the menu-create endpoint. Only after WeChat answers
 * errcode 0 does it replace the account's OI_WX_MENU rows with the given items in one transaction.
 * WXMenuInfo is the row shape written there. Every outcome is reported in the WXRet that the token
 * call returned, with data cleared.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using FluentData;
using Newtonsoft.Json;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// 微信菜单 (OI_WX_MENU): one row a menu item of a public account.
    /// </summary>
    public class WXMenuInfo
    {
        public string CN_G_ID;
        public string CN_G_WXPN_ID;
        public string CN_G_PARENT_MENUID;
        public int CN_N_MENU_LVL;
        public string CN_S_MENU_NAME;
        public int CN_N_ORDER;
        public int CN_N_MSG_TYPE;
        public string CN_S_CONTENT;
    }

    /// <summary>
    /// 微信菜单服务
    /// </summary>
    public class WXMenuService : DataService<WXMenuInfo>
    {
        /// <summary>
        /// 菜单更新: creates the menu (WeChat's menu/create, with the account's token) and, once
        /// WeChat took it, keeps its items as the account's menu.
        /// </summary>
        /// <param name="wxid">公众号ID (OI_WX_PN_SET)</param>
        /// <param name="menu_json">the menu as WeChat's menu/create takes it</param>
        /// <param name="menus">its items</param>
        public WXRet UpdateMenu(string wxid, string menu_json, List<WXMenuInfo> menus)
        {
            // The token arrives in ret.data as a string and is formatted into the create URL; a
            // failed token call is returned before anything is sent.
            WXRet ret = new WXService().ObtainToken(wxid);
            if (ret.code != WXResultCode.SUCCESS)
            {
                return ret;
            }
            try
            {
                WebClient client = new WebClient();
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // UploadString posts menu_json as a UTF-8 JSON body; network and parse failures go
                // to the catch below.
                dynamic reply = JsonConvert.DeserializeObject<dynamic>(client.UploadString(string.Format(WXApiUrl.MENU_CREATE, (string)ret.data), menu_json));
                // A non-zero errcode means WeChat rejected the menu, so the database is left
                // untouched and WeChat's own code and message are passed on.
                if ((int)reply.errcode != 0)
                {
                    ret.code = reply.errcode;
                    ret.msg = reply.errmsg;
                    ret.data = null;
                    return ret;
                }
                using (IDbContext trans = db.UseTransaction(true))
                {
                    // Every old item of the account is deleted before the new ones go in, so an
                    // empty list leaves no stored menu; wxid is written for every row, whatever
                    // the item's own CN_G_WXPN_ID holds.
                    trans.Delete("OI_WX_MENU").Where("CN_G_WXPN_ID", wxid).Execute();
                    foreach (WXMenuInfo menu in menus)
                    {
                        trans.Insert("OI_WX_MENU")
                            .Column("CN_G_ID", menu.CN_G_ID)
                            .Column("CN_G_WXPN_ID", wxid)
                            .Column("CN_G_PARENT_MENUID", menu.CN_G_PARENT_MENUID)
                            .Column("CN_N_MENU_LVL", menu.CN_N_MENU_LVL)
                            .Column("CN_S_MENU_NAME", menu.CN_S_MENU_NAME)
                            .Column("CN_N_ORDER", menu.CN_N_ORDER)
                            .Column("CN_N_MSG_TYPE", menu.CN_N_MSG_TYPE)
                            .Column("CN_S_CONTENT", menu.CN_S_CONTENT)
                            .Execute();
                    }
                    // Commit comes after every insert, so the delete and the inserts are stored
                    // together.
                    trans.Commit();
                }
                ret.code = WXResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = WXResultCode.UNKNOWN;
                ret.msg = "菜单更新失败(WXMenuService.UpdateMenu())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
