/*
 * Builds XML requests for project lists from the current session user's identity, sends them
 * through the ZenvitiaWebS proxy, and turns the XML replies into lists of project info objects
 * inside a Ret. Each method catches every exception and reports it through Ret's code and msg
 * instead of throwing. ProjectGetMyPrjList maps a flat list of Prj elements.
 * ProjectGetAnalysisList also reads paging data and checks the local OI_PM_PRJ_ATTENTION table to
 * mark which projects the user follows. It retries once when the service returns code 4540.
 */
using FluentData;
using taltevo.service.ZenvitiaWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml;
using static taltevo.service.XmlFun;

namespace taltevo.service
{
    /// <summary>
    /// 项目服务
    /// </summary>
    public partial class ProjectService:DataService
    {

        /// <summary>
        /// 项目列表
        /// </summary>
        /// <param name="type">类型（0：我的项目;1：最近访问的项目;3：我参与的项目）</param>
        /// <returns></returns>
        public Ret ProjectGetMyPrjList(string type)
        {
            Ret userInfor = new Ret();
            try
            {
                // An empty or null type is rejected before any remote call, and the returned Ret
                // carries PARAM_ERROR with no data.
                if (string.IsNullOrEmpty(type))
                {
                    userInfor.code = ResultCode.PARAM_ERROR;
                    userInfor.msg = "，参数错误：type空";
                    userInfor.data = null;
                    return userInfor;
                }

                // The caller's ID, name and session ID come from the current session and go into
                // every request; if no session user is available, the resulting exception is
                // caught below and reported as UNKNOWN.
                UserInfo userinfo = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS zenvitiaWeb = new ZenvitiaWebS.ZenvitiaWebS();
                // The positional template takes type, a fixed 0, then the three user fields, each
                // passed through XmlText, so argument order must match
                // RequestConfig.Project_GetMyPrjList.
                string query =  string.Format(RequestConfig.Project_GetMyPrjList, XmlText(type), '0', XmlText(userinfo.ID), XmlText(userinfo.Name), XmlText(userinfo.SessionID));
                COIResponse coiResp = zenvitiaWeb.ProjectGetMyPrjList(query);

                // nErrCode 0 marks success; for any other value pszResult holds the service's
                // message, which the else branch copies into msg.
                if (coiResp.nErrCode == 0)
                {
                    XmlDocument pxmlDoc = XmlFun.newDoc(coiResp.pszResult);
                    // A reply that XmlFun.newDoc does not turn into a document still counts as
                    // success, with null data rather than an empty list.
                    if (pxmlDoc == null)
                    {
                        userInfor.code = ResultCode.SUCCESS;
                        userInfor.msg = "";
                        userInfor.data = null;
                        return userInfor;
                    }

                    List < ProjectGetMyPrjInfo> prjList = new List<ProjectGetMyPrjInfo>();
                    XmlNodeList prjNodeList = pxmlDoc.SelectNodes("//Body/Prj ");
                    if (prjNodeList != null)
                    {
                        // Each Prj element yields one entry: ID and CabinetID are read as
                        // attributes, Name and Phase as child element text.
                        foreach (XmlNode prjNode in prjNodeList)
                        {
                            ProjectGetMyPrjInfo projectGetMyPrjInfo = new ProjectGetMyPrjInfo();
                            XmlElement prj = prjNode as XmlElement;
                            projectGetMyPrjInfo.ID = selectAttributValue(prj, "ID");
                            projectGetMyPrjInfo.Name = selectNodeValue(prj, "Name");
                            projectGetMyPrjInfo.CabinetID = selectAttributValue(prj, "CabinetID");
                            projectGetMyPrjInfo.Phase = selectNodeValue(prj, "Phase");
                            prjList.Add(projectGetMyPrjInfo);
                        }
                    }

                    // If no Prj nodes match, data is an empty list, unlike the null returned for
                    // an unparsed reply.
                    userInfor.code = ResultCode.SUCCESS;
                    userInfor.msg = "";
                    userInfor.data = prjList;
                }
                else
                {
                    userInfor.code = ResultCode.UNKNOWN;
                    userInfor.msg = "ZenvitiaWebS.Project_GetMyPrjList：" + coiResp.pszResult;
                    userInfor.data = null;
                }
            }
            catch (Exception ex)
            {
                userInfor.code = ResultCode.UNKNOWN;
                // ex.ToString() puts the exception type and stack trace into msg, whereas the
                // analysis list below reports only ex.Message.
                userInfor.msg = "操作：查询项目列表(ProjectService.ProjectGetMyPrjList)，" + ex.ToString();
                userInfor.data = null;
            }
            return userInfor;
        }

        /// <summary>
        /// 多条件查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret ProjectGetAnalysisList(dynamic query = null)
        {
            Ret userInfor = new Ret();
            try
            {
                // query is dynamic, so a missing member such as state only surfaces at runtime as
                // an exception, which the catch turns into UNKNOWN.
                UserInfo userinfo = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS zenvitiaWeb = new ZenvitiaWebS.ZenvitiaWebS();
                // Fourteen positional values fill Project_GetAnalysisList in this order: session,
                // page, prjname, type, prjrel, progress, tag, orderby, psize, a fixed 0, user ID,
                // name, session ID and state last; changing the order on either side breaks the
                // request.
                string xmlstr =  string.Format(RequestConfig.Project_GetAnalysisList, 
                    XmlText(query.session),
                    XmlText(query.page),
                    XmlText(query.prjname),
                    XmlText(query.type),
                    XmlText(query.prjrel),
                    XmlText(query.progress),
                    XmlText(query.tag),
                    XmlText(query.orderby),
                    XmlText(query.psize),
                    "0",
                    XmlText(userinfo.ID),
                    XmlText(userinfo.Name),
                    XmlText(userinfo.SessionID),
                    XmlText(query.state)
                    );
                COIResponse coiResp = zenvitiaWeb.ProjectGetAnalysisList(xmlstr);
               
                // Apart from 0, only code 4540 with a non-empty query.session gets special
                // handling; the retry sends an empty session, so it cannot enter that branch again
                // and at most one retry happens.
                if (coiResp.nErrCode == 0)
                {
                    // An empty pszResult is reported as success with null data, not as an empty
                    // ResultInfo.
                    if (!string.IsNullOrEmpty(coiResp.pszResult))
                    {
                        XmlDocument pxmlDoc = XmlFun.newDoc(coiResp.pszResult);

                        //记录信息
                        ResultInfo resultinfo = new ResultInfo();
                        // Paging values, including the SessionID from the reply, are copied as raw
                        // strings located through // paths anywhere in the document.
                        resultinfo.Records = XmlFun.selectNodeValue(pxmlDoc, "//Records");
                        resultinfo.TotalPages = XmlFun.selectNodeValue(pxmlDoc, "//TotalPages");
                        resultinfo.CurPage = XmlFun.selectNodeValue(pxmlDoc, "//CurPage");
                        resultinfo.PageSize = XmlFun.selectNodeValue(pxmlDoc, "//PageSize");
                        resultinfo.SessionID = XmlFun.selectNodeValue(pxmlDoc, "//SessionID");
                        resultinfo.Body = new List<ProjectGetAnalysisInfo>();
                        //解析
                        XmlNodeList prjNodeList = pxmlDoc.SelectNodes("//Body/PrjList/Prj");
                        if (prjNodeList != null)
                        {
                            // Most fields are attributes of Prj, while Name, Analysis, Note and
                            // PhaseAnalysis come from child element text.
                            foreach (XmlNode prjNode in prjNodeList)
                            {
                                XmlElement prj = prjNode as XmlElement;
                                ProjectGetAnalysisInfo aInfo = new ProjectGetAnalysisInfo();
                                aInfo.ID = XmlFun.selectAttributValue(prj, "ID");
                                aInfo.Type = XmlFun.selectAttributValue(prj, "Type");
                                aInfo.Name = XmlFun.selectNodeValue(prj, "Name");
                                aInfo.Member = XmlFun.selectAttributValue(prj, "Member");                             
                                aInfo.Progress = XmlFun.selectAttributValue(prj, "Progress");
                                aInfo.PT = XmlFun.selectAttributValue(prj, "PT");
                                aInfo.PE = XmlFun.selectAttributValue(prj, "PE");
                                aInfo.DTCreate = XmlFun.selectAttributValue(prj, "DTCreate");
                                aInfo.DTDue = XmlFun.selectAttributValue(prj, "DTDue");
                                aInfo.State = XmlFun.selectAttributValue(prj, "State");
                                aInfo.Analysis = XmlFun.selectNodeValue(prj, "Analysis");
                                aInfo.CurPhase = XmlFun.selectAttributValue(prj, "CurPhase");
                                aInfo.Note = XmlFun.selectNodeValue(prj, "Note");
                                aInfo.Creator = XmlFun.selectAttributValue(prj, "Creator");
                                aInfo.CreatorName = XmlFun.selectAttributValue(prj, "CreatorName");
                                aInfo.PMID = XmlFun.selectAttributValue(prj, "PMID");
                                aInfo.PMName = XmlFun.selectAttributValue(prj, "PMName");
                                Analysis analysis = new Analysis();
                                // PhaseAnalysis carries JSON text inside the XML; a malformed
                                // value throws, and the catch then discards the whole page instead
                                // of just this project.
                                aInfo.PhaseAnalysis = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PhaseAnaly>>(XmlFun.selectNodeValue(prj, "PhaseAnalysis"));
                                aInfo.IsFollow = "N";
                                // Follow status costs one database query per project, so a 20-row
                                // page issues 20 count queries; braces are stripped from the ID
                                // first, so {ABC} is matched as ABC against CN_G_PRJ_ID together
                                // with the user's login ID.
                                var fcount = db.Sql("select count(1) from OI_PM_PRJ_ATTENTION where CN_G_PRJ_ID=@id and CN_S_USER_LOGIN=@uid")
                                      .Parameter("id", aInfo.ID.Replace("{","").Replace("}", ""), FluentData.DataTypes.Object)
                                      .Parameter("uid", userinfo.ID, FluentData.DataTypes.Object)
                                      .QuerySingle<int>();
                                // Any matching attention row, one or several, sets IsFollow to Y;
                                // otherwise it keeps the N set above.
                                if (fcount > 0)
                                {
                                    aInfo.IsFollow = "Y";
                                }

                                resultinfo.Body.Add(aInfo);
                            }
                        }

                        // resultinfo is returned even when no Prj nodes matched, giving an empty
                        // Body alongside the paging values.
                        userInfor.code = ResultCode.SUCCESS;
                        userInfor.msg = "";
                        userInfor.data = resultinfo;
                    }
                    else
                    {
                        userInfor.code = ResultCode.SUCCESS;
                        userInfor.msg = "";
                        userInfor.data = null;
                    }
                }
                else if(coiResp.nErrCode == 4540 && !string.IsNullOrEmpty((string)query.session))
                {
                    // On error code 4540 the query is re-run once from page 1 with an empty
                    // session, empty name filter and page size 20, and its result is returned.
                    userInfor = ProjectGetAnalysisList(new
                    {
                        session = "",
                        page = "1",
                        kw = query.kw,
                        type = query.type,
                        relation = query.relation,
                        prjrel = query.prjrel,
                        progress = query.progress,
                        prjname = "",
                        tag = query.tag,
                        orderby = "",
                        psize = "20",
                        state = query.state
                    });
                }
                else
                {
                    // Other non-zero codes, and 4540 when no session was sent, return
                    // WEBSERVICE_UNKNOWN_ERROR with the service text in msg.
                    userInfor.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    userInfor.msg = "ZenvitiaWebS.ProjectGetAnalysisList：" + coiResp.pszResult;
                    userInfor.data = null;
                }
            }
            catch (Exception ex)
            {
                userInfor.code = ResultCode.UNKNOWN;
                // Only ex.Message is kept here, so the returned message omits the stack trace.
                userInfor.msg = "得到项目列表失败，原因：ProjectService.ProjectGetAnalysisList()异常，" + ex.Message;
                userInfor.data = null;
            }
            return userInfor;
        }
    }
}
