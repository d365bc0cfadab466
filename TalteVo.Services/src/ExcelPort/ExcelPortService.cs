/*
 * Reads and writes report definition rows in dbo.OI_GH_EXPORT_DEF through the db context that
 * ExcelPortService inherits from DataService, and uploads template files to the net-disk web
 * service. Each public method catches every exception and reports through a Ret: code
 * ResultCode.SUCCESS with the payload in data, or an error code with the exception text in msg and
 * null data. Both the single and the paged query map rows through Reader_ExcelPortList, so a new
 * column has to be added there as well as in the insert and update. Writes run inside a
 * transaction that is committed explicitly after Execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FluentData;
using TalteVo.Core;

namespace TalteVo.Services.ExcelPort
{
    /// <summary>
    /// 报表定义EXP操作类
    /// </summary>
    public class ExcelPortService : DataService<ExcelPortInfo>
    {

        #region  报表定义EXP 基本操作
        /// <summary>
        /// 根据excelport_id得到该excelport数据记录
        /// </summary>
        /// <param name="excelport_id"></param>
        /// <returns></returns>
        public Ret GetExcelPortById(string excelport_id)
        {
            Ret r = new Ret();
            try
            {
                UserInfo op = UserSession.CurrentInfo.User;
                // Looks up by the key column CN_G_ID with a bound parameter and maps the matching
                // row through Reader_ExcelPortList.
                var q = db.Select<ExcelPortInfo>("*").From("dbo.OI_GH_EXPORT_DEF").Where("CN_G_ID=@id").Parameter("id", excelport_id);
                ExcelPortInfo e = q.QuerySingle(Reader_ExcelPortList);
                r.code = ResultCode.SUCCESS;
                r.data = e;
                r.msg = "";
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "得到GUNGHO报表定义失败(ExcelPortService.GetExcelPortById())：" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 根据搜索条件筛选出报表定义EXCELPORT列表
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public Ret GetExcelPortList(string where, string excel_name = "", string excel_type = "", int page = 1, int psize = 10, string sindex = "CN_T_CREATE", string desc = "")
        {
            Ret r = new Ret();
            try
            {
                // An empty filter becomes the always-true 1=1, so that AndWhere below and the "
                // and ..." suffixes of the count query always have a clause to extend.
                if (String.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }

                UserInfo op = UserSession.CurrentInfo.User;
                // The sort clause is the column name, a space and the direction text, e.g. sindex
                // CN_T_CREATE with desc DESC gives "CN_T_CREATE DESC"; an empty desc leaves the
                // database's default ascending order.
                var oSql = sindex + " " + desc;
                ISelectBuilder<ExcelPortInfo> ssql = db.Select<ExcelPortInfo>("*").From("dbo.OI_GH_EXPORT_DEF").Where(where);

                //模糊查找报表的名称
                if (!string.IsNullOrEmpty(excel_name))
                {
                    // The name is wrapped in % on both sides, so it matches anywhere in CN_S_NAME.
                    ssql = ssql.AndWhere("CN_S_NAME like @name").Parameter("name", "%" + excel_name + "%");
                }

                //template文件夹类型和用户自定义类型
                if (!string.IsNullOrEmpty(excel_type))
                {
                    ssql = ssql.AndWhere("CN_S_TYPE=@type").Parameter("type", excel_type);
                }
                // Paging takes page and psize as given, and ordering is applied to the same
                // builder so each page is cut from a stable order.
                ssql = ssql.Paging(page, psize).OrderBy(oSql);
                var q = ssql.QueryMany(Reader_ExcelPortList);

                //总条数（用于分页）
                var countQuery = db.Sql("select count(*) from dbo.OI_GH_EXPORT_DEF where " + where + (!string.IsNullOrEmpty(excel_name) ? " and CN_S_NAME like @name" : "") + (!string.IsNullOrEmpty(excel_type) ? " and CN_S_TYPE=@type" : ""));
                if (!string.IsNullOrEmpty(excel_name))
                {
                    countQuery = countQuery.Parameter("name", "%" + excel_name + "%");
                }
                if (!string.IsNullOrEmpty(excel_type))
                {
                    countQuery = countQuery.Parameter("type", excel_type);
                }
                // The count is read as a double so the division below is floating point: 23 rows
                // with psize 10 gives 2.3, and Ceiling makes it 3 pages, where integer division
                // would give 2.
                double total = countQuery.QuerySingle<double>();
                int totalpage = (int)Math.Ceiling(total / psize);

                r.code = ResultCode.SUCCESS;
                // Every paging figure is returned as a string, with the mapped rows of the current
                // page in Body.
                r.data = new { TotalPages = totalpage.ToString(), Records = total.ToString(), CurPage = page.ToString(), Body = q };
                r.msg = "";
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "得到GUNGHO报表定义失败(ExcelPortService.GetExcelPortList())：" + ex.Message;
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 新增报表定义EXCELPORT
        /// </summary>
        /// <param name="excelport"></param>
        /// <returns></returns>
        public Ret AddExcelPort(ExcelPortInfo excelport)
        {
            Ret r = new Ret();
            try
            {
                UserInfo op = UserSession.CurrentInfo.User;
                // The key is always a new GUID made here, and any CN_G_ID on the incoming object
                // is ignored; the new ID comes back in data.
                string guid = Guid.NewGuid().ToString();
                using (var trans = db.UseTransaction(true))
                {
                    // CN_S_CREATOR_NAME comes from the session user, not from excelport. The other
                    // columns take the caller's values as they are.
                    trans.Insert("OI_GH_EXPORT_DEF")
                        .Column("CN_G_ID", guid)
                        .Column("CN_S_TYPE", excelport.CN_S_TYPE)
                        .Column("CN_S_NAME", excelport.CN_S_NAME)
                        .Column("CN_S_DESC", excelport.CN_S_DESC)
                        .Column("CN_G_TEMPLATE_FILEID", excelport.CN_G_TEMPLATE_FILEID)
                        .Column("CN_S_FILE_NAME", excelport.CN_S_FILE_NAME)
                        .Column("CN_T_CREATE", excelport.CN_T_CREATE)
                        .Column("CN_S_CREATOR_NAME", op.Name)
                        .Column("CN_S_CONFIG_XML", excelport.CN_S_CONFIG_XML)
                        .Column("CN_S_LAST_MDF", excelport.CN_S_LAST_MDF)
                        .Column("CN_S_FILE_SERVER", excelport.CN_S_FILE_SERVER)
                        .Execute();
                    // If Execute throws, Commit is not reached and the catch reports
                    // DB_INSERT_ERROR with the full exception text.
                    trans.Commit();
                }
                r.code = ResultCode.SUCCESS;
                r.msg = "";
                r.data = guid;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_INSERT_ERROR;
                r.msg = "新增报表定义失败(ExcelPortService.AddExcelPort)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 修改报表定义EXCELPORT
        /// </summary>
        /// <param name="excelport"></param>
        /// <returns></returns>
        public Ret UpdExcelPort(ExcelPortInfo excelport, String excelFileId)
        {
            Ret r = new Ret();
            try
            {
                UserInfo op = UserSession.CurrentInfo.User;
                using (var trans = db.UseTransaction(true))
                {
                    // Every column except the key is replaced by what excelport holds. The creator
                    // name is reset to the current user, and CN_S_LAST_MDF is stamped with that
                    // user's name, a space and the local DateTime.Now in the current culture's
                    // default format.
                    trans.Update("OI_GH_EXPORT_DEF")
                    .Column("CN_S_TYPE", excelport.CN_S_TYPE)
                    .Column("CN_S_NAME", excelport.CN_S_NAME)
                    .Column("CN_S_DESC", excelport.CN_S_DESC)
                    .Column("CN_G_TEMPLATE_FILEID", excelport.CN_G_TEMPLATE_FILEID)
                    .Column("CN_S_FILE_NAME", excelport.CN_S_FILE_NAME)
                    .Column("CN_T_CREATE", excelport.CN_T_CREATE)
                    .Column("CN_S_CREATOR_NAME", op.Name)
                    .Column("CN_S_CONFIG_XML", excelport.CN_S_CONFIG_XML)
                    .Column("CN_S_LAST_MDF", op.Name + " " + DateTime.Now)
                    .Column("CN_S_FILE_SERVER", excelport.CN_S_FILE_SERVER)
                    .Where("CN_G_ID", excelport.CN_G_ID)
                    .Execute();
                    trans.Commit();
                }
                r.code = ResultCode.SUCCESS;
                r.msg = "";
                // data repeats the CN_G_ID that was passed in; the number of rows Execute affected
                // is not checked.
                r.data = excelport.CN_G_ID;
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_UPDATE_ERROR;
                r.msg = "修改报表定义失败(ExcelPortService.AddExcelPort)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        /// <summary>
        /// 删除报表定义EXCELPORT
        /// </summary>
        /// <param name="excelport_id"></param>
        /// <returns></returns>
        public Ret DelExcelPort(List<ExcelPortInfo> excelport_id)
        {
            Ret r = new Ret();
            try
            {
                UserInfo op = UserSession.CurrentInfo.User;

                // Each definition is deleted and committed in its own transaction, so if a later
                // delete throws, the earlier ones stay deleted while the catch still reports
                // DB_DELETE_ERROR.
                foreach (ExcelPortInfo item in excelport_id)
                {
                    using (var trans = db.UseTransaction(true))
                    {
                        trans.Delete("OI_GH_EXPORT_DEF").Where("CN_G_ID", item.CN_G_ID).Execute();
                        trans.Commit();
                    }
                    // The success fields are set inside the loop, so they are only assigned when
                    // the list has at least one item.
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = "";
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_DELETE_ERROR;
                r.msg = "删除报表定义失败(ExcelPortService.DelExcelPort)：" + ex.ToString();
                r.data = null;
            }
            return r;
        }

        #endregion

        #region 文件处理
        /// <summary>
        /// 添加文件至文件柜并且执行相关转换(接口11)并且返回文件的相关信息
        /// 
        /// </summary>
        /// <param name="excel_profile">文件xml信息</param>
        /// <param name="Server">文件上传所至服务器地址</param>
        /// <returns>该文档的基本信息</returns>
        public Ret Excel_ProFile(Excel_ProFileInfo excel_profile, String Server)
        {
            Ret r = new Ret();
            try
            {
                UserInfo op = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                // The file ID is wrapped in braces before it goes into the request, e.g. abc
                // becomes {abc}.
                String cont = "{" + excel_profile.ID + "}";
                // The arguments fill placeholders {0} to {9} of the ProFileCreate format in order,
                // with {6} given an empty string. The Server parameter is used rather than
                // excel_profile.Server, and the session user's ID, name and SessionID go with the
                // request.
                String req = String.Format(RequestConfig.ProFileCreate, Server, cont, excel_profile.Size, excel_profile.MD5, excel_profile.Time, excel_profile.Name, "", op.ID, op.Name, op.SessionID);

                // First of two service calls: nErrCode 0 means the record was created, and
                // pszResult then holds the new document ID that the second call asks about.
                NetDiskWebS.COIResponse res = webs.ProFileCreate(req);
                if (res.nErrCode == 0)
                {
                    //用返回的XML信息组成xml字符串去请求文件的信息
                    String DocID = res.pszResult;
                    String req2 = String.Format(RequestConfig.ProFileGetInfo, DocID, op.ID, op.Name, op.SessionID);

                    NetDiskWebS.COIResponse res2 = webs.ProFileGetInfo(req2);
                    if (res2.nErrCode == 0)
                    {
                        System.Xml.XmlDocument xmldoc = XmlFun.newDoc(res2.pszResult);
                        // A result that does not load as XML returns XML_LOAD_ERROR before any
                        // field is read.
                        if (xmldoc == null) { r.code = ResultCode.XML_LOAD_ERROR; r.msg = "XML load加载失败" + res2; r.data = null; return r; }
                        Excel_ProFileGetInfo pf = new Excel_ProFileGetInfo();
                        // Only the first Doc element anywhere in the response is read. ID, times,
                        // creator, server and file IDs are its attributes, while FileName,
                        // ThumbURL and Note are read as node values.
                        System.Xml.XmlNode v_node = xmldoc.SelectSingleNode("//Doc");//获取整个Doc节点
                        if (v_node != null)
                        {
                            System.Xml.XmlElement node = v_node as System.Xml.XmlElement;
                            pf.ID = XmlFun.selectAttributValue(node, "ID");//提取ID节点信息
                            pf.DTCreate = XmlFun.selectAttributValue(node, "DTCreate");//创建时间
                            pf.Creator = XmlFun.selectAttributValue(node, "Creator");//创建人ID
                            pf.CreatorName = XmlFun.selectAttributValue(node, "CreatorName");//创建人姓名
                            pf.FileServer = XmlFun.selectAttributValue(node, "FileServer");//文件服务器
                            pf.FileID = XmlFun.selectAttributValue(node, "FileID");//文件服务器中的文件ID
                            pf.FileSize = XmlFun.selectAttributValue(node, "FileSize");//文件大小
                            pf.FileMD5 = XmlFun.selectAttributValue(node, "FileMD5"); //MD5值
                            pf.FileTime = XmlFun.selectAttributValue(node, "FileTime");//文件在文件服务器的修改时间
                            pf.PdfFileID = XmlFun.selectAttributValue(node, "PdfFileID");//PDF文件ID
                            pf.SwfFileID = XmlFun.selectAttributValue(node, "SwfFileID");//SWF格式转换后文件ID
                            pf.ThumbFileID = XmlFun.selectAttributValue(node, "ThumbFileID");//图片文件转换后大的缩略图文件ID
                            pf.FileName = XmlFun.selectNodeValue(node, "FileName");//创建文件传入的名称
                            pf.ThumbURL = XmlFun.selectNodeValue(node, "ThumbURL");//小的缩略图存放的http路径
                            pf.Note = XmlFun.selectNodeValue(node, "Note");//文档注解

                        }
                        // Success is returned even when no Doc node exists, and then every field
                        // of pf is null.
                        r.code = ResultCode.SUCCESS;
                        r.msg = "";
                        r.data = pf;
                        return r;
                    }
                    else
                    {
                        // A non-zero service error code becomes r.code as its decimal text, so
                        // callers can receive codes outside ResultCode; the service text and the
                        // code go into msg.
                        r.code = res2.nErrCode.ToString();
                        r.msg = res2.pszResult + "，错误码：" + res2.nErrCode;
                        r.data = null;
                        return r;
                    }
                }
                else
                {
                    // A failed create step is reported the same way, and the info step is never
                    // called.
                    r.code = res.nErrCode.ToString();
                    r.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    r.data = null;
                    return r;
                }
            }
            catch (Exception err)
            {
                // UNKNOWN covers exceptions thrown by either web service call or by the XML
                // handling.
                r.code = ResultCode.UNKNOWN;
                r.msg = "Excel报表定义上传文件失败(ExcelPortService.Excel_ProFile)：" + err.ToString();
                r.data = null;
                return r;
            }
        }

        #endregion
        #region 分离出来的Reader
        /// <summary>
        /// 报表定义EXCELPORT列表Reader
        /// </summary>
        /// <param name="excelPortInfo"></param>
        /// <param name="row"></param>
        private void Reader_ExcelPortList(ExcelPortInfo excelPortInfo, IDataReader row)
        {
            // Copies each column of the current row into the instance by column name; it is shared
            // by GetExcelPortById and GetExcelPortList.
            excelPortInfo.CN_G_ID = row.GetString("CN_G_ID");
            excelPortInfo.CN_S_TYPE = row.GetString("CN_S_TYPE");
            excelPortInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            excelPortInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            excelPortInfo.CN_G_TEMPLATE_FILEID = row.GetString("CN_G_TEMPLATE_FILEID");
            excelPortInfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            // The creation time is turned from a database datetime into text in yyyy-MM-dd
            // HH:mm:ss form on a 24-hour clock, so the info object always carries it as a string.
            excelPortInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            excelPortInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            excelPortInfo.CN_S_CONFIG_XML = row.GetString("CN_S_CONFIG_XML");
            excelPortInfo.CN_S_LAST_MDF = row.GetString("CN_S_LAST_MDF");
            excelPortInfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
        }
        #endregion
    }
}
