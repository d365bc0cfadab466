/*
 * Reads and writes rows of the form definition table OI_SYS_FORM_DEF, where each row is a folder
 * or a form definition linked to its parent through CN_G_PARENT_ID. Each public method checks its
 * keys, runs one FluentData statement on the inherited db, and packs the outcome into a Ret with a
 * ResultCode, a message and data. No exception escapes to the caller. Writes stamp the session
 * user's name, so a signed-in session is expected. The three row mappers differ: Reader_FormInfo
 * trims several columns and keeps only the day, while frif and finfo keep hours and minutes
 * untrimmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Sql;
using System.Text;
using FluentData;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// Callers test ret.code rather than catching exceptions. On failure data is null and msg holds
    /// the method name plus the exception text. The error code varies by method: the CRUD methods
    /// use DB_*_ERROR codes, and the later helpers use UNKNOWN.
    /// </summary>
    public class FormService : DataService<FormInfo>
    {
        /// <summary>
        /// 得到表单定义列表（文件夹+表单定义）
        /// </summary>
        /// <param name="pid"></param>
        /// <returns></returns>
        public Ret GetFormList(string pid)
        {
            Ret ret = new Ret();
            try
            {
                // Selects every column because the mappers read each one by name.
                ISelectBuilder<FormInfo> sb = db.Select<FormInfo>("*").From("OI_SYS_FORM_DEF");
                // Lists only the direct children of pid, not the whole subtree below it.
                sb = sb.Where("CN_G_PARENT_ID=@pid").Parameter("pid", pid);

                // Uses Reader_FormInfo, so dates come back as day only and parent, creator,
                // modifier and class fields are trimmed. This differs from what Folder_parent_id
                // returns for the same parent.
                List<FormInfo> list = sb.QueryMany(Reader_FormInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到表单定义列表失败(FormService.GetFormList())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到表单定义
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public Ret GetFormInfo(string id, string name)
        {
            Ret ret = new Ret();
            try
            {
                // At least one key is required. Unlike the other methods, the error text goes into
                // data here and msg stays empty.
                if ((string.IsNullOrEmpty(id)) && (string.IsNullOrEmpty(name)))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.data = "参数错误：id name空";
                    ret.msg = "";
                    return ret;
                }

                ISelectBuilder<FormInfo> sb = db.Select<FormInfo>("*").From("OI_SYS_FORM_DEF");
                // When both id and name are given, id wins and name is ignored.
                if (!string.IsNullOrEmpty(id))
                {
                    sb = sb.Where("CN_G_ID=@id").Parameter("id", id);
                }
                else
                {
                    sb = sb.Where("CN_S_NAME=@name").Parameter("name", name);
                }
                // This class does not keep names unique, so a lookup by name may match several
                // rows and only one is returned.
                FormInfo formInfo = sb.QuerySingle(Reader_FormInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = formInfo;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到表单定义列表失败(FormService.GetFormInfo())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 新增表单定义/分类夹
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public Ret AddForm(FormInfo form)
        {
            Ret ret = new Ret();
            try
            {
                // If there is no session, CurrentInfo is null and this line throws. The catch then
                // reports DB_INSERT_ERROR instead of a parameter error.
                UserInfo userInfo = UserSession.CurrentInfo.User;
                // A single timestamp is used for both the create and modify columns, so a new row
                // shows them equal.
                DateTime dt = DateTime.Now;
                // The key is generated here and form.CN_G_ID is ignored. The new id is returned in
                // data so the caller can address the row afterwards.
                string id = Guid.NewGuid().ToString();

                db.Insert("OI_SYS_FORM_DEF")
                    .Column("CN_G_ID", id)
                    .Column("CN_G_PARENT_ID", form.CN_G_PARENT_ID)
                    .Column("CN_S_NAME", form.CN_S_NAME)
                    .Column("CN_C_ISFOLDER", form.CN_C_ISFOLDER)
                    .Column("CN_S_DESC", form.CN_S_DESC)
                    .Column("CN_T_CREATE", dt)
                    .Column("CN_S_CREATOR_NAME", userInfo.Name)
                    .Column("CN_T_MODIFY", dt)
                    .Column("CN_S_MODIFIER", userInfo.Name)
                    .Column("CN_S_DEF", form.CN_S_DEF)
                    .Column("CN_S_CLS_ID", form.CN_S_CLS_ID)
                    .Column("CN_S_CLS_NAME", form.CN_S_CLS_NAME)
                    .Column("CN_S_SPREADJS", form.CN_S_SPREADJS)
                    .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.data = id;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "新增表单定义/分类夹失败(FormService.AddForm())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改表单定义/分类夹
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public Ret UpdateForm(FormInfo form)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                // Parent, folder flag and creator columns are not in the update, so this call
                // cannot move an item or change a folder into a form.
                db.Update("OI_SYS_FORM_DEF")
                    .Column("CN_S_NAME", form.CN_S_NAME)
                    .Column("CN_S_DESC", form.CN_S_DESC)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_S_MODIFIER", userInfo.Name)
                    .Column("CN_S_DEF", form.CN_S_DEF)
                    .Column("CN_S_CLS_ID", form.CN_S_CLS_ID)
                    .Column("CN_S_CLS_NAME", form.CN_S_CLS_NAME)
                    .Column("CN_S_SPREADJS", form.CN_S_SPREADJS)
                    .Where("CN_G_ID", form.CN_G_ID)
                    .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_UPDATE_ERROR;
                ret.msg = "修改表单定义/分类夹失败(FormService.UpdateForm())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除表单定义/分类夹
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret DeleteForm(string id)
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

                // Deletes only the row itself. Rows whose parent is this id stay unless
                // del_folder_Child_data is also called.
                db.Delete("OI_SYS_FORM_DEF")
                    .Where("CN_G_ID", id)
                    .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "删除表单定义/分类夹失败(FormService.DeleteForm())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 保存表单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="form"></param>
        /// <returns></returns>
        public Ret StoreForm(string id, string form,string extCtrlDe)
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
                // This read throws when there is no session, so StoreForm then returns UNKNOWN.
                UserInfo userInfo = UserSession.CurrentInfo.User;

                // Writes the spreadsheet content and extCtrlDe together in one update. extCtrlDe
                // is not checked, so a null or empty value replaces the stored CN_S_DEF. The
                // modify time and modifier are left unchanged, unlike in UpdateForm.
                db.Update("OI_SYS_FORM_DEF")
                   .Column("CN_S_SPREADJS", form)
                   .Column("CN_S_DEF", extCtrlDe)
                   .Where("CN_G_ID", id)
                   .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(FormService.StoreForm())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 保存表单变量
        /// </summary>
        /// <param name="id"></param>
        /// <param name="form"></param>
        /// <returns></returns>
        public Ret StoreFormVar(string id, string form)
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
                UserInfo userInfo = UserSession.CurrentInfo.User;

                // Changes only CN_S_DEF and keeps the spreadsheet column, which makes it the
                // narrower counterpart of StoreForm.
                db.Update("OI_SYS_FORM_DEF")
                   .Column("CN_S_DEF", form)
                   .Where("CN_G_ID", id)
                   .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(FormService.StoreForm())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Row mapper used by GetFormList and GetFormInfo. It trims the parent, creator, modifier
        /// and class columns and formats both dates as year-month-day with no time, whereas frif
        /// and finfo keep hours and minutes. Code that compares results from the two paths must
        /// allow for this.
        /// </summary>
        private void Reader_FormInfo(FormInfo formInfo, IDataReader row)
        {
            formInfo.CN_G_ID = row.GetString("CN_G_ID");
            formInfo.CN_G_PARENT_ID = row.GetString("CN_G_PARENT_ID").Trim();
            formInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            formInfo.CN_C_ISFOLDER = row.GetString("CN_C_ISFOLDER");
            formInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            formInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            formInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME").Trim();
            formInfo.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY").ToString("yyyy-MM-dd");
            formInfo.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER").Trim();
            formInfo.CN_S_DEF = row.GetString("CN_S_DEF");
            formInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID").Trim();
            formInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME").Trim();
            formInfo.CN_S_SPREADJS = row.GetString("CN_S_SPREADJS");
        }

        /// <summary>
        /// 获取列表信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret FormID(string id)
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

                UserInfo userInfo = UserSession.CurrentInfo.User;

                // Maps through the instance method finfo, so dates keep minute precision and no
                // column is trimmed.
                FormInfo formInfo = db.Select<FormInfo>("*").From("OI_SYS_FORM_DEF")
                                    .Where("CN_G_ID=@id")
                                    .Parameter("id", id)
                             .QuerySingle((finfo));

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = formInfo;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(FormService.FormID())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 根据节点
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret Folder_parent_id(string id)
        {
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

                UserInfo userInfo = UserSession.CurrentInfo.User;

                ISelectBuilder<FormInfo> sb = db.Select<FormInfo>("*").From("OI_SYS_FORM_DEF");
                sb = sb.AndWhere("CN_G_PARENT_ID=@id").Parameter("id", id);
                // Uses the static FormInfo.frif, so the rows carry hours and minutes and untrimmed
                // values, unlike GetFormList, which filters on the same parent column.
                List<FormInfo> list = sb.QueryMany(FormInfo.frif);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(FormService.Folder_parent_id())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除目录下的表单定义
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret del_folder_Child_data(string id)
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

                UserInfo userInfo = UserSession.CurrentInfo.User;
                // Removes every row whose parent is id in one statement, but only one level deep:
                // rows below a child folder remain. Callers removing a folder pair this with
                // del_folder, which removes the folder row itself. data holds whatever
                // QuerySingle<int> returns for this statement.
                int result = db.Sql("DELETE FROM OI_SYS_FORM_DEF WHERE CN_G_PARENT_ID=@parentid").Parameter("parentid", id)
                             .QuerySingle<int>();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(FormService.del_folder_Child_data())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除表单层级ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret del_folder(string id)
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

                UserInfo userInfo = UserSession.CurrentInfo.User;
                // Removes the same single row as DeleteForm, but through raw SQL. The parameter is
                // named parentid, yet it matches CN_G_ID, so only the row with that exact id is
                // removed.
                int result = db.Sql("DELETE FROM OI_SYS_FORM_DEF WHERE CN_G_ID=@parentid").Parameter("parentid", id)
                             .QuerySingle<int>();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = result;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据失败(FormService.del_folder())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Instance twin of FormInfo.frif with identical mapping. FormID passes this one and
        /// Folder_parent_id passes the static one, so both give minute-precision, untrimmed values.
        /// </summary>
        public void finfo(FormInfo f, IDataReader row)
        {
            f.CN_G_ID = row.GetString("CN_G_ID");
            f.CN_G_PARENT_ID = row.GetString("CN_G_PARENT_ID");
            f.CN_S_NAME = row.GetString("CN_S_NAME");
            f.CN_C_ISFOLDER = row.GetString("CN_C_ISFOLDER");
            f.CN_S_DESC = row.GetString("CN_S_DESC");
            f.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            f.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
            f.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY").ToString("yyyy-MM-dd HH:mm");
            f.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            f.CN_S_DEF = row.GetString("CN_S_DEF");
            f.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            f.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            f.CN_S_SPREADJS = row.GetString("CN_S_SPREADJS");
        }

    }
}
