/*
 * Receives an export request from the front end: the spreadsheet as raw JSON, the target file type
 * and name, and settings for either Excel (save flags, password) or PDF (sheet indexes, options).
 */
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.Models
{
    /// <summary>
    ///  输出文件模型，用于从前端接收对应的数据
    /// </summary>
    public class ExportFileModel
    {
        public JObject spread { get; set; }
        public string exportFileType { get; set; }
        public string exportFileName { get; set; }
        public ExcelFileSetting excel { get; set; }
        public PdfFileSetting pdf { get; set; }

    }
    public class ExcelFileSetting
    {
        public string saveFlags { get; set; }
        public string password { get; set; }
    }
    public class PdfFileSetting
    {
        public int[] sheetIndexes { get; set; }
        public JObject setting { get; set; }
    }
}
