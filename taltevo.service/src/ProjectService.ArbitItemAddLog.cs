/*
 * Records a discussion entry for an arbitration item. It validates the item ID, moves images
 * referenced in the text from the shared temporary upload folder into a folder for that item, and
 * rewrites their URLs. It then sends the text, with the current user's ID, name and session ID, to
 * the ZenvitiaWebS service. Every outcome, including exceptions, is returned as a Ret with a
 * result code and message rather than thrown.
 */
using FluentData;
using taltevo.service.ZenvitiaWebS;
using System;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using System.IO;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {

        /// <summary>
        /// 添加用户讨论日志
        /// </summary>
        /// <param name="itemid">仲裁项ID</param>
        /// <param name="content">讨论内容</param>
        public Ret ArbitItemAddLog(string itemid, string content)
        {
            Ret r = new Ret();
            try
            {
                if (string.IsNullOrEmpty(itemid))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "ArbitItemAddLog参数：itemid为空";
                    r.data = null;
                    return r;
                }


                //移动讨论内容中的图片
                try
                {
                    string sourcePath = HttpContext.Current.Server.MapPath("~/upload/simditor/temp/");
                    string arbitRoot = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/upload/simditor/arbit/"));
                    if (!arbitRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        arbitRoot += Path.DirectorySeparatorChar;
                    }
                    string destPath = HttpContext.Current.Server.MapPath("~/upload/simditor/arbit/" + itemid + "/");
                    string destFullPath = Path.GetFullPath(destPath);
                    if (!destFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        destFullPath += Path.DirectorySeparatorChar;
                    }
                    // The item ID becomes a folder name, so the resolved path must lie strictly
                    // below the arbit root. For example, "../x" resolves outside it and "."
                    // resolves to the root itself, and both are rejected before any directory is
                    // created.
                    if (!destFullPath.StartsWith(arbitRoot, StringComparison.OrdinalIgnoreCase)
                        || destFullPath.Length <= arbitRoot.Length)
                    {
                        r.code = ResultCode.PARAM_ERROR;
                        r.msg = "ArbitItemAddLog参数：itemid无效";
                        r.data = null;
                        return r;
                    }
                    if (!Directory.Exists(destPath))
                    {
                        Directory.CreateDirectory(destPath);
                    }
                    // Each GUID-style file name with an extension found in the content is looked
                    // up in the temp folder and moved if present. A null content makes this call
                    // throw, which the catch below reports as an image-move failure.
                    MatchCollection matches = Regex.Matches(content, @"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}.[a-z]+", RegexOptions.IgnoreCase);
                    if (matches.Count > 0)
                    {
                        for (int i = 0; i < matches.Count; i++)
                        {
                            string sourceFile = sourcePath + matches[i].Value;
                            string destFile = destPath + matches[i].Value;
                            if (File.Exists(sourceFile))
                            {
                                File.Move(sourceFile, destFile);
                            }
                        }
                        // Once any name matched, every temp-folder URL in the content is
                        // rewritten, including those whose files were not found and moved.
                        content = content.Replace("/upload/simditor/temp/", "/upload/simditor/arbit/" + itemid + "/");
                    }
                }
                catch (Exception ex)
                {
                    // An image failure returns here, so no log entry is sent to the service.
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "新建讨论失败，移动讨论描述中的图片失败，" + ex.ToString();
                    r.data = null;
                    return r;
                }


                // A bare ID such as abc is sent as {abc}; the folder above was named with the
                // unwrapped ID.
                if (!itemid.StartsWith("{") && !itemid.EndsWith("}"))
                {
                    itemid = "{" + itemid + "}";
                }
                var CurUserINFO = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS GhService = new ZenvitiaWebS.ZenvitiaWebS();
                string strService = string.Format(RequestConfig.Arbit_Item_AddLog,
                    itemid,
                    CDataContent(content),
                    CurUserINFO.ID,
                    CurUserINFO.Name,
                    CurUserINFO.SessionID);
                COIResponse response = GhService.ArbitItemAddLog(strService);
                // A zero nErrCode means success; otherwise the service's pszResult text is passed
                // back in the message.
                if (response.nErrCode == 0)
                {
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = null;
                }
                else
                {
                    r.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    r.msg = "ZenvitiaWebS.Arbit_Item_AddLog：" + response.pszResult;
                    r.data = null;
                }
            }
            catch (Exception e)
            {
                // Any other failure, such as a missing current user or the service call throwing,
                // ends here with UNKNOWN.
                r.code = ResultCode.UNKNOWN;
                r.msg = "添加仲裁日志失败(projectService.ArbitItemAddLog)：" + e.ToString();
                r.data = null;
            }

            return r;
        }
    }
}
