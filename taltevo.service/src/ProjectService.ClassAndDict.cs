/*
 * Reads data-class definitions from a web service and dictionary data from database tables, and
 * hands each result back as a Ret with code, msg and data filled in. Failures are caught inside
 * each method and turned into result codes, so callers never see a thrown exception. The
 * web-service methods build their argument string from a RequestConfig template plus the current
 * user's ID, name and session ID. They then check nErrCode and either parse the reply (XML or
 * JSON) or pass it through as a string. The database methods build a FluentData select and map
 * each row through the private Reader_ methods. GetDictItemList checks any caller-supplied sort
 * text with IsOrderByList before it is used.
 */
using FluentData;
using Newtonsoft.Json;
using taltevo.service.ZenvitiaWebS;
using taltevo.service.NetDiskWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace taltevo.service
{
    /// <summary>
    /// 项目管理空间服务
    /// </summary>
    public partial class ProjectService : DataService
    {

        /// <summary>
        /// 获取属性分类
        /// </summary>
        /// <param name="query">
        /// class_id，数据类标识。
        /// </param>
        /// <returns>
        /// 属性分类集>
        /// </returns>
        public Ret GetClassAttrs(dynamic query = null)
        {
            // Each path below sets code, msg and data before returning, and the catch covers
            // everything, including reading the current user from the session.
            Ret ret = new Ret();
            try
            {
                //当前用户
                UserInfo userInfo = UserSession.CurrentInfo.User;
                //analyze parameter
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据类的属性失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // query is dynamic, so class_id is resolved at run time; group_name is read only
                // when the argument string is built and is not checked here.
                if (string.IsNullOrEmpty(query.class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据类的属性失败，原因：参数错误：query.class_id空";
                    ret.data = null;
                    return ret;
                }
                //实例化网盘WS对象
                var wService = new taltevo.service.NetDiskWebS.NetDiskWebS();
                //创建查询参数
                string args = string.Format(RequestConfig.ClassGetAttrs, query.class_id, query.group_name, userInfo.ID, userInfo.Name, userInfo.SessionID);
                //调用WS接口
                taltevo.service.NetDiskWebS.COIResponse ws_ret = wService.ClassGetAttrs(args);
                // nErrCode 0 means the call succeeded; any other value becomes
                // WEBSERVICE_UNKNOWN_ERROR, with pszResult used as the error text.
                if (ws_ret.nErrCode == 0)
                {
                    //成功
                    if (!string.IsNullOrEmpty(ws_ret.pszResult))
                    {
                        // A null document is treated as unreadable XML, and the raw reply is
                        // copied into msg so it can be inspected.
                        var doc = XmlFun.newDoc(ws_ret.pszResult);
                        if (doc == null)
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = ("得到数据类的属性失败，原因：装载xml失败，" + ws_ret.pszResult);
                            ret.data = null;
                            return ret;
                        }
                        //分组
                        Dictionary<string, List<ClassAttrInfo>> groups = new Dictionary<string, List<ClassAttrInfo>>();
                        // This XPath matches Group elements that sit directly under a Body element
                        // at any depth in the reply.
                        System.Xml.XmlNodeList groupNodeList = doc.SelectNodes("//Body/Group");
                        foreach (System.Xml.XmlNode groupNode in groupNodeList)
                        {
                            System.Xml.XmlElement groupElement = groupNode as System.Xml.XmlElement;
                            string group_name = XmlFun.selectAttributValue(groupElement, "Name");
                            // Groups that share a Name are merged: if two Group elements are both
                            // named "Base", the Attr entries of the second are appended to the
                            // list started by the first.
                            if (!groups.ContainsKey(group_name))
                            {
                                groups.Add(group_name, new List<ClassAttrInfo>());
                            }
                            // Only Attr elements that are direct children of the group are read;
                            // nested ones are ignored.
                            var attrNodes = groupElement.SelectNodes("Attr");
                            foreach (System.Xml.XmlNode attrNode in attrNodes)
                            {
                                System.Xml.XmlElement attrElement = attrNode as System.Xml.XmlElement;
                                ClassAttrInfo attrInfo = new ClassAttrInfo();
                                // Each flag and size is kept as the raw attribute string, with no
                                // conversion, so callers must interpret values such as Size or
                                // Order themselves.
                                attrInfo.Name = XmlFun.selectAttributValue(attrElement, "Name");
                                attrInfo.Type = XmlFun.selectAttributValue(attrElement, "Type");
                                attrInfo.Size = XmlFun.selectAttributValue(attrElement, "Size");
                                attrInfo.NotEmpty = XmlFun.selectAttributValue(attrElement, "NotEmpty");
                                attrInfo.HasAce = XmlFun.selectAttributValue(attrElement, "HasAce");
                                attrInfo.CanShow = XmlFun.selectAttributValue(attrElement, "CanShow");
                                attrInfo.CanQuery = XmlFun.selectAttributValue(attrElement, "CanQuery");
                                attrInfo.ReadOnly = XmlFun.selectAttributValue(attrElement, "ReadOnly");
                                attrInfo.IsKey = XmlFun.selectAttributValue(attrElement, "IsKey");
                                attrInfo.IsFixed = XmlFun.selectAttributValue(attrElement, "IsFixed");
                                attrInfo.Order = XmlFun.selectAttributValue(attrElement, "Order");
                                attrInfo.DictName = XmlFun.selectAttributValue(attrElement, "DictName");
                                attrInfo.RelCls = XmlFun.selectAttributValue(attrElement, "RelCls");
                                attrInfo.Width = XmlFun.selectAttributValue(attrElement, "Width");
                                attrInfo.Height = XmlFun.selectAttributValue(attrElement, "Height");
                                // These four fields come from child element text rather than from
                                // attributes, unlike the fields above.
                                attrInfo.DispName = XmlFun.selectNodeValue(attrElement, "DispName");
                                attrInfo.DefValue = XmlFun.selectNodeValue(attrElement, "DefValue");
                                attrInfo.Desc = XmlFun.selectNodeValue(attrElement, "Desc");
                                attrInfo.ActionDef = XmlFun.selectNodeValue(attrElement, "ActionDef");
                                // Copying the group key onto each attribute keeps the group
                                // visible even after the lists are flattened.
                                attrInfo.GroupName = group_name;
                                groups[group_name].Add(attrInfo);
                            }
                        }
                        // A Group with no Attr children still appears in the dictionary, with an
                        // empty list.
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = groups;
                    }
                    else
                    {
                        // An empty reply counts as success and yields an empty dictionary, so
                        // callers get a non-null collection on this path.
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = new Dictionary<string, List<ClassAttrInfo>>();
                    }
                }
                else
                {
                    //失败原因
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The reply text is passed through unchanged as the failure reason.
                    ret.msg = "NetDiskWebS.ClassGetAttrs：" + ws_ret.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类的属性失败，原因：ProjectService.GetClassAttrs()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取字典信息
        /// </summary>
        /// <param name="id">字典ID可选</param>
        /// <param name="name">字典名称可选</param>
        /// <returns>
        /// 字典实例
        /// </returns>
        public Ret GetDictionaryInfo(string id, string name)
        {
            Ret ret = new Ret();
            try
            {
                // At least one key is required; when both are given, id wins and name is ignored.
                if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id,name未指定";
                    ret.data = null;
                    return ret;
                }
                var sql_builder = db.Select<SysDictInfo>("*").From("OI_SYS_DICT");
                if (!string.IsNullOrEmpty(id))
                {
                    // The values are bound as parameters rather than written into the SQL text.
                    sql_builder = sql_builder.Where("CN_G_ID=@id")
                         .Parameter("id", id, DataTypes.Object);
                }
                else
                {
                    sql_builder = sql_builder.Where("CN_S_NAME=@name")
                         .Parameter("name", name, DataTypes.Object);
                }
                // Reader_DictInfo maps the single matching row onto a SysDictInfo.
                SysDictInfo dictInfo = sql_builder.QuerySingle(Reader_DictInfo);
                ret.code = ResultCode.SUCCESS;
                ret.data = dictInfo;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                // Any exception raised while building or running the query is reported as
                // DB_SELECT_ERROR.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取字典属性失败(ProjectService：GetDictionaryInfo())" + ex.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 获取字典项目
        /// </summary>
        /// <param name="dic_id">字典ID</param>
        /// <returns></returns>
        public Ret GetDictItemList(string dic_id)
        {
            // An empty parent id selects only top-level items, and an empty order selects the
            // default sort.
            return GetDictItemList(dic_id, "", "");
        }

        /// <summary>
        /// 获取字典项目
        /// </summary>
        /// <param name="dic_id">字典ID</param>
        /// <returns></returns>
        public Ret GetDictItemList(string dic_id, string parent_item_id, string order = "")
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(dic_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：dic_id未指定";
                    ret.data = null;
                    return ret;
                }
                // Unlike the ids, the order text is placed into the ORDER BY clause as written, so
                // it has to pass IsOrderByList first. For example, "CN_N_ORDER desc,CN_S_NAME"
                // passes, but "CN_N_ORDER;x" is rejected with PARAM_ERROR.
                if (!string.IsNullOrEmpty(order) && !IsOrderByList(order))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：order格式错误";
                    ret.data = null;
                    return ret;
                }
                var sql_builder = db.Select<SysDictItemInfo>("*").From("OI_SYS_DICT_ITEM");
                sql_builder = sql_builder.Where("CN_G_DICT_ID=@dicid")
                     .Parameter("dicid", dic_id, DataTypes.Object);

                if (string.IsNullOrEmpty(parent_item_id))
                {
                    // Top-level items are those whose parent column is NULL or an empty string;
                    // both forms are accepted.
                    sql_builder = sql_builder.AndWhere("(CN_G_PARENT_ITEM_ID is null or CN_G_PARENT_ITEM_ID='')");
                }
                else
                {
                    // A non-empty parent id returns only the direct children of that item, one
                    // level down.
                    sql_builder = sql_builder.AndWhere("CN_G_PARENT_ITEM_ID=@parentid")
                         .Parameter("parentid", parent_item_id, DataTypes.Object);
                }
                List<SysDictItemInfo> dictInfos = null;
                // Only the exact empty string picks the default order. That order sorts on
                // CN_C_IS_DEFAULT descending, so rows with the higher flag value come first, then
                // by CN_N_ORDER ascending.
                if (order == "")
                {
                    dictInfos = sql_builder.OrderBy("CN_C_IS_DEFAULT desc,CN_N_ORDER").QueryMany(Reader_DictItemInfo);
                }
                else
                {
                    // The order text reaching this branch has already passed the format check
                    // above.
                    dictInfos = sql_builder.OrderBy(order).QueryMany(Reader_DictItemInfo);
                }
                ret.code = ResultCode.SUCCESS;
                ret.data = dictInfos;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取字典项目列表失败(SysAdminService.GetDictItemList())" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 异步返回：任务模板目录
        /// </summary>
        /// <returns>XML</returns>
        public Ret TaskTempCatalogGetList(string parent_item_id)
        {
            Ret ret = new Ret();
            try
            {
                //当前用户
                UserInfo userInfo = UserSession.CurrentInfo.User;
                //实例化WS对象
                var wService = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // The char '1' is formatted as the text "1" in the second template slot.
                string args = string.Format(RequestConfig.TaskTempCatalogGetList, parent_item_id, '1', userInfo.ID, userInfo.Name, userInfo.SessionID);
                taltevo.service.ZenvitiaWebS.COIResponse ws_ret = wService.TaskTempCatalogGetList(args);
                if (ws_ret.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The reply is returned as an unparsed string; callers parse it themselves.
                    ret.data = ws_ret.pszResult;
                }
                else
                {
                    //失败原因
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's own text becomes the failure message.
                    ret.msg = "ZenvitiaWebS.TaskTempCatalogGetList：" + ws_ret.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here, including failures of the web call itself, are reported as
                // DB_SELECT_ERROR.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到下级目录列表失败(TaskTemplateService.TaskTempCatalogGetList())" + ex.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// Splits on commas and requires every term to be an identifier of letters, digits and
        /// underscores that does not start with a digit, optionally followed by asc or desc, with
        /// any letter case. For example, "CN_N_ORDER DESC, CN_S_NAME" returns true. "t.CN_S_NAME",
        /// "CN_N_ORDER desc nulls" and "CN_N_ORDER," (whose empty last term has no identifier) all
        /// return false.
        /// </summary>
        private static bool IsOrderByList(string order)
        {
            foreach (string term in order.Split(','))
            {
                if (!Regex.IsMatch(term, @"^\s*[A-Za-z_][A-Za-z0-9_]*(\s+(asc|desc))?\s*$", RegexOptions.IgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// This is the per-row mapper passed to QuerySingle. It reads each OI_SYS_DICT column by
        /// name, so the select must return all of them. Type and level are read as 16-bit integers.
        /// </summary>
        private void Reader_DictInfo(SysDictInfo dictInfo, IDataReader row)
        {
            dictInfo.CN_G_ID = row.GetString("CN_G_ID");
            dictInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            dictInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            dictInfo.CN_N_TYPE = row.GetInt16("CN_N_TYPE");
            dictInfo.CN_C_ISSYS = row.GetString("CN_C_ISSYS");
            dictInfo.CN_S_GROUP = row.GetString("CN_S_GROUP");
            dictInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE");
            dictInfo.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY");
            dictInfo.CN_N_LVL = row.GetInt16("CN_N_LVL");
            dictInfo.CN_S_STATUS = row.GetString("CN_S_STATUS");
            dictInfo.CN_S_LVL_DESC = row.GetString("CN_S_LVL_DESC");
        }


        /// <summary>
        /// This is the per-row mapper passed to QueryMany for OI_SYS_DICT_ITEM. CN_N_ORDER is read
        /// as a 32-bit integer, while level is read as 16-bit, matching the column types it
        /// expects.
        /// </summary>
        private void Reader_DictItemInfo(SysDictItemInfo dictItemInfo, IDataReader row)
        {
            dictItemInfo.CN_G_ID = row.GetString("CN_G_ID");
            dictItemInfo.CN_G_DICT_ID = row.GetString("CN_G_DICT_ID");
            dictItemInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            dictItemInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            dictItemInfo.CN_N_ORDER = row.GetInt32("CN_N_ORDER");
            dictItemInfo.CN_S_IMG_URL = row.GetString("CN_S_IMG_URL");
            dictItemInfo.CN_S_CODE = row.GetString("CN_S_CODE");
            dictItemInfo.CN_S_VALUE = row.GetString("CN_S_VALUE");
            dictItemInfo.CN_C_HAS_SUB = row.GetString("CN_C_HAS_SUB");
            dictItemInfo.CN_G_PARENT_ITEM_ID = row.GetString("CN_G_PARENT_ITEM_ID");
            dictItemInfo.CN_N_LVL = row.GetInt16("CN_N_LVL");
            dictItemInfo.CN_C_IS_DEFAULT = row.GetString("CN_C_IS_DEFAULT");
        }


        /// <summary>
        ///  获取数据类信息
        /// </summary>
        /// <param name="class_id">数据类id</param>
        /// <returns></returns>
        public Ret GetClassInfo(string class_id)
        {
            // Works like GetClassAttrs, except that the reply is JSON and maps straight onto a
            // single ClassInfo.
            Ret ret = new Ret();
            try
            {
                //当前用户
                UserInfo userInfo = UserSession.CurrentInfo.User;

                //analyze parameter
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据类信息失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }

                //实例化网盘WS对象
                var wService = new taltevo.service.NetDiskWebS.NetDiskWebS();
                //创建查询参数
                string args = string.Format(RequestConfig.ClassGetInfo, class_id, '1', userInfo.ID, userInfo.Name, userInfo.SessionID);
                //调用WS接口
                taltevo.service.NetDiskWebS.COIResponse ws_ret = wService.ClassGetInfo(args);
                if (ws_ret.nErrCode == 0)
                {
                    //成功
                    ClassInfo classInfo = null;

                    // An empty reply still counts as success, but data is then null rather than an
                    // empty object, so callers must check for null.
                    if (!string.IsNullOrEmpty(ws_ret.pszResult))
                    {
                        // The JSON field names in the reply must match ClassInfo's members for
                        // Json.NET to fill them; fields without a match are left at their
                        // defaults.
                        classInfo = JsonConvert.DeserializeObject<ClassInfo>(ws_ret.pszResult);
                    }
                   
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = classInfo;
                }
                else
                {
                    //失败原因
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.ClassGetInfo：" + ws_ret.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from reading the session, from the web call or from deserializing are
                // all reported as UNKNOWN, with the exception message appended.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类信息失败，原因：ProjectService.GetClassInfo()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
