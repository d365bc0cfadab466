/*
 * Manages mobile form definitions stored in the OI_SYS_MOBIL_FORM_DEF table: it creates forms and
 * edits their header fields, saves the definition body separately, reads and deletes forms, and
 * lists forms and their groups. Each public method takes a dynamic argument whose named members
 * carry the inputs. It runs FluentData queries through the db context and wraps the outcome in a
 * Ret with a code, a message and a data payload instead of throwing. AddMobForm does not write a
 * body; UpdateMobFormInfo writes it for an existing id. Row mapping goes through the private
 * reader callbacks, which decide whether the body column is loaded.
 */
namespace TalteVo.Services.MobForm
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using TalteVo.Core;
    using FluentData;
    using System.Web;
    using System.Data.SqlClient;

    /// <summary>
    /// Service bound to MobilFormDefInfo through DataService; the db context used by every method
    /// is not declared here and comes from that base class.
    /// </summary>
    public class MobFormService : DataService<MobilFormDefInfo>
    {
        /// <summary>
        /// 手机表单列表
        /// </summary>
        /// <param name="formDefInfo">手机表单列表</param>
        private void Reader_MobFormDefInfo1(MobilFormDefInfo formDefInfo, IDataReader row)
        {
            formDefInfo.CN_G_ID = row.GetString("CN_G_ID");
            formDefInfo.CN_S_GROUP = row.GetString("CN_S_GROUP");
            formDefInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            formDefInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            // Creation time is read as a DateTime and turned into text in the current culture's
            // default format, while the modify time below is read directly as a string, matching
            // how MdfMobForm stores it.
            formDefInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
            formDefInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            formDefInfo.CN_T_MODIFY = row.GetString("CN_T_MODIFY");
            formDefInfo.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            // The body is not read here, so list queries using this mapper return an empty
            // CN_S_DEF whatever is stored; GetMobFormInfo2 uses the other mapper when the body is
            // needed.
            formDefInfo.CN_S_DEF = "";
            formDefInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            formDefInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            formDefInfo.CN_S_FORM_STYLE = row.GetString("CN_S_FORM_STYLE");
        }
        /// <summary>
        /// 手机表单列表
        /// </summary>
        /// <param name="formDefInfo">手机表单列表</param>
        private void Reader_MobFormDefInfo2(MobilFormDefInfo formDefInfo, IDataReader row)
        {
            formDefInfo.CN_G_ID = row.GetString("CN_G_ID");
            formDefInfo.CN_S_GROUP = row.GetString("CN_S_GROUP");
            formDefInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            formDefInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            formDefInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
            formDefInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            formDefInfo.CN_T_MODIFY = row.GetString("CN_T_MODIFY");
            formDefInfo.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            // Unlike the list mapper, this one loads the stored definition body into each entry.
            formDefInfo.CN_S_DEF = row.GetString("CN_S_DEF");
            formDefInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            formDefInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            formDefInfo.CN_S_FORM_STYLE = row.GetString("CN_S_FORM_STYLE");
        }
        /// <summary>
        /// 分组名称列表
        /// </summary>
        /// <param name="conv">分组列表</param>
        public void Reader_GroupInfo(GroupInfo conv, IDataReader row)
        {
            // Only the group column is mapped, since GetGroupLst selects nothing else.
            conv.CN_S_GROUP = row.GetString("CN_S_GROUP");
        }
        #region 手机表单定义管理
        /// <summary>
        /// 增加手机表单定义
        /// </summary>
        /// <param name="query">参数</param>
        public Ret AddMobForm(dynamic query = null)
        {
            // Validation failures, duplicate names and exceptions all come back through this Ret
            // with ResultCode.DB_SELECT_ERROR; only a completed insert sets SUCCESS.
            Ret ret = new Ret();
            // If query is left null, the first member access on it throws a runtime binder
            // exception, which lands in the catch below.
            try
            {
                //1、参数
                string formName = query.name;
                string associtatecls = query.associtatecls;
                string associtatename = query.associtatename;
                string group = query.group;
                string formDesc = query.desc;
                string formType = query.type;
                // Only the name is required; group, description, class fields and type may be null
                // or empty and are inserted as given.
                if (string.IsNullOrEmpty(formName))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "增加手机表单定义失败(MobFormService.AddMobForm()：表单名称不为空!)";
                    ret.data = null;
                    return ret;
                }
                //2、查询重名
                int row = db.Sql("select count(*) from OI_SYS_MOBIL_FORM_DEF  where CN_S_NAME=@name")
                    .Parameter("name", formName).QuerySingle<int>();
                // Names must be unique across all forms, so the count must be exactly zero; this
                // check runs before the transaction opens, as a separate statement from the
                // insert.
                if (row == 0)
                {
                    // The creator is taken from the session user, not from the query.
                    UserInfo userInfo = UserSession.CurrentInfo.User;
                    // The id is generated in code so it can be inserted and also returned in
                    // ret.data.
                    string formId = getGuid();
                    using (IDbContext tran = db.UseTransaction(true))
                    {
                        // Creation time and the body column are not set by this insert; the body
                        // is written later by UpdateMobFormInfo.
                        tran.Insert("OI_SYS_MOBIL_FORM_DEF")
                                .Column("CN_G_ID", formId)
                                .Column("CN_S_GROUP", group)
                                .Column("CN_S_NAME", formName)
                                .Column("CN_S_DESC", formDesc)
                                .Column("CN_S_CREATOR_NAME", userInfo.Name)
                                .Column("CN_S_CLS_ID", associtatecls)
                                .Column("CN_S_CLS_NAME", associtatename)
                                .Column("CN_S_FORM_STYLE", formType).Execute();
                        // Commit is reached only if Execute did not throw; an exception skips it
                        // and goes to the catch.
                        tran.Commit();
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已添加！";
                    // Returns the stored values with the generated id; no creation time is
                    // included.
                    ret.data = new
                    {
                        id = formId,
                        group = group,
                        name = formName,
                        desc = formDesc,
                        creator = userInfo.Name,
                        associtatecls = associtatecls,
                        associtatename = associtatename,
                        type = formType
                    };
                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    // The message is built from the dynamic query.name, e.g. a name 订单 gives
                    // 订单已存在！.
                    ret.msg = query.name + "已存在！";
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                // The exception text is appended to the fixed prefix so the cause reaches the
                // caller.
                ret.msg = "增加手机表单定义失败(MobFormService.AddMobForm()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 修改手机表单定义
        /// </summary>
        /// <param name="query">参数</param>
        public Ret MdfMobForm(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //1、参数
                string name = query.name;
                string id = query.id;
                string associtatecls = query.associtatecls;
                string associtatename = query.associtatename;
                string group = query.group;
                string desc = query.desc;
                string type = query.type;
                // Here the id is required instead of the name; the name itself is not checked for
                // emptiness.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "修改手机表单定义失败(MobFormService.MdfMobForm()：表单id不为空!)";
                    ret.data = null;
                    return ret;
                }
                //2、查询重名
                int row = db.Sql("select count(*) from OI_SYS_MOBIL_FORM_DEF  where CN_G_ID!=@id and CN_S_NAME=@name")
                    .Parameter("id", id).Parameter("name", name).QuerySingle<int>();
                // The duplicate check ignores the row being edited: saving form A under its
                // current name X counts zero because CN_G_ID!=A excludes it, while another form
                // already named X makes the count 1 and the edit is refused.
                if (row == 0)
                {
                    // The modifier is the session user's name.
                    UserInfo userInfo = UserSession.CurrentInfo.User;
                    using (IDbContext tran = db.UseTransaction(true))
                    {
                        // All header columns are overwritten with the query values while CN_S_DEF
                        // is untouched, so the stored body survives a header edit; the modify time
                        // is stored as DateTime.Now text in the current culture's format, which is
                        // why the readers fetch CN_T_MODIFY as a string.
                        tran.Update("OI_SYS_MOBIL_FORM_DEF")
                            .Column("CN_S_GROUP", group)
                            .Column("CN_S_NAME", name)
                            .Column("CN_S_DESC", desc)
                            .Column("CN_S_MODIFIER", userInfo.Name)
                            .Column("CN_T_MODIFY", DateTime.Now.ToString())
                            .Column("CN_S_CLS_ID", associtatecls)
                            .Column("CN_S_CLS_NAME", associtatename)
                            .Column("CN_S_FORM_STYLE", type)
                            .Where("CN_G_ID", id).Execute();
                        tran.Commit();
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已修改！";
                    // creator here carries the current session user's name, that is the modifier,
                    // not the original creator.
                    ret.data = new
                    {
                        id = id,
                        group = group,
                        name = name,
                        desc = desc,
                        creator = userInfo.Name,
                        associtatecls = associtatecls,
                        associtatename = associtatename,
                        type = type
                    };
                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = query.name + "已存在！";
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改手机表单定义失败(MobFormService.MdfMobForm()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 保存手机表单定义(保存表单定义)
        /// </summary>
        /// <param name="query">参数</param>
        /// <returns>手机表单定义</returns>
        public Ret UpdateMobFormInfo(dynamic query = null)
        {
            // Writes only the body column; the header fields set by AddMobForm and MdfMobForm stay
            // unchanged.
            Ret ret = new Ret();
            try
            {
                //1、参数
                string id = query.id;
                string def = query.def;
                //2、保存
                int row = db.Sql("select count(*) from OI_SYS_MOBIL_FORM_DEF  where CN_G_ID=@id")
                    .Parameter("id", id).QuerySingle<int>();
                // The update runs only when exactly one row has this id; zero matches, and also
                // any count above one, report 手机表单不存在.
                if (row == 1)
                {
                    // A single update statement run directly on db, without the explicit
                    // transaction the other writers open.
                    db.Update("OI_SYS_MOBIL_FORM_DEF")
                        .Column("CN_S_DEF", def).Where("CN_G_ID",id).Execute();
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已保存";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "手机表单不存在";
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改手机表单定义失败(MobFormService.UpdateMobFormInfo():)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取手机表单信息(不包含详细定义)
        /// </summary>
        /// <param name="query">参数</param>
        /// <returns>手机表单定义列表</returns>
        public Ret GetMobFormInfo1(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //1、参数
                string id = query.id;
                // Every column is selected, but the mapper used below keeps all of them except
                // CN_S_DEF.
                var builder = db.Select<MobilFormDefInfo>("*").From("OI_SYS_MOBIL_FORM_DEF");
                // The id is trimmed so surrounding spaces from the caller still match; null or
                // empty is passed on unchanged.
                if (!string.IsNullOrEmpty(id)) id = id.Trim();
                // The id filter is always added, so the result holds only rows whose CN_G_ID
                // equals the given id, or is an empty list when none match.
                builder = builder.AndWhere("CN_G_ID=@id").Parameter("id", id);
                // QueryMany calls the mapper once per row and returns a list, even though at most
                // the rows with this one id can match.
                List<MobilFormDefInfo> infos = builder.QueryMany(Reader_MobFormDefInfo1);
                ret.code = ResultCode.SUCCESS;
                ret.data = infos;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到手机表单定义失败(MobFormService.GetMobFormInfo1()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取手机表单信息(包含详细定义)
        /// </summary>
        /// <param name="query">参数</param>
        /// <returns>手机表单定义列表</returns>
        public Ret GetMobFormInfo2(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //1、参数
                string id = query.id;
                var builder = db.Select<MobilFormDefInfo>("*").From("OI_SYS_MOBIL_FORM_DEF");
                if (!string.IsNullOrEmpty(id)) id = id.Trim();
                builder = builder.AndWhere("CN_G_ID=@id").Parameter("id", id);
                // Same query as GetMobFormInfo1 but mapped with the reader that keeps CN_S_DEF, so
                // each entry carries the stored body.
                List<MobilFormDefInfo> infos = builder.QueryMany(Reader_MobFormDefInfo2);
                ret.code = ResultCode.SUCCESS;
                ret.data = infos;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到手机表单定义失败(MobFormService.GetMobFormInfo2()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除手机表单定义
        /// </summary>
        /// <param name="query">参数</param>
        public Ret DeleteMobFormInfo(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //1、参数
                string id = query.id;
                // An empty id is refused before any SQL runs.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "删除手机表单定义失败(MobFormService.DeleteMobFormInfo()：表单id不为空!)";
                    ret.data = null;
                    return ret;
                }
                //2、删除
                using (IDbContext tran = db.UseTransaction(true))
                {
                    // Deletes by id inside a transaction; an id that matches no row deletes
                    // nothing and the method still reports 已删除！.
                    tran.Delete("OI_SYS_MOBIL_FORM_DEF").Where("CN_G_ID", id).Execute();
                    tran.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "已删除！";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除手机表单定义失败(MobFormService.DeleteMobFormInfo():)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 查询手机表单定义
        /// </summary>
        /// <param name="query">参数</param>
        /// <returns>手机表单列表</returns>
        public Ret QueryMobForm(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                //1、参数
                string group = query.name;
                // The group value above comes from query.name, not from a member named group; it
                // is trimmed and then matched exactly against CN_S_GROUP.
                var builder = db.Select<MobilFormDefInfo>("*").From("OI_SYS_MOBIL_FORM_DEF");
                if (!string.IsNullOrEmpty(group)) group = group.Trim();
                // The group filter is always applied, so only one group's forms are listed per
                // call, and the list mapper leaves out each form's body.
                builder = builder.AndWhere("CN_S_GROUP=@group").Parameter("group", group);
                List<MobilFormDefInfo> infos = builder.QueryMany(Reader_MobFormDefInfo1);
                ret.code = ResultCode.SUCCESS;
                ret.data = infos;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询手机表单定义失败(MobFormService.QueryMobForm()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 查询手机表单分组信息
        /// </summary>
        /// <returns>手机表单分组信息列表</returns>
        public Ret GetGroupLst(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;
                // DISTINCT yields one entry per group value present in the table, e.g. three forms
                // in groups A, A and B give two entries.
                var builder = db.Select<GroupInfo>(" distinct CN_S_GROUP").From("OI_SYS_MOBIL_FORM_DEF");
                List<GroupInfo> infos = builder.QueryMany(Reader_GroupInfo);
                ret.code = ResultCode.SUCCESS;
                ret.data = infos;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "问卷分组定义失败(QuestionNaireService.GetGroupList())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        /// <summary>
        /// Returns a new GUID in its default hyphenated 36-character text form, used by AddMobForm
        /// as the key of a new form.
        /// </summary>
        public string getGuid()
        {
            string uuid = "";
            uuid += System.Guid.NewGuid().ToString();
            uuid = uuid == null ? "" : uuid;
            return uuid;
        }
    }
}
