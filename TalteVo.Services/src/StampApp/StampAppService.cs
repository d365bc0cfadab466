/*
 * Stores stamp applications in OI_STAMP_APP, along with their access entries in OI_STAMP_APP_ACE
 * and their composed stamp placements in OI_STAMP_APP_COMPOSE, through FluentData queries on the
 * inherited db. The public methods take a dynamic query object or plain ids and check a few
 * required fields. Before an insert, a rename or a stamp swap, they run a count query to catch
 * duplicates, and they write inside transactions that are committed at the end. The three Reader_
 * methods map result rows onto StampAppInfo, StampAppAce and StampAppCompose, and are passed as
 * callbacks to QueryMany or QuerySingle. Each Ret-returning method reports its outcome through
 * code, msg and data instead of throwing, and appends the caught exception's message to msg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalteVo.Core;
using System.Web;
using Newtonsoft.Json.Linq;
using FluentData;
using Newtonsoft.Json;

namespace TalteVo.Services.StampApp
{
    /// <summary>
    /// The db used by every query is not declared in this non-partial class, so it comes from the
    /// DataService base; the class keeps no fields, and each call builds its own queries and
    /// transactions.
    /// </summary>
    public class StampAppService : DataService<StampAppInfo>
    {
        // 查询图章应用列表
        public void Reader_StampAppInfo(StampAppInfo conv, IDataReader row)
        {
            // Row mapper for application rows; the select must include the creator name,
            // CN_T_CREATE and CN_C_ACE as well as id and name, which the " *" selects in this
            // class do.
            conv.CN_G_ID = row.GetString("CN_G_ID");
            conv.CN_S_NAME = row.GetString("CN_S_NAME");
            conv.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            conv.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            // The creation time is turned into text with the current culture and its last three
            // characters are cut off; with a format ending in seconds, such as ...10:20:30, the
            // stored text becomes ...10:20.
            string dt = row.GetDateTime("CN_T_CREATE").ToString();
            conv.CN_T_CREATE = dt.Substring(0, (dt.Length - 3));
            conv.CN_C_ACE = row.GetString("CN_C_ACE");
        }


        //
        // 图章应用权限
        //
        /// <summary>
        /// 图章应用权限
        /// </summary>
        public void Reader_StampAppAce(StampAppAce conv, IDataReader row)
        {
            // The access type is read as a 16-bit integer and kept as text, so the column must
            // hold a value GetInt16 can read.
            conv.CN_G_APP_ID = row.GetString("CN_G_APP_ID");
            conv.CN_N_ACCESS_TYPE = row.GetInt16("CN_N_ACCESS_TYPE").ToString();
            conv.CN_S_ACCESS_ID = row.GetString("CN_S_ACCESS_ID");
            conv.CN_S_ACCESS_NAME = row.GetString("CN_S_ACCESS_NAME");
        }
        /// <summary>
        /// 应用定义其中的图章
        /// </summary>
        public void Reader_StampAppCompose(StampAppCompose conv, IDataReader row)
        {
            // CN_S_NAME is not among the columns the insert below writes to OI_STAMP_APP_COMPOSE;
            // it comes from the joined OI_STAMP_DEF row, so this reader needs a select such as
            // c.*,d.CN_S_NAME.
            conv.CN_G_APP_ID = row.GetString("CN_G_APP_ID");
            conv.CN_G_DEF_ID = row.GetString("CN_G_DEF_ID");
            conv.CN_S_POS = row.GetString("CN_S_POS");
            // Offsets are read as 32-bit integers and the font size as a 16-bit integer, then kept
            // as strings, matching the string values that StampAppAddStamp and StampAppMdfStamp
            // write.
            conv.CN_N_OFFSET_X = row.GetInt32("CN_N_OFFSET_X").ToString();
            conv.CN_N_OFFSET_Y = row.GetInt32("CN_N_OFFSET_Y").ToString();
            conv.CN_N_FONT_SIZE = row.GetInt16("CN_N_FONT_SIZE").ToString();
            conv.CN_C_PERSON = row.GetString("CN_C_PERSON");
            conv.CN_C_DEPARTMENT = row.GetString("CN_C_DEPARTMENT");
            conv.CN_C_DATETIME = row.GetString("CN_C_DATETIME");
            conv.CN_S_NAME = row.GetString("CN_S_NAME");
        }

        /// <summary>
        /// 查询图章应用列表
        /// </summary>
        /// <param name="query">查询参数条件</param>
        /// <returns></returns>
        public Ret GetStampAppList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // No WHERE or ORDER BY is added, so the result is every row of OI_STAMP_APP in
                // whatever order the database returns.
                var selectbuilder = this.db.Select<StampAppInfo>(" *");
                selectbuilder = selectbuilder.From("OI_STAMP_APP");

                // Each row passes through Reader_StampAppInfo, so CN_T_CREATE arrives already
                // converted and trimmed to text.
                List<StampAppInfo> data = selectbuilder.QueryMany(Reader_StampAppInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = data;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到图章列表失败列表失败(StampService.GetStampList()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 增加图章应用
        /// </summary>
        /// <param name="query">查询参数条件</param>
        /// <returns></returns>
        public Ret AddStampApp(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {

                // When query is null this member access throws, and the catch below turns that
                // into a DB_SELECT_ERROR result.
                string name = query.name;
                // The application id comes from the caller and is inserted as given; nothing in
                // this method creates it.
                string id = query.id;
                //查询是否已经存在该图章应用
                var cnt = db.Sql("select count(*) from OI_STAMP_APP  where CN_S_NAME=@name")
                    .Parameter("name", name).QuerySingle<int>();

                // Names are unique across all applications. Example: adding an application whose
                // name is already used gives cnt 1, and the else branch returns the 已存在 message
                // without writing anything.
                if (cnt == 0)
                {
                    // The creator id and display name come from the current session user, so this
                    // call needs a logged-in session.
                    UserInfo UI = UserSession.CurrentInfo.User;

                    //插入图章应用信息
                    using (var context = db.UseTransaction(true))
                    {
                        // CN_T_CREATE and CN_C_ACE are not given here, so those columns take
                        // whatever the table supplies on insert.
                        context.Insert("OI_STAMP_APP")
                            .Column("CN_G_ID", id)
                            .Column("CN_S_NAME", name)
                            .Column("CN_S_CREATOR", UI.ID)
                            .Column("CN_S_CREATOR_NAME", UI.Name)
                            .Execute();
                        // Nothing written through the context is committed until this call.
                        context.Commit();
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已添加！";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = query.name + "已存在！";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加图章应用失败(StampService.AddStampApp()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 修改图章应用
        /// </summary>
        /// <param name="query">查询参数条件</param>
        /// <returns></returns>
        public Ret ModifyStampApp(dynamic query = null)
        {
            Ret ret = new Ret();
           
            try
            {
                string name = query.name;
                string id = query.id;
                // Only an empty string stops the call here; a null name passes this test and goes
                // on to the duplicate check.
                if (name == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "名称不为空";
                    ret.data = null;
                    // Returning early skips both the duplicate check and the update.
                    return ret;
                }
                //查询是否已经存在该图章应用
                var cnt = this.db.Sql(
                    "select count(*) from OI_STAMP_APP  where CN_S_NAME=@name and CN_G_ID!=@id").Parameter("name", name)
                    .Parameter("id", id)
                    .QuerySingle<int>();

                // The count leaves out the row being edited (CN_G_ID!=@id). Saving an application
                // under its current name therefore finds 0 and succeeds, while taking another
                // application's name finds 1 and is refused.
                if (cnt == 0)
                {
                    string sql = "UPDATE OI_STAMP_APP SET CN_S_NAME=@name  WHERE CN_G_ID=@id";
                    UserInfo UI = UserSession.CurrentInfo.User;
                    //执行修改操作
                    using (var context = db.UseTransaction(true))
                    {
                        // Only CN_S_NAME is changed; an id that matches no row updates nothing and
                        // the method still reports 已修改.
                        context.Sql(sql).Parameter("name", name).Parameter("id", id)
                            .Execute();
                        context.Commit();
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
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改图章应用失败(StampService.ModifyStampApp()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 删除图章应用
        /// </summary>
        /// <param name="query">查询参数条件</param>
        /// <returns></returns>
        public Ret DelStampApp(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                string id = query.id;
                //删除图章应用
                using (var context = this.db.UseTransaction(true))
                {
                    // The application row, its access entries and its composed stamps are deleted
                    // by the same id inside one transaction, and none of the three deletes is
                    // committed until all have run.
                    context.Delete("OI_STAMP_APP").Where("CN_G_ID", id).Execute();
                    context.Delete("OI_STAMP_APP_ACE").Where("CN_G_APP_ID", id).Execute();
                    context.Delete("OI_STAMP_APP_COMPOSE").Where("CN_G_APP_ID", id).Execute();
                    context.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "已删除！";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除图章应用(StampService.DelStampApp()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        } 
        
        //
        // 图章应用定义
        //
        /// <summary>
        /// 向应用定义中添加图章时查找一个图章应用
        /// </summary>
        /// <param name="query">查询参数条件</param>
        /// <returns></returns>
        public Ret StampAppGetStamp(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {

                string appid = query.appid;
                string stampid = query.stampid;
                // Only an empty stamp id is refused here; appid is not checked before the query.
                if (stampid == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "图章id或者名称不为空";
                    ret.data = null;
                    return ret;
                }
                string appsql = "";
                // The left join keeps a compose row even when it has no matching OI_STAMP_DEF row,
                // in which case the joined name column is null.
                appsql = "c.*,d.CN_S_NAME";
                var selectbuilder = this.db.Select<StampAppCompose>(appsql);
                //查询图章定义
                selectbuilder = selectbuilder.From("OI_STAMP_APP_COMPOSE c left join OI_STAMP_DEF d on c.CN_G_DEF_ID=d.CN_G_ID")
               .Where("CN_G_APP_ID=@appid and CN_G_DEF_ID=@stampid")
               .Parameter("appid", appid).Parameter("stampid", stampid);

                // StampAppAddStamp and StampAppMdfStamp check that the pair of application id and
                // definition id is not already present, so this lookup expects at most one row.
                StampAppCompose data = selectbuilder.QuerySingle(Reader_StampAppCompose);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "已添加！";
                ret.data = data;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "向应用定义中添加图章失败(StampService.StampAppAddStamp()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 向应用定义中添加图章
        /// </summary>
        /// <param name="query">查询参数条件</param>
        /// <returns></returns>
        public Ret StampAppAddStamp(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {

                // addid is the application's CN_G_ID, not a new row id; each compose row is
                // identified by the pair of application id and stamp definition id.
                string addid = query.addid;
                string stampid = query.stampid;
                string stampname = query.stampname;
                string pos = query.pos;
                string offx = query.offx;
                string offy = query.offy;
                string ispsn = query.ispsn;
                string isdpt = query.isdpt;
                string istm = query.istm;
                // Offsets, font size and the three flag fields arrive as strings and are written
                // without any parsing or range check in this method.
                string fts = query.fts;
                // An empty stamp id or an empty name stops the call; the name is used only in the
                // duplicate message.
                if (stampid == "" || stampname=="")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "图章id或者名称不为空";
                    ret.data = null;
                    return ret;
                }
                //查询是否已经存在该图章
                var cnt = this.db.Sql("select count(*) from OI_STAMP_APP_COMPOSE  where CN_G_APP_ID=@addid and CN_G_DEF_ID=@stampid")
                    .Parameter("addid", addid).Parameter("stampid", stampid).QuerySingle<int>();

                // A stamp definition can appear in a given application only once; a nonzero count
                // returns the 已存在 message with the stamp name.
                if (cnt == 0)
                {
                    UserInfo UI = UserSession.CurrentInfo.User;

                    //插入应用定义中的图章信息
                    using (var context = this.db.UseTransaction(true))
                    {
                        context.Insert("OI_STAMP_APP_COMPOSE")
                            .Column("CN_G_APP_ID", addid)
                            .Column("CN_G_DEF_ID", stampid)
                            .Column("CN_S_POS", pos)
                            .Column("CN_N_OFFSET_X", offx)
                            .Column("CN_N_OFFSET_Y", offy)
                            .Column("CN_N_FONT_SIZE", fts)
                            .Column("CN_C_PERSON", ispsn)
                            .Column("CN_C_DEPARTMENT", isdpt)
                            .Column("CN_C_DATETIME", istm)
                            .Execute();
                        context.Commit();
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已添加！";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = stampname + "已存在！";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "向应用定义中添加图章失败(StampService.StampAppAddStamp()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 向应用定义中修改图章
        /// </summary>
        /// <param name="query">查询参数条件</param>
        /// <returns></returns>
        public Ret StampAppMdfStamp(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {

                string addid = query.addid;
                string stampid = query.stampid;
                // oldstampid picks the compose row being edited: the update's WHERE matches
                // CN_G_DEF_ID to the old id, while its SET may replace that column with stampid.
                string old_stampid = query.oldstampid;
                string stampname = query.stampname;
                string pos = query.pos;
                string offx = query.offx;
                string offy = query.offy;
                string ispsn = query.ispsn;
                string isdpt = query.isdpt;
                string istm = query.istm;
                string fts = query.fts;
                if (stampid == "" || stampname == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "图章id或者名称不为空";
                    ret.data = null;
                    return ret;
                }

                // One statement serves both branches below; it rewrites every placement field and
                // can move the row to a different stamp definition.
                string sql = "UPDATE OI_STAMP_APP_COMPOSE SET CN_G_DEF_ID=@defid,CN_S_POS=@pos,CN_N_OFFSET_X=@x,CN_N_OFFSET_Y=@y,CN_N_FONT_SIZE=@size,CN_C_PERSON=@psn,CN_C_DEPARTMENT=@dpt,CN_C_DATETIME=@dt WHERE CN_G_APP_ID=@id and CN_G_DEF_ID=@olddefid";


                // When the definition is unchanged there is nothing to check, because the row
                // could only clash with itself.
                if (old_stampid == stampid)
                {
                    //执行修改操作
                    db.Sql(sql).Parameter("defid", stampid).Parameter("pos", pos)
                        .Parameter("x", offx).Parameter("y", offy)
                        .Parameter("size", fts)
                        .Parameter("psn", ispsn)
                        .Parameter("dpt", isdpt)
                        .Parameter("dt", istm)
                        .Parameter("id", addid)
                        .Parameter("olddefid", old_stampid)
                        .Execute();
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已修改！";
                    ret.data = null;
                }
                else
                {
                    //查询是否已经存在该图章
                    var cnt = this.db.Sql("select count(*) from OI_STAMP_APP_COMPOSE  where CN_G_APP_ID=@addid and CN_G_DEF_ID=@stampid")
                        .Parameter("addid", addid).Parameter("stampid", stampid).QuerySingle<int>();

                    // Changing the definition needs the new id to be unused in this application.
                    // Example: an application holds X and Y; editing X to Y counts 1 and is
                    // refused, while editing X to Z counts 0 and the row's CN_G_DEF_ID becomes Z.
                    if (cnt == 0)
                    {
                        //执行修改操作
                        db.Sql(sql).Parameter("defid", stampid).Parameter("pos", pos)
                            .Parameter("x", offx).Parameter("y", offy)
                            .Parameter("size", fts)
                            .Parameter("psn", ispsn)
                            .Parameter("dpt", isdpt)
                            .Parameter("dt", istm)
                            .Parameter("id", addid)
                            .Parameter("olddefid", old_stampid)
                            .Execute();
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "已修改！";
                        ret.data = null;
                    }
                    else
                    {
                        ret.code = ResultCode.DB_SELECT_ERROR;
                        ret.msg = stampname + "已存在！";
                        ret.data = null;
                    }

                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "向应用定义中修改图章失败(StampService.StampAppMdfStamp()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 向应用定义中删除图章
        /// </summary>
        /// <param name="query">查询参数条件</param>
        /// <returns></returns>
        public Ret StampAppDelStamp(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {

                string appid = query.appid;
                string stampid = query.stampid;

                // The pair of application id and stamp id selects the compose row to remove; the
                // application's other stamps stay.
                string sqlDelComposeItem = "delete OI_STAMP_APP_COMPOSE where CN_G_APP_ID=@appid and CN_G_DEF_ID=@stampid";


                using (var context = db.UseTransaction(true))
                {
                  //删除明细
                    context.Sql(sqlDelComposeItem).Parameter("appid", appid)
                        .Parameter("stampid", stampid)
                        .Execute();
                    context.Commit();
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "向应用定义中添加图章失败(StampService.StampAppAddStamp()：)" + ex.Message;
                ret.data = null;
            }

            // On success ret is returned as new Ret() built it, because this method sets no code,
            // msg or data on that path.
            return ret;
        }

        //
        // 得到图章应用的详细信息
        //
        /// <summary>
        /// 得到图章应用的详细信息
        /// </summary>
        /// <param name="appid">图章应用id</param>
        /// <returns></returns>
        public Ret GetStampAppAceCompose(string appid)
        {
            Ret ret = new Ret();
            try
            {
                // Gathers three reads for one application into one StampAppAceCompose: the
                // application row, its access list, and its composed stamps with their definition
                // names.
                StampAppAceCompose info = new StampAppAceCompose();
                string sql;

                //查询图章应用信息
                sql = " *";
                var selectbuilder = db.Select<StampAppInfo>(sql)
                    .From("OI_STAMP_APP");
                selectbuilder = selectbuilder.Where("CN_G_ID=@id")
                    .Parameter("id", appid);
                // QuerySingle is used because CN_G_ID identifies a single application.
                StampAppInfo stampappinfo = selectbuilder.QuerySingle(Reader_StampAppInfo);
                info.m_StampAppInfo = stampappinfo;
                //查询图章应用权限
                var aceSelectbuilder = db.Select<StampAppAce>(sql)
                    .From("OI_STAMP_APP_ACE");
                // The same " *" column list is reused for the access table; sql is changed only
                // afterwards, for the join.
                aceSelectbuilder = aceSelectbuilder.Where("CN_G_APP_ID=@id")
                    .Parameter("id", appid);
                List<StampAppAce> lstStampAppAce = aceSelectbuilder.QueryMany(Reader_StampAppAce);
                info.m_lstStampAppAce = lstStampAppAce;

                //查询应用权定制信息
                sql = "c.*,d.CN_S_NAME";
                // The compose query needs the join so that Reader_StampAppCompose can fill
                // CN_S_NAME from OI_STAMP_DEF.
                var composeSelectbuilder = db.Select<StampAppCompose>(sql)
                    .From("OI_STAMP_APP_COMPOSE c left join OI_STAMP_DEF d on c.CN_G_DEF_ID=d.CN_G_ID");
                composeSelectbuilder = composeSelectbuilder.Where("CN_G_APP_ID=@id")
                    .Parameter("id", appid);
                List<StampAppCompose> lstStampAppCompose = composeSelectbuilder.QueryMany(Reader_StampAppCompose);
                info.m_lstStampAppCompose = lstStampAppCompose;

                ret.code = ResultCode.SUCCESS;
                ret.data = info;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到应用定义相关信息失败(StampService.GetStampAppAceCompose()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        //
        // 应用权限设置
        //
        // 应用权限
        public Ret SetCodeAce(string id, string name, List<StampAppAce> lsstampappace)
        {
            Ret ret = new Ret();
            string sql;
            try
            {

                UserInfo UI = UserSession.CurrentInfo.User;


                // A null or empty id is refused with PARAM_ERROR before any database work.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_name空";
                    ret.data = null;
                    return ret;
                }

                // A null list is refused, but an empty list is accepted and ends up clearing every
                // access entry of the application.
                if (lsstampappace == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：aceinfo空";
                    ret.data = null;
                    return ret;
                }
               
                // The access list is replaced as a whole, not merged. The old entries are deleted,
                // each supplied entry is inserted, and the application's CN_C_ACE flag is set, all
                // inside one transaction.
                using (var context = this.db.UseTransaction(true))
                {
                    //修改CN_C_ACE字段为Y：设置了权限；为N：没有设置权限
                    sql = "UPDATE OI_STAMP_APP SET CN_C_ACE=@ace  WHERE CN_G_ID=@id";
                    // bl turns true on the first insert, so it records whether the list had any
                    // entries. Example: two entries give two inserts and CN_C_ACE 'Y'; an empty
                    // list gives no inserts and 'N'.
                    bool bl = false;
                    //先删除权限记录
                    context.Delete("OI_STAMP_APP_ACE").Where("CN_G_APP_ID", id).Execute();

                    // Every list item becomes its own row, including repeated entries; nothing in
                    // this loop filters them out.
                    foreach (StampAppAce aceinfo in lsstampappace)
                    {
                        context.Insert("OI_STAMP_APP_ACE")
                                .Column("CN_G_APP_ID", id)
                                .Column("CN_N_ACCESS_TYPE", aceinfo.CN_N_ACCESS_TYPE)
                                .Column("CN_S_ACCESS_ID", aceinfo.CN_S_ACCESS_ID)
                                .Column("CN_S_ACCESS_NAME", aceinfo.CN_S_ACCESS_NAME)
                                .Execute();
                        bl = true;
                    }
                    if (bl)
                    {
                        context.Sql(sql).Parameter("ace", "Y").Parameter("id", id)
                           .Execute();
                    }
                    else
                    {
                        context.Sql(sql).Parameter("ace", "N").Parameter("id", id)
                           .Execute();
                    }
                    // The delete, the inserts and the flag update all become lasting only with
                    // this commit.
                    context.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
                return ret;
            }
            catch (Exception ex)
            {
                // Failures here report UNKNOWN, while the methods above report DB_SELECT_ERROR.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置应用定义权限失败(StampService.SetCodeAce())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        public Ret GetCodeAce(string id, string name)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo UI = UserSession.CurrentInfo.User;


                // A null or empty id returns PARAM_ERROR without running the query.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_name空";
                    ret.data = null;
                    return ret;
                }
                string sql;

                //查询权限
                sql = " *";
                var selectbuilder = this.db.Select<StampAppAce>(sql)
                    .From("OI_STAMP_APP_ACE");
                selectbuilder = selectbuilder.Where("CN_G_APP_ID=@id")
                    .Parameter("id", id);
                // Rows are mapped by Reader_StampAppAce, so the access type comes back as text.
                List<StampAppAce> stampAppaceList = selectbuilder.QueryMany(Reader_StampAppAce);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = stampAppaceList;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到编码权限失败(CodeDefService.GetCodeAce())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Returns a newly generated GUID in its default 36-character hyphenated form, so the
        /// result is never empty.
        /// </summary>
        public string GetGuid()
        {
            string guid = string.Empty;
            guid += Guid.NewGuid().ToString();
            return guid ?? "";
        }
    }
}
