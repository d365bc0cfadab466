/*
 * Builds batch-download packages and receives the result of packing them. PackagingAndDownloading
 * reads the file id, file server and name of each selected object, then submits one pack job to
 * FileService. That job carries a callback URL pointing at FilePackCallBack. FilePackCallBack
 * appends the values it receives to a text file under the site root, maps the state to a label,
 * records it through UpdPackFile, and logs the result. The two actions are linked only through the
 * callback URL's query parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Web.Framework;
using TalteVo.Services;
using Newtonsoft.Json;
using System.IO;


using Newtonsoft.Json.Linq;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 数据管理控制器
    /// </summary>
    public partial class DataController : Controller
    {
        #region 文件打包下载

        /// <summary>
        /// 打包下载
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult PackagingAndDownloading()
        {
            string dataobj = Request["dataobj"];
            string classId = Request["class_id"];
            string className = Request["class_name"];
            Ret ret = new Ret();
            // Without class_id or dataobj nothing is requested, and an empty Ret is returned.
            if (classId != null && dataobj != null)
            {
                DMSService dms = new DMSService();
                List<string> items = JsonConvert.DeserializeObject<List<string>>(dataobj);

                List<PackFileInfo> FileListArray = new List<PackFileInfo>();
                PackFileInfo FileItem;
                foreach (string item in items)
                {
                    FileItem = new PackFileInfo();
                    ret = dms.GetClassAttr(classId, item);
                    // ret.data is dynamic; only the attributes named G_FILE_ID, S_FILE_SERVER and
                    // name are copied, and any that are missing leave that field null.
                    foreach (dynamic attrItem in ret.data.ObjAttr)
                    {
                        if (attrItem.Name == "G_FILE_ID")
                        {
                            FileItem.ID = attrItem.Value;
                        }

                        if (attrItem.Name == "S_FILE_SERVER")
                        {
                            FileItem.FileServer = attrItem.Value;
                        }

                        if (attrItem.Name == "name")
                        {
                            FileItem.Name = attrItem.Value;
                        }
                    }
                    FileListArray.Add(FileItem);
                }



                FileService fc = new FileService();
                List<PackFileInfo> packFileArr = new List<PackFileInfo>();
                PackFileInfo packFileObj;
                foreach (PackFileInfo item in FileListArray)
                {
                    packFileObj = new PackFileInfo();
                    // The file id is wrapped in braces for the pack request, e.g. "abc" becomes
                    // "{abc}".
                    packFileObj.ID = "{" + item.ID + "}";
                    packFileObj.Name = item.Name;
                    packFileObj.FileServer = item.FileServer;
                    packFileObj.Dir = "";

                    packFileArr.Add(packFileObj);

                }


                string packName = className + "批量下载";
                string packDesc = className + "批量下载";
                string packPriority = "0";
                // The callback points at this site's data/filepackcallback. %ReqID% and the
                // bracketed tokens stay literal in the URL, and their parameter names match what
                // FilePackCallBack reads.
                string packCallback = "http://" + Request.Url.Authority + Url.Content("~/")+ "data/filepackcallback?id=%ReqID%&state=[Status]&fileserver=[FileServer]&fileid=[FileID]&filesize=[FileSize]";

                // ret was overwritten on every loop pass, so only the last GetClassAttr code
                // decides whether the pack job is submitted.
                if (ret.code == ResultCode.SUCCESS)
                {
                    ret = fc.AddPackFile(packName, packDesc, packCallback, packPriority, packFileArr);
                }

            }
            return Json(ret);
        }

        /// <summary>
        /// 打包回调
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult FilePackCallBack()
        {
            Ret ret = new Ret();

            string id = Request["id"];
            string state = Request["state"];
            string fileServer = Request["fileserver"];
            string fileId = Request["fileid"];
            string fileSize = Request["filesize"];

            // The raw parameters are collected into ret.data only to be logged.
            List<object> args = new List<object>();

            args.Add(id);
            args.Add(state);
            args.Add(fileServer);
            args.Add(fileId);
            args.Add(fileSize);

            ret.data = args;



            // The log file is opened in append mode; each call adds a dashed block with a
            // timestamp and the JSON of the received values.
            using (StreamWriter win = new StreamWriter(System.IO.File.Open(Server.MapPath("~/taltevo.txt"), System.IO.FileMode.Append)))
            {
                win.WriteLine("----------");
                win.WriteLine(win.NewLine);
                win.WriteLine(DateTime.Now.ToString());
                win.WriteLine(win.NewLine);
                win.WriteLine(JsonConvert.SerializeObject(ret.data));
                win.WriteLine(win.NewLine);
            }



            // State "1" maps to the 可用 label; any other value, including a missing one, maps to
            // 错误.
            if (state == "1")
            {
                state = "可用";
            }
            else
            {
                state = "错误";
            }

            FileService fc = new FileService();
            ret = fc.UpdPackFile(id, state, fileId, fileServer, fileSize);


            // A second block records the id and the UpdPackFile result.
            using (StreamWriter wina = new StreamWriter(System.IO.File.Open(Server.MapPath("~/taltevo.txt"), System.IO.FileMode.Append)))
            {
                wina.WriteLine("----------");
                wina.WriteLine(wina.NewLine);
                wina.WriteLine(DateTime.Now.ToString());
                wina.WriteLine(wina.NewLine);
                wina.WriteLine(id);
                wina.WriteLine(JsonConvert.SerializeObject(ret));
                wina.WriteLine(wina.NewLine);
            }



            // AllowGet lets the JSON result answer a GET request; without it MVC refuses to return
            // JSON for GET.
            return Json(ret, JsonRequestBehavior.AllowGet);
        }


        #endregion
    }
}
