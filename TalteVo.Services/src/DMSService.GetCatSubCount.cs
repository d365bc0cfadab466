/*
 * Counts the sub-catalogs and files under a catalog through the NetDiskWebS web service. It checks
 * the dynamic query, fills the RequestConfig.DMSCatGetSubCount template with the escaped ids and
 * the current user's identity, and sends it. It then reads the XML reply into a Ret carrying both
 * counts or an error code and message.
 */
using System;
using System.Dynamic;
using System.Web;
using System.Web.Security;
using System.Xml;
using Newtonsoft.Json;
using FluentData;
using TalteVo.Core;
using System.IO.Compression;
using TalteVo.Services.NetDiskWebS;


namespace TalteVo.Services
{
    /// <summary>
    /// 电子档案系统service服务类
    /// </summary>
    public partial class DMSService : TalteVo.Core.DataService<CabinetInfo>
    {

		/// <summary>
		/// 获取目录下档案件和子目录个数
		/// </summary>
		public Ret GetCatSubCount(dynamic query = null)
        {
            //结果对象
            Ret ret = new Ret();
            try
            {
                // The user is read before the null check on query, so a failure here goes to the
                // catch below and gives ResultCode.UNKNOWN.
                var user = UserSession.CurrentInfo.User;
                //参数为空
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "获取目录下文件和目录个数，原因：参数错误：query空";
                    ret.data = null;
                    //返回结果对象
                    return ret;
                }
                // Only cabinet_id is required; catalog_id is passed on to EscapeXml without a
                // check.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "获取目录下文件和目录个数，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    //返回结果对象
                    return ret;
                }
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();

                // The cast to object binds EscapeXml statically. The argument order must match the
                // template's placeholders: {0} cabinet, {1} catalog, {2} user ID, {3} name, {4}
                // session.
                String request = String.Format(RequestConfig.DMSCatGetSubCount, EscapeXml((object)query.cabinet_id), EscapeXml((object)query.catalog_id), user.ID, user.Name, user.SessionID);

                string res = client.DMSCatalogGetSubCount(request);
                //解析返回的xml
                XmlDocument doc = XmlFun.newDoc(res);
                // The raw reply is appended to the message so the text that could not be loaded is
                // visible.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "获取目录下文件和目录个数，原因：装载xml失败，" + res;
                    ret.data = null;
                    //返回结果对象
                    return ret;
                }
                //错误代码
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");

                // Only the exact string "0" counts as success.
                if (ErrCode == "0")
                {
                    string CatalogCount = XmlFun.selectNodeValue(doc, "//Result/CatalogCount");
                    string FileCount = XmlFun.selectNodeValue(doc, "//Result/FileCount");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The catalog count comes first and both stay strings, so 3 sub-catalogs and
                    // 12 files give {"3","12"}.
                    ret.data = new string[] { CatalogCount, FileCount };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "获取目录下文件和目录个数，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取目录下文件和目录个数，原因：DMSService.ExportCatDocList()异常，" + ex.Message;
                ret.data = null;
            }

            //返回结果对象
            return ret;
        }
    }
}
