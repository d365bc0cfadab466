/*
 * Serves the administrator endpoints for file-conversion errors and for per-control file view and
 * download counts. Each action reads form or query values from Request, creates a service object,
 * and returns that service's Ret. Most actions use Json.NET to serialize the Ret into a string and
 * place that string in JsonResult.Data, so the client receives a JSON-encoded string that it must
 * parse again. GetfileDEF is the exception: it returns the raw data and allows GET. Batch actions
 * take a comma-separated id list, call the service once per id, and report only the Ret of the
 * last call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using System.Text;
using Newtonsoft.Json;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {

        public ActionResult FileConvertErrDel()
        {
            // Starts as success with an empty message and null data, which is exactly what the
            // client gets when neither id nor idd is sent.
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string id = Request["id"];
            string idd = Request["idd"];


            FileConvert fc = new FileConvert();
            // A comma-separated idd list takes precedence over a single id; when both are present,
            // id is ignored.
            if (!String.IsNullOrEmpty(idd))
            {
                string[] idds = idd.Split(new char[] { ',' });
                for (int i = 0; i < idds.Length; i++) {
                    // Each id is trimmed, so "a, b" deletes "a" and "b". ret is overwritten on
                    // every pass, so the response reflects only the last deletion.
                    ret = fc.FileConvertErrDel(idds[i].Trim());
                }
            }
            else if (!String.IsNullOrEmpty(id))
            {
                ret = fc.FileConvertErrDel(id);
            }

            return   new JsonResult() { Data = JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// 重啓文件转换
        /// </summary>
        /// <returns></returns>
        public ActionResult FileRestConv()
        {
            FileConvert fc = new FileConvert();

             Ret re = fc.FileRestConv();


            return new JsonResult() { Data = JsonConvert.SerializeObject(re) };
        }

        /// <summary>
        /// 导出错误文件列表
        /// </summary>
        /// <returns></returns>
        public void OutFileList()
        {
            FileConvert fc = new FileConvert();

            Ret re = fc.ID_Errlist("");

            // Builds the CSV in memory: a header line, then one line per error record holding file
            // name, error text and cabinet name, each value followed by a comma.
            StringBuilder sb = new StringBuilder();

            sb.Append("文件名称，错误原因，文档柜名称");
            sb.AppendLine();
            
            // re.data is cast with as to List<FileConvert>, and each entry contributes one row.
            foreach (FileConvert _fc in re.data as List<FileConvert>)
            {
                sb.Append(_fc.CN_S_FILE_NAME).Append(",");
                sb.Append(_fc.CN_S_ERROR).Append(",");
                sb.Append(_fc.CN_S_MASTER_NAME).Append(",");
                sb.AppendLine();
            }
            // The finished text goes to FileConvert.WriteFile with the download file name and the
            // ms-excel content type; the action itself returns nothing.
            FileConvert.WriteFile("文件转换错误信息.csv", "application/ms-excel", sb.ToString());
           
        }

        public ActionResult Filejiankong()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            // Reads platform parameter 1012. The view receives its Value only when the lookup
            // succeeds; otherwise it receives an empty string.
            ret = new SysTemAce().ParamGet("1012");//文件转换优先级,平台参数id

            String def = string.Empty;
            if (ret.code == ResultCode.SUCCESS)
            {
                Param p = ret.data;
                def = p.Value;//得到文件数
            }

            ViewData["1012"] = def;



            // Renders the partial view by relative path, with the parameter value available as
            // ViewData["1012"].
            return PartialView("../sysadmin/filejiankong");
        }

        /// <summary>
        /// 显示文件启用数
        /// </summary>
        /// <returns></returns>
        public ActionResult GetfileDEF()
        {
            Ret ret = new SysEnable().GetfileDEF();
          
            // Unlike the other actions here, this one hands the service data to MVC as an object
            // to serialize, and it allows GET requests.
            return   new JsonResult() { Data = ret.data, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        /// <summary>
        /// 删除文件数
        /// </summary>
        /// <returns></returns>
        public ActionResult DelfileDEF()
        {
            Ret re = new Ret();

            string x = Request["id"];
            string ids = Request["ids"];

            // A single id takes precedence over the comma-separated ids. If neither is sent, the
            // default-constructed Ret is returned.
            if (!string.IsNullOrEmpty(x))
            {
                re = new SysEnable().delfileDEF(x);
            }
            else if (!string.IsNullOrEmpty(ids))
            {
                string[] i = ids.Split(new char[] { ',' });

                if (i.Length > 0)
                {
                    foreach (string susCed in i)
                    {
                        // Each trimmed id is deleted in turn and re is overwritten each time, so
                        // only the last result reaches the client.
                        re = new SysEnable().delfileDEF(susCed.Trim());
                    }
                }
            }

            return new JsonResult() { Data = JsonConvert.SerializeObject(re) };
        }

        /// <summary>
        /// 更新文件数
        /// </summary>
        /// <returns></returns>
        public ActionResult updfileDEF()
        {
            FileEnable fe = new FileEnable();
            // The three form values are copied as strings with no checks here and passed to
            // SysEnable.updfileDEF as given.
            fe.CN_S_CONTROL_ID = Request["CN_S_CONTROL_ID"];
            fe.CN_N_VIEW_NUM = Request["CN_N_VIEW_NUM"];
            fe.CN_N_DOWNLOAD_NUM = Request["CN_N_DOWNLOAD_NUM"];


            Ret re = new SysEnable().updfileDEF(fe);

            return new JsonResult() { Data = JsonConvert.SerializeObject(re) };
        }
        /// <summary>
        /// 插入未经设定的文件数
        /// </summary>
        /// <returns></returns>
        public ActionResult AddfileDEF()
        {
            Ret _ret = new Ret(ResultCode.SUCCESS, "", null);

            String fes = Request["fe"];

            // fe holds a JSON array of FileEnable objects, and each one is added through its own
            // service call.
            List<FileEnable> li = JsonConvert.DeserializeObject<List<FileEnable>>(fes);

            string ret_control= string.Empty;
            foreach (FileEnable fe in li)
            {
                _ret = new SysEnable().AddfileDEF(fe);
                // Items whose add returns code 111111 have their data appended to a comma list.
                // For example, items returning "A" and then "C" give ret_control "A,C".
                if (_ret.code == "111111") {
                    if (string.IsNullOrEmpty(ret_control))
                    {
                        ret_control = _ret.data;
                    }
                    else {
                        ret_control = ret_control + "," + _ret.data;
                    }

                }
            }


            // The final response is built from ret_control alone. If nothing was collected, it is
            // success with null data. Otherwise it is code 111111, a message naming the collected
            // values as duplicates, and the list as data.
            if (string.IsNullOrEmpty(ret_control))
            {
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "";
                _ret.data = null;
            }
            else {
                _ret.code = "111111";
                _ret.msg = "添加的'"+ ret_control + "'重复";
                _ret.data = ret_control;
            }

            return new JsonResult() { Data = JsonConvert.SerializeObject(_ret) };
        }

        /// <summary>
        /// 空置期维护
        /// </summary>
        /// <returns></returns>
        public ActionResult FacDate()
        {

            String appid = Request["appid"];

            AreaService service = new AreaService();
            var re = service.GetAppInfo(appid);


            // If several AppInfo entries come back, the icon style and name of the last one end up
            // in ViewData.
            foreach (AppInfo _ai in re.data)
            {
                ViewData["ret_appicon"] = _ai.ImgFontStyle;
                ViewData["ret_appname"] = _ai.Name;
            }

            return View();
        }
    }
}
