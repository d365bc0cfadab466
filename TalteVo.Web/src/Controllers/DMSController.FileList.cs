/*
 * Builds a downloadable CSV listing of a document cabinet's contents and picks one of three
 * layouts from the is_table_file and is_table_catalog request values. Each layout asks
 * DMSService.GetCatDocList for the top level of the requested catalog, then walks each subfolder
 * through get_file_list or get_file_lists, passing the root backslash as the parent path. The
 * first two layouts gather DocInfo or CatalogInfo objects into a CatDocList and write the rows
 * afterwards. The third writes rows straight into the StringBuilder during the walk, numbered by
 * the shared Serialnumber counter. Every result is UTF-8 with a byte order mark and is named from
 * the name value.
 */
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using TalteVo.Services;
using TalteVo.Web.Models;
using TalteVo.Web.Framework;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers

{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 清单导出强制下载
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public FileResult fileList()
        {
            Ret ret = new Ret();
            CatDocList catDocList = new CatDocList();
            string is_table_file = Request["is_table_file"];
            string is_table_catalog = Request["is_table_catalog"];
            string downaudio = Request["downaudio"];
            // Missing cabinet_id, catalog_id and order become empty strings, but downaudio, name
            // and the two layout switches stay null when absent; a null switch falls through to
            // the combined layout.
            string cabinet_id = Request["cabinet_id"] ?? "";
            string catalog_id = Request["catalog_id"] ?? "";
            string order = Request["order"] ?? "";
            // These fixed strings go unchanged into the paging and include_catalog values of every
            // listing request, for the top level and for subfolders alike.
            string is_pageIndex = "1";
            string is_pageSize = "1";
            string is_pagesize1 = "0";
            string search_value = Request["name"];
            DMSService dMSService = new DMSService();
            Ret rets = new DMSService().DefHLinkStyleInfo();
            DefStyleInfo defStyleInfo = new DefStyleInfo();
            // When the service returns style data, its column list is cleared right after
            // deserializing, so the fixed size, version and upload date columns are written; when
            // data is null, the freshly constructed DefStyleInfo is used as it is.
            if (rets.data != null) { defStyleInfo = JsonConvert.DeserializeObject<DefStyleInfo>(rets.data); defStyleInfo.ColList = null; }
            var args1 = new
            {
                cabinet_id = cabinet_id,
                catalog_id = catalog_id,
                pindex = is_pageIndex,
                psize = is_pageSize,
                include_catalog = is_pagesize1,
                downaudio = downaudio,
                order = order,
                where = ""
            };
            // Only the exact lowercase strings "true" and "false" select the first two layouts;
            // any other pair, such as both "true", gives the combined listing.
            if (is_table_file == "true" && is_table_catalog == "false")
            {
                // Body is read as key/value groups; only the "doc" and "cat" keys are handled, and
                // any other key is skipped.
                ret = dMSService.GetCatDocList(args1);
                foreach (var item in ret.data.Body)
                {
                    if (item.Key == "doc")
                    {
                        foreach (var items in item.Value)
                        {
                            var doc = (DocInfo)items;
                            // Top-level documents get the root backslash as their path, and that
                            // is what the path column shows for them.
                            doc.FilePath = @"\";
                            catDocList.DocInfo.Add(doc);
                        }
                    }
                    if (item.Key == "cat")
                    {
                        foreach (var items in item.Value)
                        {
                            var cat = (CatalogInfo)items;
                            string ccif = "";
                            ccif = @"\";
                            cat.FolderPath = @"\";
                            // Serialnumber.item_name is overwritten with each folder's name before
                            // its subtree is walked, so it holds the name of the folder most
                            // recently entered.
                            Serialnumber.item_name = cat.Name;
                            catDocList.CatalogInfo.Add(cat);
                            var args2 = new
                            {
                                cabinet_id = cabinet_id,
                                catalog_id = cat.ID,
                                is_pageIndex = is_pageIndex,
                                is_pageSize = is_pageSize,
                                is_pagesize1 = is_pagesize1,
                                downaudio = downaudio,
                                order = order,
                                condition = ""
                            };
                            // The walk gets this same CatDocList and the root path; the rows below
                            // come only from catDocList.DocInfo, so the CSV holds the top-level
                            // documents plus whatever this walk adds to that list.
                            get_file_list(args2, catDocList, ccif);
                        }
                    }
                }
                // In this layout the row numbers come from the local counter j, starting at 1, not
                // from Serialnumber.
                int j = 1;
                var sb = new StringBuilder("序号, 名称, 类型, 路径,");
                // The header must list the same columns, in the same order, as each row's
                // attribute block below, or values end up under the wrong headings.
                if (defStyleInfo.ColList == null)
                {
                    sb.Append("大小").Append(",");
                    sb.Append("版本").Append(",");
                    sb.Append("上传日期").Append(",");
                }
                else
                {
                    foreach (var row in defStyleInfo.ColList)
                    {
                        sb.Append(row.name).Append(",");
                    }
                }
                sb.AppendLine();
                foreach (var item in catDocList.DocInfo)
                {
                    sb.Append(j).Append(",");
                    sb.Append(item.Name).Append(",");
                    // This keeps the part after the first dot, so ".pdf" gives "pdf". A FileType
                    // with no dot is written whole.
                    sb.Append(item.FileType.Split('.').Length > 1 ? item.FileType.Split('.')[1] : item.FileType).Append(",");
                    sb.Append(item.FilePath).Append(",");
                    if (defStyleInfo.ColList == null)
                    {
                        sb.Append(item.FileSize).Append(",");
                        sb.Append(item.Version).Append(",");
                        sb.Append(item.FileTime).Append(",");
                    }
                    else
                    {
                        // For each configured column, the document's Hlinkexattr pairs are scanned
                        // by key. For example, with columns for attr A and B and the pairs {B: x},
                        // A writes an empty cell and B writes x, giving ",x,". A key that matched
                        // twice would write two cells and shift the later columns right.
                        foreach (var attrrow in defStyleInfo.ColList)
                        {
                            var index = 0;
                            foreach (var attrj in item.Hlinkexattr)
                            {
                                if (attrj.Key == attrrow.attr)
                                {
                                    sb.Append(attrj.Value).Append(",");
                                    index = 1;
                                }
                            }
                            // index stays 0 when no pair matched, and the empty cell keeps the row
                            // aligned with the header.
                            if (index == 0)
                            {
                                sb.Append("").Append(",");
                            }
                        }
                    }
                    sb.AppendLine();
                    j++; //文件序号
                }
                // EF BB BF is the UTF-8 byte order mark, placed first so spreadsheet programs read
                // the Chinese text as UTF-8; the array is three bytes longer to hold it.
                var bytesFile = Encoding.UTF8.GetBytes(sb.ToString());
                var preamble_file = new byte[bytesFile.Length + 3];
                preamble_file[0] = 0xEF;
                preamble_file[1] = 0xBB;
                preamble_file[2] = 0xBF;
                Array.Copy(bytesFile, 0, preamble_file, 3, bytesFile.Length);
                // Url.Encode makes the non-ASCII file name fit in the response header; a null name
                // value concatenates as empty, which leaves just the fixed suffix.
                return File(preamble_file, "text/plain", Url.Encode(search_value + "文档柜文件清单.csv"));
            }
            else if (is_table_file == "false" && is_table_catalog == "true")
            {
                // Documents in Body are ignored in this layout; only folders are collected and
                // walked.
                ret = dMSService.GetCatDocList(args1);
                foreach (var item in ret.data.Body)
                {
                    if (item.Key == "cat")
                    {
                        foreach (var items in item.Value)
                        {
                            var cat = (CatalogInfo)items;
                            string ldyi = "";
                            ldyi = @"\";
                            cat.FolderPath = @"\";
                            catDocList.CatalogInfo.Add(cat);
                            Serialnumber.item_name = cat.Name;
                            var args2 = new
                            {
                                cabinet_id = cabinet_id,
                                catalog_id = cat.ID,
                                is_pageIndex = is_pageIndex,
                                is_pageSize = is_pageSize,
                                is_pagesize1 = is_pagesize1,
                                downaudio = downaudio,
                                order = order,
                                condition = ""
                            };
                            // The rows below are written from catDocList.CatalogInfo, so nested
                            // folders appear only as far as this walk adds them to that list.
                            get_file_list(args2, catDocList, ldyi);
                        }
                    }
                }
                int j = 1;
                // This header has no trailing comma, while every row below ends with one.
                var sb = new StringBuilder("序号, 名称, 类型, 路径");
                sb.AppendLine();
                // Every entry gets the fixed folder type text, and numbering again uses the local
                // j.
                foreach (var item in catDocList.CatalogInfo)
                {
                    sb.Append(j).Append(",");
                    sb.Append(item.Name).Append(",");
                    sb.Append("文件夹").Append(",");
                    sb.Append(item.FolderPath).Append(",");
                    sb.AppendLine();
                    j++;
                }
                var bytesFile = Encoding.UTF8.GetBytes(sb.ToString());
                var preamble_file = new byte[bytesFile.Length + 3];
                preamble_file[0] = 0xEF;
                preamble_file[1] = 0xBB;
                preamble_file[2] = 0xBF;
                Array.Copy(bytesFile, 0, preamble_file, 3, bytesFile.Length);
                return File(preamble_file, "text/plain", Url.Encode(search_value + "文档柜文件清单.csv"));
            }
            else
            {
                //清单序号重新计数
                Serialnumber.serial_number = 1;
                //清单
                var sb = new StringBuilder("序号, 名称, 类型, 路径,");
                if (defStyleInfo.ColList == null)
                {
                    sb.Append("大小").Append(",");
                    sb.Append("版本").Append(",");
                    sb.Append("上传日期").Append(",");
                }
                else
                {
                    foreach (var row in defStyleInfo.ColList)
                    {
                        sb.Append(row.name).Append(",");
                    }
                }
                sb.AppendLine();
                // Here the header is written before the fetch, and each row is appended as soon as
                // its item is read, so row order follows the order of Body and of the walk.
                ret = dMSService.GetCatDocList(args1);
                foreach (var item in ret.data.Body)
                {
                    //文档
                    if (item.Key == "doc")
                    {
                        foreach (var items in item.Value)
                        {
                            var doc = (DocInfo)items;
                            doc.FilePath = @"\";
                            // The row number comes from Serialnumber.serial_number rather than a
                            // local counter and goes up after each row; get_file_lists is not
                            // handed the counter, so its rows can continue one sequence only
                            // through this same shared state.
                            sb.Append(Serialnumber.serial_number).Append(",");
                            sb.Append(doc.Name).Append(",");
                            sb.Append(doc.FileType.Split('.').Length > 1 ? doc.FileType.Split('.')[1] : doc.FileType).Append(",");
                            sb.Append(doc.FilePath).Append(",");
                            if (defStyleInfo.ColList == null)
                            {
                                sb.Append(doc.FileSize).Append(",");
                                sb.Append(doc.Version).Append(",");
                                sb.Append(doc.FileTime).Append(",");
                            }
                            else
                            {
                                foreach (var attrrow in defStyleInfo.ColList)
                                {
                                    var index = 0;
                                    foreach (var attrj in doc.Hlinkexattr)
                                    {
                                        if (attrj.Key == attrrow.attr)
                                        {
                                            sb.Append(attrj.Value).Append(",");
                                            index = 1;
                                        }
                                    }
                                    if (index == 0)
                                    {
                                        sb.Append("").Append(",");
                                    }
                                }
                            }
                            sb.AppendLine();
                            Serialnumber.serial_number += 1;
                        }
                    }
                    if (item.Key == "cat")
                    {
                        foreach (var items in item.Value)
                        {
                            var cat = (CatalogInfo)items;
                            string rootPath = "";
                            rootPath = @"\";
                            cat.FolderPath = @"\";
                            // Unlike the first two layouts, a folder's own row is written before
                            // its contents, so each folder line comes directly before its subtree.
                            Serialnumber.item_name = cat.Name;
                            sb.Append(Serialnumber.serial_number).Append(",");
                            sb.Append(cat.Name).Append(",");
                            sb.Append("文件夹").Append(",");
                            // The path column comes from rootPath, which is the same root backslash
                            // passed down as the parent path for the subfolder walk.
                            sb.Append(rootPath).Append(",");
                            sb.AppendLine();
                            Serialnumber.serial_number += 1;
                            var args2 = new
                            {
                                cabinet_id = cabinet_id,
                                catalog_id = cat.ID,
                                is_pageIndex = is_pageIndex,
                                is_pageSize = is_pageSize,
                                is_pagesize1 = is_pagesize1,
                                downaudio = downaudio,
                                order = order,
                                condition = ""
                            };
                            // get_file_lists appends to this same sb and receives defStyleInfo, so
                            // nested document rows can carry the same column set as the header
                            // written above.
                            get_file_lists(args2, catDocList, rootPath, sb, defStyleInfo);
                        }
                    }
                }
                // This method adds nothing to catDocList in this layout; the CSV is whatever sb
                // holds once the top-level loop and every walk have finished.
                var bytesFile = Encoding.UTF8.GetBytes(sb.ToString());
                var preamble_file = new byte[bytesFile.Length + 3];
                preamble_file[0] = 0xEF;
                preamble_file[1] = 0xBB;
                preamble_file[2] = 0xBF;
                Array.Copy(bytesFile, 0, preamble_file, 3, bytesFile.Length);
                // All three layouts return the same file name and the text/plain type, even though
                // the content is comma separated.
                return File(preamble_file, "text/plain", Url.Encode(search_value + "文档柜文件清单.csv"));
            }
        }
    }
}
