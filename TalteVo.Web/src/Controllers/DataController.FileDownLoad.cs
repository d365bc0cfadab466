/*
 * Returns, as JSON, a download address for a stored file: it reads the object's attributes for the
 * given class, takes the file location id and server id from them, looks up that server, and then
 * builds the address from the server info and the location.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using TalteVo.Services;
using TalteVo.Web.Framework;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {

        /// <summary>
        /// 大文件的下载
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult FileDownLoad()
        {
            string g_file_id = Request["data_obj_id"];
            string ClassId = Request["class_id"];
            Ret ret = new Ret();
            DMSService dms = new DMSService();
            ret = dms.GetClassAttr(ClassId, g_file_id);

            string g_FileLocID = "";
            string s_ServerID = "";

            // When names repeat, the last match wins; when none match, the value stays an empty
            // string and is still used below.
            foreach (var Attr in ret.data.ObjAttr)
            {
                if (Attr.Name == "G_FILE_ID")
                {
                    g_FileLocID = Attr.Value;
                }

                if (Attr.Name == "S_FILE_SERVER")
                {
                    s_ServerID = Attr.Value;
                }
            }

            FileService fileService = new FileService();
            ret = fileService.GetServerInfo(s_ServerID);
            // On failure, the server lookup's result is returned as it is.
            if (ret.code == ResultCode.SUCCESS)
            {
                // The location id is wrapped in braces before FileUrl gets it; for example,
                // location abc becomes {abc}.
                ret.data = fileService.FileUrl(ret.data, ("{" + g_FileLocID + "}"));
            }

            return Json(ret);
        }
    }
}
