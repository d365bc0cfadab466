/*
 * Creates, edits and soft-deletes project records, and returns every outcome as a Ret holding
 * code, msg and data. Add builds an XML request from RequestConfig templates and hands creation to
 * the ZenvitiaWebS service. Before that, it moves editor images named in the description from the
 * shared temp upload folder into a folder for the project. Del, UpdCabinet and Upd write straight
 * to the database through FluentData transactions on the db field. Del and Upd first reload the
 * stored project through ProjectInfo(id) to check its state or template flag. Each of the four
 * methods catches every exception and puts the full exception text in msg.
 */
using System;
using System.Linq;
using System.Web;
using FluentData;
using taltevo.service.ZenvitiaWebS;
using SolrNet;
using System.IO;

namespace taltevo.service
{
    /// <summary>
    /// 项目信息接口
    /// </summary>
    public partial class ProjectService : DataService
    {
        /// <summary>
        /// 新建项目
        /// </summary>
        /// <param name="project">项目信息</param>
        public Ret Add(ProjectInfo project)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime date = DateTime.Now;
                // A CN_G_ID supplied by the caller is kept; otherwise a new GUID is used. This id
                // only names the image folder and rewrites image URLs. It is not one of the
                // arguments of the create request.
                string id = project.CN_G_ID;
                if (string.IsNullOrEmpty(id))
                    id = Guid.NewGuid().ToString();
                if (string.IsNullOrEmpty(project.CN_S_STATE))
                    project.CN_S_STATE = "启动";

                #region //移动前台编辑区域中存在的图片
                try
                {
                    // The temp path is not normalized because it is only a source prefix. File
                    // names found in the description are appended to it directly.
                    string desc_old = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    // The root is normalized and given a trailing separator so that the prefix
                    // test below cannot match a sibling folder whose name merely begins with
                    // "project".
                    string desc_root = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/upload/simditor/project/"));
                    if (!desc_root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        desc_root += Path.DirectorySeparatorChar;
                    // Example: id "abc" resolves to ".../project/abc/", which starts with the root
                    // and is longer, so it passes. An id like "..\x" resolves outside project and
                    // fails the prefix test. An id that resolves to the root itself fails the
                    // length test.
                    string desc_new = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/upload/simditor/project/" + id + "/"));
                    if (!desc_new.StartsWith(desc_root, StringComparison.OrdinalIgnoreCase) || desc_new.Length <= desc_root.Length)
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "新建项目失败，参数错误：id无效";
                        ret.data = null;
                        return ret;
                    }
                    // The folder is created even when the description holds no images.
                    if (!Directory.Exists(desc_new))
                    {
                        Directory.CreateDirectory(desc_new);
                    }

                    // Finds GUID-shaped file names with an extension, case-insensitively, such as
                    // "0f8fad5b-d9cb-469f-a165-70867728950e.png" inside a temp URL. A null
                    // description is searched as an empty string.
                    var desc_files = System.Text.RegularExpressions.Regex.Matches(project.CN_S_DESC ?? "", @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (desc_files.Count > 0)
                    {
                        for (int i = 0; i < desc_files.Count; i++)
                        {
                            string filepath_1 = desc_old + desc_files[i].Value;
                            string filepath_2 = desc_new + desc_files[i].Value;
                            // Names that are not present in the temp folder are skipped without
                            // error, for example images that were already moved.
                            if (File.Exists(filepath_1))
                            {
                                // File.Move throws if the target already exists. The catch below
                                // turns that into an UNKNOWN result before the web service is
                                // called.
                                File.Move(filepath_1, filepath_2);
                            }
                        }
                        // Every temp URL in the description is rewritten to the project folder,
                        // including those whose file was not found. This only happens when at
                        // least one name matched.
                        project.CN_S_DESC = project.CN_S_DESC.Replace("/upload/simditor/temp/", "/upload/simditor/project/" + id + "/");
                    }
                }
                catch (Exception ex)
                {
                    // Any file error stops creation here. Files moved before the error stay in the
                    // project folder.
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "新建项目失败，移动项目描述中的图片失败，" + ex.ToString();
                    ret.data = null;
                    return ret;
                }
                #endregion

                // sls and roles are never filled. In the argument order below they land in
                // RoleList {21} and AttentList {22}, so both are sent empty.
                string rel = string.Empty, sls = string.Empty, roles = string.Empty, objattr = string.Empty, supervision = string.Empty;
                // rel and sul must not be null. A null list throws here and ends in the outer
                // catch with UNKNOWN.
                for (int i = 0; i < project.rel.Count; i++)
                {
                    // Each member becomes one User element. Values go into single-quoted
                    // attributes and the Note element without escaping.
                    rel += string.Format(RequestConfig.ProjectCreateMemberList, project.rel[i].CN_S_M_ID, project.rel[i].CN_S_M_NAME, project.rel[i].CN_N_PR_TYPE, project.rel[i].CN_S_NOTE);
                }
                // A missing start date defaults to the current local time, formatted with the
                // server's culture.
                if (string.IsNullOrEmpty(project.CN_D_START))
                    project.CN_D_START = date.ToString();
                for (int i = 0; i < project.sul.Count; i++)
                {
                    supervision += string.Format(RequestConfig.ProjectCreateSupervisionUserList, project.sul[i].Login, project.sul[i].Name, project.sul[i].MemberType);
                }
                if (project.ObjAttr != null)
                {
                    // Each ObjAttr key becomes an element name through "<{0}>{1}</{0}>", so keys
                    // must be valid XML names.
                    foreach (string key in project.ObjAttr.Keys)
                    {
                        objattr += string.Format(RequestConfig.ProjectCreateFromTemplateObjAttr, key, project.ObjAttr[key]);
                    }
                }
                // Arguments are matched by index to the ProjectCreate template. ParentPrjID {1},
                // the report and delay fields {12}..{15} and EventSet {19} are empty, and
                // IsTemplate {28} is the character '0'. Name and Desc are wrapped in CDATA.
                string requestxml = string.Format(RequestConfig.ProjectCreate, project.CN_S_CLS_ID, "", project.CN_S_PRJ_TYPE, project.CN_S_PRJ_CODE,
                    project.CN_S_PM_ID, project.CN_S_PM_NAME, project.CN_D_START, project.CN_D_DUE, project.CN_C_PUBLIC, project.CN_S_PRJ_PHASE,
                    project.CN_S_IMGFONT, project.CN_S_IMG_COLOR, "", "", "", "", project.CN_S_NAME, project.CN_S_DESC, project.CN_S_SKETCH, "",
                    rel, sls, roles, objattr, user.ID, user.Name, user.SessionID, project.tags, '0', supervision);
                // A new service proxy is created for every call.
                ZenvitiaWebS.ZenvitiaWebS gws = new ZenvitiaWebS.ZenvitiaWebS();
                ZenvitiaWebS.COIResponse res = gws.ProjectCreate(requestxml);
                // nErrCode 0 means success, and pszResult becomes the returned data. On any other
                // code, pszResult is passed on as the error text.
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectCreate：" + res.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增项目失败(ProjectService.Add)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除项目
        /// </summary>
        /// <param name="id">项目id</param>
        public Ret Del(string id)
        {
            Ret ret = new Ret();
            try
            {
                // An empty id is rejected before any lookup.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除项目失败，参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // The Ret from ProjectInfo is reused. On failure its code is kept and only the
                // message is prefixed.
                ret = ProjectInfo(id);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "删除项目失败，" + ret.msg;
                    ret.data = null;
                    return ret;
                }

                ProjectInfo project = ret.data;
                // Only paused or ended projects may be deleted. Example: a project in state 启动
                // returns UNKNOWN with a message that names that state.
                if (project.CN_S_STATE == "暂停" || project.CN_S_STATE == "结束")
                {
                    using (var trans = db.UseTransaction(true))
                    {
                        // This is a soft delete. The row stays and its state becomes 删除; members,
                        // roles and related tables are not touched.
                        trans.Update("OI_PM_PRJ").Column("CN_S_STATE", "删除").Where("CN_G_ID", id).Execute();
                        trans.Commit();
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "状态为“" + project.CN_S_STATE + "”的项目您无权删除";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除项目失败(ProjectService.Del)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新项目网盘id
        /// </summary>
        /// <param name="id">项目id</param>
        /// <param name="cabinet_id">项目网盘id</param>
        public Ret UpdCabinet(string id, string cabinet_id)
        {
            Ret ret = new Ret();
            try
            {
                // Both ids are required, and each is checked separately so the message names the
                // empty one.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                using (var trans = db.UseTransaction(true))
                {
                    // The values are passed as parameters. An unknown id updates zero rows and
                    // still reports SUCCESS.
                    trans.Sql("update OI_PM_PRJ set CN_G_CABINET=@cabinet_id where CN_G_ID=@id")
                        .Parameter("id", id)
                        .Parameter("cabinet_id", cabinet_id)
                        .Execute();
                    trans.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新网盘id失败(ProjectService.UpdCabinet)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改项目信息（项目基本信息、人员信息、角色信息）
        /// </summary>
        /// <param name="id">项目id</param>
        /// <param name="project">项目信息</param>
        /// <param name="extattrinfo">项目扩展属性</param>
        public Ret Upd(string id, ProjectInfo project, ExtattrInfo extattrinfo)
        {
            // sql holds a label for the step in progress. The catch appends it to the error
            // message so a failure shows which statement was running.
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
                // The stored project is loaded so that its CN_C_TEMPLATE flag can be checked
                // later.
                ret = ProjectInfo(id);
                ProjectInfo old_project = ret.data;
                // A failed lookup returns its Ret unchanged, before any write.
                if (ret.code != ResultCode.SUCCESS)
                {
                    return ret;
                }
                using (var trans = db.UseTransaction(true))
                {
                    sql = "upddate OI_PM_PRJ set OI_PM_PRJ, CN_S_NAME, CN_S_STATE, CN_S_DESC, CN_S_PM_ID,CN_S_PM_NAME,CN_C_EVENT_OP_ACE,CN_S_PRJ_PHASE,CN_S_CUR_PHASE,CN_S_NOTE,CN_S_PRJ_TYPE where CN_G_ID";
                    // Every listed column is overwritten with what project holds, nulls included.
                    // CN_S_PM_NAME is trimmed, and a null name is stored as "".
                    trans.Update("OI_PM_PRJ")
                        .Column("CN_S_NAME", project.CN_S_NAME)
                        .Column("CN_S_STATE", project.CN_S_STATE)
                        .Column("CN_S_DESC", project.CN_S_DESC)
                        .Column("CN_S_PM_ID", project.CN_S_PM_ID)
                        .Column("CN_S_PM_NAME", (project.CN_S_PM_NAME ?? "").Trim())
                        .Column("CN_C_EVENT_OP_ACE", project.CN_C_EVENT_OP_ACE)
                        .Column("CN_S_PRJ_PHASE", project.CN_S_PRJ_PHASE)
                        .Column("CN_S_CUR_PHASE", project.CN_S_CUR_PHASE)
                        .Column("CN_S_NOTE", project.CN_S_NOTE)
                        .Column("CN_S_SKETCH", project.CN_S_SKETCH)
                        .Column("CN_S_PRJ_CODE", project.CN_S_PRJ_CODE)
                        .Column("CN_S_PRJ_TYPE", project.CN_S_PRJ_TYPE)
                        .Where("CN_G_ID", id)
                        .Execute();
                    //根据项目阶段是否为空设置标志字段CN_C_PHASE_ANALYSIS
                    if (!string.IsNullOrEmpty(project.CN_S_PRJ_PHASE))
                    {
                        // Example: phase "A" stores 'Y'; an empty or null phase stores 'N'.
                        sql = "upddate OI_PM_PRJ set CN_C_PHASE_ANALYSIS where CN_G_ID";
                        trans.Update("OI_PM_PRJ")
                            .Column("CN_C_PHASE_ANALYSIS", 'Y')
                            .Where("CN_G_ID", id)
                            .Execute();
                    }
                    else
                    {
                        sql = "upddate OI_PM_PRJ set CN_C_PHASE_ANALYSIS where CN_G_ID";
                        trans.Update("OI_PM_PRJ")
                            .Column("CN_C_PHASE_ANALYSIS", 'N')
                            .Where("CN_G_ID", id)
                            .Execute();
                    }
                    // An empty due date clears the column to NULL instead of leaving the old
                    // value.
                    if (!string.IsNullOrEmpty(project.CN_D_DUE))
                    {
                        sql = "upddate OI_PM_PRJ set CN_D_DUE where CN_G_ID";
                        trans.Update("OI_PM_PRJ")
                            .Column("CN_D_DUE", project.CN_D_DUE)
                            .Where("CN_G_ID", id)
                            .Execute();
                    }
                    else
                    {
                        sql = "upddate OI_PM_PRJ set CN_D_DUE where CN_G_ID";
                        trans.Update("OI_PM_PRJ")
                            .Column("CN_D_DUE", null)
                            .Where("CN_G_ID", id)
                            .Execute();
                    }

                    #region 新增人员
                    // Each change list is optional; a null list skips its step.
                    if (project.rel_add != null)
                    {
                        foreach (ProjectRelPsnInfo info in project.rel_add)
                        {
                            sql = "Insert from OI_PM_PRJ_MEMBER set CN_G_PRJ_ID,CN_S_M_NAME,CN_S_M_ID,CN_T_JOIN,CN_N_PR_TYPE ";
                            trans.Insert("OI_PM_PRJ_MEMBER")
                                .Column("CN_G_PRJ_ID", id)
                                .Column("CN_S_M_NAME", info.CN_S_M_NAME)
                                .Column("CN_S_M_ID", info.CN_S_M_ID)
                                .Column("CN_T_JOIN", DateTime.Now)
                                .Column("CN_N_PR_TYPE", info.CN_N_PR_TYPE)
                                .Execute();

                            //dynamic
                            sql = "Insert from OI_GH_DYNAMIC_WFP set CN_G_ID,CN_N_OBJ_TYPE,CN_G_OBJ_ID,CN_S_OBJ_NAME,CN_G_PRJ_ID,CN_S_PRJ_NAME,CN_T_CREATE,CN_S_CREATOR_ID,CN_S_CREATOR_NAME,CN_S_DYNAMIC,CN_S_DYNAMIC_TYPE";
                            // Each added member also writes one activity row of type 担当变化 for
                            // object type "3", whose text names the operator, the member and the
                            // project.
                            trans.Insert("OI_GH_DYNAMIC_WFP")
                                .Column("CN_G_ID", Guid.NewGuid().ToString())
                                .Column("CN_N_OBJ_TYPE", "3")
                                .Column("CN_G_OBJ_ID", id)
                                .Column("CN_S_OBJ_NAME", project.CN_S_NAME)
                                .Column("CN_G_PRJ_ID", id)
                                .Column("CN_S_PRJ_NAME", project.CN_S_NAME)
                                .Column("CN_T_CREATE", DateTime.Now)
                                .Column("CN_S_CREATOR_ID", user.ID)
                                .Column("CN_S_CREATOR_NAME", user.Name)
                                .Column("CN_S_DYNAMIC", "“" + user.Name + "”把“" + info.CN_S_M_NAME + "”加入到项目“" + project.CN_S_NAME + "”")
                                .Column("CN_S_DYNAMIC_TYPE", "担当变化")
                                .Execute();
                        }
                    }
                    #endregion

                    if (project.rel_upd != null)
                    {
                        foreach (ProjectRelPsnInfo info in project.rel_upd)
                        {
                            sql = "update OI_PM_PRJ_MEMBER set CN_N_PR_TYPE=@type where CN_S_M_ID and CN_G_PRJ_ID";
                            // Only the member type changes. The row is matched by member id within
                            // this project.
                            trans.Sql("update OI_PM_PRJ_MEMBER set CN_N_PR_TYPE=@type where CN_S_M_ID=@pm_id and CN_G_PRJ_ID=@id")
                                .Parameter("type", info.CN_N_PR_TYPE)
                                .Parameter("pm_id", info.CN_S_M_ID)
                                .Parameter("id", id)
                                .Execute();
                        }
                    }
                    #region 删除人员
                    if (project.rel_del != null)
                    {
                        foreach (ProjectRelPsnInfo info in project.rel_del)
                        {
                            sql = "delete from OI_PM_PRJ_MEMBER where CN_S_M_ID and CN_G_PRJ_ID";
                            trans.Sql("delete from OI_PM_PRJ_MEMBER where CN_S_M_ID=@pm_id and CN_G_PRJ_ID=@id")
                                .Parameter("pm_id", info.CN_S_M_ID)
                                .Parameter("id", id)
                                .Execute();


                            sql = "delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=3 and CN_G_OBJ_ID and CN_S_USER";
                            // Removing a member also deletes that user's OI_GH_NEW_ARRIVE rows for
                            // this project.
                            trans.Sql("delete from OI_GH_NEW_ARRIVE where CN_N_OBJ_TYPE=3 and CN_G_OBJ_ID=@id and CN_S_USER=@uid")
                                .Parameter("id", id)
                                .Parameter("uid", info.CN_S_M_ID)
                                .Execute();
                        }
                    }
                    #endregion

                    // Role deletions run before additions. Each deletion removes the role row and
                    // then all members recorded under that role.
                    if (project.role_del != null)
                    {
                        foreach (string role_id in project.role_del)
                        {
                            sql = "delete from OI_PM_PRJ_ROLE where CN_G_PRJ_ID and CN_G_ID";
                            trans.Sql("delete from OI_PM_PRJ_ROLE where CN_G_PRJ_ID=@id and CN_G_ID=@role_id")
                                .Parameter("id", id)
                                .Parameter("role_id", role_id)
                                .Execute();

                            sql = "delete from OI_PM_PRJR_MEMBER where CN_G_PRJ_ID and CN_G_ROLE_ID";
                            trans.Sql("delete from OI_PM_PRJR_MEMBER where CN_G_PRJ_ID=@id and CN_G_ROLE_ID=@role_id")
                                .Parameter("id", id)
                                .Parameter("role_id", role_id)
                                .Execute();
                        }
                    }
                    if (project.role_add != null)
                    {
                        foreach (ProjectRoleInfo info in project.role_add)
                        {
                            // A fresh GUID overwrites the CN_G_ID sent by the caller. Its members
                            // are stamped with the same id so that they point at the new role; the
                            // caller's objects are changed as well.
                            info.CN_G_ID = Guid.NewGuid().ToString();
                            sql = " Insert from OI_PM_PRJ_ROLE  CN_G_ID ，CN_G_PRJ_ID，CN_S_ROLE_NAME  ";
                            trans.Insert("OI_PM_PRJ_ROLE")
                                .Column("CN_G_ID", info.CN_G_ID)
                                .Column("CN_G_PRJ_ID", id)
                                .Column("CN_S_ROLE_NAME", info.CN_S_ROLE_NAME)
                                .Execute();
                            if (info.psn != null)
                            {
                                foreach (ProjectRolePsnInfo psn_info in info.psn)
                                {
                                    psn_info.CN_G_ROLE_ID = info.CN_G_ID;
                                    sql = " Insert from  OI_PM_PRJR_MEMBER  CN_G_PRJ_ID ，CN_G_ROLE_ID，CN_S_M_NAME ，CN_S_M_ID，CN_C_PRP ";
                                    trans.Insert("OI_PM_PRJR_MEMBER")
                                        .Column("CN_G_PRJ_ID", id)
                                        .Column("CN_G_ROLE_ID", psn_info.CN_G_ROLE_ID)
                                        .Column("CN_S_M_NAME", psn_info.CN_S_M_NAME)
                                        .Column("CN_S_M_ID", psn_info.CN_S_M_ID)
                                        .Column("CN_C_PRP", psn_info.CN_C_PRP)
                                        .Execute();
                                }
                            }
                        }
                    }
                    if (project.role_upd != null)
                    {
                        foreach (ProjectRoleInfo info in project.role_upd)
                        {
                            sql = " update OI_PM_PRJ_ROLE set CN_S_ROLE_NAME=@role_name where CN_G_ID and CN_G_PRJ_ID ";
                            // A role is renamed by its id within this project.
                            trans.Sql("update OI_PM_PRJ_ROLE set CN_S_ROLE_NAME=@role_name where CN_G_ID=@role_id and CN_G_PRJ_ID=@id")
                                .Parameter("id", id)
                                .Parameter("role_id", info.CN_G_ID)
                                .Parameter("role_name", info.CN_S_ROLE_NAME)
                                .Execute();
                        }
                    }
                        if (project.role_psn_del != null)
                        {
                            foreach (ProjectRolePsnInfo info in project.role_psn_del)
                            {
                                sql = " delete from OI_PM_PRJR_MEMBER where CN_G_PRJ_ID=@id and CN_G_ROLE_ID and CN_S_M_ID ";
                                // Removes one member from one role, matched on project, role and
                                // member.
                                trans.Sql("delete from OI_PM_PRJR_MEMBER where CN_G_PRJ_ID=@id and CN_G_ROLE_ID=@role_id and CN_S_M_ID=@psn_id")
                                    .Parameter("id", id)
                                    .Parameter("role_id", info.CN_G_ROLE_ID)
                                    .Parameter("psn_id", info.CN_S_M_ID)
                                    .Execute();
                            }
                        }
                        if (project.role_psn_add != null)
                        {
                            foreach (ProjectRolePsnInfo info in project.role_psn_add)
                            {
                                sql = " Insert from OI_PM_PRJR_MEMBER CN_G_PRJ_ID，CN_G_ROLE_ID，CN_S_M_NAME，CN_S_M_ID，CN_C_PRP";
                                trans.Insert("OI_PM_PRJR_MEMBER")
                                    .Column("CN_G_PRJ_ID", id)
                                    .Column("CN_G_ROLE_ID", info.CN_G_ROLE_ID)
                                    .Column("CN_S_M_NAME", info.CN_S_M_NAME)
                                    .Column("CN_S_M_ID", info.CN_S_M_ID)
                                    .Column("CN_C_PRP", info.CN_C_PRP)
                                    .Execute();
                            }
                        }
                        if (project.role_psn_upd != null)
                        {
                            foreach (ProjectRolePsnInfo info in project.role_psn_upd)
                            {
                                sql = " update OI_PM_PRJR_MEMBER set CN_C_PRP='N' where CN_G_PRJ_ID and CN_G_ROLE_ID";
                                // Two passes are needed. Example: entries (role R, m1, 'Y') and
                                // (R, m2, 'N'). Pass one sets every member of R to 'N' twice, then
                                // pass two sets m1 to 'Y' and m2 to 'N'. A single loop would let
                                // the clear for m2 erase the 'Y' just set for m1.
                                trans.Sql("update OI_PM_PRJR_MEMBER set CN_C_PRP='N' where CN_G_PRJ_ID=@id and CN_G_ROLE_ID=@role_id")
                                    .Parameter("id", id)
                                    .Parameter("role_id", info.CN_G_ROLE_ID)
                                    .Execute();
                            }
                            foreach (ProjectRolePsnInfo info in project.role_psn_upd)
                            {
                                sql = " update OI_PM_PRJR_MEMBER set CN_C_PRP where CN_G_PRJ_ID and CN_G_ROLE_ID and CN_S_M_ID";
                                trans.Sql("update OI_PM_PRJR_MEMBER set CN_C_PRP=@prp where CN_G_PRJ_ID=@id and CN_G_ROLE_ID=@role_id and CN_S_M_ID=@psn_id")
                                    .Parameter("prp", info.CN_C_PRP)
                                    .Parameter("id", id)
                                    .Parameter("role_id", info.CN_G_ROLE_ID)
                                    .Parameter("psn_id", info.CN_S_M_ID)
                                    .Execute();
                            }
                        }
                    // The template's name is kept in step only when the stored project is flagged
                    // "Y".
                    if (old_project.CN_C_TEMPLATE == "Y")
                    {
                        sql = "Update  OI_PM_PRJ_TEMPLATE set CN_S_NAME where CN_G_PRJ_ID";
                        trans.Update("OI_PM_PRJ_TEMPLATE")
                           .Column("CN_S_NAME", project.CN_S_NAME)
                           .Where("CN_G_PRJ_ID", id)
                           .Execute();
                    }

                    //更新项目扩展属性
                    sql = "Update  OI_PM_PRJ_EXTATTR set CN_G_PAUDIT_REP,CN_S_PAUDIT_REP_NAME,CN_G_DELAY,CN_S_DELAY_NAME  where CN_G_PRJ_ID";
                    // extattrinfo must not be null. This is an update only, so a project without
                    // an OI_PM_PRJ_EXTATTR row gets no extended attributes.
                    trans.Update("OI_PM_PRJ_EXTATTR")
                        .Column("CN_G_PAUDIT_REP", extattrinfo.pauditrepid)
                        .Column("CN_S_PAUDIT_REP_NAME", extattrinfo.pauditrepname)
                        .Column("CN_G_DELAY", extattrinfo.delayid)
                        .Column("CN_S_DELAY_NAME", extattrinfo.delayname)
                        .Where("CN_G_PRJ_ID", id)
                        .Execute();


                    //修改项目同时修改wfp中项目名称
                    string strWhere = " CN_G_PRJ_ID=@id";
                    // The count decides between renaming the existing OI_GH_WFP rows and inserting
                    // the first one.
                    int intCount = db.Sql("select count(1) from OI_GH_WFP where " + strWhere).Parameter("id", id).QuerySingle<Int32>();

                    if (intCount > 0)
                    {
                        sql = "Update  OI_GH_WFP set CN_S_PRJ_NAME where CN_G_PRJ_ID";
                        //待变更项目名称（反馈  待处理  待办   更新状态）
                        trans.Update("OI_GH_WFP")
                            .Column("CN_S_PRJ_NAME", project.CN_S_NAME)
                            .Where("CN_G_PRJ_ID", id)
                            .Execute();
                    }
                    else
                    {
                        sql = "Insert  from OI_GH_WFP  CN_G_ID，CN_N_WFP_TYPE，CN_G_PRJ_ID，CN_S_PRJ_NAME，CN_N_OBJ_TYPE，CN_S_CREATOR_NAME，CN_S_CREATOR ，CN_G_OBJ_ID ，CN_S_OBJ_NAME";
                        //反馈  待处理  信息
                        string strId = Guid.NewGuid().ToString();
                        // The first OI_GH_WFP row has fixed type values 5 and 1, the current user
                        // as creator, and an empty object id and name.
                        trans.Insert("OI_GH_WFP")
                            .Column("CN_G_ID", strId)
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

                    // Nothing is committed until here. An exception before this line skips the
                    // commit and goes to the catch.
                    trans.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // On success the project id is returned as data.
                ret.data = id;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目失败(ProjectService.Upd)，" + sql + "--" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
