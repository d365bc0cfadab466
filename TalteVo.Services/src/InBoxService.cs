/*
 * Serves the inbox table dbo.OI_SYS_INBOX: it reads rows into InBoxInfo through Reader_InBoxInfo,
 * filters and pages them, changes their state, and calls the file and mobox web services. Row
 * state controls what the paged list shows: that list keeps only CN_N_STATE up to 2, so DelRead
 * hides a row by setting 3, UpdRead sets 0 and clears the error to reset a failed import, and
 * UpdFileInbox writes the imported file's details and state. UpdFileInbox first calls
 * GetInBoxList(id) to find the row's previous file id. It then updates inside a transaction and
 * asks FileWebS to delete that earlier file before committing. Each method that returns a Ret
 * catches exceptions and reports them through its code and message.
 */
using FluentData;
using Newtonsoft.Json;
using TalteVo;
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using TalteVo.Services.FileWebS;
using TalteVo.Services.OrgWebS;
using System.Xml.Serialization;
using System.Xml.XPath;
using TalteVo.Services.OIMoboxWebS;
using System.Data;
using System.Web;

namespace TalteVo.Services
{
    /// <summary>
    /// 收件箱
    /// </summary>
    public class InBoxService : DataService<MsgInfo>
    {
        /// <summary>
        /// One inbox row. Reader_InBoxInfo fills each field from the column of the same name, and
        /// UpdFileInbox also takes instances as input describing the new file. CN_T_CREATE holds
        /// the creation time already formatted as text.
        /// </summary>
        public class InBoxInfo
        {
            public string CN_G_ID;
            public string CN_S_CODE;
            public string CN_S_NAME;
            public string CN_S_VER;
            public string CN_S_DESC;
            public string CN_S_DATA_TYPE;
            public string CN_G_DATA;
            public string CN_S_FILES_IP;
            public int CN_N_FILES_PORT;
            public string CN_G_FILEID;
            public string CN_S_FILE_TYPE;
            public string CN_S_OPENF_TOOLS;
            public string CN_C_ZIPPED;
            public string CN_S_FROM;
            public string CN_C_SIGN;
            public string CN_S_SIGNINFO;
            public string CN_T_CREATE;
            public int CN_N_STATE;
            public string CN_S_ERR;
            /// <summary>
            /// Cache for url, filled on the first read and reused for the rest of this instance's
            /// life.
            /// </summary>
            private string _url;

            /// <summary>
            /// Base address of the org web service. It is built once per instance and cached in
            /// _url, so later reads make no new service object.
            /// </summary>
            public string url
            {
                get
                {
                    if (string.IsNullOrEmpty(_url))
                    {
                        OrgWebS.OrgWebS orgService = new OrgWebS.OrgWebS();
                        // Strips the service file name from the proxy's configured URL, so an
                        // address ending in "/cgi-bin/OrgWebS.cgi" becomes one ending in
                        // "/cgi-bin/".
                        _url = orgService.Url.Replace("OrgWebS.cgi", "");
                    }
                    return _url;
                }
            }


        }

        /// <summary>
        /// 获取收件箱列表
        /// </summary>
        /// <returns></returns>
        public Ret GetInBoxList()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // No WHERE clause, so rows in every state are returned, including those DelRead
                // has set to 3.
                ISelectBuilder<InBoxInfo> select = db.Select<InBoxInfo>("*").From("dbo.OI_SYS_INBOX");
                List<InBoxInfo> list = select.QueryMany(Reader_InBoxInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";
            }
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到数据日志失败(InBoxService.GetInBoxList())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取指定id的收件箱列表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret GetInBoxList(string id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Filters on the row key CN_G_ID, so the list normally holds at most one row.
                // UpdFileInbox relies on this call and reads element 0.
                ISelectBuilder<InBoxInfo> select = db.Select<InBoxInfo>("*").From("dbo.OI_SYS_INBOX").Where("CN_G_ID = @id").Parameter("id", id);
                List<InBoxInfo> list = select.QueryMany(Reader_InBoxInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";
            }
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到数据日志失败(InBoxService.GetInBoxList())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取指定文件id的收件箱记录
        /// </summary>
        /// <param name="fileid"></param>
        /// <returns></returns>
        public Ret GetInBoxFileList(string fileid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Looks the row up by its file id and returns a single InBoxInfo rather than a
                // list.
                ISelectBuilder<InBoxInfo> select = db.Select<InBoxInfo>("*").From("dbo.OI_SYS_INBOX").Where("CN_G_FILEID = @fileid").Parameter("fileid", fileid);
                InBoxInfo rmi = select.QuerySingle(Reader_InBoxInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = rmi;
                ret.msg = "";
            }
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到数据日志失败(InBoxService.GetInBoxList())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取收件箱列表
        /// </summary>
        /// <returns></returns>
        public Ret GetInBoxList(string state, string name = "", string type = "", string code = "", int page = 1, int size = 10, string sindex = "CN_T_CREATE", string desc = "")
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // ORDER BY text is built by concatenation and cannot be a bound parameter. The
                // regex therefore accepts only word characters, whitespace, commas and dots. For
                // example, "CN_T_CREATE desc" passes, but anything with a quote or semicolon falls
                // back to CN_T_CREATE in default ascending order.
                string sort = sindex + " " + desc;
                if (!Regex.IsMatch(sort, @"^[\w\s,.]*$"))
                {
                    sort = "CN_T_CREATE ";
                }
                ISelectBuilder<InBoxInfo> select;
                // Base filter that every page starts from. Rows in state 3, which DelRead sets,
                // never appear here.
                select = db.Select<InBoxInfo>("*").From("dbo.OI_SYS_INBOX").Where("CN_N_STATE<=2");
                if (!String.IsNullOrEmpty(state))
                {
                    select = select.AndWhere("CN_N_STATE=@state").Parameter("state", state);
                }
                if (!String.IsNullOrEmpty(name))
                {
                    // The name is wrapped in wildcards for a substring match, so "abc" is bound as
                    // "%abc%". The code filter on CN_S_CODE works the same way.
                    select = select.AndWhere("CN_S_NAME like @name").Parameter("name", "%" + name + "%");
                }
                if (!String.IsNullOrEmpty(type))
                {
                    select = select.AndWhere("CN_S_DATA_TYPE=@type").Parameter("type", type);
                }
                if (!String.IsNullOrEmpty(code))
                {
                    select = select.AndWhere("CN_S_CODE like @code").Parameter("code", "%" + code + "%");
                }
                // Applies paging after all filters. With the defaults, page 1 and size 10 return
                // the first ten matching rows in the validated sort order.
                select = select.Paging(page, size).OrderBy(sort);
                List<InBoxInfo> list = select.QueryMany(Reader_InBoxInfo);


                // Separate count query for the total. Its WHERE text and parameters must stay in
                // step with the filters above, or the page totals will not match the rows
                // returned.
                FluentData.IDbCommand countCmd = db.Sql("select count(*) from dbo.OI_SYS_INBOX where CN_N_STATE <=2 and 1=1" +
                                        (!String.IsNullOrEmpty(state) ? " and CN_N_STATE=@state" : "") +
                                        (!String.IsNullOrEmpty(name) ? " and CN_S_NAME like @name" : "") +
                                        (!String.IsNullOrEmpty(type) ? " and CN_S_DATA_TYPE=@type" : "") +
                                        (!String.IsNullOrEmpty(code) ? " and CN_S_CODE like @code" : ""));
                if (!String.IsNullOrEmpty(state)) countCmd = countCmd.Parameter("state", state);
                if (!String.IsNullOrEmpty(name)) countCmd = countCmd.Parameter("name", "%" + name + "%");
                if (!String.IsNullOrEmpty(type)) countCmd = countCmd.Parameter("type", type);
                if (!String.IsNullOrEmpty(code)) countCmd = countCmd.Parameter("code", "%" + code + "%");
                // The count is read as a double so the division below is not integer division.
                double countpage = countCmd.QuerySingle<double>();
                // Rounds partial pages up: for example, 25 records at size 10 gives 2.5, which
                // becomes 3 pages.
                int countp = (int)Math.Ceiling(countpage / size);

                ret.code = ResultCode.SUCCESS;
                // Every paging figure is returned as a string, next to the row list in Body.
                ret.data = new { TotalPages = countp.ToString(), Records = countpage.ToString(), CurPage = page.ToString(), Body = list };
                ret.msg = "";
            }
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到数据日志失败(InBoxService.GetInBoxList())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <param name="id"></param>
        /// <returns></returns>
        public Ret DelRead(string id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Marks the row as state 3 rather than deleting it, which drops it out of the
                // paged list. Execute returns the affected row count, so an unknown id gives 0 and
                // is reported as DB_UPDATE_ERROR.
                int state = db.Update("dbo.OI_SYS_INBOX").Column("CN_N_STATE", '3').Where("CN_G_ID", id).Execute();
                if (state > 0)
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
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除失败(InBoxService.DelRead())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <param name="id"></param>
        /// <returns></returns>
        public Ret UpdRead(string id, string dt)
        {
            Ret ret = new Ret();
            //文件导入错误重置
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Resets a row whose file import failed. It returns the state to 0, replaces the
                // creation time with the caller's dt and clears the error text, all in one UPDATE.
                int state = db.Update("dbo.OI_SYS_INBOX").Column("CN_N_STATE", '0').Column("CN_T_CREATE", dt).Column("CN_S_ERR", "").Where("CN_G_ID", id).Execute();
                if (state > 0)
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
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "重置失败(InBoxService.UpdRead())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <returns></returns>
        public Ret GetTypeRead()
        {
            Ret ret = new Ret();
            //收件箱类型查询
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Returns each distinct data type once, by grouping. Reader_InBoxInfo2 fills only
                // CN_S_DATA_TYPE, so every other field in the returned objects stays at its
                // default.
                List<InBoxInfo> list = db.Sql("select CN_S_DATA_TYPE from OI_SYS_INBOX group by CN_S_DATA_TYPE").QueryMany<InBoxInfo>(Reader_InBoxInfo2);

                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";
            }
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询失败(InBoxService.UpdRead())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <param name="id"></param>
        /// <returns></returns>
        public Ret GetFileCode(string id)
        {
            Ret ret = new Ret();
            //获取转换参数
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                MoboxWebS srv = new MoboxWebS();
                // The web service request takes the id wrapped in braces, so "abc" is sent as
                // "{abc}".
                id = "{" + id + "}";
                // The request XML comes from the RequestConfig.InboxGetDataInfo template, filled
                // in order with the braced id, the user's ID, name and session id.
                string requestXml = String.Format(RequestConfig.InboxGetDataInfo, id, user.ID, user.Name, user.SessionID);

                OIMoboxWebS.COIResponse resp = srv.InboxGetDataInfo(requestXml);

                // nErrCode 0 means success, and pszResult is then passed back unchanged as the
                // data. Any other code puts pszResult into the message instead.
                if (resp.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = resp.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = resp.pszResult + "，错误代码：" + resp.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取转换参数失败(InBoxService.UpdRead())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }


        //文件打开，下载
        public static void WriteFile(string fileName, string contentType, string content)
        {

            // Writes straight to the current HTTP response, so this can only be called during a
            // web request.
            System.Web.HttpContext context = System.Web.HttpContext.Current;
            //处理中文
            fileName = System.Web.HttpUtility.UrlEncode(fileName, System.Text.Encoding.UTF8);
            byte[] contentbyte = System.Text.Encoding.UTF8.GetBytes(content);
            context.Response.ContentEncoding = System.Text.Encoding.UTF8;
            // Adds three bytes to the front of the content. EF BB BF is the UTF-8 byte order mark,
            // which lets programs such as spreadsheet tools detect the encoding of the download.
            byte[] bufer = new byte[contentbyte.Length + 3];
            bufer[0] = 0xEF;
            bufer[1] = 0xBB;
            bufer[2] = 0xBF;
            System.Array.Copy(contentbyte, 0, bufer, 3, contentbyte.Length);

            // Turns the bytes back into characters for Response.Write. The leading mark becomes a
            // U+FEFF character, which the UTF-8 ContentEncoding writes out again as those three
            // bytes.
            char[] chaBuf = System.Text.Encoding.UTF8.GetChars(bufer);
            context.Response.Clear();
            context.Response.AddHeader("content-disposition", "attachment;filename=" + fileName);
            context.Response.Charset = "";
            context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            context.Response.ContentType = contentType;
            context.Response.Write(chaBuf, 0, chaBuf.Length);
            // Ends the response here, so nothing written by the page after this call reaches the
            // client.
            context.Response.End();
        }

        /// <summary>
        /// /导入文件成功后修改状态为1 导出成功后即可删除收件箱的数据
        /// </summary>
        /// <returns></returns>
        public Ret UpdFileInbox(string id, List<InBoxInfo> inBoxInfo, InBoxInfo inBoxser)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                FileWebS.FileWebS srv = new FileWebS.FileWebS();
                string fileId = null;
                int ret1 = 0;
                int count = 0;
                // These hold the last processed entry's file type, file id and state for the
                // result object. Rows sent without the file library carry a prompt instead of a
                // CN_G_FILEID, so dataIdn may not be a file id.
                string ftype = "";//文件扩展名
                string dataIdn = "";//由于收件箱收到的数据可以传文件库也可以不传文件库，如果是宏表文件有提示信息，如果是正常文件有CN_G_FILEID信息
                DateTime dt = DateTime.Now;

                // All inbox updates below run in one transaction, so they are only kept once
                // Commit runs.
                using (IDbContext context = db.UseTransaction(true))
                {
                    // Reads the row through the service's own db, outside the transaction, to get
                    // the file id stored before the update. If no row matches, indexing element 0
                    // throws, and the catch reports UNKNOWN.
                    ret = GetInBoxList(id);
                    fileId = ((List<InBoxInfo>)ret.data)[0].CN_G_FILEID;
                    // Every entry updates the same row id, so a later entry overwrites an earlier
                    // one. File id, file type and state come from each entry, while tools, zipped
                    // flag, error, source, server IP and port come from inBoxser.
                    foreach (InBoxInfo inbox in inBoxInfo)
                    {
                        ret1 = context.Sql("update OI_SYS_INBOX SET CN_G_FILEID=@fileId,CN_S_FILE_TYPE=@fileType,CN_S_OPENF_TOOLS=@tools,CN_C_ZIPPED=@zipped,CN_S_ERR=@err,CN_N_STATE=@state,CN_S_FROM=@from,CN_S_FILES_IP=@filesIp,CN_N_FILES_PORT=@filesport,CN_T_CREATE=@create where CN_G_ID=@id")
                            .Parameter("fileId", inbox.CN_G_FILEID)
                            .Parameter("fileType", inbox.CN_S_FILE_TYPE)
                            .Parameter("tools", inBoxser.CN_S_OPENF_TOOLS)
                            .Parameter("zipped", inBoxser.CN_C_ZIPPED)
                            .Parameter("err", inBoxser.CN_S_ERR)
                            .Parameter("state", inbox.CN_N_STATE)
                            .Parameter("from", inBoxser.CN_S_FROM)
                            .Parameter("filesIp", inBoxser.CN_S_FILES_IP)
                            .Parameter("filesport", inBoxser.CN_N_FILES_PORT)
                            .Parameter("create", dt)
                            .Parameter("id", id)
                            .Execute();
                        // Only the values from the last entry survive into the returned summary.
                        // With an empty list they stay 0 and empty, and ret1 stays 0, so no file
                        // is deleted.
                        count = inbox.CN_N_STATE;
                        ftype = inbox.CN_S_FILE_TYPE;
                        dataIdn = inbox.CN_G_FILEID;
                    }
                    //更新成功后删除原文件
                    if (ret1 > 0)
                    {
                        // The file service expects the old file id in braces, in the same way as
                        // GetFileCode.
                        fileId = "{" + fileId + "}";
                        string requestXml = String.Format(RequestConfig.FileDelete, fileId, user.ID, user.Name, user.SessionID);
                        string fileDelete = srv.FileDelete(requestXml);
                        XmlDocument doc = XmlFun.newDoc(fileDelete);
                        // Returning here skips Commit, so the row updates made in this transaction
                        // are not committed.
                        if (doc == null)
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "xml load失败(MoboxWebS.AppDeleteArea)：" + fileDelete;
                            ret.data = null;
                            return ret;
                        }
                        // The delete reply reports success as an ErrCode node with the value "0".
                        // Otherwise, ErrInfo and the code become the message.
                        string retCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                        if (retCode == "0")
                        {
                            ret.code = ResultCode.SUCCESS;
                            ret.msg = "";
                            ret.data = null;
                        }
                        else
                        {
                            ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                            ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + retCode;
                            ret.data = null;
                        }


                    }
                    // Commits the row updates whether or not the old file was deleted.
                    context.Commit();
                }
                // After the commit, the result carries the row id, the last entry's state, file
                // type and file id, the update time, and the source and zipped flag from inBoxser.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = new { id = id, state = count, fileType = ftype, getId = dataIdn, dt = dt, @from = inBoxser.CN_S_FROM, zip = inBoxser.CN_C_ZIPPED };

            }
            catch (Exception err)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新数据日志失败(DataIssuingService.UpdIssuing)：" + err.ToString();
                ret.data = null;
            }


            return ret;
        }

        /// <summary>
        /// Maps an id to one digit, "0" to "9". For a dashed GUID, it adds every part except the
        /// last two as hexadecimal numbers, so "00000001-0002-0003-0004-000000000005" gives 1+2+3=6
        /// and returns "6". Otherwise it takes the number StringFun.strToInt yields, modulo 10.
        /// </summary>
        private string GetTabMode(string guid)
        {
            if (guid.Contains("-"))
            {
                string[] guidParts = guid.Split('-');
                long sum = 0;
                for (int i = 0; i < guidParts.Length - 2; i++)
                {
                    uint tt = Convert.ToUInt32(guidParts[i], 16);
                    sum = sum + tt;
                }
                return Convert.ToString(sum % 10);
            }
            else
            {
                int tmp = StringFun.strToInt(guid);
                return Convert.ToString(tmp % 10);
            }
        }

        #region Other Reader
        /// <summary>
        /// Row mapper passed to QuerySingle and QueryMany. Every listed column must exist in the
        /// result set, which is why the queries that use it select "*".
        /// </summary>
        public void Reader_InBoxInfo(InBoxInfo inBoxInfo, FluentData.IDataReader row)
        {
            inBoxInfo.CN_G_ID = row.GetString("CN_G_ID");
            inBoxInfo.CN_S_CODE = row.GetString("CN_S_CODE");
            inBoxInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            inBoxInfo.CN_S_VER = row.GetString("CN_S_VER");
            inBoxInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            inBoxInfo.CN_S_DATA_TYPE = row.GetString("CN_S_DATA_TYPE");
            inBoxInfo.CN_G_DATA = row.GetString("CN_G_DATA");
            inBoxInfo.CN_S_FILES_IP = row.GetString("CN_S_FILES_IP");
            inBoxInfo.CN_N_FILES_PORT = row.GetInt32("CN_N_FILES_PORT");
            inBoxInfo.CN_G_FILEID = row.GetString("CN_G_FILEID");
            inBoxInfo.CN_S_FILE_TYPE = row.GetString("CN_S_FILE_TYPE");
            inBoxInfo.CN_S_OPENF_TOOLS = row.GetString("CN_S_OPENF_TOOLS");
            inBoxInfo.CN_C_ZIPPED = row.GetString("CN_C_ZIPPED");
            inBoxInfo.CN_S_FROM = row.GetString("CN_S_FROM");
            inBoxInfo.CN_C_SIGN = row.GetString("CN_C_SIGN");
            inBoxInfo.CN_S_SIGNINFO = row.GetString("CN_S_SIGNINFO");
            // The timestamp is turned into fixed "yyyy-MM-dd HH:mm:ss" text, so callers get a
            // string rather than a DateTime.
            inBoxInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            // State is read with GetInt16 and widened into the int field.
            inBoxInfo.CN_N_STATE = row.GetInt16("CN_N_STATE");
            inBoxInfo.CN_S_ERR = row.GetString("CN_S_ERR");
        }

        /// <summary>
        /// Mapper for the grouped type query, which returns only the CN_S_DATA_TYPE column, so it
        /// reads just that field.
        /// </summary>
        public void Reader_InBoxInfo2(InBoxInfo inBoxInfo, FluentData.IDataReader row)
        {
            inBoxInfo.CN_S_DATA_TYPE = row.GetString("CN_S_DATA_TYPE");
        }

        #endregion
    }
}
