/*
 * Reads work (task) records for the current session user. Counts and single rows come straight
 * from the dbo.OI_PROCESS_TASK table through the FluentData db, while the review task list and a
 * task's data list come from the WorkFlowWebS web service. Every method reports through a Ret,
 * setting code, msg and data on each path, and turns exceptions into an error code instead of
 * throwing. The web service calls fill a RequestConfig format string with caller text passed
 * through EscapeXml, then add the user's ID, Name and SessionID from UserSession.CurrentInfo.User.
 * They treat nErrCode 0 as success, with JSON in pszResult.
 */
using FluentData;
using Newtonsoft.Json;
using TalteVo.Core;
using TalteVo.Services.WorkFlowWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Security.Cryptography;
using System.IO;

namespace TalteVo.Services
{
    public partial class WorkService: DataService<WorkInfo>
    {
        /// <summary>
        /// 得到办件数
        /// </summary>
        /// <returns></returns>
        public Ret GetWorkCount(string where)
        {
            Ret ret = new Ret();
            // builder is declared outside the try so the catch block can add the select, from and
            // where parts it had built to the error message; if the failure comes before it is
            // assigned, the message carries only the exception text.
            ISelectBuilder<int> builder = null;
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // count(1) over the whole table: without a where text every task row is counted,
                // whoever it belongs to.
                builder = db.Select<int>("count(1)")
                    .From("dbo.OI_PROCESS_TASK");

                // The where text is used as given and may refer to the parameter @uid, which is
                // bound to the current user's ID only when a where text exists.
                if (!string.IsNullOrEmpty(where))
                {
                    builder.Where(where)
                        .Parameter("uid", user.ID);
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // QuerySingle returns the count as an int, which is boxed into ret.data.
                ret.data = builder.QuerySingle();
                return ret;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取任务数失败(WorkService.GetWorkCount())：" + ex.Message;
                if (builder != null)
                {
                    ret.msg += " select:" + builder.Data.Select + " from:" + builder.Data.From + " where:" + builder.Data.WhereSql;
                }
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 得到办件基本信息
        /// </summary>
        /// <returns></returns>
        public Ret GetWorkDetail(string wid)
        {
            Ret ret = new Ret();

            // An empty or null wid is rejected with PARAM_ERROR before any query runs.
            if (string.IsNullOrEmpty(wid))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "参数错误：任务id空";
                ret.data = null;
                return ret;
            }

            try
            {
                string sql = @"select * from dbo.OI_PROCESS_TASK where CN_S_ID=@0";
                // @0 is bound positionally to wid, and Reader_WorkInfo maps the single row into a
                // WorkDetail.
                WorkDetail model = db.Sql(sql, wid).QuerySingle<WorkDetail>(Reader_WorkInfo);

                //获得附件列表和已审核数据
                WorkUploadService service = new WorkUploadService();
                // ret is replaced by the upload service's result, so when that lookup fails its
                // code, msg and data are returned unchanged.
                ret = service.GetWorkUploadList(new { wid });
                if (ret.code == ResultCode.SUCCESS)
                {
                    model.WorkUpload = ret.data;

                    if (model.WorkUpload != null)
                    {
                        // Uploads are split by CN_C_ISOUT_DOC: rows with "N" go to WorkUploadInput
                        // and rows with "Y" go to WorkUploadOutput; a row with any other value
                        // stays only in WorkUpload.
                        model.WorkUploadInput = model.WorkUpload.Where(w => w.CN_C_ISOUT_DOC == "N").ToList();
                        model.WorkUploadOutput = model.WorkUpload.Where(w => w.CN_C_ISOUT_DOC == "Y").ToList();
                    }
                }
                else
                {
                    return ret;
                }

                // Success is set again because ret still holds the upload lookup's result, and its
                // data must be replaced by the whole model.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = model;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取任务信息失败(WorkService.GetWorkInfo(" + wid + "))：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }


        /// <summary>
        /// 得到流程审核任务列表
        /// </summary>
        /// <returns></returns>
        public Ret GetWorkPreview(string pindex, string psize, string session_id, string order)
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                //调用接口
                WorkFlowWebS.WorkFlowWebS webs = new WorkFlowWebS.WorkFlowWebS();
                // Argument order must match the placeholders in RequestConfig.TaskGetCheckList;
                // the literal "1" fills the first one.
                string request = string.Format(RequestConfig.TaskGetCheckList,
                    "1", EscapeXml(session_id), EscapeXml(order), EscapeXml(pindex), EscapeXml(psize), user.ID, user.Name, user.SessionID);

                COIResponse response = webs.TaskGetCheckList(request);

                if (response.nErrCode == 0)
                {
                    PreviewRetInfo data = new PreviewRetInfo();
                    // An empty pszResult on success gives an empty PreviewRetInfo rather than
                    // null, so callers always get an object.
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        data = JsonConvert.DeserializeObject<PreviewRetInfo>(response.pszResult);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.data = data;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On a service error pszResult holds the service's message, which is shown
                    // with the error code appended.
                    ret.msg = response.pszResult + "，错误代码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到流程审核任务列表失败(WorkService.GetWorkPreview())：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 得到材料信息列表
        /// </summary>
        /// <returns></returns>
        public Ret GetWorkData(string id)
        {
            Ret ret = new Ret();

            System.IO.StreamWriter sw = null;
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // Braces are added only when the id has neither: "abc" becomes "{abc}", while
                // "{abc" or "abc}" is passed on unchanged.
                if (!id.StartsWith("{") && !id.EndsWith("}"))
                {
                    id = "{" + id + "}";
                }

                // HttpContext.Current must exist, so this method works only inside a web request;
                // outside one the failure is caught and reported as UNKNOWN.
                string logpath = HttpContext.Current.Server.MapPath(@"~\log\work");
                if (!System.IO.Directory.Exists(logpath))
                {
                    System.IO.Directory.CreateDirectory(logpath);
                }
                string file = logpath + @"\work.log";
                // The log goes to ~/log/work/work.log, and its folder is created on first use.
                // FileMode.Create truncates the file, so it holds only the latest call's trace.
                // FileShare.ReadWrite lets the file be read while it is open.
                sw = new System.IO.StreamWriter(System.IO.File.Open(file, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite));

                sw.WriteLine("WorkService.GetWorkData(TaskDataGetList)开始");

                UserInfo user = UserSession.CurrentInfo.User;

                //调用接口
                WorkFlowWebS.WorkFlowWebS webs = new WorkFlowWebS.WorkFlowWebS();
                sw.WriteLine("WorkFlowWebS.URL - " + webs.Url);
                string request = string.Format(RequestConfig.TaskDataGetList,
                    EscapeXml(id), "1", user.ID, user.Name, user.SessionID);

                string sessionId = Convert.ToString(user.SessionID);
                // Every occurrence of the session id in the logged request is replaced by "***";
                // when the id is empty, the request is logged as it is.
                sw.WriteLine("request - " + (string.IsNullOrEmpty(sessionId) ? request : request.Replace(sessionId, "***")));

                COIResponse response = webs.TaskDataGetList(request);

                sw.WriteLine("response.code - " + response.nErrCode);
                sw.WriteLine("response.result - " + response.pszResult);

                if (response.nErrCode == 0)
                {
                    List<PreviewDataInfo> data = new List<PreviewDataInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // On success the result is a JSON array of PreviewDataInfo; an empty
                        // pszResult gives an empty list.
                        data = JsonConvert.DeserializeObject < List<PreviewDataInfo>> (response.pszResult);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.data = data;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误代码：" + response.nErrCode;
                    ret.data = null;
                }

                // These lines run on service errors too, since only an exception skips them.
                sw.WriteLine("执行成功");
                sw.WriteLine("WorkService.GetWorkData(TaskDataGetList)结束");
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务数据列表失败(WorkService.GetWorkData())：" + ex.Message;
                ret.data = null;

                // sw is null when the failure came before the log file opened, such as a missing
                // HttpContext, so nothing is written then.
                if (sw != null)
                {
                    sw.WriteLine("exception - " + ex.ToString());
                    sw.WriteLine("WorkService.GetWorkData(TaskDataGetList)结束");
                }
            }
            finally
            {
                if (sw != null)
                {
                    // Closing in finally releases the file handle on every path once the file has
                    // been opened.
                    sw.Close();
                }
            }
            

            return ret;
        }





    }
}
