/*
 * Loads one plan version row with its file columns and fills in missing plan or change-notice text
 * from stored attachment files. It also lists the delay records tied to a version and relays plan
 * editing begin and end requests to an external web service. Every method returns a Ret whose
 * code, msg and data carry either the result or the error, rather than throwing. The two edit
 * methods share the same brace-wrapping of the id and the same four-value parameter format taken
 * from RequestConfig.
 */
using FluentData;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using System.IO;
using System.Runtime;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        #region 项目计划版本

        /// <summary>
        /// 根据项目计划版本GUID得到项目计划版本详情
        /// </summary>
        /// <param name="id">项目计划版本GUID</param>
        /// <returns></returns>
        public Ret ProjectPlanVerInfo(string id)
        {
            // rt carries the final answer, while rt1 holds each file read and is returned directly
            // when a read fails.
            Ret rt = new Ret();
            Ret rt1 = new Ret();
            try
            {
                // An empty id is rejected before any query runs, so callers get PARAM_ERROR rather
                // than an empty result.
                if (string.IsNullOrEmpty(id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：id空";
                    rt.data = null;
                    return rt;
                }
                // One FileService is created up front and reused for every attachment read in the
                // loop below.
                FileService fs = new FileService();

                //SQL SERVER 
                ProjectPlanVerInfo ppvi = db.Sql("SELECT " +
                    " pv.CN_G_ID, " +
                    " pv.CN_G_PRJ_ID, " +
                    " pv.CN_N_VER_NO, " +
                    " pv.CN_T_INVALIDATE, " +
                    " pv.CN_T_CREATE, " +
                    " pv.CN_N_STATE, " +
                    " pv.CN_S_FILE_NAME, " +
                    " pv.CN_G_PROF_ID,pv.CN_S_ECN,pv.CN_S_PLAN,pv.CN_S_AUDIT_INFO,pv.CN_S_PHASE_CHG, " +
                    " pv.CN_C_FOCUS, " +
                    " pf.CN_G_FILE_ID,pf.CN_S_FILE_SERVER " +
                    " FROM " +
                    " OI_PM_PRJ_PLAN_VER pv " +
                    " LEFT JOIN OI_PRO_FILE pf ON pf.CN_G_ID = pv.CN_G_PROF_ID " +
                    " WHERE pv.CN_G_ID=@id")
                    .Parameter("id", id, DataTypes.Object)
                    .QuerySingle<ProjectPlanVerInfo>(Reader_Plan_Ver2);

                // An empty version GUID leaves the row as queried and skips the attachment lookup,
                // yet it is still returned as success.
                string pvid = ppvi.CN_G_ID;
                if (!string.IsNullOrEmpty(pvid))
                {
                    string Gant = ppvi.CN_S_PLAN;
                    string Eco = ppvi.CN_S_ECN;
                    // Attachments are read only when the plan text or the ECN text is empty. Once
                    // read, both kinds overwrite their field, so with CN_S_PLAN empty and CN_S_ECN
                    // holding text, an Eco attachment still replaces that text.
                    if (string.IsNullOrEmpty(Gant) || string.IsNullOrEmpty(Eco))
                    {
                        // The attachment query filters on both the version GUID and the project
                        // GUID, so attachments filed under another project are not picked up.
                        List<ProjectPlanVerAttachInfo> ppvlist =
                            db.Select<ProjectPlanVerAttachInfo>(" CN_G_PV_ID, CN_G_PRJ_ID, CN_S_TYPE, CN_S_FILE_SERVER, CN_G_FILE_ID, CN_S_FILE_NAME, CN_N_FILE_SIZE ")
                            .From(" OI_PM_PRJ_PV_ATTACH with ( nolock ) where CN_G_PV_ID=@id and CN_G_PRJ_ID=@pid")
                            .Parameter("id", pvid, DataTypes.Object)
                            .Parameter("pid", ppvi.CN_G_PRJ_ID, DataTypes.Object)
                            .QueryMany(Reader_Plan_Ver_Aattch);

                        if (ppvlist.Count > 0)
                        {
                            foreach (var ta in ppvlist)
                            {
                                // Type matching trims surrounding spaces but stays case-sensitive,
                                // so "Gant " matches while "gant" does not.
                                if (ta.CN_S_TYPE.Trim() == "Gant")
                                {
                                    string ft = ta.url;
                                    // On a failed read, rt1 is returned as it is, and any text
                                    // already filled into ppvi is discarded.
                                    rt1 = fs.FileStream(ft);
                                    if (rt1.code != ResultCode.SUCCESS)
                                    {
                                        return rt1;
                                    }
                                    Stream msen = rt1.data;
                                    Encoding enc = Encoding.UTF8;
                                    try
                                    {
                                        // The encoding goes in by ref, starting as UTF-8, and
                                        // UTF-8 is also passed as the third argument.
                                        rt1.data = ICSharpCode.ReadContent(msen, ref enc, enc);
                                    }
                                    catch (Exception e)
                                    {
                                        rt1.code = ResultCode.UNKNOWN;
                                        rt1.msg = "得到Gant文件数据失败，" + e.ToString();
                                        rt1.data = null;
                                        return rt1;
                                    }
                                    // An empty or null file body leaves the database value in
                                    // place instead of blanking it.
                                    if (rt1.data != null && rt1.data != "")
                                    {
                                        ppvi.CN_S_PLAN = rt1.data;
                                    }
                                }

                                // This is a separate if, not else-if, so each attachment row is
                                // tested against both types.
                                if (ta.CN_S_TYPE.Trim() == "Eco")
                                {
                                    string ft = ta.url;
                                    rt1 = fs.FileStream(ft);
                                    if (rt1.code != ResultCode.SUCCESS)
                                    {
                                        return rt1;
                                    }
                                    Stream msen = rt1.data;
                                    Encoding enc = Encoding.UTF8;
                                    try
                                    {
                                        rt1.data = ICSharpCode.ReadContent(msen, ref enc, enc);
                                    }
                                    catch (Exception e)
                                    {
                                        rt1.code = ResultCode.UNKNOWN;
                                        rt1.msg = "得到Gant文件数据失败，" + e.ToString();
                                        rt1.data = null;
                                        return rt1;
                                    }
                                    if (rt1.data != null && rt1.data != "")
                                    {
                                        ppvi.CN_S_ECN = rt1.data;
                                    }
                                }
                            }
                        }
                    }
                }
                // Success is reported whether or not any attachment was found or used.
                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = ppvi;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "得到项目计划版本失败(ProjectService.ProjectPlanVerInfo)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }

        /// <summary>
        /// 得到项目计划版本延期列表
        /// </summary>
        /// <param name="id">项目计划版本GUID</param>
        /// <returns></returns>
        public Ret PrjectPVDelayInfo(string id)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：id空";
                    rt.data = null;
                    return rt;
                }

                // The LEFT JOIN keeps delay rows with no matching apply record; their task code
                // then comes back without a value from the join.
                List<PrjectPVDelayInfo> plist =
                    db.Sql("SELECT pd.CN_G_PRJ_PV_ID, pd.CN_G_DELAY_ID, pd.CN_S_DELAY_CODE, pd.CN_S_NAME, pd.CN_G_PRJ_ID, td.CN_S_TASK_CODE FROM OI_PM_PRJ_PV_DELAY pd LEFT JOIN OI_TASK_DELAY_APPLY td ON td.CN_G_ID = pd.CN_G_DELAY_ID WHERE pd.CN_G_PRJ_PV_ID=@id")
                    .Parameter("id", id, DataTypes.Object)
                    .QueryMany<PrjectPVDelayInfo>(Reader_PV_Delay);

                rt.code = ResultCode.SUCCESS;
                rt.msg = "";
                rt.data = plist;
            }
            catch (Exception e)
            {
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "得到项目计划版本延期列表失败(ProjectService.PrjectPVDelayInfo)，" + e.ToString();
                rt.data = null;
            }
            return rt;
        }

        /// <summary>
        /// 开始编辑计划
        /// </summary>
        /// <param name="id">项目NOID</param>
        /// <returns></returns>
        public Ret ProjectPlanEditBegin(string id)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：id空";
                    rt.data = null;
                    return rt;
                }
                // The id is wrapped only when it neither starts with "{" nor ends with "}". For
                // example, "abc" becomes "{abc}", while "{abc" or "abc}" is sent unchanged.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                // The current session user supplies the ID, name and session ID that fill format
                // slots 1 to 3 after the project id.
                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // The request text is built purely by string.Format, so
                // RequestConfig.Project_PlanEdit_Begin decides which of the four values appear and
                // where.
                string param = string.Format(RequestConfig.Project_PlanEdit_Begin, id, u.ID, u.Name, u.SessionID);
                ZenvitiaWebS.COIResponse coi = ws.ProjectPlanEditBegin(param);
                // Only nErrCode 0 counts as success, and no data is returned either way.
                if (coi.nErrCode == 0)
                {
                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    rt.data = null;
                }
                else
                {
                    // A non-zero service code becomes WEBSERVICE_UNKNOWN_ERROR, with the service's
                    // pszResult text appended to the message.
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = "ZenvitiaWebS.ProjectPlanEditBegin：" + coi.pszResult;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                // Unlike the query methods, which append e.ToString(), this handler keeps only
                // ex.Message and so drops the stack trace.
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "计划开始编辑失败(ProjectService.ProjectPlanEditBegin()))：" + ex.Message;
                rt.data = null;
            }
            return rt;
        }

        /// <summary>
        /// 结束编辑计划
        /// </summary>
        /// <param name="id">项目NOID</param>
        /// <returns></returns>
        public Ret ProjectPlanEditEnd(string id)
        {
            Ret rt = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    rt.code = ResultCode.PARAM_ERROR;
                    rt.msg = "参数错误：id空";
                    rt.data = null;
                    return rt;
                }
                // The same wrapping rule as in ProjectPlanEditBegin applies, so both calls send
                // the id in the same form.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // The parameter is laid out exactly as for the begin call, but with the
                // Project_PlanEdit_End format string from RequestConfig.
                string param = string.Format(RequestConfig.Project_PlanEdit_End, id, u.ID, u.Name, u.SessionID);
                // A new web service proxy is created on every call, and no state is kept between
                // the begin and end requests.
                ZenvitiaWebS.COIResponse coi = ws.ProjectPlanEditEnd(param);
                if (coi.nErrCode == 0)
                {
                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    rt.data = null;
                }
                else
                {
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = "ZenvitiaWebS.ProjectPlanEditEnd：" + coi.pszResult;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a missing user session, ends here as UNKNOWN with the
                // exception message.
                rt.code = ResultCode.UNKNOWN;
                rt.msg = "计划开始编辑失败(ProjectService.ProjectPlanEditEnd()))：" + ex.Message;
                rt.data = null;
            }
            return rt;
        }

        #endregion 项目计划版本
    }
}
