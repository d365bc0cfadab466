// Stand-in for GrapeCity Spread ExcelIO (not served here): writes Spread's workbook JSON (the
// form Importer reads) to an Excel file through NPOI, or to a PDF with one page a sheet.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using GrapeCity.Windows.SpreadSheet.Data;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace GrapeCity.Spread.Sheets.ExcelIO
{
    public class Exporter
    {
        private readonly List<JObject> sheets;

        public Exporter(string json) : this(JObject.Parse(json))
        {
        }

        public Exporter(JObject json)
        {
            JObject all = json["sheets"] as JObject ?? new JObject();
            sheets = all.Properties().Select(p => p.Value as JObject).Where(s => s != null)
                .OrderBy(s => (int?)s["index"] ?? int.MaxValue).ToList();
        }

        /// <summary>
        /// Only cell values, formulas, merged ranges, column widths and row heights are written;
        /// styles, fonts, borders and the rest of the workbook JSON are dropped, whereas Spread's
        /// exporter carries cell styles into the file.
        /// </summary>
        public void SaveExcel(Stream stream, ExcelFileFormat format, ExcelSaveFlags saveFlags, string password)
        {
            IWorkbook workbook = format == ExcelFileFormat.XLS ? new HSSFWorkbook() : new XSSFWorkbook();
            bool dataOnly = (saveFlags & ExcelSaveFlags.DataOnly) != 0;
            ICellStyle dateStyle = workbook.CreateCellStyle();
            dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
            for (int i = 0; i < sheets.Count; i++)
            {
                JObject json = sheets[i];
                ISheet sheet = workbook.CreateSheet((string)json["name"] ?? ("Sheet" + (i + 1)));
                foreach (var cell in Cells(json))
                {
                    IRow row = sheet.GetRow(cell.Row) ?? sheet.CreateRow(cell.Row);
                    ICell xcell = row.CreateCell(cell.Col);
                    string formula = (string)cell.Json["formula"];
                    if (!dataOnly && !string.IsNullOrEmpty(formula))
                    {
                        xcell.SetCellFormula(formula.TrimStart('='));
                        continue;
                    }
                    JToken value = cell.Json["value"];
                    double date;
                    if (value == null || value.Type == JTokenType.Null)
                    {
                        continue;
                    }
                    if (value.Type == JTokenType.Integer || value.Type == JTokenType.Float)
                    {
                        xcell.SetCellValue((double)value);
                    }
                    else if (value.Type == JTokenType.Boolean)
                    {
                        xcell.SetCellValue((bool)value);
                    }
                    else if (TryOADate(value, out date))
                    {
                        xcell.SetCellValue(date);
                        xcell.CellStyle = dateStyle;
                    }
                    else
                    {
                        xcell.SetCellValue(value.ToString());
                    }
                }
                foreach (JObject span in (json["spans"] as JArray ?? new JArray()).OfType<JObject>())
                {
                    int r = (int)span["row"], c = (int)span["col"];
                    sheet.AddMergedRegion(new CellRangeAddress(r, r + (int)span["rowCount"] - 1, c, c + (int)span["colCount"] - 1));
                }
                int[] widths = Sizes(json["columns"]), heights = Sizes(json["rows"]);
                for (int c = 0; c < widths.Length; c++)
                {
                    if (widths[c] > 0) sheet.SetColumnWidth(c, Math.Min(255 * 256, widths[c] * 256 / 7));
                }
                for (int r = 0; r < heights.Length; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null && heights[r] > 0) row.HeightInPoints = heights[r] * 72f / 96f;
                }
                // The password here only locks each sheet against editing through NPOI's sheet
                // protection, and the saved file is not encrypted.
                if (!string.IsNullOrEmpty(password))
                {
                    sheet.ProtectSheet(password);
                }
            }
            if (sheets.Count == 0)
            {
                workbook.CreateSheet("Sheet1");
            }
            // NPOI closes the stream it writes to: write to a buffer and copy, so the caller's stays open.
            MemoryStream buffer = new MemoryStream();
            workbook.Write(buffer);
            byte[] bytes = buffer.ToArray();
            stream.Write(bytes, 0, bytes.Length);
        }

        public void SavePdf(Stream stream, PdfExportSettings settings, int[] sheetIndexes)
        {
            List<JObject> printed = sheetIndexes == null || sheetIndexes.Length == 0
                ? sheets
                : sheetIndexes.Where(i => i >= 0 && i < sheets.Count).Select(i => sheets[i]).ToList();
            // Each printed sheet becomes exactly one page, sized to the whole sheet, with no paper
            // size or page breaks, unlike Spread, which paginates by its print settings.
            List<SheetPicture> pages = printed.Select(s => SheetPicture.Draw(s, Cells(s).ToList(), Sizes(s["columns"]), Sizes(s["rows"]))).ToList();
            PdfWriter.Write(stream, settings ?? new PdfExportSettings(), pages);
        }

        internal class CellJson
        {
            public int Row;
            public int Col;
            public JObject Json;
        }

        internal static IEnumerable<CellJson> Cells(JObject sheet)
        {
            JObject table = sheet["data"] != null ? sheet["data"]["dataTable"] as JObject : null;
            if (table == null) yield break;
            foreach (JProperty row in table.Properties())
            {
                JObject cols = row.Value as JObject;
                if (cols == null) continue;
                foreach (JProperty col in cols.Properties())
                {
                    if (col.Value is JObject)
                    {
                        yield return new CellJson { Row = int.Parse(row.Name), Col = int.Parse(col.Name), Json = (JObject)col.Value };
                    }
                }
            }
        }

        internal static int[] Sizes(JToken list)
        {
            JArray array = list as JArray;
            if (array == null) return new int[0];
            return array.Select(t => t is JObject && t["size"] != null ? (int)Math.Round((double)t["size"]) : 0).ToArray();
        }

        internal static bool TryOADate(JToken value, out double date)
        {
            date = 0;
            string text = value.Type == JTokenType.String ? (string)value : null;
            return text != null && text.StartsWith("/OADate(") && text.EndsWith(")/")
                && double.TryParse(text.Substring(8, text.Length - 10), NumberStyles.Float, CultureInfo.InvariantCulture, out date);
        }
    }
}
