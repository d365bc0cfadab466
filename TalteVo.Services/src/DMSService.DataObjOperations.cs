/*
 * Wraps data-object operations of the NetDiskWebS web service, plus per-class maintenance tables
 * reached through the inherited db, into methods that each return a Ret with code, msg and data.
 * Web-service methods fill a RequestConfig XML template with caller values passed through
 * EscapeXmlValue and with the session user's ID, name and session ID, then call the matching
 * client method. They read the COIResponse: nErrCode 0 means success and pszResult is
 * deserialized, parsed as XML or returned raw. The maintenance methods work on one row per object
 * in table TN_{class_id}_MAINTENANCE. AddDataObjMaintain creates the row, DataObjNext creates it
 * if missing and then hands it forward, and DataObjPrev hands it back one step. Every body sits in
 * a try, so exceptions come back as ResultCode.UNKNOWN with the exception message.
 */
using FluentData;
using Newtonsoft.Json;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using System;
using System.Collections.Generic;
using System.Security;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region 数据对象操作

        /// <summary>
        /// 得到数据对象属性
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <returns></returns>
        public Ret GetClassAttr(string class_id, string data_id)
        {
            // Reads one data object's attributes and returns them as an AttrObjRetInfo. Any
            // attribute named G_FLASH_FILE_ID also gets its Swfurl filled in. On a service error
            // the code is the service's own nErrCode as text, not WEBSERVICE_UNKNOWN_ERROR as most
            // methods here use.
            Ret ret = new Ret();
            try
            {
                // The session user is read inside the try, so a failure reading it ends in the
                // catch below as UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;
                if (!string.IsNullOrEmpty(data_id))
                {
                    // Braces are added only when the id has neither an opening nor a closing
                    // brace. "ABC" becomes "{ABC}", "{ABC}" is kept as is, and "{ABC" also passes
                    // unchanged. A null or empty id skips the check and goes into the request as
                    // is.
                    if (!data_id.StartsWith("{") && !data_id.EndsWith("}"))
                    {
                        data_id = "{" + data_id + "}";
                    }
                }
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // Template slots are filled in order: class id, data id, an empty string, "1",
                // "1", then the user's ID, name and session ID.
                string xmlData = string.Format(RequestConfig.DataObjGetInfo, EscapeXmlValue(class_id), EscapeXmlValue(data_id), "", "1", "1", user.ID, user.Name, user.SessionID);
                // nErrCode 0 means success, and pszResult then holds a JSON body. On any other
                // code, pszResult holds the error text used in the message below.
                COIResponse wsRet = client.DataObjGetInfo(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    // If the service succeeds with an empty body, a default-constructed
                    // AttrObjRetInfo is returned, so data is never null on success.
                    AttrObjRetInfo data = new AttrObjRetInfo();
                    if (!string.IsNullOrEmpty(wsRet.pszResult))
                    {
                        data = JsonConvert.DeserializeObject<AttrObjRetInfo>(wsRet.pszResult);
                        foreach (AttrObjAttrInfo item in data.ObjAttr)
                        {
                            // The name match is exact and case-sensitive.
                            if (item.Name == "G_FLASH_FILE_ID")
                            {
                                // A new FileService is created, and GetServerInfo("") is queried,
                                // once for every matching attribute. The stored value is wrapped
                                // in braces before SwfFileUrl builds the link.
                                FileService fileService = new FileService();

                                item.Swfurl = fileService.SwfFileUrl(fileService.GetServerInfo("").data, "{" + item.Value + "}");
                            }
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                }
                else
                {
                    ret.code = wsRet.nErrCode.ToString();
                    ret.msg = "得到数据对象属性失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据对象属性失败，原因：DMSService.GetClassAttr()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到数据对象子数据对象及其数据信息
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <returns></returns>
        public Ret GetDataObjInfo(string class_id, string data_id)
        {
            // Fetches the object's child data objects through DataObjGetInfo2 and returns a
            // List<AttrObjRetInfo>. An empty body gives an empty list, not null. Unlike
            // GetClassAttr, data_id is sent without brace normalization, and a service error
            // reports WEBSERVICE_UNKNOWN_ERROR.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // This template takes seven values: class id, data id, an empty string, "1", then
                // the user's ID, name and session ID.
                string xmlData = string.Format(RequestConfig.DataObjGetInfo2, EscapeXmlValue(class_id), EscapeXmlValue(data_id), "", "1", user.ID, user.Name, user.SessionID);

                COIResponse wsRet = client.DataObjGetInfo2(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    List<AttrObjRetInfo> data = new List<AttrObjRetInfo>();
                    if (!string.IsNullOrEmpty(wsRet.pszResult))
                    {
                        data = JsonConvert.DeserializeObject<List<AttrObjRetInfo>>(wsRet.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到数据对象信息失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据对象信息失败，原因：DMSService.GetDataObjInfo()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 创建数据对象
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="class_attr">属性列表</param>
        /// <returns></returns>
        public Ret AddClassAttr(string class_id, List<AttrObjInfo> class_attr, string data_obj_id)
        {
            // Creates a data object of class_id from the given attributes. On success it returns a
            // KeyValue whose key is the new object's ID and whose value is its display name, both
            // read from an XML reply rather than JSON.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                string strAttr = "";
                // Attributes with a null or empty value are dropped, so they are left out of the
                // request rather than sent blank. A null class_attr throws here and ends as
                // UNKNOWN.
                foreach (AttrObjInfo item in class_attr)
                {
                    if (!string.IsNullOrEmpty(item.value))
                    {
                        // Each kept attribute becomes one XML fragment, and the fragments are
                        // concatenated in list order into the single strAttr slot of the outer
                        // template.
                        strAttr = strAttr + string.Format(RequestConfig.DataObjCreate_ClassAttr, EscapeXmlValue(item.name), EscapeXmlValue(item.value));
                    }
                }

                // data_obj_id is optional. When given, the same brace rule as elsewhere applies
                // ("ABC" becomes "{ABC}"). When empty, it is sent empty.
                if (!string.IsNullOrEmpty(data_obj_id))
                {
                    if (!data_obj_id.StartsWith("{") && !data_obj_id.EndsWith("}"))
                    {
                        data_obj_id = "{" + data_obj_id + "}";
                    }
                }
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                string xmlData = string.Format(RequestConfig.DataObjCreate, EscapeXmlValue(class_id), EscapeXmlValue(data_obj_id), strAttr, user.ID, user.Name, user.SessionID);
                COIResponse wsRet = client.DataObjCreate(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    // The success reply is XML. If XmlFun.newDoc returns null, the method returns
                    // XML_LOAD_ERROR at once and builds no KeyValue.
                    System.Xml.XmlDocument doc = XmlFun.newDoc(wsRet.pszResult);
                    if (doc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "创建数据对象失败，原因：装载xml失败，" + wsRet;
                        ret.data = null;
                        return ret;
                    }
                    // "//Obj" selects the first Obj element anywhere in the reply. Its ID
                    // attribute becomes the key and its DispName child's value becomes the value.
                    System.Xml.XmlNode node = doc.SelectSingleNode("//Obj");
                    KeyValue dataretObj = new KeyValue();
                    dataretObj.key = XmlFun.selectAttributValue(node, "ID");
                    dataretObj.value = XmlFun.selectNodeValue(node, "DispName");

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataretObj;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "创建数据对象失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建数据对象失败，原因：DMSService.AddClassAttr()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改数据对象
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <param name="class_attr">属性列表</param>
        /// <param name="data_log">日志信息</param>
        /// <returns></returns>
        public Ret UpdClassAttr(string class_id, string data_id, List<AttrObjInfo> class_attr, string data_log = "")
        {
            // Sends new attribute values for an existing object together with a log text, which is
            // empty by default. On success it returns the raw pszResult string as data.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                string strAttr = "";
                foreach (AttrObjInfo item in class_attr)
                {
                    // Same rule as in AddClassAttr: an attribute with an empty value is left out
                    // of the request entirely.
                    if (!string.IsNullOrEmpty(item.value))
                    {
                        strAttr = strAttr + string.Format(RequestConfig.DataObjUpdate_ClassAttr, EscapeXmlValue(item.name), EscapeXmlValue(item.value));
                    }
                }

                // Only the leading brace is checked here. "ABC" becomes "{ABC}", and any value
                // already starting with "{" is sent unchanged. A null data_id throws and ends as
                // UNKNOWN.
                if (!data_id.StartsWith("{"))
                {
                    data_id = "{" + data_id + "}";
                }
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // data_log is escaped and placed after the attribute fragments, ahead of the user
                // fields.
                string xmlData = string.Format(RequestConfig.DataObjUpdate, EscapeXmlValue(class_id), EscapeXmlValue(data_id), strAttr, EscapeXmlValue(data_log), user.ID, user.Name, user.SessionID);
                COIResponse wsRet = client.DataObjUpdate(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = wsRet.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "修改数据对象失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改数据对象失败，原因：DMSService.UpdClassAttr()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改数据对象的属性
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <param name="class_attr">属性列表</param>
        /// <returns></returns>
        public Ret DataObjSetValue(string class_id, string data_id, List<AttrObjInfo> class_attr)
        {
            // Sets attribute values on an existing object through DataObjSetValue and returns the
            // raw result string. Unlike UpdClassAttr, it requires both ids and sends data_id
            // without brace normalization.
            Ret ret = new Ret();
            try
            {
                // Parameter checks return PARAM_ERROR before any network call. class_id is checked
                // first, so when both ids are missing the message names class_id.
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改数据对象的属性失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改数据对象的属性失败，原因：参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }

                string strAttr = "";
                // Empty-valued attributes are skipped as in the other attribute writers. A null
                // class_attr throws and ends as UNKNOWN.
                foreach (AttrObjInfo item in class_attr)
                {
                    if (!string.IsNullOrEmpty(item.value))
                    {
                        strAttr = strAttr + string.Format(RequestConfig.DataObjSetValue_ClassAttr, EscapeXmlValue(item.name), EscapeXmlValue(item.value));
                    }
                }
                // The session user is read only after the parameters pass, so invalid input never
                // touches the session.
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                string xmlData = string.Format(RequestConfig.DataObjSetValue, EscapeXmlValue(class_id), EscapeXmlValue(data_id), strAttr, user.ID, user.Name, user.SessionID);
                COIResponse wsRet = client.DataObjSetValue(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = wsRet.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "修改数据对象的属性失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改数据对象的属性失败，原因：DMSService.DataObjSetValue()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <returns></returns>
        public Ret DelClassAttr(string class_id, string data_id)
        {
            // Deletes the object on the service and then removes its workspace references. SUCCESS
            // comes back only when both steps succeed.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                if (!string.IsNullOrEmpty(data_id))
                {
                    if (!data_id.StartsWith("{") && !data_id.EndsWith("}"))
                    {
                        data_id = "{" + data_id + "}";
                    }
                }
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                string xmlData = string.Format(RequestConfig.DataObjDelete, EscapeXmlValue(class_id), EscapeXmlValue(data_id), user.ID, user.Name, user.SessionID);
                // The workspace cleanup runs only after the service reports success, and it uses
                // the brace-wrapped id built above.
                COIResponse wsRet = client.DataObjDelete(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    WorkSpaceService service = new WorkSpaceService();
                    // If DelWorkSpaceDataId fails, its Ret is returned unchanged to the caller.
                    // The remote deletion has already happened at that point.
                    Ret ret1 = service.DelWorkSpaceDataId(data_id);
                    if (ret1.code != ResultCode.SUCCESS)
                    {
                        return ret1;
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = wsRet.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除数据对象失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除数据对象失败，原因：DMSService.DelClassAttr()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到主数据
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <returns></returns>
        public Ret GetTopDataObj(string class_id, string data_id)
        {
            // Looks up the master object of a data object and returns a TopDataObjInfo. An empty
            // body gives a default-constructed one.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到主数据信息失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到主数据信息失败，原因：参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }
                // Both ids were checked non-empty above, so the brace rule always runs on a real
                // value here. "ABC" is sent as "{ABC}".
                if (!data_id.StartsWith("{") && !data_id.EndsWith("}"))
                {
                    data_id = "{" + data_id + "}";
                }

                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // The fixed "1" fills the third slot of the template, before the user fields.
                string xmlData = string.Format(RequestConfig.DataObjGetMasterObj, EscapeXmlValue(class_id), EscapeXmlValue(data_id), "1", user.ID, user.Name, user.SessionID);
                COIResponse wsRet = client.DataObjGetMasterObj(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    TopDataObjInfo data = new TopDataObjInfo();
                    if (!string.IsNullOrEmpty(wsRet.pszResult))
                    {
                        data = JsonConvert.DeserializeObject<TopDataObjInfo>(wsRet.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到主数据信息失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到主数据信息失败，原因：DMSService.GetTopDataObj()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 增加数据维护
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <returns></returns>
        public Ret AddDataObjMaintain(string class_id, string data_id)
        {
            // Inserts one maintenance row for the object, with the current user and department as
            // holder. DataObjNext also calls this method when no row exists yet.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加数据维护失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                // class_id is concatenated into the table name, so only ASCII letters, digits and
                // underscores are accepted. "Doc_1" maps to TN_Doc_1_MAINTENANCE, and "a-b" is
                // rejected with PARAM_ERROR.
                if (!System.Text.RegularExpressions.Regex.IsMatch(class_id, "^[A-Za-z0-9_]+$"))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加数据维护失败，原因：参数错误：class_id非法";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "增加数据维护失败，原因：参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                // No existence check is made before inserting. Braces are removed from data_id and
                // from the user's DeptID wherever they occur, so "{ABC}" is stored as "ABC", the
                // bare form DataObjNext and DataObjPrev match on.
                db.Insert("TN_" + class_id + "_MAINTENANCE")
                .Column("CN_G_OBJ_ID", data_id.Replace("{", "").Replace("}", ""))
                .Column("CN_S_HOLDER_ID", user.ID)
                .Column("CN_S_HOLDER", user.Name)
                .Column("CN_G_DEPART_ID", user.DeptID.Replace("{", "").Replace("}", ""))
                .Column("CN_S_DEPART_NAME", user.DeptName)
                .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加数据维护失败，原因：DMSService.AddDataObjMaintain()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 数据维护下一步
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <param name="id">下一步接收人ID或部门ID</param>
        /// <param name="name">下一步接收人姓名或部门名称</param>
        /// <param name="type">类型：1部门，2用户</param>
        /// <returns></returns>
        public Ret DataObjNext(string class_id, string data_id, string id, string name, string type)
        {
            // Hands the object's maintenance row to a next holder. type "1" means a department and
            // any other value means a user. The current user is recorded in the FROM columns so
            // DataObjPrev can hand the row back.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据维护下一步失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (!System.Text.RegularExpressions.Regex.IsMatch(class_id, "^[A-Za-z0-9_]+$"))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据维护下一步失败，原因：参数错误：class_id非法";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据维护下一步失败，原因：参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }
                // The recipient id, its name and the type are all required. Each missing value
                // returns PARAM_ERROR naming that field, checked in the order shown.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据维护下一步失败，原因：参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据维护下一步失败，原因：参数错误：name空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据维护下一步失败，原因：参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                string deptID = "";
                string deptName = "";
                // For type "1", id and name move into the department pair, and the holder user
                // fields become "". For any other type, id and name stay as the holder user, and
                // the department fields stay "". For example, type "1", id "{D1}", name "Sales"
                // stores holder "" and department "D1"/"Sales".
                if (type == "1")
                {
                    deptID = id;
                    deptName = name;
                    id = "";
                    name = "";
                }
                // The object id is bound as a parameter, and the table name comes from the
                // class_id validated above.
                int cnt = db.Sql("select count(1) from TN_" + class_id + "_MAINTENANCE where CN_G_OBJ_ID=@id")
                    .Parameter("id", data_id.Replace("{", "").Replace("}", ""))
                    .QuerySingle<int>();
                // When no row exists, AddDataObjMaintain inserts one first so the update below has
                // a row to change. The holder values it writes are overwritten right away. Its Ret
                // is not inspected.
                if (cnt == 0)
                {
                    AddDataObjMaintain(class_id, data_id);
                }

                // Updates every row whose CN_G_OBJ_ID equals the bare object id. The holder and
                // department columns take the recipient, and the FROM columns take the current
                // user and department.
                db.Update("TN_" + class_id + "_MAINTENANCE").Column("CN_S_HOLDER_ID", id)
                .Column("CN_S_HOLDER", name)
                .Column("CN_G_DEPART_ID", deptID.Replace("{", "").Replace("}", ""))
                .Column("CN_S_DEPART_NAME", deptName)
                .Column("CN_S_FROM_USER_ID", user.ID)
                .Column("CN_S_FROM_USER_NAME", user.Name)
                .Column("CN_G_FROM_DEPART_ID", user.DeptID.Replace("{", "").Replace("}", ""))
                .Column("CN_S_FROM_DEPART_NAME", user.DeptName)
                .Where("CN_G_OBJ_ID", data_id.Replace("{", "").Replace("}", "")).Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "数据维护下一步失败，原因：DMSService.DataObjNext()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 数据维护退回
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <returns></returns>
        public Ret DataObjPrev(string class_id, string data_id)
        {
            // Moves the maintenance row back to whoever sent it. The holder columns take the FROM
            // values, and the FROM columns are cleared to ''.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据维护退回失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (!System.Text.RegularExpressions.Regex.IsMatch(class_id, "^[A-Za-z0-9_]+$"))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据维护退回失败，原因：参数错误：class_id非法";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据维护退回失败，原因：参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                // The FROM columns are emptied in the same statement, so only one step back is
                // kept. A second call in a row sets the holder columns to empty strings.
                db.Sql("update TN_" + class_id + "_MAINTENANCE set CN_S_HOLDER_ID=CN_S_FROM_USER_ID,CN_S_HOLDER=CN_S_FROM_USER_NAME,CN_G_DEPART_ID=CN_G_FROM_DEPART_ID,CN_S_DEPART_NAME=CN_S_FROM_DEPART_NAME,CN_S_FROM_USER_ID='',CN_S_FROM_USER_NAME='',CN_G_FROM_DEPART_ID='',CN_S_FROM_DEPART_NAME='' where CN_G_OBJ_ID=@id")
                    .Parameter("id", data_id.Replace("{", "").Replace("}", ""))
                    .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "数据维护退回失败，原因：DMSService.DataObjPrev()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到数据对象附件列表
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <returns></returns>
        public Ret GetDataObjAttachList(string class_id, string data_id)
        {
            // Lists the object's attachments as List<DataObjAttachInfo>, empty when the body is
            // empty. As in GetClassAttr, a service error reports nErrCode as the code text.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();

                if (!string.IsNullOrEmpty(data_id))
                {
                    if (!data_id.StartsWith("{") && !data_id.EndsWith("}"))
                    {
                        data_id = "{" + data_id + "}";
                    }
                }
                // Template order: class id, data id, a fixed "1", then the user's ID, name and
                // session ID.
                string xmlData = string.Format(RequestConfig.DataObjGetAttachList, EscapeXmlValue(class_id), EscapeXmlValue(data_id), "1", user.ID, user.Name, user.SessionID);
                COIResponse wsRet = client.DataObjGetAttachList(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    List<DataObjAttachInfo> data = new List<DataObjAttachInfo>();
                    if (!string.IsNullOrEmpty(wsRet.pszResult))
                    {
                        data = JsonConvert.DeserializeObject<List<DataObjAttachInfo>>(wsRet.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                }
                else
                {
                    ret.code = wsRet.nErrCode.ToString();
                    ret.msg = "得到数据对象附件信息失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据对象附件信息失败，原因：DMSService.GetDataObjAttachList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 增加数据对象附件
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_obj_id">类数据ID</param>
        /// <param name="data_obj_att">附件信息</param>
        /// <returns></returns>
        public Ret AddDataObjAttach(string class_id, string data_obj_id, List<DataObjAttachInfo> data_obj_att)
        {
            // Attaches files to an object and returns the service's List<DataObjAttachRetInfo>,
            // empty when the body is empty.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                string strAtt = "";
                // Every attachment becomes a fragment built from FileServer, FileID, FileSize and
                // FileName, with no skipping of empty fields. A null list throws and ends as
                // UNKNOWN.
                foreach (DataObjAttachInfo item in data_obj_att)
                {
                    strAtt = strAtt + string.Format(RequestConfig.DataObjAddAttach_Attach, EscapeXmlValue(item.FileServer), EscapeXmlValue(item.FileID), EscapeXmlValue(item.FileSize), EscapeXmlValue(item.FileName));
                }

                if (!string.IsNullOrEmpty(data_obj_id))
                {
                    if (!data_obj_id.StartsWith("{") && !data_obj_id.EndsWith("}"))
                    {
                        data_obj_id = "{" + data_obj_id + "}";
                    }
                }

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                // The fixed "1" sits between the data id and the attachment fragments.
                string xmlData = string.Format(RequestConfig.DataObjAddAttach, EscapeXmlValue(class_id), EscapeXmlValue(data_obj_id), "1", strAtt, user.ID, user.Name, user.SessionID);
                COIResponse wsRet = client.DataObjAddAttach(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    List<DataObjAttachRetInfo> data = new List<DataObjAttachRetInfo>();
                    if (!string.IsNullOrEmpty(wsRet.pszResult))
                    {
                        data = JsonConvert.DeserializeObject<List<DataObjAttachRetInfo>>(wsRet.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "增加数据对象附件失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加数据对象附件失败，原因：DMSService.AddDataObjAttach()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除数据对象附件
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <param name="att_ids">附件ID</param>
        /// <returns></returns>
        public Ret DelDataObjAttach(string class_id, string data_id, string att_ids)
        {
            // Removes attachments from an object. att_ids goes into the request as one escaped
            // string, and the raw result string is returned on success.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                if (!string.IsNullOrEmpty(data_id))
                {
                    if (!data_id.StartsWith("{") && !data_id.EndsWith("}"))
                    {
                        data_id = "{" + data_id + "}";
                    }
                }

                string xmlData = string.Format(RequestConfig.DataObjDeleteAttach, EscapeXmlValue(class_id), EscapeXmlValue(data_id), EscapeXmlValue(att_ids), user.ID, user.Name, user.SessionID);
                COIResponse wsRet = client.DataObjDeleteAttach(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = wsRet.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除数据对象附件失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除数据对象附件失败，原因：DMSService.DelDataObjAttach()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 设置数据对象状态
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <param name="status">要设置的状态</param>
        /// <returns></returns>
        public Ret DataObjSetStatus(string class_id, string data_id, string status)
        {
            // Sets an object's status. class_id, data_id and status must all be non-empty, and
            // each is checked before any network call. The raw result string is returned on
            // success.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置数据对象状态失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置数据对象状态失败，原因：参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(status))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置数据对象状态失败，原因：参数错误：status空";
                    ret.data = null;
                    return ret;
                }
                // After the checks, data_id is non-empty, so the brace rule always applies here.
                if (!data_id.StartsWith("{") && !data_id.EndsWith("}"))
                {
                    data_id = "{" + data_id + "}";
                }

                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                string xmlData = string.Format(RequestConfig.DataObjSetStatus, EscapeXmlValue(class_id), EscapeXmlValue(data_id), EscapeXmlValue(status), user.ID, user.Name, user.SessionID);
                COIResponse wsRet = client.DataObjSetStatus(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = wsRet.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "设置数据对象状态失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置数据对象状态失败，原因：DMSService.DataObjSetStatus()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到数据对象子数据对象及其数据信息
        /// </summary>
        /// <param name="class_id">类ID</param>
        /// <param name="data_id">类数据ID</param>
        /// <param name="nav_class_id">导航类ID</param>
        /// <returns></returns>
        public Ret GetDataObjSubObjList(string class_id, string data_id, string nav_class_id)
        {
            // Lists the object's sub-objects as List<DataObjSubObjRetInfo>, empty when the body is
            // empty. nav_class_id is escaped and sent as the third template value, followed by a
            // fixed "1".
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                if (!string.IsNullOrEmpty(data_id))
                {
                    if (!data_id.StartsWith("{") && !data_id.EndsWith("}"))
                    {
                        data_id = "{" + data_id + "}";
                    }
                }

                NetDiskWebS.NetDiskWebS client = new NetDiskWebS.NetDiskWebS();
                string xmlData = string.Format(RequestConfig.DataObjGetSubObjList, EscapeXmlValue(class_id), EscapeXmlValue(data_id), EscapeXmlValue(nav_class_id), "1", user.ID, user.Name, user.SessionID);
                COIResponse wsRet = client.DataObjGetSubObjList(xmlData);
                if (wsRet.nErrCode == 0)
                {
                    List<DataObjSubObjRetInfo> data = new List<DataObjSubObjRetInfo>();
                    if (!string.IsNullOrEmpty(wsRet.pszResult))
                    {
                        data = JsonConvert.DeserializeObject<List<DataObjSubObjRetInfo>>(wsRet.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = data;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到数据对象子数据对象信息失败，原因：" + wsRet.pszResult + "，错误码：" + wsRet.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据对象子数据对象信息失败，原因：DMSService.GetDataObjSubObjList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
