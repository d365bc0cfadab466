/*
 * Builds Excel exports of log records and reads text and tables of contents from Word documents.
 * NopiExcel1 writes an .xls with one row per record to a fixed local file. NopiExcel2 loads the
 * .xlsx template under OutputReportTemplate, fills in the title, the export time and one row per
 * record, then streams the workbook to the current HTTP response as an attachment.
 * Isthereanyexistence checks that this same template can be opened. ReaderWord uses NPOI, while
 * OnOpen and GetWordContent drive Word through COM interop and share the word and doc fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.IO;
using NPOI.XSSF.UserModel;
using System.Web;
using NPOI.HPSF;
using NPOI.Util;
using NPOI.POIFS.FileSystem;
using NPOI.XSSF.Util;
using NPOI.XWPF.UserModel;
using NPOI.XWPF.Extractor;
using NPOI.OpenXmlFormats.Dml.WordProcessing;

namespace TalteVo.Services.NPOI
{
    //导出文档
    public class ExportHelper : TreeView
    {
        //打开文档
        public void NopiExcel1(Ret rets) 
        {
            // HSSFWorkbook writes the binary .xls format, which matches the extension of the
            // output file, and the workbook gets a single sheet.
            HSSFWorkbook wk = new HSSFWorkbook();
            ISheet sheet = wk.CreateSheet("日志");
            // Record i goes to zero-based sheet row i+4, so rows 0 to 3 stay empty and column A is
            // never written. For example, the first record lands in row 4 with serial number 1 in
            // column B. An empty data collection produces a sheet with no rows.
            for (int i = 0; i <rets.data.Count; i++)
            {
                var j = i+4;
                var row = i + 1;
                var rows = sheet.CreateRow(j);
                rows.CreateCell(1).SetCellValue(row);
                // Columns C to G hold operate type, object name, operator, operating time and
                // note. ToString is called on each field, so a null field throws before any file
                // is written.
                rows.CreateCell(2).SetCellValue(rets.data[i].CN_S_OPERATE_TYPE.ToString());
                rows.CreateCell(3).SetCellValue(rets.data[i].CN_S_OBJ_NAME.ToString());
                rows.CreateCell(4).SetCellValue(rets.data[i].CN_S_OPERATOR.ToString());
                rows.CreateCell(5).SetCellValue(rets.data[i].CN_T_OPERATING.ToString());
                rows.CreateCell(6).SetCellValue(rets.data[i].CN_S_NOTE.ToString());
            }
            // Create truncates any existing file, so no trailing bytes from an earlier export remain.
            using (FileStream fs = System.IO.File.Create("d:\\日志记录excel.xls"))
            {
                wk.Write(fs);
            }

        }


        /// <summary>
        /// Opening the template is the whole check and nothing is read from it. Success returns
        /// SUCCESS with an empty message, and any exception returns PARAM_ERROR with the exception
        /// text.
        /// </summary>
        public Ret Isthereanyexistence() 
        {
            Ret rets = new Ret();
            try
            {
                string path = HttpContext.Current.Server.MapPath("~/OutputReportTemplate/日志导出模板.xlsx");
                // FileMode.Open throws when the file is missing, and the catch below reports that.
                // The stream is disposed through the StreamReader that wraps it.
                FileStream fs = File.Open(path, FileMode.Open);
                using (StreamReader a = new StreamReader(fs))
                {
                    rets.code = ResultCode.SUCCESS;
                    rets.msg = "";
                    rets.data = null;
                    return rets;
                }
            }
            catch (Exception ex) 
            {
                rets.code = ResultCode.PARAM_ERROR;
                rets.msg = ex.Message;
                rets.data = null;
                return rets;
            }
        
        }

        //打开文档并导出
        public Ret NopiExcel2(Ret rets,string time_val,string name)
        {
            //NPOI
            Ret ret = new Ret();
            // Every return path below replaces data with null, so callers learn the outcome only
            // from code and msg.
            ret.data = 0;
            try
            {
			    ISheet sheet=null;
                IWorkbook wk = null;
                try
                {
                    //读取excel模板
                    var tempPath = HttpContext.Current.Server.MapPath("~/OutputReportTemplate/日志导出模板.xlsx");
                    // FileShare.ReadWrite lets the template be read while another process has it
                    // open for writing.
                    FileStream fs = new FileStream(tempPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    string fileExt = Path.GetExtension(tempPath);
                    // The workbook class follows the template extension: .xls gets HSSF and
                    // anything else gets XSSF. The comparison is case-sensitive.
                    if (fileExt.Equals(".xls"))
                    {
                        wk = new HSSFWorkbook(fs);
                    }
                    else
                    {
                        wk = new XSSFWorkbook(fs);
                    }
                    // Closing is possible here because the workbook constructor has already loaded
                    // the file into memory.
                    fs.Close();
                }
                catch (Exception ex)//无模板异常
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    // The message prefixes "1", "2" and "3:" show which block failed: loading the
                    // template, writing the response, or any step in between such as filling
                    // cells.
                    ret.msg = "1"+ex.Message;
                    ret.data = null;
                    return ret;
                }

                //读取excel得到Sheet表
                sheet = wk.GetSheetAt(0);
                //设置标题
                var sheettitle = sheet.GetRow(1);
                // time_val chooses the period label. "ow" gives this week, "om" gives this month,
                // and any other non-empty value is shown verbatim. Null or empty drops the
                // brackets. For name A and "om", the title is 'A' followed by the cabinet log text
                // and (本月).
                if (!string.IsNullOrEmpty(time_val)) 
                {
                    if (time_val == "ow") 
                    {
                        sheettitle.GetCell(1).SetCellValue("'" + name + "'" + "文档柜日志(" + "本周" + ")");
                    }
                    else if (time_val == "om")
                    {
                        sheettitle.GetCell(1).SetCellValue("'" + name + "'" + "文档柜日志(" + "本月" + ")");
                    }
                    else
                    {
                        sheettitle.GetCell(1).SetCellValue("'" + name + "'" + "文档柜日志(" + time_val.ToString() + ")");
                    }
                }
                else 
                {
                    sheettitle.GetCell(1).SetCellValue("'" + name + "'" + "文档柜日志");
                }
                //设置导出日期
                var sheetdate = sheet.GetRow(2);
                // The text is the export label plus the server's local time as year-month-day and
                // 24-hour hour:minute. It goes into column B of template row 2, just as the title
                // goes into column B of row 1.
                sheetdate.GetCell(1).SetCellValue("导出日期：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                for (int i = 0; i < rets.data.Count; i++)
                {
                    var j = i + 4;
                    var row = i + 1;
                    // The casts to XSSFRow and XSSFCell require the .xlsx branch above. With an
                    // HSSF workbook they throw InvalidCastException, which the outer catch reports
                    // with the "3:" prefix.
                    var rows = (XSSFRow)sheet.CreateRow(j);
                    // k runs from 1 to 6, so columns B to G are filled. Unlike NopiExcel1, column
                    // D holds the operator and column E holds the object name.
                    for (int k = 1; k < 7; k++)
                    {
                        //NPOI.XSSF.UserModel.XSSFCell （xlsx）
                        //NPOI.HSSF.UserModel.HSSFCell （xls）
                        var cell = (XSSFCell)rows.CreateCell(k);  //XSSFCell用于操作xlsx文件（列）
                        switch (k)
                        {
                            case 1:
                                
                                cell.SetCellValue(row);
                                break;
                            case 2:
                                cell.SetCellValue(rets.data[i].CN_S_OPERATE_TYPE.ToString());
                                break;
                            case 3:
                                cell.SetCellValue(rets.data[i].CN_S_OPERATOR.ToString());
                                break;
                            case 4:
                                cell.SetCellValue(rets.data[i].CN_S_OBJ_NAME.ToString());
                                break;
                            case 5:
                                cell.SetCellValue(rets.data[i].CN_T_OPERATING.ToString());
                                break;
                            case 6:
                                cell.SetCellValue(rets.data[i].CN_S_NOTE.ToString());
                                break;
                            default:
                                break;
                        }
                    }
                }
                try
                {
                    // The workbook is serialized fully into memory before the response is cleared.
                    // A failure while writing it therefore leaves the response untouched.
                    MemoryStream ms = new MemoryStream();
                    wk.Write(ms);
                    ms.Close();

                    // MemoryStream.ToArray still returns the bytes after Close, so closing first
                    // is allowed.
                    byte[] data = ms.ToArray();
                    string name1 = "日志记录excel.xlsx";

                    HttpContext curContext = HttpContext.Current;
                    // 设置编码和附件格式
                    curContext.Response.Clear();
                    curContext.Response.ContentEncoding = System.Text.Encoding.UTF8;
                    // An attachment disposition makes the browser save the bytes as a file under
                    // the fixed name, not display them.
                    curContext.Response.AddHeader("Content-Disposition", "attachment; filename=" + name1);
                    curContext.Response.ContentType = "application/ms-excel";
                    curContext.Response.BinaryWrite(data);
                    // Response.End stops further processing of the request once the bytes are
                    // sent.
                    curContext.Response.End();
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                    return ret;
                }
                catch (Exception ex)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "2" + ex.Message;
                    ret.data = null;
                    return ret;
                }
            }
            catch (Exception ex) 
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "3:"+ex.Message;
                ret.data = null;
                return ret;
            }
           
        }

        //读取word
        public Ret ReaderWord(string filepath)
        {
            // Opens a .docx with NPOI and returns its extracted text in data. code and msg are
            // left at their defaults.
            Ret ret = new Ret();
            List<string> list = new List<string>();
            using (FileStream fileStream = File.OpenRead(filepath))
            {
                XWPFDocument document = new XWPFDocument(fileStream);
                foreach (var paragraph in document.Paragraphs)
                {
                    list.Add(paragraph.ParagraphText);
                }
                XWPFWordExtractor extractor = new XWPFWordExtractor(document);
                ret.data = extractor.Text;
                return ret;
            }
        }


        //Word_Test
        Microsoft.Office.Interop.Word.Application word;
        /// <summary>
        /// The word and doc fields are shared by OnOpen and GetWordContent. Each method overwrites
        /// doc, so the method called last decides which document it refers to.
        /// </summary>
        Microsoft.Office.Interop.Word.Document doc;

        //文档导出
        public void OnOpen()
        {
            //定义缺省参数
            object missing = System.Type.Missing;
            // The document is opened read-only, and every other Open parameter is passed as
            // Missing so Word uses its defaults.
            object paraname = @"d:\\OIWorkFlow-WebService服务接口_20161025.docx";
            object objReadOnly = true;
            word = new Microsoft.Office.Interop.Word.Application();

            doc = word.Documents.Open(ref paraname, ref missing, ref objReadOnly, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            //让Word不可见
            word.Visible = false;
            //获取文档中的大纲级别项
            object objType = Microsoft.Office.Interop.Word.WdReferenceType.wdRefTypeHeading;
            // With the heading reference type, GetCrossReferenceItems returns the document's
            // headings as an array of strings.
            System.Array pas = (System.Array)doc.GetCrossReferenceItems(ref objType);
            System.Console.WriteLine(pas);
        }

        //读取WROD文档内部数据（保存数据字段）
        List<TOCNode> tocNodes = new List<TOCNode>();

        /// <summary>
        /// Opens path read-only in a new Word instance and reads its first table of contents. It
        /// splits the table's text at carriage returns and appends one TOCNode per entry to
        /// tocNodes. The list is a field and is never cleared, so repeated calls accumulate
        /// entries. TablesOfContents is 1-based, and a document without a table of contents throws
        /// there.
        /// </summary>
        public void GetWordContent(string path)
        {
            #region 1. 创建Word运行环境
            //1.创建Word运行环境
            Microsoft.Office.Interop.Word.Application wordApp = null;
            string splitString = string.Empty;    //Word 目录(TOC)拆分符
            char[] splitChars = null;    //目录(TOC)拆分符 字符数组
            string AllText = string.Empty;    //Word 目录(TOC)文本
            string[] tocArray = null;    //存储Word目录(TOC)分割之后的节点
            // The Word instance is created here, so one Word instance is started per call.
            wordApp = new Microsoft.Office.Interop.Word.Application();
            // Word stays visible only while the file opens and is hidden right after.
            wordApp.Visible = true;
            #endregion

            #region 2. 打开文件(wordApp 自动设置 Visible=true)
            //2.打开文件(wordApp 自动设置 Visible=true)
            object fileName = path;
            object missing = System.Reflection.Missing.Value;
            object objReadOnly = true;
            doc = wordApp.Documents.Open(ref fileName, ref missing, ref objReadOnly, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing);
            wordApp.Visible = false;
            #endregion
            #region 3 . 设置 大纲级别项层级
            //3 . 设置 大纲级别项层级
            doc = wordApp.ActiveDocument;
            object objType = Microsoft.Office.Interop.Word.WdReferenceType.wdRefTypeHeading;
            System.Array objItems = (System.Array)doc.GetCrossReferenceItems(ref objType);
            #endregion

            #region 4 .读取目录

            //4 .读取目录
            doc = wordApp.ActiveDocument;
            Microsoft.Office.Interop.Word.Range tocRange = this.doc.TablesOfContents[1].Range;
            splitString = "\r";
            splitChars = splitString.ToCharArray();

            AllText = tocRange.Text;
            // Trimming the trailing carriage returns before Split avoids an empty last entry. For
            // example, "Intro\t1\rSetup\t3\r" becomes two entries.
            AllText = AllText.TrimEnd(splitChars);
            tocArray = AllText.Split(splitChars);

            for (int i = 0; i < tocArray.Length; i++)
            {
                TOCNode node = new TOCNode();
                node.Text = GetHeaderText(tocArray[i]);
                tocNodes.Add(node);
            }
            #endregion
        }

        /// <summary>
        /// Removes trailing carriage returns and replaces each tab, such as the one between a
        /// heading and its page number, with "  -  ". For example, "Setup\t3" becomes "Setup  -
        /// 3".
        /// </summary>
        private string GetHeaderText(string tocText)
        {
            #region 设置空格

            string splitString = "\r";
            char[] splitChars = splitString.ToCharArray();
            tocText = tocText.TrimEnd(splitChars);

            return tocText.Replace("\t", "  -  ");
            #endregion
        }
    }
}
