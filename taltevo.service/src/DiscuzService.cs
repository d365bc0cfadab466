/*
 * Serves a discussion board stored in SQL tables: it creates and edits discussions, pages through
 * discussions and replies, records replies, likes and activity logs, lists a user's topics, and
 * writes archive and file-clean rows. Every public method catches all exceptions and reports
 * through a Ret whose code, msg and data carry the outcome, so callers get a result instead of a
 * throw. Rich-text content arrives with image links under /upload/simditor/temp/. AddDiscuz,
 * EditDiscuz and AddReply move those files into a per-discussion folder and rewrite the links
 * before saving. Writes run in transactions on db, and the private Reader_ methods map rows into
 * the info objects. AddDiscuz stores a digit from table_mod that AddLog later reads back to pick
 * which OI_DISC_LOG_ table gets the log row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Web.Security;
using FluentData;
using VeldaNo;
using System.Security.Cryptography;

namespace taltevo.service
{
    /// <summary>
    /// All methods read and write through db, which is not declared in this class and comes from
    /// DataService. Creator and user fields come from UserSession.CurrentInfo.User.
    /// </summary>
    public class DiscuzService : DataService
    {
        /// <summary>
        /// 新建讨论
        /// </summary>
        /// <param name="discuz"></param>
        /// <param name="discAcelist"></param>  
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}        
        /// </returns>
        public Ret AddDiscuz(DiscuzInfo discuz, List<DiscuzAceInfo> discAcelist)
        {
            // Steps run in this order: reject a duplicate title, look up the topic, move images,
            // then one transaction that writes the discussion row, its topic counter, attachments
            // and access entries. On success data holds the new discussion's GUID string. A
            // duplicate title returns PARAM_ERROR; every other failure returns UNKNOWN with the
            // exception text in msg.
            Ret ret = new Ret();

            try
            {  

                // An exact match on CN_S_TITLE, from any creator, stops creation before any file
                // is moved or any row is written.
                int count1 = db.Sql("select count(1) from OI_DISCUSS where CN_S_TITLE=@title")
                .Parameter("title", discuz.CN_S_TITLE, DataTypes.String, ParameterDirection.Input)
                .QuerySingle<int>();
                if (count1 > 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "已存在标题相同的讨论";
                    ret.data = null;
                    return ret;
                }



                // count2 only decides, inside the transaction below, whether the topic row is
                // incremented or inserted for the first time. It is read here, before the
                // transaction opens.
                int count2 = db.Sql("select count(1) from OI_DISC_TOPIC where CN_S_TOPIC=@topic")
                .Parameter("topic", discuz.CN_S_TOPIC, DataTypes.String, ParameterDirection.Input)
                .QuerySingle<int>();



                UserInfo user = UserSession.CurrentInfo.User;
                // This one GUID becomes the discussion's CN_G_ID, names its image folder and feeds
                // table_mod, so all three stay tied to the same value.
                String guid = Guid.NewGuid().ToString();
                DateTime dtime = DateTime.Now;



                /////   移动图片   
                string folder, destfolder;
                // The inner try lets image failures return their own message before any database
                // write. Files already moved when a later step fails stay in the destination
                // folder.
                try
                {
                    folder = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    // Each discussion gets its own image folder named after its GUID, created on
                    // first use.
                    destfolder = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/project_discuz/" + guid + "/");
                    if (!Directory.Exists(destfolder))
                    {
                        Directory.CreateDirectory(destfolder);
                    }


                    // The pattern finds GUID-shaped file names followed by one more character and
                    // a run of letters, such as an image named by a GUID plus its extension.
                    // IgnoreCase also accepts upper-case hex digits and extensions. Every match is
                    // tried, including repeats of the same name.
                    MatchCollection sourceReg = Regex.Matches(discuz.CN_S_CONTENT, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                    if (sourceReg.Count > 0)
                    {
                        for (int iimage = 0; iimage < sourceReg.Count; iimage++)
                        {
                            string sourceFile = folder + sourceReg[iimage].Value;
                            string destFile = destfolder + sourceReg[iimage].Value;


                            // Names with no file in temp are skipped, so links to images that were
                            // never uploaded raise no error here. File.Move throws if the
                            // destination file already exists, and the catch below reports that as
                            // UNKNOWN.
                            if (System.IO.File.Exists(sourceFile))
                            {
                                System.IO.File.Move(sourceFile, destFile);
                            }
                        }

                        // This rewrite only runs when at least one name matched. It replaces every
                        // temp path in the content, not just the matched names.
                        discuz.CN_S_CONTENT = discuz.CN_S_CONTENT.Replace("/upload/simditor/temp/", "/upload/simditor/project_discuz/" + guid + "/");
                    }


                }
                catch (Exception e)
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "新建项目讨论失败，移动项目讨论描述中的图片失败，" + e.ToString();
                    ret.data = null;
                    return ret;
                }




                // UseTransaction(true) groups the writes below so that they are committed together
                // by db1.Commit().
                using (IDbContext db1 = db.UseTransaction(true))
                {
                    // The reply, view and follow counters start at "0". CN_N_ATTACH is the number
                    // of uploaded files, or 0 when upfile is null. CN_N_MOD stores
                    // table_mod(guid), which AddLog reads to choose the log table.
                    db1.Insert("OI_DISCUSS")
                        .Column("CN_G_ID", guid, DataTypes.String)
                        .Column("CN_S_TITLE", discuz.CN_S_TITLE, DataTypes.String)
                        .Column("CN_S_TOPIC", discuz.CN_S_TOPIC, DataTypes.String)
                        .Column("CN_S_CONTENT", discuz.CN_S_CONTENT, DataTypes.String)
                        .Column("CN_C_ACE", discuz.CN_C_ACE, DataTypes.String)
                        .Column("CN_T_CREATE", dtime, DataTypes.DateTime)
                        .Column("CN_S_CREATOR", user.ID, DataTypes.String)
                        .Column("CN_S_CREATOR_NAME", user.Name, DataTypes.String)
                        .Column("CN_N_REPLY_COUNT", "0", DataTypes.String)
                        .Column("CN_N_VIEW_COUNT", "0", DataTypes.String)
                        .Column("CN_N_ATTACH", discuz.upfile == null ? 0 : discuz.upfile.Count, DataTypes.String)
                        .Column("CN_N_FOLLOW", "0", DataTypes.String)
                        .Column("CN_N_MOD", table_mod(guid), DataTypes.String)
                        .Execute();

                    // A topic that already exists has its CN_N_COUNT raised by one. A topic seen
                    // for the first time gets a new OI_DISC_TOPIC row whose CN_N_COUNT starts at
                    // "0".
                    if (count2 > 0)
                    {
                        db1.Sql("update OI_DISC_TOPIC set CN_N_COUNT=CN_N_COUNT+1 where CN_S_TOPIC=@topic")
                        .Parameter("topic", discuz.CN_S_TOPIC, DataTypes.String, ParameterDirection.Input)
                        .Execute();
                    }
                    else
                    {
                        db1.Insert("OI_DISC_TOPIC")
                          .Column("CN_S_TOPIC", discuz.CN_S_TOPIC, DataTypes.String)
                          .Column("CN_T_CREATE", dtime, DataTypes.DateTime)
                          .Column("CN_S_CREATOR", user.ID, DataTypes.String)
                          .Column("CN_S_CREATOR_NAME", user.Name, DataTypes.String)
                          .Column("CN_N_COUNT", "0", DataTypes.String)
                          .Execute();

                    }



                    if (discuz.upfile != null)
                    {
                        // Each attachment is saved with the FILE_SERVER app setting, which
                        // overwrites whatever server the client sent. CN_G_OBJ_ID is written empty
                        // here and filled in after the commit.
                        foreach (DiscuzAttachInfo row in discuz.upfile)
                        {
                            //配置文件读取正确ID
                            row.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];
                            db1.Insert("OI_DISC_ATTACH")
                                .Column("CN_G_DISC_ID", guid, DataTypes.String)
                                .Column("CN_S_CLS_ID", "PROF", DataTypes.String)
                                .Column("CN_G_OBJ_ID", "", DataTypes.String)
                                .Column("CN_S_DISPLAY_NAME", row.CN_S_DISPLAY_NAME, DataTypes.String)
                                .Column("CN_G_FILE_ID", row.CN_G_FILE_ID, DataTypes.String)
                                .Column("CN_S_FILE_SERVER", row.CN_S_FILE_SERVER, DataTypes.String)
                                .Column("CN_N_FILE_SIZE", row.CN_N_FILE_SIZE, DataTypes.String)
                                .Column("CN_S_VERSION", "", DataTypes.String)
                                .Execute();
                        }
                    }


                    // One OI_DISC_ACE row is written per access entry. The list has no null check,
                    // so a null discAcelist throws inside the transaction and is reported as
                    // UNKNOWN.
                    foreach (DiscuzAceInfo ruleRow in discAcelist)
                    {
                        db1.Insert("OI_DISC_ACE")
                            .Column("CN_G_DISC_ID", guid, DataTypes.String)
                            .Column("CN_S_ACCESS_ID", ruleRow.CN_S_ACCESS_ID, DataTypes.String)
                            .Column("CN_N_ACCESS_TYPE", ruleRow.CN_N_ACCESS_TYPE, DataTypes.String)
                            .Column("CN_S_ACCESS_NAME", ruleRow.CN_S_ACCESS_NAME, DataTypes.String)
                            .Execute();
                    }

                    // This first Commit saves the discussion, the topic change, the attachments
                    // and the access rows. The OBJID updates below run after it, so the discussion
                    // is already saved if they throw.
                    db1.Commit();

                    //写入OBJID
                    if (discuz.upfile != null)
                    {
                        foreach (DiscuzAttachInfo row in discuz.upfile)
                        {
                            // Braces are stripped so a GUID sent as {…} is stored in plain form.
                            // The update matches rows by CN_G_FILE_ID alone, without the
                            // discussion id.
                            row.CN_G_OBJ_ID = row.CN_G_OBJ_ID.Replace("{", "").Replace("}", "");


                            db1.Sql("update OI_DISC_ATTACH set CN_G_OBJ_ID=@objid where CN_G_FILE_ID=@fileid").
                                Parameter("objid", row.CN_G_OBJ_ID, DataTypes.String, ParameterDirection.Input).
                                 Parameter("fileid", row.CN_G_FILE_ID, DataTypes.String, ParameterDirection.Input).
                                Execute();
                        }
                    }
                    db1.Commit();
                }






                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = guid;

            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加讨论失败(DiscuzService.AddDiscuz)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 编辑讨论
        /// </summary>
        /// <param name="discuz"></param>
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}        
        /// </returns>
        public Ret EditDiscuz(DiscuzInfo discuz)
        {
            // Images newly added to the content are moved the same way as in AddDiscuz, into the
            // folder named by the existing CN_G_ID. Then only the title, topic and content are
            // updated; attachments, access entries and all counters keep their values.
            Ret ret = new Ret();

            try
            {

                /////   移动图片
                string folder, destfolder;
                try
                {
                    folder = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    // Images from earlier saves are already in this folder and no longer in temp,
                    // so the existence check below skips them when the discussion is edited again.
                    destfolder = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/project_discuz/" + discuz.CN_G_ID + "/");
                    if (!Directory.Exists(destfolder))
                    {
                        Directory.CreateDirectory(destfolder);
                    }


                    MatchCollection sourceReg = Regex.Matches(discuz.CN_S_CONTENT, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                    if (sourceReg.Count > 0)
                    {
                        for (int iimage = 0; iimage < sourceReg.Count; iimage++)
                        {
                            string sourceFile = folder + sourceReg[iimage].Value;
                            string destFile = destfolder + sourceReg[iimage].Value;


                            if (System.IO.File.Exists(sourceFile))
                            {
                                System.IO.File.Move(sourceFile, destFile);
                            }
                        }

                        discuz.CN_S_CONTENT = discuz.CN_S_CONTENT.Replace("/upload/simditor/temp/", "/upload/simditor/project_discuz/" + discuz.CN_G_ID + "/");
                    }


                }
                catch (Exception e)
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "编辑项目讨论失败，移动项目讨论描述中的图片失败，" + e.ToString();
                    ret.data = null;
                    return ret;
                }



                // The update is keyed on CN_G_ID. An unknown id updates no rows and still reports
                // success.
                using (IDbContext db1 = db.UseTransaction(true))
                {
                    db1.Update("OI_DISCUSS")
                        .Column("CN_S_TITLE", discuz.CN_S_TITLE, DataTypes.String)
                        .Column("CN_S_TOPIC", discuz.CN_S_TOPIC, DataTypes.String)
                        .Column("CN_S_CONTENT", discuz.CN_S_CONTENT, DataTypes.String)
                        .Where("CN_G_ID", discuz.CN_G_ID, DataTypes.String)
                        .Execute();

                    db1.Commit();
                }




                ret.code = ResultCode.SUCCESS;
                ret.msg = "编辑讨论成功！";
                ret.data = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "编辑讨论失败(DiscuzService.EditDiscuz)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }



        /// <summary>
        /// 讨论列表
        /// </summary>
        /// <param name="pindex"></param>
        /// <param name="psize"></param>
        /// <param name="where"></param>
        /// <param name="order"></param>
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}          
        /// </returns>
        public Ret DiscuzList(string pindex, string psize, string where = "", string order = "", string type = "")
        {
            // Reads one page of discussions plus the total row count. where and order are SQL
            // fragments placed into the query text as given. When they are empty, the defaults are
            // "1=1" and "CN_T_CREATE desc".
            Ret ret = new Ret();
            UserInfo user = UserSession.CurrentInfo.User;

            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }
                // int.Parse throws on non-numeric text, and the catch reports that as UNKNOWN
                // rather than PARAM_ERROR.
                int pindex_int = int.Parse(pindex);
                int psize_int = int.Parse(psize);
                if (string.IsNullOrEmpty(where)) { where = "1=1"; }
                if (string.IsNullOrEmpty(order)) { order = "CN_T_CREATE desc"; }


                //列表
                List<DiscuzInfo> list = db.Select<DiscuzInfo>("*")
                .From("OI_DISCUSS")
                .AndWhere(where)
                .Paging(pindex_int, psize_int)
                .OrderBy(order)
                .QueryMany<DiscuzInfo>(Reader_Discuz);

                //分页数据
                if (type != "1") { where = where.Replace("(", "").Replace(")", ""); }
                // Unless type is "1", every parenthesis is stripped from where before this count
                // query runs, while the page query above used where unchanged. The count reads
                // dbo.OI_DISCUSS with that filter.
                int totalCount = db.Sql("select count(1) from dbo.OI_DISCUSS where " + where)
                .QuerySingle<int>();
                ResultInfo res = new ResultInfo();
                res.CurPage = pindex;
                // TotalPages is a ceiling division. For example, 23 records with psize 10 give 23
                // % 10 = 3, which is not 0, so the result is 23 / 10 + 1 = 3 pages; 20 records
                // give exactly 2. A psize of 0 ends in an exception reported as UNKNOWN. CurPage
                // and PageSize echo the request strings unchanged.
                res.TotalPages = (totalCount % psize_int == 0 ? totalCount / psize_int : (totalCount / psize_int) + 1).ToString();
                res.PageSize = psize;
                res.Records = totalCount.ToString();
                res.Body = list;


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = res;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到讨论列表失败(DiscuzService.DiscuzList)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }





        /// <summary>
        /// 讨论详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}         
        /// </returns>
        public Ret DiscuzInfo(string id)
        {
            // Loads one discussion by CN_G_ID through Reader_Discuz, then fills upfile from
            // OI_DISC_ATTACH through Reader_DiscuzAttach. On success data is that DiscuzInfo;
            // upfile holds one entry per attachment row for the id.
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }


                DiscuzInfo discuz = db.Select<DiscuzInfo>("*")
                .From("dbo.OI_DISCUSS")
                .Where("CN_G_ID=@id")
                .Parameter("id", id, DataTypes.String, ParameterDirection.Input)
                .QuerySingle<DiscuzInfo>(Reader_Discuz);


                //附件列表
                discuz.upfile = db.Select<DiscuzAttachInfo>("*")
                .From("OI_DISC_ATTACH")
                .Where("CN_G_DISC_ID=@id")
                .Parameter("id", id, DataTypes.String, ParameterDirection.Input)
                .QueryMany<DiscuzAttachInfo>(Reader_DiscuzAttach);




                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = discuz;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到讨论信息失败(DiscuzService.DiscuzInfo)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 回复点赞
        /// </summary>      
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}        
        /// </returns>
        public Ret AddReplyThumbsUp(string discuz_id, string reply_id, string thumbs_up)
        {
            // thumbs_up is written as the new CN_N_THUMBS_UP value, replacing the stored count
            // rather than adding to it. Only the reply matching both reply_id and discuz_id is
            // changed. reply_id is not checked for emptiness; when no row matches, nothing changes
            // and the result is still SUCCESS with reply_id as data.
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(discuz_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：discuz_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(thumbs_up))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：thumbs_up空";
                    ret.data = null;
                    return ret;
                }
               
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime dtime = DateTime.Now;



                using (IDbContext db1 = db.UseTransaction(true))
                {
                    db1.Sql("update OI_DISC_REPLY Set CN_N_THUMBS_UP=@thumbs where CN_G_ID=@id and CN_G_DISC_ID=@discid")
                      .Parameter("thumbs", thumbs_up, DataTypes.String, ParameterDirection.Input)
                      .Parameter("id", reply_id, DataTypes.String, ParameterDirection.Input)
                       .Parameter("discid", discuz_id, DataTypes.String, ParameterDirection.Input)
                      .Execute();


                    db1.Commit();
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = reply_id;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "添加回复失败(DiscuzService.AddReply)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 讨论回复
        /// </summary>    
        /// <param name="discuz_id">讨论id</param>
        /// <param name="desc">评论描述-内容</param>
        /// <param name="reply_id">评论的评论id</param> 
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}        
        /// </returns>
        public Ret AddReply(string discuz_id, string desc, string reply_id)
        {
            // Checks the ids and text, moves images into this discussion's work folder, then in
            // one transaction inserts the reply and, for a top-level reply, updates the
            // discussion's reply count and last-reply time. On success data is the new reply's
            // GUID.
            Ret ret = new Ret();

            try
            {
                if (string.IsNullOrEmpty(discuz_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：discuz_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(desc))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：desc空";
                    ret.data = null;
                    return ret;
                }



                /////   移动图片
                string folder, destfolder;
                try
                {
                    folder = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    // Reply images go under work/<discuz_id>/, a different folder from the
                    // discussion body's project_discuz/<id>/, so one discussion's images can sit
                    // in two folders.
                    destfolder = System.Web.HttpContext.Current.Server.MapPath("~/upload/simditor/work/" + discuz_id + "/");
                    if (!Directory.Exists(destfolder))
                    {
                        Directory.CreateDirectory(destfolder);
                    }


                    // This uses the same GUID-name pattern as AddDiscuz. Matched names are moved
                    // out of temp, then every temp path in desc is rewritten to the work folder.
                    MatchCollection sourceReg = Regex.Matches(desc, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                    if (sourceReg.Count > 0)
                    {
                        for (int iimage = 0; iimage < sourceReg.Count; iimage++)
                        {
                            string sourceFile = folder + sourceReg[iimage].Value;
                            string destFile = destfolder + sourceReg[iimage].Value;

                            if (System.IO.File.Exists(sourceFile))
                            {
                                System.IO.File.Move(sourceFile, destFile);
                            }
                        }

                        desc = desc.Replace("/upload/simditor/temp/", "/upload/simditor/work/" + discuz_id + "/");
                    }


                }
                catch (Exception e)
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "新建讨论失败，移动讨论描述中的图片失败，" + e.ToString();
                    ret.data = null;
                    return ret;
                }
                

                String guid = Guid.NewGuid().ToString();
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime dtime = DateTime.Now;



                using (IDbContext db1 = db.UseTransaction(true))
                {
                    // CN_G_P_REPLYID holds the parent reply id. A null or empty reply_id marks a
                    // reply to the discussion itself, and ReplyList lists those as top level.
                    db1.Insert("OI_DISC_REPLY")
                        .Column("CN_G_ID", guid, DataTypes.String)
                        .Column("CN_G_DISC_ID", discuz_id, DataTypes.String)
                        .Column("CN_G_P_REPLYID", reply_id, DataTypes.String)                       
                        .Column("CN_N_THUMBS_UP", "0", DataTypes.String)
                        .Column("CN_S_CONTENT", desc, DataTypes.String)
                        .Column("CN_T_CREATE", dtime, DataTypes.DateTime)
                        .Column("CN_S_CREATOR", user.ID, DataTypes.String)
                        .Column("CN_S_CREATOR_NAME", user.Name, DataTypes.String)
                        .Execute();


                    //回复楼主
                    if (string.IsNullOrEmpty(reply_id))
                    {
                        // Only top-level replies change CN_N_REPLY_COUNT and CN_T_LAST_REPLY, so
                        // nested replies leave both untouched. GETDATE() uses the database
                        // server's clock, while CN_T_CREATE above comes from the web server's
                        // DateTime.Now.
                        db1.Sql("update OI_DISCUSS set CN_N_REPLY_COUNT=CN_N_REPLY_COUNT+1,CN_T_LAST_REPLY=GETDATE() where CN_G_ID=@id")
                      .Parameter("id", discuz_id, DataTypes.String, ParameterDirection.Input)
                      .Execute();
                    }


                    db1.Commit();
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = guid;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "添加回复失败(DiscuzService.AddReply)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 讨论回复列表
        /// </summary>              
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}         
        /// </returns>
        public Ret ReplyList(String orderby, string discuz_id, string reply_id, string author, string pindex, string psize)
        {
            // Pages the replies of one discussion. With no reply_id it lists top-level replies;
            // otherwise it lists the direct children of reply_id. It can also keep only replies by
            // one author name. The same where text and parameters feed both the page query and the
            // count, so the totals describe the listed rows.
            Ret ret = new Ret();



            try
            {
                if (string.IsNullOrEmpty(discuz_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：discuz_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize空";
                    ret.data = null;
                    return ret;
                }
                // Unlike DiscuzList, orderby has no default here and goes to OrderBy as given.
                // Non-numeric pindex or psize throws and is reported as UNKNOWN.
                int pindex_int = int.Parse(pindex);
                int psize_int = int.Parse(psize);



                // Example: an empty reply_id with author set gives "(CN_G_P_REPLYID is null or
                // CN_G_P_REPLYID='') and CN_S_CREATOR_NAME=@author". The parentheses keep the or
                // from absorbing the author filter, so both conditions apply.
                string where = "";
                if (string.IsNullOrEmpty(reply_id))
                {
                    where = "(CN_G_P_REPLYID is null or CN_G_P_REPLYID='')";
                }
                else
                {
                    where = "CN_G_P_REPLYID=@reply_id";
                }
                // The author filter compares CN_S_CREATOR_NAME, the stored display name, not the
                // creator ID. Both @reply_id and @author are bound below whether or not where
                // refers to them.
                if (!string.IsNullOrEmpty(author))
                {
                    where += " and CN_S_CREATOR_NAME=@author";
                }

                //列表
                List<DiscuzReplyInfo> list = db.Select<DiscuzReplyInfo>("*")
                .From("OI_DISC_REPLY")
                .Where("CN_G_DISC_ID=@id")
                .AndWhere(where)
                .Parameter("id", discuz_id, DataTypes.String, ParameterDirection.Input)
                .Parameter("reply_id", reply_id, DataTypes.String, ParameterDirection.Input)
                .Parameter("author", author, DataTypes.String, ParameterDirection.Input)
                .Paging(pindex_int, psize_int)
                .OrderBy(orderby)
                .QueryMany<DiscuzReplyInfo>(Reader_DiscuzReply);

                //分页数据
                int totalCount = db.Sql("select count(1) from OI_DISC_REPLY where CN_G_DISC_ID=@id and " + where)
                    .Parameter("id", discuz_id, DataTypes.String, ParameterDirection.Input)
                    .Parameter("reply_id", reply_id, DataTypes.String, ParameterDirection.Input)
                    .Parameter("author", author, DataTypes.String, ParameterDirection.Input)
                    .QuerySingle<int>();
                // TotalPages uses the same ceiling division as DiscuzList: 7 replies with psize 5
                // give 7 / 5 + 1 = 2 pages. Data is set to an empty string.
                ResultInfo res = new ResultInfo();
                res.CurPage = pindex;
                res.TotalPages = (totalCount % psize_int == 0 ? totalCount / psize_int : (totalCount / psize_int) + 1).ToString();
                res.PageSize = psize;
                res.Records = totalCount.ToString();
                res.Body = list;
                res.Data = "";


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = res;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到回复列表失败(DiscuzService.ReplyList)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 讨论活动日志
        /// </summary>
        /// <param name="id">讨论id</param>
        /// <param name="type">日志类型</param>
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}         
        /// </returns>
        public Ret AddLog(string id, string type)
        {
            // Writes one activity row for a discussion. The target table name is OI_DISC_LOG_
            // followed by the discussion's CN_N_MOD. That value is a single digit 0 to 9 when it
            // was written by table_mod.
            Ret ret = new Ret();



            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }



                //得到讨论信息
                ret = DiscuzInfo(id);
                // ret is reused from DiscuzInfo. On success this method returns SUCCESS with that
                // DiscuzInfo object as data and an empty msg. On failure the original code is kept
                // and the message gets a prefix.
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "增加讨论日志失败 " + ret.msg;
                    return ret;
                }
                DiscuzInfo discuz = (DiscuzInfo)ret.data;
                string mod = discuz.CN_N_MOD;



                //插入记录
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime dtime = DateTime.Now;
                using (IDbContext db1 = db.UseTransaction(true))
                {
                    string dlguid = Guid.NewGuid().ToString();
                    // Example: a discussion whose CN_N_MOD reads "3" logs into OI_DISC_LOG_3, and
                    // a null CN_N_MOD, read as "0", logs into OI_DISC_LOG_0.
                    db1.Insert("OI_DISC_LOG_"+mod)
                    .Column("CN_G_ID", dlguid, DataTypes.String)
                    .Column("CN_G_DISC_ID", id, DataTypes.String)
                    .Column("CN_S_TITLE", discuz.CN_S_TITLE, DataTypes.String)
                    .Column("CN_N_OP_TYPE", type, DataTypes.String)
                    .Column("CN_T_CREATE", dtime, DataTypes.DateTime)
                    .Column("CN_S_CREATOR", user.ID, DataTypes.String)
                    .Column("CN_S_CREATOR_NAME", user.Name, DataTypes.String)
                    .Execute();


                    // Only type "4" also raises CN_N_VIEW_COUNT, in the same transaction as the
                    // log row. Every other type adds the log row alone.
                    if (type == "4")
                    {
                        db1.Sql("update OI_DISCUSS set CN_N_VIEW_COUNT=CN_N_VIEW_COUNT+1 where CN_G_ID=@id")
                            .Parameter("id", id, DataTypes.String, ParameterDirection.Input)
                            .Execute();
                    }


                    db1.Commit();
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加讨论日志失败(DiscuzService.AddLog)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }




        /// <summary>
        /// 获得讨论主题
        /// </summary>
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}         
        /// </returns>
        public Ret TopicTake()
        {
            // Returns every topic created by the current user, shuffled by ORDER BY NEWID(), which
            // gives SQL Server a fresh random key per row. No row limit is applied, so the whole
            // list comes back in a new order on each call.
            Ret ret = new Ret();
            UserInfo user = UserSession.CurrentInfo.User;


            try
            {
                //随机取讨论主题
                List<DiscuzTopicInfo> drandomlist = db.Select<DiscuzTopicInfo>("*")
                .From("OI_DISC_TOPIC")
                .Where("CN_S_CREATOR=@creator")
                .Parameter("creator", user.ID, DataTypes.String, ParameterDirection.Input)
                .OrderBy("NEWID()")
                .QueryMany<DiscuzTopicInfo>(Reader_DiscuzTopic);



                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = drandomlist;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到讨论主题失败(DiscuzService.TakeTopic)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 获得讨论主题
        /// </summary>
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}         
        /// </returns>
        public Ret TopicList()
        {
            // Runs the same query as TopicTake without the random order, so rows come back in
            // whatever order the database returns them.
            Ret ret = new Ret();
            UserInfo user = UserSession.CurrentInfo.User;



            try
            {
                //讨论主题
                List<DiscuzTopicInfo> dlist = db.Select<DiscuzTopicInfo>("*")
                .From("OI_DISC_TOPIC")
                .Where("CN_S_CREATOR=@creator")
                .Parameter("creator", user.ID, DataTypes.String, ParameterDirection.Input)
                .QueryMany<DiscuzTopicInfo>(Reader_DiscuzTopic);



                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = dlist;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到讨论主题失败(DiscuzService.TopicList)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 讨论管理-讨论文档归档
        /// </summary>
        /// <returns> 
        /// 返回项的状态
        ///     {"code":0,"msg":"","data":""}        
        /// </returns>
        public Ret AddKmPreFile(KmPreFilingInfo kmPreFiling)
        {
            // Saves one archive pre-filing row for the current user, copying the description,
            // state, file and cabinet fields from kmPreFiling as given. On success data is the new
            // row's GUID. A null kmPreFiling throws and is reported as UNKNOWN.
            Ret ret = new Ret();

            try
            {
                String guid = Guid.NewGuid().ToString();
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime dtime = DateTime.Now;

                using (IDbContext db1 = db.UseTransaction(true))
                {
                    db1.Insert("OI_KM_PRE_FILING")
                        .Column("CN_G_ID", guid, DataTypes.String)
                        .Column("CN_S_CREATOR_ID", user.ID, DataTypes.String)
                        .Column("CN_S_CREATOR_NAME", user.Name, DataTypes.String)
                        .Column("CN_T_CREATE", dtime, DataTypes.DateTime)
                        .Column("CN_S_DESC", kmPreFiling.CN_S_DESC, DataTypes.String)
                        .Column("CN_N_STATE", kmPreFiling.CN_N_STATE, DataTypes.String)
                        .Column("CN_S_FILE_MD5", kmPreFiling.CN_S_FILE_MD5, DataTypes.String)
                        .Column("CN_S_FILE_SERVER", kmPreFiling.CN_S_FILE_SERVER, DataTypes.String)
                        .Column("CN_G_FILE_ID", kmPreFiling.CN_G_FILE_ID, DataTypes.String)
                        .Column("CN_S_FILE_NAME", kmPreFiling.CN_S_FILE_NAME, DataTypes.String)
                        .Column("CN_N_FILE_SIZE", kmPreFiling.CN_N_FILE_SIZE, DataTypes.String)
                        .Column("CN_G_CABINET_ID", kmPreFiling.CN_G_CABINET_ID, DataTypes.String)
                        .Column("CN_S_CABINET_NAME", kmPreFiling.CN_S_CABINET_NAME, DataTypes.String)
                        .Execute();

                    db1.Commit();
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = guid;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增HTML归档失败(DiscuzService.AddKmPreFile)，" + e.ToString();
                ret.data = null;
            }

            return ret;
        }



        /// <summary>
        /// 讨论管理-删除归档文件
        /// </summary>
        /// <param name="kmPrefile_row"></param>
        /// <returns></returns>
        public Ret DelFileClean(KmPreFilingInfo kmPrefile_row)
        {
            // No file is deleted here. The method inserts one OI_DMS_AS_FILE_CLEAN row with the
            // file server and file ID, CN_N_STATE "0", an empty CN_S_MASTER_ID and CN_C_ISND "N",
            // and returns SUCCESS with null data.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                String guid = Guid.NewGuid().ToString();
                using (IDbContext db1 = db.UseTransaction(true))
                {
                    db1.Insert("OI_DMS_AS_FILE_CLEAN")
                           .Column("CN_G_ID", guid, DataTypes.String)
                           .Column("CN_S_FILE_SERVER", kmPrefile_row.CN_S_FILE_SERVER, DataTypes.String)
                           .Column("CN_G_FILE_ID", kmPrefile_row.CN_G_FILE_ID, DataTypes.String)
                           .Column("CN_T_CREATE", DateTime.Now, DataTypes.DateTime)
                           .Column("CN_N_STATE", "0", DataTypes.String)
                           .Column("CN_S_MASTER_ID", "", DataTypes.String)
                           .Column("CN_C_ISND", "N", DataTypes.String)
                           .Execute();


                    db1.Commit();
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除归档文件失败(KmPreFileService.DelKmPrefile)：" + e.ToString();
                ret.data = null;
            }

            return ret;
        }
        public Ret DelFileClean2(List<KmPreFilingInfo> kmPrefile_row)
        {
            // This is the batch form of DelFileClean. Each file gets its own row and GUID, and all
            // rows are written before a single Commit. An empty list writes nothing and still
            // returns SUCCESS.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                String guid = Guid.NewGuid().ToString();
                using (IDbContext db1 = db.UseTransaction(true))
                {
                    foreach (KmPreFilingInfo file in kmPrefile_row)
                    {
                        // Every file gets a fresh GUID here; the value assigned before the loop is
                        // never written.
                        guid = Guid.NewGuid().ToString();
                        db1.Insert("OI_DMS_AS_FILE_CLEAN")
                          .Column("CN_G_ID", guid, DataTypes.String)
                          .Column("CN_S_FILE_SERVER", file.CN_S_FILE_SERVER, DataTypes.String)
                          .Column("CN_G_FILE_ID", file.CN_G_FILE_ID, DataTypes.String)
                          .Column("CN_T_CREATE", DateTime.Now, DataTypes.DateTime)
                          .Column("CN_N_STATE", "0", DataTypes.String)
                          .Column("CN_S_MASTER_ID", "", DataTypes.String)
                          .Column("CN_C_ISND", "N", DataTypes.String)
                          .Execute();
                    }


                    db1.Commit();
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除归档文件失败(KmPreFileService.DelKmPrefile)：" + e.ToString();
                ret.data = null;
            }

            return ret;
        }

        //////////////////////////////////////////////////////////////////

        //讨论
        private void Reader_Discuz(DiscuzInfo discuz, IDataReader row)
        {
            // Maps an OI_DISCUSS row into DiscuzInfo with every value held as a string. When
            // GetValue yields null, a count column becomes "0" and CN_T_LAST_REPLY becomes "",
            // without reading the typed value.
            discuz.CN_G_ID = row.GetString("CN_G_ID");
            discuz.CN_S_TITLE = row.GetString("CN_S_TITLE");
            discuz.CN_S_TOPIC = row.GetString("CN_S_TOPIC");
            discuz.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
            discuz.CN_C_ACE = row.GetString("CN_C_ACE");
            // DateTime.ToString() uses the current culture, so the stored text format depends on
            // the server's regional settings.
            discuz.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
            discuz.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            discuz.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            discuz.CN_N_REPLY_COUNT = ((row.GetValue("CN_N_REPLY_COUNT")) == null) ? "0" : row.GetInt32("CN_N_REPLY_COUNT").ToString();
            discuz.CN_N_VIEW_COUNT = ((row.GetValue("CN_N_VIEW_COUNT")) == null) ? "0" : row.GetInt32("CN_N_VIEW_COUNT").ToString();
            discuz.CN_N_ATTACH = ((row.GetValue("CN_N_ATTACH")) == null) ? "0" : row.GetInt32("CN_N_ATTACH").ToString();
            discuz.CN_T_LAST_REPLY = ((row.GetValue("CN_T_LAST_REPLY")) == null) ? "" : row.GetDateTime("CN_T_LAST_REPLY").ToString();
            discuz.CN_N_FOLLOW = ((row.GetValue("CN_N_FOLLOW")) == null) ? "0" : row.GetInt32("CN_N_FOLLOW").ToString();
            // CN_N_MOD is read as a 16-bit integer. A null column becomes "0", which sends AddLog
            // to OI_DISC_LOG_0.
            discuz.CN_N_MOD = ((row.GetValue("CN_N_MOD")) == null) ? "0" : row.GetInt16("CN_N_MOD").ToString();
        }


        //讨论附件
        private void Reader_DiscuzAttach(DiscuzAttachInfo upfile, IDataReader row)
        {
            // Maps an OI_DISC_ATTACH row. CN_G_FILE_ID is trimmed of surrounding whitespace.
            // CN_N_FILE_SIZE is read as a 64-bit integer, with "0" for null.
            upfile.CN_G_DISC_ID = row.GetString("CN_G_DISC_ID");
            upfile.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            upfile.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            upfile.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            upfile.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID").Trim();
            upfile.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
            upfile.CN_N_FILE_SIZE = ((row.GetValue("CN_N_FILE_SIZE")) == null) ? "0" : row.GetInt64("CN_N_FILE_SIZE").ToString();

            upfile.CN_S_VERSION = row.GetString("CN_S_VERSION");
        }


        //讨论回复
        private void Reader_DiscuzReply(DiscuzReplyInfo reply, IDataReader row)
        {
            // A null CN_G_P_REPLYID becomes "", so top-level replies read back with an empty
            // parent id. CN_N_THUMBS_UP is read as a 32-bit integer with no null check.
            reply.CN_G_ID = row.GetString("CN_G_ID");
            reply.CN_G_DISC_ID = row.GetString("CN_G_DISC_ID");
            reply.CN_G_P_REPLYID = ((row.GetValue("CN_G_P_REPLYID")) == null) ? "" : row.GetString("CN_G_P_REPLYID");          
            reply.CN_N_THUMBS_UP = row.GetInt32("CN_N_THUMBS_UP").ToString();
            reply.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
            reply.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
            reply.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            reply.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
        }


        //讨论主题
        private void Reader_DiscuzTopic(DiscuzTopicInfo topic, IDataReader row)
        {
            // Maps an OI_DISC_TOPIC row. CN_T_CREATE falls back to "" and CN_N_COUNT to "0" when
            // GetValue yields null.
            topic.CN_S_TOPIC = row.GetString("CN_S_TOPIC");
            topic.CN_T_CREATE = ((row.GetValue("CN_T_CREATE")) == null) ? "" : row.GetDateTime("CN_T_CREATE").ToString();
            topic.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            topic.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            topic.CN_N_COUNT = ((row.GetValue("CN_N_COUNT")) == null) ? "0" : row.GetInt32("CN_N_COUNT").ToString();
        }



        private void Reader_DiscuzAce(DiscuzAceInfo discuzAce, IDataReader row)
        {
            // Maps an OI_DISC_ACE row; all four fields, including CN_N_ACCESS_TYPE, are read as
            // strings.
            discuzAce.CN_G_DISC_ID = row.GetString("CN_G_DISC_ID");
            discuzAce.CN_S_ACCESS_ID = row.GetString("CN_S_ACCESS_ID");
            discuzAce.CN_S_ACCESS_NAME = row.GetString("CN_S_ACCESS_NAME");
            discuzAce.CN_N_ACCESS_TYPE = row.GetString("CN_N_ACCESS_TYPE");
        }

        //创建CN_N_MOD字段
        private string table_mod(string guid)
        {

            // Reduces a GUID to one digit from 0 to 9. The loop stops at Length - 2, so for a
            // five-group GUID it sums only the first three groups, each read as hex. Example:
            // groups 0000000a, 0001 and 0002 give 10 + 1 + 2 = 13, and 13 % 10 returns "3".
            if (guid.Contains("-"))
            {
                string[] aa = guid.Split('-');
                long res = 0;
                // res is a long, so the sum of one 32-bit group and two 16-bit groups, at most
                // about 4.3 billion, cannot overflow.
                for (int i = 0; i < aa.Length - 2; i++)
                {
                    UInt32 rd = Convert.ToUInt32(aa[i], 16);
                    res += rd;                    
                }
                return Convert.ToString(res % 10);
            }
            else
            {
                // Input without hyphens goes through StringFun.strToInt, and the same % 10 is
                // applied. In C# a negative value gives a negative remainder, for example -13 % 10
                // is -3. Guid.NewGuid().ToString() always contains hyphens, so AddDiscuz always
                // takes the first branch.
                int aa = StringFun.strToInt(guid);
                return Convert.ToString(aa % 10);
            }

        }

    }

}
