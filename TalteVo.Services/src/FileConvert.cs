/*
 * Service over two tables, the file conversion table OI_DMS_FILE_CONVERSATION and the conversion
 * failure table OI_DMS_FILE_CONVER_ERR. It uses the inherited db, and FileConvert is also the row
 * type its queries fill. The two list methods check the sort column and direction with IsSafeOrder
 * and splice them into SQL text. They fetch one page, map the rows with Reader_FileInfo or
 * Reader_FileErrInfo, then add a whole-table count and page total. The delete methods remove one
 * document's rows or empty a table inside a committed transaction. FileRestConv asks the
 * NetDiskWebS web service to reset conversion for the session user, and WriteFile streams text to
 * the current HTTP response as a download. Each Ret-returning method turns exceptions into an
 * error code and message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TalteVo.Core;
using System.Xml;
using FluentData;
using System.Data;
using System.Web;
using TalteVo.Services;
using TalteVo.Services.NetDiskWebS;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text.RegularExpressions;


namespace TalteVo.Services
{
    public class FileConvert : DataService<FileConvert>
    {
        /// <summary>
        /// Row fields, all held as strings. The reader methods fill only the fields their own table
        /// provides, so the rest stay null.
        /// </summary>
        public string CN_S_DOC_ID;
        public string CN_S_FILE_SERVER;
        public string CN_S_FILE_NAME;
        public string CN_G_FILE_ID;
        public string CN_S_FILE_TYPE;
        public string CN_N_STATE;
        public string CN_T_CREATE;
        public string CN_N_PDF;
        public string CN_N_TXT;
        public string CN_N_FLASH;
        public string CN_N_THUMB;
        public string CN_G_ID;
        public string CN_S_DOC_TAB_NAME;
        public string CN_S_MASTER_ID;
        public string CN_S_MASTER_NAME;
        public string CN_S_ERROR;

        /// <summary>
        /// 检查排序列名与排序方向是否合法
        /// </summary>
        private static bool IsSafeOrder(string column, string direction)
        {
            // Both values are concatenated straight into SQL text below. The column must be a
            // non-empty run of letters, digits and underscores, and the direction must be empty,
            // asc or desc in any case. "CN_T_CREATE" passes, while "name desc" and "a;b" fail.
            return !string.IsNullOrEmpty(column) && Regex.IsMatch(column, "^[A-Za-z0-9_]+$")
                && (string.IsNullOrEmpty(direction) || direction.Equals("asc", StringComparison.OrdinalIgnoreCase) || direction.Equals("desc", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// 得到文件转换列表
        /// </summary>
        /// <returns></returns>
        public Ret GetConvertlist(int p, int s, string i, string d, int sl)
        {
            // p is a 1-based page number, s the page size, i the sort column, and d the direction.
            // sl is only used by the creation-time branch as the number of leading rows that sets
            // the time boundary.
            Ret r = new Ret();
            try
            {
                // A rejected sort stops here with DB_SELECT_ERROR, before any query runs.
                if (!IsSafeOrder(i, d))
                {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.msg = "获取文件转换列表失败(SysAdminService.GetConvertlist()：)排序参数无效";
                    r.data = null;
                    return r;
                }
                ISelectBuilder<FileConvert> q;
                // "top s" caps the result at one page of rows whichever window clause ends up in
                // effect.
                var ss = "top " + s + " *";
                string orderby = i + " " + d;
                q = db.Select<FileConvert>(ss).From("OI_DMS_FILE_CONVERSATION");
                // ROW_NUMBER numbers the rows in the requested order, and the window keeps
                // positions (p-1)*s+1 through p*s. For p=3 and s=10 that is positions 21 to 30.
                // For p=0 the window is empty.
                string whereClause = "CN_S_DOC_ID  in (( select CN_S_DOC_ID from (select ROW_NUMBER() OVER (ORDER BY " + orderby + ") AS pos,CN_S_DOC_ID from OI_DMS_FILE_CONVERSATION) as T where T.pos > " + (p - 1) * s + " AND T.pos <=" + p * s + ")) order by " + orderby;
                // Sorting by creation time replaces the position window with a time boundary taken
                // from the first sl rows. An empty direction or "asc" in any case takes the first
                // branch. "desc" in any case takes the "<=" branch.
                if (i == "CN_T_CREATE")
                {
                    if (string.IsNullOrEmpty(d) || d.Equals("asc", StringComparison.OrdinalIgnoreCase))
                    {
                        // Example with sl=20 in ascending order: the inner query takes the 20
                        // earliest creation times, and their max is the 20th. Rows created at or
                        // after that time qualify, ties included, and top s returns the first s of
                        // them.
                        whereClause = i + ">=(select max(" + i + ") from (select top " + sl + " " + i + " from OI_DMS_FILE_CONVERSATION order by "+orderby+") as t) order by " + orderby;
                    }
                    else
                    {
                        // Example in descending order: the min of the first sl times is the
                        // boundary, and rows created at or before it qualify. The comparison
                        // against "CN_T_CREATE" is case-sensitive, so the column name in another
                        // case falls back to the position window.
                        whereClause = i + "<=(select min(" + i + ") from (select top " + sl + " " + i + " from OI_DMS_FILE_CONVERSATION order by " + orderby + ") as t) order by " + orderby;
                    }
                }
                q = q.Where(whereClause);
                // Reader_FileInfo fills each FileConvert instance, one per row.
                List<FileConvert> l = q.QueryMany<FileConvert>(Reader_FileInfo);
                // Counts the whole table and ignores the window. Reading it as Double makes the
                // division below fractional.
                var Count = db.Sql("select count(*) from OI_DMS_FILE_CONVERSATION").QuerySingle<Double>();
                // Example: Count 25 with s=10 gives 2.5, rounded up to 3 pages. An empty table
                // gives 0.
                int page = (int)Math.Ceiling(Count / s);

                r.code = ResultCode.SUCCESS;
                // R is the total row count and T the page count, both as text. list holds the page
                // rows.
                r.data = new { R = Count.ToString(), T = page.ToString(), list = l };
                r.msg = "";
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "获取文件转换列表失败(SysAdminService.GetConvertlist()：)" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 得到文件转换失败列表
        /// </summary>
        /// <returns></returns>
        public Ret GetConvertErrlist(int p, int s, string i, string d, int sl)
        {
            // Uses the same windowing and time-boundary rules as GetConvertlist, applied to the
            // failure table.
            Ret r = new Ret();
            try
            {
                if (!IsSafeOrder(i, d))
                {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.msg = "获取文件转换失败列表失败(SysAdminService.GetConvertErrlist()：)排序参数无效";
                    r.data = null;
                    return r;
                }
                ISelectBuilder<FileConvert> q;
                var ss = "top " + s + " *";
                q = db.Select<FileConvert>(ss).From("OI_DMS_FILE_CONVER_ERR");
                string orderby = i + " " + d;
                string whereClause = "CN_S_DOC_ID  in (( select CN_S_DOC_ID from (select ROW_NUMBER() OVER (ORDER BY " + orderby + ") AS pos,CN_S_DOC_ID from OI_DMS_FILE_CONVER_ERR) as T where T.pos > " + (p - 1) * s + " AND T.pos <=" + p * s + ")) order by " + orderby;
                // The creation-time branch works exactly as in GetConvertlist: "asc" or empty
                // direction uses ">=" the max, and anything else uses "<=" the min.
                if (i == "CN_T_CREATE")
                {
                    if (string.IsNullOrEmpty(d) || d.Equals("asc", StringComparison.OrdinalIgnoreCase))
                    {
                        whereClause = i + ">=(select max(" + i + ") from (select top " + sl + " " + i + " from OI_DMS_FILE_CONVER_ERR order by " + orderby + ") as t) order by " + orderby;
                    }
                    else
                    {
                        whereClause = i + "<=(select min(" + i + ") from (select top " + sl + " " + i + " from OI_DMS_FILE_CONVER_ERR order by " + orderby + ") as t) order by " + orderby;
                    }
                }
                q = q.Where(whereClause);
                // Failure rows are read by Reader_FileErrInfo, which includes the error text and
                // master name.
                List<FileConvert> l = q.QueryMany<FileConvert>(Reader_FileErrInfo);
                var Count = db.Sql("select count(*) from OI_DMS_FILE_CONVER_ERR").QuerySingle<Double>();
                int page = (int)Math.Ceiling(Count / s);

                r.code = ResultCode.SUCCESS;
                r.data = new { R = Count.ToString(), T = page.ToString(), list = l };
                r.msg = "";
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "获取文件转换失败列表失败(SysAdminService.GetConvertErrlist()：)" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 删除已经转换表
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public Ret FileConvertDel(string s)
        {
            Ret r = new Ret();
            try
            {
                // Commit is reached only if Execute succeeds. An exception skips it and comes back
                // as DB_DELETE_ERROR.
                using (var trans = db.UseTransaction(true))
                {
                    // Removes every row whose CN_S_DOC_ID equals s. If none match, nothing is
                    // removed and the method still reports success.
                    trans.Delete("OI_DMS_FILE_CONVERSATION").Where("CN_S_DOC_ID", s).Execute();
                    trans.Commit();
                }
                r.code = ResultCode.SUCCESS;
                r.data = null;
                r.msg = "";
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_DELETE_ERROR;
                r.msg = "删除失败(SysAdminService.FileConvertDel())：" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 删除已经转换失败表
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public Ret FileConvertErrDel(string s)
        {
            Ret r = new Ret();
            try
            {
                using (var trans = db.UseTransaction(true))
                {
                    trans.Delete("OI_DMS_FILE_CONVER_ERR").Where("CN_S_DOC_ID", s).Execute();
                    trans.Commit();
                }
                r.code = ResultCode.SUCCESS;
                r.data = null;
                r.msg = "";
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_DELETE_ERROR;
                r.msg = "删除失败(SysAdminService.OI_DMS_FILE_CONVER_ERR())：" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 清空转换表或转换失败表
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public Ret FileConvertRemove(string type)
        {
            Ret r = new Ret();
            try
            {
                using (var trans = db.UseTransaction(true))
                {
                    // Only the exact, case-sensitive value "convert" clears the conversion table.
                    // Any other value, including null or empty, clears the failure table.
                    if (type == "convert")
                    {
                        trans.Sql("delete from OI_DMS_FILE_CONVERSATION").Execute();
                    }
                    else
                    {
                        trans.Sql("delete from OI_DMS_FILE_CONVER_ERR").Execute();
                    }

                    trans.Commit();
                }
                r.code = ResultCode.SUCCESS;
                r.data = null;
                r.msg = "";
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_DELETE_ERROR;
                r.msg = "全部清空失败(SysAdminService.FileConvertRemove())：" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 文件重转函数
        /// </summary>
        /// <returns></returns>
        public Ret FileRestConv()
        {

            Ret r = new Ret();
            try
            {
                // Requires a session user, since its ID, name and session ID go into the request.
                UserInfo res = UserSession.CurrentInfo.User;

                // Fills the RequestConfig.File_ConverRest template with the user's ID, name and
                // session ID, in that order.
                string strXml = string.Format(RequestConfig.File_ConverRest, res.ID, res.Name, res.SessionID);

                TalteVo.Services.NetDiskWebS.NetDiskWebS service = new TalteVo.Services.NetDiskWebS.NetDiskWebS();
                string sd = service.DMSFileTransReset(strXml);


                // A reply that does not parse as XML is returned as XML_LOAD_ERROR, with the raw
                // reply appended to the message.
                XmlDocument xd = XmlFun.newDoc(sd);
                if (xd == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "XML load加载失败" + sd;
                    r.data = null;
                    return r;
                }

                //返回错误代码
                string p = XmlFun.selectNodeValue(xd, "//ErrCode");

                // An ErrCode of exactly "0" means success. Any other code returns
                // WEBSERVICE_UNKNOWN_ERROR, with the ErrInfo text followed by the code.
                if (p.Equals("0"))
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = XmlFun.selectNodeValue(xd, "//ErrInfo") + "错误码：" + p;
                    r.data = null;
                    return r;
                }

            }
            catch (Exception ex)
            {
                // Failures in the session lookup, the service call or parsing are reported as
                // UNKNOWN.
                r.code = ResultCode.UNKNOWN;
                r.msg = "失败" + ex.Message;
                r.data = null;
            }
            return r;
        }
        /// <summary>
        /// 取行值并返回
        /// </summary>
        /// <param name="conv"></param>
        /// <param name="row"></param>
        public void Reader_FileInfo(FileConvert conv, IDataReader row)
        {
            // The numeric flag columns are read as Int16 and kept as text. CN_S_ERROR and
            // CN_S_MASTER_NAME are not set here.
            conv.CN_G_ID = row.GetString("CN_G_ID");
            conv.CN_N_PDF = row.GetInt16("CN_N_PDF").ToString();
            conv.CN_N_TXT = row.GetInt16("CN_N_TXT").ToString();
            conv.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();
            conv.CN_N_THUMB = row.GetInt16("CN_N_THUMB").ToString();
            conv.CN_N_FLASH = row.GetInt16("CN_N_FLASH").ToString();
            conv.CN_S_DOC_ID = row.GetString("CN_S_DOC_ID");
            // Only the date part is kept; the time of day is dropped.
            conv.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            conv.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            conv.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            conv.CN_S_FILE_TYPE = row.GetString("CN_S_FILE_TYPE");
            conv.CN_S_MASTER_ID = row.GetString("CN_S_MASTER_ID");
            conv.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
            conv.CN_S_DOC_TAB_NAME = row.GetString("CN_S_DOC_TAB_NAME");
        }

        /// <summary>
        /// 取行值并返回
        /// </summary>
        /// <param name="conv"></param>
        /// <param name="row"></param>
        public void Reader_FileErrInfo(FileConvert conv, IDataReader row)
        {
            // Fills the seven fields the failure listing shows. The conversion flags and file
            // fields stay null.
            conv.CN_S_DOC_ID = row.GetString("CN_S_DOC_ID");
            conv.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            conv.CN_S_ERROR = row.GetString("CN_S_ERROR");
            conv.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            conv.CN_S_DOC_TAB_NAME = row.GetString("CN_S_DOC_TAB_NAME");
            conv.CN_S_MASTER_ID = row.GetString("CN_S_MASTER_ID");
            conv.CN_S_MASTER_NAME = row.GetString("CN_S_MASTER_NAME");
        }

        /// <summary>
        /// 输出文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="contentType"></param>
        /// <param name="content"></param>
        public static void WriteFile(string fileName, string contentType, string content)
        {
            // Works only inside an HTTP request, because it writes to HttpContext.Current.
            HttpContext context = HttpContext.Current;
            // The name is URL-encoded as UTF-8 so that non-ASCII names can go into the
            // content-disposition header.
            fileName = HttpUtility.UrlEncode(fileName, Encoding.UTF8);
            byte[] srcBytes = System.Text.Encoding.UTF8.GetBytes(content);
            context.Response.ContentEncoding = System.Text.Encoding.UTF8;
            //Add bom 
            byte[] newBytes = new byte[srcBytes.Length + 3];
            // Places the UTF-8 byte order mark bytes in front of the encoded content.
            newBytes[0] = 0xef;
            newBytes[1] = 0xbb;
            newBytes[2] = 0xbf;
            Array.Copy(srcBytes, 0, newBytes, 3, srcBytes.Length);
            // Decoding turns those three bytes into a leading U+FEFF character. The UTF-8
            // ContentEncoding set above writes it back out as the same bytes.
            char[] newChars = System.Text.Encoding.UTF8.GetChars(newBytes);

            // Clear discards anything already buffered, so the response carries only this file.
            context.Response.Clear();

            context.Response.AddHeader("content-disposition", "attachment;filename=" + fileName);

            context.Response.Charset = "";
            context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            context.Response.ContentType = contentType;
            context.Response.Write(newChars, 0, newChars.Length);
            // End stops further processing of the request after the file is sent.
            context.Response.End();
        }
        /// <summary>
        /// 获取转换错误表信息
        /// </summary>
        /// <returns></returns>
        public Ret ID_Errlist(string idsss)
        {
            Ret r = new Ret();
            try
            {
                // Returns every row of the failure table, with no filter or paging.
                ISelectBuilder<FileConvert> q;
                q = db.Select<FileConvert>("*").From("OI_DMS_FILE_CONVER_ERR");
                List<FileConvert> l = q.QueryMany<FileConvert>(Reader_FileErrInfo);
                r.code = ResultCode.SUCCESS;
                r.data = l;
                r.msg = "";
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "获取文件转换失败列表失败(SysAdminService.GetConvertErrlist()：)" + ex.Message;
                r.data = null;
            }
            return r;
        }
    }
}
