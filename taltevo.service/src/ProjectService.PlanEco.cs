/*
 * Handles project plan change records and plan versions for one project, using two back ends. One
 * is a remote web service reached by filling RequestConfig XML templates with string.Format. The
 * other is the local database, reached through FluentData. Setting a task phase, saving a change
 * record and listing changes go to the web service and pass back its result or error text.
 * Updating plan state, inserting or updating change records, deleting them and listing versions
 * run against the database, the writes inside a transaction. Every method catches its own
 * exceptions and reports success, parameter errors, service errors or failures through the code,
 * msg and data of a Ret.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml;
using System.Data;
using taltevo.service.ZenvitiaWebS;
using System.Web;
using VeldaNo;
using FluentData;



namespace taltevo.service
{
    public partial class ProjectService : DataService
    {

        #region 设置任务阶段：Task_SetPhase
        /// <summary>
        /// 设置任务阶段
        /// </summary>
        public Ret TaskSetPhase(string id, string phase)
        {

            // Sends a phase change for one task to the web service and, when it succeeds, returns
            // the service's raw result string as data.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "修改任务阶段失败，参数错误：ts空";
                    ret.data = null;
                    return ret;
                }

                // Braces are added only when the id has neither one: "abc" becomes "{abc}", while
                // "{abc" or "abc}" are left as they are. The braced form is what goes into the XML
                // request.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                // The current session user supplies ID, Name and SessionID to the request. The
                // order of the format arguments must match the placeholders in
                // RequestConfig.Task_SetPhase.
                UserInfo cur = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS gws = new ZenvitiaWebS.ZenvitiaWebS();
                string xml = string.Format(RequestConfig.Task_SetPhase,
                    id, phase, cur.ID, cur.Name, cur.SessionID);

                // nErrCode 0 means success. Any other code is reported as
                // WEBSERVICE_UNKNOWN_ERROR, with the service's pszResult text after the service
                // method name.
                COIResponse o = gws.TaskSetPhase(xml);
                if (o.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = o.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_SetPhase：" + o.pszResult;
                    ret.data = null;
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including one thrown by the web service call, becomes
                // UNKNOWN with the full exception text in msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改任务阶段失败：(ProjectService.TaskSetPhase)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        } 
        #endregion

        #region 修改项目计划状态：UpdProjectPlanState
        /// <summary>
        /// 修改项目计划状态
        /// </summary>
        public Ret UpdProjectPlanState(string id)
        {

            // Sets the CN_S_PLAN_STATE column of one OI_PM_PRJ row to a fixed text value. No web
            // service is involved.
            Ret ret = new Ret();
            try
            {


                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Braces are removed before the database lookup, so "{p1}" and "p1" both match
                // CN_G_ID "p1".
                id = id.Replace("{", "").Replace("}", "");


                // 开启事务
                var dc = this.db.UseTransaction(true);
                // try/finally disposes the transaction context whether or not the update succeeds.
                // If Execute throws, Commit is skipped and the exception reaches the outer catch
                // after Dispose.
                try
                {

                    // The number of affected rows is not checked, so an id that matches no project
                    // still ends in SUCCESS.
                    dc.Update("OI_PM_PRJ")
                            .Column("CN_S_PLAN_STATE", "变更", DataTypes.String)
                        .Where("CN_G_ID", id, DataTypes.String).Execute();


                    // 提交事务
                    dc.Commit();
                }
                finally
                {
                    // 释放
                    dc.Dispose();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改项目计划类型失败(ProjectService.UpdProjectPlanState)，" + ex.ToString();
                ret.data = null;
            }


            return ret;
        }
        #endregion

        #region 项目计划变更记录：ProjectPlanEco
        /// <summary>
        /// 项目计划变更记录
        /// </summary>
        public Ret ProjectPlanEco(string id, ProjectPlanEcoInfo info)
        {

            // Saves a change record for one task through the web service, unless OI_PM_PRJ_ECO
            // already holds a record for the same project and task. In that case no request is
            // sent.
            Ret ret = new Ret();
            try
            {


                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // info is dereferenced here, so a null info ends in the outer catch as UNKNOWN
                // rather than PARAM_ERROR.
                if (string.IsNullOrEmpty(info.CN_G_TASK_ID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：任务id空";
                    ret.data = null;
                    return ret;
                }


                #region 规范格式
                // The project id and task id are wrapped in braces only when they have neither
                // brace, e.g. "p1" becomes "{p1}". The braced forms are used only in the XML
                // request.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                string tid = info.CN_G_TASK_ID;
                // tid holds the braced task id so that info.CN_G_TASK_ID itself stays unchanged
                // for the database lookup below.
                if (!info.CN_G_TASK_ID.StartsWith("{") && !info.CN_G_TASK_ID.EndsWith("}"))
                {
                    tid = "{" + info.CN_G_TASK_ID + "}";
                }

                #endregion

                UserInfo cur = UserSession.CurrentInfo.User;

                // The duplicate check strips braces from both ids, so a caller passing "{t1}" or
                // "t1" finds the same stored row.
                var dot = db.Select<ProjectPlanEcoInfo>("*").From("OI_PM_PRJ_ECO")
                   .Where("CN_G_PRJ_ID=@pid AND CN_G_TASK_ID=@id")
                    .Parameter("id", info.CN_G_TASK_ID.Replace("{", "").Replace("}", ""), DataTypes.String)
                    .Parameter("pid", id.Replace("{", "").Replace("}", ""), DataTypes.String)
                  .QuerySingle(Reader_ProjectEco);
                // An existing record is reported as SUCCESS with msg "已存在" and null data. A caller
                // can tell it apart from a real save only by the msg text or the missing result.
                if(dot!=null)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已存在";
                    ret.data = null;
                    return ret;
                }


                    // Eighteen values fill placeholders {0} to {17} in order. The three user
                    // fields sit between CN_S_REL_PERSONS and the responsible person's id and
                    // name, so adding a field means updating the template positions as well.
                    string xml = string.Format(RequestConfig.Project_ECO_Save,
                        id, tid,
                        info.CN_N_NEW_PERIOD,
                        info.CN_D_NEW_START,
                        info.CN_D_NEW_DUE,
                        info.CN_S_CHG_TYPE,
                        info.CN_S_TAKEON_ID,
                        info.CN_S_TAKEON_NAME,
                        info.CN_S_PIC,
                        info.CN_S_PIC_NAME,
                        info.CN_S_PRE_T_ID,
                        info.CN_S_AUDITOR_SET,
                        info.CN_S_REL_PERSONS,
                        cur.ID, cur.Name, cur.SessionID,
                        info.CN_S_RES_ID, info.CN_S_RES_NAME);

                    ZenvitiaWebS.ZenvitiaWebS gws = new ZenvitiaWebS.ZenvitiaWebS();
                    COIResponse o = gws.ProjectECOSave(xml);
                    // On success data carries the service's pszResult. On failure the service text
                    // goes into msg and data is null.
                    if (o.nErrCode == 0)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = o.pszResult;
                    }
                    else
                    {
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        ret.msg = "ZenvitiaWebS.ProjectECOSave：" + o.pszResult;
                        ret.data = null;
                } 
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存项目计划变更记录失败(ProjectService.ProjectPlanEco)，" + ex.ToString();
                ret.data = null;
            }


            return ret;
        }
        #endregion
        #region 添加项目计划变更记录：AddProjectPlanEco
        /// <summary>
        /// 项目计划变更记录
        /// </summary>
        public Ret AddProjectPlanEco(string id, ProjectPlanEcoInfo info)
        {

            // Inserts or updates the local change record for one project and task pair in
            // OI_PM_PRJ_ECO, inside a transaction.
            Ret ret = new Ret();
            try
            {


                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：id空";
                    ret.data = null;
                    return ret;
                }


                #region 规范格式
                // Only the project id is stripped of braces. info.CN_G_TASK_ID is stored and
                // matched exactly as given, so its format must match what earlier calls stored.
                id = id.Replace("{", "").Replace("}", "");
                #endregion

                UserInfo cur = UserSession.CurrentInfo.User;

                // 开启事务
                var dc = this.db.UseTransaction(true);
                try
                {
                    // At most one row is expected for a project and task pair. QuerySingle maps
                    // the first match through Reader_ProjectEco, or gives null when there is none.
                    var dot = db.Select<ProjectPlanEcoInfo>("*").From("OI_PM_PRJ_ECO")
                           .Where("CN_G_PRJ_ID=@pid AND CN_G_TASK_ID=@id")
                            .Parameter("id", info.CN_G_TASK_ID, DataTypes.String)
                            .Parameter("pid", id, DataTypes.String)
                          .QuerySingle(Reader_ProjectEco);
                    // With no existing row, a new one is created. Its CN_G_ID comes from
                    // Guid.NewGuid().ToString(), which gives the hyphenated form without braces.
                    if (dot == null)
                    {
                        string gidstr = Guid.NewGuid().ToString();
                        // The creation time is the server's local DateTime.Now and is passed to
                        // the column with DataTypes.String.
                        DateTime now = DateTime.Now;
                        dc.Insert("OI_PM_PRJ_ECO")
                                  .Column("CN_G_ID", gidstr, DataTypes.String)
                                        .Column("CN_G_PRJ_ID", id, DataTypes.String)
                                        .Column("CN_S_CREATOR_NAME", cur.Name, DataTypes.String)
                                        .Column("CN_T_CREATE", now, DataTypes.String)
                                        .Column("CN_G_TASK_ID", info.CN_G_TASK_ID, DataTypes.String)
                                        .Column("CN_S_CHG_TYPE", info.CN_S_CHG_TYPE, DataTypes.String)
                                        .Column("CN_S_PRE_T_ID", info.CN_S_PRE_T_ID, DataTypes.String)
                                        .Column("CN_D_NEW_START", info.CN_D_NEW_START, DataTypes.String)
                                        .Column("CN_D_NEW_DUE", info.CN_D_NEW_DUE, DataTypes.String)
                                        .Column("CN_N_OLD_PERIOD", info.CN_N_OLD_PERIOD, DataTypes.String)
                                        .Column("CN_N_NEW_PERIOD", info.CN_N_NEW_PERIOD, DataTypes.String)
                                        .Column("CN_N_GAP_PERIOD", info.CN_N_GAP_PERIOD, DataTypes.String)
                                        .Column("CN_S_PIC", info.CN_S_PIC, DataTypes.String)
                                        .Column("CN_S_PIC_NAME", info.CN_S_PIC_NAME, DataTypes.String)
                                        .Column("CN_S_TAKEON_ID", info.CN_S_TAKEON_ID, DataTypes.String)
                                        .Column("CN_S_TAKEON_NAME", info.CN_S_TAKEON_NAME, DataTypes.String)
                                        .Column("CN_S_AUDITOR_SET", info.CN_S_AUDITOR_SET, DataTypes.String)
                                        .Column("CN_S_REL_PERSONS", info.CN_S_REL_PERSONS, DataTypes.String)
                                        .Column("CN_S_NOTE", info.CN_S_NOTE, DataTypes.String).Execute();

                    }
                    else
                    {
                        // An incoming type of "变更" never overwrites the stored type. If the row
                        // holds "新增" and "变更" arrives, the row keeps "新增". Any other incoming
                        // value replaces the stored one.
                        string chtype = info.CN_S_CHG_TYPE;
                        if(info.CN_S_CHG_TYPE=="变更")
                        {
                            chtype = dot.CN_S_CHG_TYPE;
                        }
                        // The update targets the found row by its own CN_G_ID. It leaves
                        // CN_G_PRJ_ID, the creator name and the creation time as first inserted.
                        dc.Update("OI_PM_PRJ_ECO")
                                       .Column("CN_G_TASK_ID", info.CN_G_TASK_ID, DataTypes.String)
                                       .Column("CN_S_CHG_TYPE", chtype, DataTypes.String)
                                       .Column("CN_S_PRE_T_ID", info.CN_S_PRE_T_ID, DataTypes.String)
                                       .Column("CN_D_NEW_START", info.CN_D_NEW_START, DataTypes.String)
                                       .Column("CN_D_NEW_DUE", info.CN_D_NEW_DUE, DataTypes.String)
                                       .Column("CN_N_OLD_PERIOD", info.CN_N_OLD_PERIOD, DataTypes.String)
                                       .Column("CN_N_NEW_PERIOD", info.CN_N_NEW_PERIOD, DataTypes.String)
                                       .Column("CN_N_GAP_PERIOD", info.CN_N_GAP_PERIOD, DataTypes.String)
                                       .Column("CN_S_PIC", info.CN_S_PIC, DataTypes.String)
                                       .Column("CN_S_PIC_NAME", info.CN_S_PIC_NAME, DataTypes.String)
                                       .Column("CN_S_TAKEON_ID", info.CN_S_TAKEON_ID, DataTypes.String)
                                       .Column("CN_S_TAKEON_NAME", info.CN_S_TAKEON_NAME, DataTypes.String)
                                       .Column("CN_S_AUDITOR_SET", info.CN_S_AUDITOR_SET, DataTypes.String)
                                       .Column("CN_S_REL_PERSONS", info.CN_S_REL_PERSONS, DataTypes.String)
                                       .Column("CN_S_NOTE", info.CN_S_NOTE, DataTypes.String)
                                       .Where("CN_G_ID", dot.CN_G_ID, DataTypes.String).Execute();

                    }

                    // 提交事务
                    dc.Commit();
                }
                finally
                {
                    // 释放
                    dc.Dispose();
                }
                // SUCCESS is set only after Commit and Dispose have run without throwing. It does
                // not say whether a row was inserted or updated.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增项目变更失败(ProjectService.AddProjectPlanEco)，" + ex.ToString();
                ret.data = null;
            }


            return ret;
        }
        #endregion

        #region 清除项目计划变更记录：DelProjectPlanEco
        /// <summary>
        /// 清除项目计划变更记录
        /// </summary>
        public Ret DelProjectPlanEco(string id)
        {

            // Removes every change record of one project from OI_PM_PRJ_ECO. Tasks and delay
            // applications are left untouched.
            Ret ret = new Ret();
            try
            {


                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：id空";
                    ret.data = null;
                    return ret;
                }


                #region 规范格式
                // Braces are stripped, so "{p1}" deletes the rows whose CN_G_PRJ_ID is "p1".
                id = id.Replace("{", "").Replace("}", "");
                #endregion



                // 开启事务
                var dc = this.db.UseTransaction(true);
                try
                {
                    // A project with no change records deletes nothing and still returns SUCCESS.
                    db.Sql("delete from OI_PM_PRJ_ECO where CN_G_PRJ_ID=@id").Parameter("id", id, DataTypes.String).Execute();


                    // 提交事务
                    dc.Commit();
                }
                finally
                {
                    // 释放
                    dc.Dispose();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "清除项目变更表失败(ProjectService.DelProjectPlanEco)，" + ex.ToString();
                ret.data = null;
            }


            return ret;
        }
        #endregion

        #region 项目计划变更列表：ProjectPlanEcoList
        /// <summary>
        /// 项目计划变更列表
        /// </summary>
        public Ret ProjectPlanEcoList(string id)
        {
            // Asks the web service for a project's change records and turns each returned ECO
            // element into a ProjectPlanEcoInfo, returned as a list in data.
            Ret ret = new Ret();
            try
            {

                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                // Braces are added only when the id has neither one, as in the other web service
                // calls, because the request template expects the braced form.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                UserInfo cur = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS gws = new ZenvitiaWebS.ZenvitiaWebS();
                // The second placeholder receives the char '0', which string.Format writes as the
                // text "0".
                string xml = string.Format(RequestConfig.Project_ECO_GetList,
                    id, '0', cur.ID, cur.Name, cur.SessionID);

                COIResponse o = gws.ProjectECOGetList(xml);
                if (o.nErrCode == 0)
                {

                    // If XmlFun.newDoc gives no document, the result is SUCCESS with null data
                    // rather than an empty list. Callers must handle both.
                    XmlDocument doc = XmlFun.newDoc(o.pszResult);
                    if (doc == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }

                    List<ProjectPlanEcoInfo> retlist = new List<ProjectPlanEcoInfo>(); ;
                    // The XPath matches ECO elements directly under any Body element, at any
                    // depth. When nothing matches, the loop is skipped and an empty list is
                    // returned as SUCCESS.
                    XmlNodeList root = doc.SelectNodes("//Body/ECO");
                    if (root != null)
                    {
                        foreach (XmlNode xn in root)
                        {
                            ProjectPlanEcoInfo info = new ProjectPlanEcoInfo();
                            XmlElement xe = xn as XmlElement;

                            // Most fields are read from attributes of the ECO element. PreTaskID,
                            // TaskName, AuditSet, RelPerson and Note are read with selectNodeValue
                            // instead, so they come from a different part of the XML than the
                            // attributes.
                            info.CN_G_TASK_ID = XmlFun.selectAttributValue(xe, "TaskID");  // 任务ID
                            info.CN_S_CHG_TYPE = XmlFun.selectAttributValue(xe, "EcoType");  // 类型
                            info.CN_S_PRE_T_ID = XmlFun.selectNodeValue(xe, "PreTaskID");  // 前置任务ID
                            info.CN_D_NEW_START = XmlFun.selectAttributValue(xe, "NewPlanStart");   // 计划开始时间
                            info.CN_D_NEW_DUE = XmlFun.selectAttributValue(xe, "NewPlanDue");  // 计划结束时间
                            info.CN_N_OLD_PERIOD = XmlFun.selectAttributValue(xe, "OldPeriod");  // 原工期
                            info.CN_N_NEW_PERIOD = XmlFun.selectAttributValue(xe, "NewPeriod");   // 新工期
                            info.CN_N_GAP_PERIOD = XmlFun.selectAttributValue(xe, "GapPeriod");  // 工期差                                                        
                            info.CN_S_TASK_NAME = XmlFun.selectNodeValue(xe, "TaskName");  // 任务名
                            info.CN_S_TASK_CODE = XmlFun.selectAttributValue(xe, "TaskCode");  // 任务编码
                            info.CN_D_PLAN_START = XmlFun.selectAttributValue(xe, "OldPlanStart");  // 计划开始时间
                            // Both the planned dates before the change (OldPlanStart, OldPlanDue)
                            // and after it (NewPlanStart, NewPlanDue) are kept on the same object,
                            // so callers can compare them.
                            info.CN_D_PLAN_DUE = XmlFun.selectAttributValue(xe, "OldPlanDue");  // 计划结束时间                                                        
                            info.CN_S_RES_ID = XmlFun.selectAttributValue(xe, "ResID");  // 责任人id
                            info.CN_S_RES_NAME = XmlFun.selectAttributValue(xe, "ResName");  // 责任人
                            info.CN_S_TAKEON_ID = XmlFun.selectAttributValue(xe, "TakeOnID");  // 接手人ID
                            info.CN_S_TAKEON_NAME = XmlFun.selectAttributValue(xe, "TakeOnName");  // 接手人
                            info.CN_S_PIC = XmlFun.selectAttributValue(xe, "PIC");  // 责任人
                            info.CN_S_PIC_NAME = XmlFun.selectAttributValue(xe, "PICName");  // 责任人
                            info.CN_S_AUDITOR_SET = XmlFun.selectNodeValue(xe, "AuditSet");  // 审批人
                            info.CN_S_REL_PERSONS = XmlFun.selectNodeValue(xe, "RelPerson");  // 抄送人
                            info.CN_S_NOTE = XmlFun.selectNodeValue(xe, "Note");   // 备注


                            retlist.Add(info);
                        }

                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = retlist;

                }
                else
                {
                    // Here a service error code is reported as UNKNOWN, not
                    // WEBSERVICE_UNKNOWN_ERROR as in the other service calls. Code that checks for
                    // the service error code will not see it from this method.
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "ZenvitiaWebS.ProjectECOGetList：" + o.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // The id in the message is the value at the moment of failure, so it may already
                // carry the added braces.
                ret.msg = "操作：查询项目变更表(ProjectService.ProjectPlanEcoList)，" + ex.ToString() + "id:" + id;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 删除项目计划变更记录：DelPlanEco
        /// <summary>
        /// 删除项目计划变更记录
        /// </summary>
        public Ret DelPlanEco(string id, string pid)
        {

            // Deletes the single change record that matches both a task id and a project id,
            // inside a transaction.
            Ret ret = new Ret();
            try
            {


                // Only the task id is checked for empty. A null or empty pid is passed on and
                // simply matches no row.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                #region 规范格式
                // Braces are stripped from the task id only. pid is used unchanged, so it must
                // already be in the stored form without braces.
                id = id.Replace("{", "").Replace("}", "");
                #endregion



                // 开启事务
                var dc = this.db.UseTransaction(true);
                try
                {
                    // Both conditions must hold, so records of the same task under another project
                    // are kept.
                    db.Sql("delete from OI_PM_PRJ_ECO where CN_G_TASK_ID=@id and CN_G_PRJ_ID=@pid ")
                        .Parameter("id", id, DataTypes.String)
                        .Parameter("pid", pid, DataTypes.String)
                        .Execute();


                    // 提交事务
                    dc.Commit();


                    // SUCCESS is set right after Commit and before Dispose, inside the try. If
                    // Dispose throws afterwards, the outer catch replaces it with UNKNOWN.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                finally
                {
                    // 释放
                    dc.Dispose();
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除PCO失败(ProjectService.DelPlanEco)，" + ex.ToString();
                ret.data = null;
            }


            return ret;
        }
        #endregion


        #region 删除项目计划变更

        /// <summary>
        /// 删除项目计划变更
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret DelPlanChg(string id)
        {

            // Undoes a project's pending plan change. It deletes the tasks the change added,
            // clears all change records of the project, and resets the change flag on approved
            // delay applications.
            Ret ret = new Ret();
            try
            {


                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "，参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                #region 规范格式

                // Braces are stripped, so the id matches CN_G_PRJ_ID in all three tables.
                id = id.Replace("{", "").Replace("}", "");
                #endregion


                // 开启事务
                var dc = this.db.UseTransaction(true);
                try
                {
                    // Only records of type "新增" are read, because only those point at tasks
                    // created by the change. These are the ones whose tasks must be removed.
                    var dot = db.Select<ProjectPlanEcoInfo>("*").From("OI_PM_PRJ_ECO")
                                  .Where("CN_G_PRJ_ID=@pid and CN_S_CHG_TYPE='新增'")
                                   .Parameter("pid", id, DataTypes.String)
                                 .QueryMany(Reader_ProjectEco);

                    //删除任务
                    foreach ( var d in dot)
                    {
                        // Each added task is deleted by its own id and the project id. A record
                        // whose task is already gone deletes nothing, and the loop goes on.
                        db.Sql("delete from OI_TASK where CN_G_PRJ_ID=@pid and CN_G_ID=@id ")
                                .Parameter("pid", id, DataTypes.String)
                                .Parameter("id", d.CN_G_TASK_ID, DataTypes.String)
                                .Execute();

                    }


                    // The change records are deleted only after the loop, because the select above
                    // depends on them to know which tasks to remove.
                    db.Sql("delete from OI_PM_PRJ_ECO where CN_G_PRJ_ID=@id")
                        .Parameter("id", id, DataTypes.String)
                        .Execute();
                    // Only delay applications with CN_N_STATE '1' and CN_C_DO_CHG 'Y' are reset to
                    // 'N'. Applications in other states keep their flag.
                    db.Sql("update  OI_TASK_DELAY_APPLY set CN_C_DO_CHG ='N' where CN_G_PRJ_ID=@id and CN_N_STATE='1' and  CN_C_DO_CHG = 'Y'")
                        .Parameter("id", id, DataTypes.String)
                        .Execute();





                    // 提交事务
                    dc.Commit();
                }
                finally
                {
                    // 释放
                    dc.Dispose();
                }
                // Reaching this point means all three statements ran and were committed without
                // throwing. None of them reports how many rows it affected.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "取消项目变更失败(ProjectService.DelPlanChg)，" + ex.ToString();
                ret.data = null;
            }


            return ret;
        } 

        #endregion

        #region 项目计划版本列表：ProjectPlanVerList
        /// <summary>
        /// 项目计划版本列表
        /// </summary>
        public Ret ProjectPlanVerList(string id, string order, string focus)
        {
            // Lists the plan versions of a project, ordered by version number, optionally only the
            // focused ones.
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
                // Only "asc", compared after trimming and ignoring case, keeps its value. Null,
                // empty or any other text becomes "desc". So "Asc " sorts ascending and "down"
                // sorts descending, and ORDER BY only ever gets one of these two directions.
                if (string.IsNullOrEmpty(order) || !string.Equals(order.Trim(), "asc", StringComparison.OrdinalIgnoreCase))
                {
                    order = "desc";
                }

                order = "CN_N_VER_NO " + order;
                string where = " CN_G_PRJ_ID=@pid";
                // Only the exact string "1" adds the focus filter. Null or any other value returns
                // all versions of the project.
                if (focus == "1")
                {
                    where += " and CN_C_FOCUS='Y'";
                }

                // Nine columns are read and mapped through Reader_Plan_Ver1. The SQL Server nolock
                // hint reads without taking shared locks, so rows from other transactions that are
                // not yet committed may appear.
                var datas = db.Select<ProjectPlanVerInfo>("CN_G_ID, CN_N_VER_NO, CN_T_INVALIDATE, CN_T_CREATE, CN_N_STATE, CN_S_FILE_NAME, CN_G_PROF_ID,CN_S_PHASE_CHG, CN_C_FOCUS")
                    .From(" OI_PM_PRJ_PLAN_VER with ( nolock )")
                    .Where(where)
                    .Parameter("pid", id, DataTypes.String)
                    .OrderBy(order)
                    .QueryMany(Reader_Plan_Ver1);

                // A project without versions returns SUCCESS with an empty list rather than null.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = datas;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目计划版本列表失败(ProjectService.ProjectPlanVer)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion
    }
}
