/*
 * Loads export report definitions from OI_GH_EXPORT_DEF and parses their configuration XML into a
 * PageSheetMgr. The PageSheetMgr describes, for each sheet, frozen panes, header cells, the task
 * list, the Gantt area and footer cells. GetTalviRaInfo fetches one definition by id.
 * GetPMGantCfgInfo takes CN_S_CONFIG_XML text, lowercases it, loads it through XmlFun and runs the
 * Parse helpers on each page in a fixed order, adding one PageSheet per page. Attribute reads go
 * through XmlFun.selectAttributValue, so absent attributes become empty strings, and only
 * ParseList can reject a page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Xml;
using FluentData;
using ValdaNex.GHExporMgr;

namespace ValdaNex.TalviRa
{
    /// <summary>
    /// 导出报表定义
    /// </summary>
    public class TalviRaService2 : DataService
    {

        #region private Reader

        /// <summary>
        /// DataReader辅助方法：设置
        /// </summary>
        /// <returns></returns>
        private void Reader_TalviRa(TalviRaInfo2 talviRaInfo, IDataReader row)
        {
            // Row mapper for QuerySingle; copies each column by name into the given definition
            // object.
            talviRaInfo.CN_G_ID = row.GetString("CN_G_ID");
            talviRaInfo.CN_S_TYPE = row.GetString("CN_S_TYPE");
            talviRaInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            talviRaInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            talviRaInfo.CN_G_TEMPLATE_FILEID = row.GetString("CN_G_TEMPLATE_FILEID");
            // The creation time is kept as text, formatted by DateTime.ToString with the current
            // culture's default pattern.
            talviRaInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
            talviRaInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            talviRaInfo.CN_S_CONFIG_XML = row.GetString("CN_S_CONFIG_XML");
            talviRaInfo.CN_S_LAST_MDF = row.GetString("CN_S_LAST_MDF");
            talviRaInfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
            talviRaInfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME"); 
        }
        #endregion


        /// <summary>
        /// 得到项目导出报表定义信息
        /// </summary>
        /// <param name="id">报表定义ID</param>
        /// <returns></returns>
        public Ret GetTalviRaInfo(string id)
        {
            Ret tRet = new Ret();
            try
            {
                // An empty id is rejected before any query and reported as a select error.
                if (string.IsNullOrEmpty(id))
                {
                    tRet.code = ResultCode.DB_SELECT_ERROR;
                    tRet.msg = "得到项目导出报表定义信息失败(TalviRaService2.GetTalviRaInfo()：)id为空";
                    tRet.data = null;
                    return tRet;
                }

                // Selects every column of the definition table; the mapper then picks the ones it
                // needs by name.
                ISelectBuilder<TalviRaInfo2> selectBuilder = db.Select<TalviRaInfo2>("*").From("OI_GH_EXPORT_DEF");
                // The id is bound as parameter @id rather than concatenated into the SQL.
                selectBuilder = selectBuilder.AndWhere("CN_G_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input);
                TalviRaInfo2 talviRa = selectBuilder.QuerySingle(Reader_TalviRa);
                // QuerySingle gives null when no row matches. That case is reported as an error
                // with no data, not as a success.
                if (talviRa == null)
                {
                    tRet.code = ResultCode.DB_SELECT_ERROR;
                    tRet.msg = "得到项目导出报表定义信息失败(TalviRaService2.GetTalviRaInfo()：)查询的记录为空！";
                    tRet.data = null;
                    return tRet;
                }

                tRet.code = ResultCode.SUCCESS;
                tRet.data = talviRa;
                tRet.msg = "";
            }
            catch (Exception ex)
            {
                tRet.code = ResultCode.DB_SELECT_ERROR;
                tRet.msg = "得到项目导出报表定义信息失败(TalviRaService2.GetTalviRaInfo()：)" + ex.Message;
                tRet.data = null;
            }
            return tRet;
        }

        /// <summary>
        /// 根据报表定义配置信息，模板Excel解析，导出Excel内容最终由客户端JS完成。
        /// </summary>
        /// <param name="cfgXml">报表定义配置XML信息</param>
        /// <returns></returns>
        public Ret GetPMGantCfgInfo(string cfgXml)
        {
            Ret tRet = new Ret();
            try
            {
                #region 架构调整ECO（2012/08/14）：为了不区分大小写
                // Lowercasing the whole text lets element and attribute names match the lowercase
                // XPath and attribute names below, whatever case the stored XML uses. Attribute
                // values such as sheet names and colors come out lowercase as well.
                cfgXml = cfgXml.ToLower();
                #endregion

                string strMessage = null;
                if (string.IsNullOrEmpty(cfgXml))
                {
                    tRet.code = ResultCode.PARAM_ERROR;
                    tRet.msg = "参数错误：CN_S_CONFIG_XML空";
                    tRet.data = null;
                    return tRet;
                }

                //XML文档
                XmlDocument nodeDoc = XmlFun.newDoc(cfgXml);
                // newDoc returns null for text that cannot be loaded as XML.
                if (nodeDoc == null)
                {
                    tRet.code = ResultCode.XML_LOAD_ERROR;
                    tRet.msg = "xml load失败(TalviRaService.GetPMGantCfgInfo)";
                    tRet.data = null;
                    return tRet;
                }

                PageSheetMgr pageSheetMgr = new PageSheetMgr();
                // Matches page elements that are children of any body element in the document. If
                // none match, the result is a success with an empty sheet list.
                XmlNodeList pageNodeList = nodeDoc.SelectNodes("//body/page");
                if (pageNodeList != null)
                {
                    foreach (XmlNode node in pageNodeList)
                    {
                        PageSheet tPageSheet = new PageSheet();
                        // If the cast gives null, selectAttributValue just returns empty strings
                        // for the sheet name and type.
                        XmlElement mE = node as XmlElement;

                        // Each page is filled in the order frozen panes, header cells, list,
                        // Gantt, footer cells; only the list step can stop the process.
                        tPageSheet.SheetName = XmlFun.selectAttributValue(mE, "sheetname");
                        tPageSheet.Type = XmlFun.selectAttributValue(mE, "type");                        

                        //Page/FrozenDef
                        ParseFrozenDef(node, ref tPageSheet);

                        //Page/Head
                        ParseHead(node, ref tPageSheet);

                        //Page/List
                        if (!ParseList(node, ref tPageSheet, ref strMessage))
                        {
                            // A rejected list discards every sheet parsed so far and returns
                            // ParseList's message, with data set to an empty string rather than
                            // null.
                            tRet.code = ResultCode.UNKNOWN;
                            tRet.msg = strMessage;
                            tRet.data = "";
                            return tRet;
                        }

                        //Page/Gant
                        ParseGant(node, ref tPageSheet);

                        //Page/End
                        ParseEnd(node, ref tPageSheet);
                        // A sheet is added only after all five steps have run for it.
                        pageSheetMgr.listSheet.Add(tPageSheet);
                    }
                }
                tRet.code = ResultCode.SUCCESS;
                tRet.msg = "";
                tRet.data = pageSheetMgr;
            }
            catch (Exception ex)
            {
                // Any other exception, including one from a parse helper, ends the whole call with
                // UNKNOWN and no data.
                tRet.code = ResultCode.UNKNOWN;
                tRet.msg = "得到甘特图的配置信息失败(TalviRaService.GetPMGantCfgInfo)：" + ex.Message;
                tRet.data = null;
            }
            return tRet;
        }

        /// <summary>
        /// Page/FrozenDef set
        /// </summary>
        /// <param name="node"></param>
        /// <param name="sheet"></param>
        public void ParseFrozenDef(XmlNode node, ref PageSheet sheet)
        {
            // The path is relative to the page node, so only a direct frozendef child counts. When
            // it is absent, the sheet's FrozenDef keeps whatever values it already had.
            XmlNode xnFrozenDef = node.SelectSingleNode("frozendef");
            XmlElement xeFrozenDef = xnFrozenDef as XmlElement;
            if (xeFrozenDef != null)
            {
                // row and col are stored as the strings written in the XML; nothing here checks
                // that they are numbers.
                sheet.FrozenDef.Row = XmlFun.selectAttributValue(xeFrozenDef, "row");
                sheet.FrozenDef.Col = XmlFun.selectAttributValue(xeFrozenDef, "col");
            }
        }

        /// <summary>
        /// Page/Head set
        /// </summary>
        /// <param name="node"></param>
        /// <param name="sheet"></param>
        public void ParseHead(XmlNode node, ref PageSheet sheet)
        {
            // Every head/cell under this page becomes one PageHeadCell, in document order, with
            // missing attributes stored as empty strings.
            XmlNodeList headNodeList = node.SelectNodes("head/cell");
            if (headNodeList != null)
            {
                foreach (XmlNode tNode in headNodeList)
                {
                    PageHeadCell p = new PageHeadCell();
                    XmlElement e = tNode as XmlElement;
                    p.Row = XmlFun.selectAttributValue(e, "row");
                    p.Col = XmlFun.selectAttributValue(e, "col");
                    p.PMAttr = XmlFun.selectAttributValue(e, "pmattr");
                    p.SysAttr = XmlFun.selectAttributValue(e, "sysattr");
                    sheet.Head.ListCell.Add(p);
                }
            }
        }

        /// <summary>
        /// Page/List set
        /// Head,ListCol，ColorCtrl.TaskState
        /// </summary>
        /// <param name="node"></param>
        /// <param name="sheet"></param>
        /// <param name="strMsg"></param>
        public bool ParseList(XmlNode node, ref PageSheet sheet, ref string strMsg)
        {
            //Page/List
            XmlNode xnList = node.SelectSingleNode("list");
            // The list element itself supplies only the default task text color.
            XmlElement xeList = xnList as XmlElement;
            if (xeList != null)
            {
                sheet.List.DefaultTaskTxtColor = XmlFun.selectAttributValue(xeList, "defaulttasktxtcolor");
            }
            //Page/List/Head
            XmlNode xnListHead = node.SelectSingleNode("list/head");
            XmlElement xeListHead = xnListHead as XmlElement;
            if (xeListHead != null)
            {
                sheet.List.Head.StartRow = XmlFun.selectAttributValue(xeListHead, "startrow");
                sheet.List.Head.StartCol = XmlFun.selectAttributValue(xeListHead, "startcol");
                sheet.List.Head.EndRow = XmlFun.selectAttributValue(xeListHead, "endrow");
                sheet.List.Head.EndCol = XmlFun.selectAttributValue(xeListHead, "endcol");
                // The head range is all-or-nothing. If list/head exists, startrow, startcol,
                // endrow and endcol must all be non-empty, or the page is rejected. When list/head
                // is absent, no check runs and these fields are not filled.
                if (string.IsNullOrEmpty(sheet.List.Head.StartRow)
                      || string.IsNullOrEmpty(sheet.List.Head.StartCol)
                      || string.IsNullOrEmpty(sheet.List.Head.EndRow)
                      || string.IsNullOrEmpty(sheet.List.Head.EndCol))
                {
                    strMsg = "得到甘特图的配置信息失败(TalviRaService.GetPMGantCfgInfo) Page/List配置信息无效 ";
                    return false;
                }
            }
            //Page/List/Head/ColDef
            XmlNodeList headColdefNodeList = node.SelectNodes("list/head/coldef");
            // Each coldef names one exported column. col, taskattr, ecoattr and showname are
            // copied as text and left empty when absent.
            if (headColdefNodeList != null)
            {
                //取得需要导出的列
                foreach (XmlNode tNode in headColdefNodeList)
                {
                    PageListHeadColdef tCell = new PageListHeadColdef();
                    xeListHead = tNode as XmlElement;
                    tCell.Col = XmlFun.selectAttributValue(xeListHead, "col");
                    tCell.TaskAttr = XmlFun.selectAttributValue(xeListHead, "taskattr");
                    tCell.ECOAttr = XmlFun.selectAttributValue(xeListHead, "ecoattr");
                    tCell.ShowName = XmlFun.selectAttributValue(xeListHead, "showname");
                    sheet.List.Head.ListColdef.Add(tCell);
                }
            }
            //Page/List/ColorCtrl/TaskState
            XmlNodeList taskStateNodeList = node.SelectNodes("list/colorctrl/taskstate");
            // Each taskstate adds its state and txtcolor attributes to the list, appended in
            // document order.
            if (taskStateNodeList != null)
            {
                foreach (XmlNode tNode in taskStateNodeList)
                {
                    PageListColorCtrlTaskState tTaskState = new PageListColorCtrlTaskState();
                    XmlElement xeTaskState = tNode as XmlElement;
                    tTaskState.State = XmlFun.selectAttributValue(xeTaskState, "state");
                    tTaskState.TxtColor = XmlFun.selectAttributValue(xeTaskState, "txtcolor");
                    sheet.List.ColorCtrl.TaskState.Add(tTaskState);
                }
            }
            // Reaching here means the list is accepted, even if the page has no list element at
            // all.
            return true;
        }

        /// <summary>
        /// Page/Gant set
        /// </summary>
        /// <param name="node"></param>
        /// <param name="sheet"></param>
        public void ParseGant(XmlNode node, ref PageSheet sheet)
        {
            // All Gantt settings come from the attributes of a single gant child; with no such
            // child, nothing is set.
            XmlNode xnGant = node.SelectSingleNode("gant");
            XmlElement xeGant = xnGant as XmlElement;
            if (xeGant != null)
            {
                sheet.Gant.Type = XmlFun.selectAttributValue(xeGant, "type");
                sheet.Gant.StartCol = XmlFun.selectAttributValue(xeGant, "startcol");
                sheet.Gant.Width = XmlFun.selectAttributValue(xeGant, "width");
                sheet.Gant.HeadBGColor = XmlFun.selectAttributValue(xeGant, "headbgcolor");
                sheet.Gant.HeadTxtColor = XmlFun.selectAttributValue(xeGant, "headtxtcolor");
                sheet.Gant.GantBGColor = XmlFun.selectAttributValue(xeGant, "gantbgcolor");
                sheet.Gant.GantTxtColor = XmlFun.selectAttributValue(xeGant, "ganttxtcolor");
                sheet.Gant.TaskDateBGColor = XmlFun.selectAttributValue(xeGant, "taskdatebgcolor");
                sheet.Gant.TaskTxtColor = XmlFun.selectAttributValue(xeGant, "tasktxtcolor");
            }
        }

        /// <summary>
        /// Page/End set
        /// </summary>
        /// <param name="node"></param>
        /// <param name="sheet"></param>
        public void ParseEnd(XmlNode node, ref PageSheet sheet)
        {
            // Footer cells work like header cells: row, col, pmattr and sysattr for each end/cell,
            // appended in document order.
            XmlNodeList endNodeList = node.SelectNodes("end/cell");
            if (endNodeList != null)
            {
                foreach (XmlNode tNode in endNodeList)
                {
                    PageEndCell tEndCell = new PageEndCell();
                    XmlElement xeEnd = tNode as XmlElement;
                    tEndCell.Row = XmlFun.selectAttributValue(xeEnd, "row");
                    tEndCell.Col = XmlFun.selectAttributValue(xeEnd, "col");
                    tEndCell.PMAttr = XmlFun.selectAttributValue(xeEnd, "pmattr");
                    tEndCell.SysAttr = XmlFun.selectAttributValue(xeEnd, "sysattr");
                    sheet.End.Cell.Add(tEndCell);
                }
            }
        }
    }

    /// <summary>
    /// One export definition row as read by Reader_TalviRa; CN_T_CREATE is held as text, unlike the
    /// nullable dates of PMPrjECOInfo.
    /// </summary>
    public class TalviRaInfo2
    {
        /// <summary>
        /// 预定义ID
        /// </summary>
        public string CN_G_ID;//ID

        /// <summary>
        /// 类型:WORK工时
        /// </summary>
        public string CN_S_TYPE;//类型:WORK工时

        /// <summary>
        /// 名称
        /// </summary>
        public string CN_S_NAME;//名称

        /// <summary>
        /// 描述
        /// </summary>
        public string CN_S_DESC;//描述

        /// <summary>
        /// Excel模板FileID
        /// </summary>
        public string CN_G_TEMPLATE_FILEID;//Excel模板FileID

        /// <summary>
        /// Excel模板FileName
        /// </summary>
        public string CN_S_FILE_NAME;//Excel模板FileName

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CN_T_CREATE;//创建时间

        /// <summary>
        /// 创建人
        /// </summary>
        public string CN_S_CREATOR_NAME;//创建人

        /// <summary>
        /// 配置信息
        /// </summary>
        public string CN_S_CONFIG_XML;//配置信息

        /// <summary>
        /// 最终修改时间
        /// </summary>
        public string CN_S_LAST_MDF;//最终修改时间

        /// <summary>
        /// 文件所在服务器(用于外部附件的根节点)
        /// </summary>
        public string CN_S_FILE_SERVER;//文件所在服务器
    }
}
