/*
 * Reads and updates rows of OI_CODE_SEGMENT, where a segment is keyed by its code definition id
 * together with its name. The modify path first runs two count checks outside any transaction. It
 * then updates the segment and recomputes CN_N_CODE_LEN of the owning OI_CODE_DEF row inside one
 * transaction. Both methods report failures through Ret rather than throwing.
 */
using System;
using TalteVo.Core;

namespace TalteVo.Services.Code
{
    public partial class CodeDefService
    {
        /// <summary>
        /// 得到码段属性: the segment of code definition query.codedefid named query.codesegname
        /// (a CodeSegmentInfo; null when there is none).
        /// </summary>
        public Ret GetCodeSegmentAttr(dynamic query = null)
        {
            var ret = new Ret();
            try
            {
                // The members are read inside the try, so a null query also ends as
                // DB_SELECT_ERROR.
                string id = query.codedefid;
                string name = query.codesegname;
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // The segment is matched on both the code id and the name, so a segment with the
                // same name under another code is not found.
                ret.data = db.Select<CodeSegmentInfo>("*").From("OI_CODE_SEGMENT")
                    .Where("CN_G_CODE_ID=@id and CN_S_NAME=@name").Parameter("id", id).Parameter("name", name)
                    .QuerySingle(Reader_CodeSegmentInfo);
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到码段属性失败(CodeDefService.GetCodeSegmentAttr():)" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改码段属性: the segment named query.codesegorgname takes the values given (as
        /// AddCodeSegmentAttr sets them); its new name must be free in the code and there is one
        /// 流水码段 (type 3) at most; the code's length follows its segments' sizes.
        /// </summary>
        public Ret ModifyCodeSegmentAttr(dynamic query = null)
        {
            var ret = new Ret();
            try
            {
                string id = query.codedefid;
                string orgname = query.codesegorgname;
                string name = query.codesegname;
                string type = query.codesegtype;
                // The name check runs only on a rename, because an unchanged name would always
                // find the row that is being edited.
                if (name != orgname && db.Sql("select count(*) from OI_CODE_SEGMENT where CN_S_NAME=@name and CN_G_CODE_ID=@id")
                        .Parameter("name", name).Parameter("id", id).QuerySingle<int>() != 0)
                {
                    return new Ret(ResultCode.DB_SELECT_ERROR, "名称已存在", null);
                }
                // The serial-type check leaves out the row being edited, found by its original
                // name. Saving an existing type-3 segment again passes, while adding a second
                // type-3 segment to the same code is refused.
                if ("3" == type && db.Sql("select count(*) from OI_CODE_SEGMENT where CN_N_TYPE='3' and CN_G_CODE_ID=@id and CN_S_NAME<>@orgname")
                        .Parameter("id", id).Parameter("orgname", orgname).QuerySingle<int>() != 0)
                {
                    return new Ret(ResultCode.DB_SELECT_ERROR, "顺序码段已存在", null);
                }
                // The length is recomputed after the segment update, inside the same transaction,
                // so the SUM sees the new size; for sizes 4, 2 and 6, changing the 2 to a 3 stores
                // 13.
                using (var tran = db.UseTransaction(true))
                {
                    // The row is found by its original name, so a rename changes CN_S_NAME on that
                    // same row; each query value is cast to string before it is written.
                    tran.Update("OI_CODE_SEGMENT")
                        .Column("CN_N_CODE_SIZE", (string)query.codesegsize)
                        .Column("CN_N_TYPE", type)
                        .Column("CN_S_NAME", name)
                        .Column("CN_G_DICT", (string)query.dataselid)
                        .Column("CN_S_PREFIX", (string)query.codesegprefix)
                        .Column("CN_S_FIXCODE", (string)query.codesegval)
                        .Column("CN_N_DATE_TYPE", (string)query.codedate)
                        .Column("CN_S_EXTDEF", (string)query.codecontrol)
                        .Column("CN_C_NOTEMPTY", (string)query.codenotempty)
                        .Where("CN_G_CODE_ID", id)
                        .Where("CN_S_NAME", orgname)
                        .Execute();
                    tran.Sql("UPDATE dbo.OI_CODE_DEF SET CN_N_CODE_LEN=(select SUM(CN_N_CODE_SIZE) from dbo.OI_CODE_SEGMENT where CN_G_CODE_ID=@id) WHERE CN_G_ID=@id")
                        .Parameter("id", id).Execute();
                    // Commit runs only after both statements have succeeded; an exception before
                    // it skips the commit and is reported as DB_UPDATE_ERROR.
                    tran.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "修改完成";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_UPDATE_ERROR;
                ret.msg = "修改码段属性失败(CodeDefService.ModifyCodeSegmentAttr():)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
