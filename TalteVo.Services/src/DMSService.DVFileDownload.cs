/*
 * Keeps the OI_DMS_FILE_DVC records that grant the current user a view or a download of a file.
 * Each record is limited either by a validity date (limit type 1) or by a maximum use count (limit
 * type 2). The check methods load one record, enforce its limit by writing 废止 to CN_S_STATUS or by
 * raising CN_N_NUM, and return the record with its FileID in braces, or a message when use is
 * refused. UpdateDVFileInfo only voids used-up records, DelDVFile removes one record, and
 * InsertDVDoc creates one with the braces stripped from FileID, which the check methods add back.
 */
using FluentData;
using Newtonsoft.Json;
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region 借阅归档全文件下载

        /// <summary>
        /// Looks up a record by its own id and applies the record's limit before it reads the
        /// status, so one call both checks the record and uses up one use.
        /// </summary>
        public Ret CheckFileDVInfo(string id)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                List<FileDVInfo> fileDVCinfo = new List<FileDVInfo>();
                fileDVCinfo = db.Select<FileDVInfo>("*").From("OI_DMS_FILE_DVC ").Where("CN_G_ID=@id").Parameter("id", id).QueryMany(Reader_DVFileInfo);
                int result = 0;
                FileDVInfo fileInfo = new FileDVInfo();
                string szMsg = "";
                // Only the first row is handled, because the break at the end leaves the loop
                // after it; result becomes 1 once a row exists and is then replaced by the
                // affected-row count of any update.
                foreach (FileDVInfo file in fileDVCinfo)
                {
                    result = 1;
                    fileInfo = file;

                    if (file.nLimitType == 1)
                    {
                        DateTime now = DateTime.Now;
                        // For example, a record valid until yesterday that is still 可用 is set to
                        // 废止, and its message is then replaced below by the 废止 status message.
                        if (file.dateValid < now)
                        {
                            //截至日期过了
                            if (file.Status == "可用")
                            {
                                result = db.Update("OI_DMS_FILE_DVC")
                                            .Column("CN_S_STATUS", "废止")
                                            .Where("CN_G_ID", id, DataTypes.Object)
                                            .Execute();
                                fileInfo.Status = "废止";
                            }
                            szMsg = "有效期已过";
                        }
                    }
                    else if (file.nLimitType == 2)
                    {
                        // With nMaxNum 3: nNum 0 becomes 1 and the call succeeds; nNum 2 is
                        // written as 3 together with 废止, and this call still succeeds because the
                        // status held in memory is unchanged; a later call sees 3 >= 3 and is
                        // refused.
                        if (file.nNum >= file.nMaxNum)
                        {
                            //已经到最大次数了
                            if (file.Status == "可用")
                            {
                                result = db.Update("OI_DMS_FILE_DVC")
                                            .Column("CN_S_STATUS", "废止")
                                            .Where("CN_G_ID", id, DataTypes.Object)
                                            .Execute();
                                fileInfo.Status = "废止";
                            }
                            szMsg = "超过最大下载次数";
                        }
                        else if (file.nNum + 1 == file.nMaxNum)
                        {
                            //每次++后到最大次数了,废止
                            result = db.Update("OI_DMS_FILE_DVC")
                                .Column("CN_S_STATUS", "废止")
                                .Column("CN_N_NUM", file.nNum + 1)
                                .Where("CN_G_ID", id, DataTypes.Object)
                                .Execute();
                        }
                        else
                        {
                            //次数++
                            result = db.Update("OI_DMS_FILE_DVC")
                                .Column("CN_N_NUM", file.nNum + 1)
                                .Where("CN_G_ID", id, DataTypes.Object)
                                .Execute();
                        }
                    }

                    // The status messages override the limit messages, and 错误 or 等待 also refuse
                    // use even when no limit has been reached.
                    if (fileInfo.Status == "废止")
                    {
                        szMsg = "该" + fileInfo.OpType + "操作已被废止";
                    }
                    else if (fileInfo.Status == "错误")
                    {
                        szMsg = "该" + fileInfo.OpType + "操作已被错误";
                    }
                    else if (fileInfo.Status == "等待")
                    {
                        szMsg = "该" + fileInfo.OpType + "操作还需要等待";
                    }

                    fileInfo.FileID = "{" + file.FileID + "}";
                    break;
                }
                // Success needs a row and a non-zero update count. No row, or an update that
                // touched nothing, gives DB_UPDATE_ERROR with an empty message, while a refusal
                // gives DATA_NULL_ERROR with its reason.
                if (result > 0)
                {
                    if (string.IsNullOrEmpty(szMsg))
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = fileInfo; //返回数据
                    }
                    else
                    {
                        ret.code = ResultCode.DATA_NULL_ERROR;
                        ret.msg = szMsg;
                        ret.data = null; //返回数据
                    }
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "";
                    ret.data = null; //返回数据
                }
            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "失败，原因：DMSService.ProcArchiveDoc()异常，" + ex.Message;
                ret.data = null; //返回数据


            }


            return ret;
        }

        /// <summary>
        /// Finds the current user's record for one document and one operation type, taking only
        /// records whose status is 可用 or 等待.
        /// </summary>
        public Ret CheckDocDVInfo(string docid, string optype)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                List<FileDVInfo> fileDVCinfo = new List<FileDVInfo>();
                fileDVCinfo = db.Select<FileDVInfo>("*")
                    .From("OI_DMS_FILE_DVC ")
                    .Where("CN_G_OBJ_ID=@docid")
                    .AndWhere("CN_S_OP_TYPE=@optype")
                    .AndWhere("CN_S_OWNER_ID=@ownerid")
                    .AndWhere("(CN_S_STATUS='可用' OR CN_S_STATUS='等待')")
                    .Parameter("docid", docid)
                    .Parameter("optype", optype)
                    .Parameter("ownerid", user.ID)
                    .QueryMany(Reader_DVFileInfo);
                // When a 浏览 request finds nothing, a 下载 record is searched instead, so a download
                // grant also allows viewing.
                if (optype == "浏览" && fileDVCinfo.Count == 0)
                {
                    optype = "下载";
                    fileDVCinfo = db.Select<FileDVInfo>("*")
                    .From("OI_DMS_FILE_DVC ")
                    .Where("CN_G_OBJ_ID=@docid")
                    .AndWhere("CN_S_OP_TYPE=@optype")
                    .AndWhere("CN_S_OWNER_ID=@ownerid")
                    .AndWhere("(CN_S_STATUS='可用' OR CN_S_STATUS='等待')")
                    .Parameter("docid", docid)
                    .Parameter("optype", optype)
                    .Parameter("ownerid", user.ID)
                    .QueryMany(Reader_DVFileInfo);
                }
                int result = 0;
                FileDVInfo fileDVCInfo = new FileDVInfo();
                string szMsg = "";
                foreach (FileDVInfo file in fileDVCinfo)
                {
                    result = 1;
                    fileDVCInfo = file;
                    // Limits are applied only to 可用 records, and updates are keyed by the record's
                    // own ID; a 等待 record takes the else branch below and is refused with the
                    // unknown-status message.
                    if (file.Status == "可用")
                    {
                        if (file.nLimitType == 1)
                        {
                            DateTime now = DateTime.Now;
                            if (file.dateValid < now)
                            {
                                //截至日期过了
                                if (file.Status == "可用")
                                {
                                    result = db.Update("OI_DMS_FILE_DVC")
                                                .Column("CN_S_STATUS", "废止")
                                                .Where("CN_G_ID", file.ID, DataTypes.Object)
                                                .Execute();
                                    fileDVCInfo.Status = "废止";
                                }
                           
                                szMsg = "有效期已过";
                            }
                        }
                        else if (file.nLimitType == 2)
                        {
                            // The count rules match CheckFileDVInfo. At or past the maximum the
                            // record is voided. The last permitted use is counted and voided in
                            // one update while this call still succeeds, and any other use adds
                            // one.
                            if (file.nNum >= file.nMaxNum)
                            {
                                //已经到最大次数了
                                if (file.Status == "可用")
                                {
                                    result = db.Update("OI_DMS_FILE_DVC")
                                                .Column("CN_S_STATUS", "废止")
                                                .Where("CN_G_ID", file.ID, DataTypes.Object)
                                                .Execute();
                                    fileDVCInfo.Status = "废止";
                                }
                             
                                szMsg = "超过最大下载次数";

                            }
                            else if (file.nNum + 1 == file.nMaxNum)
                            {
                                //每次++后到最大次数了,废止
                                result = db.Update("OI_DMS_FILE_DVC")
                                    .Column("CN_S_STATUS", "废止")
                                    .Column("CN_N_NUM", file.nNum + 1)
                                    .Where("CN_G_ID", file.ID, DataTypes.Object)
                                    .Execute();
                            }
                            else
                            {
                                //次数++
                                result = db.Update("OI_DMS_FILE_DVC")
                                    .Column("CN_N_NUM", file.nNum + 1)
                                    .Where("CN_G_ID", file.ID, DataTypes.Object)
                                    .Execute();
                            }
                        }
                    }
                    else
                    {
                        if (fileDVCInfo.Status == "废止")
                        {
                            szMsg = "该" + fileDVCInfo.OpType + "操作已被废止";
                        }
                        else if (fileDVCInfo.Status == "错误")
                        {
                            szMsg = "该" + fileDVCInfo.OpType + "操作已被错误";
                        }
                        else
                        {
                            szMsg = "该" + fileDVCInfo.OpType + "操作状态未知";
                        }
                    }
                    // The FileID is put in braces, the form that InsertDVDoc strips before
                    // storing.
                    fileDVCInfo.FileID = "{" + file.FileID + "}";
                    break;
                }
                // The outcome is mapped as in CheckFileDVInfo: a refusal gives DATA_NULL_ERROR,
                // and no row or a zero update count gives DB_UPDATE_ERROR.
                if (result > 0)
                {
                    if (string.IsNullOrEmpty(szMsg))
                    {

                  
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = fileDVCInfo; //返回数据
                    }
                    else
                    {
                        ret.code = ResultCode.DATA_NULL_ERROR;
                        ret.msg = szMsg;
                        ret.data = null; //返回数据
                    }
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "";
                    ret.data = null; //返回数据
                }
            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "判断文档浏览下载信息失败，原因：DMSService.CheckFileDVInfo()异常" + ex.Message;
                ret.data = null; //返回数据
                

            }


            return ret;
        }

        /// <summary>
        /// Voids the record when its date has passed (type 1) or its count has reached the maximum
        /// (type 2), without counting a use. Success is reported only when an update touched a row,
        /// so a record still within its limit, or one with another limit type, returns
        /// DB_UPDATE_ERROR.
        /// </summary>
        public Ret UpdateDVFileInfo(string id)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                List<FileDVInfo> fileDVCinfo = new List<FileDVInfo>();
                fileDVCinfo = db.Select<FileDVInfo>("*").From("OI_DMS_FILE_DVC ").Where("CN_G_ID=@id").Parameter("id", id).QueryMany(Reader_DVFileInfo);
                int result = 0;
                // Every path through the loop ends in a break, so at most the first row is looked
                // at.
                foreach (FileDVInfo file in fileDVCinfo)
                {
                    if (file.nLimitType == 1)
                    {
                        DateTime now = DateTime.Now;
                        if (file.dateValid < now)
                        {
                            //截至日期过了
                            result = db.Update("OI_DMS_FILE_DVC")
                                        .Column("CN_S_STATUS", "废止")
                                        .Where("CN_G_ID", id, DataTypes.Object)
                                        .Execute();
                        }
                        break;
                    }
                    else if (file.nLimitType == 2)
                    {
                        if (file.nNum >= file.nMaxNum)
                        {
                            //已经到最大次数了
                            result = db.Update("OI_DMS_FILE_DVC")
                                        .Column("CN_S_STATUS", "废止")
                                        .Where("CN_G_ID", id, DataTypes.Object)
                                        .Execute();
                        }
                        break;
                    }
                    break;
                }
                if (result > 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null; //返回数据
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "";
                    ret.data = null; //返回数据
                }
            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "更新文档浏览下载信息失败，原因：DMSService.UpdateDVFileInfo()异常" + ex.Message;
                ret.data = null; //返回数据
            }
            return ret;
        }

        public Ret DelDVFile(string id)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                // Deletes by record id; when no row matches, the zero count is returned as
                // DB_UPDATE_ERROR.
                int result = db.Delete("OI_DMS_FILE_DVC")
                            .Where("CN_G_ID", id, DataTypes.Object)
                            .Execute();

                if (result > 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null; //返回数据
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "";
                    ret.data = null; //返回数据
                }
            }
            catch (System.Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除文档浏览下载项失败，原因：DMSService.DelDVFile()异常" + ex.Message;
                ret.data = null; //返回数据
            }
            return ret;
        }
        /// <summary>
        /// Inserts one record owned by the session user, with CN_T_CREATE set to the current time.
        /// Braces are removed from FileID before storing, so "{ab12}" is stored as "ab12". A
        /// dtValid that Convert.ToDateTime cannot read throws and ends in the catch.
        /// </summary>
        public Ret InsertDVDoc(FileDVInfo infoDVC)
        {
            Ret ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                db.Insert("OI_DMS_FILE_DVC")
                      .Column("CN_G_ID", infoDVC.ID, DataTypes.Object)
                      .Column("CN_G_OBJ_ID", infoDVC.ObjID, DataTypes.Object)
                      .Column("CN_S_FILE_NAME", infoDVC.FileName, DataTypes.Object)
                      .Column("CN_G_FILE_ID", infoDVC.FileID.Replace("{", "").Replace("}", ""), DataTypes.Object)
                      .Column("CN_S_FILE_SVR", infoDVC.FileServer, DataTypes.Object)
                      .Column("CN_N_FILE_SIZE", infoDVC.FileSize, DataTypes.Object)
                      .Column("CN_S_OP_TYPE", infoDVC.OpType, DataTypes.Object)
                      .Column("CN_S_FROM", infoDVC.SrcFrom, DataTypes.Object)
                      .Column("CN_S_STATUS", infoDVC.Status, DataTypes.Object)
                      .Column("CN_N_DATA_TYPE", infoDVC.DataType, DataTypes.Object)
                      .Column("CN_S_OWNER_ID", user.ID, DataTypes.Object)
                      .Column("CN_S_OWNER_NAME", user.Name, DataTypes.Object)
                      .Column("CN_T_CREATE", DateTime.Now, DataTypes.Object)
                      .Column("CN_N_LIMIT", infoDVC.nLimitType, DataTypes.Object)
                      .Column("CN_T_VALID", Convert.ToDateTime(infoDVC.dtValid), DataTypes.Object)
                      .Column("CN_N_MAX_NUM", infoDVC.nMaxNum, DataTypes.Object)
                      .Execute();

            }
            catch (System.Exception ex)
            {
                // Any failure of the insert, a null FileID included, is reported through this
                // catch as DB_SELECT_ERROR.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "新建文档浏览下载项失败，原因：DMSService.InsertDVDoc()异常" + ex.Message;
                ret.data = null; //返回数据
            }
            return ret;
        }

        #endregion
    }
}
