// Stand-in for GrapeCity Spread ExcelIO (not served here): the option types its callers name.
using System;

namespace GrapeCity.Windows.SpreadSheet.Data
{
    /// <summary>Format of the Excel file written by Exporter.SaveExcel.</summary>
    public enum ExcelFileFormat
    {
        XLS = 0,
        XLSX = 1
    }

    /// <summary>Options for Importer.ImportExcel.</summary>
    [Flags]
    public enum ExcelOpenFlags
    {
        NoFlagsSet = 0,
        None = 0,
        /// <summary>Values only: formulas are not carried into the JSON.</summary>
        DataOnly = 1
    }

    /// <summary>Options for Exporter.SaveExcel.</summary>
    [Flags]
    public enum ExcelSaveFlags
    {
        NoFlagsSet = 0,
        None = 0,
        /// <summary>Values only: formulas are not written.</summary>
        DataOnly = 1
    }
}

namespace GrapeCity.Spread.Sheets.ExcelIO
{
    /// <summary>Document properties and viewer preferences of a PDF written by Exporter.SavePdf.</summary>
    public class PdfExportSettings
    {
        public string Author { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
        public string Creator { get; set; }
        public string Keywords { get; set; }
        public bool CenterWindow { get; set; }
        public bool DisplayDocTitle { get; set; }
        public bool HideMenubar { get; set; }
        public bool FitWindow { get; set; }
        public bool HideToolbar { get; set; }
        public bool HideWindowUI { get; set; }
    }
}
