/*
 * Stores uploaded files and server-built text as dated files under a configured root and records
 * each one in one of ten tables chosen by hashing a new GUID. Each public upload method reads the
 * current user and loads the path XML named by the OIFileWebS setting. It then builds a dms folder
 * path and maps a network drive when the virtual_server setting is present. The content is written
 * to a temp folder, measured and hashed, a row is inserted, and only when the insert affects rows
 * is the file moved into the dated folder. GetTabMode picks the table suffix, ConnString builds
 * the OLE DB connection from the same XML, and MD5HashFromFile fingerprints the temp copy; the
 * three upload methods return a Ret rather than throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.IO;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml;
using System.Data.SqlTypes;
using ASENCRYPTLib;
using System.Configuration;

namespace taltevo.service
{
    /// <summary>
    /// 文件上传服务
    /// </summary>
    public class UpFileService
    {
        /// <summary>
        /// Handles every posted file in turn but keeps one Ret, so the value returned describes
        /// only the last file processed, and with no files ret is returned as newly constructed.
        /// Each nonempty file gets its own GUID name, table row and move.
        /// </summary>
        public Ret UpFile(System.Web.HttpFileCollectionBase files)
        {
            // log is overwritten as each step starts, and its final value is appended to the error
            // text in the catch below, so a new step should set it before doing work that can
            // throw.
            string log = ""; //用日志表示当前执行到哪一步代码
            Ret ret = new Ret();

            try
            {
                log = "读取uid";
                // This branch only records in log which link of the session chain is missing.
                // Execution continues to the ID read either way, and if that read throws, the
                // catch reports this text.
                if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null || string.IsNullOrEmpty(UserSession.CurrentInfo.User.SessionID))
                {
                    if (UserSession.CurrentInfo == null)
                    {
                        log = "UserSession.CurrentInfo == null";
                    }
                    else if (UserSession.CurrentInfo.User == null)
                    {
                        log = "UserSession.CurrentInfo.User == null";
                    }
                    else if (UserSession.CurrentInfo.User.SessionID == null)
                    {
                        log = "UserSession.CurrentInfo.User.SessionID == null";
                    }
                }
                string uid = UserSession.CurrentInfo.User.ID;
                log = "读取uid=" + uid;
                // Created once and used after each successful insert to register a create
                // operation for the new file ID.
                DMSService svr = new DMSService();

                //路径配置文件
                string path = ConfigurationManager.AppSettings["OIFileWebS"];
                XmlDocument xmlDoc1 = new XmlDocument();
                // Load throws if the setting is missing or the file cannot be read; the catch
                // reports that together with the uid step as the last one reached.
                xmlDoc1.Load(path);
                //保存主路径
                string RootPath = XmlFun.selectNodeValue(xmlDoc1, "//RootPath");
                // Uploads are first written here under the root and are moved into the dated
                // folder only after their database row is in.
                string tempPath = RootPath + @"\__Temp__";

                string appType = "dms";
                // A missing or empty ID node falls back to "0", which is stored as the row's root
                // ID.
                string RootId = XmlFun.selectNodeValue(xmlDoc1, "//App/RootPath/ID");
                if (string.IsNullOrEmpty(RootId))
                {
                    RootId = "0";
                }
                string ChildPath = XmlFun.selectNodeValue(xmlDoc1, "//App/RootPath/Path");
                //如果是dms ，就存储在 年月\日
                string diskPath = DateTime.Now.ToString("yyyyMM") + @"\" + DateTime.Now.ToString("dd");
                // ChildPath stays relative to RootPath because it is also written as the database
                // save path. With a configured Path of "docs" it becomes \dms\docs\<yyyyMM>\<dd>,
                // and with none it becomes \dms\<yyyyMM>\<dd>.
                if (ChildPath != "")
                {
                    ChildPath = @"\" + appType + @"\" + ChildPath + @"\" + diskPath;
                }
                else
                {
                    ChildPath = @"\" + appType + @"\" + diskPath;//基础路径
                }

                //服务器路径
                String serverPath = RootPath + ChildPath;
                log = "文件保存路径解析成功";

                //是否有网络路径
                string[] virtualServer;
                string virtual_server = ConfigurationManager.AppSettings["virtual_server"];
                log = "读取是否含有映射盘配置：" + virtual_server;
                // The setting is read as four comma-separated parts in this order: user, password,
                // network path and local path. Fewer than four parts makes the indexing throw, and
                // the catch reports it.
                if (!string.IsNullOrEmpty(virtual_server))
                {
                    virtualServer = virtual_server.Split(',');
                    string userId = virtualServer[0] ?? "";
                    string password = virtualServer[1] ?? "";
                    string networkPath = virtualServer[2] ?? "";
                    string localPath = virtualServer[3] ?? "";
                    //切换用户
                    LogonImpersonate logon = new LogonImpersonate(userId, password);
                    //映射盘符到网络路径
                    WNetHelper.WNetAddConnection(userId, password, networkPath, localPath);
                    log = "映射盘解析成功";
                }

                //true:路径存在
                if (!Directory.Exists(serverPath))
                {
                    // CreateDirectory builds every missing level of the dated path, so a new month
                    // or day folder appears on the first upload that needs it.
                    Directory.CreateDirectory(serverPath);
                }

                //循环上传的文件
                if (files.Count > 0)
                {
                    for (int i = 0; i < files.Count; i++)
                    {
                        HttpPostedFileBase file = files[i];
                        // A zero-length file sets PARAM_ERROR in ret and the loop goes on, so a
                        // later file can overwrite that result.
                        if (file.ContentLength > 0)
                        {
                            //得到文件扩展名
                            string strExtension;
                            // GetExtension returns the text from the last dot, including the dot,
                            // or an empty string, so a file without an extension is stored as just
                            // "{<guid>}".
                            strExtension = System.IO.Path.GetExtension(file.FileName);
                            //拼凑文件名
                            string strFileName;
                            string strFileGuid;
                            Guid guidFileName;
                            guidFileName = Guid.NewGuid();
                            strFileGuid = guidFileName.ToString();
                            // For example, a posted "report.docx" is stored as "{<guid>}.docx".
                            // The disk name carries only the GUID and the original extension,
                            // while the original name goes to the database.
                            strFileName = "{" + strFileGuid + "}" + strExtension; //不能使用实际文件名保存 以防止重名、也防止超出系统定义长度
                            //实际文件名
                            string realFileName = System.IO.Path.GetFileName(file.FileName);
                            // Names starting with "u=" lose every comma and ampersand, so
                            // "u=a,b&c.txt" becomes "u=abc.txt". Replace already removes all
                            // occurrences, so the loop body runs at most once.
                            if (realFileName.StartsWith("u="))
                            {
                                //去掉email地址拼装的特殊字符
                                realFileName = realFileName.Replace(",", "");
                                while (realFileName.IndexOf("&") > -1)
                                {
                                    realFileName = realFileName.Replace("&", "");
                                }
                            }
                            // The temp copy is where size, creation time and MD5 are read from, so
                            // these values describe the bytes as saved on disk.
                            file.SaveAs(string.Format(@"{0}\{1}", tempPath, strFileName));
                            log = "文件保存到临时目录";
                            FileInfo objFileInfo = new FileInfo(tempPath + @"\" + strFileName);
                            string strCreationTime = objFileInfo.CreationTime.ToString();
                            long lngFileSize = objFileInfo.Length;
                            // This hashes the temp file before it is moved, so the returned
                            // FileMD5 matches the file that ends up in the dated folder.
                            string md5 = MD5HashFromFile(tempPath + @"\" + strFileName);

                            //这个只能用于存储文件，不能更改内容
                            //工作组文件体积非常大，为此采用子表格保存文件。采用guid的后几位对数进行散列，散列对数为10,
                            string TableMode = GetTabMode(strFileGuid);
                            //插入数据SQL
                            string sqlInsert = "INSERT INTO TN_SYS_OIFILE_FILE_" + TableMode + "(CN_GUID,CN_S_FILENAME,CN_N_FILESIZE,CN_S_FILE_SAVEPATH,CN_S_APPTYPE,CN_N_ROOT_ID,CN_S_CREATOR,CN_T_CREATE)"
                                    + " VALUES (?,?,?,?,?,?,?,getdate())";
                            //获取OLEDB的连接字符串
                            string strConnString = ConnString(xmlDoc1);
                            //创建数据库连接
                            log = "创建数据库链接开始中...";
                            // Only the table suffix is concatenated into the SQL. Every value goes
                            // through parameters, and CN_T_CREATE comes from the database clock
                            // through getdate().
                            int resInsert;
                            using (OleDbConnection conn = new OleDbConnection(strConnString))
                            {
                                conn.Open();
                                log = "数据库链接成功";
                                using (OleDbCommand cmd = conn.CreateCommand())
                                {
                                    cmd.Connection = conn;
                                    cmd.CommandText = sqlInsert;
                                    // OLE DB binds ? placeholders by position, not by name, so
                                    // these AddWithValue calls must stay in the column order of
                                    // the INSERT; the @ names play no part in binding.
                                    cmd.Parameters.AddWithValue("@guid", strFileGuid);
                                    cmd.Parameters.AddWithValue("@filename", realFileName);
                                    cmd.Parameters.AddWithValue("@filesize", lngFileSize);
                                    // The stored path is relative to RootPath and matches where
                                    // the file is moved below, for example
                                    // \dms\<yyyyMM>\<dd>\{<guid>}.docx.
                                    cmd.Parameters.AddWithValue("@savepath", ChildPath + @"\" + strFileName);
                                    cmd.Parameters.AddWithValue("@apptype", appType);
                                    cmd.Parameters.AddWithValue("@rootid", RootId);
                                    cmd.Parameters.AddWithValue("@creator", uid);
                                    resInsert = cmd.ExecuteNonQuery();
                                }
                            }
                            log = "数据库执行成功";
                            // The move happens only after a row was inserted. When no row is
                            // affected, the file stays in the temp folder and DB_INSERT_ERROR is
                            // returned for this file.
                            if (resInsert > 0)
                            {
                                //移动文件
                                objFileInfo.MoveTo(serverPath + @"\" + strFileName);
                                log = "数据库保存成功，移动文件到真实目录";
                                UpFileInfo file1 = new UpFileInfo();
                                file1.ID = strFileGuid;
                                file1.Name = realFileName;
                                file1.Size = lngFileSize.ToString();
                                file1.Extension = strExtension;
                                file1.FullName = strFileName;
                                file1.FileTime = strCreationTime;
                                file1.FileMD5 = md5;
                                Ret fileRet = new Ret();
                                FileService fileSvr = new FileService();
                                // Url is filled only when the server lookup succeeds; otherwise
                                // the result still reports success with Url unset. FileUrl
                                // receives the braced ID, which is the disk name without its
                                // extension.
                                fileRet = fileSvr.GetServerInfo("");
                                if (fileRet.code == ResultCode.SUCCESS)
                                {
                                    file1.Url = fileSvr.FileUrl(fileRet.data, "{" + file1.ID + "}");
                                }
                                // FileServer is copied from the FILE_SERVER setting as it stands;
                                // a missing setting leaves it null.
                                file1.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
                                // Called after the move, so the operation record names a file that
                                // is already in its final folder.
                                svr.OpRegister(file1.ID, "创建", file1.Name);

                                ret.code = ResultCode.SUCCESS;
                                ret.msg = "";
                                ret.data = file1;
                            }
                            else
                            {
                                ret.code = ResultCode.DB_INSERT_ERROR;
                                ret.msg = "文件信息保存数据库失败";
                                ret.data = null;
                            }
                        }
                        else
                        {
                            ret.code = ResultCode.PARAM_ERROR;
                            ret.msg = "无法上传空文件";
                            ret.data = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception becomes UNKNOWN with its message and the last log step,
                // including those from configuration, disk, database and the session read; nothing
                // is rethrown.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文件上传失败(UpFileService.UpFile())：" + ex.Message + "。最后一次执行操作是：" + log;
                ret.data = null;
            }

            return ret;
        }

        //添加服务端生成的文件

        public Ret UpFileHtml(string name, string html)
        {
            // Follows the same save path as UpFile for one piece of server-built text. The string
            // is UTF-8 encoded and written as the file, and name supplies only the extension and
            // the stored display name. It keeps no step log, so its error message carries only the
            // exception text.
            Ret retVal = new Ret();
            try
            {
                // Reading the ID throws when there is no session user, and the catch turns that
                // into UNKNOWN.
                string uid = UserSession.CurrentInfo.User.ID;
                DMSService svr = new DMSService();

                //路径配置文件
                string path = ConfigurationManager.AppSettings["OIFileWebS"];
                XmlDocument xmlDoc1 = new XmlDocument();
                xmlDoc1.Load(path);
                //保存主路径
                string RootPath = XmlFun.selectNodeValue(xmlDoc1, "//RootPath");
                string tempPath = RootPath + @"\__Temp__";

                string appType = "dms";
                string RootId = XmlFun.selectNodeValue(xmlDoc1, "//App/RootPath/ID");
                if (string.IsNullOrEmpty(RootId))
                {
                    RootId = "0";
                }
                string ChildPath = XmlFun.selectNodeValue(xmlDoc1, "//App/RootPath/Path");
                string diskPath = DateTime.Now.ToString("yyyyMM") + @"\" + DateTime.Now.ToString("dd");
                if (ChildPath != "")
                {
                    ChildPath = @"\" + appType + @"\" + ChildPath + @"\" + diskPath;
                }
                else
                {
                    ChildPath = @"\" + appType + @"\" + diskPath;//基础路径
                }

                //服务器路径
                string serverPath = RootPath + ChildPath;

                //是否有网络路径
                string[] virtualServer;
                string virtual_server = ConfigurationManager.AppSettings["virtual_server"];
                if (!string.IsNullOrEmpty(virtual_server))
                {
                    virtualServer = virtual_server.Split(',');
                    string userId = virtualServer[0] ?? "";
                    string password = virtualServer[1] ?? "";
                    string networkPath = virtualServer[2] ?? "";
                    string localPath = virtualServer[3] ?? "";
                    //切换用户
                    LogonImpersonate logon = new LogonImpersonate(userId, password);
                    //映射盘符到网络路径
                    WNetHelper.WNetAddConnection(userId, password, networkPath, localPath);
                }

                //true:路径存在
                if (!Directory.Exists(serverPath))
                {
                    Directory.CreateDirectory(serverPath);
                }

                // A null html throws here and is reported as UNKNOWN; an empty string gives
                // PARAM_ERROR without writing any file.
                if (html.Length > 0)
                {
                    //得到文件扩展名
                    string strExtension = System.IO.Path.GetExtension(name);
                    //拼凑文件名
                    String strFileName;
                    string strFileGuid;
                    Guid guidFileName;
                    guidFileName = Guid.NewGuid();
                    strFileGuid = guidFileName.ToString();
                    strFileName = "{" + strFileGuid + "}" + strExtension; //不能使用实际文件名保存 以防止重名、也防止超出系统定义长度
                    //实际文件名
                    string realFileName = System.IO.Path.GetFileName(name);

                    // Size and MD5 below come from these UTF-8 bytes as written, so text with
                    // non-ASCII characters gives a file size larger than html.Length.
                    byte[] image = System.Text.Encoding.UTF8.GetBytes(html);

                    using (MemoryStream stream = new MemoryStream(image))
                    {
                        // WriteTo writes the whole underlying buffer whatever the current
                        // position, so this seek does not change what is written.
                        stream.Seek(0, System.IO.SeekOrigin.End);
                        // FileMode.Create would overwrite an existing file of the same name; the
                        // fresh GUID name keeps each write on a new path.
                        using (var outputStream = new FileStream(string.Format(@"{0}\{1}", tempPath, strFileName), FileMode.Create))
                        {
                            //保存文件到零时目录
                            stream.WriteTo(outputStream);
                        }
                    }
                    FileInfo objFileInfo = new FileInfo(tempPath + @"\" + strFileName);
                    string strCreationTime = objFileInfo.CreationTime.ToString();
                    long lngFileSize = objFileInfo.Length;
                    string md5 = MD5HashFromFile(tempPath + @"\" + strFileName);

                    //这个只能用于存储文件，不能更改内容
                    //工作组文件体积非常大，为此采用子表格保存文件。采用guid的后几位对数进行散列，散列对数为10,
                    string TableMode = GetTabMode(strFileGuid);
                    //插入数据SQL
                    string sqlInsert = "INSERT INTO TN_SYS_OIFILE_FILE_" + TableMode + "(CN_GUID,CN_S_FILENAME,CN_N_FILESIZE,CN_S_FILE_SAVEPATH,CN_S_APPTYPE,CN_N_ROOT_ID,CN_S_CREATOR,CN_T_CREATE)"
                            + " VALUES (?,?,?,?,?,?,?,getdate())";
                    //获取OLEDB的连接字符串
                    string strConnString = ConnString(xmlDoc1);
                    //创建数据库连接
                    int resInsert;
                    using (OleDbConnection conn = new OleDbConnection(strConnString))
                    {
                        conn.Open();
                        using (OleDbCommand cmd = conn.CreateCommand())
                        {
                            cmd.Connection = conn;
                            cmd.CommandText = sqlInsert;
                            cmd.Parameters.AddWithValue("@guid", strFileGuid);
                            cmd.Parameters.AddWithValue("@filename", realFileName);
                            cmd.Parameters.AddWithValue("@filesize", lngFileSize);
                            cmd.Parameters.AddWithValue("@savepath", ChildPath + @"\" + strFileName);
                            cmd.Parameters.AddWithValue("@apptype", appType);
                            cmd.Parameters.AddWithValue("@rootid", RootId);
                            cmd.Parameters.AddWithValue("@creator", uid);
                            resInsert = cmd.ExecuteNonQuery();
                        }
                    }
                    // As in UpFile, when no row is inserted the temp file stays where it is and
                    // DB_INSERT_ERROR is returned.
                    if (resInsert > 0)
                    {
                        //移动文件
                        objFileInfo.MoveTo(serverPath + @"\" + strFileName);
                        UpFileInfo file1 = new UpFileInfo();
                        file1.ID = strFileGuid;
                        file1.Name = realFileName;
                        file1.Size = lngFileSize.ToString();
                        file1.Extension = strExtension;
                        file1.FullName = strFileName;
                        file1.FileTime = strCreationTime;
                        file1.FileMD5 = md5;
                        Ret fileRet = new Ret();
                        FileService fileSvr = new FileService();
                        fileRet = fileSvr.GetServerInfo("");
                        if (fileRet.code == ResultCode.SUCCESS)
                        {
                            file1.Url = fileSvr.FileUrl(fileRet.data, "{" + file1.ID + "}");
                        }
                        file1.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
                        svr.OpRegister(file1.ID, "创建", file1.Name);

                        retVal.code = ResultCode.SUCCESS;
                        retVal.msg = "";
                        retVal.data = file1;
                    }
                    else
                    {
                        retVal.code = ResultCode.DB_INSERT_ERROR;
                        retVal.msg = "文件信息保存数据库失败";
                        retVal.data = null;
                    }
                }
                else
                {
                    retVal.code = ResultCode.PARAM_ERROR;
                    retVal.msg = "无法上传空文件";
                    retVal.data = null;
                }
            }
            catch (Exception ex)
            {
                retVal.code = ResultCode.UNKNOWN;
                retVal.msg = "文件上传失败(UpFileService.UpFileHtml())：" + ex.Message;
                retVal.data = null;
            }

            return retVal;
        }

        //生成OleDb连接 用于连接数据库
        private string ConnString(XmlDocument doc)
        {
            // Each of the four DBInfo nodes must exist. SelectSingleNode returns null for a
            // missing one, reading InnerText then throws, and the calling upload method reports
            // that as UNKNOWN.
            string userid = doc.SelectSingleNode("//DBInfo/DBUser").InnerText;
            string password = doc.SelectSingleNode("//DBInfo/DBPassword").InnerText;
            string server = doc.SelectSingleNode("//DBInfo/DBServer").InnerText;
            string database = doc.SelectSingleNode("//DBInfo/DBName").InnerText;
            EncryptComClass encrypt = new EncryptComClass();
            //解密
            password = encrypt.Decrypt(password, "TalteVo");
            // The connection uses the SQLOLEDB provider, which is why the inserts use positional ?
            // placeholders.
            return "Provider=SQLOLEDB.1;Persist Security Info=True;User ID=" + userid + ";Password=" + password + ";Initial Catalog=" + database + ";Data Source=" + server;
        }

        //计算文件MD5值
        public static string MD5HashFromFile(string fileName)
        {
            // Opens the file with FileMode.Open, so it must already exist. It hashes the full
            // contents and returns 32 lowercase hex characters, two for each of the 16 MD5 bytes.
            // Any failure is rethrown as a plain Exception carrying the original message, which
            // the upload methods report as UNKNOWN.
            try
            {
                FileStream file = new FileStream(fileName, System.IO.FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                // The stream has to be closed before the caller moves the temp file, since an open
                // handle blocks the move.
                file.Close();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    // "x2" gives two lowercase hex digits per byte, zero-padded, so 0x0A becomes
                    // "0a".
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception("GetMD5HashFromFile() fail,error:" + ex.Message);
            }
        }

        //这个只能用于存储文件，不能更改内容
        //工作组文件体积非常大，为此采用子表格保存文件。采用guid的后几位对数进行散列，散列对数为10,
        private string GetTabMode(string guid)
        {
            // Maps a GUID string to a table suffix from "0" to "9". The usual hyphenated form
            // splits into five groups, and the first three are parsed as hexadecimal and summed,
            // so "0000000a-0001-0002-…" gives 10 + 1 + 2 = 13 and suffix "3"; the last two groups
            // play no part. Without hyphens, the suffix is the count of 1 bits in the character
            // codes, mod 10.
            if (guid.Contains("-"))
            {
                string[] guidArr = guid.Split('-');
                long guidInt16 = 0;
                // Length - 2 on five groups stops before index 3. The first group can reach
                // 0xFFFFFFFF, so each part is read as a uint and the sum is kept in a long.
                for (int m = 0; m < guidArr.Length - 2; m++)
                {
                    uint guidtmp = Convert.ToUInt32(guidArr[m], 16);
                    guidInt16 = guidInt16 + guidtmp;
                }
                return Convert.ToString(guidInt16 % 10);
            }
            else {
                // strToInt sums the set bits over every character, so this branch depends on the
                // whole string. A 36-character value with no hyphens still works; the remainder
                // mod 10 picks the table.
                int guidInt16 = StringFun.strToInt(guid);
                return Convert.ToString(guidInt16 % 10);
            }
        }

        //添加服务端生成的文件

        public Ret UpFileGanttJson(string name, string json)
        {
            // Follows the same flow as UpFileHtml, with the JSON text as the file content. The
            // text is UTF-8 encoded, saved under a GUID name with the extension taken from name,
            // recorded in a hash-chosen table, and moved after a successful insert.
            Ret retVal = new Ret();
            try
            {
                string uid = UserSession.CurrentInfo.User.ID;
                DMSService svr = new DMSService();

                //路径配置文件
                string path = ConfigurationManager.AppSettings["OIFileWebS"];
                XmlDocument xmlDoc1 = new XmlDocument();
                xmlDoc1.Load(path);
                //保存主路径
                string RootPath = XmlFun.selectNodeValue(xmlDoc1, "//RootPath");
                string tempPath = RootPath + @"\__Temp__";

                string appType = "dms";
                string RootId = XmlFun.selectNodeValue(xmlDoc1, "//App/RootPath/ID");
                if (string.IsNullOrEmpty(RootId))
                {
                    RootId = "0";
                }
                string ChildPath = XmlFun.selectNodeValue(xmlDoc1, "//App/RootPath/Path");
                string diskPath = DateTime.Now.ToString("yyyyMM") + @"\" + DateTime.Now.ToString("dd");
                if (ChildPath != "")
                {
                    ChildPath = @"\" + appType + @"\" + ChildPath + @"\" + diskPath;
                }
                else
                {
                    ChildPath = @"\" + appType + @"\" + diskPath;//基础路径
                }

                //服务器路径
                string serverPath = RootPath + ChildPath;

                //是否有网络路径
                string[] virtualServer;
                string virtual_server = ConfigurationManager.AppSettings["virtual_server"];
                if (!string.IsNullOrEmpty(virtual_server))
                {
                    virtualServer = virtual_server.Split(',');
                    string userId = virtualServer[0] ?? "";
                    string password = virtualServer[1] ?? "";
                    string networkPath = virtualServer[2] ?? "";
                    string localPath = virtualServer[3] ?? "";
                    //切换用户
                    LogonImpersonate logon = new LogonImpersonate(userId, password);
                    //映射盘符到网络路径
                    WNetHelper.WNetAddConnection(userId, password, networkPath, localPath);
                }

                //true:路径存在
                if (!Directory.Exists(serverPath))
                {
                    Directory.CreateDirectory(serverPath);
                }

                // A null json throws here and is reported as UNKNOWN; an empty string gives
                // PARAM_ERROR and no file is written.
                if (json.Length > 0)
                {
                    //得到文件扩展名
                    string strExtension = System.IO.Path.GetExtension(name);
                    //拼凑文件名
                    String strFileName;
                    string strFileGuid;
                    Guid guidFileName;
                    guidFileName = Guid.NewGuid();
                    strFileGuid = guidFileName.ToString();
                    strFileName = "{" + strFileGuid + "}" + strExtension; //不能使用实际文件名保存 以防止重名、也防止超出系统定义长度
                    //实际文件名
                    string realFileName = System.IO.Path.GetFileName(name);

                    // Size and MD5 are taken from these encoded bytes, not from the character
                    // count of json.
                    byte[] image = System.Text.Encoding.UTF8.GetBytes(json);

                    using (MemoryStream stream = new MemoryStream(image))
                    {
                        stream.Seek(0, System.IO.SeekOrigin.End);
                        using (var outputStream = new FileStream(string.Format(@"{0}\{1}", tempPath, strFileName), FileMode.Create))
                        {
                            //保存文件到零时目录
                            stream.WriteTo(outputStream);
                        }
                    }
                    FileInfo objFileInfo = new FileInfo(tempPath + @"\" + strFileName);
                    string strCreationTime = objFileInfo.CreationTime.ToString();
                    long lngFileSize = objFileInfo.Length;
                    string md5 = MD5HashFromFile(tempPath + @"\" + strFileName);

                    //这个只能用于存储文件，不能更改内容
                    //工作组文件体积非常大，为此采用子表格保存文件。采用guid的后几位对数进行散列，散列对数为10,
                    string TableMode = GetTabMode(strFileGuid);
                    //插入数据SQL
                    string sqlInsert = "INSERT INTO TN_SYS_OIFILE_FILE_" + TableMode + "(CN_GUID,CN_S_FILENAME,CN_N_FILESIZE,CN_S_FILE_SAVEPATH,CN_S_APPTYPE,CN_N_ROOT_ID,CN_S_CREATOR,CN_T_CREATE)"
                            + " VALUES (?,?,?,?,?,?,?,getdate())";
                    //获取OLEDB的连接字符串
                    string strConnString = ConnString(xmlDoc1);
                    //创建数据库连接
                    int resInsert;
                    using (OleDbConnection conn = new OleDbConnection(strConnString))
                    {
                        conn.Open();
                        using (OleDbCommand cmd = conn.CreateCommand())
                        {
                            cmd.Connection = conn;
                            cmd.CommandText = sqlInsert;
                            cmd.Parameters.AddWithValue("@guid", strFileGuid);
                            cmd.Parameters.AddWithValue("@filename", realFileName);
                            cmd.Parameters.AddWithValue("@filesize", lngFileSize);
                            cmd.Parameters.AddWithValue("@savepath", ChildPath + @"\" + strFileName);
                            cmd.Parameters.AddWithValue("@apptype", appType);
                            cmd.Parameters.AddWithValue("@rootid", RootId);
                            cmd.Parameters.AddWithValue("@creator", uid);
                            resInsert = cmd.ExecuteNonQuery();
                        }
                    }
                    // When no row is inserted, the temp file stays where it is and DB_INSERT_ERROR
                    // is returned.
                    if (resInsert > 0)
                    {
                        //移动文件
                        objFileInfo.MoveTo(serverPath + @"\" + strFileName);
                        UpFileInfo file1 = new UpFileInfo();
                        file1.ID = strFileGuid;
                        file1.Name = realFileName;
                        file1.Size = lngFileSize.ToString();
                        file1.Extension = strExtension;
                        file1.FullName = strFileName;
                        file1.FileTime = strCreationTime;
                        file1.FileMD5 = md5;
                        Ret fileRet = new Ret();
                        FileService fileSvr = new FileService();
                        fileRet = fileSvr.GetServerInfo("");
                        if (fileRet.code == ResultCode.SUCCESS)
                        {
                            file1.Url = fileSvr.FileUrl(fileRet.data, "{" + file1.ID + "}");
                        }
                        file1.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
                        // The create operation is registered only after the move succeeds, and
                        // only then is SUCCESS set with the file details.
                        svr.OpRegister(file1.ID, "创建", file1.Name);

                        retVal.code = ResultCode.SUCCESS;
                        retVal.msg = "";
                        retVal.data = file1;
                    }
                    else
                    {
                        retVal.code = ResultCode.DB_INSERT_ERROR;
                        retVal.msg = "文件信息保存数据库失败";
                        retVal.data = null;
                    }
                }
                else
                {
                    retVal.code = ResultCode.PARAM_ERROR;
                    retVal.msg = "无法上传空文件";
                    retVal.data = null;
                }
            }
            catch (Exception ex)
            {
                retVal.code = ResultCode.UNKNOWN;
                retVal.msg = "文件上传失败(UpFileService.UpFileHtml())：" + ex.Message;
                retVal.data = null;
            }

            return retVal;
        }
    }
}
