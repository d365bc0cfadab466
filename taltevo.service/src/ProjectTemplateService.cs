/*
 * Wraps template and data-class operations around two web-service proxies, ZenvitiaWebS and
 * NetDiskWebS, plus direct queries on the template and role tables. Each public method follows the
 * same path. It validates its arguments, reads the session user, fills a RequestConfig format
 * string with XML-escaped values and the user's ID, name and session ID, then calls the proxy. A
 * nonzero nErrCode becomes an error code whose message carries pszResult; a zero code has its
 * pszResult turned into a result through JSON deserialization or XmlDocument parsing. Every result
 * and failure is reported through a Ret with code, msg and data, so callers branch on code rather
 * than catching exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security;
using System.Xml;
using Newtonsoft.Json;
using FluentData;
using System.Data;
namespace taltevo.service
{
    /// <summary>
    /// The db field used by TemplateInfo and RoleList comes from DataService. Every public method
    /// catches all exceptions and turns them into ResultCode.UNKNOWN, so failures of the proxy, the
    /// JSON parser, the database or the session lookup reach callers only as a Ret.
    /// </summary>
    public class ProjectTemplateService : DataService
    {
        /// <summary>
        /// 设置项目模板权限
        /// </summary>
        /// <param name="template_id"></param>
        /// <param name="template_ace"></param>
        /// <returns></returns>
        public Ret SetAce(string template_id, List<PrjTempAceInfo> template_ace)
        {
            // SetAce sends the whole access list for one template in a single request. It returns
            // SUCCESS with null data, or an error Ret whose msg explains the failure.
            Ret ret = new Ret();
            try
            {
                // Both checks return before the session or proxy is touched. An empty list passes
                // this check and is still sent, with an empty ace section.
                if (string.IsNullOrEmpty(template_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置项目模板的访问权限失败，参数错误：template_id空";
                    ret.data = null;
                    return ret;
                }
                if (template_ace == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置项目模板的访问权限失败，参数错误：template_ace空";
                    ret.data = null;
                    return ret;
                }
                // Braces are always added, so callers pass the bare id. For example, "abc" is sent
                // as "{abc}", while "{abc}" would become "{{abc}}". The braces are passed as a
                // format argument, so they do not clash with string.Format placeholders.
                template_id = "{" + template_id + "}";
                UserInfo user = UserSession.CurrentInfo.User;
                string ace_list = "";
                // Each entry becomes one ProjectTempSetAceAceInfo fragment, filled in the order
                // Type, ID, Name, Purview, and the fragments are joined in list order. A null
                // field is rendered as an empty string by string.Format.
                foreach (PrjTempAceInfo ace in template_ace)
                {
                    ace_list += string.Format(RequestConfig.ProjectTempSetAceAceInfo, XmlText(ace.Type), XmlText(ace.ID), XmlText(ace.Name), XmlText(ace.Purview));
                }
                ZenvitiaWebS.ZenvitiaWebS web = new ZenvitiaWebS.ZenvitiaWebS();
                // ace_list goes in unescaped because its values were escaped while it was built.
                // Escaping it again would turn "&amp;" into "&amp;amp;" and break the fragment
                // markup. Placeholders are {0} the id, {1} the list, {2} to {4} the user ID, name
                // and session ID.
                string are_request = string.Format(RequestConfig.ProjectTempSetAce,  XmlText(template_id), ace_list, user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse res = web.ProjectTempSetAce(are_request);
                // Only nErrCode 0 counts as success. Any other code keeps the service text in msg
                // and leaves data null.
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectTempSetAce：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept here, while the other methods keep ex.ToString() with
                // the stack trace.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置项目模板的访问权限失败(ProjectTemplateService.SetAce)，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到项目模板权限
        /// </summary>
        /// <param name="template_id"></param>
        /// <returns></returns>
        public Ret GetAce(string template_id)
        {
            // GetAce reads the access list of one template. On success, data holds a List of
            // PrjTempAceInfo.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(template_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目模板权限失败，参数错误：template_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS web = new ZenvitiaWebS.ZenvitiaWebS();
                // The braces are added before escaping, so "abc" is sent as "{abc}", the same form
                // SetAce uses.
                string are_request = string.Format(RequestConfig.ProjectTempGetAce, XmlText("{" + template_id + "}"), user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse res = web.ProjectTempGetAce(are_request);
                if (res.nErrCode == 0)
                {
                    List<PrjTempAceInfo> list = new List<PrjTempAceInfo>();
                    // An empty or null pszResult yields an empty list rather than null data, so
                    // callers can iterate without a null check. A JSON body of "null" would still
                    // deserialize to null.
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<PrjTempAceInfo>>(res.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectTempGetAce：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目模板权限失败(ProjectTemplateService.GetAce)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到项目模板分组
        /// </summary>
        /// <returns></returns>
        public Ret GroupList()
        {
            // GroupList takes no arguments, because the request carries only the session user. On
            // success, data is a List of string group names.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS web = new ZenvitiaWebS.ZenvitiaWebS();
                string are_request = string.Format(RequestConfig.ProjectTempGetGroupList, user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse res = web.ProjectTempGetGroupList(are_request);
                if (res.nErrCode == 0)
                {
                    List<string> list = new List<string>();
                    // The empty-result rule matches GetAce: an empty list, never null, when the
                    // service returns nothing.
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<string>>(res.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectTempGetGroupList：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目模板分组失败(ProjectTemplateService.GroupList)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到项目模板列表
        /// </summary>
        /// <param name="group"></param>
        /// <returns></returns>
        public Ret TemplateList(string group)
        {
            Ret ret = new Ret();
            try
            {
                // The group name is required. Each call returns only the templates of one group,
                // as PrjTempInfo entries deserialized from the JSON in pszResult.
                if (string.IsNullOrEmpty(group))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目模板列表失败，参数错误：group空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS web = new ZenvitiaWebS.ZenvitiaWebS();
                // {0} is the escaped group, followed by the user ID, name and session ID.
                string are_request = string.Format(RequestConfig.ProjectTempGetList, XmlText(group), user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse res = web.ProjectTempGetList(are_request);
                if (res.nErrCode == 0)
                {
                    List<PrjTempInfo> list = new List<PrjTempInfo>();
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<PrjTempInfo>>(res.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectTempGetList：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目模板列表失败(ProjectTemplateService.TemplateList)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到可使用的项目模板列表
        /// </summary>
        /// <returns></returns>
        public Ret UsableList()
        {
            // UsableList returns the templates the session user may use, filled as PrjTempListInfo
            // from JSON. An empty response gives an empty list.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS web = new ZenvitiaWebS.ZenvitiaWebS();
                string are_request = string.Format(RequestConfig.ProjectTempGetUsableList, user.ID, user.Name, user.SessionID);
                ZenvitiaWebS.COIResponse res = web.ProjectTempGetUsableList(are_request);
                if (res.nErrCode == 0)
                {
                    List<PrjTempListInfo> list = new List<PrjTempListInfo>();
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<PrjTempListInfo>>(res.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectTempGetUsableList：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到可使用的项目模板列表失败(ProjectTemplateService.UsableList)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到项目模板信息
        /// </summary>
        /// <param name="temp_id"></param>
        /// <returns></returns>
        public Ret TemplateInfo(string temp_id)
        {
            // TemplateInfo, unlike the other template lookups, reads the database directly instead
            // of calling the web service.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(temp_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目模板信息失败，参数错误：temp_id空";
                    ret.data = null;
                    return ret;
                }
                // temp_id is bound as the @id parameter exactly as given, with no braces added.
                // The caller's value must match the stored CN_G_ID text. Reader_ProjectTemplate
                // maps the columns of the single row.
                ProjectTemplateInfo template = db.Sql("select * from OI_PM_PRJ_TEMPLATE where CN_G_ID=@id").Parameter("id", temp_id).QuerySingle<ProjectTemplateInfo>(Reader_ProjectTemplate);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = template;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目模板信息失败，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到数据类中项目情况的定义
        /// </summary>
        /// <param name="class_id"></param>
        /// <param name="group_name"></param>
        /// <returns></returns>
        public Ret ClassAttr(string class_id, string group_name)
        {
            // ClassAttr loads one attribute group of a data class from NetDiskWebS. It returns the
            // group's settings and its attributes as a PrjTempClassAttrInfo.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据类中项目情况的定义失败，参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS web = new NetDiskWebS.NetDiskWebS();
                // group_name is not checked. When it is null, XmlText returns null and
                // string.Format renders it as an empty string.
                string are_request = string.Format(RequestConfig.ClassGetAttrs, XmlText(class_id), XmlText(group_name), user.ID, user.Name, user.SessionID);
                NetDiskWebS.COIResponse res = web.ClassGetAttrs(are_request);
                if (res.nErrCode == 0)
                {
                    // The response is XML, not JSON. XmlFun.newDoc yields null when it cannot load
                    // the text, and this branch returns with the raw text in msg.
                    XmlDocument xmlDoc = XmlFun.newDoc(res.pszResult);
                    if (xmlDoc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "得到数据类属性失败，xml解析失败，" + res.pszResult;
                        ret.data = null;
                        return ret;
                    }
                    // Only the first Group under a Body element is read. If none exists, node is
                    // null, and at the latest node.SelectNodes throws, which ends in the catch
                    // block.
                    XmlNode node = xmlDoc.SelectSingleNode("//Body/Group");
                    PrjTempClassAttrInfo attr = new PrjTempClassAttrInfo();
                    attr.Name = XmlFun.selectAttributValue(node, "Name");
                    attr.Order = XmlFun.selectAttributValue(node, "Order");
                    attr.HasAce = XmlFun.selectAttributValue(node, "HasAce");
                    attr.BkColor = XmlFun.selectAttributValue(node, "BkColor");
                    attr.ImgFontStyle = XmlFun.selectAttributValue(node, "ImgFontStyle");
                    attr.AttrList = new List<PrjTempClassAttrListInfo>();
                    // Each Attr child becomes one list entry in document order. Values are copied
                    // as raw strings with no conversion, so "Size" stays, for example, "50".
                    // DispName is read as a child node value, while the other fields are read as
                    // attributes.
                    XmlNodeList list = node.SelectNodes("Attr");
                    if (list != null)
                    {
                        foreach (XmlNode c in list)
                        {
                            PrjTempClassAttrListInfo tc = new PrjTempClassAttrListInfo();
                            tc.Name = XmlFun.selectAttributValue(c, "Name");
                            tc.Type = XmlFun.selectAttributValue(c, "Type");
                            tc.Size = XmlFun.selectAttributValue(c, "Size");
                            tc.NotEmpty = XmlFun.selectAttributValue(c, "NotEmpty");
                            tc.HasAce = XmlFun.selectAttributValue(c, "HasAce");
                            tc.CanShow = XmlFun.selectAttributValue(c, "CanShow");
                            tc.CanQuery = XmlFun.selectAttributValue(c, "CanQuery");
                            tc.ReadOnly = XmlFun.selectAttributValue(c, "ReadOnly");
                            tc.IsKey = XmlFun.selectAttributValue(c, "IsKey");
                            tc.IsFixed = XmlFun.selectAttributValue(c, "IsFixed");
                            tc.Order = XmlFun.selectAttributValue(c, "Order");
                            tc.Width = XmlFun.selectAttributValue(c, "Width");
                            tc.Height = XmlFun.selectAttributValue(c, "Height");
                            tc.DispName = XmlFun.selectNodeValue(c, "DispName");
                            tc.DictName= XmlFun.selectAttributValue(c, "DictName");
                            attr.AttrList.Add(tc);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = attr;
                }
                else if (res.nErrCode == 202)
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.ClassGetAttrs：" + res.pszResult + ",确定是否定义了“" + group_name + "”属性组";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Other failures pass pszResult through with no method prefix.
                    ret.msg =  res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类中项目情况的定义失败(ProjectTemplateService.ClassAttr)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到数据类信息
        /// </summary>
        /// <param name="class_id"></param>
        /// <returns></returns>
        public Ret ClassInfo(string class_id)
        {
            // ClassInfo reads the header of one data class and maps the first Class element into a
            // PrjTempClassInfo.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据类信息失败，参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS web = new NetDiskWebS.NetDiskWebS();
                string are_request = string.Format(RequestConfig.ClassGetInfo, XmlText(class_id), "0", user.ID, user.Name, user.SessionID);
                NetDiskWebS.COIResponse res = web.ClassGetInfo(are_request);
                if (res.nErrCode == 0)
                {
                    XmlDocument xmlDoc = XmlFun.newDoc(res.pszResult);
                    // Unlike ClassAttr, a parse failure here is reported as XML_LOAD_ERROR.
                    if (xmlDoc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "得到数据类信息失败，xml解析失败，" + res.pszResult;
                        ret.data = null;
                        return ret;
                    }
                    // "//Class" takes the first Class element anywhere in the document. A missing
                    // element makes node null, and the failure lands in the catch block.
                    XmlNode node = xmlDoc.SelectSingleNode("//Class");
                    PrjTempClassInfo cls = new PrjTempClassInfo();
                    cls.ID = XmlFun.selectAttributValue(node, "ID");
                    cls.Name = XmlFun.selectAttributValue(node, "Name");
                    cls.Type = XmlFun.selectAttributValue(node, "Type");
                    cls.DBCreated = XmlFun.selectAttributValue(node, "DBCreated");
                    cls.BkColor = XmlFun.selectAttributValue(node, "BkColor");
                    cls.HasAttach = XmlFun.selectAttributValue(node, "HasAttach");
                    cls.Style = XmlFun.selectAttributValue(node, "Style");
                    cls.ImgFontStyle = XmlFun.selectAttributValue(xmlDoc, "ImgFontStyle");
                    
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = cls;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.ClassGetInfo：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类信息失败(ProjectTemplateService.ClassInfo)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到项目角色
        /// </summary>
        /// <param name="template_id"></param>
        /// <returns></returns>
        public Ret RoleList(string template_id)
        {
            // RoleList resolves a template to its project and then lists that project's roles,
            // using two queries in sequence.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(template_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目角色失败，参数错误：template_id空";
                    ret.data = null;
                    return ret;
                }
                // The first query maps template_id to CN_G_PRJ_ID. Without a project id, the role
                // query would have nothing to filter on, so the method stops with PARAM_ERROR.
                string project_id = db.Sql("select CN_G_PRJ_ID from OI_PM_PRJ_TEMPLATE where CN_G_ID=@id").Parameter("id", template_id).QuerySingle<string>();
                if (string.IsNullOrEmpty(project_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目角色失败(ProjectTemplateService.RoleList)，未找到模板关联的项目id，template_id=" + template_id;
                    ret.data = null;
                    return ret;
                }
                // A project with no roles gives an empty list with SUCCESS. Reader_ProjectRole
                // trims the id and name of each row.
                List<ProjectRoleInfo> list = db.Sql("select * from OI_PM_PRJ_ROLE where CN_G_PRJ_ID=@id").Parameter("id", project_id).QueryMany<ProjectRoleInfo>(Reader_ProjectRole);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目角色失败(ProjectTemplateService.RoleList)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        //以模板创建项目
        public Ret AddProjectFromTemplate(TempProjectInfo project, string tasklist)
        {
            // AddProjectFromTemplate builds one XML request from the TempProjectInfo and its
            // nested lists, and creates the project in a single call. On success, data is the raw
            // pszResult string.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS web = new ZenvitiaWebS.ZenvitiaWebS();
                // Each optional section starts empty, and a null list leaves it empty, so an
                // absent member, role, attention, attribute or supervision list still gives a
                // well-formed request.
                string user_list = "";
                if (project.MemberList != null)
                {
                    foreach (TempProjectMemberInfo m in project.MemberList)
                    {
                        user_list += string.Format(RequestConfig.ProjectCreateFromTemplateMemberList, XmlText(m.Login), XmlText(m.Name), XmlText(m.Note));
                    }
                }
                string role_list = "";
                if (project.RoleList != null)
                {
                    // Roles are built inside out. The users of a role are formatted first, then
                    // placed unescaped into that role's fragment. Two roles with one user each
                    // give two role fragments, each holding one user fragment.
                    foreach (TempProjectRoleInfo r in project.RoleList)
                    {
                        string role_user_list = "";
                        if (r.User != null)
                        {
                            foreach (TempProjectRolePRPInfo u in r.User)
                            {
                                role_user_list += string.Format(RequestConfig.ProjectCreateFromTemplateRoleListUser, XmlText(u.Login), XmlText(u.Name), XmlText(u.IsPRP));
                            }
                        }
                        role_list += string.Format(RequestConfig.ProjectCreateFromTemplateRoleList, XmlText(r.Name), role_user_list);
                    }
                }
                string atten_list = "";
                if (project.AttenList != null)
                {
                    foreach (TempProjectAttenInfo atten in project.AttenList)
                    {
                        atten_list += string.Format(RequestConfig.ProjectCreateFromTemplateAttenList, XmlText(atten.Type), XmlText(atten.ID), XmlText(atten.Name));
                    }
                }
                string obj_attr_list = "";
                if (project.ObjAttr != null)
                {
                    // Entries follow the Dictionary's enumeration order. Both the key and the
                    // value are escaped.
                    foreach (string key in project.ObjAttr.Keys)
                    {
                        obj_attr_list += string.Format(RequestConfig.ProjectCreateFromTemplateObjAttr, XmlText(key), XmlText(project.ObjAttr[key]));
                    }
                }
                string supervision_list = string.Empty;
                if (project.sul != null)
                {
                    for (int i = 0; i < project.sul.Count; i++)
                    {
                        supervision_list += string.Format(RequestConfig.ProjectCreateSupervisionUserList, XmlText(project.sul[i].Login), XmlText(project.sul[i].Name), XmlText(project.sul[i].MemberType));
                    }
                }
                // When no start time is given, the current local time is stored back into the
                // passed object. It is formatted with the current culture, because ToString is
                // called without a format.
                DateTime now = DateTime.Now;
                if (string.IsNullOrEmpty(project.DTStart))
                {
                    project.DTStart = now.ToString();                
                }
                // The 24 arguments must match the template's placeholders. {0} to {10} are project
                // fields, {11} to {14} the built sections, {15} to {17} the session user, {18} to
                // {21} tags, public flag, phase and class, {22} tasklist and {23} supervision.
                // tasklist is inserted unchanged, so the caller supplies a ready fragment.
                string create_request = string.Format(RequestConfig.ProjectCreateFromTemplate, XmlText(project.ProjectID), XmlText(project.Type), XmlText(project.Code), XmlText(project.PMID), XmlText(project.PMName), XmlText(project.DTStart), XmlText(project.DTDue), XmlText(project.ImgFont), XmlText(project.ImgColor), XmlText(project.Name), XmlText(project.Desc), user_list, role_list, atten_list, obj_attr_list, user.ID, user.Name, user.SessionID, XmlText(project.Tags), XmlText(project.IsPublic), XmlText(project.Phase), XmlText(project.ClsID), tasklist, supervision_list);
                ZenvitiaWebS.COIResponse res = web.ProjectCreateFromTemplate(create_request);
                if (res.nErrCode  == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectCreateFromTemplate：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "通过模板创建项目失败(ProjectTemplateService.AddProjectFromTemplate)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        //得到模板信息
        public Ret ProjectTempGetInfo(String id)
        {
            // ProjectTempGetInfo fetches one template's definition through the web service. On
            // success, data is a TempProjecInfo deserialized from JSON.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Braces are added only when the id has neither one. "abc" becomes "{abc}",
                // "{abc}" stays as it is, and "{abc" or "abc}" is also left unchanged.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS web = new ZenvitiaWebS.ZenvitiaWebS();
                // The id is escaped after braces are added. The constant '1' is a char, which
                // string.Format renders as "1".
                string temp_get_info_request = string.Format(RequestConfig.ProjectTemp_GetInfo,XmlText(id),'1',user.ID,user.Name ,user.SessionID);
                ZenvitiaWebS.COIResponse temp_get_info_res = web.ProjectTempGetInfo(temp_get_info_request);
                if(temp_get_info_res.nErrCode ==0){
                    TempProjecInfo temp = new TempProjecInfo();
                    // Only a null result is treated as missing data. Any other text goes to the
                    // JSON parser.
                    if (temp_get_info_res.pszResult == null)
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "(ProjectService.ProjectTempGetInfo)未得到模板信息！";
                        ret.data = null;
                        return ret;
                    }
                    temp = JsonConvert.DeserializeObject<TempProjecInfo>(temp_get_info_res.pszResult);
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = temp;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectTempGetInfo：" + temp_get_info_res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到模板信息(ProjectService.ProjectTempGetInfo)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Reader_ProjectTemplate is the row-mapping callback that QuerySingle calls for the
        /// matching row. Every value is stored as a string.
        /// </summary>
        void Reader_ProjectTemplate(ProjectTemplateInfo template, FluentData.IDataReader row)
        {
            template.CN_G_ID                 = row.GetString("CN_G_ID");
            template.CN_G_PRJ_ID             = row.GetString("CN_G_PRJ_ID");
            template.CN_S_NAME               = row.GetString("CN_S_NAME");
            template.CN_S_DESC               = row.GetString("CN_S_DESC");
            template.CN_S_GROUP              = row.GetString("CN_S_GROUP").Trim();
            // Dates become "yyyy-MM-dd HH:mm:ss", so 3:05 PM on day 7 of month 2 reads "…-02-07
            // 15:05:00".
            template.CN_T_CREATE             = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            template.CN_S_CREATOR            = row.GetString("CN_S_CREATOR");
            template.CN_S_CREATOR_NAME       = row.GetString("CN_S_CREATOR_NAME");
            template.CN_S_DEPART_ID          = row.GetString("CN_S_DEPART_ID");
            template.CN_S_DEPART_NAME        = row.GetString("CN_S_DEPART_NAME");
            // The update time may be null. Then an empty string is stored instead of calling
            // GetDateTime on it.
            template.CN_T_UPDATE             = row.GetValue("CN_T_UPDATE") == null ? "" : row.GetDateTime("CN_T_UPDATE").ToString("yyyy-MM-dd HH:mm:ss");
            template.CN_S_MODIFIER           = row.GetString("CN_S_MODIFIER");
            template.CN_S_IMGFONT            = row.GetString("CN_S_IMGFONT");
            template.CN_S_IMG_COLOR          = row.GetString("CN_S_IMG_COLOR");
            // Trim removes surrounding whitespace from the code and class columns, so the text
            // matches values compared elsewhere.
            template.CN_G_CODE_DEF           = row.GetString("CN_G_CODE_DEF").Trim();
            template.CN_S_CODE_NAME          = row.GetString("CN_S_CODE_NAME").Trim();
            template.CN_S_CLS_ID             = row.GetString("CN_S_CLS_ID").Trim();
            template.CN_S_CLS_NAME           = row.GetString("CN_S_CLS_NAME").Trim();
            template.CN_S_STATE              = row.GetString("CN_S_STATE");
            // A null clone count becomes "0"; otherwise the integer is kept as text, for example 5
            // becomes "5".
            template.CN_N_CLONE_COUNT        = row.GetValue("CN_N_CLONE_COUNT") == null ? "0" : row.GetInt32("CN_N_CLONE_COUNT").ToString();
            template.CN_C_ACE                = row.GetString("CN_C_ACE");
     }
        /// <summary>
        /// XmlText escapes the five XML special characters, so "a&lt;b&amp;c" becomes
        /// "a&amp;lt;b&amp;amp;c". Null is passed through unchanged, and string.Format later
        /// renders it as empty.
        /// </summary>
        private static string XmlText(string value)
        {
            return value == null ? null : SecurityElement.Escape(value);
        }
        /// <summary>
        /// Reader_ProjectRole is the row-mapping callback that QueryMany calls once per role row.
        /// The id and role name are trimmed; the project id is kept as read.
        /// </summary>
        void Reader_ProjectRole(ProjectRoleInfo role, FluentData.IDataReader row)
        {
            role.CN_G_ID = row.GetString("CN_G_ID").Trim();
            role.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            role.CN_S_ROLE_NAME = row.GetString("CN_S_ROLE_NAME").Trim();
        }
    }
    /// <summary>
    /// One row of ProjectTempGetList output. Newtonsoft.Json fills these public fields by matching
    /// JSON property names.
    /// </summary>
    public class PrjTempInfo
    {
        public String ID;
        public String Code;
        public String Name;
        public String Desc;
    }
    /// <summary>
    /// Used both ways. SetAce turns entries into XML fragments, and GetAce fills them from the
    /// service's JSON.
    /// </summary>
    public class PrjTempAceInfo
    {
        public String Type;
        public String ID;
        public String Name;
        public String Purview;
    }
    /// <summary>
    /// One entry of the usable-template list. HasAce is kept as the service's string value rather
    /// than a bool.
    /// </summary>
    public class PrjTempListInfo
    {
        public String ID;
        public String PrjID;
        public String ImgFont;
        public String ImgColor;
        public String HasAce;
        public String Name;
        public String Group;
        public String Desc;
    }
    /// <summary>
    /// The group header that ClassAttr reads from the Group element. AttrList holds one entry per
    /// Attr child, in document order.
    /// </summary>
    public class PrjTempClassAttrInfo
    {
        public String Name;
        public String Order;
        public String HasAce;
        public String BkColor;
        public String ImgFontStyle;
        public List<PrjTempClassAttrListInfo> AttrList;
    }
    /// <summary>
    /// One attribute definition. Flags such as NotEmpty and ReadOnly stay as raw attribute text and
    /// are not parsed into booleans.
    /// </summary>
    public class PrjTempClassAttrListInfo
    {
        public String Name;
        public String DispName;
        public String Type;
        public String Size;
        public String NotEmpty;
        public String DefValue;
        public String Order;
        public String DictName;
        public String RelCls;
        public String Width;
        public String Height;
        public String HasAce;
        public String CanShow;
        public String CanQuery;
        public String ReadOnly;
        public String IsKey;
        public String IsFixed;
        public String Desc;
        public String ActionDef;
        public String RefCondition;
    }
    /// <summary>
    /// Class header fields. ClassInfo copies the XML attributes into these strings unchanged.
    /// </summary>
    public class PrjTempClassInfo
    {
        public String ID;
        public String Name;
        public String Type;
        public String HasAce;
        public String VerCtrl;
        public String ECN;
        public String Form;
        public String HasAttach;
        public String HasLog;
        public String HasTag;
        public String HasMaintain;
        public String HasFile;
        public String FileSFlag;
        public String BkColor;
        public String ImgFontStyle;
        public String Style;
        public String DBCreated;
        public String MasterClassID;
        public String Desc;
        public String DispFormat;
    }
    /// <summary>
    /// Input to AddProjectFromTemplate. Scalar fields are escaped into the request. Any of the list
    /// or dictionary members may be null, and a null one is skipped.
    /// </summary>
    public class TempProjectInfo
    {
        public String TempID;
        public String ProjectID;
        public String Type;
        public String Code;
        public String PMID;
        public String PMName;
        public String DTStart;
        public String DTDue;
        public String ImgFont;
        public String ImgColor;
        public String Name;
        public String Desc;
        public String IsPublic;
        public String Tags;
        public String Phase;
        public String ClsID;
        
        public List<TempProjectMemberInfo> MemberList;
        public List<TempProjectRoleInfo> RoleList;
        public List<TempProjectAttenInfo> AttenList;
        public Dictionary<string, string> ObjAttr;
        public List<Tempproject_SupervisionUserInfo> sul;
    }
    /// <summary>
    /// Each entry adds one supervision fragment built from Login, Name and MemberType.
    /// </summary>
    public class Tempproject_SupervisionUserInfo
    {
        public string Login;
        public string Name;
        public string MemberType;
        public string JoinTime;
    }
    /// <summary>
    /// One project member, formatted as Login, Name and Note into the member section.
    /// </summary>
    public class TempProjectMemberInfo
    {
        public String Login;
        public String Name;
        public String Note;
    }
    /// <summary>
    /// A role name with the users to assign to it. A null User list gives a role fragment with an
    /// empty user section.
    /// </summary>
    public class TempProjectRoleInfo
    {
        public String Name;
        public List<TempProjectRolePRPInfo> User;
    }
    /// <summary>
    /// One attention entry, formatted in the order Type, ID, Name.
    /// </summary>
    public class TempProjectAttenInfo
    {
        public String Type;
        public String ID;
        public String Name;
    }
    /// <summary>
    /// A user in a role. IsPRP is sent as text, just as it is given.
    /// </summary>
    public class TempProjectRolePRPInfo
    {
        public String Login;
        public String Name;
        public String IsPRP;
       
    }
    /// <summary>
    /// Result of ProjectTempGetInfo, filled from the service's JSON. Role and PhaseSet stay null
    /// when the JSON omits them.
    /// </summary>
    public class TempProjecInfo
    {
        public String PrjID;
        public String PrjType;
        public String CanChgPrjtype;
        public String PrjCodeID;
        public String ClsID;
        public List<Role> Role;
        public List<PhaseSet> PhaseSet;
    }
    /// <summary>
    /// A role of the template as listed in the ProjectTempGetInfo JSON, with its ID and Name kept
    /// as text.
    /// </summary>
    public class Role
    {
        public String ID;
        public String Name;
    }
    /// <summary>
    /// One phase setting of the template, pairing an attribute name with the name shown for it.
    /// </summary>
    public class PhaseSet
    {
        public String AttrName;
        public String ShowName;
    }

    // 返回值说明
    public class ResultCode
    {
        //一切正常
        public static readonly string SUCCESS = "00000";
        //未知错误，可指未知系统错误，及未知用户错误
        public static readonly string UNKNOWN = "99999";
        //参数错误
        public static readonly string PARAM_ERROR = "10099";
        //请求参数错误
        public static readonly string PARAM_REQUEST_ERROR = "10001";
        //登录参数错误
        public static readonly string PARAM_LOGIN_ERROR = "10002";
        //数据库插入错误
        public static readonly string DB_INSERT_ERROR = "20001";
        //数据库删除错误
        public static readonly string DB_DELETE_ERROR = "20002";
        //数据库修改错误
        public static readonly string DB_UPDATE_ERROR = "20003";
        //数据库查询错误
        public static readonly string DB_SELECT_ERROR = "20004";
        //未知数据库错误
        public static readonly string DB_UNKNOWN_ERROR = "20099";
        //xml加载出问题
        public static readonly string XML_LOAD_ERROR = "30001";
        //未知xml操作错误
        public static readonly string XML_UNKNOWN_ERROR = "30099";
        //未知WebService错误
        public static readonly string WEBSERVICE_UNKNOWN_ERROR = "40099";
        ///数量超限
        public static readonly string DATA_LIMIT_ERROR = "11002";
        //查询返回空
        public static readonly string DATA_NULL_ERROR = "50001";
    }
}
