/*
 * Reads and changes document and data-object records for web callers, and gives every result back
 * as a Ret with a code, a message and data. Maintenance grouping and hand-over build SQL on the
 * table TN_<class_id>_MAINTENANCE through db. The compose and workflow methods fill a
 * RequestConfig XML template with escaped values and the current session user's ID, name and
 * session id, send it to a web service, and turn the reply's error code into Ret.code and Ret.msg.
 * DataWFStart and DataWFPost share SendWF, which holds their parameter check, error handling and
 * reply mapping. Apart from DMSQueryDoc2 and the two SendWF callers, each method catches its own
 * exceptions and returns ResultCode.UNKNOWN with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// DMSService members that TalteVo.Web calls and no file holds: the document query of the
    /// open interface (AMController), the data maintenance groups and batch hand-over
    /// (DataController), a data object's compose lists (DataController) and a data object's
    /// workflow start and submission (WorkSpaceController).
    /// </summary>
    public partial class DMSService
    {
        /// <summary>
        /// 文档查询 (DMS-Query-Doc2): documents of class type whose query content is name, with
        /// the extra condition where, a page of psize from page, ordered by sindex desc.
        /// </summary>
        public Ret DMSQueryDoc2(dynamic query = null)
        {
            // A null query is not rejected here; Invalid_Doc itself is called with null.
            if (query == null)
            {
                return Invalid_Doc(null);
            }
            // Copies the paging, name, modal, type and sort fields from query and fixes sid,
            // status and cab_id to empty strings; the where condition goes as a separate string
            // argument.
            return Invalid_Doc(new
            {
                sid = "",
                page = query.page,
                psize = query.psize,
                name = query.name,
                modal = query.modal,
                status = "",
                cab_id = "",
                type = query.type,
                sindex = query.sindex,
                desc = query.desc
            }, (string)query.where);
        }

        /// <summary>
        /// 数据维护分组: the departments (group_type "1") or the holders (any other type) that hold
        /// data objects of the class in maintenance, each with its count of objects.
        /// </summary>
        public Ret GetDataMTGroup(string class_id, string group_type)
        {
            Ret ret = new Ret();
            try
            {
                // class_id is joined straight into the table name, so only letters, digits and
                // underscores are accepted; "DOC_01" passes, while "a;b" or an empty value returns
                // PARAM_ERROR.
                if (string.IsNullOrEmpty(class_id) || !System.Text.RegularExpressions.Regex.IsMatch(class_id, "^[A-Za-z0-9_]+$"))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到数据维护分组失败，原因：参数错误：class_id";
                    ret.data = null;
                    return ret;
                }
                // Only the exact string "1" picks the department columns; any other group_type,
                // null included, groups by holder.
                string cols = group_type == "1" ? "CN_G_DEPART_ID, CN_S_DEPART_NAME" : "CN_S_HOLDER_ID, CN_S_HOLDER";
                // The split leaves a leading space on the second name (" CN_S_HOLDER"), which is
                // why col[1] is trimmed below and col[0] is not.
                string[] col = cols.Split(',');
                // For class_id "DOC" and group_type "1" this runs: select CN_G_DEPART_ID as ID,
                // CN_S_DEPART_NAME as Name, count(1) as Count from TN_DOC_MAINTENANCE group by
                // CN_G_DEPART_ID, CN_S_DEPART_NAME order by CN_S_DEPART_NAME. Each row comes back
                // as a dynamic with ID, Name and Count.
                ret.data = db.Sql("select " + col[0] + " as ID, " + col[1].Trim() + " as Name, count(1) as Count from TN_" + class_id + "_MAINTENANCE group by " + cols + " order by " + col[1].Trim())
                    .QueryMany<dynamic>();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据维护分组失败，原因：DMSService.GetDataMTGroup()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 批量更新: hands a data object in maintenance to the department (type "1") or user id/name,
        /// as DataObjNext does, without keeping the one it came from.
        /// </summary>
        public Ret UpdMT(string class_id, string data_id, string id, string name, string type)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id) || !System.Text.RegularExpressions.Regex.IsMatch(class_id, "^[A-Za-z0-9_]+$"))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "批量更新失败，原因：参数错误：class_id";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "批量更新失败，原因：参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }
                // Braces are stripped so that "{ABC}" and "ABC" match the same CN_G_OBJ_ID.
                string objID = data_id.Replace("{", "").Replace("}", "");
                string deptID = "";
                string deptName = "";
                // For type "1" the given id and name move into the department pair and the holder
                // pair is blanked. For any other type the department pair stays empty, so only one
                // of the two pairs ever carries values.
                if (type == "1")
                {
                    deptID = (id ?? "").Replace("{", "").Replace("}", "");
                    deptName = name;
                    id = "";
                    name = "";
                }
                // The update below changes only rows that already exist. When no row has this
                // objID, AddDataObjMaintain is called first, and it gets data_id as passed, braces
                // included.
                int cnt = db.Sql("select count(1) from TN_" + class_id + "_MAINTENANCE where CN_G_OBJ_ID=@id")
                    .Parameter("id", objID)
                    .QuerySingle<int>();
                if (cnt == 0)
                {
                    AddDataObjMaintain(class_id, data_id);
                }
                // All four columns are always written, so the earlier holder or department is
                // wiped. Handing an object to a department clears its holder, and handing it to a
                // user clears its department.
                db.Update("TN_" + class_id + "_MAINTENANCE").Column("CN_S_HOLDER_ID", id)
                    .Column("CN_S_HOLDER", name)
                    .Column("CN_G_DEPART_ID", deptID)
                    .Column("CN_S_DEPART_NAME", deptName)
                    .Where("CN_G_OBJ_ID", objID).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "批量更新失败，原因：DMSService.UpdMT()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到组成数据 (DataObj-Compose-GetList): the objects in the compose list compose_id of a
        /// data object, as ComposeObjInfo.
        /// </summary>
        public Ret GetComposeClassData(string class_id, string data_id, string compose_id, string data_class_id)
        {
            Ret ret = new Ret();
            try
            {
                // data_class_id is not checked and may be empty.
                if (string.IsNullOrEmpty(class_id) || string.IsNullOrEmpty(data_id) || string.IsNullOrEmpty(compose_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：class_id、data_id、compose_id空";
                    ret.data = null;
                    return ret;
                }
                var user = UserSession.CurrentInfo.User;
                // The ids are XML-escaped; the fixed "0" and the session user's values are put in
                // as they are.
                string req = string.Format(RequestConfig.DataObjComposeGetList, EscapeXmlValue(class_id), EscapeXmlValue(data_id), EscapeXmlValue(compose_id), EscapeXmlValue(data_class_id), "0", user.ID, user.Name, user.SessionID);
                COIResponse res = new NetDiskWebS.NetDiskWebS().DataObjComposeGetList(req);
                // A service error becomes the Ret code as the numeric error itself rather than a
                // ResultCode constant, with pszResult as the message text.
                if (res.nErrCode != 0)
                {
                    ret.code = res.nErrCode.ToString();
                    ret.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                    return ret;
                }
                List<ComposeObjInfo> list = new List<ComposeObjInfo>();
                // On success pszResult holds XML. If it does not load, the method still reports
                // SUCCESS with an empty list.
                XmlDocument doc = XmlFun.newDoc(res.pszResult);
                if (doc != null)
                {
                    // The XPath matches ComposeObj elements at any depth. IDs and flags come from
                    // attributes, while ObjName and Note come from child nodes.
                    foreach (XmlNode node in doc.SelectNodes("//ComposeObj"))
                    {
                        XmlElement e = node as XmlElement;
                        list.Add(new ComposeObjInfo
                        {
                            ID = XmlFun.selectAttributValue(e, "ID"),
                            Order = XmlFun.selectAttributValue(e, "Order"),
                            ClassID = XmlFun.selectAttributValue(e, "ClassID"),
                            ObjID = XmlFun.selectAttributValue(e, "ObjID"),
                            ObjVID = XmlFun.selectAttributValue(e, "ObjVID"),
                            Quantity = XmlFun.selectAttributValue(e, "Quantity"),
                            Effect = XmlFun.selectAttributValue(e, "Effect"),
                            Invalid = XmlFun.selectAttributValue(e, "Invalid"),
                            ObjName = XmlFun.selectNodeValue(e, "ObjName"),
                            Note = XmlFun.selectNodeValue(e, "Note")
                        });
                    }
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到组成数据失败(DMSService.GetComposeClassData)：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 新增组成数据 (DataObj-Compose-Add): adds the objects to the compose list compose_id of a
        /// data object.
        /// </summary>
        public Ret AddComposeData(string class_id, string data_id, string compose_id, List<ComposeObjInfo> compose_data)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id) || string.IsNullOrEmpty(data_id) || string.IsNullOrEmpty(compose_id) || compose_data == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：class_id、data_id、compose_id、compose_data空";
                    ret.data = null;
                    return ret;
                }
                // Each item becomes one escaped fragment, joined in list order. An empty list
                // gives an empty objs, and the request is still sent.
                string objs = "";
                foreach (ComposeObjInfo o in compose_data)
                {
                    // The two empty slots after Quantity and the last one are always left blank.
                    objs += string.Format(RequestConfig.DataObjComposeAdd_ComposeObj, EscapeXmlValue(o.Order), EscapeXmlValue(o.ClassID), EscapeXmlValue(o.ObjID), EscapeXmlValue(o.ObjVID), EscapeXmlValue(o.Effect), EscapeXmlValue(o.Invalid), EscapeXmlValue(o.Quantity), "", "", EscapeXmlValue(o.ObjName), EscapeXmlValue(o.Note), "");
                }
                var user = UserSession.CurrentInfo.User;
                // objs goes in unescaped because each fragment was escaped as it was built;
                // escaping it again would double-escape the markup.
                string req = string.Format(RequestConfig.DataObjComposeAdd, EscapeXmlValue(class_id), EscapeXmlValue(data_id), EscapeXmlValue(compose_id), "0", objs, user.ID, user.Name, user.SessionID);
                COIResponse res = new NetDiskWebS.NetDiskWebS().DataObjComposeAdd(req);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = res.nErrCode.ToString();
                    ret.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增组成数据失败(DMSService.AddComposeData)：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 流程图信息 (WF-Def-GenGoJsInfo): the workflow definition wf_id with the steps chosen, as
        /// the definition that DataWFStart and DataWFPost send.
        /// </summary>
        public Ret GetWFGoJsInfo(string wf_id, List<StepGoJsInfo> steps)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wf_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：wf_id空";
                    ret.data = null;
                    return ret;
                }
                string stepDef = "";
                // A null steps list is treated as empty, so only the definition wf_id is
                // requested.
                foreach (StepGoJsInfo s in steps ?? new List<StepGoJsInfo>())
                {
                    stepDef += string.Format(RequestConfig.WFDefGenGoJsInfo_Step, EscapeXmlValue(s.Name), EscapeXmlValue(s.Show), EscapeXmlValue(s.SignName), EscapeXmlValue(s.SignDate), EscapeXmlValue(s.Suggestion), EscapeXmlValue(s.UserID), EscapeXmlValue(s.UserName));
                }
                var user = UserSession.CurrentInfo.User;
                string req = string.Format(RequestConfig.WFDefGenGoJsInfo, EscapeXmlValue(wf_id), "0", stepDef, user.ID, user.Name, user.SessionID);
                // Unlike the NetDiskWebS calls, this service returns a raw XML string, so success
                // and failure are read from its ErrCode node.
                string res = new OIMoboxWebS.MoboxWebS().WFDefGenGoJsInfo(req);
                XmlDocument doc = XmlFun.newDoc(res);
                // A reply that does not load as XML returns XML_LOAD_ERROR, with the raw reply
                // appended to the message.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load加载失败" + res;
                    ret.data = null;
                    return ret;
                }
                string err = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only the text "0" counts as success, and then the Result node's text is the
                // data. A missing ErrCode node falls to the error branch.
                if (err == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = XmlFun.selectNodeValue(doc, "//Result");
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到流程图信息失败(DMSService.GetWFGoJsInfo)：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 发起流程 (DataObj-CheckIn): starts the workflow wf_def on the data objects data_id (ids
        /// joined by ';').
        /// </summary>
        public Ret DataWFStart(string class_id, string data_id, string wf_def, string cause, string from_type)
        {
            // wf_def is put in as is, without escaping, unlike the other values. The request is
            // wrapped in a lambda so SendWF can check data_id before anything is sent.
            var user = UserSession.CurrentInfo.User;
            return SendWF("发起流程", data_id, () => new NetDiskWebS.NetDiskWebS().DataObjCheckIn(
                string.Format(RequestConfig.DataObjCheckIn, EscapeXmlValue(class_id), EscapeXmlValue(data_id), wf_def, EscapeXmlValue(cause), EscapeXmlValue(from_type), user.ID, user.Name, user.SessionID)));
        }

        /// <summary>
        /// 提交流程 (DataObj-SubmitProcess): submits the data objects data_id to the workflow wf_def
        /// for the action (删除, 发放, 下载).
        /// </summary>
        public Ret DataWFPost(string class_id, string data_id, string wf_def, string cause, string from_type, string action)
        {
            // Same pattern as DataWFStart, with the escaped action added between from_type and the
            // user fields.
            var user = UserSession.CurrentInfo.User;
            return SendWF("提交流程", data_id, () => new NetDiskWebS.NetDiskWebS().DataObjSubmitProcess(
                string.Format(RequestConfig.DataObjSubmitProcess, EscapeXmlValue(class_id), EscapeXmlValue(data_id), wf_def, EscapeXmlValue(cause), EscapeXmlValue(from_type), EscapeXmlValue(action), user.ID, user.Name, user.SessionID)));
        }

        /// <summary>
        /// what is the Chinese action name that starts every error message, e.g. "发起流程失败，原因：…". A
        /// zero nErrCode returns pszResult as data. Any other code maps to
        /// WEBSERVICE_UNKNOWN_ERROR, unlike the compose methods, which pass the numeric code
        /// through.
        /// </summary>
        private static Ret SendWF(string what, string data_id, Func<COIResponse> send)
        {
            Ret ret = new Ret();
            try
            {
                // Because this check runs before send(), an empty data_id never reaches the web
                // service.
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = what + "失败，原因：参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }
                // Exceptions thrown while building or sending the request inside the lambda are
                // caught below and returned as UNKNOWN.
                COIResponse res = send();
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = what + "失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = what + "失败，原因：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }

    /// <summary>
    /// 流程步骤: a step of the workflow chosen on the page, with its user (WFDefGenGoJsInfo_Step).
    /// </summary>
    public class StepGoJsInfo
    {
        /// <summary>
        /// The fields fill the step template in declaration order, Name through UserName, and
        /// GetWFGoJsInfo escapes each one.
        /// </summary>
        public string Name;
        public string Show;
        public string SignName;
        public string SignDate;
        public string Suggestion;
        public string UserID;
        public string UserName;
    }
}
