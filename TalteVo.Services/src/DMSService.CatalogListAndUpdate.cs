/*
 * Wraps two net-disk web service calls: listing a catalog's subdirectories and setting a catalog's
 * properties. Each method fills an XML request template from RequestConfig with escaped arguments
 * plus the current user's ID, name and session ID. It sends the request through a new NetDiskWebS
 * proxy, loads the reply with XmlFun and maps it onto a Ret. An ErrCode of "0" is success; any
 * other code, an unloadable reply or an exception becomes a failure Ret rather than a thrown
 * error.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    public partial class DMSService
    {
        /// <summary>
        /// 得到子目录列表
        /// </summary>
        /// <param name="query">约束条件</param>
        /// <returns>子目录列表</returns>
        public Ret GetCatalogList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The user is read before the query is checked, so any exception here ends in the
                // catch block with UNKNOWN, not PARAM_ERROR.
                UserInfo loginUserInfo = UserSession.CurrentInfo.User; //当前用户

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = string.Format("得到目录列表失败，原因：参数错误：query空");
                    ret.data = null;
                    return ret;
                }

                // Only cabinet_id is required; query.pid may be null, and EncodeXmlValue then
                // yields null, which string.Format writes as an empty value.
                if (String.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = string.Format("得到目录列表失败，原因：参数错误：query.cabinet_id空");
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();

                //请求网盘系统(获得xml格式字符串)
                string strRequestXML = string.Format(RequestConfig.DMSCatalogGetList,
                    EncodeXmlValue(query.cabinet_id), EncodeXmlValue(query.pid), EncodeXmlValue(loginUserInfo.ID), EncodeXmlValue(loginUserInfo.Name), EncodeXmlValue(loginUserInfo.SessionID));
                // The argument order above must match the template's placeholders: {0} cabinet,
                // {1} parent ID, then user ID, name and session ID.
                string strResultXML = webs.DMSCatalogGetList(strRequestXML);

                #region 解析结果


                XmlDocument doc = XmlFun.newDoc(strResultXML);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    // The raw reply text is appended to the message so the caller can see what
                    // failed to parse.
                    ret.msg = "得到目录列表失败，原因：装载xml失败，" + strResultXML;
                    ret.data = null;
                    return ret;
                }

                string strErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // ErrCode is compared as text, so only the exact string "0" counts as success.
                if (strErrCode == "0") //成功
                {
                    List<CatalogInfo> list = new List<CatalogInfo>();

                    // A successful reply with no Catalog elements still returns SUCCESS, with an
                    // empty list rather than null.
                    XmlNodeList catalogNodeList = doc.SelectNodes("//Body/Catalog");
                    if (catalogNodeList != null)
                    {
                        foreach (XmlNode node in catalogNodeList)
                        {
                            XmlElement ele = node as XmlElement;
                            CatalogInfo item = new CatalogInfo();
                            // Every field is copied as a string, counts included; only Name comes
                            // from a child element, and the rest are attributes of Catalog.
                            item.ID = XmlFun.selectAttributValue(ele, "ID");
                            item.Name = XmlFun.selectNodeValue(ele, "Name");
                            item.ListType = XmlFun.selectAttributValue(ele, "ListType");
                            item.SubCount = XmlFun.selectAttributValue(ele, "SubCount");
                            item.FileCount = XmlFun.selectAttributValue(ele, "FileCount");
                            item.MasterID = XmlFun.selectAttributValue(ele, "MasterID");
                            item.MasterName = XmlFun.selectAttributValue(ele, "MasterName");
                            item.HasAce = XmlFun.selectAttributValue(ele, "HasAce");
                            item.Permit = XmlFun.selectAttributValue(ele, "Permit");
                            item.GlobalEdit = XmlFun.selectAttributValue(ele, "GlobalEdit");
                            item.Order = XmlFun.selectAttributValue(ele, "Order");
                            list.Add(item);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The server's ErrInfo text and its code are both put in the message, while
                    // the result code is always WEBSERVICE_UNKNOWN_ERROR.
                    ret.msg = "得到目录列表失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + strErrCode;
                    ret.data = null;
                }

                #endregion

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到目录列表失败，原因：DMSService.GetCatalogList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 设置目录属性
        /// </summary>
        /// <param name="cabinet_id">档案柜ID</param>
        /// <param name="catalog_id">目录ID</param>
        /// <param name="catalog_name">目录名称</param>
        /// <param name="masterid">负责人ID</param>
        /// <param name="mastername">负责人姓名</param>
        /// <param name="cata_create">创建时间</param>
        /// <param name="catalog_order">排序</param>
        /// <returns></returns>
        public Ret Catlogupdate(string cabinet_id, string catalog_id, string catalog_name, string masterid,string mastername,string cata_create,string catalog_order="")
        {
            Ret ret = new Ret();
            try
            {
                UserInfo loginUserInfo = UserSession.CurrentInfo.User; //当前用户
                // Ten values fill the template in this fixed order, and catalog_order is last at
                // {9}; its default "" leaves that value empty.
                string strRequestXML = string.Format
                    (RequestConfig.DMSCatUpdate,
                    EncodeXmlValue(cabinet_id), EncodeXmlValue(catalog_id), EncodeXmlValue(catalog_name), EncodeXmlValue(masterid), EncodeXmlValue(mastername), EncodeXmlValue(cata_create), EncodeXmlValue(loginUserInfo.ID), EncodeXmlValue(loginUserInfo.Name), EncodeXmlValue(loginUserInfo.SessionID), EncodeXmlValue(catalog_order));
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                string strResultXML = webs.DMSCatalogUpdate(strRequestXML);

                #region 解析结果


                XmlDocument doc = XmlFun.newDoc(strResultXML);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "设置目录属性失败，原因：装载xml失败，" + strResultXML;
                    ret.data = null;
                    return ret;
                }

                string strErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // A successful update returns no data, so callers must check code only.
                if (strErrCode == "0") //成功
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "设置目录属性失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + strErrCode;
                    ret.data = null;
                }
                #endregion
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置目录属性失败，原因：DMSService.Catlogupdate()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Escapes one value for placement inside the XML request text. Null stays null, so
        /// string.Format inserts nothing. Anything else is turned into a string with ToString and
        /// passed to SecurityElement.Escape, which replaces &lt;, &gt;, &amp;, " and ' with
        /// entities. For example, a name like R&amp;D becomes R&amp;amp;D and cannot break the
        /// request's element structure.
        /// </summary>
        private static string EncodeXmlValue(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
    }
}
