/*
 * Keeps dictionaries and their items in OI_SYS_DICT and OI_SYS_DICT_ITEM, reads OI_SYS_LOG page by
 * page or whole, writes file downloads to the current HTTP response, and finds areas and apps
 * through AreaService. Dictionary and item writes first check uniqueness with a read, then write.
 * A write that touches several rows runs in one transaction and commits at the end. An item points
 * to its dictionary through CN_G_DICT_ID and to its parent item through CN_G_PARENT_ITEM_ID. Any
 * added or changed item sets its dictionary's status to 编辑. DictOut writes a dictionary to an XML
 * file and DictIn reads one back, giving the items new GUIDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using FluentData;
using Newtonsoft.Json.Linq;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// 系统管理服务: 字典 (OI_SYS_DICT, OI_SYS_DICT_ITEM), 系统日志 (OI_SYS_LOG), 应用领域/功能的查找.
    /// </summary>
    public partial class SysAdminService : DataService<SysDictInfo>
    {
        #region 字典

        /// <summary>
        /// 创建字典: data is the new dictionary's id. Names are unique.
        /// </summary>
        /// <param name="group">字典分组, when the dictionary names none (else 自定义)</param>
        public Ret CreateDictionary(SysDictInfo dict, string group)
        {
            Ret res = new Ret();
            try
            {
                // A null dict throws here inside the try block and is reported as DB_INSERT_ERROR.
                if (string.IsNullOrEmpty(dict.CN_S_NAME))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_S_NAME空", null);
                }
                // Names are compared exactly through GetDictionaryInfo. If that lookup itself
                // fails, no clash is detected and the insert goes ahead.
                Ret same = GetDictionaryInfo("", dict.CN_S_NAME);
                if (same.code == ResultCode.SUCCESS && same.data != null)
                {
                    return new Ret(ResultCode.DB_INSERT_ERROR, "名为“" + dict.CN_S_NAME + "”的字典已存在", null);
                }
                // group fills only an empty CN_S_GROUP. When both are empty, the insert below
                // writes 自定义. DictIn passes "", so an imported dictionary without a Group gets
                // 自定义.
                if (string.IsNullOrEmpty(dict.CN_S_GROUP)) dict.CN_S_GROUP = group;
                string id = Guid.NewGuid().ToString();
                // Inputs are normalised here. CN_C_ISSYS other than "Y" becomes "N", and status
                // other than 发布 becomes 编辑. A null type or level becomes 0 and a null description
                // becomes "". Create and modify times are both set to now.
                db.Insert("OI_SYS_DICT")
                    .Column("CN_G_ID", id)
                    .Column("CN_S_NAME", dict.CN_S_NAME)
                    .Column("CN_S_DESC", dict.CN_S_DESC ?? "")
                    .Column("CN_N_TYPE", dict.CN_N_TYPE ?? 0)
                    .Column("CN_C_ISSYS", dict.CN_C_ISSYS == "Y" ? "Y" : "N")
                    .Column("CN_S_GROUP", string.IsNullOrEmpty(dict.CN_S_GROUP) ? "自定义" : dict.CN_S_GROUP)
                    .Column("CN_T_CREATE", DateTime.Now)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_N_LVL", dict.CN_N_LVL ?? 0)
                    .Column("CN_S_STATUS", dict.CN_S_STATUS == "发布" ? "发布" : "编辑")
                    .Column("CN_S_LVL_DESC", dict.CN_S_LVL_DESC)
                    .Execute();
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                // data is the new GUID as a string, which DictIn uses as the dictionary id for its
                // items.
                res.data = id;
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_INSERT_ERROR;
                res.msg = "创建字典失败(SysAdminService.CreateDictionary())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 删除字典 and its items.
        /// </summary>
        public Ret DeleteDictionary(string id)
        {
            Ret res = new Ret();
            try
            {
                // Both deletes run in one transaction, so the dictionary row and its items go
                // together or not at all. An unknown id still returns SUCCESS.
                using (IDbContext trans = db.UseTransaction(true))
                {
                    trans.Delete("OI_SYS_DICT").Where("CN_G_ID", id).Execute();
                    trans.Delete("OI_SYS_DICT_ITEM").Where("CN_G_DICT_ID", id).Execute();
                    trans.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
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
        /// 更新字典: the name stays unique and the type can't change.
        /// </summary>
        public Ret UpdateDictionary(SysDictInfo dict)
        {
            Ret res = new Ret();
            try
            {
                if (string.IsNullOrEmpty(dict.CN_G_ID))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_G_ID空", null);
                }
                if (string.IsNullOrEmpty(dict.CN_S_NAME))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_S_NAME空", null);
                }
                // The lookup is by the new name. A hit with a different id means another
                // dictionary already has that name. A hit with the same id is the dictionary
                // itself, and then its stored type is compared with the one given.
                Ret same = GetDictionaryInfo("", dict.CN_S_NAME);
                if (same.code == ResultCode.SUCCESS && same.data != null)
                {
                    SysDictInfo found = same.data;
                    if (found.CN_G_ID != dict.CN_G_ID)
                    {
                        return new Ret(ResultCode.DB_INSERT_ERROR, "名为“" + dict.CN_S_NAME + "“的字典已存在", null);
                    }
                    if (found.CN_N_TYPE != dict.CN_N_TYPE)
                    {
                        return new Ret(ResultCode.DB_INSERT_ERROR, "字典的类型一经创建不可修改", null);
                    }
                }
                // CN_T_CREATE and CN_S_LVL_DESC are not written, so both keep their stored values.
                // The other columns are normalised as in CreateDictionary.
                db.Update("OI_SYS_DICT")
                    .Column("CN_S_NAME", dict.CN_S_NAME)
                    .Column("CN_S_DESC", dict.CN_S_DESC ?? "")
                    .Column("CN_N_TYPE", dict.CN_N_TYPE ?? 0)
                    .Column("CN_C_ISSYS", dict.CN_C_ISSYS == "Y" ? "Y" : "N")
                    .Column("CN_S_GROUP", string.IsNullOrEmpty(dict.CN_S_GROUP) ? "自定义" : dict.CN_S_GROUP)
                    .Column("CN_T_MODIFY", DateTime.Now)
                    .Column("CN_N_LVL", dict.CN_N_LVL ?? 0)
                    .Column("CN_S_STATUS", dict.CN_S_STATUS == "发布" ? "发布" : "编辑")
                    .Where("CN_G_ID", dict.CN_G_ID)
                    .Execute();
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_UPDATE_ERROR;
                res.msg = "更新字典失败(SysAdminService.UpdateDictionary())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 字典列表, filtered by what query names: name, status, s_group (分组), dicttype (CN_N_TYPE);
        /// empty or absent members don't filter.
        /// </summary>
        public Ret GetDictionaryList(dynamic query)
        {
            Ret res = new Ret();
            try
            {
                // JObject.FromObject lets an anonymous object or a dictionary be read by member
                // name. An absent member reads as null and so does not filter.
                JObject q = query == null ? new JObject() : JObject.FromObject(query);
                ISelectBuilder<SysDictInfo> sql = db.Select<SysDictInfo>("*").From("OI_SYS_DICT").Where("1=1");
                string name = (string)q["name"], status = (string)q["status"], group = (string)q["s_group"], type = (string)q["dicttype"];
                // Name matches as a substring through %name%: "部门" matches "所属部门类别". Every filter
                // value is passed as a parameter.
                if (!string.IsNullOrEmpty(name)) sql = sql.AndWhere("CN_S_NAME like @name").Parameter("name", "%" + name + "%");
                if (!string.IsNullOrEmpty(status)) sql = sql.AndWhere("CN_S_STATUS=@status").Parameter("status", status);
                if (!string.IsNullOrEmpty(group)) sql = sql.AndWhere("CN_S_GROUP=@group").Parameter("group", group);
                // dicttype must be an integer string. "a" throws FormatException, which is
                // reported as DB_SELECT_ERROR.
                if (!string.IsNullOrEmpty(type)) sql = sql.AndWhere("CN_N_TYPE=@type").Parameter("type", Convert.ToInt32(type));
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                // Rows come oldest first and are mapped by Reader_DictInfo.
                res.data = sql.OrderBy("CN_T_CREATE").QueryMany(Reader_DictInfo);
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典列表失败(SysAdminService.GetDictionaryList())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 字典信息 by id, else by name; data is null when there is none.
        /// </summary>
        public Ret GetDictionaryInfo(string id, string name)
        {
            Ret res = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(name))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：id,name未指定", null);
                }
                ISelectBuilder<SysDictInfo> sql = db.Select<SysDictInfo>("*").From("OI_SYS_DICT");
                // id wins when both are given. A name lookup compares the whole name exactly.
                sql = string.IsNullOrEmpty(id) ? sql.Where("CN_S_NAME=@name").Parameter("name", name) : sql.Where("CN_G_ID=@id").Parameter("id", id);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = sql.QuerySingle(Reader_DictInfo);
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典属性失败(SysAdminService.GetDictionaryInfo())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        #endregion

        #region 字典项

        /// <summary>
        /// 增加字典项: data is the new item's id. Names are unique within a dictionary; in a tree
        /// dictionary (CN_N_TYPE 1) an item has a level and a parent, and codes are unique under a
        /// parent; at most one item of a dictionary is its default.
        /// </summary>
        /// <param name="parent_name">父字典项名称 (CN_G_PARENT_ITEM_NAME), when the item names none</param>
        public Ret AddDictItem(SysDictItemInfo item, string parent_name)
        {
            Ret res = new Ret();
            try
            {
                // The checks run in this order: dictionary id, name, duplicate name, existence of
                // the dictionary, then the tree rules. Each returns before anything is written.
                if (string.IsNullOrEmpty(item.CN_G_DICT_ID))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_G_DICT_ID空", null);
                }
                if (string.IsNullOrEmpty(item.CN_S_NAME))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_S_NAME空", null);
                }
                // CN_G_ID is usually null for a new item, and SameNameInDict then compares against
                // "", so every existing item with this name in the dictionary counts.
                if (SameNameInDict(item))
                {
                    return new Ret(ResultCode.DB_INSERT_ERROR, "名为“" + item.CN_S_NAME + "”的字典项已存在", null);
                }
                Ret dictRet = GetDictionaryInfo(item.CN_G_DICT_ID, "");
                // A failed dictionary lookup is returned as it came.
                if (dictRet.code != ResultCode.SUCCESS) return dictRet;
                SysDictInfo dict = dictRet.data;
                if (dict == null)
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：字典不存在", null);
                }
                // In a tree dictionary (CN_N_TYPE 1), a level and a parent are required, and a
                // code must be unique among the items of the same parent only. Two items coded
                // "01" can exist under different parents.
                if (dict.CN_N_TYPE == 1)
                {
                    if (item.CN_N_LVL == null)
                    {
                        return new Ret(ResultCode.PARAM_ERROR, "参数错误：分类树类型字典必须指定层级");
                    }
                    if (string.IsNullOrEmpty(item.CN_G_PARENT_ITEM_ID))
                    {
                        return new Ret(ResultCode.PARAM_ERROR, "参数错误：分类树类型字典必须指定CN_G_PARENT_ITEM_ID，请选中要添加子项的字典");
                    }
                    // The count runs only when a code is given, so empty codes never clash.
                    if (!string.IsNullOrEmpty(item.CN_S_CODE)
                        && db.Sql("select count(*) from OI_SYS_DICT_ITEM where CN_G_PARENT_ITEM_ID=@pid and CN_S_CODE=@code").Parameter("pid", item.CN_G_PARENT_ITEM_ID).Parameter("code", item.CN_S_CODE).QuerySingle<int>() > 0)
                    {
                        return new Ret(ResultCode.DB_INSERT_ERROR, "参数错误：当前字典下当前层级的字典编码已存在");
                    }
                }
                // The flag is normalised before the transaction so that the default check and the
                // insert both see "Y" or "N".
                item.CN_C_IS_DEFAULT = item.CN_C_IS_DEFAULT == "Y" ? "Y" : "N";
                string id = Guid.NewGuid().ToString();
                using (IDbContext trans = db.UseTransaction(true))
                {
                    // Every default of the dictionary is cleared before this item is inserted as
                    // "Y", so at most one item stays default. This happens inside the transaction,
                    // so a failed insert leaves the old default.
                    if (item.CN_C_IS_DEFAULT == "Y")
                    {
                        trans.Update("OI_SYS_DICT_ITEM").Column("CN_C_IS_DEFAULT", "N").Where("CN_G_DICT_ID", item.CN_G_DICT_ID).Execute();
                    }
                    // The parent name falls back to parent_name. A null order or level is written
                    // as 0.
                    trans.Insert("OI_SYS_DICT_ITEM")
                        .Column("CN_G_ID", id)
                        .Column("CN_G_DICT_ID", item.CN_G_DICT_ID)
                        .Column("CN_S_NAME", item.CN_S_NAME)
                        .Column("CN_S_NOTE", item.CN_S_NOTE)
                        .Column("CN_N_ORDER", item.CN_N_ORDER ?? 0)
                        .Column("CN_S_IMG_URL", item.CN_S_IMG_URL)
                        .Column("CN_S_CODE", item.CN_S_CODE)
                        .Column("CN_C_HAS_SUB", item.CN_C_HAS_SUB == "Y" ? "Y" : "N")
                        .Column("CN_G_PARENT_ITEM_ID", item.CN_G_PARENT_ITEM_ID)
                        .Column("CN_G_PARENT_ITEM_NAME", string.IsNullOrEmpty(item.CN_G_PARENT_ITEM_NAME) ? parent_name : item.CN_G_PARENT_ITEM_NAME)
                        .Column("CN_N_LVL", item.CN_N_LVL ?? 0)
                        .Column("CN_C_IS_DEFAULT", item.CN_C_IS_DEFAULT)
                        .Column("CN_S_VALUE", item.CN_S_VALUE)
                        .Execute();
                    // Whenever a parent id is given, the parent is marked as having children, in
                    // flat dictionaries too.
                    if (!string.IsNullOrEmpty(item.CN_G_PARENT_ITEM_ID))
                    {
                        trans.Update("OI_SYS_DICT_ITEM").Column("CN_C_HAS_SUB", "Y").Where("CN_G_ID", item.CN_G_PARENT_ITEM_ID).Execute();
                    }
                    // Any added item sets the dictionary's status to 编辑, which moves a 发布
                    // dictionary back to 编辑.
                    trans.Update("OI_SYS_DICT").Column("CN_S_STATUS", "编辑").Where("CN_G_ID", item.CN_G_DICT_ID).Execute();
                    trans.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = id;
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
        /// 删除字典项
        /// </summary>
        public Ret DeleteDictItem(string id)
        {
            Ret res = new Ret();
            try
            {
                // Only the row with this id is removed. An unknown id still returns SUCCESS.
                db.Delete("OI_SYS_DICT_ITEM").Where("CN_G_ID", id).Execute();
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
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
        /// 更新字典项 (same rules as AddDictItem).
        /// </summary>
        public Ret UpdateDictItem(SysDictItemInfo item)
        {
            Ret res = new Ret();
            try
            {
                if (string.IsNullOrEmpty(item.CN_G_ID))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_G_ID空", null);
                }
                if (string.IsNullOrEmpty(item.CN_S_NAME))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_S_NAME空", null);
                }
                if (string.IsNullOrEmpty(item.CN_G_DICT_ID))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_G_DICT_ID空", null);
                }
                // The item's own CN_G_ID is excluded, so keeping its current name does not count
                // as a clash.
                if (SameNameInDict(item))
                {
                    return new Ret(ResultCode.DB_INSERT_ERROR, "名为“" + item.CN_S_NAME + "”的字典项已存在", null);
                }
                Ret dictRet = GetDictionaryInfo(item.CN_G_DICT_ID, "");
                if (dictRet.code != ResultCode.SUCCESS) return dictRet;
                SysDictInfo dict = dictRet.data;
                // A missing dictionary does not stop the update here; it only skips the tree
                // checks. A parent is not required when updating.
                if (dict != null && dict.CN_N_TYPE == 1)
                {
                    if (item.CN_N_LVL == null)
                    {
                        return new Ret(ResultCode.PARAM_ERROR, "参数错误：分类树类型字典必须指定CN_N_LVL");
                    }
                    // On update, codes must be unique per dictionary and level, with the item
                    // itself excluded. A level-2 item coded "01" clashes with any other level-2
                    // item of the same dictionary coded "01".
                    if (!string.IsNullOrEmpty(item.CN_S_CODE)
                        && db.Sql("select count(*) from OI_SYS_DICT_ITEM where CN_G_DICT_ID=@dictid and CN_N_LVL=@lvl and CN_S_CODE=@code and CN_G_ID<>@id")
                            .Parameter("dictid", item.CN_G_DICT_ID).Parameter("lvl", item.CN_N_LVL ?? 0).Parameter("code", item.CN_S_CODE).Parameter("id", item.CN_G_ID).QuerySingle<int>() > 0)
                    {
                        return new Ret(ResultCode.DB_UPDATE_ERROR, "参数错误：同一字典同一层级的CN_S_CODE必须唯一");
                    }
                }
                item.CN_C_IS_DEFAULT = item.CN_C_IS_DEFAULT == "Y" ? "Y" : "N";
                using (IDbContext trans = db.UseTransaction(true))
                {
                    if (item.CN_C_IS_DEFAULT == "Y")
                    {
                        trans.Update("OI_SYS_DICT_ITEM").Column("CN_C_IS_DEFAULT", "N").Where("CN_G_DICT_ID", item.CN_G_DICT_ID).Execute();
                    }
                    // Parent id, parent name, CN_C_HAS_SUB and CN_S_VALUE are not written, so they
                    // keep their stored values.
                    trans.Update("OI_SYS_DICT_ITEM")
                        .Column("CN_S_NAME", item.CN_S_NAME)
                        .Column("CN_S_NOTE", item.CN_S_NOTE)
                        .Column("CN_N_ORDER", item.CN_N_ORDER ?? 0)
                        .Column("CN_S_IMG_URL", item.CN_S_IMG_URL)
                        .Column("CN_S_CODE", item.CN_S_CODE)
                        .Column("CN_N_LVL", item.CN_N_LVL ?? 0)
                        .Column("CN_C_IS_DEFAULT", item.CN_C_IS_DEFAULT)
                        .Where("CN_G_ID", item.CN_G_ID)
                        .Execute();
                    // As in AddDictItem, the dictionary's status is set to 编辑.
                    trans.Update("OI_SYS_DICT").Column("CN_S_STATUS", "编辑").Where("CN_G_ID", item.CN_G_DICT_ID).Execute();
                    trans.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = null;
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_UPDATE_ERROR;
                res.msg = "修改字典项目失败(SysAdminService.UpdateDictItem())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 字典项信息 by id, else by name; data is null when there is none.
        /// </summary>
        public Ret GetDictItemInfo(string id, string name)
        {
            Ret res = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(name))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：id,name未指定", null);
                }
                ISelectBuilder<SysDictItemInfo> sql = db.Select<SysDictItemInfo>("*").From("OI_SYS_DICT_ITEM");
                // A name lookup is not limited to one dictionary. It searches items of every
                // dictionary.
                sql = string.IsNullOrEmpty(id) ? sql.Where("CN_S_NAME=@name").Parameter("name", name) : sql.Where("CN_G_ID=@id").Parameter("id", id);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = sql.QuerySingle(Reader_DictItemInfo);
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典项目属性失败(SysAdminService.GetDictItemInfo())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 字典的顶级字典项
        /// </summary>
        public Ret GetDictItemList(string dic_id)
        {
            // Empty parent and order give the top-level items sorted by CN_N_ORDER.
            return GetDictItemList(dic_id, "", "");
        }

        /// <summary>
        /// 字典项 under parent_item_id (the top level when empty), default first, then by order
        /// (columns, e.g. "CN_N_ORDER", else CN_N_ORDER).
        /// </summary>
        public Ret GetDictItemList(string dic_id, string parent_item_id, string order)
        {
            Ret res = new Ret();
            try
            {
                if (string.IsNullOrEmpty(dic_id))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：dic_id未指定", null);
                }
                // order is joined into ORDER BY, so it must be comma-separated words, each with an
                // optional asc or desc. "CN_N_ORDER desc, CN_S_NAME" passes, and "CN_N_ORDER;x"
                // returns PARAM_ERROR.
                if (!string.IsNullOrEmpty(order) && !Regex.IsMatch(order, @"^\s*\w+(\s+(asc|desc))?(\s*,\s*\w+(\s+(asc|desc))?)*\s*$", RegexOptions.IgnoreCase))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：order格式错误", null);
                }
                ISelectBuilder<SysDictItemInfo> sql = db.Select<SysDictItemInfo>("*").From("OI_SYS_DICT_ITEM").Where("CN_G_DICT_ID=@dicid").Parameter("dicid", dic_id);
                // A top-level item has a parent id that is null or an empty string. DictIn writes
                // "" for roots, while AddDictItem writes whatever the item carried.
                sql = string.IsNullOrEmpty(parent_item_id)
                    ? sql.AndWhere("(CN_G_PARENT_ITEM_ID is null or CN_G_PARENT_ITEM_ID='')")
                    : sql.AndWhere("CN_G_PARENT_ITEM_ID=@pid").Parameter("pid", parent_item_id);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                // Sorting CN_C_IS_DEFAULT descending puts the "Y" item above the "N" items, ahead
                // of the requested order.
                res.data = sql.OrderBy("CN_C_IS_DEFAULT desc," + (string.IsNullOrEmpty(order) ? "CN_N_ORDER" : order)).QueryMany(Reader_DictItemInfo);
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "获取字典项目列表失败(SysAdminService.GetDictItemList())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        private bool SameNameInDict(SysDictItemInfo item)
        {
            // A null id is replaced with "" because in SQL a comparison with <> NULL is never
            // true, which would make the count 0 for every name.
            return db.Sql("select count(*) from OI_SYS_DICT_ITEM where CN_G_DICT_ID=@dictid and CN_S_NAME=@name and CN_G_ID<>@id")
                .Parameter("dictid", item.CN_G_DICT_ID).Parameter("name", item.CN_S_NAME).Parameter("id", item.CN_G_ID ?? "").QuerySingle<int>() > 0;
        }

        /// <summary>
        /// 导出字典: the dictionary and its items as an XML file download
        /// (&lt;Dict Name Desc Type Group&gt;&lt;Item ...&gt;...&lt;/Dict&gt;), what DictIn reads.
        /// </summary>
        public void DictOut(string id, string name)
        {
            // The lookup is by id when one is given, else by name. A failed or empty lookup leaves
            // dict null and throws, because this method writes a response rather than returning a
            // Ret.
            Ret dictRet = GetDictionaryInfo(id, name);
            SysDictInfo dict = dictRet.data;
            if (dict == null)
            {
                throw new ArgumentException("字典不存在：" + (string.IsNullOrEmpty(id) ? name : id));
            }
            // Sorting by level first puts lower-level items before higher-level ones. DictIn can
            // only link an item to a parent that was written before it.
            List<SysDictItemInfo> items = db.Select<SysDictItemInfo>("*").From("OI_SYS_DICT_ITEM").Where("CN_G_DICT_ID=@id").Parameter("id", dict.CN_G_ID)
                .OrderBy("CN_N_LVL,CN_N_ORDER").QueryMany(Reader_DictItemInfo);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Dict");
            root.SetAttribute("Name", dict.CN_S_NAME);
            root.SetAttribute("Desc", dict.CN_S_DESC);
            // A null type gives Convert.ToString an empty string, which DictIn reads back as type
            // 0.
            root.SetAttribute("Type", Convert.ToString(dict.CN_N_TYPE));
            root.SetAttribute("Group", dict.CN_S_GROUP);
            root.SetAttribute("LvlDesc", dict.CN_S_LVL_DESC);
            foreach (SysDictItemInfo item in items)
            {
                XmlElement e = doc.CreateElement("Item");
                e.SetAttribute("ID", item.CN_G_ID);
                e.SetAttribute("ParentID", item.CN_G_PARENT_ITEM_ID);
                e.SetAttribute("Name", item.CN_S_NAME);
                e.SetAttribute("Code", item.CN_S_CODE);
                e.SetAttribute("Note", item.CN_S_NOTE);
                e.SetAttribute("Order", Convert.ToString(item.CN_N_ORDER));
                e.SetAttribute("Lvl", Convert.ToString(item.CN_N_LVL));
                e.SetAttribute("Default", item.CN_C_IS_DEFAULT);
                e.SetAttribute("HasSub", item.CN_C_HAS_SUB);
                root.AppendChild(e);
            }
            doc.AppendChild(root);
            // The download is named after the dictionary. The encoding is "", so WriteFile hands
            // it to DataIssuingService.
            WriteFile(dict.CN_S_NAME + ".xml", "text/xml", doc.OuterXml, "");
        }

        /// <summary>
        /// 导入字典 from what DictOut writes: a new dictionary (named as in the file, which must be
        /// free) with its items, their tree kept.
        /// </summary>
        public Ret DictIn(XmlDocument xml)
        {
            Ret res = new Ret();
            try
            {
                XmlElement root = xml.DocumentElement;
                if (root == null || root.Name != "Dict")
                {
                    return new Ret(ResultCode.XML_UNKNOWN_ERROR, "XML格式错误：根节点不是Dict", null);
                }
                SysDictInfo dict = new SysDictInfo();
                dict.CN_S_NAME = root.GetAttribute("Name");
                dict.CN_S_DESC = root.GetAttribute("Desc");
                // An empty Type becomes 0. A non-numeric Type throws and is reported as
                // DB_INSERT_ERROR.
                dict.CN_N_TYPE = string.IsNullOrEmpty(root.GetAttribute("Type")) ? 0 : Convert.ToInt32(root.GetAttribute("Type"));
                dict.CN_S_GROUP = root.GetAttribute("Group");
                dict.CN_S_LVL_DESC = root.GetAttribute("LvlDesc");
                // If the name is already taken, CreateDictionary's Ret is returned and nothing is
                // imported. The dictionary is committed before the item transaction starts, so a
                // failure below leaves it in place with no items.
                Ret created = CreateDictionary(dict, "");
                if (created.code != ResultCode.SUCCESS) return created;
                string dictId = created.data;
                // Maps each ID from the file to the GUID given to it here, so parent links point
                // to the new rows.
                Dictionary<string, string> newIds = new Dictionary<string, string>();
                using (IDbContext trans = db.UseTransaction(true))
                {
                    foreach (XmlElement e in root.SelectNodes("Item"))
                    {
                        string id = Guid.NewGuid().ToString();
                        // Example: file item "a" gets a new GUID g1, and a later item with
                        // ParentID "a" is stored with CN_G_PARENT_ITEM_ID g1. An empty ParentID,
                        // or one not seen earlier in the file, stores "", which makes a top-level
                        // item.
                        newIds[e.GetAttribute("ID")] = id;
                        string parent = e.GetAttribute("ParentID");
                        // Items are inserted directly, without AddDictItem's name, code or default
                        // checks.
                        trans.Insert("OI_SYS_DICT_ITEM")
                            .Column("CN_G_ID", id)
                            .Column("CN_G_DICT_ID", dictId)
                            .Column("CN_S_NAME", e.GetAttribute("Name"))
                            .Column("CN_S_CODE", e.GetAttribute("Code"))
                            .Column("CN_S_NOTE", e.GetAttribute("Note"))
                            .Column("CN_N_ORDER", string.IsNullOrEmpty(e.GetAttribute("Order")) ? 0 : Convert.ToInt32(e.GetAttribute("Order")))
                            .Column("CN_N_LVL", string.IsNullOrEmpty(e.GetAttribute("Lvl")) ? 0 : Convert.ToInt32(e.GetAttribute("Lvl")))
                            .Column("CN_C_IS_DEFAULT", e.GetAttribute("Default") == "Y" ? "Y" : "N")
                            .Column("CN_C_HAS_SUB", e.GetAttribute("HasSub") == "Y" ? "Y" : "N")
                            .Column("CN_G_PARENT_ITEM_ID", newIds.ContainsKey(parent) ? newIds[parent] : "")
                            .Execute();
                    }
                    trans.Commit();
                }
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                res.data = dictId;
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_INSERT_ERROR;
                res.msg = "导入字典失败(SysAdminService.DictIn())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// Maps columns by name into the SysDictInfo that QueryMany or QuerySingle supplies. Type
        /// and level are read as Int16.
        /// </summary>
        private void Reader_DictInfo(SysDictInfo dict, IDataReader row)
        {
            dict.CN_G_ID = row.GetString("CN_G_ID");
            dict.CN_S_NAME = row.GetString("CN_S_NAME");
            dict.CN_S_DESC = row.GetString("CN_S_DESC");
            dict.CN_N_TYPE = row.GetInt16("CN_N_TYPE");
            dict.CN_C_ISSYS = row.GetString("CN_C_ISSYS");
            dict.CN_S_GROUP = row.GetString("CN_S_GROUP");
            dict.CN_T_CREATE = row.GetDateTime("CN_T_CREATE");
            dict.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY");
            dict.CN_N_LVL = row.GetInt16("CN_N_LVL");
            dict.CN_S_STATUS = row.GetString("CN_S_STATUS");
            dict.CN_S_LVL_DESC = row.GetString("CN_S_LVL_DESC");
        }

        /// <summary>
        /// Maps item columns by name. Order is read as Int32 and level as Int16.
        /// </summary>
        private void Reader_DictItemInfo(SysDictItemInfo item, IDataReader row)
        {
            item.CN_G_ID = row.GetString("CN_G_ID");
            item.CN_G_DICT_ID = row.GetString("CN_G_DICT_ID");
            item.CN_S_NAME = row.GetString("CN_S_NAME");
            item.CN_S_NOTE = row.GetString("CN_S_NOTE");
            item.CN_N_ORDER = row.GetInt32("CN_N_ORDER");
            item.CN_S_IMG_URL = row.GetString("CN_S_IMG_URL");
            item.CN_S_CODE = row.GetString("CN_S_CODE");
            item.CN_C_HAS_SUB = row.GetString("CN_C_HAS_SUB");
            item.CN_G_PARENT_ITEM_ID = row.GetString("CN_G_PARENT_ITEM_ID");
            item.CN_G_PARENT_ITEM_NAME = row.GetString("CN_G_PARENT_ITEM_NAME");
            item.CN_N_LVL = row.GetInt16("CN_N_LVL");
            item.CN_C_IS_DEFAULT = row.GetString("CN_C_IS_DEFAULT");
            item.CN_S_VALUE = row.GetString("CN_S_VALUE");
        }

        #endregion

        #region 系统日志

        /// <summary>
        /// 系统日志 (OI_SYS_LOG), one page: { TotalPages, Records, CurPage, Body }.
        /// </summary>
        /// <param name="where">further condition (SQL) the page adds, may be empty</param>
        /// <param name="class_id">操作对象数据类ID</param>
        /// <param name="note">备注 contains</param>
        public Ret GetInBoxLogList(string where, string class_id, string note, string operate_type, string operator_id, int page, int size, string sidx, string sord)
        {
            Ret res = new Ret();
            try
            {
                // page below 1 becomes 1, and size below 1 becomes 10. A bad sort is rejected here
                // rather than replaced with a default.
                if (page < 1) page = 1;
                if (size < 1) size = 10;
                // sidx must be one word and sord must be asc, desc or empty (any case), because
                // both are joined into ORDER BY.
                if (!Regex.IsMatch(sidx ?? "", @"^\w+$") || !Regex.IsMatch(sord ?? "", @"^(asc|desc|)$", RegexOptions.IgnoreCase))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：排序参数无效", null);
                }
                // where is used as SQL text. LogQuery wraps it in parentheses so that an OR inside
                // it cannot loosen the AND conditions added after it.
                ISelectBuilder<SysLogInfo> sql = LogQuery(where, operate_type);
                if (!string.IsNullOrEmpty(class_id)) sql = sql.AndWhere("CN_S_CLASS_ID=@cls").Parameter("cls", class_id);
                if (!string.IsNullOrEmpty(note)) sql = sql.AndWhere("CN_S_NOTE like @note").Parameter("note", "%" + note + "%");
                if (!string.IsNullOrEmpty(operator_id)) sql = sql.AndWhere("CN_S_OPERATOR_ID=@opid").Parameter("opid", operator_id);
                // The count reads every matching row before paging is added to the same builder,
                // and the page query reuses that builder.
                int count = sql.QueryMany(SysLogInfo.frif).Count;
                List<SysLogInfo> list = sql.Paging(page, size).OrderBy(sidx + " " + sord).QueryMany(SysLogInfo.frif);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                // TotalPages rounds up. Example: count 25 and size 10 give (25+9)/10 = 3, and
                // count 0 gives 0.
                res.data = new { TotalPages = ((count + size - 1) / size).ToString(), Records = count.ToString(), CurPage = page.ToString(), Body = list };
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "得到系统日志失败(SysAdminService.GetInBoxLogList())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        /// <summary>
        /// 系统日志 (OI_SYS_LOG), all of them (for export): data is a List&lt;SysLogInfo&gt;.
        /// </summary>
        /// <param name="operator_name">操作人</param>
        public Ret GetInBoxLogList(string where, string operate_type, string operator_name)
        {
            Ret res = new Ret();
            try
            {
                ISelectBuilder<SysLogInfo> sql = LogQuery(where, operate_type);
                // The operator is matched by exact name, not by ID as in the paged overload.
                if (!string.IsNullOrEmpty(operator_name)) sql = sql.AndWhere("CN_S_OPERATOR=@op").Parameter("op", operator_name);
                res.code = ResultCode.SUCCESS;
                res.msg = "";
                // Rows come newest first, with no paging.
                res.data = sql.OrderBy("CN_T_OPERATING desc").QueryMany(SysLogInfo.frif);
            }
            catch (Exception e)
            {
                res.code = ResultCode.DB_SELECT_ERROR;
                res.msg = "得到系统日志失败(SysAdminService.GetInBoxLogList())：" + e.Message;
                res.data = null;
            }
            return res;
        }

        private ISelectBuilder<SysLogInfo> LogQuery(string where, string operate_type)
        {
            // Starts the log query shared by both GetInBoxLogList overloads, so they filter where
            // and operate_type the same way.
            ISelectBuilder<SysLogInfo> sql = db.Select<SysLogInfo>("*").From("OI_SYS_LOG").Where(string.IsNullOrEmpty(where) ? "1=1" : "(" + where + ")");
            if (!string.IsNullOrEmpty(operate_type)) sql = sql.AndWhere("CN_S_OPERATE_TYPE=@type").Parameter("type", operate_type);
            return sql;
        }

        #endregion

        /// <summary>
        /// 输出文件: content as a file download; encoding "ANSI" writes the system code page,
        /// else UTF-8 with its byte order mark.
        /// </summary>
        public static void WriteFile(string fileName, string contentType, string content, string encoding)
        {
            // Only the exact string "ANSI" writes here. Every other value, "" included, goes to
            // DataIssuingService.WriteFile.
            if (encoding != "ANSI")
            {
                DataIssuingService.WriteFile(fileName, contentType, content);
                return;
            }
            HttpContext context = HttpContext.Current;
            // Encoding.Default is the system's ANSI code page, which gives the bytes their ANSI
            // form.
            byte[] bytes = Encoding.Default.GetBytes(content);
            context.Response.Clear();
            // The file name is URL-encoded as UTF-8 so that a Chinese name survives in the header
            // as percent-escaped bytes.
            context.Response.AddHeader("content-disposition", "attachment;filename=" + HttpUtility.UrlEncode(fileName, Encoding.UTF8));
            context.Response.Charset = "";
            context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            context.Response.ContentType = contentType;
            context.Response.BinaryWrite(bytes);
            // Response.End ends the request, so nothing after the WriteFile call in the same
            // request runs.
            context.Response.End();
        }

        /// <summary>
        /// 得到应用领域: the area (MoboxWebS, AreaService.GetAreaList) with this ID or name; data is
        /// null when there is none.
        /// </summary>
        public Ret GetAreaInfoByInfo(string area_id, string area_name)
        {
            // Reads the whole area list and takes the first area whose ID or name matches. An
            // empty ID or name never matches, so with both empty, data is null.
            Ret ret = new AreaService().GetAreaList(new { need_ace = "0" });
            if (ret.code == ResultCode.SUCCESS)
            {
                List<AreaInfo> areas = ret.data;
                ret.data = areas.FirstOrDefault(a => (!string.IsNullOrEmpty(area_id) && a.ID == area_id) || (!string.IsNullOrEmpty(area_name) && a.Name == area_name));
            }
            return ret;
        }

        /// <summary>
        /// 得到应用功能: the app (MoboxWebS, AreaService.GetAppInfo) with this ID or name; data is
        /// null when there is none.
        /// </summary>
        public Ret GetAppInfoByInfo(string app_id, string app_name)
        {
            // The app list comes from GetAppInfo(app_id). An app matches by ID, or by name when
            // app_name is not empty, and the first match becomes data.
            Ret ret = new AreaService().GetAppInfo(app_id);
            if (ret.code == ResultCode.SUCCESS)
            {
                List<AppInfo> apps = ret.data;
                ret.data = apps.FirstOrDefault(a => a.ID == app_id || (!string.IsNullOrEmpty(app_name) && a.Name == app_name));
            }
            return ret;
        }
    }
}
