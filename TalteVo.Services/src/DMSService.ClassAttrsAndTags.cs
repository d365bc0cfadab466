/*
 * Wraps three calls to a remote NetDisk web service on behalf of the current session user: reading
 * a data class's attribute definitions, listing a cabinet's tags, and adding a tag. Each public
 * method checks its input, fills an XML request from a RequestConfig template with XML-escaped
 * arguments plus the user's ID, name and session ID, and sends it through a new NetDiskWebS
 * client. It then turns the reply into a Ret whose code, msg and data describe the outcome.
 * Exceptions are caught and reported through Ret rather than thrown, and EscapeXml escapes values
 * before they enter the templates.
 */
using System;
using System.Collections.Generic;
using TalteVo.Services.NetDiskWebS;
using System.Xml;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// 备注：文档服务层类，对应于WebService接口定义
    /// </summary>
    public partial class DMSService : TalteVo.Core.DataService<CabinetInfo>
    {
        /// <summary>
        /// 得到数据类的属性
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetClassAttrs(dynamic query = null)
        {
            // Every exit path below sets all three of code, msg and data, so a caller can read
            // them uniformly.
            Ret ret = new Ret();
            try
            {
                //当前会话用户
                var user = UserSession.CurrentInfo.User;
                //参数校验
                {
                    // Members of the dynamic query are resolved at run time, and any exception
                    // raised while reading them is reported by the catch at the end as UNKNOWN.
                    if (query == null)
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "得到数据类的属性失败，原因：参数错误：query空";
                        ret.data = null;
                        return ret;
                    }
                    if (string.IsNullOrEmpty(query.class_id))
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "得到数据类的属性失败，原因：参数错误：query.class_id空";
                        ret.data = null;
                        return ret;
                    }
                }
                TalteVo.Services.NetDiskWebS.NetDiskWebS wc = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                // The (object) casts make EscapeXml bind at compile time and return string rather
                // than dynamic. group_name is not checked; a null value escapes to null, which
                // string.Format writes as an empty string. The fixed "0" fills the template's
                // third slot.
                string xmlRequest = string.Format(
                    RequestConfig.ClassGetAttrs,
                    EscapeXml((object)query.class_id),
                    EscapeXml((object)query.group_name),
                    "0",
                    user.ID,
                    user.Name,
                    user.SessionID
                );
                // This call reports its status in nErrCode and its payload in pszResult; on
                // failure pszResult is used as the error text.
                var res = wc.ClassGetAttrs(xmlRequest);
                if (res.nErrCode == 0)
                {
                    // A zero error code with an empty result counts as success and returns an
                    // empty dictionary instead of trying to parse anything.
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        // A null document means the reply could not be loaded as XML, which leads
                        // to XML_LOAD_ERROR with the raw reply attached.
                        var doc = TalteVo.Core.XmlFun.newDoc(res.pszResult);
                        if (doc != null)
                        {
                            // Keyed by each Group's Name attribute. Two Group elements with the
                            // same name share one list, so their Attr entries merge in document
                            // order, e.g. two "Base" groups with 2 and 3 attributes give one
                            // "Base" list of 5.
                            var attrs = new Dictionary<string, List<AttrInfo>>();
                            // The leading "//" matches Group elements under any Body element
                            // anywhere in the reply.
                            var list = doc.SelectNodes("//Body/Group");
                            foreach (XmlNode o in list)
                            {
                                var ele = o as XmlElement;
                                var elem_name = TalteVo.Core.XmlFun.selectAttributValue(ele, "Name");
                                if (!attrs.ContainsKey(elem_name))
                                {
                                    attrs.Add(elem_name, new List<AttrInfo>());
                                }
                                var nodeList = ele.SelectNodes("Attr");
                                foreach (XmlNode node in nodeList)
                                {
                                    var item = node as XmlElement;
                                    AttrInfo attrInfo = new AttrInfo();
                                    // Values are copied as raw strings with no parsing, so Size
                                    // "50" or NotEmpty "1" stay text for the caller to interpret.
                                    attrInfo.Name = TalteVo.Core.XmlFun.selectAttributValue(item, "Name");
                                    attrInfo.Type = TalteVo.Core.XmlFun.selectAttributValue(item, "Type");
                                    attrInfo.Size = TalteVo.Core.XmlFun.selectAttributValue(item, "Size");
                                    attrInfo.NotEmpty = TalteVo.Core.XmlFun.selectAttributValue(item, "NotEmpty");
                                    attrInfo.HasAce = TalteVo.Core.XmlFun.selectAttributValue(item, "HasAce");
                                    attrInfo.CanShow = TalteVo.Core.XmlFun.selectAttributValue(item, "CanShow");
                                    attrInfo.CanQuery = TalteVo.Core.XmlFun.selectAttributValue(item, "CanQuery");
                                    attrInfo.ReadOnly = TalteVo.Core.XmlFun.selectAttributValue(item, "ReadOnly");
                                    attrInfo.IsKey = TalteVo.Core.XmlFun.selectAttributValue(item, "IsKey");
                                    attrInfo.IsFixed = TalteVo.Core.XmlFun.selectAttributValue(item, "IsFixed");
                                    attrInfo.Order = TalteVo.Core.XmlFun.selectAttributValue(item, "Order");
                                    attrInfo.DictName = TalteVo.Core.XmlFun.selectAttributValue(item, "DictName");
                                    attrInfo.RelCls = TalteVo.Core.XmlFun.selectAttributValue(item, "RelCls");
                                    attrInfo.Width = TalteVo.Core.XmlFun.selectAttributValue(item, "Width");
                                    attrInfo.Height = TalteVo.Core.XmlFun.selectAttributValue(item, "Height");
                                    // These four are read with selectNodeValue rather than
                                    // selectAttributValue, so they come from the element's content
                                    // rather than its attributes.
                                    attrInfo.DispName = TalteVo.Core.XmlFun.selectNodeValue(item, "DispName");
                                    attrInfo.DefValue = TalteVo.Core.XmlFun.selectNodeValue(item, "DefValue");
                                    attrInfo.Desc = TalteVo.Core.XmlFun.selectNodeValue(item, "Desc");
                                    attrInfo.ActionDef = TalteVo.Core.XmlFun.selectNodeValue(item, "ActionDef");
                                    // The group name is repeated on each AttrInfo so an item still
                                    // knows its group if the lists are later flattened.
                                    attrInfo.GroupName = elem_name;
                                    attrs[elem_name].Add(attrInfo);
                                }
                            }

                            ret.code = ResultCode.SUCCESS;
                            ret.msg = "";
                            ret.data = attrs;
                        }
                        else
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "得到数据类的属性失败，原因：装载xml失败，" + res.pszResult;
                            ret.data = null;	
                        }
                    }
                    else
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = new Dictionary<string, List<AttrInfo>>();
                    }
                }
                else
                {
                    // Every nonzero code maps to the same result code; the service's own code
                    // survives only inside msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到数据类的属性失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch(Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类的属性失败，原因：DMSService.GetClassAttrs()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Unlike GetClassAttrs, this service call returns a raw XML string that carries its own
        /// ErrCode and ErrInfo, so the reply is loaded before the status is known.
        /// </summary>
        public Ret GetTagList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                {
                    if (query == null)
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "得到标签列表失败，原因：参数错误：query空";
                        ret.data = null;
                        return ret;
                    }
                    if (string.IsNullOrEmpty(query.cabinet_id))
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "得到标签列表失败，原因：参数错误：query.cabinet_id空";
                        ret.data = null;
                        return ret;
                    }
                }
                TalteVo.Services.NetDiskWebS.NetDiskWebS wc = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string xmlRequest = string.Format(
                    RequestConfig.DMSTagGetList,
                    EscapeXml((object)query.cabinet_id),
                    user.ID,
                    user.Name,
                    user.SessionID
                );
                var res = wc.DMSTagGetList(xmlRequest);
                var doc = TalteVo.Core.XmlFun.newDoc(res);
                // A reply that is not well-formed XML is reported as XML_LOAD_ERROR, without any
                // look at an error code.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到标签列表失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                var err = TalteVo.Core.XmlFun.selectNodeValue(doc,"//ErrCode");
                // Only the exact text "0" counts as success; any other value, including an absent
                // ErrCode, takes the error branch.
                if (err == "0")
                {
                    List<TagInfo> tags = new List<TagInfo>();
                    var list = doc.SelectNodes("//Body/Tag");
                    if (list != null)
                    {
                        foreach (XmlNode o in list)
                        {
                            var ele = o as XmlElement;
                            TagInfo tag = new TagInfo();
                            tag.Name = TalteVo.Core.XmlFun.selectAttributValue(ele, "Name");
                            tag.Group = TalteVo.Core.XmlFun.selectAttributValue(ele, "Group");
                            // FileCount is kept as the reply's string, not converted to a number.
                            tag.FileCount = TalteVo.Core.XmlFun.selectAttributValue(ele, "FileCount");
                            tags.Add(tag);
                        }
                    }
                    // A reply with no Tag elements still succeeds, with an empty list as data.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = tags;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到标签列表失败，原因：" + TalteVo.Core.XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err;
                    ret.data = null;
                }
            }
            catch(Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到标签列表失败，原因：DMSService.GetTagList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Takes plain strings instead of a dynamic query. Only cab_id and tag are required; gro
        /// may be null or empty and then becomes an empty value in the request.
        /// </summary>
        public Ret AddTaglabel(string cab_id, string tag, string gro)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                {
                    if (string.IsNullOrEmpty(cab_id))
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "添加标签失败，原因：文档柜ID为空";
                        ret.data = null;
                        return ret;
                    }
                    if (string.IsNullOrEmpty(tag))
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "添加标签失败，原因：标签名称为空";
                        ret.data = null;
                        return ret;
                    }
                }
                // The argument order follows the DMSTagAdd template's slots: gro fills the slot
                // after the session ID, not the one next to tag.
                var xmlRequest = string.Format(
                    RequestConfig.DMSTagAdd,
                    EscapeXml(cab_id),
                    EscapeXml(tag),
                    user.ID,
                    user.Name,
                    user.SessionID,
                    EscapeXml(gro)
                );
                TalteVo.Services.NetDiskWebS.NetDiskWebS wc = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                var res = wc.DMSTagAdd(xmlRequest);
                var doc = TalteVo.Core.XmlFun.newDoc(res);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "添加标签失败，原因：装载xml失败，" + res;
                    ret.data = null;
                    return ret;
                }
                var err = TalteVo.Core.XmlFun.selectNodeValue(doc, "//ErrCode");
                // Success carries no data; the caller only learns that the tag was added.
                if (err.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "添加标签失败，原因：" + TalteVo.Core.XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other two methods, an exception here is reported as
                // WEBSERVICE_UNKNOWN_ERROR, so by code alone a caller cannot tell it from an error
                // returned by the service.
                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = "添加标签失败，原因：DMSService.AddTaglabel()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Converts the value to text and replaces the XML special characters with entities, e.g.
        /// "R&amp;D &lt;x&gt;" becomes "R&amp;amp;D &amp;lt;x&amp;gt;", so user input cannot change
        /// the structure of the request template. Null passes through as null.
        /// </summary>
        private static string EscapeXml(object value)
        {
            return value == null ? null : System.Security.SecurityElement.Escape(value.ToString());
        }
    }
}
