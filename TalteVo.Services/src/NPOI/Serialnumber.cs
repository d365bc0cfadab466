/*
 * Holds a counter starting at 1 and an empty name string in static fields, shared process-wide.
 */
using NPOI.OpenXmlFormats.Dml.WordProcessing;
using NPOI.OpenXmlFormats.Dml;
using NPOI.XWPF.UserModel;

namespace TalteVo.Services.NPOI
{
    public class Serialnumber
    {
        public Serialnumber()
        {
        }
        public static int serial_number = 1;
        public static string item_name = "";
    }
}
