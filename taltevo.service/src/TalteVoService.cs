/*
 * Manages dictionaries (OI_SYS_DICT) and their items (OI_SYS_DICT_ITEM), reads export definitions
 * and system parameters from the database, and calls the NetDiskWebS web service for parameter
 * lists and generated codes. Each public method returns a Ret whose code, msg and data report the
 * outcome, and exceptions raised inside are turned into error codes rather than passed on. Create
 * and update methods first call GetDictionaryInfo or GetDictItemInfo to enforce name and type
 * rules, then write through the inherited db context. Multi-row item changes run in one
 * transaction. The private Reader_* methods map each result row onto its info object for the
 * select builders.
 */
using FluentData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using taltevo.service.NetDiskWebS;

namespace taltevo.service
{
    /// <summary>
    /// WS实现
    /// </summary>
    public class TalteVoService : DataService
    {
        #region 字典
        /// <summary>
        /// 创建字典库
        /// </summary>
        /// <param name="sysDictInfo">字典信息</param>
        /// <returns></returns>
        public Ret CreateDictionary(SysDictInfo sysDictInfo)
        {
            // Starts empty and is filled on every path. A null sysDictInfo throws on the first
            // property access and ends in the catch as DB_INSERT_ERROR.
            Ret res = new Ret();
            try
            {
                 if (string.IsNullOrEmpty(sysDictInfo.CN_S_NAME))
                {
                    res = new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_S_NAME空", null);
                    return res;
                }

                if (string.IsNullOrEmpty(sysDictInfo.CN_S_DESC))
                {
                    // An empty description is stored as a single space, not as an empty string or
                    // null.
                    sysDictInfo.CN_S_DESC = " ";
                }

                //名称不能已存在
                Ret dicObj = this.GetDictionaryInfo("", sysDictInfo.CN_S_NAME);
                // The lookup runs by name only (empty id). A successful lookup with non-null data
                // means a dictionary with this name already exists.
                if (dicObj.code == ResultCode.SUCCESS && dicObj.data != null)
                {
                    res.code = ResultCode.DB_INSERT_ERROR;
                    res.msg = "名为“" + sysDictInfo.CN_S_NAME + "”的字典已存在";
                    res.data = null;
                    return res;
                }

                // The key is generated here, and this GUID is what the method returns. The value
                // from ExecuteReturnLastId below is not used.
                string id = Guid.NewGuid().ToString();
                // Inputs are normalized before storage. A null type or level becomes 0, and any
                // CN_C_ISSYS other than "Y" becomes "N". An empty group becomes 自定义, and any
                // status other than 发布 becomes 编辑. For example, a status of "draft" is stored as
                // 编辑.
                db.Insert("OI_SYS_DICT")
                    .Column("CN_G_ID", id)
                    .Column("CN_S_NAME", sysDictInfo.CN_S_NAME)
                    .Column("CN_S_DESC", sysDictInfo.CN_S_DESC)
                    .Column("CN_N_TYPE", sysDictInfo.CN_N_TYPE ?? 0)
                    .Column("CN_C_ISSYS", sysDictInfo.CN_C_ISSYS == "Y" ? "Y" : "N")
                    .Column("CN_S_GROUP", string.IsNullOrEmpty(sysDictInfo.CN_S_GROUP) ? "自定义" : sysDictInfo.CN_S_GROUP)
                    .Column("CN_T_CREATE", DateTime.Now)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_N_LVL", sysDictInfo.CN_N_LVL ?? 0 )
                    .Column("CN_S_STATUS", sysDictInfo.CN_S_STATUS == "发布" ? "发布" : "编辑")
                    .Column("CN_S_LVL_DESC", sysDictInfo.CN_S_LVL_DESC).ExecuteReturnLastId<string>();

                res.code = ResultCode.SUCCESS;
                res.data = id;
                res.msg = "";
            }
            catch (Exception e)
            {
                // Validation failures return earlier with PARAM_ERROR. Only exceptions thrown by
                // the lookup or the insert reach this point.
                res.code = ResultCode.DB_INSERT_ERROR;
                res.msg = "创建字典失败(SysAdminService.CreateDictionary())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 删除字典库
        /// </summary>
        /// <param name="id">字典id</param>
        /// <returns></returns>
        public Ret DeleteDictionary(string id)
        {
            Ret res = new Ret();
            try
            {
                // Both deletes share one transaction. Commit is reached only when both succeed,
                // and an exception from either skips it and reports DB_DELETE_ERROR.
                using (IDbContext trans = db.UseTransaction(true))
                {
                    trans
                    .Delete("OI_SYS_DICT")
                    .Where("CN_G_ID", id)
                    .Execute();

                    // Removes every item that points at this dictionary, at all levels, because
                    // items are matched on CN_G_DICT_ID and not by parent.
                    trans
                    .Delete("OI_SYS_DICT_ITEM")
                    .Where("CN_G_DICT_ID", id)
                    .Execute();

                    // No existence check is made, so an unknown id still commits and returns
                    // SUCCESS.
                    trans.Commit();
                } // end using
                res.code = ResultCode.SUCCESS;
                res.data = null;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_DELETE_ERROR;
                res.msg = "删除字典失败(SysAdminService.DeleteDictionary())：" + e.Message;
                res.data = null;
            }

            return res;
        }

        /// <summary>
        /// 根据ID更新某个字典信息
        /// </summary>
        /// <param name="sysDictInfo">数典信息</param>
        /// <returns>字典类别</returns>
        public Ret UpdateDictionary(SysDictInfo sysDictInfo)
        {
            Ret res = new Ret();
            try
            {
                // The id selects the row to update and is also used to tell a rename apart from a
                // name clash.
                if (string.IsNullOrEmpty(sysDictInfo.CN_G_ID))
                {
                    res = new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_G_ID空", null);
                    return res;
                }

                if (string.IsNullOrEmpty(sysDictInfo.CN_S_NAME))
                {
                    res = new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_S_NAME空", null);
                    return res;
                }

                // Unlike CreateDictionary, an empty description is stored here as an empty string.
                if (string.IsNullOrEmpty(sysDictInfo.CN_S_DESC))
                {
                    sysDictInfo.CN_S_DESC = "";
                }

                string id = sysDictInfo.CN_G_ID;
                string name = sysDictInfo.CN_S_NAME;
                // The lookup uses the requested (possibly new) name. When that name belongs to
                // another dictionary, the update is rejected. When it belongs to this one, only
                // the type is compared.
                Ret dicObj = this.GetDictionaryInfo("", name);
                if (dicObj.code == ResultCode.SUCCESS && dicObj.data != null)
                {
                    // Example: dictionary id A is renamed to "X" while dictionary B already holds
                    // "X". Its CN_G_ID differs from A, so the update is refused. If "X" is A's own
                    // name, the stored CN_N_TYPE must equal the requested one, because the type
                    // cannot change after creation.
                    SysDictInfo dicInfo = (SysDictInfo)dicObj.data;
                    //名称不能重复
                    if (dicInfo.CN_G_ID != id)
                    {
                        res.code = ResultCode.DB_INSERT_ERROR;
                        res.msg = "名为“" + sysDictInfo.CN_S_NAME + "“的字典已存在";
                        res.data = null;
                        return res;
                    }
                    //字典类型不可修改
                    if (dicInfo.CN_N_TYPE != sysDictInfo.CN_N_TYPE)
                    {
                        res.code = ResultCode.DB_INSERT_ERROR;
                        res.msg = "字典的类型一经创建不可修改";
                        res.data = null;
                        return res;
                    }

                }
                else
                {
                    //字典类型不可修改
                    Ret oldObj = this.GetDictionaryInfo(id, "");
                    // The name is unused here, so the update is a rename or the lookup found
                    // nothing. The type rule is then checked against the row fetched by id. Both
                    // comparisons use the raw request value before the ?? 0 default below, so
                    // callers must send the current type.
                    if (oldObj.code == ResultCode.SUCCESS && oldObj.data != null && ((SysDictInfo)oldObj.data).CN_N_TYPE != sysDictInfo.CN_N_TYPE)
                    {
                        res.code = ResultCode.DB_INSERT_ERROR;
                        res.msg = "字典的类型一经创建不可修改";
                        res.data = null;
                        return res;
                    }
                }


                // Writes the same normalized values as CreateDictionary. CN_T_CREATE and
                // CN_S_LVL_DESC are not written and keep their stored values.
                db.Update("OI_SYS_DICT")
                    .Column("CN_S_NAME", sysDictInfo.CN_S_NAME)
                    .Column("CN_S_DESC", sysDictInfo.CN_S_DESC)
                    .Column("CN_N_TYPE", sysDictInfo.CN_N_TYPE ?? 0)
                    .Column("CN_C_ISSYS", sysDictInfo.CN_C_ISSYS == "Y"? "Y": "N")
                    .Column("CN_S_GROUP", string.IsNullOrEmpty(sysDictInfo.CN_S_GROUP) ? "自定义" : sysDictInfo.CN_S_GROUP)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_N_LVL", sysDictInfo.CN_N_LVL ?? 0 )//当前发布到第几层级
                    .Column("CN_S_STATUS", sysDictInfo.CN_S_STATUS == "发布" ? "发布" : "编辑")//当前发布状态
                    .Where("CN_G_ID", sysDictInfo.CN_G_ID)
                    .Execute();

                res.code = ResultCode.SUCCESS;
                res.data = null;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_INSERT_ERROR;
                res.msg = "更新字典失败(SysAdminService.UpdateDictionary())：" + e.Message;
                res.data = null;
            }

            return res;
        }

        /// <summary>
        /// 查询字典列表
        /// </summary>
        /// <param name="query">Query的值：{"status":"编辑"}</param>
        /// <returns></returns>
        public Ret GetDictionaryList(dynamic query)
        {
            Ret res = new Ret();
            try
            {
                // A null query is replaced by an object with an empty status, so the dynamic
                // access below does not fail and no filter is applied. A non-null query without a
                // status member throws at runtime and is reported as DB_SELECT_ERROR.
                if (query == null)
                {
                    query = new
                    {
                        status = ""
                    };
                }
                // With no filter, every dictionary row is returned.
                ISelectBuilder<SysDictInfo> sqlBuilder = this.db.Select<SysDictInfo>("*").From("OI_SYS_DICT");

                //指定了状态的，按状态过滤
                if (!string.IsNullOrEmpty(query.status))
                {
                    sqlBuilder = sqlBuilder
                                .Where("CN_S_STATUS=@status")
                                .Parameter("status", query.status);
                }

                // Example: query {"status":"发布"} adds CN_S_STATUS=@status with 发布 as the
                // parameter, so only published dictionaries are mapped by Reader_DictInfo.
                List<SysDictInfo> list = sqlBuilder.QueryMany((SysDictInfo dictInfo, IDataReader row) => Reader_DictInfo(dictInfo, row));

                res.code = ResultCode.SUCCESS;
                res.data = list;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典列表失败(SysAdminService.GetDictionaryList()：)" + e.Message;
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 查询某个字典类型
        /// </summary>
        /// <param name="name">字典名称</param>
        /// <returns></returns>
        public Ret GetDictionary(string name)
        {
            Ret res = new Ret();
            try
            {
                // A null or empty name is rejected before any query runs.
                if (string.IsNullOrEmpty(name))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：name未指定";
                    res.data = null;
                    return res;
                }

                ISelectBuilder<SysDictInfo> sqlBuilder = this.db.Select<SysDictInfo>("*").From("OI_SYS_DICT");
                sqlBuilder = sqlBuilder.Where("CN_S_NAME=@name").Parameter("name", name);

                // When no row matches, data is left without a dictionary, and callers test data
                // for null to tell whether a match exists.
                SysDictInfo dict = sqlBuilder.QuerySingle((SysDictInfo dictInfo, IDataReader row) => Reader_DictInfo(dictInfo, row));

                res.code = ResultCode.SUCCESS;
                res.data = dict;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典列表失败(SysAdminService.GetDictionary()：)" + e.Message;
                res.data = null;
            }

            return res;
        }

        /// <summary>
        /// 查询某字典项目
        /// </summary>
        /// <param name="id">字典id</param>
        /// <returns></returns>
        public Ret GetDictItemLists(string id)
        {
            Ret res = new Ret();
            try
            {
                // The id is the dictionary key. All items of that dictionary are returned, across
                // every level and parent.
                if (string.IsNullOrEmpty(id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：id未指定";
                    res.data = null;
                    return res;
                }

                ISelectBuilder<SysDictItemInfo> sqlBuilder = this.db.Select<SysDictItemInfo>("*").From("OI_SYS_DICT_ITEM");
                sqlBuilder = sqlBuilder.Where("CN_G_DICT_ID=@id").Parameter("id", id);

                List<SysDictItemInfo> list = sqlBuilder.QueryMany((SysDictItemInfo dictItemInfo, IDataReader row) => Reader_DictItemInfo(dictItemInfo, row));

                res.code = ResultCode.SUCCESS;
                res.data = list;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典列表失败(SysAdminService.GetDictItemLists()：)" + e.Message;
                res.data = null;
            }

            return res;
        }
         /// <summary>
        /// 查询的
        /// </summary>
        /// <returns></returns>
        public Ret GetPaudit_Rep_List(string type)
        {
            Ret res = new Ret();
            try
            {
                
                // The type is passed as a parameter without validation, and the rows come from the
                // export-definition table, not from the dictionary tables.
                ISelectBuilder<ExportDefInfo> sqlBuilder = this.db.Select<ExportDefInfo>("*").From("OI_GH_EXPORT_DEF");
                sqlBuilder = sqlBuilder.Where("CN_S_TYPE =@type").Parameter("type", type);

                // Each row is mapped by Reader_edInfo, which converts the creation time to text.
                List<ExportDefInfo> list = sqlBuilder.QueryMany((ExportDefInfo exportefInfo, IDataReader row) => Reader_edInfo(exportefInfo, row));

                res.code = ResultCode.SUCCESS;
                res.data = list;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典列表失败(SysAdminService.GetPaudit_Rep_List()：)" + e.Message;
                res.data = null;
            }

            return res;
        }
        /// <summary>
        /// 根据ID查询字典信息
        /// </summary>
        /// <param name="id">字典id</param>
        /// <returns>字典类别</returns>
        public Ret GetDictionaryInfo(string id, string name)
        {
            Ret res = new Ret();
            try
            {
                // At least one key is required. Callers such as CreateDictionary pass "" for the
                // id to look up by name.
                if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(name))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：id,name未指定";
                    res.data = null;
                    return res;
                }
                ISelectBuilder<SysDictInfo> sqlBuilder = this.db.Select<SysDictInfo>("*").From("OI_SYS_DICT");
                // The id takes precedence: a call with both id and name filters only by CN_G_ID
                // and ignores the name.
                if (!string.IsNullOrEmpty(id))
                {
                    sqlBuilder = sqlBuilder.Where("CN_G_ID=@id").Parameter("id", id);
                }
                else
                {
                    sqlBuilder = sqlBuilder.Where("CN_S_NAME=@name").Parameter("name", name);
                }

                // When no row matches, the result is SUCCESS with null data. The create and update
                // methods rely on this to test whether a name is already taken.
                SysDictInfo dictInfo = sqlBuilder.QuerySingle((SysDictInfo info, IDataReader row) => Reader_DictInfo(info, row));

                res.code = ResultCode.SUCCESS;
                res.data = dictInfo;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典属性失败(SysAdminService：GetDictionaryInfo())" + e.Message;
                res.data = null;
            }
            return res;
        }

        #endregion

        #region 字典项目

        /// <summary>
        /// 创建字典项目
        /// </summary>
        /// <param name="dictItemInfo">项目信息</param>
        /// <returns></returns>
        public Ret AddDictItem(SysDictItemInfo dictItemInfo)
        {
            Ret res = new Ret();
            try
            {
                // The owning dictionary and the item name are both required before any lookup.
                if (string.IsNullOrEmpty(dictItemInfo.CN_G_DICT_ID))
                {
                    res = new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_G_DICT_ID空", null);
                    return res;
                }
                if (string.IsNullOrEmpty(dictItemInfo.CN_S_NAME))
                {
                    res = new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_S_NAME空", null);
                    return res;
                }
                //名称不能已存在
                Ret itemObj = this.GetDictItemInfo("", dictItemInfo.CN_S_NAME);
                // The name lookup is not scoped to a dictionary, so it can return an item from any
                // dictionary.
                if (itemObj.code == ResultCode.SUCCESS && itemObj.data != null)
                {
                    SysDictItemInfo itemInfo = (SysDictItemInfo)itemObj.data;
                    // A found item blocks the insert only when it belongs to the same dictionary.
                    // The same name under another dictionary is allowed.
                    if (itemInfo.CN_G_DICT_ID == dictItemInfo.CN_G_DICT_ID)
                    {
                        res.code = ResultCode.DB_INSERT_ERROR;
                        res.msg = "名为“" + dictItemInfo.CN_S_NAME + "”的字典项已存在";
                        res.data = null;
                        return res;
                    }
                }

                //按分类树的字典必须指定级别
                Ret dictObj = this.GetDictionaryInfo(dictItemInfo.CN_G_DICT_ID, "");
                // A failed lookup returns its own Ret unchanged. An unknown dictionary id returns
                // SUCCESS with null data, and the dereference below then lands in the catch as
                // DB_INSERT_ERROR.
                if (dictObj.code != ResultCode.SUCCESS)
                {
                    return dictObj;
                }
                //校验
                SysDictInfo dictInfo = (SysDictInfo)dictObj.data;
                // Type 1 dictionaries, which the messages call classification trees, need a level
                // and a parent item for every new item.
                if (dictInfo.CN_N_TYPE == 1)
                {
                    if (dictItemInfo.CN_N_LVL == null)
                    {
                        res = new Ret(ResultCode.PARAM_ERROR, "参数错误：分类树类型字典必须指定层级");
                        return res;
                    }
                    if (string.IsNullOrEmpty(dictItemInfo.CN_G_PARENT_ITEM_ID))
                    {
                        res = new Ret(ResultCode.PARAM_ERROR, "参数错误：分类树类型字典必须指定CN_G_PARENT_ITEM_ID，请选中要添加子项的字典");
                        return res;
                    }
                    // The code is optional. When given, it is checked for uniqueness among the
                    // siblings under the same parent item.
                    if (!string.IsNullOrEmpty(dictItemInfo.CN_S_CODE))
                    {
                        //子节点的code在同一个父节点下唯一

                        int ret = db.Sql($"select count(*) from OI_SYS_DICT_ITEM where CN_G_PARENT_ITEM_ID=@pid and CN_S_CODE=@code").Parameter("pid", dictItemInfo.CN_G_PARENT_ITEM_ID).Parameter("code", dictItemInfo.CN_S_CODE).QuerySingle<int>();
                        // Example: parent P already has a child with code "01". A new child of P
                        // with code "01" gives a count of 1 and is refused. The same code under
                        // another parent gives 0 and is allowed.
                        if (ret > 0)
                        {
                            res = new Ret(ResultCode.DB_INSERT_ERROR, "参数错误：当前字典下当前层级的字典编码已存在");
                            return res;
                        }
                    }
                }
                {
                    //设置默认处理
                    dictItemInfo.CN_C_IS_DEFAULT = dictItemInfo.CN_C_IS_DEFAULT == "Y"? "Y" :"N";
           
                }
            

                // By this point CN_C_IS_DEFAULT has been normalized so that anything other than
                // "Y" becomes "N". The GUID created here is the value returned on success.
                string id = Guid.NewGuid().ToString();

                //要有个事务的过程
                using (IDbContext trans = db.UseTransaction(true))
                {

                    // Clearing the flag must happen before the insert. The new item then becomes
                    // the only default in the dictionary, and doing it afterwards would also clear
                    // the new item.
                    if (dictItemInfo.CN_C_IS_DEFAULT =="Y")
                    {
                        //将该字典下面所有项设置为非默认
                        trans.Update("OI_SYS_DICT_ITEM")
                         .Column("CN_C_IS_DEFAULT", "N")
                         .Where("CN_G_DICT_ID", dictItemInfo.CN_G_DICT_ID)
                         .Execute();
                    }


                    // Non-tree items may omit the level and order, and both are then stored as 0.
                    // CN_C_HAS_SUB is normalized to "Y" or "N".
                    trans.Insert("OI_SYS_DICT_ITEM")
                    .Column("CN_G_ID", id)
                    .Column("CN_G_DICT_ID", dictItemInfo.CN_G_DICT_ID)
                    .Column("CN_S_NAME", dictItemInfo.CN_S_NAME)
                    .Column("CN_S_NOTE", dictItemInfo.CN_S_NOTE)
                    .Column("CN_N_ORDER", dictItemInfo.CN_N_ORDER ?? 0)
                    .Column("CN_S_IMG_URL", dictItemInfo.CN_S_IMG_URL)
                    .Column("CN_S_CODE", dictItemInfo.CN_S_CODE)
                    .Column("CN_C_HAS_SUB", dictItemInfo.CN_C_HAS_SUB == "Y" ? "Y" : "N")
                    .Column("CN_G_PARENT_ITEM_ID", dictItemInfo.CN_G_PARENT_ITEM_ID)
                    .Column("CN_N_LVL", dictItemInfo.CN_N_LVL ?? 0)
                    .Column("CN_C_IS_DEFAULT", dictItemInfo.CN_C_IS_DEFAULT)//默认处理
                    .ExecuteReturnLastId<string>();

                    //更新父节点是否有子节点=Y
                    if (!string.IsNullOrEmpty(dictItemInfo.CN_G_PARENT_ITEM_ID))
                    {
                        // Marks the parent as having children. The statement after it resets the
                        // dictionary's status to 编辑, so adding an item moves a published
                        // dictionary back to editing.
                        trans.Update("OI_SYS_DICT_ITEM")
                        .Column("CN_C_HAS_SUB", "Y")
                        .Where("CN_G_ID", dictItemInfo.CN_G_PARENT_ITEM_ID)
                        .Execute();
                    }
                    //字典状态=编辑
                    trans.Update("OI_SYS_DICT")
                        .Column("CN_S_STATUS","编辑")
                        .Where("CN_G_ID", dictItemInfo.CN_G_DICT_ID)
                        .Execute();
                    // Everything above commits together. An exception before this point skips the
                    // commit and is reported as DB_INSERT_ERROR.
                    trans.Commit();
                }

                // The returned data is the new item's GUID, which callers can pass to
                // GetDictItemInfo.
                res.code = ResultCode.SUCCESS;
                res.data = id;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_INSERT_ERROR;
                res.msg = "增加字典项目失败(SysAdminService.AddDictItem())：" + e.Message;
                res.data = null;
            }

            return res;
        }

        /// <summary>
        /// 删除字典项目
        /// </summary>
        /// <param name="id">字典项目id</param>
        /// <returns></returns>
        public Ret DeleteDictItem(string id)
        {
            Ret res = new Ret();
            try
            {
                // Only the item with this id is deleted, outside a transaction, and its
                // dictionary's status is not touched.
                db.Delete("OI_SYS_DICT_ITEM")
                    .Where("CN_G_ID", id)
                    .Execute();

                // The affected row count is not checked, so an unknown or empty id also returns
                // SUCCESS.
                res.code = ResultCode.SUCCESS;
                res.data = null;
                res.msg = "";


            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_DELETE_ERROR;
                res.msg = "删除字典项目失败(SysAdminService.DeleteDictItem())：" + e.Message;
                res.data = null;

            }


            return res;
        }

        /// <summary>
        /// 根据ID更新某个字典项目信息
        /// </summary>
        /// <param name="dictItemInfo">字典项目信息</param>
        /// <returns>字典类别</returns>
        public Ret UpdateDictItem(SysDictItemInfo dictItemInfo)
        {
            Ret res = new Ret();
            try
            {
                // The item id, name and dictionary id are all required. The dictionary id scopes
                // both the name check and the default reset.
                if (string.IsNullOrEmpty(dictItemInfo.CN_G_ID))
                {
                    res = new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_G_ID空", null);
                    return res;
                }
                if (string.IsNullOrEmpty(dictItemInfo.CN_S_NAME))
                {
                    res = new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_S_NAME空", null);
                    return res;
                }
                if (string.IsNullOrEmpty(dictItemInfo.CN_G_DICT_ID))
                {
                    res = new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_G_DICT_ID空", null);
                    return res;
                }

                //名称不能已存在
                Ret itemObj = this.GetDictItemInfo("", dictItemInfo.CN_S_NAME);
                // Same name lookup as AddDictItem, across all dictionaries.
                if (itemObj.code == ResultCode.SUCCESS && itemObj.data != null)
                {
                    SysDictItemInfo itemInfo = (SysDictItemInfo)itemObj.data;
                    // A matching name is refused only when it is a different item in the same
                    // dictionary. Keeping the item's own name passes because the ids are equal.
                    if (itemInfo.CN_G_DICT_ID == dictItemInfo.CN_G_DICT_ID && itemInfo.CN_G_ID != dictItemInfo.CN_G_ID)
                    {
                        res.code = ResultCode.DB_INSERT_ERROR;
                        res.msg = "名为“" + dictItemInfo.CN_S_NAME + "”的字典项已存在";
                        res.data = null;
                        return res;
                    }
                }

                //按分类树的字典必须指定级别
                Ret dictObj = this.GetDictionaryInfo(dictItemInfo.CN_G_DICT_ID, "");
                // As in AddDictItem, an unknown dictionary yields null data and the type check
                // below ends in the catch.
                if (dictObj.code != ResultCode.SUCCESS)
                {
                    return dictObj;
                }
                //校验
                SysDictInfo dictInfo = (SysDictInfo)dictObj.data;
                // Tree items need a level on update, but the parent is not required because
                // CN_G_PARENT_ITEM_ID is not written here.
                if (dictInfo.CN_N_TYPE == 1)
                {
                    if (dictItemInfo.CN_N_LVL == null)
                    {
                        res = new Ret(ResultCode.PARAM_ERROR, "参数错误：分类树类型字典必须指定CN_N_LVL");
                        return res;
                    }
                    if (!string.IsNullOrEmpty(dictItemInfo.CN_S_CODE))
                    {
                        //同一字典同一层级的code必须唯一
                        int ret = db.Sql($"select count(*) from OI_SYS_DICT_ITEM where CN_G_DICT_ID=@dictid and CN_N_LVL=@lvl and CN_S_CODE=@code and CN_G_ID<>@id").Parameter("dictid", dictItemInfo.CN_G_DICT_ID).Parameter("lvl", dictItemInfo.CN_N_LVL ?? 0)
                        .Parameter("code", dictItemInfo.CN_S_CODE).Parameter("id", dictItemInfo.CN_G_ID).QuerySingle<int>();
                        if (ret > 0)
                        {
                            res = new Ret(ResultCode.DB_UPDATE_ERROR, "参数错误：同一字典同一层级的CN_S_CODE必须唯一");
                            return res;
                        }
                    }
                }

                    //设置默认处理
                    dictItemInfo.CN_C_IS_DEFAULT = dictItemInfo.CN_C_IS_DEFAULT == "Y" ? "Y" : "N";
    


                // The default reset and the item update are committed together, so a failure
                // cannot leave the dictionary with its defaults cleared and no new default.
                using (var trans = db.UseTransaction(true))
                {
                    // Clearing runs before the update so that the edited item ends as the
                    // dictionary's only default.
                    if (dictItemInfo.CN_C_IS_DEFAULT == "Y")
                    {
                        //将该字典下面所有项设置为非默认
                        trans.Update("OI_SYS_DICT_ITEM")
                         .Column("CN_C_IS_DEFAULT", "N")
                         .Where("CN_G_DICT_ID", dictItemInfo.CN_G_DICT_ID)
                         .Execute();
                    }


                    // Only descriptive fields, code, level and the default flag are written. The
                    // dictionary, the parent and CN_C_HAS_SUB keep their stored values.
                    trans.Update("OI_SYS_DICT_ITEM")
                    .Column("CN_S_NAME", dictItemInfo.CN_S_NAME)
                    .Column("CN_S_NOTE", dictItemInfo.CN_S_NOTE)
                    .Column("CN_N_ORDER", dictItemInfo.CN_N_ORDER ?? 0)
                    .Column("CN_S_IMG_URL", dictItemInfo.CN_S_IMG_URL)
                    .Column("CN_S_CODE", dictItemInfo.CN_S_CODE)
                    .Column("CN_N_LVL", dictItemInfo.CN_N_LVL ?? 0)
                    .Column("CN_C_IS_DEFAULT", dictItemInfo.CN_C_IS_DEFAULT)//默认值
                    .Where("CN_G_ID", dictItemInfo.CN_G_ID)
                    .Execute();

                    trans.Commit();

                }

                res.code = ResultCode.SUCCESS;
                res.data = null;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_INSERT_ERROR;
                res.msg = "修改字典项目失败(SysAdminService.UpdateDictItem())：" + e.Message;
                res.data = null;
            }

            return res;
        }

        /// <summary>
        /// 查询某个字典项目
        /// </summary>
        /// <param name="id">字典项目id</param>
        ///  <param name="name">字典项目名称</param>
        /// <returns>字典类别</returns>
        public Ret GetDictItemInfo(string id, string name)
        {
            Ret res = new Ret();
            try
            {
                // Used by the item create and update methods with an empty id to look up by name.
                if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(name))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：id,name未指定";
                    res.data = null;
                    return res;
                }

                ISelectBuilder<SysDictItemInfo> sqlBuilder = this.db.Select<SysDictItemInfo>("*").From("OI_SYS_DICT_ITEM");

                // The id takes precedence over the name. A name search is not limited to one
                // dictionary and yields a single item.
                if (!string.IsNullOrEmpty(id))
                {
                    sqlBuilder = sqlBuilder.Where("CN_G_ID=@id").Parameter("id", id);
                }
                else
                {
                    sqlBuilder = sqlBuilder.Where("CN_S_NAME=@name").Parameter("name", name);
                }

                // When nothing matches, the result is SUCCESS with null data, which the callers
                // test for.
                SysDictItemInfo itemInfo = sqlBuilder.QuerySingle((SysDictItemInfo info, IDataReader row) => Reader_DictItemInfo(info, row));

                res.code = ResultCode.SUCCESS;
                res.data = itemInfo;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典项目属性失败(SysAdminService：GetDictionaryInfo())" + e.Message;
                res.data = null;
            }
            return res;
        }
        /// <summary>
        /// 查询某个字典下的顶级字典项目列表
        /// </summary>
        /// <param name="dic_id">字典id</param>
        /// <returns>字典类别</returns>
        public Ret GetDictItemList(string dic_id)
        {
            // An empty parent id selects the top-level items of the dictionary.
            return this.GetDictItemList(dic_id, "");
        }

        /// <summary>
        /// 查询某个字典下父字典项目下的子字典项目列表
        /// </summary>
        /// <param name="dic_id">字典id</param>
        /// <param name="parent_item_id">父字典项id</param>
        /// <returns></returns>
        public Ret GetDictItemList(string dic_id, string parent_item_id)
        {
            Ret res = new Ret();
            try
            {
                // A dictionary id is always required. The parent id is optional.
                if (string.IsNullOrEmpty(dic_id))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：dic_id未指定";
                    res.data = null;
                    return res;
                }


                ISelectBuilder<SysDictItemInfo> sqlBuilder = this.db.Select<SysDictItemInfo>("*").From("OI_SYS_DICT_ITEM");

                sqlBuilder = sqlBuilder.Where("CN_G_DICT_ID=@dicid").Parameter("dicid", dic_id);
                if (string.IsNullOrEmpty(parent_item_id))
                {
                    // Top-level items are those whose parent is either NULL or an empty string, so
                    // both stored forms count as having no parent.
                    sqlBuilder = sqlBuilder.AndWhere(@"(CN_G_PARENT_ITEM_ID is null or CN_G_PARENT_ITEM_ID='')");
                }
                else
                {
                    sqlBuilder = sqlBuilder.AndWhere("CN_G_PARENT_ITEM_ID=@pid").Parameter("pid", parent_item_id);
                }
                // Sorting CN_C_IS_DEFAULT descending puts "Y" before "N", so the default item
                // comes first and the rest follow by CN_N_ORDER. Example: orders 3(Y), 1(N), 2(N)
                // come back as 3, 1, 2.
                List<SysDictItemInfo> list = sqlBuilder.OrderBy("CN_C_IS_DEFAULT desc,CN_N_ORDER").QueryMany((SysDictItemInfo info, IDataReader row) => Reader_DictItemInfo(info, row));

                res.code = ResultCode.SUCCESS;
                res.data = list;
                res.msg = "";
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典项目列表失败(SysAdminService.GetDictItemList())" + e.Message;
                res.data = null;
            }

            return res;
        }


         /// <summary>
        /// 字典DB->Returm映射
        /// </summary>
        /// <param name="dictInfo"></param>
        /// <param name="row"></param>
        private void Reader_DictInfo(SysDictInfo dictInfo, IDataReader row)
        {
            // Called once per row by QuerySingle and QueryMany. It fills the instance the builder
            // supplies, and the column names must match the OI_SYS_DICT select.
            dictInfo.CN_G_ID = row.GetString("CN_G_ID");
            dictInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            dictInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            // Type and level are read as 16-bit integers.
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
        /// 字典项DB->Returm映射
        /// </summary>
        /// <param name="dictItemInfo"></param>
        /// <param name="row"></param>
        private void Reader_DictItemInfo(SysDictItemInfo dictItemInfo, IDataReader row)
        {
            // Row mapper for OI_SYS_DICT_ITEM. It is shared by every item query, so a new column
            // must be added here to reach callers.
            dictItemInfo.CN_G_ID = row.GetString("CN_G_ID");
            dictItemInfo.CN_G_DICT_ID = row.GetString("CN_G_DICT_ID");
            dictItemInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            dictItemInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            // The order is read as a 32-bit integer, while the level below is read as 16-bit.
            dictItemInfo.CN_N_ORDER = row.GetInt32("CN_N_ORDER");
            dictItemInfo.CN_S_IMG_URL = row.GetString("CN_S_IMG_URL");
            dictItemInfo.CN_S_CODE = row.GetString("CN_S_CODE");
            dictItemInfo.CN_C_HAS_SUB = row.GetString("CN_C_HAS_SUB");
            dictItemInfo.CN_G_PARENT_ITEM_ID = row.GetString("CN_G_PARENT_ITEM_ID");
            dictItemInfo.CN_N_LVL = row.GetInt16("CN_N_LVL");
            dictItemInfo.CN_C_IS_DEFAULT = row.GetString("CN_C_IS_DEFAULT");

        }
        /// <summary>
        /// 查询的DB->Returm映射
        /// </summary>
        /// <param name="exportfefInfo"></param>
        /// <param name="row"></param>
        private void Reader_edInfo(ExportDefInfo exportfefInfo, IDataReader row)
        {
            // Row mapper for OI_GH_EXPORT_DEF used by GetPaudit_Rep_List.
            exportfefInfo.CN_G_ID = row.GetString("CN_G_ID");
            exportfefInfo.CN_S_TYPE = row.GetString("CN_S_TYPE");
            exportfefInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            exportfefInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            exportfefInfo.CN_G_TEMPLATE_FILEID = row.GetString("CN_G_TEMPLATE_FILEID");
            exportfefInfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            // The creation time is converted to text using the year-month-day and 24-hour
            // hour:minute:second pattern.
            exportfefInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            exportfefInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            exportfefInfo.CN_S_CONFIG_XML = row.GetString("CN_S_CONFIG_XML");
            exportfefInfo.CN_S_LAST_MDF = row.GetString("CN_S_LAST_MDF");
            exportfefInfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
        }
        #endregion

        #region 系统参数
        /// <summary>
        /// Fetches one parameter row by CN_S_ID. A missing id gives SUCCESS with null data, and an
        /// exception gives UNKNOWN with the full exception text.
        /// </summary>
        public Ret GetSysParamInfo(string id)
        {
            Ret res = new Ret();
            try
            {
                // The table name OI_SYS_PARAMTER is used exactly as spelled, and its row is mapped
                // by Reader_SysParam.
                ISelectBuilder<SysParamInfo> sqlBuilder = this.db.Select<SysParamInfo>("*").From("OI_SYS_PARAMTER").Where("CN_S_ID=@id").Parameter("id", id);
                SysParamInfo info = sqlBuilder.QuerySingle((SysParamInfo sysParam, IDataReader row) => Reader_SysParam(sysParam, row));
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = info;
            }
            catch (Exception e)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到系统参数失败(TalteVoService.GetSysParamInfo)，" + e.ToString();
                res.data = null;

            }

            return res;
        }

        /// <summary>
        /// 通过文档柜WEBS获选
        /// </summary>
        /// <param name="param">用;分割多个编码， code=NFILESIZE,NFILE_MAXNUMBER,NPHOTO_MAXNUMBER;group=OCX_DOWN_PATH;type=2</param>
        /// <returns></returns>
        public Ret GetSysParamList(string param)
        {
            // The parameters come from the remote service, not from the local table read by
            // GetSysParamInfo.
            Ret res = new Ret();
            try
            {
                // A current session user is required. Its id, name and session id are sent with
                // the request, and a missing session throws into the catch.
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.NetDiskWebS.NetDiskWebS ws = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // The caller's param string is inserted unchanged into the
                // RequestConfig.Param_Get2 template, so its code=...;group=...;type=... syntax is
                // interpreted by the service.
                string args = string.Format(RequestConfig.Param_Get2, param, user.ID, user.Name, user.SessionID);
                string strXml = ws.ParamGet2(args);
                // A response that cannot be loaded as XML returns XML_LOAD_ERROR with the raw
                // response text in msg.
                XmlDocument xmlDoc2 = XmlFun.newDoc(strXml);
                if (xmlDoc2 == null)
                {
                    res.code = ResultCode.XML_LOAD_ERROR;
                    res.msg = "得到文档柜信息失败，原因：装载xml失败，" + strXml;
                    res.data = null;
                    return res;
                }

                //检验返回的ErrCode
                string ErrCode = XmlFun.selectNodeValue(xmlDoc2, "//ErrCode");
                // Success is decided only by the ErrCode element equal to "0". Any other value,
                // including a missing element, takes the error branch.
                if (ErrCode == "0")
                {
                    List<SysParamInfos> param2 = new List<SysParamInfos>();
                    //成功
                    XmlNodeList nodes = xmlDoc2.SelectNodes("//Result/Param");
                    // Zero matching Param nodes still return SUCCESS with an empty list.
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            // Code and Type are read from attributes of each Param element, while
                            // Name, Value and Group come from its child nodes.
                            XmlElement el = node as XmlElement;
                            SysParamInfos sys = new SysParamInfos();
                            sys.Code = XmlFun.selectAttributValue(el, "Code");
                            sys.Type = XmlFun.selectAttributValue(el, "Type");
                            sys.Name = XmlFun.selectNodeValue(el, "Name");
                            sys.Value = XmlFun.selectNodeValue(el, "Value");
                            sys.Group = XmlFun.selectNodeValue(el, "Group");
                            param2.Add(sys);
                        }

                    }


                    res.code = ResultCode.SUCCESS;
                    res.msg = "";
                    res.data = param2;
                }
                else
                {
                    // The service's ErrInfo text and its ErrCode are both copied into msg so the
                    // caller sees the remote reason.
                    res.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    res.msg = "NetDiskWebS.ParamGet2：" + XmlFun.selectNodeValue(xmlDoc2, "//ErrInfo") + "，错误码：" + ErrCode;
                    res.data = null;

                }

            }
            catch (Exception e)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到系统参数失败(TalteVoService.GetSysParamList)，" + e.ToString();
                res.data = null;

            }

            return res;
        }
        /// <summary>
        /// 获取系统参数DB->Returm映射
        /// </summary>
        /// <param name="sysParam"></param>
        /// <param name="row"></param>
        private void Reader_SysParam(SysParamInfo sysParam, IDataReader row)
        {
            // Row mapper for the system parameter table. The type is read as a 16-bit integer and
            // exposed as text.
            sysParam.CN_S_ID = row.GetString("CN_S_ID");
            sysParam.CN_S_PARAMTER = row.GetString("CN_S_PARAMTER");
            sysParam.CN_S_VALUE = row.GetString("CN_S_VALUE");
            sysParam.CN_S_GROUP = row.GetString("CN_S_GROUP");
            // Example: a stored type of 2 becomes the string "2".
            sysParam.CN_N_TYPE = row.GetInt16("CN_N_TYPE").ToString();
        }
        #endregion

        #region 编码获取

        /// <summary>
        /// 获取系统编码
        /// 
        /// Type 为编码类型
        /// Pre 要固定添加的编码
        /// Len 流水号长度
        /// </summary>
        /// <param name="type">固定type=user</param>
        /// <param name="pre">固定添加到前面的前缀</param>
        /// <param name="len">长度2表示：00流水号,02表示：02流水号</param>
        /// <returns></returns>
        public Ret GetSysCode(string type, string pre, string len)
        {
            // All three arguments are strings and are forwarded unchanged. len is not parsed here,
            // so any non-empty text is sent to the service.
            Ret res = new Ret();
            try
            {
                if (string.IsNullOrEmpty(type))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：type空";
                    res.data = null;
                    return res;
                }
                if (string.IsNullOrEmpty(pre))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：pre空";
                    res.data = null;
                    return res;
                }
                if (string.IsNullOrEmpty(len))
                {
                    res.code = ResultCode.PARAM_ERROR;
                    res.msg = "参数错误：len空";
                    res.data = null;
                    return res;
                }

                // As in GetSysParamList, the session user's id, name and session id are appended
                // to the request.
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.NetDiskWebS.NetDiskWebS ws = new taltevo.service.NetDiskWebS.NetDiskWebS();
                // The argument order type, pre, len, then the user fields must match the
                // placeholders in RequestConfig.SysGetCode.
                string args = string.Format(RequestConfig.SysGetCode, type, pre, len, user.ID, user.Name, user.SessionID);
                COIResponse iRet = ws.SysGetCode(args);
                // nErrCode 0 means pszResult holds the generated code, which becomes data.
                if (iRet.nErrCode == 0) //成功
                {
                    res.code = ResultCode.SUCCESS;
                    res.msg = "";
                    res.data = iRet.pszResult;
                }
                else
                {
                    // On failure the same pszResult field carries the service's error text, so it
                    // is placed in msg instead of data.
                    res.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    res.msg = "NetDiskWebS.SysGetCode：" + iRet.pszResult;
                    res.data = null;

                }

            }
            catch (Exception e)
            {
                res.code = ResultCode.UNKNOWN;
                res.msg = "得到编码失败(TalteVoService.GetSysCode)，" + e.ToString();
                res.data = null;

            }

            return res;
        }

        #endregion 
    }
}
