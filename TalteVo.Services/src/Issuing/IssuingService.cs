/*
 * Reads and writes issuing type definitions in OI_ISSUING_TYPE_DEF, along with the access entries
 * in OI_ISSUING_TYPE_ACE and the scope rows in OI_ISSUING_TYPE_SCOPE, which point back to a
 * definition through CN_G_ISSUING_ID. Three reader callbacks turn a FluentData row into an entity,
 * and the query methods pass them to QueryMany or QuerySingle. Each query or update method returns
 * a Ret holding code, msg and data, and catches exceptions into an error code instead of throwing
 * them. Writes run inside a FluentData transaction that is committed explicitly. Replacing the
 * access entries also sets the definition's CN_C_ACE flag to match whether any entries remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalteVo.Core;

namespace TalteVo.Services.Issuing
{
    /// <summary>
    /// All queries go through the inherited db context, and every method builds and returns its own
    /// Ret without keeping any state between calls.
    /// </summary>
    public class IssuingService : DataService<IssuingTypeDef>
    {
        #region 读取IssuingTypeDef

        /// <summary>
        /// Copies the definition columns by name into the entity; the selects use " *", so every
        /// column read here is present in the row.
        /// </summary>
        public void Reader_IssuingTypeDef(IssuingTypeDef conv, FluentData.IDataReader row)
        {
            conv.CN_G_ID = row.GetString("CN_G_ID");
            conv.CN_S_NAME = row.GetString("CN_S_NAME");
            conv.CN_S_DESC = row.GetString("CN_S_DESC");
            // The scope column is read as a 16-bit integer and stored as its decimal string, so a
            // stored 2 becomes "2".
            conv.CN_N_SCOPE = Convert.ToString(row.GetInt16("CN_N_SCOPE"));
            conv.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            conv.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            conv.CN_C_ACE = row.GetString("CN_C_ACE");
            conv.CN_S_RELEASE_TYPE = row.GetString("CN_S_RELEASE_TYPE");
        }
        #endregion
        #region 读取IssuingTypeAce

        /// <summary>
        /// Maps one access-entry row; the accessor type is converted from a 16-bit integer to a
        /// string, in the same way as the scope column above.
        /// </summary>
        public void Reader_IssuingTypeAce(IssuingTypeAce conv, FluentData.IDataReader row)
        {
            conv.CN_G_ISSUING_ID = row.GetString("CN_G_ISSUING_ID");
            conv.CN_N_ACCESSOR_TYPE = Convert.ToString(row.GetInt16("CN_N_ACCESSOR_TYPE"));
            conv.CN_S_ACCESSOR_NAME = row.GetString("CN_S_ACCESSOR_NAME");
            conv.CN_S_ACCESSOR_ID = row.GetString("CN_S_ACCESSOR_ID");


        }

        #endregion
        #region 读取IssumingTypeScope

        /// <summary>
        /// Maps one scope row; CN_N_SCOPE_TYPE gets the same integer-to-string conversion as the
        /// other readers.
        /// </summary>
        public void Reader_IssuingTypeScope(IssuingTypeScope conv, FluentData.IDataReader row)
        {
            conv.CN_G_ISSUING_ID = row.GetString("CN_G_ISSUING_ID");
            conv.CN_N_SCOPE_TYPE = Convert.ToString(row.GetInt16("CN_N_SCOPE_TYPE"));
            conv.CN_S_SCOPE_NAME = row.GetString("CN_S_SCOPE_NAME");
            conv.CN_S_SCOPE_ID = row.GetString("CN_S_SCOPE_ID");

        }

        #endregion
        #region 得到发放类型信息列表IssuingTypeDef

        /// <summary>
        /// Returns every definition row with no filter or ordering, and the query argument is not
        /// read; on success data is a List&lt;IssuingTypeDef&gt;, on failure it is null.
        /// </summary>
        public Ret GetIssuingAttrList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // Select(" *") with From builds a "select * from OI_ISSUING_TYPE_DEF" query, and
                // the reader callback fills one entity per row.
                List<IssuingTypeDef> IissuingTypeDefs = this.db.Select<IssuingTypeDef>(" *").From("OI_ISSUING_TYPE_DEF").QueryMany(Reader_IssuingTypeDef);
                ret.code = ResultCode.SUCCESS;
                ret.data = IissuingTypeDefs;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = " 得到发放类型定义列表失败(Issuing.GetIssuingAttrList()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion
        #region 得到发放类型信息IssuingTypeDef

        /// <summary>
        /// Looks up definitions by CN_G_ID and returns them as a list rather than a single entity,
        /// so a missing id gives SUCCESS with an empty list; a null query makes query.id throw, and
        /// the catch reports it as DB_SELECT_ERROR.
        /// </summary>
        public Ret GetIssuingAttr(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                // Only the empty string is rejected here; a null id does not match this comparison
                // and goes on to the query.
                if (id == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = " 传入的id为空(Issuing.GetIssuingAttrList()：)";
                    ret.data = null;
                    return ret;
                }
                var iq = this.db.Select<IssuingTypeDef>(" *").From("OI_ISSUING_TYPE_DEF");
                // The id is bound as a parameter instead of being concatenated into the SQL text.
                iq = iq.Where("CN_G_ID=@id").Parameter("id", id);
                List<IssuingTypeDef> IissuingTypeDefs = iq.QueryMany(Reader_IssuingTypeDef);
                ret.code = ResultCode.SUCCESS;
                ret.data = IissuingTypeDefs;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = " 得到发放类型定义列表失败(Issuing.GetIssuingAttrList()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion
        #region 增加发放类型信息

        /// <summary>
        /// Reads every field from the dynamic argument; a member that is missing, or that cannot
        /// convert to string, throws a runtime binder error that ends in the DB_SELECT_ERROR
        /// branch.
        /// </summary>
        public Ret AddIssuingAttr(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                string name = query.name;
                string scope = query.scope;
                string clsid = query.clsid;
                string clsname = query.clsname;
                string ispreview = query.ispreview;
                string desc = query.desc;
                string type = query.type;
                // 检查是否已存在存在
                int count = this.db.Sql("select count(*) from OI_ISSUING_TYPE_DEF  where CN_S_NAME=@name")
                    .Parameter("name", name).QuerySingle<int>();
                // Insertion happens only when no existing row has the same CN_S_NAME, so names are
                // kept unique and CN_G_ID is taken from the caller as given.
                if (count == 0)
                {
                    var user = UserSession.CurrentInfo.User;

                    // The insert becomes permanent only through Commit; if Execute throws, control
                    // leaves the using block before Commit is reached.
                    using (FluentData.IDbContext scope_0 = this.db.UseTransaction(true))
                    {
                        // CN_C_ACE is not written here; SetCodeAce sets it once access entries are
                        // saved.
                        scope_0.Insert("OI_ISSUING_TYPE_DEF")
                           .Column("CN_G_ID", id)
                           .Column("CN_S_NAME", name)
                           .Column("CN_S_DESC", desc)
                           .Column("CN_N_SCOPE", scope)
                           .Column("CN_S_CLS_ID", clsid)
                           .Column("CN_S_CLS_NAME", clsname)
                           .Column("CN_S_RELEASE_TYPE", type)
                           .Execute();
                        scope_0.Commit();
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已添加！";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    // The duplicate message is built from the dynamic name, so a name of "A"
                    // produces "A已存在！".
                    ret.msg = query.name + "已存在！";
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加发放类型定义失败(Issuing.AddIssuingAttr()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion
        #region 修改发放类型信息

        /// <summary>
        /// Updates a definition by CN_G_ID after checking that its new name is non-empty and not
        /// used by a different row.
        /// </summary>
        public Ret ModifyIssuingAttr(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                string name = query.name;
                string scope = query.scope;
                string clsid = query.clsid;
                string clsname = query.clsname;
                string ispreview = query.ispreview;
                string desc = query.desc;
                string type = query.type;

                // Only the empty string is blocked; the duplicate check below then runs with
                // whatever name was supplied.
                if (name == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "名称不为空";
                    ret.data = null;
                    return ret;
                }
                // 检查是否已存在
                int count = this.db.Sql("select count(*) from OI_ISSUING_TYPE_DEF  where CN_S_NAME=@name and CN_G_ID!=@id")
                    .Parameter("name", name).Parameter("id", id).QuerySingle<int>();
                if (count == 0)
                {
                    // Every column except CN_G_ID and CN_C_ACE is overwritten, so the caller has
                    // to send all fields, not only the changed ones.
                    string sql_upd = "UPDATE OI_ISSUING_TYPE_DEF SET CN_S_NAME=@name,CN_S_DESC=@desc,CN_N_SCOPE=@scope,CN_S_CLS_ID=@clsid,CN_S_CLS_NAME=@clsname,CN_S_RELEASE_TYPE=@type " +
                        " WHERE CN_G_ID=@id";
                    //修改数据库内容
                    var user = UserSession.CurrentInfo.User;
                    using (FluentData.IDbContext scope_0 = this.db.UseTransaction(true))
                    {
                        scope_0.Sql(sql_upd)
                           .Parameter("name", name)
                           .Parameter("desc", desc)
                           .Parameter("scope", scope)
                           .Parameter("clsid", clsid)
                           .Parameter("clsname", clsname)
                           .Parameter("type", type)
                           .Parameter("id", id)
                           .Execute();
                        // An id that matches no row updates zero rows, and the method still
                        // reports success.
                        scope_0.Commit();
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已修改！";
                    ret.data = null;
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
                ret.msg = "修改发放类型定义失败(Issuing.ModifyIssuingAttr()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion
        #region 删除发放类型信息(ok)

        /// <summary>
        /// Removes a definition and all of its access and scope rows in one transaction, so either
        /// all three deletes commit or none does.
        /// </summary>
        public Ret DelIssuingAttr(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                using (FluentData.IDbContext scope_0 = this.db.UseTransaction(true))
                {
                    // Each Where(column, value) deletes on equality with the id; an id with no
                    // rows still ends in SUCCESS.
                    scope_0.Delete("OI_ISSUING_TYPE_DEF")
                        .Where("CN_G_ID", id)
                        .Execute();
                    scope_0.Delete("OI_ISSUING_TYPE_ACE")
                        .Where("CN_G_ISSUING_ID", id)
                        .Execute();
                    scope_0.Delete("OI_ISSUING_TYPE_SCOPE")
                        .Where("CN_G_ISSUING_ID", id)
                        .Execute();
                    scope_0.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "已删除！";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除发放类型定义(Issuing.DelIssuingAttr()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion
        #region 发放类型权限
        #region 设置应用定义权限(ok)
        /// <summary>
        /// 设置应用定义权限
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="lsace"></param>
        /// <returns></returns>
        public Ret SetCodeAce(string id, string name, List<IssuingTypeAce> lsace)
        {
            // Replaces the complete set of access entries for definition id; the name argument is
            // not read.
            Ret ret = new Ret();
            try
            {

                var user = UserSession.CurrentInfo.User;
                // A null or empty id returns PARAM_ERROR before any database work is done.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_name空";
                    ret.data = null;
                    return ret;
                }
                // Only null is rejected; an empty list is accepted and clears every existing
                // entry.
                if (lsace == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：aceinfo空";
                    ret.data = null;
                    return ret;
                }
                using (FluentData.IDbContext scope = this.db.UseTransaction(true))
                {
                    // 修改关联表
                    string sqlupdate = "UPDATE OI_ISSUING_TYPE_DEF SET CN_C_ACE=@ace " +
                    " WHERE CN_G_ID=@id";
                    // BP becomes true once at least one entry is inserted, and it then decides the
                    // value of the CN_C_ACE flag.
                    bool BP = false;
                    // Deleting before inserting gives full replacement, so entries left out of
                    // lsace disappear, and sending the same list twice does not create duplicates.
                    scope.Delete("OI_ISSUING_TYPE_ACE").Where("CN_G_ISSUING_ID", id).Execute();
                    foreach (IssuingTypeAce ace in lsace)
                    {
                        scope.Insert("OI_ISSUING_TYPE_ACE")
                            .Column("CN_G_ISSUING_ID", id)
                            .Column("CN_N_ACCESSOR_TYPE", ace.CN_N_ACCESSOR_TYPE)
                            .Column("CN_S_ACCESSOR_ID", ace.CN_S_ACCESSOR_ID)
                            .Column("CN_S_ACCESSOR_NAME", ace.CN_S_ACCESSOR_NAME)
                            .Execute();
                        BP = true;
                    }
                    // Two entries give two inserts and CN_C_ACE "Y"; an empty list gives zero
                    // inserts and "N", so the flag always matches whether any ACE rows remain.
                    if (BP)
                    {
                        scope.Sql(sqlupdate).Parameter("ace", "Y").Parameter("id", id).Execute();
                    }
                    else
                    {
                        scope.Sql(sqlupdate).Parameter("ace", "N").Parameter("id", id).Execute();

                    }
                    // The delete, the inserts and the flag update are committed together.
                    scope.Commit();

                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;

                return ret;
            }
            catch (Exception ex)
            {
                // Failures here return UNKNOWN, not the DB_SELECT_ERROR code used by the
                // definition methods.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置应用定义权限失败(Issuing.SetCodeAce())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region 得到应用定义权限(ok)
        /// <summary>
        /// 得到应用定义权限
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public Ret GetCodeAce(string id, string name)
        {
            // Returns the ACE rows for definition id, which may be an empty list; name is not
            // read.
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_name空";
                    ret.data = null;
                    return ret;
                }
                // The select filters on CN_G_ISSUING_ID, the column that SetCodeAce writes.
                var q = this.db.Select<IssuingTypeAce>(" *").From("OI_ISSUING_TYPE_ACE");
                q = q.Where("CN_G_ISSUING_ID=@id").Parameter("id", id);
                List<IssuingTypeAce> lsface = q.QueryMany(Reader_IssuingTypeAce);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = lsface;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到编码权限失败(Issuing.GetCodeAce())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region 设置发放类型权限(ok)
        /// <summary>
        /// 设置发放类型范围
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="lsscope"></param>
        /// <returns></returns>
        public Ret SetScope(string id, string name, List<IssuingTypeScope> lsscope)
        {
            // Replaces all scope rows of definition id in the same way as SetCodeAce, but it
            // changes no flag in the definition row.
            Ret ret = new Ret();
            try
            {

                var user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_name空";
                    ret.data = null;
                    return ret;
                }
                // Only null is rejected; an empty list deletes every scope row for the id.
                if (lsscope == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：aceinfo空";
                    ret.data = null;
                    return ret;
                }

                using (FluentData.IDbContext scope =this.db.UseTransaction(true))
                {
                    // 修改关联表
                    scope.Delete("OI_ISSUING_TYPE_SCOPE").Where("CN_G_ISSUING_ID", id).Execute();
                    foreach (IssuingTypeScope scopeitem in lsscope)
                    {
                        scope.Insert("OI_ISSUING_TYPE_SCOPE")
                            .Column("CN_G_ISSUING_ID", id)
                            .Column("CN_N_SCOPE_TYPE", scopeitem.CN_N_SCOPE_TYPE)
                            .Column("CN_S_SCOPE_ID", scopeitem.CN_S_SCOPE_ID)
                            .Column("CN_S_SCOPE_NAME", scopeitem.CN_S_SCOPE_NAME)
                            .Execute();
                    }
                    // The delete and all inserts commit together, so a failed insert leaves the
                    // earlier scope rows in place.
                    scope.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;

                return ret;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置发放单位定义失败(Issuing.SetScope())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #region 得到发放类型定义(ok)
        /// <summary>
        /// 得到应用范围定义
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public Ret GetScope(string id, string name)
        {
            // Returns the scope rows for definition id as a list, empty when none exist; name is
            // not read.
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_name空";
                    ret.data = null;
                    return ret;
                }
                // The select filters on CN_G_ISSUING_ID, the column that SetScope writes.
                var q = this.db.Select<IssuingTypeScope>(" *").From("OI_ISSUING_TYPE_SCOPE");
                q = q.Where("CN_G_ISSUING_ID=@id").Parameter("id", id);
                List<IssuingTypeScope> lsscope = q.QueryMany(Reader_IssuingTypeScope);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = lsscope;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到发放单位定义失败(Issuing.GetScope())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        #endregion
        #region 应用定义权限和应用范围定义
        /// <summary>
        /// Builds one IssuingDefAceScope from three separate queries on the same id: the definition
        /// row, its access entries and its scope rows.
        /// </summary>
        public Ret GetIssuingDefAceScope(string id)
        {
            Ret ret = new Ret();
            try
            {
                // Unlike the other lookups, this method does not check id for empty before
                // querying.
                IssuingDefAceScope entity = new IssuingDefAceScope();
                var q = this.db.Select<IssuingTypeDef>(" *").From("OI_ISSUING_TYPE_DEF");
                q = q.Where("CN_G_ID=@id").Parameter("id", id);
                // QuerySingle maps one row with the same reader that the list queries use.
                IssuingTypeDef issuingdef = q.QuerySingle(Reader_IssuingTypeDef);
                entity.m_IssuingTypeDef = issuingdef;

                var qace = this.db.Select<IssuingTypeAce>(" *").From("OI_ISSUING_TYPE_ACE");
                qace = qace.Where("CN_G_ISSUING_ID=@id").Parameter("id", id);
                // Access entries come back as a list, so a definition with no entries gives an
                // empty list here.
                List<IssuingTypeAce> lsace = qace.QueryMany(Reader_IssuingTypeAce);
                entity.m_lsIssuingTypeAce = lsace;

                // The scope query uses its own reader on the same id, and its result fills the
                // third member of the entity.
                var qsc = this.db.Select<IssuingTypeScope>(" *").From("OI_ISSUING_TYPE_SCOPE");
                qsc = qsc.Where("CN_G_ISSUING_ID=@id").Parameter("id", id);
                List<IssuingTypeScope> lssc = qsc.QueryMany(Reader_IssuingTypeScope);
                entity.m_lsIssuingTypeScope = lssc;

                ret.code = ResultCode.SUCCESS;
                ret.data = entity;
                ret.msg = "";
            }
            catch (Exception e)
            {
                // A failure in any of the three queries discards the partly built entity and
                // returns null data.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到应用定义相关信息失败(IssuingServie.GetIssuingDefAceScope()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
        /// <summary>
        /// 得到Guid串
        /// </summary>
        /// <returns></returns>
        public string GetGuid()
        {
            // The result is a new Guid in its default string form: 36 characters, including four
            // hyphens.
            string uid = "";
            uid += System.Guid.NewGuid().ToString();
            return uid == null ? "" : uid;
        }
    }
}
