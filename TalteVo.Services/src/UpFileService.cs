/*
 * Stores uploaded files on disk under a dated folder and records each one as a row in a table
 * whose name suffix comes from its GUID. The three public upload methods follow the same path.
 * Each reads the XML file named by the OIFileWebS app setting, works out the root and relative
 * save path, and writes the upload into a __Temp__ folder. It then hashes the file with
 * MD5HashFromFile and inserts a row through the OLE DB connection string from ConnString into the
 * table picked by GetTabMode. Only after that insert succeeds is the file moved into the dated
 * folder. Each method returns a Ret whose data is an UpFileInfo or null, and reports failures
 * through ResultCode values instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.IO;
using System.Xml;
using System.Data.OleDb;
using System.Drawing;

namespace TalteVo.Services
{
    /// <summary>
    /// 上传文件集合
    /// </summary>
    public class UpFileService
    {
        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        public Ret UpFile(HttpFileCollectionBase files)
        {
            Ret r = new Ret();
            try
            {
                // The session user is recorded as the creator of every row. Because this is read
                // first, anything it throws ends the call in the catch block with code UNKNOWN.
                string UserID = UserSession.CurrentInfo.User.ID;

                string path = System.Configuration.ConfigurationManager.AppSettings["OIFileWebS"];

                XmlDocument doc = new XmlDocument();
                // The XML configuration is loaded again on every call. A missing setting or an
                // unreadable file also lands in the catch block as UNKNOWN.
                doc.Load(path);
                // The global RootPath is the fallback. An App entry whose Name, in lower case,
                // equals "dms" replaces it with that entry's UploadRootPath and supplies the root
                // ID. If several entries match, the last one wins.
                string roootPath = TalteVo.Core.XmlFun.selectNodeValue(doc, "//RootPath");
                string AppType = "dms";
                string AppRootPathID = "0";//根目录ID，如果无AppType值，不需另外赋值，因为系统根目录为0
                XmlNodeList xnl = doc.SelectNodes("//AppType/App");
                if (xnl.Count > 0 || xnl != null)
                {
                    foreach (XmlNode xn in xnl)
                    {
                        XmlElement xe = xn as XmlElement;
                        if (!string.IsNullOrEmpty(TalteVo.Core.XmlFun.selectNodeValue(xe, "Name")) && TalteVo.Core.XmlFun.selectNodeValue(xe, "Name").ToLower() == AppType)
                        {
                            roootPath = TalteVo.Core.XmlFun.selectNodeValue(xe, "UploadRootPath");
                            AppRootPathID = TalteVo.Core.XmlFun.selectNodeValue(xe, "RootPath/ID");
                        }
                    }
                }
                // Each upload is written to this temp folder first and moved only after its
                // database row is inserted, so a failed insert leaves the file in __Temp__ and not
                // in the dated folder.
                string tempPath = roootPath + "\\__Temp__"; 

                string path1 = "";
                // pathType gives one folder per month with a day subfolder (yyyyMM\dd). The
                // relative path \dms\yyyyMM\dd is what gets stored in the row, while fileSavePath
                // adds the root in front of it.
                string pathType = DateTime.Now.ToString("yyyyMM") + "\\" + DateTime.Now.ToString("dd");//按月划分目录
                if (path1 != "")
                {
                    path1 = "\\" + AppType + "\\" + path1 + "\\" + pathType;//固定的存储路径加按月份进行目录划分
                }
                else
                {
                    path1 = "\\" + AppType + "\\" + pathType;//按月份进行目录划分
                }

                string fileSavePath = roootPath + path1;

                #region 判断配置文件的Virtual_Server虚拟目录是否存在

                // virtual_server is a comma-separated list read as server path, password, admin
                // account and admin password, in that order. The network connection is opened
                // before any folder under the root is checked or created. A value with fewer than
                // four parts makes the indexing throw, which the catch turns into UNKNOWN.
                string virtualServer = System.Configuration.ConfigurationManager.AppSettings["virtual_server"];
                if (!string.IsNullOrEmpty(virtualServer))
                {
                    String[] arr = virtualServer.Split(',');
                    string serverPath = arr[0] ?? "\\\\192.168.1.220\\";
                    string pwd = arr[1] ?? "PASSWORD_PLACEHOLDER";
                    string admin = arr[2] ?? "DOMAIN\\administrator";
                    string adminPwd = arr[3] ?? "PASSWORD_PLACEHOLDER";

                    LogonImpersonate lm = new LogonImpersonate(serverPath, pwd);

                    WNetHelper.WNetAddConnection(serverPath, pwd, admin, adminPwd);
                }
                #endregion

                // CreateDirectory builds every missing level, so the whole root\dms\yyyyMM\dd
                // chain is created in one call.
                if (!System.IO.Directory.Exists(fileSavePath))
                {
                    System.IO.Directory.CreateDirectory(fileSavePath);
                }

                if (!System.IO.Directory.Exists(tempPath))
                {
                    System.IO.Directory.CreateDirectory(tempPath);
                }

                #region 保存附件

                // Each non-empty file is handled in turn, and r is overwritten each time, so the
                // returned Ret describes the last file that had content. Zero-length files are
                // skipped with no row and no message. If no file has content, r is returned as it
                // was constructed.
                if (files.Count > 0)
                {
                    for (int j = 0; j < files.Count; j++)
                    {
                        HttpPostedFileBase file = files[j];

                        if (file.ContentLength > 0)
                        {
                            string fileExtension = Path.GetExtension(file.FileName);//扩展名
                            //重命名文件名，以GUID方式
                            Guid id = Guid.NewGuid();
                            string guid = id.ToString();
                            // The stored name is the GUID in braces plus the original extension,
                            // so report.pdf becomes {guid}.pdf. The original name survives only in
                            // the row and in UpFileInfo.Name. Path.GetFileName drops any
                            // client-side folders from the posted name.
                            string fileName = "{" + guid + "}" + fileExtension;//重命名原文件名
                            string oldfileName = Path.GetFileName(file.FileName);//原文件名

                            file.SaveAs(string.Format("{0}\\{1}", tempPath, fileName));
                            FileInfo f = new FileInfo(tempPath + "\\" + fileName);
                            // Creation time and length are read from the temp copy on disk, so
                            // Size is the number of bytes actually written.
                            string fileTime = f.CreationTime.ToString();
                            long filelength = f.Length; //文件大小

                            //加入MD5值判断文件的完整性
                            string fileMD5 = MD5HashFromFile(tempPath + "\\" + fileName);

                            //将文件信息保存到分表
                            string tabModer = GetTabMode(guid);//根据GUID计算出要存储选择的表，以10为余数只保留个位数
                            // The table name is the prefix plus the GetTabMode digit, so a given
                            // GUID always maps to the same table. Values are bound through
                            // positional OLE DB "?" parameters, whose order must match the column
                            // list. The creation time comes from the database server's getdate().
                            string query = "INSERT INTO TN_SYS_OIFILE_FILE_" + tabModer + "(CN_GUID,CN_S_FILENAME,CN_N_FILESIZE,CN_S_FILE_SAVEPATH,CN_S_APPTYPE,CN_N_ROOT_ID,CN_S_CREATOR,CN_T_CREATE) VALUES (?,?,?,?,?,?,?,getdate())";
                            string strCon = ConnString(doc);
                            int rs;
                            using (OleDbConnection cn = new OleDbConnection(strCon))
                            {
                            cn.Open();
                            OleDbCommand tbCha = cn.CreateCommand();
                            tbCha.Connection = cn;
                            tbCha.CommandText = query;
                            tbCha.Parameters.AddWithValue("?", guid);
                            tbCha.Parameters.AddWithValue("?", oldfileName);
                            tbCha.Parameters.AddWithValue("?", filelength);
                            // The saved path is relative, e.g. \dms\yyyyMM\dd\{guid}.ext, and does
                            // not include the root folder.
                            tbCha.Parameters.AddWithValue("?", path1 + "\\" + fileName);
                            tbCha.Parameters.AddWithValue("?", AppType);
                            tbCha.Parameters.AddWithValue("?", AppRootPathID);
                            tbCha.Parameters.AddWithValue("?", UserID);
                            rs = tbCha.ExecuteNonQuery();
                            }
                            // ExecuteNonQuery returns the number of affected rows. Zero means no
                            // row was written, so the file stays in the temp folder and r reports
                            // DB_INSERT_ERROR.
                            if (rs > 0)
                            {
                                f.MoveTo(fileSavePath + "\\" + fileName);
                                UpFileInfo fileInfo = new UpFileInfo();
                                fileInfo.ID = guid;
                                fileInfo.Name = oldfileName;
                                fileInfo.Size = filelength.ToString();
                                fileInfo.Extension = fileExtension;
                                fileInfo.FullName = fileName;
                                fileInfo.FileTime = fileTime;
                                fileInfo.FileMD5 = fileMD5;

                                //取得文件服务器IP
                                Ret ret = new Ret();
                                FileService fs = new FileService();
                                ret = fs.GetServerInfo("");
                                if (ret.code == ResultCode.SUCCESS)
                                {
                                    // Url is filled in only when GetServerInfo reports SUCCESS.
                                    // Otherwise Url stays null, but the upload still counts as a
                                    // success.
                                    fileInfo.Url = fs.FileUrl(ret.data, "{" + fileInfo.ID + "}");
                                }
                                
                                r.code = ResultCode.SUCCESS;
                                r.msg = "";
                                r.data = fileInfo;
                            }
                            else
                            {
                                r.code = ResultCode.DB_INSERT_ERROR;
                                r.msg = "文件信息保存数据库失败";
                                r.data = null;
                            }


                        }
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Any exception, from the XML load through the file move, ends the whole call
                // here. Rows already inserted and files already moved for earlier items stay in
                // place.
                r.code = ResultCode.UNKNOWN;
                r.msg = "文件上传失败(UpFileService.UpFile())：" + ex.Message;
                r.data = null;

            }
            return r;

        }

        /// <summary>
        /// 上传文件2 - 文件存储到返回的应用服务器上
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        public Ret UpFile2(HttpFileCollectionBase files)
        {
            Ret r = new Ret();
            try
            {
                string UserID = UserSession.CurrentInfo.User.ID;
                string path = System.Configuration.ConfigurationManager.AppSettings["OIFileWebS"];
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                string roootPath = TalteVo.Core.XmlFun.selectNodeValue(doc, "//RootPath");
                string tempPath = roootPath + "\\__Temp__";
                string AppType = "dms";
                // Unlike UpFile, the root is always the global RootPath. The root ID and an
                // optional extra folder come from the //App/RootPath nodes, with no match on Name,
                // and an empty ID falls back to "0".
                string AppRootPathID = TalteVo.Core.XmlFun.selectNodeValue(doc, "//App/RootPath/ID");
                if (string.IsNullOrEmpty(AppRootPathID))
                {
                    AppRootPathID = "0";
                }
                string fileTail = TalteVo.Core.XmlFun.selectNodeValue(doc, "//App/RootPath/Path");
                string pathType = DateTime.Now.ToString("yyyyMM") + "\\" + DateTime.Now.ToString("dd");
                // With a configured Path such as "docs", the relative path becomes
                // \dms\docs\yyyyMM\dd. Without one it is \dms\yyyyMM\dd.
                if (fileTail != "")
                {
                    fileTail = "\\" + AppType + "\\" + fileTail + "\\" + pathType;
                }
                else
                {
                    fileTail = "\\" + AppType + "\\" + pathType;
                }

                string fileSavePath = roootPath + fileTail;
                if (!Directory.Exists(fileSavePath))
                {
                    Directory.CreateDirectory(fileSavePath);
                }

                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                if (files.Count > 0)
                {
                    for (int j = 0; j < files.Count; j++)
                    {
                        HttpPostedFileBase file = files[j];
                        if (file.ContentLength > 0)
                        {
                            string fileExtension = Path.GetExtension(file.FileName);//扩展名
                            //重命名文件名，以GUID方式
                            Guid id = Guid.NewGuid();
                            string guid = id.ToString();
                            string fileName = "{" + guid + "}" + fileExtension;//重命名原文件名
                            string oldfileName = Path.GetFileName(file.FileName);//原文件名
                            file.SaveAs(string.Format("{0}\\{1}", tempPath, fileName));
                            FileInfo f = new FileInfo(tempPath + "\\" + fileName);
                            string fileTime = f.CreationTime.ToString();
                            long filelength = f.Length; //文件大小

                            //加入MD5值判断文件的完整性
                            string fileMD5 = MD5HashFromFile(tempPath + "\\" + fileName);

                            //将文件信息保存到分表
                            string tabModer = GetTabMode(guid);//根据GUID计算出要存储选择的表，以10为余数只保留个位数
                            string query = "INSERT INTO TN_SYS_OIFILE_FILE_" + tabModer + "(CN_GUID,CN_S_FILENAME,CN_N_FILESIZE,CN_S_FILE_SAVEPATH,CN_S_APPTYPE,CN_N_ROOT_ID,CN_S_CREATOR,CN_T_CREATE) VALUES (?,?,?,?,?,?,?,getdate())";
                            string strCon = ConnString(doc);
                            int rs;
                            using (OleDbConnection cn = new OleDbConnection(strCon))
                            {
                            cn.Open();
                            OleDbCommand tbCha = cn.CreateCommand();
                            tbCha.Connection = cn;
                            tbCha.CommandText = query;
                            tbCha.Parameters.AddWithValue("?", guid);
                            tbCha.Parameters.AddWithValue("?", oldfileName);
                            tbCha.Parameters.AddWithValue("?", filelength);
                            tbCha.Parameters.AddWithValue("?", fileTail + "\\" + fileName);
                            tbCha.Parameters.AddWithValue("?", AppType);
                            tbCha.Parameters.AddWithValue("?", AppRootPathID);
                            tbCha.Parameters.AddWithValue("?", UserID);
                            rs = tbCha.ExecuteNonQuery();
                            }
                            if (rs > 0)
                            {
                                f.MoveTo(fileSavePath + "\\" + fileName);
                                UpFileInfo fileInfo = new UpFileInfo();
                                fileInfo.ID = guid;
                                fileInfo.Name = oldfileName;
                                fileInfo.Size = filelength.ToString();
                                fileInfo.Extension = fileExtension;
                                fileInfo.FullName = fileName;
                                fileInfo.FileTime = fileTime;
                                fileInfo.FileMD5 = fileMD5;
                                
                                //取得文件服务器IP
                                Ret ret = new Ret();
                                FileService fs = new FileService();
                                // Instead of a URL, this variant stores the flag returned by
                                // GetFileServerFlag in FileServer, whatever code that call
                                // returned.
                                ret = fs.GetFileServerFlag("");
                                fileInfo.FileServer = ret.data;
                                
                                r.code = ResultCode.SUCCESS;
                                r.msg = "";
                                r.data = fileInfo;
                            }
                            else
                            {
                                r.code = ResultCode.DB_INSERT_ERROR;
                                r.msg = "文件信息保存数据库失败";
                                r.data = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "文件上传失败(UpFileService.UpFile())：" + ex.Message;
                r.data = null;
            }
            return r;

        }

        /// <summary>
        /// 图片base64字符串转换图片
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private Image Base64StringToImage(string txt)
        {
            // Only the PNG data-URL prefix is stripped. Spaces are turned back into '+', because
            // form encoding turns '+' into spaces, and commas and '%' are removed.
            txt = txt.Replace("data:image/png;base64,","");
            String inputStr = txt.Trim().Replace("%", "").Replace(",", "").Replace(" ", "+");
            // Base64 input needs a length that is a multiple of 4. A 10-character input has
            // remainder 2, so it is padded with '=' to 10 + 4 - 2 = 12 characters.
            if (inputStr.Length % 4 > 0)
            {
                inputStr = inputStr.PadRight(inputStr.Length + 4 - inputStr.Length % 4, '=');
            }
            Byte[] bytes;
            // Input that is still not valid base64 throws FormatException here, which the calling
            // UpFile turns into UNKNOWN.
            bytes = Convert.FromBase64String(inputStr);
            MemoryStream memStream = new MemoryStream(bytes);
            // GDI+ requires the source stream to stay open for the Bitmap's lifetime, so memStream
            // must not be disposed before the image has been saved.
            Bitmap bmp = new Bitmap(memStream);

            return bmp;
        }

        /// <summary>
        /// 上传文件3 - 按base64数据流（目前主要是为PDF截图控件使用）
        /// </summary>
        /// <param name="base64"></param>
        /// <returns></returns>
        public Ret UpFile(string base64)
        {
            Ret r = new Ret();
            try
            {
                string UserID = UserSession.CurrentInfo.User.ID;

                string path = System.Configuration.ConfigurationManager.AppSettings["OIFileWebS"];

                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                string roootPath = TalteVo.Core.XmlFun.selectNodeValue(doc, "//RootPath");
                string tempPath = roootPath + "\\__Temp__";
                string AppType = "dms";
                string AppRootPathID = TalteVo.Core.XmlFun.selectNodeValue(doc, "//App/RootPath/ID");
                if (string.IsNullOrEmpty(AppRootPathID))
                {
                    AppRootPathID = "0";
                }
                string fileTail = TalteVo.Core.XmlFun.selectNodeValue(doc, "//App/RootPath/Path");
                string pathType = DateTime.Now.ToString("yyyyMM") + "\\" + DateTime.Now.ToString("dd");
                if (fileTail != "")
                {
                    fileTail = "\\" + AppType + "\\" + fileTail + "\\" + pathType;
                }
                else
                {
                    fileTail = "\\" + AppType + "\\" + pathType;
                }

                string fileSavePath = roootPath + fileTail;
                if (!Directory.Exists(fileSavePath))
                {
                    Directory.CreateDirectory(fileSavePath);
                }

                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                // The screenshot is always saved as PNG. oldfileName is just the GUID with no
                // separators, so the row and UpFileInfo.Name carry the bare GUID without an
                // extension.
                string fileExtension=".png";
                //重命名文件名，以GUID方式
                Guid id = Guid.NewGuid();
                string guid = id.ToString();
                string fileName = "{" + guid + "}" + fileExtension;//重命名原文件名
                string oldfileName = Path.GetFileName(guid);//原文件名

                //将base64转为图片，存盘
                Image image = Base64StringToImage(base64);
                string fileNameSavePath = string.Format("{0}\\{1}", tempPath, fileName);
                // Save re-encodes the bitmap as PNG, so the stored size and MD5 come from that
                // re-encoded file and not from the decoded base64 bytes.
                image.Save(fileNameSavePath, System.Drawing.Imaging.ImageFormat.Png);

                FileInfo f = new FileInfo(tempPath + "\\" + fileName);
                string fileTime = f.CreationTime.ToString();
                long filelength = f.Length; //文件大小

                //加入MD5值判断文件的完整性
                string fileMD5 = MD5HashFromFile(tempPath + "\\" + fileName);

                //将文件信息保存到分表
                string tabModer = GetTabMode(guid);//根据GUID计算出要存储选择的表，以10为余数只保留个位数
                string query = "INSERT INTO TN_SYS_OIFILE_FILE_" + tabModer + "(CN_GUID,CN_S_FILENAME,CN_N_FILESIZE,CN_S_FILE_SAVEPATH,CN_S_APPTYPE,CN_N_ROOT_ID,CN_S_CREATOR,CN_T_CREATE) VALUES (?,?,?,?,?,?,?,getdate())";
                string strCon = ConnString(doc);
                int rs;
                using (OleDbConnection cn = new OleDbConnection(strCon))
                {
                cn.Open();
                OleDbCommand tbCha = cn.CreateCommand();
                tbCha.Connection = cn;
                tbCha.CommandText = query;
                tbCha.Parameters.AddWithValue("?", guid);
                tbCha.Parameters.AddWithValue("?", oldfileName);
                tbCha.Parameters.AddWithValue("?", filelength);
                tbCha.Parameters.AddWithValue("?", fileTail + "\\" + fileName);
                tbCha.Parameters.AddWithValue("?", AppType);
                tbCha.Parameters.AddWithValue("?", AppRootPathID);
                tbCha.Parameters.AddWithValue("?", UserID);
                rs = tbCha.ExecuteNonQuery();
                }
                if (rs > 0)
                {
                    f.MoveTo(fileSavePath + "\\" + fileName);
                    UpFileInfo fileInfo = new UpFileInfo();
                    fileInfo.ID = guid;
                    fileInfo.Name = oldfileName;
                    fileInfo.Size = filelength.ToString();
                    fileInfo.Extension = fileExtension;
                    fileInfo.FullName = fileName;
                    fileInfo.FileTime = fileTime;
                    fileInfo.FileMD5 = fileMD5;

                    //取得文件服务器IP
                    Ret ret = new Ret();
                    FileService fs = new FileService();
                    ret = fs.GetServerInfo("");
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        fileInfo.Url = fs.FileUrl(ret.data, "{" + fileInfo.ID + "}");
                    }

                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = fileInfo;
                }
                else
                {
                    r.code = ResultCode.DB_INSERT_ERROR;
                    r.msg = "文件信息保存数据库失败";
                    r.data = null;
                }
            }
            catch (Exception ex)
            {
                r.code = ResultCode.UNKNOWN;
                r.msg = "文件上传失败(UpFileService.UpFile())：" + ex.Message;
                r.data = null;

            }
            return r;

        }
        /// <summary>
        /// 取得连接字符串
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private string ConnString(XmlDocument doc)
        {
            // All four DBInfo nodes must exist. SelectSingleNode returns null for a missing one,
            // and reading InnerText on it then throws.
            string dbuser = doc.SelectSingleNode("//DBInfo/DBUser").InnerText;
            string dbpwd = doc.SelectSingleNode("//DBInfo/DBPassword").InnerText;
            string dbserver = doc.SelectSingleNode("//DBInfo/DBServer").InnerText;
            string dbname = doc.SelectSingleNode("//DBInfo/DBName").InnerText;

            ASENCRYPTLib.EncryptComClass eClass = new ASENCRYPTLib.EncryptComClass();
            // The stored password is decrypted through the COM EncryptComClass with a fixed key
            // string before it is put into the SQLOLEDB connection string.
            dbpwd = eClass.Decrypt(dbpwd, "TalteVo");
            return "Provider=SQLOLEDB.1;Persist Security Info=True;User ID=" + dbuser + ";Password=" + dbpwd + ";Initial Catalog=" + dbname + ";Data Source=" + dbserver + "";
        }

        public string SetConnString(XmlDocument doc)
        {
            // A public pass-through that gives other callers the same connection string the upload
            // methods use.
            return ConnString(doc);
        }

        /// <summary>
        /// 计算文件的MD5值
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string MD5HashFromFile(string fileName)
        {
            try
            {
                // FileMode.Open requires the file to exist already. The upload methods call this
                // only after the temp copy has been written.
                FileStream file = new FileStream(fileName, System.IO.FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    // The 16-byte hash is written as 32 lowercase hex characters, two per byte
                    // through "x2", so byte 0x0A becomes "0a".
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message. The upload methods then report it as UNKNOWN.
                throw new Exception("GetMD5HashFromFile() fail,error:" + ex.Message);
            }
        }

        /// <summary>
        /// 由guid计算出要保存的表
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private string GetTabMode(string guid)
        {
            // A hyphenated GUID splits into five groups, and the loop adds only the first three
            // (8, 4 and 4 hex digits) as unsigned values. For example, 00000001-0002-0003-… gives
            // 1 + 2 + 3 = 6, so the suffix is "6". The sum always fits in a long, and in this
            // branch the result is one digit from 0 to 9.
            if (guid.Contains("-"))
            {
                string[] s = guid.Split('-');
                long tabmode = 0;
                for (int i = 0; i < s.Length - 2; i++)
                {
                    uint num = Convert.ToUInt32(s[i], 16);
                    tabmode = tabmode + num;
                }
                return Convert.ToString(tabmode % 10);
            }
            else
            {
                // A string without hyphens goes through StringFun.strToInt, and its remainder
                // modulo 10 picks the table suffix.
                int num = TalteVo.Core.StringFun.strToInt(guid);
                return Convert.ToString(num % 10);
            }

        }
    }
}
