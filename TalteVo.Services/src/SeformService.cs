/*
 * Stores and queries spreadsheet form definitions, the collaborative editing built on them, and
 * messages sent through MoboxWebS. Definitions and folders live in OI_FORM_COLEDIT as a tree
 * linked by parent id, and each definition's editing team lives in OI_FORM_COLEDIT_TEAM. A
 * collaboration header in OI_COLEDIT copies a definition's spreadsheet. Per-assignee tasks in
 * OI_COLEDIT_TASK and followers in OI_COLEDIT_FOLLOW are keyed by the header id. Headers carry a
 * lock flag during editing, and tasks move between states 0, 1 and 2. Every method reads the
 * session user as needed and catches all exceptions, so results always come back as a Ret.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using TalteVo.Core;

using TalteVo.Services.OIMoboxWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// All database work goes through db from DataService&lt;SeFormInfo&gt;. Every method builds
    /// its own Ret and maps any exception to one ResultCode fixed per method, not per kind of
    /// failure.
    /// </summary>
    public class SeformService : DataService<SeFormInfo>
    {
         /// <summary>
         /// Creates a folder or form definition under form.CN_G_PARENT_ID and returns the new id in
         /// data. The creator, department and unit columns come from the session user, not from
         /// form.
         /// </summary>
         public Ret AddSeForm(SeFormInfo form)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Removes every $, { and } character, so "{AB-12}" is stored as "AB-12".
                // GetSeFormList strips the same characters before comparing, which keeps its unit
                // and department filters matching.
                string deptId = Regex.Replace(user.DeptID, "[${}]", "");
                string unitId = Regex.Replace(user.UnitID, "[${}]", "");
                DateTime nowTime = DateTime.Now;

                // Guid.ToString() gives the lowercase 36-character hyphenated form without braces,
                // unlike OrgService.NewGuid.
                string id = Guid.NewGuid().ToString();
                // Uniqueness covers name plus CN_C_ISFOLDER across the whole table, not within one
                // parent. A folder and a form may share a name, but two forms in different folders
                // may not.
                int i = db.Sql("select count(*) from OI_FORM_COLEDIT where CN_S_NAME=@name and CN_C_ISFOLDER=@isfolder")
                    .Parameter("name", form.CN_S_NAME)
                    .Parameter("isfolder", form.CN_C_ISFOLDER)
                    .QuerySingle<int>();
                // A duplicate returns PARAM_ERROR with the name in msg, and nothing is inserted.
                if (i > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新增的文件夹或表单,“" + form.CN_S_NAME + "” 已存在!";
                    ret.data = null;
                    return ret;
                }
                else
                {
                    // CN_S_CREATOR takes the user id while CN_S_MODIFIER takes the user name. Both
                    // timestamps share nowTime, so a new row has equal create and modify times.
                    int r = db.Insert("OI_FORM_COLEDIT")
                    .Column("CN_G_ID", id)
                    .Column("CN_G_PARENT_ID", form.CN_G_PARENT_ID)
                    .Column("CN_S_NAME", form.CN_S_NAME)
                    .Column("CN_C_ISFOLDER", form.CN_C_ISFOLDER)
                    .Column("CN_S_DESC", form.CN_S_DESC)
                    .Column("CN_T_CREATE", nowTime)
                    .Column("CN_S_CREATOR", user.ID)
                    .Column("CN_S_CREATOR_NAME", user.Name)
                    .Column("CN_T_MODIFY", nowTime)
                    .Column("CN_S_MODIFIER", user.Name)
                    .Column("CN_S_DEF", form.CN_S_DEF)
                    .Column("CN_S_SPREADJS", form.CN_S_SPREADJS)
                    .Column("CN_G_DEPART_ID", deptId)
                    .Column("CN_S_DEPART_NAME", user.DeptName)
                    .Column("CN_G_UNIT_ID", unitId)
                    .Column("CN_S_UNIT_NAME", user.UnitName)
                    .Execute();
                    ret.code = ResultCode.SUCCESS;
                    // The new id is the value StoreSeForm, FormColediTeam and Folder_parent_id
                    // take as their id.
                    ret.data = id;
                    ret.msg = "";
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a missing session user or a null form, is reported as
                // DB_INSERT_ERROR.
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "新增表单定义/分类夹失败(SeFormService.AddSeForm())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        
        
        /// <summary>
        /// Changes a definition's name and description and stamps the modify columns.
        /// CN_C_ISFOLDER, the parent and the content columns are never changed here.
        /// </summary>
        public Ret UpdateSeForm(SeFormInfo form)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Counts the row with this id that already has this name and kind. A count above
                // zero means the name is unchanged, so only the description is written and no
                // uniqueness check is needed.
                int n = db.Sql("select count(*) from OI_FORM_COLEDIT where CN_S_NAME=@name and CN_C_ISFOLDER=@isfolder and CN_G_ID=@id")
                    .Parameter("name", form.CN_S_NAME)
                    .Parameter("isfolder", form.CN_C_ISFOLDER)
                    .Parameter("id", form.CN_G_ID)
                    .QuerySingle<int>();
                if (n > 0)
                {
                      db.Update("OI_FORM_COLEDIT")
                .Column("CN_S_DESC", form.CN_S_DESC)
                .Column("CN_T_MODIFY", DateTime.Now)
                .Column("CN_S_MODIFIER", user.Name)
                .Where("CN_G_ID", form.CN_G_ID)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
                }
                else
                {

                    // Reached when the name changes, or when no row has form.CN_G_ID. For example,
                    // renaming "A" to "B" looks for any "B" of the same kind anywhere in the
                    // table; if one exists, the call returns PARAM_ERROR before any write.
                    int i = db.Sql("select count(*) from OI_FORM_COLEDIT where CN_S_NAME=@name and CN_C_ISFOLDER=@isfolder")
                .Parameter("name", form.CN_S_NAME)
                .Parameter("isfolder", form.CN_C_ISFOLDER)
                .QuerySingle<int>();
                    if (i > 0)
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "修改的文件夹或表单,“" + form.CN_S_NAME + "” 已存在!";
                        ret.data = null;
                        return ret;
                    }
                    else
                    {
                        // If the id matches no row, this update writes nothing and SUCCESS is
                        // still returned.
                        db.Update("OI_FORM_COLEDIT")
    .Column("CN_S_NAME", form.CN_S_NAME)
    .Column("CN_S_DESC", form.CN_S_DESC)
    .Column("CN_T_MODIFY", DateTime.Now)
    .Column("CN_S_MODIFIER", user.Name)
    .Where("CN_G_ID", form.CN_G_ID)
    .Execute();

                        ret.code = ResultCode.SUCCESS;
                        ret.data = null;
                        ret.msg = "";

                    }
                }

            }
            catch (Exception ex)
            {
                // Failures here map to DB_UPDATE_ERROR, not the DB_INSERT_ERROR that AddSeForm
                // uses.
                ret.code = ResultCode.DB_UPDATE_ERROR;
                ret.msg = "修改表单定义/分类夹失败(FormService.UpdateSeForm())：" + ex.Message;
                ret.data = null;
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Lists the direct children of pid. Only the exact strings 本单位, 本部门 and 本人 add a unit,
        /// department or creator filter; any other SeformRange, including null or empty, returns
        /// every child.
        /// </summary>
        public Ret GetSeFormList(string pid,string SeformRange)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // All three ids lose their $, { and } characters, matching the stripped department
                // and unit ids that AddSeForm stores.
                string deptId = Regex.Replace(user.DeptID, "[${}]", "");
                string unitId = Regex.Replace(user.UnitID, "[${}]", "");
                string cid = Regex.Replace(user.ID, "[${}]", "");
                string str = "";
                if (SeformRange == "本单位")
                {
                    str = " CN_G_UNIT_ID='" + unitId + "'";
                }
                else if (SeformRange == "本部门")
                {
                    str = " CN_G_DEPART_ID='" + deptId + "'";
                }
                else if (SeformRange == "本人")
                {
                    str = " CN_S_CREATOR='" + cid + "'";
                }
                // pid is a bound parameter compared with =, so a null pid matches no row; root
                // items are found only by their stored parent value.
                var query = db.Select<SeFormInfo>("*")
                       .From("OI_FORM_COLEDIT")
                       .Where("CN_G_PARENT_ID=@pid").Parameter("pid", pid);

                // The range condition is added with AND only when one of the three range strings
                // matched.
                if (!string.IsNullOrEmpty(str))
                {
                    query = query.AndWhere(str);
                }


                // An empty result is still SUCCESS, with an empty list in data. Rows are mapped
                // with SeFormInfo.frif.
                List<SeFormInfo> formlist = query.QueryMany(SeFormInfo.frif);

                ret.code = ResultCode.SUCCESS;
                ret.data = formlist;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到表单定义列表失败(SeFormService.GetSeFormList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到文件夹下子表单
        /// </summary>
        /// <param name="id">父文件夹id</param>
        public Ret Folder_parent_id(string id)
        {
            // Returns every direct child of the folder id, without the range filters GetSeFormList
            // can add. Only one level is read, so a child folder's contents need another call with
            // that child's id.
            Ret ret = new Ret();
            try
            {
                

                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：parentid未指定";
                    ret.data = null;
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                var query = db.Select<SeFormInfo>("*")
                       .From("OI_FORM_COLEDIT");

                query = query.AndWhere("CN_G_PARENT_ID=@id")
                       .Parameter("id", id);

                // An unknown or childless id yields an empty list with SUCCESS.
                List<SeFormInfo> form = query.QueryMany(SeFormInfo.frif);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = form;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(FormService.Folder_parent_id())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除文件夹下的表单
        /// </summary>
        /// <param name="id">文件夹id</param>
        public Ret del_folder_Child_data(string id)
        {
            // Deletes only rows whose parent is id, one level deep. Items inside a child folder
            // keep their parent id and stay in the table, and the folder row itself is left for
            // del_folder.
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                // QuerySingle<int> runs the DELETE, and its value is passed back as data. SUCCESS
                // does not depend on any row being removed.
                int i = db.Sql("DELETE FROM OI_FORM_COLEDIT WHERE CN_G_PARENT_ID=@parentid")
                    .Parameter("parentid", id)
                    .QuerySingle<int>();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = i;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(SeFormService.del_folder_Child_data())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
         /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="id">文件夹/表单ID</param>
        public Ret del_folder(string id)
        {
            // Removes the single row with this id, whether folder or form. Its children and its
            // team rows in OI_FORM_COLEDIT_TEAM are not touched; they are cleared by
            // del_folder_Child_data and del_FormColediTeam.
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                int i = db.Sql("DELETE FROM OI_FORM_COLEDIT WHERE CN_G_ID=@parentid")
                    .Parameter("parentid", id)
                    .QuerySingle<int>();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = i;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(SeFormService.del_folder())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 表单协同编辑人员
        /// </summary>
        /// <param name="id">表单ID</param>
        /// <param name="form">编辑人员实体</param>
        public Ret FormColediTeam(string id, SeFormColediTeam form)
        {
            // Adds one team member to a form definition. CN_G_ID holds the form's id rather than a
            // new row id, so a form with three members has three rows sharing CN_G_ID. No
            // duplicate check is made, so adding the same member twice gives two rows.
            Ret ret = new Ret();
            try
            {

                UserInfo user = UserSession.CurrentInfo.User;

                // form is not null-checked. A null form throws on form.type and comes back as
                // DB_INSERT_ERROR.
                db.Insert("OI_FORM_COLEDIT_TEAM")
                .Column("CN_G_ID", id)
                .Column("CN_N_CEP_TYPE", form.type)
                .Column("CN_S_CEP_NAME", form.name)
                .Column("CN_S_CEP_ID", form.id)
                .Execute();

                // data echoes the form id passed in, because no new id is generated.
                ret.code = ResultCode.SUCCESS;
                ret.data = id;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "新增表单定义/分类夹失败(SeFormService.FormColediTeam())：" + ex.Message;
                ret.data = null;

            }
            return ret;
        }
         /// <summary>
        /// 删除表单协同编辑人员
        /// </summary>
        /// <param name="id">表单ID</param>
        public Ret del_FormColediTeam(string id)
        {
            // Deletes every team row of the form in one statement. Calling it before a series of
            // FormColediTeam calls replaces the whole team.
            Ret ret = new Ret();
            
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                int i = db.Sql("DELETE FROM OI_FORM_COLEDIT_TEAM WHERE CN_G_ID=@parentid")
                    .Parameter("parentid", id)
                    .QuerySingle<int>();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = i;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(SeFormService.del_FormColediTeam())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到表单协同编辑人员
        /// </summary>
        /// <param name="id">表单ID</param>
        public Ret GetFormCoeditTeam(string id)
        {
            // Reads all team rows for a form id. There is no id check: a null id is bound as a
            // parameter, and an unknown id yields an empty list with SUCCESS.
            Ret ret = new Ret();
            try
            {
                var query = db.Select<SeFormColediTeam>("*")
                       .From("OI_FORM_COLEDIT_TEAM")
                       .Where("CN_G_ID=@id").Parameter("id", id);

                List<SeFormColediTeam> formlist = query.QueryMany(SeFormColediTeam.frif);

                ret.code = ResultCode.SUCCESS;
                ret.data = formlist;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到表单定义列表失败(SeFormService.GetFormCoeditTeam())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 根据表单ID得到表单定义信息
        /// </summary>
        /// <param name="id">表单ID</param>
        public Ret SeFormID(string id)
        {
            // Loads one definition by id, including the CN_S_SPREADJS and CN_S_DEF values written
            // by StoreSeForm.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                var query = db.Select<SeFormInfo>("*")
                       .From("OI_FORM_COLEDIT").Where("CN_G_ID=@id").Parameter("id", id);

                // When no row matches, data holds whatever QuerySingle returns for an empty
                // result, and code is still SUCCESS, so callers should check data too.
                SeFormInfo form = query.QuerySingle(SeFormInfo.frif);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = form;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(SeFormService.SeFormID())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <param name="form">电子表单模型</param>
        public Ret StoreSeForm(string id,string form, string extCtrlDe)
        {
            
            // Saves the spreadsheet text into CN_S_SPREADJS and extCtrlDe into CN_S_DEF for one
            // definition. id and form must be non-empty, but extCtrlDe is written as given without
            // a check.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(form))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：form未指定";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                // Only these two columns change. CN_T_MODIFY and CN_S_MODIFIER keep their old
                // values, unlike in UpdateSeForm.
                db.Update("OI_FORM_COLEDIT")
.Column("CN_S_SPREADJS", form)
.Column("CN_S_DEF", extCtrlDe)
.Where("CN_G_ID", id)
.Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(SeFormService.StoreSeForm())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Writes only CN_S_DEF and leaves the spreadsheet column unchanged. An empty form is
        /// rejected, so this method cannot set CN_S_DEF to an empty string.
        /// </summary>
        public Ret StoreSeForm_var(string id, string form)
        {

            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id未指定";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(form))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：form未指定";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                db.Update("OI_FORM_COLEDIT")
.Column("CN_S_DEF", form)
.Where("CN_G_ID", id)
.Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(SeFormService.StoreSeForm_var())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 根据表单名字得到表单定义信息
        /// </summary>
        /// <param name="name">表单名字</param>
        public Ret SeFormName(string name)
        {
            // Looks a definition up by name alone. AddSeForm lets a folder and a form share a
            // name, so more than one row can match, and QuerySingle then returns only one of them.
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：name未指定";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                var query = db.Select<SeFormInfo>("*")
                       .From("OI_FORM_COLEDIT").Where("CN_S_NAME=@name").Parameter("name", name);

                SeFormInfo form = query.QuerySingle(SeFormInfo.frif);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = form;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(SeFormService.SeFormName())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 新建协同编辑任务
        /// </summary>
        public Ret AddNce(NceForm form)
        {
            // Creates a collaboration header in OI_COLEDIT from a form definition and returns the
            // new id. Collaboration names must be unique across the whole table, regardless of
            // creator or state.
            Ret ret = new Ret();
            try
            {
                if (form == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：form空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                DateTime nowTime = DateTime.Now;

                // The id is a lowercase hyphenated GUID without braces, the same shape AddSeForm
                // uses.
                string id = Guid.NewGuid().ToString();

                int i = db.Sql("select count(*) from OI_COLEDIT where CN_S_NAME=@name")
                .Parameter("name", form.CN_S_NAME)
                .QuerySingle<int>();
                if (i > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "协同编辑名称：“" + form.CN_S_NAME + "” 以被使用，请更换协同编辑名称!";
                    ret.data = null;
                    return ret;
                }
                else
                {
                    // The header starts unlocked, in state 0, with an empty note and
                    // CN_N_SPREAD_ROW 0. CN_S_SPREADJS is a copy of form.form_data's spreadsheet
                    // at this moment, so later StoreSeForm calls on the definition do not reach
                    // this collaboration. A null form_data throws here and is reported as
                    // DB_INSERT_ERROR.
                    db.Insert("OI_COLEDIT")
                    .Column("CN_G_ID", id)
                    .Column("CN_G_FORMDEF_ID", form.form_data.CN_G_ID)
                    .Column("CN_S_NAME", form.CN_S_NAME)
                    .Column("CN_S_DESC", form.CN_S_DESC)
                    .Column("CN_T_CREATE", nowTime)
                    .Column("CN_S_CREATOR_NAME", user.Name)
                    .Column("CN_S_CREATOR", user.ID)
                    .Column("CN_D_DUE", form.CN_D_DUE)
                    .Column("CN_N_STATE", 0)
                    .Column("CN_S_SPREADJS", form.form_data.CN_S_SPREADJS)
                    .Column("CN_N_LOCK", 0)
                    .Column("CN_T_LAST_MDF", nowTime)
                    .Column("CN_T_SPREADJS", nowTime)
                    .Column("CN_S_NOTE", "")
                    .Column("CN_N_SPREAD_ROW", 0)
                    .Execute();
                    ret.code = ResultCode.SUCCESS;
                    ret.data = id;
                    ret.msg = "";
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "新增协同编辑失败(SeFormService.AddNce())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 新建协同编辑人员
        /// </summary>
        /// <param name="nid">表单ID</param>
        /// <param name="form">协同编辑人员表</param>
        /// <param name="colediteam">协同编辑人员模型</param>
        public Ret Add_Coledit_Task(string nid, NceForm form, SeFormColediTeam colediteam)
        {
            // Adds one task row for one assignee under collaboration nid, so several assignees
            // need one call each. Each task gets its own copy of the definition's spreadsheet,
            // separate from the header's copy.
            Ret ret = new Ret();
            try
            {

                if (form == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：form空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                DateTime nowTime = DateTime.Now;

                string id = Guid.NewGuid().ToString();

                // CN_N_ECP_TYPE controls how GetTask_List matches the assignee: 0 compares
                // CN_S_ECP_ID with the user id, and 1 compares it with the department id. The
                // editor columns start empty and are filled on save by cee_upd_coledit_task_json.
                // colediteam is not null-checked, so a null one ends in the catch.
                db.Insert("OI_COLEDIT_TASK")
                .Column("CN_G_ID", id)
                .Column("CN_G_COLEDIT_ID", nid)
                .Column("CN_G_FORMDEF_ID", form.form_data.CN_G_ID)
                .Column("CN_S_NAME", form.CN_S_NAME)
                .Column("CN_S_DESC", form.CN_S_DESC)
                .Column("CN_T_CREATE", nowTime)
                .Column("CN_S_CREATOR_NAME", user.Name)
                .Column("CN_S_CREATOR", user.ID)
                .Column("CN_D_DUE", form.CN_D_DUE)
                .Column("CN_N_STATE", 0)
                .Column("CN_N_ECP_TYPE", colediteam.type)
                .Column("CN_S_ECP_ID", colediteam.id)
                .Column("CN_S_ECP_NAME", colediteam.name)
                .Column("CN_S_SPREADJS", form.form_data.CN_S_SPREADJS)
                .Column("CN_T_SPREADJS", nowTime)
                .Column("CN_S_EDITOR_ID", "")
                .Column("CN_S_EDITOR_NAME", "")
                .Execute();
                // data returns the new task id, not nid.
                ret.code = ResultCode.SUCCESS;
                ret.data = id;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "新增协同编辑失败(SeFormService.Add_Coledit_Task())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 协同编辑追随者
        /// </summary>
        /// <param name="id">协同编辑ID</param>
        public Ret Add_Coledit_Fllow(string id, SeFormColediTeam form)
        {
            // Adds a follower row for collaboration id. CeditingColeditList reads these rows: type
            // 0 matches a user id, 1 an org id and 2 a role id, with the last two compared against
            // brace-wrapped ids.
            Ret ret = new Ret();
            try
            {

                if (form == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：form空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;


                db.Insert("OI_COLEDIT_FOLLOW")
                .Column("CN_G_COLEDIT_ID", id)
                .Column("CN_S_FOLLOW_ID", form.id)
                .Column("CN_N_FOLLOW_TYPE", form.type)
                .Column("CN_S_FOLLOW_NAME", form.name)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                // Success returns an empty string as data, because the inserted follower row gets
                // no generated id here.
                ret.data = "";
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "新增协同编辑失败(SeFormService.Add_Coledit_Fllow())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 得到协同编辑列表
        /// </summary>
        /// <param name="state">状态</param>
        public Ret ColeditList(string state, string nce_name = "",int page=1,int size=10,string sindex="CN_T_CREATE",string desc=" ")
        {
            // Pages through collaborations created by the session user, optionally filtered by
            // exact state and by a name substring. data holds the page count, record count,
            // current page and rows, with the first three as strings.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Ownership compares CN_S_CREATOR with user.ID exactly as AddNce stored it, so no
                // characters are stripped here.
                string str =" CN_S_CREATOR='"+user.ID+"'";
                // sindex and desc go through OrderClause, which falls back to CN_T_CREATE and
                // drops any direction other than asc or desc.
                string order = OrderClause(sindex, desc, "CN_T_CREATE");
                var query = db.Select<NceColeditInfo>("*")
                       .From("OI_COLEDIT").Where(str);
                // state is bound and compared with =, so "0" and "1" select exactly those states.
                // An empty or null state applies no state filter.
                if (!string.IsNullOrEmpty(state))
                {
                    query = query.AndWhere("CN_N_STATE = @state").Parameter("state", state)
                                 ;
                }
                if (!string.IsNullOrEmpty(nce_name))
                {
                    // The % wrappers make this a contains match: nce_name "ab" becomes "%ab%". Any
                    // % or _ inside nce_name keeps its LIKE meaning.
                    query = query.AndWhere("CN_S_NAME like @nce_name").Parameter("nce_name", "%" + nce_name + "%")
                                 ;
                }
                // Paging is applied to the list query only. The count below is a separate query
                // without it.
                query=query
                .Paging(page, size)
                .OrderBy(order);
                List<NceColeditInfo> form = query.QueryMany(NceColeditInfo.frif);

                // The count query repeats the same WHERE text and filters by hand. A filter added
                // to the list query must be added here too, or TotalPages and Records will
                // disagree with Body.
                var countQuery = db.Sql("select count(*) from dbo.OI_COLEDIT  where " + str +
                    (string.IsNullOrEmpty(state)? "" :" and CN_N_STATE = @state") +
                    (string.IsNullOrEmpty(nce_name) ?"":" and CN_S_NAME like @nce_name")

                    );
                if (!string.IsNullOrEmpty(state))
                    countQuery = countQuery.Parameter("state", state);
                if (!string.IsNullOrEmpty(nce_name))
                    countQuery = countQuery.Parameter("nce_name", "%" + nce_name + "%");
                // The count is a double so the division below is not integer division. For
                // example, 23 records with size 10 give 2.3, rounded up to 3 pages, and 0 records
                // give 0 pages. size must be above zero.
                double n = countQuery.QuerySingle<double>();
                int zpage = (int)(Math.Ceiling(n / size));

                ret.code = ResultCode.SUCCESS;
                ret.data = new {TotalPages= zpage.ToString() , Records= n.ToString(), CurPage =page.ToString() , Body= form };
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到协同编辑定义列表失败(SeFormService.ColeditList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到协同编辑人员列表
        /// </summary>
        /// <param name="id">协同编辑ID</param>
        public Ret ColeditTaskList(string id)
        {
            // Lists every task of one collaboration, in any state and for any assignee. Only null
            // is rejected; an empty string passes and matches no row.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                var query = db.Select<NceColeditTaskInfo>("*")
                       .From("OI_COLEDIT_TASK");


                query = query.Where("CN_G_COLEDIT_ID=@id")
                                      .Parameter("id", id);
                List<NceColeditTaskInfo> form = query.QueryMany(NceColeditTaskInfo.frif);

                ret.code = ResultCode.SUCCESS;
                ret.data = form;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到协同编辑定义列表失败(SeFormService.ColeditTaskList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到协同编辑实体
        /// </summary>
        /// <param name="id">协同编辑ID</param>
        public Ret Coledit(string id)
        {
            // Loads one header by its id. An unknown id still returns SUCCESS, with data holding
            // QuerySingle's empty result.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                var query = db.Select<NceColeditInfo>("*")
                       .From("OI_COLEDIT")
                .Where("CN_G_ID=@id").Parameter("id", id);

                NceColeditInfo form = query.QuerySingle(NceColeditInfo.frif);

                ret.code = ResultCode.SUCCESS;
                ret.data = form;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到协同编辑定义列表失败(SeFormService.Coledit())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到修改协同编辑任务实体
        /// </summary>
        /// <param name="id">协同编辑ID</param>
        public Ret ColeditTask(string id)
        {
            // Loads one task by its own CN_G_ID, not by the collaboration id that ColeditTaskList
            // uses.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                var query = db.Select<NceColeditTaskInfo>("*")
                       .From("OI_COLEDIT_TASK")
                .Where("CN_G_ID=@id").Parameter("id", id);

                NceColeditTaskInfo form = query.QuerySingle(NceColeditTaskInfo.frif);

                ret.code = ResultCode.SUCCESS;
                ret.data = form;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到协同编辑定义列表失败(SeFormService.ColeditTask())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到协同编辑追随者列表
        /// </summary>
        /// <param name="id">协同编辑ID</param>
        public Ret ColeditFollow(string id)
        {
            // Lists all followers of a collaboration by CN_G_COLEDIT_ID. A collaboration with no
            // followers yields an empty list.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                var query = db.Select<NceColeditfollowInfo>("*")
                       .From("OI_COLEDIT_FOLLOW");


                query = query.Where("CN_G_COLEDIT_ID=@id")
                                      .Parameter("id", id);
                List<NceColeditfollowInfo> form = query.QueryMany(NceColeditfollowInfo.frif);

                ret.code = ResultCode.SUCCESS;
                ret.data = form;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到协同编辑定义列表失败(SeFormService.ColeditFollow())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除协同编辑表头
        /// </summary>
        /// <param name="id">删除协同编辑表头ID</param>
        public Ret DelColedit(string id)
        {
            // Deletes only the header row. Its tasks and followers remain until DelColeditTask and
            // DelColeditFollow are called with the same collaboration id.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                int z = db.Sql("DELETE FROM OI_COLEDIT WHERE CN_G_ID=@id")
                     .Parameter("id", id)
                     .QuerySingle<int>();




                ret.code = ResultCode.SUCCESS;
                ret.data ="";
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到协同编辑定义列表失败(SeFormService.DelColedit())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除修改协同编辑任务
        /// </summary>
        /// <param name="id">删除协同编辑表头ID</param>
        public Ret DelColeditTask(string id)
        {
            // Takes a collaboration id, not a task id, so every task of that collaboration is
            // deleted at once.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                int z = db.Sql("DELETE FROM OI_COLEDIT_TASK WHERE CN_G_COLEDIT_ID=@id")
                     .Parameter("id", id)
                     .QuerySingle<int>();




                ret.code = ResultCode.SUCCESS;
                ret.data ="";
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到协同编辑定义列表失败(SeFormService.DelColeditTask())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除协同编辑追随者
        /// </summary>
        /// <param name="id">删除协同编辑表头ID</param>
        public Ret DelColeditFollow(string id)
        {
            // Deletes all followers of the collaboration id in one statement.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                int z = db.Sql("DELETE FROM OI_COLEDIT_FOLLOW WHERE CN_G_COLEDIT_ID=@id")
                     .Parameter("id", id)
                     .QuerySingle<int>();




                ret.code = ResultCode.SUCCESS;
                ret.data ="";
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到协同编辑定义列表失败(SeFormService.DelColeditFollow())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 更新协同编辑任务状态
        /// </summary>
        /// <param name="form">协同编辑任务实体</param>
        public Ret UpdNce(NceForm form)
        {
            // Rewrites a header's definition link, name, description, due date, state, lock, note
            // and spreadsheet from form. Name uniqueness is checked only when the name changes.
            Ret ret = new Ret();
            try
            {
                if (form == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：form空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                DateTime nowTime = DateTime.Now;

                string id = Guid.NewGuid().ToString();
                // Reads the stored name first. For example, a header named "Q1" saved again as
                // "Q1" skips the check. Renamed to "Q2", it fails with PARAM_ERROR if any header,
                // including another user's, is already named "Q2". An unknown id gives a null
                // name, which differs from any given name, so the check runs.
                string nceName = db.Sql("select CN_S_NAME from OI_COLEDIT where CN_G_ID=@id")
                    .Parameter("id", form.CN_G_ID)
                    .QuerySingle<string>();
                if (nceName!= form.CN_S_NAME)
                {
                    int i = db.Sql("select count(*) from OI_COLEDIT where CN_S_NAME=@name")
                    .Parameter("name", form.CN_S_NAME)
                    .QuerySingle<int>();
                    if (i > 0)
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "协同编辑,“" + form.CN_S_NAME + "” 已存在!";
                        ret.data = null;
                        return ret;
                    }
                }
                // form.coledit and form.form_data are used without a null check; either being null
                // throws and returns DB_INSERT_ERROR. CN_S_SPREADJS is overwritten with the
                // definition's spreadsheet, replacing anything cee_upd_coledit_json saved.
                db.Update("OI_COLEDIT")
                .Column("CN_G_FORMDEF_ID", form.form_data.CN_G_ID)
                .Column("CN_S_NAME", form.CN_S_NAME)
                .Column("CN_S_DESC", form.CN_S_DESC)
                .Column("CN_D_DUE", form.CN_D_DUE)
                .Column("CN_N_STATE", form.coledit.CN_N_STATE)
                .Column("CN_S_SPREADJS", form.form_data.CN_S_SPREADJS)
                .Column("CN_N_LOCK", form.coledit.CN_N_LOCK)
                .Column("CN_T_LAST_MDF", nowTime)
                .Column("CN_S_NOTE", form.coledit.CN_S_NOTE)
                .Where("CN_G_ID", form.CN_G_ID)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "新增协同编辑失败(SeFormService.UpdNce())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 更新协同编辑状态为未编辑
        /// </summary>
        public Ret UpdColedit(string id)
        {
            // Clears the lock flag and stamps CN_T_LAST_MDF without saving content. The note
            // written by cee_upd_coledit stays in place, whereas cee_upd_coledit_json clears both
            // lock and note.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime nowTime = DateTime.Now;

                db.Update("OI_COLEDIT")
                .Column("CN_N_LOCK", 0)
                .Column("CN_T_LAST_MDF", nowTime)
                .Where("CN_G_ID", id)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "解锁失败(SeFormService.UpdColedit())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 表单状态
        /// </summary>
        public Ret nceupdtaskstate(string id)
        {
            // Sets state 2 on every task of the collaboration id. GetTask_List only selects states
            // 0 and 1, so these tasks drop out of every task list.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                db.Update("OI_COLEDIT_TASK")
                .Column("CN_N_STATE", 2)
                .Where("CN_G_COLEDIT_ID", id)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "状态修改失败(SeFormService.nceupdtaskstate())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 表头状态
        /// </summary>
        public Ret nceupdcpledittate(string id)
        {
            // Sets the header's state to 1 by its own id. Its tasks are changed separately by
            // nceupdtaskstate.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                db.Update("OI_COLEDIT")
                .Column("CN_N_STATE", 1)
                .Where("CN_G_ID", id)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "状态修改失败(SeFormService.nceupdcpledittate())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 更新协同编辑状态为正在编辑
        /// </summary>
        public Ret cee_upd_coledit(string id)
        {
            // Marks the header as being edited: lock 1, a fresh CN_T_LAST_MDF, and a note made of
            // the user name followed by " 正在修改表单". The lock is released by cee_upd_coledit_json
            // when saving, or by UpdColedit without saving.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime nowTime = DateTime.Now;

                db.Update("OI_COLEDIT")
                .Column("CN_N_LOCK", 1)
                .Column("CN_T_LAST_MDF", nowTime)
                .Column("CN_S_NOTE", user.Name+" 正在修改表单")
                .Where("CN_G_ID", id)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "解锁失败(SeFormService.cee_upd_coledit())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 保存表头
        /// </summary>
        /// <param name="id">修改人员</param>
        /// <param name="json">修改协同编辑表头</param>
        public Ret cee_upd_coledit_json(string id,string json)
        {
            // Ends an edit session with a save. It stores json as the header spreadsheet, stamps
            // CN_T_SPREADJS and CN_T_LAST_MDF with the same time, clears the lock and empties the
            // note, all in one update.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (json == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：json空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime nowTime = DateTime.Now;

                db.Update("OI_COLEDIT")
                .Column("CN_N_LOCK", 0)
                .Column("CN_S_SPREADJS", json)
                .Column("CN_T_SPREADJS", nowTime)
                .Column("CN_T_LAST_MDF", nowTime)
                .Column("CN_S_NOTE", "")
                .Where("CN_G_ID", id)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "解锁失败(SeFormService.cee_upd_coledit_json())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
         /// <summary>
        /// 保存协同编辑实时值
        /// </summary>
        /// <param name="id">修改人员</param>
        /// <param name="json">修改协同编辑表头</param>
        public Ret cee_upd_coledit_task_json(string id, string json,string submission)
        {
            // Saves an assignee's spreadsheet into one task and records the session user as
            // editor. submission "N" is a draft save. Any other non-null value, such as "Y", also
            // sets state 1 and CN_T_FINISH, which moves the task from GetTask_List's state-0 view
            // to its state-1 view.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (json == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：json空";
                    ret.data = null;
                    return ret;

                }
                if (submission == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：submission空";
                    ret.data = null;
                    return ret;

                }
                UserInfo user = UserSession.CurrentInfo.User;

                DateTime nowTime = DateTime.Now;
                // The comparison is case-sensitive, so "n" counts as a submission.
                if (submission == "N")
                {
                    db.Update("OI_COLEDIT_TASK")
                    .Column("CN_S_SPREADJS", json)
                    .Column("CN_T_SPREADJS", nowTime)
                    .Column("CN_S_EDITOR_ID", user.ID)
                    .Column("CN_S_EDITOR_NAME", user.Name)
                    .Where("CN_G_ID", id)
                    .Execute();
                } 
                else
                {
                    db.Update("OI_COLEDIT_TASK")
                 .Column("CN_S_SPREADJS", json)
                 .Column("CN_T_SPREADJS", nowTime)
                 .Column("CN_N_STATE", 1)
                 .Column("CN_T_FINISH", nowTime)
                 .Column("CN_S_EDITOR_ID", user.ID)
                 .Column("CN_S_EDITOR_NAME", user.Name)
                    .Where("CN_G_ID", id)
                    .Execute();
                }
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "解锁失败(SeFormService.cee_upd_coledit_task_json())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 表单执行人员状态
        /// </summary>
        public Ret CeeUpdState(string id)
        {
            // Puts one task back to state 0 without touching CN_T_FINISH or the editor, so a
            // reopened task keeps its earlier finish time.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                
                db.Update("OI_COLEDIT_TASK")
                .Column("CN_N_STATE", 0)
                .Where("CN_G_ID", id)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "解锁失败(SeFormService.CeeUpdState())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 更新协同编辑当前页
        /// </summary>
        /// <param name="id">表单ID</param>
        /// <param name="enrow">当前页</param>
        public Ret cee_upd_coledit_s(string id,int enrow)
        {
            // Stores enrow in the header's CN_N_SPREAD_ROW as given, with no range check. Neither
            // the lock nor CN_T_LAST_MDF changes.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime nowTime = DateTime.Now;

                db.Update("OI_COLEDIT")
                .Column("CN_N_SPREAD_ROW", enrow)
                .Where("CN_G_ID", id)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "解锁失败(SeFormService.cee_upd_coledit_s())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 转发协同编辑任务
        /// </summary>
        /// <param name="id">任务ID</param>
        /// <param name="txt_cee_desc">协同编辑说明</param>
        /// <param name="ecp_id">转发人员ID</param>
        /// <param name="ecp_name">转发人员名称</param>
        public Ret cee_forward_upd_tack(string id, string txt_cee_desc, string ecp_id, string ecp_name)
        {
            // Hands a task to another person by rewriting the editor id and name and the
            // description. The assignee columns are left alone, and GetTask_List matches on
            // assignee or editor, so after forwarding both the original assignee and the new
            // editor see the task. txt_cee_desc is not null-checked.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (ecp_id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：ecp_id空";
                    ret.data = null;
                    return ret;

                }
                if (ecp_name == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：ecp_name空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime nowTime = DateTime.Now;

                db.Update("OI_COLEDIT_TASK")
                .Column("CN_S_EDITOR_ID", ecp_id)
                .Column("CN_S_EDITOR_NAME", ecp_name)
                .Column("CN_S_DESC", txt_cee_desc)
                .Where("CN_G_ID", id)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "解锁失败(SeFormService.cee_forward_upd_tack())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        ///  得到协同编辑任编辑列表
        /// </summary>
        /// <param name="form">表头ID</param>
        /// <param name="cee_state">任务状态</param>
        public Ret GetTask_List(string form="", string nce_name="", string cee_state = "0",int page=1,int size=10, string sindex="CN_D_DUE",string desc=" ")
        {
            // Pages through tasks visible to the session user, optionally limited to some form
            // definitions and a name substring. Results are sorted by due date unless sindex names
            // another column.
            Ret ret = new Ret();
            try
            {
                string str = "CN_N_STATE = 0";
                if (form == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：form空";
                    ret.data = null;
                    return ret;
                }
                // The starting value of str is always replaced here. "0" selects state 0, "1"
                // selects state 1, and anything else, including empty, selects states 0 and 1,
                // never the state 2 set by nceupdtaskstate.
                if (cee_state == "0")
                {
                    str = " CN_N_STATE = 0";
                }
                else if (cee_state == "1")
                {
                    str = " CN_N_STATE = 1";
                }
                else
                {
                    str = " CN_N_STATE <= 1";
                }
                    
                UserInfo user = UserSession.CurrentInfo.User;
                // A task is visible when its assignee is the user's department (type 1) or the
                // user (type 0), or when the user is its current editor. The state condition is
                // ANDed with the whole OR group.
                string user_str = str + " AND (( CN_N_ECP_TYPE =1  AND  CN_S_ECP_ID = '" + user.DeptID + "' ) or ( CN_N_ECP_TYPE =0  AND CN_S_ECP_ID = '" + user.ID + "' )or (CN_S_EDITOR_ID = '"+user.ID+"'))";

                string order = OrderClause(sindex, desc, "CN_D_DUE");

                // form is a comma list of definition ids, and each id is trimmed of spaces and
                // single quotes. For example, "a1, 'b2'" gives ids a1 and b2 and formIn
                // "@form0,@form1", with each id bound as its own parameter. An empty form skips
                // the filter; a null form was rejected above.
                string[] formIds = string.IsNullOrEmpty(form) ? new string[0] : form.Split(',');
                string formIn = "";
                for (int f = 0; f < formIds.Length; f++)
                {
                    formIds[f] = formIds[f].Trim().Trim('\'');
                    formIn += (f == 0 ? "@form" : ",@form") + f;
                }

                var query = db.Select<NceColeditTaskInfo>("*")
                       .From("OI_COLEDIT_TASK").Where(user_str);
                if (!string.IsNullOrEmpty(form))
                {
                    query = query.AndWhere(" CN_G_FORMDEF_ID IN (" + formIn + ")");
                    for (int f = 0; f < formIds.Length; f++)
                        query = query.Parameter("form" + f, formIds[f]);
                }
                if (!string.IsNullOrEmpty(nce_name))
                {
                    query = query.AndWhere("CN_S_NAME like @nce_name").Parameter("nce_name", "%" + nce_name + "%");
                }
                    // The list query is paged and ordered. The count below covers the same
                    // conditions without paging.
                    query= query.Paging(page,size).OrderBy(order);
                List<NceColeditTaskInfo> taskList = query.QueryMany(NceColeditTaskInfo.frif);


                // The count repeats user_str, the IN list and the name filter, and binds the same
                // form0… and nce_name parameters, so both queries must be changed together.
                var countQuery = db.Sql("select count(*) from dbo.OI_COLEDIT_TASK  where " + user_str+
                    (string.IsNullOrEmpty(form) ? "" : " and CN_G_FORMDEF_ID IN ("+formIn+")")+
                    (string.IsNullOrEmpty(nce_name) ? "" : " and CN_S_NAME like @nce_name")

                    );
                if (!string.IsNullOrEmpty(form))
                {
                    for (int f = 0; f < formIds.Length; f++)
                        countQuery = countQuery.Parameter("form" + f, formIds[f]);
                }
                if (!string.IsNullOrEmpty(nce_name))
                    countQuery = countQuery.Parameter("nce_name", "%" + nce_name + "%");
                double n = countQuery.QuerySingle<double>();
                // Same rounding as ColeditList: 11 visible tasks with size 10 give 2 pages.
                int zpage = (int)(Math.Ceiling(n / size));


                ret.code = ResultCode.SUCCESS;
                ret.data =new {TotalPages= zpage.ToString() , Records= n.ToString(), CurPage =page.ToString() , Body= taskList };
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "解锁失败(SeFormService.GetTask_List())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 价格申报任务状态修改
        /// </summary>
        public Ret cee_price_raising(string id)
        {
            // Completes one task without saving content. It sets state 1, CN_T_FINISH to now and
            // the session user as editor, the same columns the submit branch of
            // cee_upd_coledit_task_json sets, except for the spreadsheet.
            Ret ret = new Ret();
            try
            {
                if (id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime nowTime = DateTime.Now;

                db.Update("OI_COLEDIT_TASK")
                .Column("CN_N_STATE", 1)
                .Column("CN_T_FINISH", nowTime)
                .Column("CN_S_EDITOR_ID",user.ID)
                .Column("CN_S_EDITOR_NAME",user.Name)
                .Where("CN_G_ID", id)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "解锁失败(SeFormService.cee_price_raising())：" + ex.Message;
                ret.data = null;
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// 得到状态正修改协同编辑列表
        /// </summary>
        /// <param name="state">状态</param>
        public Ret CeditingColeditList(string state, string nce_name = "", int page = 1, int size = 10, string sindex = "CN_T_CREATE", string desc = " ")
        {
            // Pages through collaborations the session user follows directly, through a role, or
            // through an org. State, name, paging and count handling are the same as in
            // ColeditList.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Each id is wrapped in braces before being passed to StringFun.Pad with ",", so
                // role id R1 becomes {R1}. Type 2 and type 1 follower rows match only when
                // CN_S_FOLLOW_ID holds that braced form.
                string roleids = StringFun.Pad(",", user.AllRoleID.ToList().ConvertAll(id => "{" + id + "}").ToArray());
                string orgids = StringFun.Pad(",", user.AllOrgID.ToList().ConvertAll(id => "{" + id + "}").ToArray());


                // An empty role or org list is replaced by '' so the SQL never contains an empty
                // IN (). The subquery selects the collaboration ids that have a matching follower
                // row.
                string str = "  CN_G_ID IN ( select CN_G_COLEDIT_ID from OI_COLEDIT_FOLLOW where " +
                    "(CN_N_FOLLOW_TYPE = 0 and CN_S_FOLLOW_ID = '" + user.ID + "')" +
                   "Or (CN_N_FOLLOW_TYPE =2 and CN_S_FOLLOW_ID IN (" + (roleids == "" ? "''" : roleids) + "))" +
                   "Or (CN_N_FOLLOW_TYPE =1 and CN_S_FOLLOW_ID IN (" + (orgids == "" ? "''" : orgids) + ")))";
                string order = OrderClause(sindex, desc, "CN_T_CREATE");
                var query = db.Select<NceColeditInfo>("*")
                       .From("OI_COLEDIT").Where(str);
                if (!string.IsNullOrEmpty(state))
                {
                    query = query.AndWhere("CN_N_STATE = @state").Parameter("state", state)
                                 ;
                }
                if (!string.IsNullOrEmpty(nce_name))
                {
                    query = query.AndWhere("CN_S_NAME like @nce_name").Parameter("nce_name", "%" + nce_name + "%")
                                 ;
                }
                query = query
                .Paging(page, size)
                .OrderBy(order);
                List<NceColeditInfo> form = query.QueryMany(NceColeditInfo.frif);

                // The full subquery text in str is repeated in the count, so Records counts the
                // same followed headers that Body pages through.
                var countQuery = db.Sql("select count(*) from dbo.OI_COLEDIT  where " + str +
                    (string.IsNullOrEmpty(state) ? "" : " and CN_N_STATE = @state") +
                    (string.IsNullOrEmpty(nce_name) ? "" : " and CN_S_NAME like @nce_name")

                    );
                if (!string.IsNullOrEmpty(state))
                    countQuery = countQuery.Parameter("state", state);
                if (!string.IsNullOrEmpty(nce_name))
                    countQuery = countQuery.Parameter("nce_name", "%" + nce_name + "%");
                double n = countQuery.QuerySingle<double>();
                int zpage = (int)(Math.Ceiling(n / size));

                ret.code = ResultCode.SUCCESS;
                ret.data = new { TotalPages = zpage.ToString(), Records = n.ToString(), CurPage = page.ToString(), Body = form };
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到协同编辑定义列表失败(SeFormService.CeditingColeditList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Builds the ORDER BY text. sindex is used only when it is non-empty and made of letters,
        /// digits and underscores; otherwise defaultIndex is used. desc is trimmed, lowercased and
        /// kept only if it is asc or desc. For example, ("CN_D_DUE", " DESC ") gives "CN_D_DUE
        /// desc", and ("a b", "x") gives the default column followed by a space, which sorts
        /// ascending.
        /// </summary>
        private static string OrderClause(string sindex, string desc, string defaultIndex)
        {
            string column = (!string.IsNullOrEmpty(sindex) && Regex.IsMatch(sindex, "^[A-Za-z0-9_]+$")) ? sindex : defaultIndex;
            string direction = (desc ?? "").Trim().ToLower();
            return column + " " + (direction == "asc" || direction == "desc" ? direction : "");
        }
        #region u8消息发送

        /// <summary>
        /// Sends a Text/HTML notice from the session user to receiverList through MoboxWebS. The
        /// template receives, in order: sender id and name, content type, two fixed labels, "0",
        /// msg, two empty strings, the receivers, then sender id, name and session id again.
        /// </summary>
        public Ret SendMsg2(string receiverList, string msg)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                string content = string.Format(RequestConfig.Msg_send2,
                    user.ID, user.Name, "Text/HTML", "通知", "任务", "0", msg, "", "", receiverList,
                    user.ID, user.Name, user.SessionID);

                MoboxWebS service = new MoboxWebS();

                // nErrCode 0 is success, and pszResult becomes msg. Any other code is reported as
                // DB_UPDATE_ERROR with the code and text in msg. A transport failure or a null
                // response throws and ends as DB_SELECT_ERROR.
                COIResponse response = service.MsgSend2(content);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = response.pszResult;
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "错误码：" + response.nErrCode + "," + response.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "发送失败(SeFormService.SendMsg2())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Sends a plug-in message built from stkmsginfo through MoboxWebS. On success, the
        /// service's pszResult is returned as data.
        /// </summary>
        public Ret SendMsgAddIn(STKMsgAddInInfo stkmsginfo)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                MoboxWebS service = new MoboxWebS();
                //组装消息体
                string messageExtInfo = "";
                // Each key/value pair is formatted with MsgSendAddIn_Property and appended in list
                // order. Two properties give two fragments back to back, and none gives an empty
                // string. A null Property list throws and ends in the catch.
                foreach (KeyValueInfo item in stkmsginfo.Property)
                {
                    messageExtInfo += string.Format(RequestConfig.MsgSendAddIn_Property, item.key, item.value);
                }
                // The first template argument is a fixed literal. Receiver, content type, app
                // type, subject, content and the property fragments come from stkmsginfo, and the
                // session user's id, name and session id end the list. Content goes into the
                // template as given.
                string msgreq = string.Format(RequestConfig.MsgSendAddIn,
                                          "ZenviTia", stkmsginfo.Receiver, stkmsginfo.ContentType,
                                          stkmsginfo.AppType, stkmsginfo.Subject, stkmsginfo.Content, messageExtInfo, user.ID, user.Name,
                                          user.SessionID);
                //发送插入插件消息请求
                COIResponse response = service.MsgSendAddIn(msgreq);
                // Any non-zero service code maps to WEBSERVICE_UNKNOWN_ERROR, with the reason and
                // the code in msg.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "原因：" + response.pszResult + "，错误码"+response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Unlike the other methods, msg holds ex.ToString(), so the exception type and
                // stack trace come back to the caller.
                ret.msg = "发送插件消息失败(SeFormService.SendMsgAddIn)，"+ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
}
