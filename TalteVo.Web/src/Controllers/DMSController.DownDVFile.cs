/*
 * Turns a document-version file record into a download. CheckFileDVInfo looks up the id, and only
 * an entry whose Status is "可用" goes on to AttchDUrl with a file server and a file ID. For class
 * "0000" objects, GetDocInfo supplies the server and ID. For other classes, they come from a scan
 * of the GetClassAttr attributes. Any failed lookup or other status ends with the first lookup
 * result serialized as JSON.
 */
using System.Web;
using System.Web.Mvc;
using System.Net.Http;
using TalteVo.Services;
using Newtonsoft.Json;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {

        public ActionResult DownDVFile()
        {

            string fileID = Request["id"];
            string Para = Request["cid"];

            DMSService bllc = new DMSService();
            Ret ret = bllc.CheckFileDVInfo(fileID);
            //下载文件相关
            if (ret.code == ResultCode.SUCCESS)
            {
                FileDVInfo fi = ret.data;
                if (fi.Status == "可用")
                {
                    // Class "0000" takes FileServer and FileID straight from the document info of
                    // ObjID and calls AttchDUrl with two arguments.
                    if (fi.ClassID == "0000")
                    {
                        Ret retClass = new Ret();
                        retClass = bllc.GetDocInfo(new
                        {
                            doc_id = fi.ObjID
                        }, "");
                        if (retClass.code == ResultCode.SUCCESS)
                        {
                            return AttchDUrl(retClass.data.FileServer, retClass.data.FileID);
                        }
                        else
                        {
                            return new JsonResult { Data = JsonConvert.SerializeObject(ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                        }
                    }
                    else
                    {
                        string strFileServer = "";
                        string strFileId = "";
                        Ret retGetClass = new Ret();
                        retGetClass = bllc.GetClassAttr(ret.data.ClassID, ret.data.ObjID);
                        if (retGetClass.code == ResultCode.SUCCESS)
                        {
                            // The last G_FILE_ID and S_FILE_SERVER attributes win. If either
                            // attribute is absent or the lookup fails, its value stays empty, so a
                            // missing ID yields "{}".
                            foreach (var item in retGetClass.data.ObjAttr)
                            {
                                if (item.Name == "G_FILE_ID")
                                {
                                    strFileId = item.Value;
                                }
                                if (item.Name == "S_FILE_SERVER")
                                {
                                    strFileServer = item.Value;
                                }
                            }
                        }
                        // Here the ID is wrapped in braces and a third, empty argument is passed,
                        // unlike the class "0000" branch.
                        return AttchDUrl(strFileServer, "{" + strFileId + "}", "");
                    }
                }

            }
            // Reached when CheckFileDVInfo failed or the status is not "可用"; the caller gets that
            // first result serialized.
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
    }
}
