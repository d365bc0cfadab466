/*
 * Maintains tag rows in OI_PM_TAG through the db object inherited from DataService. It adds tags
 * after a duplicate-name check, lists them a page at a time with a count built to match, lists and
 * counts groups, and approves, renames and deletes tags. It also logs events into
 * OI_PM_TAG_BACKSTAGE_EVENT. Tags are matched by CN_S_NAME throughout, and a new tag starts with
 * CN_C_ISOK "N" until UpdIsokService sets "Y". Except for the duplicate check in UpdService, the
 * Ret-returning methods turn exceptions into an error code plus the exception message.
 * Reader_LdtInfo and Reader_Group_LdtInfo are the row mappers handed to QueryMany.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using TalteVo.Core;
using System.Web;
using FluentData;
using TalteVo.Services.ZenvitiaWebS;


namespace TalteVo.Services
{
    public class LdtService : DataService<LdtService>
    {
        /// <summary>
        /// 添加魔法台账
        /// </summary>
        /// <param name="ldt_name"></param>
        /// <param name="ldt_group"></param>
        /// <returns></returns>
        public Ret AddLdtService(string ldt_name, string ldt_group)
        {

            Ret ret = new Ret();
            try
            {

                // The session user supplies the creator ID and name for the insert below; if
                // reading it throws, the catch reports DB_INSERT_ERROR.
                UserInfo current = UserSession.CurrentInfo.User;
                // Counts existing rows with the same name. A count above zero returns PARAM_ERROR
                // with the name quoted in msg, and nothing is inserted.
                int si = db.Sql("select count(*) from OI_PM_TAG where CN_S_NAME=@name")
                             .Parameter("name", ldt_name)
                             .QuerySingle<int>();
                if (si > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新增的的标签,“" + ldt_name + "” 已存在!";
                    ret.data = null;
                    return ret;
                }
                //操作数据库
                db.Insert("OI_PM_TAG")
                  .Column("CN_S_GROUP", ldt_group)
                  .Column("CN_S_NAME", ldt_name)
                  .Column("CN_S_CREATOR", current.ID)
                  .Column("CN_S_CREATOR_NAME", current.Name)
                  .Column("CN_T_CREATE", DateTime.Now)
                  .Column("CN_C_ISOK", "N")
                  .Execute();

                ret.code = ResultCode.SUCCESS;
                // On success data is an empty string rather than null.
                ret.data = "";
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 获取魔法台账列表
        /// </summary>
        /// <param name="grout"></param>
        /// <param name="isok"></param>
        /// <param name="ldt_item_name"></param>
        /// <param name="page"></param>
        /// <param name="size"></param>
        /// <param name="sindex"></param>
        /// <param name="desc"></param>
        /// <returns></returns>
        public Ret LdtListService(string grout, string isok, string ldt_item_name, int page = 1, int size = 10, string sindex = "CN_T_CREATE", string desc = "")
        {
            Ret ret = new Ret();

            try
            {
                UserInfo current = UserSession.CurrentInfo.User;

                //操作数据库
                ISelectBuilder<LdtInfo> sb;
                // Only an identifier-shaped column name reaches the concatenated ORDER BY text.
                // For example, "CN_S_NAME" passes unchanged, while "1abc" or an empty or null
                // value falls back to CN_T_CREATE.
                if (!System.Text.RegularExpressions.Regex.IsMatch(sindex ?? "", "^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    sindex = "CN_T_CREATE";
                }
                // The direction must be asc or desc in any letter case; anything else, such as
                // "down", becomes empty, and the database then uses its default ascending order.
                if (!string.IsNullOrEmpty(desc) && desc.ToLower() != "asc" && desc.ToLower() != "desc")
                {
                    desc = "";
                }
                // For example, sindex "CN_S_NAME" and desc "DESC" give "CN_S_NAME DESC", and the
                // defaults give "CN_T_CREATE " with a trailing space.
                string orderby = sindex + " " + desc;
                sb = db.Select<LdtInfo>("*").From("dbo.OI_PM_TAG");

                // The approval filter is applied only when isok is non-empty; the same parameter
                // name "isok" is reused in the count query below.
                if (!string.IsNullOrEmpty(isok))
                {
                    sb = sb.AndWhere("CN_C_ISOK = @isok").Parameter("isok", isok);
                }
                // ldt_item_name filters on the group column CN_S_GROUP, not on the tag name.
                if (!string.IsNullOrEmpty(ldt_item_name))
                {
                    sb = sb.AndWhere("CN_S_GROUP = @group").Parameter("group", ldt_item_name);
                }

                // grout is only compared with "groupNull". Any other value, including null, leaves
                // out the empty-group filter here and chooses the first count query below.
                if (grout == "groupNull")
                {
                    sb = sb.AndWhere("CN_S_GROUP = ''");
                }
                // Paging takes a 1-based page number and a page size. For example, page 2 with
                // size 10 returns rows 11 to 20 in orderby order.
                sb = sb.Paging(page, size).OrderBy(orderby);

                List<LdtInfo> list = sb.QueryMany(Reader_LdtInfo);
                double total = 0;

                if (grout != "groupNull")
                {
                    // The count repeats the page query's filters so that Records and TotalPages
                    // agree with the listed rows. The "1=1" lets each optional clause start with "
                    // and", and each parameter is bound only when its clause was appended.
                    IDbCommand countCmd = db.Sql("Select count(*) From dbo.OI_PM_TAG Where 1=1" + (!string.IsNullOrEmpty(isok) ? " and CN_C_ISOK=@isok" : "") + (!string.IsNullOrEmpty(ldt_item_name) ? " and CN_S_GROUP=@group" : ""));
                    if (!string.IsNullOrEmpty(isok))
                    {
                        countCmd = countCmd.Parameter("isok", isok);
                    }
                    if (!string.IsNullOrEmpty(ldt_item_name))
                    {
                        countCmd = countCmd.Parameter("group", ldt_item_name);
                    }
                    // The count is read as a double, so the page division below is done in
                    // floating point rather than truncated.
                    total = countCmd.QuerySingle<double>();
                }
                else
                {
                    // For "groupNull" the count applies the approval and group filters as well, like
                    // the page query.
                    IDbCommand nullCountCmd = db.Sql("Select count(*) From dbo.OI_PM_TAG Where CN_S_GROUP=''" + (!string.IsNullOrEmpty(isok) ? " and CN_C_ISOK=@isok" : "") + (!string.IsNullOrEmpty(ldt_item_name) ? " and CN_S_GROUP=@group" : ""));
                    if (!string.IsNullOrEmpty(isok))
                    {
                        nullCountCmd = nullCountCmd.Parameter("isok", isok);
                    }
                    if (!string.IsNullOrEmpty(ldt_item_name))
                    {
                        nullCountCmd = nullCountCmd.Parameter("group", ldt_item_name);
                    }
                    total = nullCountCmd.QuerySingle<double>();
                }


                // The page count is rounded up. For example, 23 records at size 10 give 2.3, which
                // becomes 3, and 0 records give 0 pages.
                int maxpage = (int)Math.Ceiling((double)(total / size));

                ret.code = ResultCode.SUCCESS;
                // Every number is sent back as a string, and Body holds only the current page's
                // rows.
                ret.data = new { TotalPages = maxpage.ToString(), Records = total.ToString(), CurPage = page.ToString(), Body = list };
                ret.msg = "";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到标签失败(LdtService.LdtListService())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 获取分组
        /// </summary>
        /// <returns></returns>
        public Ret GroupListService()
        {
            Ret ret = new Ret();

            try
            {
                //操作数据库
                ISelectBuilder<LdtGroupInfo> sb;
                // The filter is placed inside the From text, so it is emitted right after the
                // table name. For example, stored groups "A", "A" and "" yield a single "A".
                sb = db.Select<LdtGroupInfo>("distinct CN_S_GROUP").From("dbo.OI_PM_TAG  where CN_S_GROUP!=''");


                // Each row yields an LdtGroupInfo whose ldt_group is the group name.
                List<LdtGroupInfo> list = sb.QueryMany(Reader_Group_LdtInfo);
                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
            }

            return ret;
        }
        
        public Ret GroupService(String ldt_group)
        {
            Ret ret = new Ret();

            try
            {
                //操作数据库
               
                int sb = db.Sql("select count(*) from OI_PM_TAG  where CN_S_GROUP=@group")
                             .Parameter("group", ldt_group)
                             .QuerySingle<int>();


                ret.code = ResultCode.SUCCESS;
                ret.data = sb;
                ret.msg = "";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 审批标签
        /// </summary>
        /// <param name="ldt_name"></param>
        /// <returns></returns>
        public Ret UpdIsokService(string ldt_name)
        {
            Ret ret = new Ret();
            try
            {
                //操作数据库
                db.Update("OI_PM_TAG")
                  .Column("CN_C_ISOK", "Y")
                  .Where("CN_S_NAME", ldt_name)
                  .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 删除一条标签
        /// </summary>
        /// <param name="ldt_name"></param>
        /// <returns></returns>
        public Ret DelService(string ldt_name)
        {
            Ret ret = new Ret();
            try
            {
                //操作数据库
                db.Delete("OI_PM_TAG")
                  .Where("CN_S_NAME", ldt_name)
                  .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
            }

            return ret;
        }

        public Ret UpdService(string ldt_name, string ldt_group, string ldt_target_tag,string isupd)
        {
            Ret ret = new Ret();

            // The duplicate check runs only when isupd is exactly "yes". It sits outside the try
            // block, so a database failure here reaches the caller as an exception instead of a
            // Ret.
            if("yes"==isupd)
            {
                int si = db.Sql("select count(*) from OI_PM_TAG where CN_S_NAME=@name")
                             .Parameter("name", ldt_name)
                             .QuerySingle<int>();
               
                if (si > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "新增的的标签,“" + ldt_name + "” 已存在!";
                    ret.data = null;
                    return ret;
                }
            }

            try
            {
                // One statement moves every row named ldt_target_tag into ldt_group and gives it
                // the new name.
                string sm = db.Sql("UPDATE OI_PM_TAG SET CN_S_GROUP=@group , CN_S_NAME=@name  WHERE CN_S_NAME=@target")
                      .Parameter("group", ldt_group)
                      .Parameter("name", ldt_name)
                      .Parameter("target", ldt_target_tag)
                      .QuerySingle<string>();
                // Any result other than the text "0", including null, counts as success; "0"
                // itself becomes both the error and its message.
                if (sm != "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.data = null;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.DB_INSERT_ERROR;
                    ret.msg = sm;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 操作魔法台账后台事件
        /// </summary>
        /// <param name="ldt_name">新标签</param>
        /// <param name="ldt_target_tag">目标标签</param>
        /// <returns></returns>
        public Ret PmTagBackstageEventService(string ldt_name,string ldt_target_tag="")
        {
            Ret ret = new Ret();
            try
            {

                UserInfo current = UserSession.CurrentInfo.User;
                // Each event row gets a new GUID as its key.
                string id = System.Guid.NewGuid().ToString();

                //操作数据库
                db.Insert("OI_PM_TAG_BACKSTAGE_EVENT")
                  .Column("CN_G_ID", id)
                  .Column("CN_S_TARGET_TAG", ldt_target_tag)
                  .Column("CN_S_NEW_TAG", ldt_name)
                  .Column("CN_T_CREATE", DateTime.Now)
                  .Column("CN_S_CREATOR_ID", current.ID)
                  .Column("CN_S_CREATOR", current.Name)
                  .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.data = "";
                ret.msg = "";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = ex.Message;
                ret.data = null;
            }

            return ret;
        }


        public void Reader_LdtInfo(LdtInfo ldtInfo, IDataReader row)
        {
            ldtInfo.CN_S_GROUP = row.GetString("CN_S_GROUP");
            ldtInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            ldtInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            ldtInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            // This timestamp keeps its seconds, unlike the minute-precision times in the KP
            // classes.
            ldtInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            ldtInfo.CN_C_ISOK = row.GetString("CN_C_ISOK");
        }

        public void Reader_Group_LdtInfo(LdtGroupInfo ldtGroupInfo, IDataReader row)
        {
            // Only CN_S_GROUP is read, to match the distinct single-column select in
            // GroupListService.
            ldtGroupInfo.ldt_group = row.GetString("CN_S_GROUP");
        }

    }

}
