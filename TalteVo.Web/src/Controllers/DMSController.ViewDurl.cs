/*
 * Resolves a document id into a download or viewing URL and returns every outcome as a JsonResult
 * whose Data is an already serialized JSON string. The steps run in a fixed order: GetDocInfo
 * loads the document, GetServerInfo loads its file server, and an empty FileID stops the request.
 * CheckDocDVInfo then supplies a FileDVInfo whose Status decides the rest. Only the 可用 status
 * builds a URL; any other status is answered as a pending request.
 */
using Newtonsoft.Json;
using TalteVo.Services;
using System;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.UI;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {

        /// <summary>
        /// Request validation is off, so query or form values containing markup characters still
        /// reach this action.
        /// </summary>
        [ValidateInput(false)]
        public ActionResult viewDurl() {
            //获取资料
            Ret ret = new Ret();
            //从查询海量数据跳转到文档详情页面
            string id = Request["id"];

            // An id such as "{ABC}" becomes "ABC"; a missing id becomes "" and is rejected below.
            id = (id ?? "").Replace("{", "").Replace("}", "");

            string type = Request["type"];
            string fileDownPath = WebConfigurationManager.AppSettings["File_Download_Path"];
            string serverPath = WebConfigurationManager.AppSettings["Server_Path"];

            string viewPath = WebConfigurationManager.AppSettings["View_Path"];

            string forwhat = Request["forwhat"];
            // Both settings are needed to build the viewer URL, so without either one the
            // officewebapp branch can never be chosen.
            if (string.IsNullOrEmpty(serverPath) || string.IsNullOrEmpty(viewPath))
                forwhat = "";

            if (string.IsNullOrEmpty(id) )
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误：文档id空", null)),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
         

            DMSService ds = new DMSService();
            ret = ds.GetDocInfo(new { doc_id = id }, "");

            if ( ret.code != ResultCode.SUCCESS)
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(ret),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };

            FileService fs =new FileService();
            Ret fret = new Ret();
            // ret.data is dynamic here; its FileServer selects the server record that FileUrl and
            // FileGetInfo use later.
            fret = fs.GetServerInfo(ret.data.FileServer);

            if (fret.code != ResultCode.SUCCESS)
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(fret),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };

            string vret = "#none";

            if (string.IsNullOrEmpty(ret.data.FileID))
            {
                // The message joins type into the text, so type "下载" gives "没有下载权限".
                ret = new Ret(ResultCode.WEBSERVICE_UNKNOWN_ERROR, "没有" + type + "权限", null);
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(ret),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }

            Ret jret = new Ret();
            // Failure here yields the same no-permission message, but with data 0 instead of null.
            jret = ds.CheckDocDVInfo(id, type);

            if (jret.code != ResultCode.SUCCESS)
            {
                ret = new Ret(ResultCode.WEBSERVICE_UNKNOWN_ERROR, "没有" + type + "权限", 0);
                return new JsonResult()
                {
                    Data = JsonConvert.SerializeObject(ret),
                    JsonRequestBehavior = JsonRequestBehavior.AllowGet
                };
            }

            FileDVInfo fd = jret.data;


            switch (fd.Status)
            {
                case "可用":
                    // The FileID from the permission record replaces the one loaded with the
                    // document.
                    ret.data.FileID = fd.FileID;

                    if (type == "下载")
                    {
                        // For type "下载" the file URL is returned directly and no file info is
                        // fetched.
                        vret = fs.FileUrl(fret.data, ret.data.FileID);
                        return new JsonResult()
                        {
                            Data = JsonConvert.SerializeObject(vret),

                        };
                    }

                    dynamic finfo = ds.FileGetInfo(ret.data.FileID, fret.data);

                    if (finfo.code != ResultCode.SUCCESS)
                    {

                        Ret nret = new Ret();

                        nret.code = finfo.code;

                        // The message is "0", then the service message, download path and forwhat,
                        // comma-joined; for example "0missing,D:\files," when forwhat is empty.
                        nret.msg = "0" + finfo.msg + "," + fileDownPath + "," + forwhat;

                        nret.data = null;

                        return new JsonResult()
                        {
                            Data = JsonConvert.SerializeObject(nret),
                        };

                    }

                    else
                    {

                        // When File_Download_Path is set and no forwhat was given, the file is
                        // served through this app's GetVirtual action instead of the file server
                        // URL.
                        if (finfo.code == ResultCode.SUCCESS && !string.IsNullOrEmpty(fileDownPath) && string.IsNullOrEmpty(forwhat))
                        {
                            string savePath = finfo.data.savepath;

                            // A leading backslash is added when missing, so "a\b.doc" becomes
                            // "\a\b.doc" before it is appended to the download path.
                            savePath = savePath.IndexOf("\\") == 0 ? savePath : "\\" + savePath;

                            string fullPath = fileDownPath + savePath;

                            // The file name is URL-encoded and the full path is Base64 of its
                            // Encoding.Default bytes, so GetVirtual must decode with the same
                            // encoding.
                            vret = HostingEnvironment.ApplicationVirtualPath + "/dms/GetVirtual?name=" + base.Server.UrlEncode(finfo.data.filename) + "&path=" + Convert.ToBase64String(Encoding.Default.GetBytes(fullPath));
                        }
                        else if (forwhat == "officewebapp")
                        {
                            // View_Path must hold two parts separated by '|'; the first is
                            // replaced by the second in the file URL, and without a '|' tp[1]
                            // throws.
                            string[] tp = viewPath.Split('|');

                            vret = fs.FileUrl(fret.data, ret.data.FileID);


                            vret = serverPath + "/op/view.aspx?src=" + vret.Replace(tp[0], tp[1]).Replace("GetFile2","GetFile3");
                        }
                        else
                        {
                            vret = fs.FileUrl(fret.data, ret.data.FileID);
                        }
                    }




                    break;


                default:

                    // Any status other than 可用 counts as a submitted request still waiting,
                    // reported with SUCCESS and data 1.
                    ret = new Ret(ResultCode.SUCCESS, "已经提交" + type + "申请，请等待...", 1);
                    return new JsonResult()
                    {
                        Data = JsonConvert.SerializeObject(ret),
                        JsonRequestBehavior = JsonRequestBehavior.AllowGet
                    };
            }

            


            // When the 可用 branch finishes without an early return, the serialized ret is returned
            // here.
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret),
                
            };

        }


    }
}
