/*
 * Provides project write and read operations for a web service: each public method checks its id
 * or paging arguments, does its database work through the inherited db context, and reports the
 * outcome in a Ret whose code, msg and data fields carry the result instead of throwing. Write
 * methods open one transaction per call with db.UseTransaction(true), run every change through it
 * and commit only at the end, so an exception before Commit leaves the work uncommitted and
 * becomes ResultCode.UNKNOWN. A local sql string tracks the running step so the error message can
 * name it. ConfigUpd and UpdState first load the project through ProjectInfo(id); the phase
 * refresh calls an external web service instead of the database, and List and Table return one
 * page plus totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;

using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;



namespace taltevo.service
{
    public partial class ProjectService : DataService
    {

        /// <summary>
        /// Applies a project configuration change in stages: it validates id, loads the current
        /// project, hands prjinfo to ProjectInfoUpdate, then in one transaction syncs the template
        /// name, the member count and the work-event row. Each stage returns early with the
        /// callee's Ret when that result is not SUCCESS, so later stages run only after earlier
        /// ones succeed. On success data holds the id.
        /// </summary>
        public Ret ConfigUpd(string id, ProjectInfo project, List<UpdPrjInfo> prjinfo)
        {            
            // Holds a description of the step in progress; the catch block appends it to the
            // message so a failure shows which statement was running.
            string sql = "";
            Ret ret = new Ret();
            try
            {               
                // A null or empty id stops here with PARAM_ERROR before any database access.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // The session user supplies the creator name and ID for a newly inserted
                // work-event row below.
                UserInfo user = UserSession.CurrentInfo.User;
                ProjectService prj = new ProjectService();
                // ret is reused: the lookup result replaces the fresh Ret, and its data is kept
                // because the template flag is read inside the transaction.
                ret = this.ProjectInfo(id);
                ProjectInfo p_info = ret.data;

                if (ret.code != ResultCode.SUCCESS)
                {
                    return ret;
                }

                // ProjectInfoUpdate runs before the transaction below opens; if it reports
                // anything but SUCCESS its Ret goes back unchanged and no table in this method is
                // touched.
                ret = ProjectInfoUpdate(id, prjinfo);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return ret;
                }

                // All three table changes share this transaction and take effect together at
                // Commit; an exception leaves the block before Commit is reached.
                using (var t = db.UseTransaction(true))
                {                  
                    // Only projects flagged "Y" in CN_C_TEMPLATE have their name copied to the
                    // template table.
                    if (p_info.CN_C_TEMPLATE == "Y")
                    {
                        sql = "Update  OI_PM_PRJ_TEMPLATE set CN_S_NAME where CN_G_PRJ_ID";                        
                        t.Update("OI_PM_PRJ_TEMPLATE")
                            .Column("CN_S_NAME", project.CN_S_NAME)
                            .Where("CN_G_PRJ_ID", id).Execute();
                    }
                    sql = "Update  OI_PM_PRJ_ANALYSIS set CN_N_MEMBER where CN_G_PRJ_ID";                    
                    // The member count is the number of entries in project.rel as sent by the
                    // caller, not a count read from the member table.
                    t.Update("OI_PM_PRJ_ANALYSIS")
                       .Column("CN_N_MEMBER", project.rel.Count)
                       .Where("CN_G_PRJ_ID", id)
                       .Execute();

                    string w = " CN_G_PRJ_ID=@0";
                    // Counts existing work-event rows for the project to choose between update and
                    // insert; the id is bound as parameter @0, and this query goes through db
                    // rather than t.
                    int i_workevent = db.Sql(@"select count(1) from OI_GH_WFP where " + w, id).QuerySingle<int>();
                    // With one or more rows every row of the project gets the new name; with zero
                    // a single row is created, so once a row exists later calls only update.
                    if (i_workevent > 0)
                    {
                        sql = "Update  OI_GH_WFP set CN_S_PRJ_NAME where CN_G_PRJ_ID";                        
                        t.Update("OI_GH_WFP")
                            .Column("CN_S_PRJ_NAME", project.CN_S_NAME)
                            .Where("CN_G_PRJ_ID", id)
                            .Execute();
                    }
                    else
                    {
                        sql = "Insert  from OI_GH_WFP  CN_G_ID，CN_N_WFP_TYPE，CN_G_PRJ_ID，CN_S_PRJ_NAME，CN_N_OBJ_TYPE，CN_S_CREATOR_NAME，CN_S_CREATOR ，CN_G_OBJ_ID ，CN_S_OBJ_NAME";
                        // The new row's key is a fresh GUID string; the object id and name are
                        // empty strings and the type columns take the fixed values shown.
                        string gid = Guid.NewGuid().ToString();
                        t.Insert("OI_GH_WFP")
                            .Column("CN_G_ID", gid)
                            .Column("CN_N_WFP_TYPE", 5)
                            .Column("CN_G_PRJ_ID", id)
                            .Column("CN_S_PRJ_NAME", project.CN_S_NAME)
                            .Column("CN_N_OBJ_TYPE", 1)
                            .Column("CN_S_CREATOR_NAME", user.Name)
                            .Column("CN_S_CREATOR", user.ID)
                            .Column("CN_G_OBJ_ID", "")
                            .Column("CN_S_OBJ_NAME", "")
                            .Execute();
                    }
               
                    t.Commit();
                }

                // Overwrites whatever code and message the earlier calls left in ret.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = id;
            }
            catch (Exception e)
            {
                // Any exception from the lookups or queries ends here; e.ToString() adds the stack
                // trace to the message beside the step text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目失败(ProjectService.ConfigUpd)，" + sql + "--" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Writes the eight extended-attribute columns of the project's OI_PM_PRJ_EXTATTR row in
        /// one transaction and returns the id. Every column is written on each call, so the caller
        /// must send all values, unchanged ones included. An update that matches no row still ends
        /// in SUCCESS because the affected row count is not checked.
        /// </summary>
        public Ret UpdPrjExtAttr(string id, ExtattrInfo extattrinfo)
        {
            string sql = "";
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

                UserInfo user = UserSession.CurrentInfo.User;


                using (var t = db.UseTransaction(true))
                {
                    sql = "Update  OI_PM_PRJ_EXTATTR set CN_G_PAUDIT_REP,CN_S_PAUDIT_REP_NAME,CN_G_DELAY,CN_S_DELAY_NAME,CN_G_ECO_REP,CN_G_ECO_REP_NAME, CN_G_DELAY_REP, where CN_G_PRJ_ID";                    
                    // Each extattrinfo field maps to a pair of id and display-name columns; the
                    // plan-change pair is written to the ECO columns.
                    t.Update("OI_PM_PRJ_EXTATTR")
                        .Column("CN_G_PAUDIT_REP", extattrinfo.pauditrepid)
                        .Column("CN_S_PAUDIT_REP_NAME", extattrinfo.pauditrepname)
                        .Column("CN_G_DELAY", extattrinfo.delayid)
                        .Column("CN_S_DELAY_NAME", extattrinfo.delayname)
                        .Column("CN_G_ECO_REP", extattrinfo.planchageid)
                        .Column("CN_S_ECO_REP_NAME", extattrinfo.planchagename)
                        .Column("CN_G_DELAY_REP", extattrinfo.delayconfirid)
                        .Column("CN_S_DELAY_REP_NAME", extattrinfo.delayconfirname)
                        .Where("CN_G_PRJ_ID", id)
                        .Execute();

                    t.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = id;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目失败(ProjectService.UpdPrjExtAttr)，" + sql + "--" + e.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// Sets only the CN_C_EVENT_OP_ACE flag of the OI_PM_PRJ row whose CN_G_ID equals id; other
        /// fields of project are ignored. The sql text is never set here, so an error message
        /// carries only the exception.
        /// </summary>
        public Ret UpdPrjAp(string id, ProjectInfo project)
        {
            string sql = "";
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

                UserInfo user = UserSession.CurrentInfo.User;


                using (var t = db.UseTransaction(true))
                {
                    t.Update("OI_PM_PRJ")
                        .Column("CN_C_EVENT_OP_ACE", project.CN_C_EVENT_OP_ACE)                        
                        .Where("CN_G_ID", id)
                        .Execute();

                    t.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = id;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目失败(ProjectService.UpdPrjAp)，" + sql + "--" + e.ToString();
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// Applies a batch of member and role changes to one project, read from the add, update and
        /// delete lists on project; any list may be null and is then skipped. All changes share one
        /// transaction in a fixed order: members added, updated, removed, then roles removed,
        /// added, renamed, then role members removed, added and updated, and last the member count.
        /// A member listed in both rel_add and rel_del is therefore inserted and then deleted in
        /// the same call.
        /// </summary>
        public Ret UpdPrjrel(string id, ProjectInfo project)
        {
            string sql = "";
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

                // The session user is recorded as the creator of each activity entry written for
                // an added member.
                UserInfo user = UserSession.CurrentInfo.User;
                using (var t = db.UseTransaction(true))
                {
                    if (project.rel_add != null)
                    {
                        // Each added member gets a membership row stamped with the current server
                        // time plus one activity entry in OI_GH_DYNAMIC_WFP naming who added whom
                        // to the project.
                        foreach (ProjectRelPsnInfo pm in project.rel_add)
                        {
                            sql = "Insert from OI_PM_PRJ_MEMBER set CN_G_PRJ_ID,CN_S_M_NAME,CN_S_M_ID,CN_T_JOIN,CN_N_PR_TYPE ";

                            t.Insert("OI_PM_PRJ_MEMBER")
                                 .Column("CN_G_PRJ_ID", id)
                                 .Column("CN_S_M_NAME", pm.CN_S_M_NAME)
                                 .Column("CN_S_M_ID", pm.CN_S_M_ID)
                                 .Column("CN_T_JOIN", DateTime.Now)
                                 .Column("CN_N_PR_TYPE", pm.CN_N_PR_TYPE)
                                 .Execute();

                            sql = "Insert from OI_GH_DYNAMIC_WFP set CN_G_ID,CN_N_OBJ_TYPE,CN_G_OBJ_ID,CN_S_OBJ_NAME,CN_G_PRJ_ID,CN_S_PRJ_NAME,CN_T_CREATE,CN_S_CREATOR_ID,CN_S_CREATOR_NAME,CN_S_DYNAMIC,CN_S_DYNAMIC_TYPE";
                            // The activity entry uses the project as both object and project, so
                            // CN_G_OBJ_ID and CN_G_PRJ_ID both hold id.
                            t.Insert("OI_GH_DYNAMIC_WFP")
                            .Column("CN_G_ID", Guid.NewGuid().ToString())
                            .Column("CN_N_OBJ_TYPE", "3")
                            .Column("CN_G_OBJ_ID", id)
                            .Column("CN_S_OBJ_NAME", project.CN_S_NAME)
                            .Column("CN_G_PRJ_ID", id)
                            .Column("CN_S_PRJ_NAME", project.CN_S_NAME)
                            .Column("CN_T_CREATE", DateTime.Now)
                            .Column("CN_S_CREATOR_ID", user.ID)
                            .Column("CN_S_CREATOR_NAME", user.Name)
                            .Column("CN_S_DYNAMIC", "“" + user.Name + "”把“" + pm.CN_S_M_NAME + "”加入到项目“" + project.CN_S_NAME + "”")
                            .Column("CN_S_DYNAMIC_TYPE", "担当变化")
                            .Execute();
                        }
                    }

                    if (project.rel_upd != null)
                    {
                        foreach (ProjectRelPsnInfo pm in project.rel_upd)
                        {
                            // Only the member's CN_N_PR_TYPE changes; the row is found by member
                            // ID within this project.
                            sql = "update OI_PM_PRJ_MEMBER set CN_N_PR_TYPE=@type where CN_S_M_ID and CN_G_PRJ_ID";
                            t.Sql("update OI_PM_PRJ_MEMBER set CN_N_PR_TYPE=@type where CN_S_M_ID=@pm_id and CN_G_PRJ_ID=@id")
                                .Parameter("type", pm.CN_N_PR_TYPE)
                                .Parameter("pm_id", pm.CN_S_M_ID)
                                .Parameter("id", id)
                                .Execute();
                        }
                    }

                    if (project.rel_del != null)
                    {
                        // Removing a member also deletes that user's OI_GH_NEW_ARRIVE rows for
                        // this project, matched with object type 3, so none remain for a user no
                        // longer in the member table.
                        foreach (ProjectRelPsnInfo pm in project.rel_del)
                        {
                            sql = "delete from OI_PM_PRJ_MEMBER where CN_S_M_ID and CN_G_PRJ_ID";
                            t.Sql("delete from OI_PM_PRJ_MEMBER where CN_S_M_ID=@pm_id and CN_G_PRJ_ID=@id")
                                .Parameter("pm_id", pm.CN_S_M_ID)
                                .Parameter("id", id)
                                .Execute();

                            sql = "delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=3 and CN_G_OBJ_ID and CN_S_USER";
                            t.Sql("delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=3 and CN_G_OBJ_ID=@id and CN_S_USER=@uid")
                                .Parameter("id", id)
                                .Parameter("uid", pm.CN_S_M_ID)
                                .Execute();
                        }
                    }

                    if (project.role_del != null)
                    {
                        // role_del holds bare role ids; each role row and all of its role-member
                        // rows in OI_PM_PRJR_MEMBER are removed.
                        foreach (string role_id in project.role_del)
                        {
                            sql = "delete from OI_PM_PRJ_ROLE where CN_G_PRJ_ID and CN_G_ID";
                            t.Sql("delete from OI_PM_PRJ_ROLE where CN_G_PRJ_ID=@id and CN_G_ID=@role_id")
                                .Parameter("id", id)
                                .Parameter("role_id", role_id)
                                .Execute();

                            sql = "delete from OI_PM_PRJR_MEMBER where CN_G_PRJ_ID and CN_G_ROLE_ID";
                            t.Sql("delete from OI_PM_PRJR_MEMBER where CN_G_PRJ_ID=@id and CN_G_ROLE_ID=@role_id")
                                .Parameter("id", id)
                                .Parameter("role_id", role_id)
                                .Execute();
                        }
                    }

                    if (project.role_add != null)
                    {
                        foreach (ProjectRoleInfo pr in project.role_add)
                        {
                            // A new GUID is written back into the caller's ProjectRoleInfo and
                            // copied to each of its people, so the caller's objects carry the new
                            // ids after the call; any id the caller set is overwritten.
                            pr.CN_G_ID = Guid.NewGuid().ToString();
                            sql = " Insert from OI_PM_PRJ_ROLE  CN_G_ID ，CN_G_PRJ_ID，CN_S_ROLE_NAME  ";
                            t.Insert("OI_PM_PRJ_ROLE")
                                .Column("CN_G_ID", pr.CN_G_ID)
                                .Column("CN_G_PRJ_ID", id)
                                .Column("CN_S_ROLE_NAME", pr.CN_S_ROLE_NAME)
                                .Execute();

                            // A role may be added without people; psn is then null and only the
                            // role row is inserted.
                            if (pr.psn != null)
                            {
                                foreach (ProjectRolePsnInfo prp in pr.psn)
                                {
                                    prp.CN_G_ROLE_ID = pr.CN_G_ID;

                                    sql = " Insert from  OI_PM_PRJR_MEMBER  CN_G_PRJ_ID ，CN_G_ROLE_ID，CN_S_M_NAME ，CN_S_M_ID，CN_C_PRP ";
                                    t.Insert("OI_PM_PRJR_MEMBER")
                                        .Column("CN_G_PRJ_ID", id)
                                        .Column("CN_G_ROLE_ID", prp.CN_G_ROLE_ID)
                                        .Column("CN_S_M_NAME", prp.CN_S_M_NAME)
                                        .Column("CN_S_M_ID", prp.CN_S_M_ID)
                                        .Column("CN_C_PRP", prp.CN_C_PRP)
                                        .Execute();
                                }
                            }
                        }
                    }

                    if (project.role_upd != null)
                    {
                        // Only the role name changes; the role is matched by its id and the
                        // project, so a role id from another project updates nothing.
                        foreach (ProjectRoleInfo pr in project.role_upd)
                        {
                            sql = " update OI_PM_PRJ_ROLE set CN_S_ROLE_NAME=@role_name where CN_G_ID and CN_G_PRJ_ID ";
                            t.Sql("update OI_PM_PRJ_ROLE set CN_S_ROLE_NAME=@role_name where CN_G_ID=@role_id and CN_G_PRJ_ID=@id")
                                .Parameter("id", id)
                                .Parameter("role_id", pr.CN_G_ID)
                                .Parameter("role_name", pr.CN_S_ROLE_NAME)
                                .Execute();
                        }
                    }

                        if (project.role_psn_del != null)
                        {
                            // Removes one person from one role, matched by project, role and
                            // member id; other roles of the same person keep their rows.
                            foreach (ProjectRolePsnInfo prp in project.role_psn_del)
                            {
                                sql = " delete from OI_PM_PRJR_MEMBER where CN_G_PRJ_ID=@id and CN_G_ROLE_ID and CN_S_M_ID ";
                                t.Sql("delete from OI_PM_PRJR_MEMBER where CN_G_PRJ_ID=@id and CN_G_ROLE_ID=@role_id and CN_S_M_ID=@psn_id")
                                    .Parameter("id", id)
                                    .Parameter("role_id", prp.CN_G_ROLE_ID)
                                    .Parameter("psn_id", prp.CN_S_M_ID)
                                    .Execute();
                            }
                        }

                        if (project.role_psn_add != null)
                        {
                            // Adds people to existing roles; CN_G_ROLE_ID must already be set on
                            // each entry, unlike role_add where it is generated.
                            foreach (ProjectRolePsnInfo prp in project.role_psn_add)
                            {
                                sql = " Insert from OI_PM_PRJR_MEMBER CN_G_PRJ_ID，CN_G_ROLE_ID，CN_S_M_NAME，CN_S_M_ID，CN_C_PRP";
                                t.Insert("OI_PM_PRJR_MEMBER")
                                    .Column("CN_G_PRJ_ID", id)
                                    .Column("CN_G_ROLE_ID", prp.CN_G_ROLE_ID)
                                    .Column("CN_S_M_NAME", prp.CN_S_M_NAME)
                                    .Column("CN_S_M_ID", prp.CN_S_M_ID)
                                    .Column("CN_C_PRP", prp.CN_C_PRP)
                                    .Execute();
                            }
                        }

                        // Two passes are needed: the first clears CN_C_PRP to 'N' for every member
                        // of each role named in the list, the second sets the sent value per
                        // person. For example, with entries A='Y' and B='N' in one role, pass one
                        // sets all members of that role to 'N' and pass two sets A back to 'Y'. In
                        // one combined loop B's reset would undo A's value.
                        if (project.role_psn_upd != null)
                        {
                            foreach (ProjectRolePsnInfo prp in project.role_psn_upd)
                            {
                                sql = " update OI_PM_PRJR_MEMBER set CN_C_PRP='N' where CN_G_PRJ_ID and CN_G_ROLE_ID";
                                t.Sql("update OI_PM_PRJR_MEMBER set CN_C_PRP='N' where CN_G_PRJ_ID=@id and CN_G_ROLE_ID=@role_id")
                                    .Parameter("id", id)
                                    .Parameter("role_id", prp.CN_G_ROLE_ID)
                                    .Execute();
                            }

                            foreach (ProjectRolePsnInfo prp in project.role_psn_upd)
                            {
                                sql = " update OI_PM_PRJR_MEMBER set CN_C_PRP where CN_G_PRJ_ID and CN_G_ROLE_ID and CN_S_M_ID";
                                t.Sql("update OI_PM_PRJR_MEMBER set CN_C_PRP=@prp where CN_G_PRJ_ID=@id and CN_G_ROLE_ID=@role_id and CN_S_M_ID=@psn_id")
                                    .Parameter("prp", prp.CN_C_PRP)
                                    .Parameter("id", id)
                                    .Parameter("role_id", prp.CN_G_ROLE_ID)
                                    .Parameter("psn_id", prp.CN_S_M_ID)
                                    .Execute();
                            }
                        }

                    // As in ConfigUpd the count comes from project.rel, so it is right only when
                    // the caller sends the full member list after the changes, not just the
                    // deltas.
                    sql = "Update  OI_PM_PRJ_ANALYSIS set CN_N_MEMBER where CN_G_PRJ_ID";                    
                    t.Update("OI_PM_PRJ_ANALYSIS")
                        .Column("CN_N_MEMBER", project.rel.Count)
                        .Where("CN_G_PRJ_ID", id)
                        .Execute();
                    t.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = id;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目失败(ProjectService.UpdPrjrel)，" + sql + "--" + e.ToString();
                ret.data = null;
            }
            return ret;
        }       

        /// <summary>
        /// Asks the external web service to recompute the project's phase analysis and returns the
        /// parsed phases. The request URL is built from a configured format with the braced project
        /// id and the session user's ID, name and session ID. Error code 0 means success: the
        /// literal result "[]" gives SUCCESS with null data, any other text is deserialized as a
        /// list of PhaseAnaly. A nonzero code gives UNKNOWN with the service's result text as the
        /// message.
        /// </summary>
        public Ret ProjectRefreshPhaseAnalysis(string id)
        {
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
                // The id is wrapped only when it has neither brace: "abc" becomes "{abc}", while
                // "{abc" and "abc}" pass unchanged because one brace already makes the condition
                // false.
                if (!id.StartsWith("{") && !id.EndsWith("}")) 
                {
                    id = "{" + id + "}";
                }
                ZenvitiaWebS.ZenvitiaWebS ws=new ZenvitiaWebS.ZenvitiaWebS();
                UserInfo user = UserSession.CurrentInfo.User;
                string url = string.Format(RequestConfig.Project_RefreshPhaseAnalysis, id, user.ID, user.Name, user.SessionID);

                ZenvitiaWebS.COIResponse coiresponse = ws.ProjectRefreshPhaseAnalysis(url);
                if (coiresponse.nErrCode == 0)
                {
                    if (coiresponse.pszResult != "[]")
                    {
                        // Text that is not valid JSON for this list throws here and is reported by
                        // the catch below.
                        List<PhaseAnaly> phaseanalys = JsonConvert.DeserializeObject<List<PhaseAnaly>>(coiresponse.pszResult);
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = phaseanalys;
                    }
                    else 
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                    }
                }
                else 
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "ZenvitiaWebS.ProjectRefreshPhaseAnalysis："+ coiresponse.pszResult;
                    ret.data = null;
                }                
            }
            catch(Exception e)
            {
                // Unlike the database methods, only e.Message goes into the message, without the
                // stack trace.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "刷新项目阶段分析信息失败，原因：WorkService.ProjectRefreshPhaseAnalysis()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// Sets the CN_S_STATE column of the project row after confirming both arguments are
        /// non-empty and that ProjectInfo(id) finds the project. A failed lookup returns its own
        /// code with this method's prefix added to its message. Any non-empty state string is
        /// written as given, and data is null on success.
        /// </summary>
        public Ret UpdState(string id, string state)
        {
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
                if (string.IsNullOrEmpty(state))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：state空";
                    ret.data = null;
                    return ret;
                }

                //判断项目状态
                ret = this.ProjectInfo(id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "更新项目状态失败，" + ret.msg;
                    return ret;
                }
                ProjectInfo obj = ret.data;
                
                UserInfo user = UserSession.CurrentInfo.User;
                using (var t = db.UseTransaction(true))
                {
                    t.Update("OI_PM_PRJ")
                        .Column("CN_S_STATE", state)
                        .Where("CN_G_ID", id)
                        .Execute();

                    t.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;

            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目状态失败(ProjectService.UpdState)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }              

        /// <summary>
        /// Returns one page of projects, newest first, filtered by the where text, with paging
        /// totals in a ResultInfo. Each row also carries atten, the number of OI_PM_PRJ_ATTENTION
        /// rows linking the project to the current user, so a nonzero value means such a row
        /// exists. Two queries run: the paged select and a separate count over the same filter.
        /// </summary>
        public Ret List(string pindex, string psize, string where)
        {
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }

                // int.Parse throws on non-numeric text; the exception is caught below and returned
                // as UNKNOWN rather than PARAM_ERROR.
                int index = int.Parse(pindex);
                int pagesize = int.Parse(psize);

                UserInfo user = UserSession.CurrentInfo.User;
                // Correlated subquery against alias p of the outer query; @atten_uid is bound to
                // the session user's ID.
                string atten="(select count(1) from OI_PM_PRJ_ATTENTION where CN_G_PRJ_ID=p.CN_G_ID and CN_S_USER_LOGIN=@atten_uid)";
                // An empty filter becomes (1=1), which matches every row, so both queries still
                // form a valid WHERE clause.
                if (string.IsNullOrEmpty(where))
                {
                    where = "(1=1)";
                }

                // FluentData's Paging takes the page number and the page size, so index picks
                // which page of pagesize rows comes back.
                List<ProjectInfo> res = db.Select<ProjectInfo>("*,"+ atten + " atten")
                                .From("OI_PM_PRJ p")
                                .Where(where)
                                .Parameter("atten_uid", user.ID)
                                .Paging(index, pagesize)
                                .OrderBy("CN_T_CREATE desc")
                                .QueryMany(Reader_Project);

                int t = db.Sql(@"select count(1) from OI_PM_PRJ where " + where).QuerySingle<int>();

                ResultInfo r = new ResultInfo();
                // CurPage and PageSize echo the caller's strings, not the parsed numbers.
                r.CurPage = pindex;
                // Ceiling division: 23 records at page size 10 give 23/10=2 plus 1 for the
                // remainder 3, so 3 pages; 20 records give exactly 2 and 0 records give 0. A page
                // size of 0 ends in an exception that the catch turns into UNKNOWN.
                r.TotalPages = (t % pagesize == 0 ? t / pagesize : t / pagesize + 1).ToString();
                r.PageSize = psize;
                r.Records = t.ToString();
                r.Body = res;

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = r;

            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目列表失败(ProjectService.List)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// Same paging and totals as List, but atten is a constant 0 so no session user is needed
        /// for it, and the count is built through the Select builder over the same filter. Messages
        /// for empty paging arguments carry the list-failure prefix.
        /// </summary>
        public Ret Table(string pindex, string psize, string where)
        {
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目列表失败，参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到项目列表失败，参数错误：psize空";
                    ret.data = null;
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                int index = int.Parse(pindex);
                int pagesize = int.Parse(psize);
                if (string.IsNullOrEmpty(where))
                {
                    where = "(1=1)";
                }
                // The constant 0 keeps an atten column in the result, matching the shape List
                // selects.
                List<ProjectInfo> res = db.Select<ProjectInfo>("*,0 atten")
                                .From("OI_PM_PRJ")
                                .Where(where)
                                .Paging(index, pagesize)
                                .OrderBy("CN_T_CREATE desc")                           
                                .QueryMany(Reader_Project);

                int t = db.Select<int>("count(1)")
                    .From("OI_PM_PRJ")
                    .Where(where)
                    .QuerySingle();

                ResultInfo r = new ResultInfo();
                r.CurPage = pindex;
                // Same ceiling division as in List: 23 records at 10 per page give 3 pages.
                r.TotalPages = (t % pagesize == 0 ? t / pagesize : t / pagesize + 1).ToString();
                r.PageSize = psize;
                r.Records = t.ToString();
                r.Body = res;

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = r;

            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到项目列表失败(ProjectService.Table)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }

    }
}
