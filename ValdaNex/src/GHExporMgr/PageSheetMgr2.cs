/*
 * Turns an XML description of worksheet content into sheet and cell objects. ParseXML loads the
 * text through XmlFun, turns each Body/Page into a PageSheet2 and each of its Cell children into a
 * Cell2, and appends them to listSheet in document order. Cell attributes are kept as raw strings,
 * except the two stamp sizes, which are parsed to integers.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace ValdaNex.GHExporMgr
{
    /// <summary>
    /// 填写工作表数据的页面模型，由CLanreVikPMExcelOper.ZenvitiaWriteExcel写入Excel。XML的格式：
    /// &lt;Body&gt;&lt;Page SheetName="Sheet1"&gt;&lt;Cell Row="2" Col="B" Value="文字"/&gt;
    /// &lt;Cell Row="4" Col="B" Type="圆形" Value="示例单位" StampWidth="200" StampColor="fc010d"/&gt;&lt;/Page&gt;&lt;/Body&gt;
    /// Row从1开始，Col为列名；Type为空时写文字，为"圆形"、"矩形"、"方形"时画印章，为"二维码"时画二维码。
    /// </summary>
    public class PageSheetMgr2
    {
        /// <summary>
        /// ParseXML only ever appends to this list, so a second parse on the same instance adds its
        /// sheets after the first result.
        /// </summary>
        public List<PageSheet2> listSheet = new List<PageSheet2>();

        /// <summary>
        /// 解析XML，每个Body/Page一个工作表，每个Page/Cell一个单元格；XML无法解析时返回false
        /// </summary>
        public bool ParseXML(string strXml, ref string strErrInfo)
        {
            // XmlFun.newDoc returning null is the only failure ParseXML reports through
            // strErrInfo.
            XmlDocument doc = XmlFun.newDoc(strXml);
            if (doc == null)
            {
                strErrInfo = "xml load失败(PageSheetMgr2.ParseXML)";
                return false;
            }
            // The leading // matches Body at any depth. XML with no Body/Page still returns true
            // and adds no sheets.
            XmlNodeList pageNodeList = doc.SelectNodes("//Body/Page");
            foreach (XmlNode pageNode in pageNodeList)
            {
                PageSheet2 sheet = new PageSheet2();
                sheet.SheetName = XmlFun.selectAttributValue(pageNode, "SheetName");
                foreach (XmlNode cellNode in pageNode.SelectNodes("Cell"))
                {
                    Cell2 cell = new Cell2();
                    // Row and Col stay as text (for example "2" and "B"); turning them into a cell
                    // position is left to the writer.
                    cell.Row = XmlFun.selectAttributValue(cellNode, "Row");
                    cell.Col = XmlFun.selectAttributValue(cellNode, "Col");
                    cell.Type = XmlFun.selectAttributValue(cellNode, "Type");
                    cell.Value = XmlFun.selectAttributValue(cellNode, "Value");
                    // TryParse leaves 0 when the attribute is missing or not a number, so
                    // StampWidth="20px" and no StampWidth at all both give 0.
                    int.TryParse(XmlFun.selectAttributValue(cellNode, "StampWidth"), out cell.StampWidth);
                    int.TryParse(XmlFun.selectAttributValue(cellNode, "StampHeight"), out cell.StampHeight);
                    cell.StampColor = XmlFun.selectAttributValue(cellNode, "StampColor");
                    sheet.listCell.Add(cell);
                }
                listSheet.Add(sheet);
            }
            return true;
        }
    }

    //Page
    public class PageSheet2
    {
        public string SheetName;
        public List<Cell2> listCell = new List<Cell2>();
    }

    //Page/Cell
    public class Cell2
    {
        public string Row;
        public string Col;
        public string Type;
        public string Value;
        //印章的宽度(圆形、方形为大小)
        public int StampWidth;
        //矩形印章的高度
        public int StampHeight;
        //印章的颜色，如"fc010d"
        public string StampColor;
    }
}
