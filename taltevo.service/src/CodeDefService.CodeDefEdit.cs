/*
 * Two service methods update one row of OI_CODE_DEF, keyed by CN_G_ID, from fields read off a
 * dynamic query object. Each method first counts the rows with that id and goes on only when the
 * count is exactly one. Otherwise it returns DB_SELECT_ERROR with a not-found message.
 * ModiyCodeDefAttr also refuses a name already held by another row, then rewrites the display
 * attributes. SetCodeDefState writes the state column and picks a message from the state value.
 * Any exception, including the one from reading members off a null query, becomes a
 * DB_SELECT_ERROR result with the exception text appended.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using FluentData;
using System.Data;


namespace taltevo.service
{
    public partial class CodeDefService : DataService
    {


        /// <summary>
        /// 编码修改
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret ModiyCodeDefAttr(dynamic query=null)
        {
           
            Ret ret = new Ret();
            try
            {
                // Members are bound at runtime, so a null query throws here and lands in the catch
                // block. The prieviews value is what goes into CN_S_REVIEW.
                string id = query.id;
                string name = query.name;
                string order = query.order;
                string desc = query.desc;
                string fontimage = query.fontimage;
                string bkcolor = query.bkcolor;
                string review = query.prieviews;

                string userid = UserSession.CurrentInfo.User.ID;
                // Only a count of exactly 1 counts as found; a count of 0 falls to the not-found
                // branch.
                int isExit1 = db.Sql("select count(*) from OI_CODE_DEF  where CN_G_ID=@id").Parameter("id", id).QuerySingle<int>();
                if (isExit1 == 1)
                {

                    // Excludes the row being edited, so saving a row under its own current name
                    // gives 0 and is allowed.
                    int isExit2 = db.Sql("select count(*) from OI_CODE_DEF  where CN_S_NAME=@name and CN_G_ID!=@id")
                   .Parameter("name", name)
                 .Parameter("id", id).QuerySingle<int>();

                    if (isExit2 == 1)
                    {
                        ret.code = ResultCode.DB_SELECT_ERROR;
                        ret.msg = "名称已存在";
                        ret.data = null;

                    }
                    else
                    {

                        // All six attribute columns are written in one update, filtered on the
                        // same id that was just checked.
                        db.Update("OI_CODE_DEF")
                             .Column("CN_S_NAME", name)
                              .Column("CN_N_ORDER", order)
                              .Column("CN_S_DESC", desc)
                              .Column("CN_S_BK_COLOR", bkcolor)
                              .Column("CN_S_REVIEW", review)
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
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                // Appending ex.Message puts the cause of the failure into the result returned to
                // the caller.
                ret.msg = "增加编码定义失败(CodeDefService.ModiyCodeDefAttr():)" + ex.Message;
                ret.data = null;
            }
          

            return ret;
        }


        /// <summary>
        /// 修改编码的状态
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret SetCodeDefState(dynamic query = null)
        {

            Ret ret = new Ret();
            try
            {
                string id = query.id;
               
                string state = query.state;
               

                string userid = UserSession.CurrentInfo.User.ID;
                // The same exactly-one existence check as in the attribute update guards the state
                // change.
                int isExit1 = db.Sql("select count(*) from OI_CODE_DEF  where CN_G_ID=@id").Parameter("id", id).QuerySingle<int>();
                if (isExit1 == 1)
                {

                    

                        // The update runs before the state value is examined, so any state string
                        // is stored. Only "0", "1" and "2" map to a message below.
                        db.Update("OI_CODE_DEF")
                             .Column("CN_N_STATE", state)
                             .Where("CN_G_ID", id)
                             .Execute();

                    if (state == "0")
                    {
                        ret.msg = "已重新启用";

                    }
                    else if (state == "1")
                    {
                        ret.msg = "已发布";

                    }
                    else if (state == "2")
                    {

                        ret.msg = "已作废";
                    }
                        // The success code is set for every stored state, including a value
                        // outside 0–2, which leaves msg unassigned here.
                        ret.code = ResultCode.SUCCESS;
                        ret.data = null;

                    

                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "编码定义不存在";
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                // Failures in the count or the update both end here as DB_SELECT_ERROR.
                ret.msg = "增加编码定义失败(CodeDefService.SetCodeDefState():)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
