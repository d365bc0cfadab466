/*
 * Imports and exports SpreadJS workbooks over HTTP posts. ImportExcel reads an Excel stream from
 * the first uploaded file, or fetches one through FileService from the "durl" value, then passes
 * it with optional open flags and a password to Importer and returns its string result.
 * ExportExcel deserializes the "data" form field into an ExportFileModel and builds an Exporter
 * from its spread. It then dispatches on exportFileType to a helper that writes into a shared
 * MemoryStream and returns a content type, and streams the rewound result back as a named
 * download. Every failure is returned as a message instead of an error status.
 */
using GrapeCity.Spread.Sheets.ExcelIO;
using GrapeCity.Windows.SpreadSheet.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using taltevo.service;
using taltevo.work.models;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;

namespace taltevo.work.controllers
{
    public class SpreadJSController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public string ImportExcel()
        {
            try
            {
                Stream inputStream;
                if (Request.Files.Count > 0)
                {
                    inputStream = Request.Files[0].InputStream;
                }
                else {
                    // The new Ret here is replaced at once by the FileService result; only its
                    // code, msg and data are read.
                    Ret r = new Ret();
                    string url = Request["durl"];
                    FileService fs = new FileService();
                    r = fs.FileStream(url);
                    if (r.code != ResultCode.SUCCESS)
                    {
                        // A failed fetch returns FileService's msg text as the whole response, so
                        // the caller gets a plain string, not an error status.
                        return r.msg; ;
                    }
                    inputStream = r.data;
                }
                {
                    NameValueCollection formValues = Request.Form;
                    ExcelOpenFlags openFlags = ExcelOpenFlags.None;
                    string strPassword = null;

                    string text = formValues["ExcelOpenFlags"];
                    if (!String.IsNullOrEmpty(text))
                    {
                        try
                        {
                            // The integer is cast straight to the enum, so any number is accepted,
                            // e.g. "3" becomes flag value 3; non-numeric text makes int.Parse
                            // throw and ends the import with the message.
                            openFlags = (ExcelOpenFlags)int.Parse(text);
                        }
                        catch (Exception ex)
                        {
                            return "Invalid open flags: " + ex.Message;
                        }
                    }
             
                    text = formValues["Password"] ;
                    if (!String.IsNullOrEmpty(text))
                    {
                        strPassword = text;
                    }

                    var importer = new Importer();
                   
                    // Only the upload path or the fetched stream reaches here; the password stays
                    // null when the form field is empty.
                    string result = importer.ImportExcel(inputStream, openFlags, strPassword);
                    importer = null;
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from FileService or the importer, is reported as
                // its message string.
                return ex.Message;
            }
        }

        [HttpPost]
        public ActionResult ExportExcel()
        {
            try
            {
                NameValueCollection reqForm = Request.Form;
                
                // A missing "data" field makes DeserializeObject throw, which the outer catch
                // turns into a JSON msg.
                ExportFileModel exportInfo = JsonConvert.DeserializeObject<ExportFileModel>(reqForm["data"]);
                if (exportInfo != null)
                {
                    string type = exportInfo.exportFileType;

                    var exporter = new Exporter(exportInfo.spread);

                    // The stream is not disposed here because FileStreamResult keeps and sends it
                    // after the action returns.
                    MemoryStream stream = new MemoryStream();
                    string contentType = null;
                    switch (type)
                    {
                        case "xlsx":
                            contentType = exportExcelFile(exportInfo, exporter, stream);
                            break;
                        case "pdf":
                            contentType = exportPdfFile(exportInfo, exporter, stream);
                            break;
                        default:
                            // Only "xlsx" and "pdf" are matched, and the match is case-sensitive,
                            // so "XLSX" is rejected here.
                            return Json(new 
                            { 
                                msg = "Invalid post data: file type not supported." 
                            }, JsonRequestBehavior.AllowGet);
                    }

                    exporter = null;

                    if (contentType != null)
                    {
                        // Rewind the stream.
                        stream.Seek(0, SeekOrigin.Begin);

                        FileStreamResult fileStreamResult = new FileStreamResult(stream, contentType);
                        // To add file name attribute,if not adding this property, the filename will be "download"
 
                        string filename = GetFileName(exportInfo);

                        // UrlEncode turns spaces into "+" and escapes non-ASCII characters, so
                        // e.g. "my report.xlsx" downloads as "my+report.xlsx".
                        fileStreamResult.FileDownloadName =  HttpUtility.UrlEncode(filename);
                        return fileStreamResult;
                    }
                }

                return Json(new { msg = "Invalid post data" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Exceptions thrown by the helpers, such as bad save flags or missing PDF options,
                // end up here as a JSON msg.
                return Json(new { msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        string exportExcelFile(ExportFileModel model, Exporter exporter, MemoryStream stream)
        {
            ExcelFileSetting excelFileSetting = model.excel;
            string text = excelFileSetting.saveFlags ;
            ExcelSaveFlags saveFlags = ExcelSaveFlags.None;
            string password = null;
          
            if (!String.IsNullOrEmpty(text))
            {
                try
                {
                    // As with the open flags, any integer is cast unchecked to ExcelSaveFlags.
                    saveFlags = (ExcelSaveFlags)int.Parse(text);
                }
                catch (Exception ex)
                {
                  // This rethrow carries the "Invalid save flags" prefix up to ExportExcel's
                  // catch, which returns it as the msg.
                  throw new Exception("Invalid save flags: " + ex.Message);
                }
            }
         
            text = excelFileSetting.password;
            if (!String.IsNullOrEmpty(text))
            {
                password = text;
            }
            // Specify Excel version to save.
            exporter.SaveExcel(stream, ExcelFileFormat.XLSX, saveFlags, password);

            return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        }

        string exportPdfFile(ExportFileModel model, Exporter exporter, MemoryStream stream)
        {
            PdfFileSetting pdfFileSetting = model.pdf;
            // Throws if the pdf block or its setting object is absent, which ExportExcel reports
            // as a JSON msg.
            PdfExportSettings pdfSettings = GetPdfExportSettings(pdfFileSetting.setting);

            exporter.SavePdf(stream, pdfSettings, pdfFileSetting.sheetIndexes);

            return "application/pdf";
        }

        PdfExportSettings GetPdfExportSettings(JObject options)
        {
            // A missing string key casts to null, but a missing boolean key makes the bool cast
            // throw, so all six boolean options must be present in the posted setting.
            PdfExportSettings pdfSettings = new PdfExportSettings()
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
            return pdfSettings;
        }
      
        string GetFileName(ExportFileModel model)
        {
            
            if (model != null)
            {
                string type = model.exportFileType;
                // The suffix comes straight from the file type, e.g. "pdf" gives ".pdf".
                string suffix = "." + type;
                string fileName = model.exportFileName;
                if (String.IsNullOrEmpty(fileName))
                {
                    fileName = "export";
                }
                // EndsWith is case-sensitive, so "Report" becomes "Report.pdf", "Report.pdf" stays
                // as it is, and "REPORT.PDF" becomes "REPORT.PDF.pdf".
                if (!fileName.EndsWith(suffix))
                {
                    fileName += suffix;
                }
                return fileName;
            }
            return String.Empty;
        }
    }
}
