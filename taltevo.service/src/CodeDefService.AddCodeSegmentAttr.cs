/*
 * Adds one segment to a code definition after two checks: when type is "3", the definition must
 * not already have a type "3" segment, and no segment of the definition may share the new name.
 * The segment is inserted at the next order position. The definition's total code length is then
 * recomputed from all of its segments in the same transaction. Every outcome, including any
 * exception, is returned as a Ret.
 */
using System;
using System.Linq;
using FluentData;
using VeldaNo;

namespace taltevo.service
{
    /// <summary>
    /// 档案业务类
    /// </summary>
    public partial class CodeDefService : DataService
    {
        /// <summary>
        /// 增加新编码定义的码段属性
        /// </summary>
        /// <param name="query">编码定义的码段属性</param>
        /// <returns>错误码和错误信息</returns>
        public Ret AddCodeSegmentAttr(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                // Each value is read from the dynamic query by member name; with the default null
                // query this first access throws, so the call ends in the catch below.
                String id = query.id;
                String size = query.size;
                String type = query.type;
                String name = query.name;
                String dict = query.dict;
                String prefix = query.prefix;
                String fixcode = query.fixcode;
                String note = query.note;
                String datetype = query.datetype;
                String controledcodeseg = query.contrledcodeseg;
                String notempty = query.notempty;
                if ("3" == type)
                {
                    // A definition may hold at most one type "3" segment, so a second one is
                    // refused before anything is written.
                    int count = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_N_TYPE='3' and CN_G_CODE_ID=@id", new Object[] { }).Parameter("id", id, DataTypes.Object).QuerySingle<int>();
                    if (count != 0)
                    {
                        r.code = ResultCode.DB_SELECT_ERROR;
                        r.msg = "顺序码段已存在";
                        r.data = null;
                        return r;

                    }
                }

                // The new segment's order is the current segment count, so positions are
                // zero-based: with two segments already stored, the new one gets "2".
                int order = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_G_CODE_ID=@id", new Object[] { }).Parameter("id", id, DataTypes.Object).QuerySingle<int>();
                String sorder = order.ToString();
                // Names must be unique within one code definition, not across definitions.
                int namecount = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_S_NAME=@name and CN_G_CODE_ID=@id", new Object[] { }).Parameter("name", name, DataTypes.Object).Parameter("id", id, DataTypes.Object).QuerySingle<int>();
                if (namecount == 0)
                {
                    string sql = null;
                    // The sum runs after the insert in the same transaction, so it includes the
                    // new segment: existing sizes 4 and 6 plus a new size 2 give a length of 12.
                    sql = "UPDATE dbo.OI_CODE_DEF SET CN_N_CODE_LEN=(select SUM(CN_N_CODE_SIZE) from dbo.OI_CODE_SEGMENT where CN_G_CODE_ID=@id) WHERE CN_G_ID=@id";
                    using (var tx = db.UseTransaction(true))                      
                    {
                       tx.Insert("OI_CODE_SEGMENT")
                        .Column("CN_G_CODE_ID", id, DataTypes.Object)
                        .Column("CN_N_CODE_SIZE", size, DataTypes.Object)
                        .Column("CN_N_ORDER", sorder, DataTypes.Object)
                        .Column("CN_N_TYPE", type, DataTypes.Object)
                        .Column("CN_S_NAME", name, DataTypes.Object)
                        .Column("CN_G_DICT", dict, DataTypes.Object)
                        .Column("CN_S_PREFIX", prefix, DataTypes.Object)
                        .Column("CN_S_FIXCODE", fixcode, DataTypes.Object)
                        .Column("CN_S_NOTE", note, DataTypes.Object)
                        .Column("CN_N_DATE_TYPE", datetype, DataTypes.Object)
                        .Column("CN_S_EXTDEF", controledcodeseg, DataTypes.Object)
                        .Column("CN_C_NOTEMPTY", notempty, DataTypes.Object)
                        .Execute();

                        //更新后码总长度
                       tx.Sql(sql, new Object[] { }).Parameter("id", id, DataTypes.Object).Execute();
                       // If the insert or the length update throws, Commit is not reached, and the
                       // exception is reported by the catch below.
                       tx.Commit();
                    }
                   
                    r.code = ResultCode.SUCCESS;
                    r.msg = "创建完成";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.msg = "名称已存在";
                    r.data = null;
                }
               
            }
            catch (Exception e)
            {
                // Every failure, whether from the database or from reading the query, uses
                // DB_SELECT_ERROR, with the exception text added to the message.
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "增加码段属性失败(CodeDefService.AddCodeSegmentAttr():)" + e.Message;
                r.data = null;
            }
            return r;

        }
    }
}
