/*
 * Exports records chosen through DMSService.DataObjQueryMaintain as an .xls workbook written to
 * the response, with the same sheet layout as Export. maintain decides which maintainer the query
 * is scoped to: "1" sends mt_type 1 with the user's department id, and any other value sends
 * mt_type 0 with the user's own id. The client conditions are joined, their @本部门 placeholder is
 * resolved and the result is checked with IsSafe before the query runs. Columns, captions, widths
 * and group headers come from GetGridStyleInfo. A failed query produces a one-cell sheet with code
 * and message, and exceptions while filling are written into a cell.
 */
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using TalteVo.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : Controller
    {
        public void Export_MT(string class_id, string req_where,string maintain ,string takeon, string gridstyle,string subclsID, string subgridstyle)
        {

            Ret ret = new Ret();

            UserInfo u = UserSession.CurrentInfo.User;
            // The default is mt_type 0 with the user's id; only a maintain of exactly "1" switches
            // to the department.
            string maintainType = "0";
            string maintainObj = u.ID;

            if (maintain=="1")
            {
                maintainType = "1";
                // Here DeptID is passed as stored, braces included, while the @本部门 placeholder
                // below receives it stripped.
                maintainObj = u.DeptID;
            }

           
            string strWhere = "";
            // A null list leaves strWhere empty, so the query runs with no client conditions.
            List<string> conditions = JsonConvert.DeserializeObject<List<string>>(req_where);
            if (conditions != null)
            {
                foreach (string c in conditions)
                {
                    if (!string.IsNullOrEmpty(strWhere))
                    {
                        strWhere += " and ";
                    }
                    strWhere += c;
                }

                // @本部门 becomes the department id without braces, so {D01} turns into D01.
                strWhere = strWhere.Replace("@本部门", u.DeptID.Replace("{", "").Replace("}", ""));
            }

            // One page of up to 65535 rows, with no session and no order, scoped by mt_type and
            // mt_id.
            object result = new
            {
                session_id = "",
                class_id = class_id,
                attr = "",
                mt_type = maintainType,
                mt_id = maintainObj,
                where = strWhere,
                order = "",
                pindex = "1",
                psize = "65535"
            };

            DMSService ds = new DMSService();
            // A filter that IsSafe rejects becomes a PARAM_ERROR Ret and ends up as the one-cell
            // sheet in the else branch.
            ret = ValdaNex.SqlCondition.IsSafe(strWhere) ? ds.DataObjQueryMaintain(result) : new Ret(ResultCode.PARAM_ERROR, "参数错误：req_where");
            HSSFWorkbook workbook = new HSSFWorkbook();

            ICellStyle headerstyle = workbook.CreateCellStyle();
            headerstyle.VerticalAlignment = VerticalAlignment.Center;
            headerstyle.Alignment = HorizontalAlignment.Center;
            headerstyle.FillPattern = FillPattern.SolidForeground;
            headerstyle.FillForegroundColor = 22;
            headerstyle.BorderTop = BorderStyle.Thin;
            headerstyle.BorderRight = BorderStyle.Thin;
            headerstyle.BorderBottom = BorderStyle.Thin;
            headerstyle.BorderLeft = BorderStyle.Thin;

            // Only a successful result with an object list builds the grid; anything else writes
            // the code followed by the message into A1.
            if (ret.code == ResultCode.SUCCESS && ret.data.ObjList != null)
            {
                //整理rows,attributes
                ISheet sheet = workbook.CreateSheet("Sheet1");
                int ro = 0;
                // ro counts the header rows written: 1 after this line, and 2 once group headers
                // force a second row.
                IRow row = sheet.CreateRow(ro++);
                try
                {
                    Ret gs = new Ret();
                    gs = ds.GetGridStyleInfo(class_id, gridstyle);

                    List<GridStyleCell> attr = new List<GridStyleCell>();
                    List<GridStyleGroupHeader> header = new List<GridStyleGroupHeader>();
                    // A missing Cell or GroupHeader leaves the matching list empty; with no cells,
                    // the data rows are written with no columns.
                    if (gs.code == ResultCode.SUCCESS && gs.data != null && gs.data.StyleDef != null)
                    {
                        if (gs.data.StyleDef.Cell != null)
                        {
                            attr = gs.data.StyleDef.Cell;
                        }
                        if (gs.data.StyleDef.GroupHeader != null)
                        {
                            header = gs.data.StyleDef.GroupHeader;
                        }
                    }

                    // A group whose Start matches column j writes its Name in row 0 and merges End
                    // columns from j, so j 3 with End 2 merges columns 3 and 4; a non-numeric End
                    // throws into the catch.
                    if (header.Count > 0)
                    {
                        for (int i = 0; i < header.Count; i++)
                        {
                            for (int j = 0; j < attr.Count; j++)
                            {
                                if (attr[j].Attr == header[i].Start)
                                {
                                    var cell = row.CreateCell(j, CellType.String);
                                    cell.SetCellValue(header[i].Name);
                                    cell.CellStyle = headerstyle;
                                    /* 1.row index
                                     * 2.row last index
                                     * 3.column index
                                     * 4.column last index
                                     */
                                    sheet.AddMergedRegion(new CellRangeAddress(ro - 1, ro - 1, j, j + int.Parse(header[i].End) - 1));
                                }
                            }
                        }
                        // Column captions move to a second header row whenever groups exist.
                        row = sheet.CreateRow(ro++);
                    }

                    for (int k = 0; k < attr.Count; k++)
                    {
                        var cell = row.CreateCell(k, CellType.String);
                        cell.SetCellValue(attr[k].ShowName);
                        cell.CellStyle = headerstyle;
                        // Width times 30 in NPOI's 1/256-character units, so Width 80 gives 2400;
                        // a null Width sets 0.
                        sheet.SetColumnWidth(k, int.Parse(attr[k].Width ?? "0") * 30);
                    }

                    if (header.Count > 0)
                    {
                        for (int j = 0; j < attr.Count; j++)
                        {
                            // A column that begins no group spans both header rows. A group start
                            // advances j by End - 1, so Start at column 1 with End 2 sets j to 2,
                            // and the next column checked is 3.
                            if (header.Count(h => h.Start == attr[j].Attr) == 0)
                            {
                                sheet.AddMergedRegion(new CellRangeAddress(ro - 2, ro - 1, j, j));
                                ICell cell = sheet.GetRow(ro - 2).CreateCell(j, CellType.String);
                                cell.SetCellValue(attr[j].ShowName);
                                cell.CellStyle = headerstyle;
                            }
                            else
                            {
                                j = j + int.Parse(header.Where(h => h.Start == attr[j].Attr).ToList()[0].End) - 1;
                            }
                        }
                    }

                    int index = 0;
                    // Data rows start right below the headers, at index + ro, and each one is
                    // filled from its record's id, name and attributes.
                    while (index < ret.data.ObjList.Count)
                    {
                        row = sheet.CreateRow(index + ro);
                        Dictionary<string, string> objInfo = new Dictionary<string, string>();
                        DataObjQueryDataObjInfo info = ret.data.ObjList[index];
                        objInfo["ObjID"] = info.ObjID;
                        objInfo["ObjName"] = info.ObjName;

                        foreach (DataObjQueryDataObjAttrInfo i in info.ObjAttr)
                        {
                            objInfo[i.Name] = i.Value;
                        }
                        /*attribute info*/
                        for (int att = 0; att < attr.Count; att++)
                        {
                            var cell = row.CreateCell(att, CellType.String);
                            // A missing attribute and a null value both become empty text.
                            string cellValue = objInfo.ContainsKey(attr[att].Attr) ? objInfo[attr[att].Attr] ?? "" : "";
                            // Only the third ';'-separated part is kept when there are at least
                            // three, so x;y;z;w exports as z.
                            if (cellValue.Split(';').Length > 2)
                            {
                                cellValue = cellValue.Split(';')[2];
                            }
                            cell.SetCellValue(cellValue);
                        }
                        index++;
                    }
                }
                catch (Exception e)
                {
                    // The exception text replaces column 0 of the row being filled, and the
                    // workbook is still sent.
                    var cell = row.CreateCell(0, CellType.String);
                    cell.SetCellValue(e.ToString());
                    sheet.AutoSizeColumn(0, true);
                }

            }
            else
            {
                var sheet = workbook.CreateSheet("Sheet1");
                var row = sheet.CreateRow(0);
                var cell = row.CreateCell(0, CellType.String);
                cell.SetCellValue(ret.code + ret.msg);
                sheet.AutoSizeColumn(0, true);
            }


            // Clearing and buffering keep earlier output out of the file, which goes out as a
            // UTF-8 Excel attachment named 数据导出.xls.
            Response.Clear();
            Response.Buffer = true;
            Response.Charset = Encoding.UTF8.BodyName;
            Response.AppendHeader("Content-Disposition", "attachment;filename=数据导出.xls");
            Response.ContentEncoding = System.Text.Encoding.UTF8;
            Response.ContentType = "application/vnd.ms-excel; charset=UTF-8";

            workbook.Write(Response.OutputStream);
            // Ends the request right after the workbook is written, so no further output reaches
            // the file.
            Response.End();
        }

    }
}
