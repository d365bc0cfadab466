/*
 * Fetches the attribute definitions of a data class from the NetDiskWebS service and turns the XML
 * reply into a list of attribute groups wrapped in a Ret. GetClassAttrAll checks the query, builds
 * the request from the RequestConfig.ClassGetAttrs template with the caller's session details, and
 * calls ClassGetAttrs. It then walks each Group element and its Attr children into ClassAttrGroup
 * and ClassAttrInfo objects. Every outcome, including exceptions, is reported through Ret's code
 * and msg rather than thrown. EscapeXmlValue prepares the caller-supplied values before they go
 * into the request text.
 */
using FluentData;
using Newtonsoft.Json;
using taltevo.service.NetDiskWebS;
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// Expects a dynamic query carrying class_id and, optionally, group_name. Returns SUCCESS
        /// with a List of ClassAttrGroup, SUCCESS with empty data when the service returns no text,
        /// or an error code with a null data.
        /// </summary>
        public Ret GetClassAttrAll(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                // The user's ID, Name and SessionID fill the last three slots of the request
                // template. This is read before validation, so a failure here falls into the catch
                // below.
                UserInfo user = UserSession.CurrentInfo.User;

                //验证参数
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

                NetDiskWebS.NetDiskWebS sr = new NetDiskWebS.NetDiskWebS();
                // Both query values are escaped before formatting so they cannot break the request
                // XML. For example, a class_id of a<b goes in as a&lt;b. A null group_name stays
                // null, and string.Format writes it as an empty string.
                string request = string.Format(RequestConfig.ClassGetAttrs,
                    EscapeXmlValue(query.class_id),
                    EscapeXmlValue(query.group_name),
                    user.ID, user.Name, user.SessionID);
                COIResponse a = sr.ClassGetAttrs(request);

                // A zero nErrCode is the only case treated as a service success.
                if (a.nErrCode == 0)
                {
                    // An empty result still counts as success, but data is then an empty
                    // Dictionary rather than a group list.
                    if (!string.IsNullOrEmpty(a.pszResult))
                    {
                        XmlDocument xdoc = XmlFun.newDoc(a.pszResult);
                        // XmlFun.newDoc signals unloadable text by returning null. The raw reply
                        // is appended to the message to help diagnosis.
                        if (xdoc == null)
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "得到数据类的属性失败，原因：装载xml失败，" + a.pszResult;
                            ret.data = null;
                            return ret;
                        }
                        List<ClassAttrGroup> resultGroups = new List<ClassAttrGroup>();

                        //得到所有的分组节点
                        XmlNodeList groupList = xdoc.SelectNodes("//Body/Group");
                        // The // in the path matches Body at any depth. Groups are added in
                        // document order, and their Order attribute is copied as a string without
                        // any sorting.
                        foreach (XmlNode xn in groupList)
                        {
                            ClassAttrGroup group = new ClassAttrGroup();
                            XmlElement groupElement = xn as XmlElement;
                            group.Name = XmlFun.selectAttributValue(groupElement, "Name");//分组名
                            group.Order = XmlFun.selectAttributValue(groupElement, "Order");//顺序号
                            group.HasAce = XmlFun.selectAttributValue(groupElement, "HasAce");//布控？
                            group.BkColor = XmlFun.selectAttributValue(groupElement, "BkColor");//背景色
                            group.ImgFontStyle = XmlFun.selectAttributValue(groupElement, "ImgFontStyle");//图标颜色内容存放位置:0:不使用 1:使用图片在图片上 2:使用图片在图片下方 、图标颜色(BGR表示)、大小(范围是10～30)、字体(宋体)

                            // This list is created before the Attr loop, so a group with no Attr
                            // children still ends up with an empty list rather than null.
                            group.Attr = new List<ClassAttrInfo>();

                            //处理节点数据
                            XmlNodeList classAttrList = groupElement.SelectNodes("Attr");
                            // Only direct Attr children of this group are read, not nested ones.
                            foreach (XmlNode xn1 in classAttrList)
                            {
                                XmlElement classAttrElement = xn1 as XmlElement;
                                ClassAttrInfo classAttr = new ClassAttrInfo();
                                classAttr.Name = XmlFun.selectAttributValue(classAttrElement, "Name");//属性名
                                classAttr.Type = XmlFun.selectAttributValue(classAttrElement, "Type");
                                classAttr.Size = XmlFun.selectAttributValue(classAttrElement, "Size");//元数据支持：属性长度限制
                                classAttr.NotEmpty = XmlFun.selectAttributValue(classAttrElement, "NotEmpty");//元数据支持：是否必填项
                                classAttr.HasAce = XmlFun.selectAttributValue(classAttrElement, "HasAce");//布控？
                                classAttr.CanShow = XmlFun.selectAttributValue(classAttrElement, "CanShow");//属性是否显示
                                classAttr.CanQuery = XmlFun.selectAttributValue(classAttrElement, "CanQuery");//是否可以查询
                                classAttr.ReadOnly = XmlFun.selectAttributValue(classAttrElement, "ReadOnly");//只读属性？
                                classAttr.IsKey = XmlFun.selectAttributValue(classAttrElement, "IsKey");//主键标识，0表示非主键属性。=1是
                                classAttr.IsFixed = XmlFun.selectAttributValue(classAttrElement, "IsFixed");//属性值是否必须在元数据限制内
                                classAttr.Order = XmlFun.selectAttributValue(classAttrElement, "Order");
                                classAttr.DictName = XmlFun.selectAttributValue(classAttrElement, "DictName");//字典名
                                classAttr.RelCls = XmlFun.selectAttributValue(classAttrElement, "RelCls");//关联数据类英文名
                                classAttr.Width = XmlFun.selectAttributValue(classAttrElement, "Width");//此属性在客户端显示的列宽，客户端可以忽略
                                classAttr.Height = XmlFun.selectAttributValue(classAttrElement, "Height");//此属性在客户端显示的列高，客户端可以忽略
                                // These five values come from child element text, whereas the
                                // fields above come from attributes of the Attr element.
                                classAttr.DispName = XmlFun.selectNodeValue(classAttrElement, "DispName");//属性中文名
                                classAttr.DefValue = XmlFun.selectNodeValue(classAttrElement, "DefValue");//默认值
                                classAttr.Desc = XmlFun.selectNodeValue(classAttrElement, "Desc");//属性描述
                                classAttr.RefCondition = XmlFun.selectNodeValue(classAttrElement, "RefCondition");//关系属性引用条件
                                classAttr.ActionDef = XmlFun.selectNodeValue(classAttrElement, "ActionDef");//客户端直接展示的数据
                                // Gives each attribute its group name, so it still carries that
                                // grouping when used apart from its group.
                                classAttr.GroupName = group.Name;//冗余一下
                                group.Attr.Add(classAttr);
                            }
                            resultGroups.Add(group);
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = resultGroups;
                    }
                    else
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = new Dictionary<string, List<ClassAttrInfo>>();
                    }
                }
                else
                {
                    // For a nonzero error code, pszResult is treated as the service's error text
                    // and passed through in msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.ClassGetAttrs：" + a.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the session, the service call or the XML handling becomes
                // UNKNOWN, with the exception message appended to msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类的属性失败，原因：ProjectService.GetClassAttrAll()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Null passes through unchanged. Any other value is converted to a string and its XML
        /// special characters are replaced with entities.
        /// </summary>
        private static string EscapeXmlValue(object value)
        {
            if (value == null)
            {
                return null;
            }
            return SecurityElement.Escape(Convert.ToString(value));
        }
    }
}
