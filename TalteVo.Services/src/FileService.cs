/*
 * Finds the file server from an identifier or the FILE_SERVER setting and asks
 * OrgWebS.FileSGetInfo for its address. That address backs FileUrl, SwfFileUrl and
 * IsFileServerUrl. FileStream downloads a URL only after IsFileServerUrl accepts it. Results come
 * back in Ret objects, so callers check code before reading data. UpdPackFile writes the pack
 * service's answer into OI_DMS_FILE_DVC through the inherited db.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using TalteVo.Core;

namespace TalteVo.Services
{
    /// <summary>
    /// 文件服务: where the file server is (OrgWebS.FileSGetInfo) and the signed URLs to fetch or
    /// view its files.
    /// </summary>
    public class FileService : DataService<FileDVInfo>
    {
        /// <summary>
        /// 得到文件服务器标识: the flag given, else the FILE_SERVER setting.
        /// </summary>
        public Ret GetFileServerFlag(string fileserver)
        {
            Ret ret = new Ret();
            // Both null and "" fall back to the setting, so an explicit identifier always wins
            // over FILE_SERVER.
            if (string.IsNullOrEmpty(fileserver)) fileserver = ConfigurationManager.AppSettings["FILE_SERVER"];
            if (string.IsNullOrEmpty(fileserver))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "参数配置错误：FILE_SERVER空";
                ret.data = null;
                return ret;
            }
            ret.code = ResultCode.SUCCESS;
            ret.msg = "";
            ret.data = fileserver;
            return ret;
        }

        /// <summary>
        /// 得到文件服务访问地址: the file server's external URL, else its internal one.
        /// </summary>
        /// <param name="fileserver">文件服务器标识, "" for the FILE_SERVER setting</param>
        public Ret GetServerInfo(string fileserver)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                Ret flag = GetFileServerFlag(fileserver);
                if (flag.code != ResultCode.SUCCESS)
                {
                    // The flag's own Ret is returned unchanged, so the caller sees its PARAM_ERROR
                    // and message rather than a web-service error.
                    return flag;
                }
                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                // Each value is escaped by XmlText before it goes into the template, in the order
                // server flag, user ID, session ID, connection IP. A "<" or "&" in any of them
                // therefore cannot break the request XML.
                string req = string.Format(RequestConfig.FileSGetInfo, XmlText(flag.data), XmlText(user.ID), XmlText(user.SessionID), XmlText(user.connIP));
                string rep = ws.FileSGetInfo(req);
                XmlDocument doc = XmlFun.newDoc(rep);
                // A null document means the reply was not loadable XML. The raw reply goes into
                // msg to show what came back.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.FileSGetInfo)：" + rep;
                    ret.data = null;
                    return ret;
                }
                string code = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only ErrCode "0" counts as success; any other value takes the ErrInfo branch.
                if (code == "0")
                {
                    string exterUrl = XmlFun.selectNodeValue(doc, "//FileService/ExterURL");
                    string interUrl = XmlFun.selectNodeValue(doc, "//FileService/InterURL");
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The external URL is preferred; the internal one is used only when the
                    // external one is empty.
                    ret.data = string.IsNullOrEmpty(exterUrl) ? interUrl : exterUrl;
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
                ret.msg = "得到文件服务器信息失败(FileService.GetServerInfo())：" + ex.Message;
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
            // Every call makes a FileSGetInfo round trip, so FileStream pays for one lookup per
            // download.
            Ret info = GetServerInfo("");
            return info.code == ResultCode.SUCCESS
                && Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && Uri.TryCreate((string)info.data, UriKind.Absolute, out server)
                && string.Equals(uri.Authority, server.Authority, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 生成文件下载URL (server: GetServerInfo's data, "" to look it up; fid with or without braces)
        /// </summary>
        public string FileUrl(string server, string fid)
        {
            if (string.IsNullOrEmpty(fid)) return "";
            if (string.IsNullOrEmpty(server)) server = GetServerInfo("").data;
            // Braces are added only when the id has neither. "abc" becomes "{abc}", while "{abc}"
            // and "{abc" pass through unchanged.
            if (!fid.StartsWith("{") && !fid.EndsWith("}")) fid = "{" + fid + "}";
            return new Stamp.StampService().FileUrl(server, fid);
        }

        /// <summary>
        /// 生成文件在线显示URL (the file server's swf view of swfid)
        /// </summary>
        public string SwfFileUrl(string server, string swfid)
        {
            try
            {
                if (string.IsNullOrEmpty(swfid)) return "";
                if (string.IsNullOrEmpty(server)) server = GetServerInfo("").data;
                // The time stamp has ten digits and is precise to the minute, so the signed
                // parameter changes each minute.
                string time = DateTime.Now.ToString("yyMMddHHmm");
                string md5 = Encrypt.MD5EnCode(swfid + time + "FILE_VERIFY_SALT_PLACEHOLDER");
                // The id, time and MD5 digest are joined with "&" and Base64-encoded using the
                // system's default encoding. The file server reads this as the ViewFile2 value
                // ahead of the ".swf" suffix.
                string param = Convert.ToBase64String(Encoding.Default.GetBytes(swfid + "&" + time + "&" + md5));
                return server + "?ViewFile2=" + param + ".swf";
            }
            catch (Exception)
            {
                // Any failure, including in the server lookup or hashing, yields "" instead of an
                // exception.
                return "";
            }
        }

        /// <summary>
        /// 下载文件得到文件流 (data: a MemoryStream at position 0)
        /// </summary>
        public Ret FileStream(string url)
        {
            Ret ret = new Ret();
            if (string.IsNullOrEmpty(url))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "参数错误：url空";
                ret.data = null;
                return ret;
            }
            if (!IsFileServerUrl(url))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "参数错误：url不是文件服务器地址";
                ret.data = null;
                return ret;
            }
            try
            {
                // The whole file is held in memory before the MemoryStream wraps it, so large
                // files cost their full size in RAM.
                byte[] bytes = new WebClient().DownloadData(url);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = new MemoryStream(bytes);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "下载文件失败(FileService.FileStream())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 新增打包、下载请求 (DMSService.AddPackFile)
        /// </summary>
        public Ret AddPackFile(string from, string title, string callback, string dir, List<PackFileInfo> file)
        {
            return new DMSService().AddPackFile(from, title, callback, dir, file);
        }

        /// <summary>
        /// 更新打包、下载请求: the pack service's answer for the request id that AddPackFile logged.
        /// </summary>
        public Ret UpdPackFile(string id, string state, string fileid, string fileserver, string filesize)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(state))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id或state空";
                    ret.data = null;
                    return ret;
                }
                // Braces are stripped from fileid, so "{abc}" is stored as "abc" and null as "".
                // An empty filesize stores 0. A non-numeric one throws in Convert.ToInt64 and ends
                // in the UNKNOWN branch.
                db.Update("OI_DMS_FILE_DVC")
                    .Column("CN_S_STATUS", state)
                    .Column("CN_G_FILE_ID", (fileid ?? "").Replace("{", "").Replace("}", ""))
                    .Column("CN_S_FILE_SVR", fileserver)
                    .Column("CN_N_FILE_SIZE", string.IsNullOrEmpty(filesize) ? 0 : Convert.ToInt64(filesize))
                    .Where("CN_G_ID", id)
                    .Execute();
                // SUCCESS is set after Execute whatever it returns, so an id that matches no row
                // still reports success.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新打包请求失败(FileService.UpdPackFile)：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        private static string XmlText(object value)
        {
            // SecurityElement.Escape turns <, >, &, " and ' into XML entities. Null stays null,
            // and anything else is converted to a string first.
            return value == null ? null : System.Security.SecurityElement.Escape(Convert.ToString(value));
        }
    }
}
