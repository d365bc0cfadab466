// Stand-in for GrapeCity Spread ExcelIO (not served here): reads an Excel workbook (xls/xlsx,
// through NPOI) into Spread's workbook JSON: sheets by name, each with its cells
// (data.dataTable[row][col] = {value, formula}), merged ranges (spans) and row/column sizes.
using System;
using System.IO;
using GrapeCity.Windows.SpreadSheet.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.Record.Crypto;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace GrapeCity.Spread.Sheets.ExcelIO
{
    public class Importer
    {
        public string ImportExcel(Stream stream, ExcelOpenFlags openFlags, string password)
        {
            IWorkbook workbook;
            // The password opens an encrypted .xls (NPOI 2.4 has no decryption of .xlsx).
            Biff8EncryptionKey.CurrentUserPassword = string.IsNullOrEmpty(password) ? null : password;
            try
            {
                workbook = WorkbookFactory.Create(stream);
            }
            finally
            {
                Biff8EncryptionKey.CurrentUserPassword = null;
            }
            bool dataOnly = (openFlags & ExcelOpenFlags.DataOnly) != 0;
            JObject sheets = new JObject();
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                ISheet sheet = workbook.GetSheetAt(i);
                sheets[sheet.SheetName] = ReadSheet(sheet, i, dataOnly);
            }
            JObject json = new JObject();
            json["version"] = "1.0";
            json["sheetCount"] = workbook.NumberOfSheets;
            json["activeSheetIndex"] = workbook.ActiveSheetIndex;
            json["sheets"] = sheets;
            return json.ToString(Formatting.None);
        }

        /// <summary>
        /// Only values, formulas, merged ranges and row and column sizes are read; cell styles are
        /// left out of the JSON, whereas Spread's importer keeps them.
        /// </summary>
        private static JObject ReadSheet(ISheet sheet, int index, bool dataOnly)
        {
            JObject dataTable = new JObject();
            JArray rows = new JArray();
            int rowCount = 0, columnCount = 0;
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    rows.Add(null);
                    continue;
                }
                rows.Add(new JObject(new JProperty("size", (int)Math.Round(row.HeightInPoints * 96 / 72))));
                JObject cells = new JObject();
                foreach (ICell cell in row)
                {
                    JObject value = ReadCell(cell, dataOnly);
                    if (value != null)
                    {
                        cells[cell.ColumnIndex.ToString()] = value;
                        columnCount = Math.Max(columnCount, cell.ColumnIndex + 1);
                        rowCount = r + 1;
                    }
                }
                if (cells.Count > 0)
                {
                    dataTable[r.ToString()] = cells;
                }
            }
            JArray spans = new JArray();
            for (int k = 0; k < sheet.NumMergedRegions; k++)
            {
                CellRangeAddress range = sheet.GetMergedRegion(k);
                spans.Add(new JObject(
                    new JProperty("row", range.FirstRow),
                    new JProperty("rowCount", range.LastRow - range.FirstRow + 1),
                    new JProperty("col", range.FirstColumn),
                    new JProperty("colCount", range.LastColumn - range.FirstColumn + 1)));
                rowCount = Math.Max(rowCount, range.LastRow + 1);
                columnCount = Math.Max(columnCount, range.LastColumn + 1);
            }
            JArray columns = new JArray();
            for (int c = 0; c < columnCount; c++)
            {
                columns.Add(new JObject(new JProperty("size", (int)Math.Round(sheet.GetColumnWidth(c) / 256.0 * 7))));
            }
            JObject json = new JObject();
            json["name"] = sheet.SheetName;
            json["index"] = index;
            json["rowCount"] = rowCount;
            json["columnCount"] = columnCount;
            json["data"] = new JObject(new JProperty("dataTable", dataTable));
            json["spans"] = spans;
            json["rows"] = rows;
            json["columns"] = columns;
            return json;
        }

        private static JObject ReadCell(ICell cell, bool dataOnly)
        {
            JObject json = new JObject();
            CellType type = cell.CellType;
            if (type == CellType.Formula)
            {
                if (!dataOnly)
                {
                    json["formula"] = cell.CellFormula;
                }
                type = cell.CachedFormulaResultType;
            }
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        json["value"] = "/OADate(" + cell.NumericCellValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")/";
                    }
                    else
                    {
                        json["value"] = cell.NumericCellValue;
                    }
                    break;
                case CellType.String:
                    json["value"] = cell.StringCellValue;
                    break;
                case CellType.Boolean:
                    json["value"] = cell.BooleanCellValue;
                    break;
            }
            return json.Count > 0 ? json : null;
        }
    }
}
