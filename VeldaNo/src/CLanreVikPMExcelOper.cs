/*
 * Fills an existing Excel workbook with sheet data described by an XML string and saves it back to
 * the same path. The XML is parsed into a sheet model first, then an NPOI wrapper opens, writes,
 * saves and closes the workbook. Any failed step returns false, with a message in strErrInfo.
 */
using System;
using System.IO;
using ValdaNex.GHExporMgr;
using VeldaNo.NPOIExcel;

namespace VeldaNo
{
    public class CLanreVikPMExcelOper
    {
        public bool ZenvitiaWriteExcel(String strExcelPath,String strXml,ref String strErrInfo)
        {
            PageSheetMgr2 pageSheetInfo = new PageSheetMgr2();		//填写工作表数据

            //判断文件是否存在
            if (!File.Exists(strExcelPath))
            {
                strErrInfo = "文件不存在";
                return false;
            }
            // Parsing comes before opening, so bad XML returns before the workbook is touched.
            if (!pageSheetInfo.ParseXML(strXml, ref strErrInfo))
            {
                return false;
            }
            

            //可以开始写
            NPOIExcelOper3 NPOIOper = new NPOIExcelOper3();

            if (!NPOIOper.OpenExcel(strExcelPath))
            {
                strErrInfo = NPOIOper.GetLastError();
                return false;
            }
            if (!NPOIOper.WriteExcel(pageSheetInfo))
            {
                strErrInfo = NPOIOper.GetLastError();
                NPOIOper.CloseExcel();
                return false;
            }

            // Saving to the source path overwrites the input workbook in place.
            if (!NPOIOper.SaveExcel(strExcelPath))
            {
                strErrInfo = NPOIOper.GetLastError();
                NPOIOper.CloseExcel();
                return false;
            }
            NPOIOper.CloseExcel();

            

            return true;
        }
    }
}
