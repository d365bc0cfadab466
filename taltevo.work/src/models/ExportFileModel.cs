/*
 * Carries an export request: the spread object as raw JSON and the target file type and name. It
 * also holds an Excel option block with save flags and a password, and a PDF option block with
 * sheet indexes and a free-form JSON setting.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json.Linq;

namespace taltevo.work.models
{
    public class ExportFileModel
    {
        public JObject spread { get; set; } // exported spread object parameter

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
