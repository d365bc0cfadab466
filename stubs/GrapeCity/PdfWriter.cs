// Stand-in for GrapeCity Spread ExcelIO (not served here): a plain PDF file, one page a sheet
// picture (JPEG), with the document properties and viewer preferences of PdfExportSettings.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GrapeCity.Spread.Sheets.ExcelIO
{
    internal static class PdfWriter
    {
        public static void Write(Stream stream, PdfExportSettings settings, List<SheetPicture> pages)
        {
            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            Text(pdf, "%PDF-1.4\n");
            int pagesStart = 4;
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
            {
                kids.Append(pagesStart + i * 3).Append(" 0 R ");
            }
            Obj(pdf, offsets, "<< /Type /Catalog /Pages 2 0 R /ViewerPreferences << /CenterWindow " + Bool(settings.CenterWindow)
                + " /DisplayDocTitle " + Bool(settings.DisplayDocTitle) + " /HideMenubar " + Bool(settings.HideMenubar)
                + " /FitWindow " + Bool(settings.FitWindow) + " /HideToolbar " + Bool(settings.HideToolbar)
                + " /HideWindowUI " + Bool(settings.HideWindowUI) + " >> >>");
            Obj(pdf, offsets, "<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            Obj(pdf, offsets, "<< /Title " + Str(settings.Title) + " /Author " + Str(settings.Author) + " /Subject " + Str(settings.Subject)
                + " /Creator " + Str(settings.Creator) + " /Keywords " + Str(settings.Keywords) + " >>");
            foreach (SheetPicture page in pages)
            {
                int n = offsets.Count + 1;
                string w = (page.Width * 0.75).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                string h = (page.Height * 0.75).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                // Each page is one JPEG picture of the sheet, scaled to the media box, so its text
                // cannot be selected or searched, unlike Spread's PDF export, which draws cell
                // text as PDF text.
                Obj(pdf, offsets, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Resources << /XObject << /Im0 "
                    + (n + 2) + " 0 R >> >> /Contents " + (n + 1) + " 0 R >>");
                byte[] content = Encoding.ASCII.GetBytes("q " + w + " 0 0 " + h + " 0 0 cm /Im0 Do Q");
                Obj(pdf, offsets, "<< /Length " + content.Length + " >>", content);
                Obj(pdf, offsets, "<< /Type /XObject /Subtype /Image /Width " + page.Width + " /Height " + page.Height
                    + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + page.Jpeg.Length + " >>", page.Jpeg);
            }
            long xref = pdf.Position;
            StringBuilder sb = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
            {
                sb.Append(offset.ToString("0000000000")).Append(" 00000 n \n");
            }
            sb.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R /Info 3 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Text(pdf, sb.ToString());
            pdf.WriteTo(stream);
        }

        private static void Obj(MemoryStream pdf, List<long> offsets, string dict, byte[] data = null)
        {
            offsets.Add(pdf.Position);
            Text(pdf, offsets.Count + " 0 obj\n" + dict + "\n");
            if (data != null)
            {
                Text(pdf, "stream\n");
                pdf.Write(data, 0, data.Length);
                Text(pdf, "\nendstream\n");
            }
            Text(pdf, "endobj\n");
        }

        private static void Text(MemoryStream pdf, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            pdf.Write(bytes, 0, bytes.Length);
        }

        private static string Bool(bool value)
        {
            return value ? "true" : "false";
        }

        // A text string as UTF-16BE hex with its byte order mark, so any language is kept.
        private static string Str(string value)
        {
            StringBuilder sb = new StringBuilder("<FEFF");
            foreach (byte b in Encoding.BigEndianUnicode.GetBytes(value ?? ""))
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.Append(">").ToString();
        }
    }
}
