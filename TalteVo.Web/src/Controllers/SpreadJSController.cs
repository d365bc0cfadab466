/*
 * Handles spreadsheet import and export over HTTP POST. Import takes the workbook from the first
 * uploaded file, or, when nothing was uploaded, from a stream that FileService fetches for the
 * "durl" request value. It applies optional open flags and a password from the form and returns
 * the Importer's string result, or an error message, as plain text. Export deserializes the "data"
 * form field into an ExportFileModel and picks an xlsx or pdf writer by exportFileType. That
 * writer fills a shared MemoryStream and returns the content type, and the stream is then rewound
 * and sent as a named download; export errors come back as JSON objects with an error field.
 */
using System;
using System.Web;
using System.Web.Mvc;
using GrapeCity.Windows.SpreadSheet.Data;
using GrapeCity.Spread.Sheets.ExcelIO;
using System.IO;
using System.Collections.Specialized;
using TalteVo.Services;
using TalteVo.Web.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// spreadjs
    /// </summary>
    public class SpreadJSController : Controller
    {
        /// <summary>
        /// Index
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 导入excel
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public string ImportExcel()
        {
            // Every failure, including ones raised by FileService or the Importer, becomes a plain
            // string body rather than an HTTP error, so callers must tell results from messages by
            // content.
            try
            {
                Stream stream;
                // An uploaded file takes precedence; "durl" is only consulted when no file was
                // posted.
                if (Request.Files.Count > 0)
                {
                    stream = Request.Files[0].InputStream;
                }
                else
                {
                    Ret ret = new Ret();
                    string url = Request["durl"];
                    FileService fs = new FileService();
                    ret = fs.FileStream(url);
                    // On a non-success code the service message is returned as the body and no
                    // import is attempted.
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return ret.msg;
                    }
                    stream = ret.data;
                }
                NameValueCollection post = Request.Form;
                ExcelOpenFlags openFlags = ExcelOpenFlags.NoFlagsSet;
                string password = null;
                string strOpenFlags = post["ExcelOpenFlags"];
                // Flags arrive as the enum's integer value, e.g. "0" gives NoFlagsSet; a
                // non-numeric value returns the parse message instead of importing.
                if (!string.IsNullOrEmpty(strOpenFlags))
                {
                    try
                    {
                        openFlags = (ExcelOpenFlags)int.Parse(strOpenFlags);
                    }
                    catch (Exception ex)
                    {
                        return "Invalid open flags: " + ex.Message;
                    }
                }
                // The same variable is reused for the password; an empty or missing password stays
                // null.
                strOpenFlags = post["Password"];
                if (!string.IsNullOrEmpty(strOpenFlags))
                {
                    password = strOpenFlags;
                }

                Importer importer = new Importer();

                string rtn = importer.ImportExcel(stream, openFlags, password);

                importer = null;

                return rtn;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult ExportExcel()
        {
            try
            {
                NameValueCollection post = Request.Form;
                // A missing or malformed "data" value throws and is reported by the catch block
                // below as a JSON error.
                ExportFileModel model = JsonConvert.DeserializeObject<ExportFileModel>(post["data"]);
                if (model != null)
                {
                    string exportFileType = model.exportFileType;
                    Exporter exporter = new Exporter(model.spread);
                    // One stream is shared by whichever writer runs and is then handed to the
                    // FileStreamResult, which writes it to the response.
                    MemoryStream stream = new MemoryStream();
                    string contentType = null;

                    // Matching is exact and case-sensitive, so "XLSX" or "PDF" fall to the
                    // unsupported-type error.
                    switch (exportFileType)
                    {
                        case "xlsx":
                            contentType = exportExcelFile(model, exporter, stream);
                            break;
                        case "pdf":
                            contentType = exportPdfFile(model, exporter, stream);
                            break;
                        default:
                            return Json(new { error = "Invalid post data: file type not supported." }, JsonRequestBehavior.AllowGet);
                    }

                    exporter = null;

                    if (contentType != null)
                    {
                        // Rewinds so the download starts from the first written byte rather than
                        // from the writer's final position.
                        stream.Seek(0, SeekOrigin.Begin);
                        FileStreamResult result = new FileStreamResult(stream, contentType);
                        // HttpUtility.UrlEncode keeps non-ASCII names intact in the header, e.g. a
                        // space becomes "+".
                        var fileName = HttpUtility.UrlEncode(GetFileName(model));
                        result.FileDownloadName = fileName;
                        return result;
                    }
                }
                return Json(new { error = "Invalid post data" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { error = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Reads save flags and password from the model's excel settings and writes XLSX into the
        /// stream; a non-numeric flags value throws, and ExportExcel's catch turns that into a JSON
        /// error.
        /// </summary>
        private string exportExcelFile(ExportFileModel model, Exporter exporter, MemoryStream stream)
        {
            ExcelFileSetting excelSetting = model.excel;
            string saveFlagsStr = excelSetting.saveFlags;
            ExcelSaveFlags saveFlags = ExcelSaveFlags.NoFlagsSet;
            string password = null;

            if (!string.IsNullOrEmpty(saveFlagsStr))
            {
                try
                {
                    saveFlags = (ExcelSaveFlags)int.Parse(saveFlagsStr);
                }
                catch (Exception ex)
                {
                    throw new Exception("Invalid save flags: " + ex.Message);
                }
            }

            saveFlagsStr = excelSetting.password;
            if (!string.IsNullOrEmpty(saveFlagsStr))
            {
                password = saveFlagsStr;
            }
            exporter.SaveExcel(stream, ExcelFileFormat.XLSX, saveFlags, password);

            return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        }

        /// <summary>
        /// Converts the JSON setting object and writes only the sheets listed in sheetIndexes to
        /// the stream.
        /// </summary>
        private string exportPdfFile(ExportFileModel model, Exporter exporter, MemoryStream stream)
        {
            PdfFileSetting pdfSetting = model.pdf;
            PdfExportSettings pdfExportSettings = GetPdfExportSettings(pdfSetting.setting);
            exporter.SavePdf(stream, pdfExportSettings, pdfSetting.sheetIndexes);

            return "application/pdf";
        }

        /// <summary>
        /// Absent string keys become null, but casting a missing boolean key throws, so all six
        /// boolean keys must be present in the posted settings.
        /// </summary>
        private PdfExportSettings GetPdfExportSettings(JObject options)
        {
            return new PdfExportSettings
            {
                Author = (string)options["author"],
                Title = (string)options["title"],
                Subject = (string)options["subject"],
                Creator = (string)options["creator"],
                Keywords = (string)options["keywords"],
                CenterWindow = (bool)options["centerWindow"],
                DisplayDocTitle = (bool)options["displayDocTitle"],
                HideMenubar = (bool)options["hideMenubar"],
                FitWindow = (bool)options["fitWindow"],
                HideToolbar = (bool)options["hideToolbar"],
                HideWindowUI = (bool)options["hideWindowUI"]
            };
        }

        /// <summary>
        /// Builds the download name, e.g. "report" with type "pdf" gives "report.pdf", "report.pdf"
        /// is kept as is and an empty name gives "export.pdf"; the suffix check is case-sensitive,
        /// so "Report.PDF" becomes "Report.PDF.pdf".
        /// </summary>
        private string GetFileName(ExportFileModel model)
        {
            if (model != null)
            {
                string exportFileType = model.exportFileType;
                string suffix = "." + exportFileType;
                string fileName = model.exportFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    fileName = "export";
                }

                if (!fileName.EndsWith(suffix))
                {
                    fileName += suffix;
                }

                return fileName;
            }

            return string.Empty;
        }
    }
}
