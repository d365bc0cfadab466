/*
 * Manages stamp definitions stored in the OI_STAMP_DEF table and moves files to and from a file
 * server web service. The list, get, add, modify and delete methods read their arguments from a
 * dynamic query object. Each of them catches exceptions and reports the outcome through a Ret
 * holding code, msg and data. Add and modify run a name-uniqueness count before writing. Up
 * follows a begin, data, finish exchange whose XML replies must each carry ErrCode "0" before the
 * next step runs. FileUrl turns a file id into a download link signed with an MD5 over the id, a
 * minute timestamp and a fixed key.
 */
using System.Collections.Generic;
using TalteVo.Core;
using FluentData;
using System;
using TalteVo.Services.FileWebS;
using System.Xml;
using System.IO;

namespace TalteVo.Services.Stamp
{
    /// <summary>
    /// 开放政府信息数据公开业务类 
    /// </summary>
    public class StampService : DataService<StampInfo>
    {
        #region private delegate
        /// <summary>
        /// Reader_StampInfo
        /// </summary>
        ///<param name="conv">conv</param>
        ///<param name="row">row</param>
        public void Reader_StampInfo(StampInfo conv, IDataReader row)
        {
            // Row mapper passed as the callback to QueryMany in GetStampList and QuerySingle in
            // GetStampAttr, so every column read here must be among the selected columns; width
            // and height are read as integers.
            conv.CN_G_ID = row.GetString("CN_G_ID");
            conv.CN_S_NAME=row.GetString("CN_S_NAME");
            conv.CN_S_STAMP_TYPE=row.GetString("CN_S_STAMP_TYPE");
            conv.CN_S_CONTENT=row.GetString("CN_S_CONTENT");
            conv.CN_G_FILEID=row.GetString("CN_G_FILEID");
            conv.CN_S_COLOR=row.GetString("CN_S_COLOR");
            conv.CN_N_WIDTH=row.GetInt32("CN_N_WIDTH");
            conv.CN_N_HEIGHT=row.GetInt32("CN_N_HEIGHT");
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 得到盖章列表
        /// </summary>
        /// <param name="query">传入参数</param>
        /// <returns>得到盖章列表</returns>
        public Ret GetStampList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                ISelectBuilder<StampInfo> builder;
                // Selecting every column covers all fields the mapper reads; extra columns such as
                // CN_S_FILE_SERVER are fetched but not mapped.
                string sqlCol = " *";
                builder = db.Select<StampInfo>(sqlCol).From("OI_STAMP_DEF");
                // No Where clause is added and the query argument is never read, so all rows come
                // back; an empty table gives an empty list with SUCCESS.
                List<StampInfo> list = builder.QueryMany(Reader_StampInfo);
                ret.code = ResultCode.SUCCESS;
                ret.data = list;
                ret.msg = "";
            }
            catch (Exception err)
            {
                //访问数据库失败错误
                ret.code = ResultCode.DB_SELECT_ERROR;
                // The exception text is appended so the caller sees the cause, and data is cleared
                // so no partial list is returned.
                ret.msg = "得到图章列表失败列表失败(StampService.GetStampList()：)" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 增加盖章
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret AddStamp(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The members are bound at run time; a null query (the default) or a missing or
                // non-string member throws here, and the catch reports DB_SELECT_ERROR.
                string vid = query.id;
                string name = query.name;
                string type = query.type;
                string content = query.content;
                string fileid = query.fileid;
                string color = query.color;
                string pos = query.pos;
                string x = query.x;
                string y = query.y;
                string width = query.width;
                string height = query.height;
                // The FILE_SERVER app setting is stored with the new row; if the setting is absent
                // the value is null.
                string server = System.Configuration.ConfigurationManager.AppSettings["FILE_SERVER"];

                // Counts existing stamps with the same name, passed as an AnsiString parameter, to
                // keep names unique across the table.
                int count=db.Sql("select count(*) from OI_STAMP_DEF  where CN_S_NAME=@name").Parameter("name",
                    name, DataTypes.AnsiString).QuerySingle<int>();
                // The insert only runs when no row has this name; the id is taken from the caller,
                // for example a value produced by NewGuid.
                if (count == 0)
                {
                    db
                    .Insert("OI_STAMP_DEF")
                    .Column("CN_G_ID", vid)
                    .Column("CN_S_NAME", name)
                    .Column("CN_S_STAMP_TYPE", type)
                    .Column("CN_S_CONTENT", content)
                    .Column("CN_G_FILEID", fileid)
                    .Column("CN_S_COLOR", color)
                    .Column("CN_N_WIDTH", width)
                    .Column("CN_N_HEIGHT", height)
                    .Column("CN_S_FILE_SERVER", server)
                    .Execute();
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "创建完成";
                    ret.data = null;
                }
                else
                {
                    // A duplicate name is reported with DB_SELECT_ERROR, the same code as a
                    // database failure, so callers can tell the two apart only by msg.
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "图章已存在";
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                //访问数据库失败错误
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加盖章失败(StampService.AddStamp():)" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改盖章
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret ModifyStamp(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string vid = query.id;
                string name = query.name;
                string type = query.type;
                string content = query.content;
                string color = query.color;
                string pos = query.pos;
                string x = query.x;
                string y = query.y;
                string width = query.width;
                string height = query.height;
                string fileid = query.fileid;

                //查询是否已存在该名称
                int count = db.Sql("select count(*) from OI_STAMP_DEF  where CN_S_NAME=@name and CN_G_ID!=@id").Parameter("name",
                    name, DataTypes.AnsiString).Parameter("id", vid, DataTypes.AnsiString).QuerySingle<int>();
                // The count excludes the stamp's own row through CN_G_ID!=@id, so saving a stamp
                // under its unchanged name passes; renaming A to B fails if another row is already
                // named B.
                if (count == 0)
                {
                    // The id and CN_S_FILE_SERVER are not part of the update, so they keep the
                    // values written by AddStamp; the row count from Execute is not checked, so an
                    // id matching no row still yields SUCCESS.
                    db
                    .Update("OI_STAMP_DEF")
                    .Column("CN_S_NAME", name)
                    .Column("CN_S_STAMP_TYPE", type)
                    .Column("CN_S_CONTENT", content)
                    .Column("CN_S_COLOR", color)
                    .Column("CN_N_WIDTH", width)
                    .Column("CN_N_HEIGHT", height)
                    .Column("CN_G_FILEID", fileid)
                    .Where("CN_G_ID", vid)
                    .Execute();
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已修改";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "图章已存在";
                    ret.data = null;
                }
            }
            catch (Exception err)
            {
                //访问数据库失败错误
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改盖章失败(StampService.ModifyStamp():)" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除盖章
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret DeleteStamp(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                // The delete goes through a transactional context and is made permanent by the
                // explicit Commit; an exception before Commit skips it and is reported as
                // DB_DELETE_ERROR.
                var tran = this.db.UseTransaction(true);
                using (tran)
                {
                    //删除数据
                    tran
                    .Delete("OI_STAMP_DEF")
                    .Where("CN_G_ID", id)
                    .Execute();
                    tran.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.data = null;
                ret.msg = "已删除";
            }
            catch (Exception err)
            {
                //删除失败错误
                ret.code = ResultCode.DB_DELETE_ERROR;
                ret.msg = "删除盖章失败(StampService.DeleteStamp())：" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到图章实体
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetStampAttr(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;

                ISelectBuilder<StampInfo> builder;
                string sqlCol = " *";
                builder = db.Select<StampInfo>(sqlCol).From("OI_STAMP_DEF");
                // Only the empty string takes the "id值为空" branch; a null id passes this test and
                // reaches the query as a null parameter.
                if (id != "")
                {
                    builder = builder.Where("CN_G_ID=@id").Parameter("id",
                      id, DataTypes.AnsiString);
                    StampInfo ef = builder.QuerySingle(Reader_StampInfo);
                    ret.code = ResultCode.SUCCESS;
                    ret.data = ef;
                    ret.msg = "";
                }
                else
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                }
            }
            catch (Exception err)
            {
                //访问数据库失败错误
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到盖章属性失败(StampService.GetStampList()：)" + err.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 图片公用方法

        /// <summary>
        /// 文件上传
        /// </summary>
        /// <param name="data">文件数据</param>
        /// <param name="filename">文件名称</param>
        /// <returns>Ret</returns>
        public Ret Up(byte[] data, string filename)
        {
            Ret ret = new Ret();
            try
            {
                //得到文件服务器web服务操作对象
                FileWebS.FileWebS fileWebS = new FileWebS.FileWebS();
                //生成开始传输文件输入参数
                string xmlReq = string.Format(RequestConfig.BeginUploadFile, filename, data.Length);
                string xmlRes = fileWebS.BeginUploadFile(xmlReq);


                // A null document means the reply could not be loaded as XML; the raw reply is put
                // in msg so it can be inspected.
                XmlDocument doc = XmlFun.newDoc(xmlRes);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(FileWebS.BeginUploadFile)：" + xmlRes;
                    ret.data = null;
                    return ret;
                }

                // newId holds the ErrCode text, and only the value "0" lets the upload continue.
                string newId = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (newId == "0")
                {
                    //获取传输ID号
                    string transID = XmlFun.selectNodeValue(doc, "//TransID");
                    //如果小于100KB，直接上传文件
                    if (data.Length > (10 * 1024 * 10))
                    {
                        //否则，分段拆分该文件数据，按块上传(每块10KB)
                        int count = data.Length % (10 * 1024) == 0 ? data.Length / (10 * 1024) : data.Length / (10 * 1024) + 1;
                        for (int i = 0; i < count; ++i)
                        {
                            // Bytes left from offset i*10240, capped at 10240; in the 250000-byte
                            // example the last chunk is 4240 bytes.
                            int length = data.Length - (i) * 10 * 1024;
                            if (length > (10 * 1024))
                                length = (10 * 1024);
                            byte[] smallData = new byte[length];
                            Buffer.BlockCopy(data, i * 10 * 1024, smallData, 0, length);

                            // Each chunk is Base64-encoded and sent under the same TransID with
                            // its own length, in increasing offset order.
                            xmlReq = string.Format(RequestConfig.UploadFileData, transID, length, Convert.ToBase64String(smallData));
                            xmlRes = fileWebS.UploadFileData(xmlReq);

                            doc = XmlFun.newDoc(xmlRes);
                            if (doc == null)
                            {
                                ret.code = ResultCode.XML_LOAD_ERROR;
                                ret.msg = "xml load失败(FileWebS.UploadFileData)：" + xmlRes;
                                ret.data = null;
                                return ret;
                            }

                            newId = XmlFun.selectNodeValue(doc, "//ErrCode");
                            // The first failing chunk ends the method and returns, so
                            // FinishUploadFile is never called for that transfer.
                            if (newId != "0")
                            {
                                ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                                ret.msg = "UploadFileData:" + newId + XmlFun.selectNodeValue(doc, "//ErrInfo");
                                ret.data = null;
                                return ret;
                            }
                        }
                    }
                    else
                    {

                        // Small files are sent whole in a single data request under the TransID.
                        xmlReq = string.Format(RequestConfig.UploadFileData, transID, data.Length, Convert.ToBase64String(data));
                        xmlRes = fileWebS.UploadFileData(xmlReq);

                        doc = XmlFun.newDoc(xmlRes);
                        if (doc == null)
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "xml load失败(FileWebS.UploadFileData)：" + xmlRes;
                            ret.data = null;
                            return ret;
                        }

                        newId = XmlFun.selectNodeValue(doc, "//ErrCode");
                        if (newId != "0")
                        {
                            ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                            ret.msg = "UploadFileData:" + newId + XmlFun.selectNodeValue(doc, "//ErrInfo");
                            ret.data = null;
                            return ret;
                        }
                    }

                    // Closing the transfer by TransID; its reply is where the server's FileID for
                    // the stored file is read.
                    xmlReq = string.Format(RequestConfig.FinishUploadFile, transID);
                    xmlRes = fileWebS.FinishUploadFile(xmlReq);

                    doc = XmlFun.newDoc(xmlRes);
                    if (doc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "xml load失败(FileWebS.FinishUploadFile)：" + xmlRes;
                        ret.data = null;
                        return ret;
                    }

                    newId = XmlFun.selectNodeValue(doc, "//ErrCode");
                    if (newId != "0")
                    {
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        ret.msg = "FinishUploadFile:" + newId + XmlFun.selectNodeValue(doc, "//ErrInfo");
                        ret.data = null;
                        return ret;
                    }

                    // Size is the byte count as text and Extension includes the leading dot, e.g.
                    // "a.png" gives ".png", or "" when there is none.
                    string outFileID = XmlFun.selectNodeValue(doc, "//FileID");
                    UpFileInfo file = new UpFileInfo();
                    file.ID = outFileID;
                    file.Name = filename;
                    file.Size = data.Length.ToString();
                    file.Extension = Path.GetExtension(filename);

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "上传完成";
                    ret.data = file;
                }
                else
                {
                    // BeginUploadFile itself failed; the error code and ErrInfo are combined into
                    // msg and no data call is made.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "BeginUploadFile:" + newId + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (System.Exception err)
            {
                // Any exception, for example null data or a failing web service call, is reported
                // as UNKNOWN.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文件上传失败(UpFileService.Up)：" + err.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到文件的URL
        /// </summary>
        /// <param name="FileID"></param>
        /// <returns></returns>
        public string GetUrl(string FileID)
        {
            // Uses FileService for both the server info and the URL rather than this class's own
            // GetServerInfo and FileUrl; the id is wrapped in braces, so "abc" is passed as
            // "{abc}".
            Ret ret = new Ret();
            FileService fs = new FileService();
            ret = fs.GetServerInfo("");
            if (ret.code == ResultCode.SUCCESS)
            {
                return fs.FileUrl(ret.data, "{" + FileID + "}");
            }
            else
            {
                // A failed server lookup yields an empty string instead of a partial URL.
                return "";
            }
        }

        /// <summary>
        /// 得到文件服务器信息
        /// </summary>
        /// <param name="url">文件网络地址</param>
        /// <returns>Ret</returns>
        public string GetServerInfo(string url)
        {
            // Removes every occurrence of "/FileWebS.cgi" from the address; a null url throws
            // here.
            url = url.Replace("/FileWebS.cgi", "");
            return url;
        }

        /// <summary>
        /// 得到文件网络地址
        /// </summary>
        /// <param name="server">server</param>
        /// <param name="fid">fid</param>
        /// <returns>文件网络地址</returns>
        public string FileUrl(string server, string fid)
        {
            //得到文件在服务器中的唯一ID
            try
            {
                // A null or empty id returns "" without building a link.
                if (string.IsNullOrEmpty(fid)) return "";
                //得到文件服务器需要的时间
                DateTime dt = DateTime.Now;
                // Ten digits of local time at minute precision; the same id gives a different link
                // each minute.
                string sTime = dt.ToString("yyMMddHHmm");
                //做用户验证的文件名服务器链接
                string vString = fid + sTime + "<FILE_VERIFY_KEY>";
                //生成MD5加密字符串
                string sMD5 = Encrypt.MD5EnCode(vString);
                //合成字符串
                string sGetFile = fid + "&" + sTime + "&" + sMD5;
                //Base64加密
                var buffer = System.Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(sGetFile));
                return server + "?GetFile2=" + buffer;
            }
            catch (System.Exception)
            {
                // Any failure while building the link returns "".
                return "";
            }
        }

        /// <summary>
        /// 重新生成ID号
        /// </summary>
        /// <returns>返回新生成ID</returns>
        public string NewGuid()
        {
            string id = "";
            // Guid.ToString() gives the 36-character lowercase hex form with hyphens, so the null
            // check below never changes the result.
            id += System.Guid.NewGuid().ToString();

            id = (id == null) ? "" : id;
            return id;
        }
        #endregion

    }


}
