/*
 * Fetches document data-class definitions from the NetDiskWebS web service for the DMSService
 * class, either as a list or one class at a time by ID or by name. Each method checks its input,
 * fills a RequestConfig template with the caller's user ID, name and session ID, makes a new
 * NetDiskWebS proxy, and turns the COIResponse into a Ret. A list reply is XML that is walked
 * element by element into ClassInfo objects, while a single-class reply is JSON deserialized
 * straight into one ClassInfo. Each method catches every exception and turns it into a Ret with
 * ResultCode.UNKNOWN, so callers get error codes rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using Newtonsoft.Json;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// Returns a List&lt;ClassInfo&gt; in ret.data on success and null on any failure; query is
        /// dynamic, so its members are resolved only at runtime.
        /// </summary>
        public Ret GetClassList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The session user is read before the parameter checks, so a missing session fails
                // through the catch block with UNKNOWN even when query is null.
                UserInfo user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档数据类列表失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // If query has no class_need_ace member, or that member is not a string, the
                // runtime binder throws here and the catch block reports UNKNOWN rather than
                // PARAM_ERROR.
                if (string.IsNullOrEmpty(query.class_need_ace))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档数据类列表失败，原因：参数错误：query.class_need_ace空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS webservice = new NetDiskWebS.NetDiskWebS();
                // Arguments fill the template placeholders by position, so changing their order or
                // count must be matched in RequestConfig.ClassGetList; the fourth slot is always
                // the literal "0".
                string req = string.Format(RequestConfig.ClassGetList, 
                    query.class_type,
                    query.class_style,
                    query.class_need_ace,
                    "0",
                    user.ID,
                    user.Name,
                    user.SessionID);
                COIResponse resp = webservice.ClassGetList(req);

                // A zero nErrCode is the only success case; pszResult then carries the reply body,
                // and otherwise it carries the service's error text.
                if (resp.nErrCode == 0)
                {
                    // An empty reply still counts as success and yields an empty list, not null,
                    // so callers can iterate ret.data without a null check.
                    if (!string.IsNullOrEmpty(resp.pszResult))
                    {
                        XmlDocument doc = XmlFun.newDoc(resp.pszResult);
                        // A null document means the reply could not be loaded as XML; the raw
                        // reply is appended to the message to help with diagnosis.
                        if (doc == null)
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "得到文档数据类列表失败，原因：装载xml失败，" + resp.pszResult;
                            ret.data = null;
                            return ret;
                        }
                        List<ClassInfo> classList = new List<ClassInfo>();
                        // The path matches every Class element whose parent is a Body element at
                        // any depth, so classes nested under other elements are skipped.
                        XmlNodeList XNL_classes = doc.SelectNodes(@"//Body/Class");
                        foreach (XmlNode xn_cls in XNL_classes)
                        {
                            // Nodes selected by element name are always elements, so this cast
                            // yields an element rather than null.
                            XmlElement xe_cls = xn_cls as XmlElement;
                            ClassInfo cls = new ClassInfo();
                            cls.ID = XmlFun.selectAttributValue(xe_cls, "ID");
                            cls.Name = XmlFun.selectAttributValue(xe_cls, "Name");
                            cls.Type = XmlFun.selectAttributValue(xe_cls, "Type");
                            cls.DBCreated = XmlFun.selectAttributValue(xe_cls, "DBCreated");
                            cls.HasAce = XmlFun.selectAttributValue(xe_cls, "HasAce");
                            // Desc is the only field read from a child node's value; every other
                            // field comes from an attribute of the Class element, and all are kept
                            // as strings.
                            cls.Desc = XmlFun.selectNodeValue(xe_cls, "Desc");
                            cls.MasterClassID = XmlFun.selectAttributValue(xe_cls, "MasterClassID");
                            cls.BkColor = XmlFun.selectAttributValue(xe_cls, "BkColor");
                            cls.ImgFontStyle = XmlFun.selectAttributValue(xe_cls, "ImgFontStyle");
                            cls.VerCtrl = XmlFun.selectAttributValue(xe_cls, "VerCtrl");
                            cls.ECN = XmlFun.selectAttributValue(xe_cls, "ECN");
                            cls.HasAttach = XmlFun.selectAttributValue(xe_cls, "HasAttach");
                            cls.HasFile = XmlFun.selectAttributValue(xe_cls, "HasFile");
                            cls.FileSFlag = XmlFun.selectAttributValue(xe_cls, "FileSFlag");
                            cls.Style = XmlFun.selectAttributValue(xe_cls, "Style");
                            cls.DispName = XmlFun.selectAttributValue(xe_cls, "DispName");
                            cls.Form = XmlFun.selectAttributValue(xe_cls, "Form");
                            cls.HasMaintain = XmlFun.selectAttributValue(xe_cls, "HasMaintain");
                            cls.HasLog = XmlFun.selectAttributValue(xe_cls, "HasLog");
                            classList.Add(cls);
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = classList;
                    }
                    else
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = new List<ClassInfo>();
                    }
                }
                else
                {
                    // Example: nErrCode 5 with text T gives a message ending in T followed by the
                    // error-code label and 5, and the code WEBSERVICE_UNKNOWN_ERROR.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到文档数据类列表失败，原因：" + resp.pszResult + "，错误码：" + resp.nErrCode;
                    ret.data = null;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Covers session, binder, web-service and XML exceptions alike; only ex.Message is
                // kept, with no stack trace.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档数据类列表失败，原因：DMSService.GetClassList()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
        }

        /// <summary>
        /// Looks up one class by ID for the current session user and returns a single ClassInfo or
        /// null in ret.data.
        /// </summary>
        public Ret GetClassInfo(string class_id)
        {
            Ret ret = new Ret();
            try
            {
                // As in GetClassList, reading the session comes first, so a missing session ends
                // in UNKNOWN before class_id is checked.
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据类信息失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS webservice = new NetDiskWebS.NetDiskWebS();
                // The second placeholder is always the literal "1" here and in the other
                // single-class requests.
                string req = string.Format(RequestConfig.ClassGetInfo, 
                    class_id,
                    "1",
                    user.ID,
                    user.Name,
                    user.SessionID);
                COIResponse resp = webservice.ClassGetInfo(req);

                if (resp.nErrCode == 0)
                {
                    ClassInfo classInfo = null;
                    // An empty reply is treated as success with null data, unlike GetClassList,
                    // which returns an empty list; callers must check ret.data for null.
                    if (!string.IsNullOrEmpty(resp.pszResult))
                    {
                        // The reply is parsed as JSON, not XML; malformed JSON throws and ends in
                        // the catch block with UNKNOWN instead of XML_LOAD_ERROR.
                        classInfo = JsonConvert.DeserializeObject<ClassInfo>(resp.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = classInfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到数据类信息失败，原因：" + resp.pszResult + "，错误码：" + resp.nErrCode;
                    ret.data = null;
                }
                return ret;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类信息失败，原因：DMSService.GetClassInfo()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
        }
        /// <summary>
        ///   得到数据类信息
        /// </summary>
        /// <param name="class_id">数据类ID</param>
        /// <param name="userId">用户ID(如："admin")</param>
        /// <param name="sessionId">用户线程号</param>
        public Ret GetClassInfo(string class_id, string userId, string sessionId)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据类信息失败，原因：参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS webservice = new NetDiskWebS.NetDiskWebS();
                // Takes the user from its parameters instead of UserSession, so it works without a
                // current session; the user-name slot is filled with an empty string.
                string req = string.Format(RequestConfig.ClassGetInfo, class_id, "1", userId, "", sessionId);
                COIResponse resp = webservice.ClassGetInfo(req);

                if (resp.nErrCode == 0)
                {
                    ClassInfo classInfo = null;
                    if (!string.IsNullOrEmpty(resp.pszResult))
                    {
                        classInfo = JsonConvert.DeserializeObject<ClassInfo>(resp.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = classInfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到数据类信息失败，原因：" + resp.pszResult + "，错误码：" + resp.nErrCode;
                    ret.data = null;
                }
                return ret;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类信息失败，原因：DMSService.GetClassInfo()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
        }

        /// <summary>
        ///   得到数据类信息
        /// </summary>
        /// <param name="class_name">数据类名称</param>
        public Ret GetClassInfos(string class_name)
        {
            // Looks up a class by name rather than ID for the current session user; the result is
            // one ClassInfo, not a list, despite the plural.
            Ret ret = new Ret();
            try
            {
                // The session user is read before class_name is checked, so a missing session
                // reports UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(class_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据类信息失败，原因：参数错误：class_name空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS webservice = new NetDiskWebS.NetDiskWebS();
                // The request comes from the ClassGetInfos template, which takes the class name
                // where ClassGetInfo takes the ID; the other arguments match GetClassInfo.
                string req = string.Format(RequestConfig.ClassGetInfos,
                    class_name,
                    "1",
                    user.ID,
                    user.Name,
                    user.SessionID);
                // The same ClassGetInfo service call as the ID lookup is used, so the template
                // alone decides whether the class is looked up by name.
                COIResponse resp = webservice.ClassGetInfo(req);

                if (resp.nErrCode == 0)
                {
                    ClassInfo classInfo = null;
                    // As with the ID lookup, an empty reply gives success with null data.
                    if (!string.IsNullOrEmpty(resp.pszResult))
                    {
                        // The reply is deserialized into a single ClassInfo, so it must be one
                        // JSON object; a JSON array fails to deserialize and ends in the catch
                        // block.
                        classInfo = JsonConvert.DeserializeObject<ClassInfo>(resp.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = classInfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到数据类信息失败，原因：" + resp.pszResult + "，错误码：" + resp.nErrCode;
                    ret.data = null;
                }
                return ret;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类信息失败，原因：DMSService.GetClassInfo()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
        }

        /// <summary>
        ///   得到数据类信息
        /// </summary>
        /// <param name="class_name">数据类名称</param>
        /// <param name="userId">用户ID(如："admin")</param>
        /// <param name="sessionId">用户线程号</param>
        public Ret GetClassInfos(string class_name, string userId, string sessionId)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据类信息失败，原因：参数错误：class_name空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS webservice = new NetDiskWebS.NetDiskWebS();
                // Session-free form of the name lookup: the caller supplies userId and sessionId
                // and an empty string fills the user-name slot.
                string req = string.Format(RequestConfig.ClassGetInfos, class_name, "1", userId, "", sessionId);
                COIResponse resp = webservice.ClassGetInfo(req);

                if (resp.nErrCode == 0)
                {
                    ClassInfo classInfo = null;
                    if (!string.IsNullOrEmpty(resp.pszResult))
                    {
                        // Parsing matches the other single-class lookups, so an empty reply leaves
                        // data null and bad JSON ends in the catch block.
                        classInfo = JsonConvert.DeserializeObject<ClassInfo>(resp.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = classInfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到数据类信息失败，原因：" + resp.pszResult + "，错误码：" + resp.nErrCode;
                    ret.data = null;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Any failure, including a service proxy or JSON error, is returned as UNKNOWN
                // with the exception message appended.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类信息失败，原因：DMSService.GetClassInfo()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
        }
    }
}
