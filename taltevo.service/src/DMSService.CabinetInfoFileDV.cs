/*
 * Serves document-management calls for the current session user. GetCabinetInfo asks the
 * NetDiskWebS web service for one cabinet and maps the reply XML onto DMSCabinetInfo. The other
 * methods manage view and download grants in OI_DMS_FILE_DVC, each row holding a status text and a
 * limit, either a validity time or a maximum use count. The check methods read the first matching
 * row through Reader_DVFileInfo, count a use, write status "废止" once the limit is passed, and
 * return the row or a refusal message. Every public method returns a Ret and turns exceptions into
 * an error code carrying the message.
 */
using System;
using System.Xml;
using System.Text;
using FluentData;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SolrNet;
using System.Xml.Serialization;

namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        #region 得到文档柜信息

        /// <summary>
        /// 得到文档柜信息
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetCabinetInfo(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                //检查参数
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档柜信息失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Both argument checks return PARAM_ERROR before any call to the web service is
                // made.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档柜信息失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS dms = new NetDiskWebS.NetDiskWebS();

                // RequestConfig.DMSCabinetGetInfo is a format template whose placeholders 0 to 3
                // take the cabinet id, user id, user name and session id in that order, so the
                // template and this argument list must change together.
                string stringInfo = string.Format(RequestConfig.DMSCabinetGetInfo,query.cabinet_id,user.ID,user.Name,user.SessionID);
                string result = dms.DMSCabinetGetInfo(stringInfo);

                // A null document means the reply could not be loaded as XML; the raw reply text
                // is appended to the message.
                XmlDocument xmlDoc = XmlFun.newDoc(result);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到文档柜信息失败，原因：装载xml失败，" + result;
                    ret.data = null;
                    return ret;
                }

                //返回数据提取
                string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                // The service signals success with ErrCode "0". Any other value goes to the else
                // branch, which returns ErrInfo prefixed with the web method name.
                if (ErrCode == "0")
                {
                    //调用web_service后得到的返回结果解析
                    XmlElement element = xmlDoc.SelectSingleNode("//Result/Cabinet") as XmlElement;
                    DMSCabinetInfo cabinet = new DMSCabinetInfo();
                    // These are attributes of the Cabinet element, while Name, Group and Memo
                    // further down are read as child nodes instead.
                    cabinet.ID = XmlFun.selectAttributValue(element, "ID");
                    cabinet.PID = XmlFun.selectAttributValue(element, "PID");
                    cabinet.PName = XmlFun.selectAttributValue(element, "PName");
                    cabinet.PType = XmlFun.selectAttributValue(element, "PType");
                    cabinet.IsUnit = XmlFun.selectAttributValue(element, "IsUnit");
                    cabinet.Capacity = XmlFun.selectAttributValue(element, "Capacity");
                    cabinet.Used = XmlFun.selectAttributValue(element, "Used");
                    cabinet.FileSFlag = XmlFun.selectAttributValue(element, "FileSFlag");
                    cabinet.AdminLogin = XmlFun.selectAttributValue(element, "AdminLogin");
                    cabinet.AdminName = XmlFun.selectAttributValue(element, "AdminName");
                    cabinet.RecycleAdminLogin = XmlFun.selectAttributValue(element, "RecycleAdminLogin");
                    cabinet.RecycleAdminName = XmlFun.selectAttributValue(element, "RecycleAdminName");
                    cabinet.HasAce = XmlFun.selectAttributValue(element, "HasAce");
                    cabinet.Permit = XmlFun.selectAttributValue(element, "Permit");
                    cabinet.Status = XmlFun.selectAttributValue(element, "Status");
                    cabinet.BkColor = XmlFun.selectAttributValue(element, "BkColor");
                    if(!String.IsNullOrEmpty(cabinet.BkColor))
                    {
                        // The decimal colour becomes lower-case hex with no padding: 16777215
                        // gives "ffffff" and 255 gives "ff". Text that is not a decimal integer
                        // makes Int32.Parse throw, and the catch returns UNKNOWN.
                        cabinet.BkColor = Convert.ToString(Int32.Parse(cabinet.BkColor), 16);
                    }
                    cabinet.ImgFontStyle = XmlFun.selectAttributValue(element, "ImgFontStyle");
                    cabinet.ArchiveAdmin = XmlFun.selectAttributValue(element, "ArchiveAdmin");
                    cabinet.DownloadAudit = XmlFun.selectAttributValue(element, "DownloadAudit");
                    cabinet.FTR = XmlFun.selectAttributValue(element, "FTR");
                    cabinet.FileCount = XmlFun.selectAttributValue(element, "FileCount");
                    cabinet.Name = XmlFun.selectNodeValue(element,"Name");
                    cabinet.Group = XmlFun.selectNodeValue(element,"Group");
                    cabinet.Memo = XmlFun.selectNodeValue(element, "Memo");

                    //返回正确数据
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = cabinet;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCabinetGetInfo:" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档柜信息失败，原因：DMSService.GetCabinetInfo()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 文档浏览操作
        /// <summary>
        /// 读取文件浏览数据的方法，这方法
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="row"></param>
        private void Reader_DVFileInfo(FileDVInfo fileInfo, FluentData.IDataReader row)
        {
            // FluentData calls this for each row of QueryMany. Every list and check method below
            // reads grants through it, so they all see FileSize as display text.
            fileInfo.ID = row.GetString("CN_G_ID");
            fileInfo.ObjID = row.GetString("CN_G_DOC_ID");
            fileInfo.FileName = row.GetString("CN_S_FILE_NAME");
            fileInfo.OpType = row.GetString("CN_S_OP_TYPE");
            fileInfo.FileID = row.GetString("CN_G_FILE_ID");
            fileInfo.FileServer = row.GetString("CN_S_FILE_SVR");
            long size = row.GetInt64("CN_N_FILE_SIZE");
            long nume;
            double fileSize1, fileSize2;
            // This is the same cut as DMSDocInfo.FileSizeStr. Up to 2047 bytes the plain number is
            // kept with no unit; 5000 bytes gives nume 488 and "4.88 KB".
            if (size / 1024 > 1)
            {
                nume = size * 100 / 1024;
                fileSize1 = nume / 100.00d;
                fileInfo.FileSize = fileSize1.ToString() + " KB";
                // fileSize1 / 1024 > 1 means more than 1024 KB. For 3,000,000 bytes, nume 292968
                // drops to 286 by integer division, which gives "2.86 MB". The decimal separator
                // follows the current culture.
                if (fileSize1 / 1024 > 1)
                {
                    nume = nume / 1024;
                    fileSize2 = nume / 100.00d;
                    fileInfo.FileSize = fileSize2.ToString() + " MB";
                }
            }
            else
            {
                fileInfo.FileSize = size.ToString();
            }
            fileInfo.SrcFrom = row.GetString("CN_S_FROM");
            fileInfo.Status = row.GetString("CN_S_STATUS");
            fileInfo.OwnerID = row.GetString("CN_S_OWNER_ID");
            fileInfo.DataType = row.GetInt16("CN_N_DATA_TYPE");
            fileInfo.nLimitType = row.GetInt16("CN_N_LIMIT");
            fileInfo.nMaxNum = row.GetInt32("CN_N_MAX_NUM");
            fileInfo.nNum = row.GetInt32("CN_N_NUM");
            DateTime tValid = row.GetDateTime("CN_T_VALID");
            fileInfo.dateValid = tValid;
            // The checks compare dateValid; this text is only for display, and the year is left
            // out when it matches the current one.
            fileInfo.dtValid = ((row.GetDateTime("CN_T_VALID").Year == DateTime.Now.Year)) ? tValid.ToString("MM-dd HH:mm") : tValid.ToString("yyyy-MM-dd HH:mm");
        }
        /// <summary>
        /// 获取文件浏览列表
        /// </summary>
         /// <param name="sqlwhere">查询条件</param> 
        /// <param name="page">当前第几页</param>
        /// <param name="size">每页显示记录数量</param>
        /// <param name="sindex">排序项</param> 
        /// <param name="desc">排序方式</param>
        /// <returns></returns>
        public Ret GetFileDVList(string sqlwhere="", int page = 1, int size = 10, string sindex = "CN_T_CREATE", string desc = "")
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // sindex and desc are joined as raw text into ORDER BY, so "CN_T_CREATE" and
                // "desc" give "CN_T_CREATE desc". With desc empty, SQL's default ascending order
                // applies.
                string orderBy = sindex + " " + desc;//相当于:T_CREATE DESC
                ISelectBuilder<FileDVInfo> reader;
                string strSql = "";
                reader = db.Select<FileDVInfo>("*").From("OI_DMS_FILE_DVC");
                // Both branches put the owner condition first. strSql repeats exactly the same
                // condition text for the count query below, so the two must change together.
                if (!String.IsNullOrEmpty(sqlwhere))
                {
                    strSql = " where CN_S_OWNER_ID=@ownerid and " + sqlwhere;
                    reader = reader.Where("CN_S_OWNER_ID=@ownerid and " + sqlwhere).Parameter("ownerid", user.ID);
                }
                else
                {
                    reader = reader.Where("CN_S_OWNER_ID=@ownerid").Parameter("ownerid", user.ID);
                    strSql = " where CN_S_OWNER_ID=@ownerid";
                }
                reader = reader.Paging(page, size).OrderBy(orderBy);
                List<FileDVInfo> list = reader.QueryMany(Reader_DVFileInfo);
                double sum_record = db.Sql("select count(*) from OI_DMS_FILE_DVC " + strSql).Parameter("ownerid", user.ID).QuerySingle<double>();
                // The page count is the quotient rounded up: 25 rows at 10 a page give 3, and no
                // rows give 0. A size of 0 yields infinity or NaN here, which Convert.ToInt32
                // rejects with an exception that lands in the catch.
                int sum = Convert.ToInt32(Math.Ceiling(sum_record / size));
                ret.code = ResultCode.SUCCESS;
                // sum is the page count and total the row count, both sent as text.
                ret.data = new { sum = sum.ToString(), total = sum_record.ToString(), page = page.ToString(), rows = list };
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到文档浏览下载列表失败，原因：DMSService.GetFileDVList()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 文档浏览检查，浏览一次会增加一次下载或者查看次数，根据不同的情况做不同的处理
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret CheckFileDVInfo(string id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                List<FileDVInfo> list = new List<FileDVInfo>();
                // The grant is looked up by its own id. The loop handles only the first row and
                // then breaks, so Res is 1 when a row exists and 0 when none does.
                list = db.Select<FileDVInfo>("*").From("OI_DMS_FILE_DVC ").Where("CN_G_ID=@id").Parameter("id", id).QueryMany(Reader_DVFileInfo);
                int Res = 0;
                FileDVInfo info = new FileDVInfo();
                string strMSG = "";
                foreach (FileDVInfo item in list)
                {
                    Res = 1;
                    info = item;
                    // For a time limit, once dateValid has passed, an available row is set to "废止"
                    // both in the database and in memory. The use count is not touched for this
                    // kind of limit.
                    if (item.nLimitType == 1)//检查时间段
                    {
                        if (item.dateValid < DateTime.Now)
                        {
                            if (item.Status == "可用")
                            {
                                // Res takes the affected row count, so an update that matches
                                // nothing makes the method report DB_UPDATE_ERROR even though a
                                // row was read.
                                Res = db.Update("OI_DMS_FILE_DVC").
                                Column("CN_S_STATUS", "废止").
                                Where("CN_G_ID", id).
                                Execute();
                                info.Status = "废止";
                            }
                            strMSG = "有效期已过";//记录到日志中
                        }
                    }
                    else if (item.nLimitType == 2)//检查次数
                    {
                        // Worked example with nMaxNum 3: nNum 0 or 1 only raises the count. nNum 2
                        // takes the edge branch, which saves count 3 and "废止" together but leaves
                        // the in-memory Status unchanged, so this last use still succeeds. The
                        // next call finds nNum 3 and is refused. These branches do not look at
                        // Status, so a row that is waiting or revoked still has its count raised
                        // while it is below the limit.
                        if (item.nNum >= item.nMaxNum)//已达到最大查看次数
                        {
                            if (item.Status == "可用")
                            {
                                Res = db.Update("OI_DMS_FILE_DVC").
                                Column("CN_S_STATUS", "废止").
                                Where("CN_G_ID", id).
                                Execute();
                                info.Status = "废止";
                            }
                            strMSG = "超过最大下载次数";//记录到日志中
                        }
                        else if (item.nNum + 1 == item.nMaxNum)//已达到最大查看次数边缘，这次满足完了之后就应该设置为废止了
                        {
                            Res = db.Update("OI_DMS_FILE_DVC").
                            Column("CN_S_STATUS", "废止").
                            Column("CN_N_NUM", item.nNum + 1).
                            Where("CN_G_ID", id).
                            Execute();
                            strMSG = "";//本次仍可使用
                        }
                        else//可以处理
                        {
                            Res = db.Update("OI_DMS_FILE_DVC").
                             Column("CN_N_NUM", item.nNum + 1).
                             Where("CN_G_ID", id).
                             Execute();
                        }
                    }
                    // This status test runs after the limit checks and replaces their message
                    // whenever the row ends as "废止", "错误" or "等待". An expired available row
                    // therefore reports the revoked text, not "有效期已过".
                    if (info.Status == "废止")
                    {
                        strMSG = "该" + info.OpType + "操作已被废止";//记录到日志中
                    }
                    else if (info.Status == "错误")
                    {
                        strMSG = "该" + info.OpType + "操作已被错误";//记录到日志中
                    }
                    else if (info.Status == "等待")
                    {
                        strMSG = "该" + info.OpType + "操作还需要等待";//记录到日志中
                    }
                    // info is the same object as item, so the caller receives the FileID wrapped
                    // in braces. InsertDVDoc strips these braces when it stores a FileID.
                    info.FileID = "{"+item.FileID+"}";
                    break;
                }
                // No row or a failed update gives DB_UPDATE_ERROR with an empty message. A refusal
                // gives DATA_NULL_ERROR with its reason. Only an empty message returns the row as
                // SUCCESS.
                if (Res > 0)
                {
                    if (String.IsNullOrEmpty(strMSG))
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = info;
                    }
                    else
                    {
                        ret.code = ResultCode.DATA_NULL_ERROR;
                        ret.msg = strMSG;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "";
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "失败，原因：DMSService.ProcArchiveDoc()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 检查是否已经存在文档操作已完成信息，成功后显示
        /// </summary>
        /// <param name="docid"></param>
        /// <param name="optype"></param>
        /// <returns></returns>
        public Ret CheckDocDVInfo(string docid, string optype)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                List<FileDVInfo> list = new List<FileDVInfo>();
                // This finds the grants of one document and operation type whose status is "可用" or
                // "等待". There is no ORDER BY, so when several rows match, the database decides
                // which one the loop takes before it breaks.
                list = db.Select<FileDVInfo>("*").From("OI_DMS_FILE_DVC ").Where("CN_G_DOC_ID=@docid").
                    AndWhere("CN_S_OP_TYPE=@optype").AndWhere("(CN_S_STATUS='可用' or CN_S_STATUS='等待')").
                    Parameter("docid", docid).Parameter("optype", optype).QueryMany(Reader_DVFileInfo);
                int Res = 0;
                FileDVInfo info = new FileDVInfo();
                string strMSG = "";
                foreach (FileDVInfo item in list)
                {
                    Res = 1;
                    info = item;
                    // Only an available row goes through the limit checks. They work as in
                    // CheckFileDVInfo but update by the row's own id.
                    if (item.Status == "可用")
                    {
                        if (item.nLimitType == 1)//检查时间段
                        {
                            if (item.dateValid < DateTime.Now)
                            {
                                if (item.Status == "可用")
                                {
                                    Res = db.Update("OI_DMS_FILE_DVC").
                                    Column("CN_S_STATUS", "废止").
                                    Where("CN_G_ID", item.ID).
                                    Execute();
                                    info.Status = "废止";
                                }
                                // No later status test follows here, unlike in CheckFileDVInfo, so
                                // a revoked row keeps the limit message itself.
                                strMSG = "有效期已过";//记录到日志中
                            }

                        }
                        else if (item.nLimitType == 2)//检查次数
                        {
                            if (item.nNum >= item.nMaxNum)//已达到最大查看次数
                            {
                                if (item.Status == "可用")
                                {
                                    Res = db.Update("OI_DMS_FILE_DVC").
                                    Column("CN_S_STATUS", "废止").
                                    Where("CN_G_ID", item.ID).
                                    Execute();
                                    info.Status = "废止";
                                }
                                // As in the time branch, this limit message is what the caller
                                // receives after the row is revoked.
                                strMSG = "超过最大下载次数";//记录到日志中
                            }
                            else if (item.nNum + 1 == item.nMaxNum)//已达到最大查看次数边缘，这次满足完了之后就应该设置为废止了
                            {
                                Res = db.Update("OI_DMS_FILE_DVC").
                                Column("CN_S_STATUS", "废止").
                                Column("CN_N_NUM", item.nNum + 1).
                               Where("CN_G_ID", item.ID).
                                Execute();
                                strMSG = "";//本次仍可使用
                            }
                            else//可以处理
                            {
                                Res = db.Update("OI_DMS_FILE_DVC").
                                 Column("CN_N_NUM", item.nNum + 1).
                                Where("CN_G_ID", item.ID).
                                 Execute();
                            }
                        }
                    }
                    else if (info.Status == "废止")
                    {
                        strMSG = "该" + info.OpType + "操作已被废止";//记录到日志中
                    }
                    else if (info.Status == "错误")
                    {
                        strMSG = "该" + info.OpType + "操作已被错误";//记录到日志中
                    }
                    else
                    {
                        // A "等待" row, the other status the query lets through, ends here and
                        // reports an unknown state rather than a waiting message.
                        strMSG = "该" + info.OpType + "操作状态未知";//记录到日志中
                    }
                    info.FileID = "{"+item.FileID+"}";
                    break;
                }
                // The outcome mapping is the same as in CheckFileDVInfo: no matching grant gives
                // DB_UPDATE_ERROR with an empty message.
                if (Res > 0)
                {
                    if (String.IsNullOrEmpty(strMSG))
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = info;
                    }
                    else
                    {
                        ret.code = ResultCode.DATA_NULL_ERROR;
                        ret.msg = strMSG;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "";
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "判断文档浏览下载信息失败，原因：DMSService.CheckFileDVInfo()异常" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 查询文档浏览时有没有到极限，到极限直接将标志设为废止
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret UpdateDVFileInfo(string id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                List<FileDVInfo> list = new List<FileDVInfo>();
                // This method only revokes and never counts a use. The first row is set to "废止"
                // when its time has passed or nNum has reached nMaxNum, whatever its current
                // status.
                list = db.Select<FileDVInfo>("*").From("OI_DMS_FILE_DVC ").Where("CN_G_ID=@id").Parameter("id", id).QueryMany(Reader_DVFileInfo);
                int Res = 0;
                foreach (FileDVInfo item in list)
                {
                    if (item.nLimitType == 1)//检查时间段
                    {
                        if (item.dateValid < DateTime.Now)
                        {
                            Res = db.Update("OI_DMS_FILE_DVC").
                            Column("CN_S_STATUS", "废止").
                            Where("CN_G_ID", id).
                            Execute();
                        }
                        break;
                    }
                    else if (item.nLimitType == 2)//检查次数
                    {
                        if (item.nNum >= item.nMaxNum)//已达到最大查看次数
                        {
                            Res = db.Update("OI_DMS_FILE_DVC").
                             Column("CN_S_STATUS", "废止").
                              Where("CN_G_ID", id).
                             Execute();
                        }
                        break;
                    }
                    //检查到有数据就停止，不管用没用完
                    break;
                }
                // Res is set only by an update, so SUCCESS means the grant was revoked just now. A
                // grant still within its limit, an unknown limit type or an unknown id all give
                // DB_UPDATE_ERROR.
                if (Res > 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "";
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "更新文档浏览下载信息失败，原因：DMSService.UpdateDVFileInfo()异常" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除文档浏览下载项
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret DelDVFile(string id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The call succeeds only when at least one row is removed; an id that matches
                // nothing gives DB_UPDATE_ERROR.
                int isRes = db.Delete("OI_DMS_FILE_DVC").Where("CN_G_ID", id).Execute();
                if (isRes > 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "";
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除文档浏览下载项失败，原因：DMSService.DelDVFile()异常" + e.Message;
                ret.data = null;
            }
            return ret;

        }

        /// <summary>
        /// 新建文档浏览下载项
        /// </summary>
        /// <param name="infoDVC"></param>
        /// <returns></returns>
        public Ret InsertDVDoc(FileDVInfo infoDVC)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Owner id, owner name and creation time come from the session and the clock, not
                // from infoDVC. FileID must not be null, because its braces are stripped with
                // Replace. dtValid is parsed by Convert.ToDateTime in the current culture, and
                // null gives DateTime.MinValue. CN_N_NUM is not written, and dateValid is not
                // used.
                db.Insert("OI_DMS_FILE_DVC").
                    Column("CN_G_ID", infoDVC.ID).
                    Column("CN_G_DOC_ID", infoDVC.ObjID).
                    Column("CN_S_FILE_NAME", infoDVC.FileName).
                    Column("CN_G_FILE_ID",infoDVC.FileID.Replace("{","").Replace("}","")).
                    Column("CN_S_FILE_SVR", infoDVC.FileServer).
                    Column("CN_N_FILE_SIZE", infoDVC.FileSize).
                    Column("CN_S_OP_TYPE", infoDVC.OpType).
                    Column("CN_S_FROM", infoDVC.SrcFrom).
                    Column("CN_S_STATUS", infoDVC.Status).
                    Column("CN_N_DATA_TYPE", infoDVC.DataType).
                    Column("CN_S_OWNER_ID", user.ID).
                    Column("CN_S_OWNER_NAME", user.Name).
                    Column("CN_T_CREATE", DateTime.Now).
                     Column("CN_N_LIMIT", infoDVC.nLimitType).
                      Column("CN_T_VALID", Convert.ToDateTime(infoDVC.dtValid)).
                       Column("CN_N_MAX_NUM", infoDVC.nMaxNum).
                    Execute();
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "新建文档浏览下载项失败，原因：DMSService.InsertDVDoc()异常" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion


        #region 子过程函数

        private string timestamp()
        {
            // This is whole seconds since the Unix epoch, rounded by Convert.ToInt64, with "000"
            // appended. The text has millisecond length but its last three digits are always zero,
            // e.g. 1500000000.4 seconds gives "1500000000000".
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString() + "000";
        }

        private string md5(string key)
        {
            // The key is hashed as Encoding.Default bytes, so non-ASCII keys depend on the
            // platform's default encoding. The 16 hash bytes become 32 lower-case hex characters
            // with no separators.
            return BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.Default.GetBytes(key))).Replace("-", "").ToLower();
        }
        #endregion

    }
}
