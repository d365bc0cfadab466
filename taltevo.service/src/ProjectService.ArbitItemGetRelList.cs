/*
 * Queries the ZenvitiaWebS gateway for a page of arbitration items related to the logged-in user
 * and turns the XML reply into a ResultInfo of paging fields plus ArbitItemGetList rows. Every
 * caller-supplied query member passes through EscapeArbitXmlValue before it is formatted into the
 * Arbit_Item_GetRelList request template alongside the user's ID, name and session ID. A zero
 * error code with an empty reply is a success with null data. A non-zero code returns the gateway
 * text, and exceptions become UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FluentData;
using taltevo.service.ZenvitiaWebS;

namespace taltevo.service {
    public partial class ProjectService {

        public Ret ArbitItemGetRelList(dynamic query) {
            Ret ret = new Ret();
            try {
                // Only a null query object is rejected; its members are not checked here.
                if (query == null) {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitItemGetRelList参数：query为空";
                    ret.data = null;
                    return ret;
                }
                UserInfo loginuser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS gw = new ZenvitiaWebS.ZenvitiaWebS();
                // The fifteen arguments fill the template's placeholders by position: nine query
                // members, the literal "0", the user's ID, name and session ID, then itemName and
                // isArbitrated. Reordering them changes which value lands in which request field.
                string strIn = string.Format(RequestConfig.Arbit_Item_GetRelList,
                     EscapeArbitXmlValue(query.session), EscapeArbitXmlValue(query.page), EscapeArbitXmlValue(query.arbittype),
                     EscapeArbitXmlValue(query.priid), EscapeArbitXmlValue(query.state), EscapeArbitXmlValue(query.arbitorgid),
                     EscapeArbitXmlValue(query.creator), EscapeArbitXmlValue(query.order), EscapeArbitXmlValue(query.psize),
                    "0", loginuser.ID, loginuser.Name, loginuser.SessionID,
                    EscapeArbitXmlValue(query.itemName), EscapeArbitXmlValue(query.isArbitrated)
                    );
                ZenvitiaWebS.COIResponse res = gw.ArbitItemGetRelList(strIn);
                //解析结果
                if (res.nErrCode == 0) {
                    // An empty reply counts as success with null data, which differs from a
                    // ResultInfo whose Body list is empty.
                    if (!string.IsNullOrEmpty(res.pszResult)) {
                        XmlDocument xmlDoc = XmlFun.newDoc(res.pszResult);

                        ResultInfo result = new ResultInfo();
                        // Paging fields are looked up with document-wide // paths, so their
                        // position in the reply does not matter.
                        result.Records = XmlFun.selectNodeValue(xmlDoc, "//Records");
                        result.TotalPages = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
                        result.CurPage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
                        result.PageSize = XmlFun.selectNodeValue(xmlDoc, "//PageSize");
                        result.SessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");
                        result.Body = new List<ArbitItemGetList>();

                        // Each ArbitItem under Body/ArbitItemList yields one row, in reply order;
                        // with none, Body stays an empty list.
                        XmlNodeList itemNodes = xmlDoc.SelectNodes("//Body/ArbitItemList/ArbitItem ");
                        if (itemNodes != null) {
                            foreach (XmlNode itemNode in itemNodes) {
                                XmlElement itemNodeXML = itemNode as XmlElement;
                                ArbitItemGetList item = new ArbitItemGetList();
                                item.ID = XmlFun.selectAttributValue(itemNodeXML, "ID");
                                item.ItemType = XmlFun.selectAttributValue(itemNodeXML, "ItemType");
                                item.ItemID = XmlFun.selectAttributValue(itemNodeXML, "ItemID");
                                item.PrjID = XmlFun.selectAttributValue(itemNodeXML, "PrjID");
                                item.Creator = XmlFun.selectAttributValue(itemNodeXML, "Creator");
                                item.CreatorName = XmlFun.selectAttributValue(itemNodeXML, "CreatorName");
                                item.CreateTime = XmlFun.selectAttributValue(itemNodeXML, "CreateTime");
                                item.ArbitOrgID = XmlFun.selectAttributValue(itemNodeXML, "ArbitOrgID");
                                item.State = XmlFun.selectAttributValue(itemNodeXML, "State");
                                item.Arbitrator = XmlFun.selectAttributValue(itemNodeXML, "Arbitrator");
                                item.ArbitratorName = XmlFun.selectAttributValue(itemNodeXML, "ArbitratorName");
                                item.ArbitrateTime = XmlFun.selectAttributValue(itemNodeXML, "ArbitrateTime");
                                item.ItemCode = XmlFun.selectAttributValue(itemNodeXML, "ItemCode");
                                item.ArbitOrgName = XmlFun.selectNodeValue(itemNodeXML, "ArbitOrgName");
                                item.ItemName = XmlFun.selectNodeValue(itemNodeXML, "ItemName");
                                item.PrjName = XmlFun.selectNodeValue(itemNodeXML, "PrjName");
                                // Here RelPerson is taken as the element's value and is not split
                                // into User entries as ArbitItemGetInfo does.
                                item.RelPerson = XmlFun.selectNodeValue(itemNodeXML, "RelPerson");
                                item.Result = XmlFun.selectNodeValue(itemNodeXML, "Result");
                                result.Body.Add(item);
                            }
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = result;
                    }
                    else {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                    }
                }
                else {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ArbitItemGetRelList：" + res.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception e) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到相关仲裁的列表失败(projectService.ArbitItemGetRelList)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Converts any value to a string, with null becoming empty, then replaces &lt;, &gt;,
        /// &amp;, " and ' with XML entities, so "a&lt;b" is sent as "a&amp;lt;b" and stays text
        /// inside the request XML.
        /// </summary>
        private static string EscapeArbitXmlValue(object value) {
            return SecurityElement.Escape(Convert.ToString(value));
        }
    }
}
