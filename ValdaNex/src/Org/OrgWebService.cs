/*
 * Builds a timed, hashed download link for a stored file. GetUrl asks the organisation service for
 * the file server's address, then appends a Base64 token made of the braced file ID, the current
 * minute and an MD5 digest from MD5EnCode. Every failure on the way yields an empty string instead
 * of an exception.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace ValdaNex.Org
{
    /// <summary>
    /// 组织服务(OrgWebS)的调用，地址由ServiceConfig.InitWebService设置
    /// </summary>
    public class OrgWebService
    {
        /// <summary>
        /// 得到文件服务器上文件的下载地址：向组织服务查询文件服务器的地址(FileSGetInfo)，
        /// 再加上签名的文件ID，格式为 地址?GetFile2=base64("{fileId}&amp;yyMMddHHmm&amp;md5")。
        /// 查询失败时返回""。
        /// </summary>
        /// <param name="fileId">文件服务器中的文件ID</param>
        /// <param name="fileServer">文件服务器标识</param>
        public string GetUrl(string fileId, string fileServer)
        {
            try
            {
                // A null or empty ID returns before any service call is made.
                if (string.IsNullOrEmpty(fileId)) { return ""; }

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();
                string rep = ws.FileSGetInfo(string.Format(RequestConfig.FileSGetInfo, fileServer));
                XmlDocument doc = XmlFun.newDoc(rep);
                // The reply must parse and carry ErrCode "0"; any other code, or no ErrCode node,
                // counts as failure.
                if (doc == null || XmlFun.selectNodeValue(doc, "//ErrCode") != "0")
                {
                    return "";
                }
                XmlNode node = doc.SelectSingleNode("//Result/FileService");
                if (node == null) { return ""; }
                // The external address is preferred; InterURL is used only when ExterURL is empty.
                string server = XmlFun.selectNodeValue(node, "ExterURL");
                if (string.IsNullOrEmpty(server))
                {
                    server = XmlFun.selectNodeValue(node, "InterURL");
                }
                if (string.IsNullOrEmpty(server)) { return ""; }

                string fid = fileId;
                // The ID is wrapped only when it neither starts with { nor ends with }: abc
                // becomes {abc}, while {abc is left unchanged.
                if (!fid.StartsWith("{") && !fid.EndsWith("}")) fid = "{" + fid + "}";
                // Ten digits of local time down to the minute, so the same file gets a different
                // token in the next minute.
                string timeStr = DateTime.Now.ToString("yyMMddHHmm");
                string md5 = MD5EnCode(fid + timeStr + "FILE_VERIFY_KEY_PLACEHOLDER");
                // The fields are joined with &, for example {abc}&, then the ten time digits, then
                // & and the 32-character digest.
                string getFile = string.Format("{0}&{1}&{2}", fid, timeStr, md5);
                return server + "?GetFile2=" + Convert.ToBase64String(Encoding.Default.GetBytes(getFile));
            }
            catch (Exception)
            {
                // Any exception, including a failed web call, becomes an empty link.
                return "";
            }
        }

        /// <summary>
        /// Returns the digest of the UTF-8 bytes as 32 lowercase hex characters; x2 pads each byte,
        /// so 0x0a becomes "0a".
        /// </summary>
        private static string MD5EnCode(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
