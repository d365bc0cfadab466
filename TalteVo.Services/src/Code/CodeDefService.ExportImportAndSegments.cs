/*
 * Exports one code definition and its ordered segments from OI_CODE_DEF and OI_CODE_SEGMENT as an
 * XML string, and imports that XML shape back inside a transaction. It also lists a definition's
 * segments, deletes a definition together with its OI_CODE_ACE and OI_CODE_SEGMENT rows, and reads
 * a single definition. Each public method returns a Ret carrying code, msg and data, and catches
 * every exception into an error code instead of throwing. Export and import share the Body,
 * CodeDef and Segment element names and the ID, Name, Order, Size and Type attributes, though the
 * import also reads CreatorId, CreatorName and a Preview child that the export does not write.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TalteVo.Core;
using FluentData;
using System.Data;
using System.Xml;

namespace TalteVo.Services.Code
{
    /// <summary>
    /// 编码定编定义类
    /// </summary>
    public partial class CodeDefService:DataService<CodeDefInfo>
    {
       /// <summary>
        /// 导出编码及编码段定义信息
       /// </summary>
        /// <param name="query">编码定义ID</param>
        /// <returns></returns>
        public Ret ExpCodeDefSeg(dynamic query=null)
        {
            Ret r=new Ret();
            try
            {

                // query.id is bound at run time, so a null query (the default) or a missing id
                // member throws here and the catch turns it into DB_SELECT_ERROR.
                string queryId = query.id;

                string strExpXml = "";
                string xmlPart1 = "";
                string xmlPart2 = "";
                string xmlPart3 = "";

                // The check runs after Trim, so whitespace-only ids are rejected as empty; a null
                // id throws at Trim and ends in the catch instead.
                if (queryId.Trim() == "")
                {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.data = null;
                    r.msg = "id值为空";
                    return r;
                }

                //获取得编码定义信息
                var defquery = db.Select<CodeDefInfo>(" *").From("OI_CODE_DEF");
                // If result or any column read from it below is null, the Trim calls while
                // building the first XML part throw, and the whole export fails as
                // DB_SELECT_ERROR.
                defquery = defquery.Where("CN_G_ID=@id").Parameter("id", queryId);
                 CodeDefInfo result  = defquery.QuerySingle(Reader_CodeDefInfo);

                //获取对应编码段信息 
                string sqlOrderBy = "CN_N_ORDER asc";
                var btquery = db.Select<CodeSegmentInfo>(" *").From("OI_CODE_SEGMENT");
                // Sorting by CN_N_ORDER makes the Segment elements appear in stored order.
                btquery = btquery.Where("CN_G_CODE_ID=@id").Parameter("id", queryId).OrderBy(sqlOrderBy);                
                List<CodeSegmentInfo> btresult = btquery.QueryMany(Reader_CodeSegmentInfo);
               
                //第一部分(定义)
                xmlPart1 = string.Format("<Body><CodeDef ID='{0}' Name='{1}' Order='{2}'  State='{3}' Ace='{4}' Img='{5}' bkColor='{6}'><Desc><![CDATA[{7}]]></Desc>",XmlText(result.CN_G_ID.Trim()), XmlText(result.CN_S_NAME.Trim()), XmlText(result.CN_N_ORDER.Trim()), XmlText(result.CN_N_STATE.Trim()), XmlText(result.CN_C_ACE.Trim()), XmlText(result.CN_S_IMG_FONT.Trim()), XmlText(result.CN_S_BK_COLOR.Trim()),result.CN_S_DESC.Trim());

                // Each segment becomes one Segment element whose child depends on its type: 0
                // writes FixCode, 1 and 2 write DictID and Note, 3 writes PreFix, 4 writes
                // DateType. The ID attribute carries the segment's CN_G_CODE_ID, which is the
                // parent definition id, so every Segment in one export has the same ID.
                for (int i = 0; i < btresult.Count; i++)
                {
                    var info = btresult[i];
                    // The type is compared as a trimmed string, so padding stored in the column
                    // does not stop a match.
                    string itemType = info.CN_N_TYPE.Trim();

                    switch (itemType)
                    { 
                        case "0":
                            xmlPart2 = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><FixCode>{5}</FixCode></Segment>",
                                XmlText(info.CN_G_CODE_ID.Trim()), XmlText(info.CN_S_NAME.Trim()), XmlText(info.CN_N_ORDER.Trim()), XmlText(info.CN_N_CODE_SIZE.Trim()), XmlText(info.CN_N_TYPE.Trim()), XmlText(info.CN_S_FIXCODE.Trim()));
                            break;
                        case "1":
                            // Types 1 and 2 produce identical markup; only the Type attribute
                            // tells them apart.
                            xmlPart2 = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><DictID>{5}</DictID><Note>{6}</Note></Segment>",
                                XmlText(info.CN_G_CODE_ID.Trim()), XmlText(info.CN_S_NAME.Trim()), XmlText(info.CN_N_ORDER.Trim()), XmlText(info.CN_N_CODE_SIZE.Trim()), XmlText(info.CN_N_TYPE.Trim()), XmlText(info.CN_G_DICT.Trim()),XmlText(info.CN_S_NOTE.Trim()));
                            break;
                        case "2":
                            xmlPart2 = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><DictID>{5}</DictID><Note>{6}</Note></Segment>",
                                XmlText(info.CN_G_CODE_ID.Trim()), XmlText(info.CN_S_NAME.Trim()), XmlText(info.CN_N_ORDER.Trim()), XmlText(info.CN_N_CODE_SIZE.Trim()), XmlText(info.CN_N_TYPE.Trim()), XmlText(info.CN_G_DICT.Trim()),XmlText(info.CN_S_NOTE.Trim()));
                            break;
                        case "3":
                            xmlPart2 = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><PreFix>{5}</PreFix></Segment>",
                                XmlText(info.CN_G_CODE_ID.Trim()), XmlText(info.CN_S_NAME.Trim()), XmlText(info.CN_N_ORDER.Trim()), XmlText(info.CN_N_CODE_SIZE.Trim()), XmlText(info.CN_N_TYPE.Trim()), XmlText(info.CN_S_PREFIX.Trim()));
                            break;
                        case "4":
                            xmlPart2 = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><DateType>{5}</DateType></Segment>",
                                XmlText(info.CN_G_CODE_ID.Trim()), XmlText(info.CN_S_NAME.Trim()), XmlText(info.CN_N_ORDER.Trim()), XmlText(info.CN_N_CODE_SIZE.Trim()), XmlText(info.CN_N_TYPE.Trim()), XmlText(info.CN_N_DATE_TYPE.Trim()));
                            break;
                        default:
                            // Segments of any other type are dropped from the export: continue
                            // skips the append below, so they leave no trace in the XML.
                            continue;
                    }

                    // xmlPart2 holds only the current segment and is overwritten each pass;
                    // xmlPart3 accumulates all of them in order.
                    xmlPart3 = xmlPart3 + xmlPart2;

                }

                // For a definition with a type-0 and a type-3 segment the result is Body, CodeDef
                // with its Desc, a Segment holding FixCode, a Segment holding PreFix, then the
                // closing tags; strExpXml starts empty, so its prefix adds nothing.
                strExpXml = strExpXml + xmlPart1 + xmlPart3 + "</CodeDef></Body>";               
                r.code = ResultCode.SUCCESS;
                r.data = strExpXml;
                r.msg = "";
            
            }
            catch (Exception ex)
            {
                // Query failures and null-value failures alike end here, with data null and the
                // exception text appended to msg.
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "导出编码(CodeDefService.ExpCodeDefSeg()：)"  + ex.Message;
                r.data = null;
            }

            return r;
        }



        /// <summary>
        /// 导入编码定义及编码段定义定义信息
        /// </summary>
        /// <param name="xml">xml定义</param>
        /// <returns></returns>
        public Ret ImpCodeDefSeg(string xml = null)
        {
           Ret r = new Ret();
                      
           try
            {
		      #region 检查xml是否可以加载成基本xmldocument
                // Null or empty input is rejected with PARAM_ERROR before any parsing is tried.
                if (string.IsNullOrEmpty(xml))
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：xml空";
                    r.data = null;

                    return r;
                }

                // A null document from XmlFun.newDoc is treated as a load failure, and the raw
                // input is echoed into msg.
                XmlDocument doc = XmlFun.newDoc(xml);
                if (doc == null)
                {
                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "xml load失败(CodeDefService.ImpCodeDefSeg)：" + xml;
                    r.data = null;

                    return r;
                }
                #endregion

             
		    CodeDefInfo codedefInfo = new CodeDefInfo();  //编码定义
			List<CodeSegmentInfo> codesegInfo = new List<CodeSegmentInfo>();  //编码段列表

		  //编码定义信息
                XmlNode codedef = doc.SelectSingleNode("//Body//CodeDef");
                // Only the first node matched by //Body//CodeDef is imported, even if the XML
                // holds several definitions.
                XmlElement codedefElem = codedef as XmlElement;

                //获取编码属性、编码段参数
                codedefInfo.CN_G_ID = XmlFun.selectAttributValue(codedefElem, "ID");
                codedefInfo.CN_S_NAME = XmlFun.selectAttributValue(codedefElem, "Name");
                codedefInfo.CN_N_ORDER = XmlFun.selectAttributValue(codedefElem, "Order");
                codedefInfo.CN_S_CREATOR = XmlFun.selectAttributValue(codedefElem, "CreatorId");
                codedefInfo.CN_S_CREATOR_NAME = XmlFun.selectAttributValue(codedefElem, "CreatorName");               
                // Desc is read from the child element of CodeDef, which the export writes inside
                // CDATA.
                string strDesc = XmlFun.selectNodeValue(codedefElem, "Desc");
                // Backslashes in the description are turned into spaces before storing.
                codedefInfo.CN_S_DESC = strDesc.Replace('\\', ' ');
                codedefInfo.CN_N_STATE = XmlFun.selectAttributValue(codedefElem, "State");
                codedefInfo.CN_C_ACE = XmlFun.selectAttributValue(codedefElem, "Ace");
                codedefInfo.CN_S_BK_COLOR = XmlFun.selectAttributValue(codedefElem, "bkColor");
                codedefInfo.CN_S_IMG_FONT = XmlFun.selectAttributValue(codedefElem, "Img");
               
                // The Preview child has its backslashes removed entirely rather than replaced, and
                // the result is stored in CN_S_REVIEW.
                string strCode = XmlFun.selectNodeValue(codedefElem, "Preview");
                strCode =  strCode.Replace("\\", "");
                codedefInfo.CN_S_REVIEW = strCode;


                //编码段
                XmlNodeList codesegNodes = doc.SelectNodes("//Body//CodeDef//Segment");
                // The //Body//CodeDef//Segment path collects Segment elements at any depth under
                // any CodeDef, not only direct children of the one read above.
                if (codesegNodes != null)
                {
                    foreach (XmlNode node1 in codesegNodes)
                    {
                        XmlElement segElem = node1 as XmlElement;

                        CodeSegmentInfo codesegInfoTmp = new CodeSegmentInfo();

                        // The segment's owning definition id comes from the Segment's own ID
                        // attribute, matching what the export writes, not from the CodeDef ID read
                        // above.
                        codesegInfoTmp.CN_G_CODE_ID = XmlFun.selectAttributValue(segElem, "ID");
                        codesegInfoTmp.CN_N_CODE_SIZE = XmlFun.selectAttributValue(segElem, "Size");
                        // The Order read here is stored on the object but not inserted; the insert
                        // below uses an order counted from the table instead.
                        codesegInfoTmp.CN_N_ORDER = XmlFun.selectAttributValue(segElem, "Order");
                        codesegInfoTmp.CN_N_TYPE = XmlFun.selectAttributValue(segElem, "Type");
                        codesegInfoTmp.CN_S_NAME = XmlFun.selectAttributValue(segElem, "Name");
                        // All child values are read whatever the segment type, so one object can
                        // carry fields that only other types use.
                        codesegInfoTmp.CN_G_DICT = XmlFun.selectNodeValue(segElem, "DictID");
                        codesegInfoTmp.CN_S_PREFIX = XmlFun.selectNodeValue(segElem, "PreFix");
                        codesegInfoTmp.CN_S_NOTE=XmlFun.selectNodeValue(segElem,"Note");
                        codesegInfoTmp.CN_S_FIXCODE = XmlFun.selectNodeValue(segElem, "FixCode");
                        codesegInfoTmp.CN_N_DATE_TYPE = XmlFun.selectNodeValue(segElem, "DateType");

                        codesegInfo.Add(codesegInfoTmp);


                    }

                }

                    // Names must be unique across OI_CODE_DEF; this count runs through db before
                    // the transaction below is opened.
                    var query1 = db.Sql("select count(*) from OI_CODE_DEF  where CN_S_NAME=@name")
                    .Parameter("name", codedefInfo.CN_S_NAME);              
                    int queryResult = query1.QuerySingle<int>();

                // Every early return inside this block leaves it without reaching Commit, so
                // inserts already executed through context are not committed by this method.
                using (IDbContext context = db.UseTransaction(true))
                    {
                        // Only an unused name leads to inserts; a taken name returns 名称已存在 with
                        // nothing written. The definition's CN_G_ID itself is not checked here.
                        if (queryResult == 0)
                        {
                            //先插入编码定义表
                            context.Insert("OI_CODE_DEF")
                                .Column("CN_G_ID", codedefInfo.CN_G_ID)
                                .Column("CN_S_NAME", codedefInfo.CN_S_NAME)
                                .Column("CN_N_ORDER", codedefInfo.CN_N_ORDER)
                                .Column("CN_N_STATE", codedefInfo.CN_N_STATE)
                                .Column("CN_S_CREATOR", codedefInfo.CN_S_CREATOR)
                                .Column("CN_S_CREATOR_NAME", codedefInfo.CN_S_CREATOR_NAME)
                                .Column("CN_S_DESC", codedefInfo.CN_S_DESC)
                                .Column("CN_S_BK_COLOR", codedefInfo.CN_S_BK_COLOR)
                                .Column("CN_S_IMG_FONT", codedefInfo.CN_S_IMG_FONT)
                                .Column("CN_S_REVIEW", codedefInfo.CN_S_REVIEW)                                
                                    .Execute();
                            //再插入编码段定义表
                            for (int i = 0; i < codesegInfo.Count; i++)
                            {
                                var poscodeid = codesegInfo[i].CN_G_CODE_ID;
                                var possize = codesegInfo[i].CN_N_CODE_SIZE;
                                var postype = codesegInfo[i].CN_N_TYPE;
                                var posname = codesegInfo[i].CN_S_NAME;
                                var posdict = codesegInfo[i].CN_G_DICT;
                                var posprefix = codesegInfo[i].CN_S_PREFIX;
                                var posfixcode = codesegInfo[i].CN_S_FIXCODE;
                                var posnote = codesegInfo[i].CN_S_NOTE;
                                var posdatetype = codesegInfo[i].CN_N_DATE_TYPE;
                                
                                // At most one type-3 segment is allowed per definition: if
                                // OI_CODE_SEGMENT already has one for this code id, the import
                                // stops with 顺序码段已存在.
                                if ("3" == postype)
                                {
                                    var query3 = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_N_TYPE='3' and CN_G_CODE_ID=@id")
                                        .Parameter("id", poscodeid);
                                    int queryResult3 = query3.QuerySingle<int>();
                                    if (queryResult3 != 0)
                                    {
                                        r.code = ResultCode.DB_SELECT_ERROR;
                                        r.msg = "顺序码段已存在";
                                        r.data = null;
                                        return r;                                    
                                    }	
                                }
                                // The new segment's order is the number of segments already
                                // counted for its code id, stored as a string; for example, two
                                // matching rows give posorder "2".
                                var query5 = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_G_CODE_ID=@id")
                                    .Parameter("id", poscodeid);
                                int queryResult5 = query5.QuerySingle<int>();
                                var posorder = queryResult5.ToString();

                                // Segment names must be unique within one definition; queryResult
                                // is reused here to hold that count.
                                var query2 = db.Sql("select count(*) from OI_CODE_SEGMENT  where CN_S_NAME=@name and CN_G_CODE_ID=@id")
                                    .Parameter("name", posname)
                                    .Parameter("id", poscodeid);                                
                                queryResult = query2.QuerySingle<int>();

                                if (queryResult == 0)
                                {
                                    string sqlupdate = null;
                                    // After each insert the definition's CN_N_CODE_LEN is
                                    // recomputed as the sum of CN_N_CODE_SIZE over its segments;
                                    // with sizes 4 and 6 the length becomes 10. The dbo. prefix
                                    // ties this statement to SQL Server.
                                    sqlupdate = "UPDATE dbo.OI_CODE_DEF SET CN_N_CODE_LEN=(select SUM(CN_N_CODE_SIZE) from dbo.OI_CODE_SEGMENT where CN_G_CODE_ID=@id) WHERE CN_G_ID=@id";
                                    context.Insert("OI_CODE_SEGMENT")
                                        .Column("CN_G_CODE_ID", poscodeid)
                                        .Column("CN_N_CODE_SIZE", possize)
                                        .Column("CN_N_ORDER", posorder)
                                        .Column("CN_N_TYPE", postype)
                                        .Column("CN_S_NAME", posname)
                                        .Column("CN_G_DICT", posdict)
                                        .Column("CN_S_PREFIX", posprefix)
                                        .Column("CN_S_FIXCODE", posfixcode)
                                        .Column("CN_S_NOTE",posnote)
                                        .Column("CN_N_DATE_TYPE", posdatetype)
                                        .Execute();

                                    // This update runs on context after the insert, in the same
                                    // transaction, so the sum includes the row just added.
                                    context.Sql(sqlupdate).Parameter("id", poscodeid)
                                        .Execute();

                                }
                                else
                                {
                                    r.code = ResultCode.DB_SELECT_ERROR;
                                    r.msg = "码段名称已存在";
                                    r.data = null;
                                    return r;
                                
                                }

                            }
                            // Commit is reached only when the definition insert and every segment
                            // passed their checks.
                            context.Commit();


                        }
                        else
                        {
                            r.code = ResultCode.DB_SELECT_ERROR;
                            r.msg = "名称已存在";
                            r.data = null;
                            return r;

                        }
                    }
                    // data holds the CodeDefInfo parsed from the XML, not a row read back from the
                    // database.
                    r.code = ResultCode.SUCCESS;
                    r.msg = "已导入";
                    r.data = codedefInfo;                              
                }                 
		  
            catch (Exception ex)
            {
                // Import failures report UNKNOWN, unlike the other methods here, which report
                // DB_SELECT_ERROR.
                r.code = ResultCode.UNKNOWN;
                r.msg = "导入编码(CodeDefService.ImpCodeDefSeg())：" + ex.Message;
                r.data = null;
            }
            
            return r;
        }


        /// <summary>
        /// 得到编码段列表信息
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetCodeSegmentList(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                // As in the export, a null query or id throws and is turned into DB_SELECT_ERROR
                // by the catch.
                string queryId = query.id;
                
                if (queryId.Trim() == "")
                {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.data = null;
                    r.msg = "id值为空";
                    return r;
                }

                string sql = null;

                //得到编码段列表
                string sqlOrderBy = "CN_N_ORDER asc";
                sql = " *";
                var btquery = db.Select<CodeSegmentInfo>(sql).From("OI_CODE_SEGMENT");
                // Rows are filtered by the owning definition's id and sorted by CN_N_ORDER
                // ascending, the same order the export uses.
                btquery = btquery.Where("CN_G_CODE_ID=@id").Parameter("id", queryId).OrderBy(sqlOrderBy);
                
                List<CodeSegmentInfo> btresult = btquery.QueryMany(Reader_CodeSegmentInfo);
                r.code = ResultCode.SUCCESS;
                // Whatever QueryMany returns is passed through as data with SUCCESS, including
                // when no segment matches.
                r.data = btresult;

                r.msg = "";

            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "得到编码属性(CodeDefService.GetCodeSegmentList()：)" + ex.Message;
                r.data = null;
            }

            return r;
        }


        /// <summary>
        /// 删除编码定义及编码段相关信息
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret DeleteCodeDefAceSegment(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                string queryId = query.id;
                if (queryId.Trim() == "")
                {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.data = null;
                    r.msg = "id值为空";
                    return r;
                }

                // The three deletes share one transaction and Commit comes last, so an exception
                // in any of them skips Commit and the catch reports DB_SELECT_ERROR.
                using (var context = db.UseTransaction(true))
                {
                    // The definition row is matched on CN_G_ID, while the access and segment rows
                    // below are matched on CN_G_CODE_ID holding the same id.
                    context.Delete("OI_CODE_DEF")
                      .Where("CN_G_ID", queryId)
                      .Execute();

                    context.Delete("OI_CODE_ACE")
                       .Where("CN_G_CODE_ID", queryId)
                       .Execute();


                    context.Delete("OI_CODE_SEGMENT")
                      .Where("CN_G_CODE_ID", queryId)
                      .Execute();

                    context.Commit();
                }

                // Success is reported whether or not any rows matched the id.
                r.code = ResultCode.SUCCESS;
                r.data = "";
                r.msg = "已删除";

            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "得到编码属性(CodeDefService.GetCodedefAceSegment()：)" + ex.Message;
                r.data = null;
            }

            return r;
        }



         
        /// <summary>
        /// 得到编码定义相关信息
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetCodeDefAttr(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {
                string queryId =query.id;
                if (queryId.Trim() == "")
                {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.data = null;
                    r.msg = "id值为空";
                    return r;
                }

                string sql = null;

                //得到编码定义对象
                sql = " *";
                var btquery = db.Select<CodeDefInfo>(sql).From("OI_CODE_DEF");
                // The definition is looked up by CN_G_ID alone; whatever QuerySingle yields when
                // nothing matches is returned as data with SUCCESS.
                btquery = btquery.Where("CN_G_ID=@id").Parameter("id", queryId);
                CodeDefInfo btresult = btquery.QuerySingle(Reader_CodeDefInfo);
                r.code = ResultCode.SUCCESS;
                r.data = btresult;
                
                r.msg = "";

            }
            catch (Exception ex)
            {
                r.code = ResultCode.DB_SELECT_ERROR;
                r.msg = "得到编码属性(CodeDefService.GetCodedefAceSegment()：)" + ex.Message;
                r.data = null;
            }

            return r;
        }
        
    }
}
