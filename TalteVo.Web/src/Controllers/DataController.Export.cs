/*
 * Exports every record of a class that matches the client's conditions as an .xls workbook
 * streamed in the response. Export joins the JSON array of conditions, resolves the @本部门
 * placeholder and adds the takeon ownership filter. It then asks DMSService for a single page of
 * up to 65535 rows. Column order, captions and widths come from the grid style returned by
 * GetGridStyleInfo, and optional group headers add a first header row with merged cells. A failed
 * query or rejected filter leaves a sheet holding only the result code and message, and an
 * exception while filling the sheet is written into a cell so that the download still completes.
 */
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using TalteVo.Web.Framework;
using TalteVo.Services;
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        public void Export(string class_id, string req_where, string takeon, string gridstyle, string subclsID, string subgridstyle)
        {
            //// 业务数据导出及导出
            Ret ret = new Ret();
            TalteVo.Services.UserInfo user = UserSession.CurrentInfo.User;

            string w = "";

            //多查询条件
            List<string> mywhere = JsonConvert.DeserializeObject<List<string>>(req_where);
            // A null list means no client conditions; the takeon filter below can still apply.
            if (mywhere != null)
            {
                foreach (var item in mywhere)
                {
                    if (!string.IsNullOrEmpty(w))
                    {
                        w = w + " and ";
                    }
                    w = w + item;
                }
                // @本部门 is replaced by the department id with braces stripped, e.g. {D01} becomes
                // D01.
                w = w.Replace("@本部门", user.DeptID.Replace("{", "").Replace("}", ""));
            }
            //本人权限
            if (takeon == "本人")
            {
                // takeon 本人 adds the user's id as G_TAKE_ID and 本部门 adds the stripped department
                // id as G_TAKE_DP_ID, each joined with and.
                if (!string.IsNullOrEmpty(w))
                {
                    w = w + " and ";
                }
                w = w + "G_TAKE_ID='" + user.ID + "'";
            }
            //本部门权限
            if (takeon == "本部门")
            {
                if (!string.IsNullOrEmpty(w))
                {
                    w = w + " and ";
                }
                w = w + "G_TAKE_DP_ID='" + user.DeptID.Replace("{", "").Replace("}", "") + "'";
            }

            // pindex 1 with psize 65535 requests all matches as one page, with no session and no
            // order.
            var query = new
            {
                session_id = "",
                class_id = class_id,
                attr = "",
                where = w,
                order = "",
                pindex = "1",
                psize = "65535",
                prjreltype = ""
            };

            // 调用方法
            TalteVo.Services.DMSService service = new TalteVo.Services.DMSService();
            // The whole filter, including the takeon conditions, is checked before the query; a
            // rejected filter becomes a PARAM_ERROR Ret, which the else branch writes into the
            // sheet.
            ret = ValdaNex.SqlCondition.IsSafe(w) ? service.DataObjQuery(query) : new Ret(ResultCode.PARAM_ERROR, "参数错误：req_where");
            {
                HSSFWorkbook book = new HSSFWorkbook();
                ICellStyle headerStyle = book.CreateCellStyle();
                //水平居中
                headerStyle.VerticalAlignment = VerticalAlignment.Center;
                headerStyle.Alignment = HorizontalAlignment.Center;
                headerStyle.FillPattern = FillPattern.SolidForeground;
                headerStyle.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Grey25Percent.Index;
                //上下左右实线线
                headerStyle.BorderTop = BorderStyle.Thin;
                headerStyle.BorderRight = BorderStyle.Thin;
                headerStyle.BorderBottom = BorderStyle.Thin;
                headerStyle.BorderLeft = BorderStyle.Thin;

                // Unless the query succeeded and returned an object list, the sheet holds only the
                // code followed by the message in cell A1.
                if (ret.code == ResultCode.SUCCESS && ret.data.ObjList != null)
                {
                    // 新建sheet
                    ISheet sheet = book.CreateSheet("Sheet1");

                    // 行位置,0索引行，取第一行（索引为0）
                    int rowIndex = 0;
                    // Row 0 is the first header row, and rowIndex now points at the next free row,
                    // 1.
                    IRow row = sheet.CreateRow(rowIndex++);

                    try
                    {
                        Ret gridstyleret = new Ret();
                        gridstyleret = service.GetGridStyleInfo(class_id, gridstyle);
                        GridCol gcols = new GridCol();
                        gcols.attr = new List<GridStyleCell>();
                        List<GridStyleGroupHeader> lgh = new List<GridStyleGroupHeader>();
                        // Without a usable grid style the column list stays empty, so the data
                        // rows are created with no cells.
                        if (gridstyleret.code == ResultCode.SUCCESS && gridstyleret.data != null && gridstyleret.data.StyleDef != null && gridstyleret.data.StyleDef.Cell != null)
                        {
                            gcols.attr = gridstyleret.data.StyleDef.Cell;
                        }
                        if (gridstyleret.code == ResultCode.SUCCESS && gridstyleret.data != null && gridstyleret.data.StyleDef != null && gridstyleret.data.StyleDef.GroupHeader != null)
                        {
                            lgh = gridstyleret.data.StyleDef.GroupHeader;
                        }

                        // For a group header, End is a column count, not an index. A group whose
                        // Start matches the Attr of column 2 and whose End is 3 writes its Name in
                        // row 0 and merges columns 2 to 4. A non-numeric End makes int.Parse throw
                        // into the catch below.
                        if (lgh.Count > 0)
                        {
                            for (int gh_i = 0; gh_i < lgh.Count; gh_i++)
                            {
                                for (int gh_j = 0; gh_j < gcols.attr.Count; gh_j++)
                                {
                                    if (gcols.attr[gh_j].Attr == lgh[gh_i].Start)
                                    {
                                        var cell = row.CreateCell(gh_j, CellType.String);
                                        cell.SetCellValue(lgh[gh_i].Name);
                                        cell.CellStyle = headerStyle;
                                        sheet.AddMergedRegion(new CellRangeAddress(rowIndex - 1, rowIndex - 1, gh_j, gh_j + int.Parse(lgh[gh_i].End) - 1));
                                    }
                                }
                            }
                            // When groups exist, the column captions go on a second header row and
                            // rowIndex becomes 2.
                            row = sheet.CreateRow(rowIndex++);
                        }

                        for (int my_i = 0; my_i < (gcols.attr.Count); my_i++)
                        {
                            var cell = row.CreateCell(my_i, CellType.String);
                            cell.SetCellValue(gcols.attr[my_i].ShowName);
                            cell.CellStyle = headerStyle;
                            // Width is multiplied by 30 in NPOI's 1/256-character units, so Width
                            // 100 gives 3000; a null Width sets width 0, and a non-numeric one
                            // throws.
                            sheet.SetColumnWidth(my_i, int.Parse(gcols.attr[my_i].Width == null ? "0" : gcols.attr[my_i].Width) * 30);
                        }

                        if (lgh.Count > 0)
                        {
                            // A column that starts no group gets its caption merged down over both
                            // header rows. At a group start the index jumps past the group: Start
                            // at column 2 with End 3 sets my_i to 4, and the loop step then moves
                            // on to column 5.
                            for (int my_i = 0; my_i < (gcols.attr.Count); my_i++)
                            {
                                if (lgh.Where(x => x.Start == gcols.attr[my_i].Attr).Count() == 0)
                                {
                                    sheet.AddMergedRegion(new CellRangeAddress(rowIndex - 2, rowIndex - 1, my_i, my_i));
                                    var cell_r = sheet.GetRow(rowIndex - 2).CreateCell(my_i, CellType.String);
                                    cell_r.SetCellValue(gcols.attr[my_i].ShowName);
                                    cell_r.CellStyle = headerStyle;
                                }
                                else
                                {
                                    my_i = my_i + int.Parse((lgh.Where(x => x.Start == gcols.attr[my_i].Attr).ToList())[0].End) - 1;
                                }
                            }
                        }

                        // Data rows follow the header rows, so record n is written on row n +
                        // rowIndex.
                        for (int number = 0; number < ret.data.ObjList.Count; number++)
                        {
                            row = sheet.CreateRow(number + rowIndex);
                            // The lookup holds ObjID, ObjName and each attribute, so a grid column
                            // can name any of them; a repeated attribute name keeps its last
                            // value.
                            Dictionary<string, string> obj = new Dictionary<string, string>();
                            DataObjQueryDataObjInfo onerow = ret.data.ObjList[number];
                            obj["ObjID"] = onerow.ObjID;
                            obj["ObjName"] = onerow.ObjName;
                            foreach (DataObjQueryDataObjAttrInfo item in onerow.ObjAttr)
                            {
                                obj[item.Name] = item.Value;
                            }

                            for (int my_i = 0; my_i < (gcols.attr.Count); my_i++)
                            {
                                var cell = row.CreateCell(my_i, CellType.String);
                                // An attribute absent from the record exports as empty text.
                                string value = obj.ContainsKey(gcols.attr[my_i].Attr) ? obj[gcols.attr[my_i].Attr] : null;
                                value = (value == null ? "" : value);
                                // A value with three or more ';'-separated parts is cut to its
                                // third part: a;b;c;d exports as c, while a;b is kept whole.
                                if (value.Split(new char[] { ';' }).Length > 2)
                                {
                                    value = value.Split(new char[] { ';' })[2];
                                }
                                cell.SetCellValue(value);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {

                        // The exception text overwrites column 0 of whichever row was being
                        // filled, so the file still downloads with the error visible in it.
                        var cell = row.CreateCell(0, CellType.String);
                        cell.SetCellValue(ex.ToString());
                        sheet.AutoSizeColumn(0, true);
                    }
                }
                else
                {
                    ISheet ss = book.CreateSheet("Sheet1");
                    IRow s = ss.CreateRow(0);
                    ICell sss = s.CreateCell(0, CellType.String);
                    sss.SetCellValue(ret.code+ret.msg);
                    ss.AutoSizeColumn(0, true);
                }
                // Clearing and buffering first keep earlier output out of the file; the charset,
                // content type and header then mark it as a UTF-8 Excel attachment named 数据导出.xls.
                Response.Clear();
                Response.Buffer = true;
                //避免中文乱码
                Response.Charset = System.Text.Encoding.UTF8.BodyName;

                Response.AppendHeader("Content-Disposition", "attachment;filename=" + "数据导出" + ".xls");

                Response.ContentEncoding = System.Text.Encoding.UTF8;
                Response.ContentType = "application/vnd.ms-excel; charset=UTF-8";

                book.Write(Response.OutputStream);

                // Response.End stops the request once the workbook bytes are written, so nothing
                // further is appended to the file.
                Response.End();
            }

        }
    }
}
