/*
 * Fetches the attribute definitions of one data class for the current user and returns them
 * grouped. The method checks the query, formats a request from the RequestConfig.ClassGetAttrs
 * template and the session user, and sends it through the NetDiskWebS service. It then parses the
 * returned XML into a list of AttrGroup, each holding its AttrInfo children. Every outcome,
 * including exceptions, comes back as a Ret with a ResultCode and message rather than being
 * thrown.
 */
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Xml;
namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 得到数据类的属性,新接口
        /// </summary>
        /// <param name="query">
        /// 必需，
        /// {
        ///     class_id:数据类标识,必需
        /// }
        /// </param>
        /// <returns></returns>
        public Ret GetClassAttrAll(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                // The user is read before any validation, so a missing session fails here and ends
                // in the UNKNOWN branch of the catch below.
                UserInfo u = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到数据类的属性失败，原因：参数错误：query空";
                    r.data = null;
                    return r;
                }
                // Only class_id is checked; group_name goes into the request as given.
                if (string.IsNullOrEmpty(query.class_id))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "得到数据类的属性失败，原因：参数错误：query.class_id空";
                    r.data = null;
                    return r;
                }
                NetDiskWebS.NetDiskWebS netsrv = new NetDiskWebS.NetDiskWebS();
                // The placeholder order follows the argument order: class id, group name, a
                // literal "0", then the user's ID, name and session ID.
                string json = string.Format(RequestConfig.ClassGetAttrs, query.class_id, query.group_name, "0", u.ID, u.Name, u.SessionID);
                COIResponse rs = netsrv.ClassGetAttrs(json);
                // Any non-zero nErrCode is treated as a service failure, and pszResult is then
                // used as the error text.
                if (rs.nErrCode == 0)
                {
                    // A successful call with an empty result is still a success, handled in the
                    // else branch below.
                    if (!string.IsNullOrEmpty(rs.pszResult))
                    {
                        // A null document means the text could not be loaded, and the raw text is
                        // put in the message so it can be inspected.
                        XmlDocument xmlDoc = XmlFun.newDoc(rs.pszResult);
                        if (xmlDoc == null)
                        {
                            r.code = ResultCode.XML_LOAD_ERROR;
                            r.msg = "得到数据类的属性失败，原因：装载xml失败，" + rs.pszResult;
                            r.data = null;
                            return r;
                        }
                        List<AttrGroup> list = new List<AttrGroup>();
                        // The XPath //Body/Group matches Group elements that are direct children
                        // of a Body element at any depth. The groups are added to the list in
                        // document order.
                        XmlNodeList itemNodes = xmlDoc.SelectNodes("//Body/Group");
                        foreach (XmlNode identifyNode in itemNodes)
                        {
                            AttrGroup m = new AttrGroup();
                            XmlElement identifyEle = identifyNode as XmlElement;
                            m.Name = XmlFun.selectAttributValue(identifyEle, "Name");
                            m.Order = XmlFun.selectAttributValue(identifyEle, "Order");
                            m.HasAce = XmlFun.selectAttributValue(identifyEle, "HasAce");
                            m.BkColor = XmlFun.selectAttributValue(identifyEle, "BkColor");
                            m.ImgFontStyle = XmlFun.selectAttributValue(identifyEle, "ImgFontStyle");
                            m.Attr = new List<AttrInfo>();
                            // The relative path "Attr" selects only the direct Attr children of
                            // this group, so nested elements are not collected.
                            XmlNodeList ieetList = identifyEle.SelectNodes("Attr");
                            foreach (XmlNode ieetNode in ieetList)
                            {
                                XmlElement ieetEle = ieetNode as XmlElement;
                                AttrInfo i = new AttrInfo();
                                // All values are kept as strings as returned by the helper, so
                                // flags such as NotEmpty or IsKey are not converted to bool here.
                                i.Name = XmlFun.selectAttributValue(ieetEle, "Name");
                                i.Type = XmlFun.selectAttributValue(ieetEle, "Type");
                                i.Size = XmlFun.selectAttributValue(ieetEle, "Size");
                                i.NotEmpty = XmlFun.selectAttributValue(ieetEle, "NotEmpty");
                                i.HasAce = XmlFun.selectAttributValue(ieetEle, "HasAce");
                                i.CanShow = XmlFun.selectAttributValue(ieetEle, "CanShow");
                                i.CanQuery = XmlFun.selectAttributValue(ieetEle, "CanQuery");
                                i.ReadOnly = XmlFun.selectAttributValue(ieetEle, "ReadOnly");
                                i.IsKey = XmlFun.selectAttributValue(ieetEle, "IsKey");
                                i.IsFixed = XmlFun.selectAttributValue(ieetEle, "IsFixed");
                                i.Order = XmlFun.selectAttributValue(ieetEle, "Order");
                                i.DictName = XmlFun.selectAttributValue(ieetEle, "DictName");
                                i.RelCls = XmlFun.selectAttributValue(ieetEle, "RelCls");
                                i.Width = XmlFun.selectAttributValue(ieetEle, "Width");
                                i.Height = XmlFun.selectAttributValue(ieetEle, "Height");
                                // These five values are read with selectNodeValue, while the
                                // fields above use selectAttributValue.
                                i.DispName = XmlFun.selectNodeValue(ieetEle, "DispName");
                                i.DefValue = XmlFun.selectNodeValue(ieetEle, "DefValue");
                                i.Desc = XmlFun.selectNodeValue(ieetEle, "Desc");
                                i.RefCondition = XmlFun.selectNodeValue(ieetEle, "RefCondition");
                                i.ActionDef = XmlFun.selectNodeValue(ieetEle, "ActionDef");
                                // Copying the group name onto each attribute lets an AttrInfo keep
                                // its group if it is later used outside its AttrGroup.
                                i.GroupName = m.Name;
                                m.Attr.Add(i);
                            }
                            list.Add(m);
                        }
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = list;
                    }
                    else
                    {
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        // In this case data is an empty Dictionary<string, List<AttrInfo>> rather
                        // than a List<AttrGroup>, so callers see a different type than in the
                        // parsed case.
                        r.data = new Dictionary<string, List<AttrInfo>>();
                    }
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "得到数据类的属性失败，原因：" + rs.pszResult + "，错误码：" + rs.nErrCode;
                    r.data = null;
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from the service call or the dynamic member access,
                // becomes UNKNOWN, and only its message is kept.
                r.code = ResultCode.UNKNOWN;
                r.msg = "得到数据类的属性失败，原因：DMSService.GetClassAttrAll()异常，" + e.Message;
                r.data = null;
            }
            return r;
        }
    }
}
