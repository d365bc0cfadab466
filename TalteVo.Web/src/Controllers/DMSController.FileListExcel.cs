/*
 * Builds an Excel (.xls) listing of a document cabinet's contents with NPOI and sends it to the
 * browser as a download. The request flags is_table_file and is_table_catalog choose one of three
 * layouts: files only, folders only, or a mixed list of files and folders in listing order for any
 * other combination. Each layout first fetches the top level through DMSService.GetCatDocList,
 * then passes every top-level folder, with its ID and parent path, to a helper method. The sheet
 * row position and the displayed numbers are kept in Serialnumber rather than in locals, so they
 * are reset before rows are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.IO;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using TalteVo.Web.Models;
using TalteVo.Services;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        #region 文档柜清单批量下载

        //
        // excel目录清单
        //

        /// <summary>
        /// 导出文档柜文件清单-可用于批量下载系统的文档清单下载(清单导出)
        /// </summary>
        [TalteVo.Web.Framework.LoginNeed]
        public void fileListexcel()
        {
            Ret ws = new Ret();
            // Default style info arrives as JSON in ws.data. It is deserialized below only when
            // that value is non-null; otherwise an empty DefStyleInfo is used.
            ws = new DMSService().DefHLinkStyleInfo();
            CatDocList ldb = new CatDocList();
            // Both flags are compared with the exact strings "true" and "false". A missing flag or
            // any other combination, such as both "true", falls to the mixed layout in the final
            // else branch.
            string is_table_files = Request["is_table_file"];
            string is_table_catalogs = Request["is_table_catalog"];
            string downaudio = Request["downaudio"];
            string cabinet_ID = Request["cabinet_id"] ?? "";
            string CatalogID = Request["catalog_id"] ?? "";
            string ordertype = Request["order"] ?? "";
            string page = "1";
            string records = "1";
            string total = "0";
            // cabinet_name may be null. String concatenation treats null as empty, so the download
            // name is then just the fixed suffix.
            string cabinet_name = Request["name"];

            DMSService dms = new DMSService();

            DefStyleInfo defStyleInfo = new DefStyleInfo();
            if (ws.data != null)
            {
                defStyleInfo = JsonConvert.DeserializeObject<DefStyleInfo>(ws.data);
                // Clearing ColList means that whenever style data was returned, every later
                // ColList == null test is true. The sheet then gets the fixed size, version and
                // upload-date columns instead of configured attribute columns.
                defStyleInfo.ColList = null;
            }

            // Query for the top level of the requested cabinet and catalog. The paging and include
            // values are fixed strings, and the same shape is rebuilt for each folder with only
            // catalog_id changed.
            var g_lvi = new { cabinet_id = cabinet_ID, catalog_id = CatalogID, pindex = page, psize = records, include_catalog = total, downaudio = downaudio, order = ordertype, where = "" };
            // Files-only layout: every document is gathered into ldb first, and then one row is
            // written per document.
            if (is_table_files == "true" && is_table_catalogs == "false")
            {
                //单独导出文件

                ws = dms.GetCatDocList(g_lvi);
                // ws.data.Body is read as key/value groups. Only the groups keyed "doc" and "cat"
                // are used, and any other key is ignored.
                foreach (var cli in ws.data.Body)
                {
                    if (cli.Key == "doc")
                    {
                        foreach (var fli in cli.Value)
                        {
                            DocInfo doc = (DocInfo)fli;
                            // Top-level documents get the root path "\", which appears in the 路径
                            // column.
                            doc.FilePath = "\\";
                            ldb.DocInfo.Add(doc);
                        }
                    }
                    if (cli.Key == "cat")
                    {
                        foreach (var cat in cli.Value)
                        {
                            CatalogInfo cat1 = (CatalogInfo)cat;
                            string folder_path = "";
                            // folder_path becomes "\" and is handed to the helper as the parent
                            // path for this folder's contents.
                            folder_path = folder_path + "\\";
                            cat1.FolderPath = "\\";
                            // item_name is overwritten with each top-level folder's name just
                            // before that folder is passed on.
                            Serialnumber.item_name = cat1.Name;
                            ldb.CatalogInfo.Add(cat1);
                            var g_lvi1 = new { cabinet_id = cabinet_ID, catalog_id = cat1.ID, pindex = page, psize = records, include_catalog = total, downaudio = downaudio, order = ordertype, where = "" };
                            // The helper receives ldb and this folder's query. The sheet is built
                            // only after every folder has gone through it.
                            get_file_listexcel(g_lvi1, ldb, folder_path);
                        }
                    }
                }

                // Row 0 holds the header, so data rows start at row 1.
                HSSFWorkbook book = new HSSFWorkbook();
                NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("文件清单");
                NPOI.SS.UserModel.IRow row1111 = sheet.CreateRow(0);

                List<string> head_list = new List<string>();

                head_list.Add("序号");
                head_list.Add("名称");
                head_list.Add("类型");
                head_list.Add("路径");
                // Without a column list the header has seven cells: 序号, 名称, 类型, 路径, then size,
                // version and upload date. With a column list it has the four fixed cells plus one
                // per configured column, in list order.
                if (defStyleInfo.ColList == null)
                {
                    head_list.Add("大小");
                    head_list.Add("版本");
                    head_list.Add("上传日期");
                }
                else
                {
                    foreach (ColList se in defStyleInfo.ColList)
                    {
                        head_list.Add(se.name);
                    }
                }
                for (var n = 0; n < head_list.Count; n++)
                {

                    row1111.CreateCell(n).SetCellValue(head_list[n]);
                }

                // serial_number is the sheet row index. It is reset because it is not a local and
                // may still hold an earlier value. order_numbet is the displayed 序号, so the first
                // document goes to row 1 with number 1.
                Serialnumber.serial_number = 1;
                int order_numbet = 1;
                foreach (DocInfo d in ldb.DocInfo)
                {
                    row1111 = sheet.CreateRow(Serialnumber.serial_number);
                    row1111.CreateCell(0).SetCellValue(order_numbet);
                    row1111.CreateCell(1).SetCellValue(d.Name);
                    // Type is the text after the first dot of FileType; for example ".pdf" gives
                    // "pdf", and "a.b.c" gives "b". FileType therefore needs at least one dot.
                    row1111.CreateCell(2).SetCellValue(d.FileType.Split('.')[1]);
                    row1111.CreateCell(3).SetCellValue(d.FilePath);
                    if (defStyleInfo.ColList == null)
                    {
                        row1111.CreateCell(4).SetCellValue(d.FileSize);
                        row1111.CreateCell(5).SetCellValue(d.Version);
                        row1111.CreateCell(6).SetCellValue(d.FileTime);

                    }
                    else
                    {

                        // Configured columns start at cell 4, directly after 路径.
                        int f = 4;
                        foreach (ColList se in defStyleInfo.ColList)
                        {
                            int k = 0;
                            // Each attribute in Hlinkexattr whose Key equals the column's attr is
                            // written at cell f.
                            foreach (dynamic ce in d.Hlinkexattr)
                            {
                                if (ce.Key == se.attr)
                                {
                                    row1111.CreateCell(f).SetCellValue(ce.Value);
                                    f = f + 1;
                                    k = 1;
                                }
                            }
                            // When no attribute matches, f still advances and the cell stays
                            // empty, so later values stay under their own headers. For example,
                            // with columns A and B and only B present, cell 4 is left blank and B
                            // goes to cell 5.
                            if (k == 0)
                            {

                                f = f + 1;

                            }

                        }
                    }
                    order_numbet = order_numbet + 1;
                    Serialnumber.serial_number = Serialnumber.serial_number + 1;
                }
                // The workbook is serialized into memory. MemoryStream.ToArray still returns the
                // bytes after Close.
                MemoryStream ms = new MemoryStream();
                book.Write(ms);
                ms.Close();
                byte[] excelContent = ms.ToArray();
                string fname = cabinet_name + "文档柜文件清单.xls";
                // The name is percent-encoded and sent both as filename and in the UTF-8 filename*
                // form, so its Chinese characters survive in the download name.
                string encodedName = Uri.EscapeDataString(fname);
                HttpContext context = System.Web.HttpContext.Current;
                context.Response.Clear();
                context.Response.ContentEncoding = System.Text.Encoding.UTF8;
                context.Response.AddHeader("Content-Disposition", "attachment; filename=" + encodedName + "; filename*=UTF-8''" + encodedName);
                context.Response.ContentType = "application/ms-excel";
                context.Response.BinaryWrite(excelContent);
                // Response.End finishes the request once the bytes are written, so nothing further
                // is sent.
                context.Response.End();
            }

            else if (is_table_files == "false" && is_table_catalogs == "true")
            {
                // Folders-only layout: only "cat" groups are read, and the sheet is built from
                // ldb.CatalogInfo after each top-level folder has gone to the helper.
                ws = dms.GetCatDocList(g_lvi);
                foreach (var cli in ws.data.Body)
                {
                    if (cli.Key == "cat")
                    {
                        foreach (var cat in cli.Value)
                        {
                            CatalogInfo cat1 = (CatalogInfo)cat;
                            string folder_path = "";
                            folder_path = folder_path + "\\";
                            cat1.FolderPath = "\\";
                            ldb.CatalogInfo.Add(cat1);
                            Serialnumber.item_name = cat1.Name;
                            var g_lvi1 = new { cabinet_id = cabinet_ID, catalog_id = cat1.ID, pindex = page, psize = records, include_catalog = total, downaudio = downaudio, order = ordertype, where = "" };
                            get_file_listexcel(g_lvi1, ldb, folder_path);
                        }
                    }
                }

                // Here serial_number serves as both the row index and the displayed number because
                // the header takes row 0. The first folder is written to row 1 and numbered 1.
                Serialnumber.serial_number = 1;
                HSSFWorkbook book = new HSSFWorkbook();
                NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("文件清单");
                // There are only four header cells, because folder rows have no size, version or
                // attribute columns.
                NPOI.SS.UserModel.IRow row1111 = sheet.CreateRow(0);
                row1111.CreateCell(0).SetCellValue("序号");
                row1111.CreateCell(1).SetCellValue("名称");
                row1111.CreateCell(2).SetCellValue("类型");
                row1111.CreateCell(3).SetCellValue("路径");

                foreach (CatalogInfo c in ldb.CatalogInfo)
                {
                    row1111 = sheet.CreateRow(Serialnumber.serial_number);
                    row1111.CreateCell(0).SetCellValue(Serialnumber.serial_number);
                    row1111.CreateCell(1).SetCellValue(c.Name);
                    // Every row's 类型 is the fixed text 文件夹 (folder).
                    row1111.CreateCell(2).SetCellValue("文件夹");
                    // Top-level folders show the "\" path assigned above.
                    row1111.CreateCell(3).SetCellValue(c.FolderPath);
                    Serialnumber.serial_number = Serialnumber.serial_number + 1;
                }

                MemoryStream ms = new MemoryStream();
                book.Write(ms);
                ms.Close();
                byte[] excelContent = ms.ToArray();
                string fname = cabinet_name + "文档柜文件清单.xls";
                string encodedName = Uri.EscapeDataString(fname);
                HttpContext context = System.Web.HttpContext.Current;
                context.Response.Clear();
                context.Response.ContentEncoding = System.Text.Encoding.UTF8;
                context.Response.AddHeader("Content-Disposition", "attachment; filename=" + encodedName + "; filename*=UTF-8''" + encodedName);
                context.Response.ContentType = "application/ms-excel";
                context.Response.BinaryWrite(excelContent);
                context.Response.End();
            }
            else
            {
                // Mixed layout: rows are written while the listing is read, so files and folders
                // appear in the order Body yields them. The helper is called right after each
                // folder's row and is given the sheet, so anything it writes comes after that row.
                HSSFWorkbook book = new HSSFWorkbook();
                NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("文件清单");
                NPOI.SS.UserModel.IRow row1111 = sheet.CreateRow(0);
                List<string> head_list = new List<string>();

                head_list.Add("序号");
                head_list.Add("名称");
                head_list.Add("类型");
                head_list.Add("路径");
                if (defStyleInfo.ColList == null)
                {
                    head_list.Add("大小");
                    head_list.Add("版本");
                    head_list.Add("上传日期");
                }
                else
                {
                    foreach (ColList se in defStyleInfo.ColList)
                    {
                        head_list.Add(se.name);
                    }
                }
                for (var n = 0; n < head_list.Count; n++)
                {

                    row1111.CreateCell(n).SetCellValue(head_list[n]);
                }

                // There are two counters here. serial_number is the next sheet row and sncount is
                // the displayed 序号; both start at 1 and advance together. Neither is passed to the
                // helper, which receives only the row, the sheet and the style.
                Serialnumber.serial_number = 1;
                Serialnumber.sncount = 1;

                ws = dms.GetCatDocList(g_lvi);
                foreach (var cli in ws.data.Body)
                {
                    if (cli.Key == "doc")
                    {
                        foreach (var fli in cli.Value)
                        {
                            DocInfo doc = (DocInfo)fli;
                            // Documents at this level are shown with the root path "\".
                            doc.FilePath = "\\";
                            row1111 = sheet.CreateRow(Serialnumber.serial_number);
                            row1111.CreateCell(0).SetCellValue(Serialnumber.sncount);
                            row1111.CreateCell(1).SetCellValue(doc.Name);

                            row1111.CreateCell(2).SetCellValue(doc.FileType.Split('.')[1]);
                            row1111.CreateCell(3).SetCellValue(doc.FilePath);
                            if (defStyleInfo.ColList == null)
                            {
                                row1111.CreateCell(4).SetCellValue(doc.FileSize);
                                row1111.CreateCell(5).SetCellValue(doc.Version);
                                row1111.CreateCell(6).SetCellValue(doc.FileTime);
                            }
                            else
                            {

                                // The cell layout matches the files-only branch, so both exports
                                // line up under the same headers.
                                int f = 4;
                                foreach (ColList se in defStyleInfo.ColList)
                                {
                                    int k = 0;
                                    foreach (dynamic ce in doc.Hlinkexattr)
                                    {
                                        if (ce.Key == se.attr)
                                        {
                                            row1111.CreateCell(f).SetCellValue(ce.Value);
                                            f = f + 1;
                                            k = 1;
                                        }
                                    }
                                    if (k == 0)
                                    {

                                        f = f + 1;

                                    }

                                }
                            }
                            Serialnumber.serial_number = Serialnumber.serial_number + 1;
                            Serialnumber.sncount = Serialnumber.sncount + 1;
                        }
                    }
                    if (cli.Key == "cat")
                    {
                        foreach (var cat in cli.Value)
                        {
                            CatalogInfo cat1 = (CatalogInfo)cat;
                            string folder_path = "";
                            folder_path = folder_path + "\\";
                            cat1.FolderPath = "\\";
                            Serialnumber.item_name = cat1.Name;
                            // The folder's own row is written and both counters are advanced
                            // before the helper runs, so its contents begin on the next row.
                            row1111 = sheet.CreateRow(Serialnumber.serial_number);
                            row1111.CreateCell(0).SetCellValue(Serialnumber.sncount);
                            row1111.CreateCell(1).SetCellValue(cat1.Name);
                            row1111.CreateCell(2).SetCellValue("文件夹");
                            row1111.CreateCell(3).SetCellValue(folder_path);
                            Serialnumber.serial_number = Serialnumber.serial_number + 1;
                            Serialnumber.sncount = Serialnumber.sncount + 1;
                            var g_lvi1 = new { cabinet_id = cabinet_ID, catalog_id = cat1.ID, pindex = page, psize = records, include_catalog = total, downaudio = downaudio, order = ordertype, where = "" };
                            // Unlike get_file_listexcel, this helper receives the sheet, the
                            // current row and the style info, because in this layout rows are
                            // written immediately rather than collected in ldb first.
                            get_file_listsexcel(g_lvi1, ldb, folder_path, row1111, sheet, defStyleInfo);
                        }
                    }
                }
                // The response sequence is the same as in the other branches: serialize the
                // workbook, name the file after the cabinet, send it as an attachment and end the
                // request.
                MemoryStream ms = new MemoryStream();
                book.Write(ms);
                ms.Close();
                byte[] excelContent = ms.ToArray();
                string fname = cabinet_name + "文档柜文件清单.xls";
                string encodedName = Uri.EscapeDataString(fname);
                HttpContext context = System.Web.HttpContext.Current;
                context.Response.Clear();
                context.Response.ContentEncoding = System.Text.Encoding.UTF8;
                context.Response.AddHeader("Content-Disposition", "attachment; filename=" + encodedName + "; filename*=UTF-8''" + encodedName);
                context.Response.ContentType = "application/ms-excel";
                context.Response.BinaryWrite(excelContent);
                context.Response.End();

            }
        }
        #endregion
    }
}
