/*
 * Builds and checks addresses on the document file server and tracks pack-and-download requests.
 * GetServerInfo asks the OrgWebS service, for the session user, which URL the file service answers
 * on. IsFileServerUrl, FileStream and FileUrl(fid) call it, as do SwfFileUrl and FileUrl when
 * given no server, so each such call costs one web service round trip. SwfFileUrl and FileUrl sign
 * a file id with a minute-resolution timestamp and an MD5 digest, then Base64 the result into a
 * query parameter. AddPackFile submits a pack job to FilePackWebS and records it under a fresh
 * GUID that is also put into the callback URL; UpdPackFile later updates that record by the same
 * GUID. Most failures come back as Ret codes or as an empty string rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Web;
using taltevo.service.OrgWebS;
using taltevo.service.FilePackWebS;
using System.Xml;
using System.Data;
using System.IO;
using FluentData;

using System.Text.RegularExpressions;
namespace taltevo.service
{
    /// <summary>
    /// Declares no fields of its own: its methods read the session user from
    /// UserSession.CurrentInfo and use the inherited db member, so nothing is carried between
    /// calls.
    /// </summary>
    public class FileService : DataService
    {
        /// <summary>
        /// 得到文件服务访问地址,除非FILE_SERVER是外部端口，否则用GetIPPort()
        /// </summary>
        public Ret GetServerInfo(string fileserver = "")
        {
            Ret ret = new Ret();

            try
            {
                // The user is read before the configuration check, so a call with no usable
                // session ends in the outer catch with ResultCode.UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;
                // An explicit fileserver argument takes precedence; only an empty one falls back
                // to the FILE_SERVER app setting.
                if (string.IsNullOrEmpty(fileserver)) fileserver = ConfigurationManager.AppSettings["FILE_SERVER"];
                if (string.IsNullOrEmpty(fileserver))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数配置错误：FILE_SERVER空";
                    ret.data = null;
                    return ret;
                }

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // The request text is RequestConfig.FileSGetInfo filled with the file server name,
                // user ID, session ID and connecting IP, in that order.
                string req = string.Format(RequestConfig.FileSGetInfo, fileserver, user.ID, user.SessionID, user.connIP);
                string rep = ws.FileSGetInfo(req);
                // XmlFun.newDoc yields null when the reply cannot be parsed; the raw reply is then
                // put into the message for diagnosis.
                XmlDocument doc = XmlFun.newDoc(rep);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.FileSGetInfo)：" + rep;
                    ret.data = null;
                    return ret;
                }
                string code = XmlFun.selectNodeValue(doc, "//ErrCode");
                // ErrCode "0" is the only success value; any other code is reported together with
                // the reply's ErrInfo text.
                if (code == "0")
                {
                    XmlNodeList nodes = doc.SelectNodes("//Result/FileService");
                    // If the reply has no Result/FileService element, url stays empty and the
                    // method still returns SUCCESS with "" as data.
                    string url = "";
                    if (nodes != null & nodes.Count > 0)
                    {
                        XmlElement ele = nodes[0] as XmlElement;
                        string ExterURL = XmlFun.selectNodeValue(ele, "ExterURL");
                        string InterURL = XmlFun.selectNodeValue(ele, "InterURL");
                        // The external URL wins whenever it is non-empty; the internal one is used
                        // only as a fallback.
                        url = string.IsNullOrEmpty(ExterURL) ? InterURL : ExterURL;

                        try
                        {
                            //针对 FILE_SERVER配置为 http://127.0.0.1/加密文件流.dll 的情况
                            Regex reg = new Regex(@"((http|ftp|https)://)(([a-zA-Z0-9\._-]+\.[a-zA-Z]{2,6})|([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}))?(:[0-9]{1,4})*(/[a-zA-Z0-9\&%_\./-~-]*)?");
                            Match match = reg.Match(url);
                            string domain = reg.Match(url).Groups[3].Value;
                            if (string.IsNullOrEmpty(domain))
                            {
                                domain = HttpContext.Current.Request.Url.Host;
                                string newUrl = match.Groups[1].Value + domain + match.Groups[6].Value + match.Groups[7].Value;
                                // The rebuilt URL replaces the original only if it still matches;
                                // any exception here, such as no current HttpContext, is swallowed
                                // and leaves url as read from the reply.
                                if (reg.IsMatch(newUrl)) url = newUrl;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = url;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.FileSGetInfo:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文件服务器信息失败(DMSService.GetDocInfo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 是否为文件服务器上的 http(s) 地址: its host and port are those of GetServerInfo("")'s address.
        /// </summary>
        public bool IsFileServerUrl(string url)
        {
            Uri uri, server;
            // This performs a full GetServerInfo web service call each time, so a failed lookup
            // makes every URL count as foreign.
            Ret info = GetServerInfo("");
            return info.code == ResultCode.SUCCESS
                && Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && Uri.TryCreate((string)info.data, UriKind.Absolute, out server)
                && string.Equals(uri.Authority, server.Authority, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 得到文件服务器ip和port
        /// </summary>
        public Ret GetIPPort(string fileserver = "")
        {
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(fileserver)) fileserver = ConfigurationManager.AppSettings["FILE_SERVER"];
                if (string.IsNullOrEmpty(fileserver))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数配置错误：FILE_SERVER空";
                    ret.data = null;
                    return ret;
                }

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                string req = string.Format(RequestConfig.FileSGetInfo, fileserver, user.ID, user.SessionID, user.connIP);
                string rep = ws.FileSGetInfo(req);
                XmlDocument doc = XmlFun.newDoc(rep);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.FileSGetInfo)：" + rep;
                    ret.data = null;
                    return ret;
                }
                string code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (code == "0")
                {
                    // Unlike GetServerInfo, this reads ExterIP and ExterPort as attributes of the
                    // first FileService node anywhere in the reply.
                    XmlNode fs = doc.SelectNodes("//FileService")[0];
                    string ip = XmlFun.selectAttributValue(fs, "ExterIP");
                    string port = XmlFun.selectAttributValue(fs, "ExterPort");
                    if (string.IsNullOrEmpty(ip))
                    {
                        string[] arrStr = ConfigurationManager.AppSettings["OrgWebS.Url"].Split(':');
                        ip = arrStr[1].Replace("//", "");
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = ip + ":" + port;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OrgWebS.FileSGetInfo:" + XmlFun.selectNodeValue(doc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文件服务器信息失败(FileService.GetIPPort())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }




        /// <summary>
        /// 生成文件在线显示URL
        /// </summary>
        /// <param name="server">FileService.GetServerInfo()，如Config中配置外网，server=""，否则server=GetServerInfo("")</param>
        /// <param name="swfid">文件服务器中的swf转换文件id</param>
        /// <returns></returns>
        public string SwfFileUrl(string server, string swfid)
        {
            try
            {
                // An empty swfid yields "" before any server lookup is made.
                if (string.IsNullOrEmpty(swfid)) { return ""; }
                if (string.IsNullOrEmpty(server)) { server = GetServerInfo("").data; }

                // The timestamp has minute resolution (two-digit year, month, day, hour, minute),
                // so the digest changes once a minute.
                string fmt = "yyMMddHHmm";
                string timeStr = DateTime.Now.ToString(fmt);
                // The digest input is the id, then the timestamp, then the fixed key appended
                // directly, with no separators.
                string m1 = swfid + timeStr + "FILE_VERIFY_KEY_PLACEHOLDER";
                string md5 = Encrypt.MD5EnCode(m1);

                string s1 = "{0}&{1}&{2}";
                // The plain token is "id&time&md5"; DateTime.Now is read again here, so it matches
                // timeStr only when both reads fall in the same minute.
                string s2 = string.Format(s1, swfid, System.DateTime.Now.ToString(fmt), md5);

                // Encoding.Default is the system ANSI code page, so the Base64 text depends on the
                // host's code page when the id contains non-ASCII characters.
                string t1 = System.Convert.ToBase64String(Encoding.Default.GetBytes(s2));

                // The ".swf" suffix is appended after the Base64 token, outside the encoded part.
                return server + "?ViewFile2=" + t1 + ".swf";
            }
            catch (Exception)
            {
                // Any failure, including a failed server lookup, is turned into an empty string
                // rather than an error.
                return "";
            }
        }

        /// <summary>
        /// 生成文件下载URL
        /// </summary>
        /// <param name="server">FileService.GetServerInfo()，如Config中配置外网，server=""，否则server=GetServerInfo("")</param>
        /// <param name="fid">文件服务器文件id</param>
        public string FileUrl(string server, string fid)
        {
            try
            {
                if (string.IsNullOrEmpty(fid)) { return ""; }
                if (string.IsNullOrEmpty(server)) { server = GetServerInfo("").data; }

                // Braces are added only when the id neither starts with "{" nor ends with "}":
                // "abc" becomes "{abc}", while "{abc" is left as is. The braced form is what gets
                // signed and encoded.
                if (!fid.StartsWith("{") && !fid.EndsWith("}")) fid = "{" + fid + "}";

                string fmt = "yyMMddHHmm";
                string timeStr = DateTime.Now.ToString(fmt);
                string m1 = fid + timeStr + "FILE_VERIFY_KEY_PLACEHOLDER";
                string md5 = Encrypt.MD5EnCode(m1);

                string s1 = "{0}&{1}&{2}";
                // Unlike SwfFileUrl, this reuses timeStr, so the token's time and the signed time
                // always agree.
                string s2 = string.Format(s1, fid, timeStr, md5);

                string t1 = System.Convert.ToBase64String(Encoding.Default.GetBytes(s2));
                return server + "?GetFile2=" + t1;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 生成文件下载URL
        /// </summary>
        /// <param name="fid">文件服务器文件id</param>
        public string FileUrl(string fid)
        {
            // With no argument, GetServerInfo falls back to the FILE_SERVER setting.
            Ret ret = GetServerInfo();
            if (ret.code == ResultCode.SUCCESS)
            {
                // fid must not be null: StartsWith is called on it outside any try block. After
                // this wrapping, the check in the two-argument overload changes nothing.
                if (!fid.StartsWith("{") && !fid.EndsWith("}")) fid = "{" + fid + "}";
                return FileUrl((string)ret.data, fid);
            }
            return "";
        }

        /// <summary>
        /// 下载文件得到文件流
        /// </summary>
        /// <param name="url">下载url</param>
        public Ret FileStream(string url)
        {
            Ret ret = new Ret();
            // An empty url is reported as UNKNOWN, while a URL pointing elsewhere is reported as
            // PARAM_ERROR.
            if (string.IsNullOrEmpty(url))
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "参数错误：url空";
                ret.data = null;
                return ret;
            }
            // The download only goes ahead for URLs whose authority matches the file server, so
            // WebClient is never pointed at another host by this method.
            if (!IsFileServerUrl(url))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "参数错误：url不是文件服务器地址";
                ret.data = null;
                return ret;
            }

            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                // The whole response is held in memory before it is copied into the stream.
                Byte[] lodByte = wc.DownloadData(url);
                System.IO.MemoryStream destream = new System.IO.MemoryStream();

                destream.Write(lodByte, 0, lodByte.Length);
                // Position is rewound to 0 so the caller reads from the first byte; the caller
                // receives the MemoryStream as data.
                destream.Position = 0;

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = destream;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = ex.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 新增打包、下载请求
        /// </summary>
        /// <param name="from">打包、下载请求来源描述</param>
        /// <param name="title">打包文件名称</param>
        /// <param name="callback">打包成功后,文件服务处理的回调地址,该地址中可包括参数 %ReqID% ，会由文件服服务自动将具体的请求ID替换为现场值,并回通知URL地址。格式：http://服务器地址/回调页.aspx?reqid=%ReqID%</param>
        /// <param name="dir">打包文件压缩包准备存储的绝对目录地址,该目录必须为文件服务所有。格式:Z\Temp</param>
        /// <param name="file">打包文件中包含的文件记录，格式：Z\Dev\Debug\nweb.exe,{E550608F-CC86-4469-AFAC-13F259A50DA5}</param>
        public Ret AddPackFile(string from, string title, string callback, string dir, List<PackFileInfo> file)
        {
            Ret ret = new Ret();
            try
            {
                // title, callback and dir must be non-empty and file non-null; from is not
                // checked, and an empty file list passes with no file fragments.
                if (string.IsNullOrEmpty(title))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：title空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(callback))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：callback空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(dir))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：dir空";
                    ret.data = null;
                    return ret;
                }
                if (file == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：file null";
                    ret.data = null;
                    return ret;
                }

                // The GUID serves as the local request key: it is substituted for every %ReqID% in
                // the callback, and is later used as CN_G_ID.
                Guid g = Guid.NewGuid();
                string id = g.ToString();
                callback = callback.Replace("%ReqID%", id);

                UserInfo user = UserSession.CurrentInfo.User;

                string sfile = "";
                // Each PackFileInfo becomes one RequestConfig.FilePackAdd_File fragment built from
                // its ID, FileServer, Dir and Name, and the fragments are concatenated in list
                // order.
                foreach (PackFileInfo f in file)
                {
                    sfile += string.Format(RequestConfig.FilePackAdd_File, f.ID, f.FileServer, f.Dir, f.Name);
                }


                FilePackWebS.FilePackWebS ws = new FilePackWebS.FilePackWebS();
                string req = string.Format(RequestConfig.FilePackAdd, dir, title, callback, sfile, user.ID, user.Name, user.SessionID);
                COIResponse rep = ws.FilePackAdd(req);
                // nErrCode 0 means the pack job was accepted; pszResult then holds the pack id,
                // and otherwise the error text.
                if (rep.nErrCode == 0)
                {
                    string packId = rep.pszResult;

                    //记录下载请求
                    string please_server_flag = ConfigurationManager.AppSettings["FILE_SERVER"];

                    // db.Insert is called only after the file service has accepted the job, with
                    // status 等待 (waiting) and operation 下载 (download). If this call throws, the
                    // job already exists remotely but the method still reports UNKNOWN.
                    db.Insert("OI_DMS_FILE_DVC").Column("CN_G_ID", id)
                        .Column("CN_N_DATA_TYPE", 0)
                        .Column("CN_S_FILE_NAME", title)
                        .Column("CN_S_OP_TYPE", "下载")
                        .Column("CN_S_STATUS", "等待")
                        .Column("CN_S_FROM", from)
                        .Column("CN_T_CREATE", System.DateTime.Now)
                        .Column("CN_S_OWNER_ID", user.ID)
                        .Column("CN_S_OWNER_NAME", user.Name)
                        .Column("CN_N_LIMIT", 0)
                        .Execute();

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The caller gets the file service's pack id, not the GUID under which the
                    // request was recorded.
                    ret.data = packId;
                }
                else
                {
                    // On failure, the service's numeric error code becomes ret.code as text.
                    ret.code = rep.nErrCode.ToString();
                    ret.msg = "FilePackWebS.FilePackAdd:" + rep.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "增加文件打包请求失败(FileService.AddPackFile)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更新打包、下载请求
        /// </summary>
        /// <param name="id">AddPackFile返回的id</param>
        /// <param name="state">接收的状态值</param>
        /// <param name="fileid">文件服务打完包的文件ID</param>
        /// <param name="fileserver">文件请求的文件服务器地址</param>
        /// <param name="filesize">文件大小</param>
        public Ret UpdPackFile(string id, string state, string fileid, string fileserver, string filesize)
        {
            Ret ret = new Ret();
            try
            {
                // All five arguments are required; the first empty one is reported and nothing is
                // updated.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(state))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：state空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(fileid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：file空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(fileserver))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：fileserver空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(filesize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：filesize空";
                    ret.data = null;
                    return ret;
                }
                // Braces are stripped before storing, so "{E550608F-…}" is saved as "E550608F-…".
                // FileUrl adds them back when it builds a download link.
                fileid = fileid.Replace("{", "").Replace("}", "");

                // The row is selected by CN_G_ID, so id must be the GUID that AddPackFile put into
                // the callback. The count returned by Execute is not checked, so an unknown id
                // still gives SUCCESS.
                db.Update("OI_DMS_FILE_DVC")
                    .Column("CN_S_STATUS", state)
                    .Column("CN_G_FILE_ID", fileid)
                    .Column("CN_S_FILE_SVR", fileserver)
                    .Column("CN_N_FILE_SIZE", filesize)
                    .Where("CN_G_ID", id)
                    .Execute();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                // A database failure is reported with the full exception text, including its stack
                // trace.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新OI_DMS_FILE_DVC失败(FileService.UpdPackFile)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
