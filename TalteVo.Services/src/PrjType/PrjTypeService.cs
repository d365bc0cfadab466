/*
 * Builds XML request strings for project type definitions, sends them to a remote web service and
 * maps the XML replies into PrjTypeInfo objects. It also reads two lookup tables straight from the
 * database. Each web-service method follows the same path: take the user from UserSession, fill a
 * RequestConfig template with caller values passed through XmlEscape plus the user's ID, name and
 * session ID, call the matching ZenvitiaWebS operation, then wrap the outcome in a Ret. A zero
 * nErrCode means success; any other code becomes WEBSERVICE_UNKNOWN_ERROR with the reply text and
 * code in msg. Exceptions raised inside each method's try block are caught and reported through
 * Ret instead of propagating.
 */
using Newtonsoft.Json;
using TalteVo.Core;
using TalteVo.Services.ExcelPort;
using TalteVo.Services.ZenvitiaWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml;

namespace TalteVo.Services.PrjType
{
   /// <summary>
   /// Declares no fields of its own, so each call builds a fresh web-service client and reads the
   /// user again. Results flow back only through Ret, whose code, msg and data are all set on every
   /// path, so a caller can test code alone.
   /// </summary>
   public class PrjTypeService: DataService<PrjTypeInfo>
    {
        /// <summary>
        /// 项目类型定义列表
        /// </summary>
        /// <returns></returns>
        public Ret PrjTypeList()
        {
            Ret ret = new Ret();
            try
            {
                // If UserSession.CurrentInfo or its User is null, this member access throws, and
                // the catch below turns it into a DB_SELECT_ERROR result instead of sending a
                // request without credentials.
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // The template receives four arguments in order: the char '0', then the user ID,
                // name and session ID. No caller input is involved here, so nothing is escaped.
                string szReq = string.Format(RequestConfig.ProjectTypeGetList, '0', user.ID, user.Name, user.SessionID);
                COIResponse cOIResponse = zenvitiaWebS.ProjectTypeGetList(szReq);
                // Only nErrCode decides success. pszResult carries the XML body on success and the
                // error text otherwise, so the same field is read two different ways below.
                if (cOIResponse.nErrCode == 0)
                {
                    // A null document from XmlFun.newDoc is reported as XML_LOAD_ERROR and
                    // returned at once, so the node queries below never run on a missing document.
                    XmlDocument doc = XmlFun.newDoc(cOIResponse.pszResult);
                    if (doc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "项目类型定义列表为空：数据为空";
                        ret.data = null;
                        return ret;
                    }
                    List<PrjTypeInfo> gUInfoList = new List<PrjTypeInfo>();
                    // The path //Body/PrjType matches PrjType elements that are direct children of
                    // a Body element at any depth, in document order, so the list keeps the order
                    // the service sent.
                    XmlNodeList selectedNodeList = doc.SelectNodes("//Body/PrjType");
                    PrjTypeInfo gUInfo;
                    XmlElement xmlElement;
                    // A reply with no matching nodes yields an empty list that is still returned
                    // with SUCCESS, so a caller cannot tell an empty catalogue from a reply
                    // lacking a Body element.
                    if (selectedNodeList != null)
                    {
                        foreach (XmlNode selectedNode in selectedNodeList)
                        {
                            gUInfo = new PrjTypeInfo();
                            // Nodes matched by this element path are elements, so the cast
                            // succeeds. Only ID and Name are copied, leaving every other
                            // PrjTypeInfo member as the constructor sets it for list entries.
                            xmlElement = selectedNode as XmlElement;
                            gUInfo.ID = XmlFun.selectAttributValue(xmlElement, "ID");
                            gUInfo.Name = XmlFun.selectAttributValue(xmlElement, "Name");
                            gUInfoList.Add(gUInfo);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = gUInfoList;
                }
                else
                {
                    // The early return here and the fall-through after the catch give the same
                    // result. msg joins the service text with its numeric code: text x with code 5
                    // gives x,错误码：5.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = cOIResponse.pszResult+ ",错误码：" + cOIResponse.nErrCode.ToString() ;
                    ret.data = null;
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the web-service call itself, is reported
                // as DB_SELECT_ERROR with only ex.Message, so the stack trace is not kept.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到项目类型定义列表失败(PrjTypeService.PrjTypeList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 项目类型定义单个获取
        /// </summary>
        /// <param name="prjType_type"></param>
        /// <returns></returns>
        public Ret ProjectTypeGetInfo(string prjType_type)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Only the caller-supplied type identifier is escaped before it becomes the first
                // template argument, so a value R&D is sent as R&amp;D and cannot break the XML. A
                // null identifier passes through XmlEscape as null, which string.Format renders as
                // empty text.
                string szReq = string.Format(RequestConfig.ProjectTypeGetInfo, XmlEscape(prjType_type), '0', user.ID, user.Name, user.SessionID);
                COIResponse cOIResponse = zenvitiaWebS.ProjectTypeGetInfo(szReq);
                if (cOIResponse.nErrCode == 0)
                {
                    XmlDocument doc = XmlFun.newDoc(cOIResponse.pszResult);
                    if (doc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "项目类型定义信息为空：数据为空";
                        ret.data = null;
                        return ret;
                    }
                    PrjTypeInfo prjTypeInfo = new PrjTypeInfo();
                    // SelectSingleNode returns only the first PrjType under any Body element, so
                    // any further PrjType entries in the reply are ignored.
                    XmlNode infoSNode = doc.SelectSingleNode("//Body/PrjType");
                
                    // When no PrjType node exists, the method still returns SUCCESS with a new,
                    // unfilled PrjTypeInfo whose step lists are never assigned here, so success
                    // alone does not mean the type was found.
                    if (infoSNode != null)
                    {
                        #region  项目类型
                        XmlElement prjTypeElement = infoSNode as XmlElement;
                        // Flag and classification members are copied as raw attribute strings with
                        // no conversion, so they keep exactly the text the service wrote and can
                        // be sent back as-is by AddPrjType or UpdPrjType.
                        prjTypeInfo.ID = XmlFun.selectAttributValue(prjTypeElement, "ID");
                        prjTypeInfo.Name = XmlFun.selectAttributValue(prjTypeElement, "Name");
                        prjTypeInfo.PDayChgNeedCheck = XmlFun.selectAttributValue(prjTypeElement, "PDayChgNeedCheck");
                        prjTypeInfo.PrjTypeCanChg = XmlFun.selectAttributValue(prjTypeElement, "PrjTypeCanChg");
                        prjTypeInfo.PTaskRun = XmlFun.selectAttributValue(prjTypeElement, "PTaskRun");
                        prjTypeInfo.PTaskNoBack = XmlFun.selectAttributValue(prjTypeElement, "PTaskNoBack");
                        prjTypeInfo.ClsID = XmlFun.selectAttributValue(prjTypeElement, "ClsID");
                        prjTypeInfo.ClsName = XmlFun.selectAttributValue(prjTypeElement, "ClsName");
                        prjTypeInfo.TakeOnNotEmpty = XmlFun.selectAttributValue(prjTypeElement, "TakeOnNotEmpty");
                        prjTypeInfo.DelayNeedAudit = XmlFun.selectAttributValue(prjTypeElement, "DelayNeedDAudit");
                        prjTypeInfo.DelayNeedReason = XmlFun.selectAttributValue(prjTypeElement, "DelayNeedReason");
                        prjTypeInfo.DelayNeedRespDep = XmlFun.selectAttributValue(prjTypeElement, "DelayNeedRespDep");
                        prjTypeInfo.AuditorNotEmpty = XmlFun.selectAttributValue(prjTypeElement, "AuditorNotEmpty");

                        // Child settings are looked up only as direct children of PrjType. A
                        // missing child leaves the matching member as PrjTypeInfo initialises it,
                        // rather than setting an empty object.
                        XmlNode node0 = prjTypeElement.SelectSingleNode("PhaseSet");
                        if (node0 != null)
                        {
                            // The value is the text of the child element, fetched by name from the
                            // parent element rather than from node0.
                            prjTypeInfo.PhaseSet = XmlFun.selectNodeValue(prjTypeElement, "PhaseSet");
                        }

                        XmlNode node1 = prjTypeElement.SelectSingleNode("PlanStartAuditReport");
                        if (node1 != null)
                        {
                            // Each report setting combines two sources: the ID attribute on the
                            // child element itself, and the child's text, fetched by name from the
                            // parent, as Name. A child PlanStartAuditReport with ID=7 and text
                            // Monthly gives ID 7 and Name Monthly.
                            XmlElement nodePlanStartAuditReport = node1 as XmlElement;
                            settingInfo settingInfo = new settingInfo();
                            settingInfo.ID= XmlFun.selectAttributValue(nodePlanStartAuditReport, "ID");
                            settingInfo.Name= XmlFun.selectNodeValue(prjTypeElement, "PlanStartAuditReport");
                            prjTypeInfo.PlanStartAuditReport = settingInfo;
                        }

                        XmlNode node2 = prjTypeElement.SelectSingleNode("PlanChgAuditReport");
                        if (node2 != null)
                        {
                            XmlElement nodePlanChgAuditReport = node2 as XmlElement;
                            settingInfo settingInfo = new settingInfo();
                            settingInfo.ID = XmlFun.selectAttributValue(nodePlanChgAuditReport, "ID");
                            settingInfo.Name = XmlFun.selectNodeValue(prjTypeElement, "PlanChgAuditReport");
                            prjTypeInfo.PlanChgAuditReport = settingInfo;
                        }

                        XmlNode node3 = prjTypeElement.SelectSingleNode("TakDelayReport");
                        if (node3 != null)
                        {
                            XmlElement nodeTakDelayReport = node3 as XmlElement;
                            settingInfo settingInfo = new settingInfo();
                            settingInfo.ID = XmlFun.selectAttributValue(nodeTakDelayReport, "ID");
                            settingInfo.Name = XmlFun.selectNodeValue(prjTypeElement, "TakDelayReport");
                            prjTypeInfo.TakDelayReport = settingInfo;
                        }

                        XmlNode node4 = prjTypeElement.SelectSingleNode("PrjEventSet");
                        if (node4 != null)
                        {
                            // PrjEventSet is handled like PhaseSet: plain text only, with no ID
                            // attribute read.
                            prjTypeInfo.PrjEventSet = XmlFun.selectNodeValue(prjTypeElement, "PrjEventSet");
                        }

                        XmlNode node5 = prjTypeElement.SelectSingleNode("DelayTypeDict");
                        if (node5 != null)
                        {
                            // DelayTypeDict uses the same ID-attribute-plus-text pattern as the
                            // three report settings above.
                            XmlElement nodeDelayTypeSet = node5 as XmlElement;
                            settingInfo settingInfo = new settingInfo();
                            settingInfo.ID = XmlFun.selectAttributValue(nodeDelayTypeSet, "ID");
                            settingInfo.Name = XmlFun.selectNodeValue(prjTypeElement, "DelayTypeDict");
                            prjTypeInfo.DelayTypeDict = settingInfo;
                        }
                        #endregion 项目类型

                        #region 项目启动步骤列表
                        List<Step> prjStart = new List < Step >();
                        // The relative path PrjStart/Step selects Step elements under a PrjStart
                        // child, in document order, so the stored list keeps the step sequence. If
                        // PrjStart is absent, the node list is empty and the member becomes an
                        // empty list rather than null.
                        XmlNodeList step_startNodeList = prjTypeElement.SelectNodes("PrjStart/Step");
                        foreach(XmlNode node in step_startNodeList)
                        {
                            Step step = new Step();
                            XmlElement stepElement = node as XmlElement;
                            step.Name= XmlFun.selectAttributValue(stepElement, "Name");
                            step.AuditorID= XmlFun.selectAttributValue(stepElement, "AuditorID");
                            step.AuditorType= XmlFun.selectAttributValue(stepElement, "AuditorType");
                            step.AuditorName= XmlFun.selectAttributValue(stepElement, "AuditorName");
                            prjStart.Add(step);
                        }
                        // Each stage list is assigned even when empty, so once a PrjType node is
                        // found, all six step lists on the result are non-null.
                        prjTypeInfo.PrjStart = prjStart;
                        #endregion

                        #region 项目变更步骤列表
                        List<Step> prjChg = new List<Step>();
                        // This block and the four after it repeat the PrjStart parsing for the
                        // change, delete, stop, complete and restart stages. A change to Step's
                        // attributes has to be made in all six blocks and in both request builders
                        // below.
                        XmlNodeList step_ChgNodeList = prjTypeElement.SelectNodes("PrjChg/Step");
                        foreach (XmlNode node in step_ChgNodeList)
                        {
                            Step step = new Step();
                            XmlElement stepElement = node as XmlElement;
                            step.Name = XmlFun.selectAttributValue(stepElement, "Name");
                            step.AuditorID = XmlFun.selectAttributValue(stepElement, "AuditorID");
                            step.AuditorType = XmlFun.selectAttributValue(stepElement, "AuditorType");
                            step.AuditorName = XmlFun.selectAttributValue(stepElement, "AuditorName");
                            prjChg.Add(step);
                        }
                        prjTypeInfo.PrjChg = prjChg;
                        #endregion

                        #region 项目删除步骤列表
                        List<Step> prjDel = new List<Step>();
                        XmlNodeList step_DelNodeList = prjTypeElement.SelectNodes("PrjDel/Step");
                        foreach (XmlNode node in step_DelNodeList)
                        {
                            Step step = new Step();
                            XmlElement stepElement = node as XmlElement;
                            step.Name = XmlFun.selectAttributValue(stepElement, "Name");
                            step.AuditorID = XmlFun.selectAttributValue(stepElement, "AuditorID");
                            step.AuditorType = XmlFun.selectAttributValue(stepElement, "AuditorType");
                            step.AuditorName = XmlFun.selectAttributValue(stepElement, "AuditorName");
                            prjDel.Add(step);
                        }
                        prjTypeInfo.PrjDel = prjDel;
                        #endregion

                        #region 项目终止步骤列表
                        List<Step> prjStop = new List<Step>();
                        XmlNodeList step_StopNodeList = prjTypeElement.SelectNodes("PrjStop/Step");
                        foreach (XmlNode node in step_StopNodeList)
                        {
                            Step step = new Step();
                            XmlElement stepElement = node as XmlElement;
                            step.Name = XmlFun.selectAttributValue(stepElement, "Name");
                            step.AuditorID = XmlFun.selectAttributValue(stepElement, "AuditorID");
                            step.AuditorType = XmlFun.selectAttributValue(stepElement, "AuditorType");
                            step.AuditorName = XmlFun.selectAttributValue(stepElement, "AuditorName");
                            prjStop.Add(step);
                        }
                        prjTypeInfo.PrjStop = prjStop;
                        #endregion

                        #region 项目完成步骤列表
                        List<Step> prjComplete = new List<Step>();
                        XmlNodeList step_CompleteNodeList = prjTypeElement.SelectNodes("PrjComplete/Step");
                        foreach (XmlNode node in step_CompleteNodeList)
                        {
                            Step step = new Step();
                            XmlElement stepElement = node as XmlElement;
                            step.Name = XmlFun.selectAttributValue(stepElement, "Name");
                            step.AuditorID = XmlFun.selectAttributValue(stepElement, "AuditorID");
                            step.AuditorType = XmlFun.selectAttributValue(stepElement, "AuditorType");
                            step.AuditorName = XmlFun.selectAttributValue(stepElement, "AuditorName");
                            prjComplete.Add(step);
                        }
                        prjTypeInfo.PrjComplete = prjComplete;
                        #endregion

                        #region 项目重启步骤列表
                        List<Step> prjRestart= new List<Step>();
                        XmlNodeList step_ReStartNodeList = prjTypeElement.SelectNodes("PrjRestart/Step");
                        foreach (XmlNode node in step_ReStartNodeList)
                        {
                            Step step = new Step();
                            XmlElement stepElement = node as XmlElement;
                            step.Name = XmlFun.selectAttributValue(stepElement, "Name");
                            step.AuditorID = XmlFun.selectAttributValue(stepElement, "AuditorID");
                            step.AuditorType = XmlFun.selectAttributValue(stepElement, "AuditorType");
                            step.AuditorName = XmlFun.selectAttributValue(stepElement, "AuditorName");
                            prjRestart.Add(step);
                        }
                        prjTypeInfo.PrjRestart = prjRestart;
                        #endregion

                    }
                    // SUCCESS is set both when the type was found and when the reply held no
                    // PrjType node.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = prjTypeInfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = cOIResponse.pszResult + ",错误码：" + cOIResponse.nErrCode.ToString();
                    ret.data = null;
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // As in PrjTypeList, every failure is labelled DB_SELECT_ERROR and reports only
                // ex.Message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到项目类型定义信息失败(PrjTypeService.ProjectTypeGetInfo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 添加项目类型定义记录
        /// </summary>
        /// <param name="prjType">项目类型定义</param>
        /// <returns></returns>
        public Ret AddPrjType(PrjTypeInfo prjType)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                string szPrjStart = "";
                #region 项目启动开始步骤列表
                // Each stage's steps are rendered into one XML fragment by appending one
                // ProjectTypeStep template per step in list order, so the server receives them in
                // the caller's order. An empty list gives an empty fragment; a null list makes
                // foreach throw, which the catch reports as UNKNOWN.
                foreach (Step step in prjType.PrjStart)
                {
                    // Every step field is escaped here because these fragments go into the outer
                    // request with no further escaping. A step Name A<B is rendered as A&lt;B, and
                    // null fields become empty text.
                    szPrjStart += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjChg = "";
                #region 项目变更开始步骤列表
                foreach (Step step in prjType.PrjChg)
                {
                    szPrjChg += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjDel = "";
                #region 项目删除开始步骤列表
                foreach (Step step in prjType.PrjDel)
                {
                    szPrjDel += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjStop = "";
                #region 项目终止开始步骤列表
                foreach (Step step in prjType.PrjStop)
                {
                    szPrjStop += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjComplete = "";
                #region 项目完成开始步骤列表
                foreach (Step step in prjType.PrjComplete)
                {
                    szPrjComplete += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjRestart = "";
                #region 项目重启开始步骤列表
                foreach (Step step in prjType.PrjRestart)
                {
                    szPrjRestart += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion

                ZenvitiaWebS.ZenvitiaWebS zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();

                // The arguments must match the ProjectTypeAdd template slot by slot: 22 escaped
                // scalar values, then the six step fragments, then the unescaped user ID, name and
                // session ID, 31 in all. The four settings objects are dereferenced directly, so a
                // null one throws and returns UNKNOWN before anything is sent.
                string szReq = string.Format(RequestConfig.ProjectTypeAdd,
                    XmlEscape(prjType.Name),
                    XmlEscape(prjType.PDayChgNeedCheck),
                    XmlEscape(prjType.PrjTypeCanChg),
                    XmlEscape(prjType.PTaskRun),
                    XmlEscape(prjType.PTaskNoBack),
                    XmlEscape(prjType.ClsID),
                    XmlEscape(prjType.ClsName),
                    XmlEscape(prjType.TakeOnNotEmpty),
                    XmlEscape(prjType.DelayNeedAudit),
                    XmlEscape(prjType.DelayNeedReason),
                    XmlEscape(prjType.DelayNeedRespDep),
                    XmlEscape(prjType.AuditorNotEmpty),
                    XmlEscape(prjType.PhaseSet),
                    XmlEscape(prjType.PlanStartAuditReport.ID),
                    XmlEscape(prjType.PlanStartAuditReport.Name),
                    XmlEscape(prjType.PlanChgAuditReport.ID),
                    XmlEscape(prjType.PlanChgAuditReport.Name),
                    XmlEscape(prjType.TakDelayReport.ID),
                    XmlEscape(prjType.TakDelayReport.Name),
                    XmlEscape(prjType.PrjEventSet),
                    XmlEscape(prjType.DelayTypeDict.ID),
                    XmlEscape(prjType.DelayTypeDict.Name),
                    szPrjStart,
                    szPrjChg,
                    szPrjDel,
                    szPrjStop,
                    szPrjComplete,
                    szPrjRestart,
                user.ID,
                user.Name,
                user.SessionID);
                // The service is called only after the whole request string is built, so any
                // failure during formatting stops before a request goes out.
                COIResponse cOIResponse = zenvitiaWebS.ProjectTypeAdd(szReq);
                if (cOIResponse.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success, data holds the service's raw reply text; add does no XML parsing
                    // of the reply.
                    ret.data = cOIResponse.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = cOIResponse.pszResult + ",错误码：" + cOIResponse.nErrCode.ToString();
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Write failures use UNKNOWN and ex.ToString(), so msg carries the exception type
                // and stack trace, unlike the read methods, which keep only ex.Message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增项目类型定义失败(PrjTypeService.AddPrjType)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改项目类型定义记录
        /// </summary>
        /// <param name="prjType">项目类型定义</param>
        /// <returns></returns>
        public Ret UpdPrjType(PrjTypeInfo prjType,string Id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                string szPrjStart = "";
                #region 项目启动开始步骤列表
                // The step fragments are built exactly as in AddPrjType, and both builders depend
                // on the same ProjectTypeStep template.
                foreach (Step step in prjType.PrjStart)
                {
                    szPrjStart += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjChg = "";
                #region 项目变更开始步骤列表
                foreach (Step step in prjType.PrjChg)
                {
                    szPrjChg += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjDel = "";
                #region 项目删除开始步骤列表
                foreach (Step step in prjType.PrjDel)
                {
                    szPrjDel += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjStop = "";
                #region 项目终止开始步骤列表
                foreach (Step step in prjType.PrjStop)
                {
                    szPrjStop += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjComplete = "";
                #region 项目完成开始步骤列表
                foreach (Step step in prjType.PrjComplete)
                {
                    szPrjComplete += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion
                string szPrjRestart = "";
                #region 项目重启开始步骤列表
                foreach (Step step in prjType.PrjRestart)
                {
                    szPrjRestart += string.Format(RequestConfig.ProjectTypeStep, XmlEscape(step.Name), XmlEscape(step.AuditorID), XmlEscape(step.AuditorType), XmlEscape(step.AuditorName));
                }
                #endregion

                ZenvitiaWebS.ZenvitiaWebS zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();

                // ProjectTypeUpdate takes the same arguments as ProjectTypeAdd with the escaped Id
                // placed first, so every later slot index is one higher than in the add template,
                // 32 arguments in all.
                string szReq = string.Format(RequestConfig.ProjectTypeUpdate,
                    XmlEscape(Id),
                    XmlEscape(prjType.Name),
                    XmlEscape(prjType.PDayChgNeedCheck),
                    XmlEscape(prjType.PrjTypeCanChg),
                    XmlEscape(prjType.PTaskRun),
                    XmlEscape(prjType.PTaskNoBack),
                    XmlEscape(prjType.ClsID),
                    XmlEscape(prjType.ClsName),
                    XmlEscape(prjType.TakeOnNotEmpty),
                    XmlEscape(prjType.DelayNeedAudit),
                    XmlEscape(prjType.DelayNeedReason),
                    XmlEscape(prjType.DelayNeedRespDep),
                    XmlEscape(prjType.AuditorNotEmpty),
                    XmlEscape(prjType.PhaseSet),
                    XmlEscape(prjType.PlanStartAuditReport.ID),
                    XmlEscape(prjType.PlanStartAuditReport.Name),
                    XmlEscape(prjType.PlanChgAuditReport.ID),
                    XmlEscape(prjType.PlanChgAuditReport.Name),
                    XmlEscape(prjType.TakDelayReport.ID),
                    XmlEscape(prjType.TakDelayReport.Name),
                    XmlEscape(prjType.PrjEventSet),
                    XmlEscape(prjType.DelayTypeDict.ID),
                    XmlEscape(prjType.DelayTypeDict.Name),
                    szPrjStart,
                    szPrjChg,
                    szPrjDel,
                    szPrjStop,
                    szPrjComplete,
                    szPrjRestart,
                user.ID,
                user.Name,
                user.SessionID);
                COIResponse cOIResponse = zenvitiaWebS.ProjectTypeUpdate(szReq);
                if (cOIResponse.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // Success returns the caller's own Id in data rather than the reply text,
                    // unlike AddPrjType and DelPrjType.
                    ret.data = Id;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = cOIResponse.pszResult + ",错误码：" + cOIResponse.nErrCode.ToString();
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Reported the same way as add failures: UNKNOWN with the full exception text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改项目类型定义失败(PrjTypeService.UpdPrjType)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除项目类型定义记录
        /// </summary>
        /// <param name="prjType_id">项目类型定义号</param>
        /// <returns></returns>
        public Ret DelPrjType(string prjType_id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Only the type id is escaped; the template receives it followed by the user's ID,
                // name and session ID.
                string szReq = string.Format(RequestConfig.ProjectTypeDelete, XmlEscape(prjType_id), user.ID, user.Name, user.SessionID);
                COIResponse cOIResponse = zenvitiaWebS.ProjectTypeDelete(szReq);
                if (cOIResponse.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // As with add, data carries the service's reply text unchanged.
                    ret.data = cOIResponse.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = cOIResponse.pszResult + ",错误码：" + cOIResponse.nErrCode.ToString();
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除项目类型定义失败(PrjTypeService.DelPrjType)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        public Ret GetExcelPortList()
        {
            Ret ret = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                // Reads every row of dbo.OI_GH_EXPORT_DEF with no filter and no ORDER BY, so row
                // order is whatever the database returns. This method does not use the web
                // service.
                var select = db.Select<ExcelPortInfo>("*")
                    .From("dbo.OI_GH_EXPORT_DEF");
                // FluentData's QueryMany creates one ExcelPortInfo per row and hands it to
                // Reader_ExcelPortList to fill. An empty table gives an empty list with SUCCESS.
                var list = select.QueryMany(Reader_ExcelPortList);

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到GUNGHO报表定义失败(PrjTypeService.GetExcelPortList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        public Ret GetDictionaryList(dynamic query)
        {
            Ret ret = new Ret();

            try
            {
                // A null query is replaced with an object whose status is null, so the check below
                // applies no filter and every dictionary row is returned.
                if (query == null) { query = new { status = (string)null }; }
                var select = db.Select<SysDictInfo>("*")
                   .From("OI_SYS_DICT");
                // Because query is dynamic, status is resolved at run time, so a query object with
                // no status member throws here and is reported as DB_SELECT_ERROR. Both a null and
                // an empty status skip the filter.
                if (!(String.IsNullOrEmpty(query.status)))
                {
                    // The status is bound as the parameter @status rather than spliced into the
                    // SQL text. The builder is reassigned, so the filter stays on the query that
                    // runs below.
                    select = select.Where("CN_S_STATUS=@status").Parameter("status", query.status);
                }                  
                var list = select.QueryMany(Reader_DictInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取字典列表失败(PrjTypeService.GetDictionaryList()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        private static string XmlEscape(string value)
        {
            // Null passes through as null instead of throwing; otherwise SecurityElement.Escape
            // replaces <, >, &, double quote and apostrophe with XML entities, so a'b becomes
            // a&apos;b.
            return value == null ? null : SecurityElement.Escape(value);
        }

        /// <summary>
        /// Maps one OI_SYS_DICT row onto a SysDictInfo by column name. CN_N_TYPE and CN_N_LVL are
        /// read as 16-bit integers and the two timestamps as DateTime values, so those columns'
        /// types have to suit these readers.
        /// </summary>
        private void Reader_DictInfo(SysDictInfo dictInfo, FluentData.IDataReader row)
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
        /// Maps one export-definition row by column name. Every column is copied as a string except
        /// CN_T_CREATE, which is read as a DateTime and then formatted.
        /// </summary>
        private void Reader_ExcelPortList(ExcelPortInfo excelPortInfo, FluentData.IDataReader row)
        {
            excelPortInfo.CN_G_ID = row.GetString("CN_G_ID");
            excelPortInfo.CN_S_TYPE = row.GetString("CN_S_TYPE");
            excelPortInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            excelPortInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            excelPortInfo.CN_G_TEMPLATE_FILEID = row.GetString("CN_G_TEMPLATE_FILEID");
            excelPortInfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            // The creation time becomes text in the fixed pattern yyyy-MM-dd HH:mm:ss: a
            // four-digit year, two-digit month and day, and a 24-hour clock, with no fractional
            // seconds or time zone.
            excelPortInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            excelPortInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            excelPortInfo.CN_S_CONFIG_XML = row.GetString("CN_S_CONFIG_XML");
            excelPortInfo.CN_S_LAST_MDF = row.GetString("CN_S_LAST_MDF");
            excelPortInfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
        }
    }
}
