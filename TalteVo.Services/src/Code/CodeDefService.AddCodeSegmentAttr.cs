/*
 * Adds one code segment row to OI_CODE_SEGMENT for a code definition, then recomputes that
 * definition's total code length in OI_CODE_DEF. Fields are read as strings from a dynamic query.
 * A second serial segment (type 3) for the same code is rejected, as is a name already used within
 * that code. The new segment's order comes from the existing row count, and the insert and length
 * update run inside one transaction. Each outcome, including exceptions, is returned as a Ret with
 * a code and message instead of being thrown.
 */
using System;
using System.Linq;

using FluentData;
using Newtonsoft.Json;

using TalteVo.Core;
using System.Web;

/**
 * 编码定义服务
 */
namespace TalteVo.Services.Code
{
    public partial class CodeDefService : DataService<CodeDefInfo>
    {
        /**
* 增加（条目保存）【库表名：OI_CODE_SEGMENT】
* @param	query
*  id        码段id
 * size      码段大小(位)
 * type      码段类型:1，常规编码表;2，已有编码表；3，流水码段,4固定码
 * name      指定名称
 * dict      所属编码
 * prefix    编码前缀
 * fixcode   固定码值
 * note      备注
 * datetype  若是时间类型则为时间类型分类:0年，1年月，2年月日
 * contrledcodeseg 控制码段
 * notempty  必填
 */
        public Ret AddCodeSegmentAttr(dynamic query = null)
        {
            var ret = new Ret();
            try
            {
                // A null query makes this first member access throw at runtime, and the catch
                // below turns that into an error Ret.
                string id = query.id;//码段id
                string size = query.size;//码段大小(位)
                string type = query.type; //码段类型:1，常规编码表;2，已有编码表；3，流水码段,4固定码
                string name = query.name; ; //指定名称
                string dict = query.dict; //所属编码
                string prefix = query.prefix; //编码前缀
                string fixcode = query.fixcode;  //固定码值
                string note = query.note;//备注
                string date_type = query.datetype;//若是时间类型则为时间类型分类:0年，1年月，2年月日
                string contrledcodeseg = query.contrledcodeseg;//控制码段
                string notempty =query.notempty;//必填
                // A code may have only one serial segment, so any existing type 3 row for this id
                // returns an error before anything is written.
                if ("3"==type)//如果是流水码段
                {
                    int num = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_N_TYPE='3' and CN_G_CODE_ID=@id")
                              .Parameter("id", id)
                              .QuerySingle<int>();
                    if (num != 0) {
                        ret.code = ResultCode.DB_SELECT_ERROR;
                        ret.msg = "顺序码段已存在";
                        ret.data = null;
                        return ret;
                    }
                }
                // Order is zero-based and equals the current segment count, so with three existing
                // segments num1 is 3 and the new row gets order "3".
                int num1 = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_G_CODE_ID=@id")
                           .Parameter("id", id)
                           .QuerySingle<int>();
                string order = num1.ToString();//排序为下一个序号
                // Name uniqueness is checked only within this code id, so the same name may still
                // exist under another code.
                int num2 = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_S_NAME=@name and CN_G_CODE_ID=@id")
                           .Parameter("name", name)
                           .Parameter("id", id)
                           .QuerySingle<int>();
                if (num2== 0) {
                    string sql_up_size = null;
                      // The SUM covers every segment of the code and runs after the insert, so it
                      // includes the new row: existing sizes 2 and 4 plus a new 3 give a length of
                      // 9.
                      sql_up_size = "UPDATE dbo.OI_CODE_DEF SET CN_N_CODE_LEN=(select SUM(CN_N_CODE_SIZE) from dbo.OI_CODE_SEGMENT where CN_G_CODE_ID=@id) WHERE CN_G_ID=@id";
                    // Commit is reached only when both the insert and the length update succeed;
                    // an exception skips it and falls to the catch.
                    using (var tran = db.UseTransaction(true))
                    {//开启事务
                        tran.Insert("OI_CODE_SEGMENT")
                            .Column("CN_G_CODE_ID", @id)
                            .Column("CN_N_CODE_SIZE", size)
                            .Column("CN_N_ORDER", order)
                            .Column("CN_N_TYPE", type)
                            .Column("CN_S_NAME", @name)
                            .Column("CN_G_DICT", @dict)
                            .Column("CN_S_PREFIX", @prefix)
                            .Column("CN_S_FIXCODE", @fixcode)
                            .Column("CN_S_NOTE", @note)
                            .Column("CN_N_DATE_TYPE", date_type)
                            .Column("CN_S_EXTDEF", contrledcodeseg)
                            .Column("CN_C_NOTEMPTY", notempty)
                            .Execute();
                        tran.Sql(sql_up_size).Parameter("id", id).Execute();
                        tran.Commit();
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "创建完成";
                    ret.data = null;
                }
                else {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "名称已存在";
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                // Every failure reports DB_SELECT_ERROR with the exception message appended,
                // whatever step raised it.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加码段属性失败(CodeDefService.AddCodeSegmentAttr():)" + e.Message;
                ret.data = null;
            }
            return ret;
        }

    }

}
