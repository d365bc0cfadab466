// Stand-in for GrapeCity Spread ExcelIO (not served here): draws one sheet of Spread JSON as a
// grid with its cell texts, the page image of Exporter.SavePdf.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GrapeCity.Spread.Sheets.ExcelIO
{
    internal class SheetPicture
    {
        public int Width;
        public int Height;
        public byte[] Jpeg;

        private const int DefaultWidth = 64, DefaultHeight = 20;

        public static SheetPicture Draw(JObject sheet, List<Exporter.CellJson> cells, int[] widths, int[] heights)
        {
            List<JObject> spans = (sheet["spans"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            int rows = Math.Max(1, cells.Select(c => c.Row + 1).Concat(spans.Select(s => (int)s["row"] + (int)s["rowCount"])).DefaultIfEmpty(1).Max());
            int cols = Math.Max(1, cells.Select(c => c.Col + 1).Concat(spans.Select(s => (int)s["col"] + (int)s["colCount"])).DefaultIfEmpty(1).Max());
            int[] x = Edges(widths, cols, DefaultWidth), y = Edges(heights, rows, DefaultHeight);
            SheetPicture picture = new SheetPicture { Width = x[cols] + 1, Height = y[rows] + 1 };
            using (Bitmap bitmap = new Bitmap(picture.Width, picture.Height))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                g.Clear(Color.White);
                for (int c = 0; c <= cols; c++) g.DrawLine(Pens.Gray, x[c], 0, x[c], y[rows]);
                for (int r = 0; r <= rows; r++) g.DrawLine(Pens.Gray, 0, y[r], x[cols], y[r]);
                foreach (JObject span in spans)
                {
                    int r = (int)span["row"], c = (int)span["col"];
                    Rectangle rect = Rectangle.FromLTRB(x[c], y[r], x[c + (int)span["colCount"]], y[r + (int)span["rowCount"]]);
                    g.FillRectangle(Brushes.White, rect);
                    g.DrawRectangle(Pens.Gray, rect);
                }
                foreach (Exporter.CellJson cell in cells)
                {
                    JToken value = cell.Json["value"];
                    if (value == null || value.Type == JTokenType.Null) continue;
                    double date;
                    string text = Exporter.TryOADate(value, out date) ? DateTime.FromOADate(date).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
                    JObject span = spans.FirstOrDefault(s => (int)s["row"] == cell.Row && (int)s["col"] == cell.Col);
                    int r2 = span != null ? cell.Row + (int)span["rowCount"] : cell.Row + 1;
                    int c2 = span != null ? cell.Col + (int)span["colCount"] : cell.Col + 1;
                    RectangleF rect = RectangleF.FromLTRB(x[cell.Col] + 2, y[cell.Row] + 2, x[c2] - 2, y[r2] - 2);
                    g.DrawString(text, font, Brushes.Black, rect);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    bitmap.Save(ms, ImageFormat.Jpeg);
                    picture.Jpeg = ms.ToArray();
                }
            }
            return picture;
        }

        private static int[] Edges(int[] sizes, int count, int size)
        {
            int[] edges = new int[count + 1];
            for (int i = 0; i < count; i++)
            {
                edges[i + 1] = edges[i] + (i < sizes.Length && sizes[i] > 0 ? sizes[i] : size);
            }
            return edges;
        }
    }
}
