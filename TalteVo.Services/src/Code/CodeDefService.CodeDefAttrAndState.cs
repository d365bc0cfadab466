/*
 * Checks and updates single rows of OI_CODE_DEF, looked up by the caller's id. Both methods read
 * their fields from a dynamic query, confirm the row exists with a count query, write columns
 * through the FluentData update builder and report the result in a Ret object instead of throwing.
 * One method edits display attributes after checking that the new name is not already used; the
 * other writes only the state column.
 */
using System;
using FluentData;
using TalteVo.Core;


namespace TalteVo.Services.Code
{
    public partial class CodeDefService : DataService<CodeDefInfo>
    {

        /// <summary>
        /// 编码定义属性修改
        /// </summary>
        /// <param name="obj query"></param>
        /// <returns></returns>
        public Ret ModiyCodeDefAttr(dynamic query = null)
        {
            // Every path fills code, msg and data on this Ret, including the catch, so callers
            // always get a result object back.
            Ret ret = new Ret();
            try
            {
                // Members are bound at runtime, so a null query or a member that cannot become a
                // string throws here and is reported through the catch.
                string id = query.id;
                string name = query.name;
                string order = query.order;
                string desc = query.desc;
                string fontimage = query.fontimage;
                string bkcolor = query.bkcolor;
                string prieviews = query.prieviews;
                UserInfo user = UserSession.CurrentInfo.User;
                //验证id
                int temp = db.Sql("select count(*) from OI_CODE_DEF  where CN_G_ID=@id").Parameter("id", id).QuerySingle<int>();
                // Only a count of exactly one proceeds; zero matching rows, or several, both give
                // the "does not exist" result.
                if (temp == 1)
                {
                    //验证名称是否已经存在
                    int temp1 = db.Sql("select count(*) from OI_CODE_DEF  where CN_S_NAME=@name and CN_G_ID!=@id").Parameter("name", name).Parameter("id", id).QuerySingle<int>();
                    // The count excludes the row being edited, so keeping its own name passes;
                    // only a count of exactly 1 is rejected and any other count goes on to the
                    // update.
                    if (temp1 == 1)
                    {
                        ret.code = ResultCode.DB_SELECT_ERROR;
                        ret.msg = "名称已存在";
                        ret.data = null;
                    }
                    else
                    {

                        // All six columns are overwritten with the strings as read, so a field
                        // sent empty is stored empty rather than left unchanged.
                        db.Update("OI_CODE_DEF")
                          .Column("CN_S_NAME", name)
                          .Column("CN_N_ORDER", order)
                          .Column("CN_S_DESC", desc)
                          .Column("CN_S_BK_COLOR", bkcolor)
                          .Column("CN_S_REVIEW", prieviews)
                          .Column("CN_S_IMG_FONT", fontimage)
                          .Where("CN_G_ID", id)
                          .Execute();
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "已修改";
                        ret.data = null;
                    }

                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "编码定义不存在";
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加编码定义失败(CodeDefService.ModiyCodeDefAttr():)" + e.Message;
                ret.data = null;

            }

            return ret;
        }


        /// <summary>
        /// 编码定义停用,启用，发布，作废，
        /// </summary>
        /// <param name="obj query"></param>
        /// <returns></returns>
        public Ret SetCodeDefState(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                //参数state为0：重新启用；参数state为1：已发布;参数state为2：已作废；
                string state = query.state;
                UserInfo user = UserSession.CurrentInfo.User;
                //验证id
                int temp = db.Sql("select count(*) from OI_CODE_DEF  where CN_G_ID=@id").Parameter("id", id).QuerySingle<int>();
                if (temp == 1)
                {


                    // The state string is stored as given; the checks below only choose the
                    // message.
                    db.Update("OI_CODE_DEF")
                      .Column("CN_N_STATE", state)
                      .Where("CN_G_ID", id)
                      .Execute();
                    // For a state other than "0", "1" or "2" the row is still updated and code is
                    // SUCCESS, but msg is not set here.
                    if (state == "0")
                    {
                        ret.msg = "已重新启用";
                    }
                    else
                        if (state == "1")
                    {
                        ret.msg = "已发布";
                    }
                    else
                            if (state == "2")
                    {
                        ret.msg = "已作废";
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.data = null;

                }
                else
                {
                    // As in the attribute update, a count other than 1 leaves the row untouched.
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "编码定义不存在";
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加编码定义失败(CodeDefService.SetCodeDefState():)" + e.Message;
                ret.data = null;

            }

            // Exceptions from the update builder also end here as DB_SELECT_ERROR with the
            // exception message appended.
            return ret;
        }
    }
}
