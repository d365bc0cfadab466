/*
 * Fetches one arbitration item from the ZenvitiaWebS gateway and maps its XML answer into an
 * ArbitItemInfo. The id is brace-wrapped and XML-escaped, then placed with the user's ID, name and
 * session ID into the Arbit_Item_GetInfo request template. A zero nErrCode leads to parsing, and
 * any other code returns the gateway's text as the message. Empty ids give PARAM_ERROR, and any
 * exception, including one from a missing ArbitItem element, ends as UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FluentData;
using taltevo.service.ZenvitiaWebS;

namespace taltevo.service {
    public partial class ProjectService {

        public Ret ArbitItemGetInfo(string itemid) {
            Ret ret = new Ret();
            try {
                if (string.IsNullOrEmpty(itemid)) {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitItemGetInfo参数：itemid为空";
                    ret.data = null;
                    return ret;
                }
                UserInfo loginuser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS gw = new ZenvitiaWebS.ZenvitiaWebS();
                // Braces are added only when the id has neither; for example "abc" becomes
                // "{abc}", while "{abc" or "abc}" pass through unchanged.
                if (!itemid.StartsWith("{") && !itemid.EndsWith("}"))
                {
                    itemid = "{" + itemid + "}";
                }
                // The argument order must match the placeholders of Arbit_Item_GetInfo: the
                // escaped id, the literal "0", then the user ID, name and session ID. Only the id
                // is escaped in this call.
                string strIn = string.Format(RequestConfig.Arbit_Item_GetInfo,
                    EscapeArbitXmlValue(itemid), "0", loginuser.ID, loginuser.Name, loginuser.SessionID);
                ZenvitiaWebS.COIResponse res = gw.ArbitItemGetInfo(strIn);
                //解析结果
                if (res.nErrCode == 0) {
                    XmlDocument xmlDoc = XmlFun.newDoc(res.pszResult);
                    // A null document from XmlFun.newDoc is reported as UNKNOWN with an
                    // empty-information message rather than as success.
                    if (xmlDoc == null) {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "仲裁信息为空";
                        ret.data = null;
                        return ret;
                    }
                    //解析结果
                    ArbitItemInfo itemResult = new ArbitItemInfo();
                    // If no ArbitItem element is found, itemNode is null; the SelectNodes call
                    // below then throws at the latest, and the catch reports UNKNOWN.
                    XmlElement itemNode = xmlDoc.SelectSingleNode("//ArbitItem ") as XmlElement;
                    //仲裁状态信息
                    itemResult.ID = XmlFun.selectAttributValue(itemNode, "ID");
                    itemResult.ItemType = XmlFun.selectAttributValue(itemNode, "ItemType");
                    itemResult.ItemID = XmlFun.selectAttributValue(itemNode, "ItemID");
                    itemResult.PrjID = XmlFun.selectAttributValue(itemNode, "PrjID");
                    itemResult.Creator = XmlFun.selectAttributValue(itemNode, "Creator");
                    itemResult.CreatorName = XmlFun.selectAttributValue(itemNode, "CreatorName");
                    itemResult.CreateTime = XmlFun.selectAttributValue(itemNode, "CreateTime");
                    itemResult.ArbitOrgID = XmlFun.selectAttributValue(itemNode, "ArbitOrgID");
                    itemResult.State = XmlFun.selectAttributValue(itemNode, "State");
                    itemResult.IsArbitrator = XmlFun.selectAttributValue(itemNode, "IsArbitrator");
                    itemResult.Arbitrator = XmlFun.selectAttributValue(itemNode, "Arbitrator");
                    itemResult.ArbitratorName = XmlFun.selectAttributValue(itemNode, "ArbitratorName");
                    itemResult.ArbitrateTime = XmlFun.selectAttributValue(itemNode, "ArbitrateTime");
                    itemResult.ItemCode = XmlFun.selectAttributValue(itemNode, "ItemCode");
                    itemResult.ArbitOrgName = XmlFun.selectNodeValue(itemNode, "ArbitOrgName");
                    itemResult.ItemName = XmlFun.selectNodeValue(itemNode, "ItemName");
                    itemResult.PrjName = XmlFun.selectNodeValue(itemNode, "PrjName");
                    itemResult.Result = XmlFun.selectNodeValue(itemNode, "Result");
                    //相关人员信息
                    itemResult.RelPerson = new List<ArbitItemGetListRelPerson>();
                    // Each RelPerson/User child becomes one entry, with its Login attribute stored
                    // as ID and its Name attribute as Name; with no such children the list stays
                    // empty, not null.
                    XmlNodeList relPersonNodeList = itemNode.SelectNodes("RelPerson/User");
                    if (relPersonNodeList != null) {
                        foreach (XmlNode relPersonNode in relPersonNodeList) {
                            ArbitItemGetListRelPerson relPerson = new ArbitItemGetListRelPerson();
                            XmlElement relPersonNodeXML = relPersonNode as XmlElement;
                            relPerson.ID = XmlFun.selectAttributValue(relPersonNodeXML, "Login");
                            relPerson.Name = XmlFun.selectAttributValue(relPersonNodeXML, "Name");
                            itemResult.RelPerson.Add(relPerson);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = itemResult;
                }
                else {
                    // A non-zero error code puts the gateway's pszResult text into the message
                    // without parsing it.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Arbit_Item_GetInfo：" + res.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception e) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到仲裁信息失败(projectService.ArbitItemGetInfo)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
