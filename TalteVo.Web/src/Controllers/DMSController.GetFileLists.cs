/*
 * Writes a flat, comma-separated listing of a document catalog into a caller-supplied
 * StringBuilder, one row per document or folder. It fetches one catalog level through
 * DMSService.GetCatDocList, then recurses into each subfolder with a query aimed at that folder.
 * The static Serialnumber fields hold state shared across the whole recursion: serial_number
 * numbers rows in order and keeps counting, while item_name holds the current folder name that
 * paths are built from.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;

using TalteVo.Web.Framework;

using TalteVo.Core;
using System.Web.UI;
using System.Web.Security;
using TalteVo.Services;
using TalteVo.Web.Models;
using System.Data.SqlTypes;
using GrapeCity.Spread.Sheets.ExcelIO;

namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// Callers pass the running path and a StringBuilder that keeps growing across recursive
        /// calls, so rows appear depth-first, with each folder followed by its contents.
        /// </summary>
        [LoginNeed]
        public void get_file_lists(dynamic query, CatDocList catDocList, string path, StringBuilder sb,DefStyleInfo info)
        {
            Ret d = new Ret();
            string parent_path = path;
            // Saved so the folder name can be put back after each child folder's recursion
            // overwrites Serialnumber.item_name.
            string cur_name = Serialnumber.item_name;
            DMSService dmsservice = new DMSService();
            d = dmsservice.GetCatDocList(query);
            foreach (var a in d.data.Body)
            {
                if (a.Key == "doc")//把所有的文档数据搞出来了
                {
                    foreach (DocInfo c in a.Value)
                    {
                        c.FilePath = path + Serialnumber.item_name + "\\";
                        sb.Append(Serialnumber.serial_number).Append(",");
                        sb.Append(c.Name).Append((","));
                        // Takes the text after the first dot; a FileType without a dot is
                        // written whole.
                        sb.Append(c.FileType.Split('.').Length > 1 ? c.FileType.Split('.')[1] : c.FileType).Append((","));
                        sb.Append(c.FilePath).Append((","));
                        // Without a column list the row ends with size, version and time;
                        // otherwise it gets one cell per configured column.
                        if (info.ColList == null)
                        {
                            sb.Append(c.FileSize).Append((","));
                            sb.Append(c.Version).Append((","));
                            sb.Append(c.FileTime).Append((","));
                        }
                        else
                        {
                            foreach (ColList a1 in info.ColList)//加入所有的列头
                            {
                                int Write = 0;
                                // A key that matches more than once writes one cell per match,
                                // which shifts the later columns.
                                foreach (var item in c.Hlinkexattr)//写入超链信息里所有的扩展信息
                                {
                                    if (item.Key == a1.attr)
                                    {
                                        sb.Append(item.Value).Append((","));
                                        Write = 1;
                                    }
                                }
                                // Writes an empty cell so the columns stay aligned when the
                                // document lacks this attribute.
                                if (Write == 0)
                                {
                                    sb.Append("").Append((","));
                                }
                            }
                        }
                        sb.AppendLine();
                        Serialnumber.serial_number++;
                    }
                }
                if (a.Key == "cat")//获取所有分系统里面的文档数据
                {
                    foreach (CatalogInfo c in a.Value)
                    {
                        // path is rebuilt from the parent path for every folder in this loop.
                        path = parent_path + Serialnumber.item_name + "\\";
                        c.FolderPath = path + Serialnumber.item_name + "\\";
                        Serialnumber.item_name = c.Name;
                        sb.Append(Serialnumber.serial_number).Append((","));
                        sb.Append(c.Name).Append((","));
                        sb.Append("文件夹").Append((","));
                        sb.Append(path).Append((","));
                        sb.AppendLine();
                        Serialnumber.serial_number++;
                        // Copies the caller's query but points catalog_id at this folder and
                        // clears where, so the recursive call lists only this folder's contents.
                        object in_query = new {
                                cabinet_id = query.cabinet_id,
                                catalog_id = c.ID,
                               include_catalog = query.include_catalog,
                               pindex = query.pindex,
                                psize = query.psize,
                                downaudio = query.downaudio,
                                order = query.order,
                                where = ""};
                        d = dmsservice.GetCatDocList(query);
                        get_file_lists(in_query, catDocList, path, sb,info);
                        // Restores the name for the next sibling folder, whose path is otherwise
                        // built from the last child's name.
                        Serialnumber.item_name = cur_name;
                    }
                }
            }
        }
    }
}
