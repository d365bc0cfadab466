/*
 * Writes a cabinet's folder and document tree into an NPOI sheet, one row per entry, by recursing
 * into each folder. Each call fetches one catalog level from DMSService, writes document rows, and
 * writes folder rows followed by a call for that folder's contents. Row index, running number and
 * current folder name live in Serialnumber and are shared by every level of recursion. As a
 * result, rows come out depth-first, and each file path nests the folder names above it. The
 * caller supplies the sheet and sets Serialnumber before the first call.
 */
using TalteVo.Services;
using TalteVo.Web.Models;
using System;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using TalteVo.Web.Framework;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 获取档案列表_导出excel
        /// </summary>
        [LoginNeedAttribute]
        public void get_file_listsexcel(dynamic query, CatDocList catDocList, String path, IRow row,ISheet sheet, DefStyleInfo info)
        {
            var ret = new TalteVo.Services.Ret();
            DMSService doc = new DMSService();
            // Body holds keyed groups: "doc" entries are documents and "cat" entries are
            // subfolders, and any other key is skipped.
            ret = doc.GetCatDocList(query);
            foreach (var item in ret.data.Body)
            {
                if (item.Key == "doc")
                {
                    foreach (var n in item.Value)
                    {
                        DocInfo data2 = n;
                        // The current folder name is appended to the incoming path, so path
                        // "Root\\" with item_name "Reports" gives "Root\\Reports\\".
                        data2.FilePath = path + Serialnumber.item_name + "\\";
                        // serial_number is the sheet row index, which is why rows written by
                        // nested calls continue the same sequence.
                        row = sheet.CreateRow(Serialnumber.serial_number);
                        row.CreateCell(0).SetCellValue(Serialnumber.sncount);
                        row.CreateCell(1).SetCellValue(data2.Name);
                        // Split('.')[1] takes the text between the first and second dots; a
                        // FileType without a dot is written whole.
                        var typeParts = data2.FileType.Split('.');
                        row.CreateCell(2).SetCellValue(typeParts.Length > 1 ? typeParts[1] : data2.FileType);
                        row.CreateCell(3).SetCellValue(data2.FilePath);
                        // With no column list, columns 4 to 6 take fixed fields.
                        if (info.ColList == null)
                        {
                            row.CreateCell(4).SetCellValue(data2.FileSize);
                            row.CreateCell(5).SetCellValue(data2.Version);
                            row.CreateCell(6).SetCellValue(data2.FileTime);
                        }
                        else
                        {

                            int j = 4;
                            // Configured attributes fill columns from 4 onward in ColList order,
                            // each taking its value from the Hlinkexattr entry whose key equals
                            // attr.
                            foreach (var item2 in info.ColList)
                            {
                                int total = 0;
                                foreach (var item3 in data2.Hlinkexattr)
                                {
                                    if (item3.Key == item2.attr)
                                    {
                                        row.CreateCell(j).SetCellValue(item3.Value);
                                        total = 1;
                                        j = j + 1;
                                    }
                                }
                                // When no entry matches, the cell is left empty but j still moves
                                // on, so later attributes keep their own columns.
                                if (total == 0)
                                {
                                    j = j + 1;
                                }
                            }
                            j = j + 1;
                        }
                        Serialnumber.serial_number = Serialnumber.serial_number + 1;
                        Serialnumber.sncount = Serialnumber.sncount + 1;
                    }

                }
                else if (item.Key == "cat")
                {
                    // Built once before the loop, from item_name as it stood on entry, so every
                    // folder row at this level shows the same parent path.
                    String catPath = path + Serialnumber.item_name + "\\";
                    foreach (var n in item.Value)
                    {
                        CatalogInfo data1 = n;

                        path = catPath;
                        data1.FolderPath = path + Serialnumber.item_name + "\\";
                        // From here item_name is this folder's name, which the recursive call
                        // appends to path for its own rows.
                        Serialnumber.item_name = data1.Name;
                        row = sheet.CreateRow(Serialnumber.serial_number);
                        row.CreateCell(0).SetCellValue(Serialnumber.sncount);
                        row.CreateCell(1).SetCellValue(data1.Name);
                        // Folder rows carry the literal "文件夹" in the type column instead of an
                        // extension.
                        row.CreateCell(2).SetCellValue("文件夹");
                        row.CreateCell(3).SetCellValue(path);
                        Serialnumber.serial_number = Serialnumber.serial_number + 1;
                        Serialnumber.sncount = Serialnumber.sncount + 1;
                        // The child query keeps cabinet, paging, order and download settings from
                        // query, but targets this folder's ID and clears key.
                        var ei = new
                        {
                            cabinet_id = query.cabinet_id,
                            catalog_id = data1.ID,
                            include_catalog = query.include_catalog,
                            include_doc = query.include_catalog,
                            pindex = query.pindex,
                            psize = query.psize,
                            downaudio = query.downaudio,
                            order = query.order,
                            key= ""
                        };
                        ret=doc.GetCatDocList(query);
                        // The folder's contents are written directly beneath its row before the
                        // loop moves to the next sibling folder.
                        get_file_listsexcel(ei, catDocList, path, row, sheet, info);
                    }
                }
            }            
        }

    }
}
