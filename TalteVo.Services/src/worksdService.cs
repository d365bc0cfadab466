/*
 * Lists, saves and deletes work report definitions through the ZenvitiaWebS service for the
 * current session user. Each public method fills a RequestConfig format string with caller values
 * escaped by Xml, plus the user's ID, Name and SessionID, then calls the matching service method
 * on a new proxy. It maps nErrCode 0 to SUCCESS and any other code to WEBSERVICE_UNKNOWN_ERROR,
 * with the service text in msg. Adding and updating share Save and differ only in where the member
 * comes from: the definition itself or a separate UInfo. Exceptions never leave the class; they
 * become UNKNOWN with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.ZenvitiaWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 工作汇报设置 (TalteVo.Web's Worksd pages): which reports (day, week, month, man hours,
    /// audit) a member (user, department...) hands in, kept by ZenvitiaWebS as report definitions
    /// (RequestConfig.WorkReport_GetDefList, _SaveDef, _DeleteDef).
    /// </summary>
    public class worksdService
    {
        /// <summary>
        /// 工作汇报设置列表: query.sessionid, page, rows (page size), name and type of the member,
        /// where, sidx and sord. data: Records, TotalPages, CurPage, SessionID, Body (WorksdInfo).
        /// </summary>
        public Ret WorkReportList(dynamic query)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The sort text is sidx and sord joined by a space, so sidx "EmName" and sord
                // "desc" give "EmName desc"; an empty sidx drops sord too and sends no order.
                string order = string.IsNullOrEmpty((string)query.sidx) ? "" : query.sidx + " " + query.sord;
                // Argument order must match the placeholders in
                // RequestConfig.WorkReport_GetDefList; query.rows fills the page-size slot, and
                // the literal "0" follows it.
                string req = string.Format(RequestConfig.WorkReport_GetDefList, Xml(query.sessionid), Xml(query.page), Xml(query.type), Xml(query.name), Xml(query.where), Xml(order), Xml(query.rows), "0", user.ID, user.Name, user.SessionID);
                COIResponse res = new ZenvitiaWebS.ZenvitiaWebS().WorkReportGetDefList(req);
                // A non-zero code returns at once, with the service text in msg and no data.
                if (res.nErrCode != 0)
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.WorkReportGetDefList：" + res.pszResult;
                    ret.data = null;
                    return ret;
                }
                ResultInfo info = new ResultInfo();
                List<WorksdInfo> body = new List<WorksdInfo>();
                // If XmlFun.newDoc gives no document, the reply is still SUCCESS, with an empty
                // Body and the paging fields left unset.
                XmlDocument doc = XmlFun.newDoc(res.pszResult);
                if (doc != null)
                {
                    // Paging values are read as text from anywhere in the reply, as the // paths
                    // allow, and are passed on without conversion.
                    info.Records = XmlFun.selectNodeValue(doc, "//Records");
                    info.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    info.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    info.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                    // Each RepDef element becomes one WorksdInfo in document order: ID through
                    // Audit are read as attributes, while Note and CC are read with
                    // selectNodeValue.
                    foreach (XmlNode node in doc.SelectNodes("//RepDef"))
                    {
                        XmlElement e = node as XmlElement;
                        body.Add(new WorksdInfo
                        {
                            ID = XmlFun.selectAttributValue(e, "ID"),
                            EmType = XmlFun.selectAttributValue(e, "EmType"),
                            EmID = XmlFun.selectAttributValue(e, "EmID"),
                            EmName = XmlFun.selectAttributValue(e, "EmName"),
                            DayReport = XmlFun.selectAttributValue(e, "DayReport"),
                            WeekReport = XmlFun.selectAttributValue(e, "WeekReport"),
                            MonthReport = XmlFun.selectAttributValue(e, "MonthReport"),
                            ManHour = XmlFun.selectAttributValue(e, "ManHour"),
                            Audit = XmlFun.selectAttributValue(e, "Audit"),
                            Note = XmlFun.selectNodeValue(e, "Note"),
                            CC = XmlFun.selectNodeValue(e, "CC")
                        });
                    }
                }
                info.Body = body;
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = info;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到工作汇报设置列表失败(worksdService.WorkReportList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>新增工作汇报设置 for the member the definition names.</summary>
        public Ret AddWorkReportList(WorksdInfo info)
        {
            if (info == null)
            {
                // A null definition is rejected before any service call.
                return new Ret(ResultCode.PARAM_ERROR, "参数错误：worksdinfo空", null);
            }
            // The member is taken from the definition's own EmType, EmID and EmName.
            return Save(info, info.EmType, info.EmID, info.EmName);
        }

        /// <summary>修改工作汇报设置: the definition's reports, for the member ui.</summary>
        public Ret UpdWorkReport(WorksdInfo info, UInfo ui)
        {
            if (info == null || ui == null)
            {
                return new Ret(ResultCode.PARAM_ERROR, "参数错误：worksdinfo、uinfo空", null);
            }
            // Only the member differs from an add: the report settings come from info but the
            // member comes from ui, so info's own member fields are ignored.
            return Save(info, ui.EmType, ui.EmID, ui.EmName);
        }

        /// <summary>删除工作汇报设置: by its id, or by the member's type and id.</summary>
        public Ret DelWorkReportList(string id, string utype, string uid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // All three values are sent as given, and a null one goes in as empty text.
                string req = string.Format(RequestConfig.WorkReport_DeleteDef, Xml(id), Xml(utype), Xml(uid), user.ID, user.Name, user.SessionID);
                COIResponse res = new ZenvitiaWebS.ZenvitiaWebS().WorkReportDeleteDef(req);
                // Only nErrCode 0 counts as success; msg is then empty, and data is always null.
                ret.code = res.nErrCode == 0 ? ResultCode.SUCCESS : ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = res.nErrCode == 0 ? "" : "ZenvitiaWebS.WorkReportDeleteDef：" + res.pszResult;
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除工作汇报设置失败(worksdService.DelWorkReportList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        private static Ret Save(WorksdInfo info, string emType, string emID, string emName)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // info.ID is never sent, so the service receives only the member and its report
                // settings; the placeholder order must match RequestConfig.WorkReport_SaveDef.
                string req = string.Format(RequestConfig.WorkReport_SaveDef, Xml(emType), Xml(emID), Xml(emName), Xml(info.DayReport), Xml(info.WeekReport), Xml(info.MonthReport), Xml(info.ManHour), Xml(info.Audit), Xml(info.Note), Xml(info.CC), user.ID, user.Name, user.SessionID);
                COIResponse res = new ZenvitiaWebS.ZenvitiaWebS().WorkReportSaveDef(req);
                ret.code = res.nErrCode == 0 ? ResultCode.SUCCESS : ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret.msg = res.nErrCode == 0 ? "" : "ZenvitiaWebS.WorkReportSaveDef：" + res.pszResult;
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存工作汇报设置失败(worksdService)：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        private static string Xml(object value)
        {
            // SecurityElement.Escape replaces &, <, >, " and ' with XML entities, so "A&B" becomes
            // "A&amp;B". Non-string values go through Convert.ToString first, and null stays null,
            // which string.Format writes as empty text.
            return value == null ? null : System.Security.SecurityElement.Escape(Convert.ToString(value));
        }
    }

    /// <summary>
    /// 工作汇报设置: the member (EmType, EmID, EmName) and the reports it hands in.
    /// </summary>
    public class WorksdInfo
    {
        /// <summary>
        /// These fields are filled from RepDef attributes and child values and hold the text
        /// exactly as the service returned it.
        /// </summary>
        public string ID;
        public string EmType;
        public string EmID;
        public string EmName;
        public string DayReport;
        public string WeekReport;
        public string MonthReport;
        public string ManHour;
        public string Audit;
        public string Note;
        public string CC;
    }

    /// <summary>
    /// The member a work report definition is for.
    /// </summary>
    public class UInfo
    {
        /// <summary>
        /// UpdWorkReport reads only these three fields, to pick the member a saved definition
        /// applies to.
        /// </summary>
        public string EmType;
        public string EmID;
        public string EmName;
    }
}
