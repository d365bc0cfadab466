/*
 * Provides the data operations behind knowledge filing, a staging table of uploaded files waiting
 * to be assigned to an archive cabinet. KmPreFileList pages through OI_KM_PRE_FILING using
 * FluentData and maps each row with Reader_KmPreFilingList. UpdKmPrefile assigns rows to a
 * cabinet, and DelKmPrefile removes rows while queuing their stored files in OI_DMS_AS_FILE_CLEAN.
 * AddDoc and DMSCabinetQuery fill request templates from RequestConfig, send them to the
 * NetDiskWebS web service, and read the XML replies. Every method reads the current user from
 * UserSession and reports its outcome in a Ret instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using TalteVo.Services.NetDiskWebS;
using TalteVo.Core;
using FluentData;
using Newtonsoft.Json.Linq;
using System.Xml;
using System.Drawing.Imaging;
namespace TalteVo.Services.KmPreFile
{
    /// <summary>
    /// 知识归档用实体类
    /// </summary>
    public class KmPreFilingInfo
    {
        /// <summary>
        /// Fields match the columns of OI_KM_PRE_FILING as Reader_KmPreFilingList fills them;
        /// CN_T_CREATE holds a formatted date string, not a DateTime.
        /// </summary>
        public string CN_G_ID;
        public string CN_S_CREATOR_ID;
        public string CN_S_CREATOR_NAME;
        public string CN_T_CREATE;
        public string CN_S_DESC;
        public int CN_N_STATE;
        public string CN_S_FILE_MD5;
        public string CN_S_FILE_SERVER;
        public string CN_G_FILE_ID;
        public string CN_S_FILE_NAME;
        public long CN_N_FILE_SIZE;
        public string CN_G_CABINET_ID;
        public string CN_S_CABINET_NAME;
        /// <summary>
        /// In DelKmPrefile's second list, this whole value is written as one CN_G_FILE_ID of a
        /// clean-up record; it is not split.
        /// </summary>
        public string CN_S_ATTACH_FILE_IDS;
    }
    /// <summary>
    /// 知识归档用服务类（KmPreFileService）
    ///
    /// 说明：
    /// 1.继承TalteVo.Core.DataService类
    /// </summary>
    public class KmPreFileService : DataService<KmPreFilingInfo>
    {
        #region 1.成员变量

        /*
         * 1.3.增删改查成员函数：
         1)获得知识归档查询页面的列表信息(KmPreFileList)
         2)修改档案室档案柜（UpdKmPrefile）
         3)删除归档文件信息以及档案存储（DelKmPrefile）
         4)创建文档（AddDoc）
         5)档案存储（DMSCabinetQuery）

        */
        #endregion

        #region 2.增删改查


        /// <summary>
        /// 获得知识归档查询页面的列表信息
        /// </summary>
        /// <param name="where"></param>
        /// <param name="kmPrefile_name"></param>
        /// <param name="upfile_name"></param>
        /// <param name="page"></param>
        /// <param name="psize"></param>
        /// <param name="sindex"></param>
        /// <param name="desc"></param>
        /// <returns></returns>
        public Ret KmPreFileList(string where, string kmPrefile_name = "", string upfile_name = "", int page = 1, int psize = 10, string sindex = "CN_T_CREATE", string desc = "")
        {
            // Each exit path sets code, msg and data before the Ret is returned.
            Ret ret = new Ret();
            try
            {
                // "1=1" keeps both "where " + where in the count query and the builder's Where
                // valid when no filter is given, and lets AndWhere append to it.
                if (string.IsNullOrEmpty(where))
                    where = "1=1";

                UserInfo user = UserSession.CurrentInfo.User;
                // The sort is built as column plus direction, e.g. the defaults give "CN_T_CREATE
                // " and a caller passing "desc" gets "CN_T_CREATE desc".
                string order = sindex + " " + desc;

                //参数判断
                ISelectBuilder<KmPreFilingInfo> sql = db.Select<KmPreFilingInfo>("*").From("dbo.OI_KM_PRE_FILING").Where(where);
                // Name search is a contains match: "report" binds as "%report%" and matches any
                // file name containing it.
                if (!string.IsNullOrEmpty(kmPrefile_name)) { sql = sql.AndWhere("CN_S_FILE_NAME like @kmPrefile_name").Parameter("kmPrefile_name", "%" + kmPrefile_name + "%"); }
                // Creator filtering is an exact match on the stored name.
                if (!string.IsNullOrEmpty(upfile_name)) { sql = sql.AndWhere("CN_S_CREATOR_NAME = @upfile_name").Parameter("upfile_name", upfile_name); }

                // Paging uses the 1-based page number and page size; the total is counted
                // separately below because the paged query only returns one page.
                sql = sql.Paging(page, psize).OrderBy(order);

                List<KmPreFilingInfo> rtsList = sql.QueryMany(Reader_KmPreFilingList);

                // The count repeats the same conditions as the list query so TotalPages agrees
                // with the rows returned. Both parameters are always bound, even when their
                // condition is left out of the text.
                double count = db.Sql("select count(*) from dbo.OI_KM_PRE_FILING where " + where
                    + (string.IsNullOrEmpty(kmPrefile_name) ? "" : " and CN_S_FILE_NAME like @kmPrefile_name")
                    + (string.IsNullOrEmpty(upfile_name) ? "" : " and CN_S_CREATOR_NAME = @upfile_name"))
                    .Parameter("kmPrefile_name", "%" + kmPrefile_name + "%")
                    .Parameter("upfile_name", upfile_name ?? "")
                    .QuerySingle<double>();

                // Partial pages round up: 25 records with psize 10 gives Ceiling(2.5) = 3 pages; 0
                // records gives 0 pages.
                int pageCount = (int)(Math.Ceiling(count / psize));

                ret.code = ResultCode.SUCCESS;
                // All paging figures are sent as strings, while Body carries the mapped rows.
                ret.data = new
                {
                    TotalPages = pageCount.ToString(),
                    Records = count.ToString(),
                    CurPage = page.ToString(),
                    Body = rtsList,
                };
                ret.msg = "";
            }
            catch (Exception err)
            {
                // Any failure in building, querying or reading rows ends here, and only the
                // exception message is kept.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到知识归档列表失败(KmPreFileService.KmPreFileList())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 修改档案柜
        /// </summary>
        public Ret UpdKmPrefile(List<KmPreFilingInfo> kmPrefile_row)
        {
            Ret ret = new Ret();
            try
            {

                UserInfo user = UserSession.CurrentInfo.User;
                string bizId = Guid.NewGuid().ToString();
                // All updates share one transaction so a batch of rows moves to its cabinets
                // together.
                using (IDbContext context = db.UseTransaction(true))
                {
                    foreach (KmPreFilingInfo item in kmPrefile_row)
                    {
                        // Setting CN_N_STATE to 1 together with the cabinet id and name marks the
                        // row as filed; rows are matched by CN_G_ID, and an id with no row updates
                        // nothing without an error.
                        context.Update("OI_KM_PRE_FILING")
                            .Column("CN_N_STATE", "1", DataTypes.String)
                            .Column("CN_G_CABINET_ID", item.CN_G_CABINET_ID, DataTypes.String)
                            .Column("CN_S_CABINET_NAME", item.CN_S_CABINET_NAME, DataTypes.String)
                            .Where("CN_G_ID", item.CN_G_ID, DataTypes.String)
                            .Execute();
                    }

                    // Commit runs only after every row has been updated; an exception before it
                    // skips the commit and reaches the catch.
                    context.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception err)
            {
                ret.code = ResultCode.UNKNOWN;
                // The full exception text, stack trace included, is put in msg here, unlike the
                // list query, which keeps only the message.
                ret.msg = "修改归档文件失败(KmPreFileService.UpdKmPrefile)：" + err.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除归档文件信息以及档案存储
        /// </summary>
        public Ret DelKmPrefile(List<KmPreFilingInfo> kmPrefile_row,List<KmPreFilingInfo> kmPrefile_ids)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Clean-up inserts and row deletes for both lists run in one transaction, so the
                // queue and the filing table change together or not at all.
                using (IDbContext context = db.UseTransaction(true))
                {
                    foreach (KmPreFilingInfo item in kmPrefile_row)
                    {
                        string bizId = Guid.NewGuid().ToString();
                        // Before a filing row is deleted, its stored file is queued in
                        // OI_DMS_AS_FILE_CLEAN with state 0, an empty master id and flag "N", each
                        // record under a new GUID.
                        context.Insert("OI_DMS_AS_FILE_CLEAN")
                            .Column("CN_G_ID", bizId, DataTypes.String)
                            .Column("CN_S_FILE_SERVER", item.CN_S_FILE_SERVER, DataTypes.String)
                            .Column("CN_G_FILE_ID", item.CN_G_FILE_ID, DataTypes.String)
                            .Column("CN_T_CREATE", DateTime.Now, DataTypes.String)
                            .Column("CN_N_STATE", "0", DataTypes.String)
                            .Column("CN_S_MASTER_ID", "", DataTypes.String)
                            .Column("CN_C_ISND", "N", DataTypes.String)
                        .Execute();

                        // The delete uses only CN_G_ID; the file server and file id for the
                        // clean-up record come from the caller's object, not from the table.
                        context.Delete("OI_KM_PRE_FILING")
                            .Where("CN_G_ID", item.CN_G_ID, DataTypes.String)
                        .Execute();
                    }
                    // Attachment entries are only queued for clean-up; they delete no filing row.
                    foreach (KmPreFilingInfo item in kmPrefile_ids)
                    {
                        string bizId = Guid.NewGuid().ToString();
                        // The server always comes from the FILE_SERVER app setting and overwrites
                        // the field on the caller's object, so any value passed in is ignored.
                        item.CN_S_FILE_SERVER = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];
                        context.Insert("OI_DMS_AS_FILE_CLEAN")
                            .Column("CN_G_ID", bizId, DataTypes.String)
                            .Column("CN_S_FILE_SERVER", item.CN_S_FILE_SERVER, DataTypes.String)
                            .Column("CN_G_FILE_ID", item.CN_S_ATTACH_FILE_IDS, DataTypes.String)
                            .Column("CN_T_CREATE", DateTime.Now, DataTypes.String)
                            .Column("CN_N_STATE", "0", DataTypes.String)
                            .Column("CN_S_MASTER_ID", "", DataTypes.String)
                            .Column("CN_C_ISND", "N", DataTypes.String)
                        .Execute();
                    }
                    // Commit follows both loops, so a failure in either list commits nothing.
                    context.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception err)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除归档文件失败(KmPreFileService.DelKmPrefile)：" + err.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 创建文档
        /// </summary>
        /// <param name="cabinet_id"></param>
        /// <param name="catalog_id"></param>
        /// <param name="docinfolist"></param>
        /// <param name="miji"></param>
        /// <param name="qixian"></param>
        /// <returns></returns>
        public Ret AddDoc(string cabinet_id, string catalog_id, List<DocInfo> docinfolist, string miji = "", string qixian = "")
        {
            Ret ret = new Ret();
            UserInfo user;

            try
            {
                // A missing session surfaces as an exception and is reported through the catch
                // below.
                user = UserSession.CurrentInfo.User;

                // Documents are sent one at a time. Each success overwrites ret, so after the loop
                // data holds only the last DocID. The first failure returns at once, and documents
                // created before it stay created. An empty list skips the loop and returns the Ret
                // as constructed.
                foreach (var item in docinfolist)
                {

                    string attachxml = "";
                    // Attachment fragments are joined in list order into one string that fills a
                    // single slot in the create template; file ids are wrapped in braces, e.g. abc
                    // becomes {abc}.
                    foreach (var att in item.Attach)
                    {
                        attachxml += string.Format(RequestConfig.DMSDocAttach, att.FileServer, "{" + att.FileID + "}", att.FileSize, att.FileName);
                    }

                    string extattrxml = "";
                    foreach (var extattr in item.ExtAttr)
                    {
                        // Extended attributes become name/value fragments joined the same way.
                        extattrxml += string.Format(RequestConfig.DMSDocExtAttr, extattr.Name, extattr.Value);
                    }

                    NetDiskWebS.NetDiskWebS webservice = new NetDiskWebS.NetDiskWebS();
                    // Argument positions must match the placeholders of the DMSDocCreate template.
                    // miji is passed whole and also split on '|': "a|b" gives "a" and "b", while
                    // "a" or "" gives that value and "".
                    string docParam = string.Format(RequestConfig.DMSDocCreate,
                        cabinet_id, catalog_id, item.ClassID, item.FileServer, "{" + item.FileID + "}", item.FileSize, item.Name, item.FileName, item.Tags, item.Desc, attachxml, extattrxml, user.ID, user.Name, user.SessionID,
                        item.FileMD5, item.FileTime, item.Code, miji, qixian, item.Author, item.AuthorDepart, item.Ver,
                        miji.Split('|')[0], miji.Split('|').Length > 1 ? miji.Split('|')[1] : "", item.Note
                    );
                    // The web service returns an XML string; the checks below read it instead of
                    // relying on exceptions.
                    string txtResult = webservice.DMSDocCreate(docParam);

                    //XML装载
                    XmlDocument xmlDoc = XmlFun.newDoc(txtResult);
                    // A reply that cannot be parsed as XML stops the loop, and the raw reply text
                    // is put in msg.
                    if (xmlDoc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "创建文档失败，原因：装载xml失败，" + txtResult;
                        ret.data = null;
                        return ret;
                    }

                    string retCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");

                    // Only an ErrCode of exactly "0" counts as success; any other value, including
                    // a missing node, is treated as an error.
                    if (retCode == "0")	//成功
                    {
                        string retID = XmlFun.selectNodeValue(xmlDoc, "//Result/DocID");
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = retID;
                    }
                    else
                    {
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        // The service's ErrInfo and ErrCode are both copied into the message.
                        ret.msg = "创建文档失败，原因：" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + "，错误码：" + retCode;
                        ret.data = null;
                        return ret;
                    }
                }
            }
            catch (Exception err)
            {
                // Exceptions from the session, the template formatting or the service call end
                // here, and only the message is kept.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建文档失败，原因：DMSService.AddDoc()异常，" + err.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 档案存储
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret DMSCabinetQuery(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                // query is dynamic, so its members are resolved at run time; a query without
                // session, page or one of the other members read below throws and is reported by
                // the catch.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS webservice = new NetDiskWebS.NetDiskWebS();

                // Positions must match the DMSCabinetQuery template; "0" is a fixed value in the
                // eighth slot, followed by the user's id, name and session id.
                string queryParam = string.Format(
                    RequestConfig.DMSCabinetQuery,
                    query.session,
                    query.page,
                    query.querycontent,
                    query.appendwhere,
                    query.foundmode,
                    query.orderby,
                    query.numperpage,
                    "0",
                    userInfo.ID,
                    userInfo.Name,
                     userInfo.SessionID
                );

                COIResponse resp = webservice.DMSCabinetQuery(queryParam);

                //XML装载
                XmlDocument xmlDoc = XmlFun.newDoc(resp.pszResult);
                // Parse failures return XML_LOAD_ERROR with an empty list; no cabinets are
                // returned.
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到档案柜列表失败，原因：装载xml失败，" + resp;
                    ret.data = null;
                    return ret;
                }

                List<CabinetInfo> Rows = new List<CabinetInfo>();

                //解析结果
                XmlNodeList xnl = xmlDoc.SelectNodes("//Body/CabinetList/Cabinet");
                if (xnl != null)
                {
                    foreach (XmlNode xn in xnl)
                    {
                        XmlElement element = xn as XmlElement;
                        var row = new CabinetInfo();
                        // Most cabinet properties are XML attributes; Name, Group and Memo below
                        // are read as node values instead.
                        row.ID = XmlFun.selectAttributValue(element, "ID");
                        row.PID = XmlFun.selectAttributValue(element, "PID");
                        row.PName = XmlFun.selectAttributValue(element, "PName");
                        row.IsUnit = XmlFun.selectAttributValue(element, "IsUnit");
                        row.Capacity = XmlFun.selectAttributValue(element, "Capacity");
                        row.Used = XmlFun.selectAttributValue(element, "Used");
                        row.FileSFlag = XmlFun.selectAttributValue(element, "FileSFlag");
                        row.AdminLogin = XmlFun.selectAttributValue(element, "AdminLogin");
                        row.AdminName = XmlFun.selectAttributValue(element, "AdminName");
                        row.RecycleAdminLogin = XmlFun.selectAttributValue(element, "RecycleAdminLogin");
                        row.RecycleAdminName = XmlFun.selectAttributValue(element, "RecycleAdminName");
                        row.HasAce = XmlFun.selectAttributValue(element, "HasAce");
                        row.Permit = XmlFun.selectAttributValue(element, "Permit");
                        row.Status = XmlFun.selectAttributValue(element, "Status");
                        row.Name = XmlFun.selectNodeValue(element, "Name");
                        row.Group = XmlFun.selectNodeValue(element, "Group");
                        row.Memo = XmlFun.selectNodeValue(element, "Memo");
                        row.BkColor = XmlFun.selectAttributValue(element, "BkColor");
                        row.ImgFontStyle = XmlFun.selectAttributValue(element, "ImgFontStyle");

                        // Missing colour and icon style fall back to fixed defaults, so every row
                        // has both.
                        if (string.IsNullOrEmpty(row.BkColor))
                            row.BkColor = "16768256";
                        if (string.IsNullOrEmpty(row.ImgFontStyle))
                            row.ImgFontStyle = "fm-netdisk";

                        // The colour arrives as a decimal integer and is turned into lowercase hex
                        // without padding, e.g. "255" becomes "#ff". A non-numeric value throws
                        // and fails the whole query, not just that row.
                        row.BkColor = "#" + Convert.ToString(long.Parse(row.BkColor), 16);
                        Rows.Add(row);
                    }
                }
   
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = Rows;
            }
            catch (Exception err)
            {
                // The message names GetDMSList3 rather than this method, so search for that text
                // when tracing these errors.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到档案柜列表失败，原因：DMSService.GetDMSList3()异常，" + err.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 重写数据读取方法
        /// </summary>
        /// <param name="kmPreFilingInfo"></param>
        /// <param name="row"></param>
        private void Reader_KmPreFilingList(KmPreFilingInfo kmPreFilingInfo, FluentData.IDataReader row)
        {
            kmPreFilingInfo.CN_G_ID = row.GetString("CN_G_ID");
            kmPreFilingInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            kmPreFilingInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            kmPreFilingInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            kmPreFilingInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            kmPreFilingInfo.CN_N_STATE = row.GetInt16("CN_N_STATE");
            kmPreFilingInfo.CN_S_FILE_MD5 = row.GetString("CN_S_FILE_MD5");
            kmPreFilingInfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
            kmPreFilingInfo.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            kmPreFilingInfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            kmPreFilingInfo.CN_N_FILE_SIZE = row.GetInt64("CN_N_FILE_SIZE");
            kmPreFilingInfo.CN_G_CABINET_ID = row.GetString("CN_G_CABINET_ID");
            kmPreFilingInfo.CN_S_CABINET_NAME = row.GetString("CN_S_CABINET_NAME");
            kmPreFilingInfo.CN_S_ATTACH_FILE_IDS = row.GetString("CN_S_ATTACH_FILE_IDS");
        }
        #endregion
    }
}
