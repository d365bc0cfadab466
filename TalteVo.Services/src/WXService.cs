/*
 * Manages WeChat official account configurations stored in the OI_WX_PN_SET table and fetches
 * access tokens for them. The wxid overload of ObtainToken looks up the appid and appsecret by
 * configuration id, trims them, and passes them to the appid/secret overload. That overload calls
 * the token endpoint over HTTP GET and returns either the token or the remote error in a WXRet.
 * AddWXAccount inserts a configuration row, and GetWXInfo and GetWXInfoList read rows back through
 * Reader_WX, which maps columns onto WXInfo fields. Failures are mostly reported through WXRet
 * codes or a null result rather than thrown.
 */
using System;
using System.Web;
using System.Web.Mail;
using System.Text;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography;


using Newtonsoft.Json;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// 微信服务
    /// </summary>
    public class WXService : DataService<WXInfo>
    {
        /// <summary>
        /// 获取token
        /// </summary>
        /// <param name="wxid"></param>
        /// <returns></returns>
        public WXRet ObtainToken(string wxid)
        {
            WXRet ret = new WXRet();
            // An empty or null wxid returns PARAM_ERROR without touching the database.
            if (string.IsNullOrEmpty(wxid))
            {
                ret.code = WXResultCode.PARAM_ERROR;
                ret.msg = "参数错误：wxid空";
                ret.data = null;
                return ret;
            }

            // Only the first matching configuration row is used, and its appid and appsecret feed
            // the token request.
            string strSql = "select top 1 CN_S_APPID,CN_S_APPSECRET from OI_WX_PN_SET where CN_G_WXPN_ID = @0";
            var wx = db.Sql(strSql, wxid).QuerySingle<dynamic>() ;
            string strAppid = "";
            string strSecret = "";
            // When no row matches, both values stay empty, so the later call to the appid/secret
            // overload returns PARAM_ERROR. For example, an unknown wxid ends with code
            // PARAM_ERROR and msg "appid或appsecret空".
            if (wx != null)
            {
                // Reading the columns off the dynamic row is guarded, so a failure here comes back
                // as DB_SELECT_ERROR with null data.
                try
                {

                    strAppid = wx.CN_S_APPID;
                    strSecret = wx.CN_S_APPSECRET;
                }
                catch (Exception ex)
                {
                    ret.code = WXResultCode.DB_SELECT_ERROR;
                    ret.msg = "本地数据库获取appid和appsecret失败，wxid：wxid";
                    ret.data = null;
                    return ret;
                }
            }

            // Stored values may carry padding, so they are trimmed before the check for empty. A
            // null column value is treated as empty before trimming.
            strAppid = (strAppid ?? "").Trim();
            strSecret = (strSecret ?? "").Trim();

            return ObtainToken(strAppid, strSecret);
        }

        /// <summary>
        /// 获取token json
        /// </summary>
        /// <param name="appid"></param>
        /// <param name="secret"></param>
        /// <returns></returns>
        public WXRet ObtainToken(string appid, string secret)
        {
            WXRet ret = new WXRet();
            // Both credentials must be non-empty, and because the wxid overload trims first,
            // whitespace-only stored values also end up here.
            if (string.IsNullOrEmpty(appid) || string.IsNullOrEmpty(secret))
            {
                ret.code = WXResultCode.PARAM_ERROR;
                ret.msg = "appid或appsecret空";
                ret.data = null;
                return ret;
            }

            // Query parameters for the GET request to the access-token endpoint, with grant_type
            // fixed to client_credential.
            NameValueCollection values = new NameValueCollection();
            values.Add("grant_type", "client_credential");
            values.Add("appid", appid);
            values.Add("secret", secret);

            string stringJson = TalteVo.Core.HttpRequest.SendGetRequest(WXApiUrl.ACCESS_TOKEN, values);
            var tokenjo = JsonConvert.DeserializeObject<dynamic>(stringJson);

            // The presence of access_token in the parsed JSON decides success. Otherwise the
            // remote errcode and errmsg are copied into the result, so callers see the platform's
            // own error code rather than a local one.
            if (tokenjo.access_token != null)
            {
                ret.code = WXResultCode.SUCCESS;
                ret.msg = "";
                ret.data = tokenjo.access_token;
            }
            else
            {
                ret.code = tokenjo.errcode;
                ret.msg = tokenjo.errmsg;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 添加微信配置信息
        /// </summary>
        /// <param name="wx"></param>
        /// <returns></returns>
        public WXRet AddWXAccount(WXInfo wx)
        {
            WXRet ret = new WXRet();
            try
            {
                // Writes all ten configuration columns in one insert. The caller-supplied
                // CN_G_WXPN_ID becomes the key later used by ObtainToken(wxid) and GetWXInfo.
                db.Insert("OI_WX_PN_SET")
                .Column("CN_S_ACCOUNT", wx.CN_S_ACCOUNT)
               .Column("CN_G_WXPN_ID", wx.CN_G_WXPN_ID)
               .Column("CN_S_PN_NAME", wx.CN_S_PN_NAME)
               .Column("CN_S_PN_ID", wx.CN_S_PN_ID)
               .Column("CN_S_WX_NUMBER", wx.CN_S_WX_NUMBER)
               .Column("CN_S_EMAIL", wx.CN_S_EMAIL)
               .Column("CN_N_PN_CLASS", wx.CN_N_PN_CLASS)
               .Column("CN_S_APPID", wx.CN_S_APPID)
               .Column("CN_S_APPSECRET", wx.CN_S_APPSECRET)
               .Column("CN_S_ASEKEY", wx.CN_S_ASEKEY)
               .Execute();
                ret.code = WXResultCode.SUCCESS;
                ret.msg = "";
                // On success, data carries the configuration id so the caller can refer to the new
                // row.
                ret.data = wx.CN_G_WXPN_ID;
            }
            catch (Exception ex)
            {
                // The full exception text goes into msg, and data stays null.
                ret.code = WXResultCode.DB_INSERT_ERROR;
                ret.msg = "新增微信信息至本地数据库失败：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取微信配置信息
        /// </summary>
        /// <param name="pnid"></param>
        /// <returns></returns>
        public WXInfo GetWXInfo(string pnid)
        {
            try
            {
                // The single parameter is matched against both the configuration id and the
                // platform id, so either identifier finds the row.
                string strSql = "select * from OI_WX_PN_SET where CN_G_WXPN_ID=@0 or CN_S_PN_ID=@0";
                return db.Sql(strSql, pnid).QuerySingle<WXInfo>(Reader_WX);
            }
            catch (Exception ex)
            {
                // Query and mapping failures are swallowed and reported as null.
                return null;
            }
        }

        /// <summary>
        /// 获取微信公众列表信息
        /// </summary>
        /// <returns></returns>
        public List<WXInfo> GetWXInfoList()
        {
            try
            {
                string strSql = "select * from OI_WX_PN_SET";
                return db.Sql(strSql).QueryMany<WXInfo>(Reader_WX);
            }
            catch (Exception ex)
            {
                // As with GetWXInfo, any failure yields null rather than an empty list.
                return null;
            }
        }

        /// <summary>
        /// 从数据读取到实体
        /// </summary>
        /// <param name="wx"></param>
        /// <param name="row"></param>
        private void Reader_WX(WXInfo wx, FluentData.IDataReader row)
        {
            // Column names match those written by AddWXAccount, so a row inserted there reads back
            // field for field.
            wx.CN_S_ACCOUNT = row.GetString("CN_S_ACCOUNT");
            wx.CN_G_WXPN_ID = row.GetString("CN_G_WXPN_ID");
            wx.CN_S_PN_NAME = row.GetString("CN_S_PN_NAME");
            wx.CN_S_PN_ID = row.GetString("CN_S_PN_ID");
            wx.CN_S_WX_NUMBER = row.GetString("CN_S_WX_NUMBER");
            wx.CN_S_EMAIL = row.GetString("CN_S_EMAIL");
            // The platform type column is read as a 16-bit integer and widened into the nullable
            // int field.
            wx.CN_N_PN_CLASS = row.GetInt16("CN_N_PN_CLASS");
            wx.CN_S_APPID = row.GetString("CN_S_APPID");
            wx.CN_S_APPSECRET = row.GetString("CN_S_APPSECRET");
            wx.CN_S_ASEKEY = row.GetString("CN_S_ASEKEY");
        }

    }
}
