using System;
using System.Configuration;
using VeldaNo;

namespace VeldaNo.Example
{
    /// <summary>
    /// Exports a project's schedule audit table (ZenvitiaPMExport2) with the export definition given,
    /// then writes a note and a round seal into the exported workbook (ZenvitiaWriteExcel), and
    /// prints the workbook's path.
    /// Usage: Example.exe exportDefinitionId projectId loginName
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            string err = "";
            CVeldaNo export = new CVeldaNo();
            if (!export.Init(ConfigurationManager.AppSettings["OrgWebS.Url"], "", ConfigurationManager.ConnectionStrings["default"].ConnectionString, ref err))
            {
                Console.Error.WriteLine("Init: " + err);
                return 1;
            }
            string file = "";
            if (!export.ZenvitiaPMExport2(args[2], args[0], args[1], "", ref file, ref err))
            {
                Console.Error.WriteLine("ZenvitiaPMExport2: " + err);
                return 1;
            }
            string xml = "<Body><Page SheetName=\"计划\">"
                + "<Cell Row=\"1\" Col=\"E\" Value=\"审核：已通过\"/>"
                + "<Cell Row=\"1\" Col=\"H\" Type=\"圆形\" Value=\"示例单位\" StampWidth=\"120\" StampColor=\"fc010d\"/>"
                + "</Page></Body>";
            if (!new CLanreVikPMExcelOper().ZenvitiaWriteExcel(file, xml, ref err))
            {
                Console.Error.WriteLine("ZenvitiaWriteExcel: " + err);
                return 1;
            }
            Console.WriteLine(file);
            return 0;
        }
    }
}
