/*
 * Updates and reads rows of OI_CODE_SEGMENT, each identified by a code id plus a segment name.
 * Both methods read their inputs as strings from a dynamic query object and report the outcome
 * through a Ret holding code, msg and data instead of throwing. Any exception, including one
 * caused by a null query, is caught and returned as DB_SELECT_ERROR with the exception message
 * appended. Before modifying a segment, the code enforces two rules: a code may have at most one
 * segment of type "3", and a renamed segment must not take a name already used in the same code.
 */
using System;
using System.Linq;
using System.Web;
using FluentData;
using Newtonsoft.Json;

namespace taltevo.service
{
    public partial class CodeDefService : DataService
    {
        /// <summary>
        /// ModifyCodeSegmentAttr 修改码段属性
        /// </summary>
        /// <param name="query">
        /// {
        ///     "id":"CodeId",
        ///     "name":"",
        ///     "size":"10",
        ///     "type":"1",
        ///     "orgname":"",
        ///     "dict":"{\"key\":\"value\"}",
        ///     "prefix":"",
        ///     "fixcode":"",
        ///     "note":"",
        ///     "datetype":"",
        ///     "contrledcodeseg":"",
        ///     "notempty":""
        /// }
        /// </param>
        /// <returns></returns>
        public Ret ModifyCodeSegmentAttr(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;//编码ID
                string size = query.size;

                string type = query.type;
                string name = query.name;
                string orgname = query.orgname;
                string dict = query.dict;
                string prefix = query.prefix;
                string fixcode = query.fixcode;
                string note = query.note;
                string datetype = query.datetype;
                string contrledcodeseg = query.contrledcodeseg;
                string notempty = query.notempty;
                #region 6.13修改代码段属性
                // The WHERE clause matches the row by its current name (@name, bound to orgname),
                // while @newname writes the new name. This lets one statement serve both the
                // unchanged and the renamed case. The contrledcodeseg input is stored in
                // CN_S_EXTDEF.
                string upd_sql = null;
                upd_sql = "update OI_CODE_SEGMENT set CN_N_CODE_SIZE=@size,";

                upd_sql += "CN_N_TYPE=@type,";

                upd_sql += "CN_S_NAME=@newname,";

                upd_sql += "CN_G_DICT=@dict,";

                upd_sql += "CN_S_PREFIX=@prefix,";

                upd_sql += "CN_S_FIXCODE=@fixcode,";

                upd_sql += "CN_S_NOTE=@note,";

                upd_sql += "CN_N_DATE_TYPE=@datetype,";

                upd_sql += "CN_S_EXTDEF=@extdef,";

                upd_sql += "CN_C_NOTEMPTY=@notempty  where CN_G_CODE_ID=@id and CN_S_NAME=@name";
                #endregion
                // The query counts type "3" segments of this code other than the one being edited,
                // which is excluded by orgname. For example, if segment A already has type 3,
                // setting B to type 3 gives a count of 1 and is rejected, while saving A again
                // gives 0 and proceeds.
                if ("3" == type)
                {
                    int count2 = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_N_TYPE='3' and CN_G_CODE_ID=@id and CN_S_NAME!=@name "
                    )
                    .Parameter("id", id)
                    .Parameter("name", orgname)
                    .QuerySingle<int>();

                    if (count2 != 0)
                    {
                        ret.code = ResultCode.DB_SELECT_ERROR;
                        ret.msg = "顺序码段已存在";
                        ret.data = null;

                        return ret;

                    }
                }

                // When the name is unchanged, no collision with another segment is possible, so
                // the name check is skipped.
                if (orgname == name)
                {
                    #region 6.14修改代码段属性
                    string sum_sql = null;
                    // CN_N_CODE_LEN is recomputed as the sum of all segment sizes of the code. For
                    // example, sizes 4, 2 and 6 give a length of 12. This must run after the
                    // segment update so the edited size is included.
                    sum_sql = "UPDATE dbo.OI_CODE_DEF SET CN_N_CODE_LEN=(select SUM(CN_N_CODE_SIZE) from dbo.OI_CODE_SEGMENT where CN_G_CODE_ID=@id) WHERE CN_G_ID=@id";
                    #endregion

                    // The segment update and the length recompute share one transaction. Commit is
                    // reached only if both statements succeed; otherwise the exception goes to the
                    // catch block.
                    using (var scope = db.UseTransaction(true))
                    {
                        // Null inputs are bound as empty strings, so every column in the SET list
                        // is written on each call, even if the caller omitted that field.
                        scope.Sql(upd_sql)
                        .Parameter("id", id)
                        .Parameter("name", orgname)
                        .Parameter("size", size ?? "")
                        .Parameter("type", type ?? "")
                        .Parameter("newname", name ?? "")
                        .Parameter("dict", dict ?? "")
                        .Parameter("prefix", prefix ?? "")
                        .Parameter("fixcode", fixcode ?? "")
                        .Parameter("note", note ?? "")
                        .Parameter("datetype", datetype ?? "")
                        .Parameter("extdef", contrledcodeseg ?? "")
                        .Parameter("notempty", notempty ?? "")
                        .Execute();

                        scope.Sql(sum_sql)
                        .Parameter("id", id)
                        .Execute();

                        scope.Commit();

                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已修改";

                    ret.data = null;
                }
                else
                {
                    // The check counts segments of the same code that already use the new name.
                    // Because orgname differs from name here, the row being edited cannot match
                    // itself, so any count above 0 means the new name is taken.
                    int count = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_S_NAME=@name and CN_G_CODE_ID=@id"
                    )
                    .Parameter("name", name)
                    .Parameter("id", id)
                    .QuerySingle<int>();

                    if (count == 0)
                    {

                        #region 6.14修改代码段属性
                        string sum_sql = null;
                        sum_sql = "UPDATE dbo.OI_CODE_DEF SET CN_N_CODE_LEN=(select SUM(CN_N_CODE_SIZE) from dbo.OI_CODE_SEGMENT where CN_G_CODE_ID=@id) WHERE CN_G_ID=@id";
                        #endregion

                        // This path repeats the same transactional update and length recompute as
                        // the unchanged-name branch.
                        using (var scope = db.UseTransaction(true))
                        {
                            scope.Sql(upd_sql)
                            .Parameter("id", id)
                            .Parameter("name", orgname)
                            .Parameter("size", size ?? "")
                            .Parameter("type", type ?? "")
                            .Parameter("newname", name ?? "")
                            .Parameter("dict", dict ?? "")
                            .Parameter("prefix", prefix ?? "")
                            .Parameter("fixcode", fixcode ?? "")
                            .Parameter("note", note ?? "")
                            .Parameter("datetype", datetype ?? "")
                            .Parameter("extdef", contrledcodeseg ?? "")
                            .Parameter("notempty", notempty ?? "")
                            .Execute();

                            scope.Sql(sum_sql)
                            .Parameter("id", id)
                            .Execute();

                            scope.Commit();

                        }

                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "已修改";

                        ret.data = null;
                    }
                    else
                    {
                        // Validation failures reuse DB_SELECT_ERROR and are told apart from
                        // exceptions only by msg.
                        ret.code = ResultCode.DB_SELECT_ERROR;
                        ret.msg = "名称已存在";

                        ret.data = null;
                    }
                }

            }
            catch (Exception ex)
            {
                // All failures, whether in reading the query, running the SQL or committing, end
                // here and return null data.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改码段属性失败(CodeDefService.ModifyCodeSegmentAttr():)" + ex.Message;

                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// GetCodeSegmentAttr 得到码段属性
        /// </summary>
        /// <param name="query">
        /// {
        ///     "id":"CodeID",
        ///     "name":"name"
        /// }
        /// </param>
        /// <returns></returns>
        /// 
        public Ret GetCodeSegmentAttr(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                string name = query.name;
                #region 6.15得到码段属性
                // Rows are sorted by CN_N_ORDER ascending, which decides the row QuerySingle
                // returns if several segments of a code share a name.
                string orderby = "CN_N_ORDER ASC";//查询顺序
                var select = db.Select<CodeSegmentInfo>(" *").From("OI_CODE_SEGMENT")
                    .Where("CN_S_NAME=@name and  CN_G_CODE_ID=@id")
                    .Parameter("name", name)
                    .Parameter("id", id)
                    .OrderBy(orderby);

                // Reader_CodeSegmentInfo maps the selected columns onto the CodeSegmentInfo that
                // is returned.
                CodeSegmentInfo info = select.QuerySingle(Reader_CodeSegmentInfo);
                #endregion
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The mapped segment is returned as-is in data, with an empty msg on success.
                ret.data = info;

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到码段属性失败(CodeDefService.GetCodeSegmentAttr():)" + ex.Message;

                ret.data = null;
            }
            return ret;
        }


    }

}
