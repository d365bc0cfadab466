/*
 * Opens a document for viewing. When oos is "true", it looks the document up through DMSService,
 * finds its file server, builds the URL of its PDF file, rewrites that URL and redirects the
 * browser to a view page on the configured server. For any other value, it redirects to
 * DataObjView with the record ID and the current user's ID and session.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.Configuration;
using TalteVo.Services;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using Newtonsoft.Json;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 资产管理控制器
    /// </summary>
    public partial class AMController : Controller
    {
        public ActionResult dwgdrw()
        {
            string res = string.Empty;
            Ret nu = new Ret();
            //文档对象ID
            string RecordIDs = Request["id"];
            //在线或离线
            string isoos =  Request["oos"];


            UserInfo u1 = UserSession.CurrentInfo.User;

            // Only the exact string "true" takes this branch. Any other value, including a missing
            // one, goes to the DataObjView redirect.
            if(isoos=="true"){
                // Braces are stripped from the id before the lookup, so "{ab12}" becomes "ab12".
                var RecordIDss = new { doc_id = RecordIDs.Replace("{", "").Replace("}", "") };

                var doss = new DMSService();

                var spath = "#";
                Ret nus = doss.GetDocInfo(RecordIDss, "");
                if (nus.code == ResultCode.SUCCESS)
                {
                    var doc = nus.data as DMSDocInfo;
                    string fserver = doc.FileServer;
                    string fileid = doc.PdfFileID;

                    var fs = new FileService();
                    var nt1 = fs.GetServerInfo(fserver);
                    // If the file server lookup fails, its Ret is sent back as serialized JSON
                    // text instead of redirecting.
                    if (nt1.code != ResultCode.SUCCESS)
                    {
                        res = JsonConvert.SerializeObject(nt1);
                        return new JsonResult { Data = res, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                    }
                    spath = fs.FileUrl(nt1.data, fileid);
                    string dwgViewUrl = System.Configuration.ConfigurationManager.AppSettings["OrgWebS.Url"];
                    string netdisk_weburl = System.Configuration.ConfigurationManager.AppSettings["NetDiskWebS.Url"];
                    string serverPath = WebConfigurationManager.AppSettings["Server_Path"];
                    string viewPath = WebConfigurationManager.AppSettings["View_Path"];

                    // View_Path holds two parts separated by '|'. Every occurrence of the first
                    // part in the file URL is replaced with the second.
                    string[] vpaths = viewPath.Split('|');

                    // With View_Path "A|B", each "A" in the file URL becomes "B" and "GetFile2"
                    // becomes "GetFile3". The result is then appended after "src=".
                    spath = serverPath + "/op/view.aspx?src=" + spath.Replace(vpaths[0], vpaths[1]).Replace("GetFile2", "GetFile3");
                    
                    Response.Redirect(spath);
                }
                // Reached after the redirect has been issued, and also when the document lookup
                // fails.
                return Json("");

            }else{
                return RedirectToAction("DataObjView", new { ClsID = "0000", ObjID = RecordIDs, UserID = u1.ID, Session = u1.SessionID, oos = "false" });
            }
        }
    }
}
