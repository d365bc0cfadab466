using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using VeldaNo;
using System.IO;


namespace taltevo.service
{
    public partial class WorkService : DataService
	{
        #region 任务附件
        /// <summary>
        /// 新增任务附件
        /// </summary>
        /// <param name="upfile"></param>
        /// <param name="cabinet_id"></param>
        /// <returns></returns>
        public Ret AddUpfile(WorkUpFileInfo upfile, string cabinet_id)
        {
            // Every exit returns this Ret, and failures set code and msg instead of throwing. The
            // catch below turns any exception into UNKNOWN, with the full exception text in msg.
            Ret oRet;
            oRet = new Ret();
            try
            {
                if (upfile == null)
                {
                    oRet.code = ResultCode.PARAM_ERROR;
                    oRet.msg = "参数错误：upfile空";
                    oRet.data = null;
                    return oRet;
                }
                // Looks for an archived attachment (CN_C_ISOUT 'Y') with the same display name on
                // the same task. This read runs before the transaction opens. Its result only
                // matters on the pro-file route, where it decides between replacing and adding.
                WorkUpFileInfo oInfo = db.Sql(@"select * from OI_TASK_ATTACH where CN_G_TASK_ID=@id and CN_C_ISOUT='Y' and CN_S_DISPLAY_NAME=@name")
                                    .Parameter("id", upfile.CN_G_TASK_ID)
                                    .Parameter("name", upfile.CN_S_DISPLAY_NAME)
                                    .QuerySingle<WorkUpFileInfo>(Reader_WorkUpFile);


                // An empty cabinet_id sends the file to the plain file store ("PROF"). Any other
                // value files it into the document cabinet ("0000"). A class id already set on
                // upfile overrides the cabinet label when a cabinet_id is given.
                string cn_s_cls_id = string.IsNullOrEmpty(cabinet_id) ? "PROF" : "0000";//文件柜0不归档，其他存储文件柜并归档
                // Worked cases. cabinet_id "" gives "PROF" whatever the class id is. cabinet_id
                // "C1" with an empty class id gives "0000" and writes it back to upfile.
                // cabinet_id "C1" with class id "K" keeps "K". cabinet_id "" with class id "K"
                // leaves upfile holding "K", while the row gets "PROF".
                if (string.IsNullOrEmpty(upfile.CN_S_CLS_ID))
                {
                    upfile.CN_S_CLS_ID = cn_s_cls_id;
                }
                else
                {
                    cn_s_cls_id = string.IsNullOrEmpty(cabinet_id) ? "PROF" : upfile.CN_S_CLS_ID;//传下来的如果不为空，则为最优先
                }
                // If a store call fails, the transaction is rolled back and that call's Ret is
                // returned unchanged, so the caller sees the store's own code and message.
                using (IDbContext scope = db.UseTransaction(true))//开启事务
                {
                    // Any class id other than "PROF", including one passed in on upfile, takes the
                    // cabinet route in the else branch.
                    if (cn_s_cls_id == "PROF")
                    {
                        // Replace case. UpdProFile points the existing store object
                        // (oInfo.CN_G_OBJ_ID) at the new file, and the existing row is overwritten
                        // in place. No row is added, so the attachment counter is left unchanged.
                        if (oInfo != null)
                        {
                            upfile.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];
                            oRet = UpdProFile(oInfo.CN_G_OBJ_ID, upfile);
                            if (oRet.code != ResultCode.SUCCESS)
                            {
                                scope.Rollback();
                                return oRet;
                            }
                            // The keys come from the found row, so that same row is overwritten.
                            // CN_T_UPLOAD takes the database clock through GETDATE(), unlike the
                            // inserts, which use DateTime.Now.
                            db.Sql("update OI_TASK_ATTACH set " +
                                "CN_G_FILE_ID=@file_id," +
                                "CN_S_FILE_SERVER=@file_server," +
                                "CN_N_FILE_SIZE=@file_size," +
                                "CN_T_UPLOAD=GETDATE() " +
                                "where CN_G_TASK_ID=@id and CN_G_OBJ_ID=@doc_id")
                            .Parameter("file_id", upfile.CN_G_FILE_ID)
                            .Parameter("file_server", upfile.CN_S_FILE_SERVER)
                            .Parameter("file_size", upfile.CN_N_FILE_SIZE)
                            .Parameter("id", oInfo.CN_G_TASK_ID)
                            .Parameter("doc_id", oInfo.CN_G_OBJ_ID)
                            .Execute();
                        }
                        else
                        {
                            upfile.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];
                            oRet = ToDoc(upfile, "");
                            if (oRet.code != ResultCode.SUCCESS)
                            {
                                scope.Rollback();
                                return oRet;
                            }
                            upfile.CN_G_OBJ_ID = Convert.ToString(oRet.data).Replace("{", "").Replace("}", "");
                            scope.Insert("OI_TASK_ATTACH")
                                 .Column("CN_G_TASK_ID", upfile.CN_G_TASK_ID)
                                 .Column("CN_S_CLS_ID", cn_s_cls_id)
                                 .Column("CN_G_OBJ_ID", upfile.CN_G_OBJ_ID)
                                 .Column("CN_G_FILE_ID", upfile.CN_G_FILE_ID)
                                 .Column("CN_S_DISPLAY_NAME", upfile.CN_S_DISPLAY_NAME)
                                 .Column("CN_C_ISOUT", upfile.CN_C_ISOUT)
                                 .Column("CN_N_FILE_SIZE", upfile.CN_N_FILE_SIZE)
                                 .Column("CN_T_UPLOAD", DateTime.Now)
                                 .Column("CN_S_FILE_SERVER", upfile.CN_S_FILE_SERVER)
                                 .Execute();
                            // Only archived rows ('Y') are counted in CN_N_ATTACHFILE. DelUpfile
                            // subtracts one under the same test, so the two conditions must stay
                            // alike.
                            if (upfile.CN_C_ISOUT == "Y")
                            {
                                scope.Sql("update OI_TASK set CN_N_ATTACHFILE=CN_N_ATTACHFILE+1 where CN_G_ID=@id")
                                  .Parameter("id", upfile.CN_G_TASK_ID)
                                  .Execute();
                            }
                        }
                    }
                    else
                    {
                        // On the cabinet route, a matching name does not replace anything. A new
                        // document and a new row are added, and an archived row is counted.
                        if (oInfo != null)
                        {
                            upfile.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];
                            Ret tra1 = ToDoc(upfile, cabinet_id);//归档
                            if (tra1.code != ResultCode.SUCCESS)
                            {
                                scope.Rollback();//取消事物，库里可能没有数据，
                                return tra1;
                            }
                            upfile.CN_G_OBJ_ID = Convert.ToString(tra1.data).Replace("{", "").Replace("}", "");
                            scope.Insert("OI_TASK_ATTACH")
                                .Column("CN_G_TASK_ID", upfile.CN_G_TASK_ID)
                                .Column("CN_S_CLS_ID", cn_s_cls_id)
                                .Column("CN_G_OBJ_ID", upfile.CN_G_OBJ_ID)
                                .Column("CN_G_FILE_ID", upfile.CN_G_FILE_ID)
                                .Column("CN_S_DISPLAY_NAME", upfile.CN_S_DISPLAY_NAME)
                                .Column("CN_C_ISOUT", upfile.CN_C_ISOUT)
                                .Column("CN_N_FILE_SIZE", upfile.CN_N_FILE_SIZE)
                                .Column("CN_T_UPLOAD", DateTime.Now)
                                .Column("CN_S_FILE_SERVER", upfile.CN_S_FILE_SERVER)
                                .Execute();
                            if (upfile.CN_C_ISOUT == "Y")
                            {
                                scope.Sql("update OI_TASK set CN_N_ATTACHFILE=CN_N_ATTACHFILE+1 where CN_G_ID=@id")
                                  .Parameter("id", upfile.CN_G_TASK_ID)
                                  .Execute();
                            }
                        }
                        else
                        {
                            // This branch runs the same steps as the one above. On the cabinet
                            // route a found row changes nothing, and each call adds one more row
                            // and store document.
                            upfile.CN_S_FILE_SERVER = ConfigurationManager.AppSettings["FILE_SERVER"];
                            Ret tra = ToDoc(upfile, cabinet_id);//归档
                            if (tra.code != ResultCode.SUCCESS)
                            {
                                scope.Rollback();//取消事物，库里可能没有数据，
                                return tra;
                            }
                            upfile.CN_G_OBJ_ID = Convert.ToString(tra.data).Replace("{", "").Replace("}", "");
                            scope.Insert("OI_TASK_ATTACH")
                                .Column("CN_G_TASK_ID", upfile.CN_G_TASK_ID)
                                .Column("CN_S_CLS_ID", cn_s_cls_id)
                                .Column("CN_G_OBJ_ID", upfile.CN_G_OBJ_ID)
                                .Column("CN_G_FILE_ID", upfile.CN_G_FILE_ID)
                                .Column("CN_S_DISPLAY_NAME", upfile.CN_S_DISPLAY_NAME)
                                .Column("CN_C_ISOUT", upfile.CN_C_ISOUT)
                                .Column("CN_N_FILE_SIZE", upfile.CN_N_FILE_SIZE)
                                .Column("CN_T_UPLOAD", DateTime.Now)
                                .Column("CN_S_FILE_SERVER", upfile.CN_S_FILE_SERVER)
                                .Execute();
                            if (upfile.CN_C_ISOUT == "Y")
                            {
                                scope.Sql("update OI_TASK set CN_N_ATTACHFILE=CN_N_ATTACHFILE+1 where CN_G_ID=@id")
                                  .Parameter("id", upfile.CN_G_TASK_ID)
                                  .Execute();
                            }
                        }
                    }
                    // The commit is reached only after every step has succeeded. An exception
                    // thrown earlier leaves the using block without a commit and lands in the
                    // catch.
                    scope.Commit();
                }
                oRet.code = ResultCode.SUCCESS;
                oRet.msg = "";
                // data returns upfile with CN_S_FILE_SERVER set. On the insert routes it also
                // carries the new CN_G_OBJ_ID, and CN_S_CLS_ID may have been filled in.
                oRet.data = upfile;
            }
            catch (Exception ex)
            {
                oRet.code = ResultCode.UNKNOWN;
                oRet.msg = "上传附件失败(WorkService.AddUpfile)，" + ex.ToString();
                oRet.data = null;
            }
            return oRet;
        }

        /// <summary>
        /// 删除任务附件
        /// </summary>
        /// <param name="task_id"></param>
        /// <param name="file_id"></param>
        /// <returns></returns>
        public Ret DelUpfile(string task_id, string file_id)
        {
            Ret oRet;
            oRet = new Ret();
            try
            {
                if (string.IsNullOrEmpty(task_id))
                {
                    oRet.code = ResultCode.PARAM_ERROR;
                    oRet.msg = "参数错误：task_id空";
                    oRet.data = null;
                    return oRet;
                }
                if (string.IsNullOrEmpty(file_id))
                {
                    oRet.code = ResultCode.PARAM_ERROR;
                    oRet.msg = "参数错误：file_id空";
                    oRet.data = null;
                    return oRet;
                }
                //id需要将花括号去掉
                task_id = task_id.Replace("{", "").Replace("}", "");
                file_id = file_id.Replace("{", "").Replace("}", "");
                //判断该附件是否归档
                string cn_c_isout = db.Select<string>("CN_C_ISOUT")
                                      .From("OI_TASK_ATTACH")
                                      .Where("CN_G_TASK_ID=@task_id and CN_G_FILE_ID=@file_id")
                                      .Parameter("task_id", task_id)
                                      .Parameter("file_id", file_id)
                                      .QuerySingle();
                //如果归档则同时删除归档档案
                if (cn_c_isout == "Y")
                {
                    //根据附件Id得到文档id
                    string sdoc_id = db.Sql(@"select CN_G_OBJ_ID from OI_TASK_ATTACH  with ( nolock ) where CN_G_TASK_ID=@task_id and CN_G_FILE_ID=@file_id").Parameter("task_id", task_id).Parameter("file_id", file_id).QuerySingle<string>();
                    // The class id written by AddUpfile chooses the delete call. "PROF" goes to
                    // DeleteprofDoc and "0000" to DeleteDoc, and each is given the stored object
                    // id.
                    string scls_id = db.Sql(@"select CN_S_CLS_ID from OI_TASK_ATTACH with ( nolock ) where CN_G_TASK_ID=@task_id and CN_G_FILE_ID=@file_id").Parameter("task_id", task_id).Parameter("file_id", file_id).QuerySingle<string>();
                    string task_name = db.Sql(@"select CN_S_PRJ_NAME from OI_TASK with ( nolock ) WHERE CN_G_ID=@task_id").Parameter("task_id", task_id).QuerySingle<string>();
                    if (scls_id == "PROF")
                    {
                        oRet = DeleteprofDoc(sdoc_id);
                    }
                    if (scls_id == "0000")
                    {
                        oRet = DeleteDoc(sdoc_id);
                    }
                    // For any other class id no delete call runs, and oRet is still the fresh Ret
                    // made at the start. When a store delete fails, the row and the counter are
                    // kept, and the store's message is returned with a prefix.
                    if (oRet.code != ResultCode.SUCCESS)
                    {
                        oRet.msg = "删除附件失败(WorkService.DelUpfile)，" + oRet.msg;
                        return oRet;
                    }
                }
                // The store deletion above runs before this transaction opens. The counter
                // decrement and the row delete then commit together.
                using (IDbContext scope = db.UseTransaction(true))
                {
                    // The decrement mirrors AddUpfile's increment and is applied only to rows that
                    // were archived ('Y').
                    if (cn_c_isout == "Y")
                    {
                        scope.Sql("update OI_TASK set CN_N_ATTACHFILE=CN_N_ATTACHFILE-1 where CN_G_ID=@id")
                         .Parameter("id", task_id)
                         .Execute();
                    }
                    // Removes every row that matches the task and file id pair, so duplicate rows
                    // for that pair all go at once.
                    scope.Sql("delete OI_TASK_ATTACH where CN_G_TASK_ID=@task_id and CN_G_FILE_ID=@file_id")
                         .Parameter("task_id", task_id)
                         .Parameter("file_id", file_id)
                         .Execute();
                    scope.Commit();
                }
                oRet.code = ResultCode.SUCCESS;
                oRet.msg = "";
                oRet.data = null;
            }
            catch (Exception ex)
            {
                oRet.code = ResultCode.UNKNOWN;
                oRet.msg = "删除附件失败(WorkService.DelUpfile)，" + ex.ToString();
                oRet.data = null;
            }
            return oRet;
        }
        /// <summary>
        /// Stores one attachment in the document store and returns the store's Ret. AddUpfile reads
        /// that Ret's data as the new object id. An empty cabinet_id or a non-empty desccc sends
        /// the file to AddProFile. Otherwise AddDoc files it into cabinet_id under the task's
        /// catalog. Both routes read fields of upfile, so a null upfile ends in the catch with
        /// UNKNOWN.
        /// </summary>
        public Ret ToDoc(WorkUpFileInfo upfile, string cabinet_id, string desccc="")
        {
            Ret oRet;
            oRet = new Ret();
            try
            {
                WorkInfo oInfo = new WorkInfo();
                // The task is read only when a task id is given; otherwise oInfo stays a new
                // WorkInfo. If GetInfo fails, its Ret is returned with a prefix added to msg.
                if (upfile != null && !string.IsNullOrEmpty(upfile.CN_G_TASK_ID))
                {
                    //获取任务信息
                    oRet = GetInfo(upfile.CN_G_TASK_ID, false);
                    if (oRet.code != ResultCode.SUCCESS)
                    {
                        oRet.msg = "附件归档失败(WorkService.ToDoc)，" + oRet.msg;
                        return oRet;
                    }
                    oInfo = oRet.data;
                }
                DMSService oService = new DMSService();
                string supid = "";
                //得到归档路径目录
                if (!string.IsNullOrEmpty(oInfo.CN_S_FILE_PATH) && string.IsNullOrEmpty(desccc))
                {
                    // CN_S_FILE_PATH holds JSON with Cabinet and Path, and a non-empty desccc
                    // skips this step. A catalog is added only when both fields are set. It gets
                    // an empty parent id, and its slashes become backslashes, so "A/B" is sent as
                    // "A\B". The returned id becomes supid.
                    WorkPathInfo path = Newtonsoft.Json.JsonConvert.DeserializeObject<WorkPathInfo>(oInfo.CN_S_FILE_PATH);
                    if (!string.IsNullOrEmpty(path.Cabinet) && !string.IsNullOrEmpty(path.Path))
                    {
                        //不存在归档路径目录，则先新增目录
                        oRet = oService.AddCatalog(path.Cabinet, supid, path.Path.Replace("/", "\\"));
                        if (oRet.code != ResultCode.SUCCESS)
                        {
                            oRet.msg = "附件归档失败，" + oRet.msg;
                            return oRet;
                        }
                        //归档路径目录Id
                        supid = Convert.ToString(oRet.data);
                    }
                }
                //归档附件
                if (string.IsNullOrEmpty(cabinet_id)|| !string.IsNullOrEmpty(desccc))
                {
                    // The file id is wrapped in braces only when it has neither brace. "X" becomes
                    // "{X}", "{X}" stays as it is, and "{X" is also left unchanged.
                    string profile = upfile.CN_G_FILE_ID;
                    if (!profile.StartsWith("{") && !profile.EndsWith("}"))
                    {
                        profile = "{" + upfile.CN_G_FILE_ID + "}";
                    }
                    ProFileInfo oProFile = new ProFileInfo();
                    // The server always comes from the FILE_SERVER app setting. MD5 and time are
                    // sent empty.
                    oProFile.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
                    oProFile.FileID = profile;
                    oProFile.FileSize = upfile.CN_N_FILE_SIZE;
                    oProFile.FileMD5 = "";
                    oProFile.FileTime = "";
                    oProFile.FileName = upfile.CN_S_DISPLAY_NAME;
                    string sfile_id = "";
                    oRet=oService.AddProFile(oProFile, sfile_id);
                }
                else
                {
                    // The task code on upfile takes priority, and the task's own code is the
                    // fallback when it is empty.
                    string scode = upfile.TaskCode;
                    if (string.IsNullOrEmpty(scode))
                    {
                        scode = oInfo.CN_S_TASK_CODE;
                    }
                    oRet = AddDoc(cabinet_id, supid, upfile,scode);
                }
            }
            catch (Exception ex)
            {
                oRet.code = ResultCode.UNKNOWN;
                oRet.msg = "附件归档失败(WorkService.ToDoc)，" + ex.ToString();
                oRet.data = null;
            }
            return oRet;
        }

        /// <summary>
        /// Points an existing pro-file document at a new file. Both ids are wrapped in braces
        /// without any check, so callers must pass them bare; doc_id "AB12" becomes "{AB12}". There
        /// is no catch here, so an exception reaches the caller, which in AddUpfile is its outer
        /// catch.
        /// </summary>
        public Ret UpdProFile(string doc_id, WorkUpFileInfo upfile)
        {
            Ret oRet;
            oRet = new Ret();

            ProFileInfo oProFile = new ProFileInfo();
            oProFile.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
            oProFile.FileID = "{" + upfile.CN_G_FILE_ID + "}";
            oProFile.FileSize = upfile.CN_N_FILE_SIZE;
            oProFile.FileMD5 = "";
            oProFile.FileTime = "";
            oProFile.FileName = upfile.CN_S_DISPLAY_NAME;
            oProFile.Note = "";
            DMSService oService = new DMSService();
            oRet = oService.UpdProFile("{"+ doc_id+ "}", oProFile);
            return oRet;
        }

        #endregion
        #region 任务日报
        /// <summary>
        /// 得到日报信息
        /// </summary>
        /// <param name="wd_id"></param>
        /// <returns></returns>
        public Ret WorkDaily(string wd_id)
        {
            Ret oRet;
            oRet = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    oRet.code = ResultCode.PARAM_ERROR;
                    oRet.msg = "得到日报信息失败，参数错误：wd_id空";
                    oRet.data = null;
                    return oRet;
                }
                // Only report rows with CN_N_TYPE '0' are read, so a report of another type is not
                // returned by this lookup. SUCCESS is set whether or not a row matched.
                WorkDailyInfo oInfo = db.Select<WorkDailyInfo>("*")
                                    .From("OI_WORK_REPORT")
                                    .Where("CN_G_ID=@id and CN_N_TYPE='0'")
                                    .Parameter("id", wd_id)
                                    .QuerySingle(Reader_WorkDaily);
                oRet.code = ResultCode.SUCCESS;
                oRet.msg = "";
                oRet.data = oInfo;
            }
            catch (Exception ex)
            {
                oRet.code = ResultCode.UNKNOWN;
                oRet.msg = "得到日报信息失败(WorkService.WorkDaily)，" + ex.ToString();
                oRet.data = null;
            }
            return oRet;
        }
        /// <summary>
        /// 得到日报任务数据集合
        /// </summary>
        /// <param name="wd_id"></param>
        /// <returns></returns>
        public Ret WorkDailyTask(string wd_id)
        {
            Ret oRet;
            oRet = new Ret();
            try
            {
                if (string.IsNullOrEmpty(wd_id))
                {
                    oRet.code = ResultCode.PARAM_ERROR;
                    oRet.msg = "得到日报任务数据失败，参数错误：wd_id空";
                    oRet.data = null;
                    return oRet;
                }
                // Returns every task row of the report, as a list built by Reader_WorkDailyTask.
                // SUCCESS is set whether or not any row matches wd_id.
                List<WDTaskInfo> oList = db.Select<WDTaskInfo>("*")
                                    .From("OI_WD_TASK")
                                    .Where("CN_G_WD_ID=@wd_id")
                                    .Parameter("wd_id", wd_id)
                                    .QueryMany(Reader_WorkDailyTask);
                oRet.code = ResultCode.SUCCESS;
                oRet.msg = "";
                oRet.data = oList;
            }
            catch (Exception ex)
            {
                oRet.code = ResultCode.UNKNOWN;
                oRet.msg = "得到日报任务数据失败(WorkService.WorkDailyTask)，" + ex.ToString();
                oRet.data = null;
            }
            return oRet;
        }
        #endregion
	}
}
