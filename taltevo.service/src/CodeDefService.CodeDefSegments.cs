/*
 * Exports and imports a code definition with its ordered segments as an XML string, and reads or
 * deletes those records. ExpCodeDefSeg reads one OI_CODE_DEF row and its OI_CODE_SEGMENT rows and
 * builds a Body/CodeDef element with one Segment child for each segment type it handles.
 * ImpCodeDefSeg parses that layout back and inserts a new definition and its segments inside one
 * transaction. GetCodeDefAttr and GetCodeSegmentList return the stored records, and
 * DeleteCodeDefAceSegment removes a definition together with its OI_CODE_ACE and OI_CODE_SEGMENT
 * rows. Each method reports through a Ret with code, msg and data set on every exit, and turns
 * exceptions into an error code instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Web.Services;
using System.Xml;
using System.Security;
using FluentData;

namespace taltevo.service
{
    public partial class CodeDefService:DataService
    {//exp  OI_CODE_DEF  OI_CODE_SEGMENT OI_CODE_ACE
        /// <summary>
        /// Builds the export XML for the definition named by query.id. Segments are concatenated in
        /// CN_N_ORDER order and then placed after the Desc element inside CodeDef, so the output
        /// matches the layout that ImpCodeDefSeg reads.
        /// </summary>
        public Ret ExpCodeDefSeg(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // query is dynamic, so a missing or non-string id fails at run time and is handled
                // by the catch block below.
                string id = query.id;
                string segmentstr = "";//码段
                string aceviewstr = "";//码显示
                string str = "";
                // A blank or whitespace-only id is rejected before any query runs.
                if (id.Trim() == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }
                // QuerySingle loads the definition. The fields of cdinfo are trimmed later, so a
                // definition with no row for this id ends in the catch block.
                CodeDefInfo cdinfo = db.Select<CodeDefInfo>(" *").From("OI_CODE_DEF")
                    .Where("CN_G_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).QuerySingle(Reader_CodeDefInfo);
                // Sorting ascending on CN_N_ORDER fixes the order of the Segment elements in the
                // output, and the importer reads them back in that document order.
                List<CodeSegmentInfo> segmentlist = db.Select<CodeSegmentInfo>(" *").From("OI_CODE_SEGMENT")
                    .Where("CN_G_CODE_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).OrderBy("CN_N_ORDER asc").QueryMany(Reader_CodeSegmentInfo);
                for (int i = 0; i < segmentlist.Count; i++)
                {
                    CodeSegmentInfo seginfo = segmentlist[i];
                    // The segment type decides which child element carries the segment's data: 0
                    // FixCode, 1 and 2 DictID plus Note, 3 PreFix, 4 DateType.
                    string flag = seginfo.CN_N_TYPE.Trim();
                    if (flag == "0")
                    {
                        // Every attribute and text value goes through SecurityElement.Escape,
                        // which turns &, <, >, ' and " into entities. A value that contains a
                        // quote cannot close the single-quoted attribute early. The Segment ID
                        // attribute holds the owning definition id (CN_G_CODE_ID).
                        str = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><FixCode>{5}</FixCode></Segment>",
                         SecurityElement.Escape(seginfo.CN_G_CODE_ID.Trim()), SecurityElement.Escape(seginfo.CN_S_NAME.Trim()), SecurityElement.Escape(seginfo.CN_N_ORDER.Trim()), SecurityElement.Escape(seginfo.CN_N_CODE_SIZE.Trim()), SecurityElement.Escape(seginfo.CN_N_TYPE.Trim()), SecurityElement.Escape(seginfo.CN_S_FIXCODE.Trim()));
                    }
                    else if (flag == "1")
                    {
                        // Types 1 and 2 use the same format and differ only in the Type attribute
                        // value.
                        str = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><DictID>{5}</DictID><Note>{6}</Note></Segment>",
                           SecurityElement.Escape(seginfo.CN_G_CODE_ID.Trim()), SecurityElement.Escape(seginfo.CN_S_NAME.Trim()), SecurityElement.Escape(seginfo.CN_N_ORDER.Trim()), SecurityElement.Escape(seginfo.CN_N_CODE_SIZE.Trim()), SecurityElement.Escape(seginfo.CN_N_TYPE.Trim()), SecurityElement.Escape(seginfo.CN_G_DICT.Trim()), SecurityElement.Escape(seginfo.CN_S_NOTE.Trim()));
                    }
                    else if (flag == "2")
                    {
                        str = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><DictID>{5}</DictID><Note>{6}</Note></Segment>",
                         SecurityElement.Escape(seginfo.CN_G_CODE_ID.Trim()), SecurityElement.Escape(seginfo.CN_S_NAME.Trim()), SecurityElement.Escape(seginfo.CN_N_ORDER.Trim()), SecurityElement.Escape(seginfo.CN_N_CODE_SIZE.Trim()), SecurityElement.Escape(seginfo.CN_N_TYPE.Trim()), SecurityElement.Escape(seginfo.CN_G_DICT.Trim()), SecurityElement.Escape(seginfo.CN_S_NOTE.Trim()));
                    }
                    else if (flag == "3")
                    {
                        // For example, a type-3 segment of size 4 at order 2 with prefix A becomes
                        // <Segment ID='…' Name='…' Order='2' Size='4'
                        // Type='3'><PreFix>A</PreFix></Segment>.
                        str = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><PreFix>{5}</PreFix></Segment>",
                         SecurityElement.Escape(seginfo.CN_G_CODE_ID.Trim()), SecurityElement.Escape(seginfo.CN_S_NAME.Trim()), SecurityElement.Escape(seginfo.CN_N_ORDER.Trim()), SecurityElement.Escape(seginfo.CN_N_CODE_SIZE.Trim()), SecurityElement.Escape(seginfo.CN_N_TYPE.Trim()), SecurityElement.Escape(seginfo.CN_S_PREFIX.Trim()));
                    }
                    else if (flag == "4")
                    {
                        //<Segment ID="CODE1" Name="码段名称" Order="0" Size="4" Type="4"><DateType>yyyymmdd</DateType></Segment>
                        str = string.Format("<Segment ID='{0}' Name='{1}' Order='{2}' Size='{3}' Type='{4}'><DateType>{5}</DateType></Segment>",
                        SecurityElement.Escape(seginfo.CN_G_CODE_ID.Trim()), SecurityElement.Escape(seginfo.CN_S_NAME.Trim()), SecurityElement.Escape(seginfo.CN_N_ORDER.Trim()), SecurityElement.Escape(seginfo.CN_N_CODE_SIZE.Trim()), SecurityElement.Escape(seginfo.CN_N_TYPE.Trim()), SecurityElement.Escape(seginfo.CN_N_DATE_TYPE.Trim()));
                    }
                    else
                    {
                        // Rows with any other type value are left out of the export entirely, and
                        // str is not appended.
                        continue;
                    }
                    // str is overwritten on each iteration, so only the fragment built for the
                    // current segment is appended.
                    segmentstr += str;
                }
              
                    // Template for the whole document. Placeholder 8 takes the concatenated
                    // segments. Desc is wrapped in CDATA and passed without escaping, so markup
                    // characters in the description stay literal.
                    string content="<Body>" +
                        "<CodeDef ID='{0}' Name='{1}' Order='{2}'  State='{3}' Ace='{4}' Img='{5}' bkColor='{6}'>"+
                        "<Desc><![CDATA[{7}]]></Desc>"+ 
                        "{8}"+  
                        "</CodeDef></Body>";
                    // string.Format fills the template here. Fields 0 to 6 are trimmed and
                    // escaped, and Desc and the segment string are only trimmed, because the
                    // segments were escaped when they were built.
                    string str1 = string.Format(content, SecurityElement.Escape(cdinfo.CN_G_ID.Trim()),
                        SecurityElement.Escape(cdinfo.CN_S_NAME.Trim()), SecurityElement.Escape(cdinfo.CN_N_ORDER.Trim()),
                        SecurityElement.Escape(cdinfo.CN_N_STATE.Trim()), SecurityElement.Escape(cdinfo.CN_C_ACE.Trim()), SecurityElement.Escape(cdinfo.CN_S_IMG_FONT.Trim()), SecurityElement.Escape(cdinfo.CN_S_BK_COLOR.Trim()),
                        cdinfo.CN_S_DESC.Trim(), segmentstr.Trim());                     
                 
// On success data carries the XML text, not an object.
ret.code =  ResultCode.SUCCESS;
                ret.data = str1;
                ret.msg = ""; 
            }
            catch (Exception e)
            {
                // Any exception, including a missing definition row or a null column hit by Trim,
                // is reported with DB_SELECT_ERROR and the exception message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "导出编码(CodeDefService.ExpCodeDefSeg()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 导入编码与码段
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public Ret ImpCodeDefSeg(string xml = null)
        {
            // Parses the XML and reads the first CodeDef under Body as the definition. Every
            // Segment beneath it becomes a segment row, in document order.
            Ret ret = new Ret();
            try
            {
                // A null or empty string is rejected with PARAM_ERROR before parsing is tried.
                if (string.IsNullOrEmpty(xml))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：xml空";
                    ret.data = null;
                    return ret;
                }
                XmlDocument doc = null;

                // XmlFun.newDoc returns null when the text cannot be loaded, and the input is
                // echoed back in the message.
                doc = XmlFun.newDoc(xml);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(CodeDefService.ImpCodeDefSeg)：" + xml;
                    ret.data = null;
                    return ret;
                }
                CodeDefInfo codedefinfo = new CodeDefInfo();
                List<CodeSegmentInfo> seginfolist = new List<CodeSegmentInfo>();
                // If no CodeDef element exists, node and ele are null, and the attribute reads
                // that follow run against a null element.
                XmlNode node = doc.SelectSingleNode("//Body//CodeDef");
                XmlElement ele = node as XmlElement;
                //base
                codedefinfo.CN_G_ID = XmlFun.selectAttributValue(ele, "ID");
                codedefinfo.CN_S_NAME = XmlFun.selectAttributValue(ele, "Name");
                codedefinfo.CN_N_ORDER = XmlFun.selectAttributValue(ele, "Order");
                codedefinfo.CN_S_CREATOR = XmlFun.selectAttributValue(ele, "CreatorId");
                codedefinfo.CN_S_CREATOR_NAME = XmlFun.selectAttributValue(ele, "CreatorName");
                // Desc is read from the Desc child element of CodeDef.
                string descstr = XmlFun.selectNodeValue(ele, "Desc");
                // Backslashes in the description are replaced by spaces, so a\b is stored as "a
                // b".
                codedefinfo.CN_S_DESC =descstr.Replace('\\',' ');
                codedefinfo.CN_N_STATE = XmlFun.selectAttributValue(ele, "State");
                codedefinfo.CN_C_ACE = XmlFun.selectAttributValue(ele, "Ace");
                codedefinfo.CN_S_BK_COLOR = XmlFun.selectAttributValue(ele, "bkColor");
                codedefinfo.CN_S_IMG_FONT = XmlFun.selectAttributValue(ele, "Img");
               
                string preview = XmlFun.selectNodeValue(ele, "Preview");
                // Backslashes in Preview are removed rather than replaced. Preview is stored in
                // CN_S_REVIEW, which the exporter does not write out.
                preview = preview.Replace("\\", "");
                codedefinfo.CN_S_REVIEW = preview;
                // The descendant path also matches Segment elements nested at any depth below
                // CodeDef.
                XmlNodeList commonnodelist = doc.SelectNodes("//Body//CodeDef//Segment");
                if (commonnodelist != null)
                {
                    foreach (XmlNode node1 in commonnodelist)
                    {
                        XmlElement ele1 = node1 as XmlElement;
                        CodeSegmentInfo comstepin = new CodeSegmentInfo();

                        // The segment's ID attribute becomes its CN_G_CODE_ID. The definition row
                        // uses CodeDef's own ID, so segments link to it only when the two values
                        // are equal, as they are in files written by ExpCodeDefSeg.
                        comstepin.CN_G_CODE_ID = XmlFun.selectAttributValue(ele1, "ID");
                        comstepin.CN_N_CODE_SIZE = XmlFun.selectAttributValue(ele1, "Size");
                        comstepin.CN_N_ORDER = XmlFun.selectAttributValue(ele1, "Order");
                        comstepin.CN_N_TYPE = XmlFun.selectAttributValue(ele1, "Type");
                        comstepin.CN_S_NAME = XmlFun.selectAttributValue(ele1, "Name");
                        // All five child values are read for every segment whatever its type, so a
                        // segment carries only the child elements its type was exported with.
                        comstepin.CN_G_DICT = XmlFun.selectNodeValue(ele1, "DictID");
                        comstepin.CN_S_PREFIX = XmlFun.selectNodeValue(ele1, "PreFix");
                        comstepin.CN_S_NOTE = XmlFun.selectNodeValue(ele1, "Note");
                        comstepin.CN_S_FIXCODE = XmlFun.selectNodeValue(ele1, "FixCode");
                        comstepin.CN_N_DATE_TYPE = XmlFun.selectNodeValue(ele1, "DateType");      
                        seginfolist.Add(comstepin);
                    }
                }

                //存在否
                int res = db.Sql(@"select count(*) from OI_CODE_DEF  where CN_S_NAME=@name")
                    .Parameter("name", codedefinfo.CN_S_NAME, DataTypes.Object, ParameterDirection.Input).QuerySingle<int>();
                // Everything written through dbContext is committed only by the Commit call after
                // the segment loop.
                using (IDbContext dbContext = db.UseTransaction(true))
                {
                    // The import only runs if no existing definition has the same CN_S_NAME;
                    // otherwise it returns "名称已存在" without writing anything.
                    if (res == 0)
                    {
                        dbContext.Insert("OI_CODE_DEF").Column("CN_G_ID",
                            codedefinfo.CN_G_ID, DataTypes.Object).Column("CN_S_NAME",
                            codedefinfo.CN_S_NAME, DataTypes.Object).Column("CN_N_ORDER",
                            codedefinfo.CN_N_ORDER, DataTypes.Object).Column("CN_N_STATE",
                            codedefinfo.CN_N_STATE, DataTypes.Object).Column("CN_S_CREATOR",
                            codedefinfo.CN_S_CREATOR, DataTypes.Object).Column("CN_S_CREATOR_NAME",
                            codedefinfo.CN_S_CREATOR_NAME, DataTypes.Object).Column("CN_S_DESC",
                            codedefinfo.CN_S_DESC, DataTypes.Object).Column("CN_S_BK_COLOR",
                            codedefinfo.CN_S_BK_COLOR, DataTypes.Object).Column("CN_S_IMG_FONT",
                            codedefinfo.CN_S_IMG_FONT, DataTypes.Object).Column("CN_S_REVIEW",
                            codedefinfo.CN_S_REVIEW, DataTypes.Object).Execute();
                        //segment
                        for (int i = 0; i < seginfolist.Count; i++)
                        {
                            string id = seginfolist[i].CN_G_CODE_ID;
                            string size = seginfolist[i].CN_N_CODE_SIZE;
                            string type = seginfolist[i].CN_N_TYPE;
                            string name = seginfolist[i].CN_S_NAME;
                            string dict = seginfolist[i].CN_G_DICT;
                            string prefix = seginfolist[i].CN_S_PREFIX;
                            string fixcode = seginfolist[i].CN_S_FIXCODE;
                            string note = seginfolist[i].CN_S_NOTE;
                            string datetype = seginfolist[i].CN_N_DATE_TYPE;
                            // Only one sequence segment (type 3) is allowed per definition. If the
                            // database already holds one for this id, the method returns before
                            // Commit is reached.
                            if ("3" == type)//0 一定码段,1 字典码段,2 自定义码段,3 顺序码段,4日期码段
                            {
                                //检测： 只顺序码一个
                                int seg_res = db.Sql(@"select count(*) from OI_CODE_SEGMENT  where CN_N_TYPE='3' and CN_G_CODE_ID=@id")
                                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input).QuerySingle<int>();
                                if (seg_res != 0)
                                {
                                    ret.code = ResultCode.DB_SELECT_ERROR;
                                    ret.msg = "顺序码段已存在";
                                    ret.data = null;
                                    return ret;
                                }
                            }

                            //码段顺序号
                            int seg_res2 = db.Sql(@"select count(*) from OI_CODE_SEGMENT  where CN_G_CODE_ID=@id")
                                .Parameter("id", id, DataTypes.Object, ParameterDirection.Input).QuerySingle<int>();
                            // The XML Order attribute is not used for the stored order. Instead
                            // the new segment gets the current count of segment rows for this id:
                            // with two rows already counted, it is stored with order "2".
                            string order = seg_res2.ToString();
                            //检测：名称重复
                            res = db.Sql(@"select count(*) from OI_CODE_SEGMENT  where CN_S_NAME=@name and CN_G_CODE_ID=@id")
                                .Parameter("name", name, DataTypes.Object, ParameterDirection.Input)
                                .Parameter("id", id, DataTypes.Object, ParameterDirection.Input).QuerySingle<int>();
                            // A segment name must be unique within its definition. A repeated name
                            // returns "码段名称已存在" before Commit is reached.
                            if (res == 0)
                            {
                                string updatefsql = null;
                                // The statement recomputes the definition's total code length as
                                // the sum of its segment sizes. With sizes 4, 2 and 6 it writes
                                // 12.
                                updatefsql = "UPDATE dbo.OI_CODE_DEF SET CN_N_CODE_LEN=(select SUM(CN_N_CODE_SIZE) from dbo.OI_CODE_SEGMENT where CN_G_CODE_ID=@id) WHERE CN_G_ID=@id";
                                dbContext.Insert("OI_CODE_SEGMENT").Column("CN_G_CODE_ID",
                                         id, DataTypes.Object).Column("CN_N_CODE_SIZE",
                                         size, DataTypes.Object).Column("CN_N_ORDER",
                                         order, DataTypes.Object).Column("CN_N_TYPE",
                                         type, DataTypes.Object).Column("CN_S_NAME",
                                         name, DataTypes.Object).Column("CN_G_DICT",
                                         dict, DataTypes.Object).Column("CN_S_PREFIX",
                                         prefix, DataTypes.Object).Column("CN_S_FIXCODE",
                                         fixcode, DataTypes.Object).Column("CN_S_NOTE",
                                         note, DataTypes.Object).Column("CN_N_DATE_TYPE",
                                         datetype, DataTypes.Object).Execute();

                                // The statement runs right after each segment insert on the same
                                // transaction, so after the last segment CN_N_CODE_LEN reflects
                                // every segment inserted through dbContext.
                                dbContext.Sql(updatefsql)
                                    .Parameter("id", id, DataTypes.Object, ParameterDirection.Input).Execute();
                            }
                            else
                            {
                                ret.code = ResultCode.DB_SELECT_ERROR;
                                ret.msg = "码段名称已存在";
                                ret.data = null;
                                return ret;
                            }
                        }
                        // Commit runs only after every segment has passed both checks and been
                        // inserted.
                        dbContext.Commit();

                    }
                    else
                    {
                        // The early return happens before any insert, because this branch is taken
                        // only when the name already exists.
                        ret.code = ResultCode.DB_SELECT_ERROR;
                        ret.msg = "名称已存在";
                        ret.data = null;
                        return ret;
                    }
                    // On success data carries the parsed CodeDefInfo rather than the XML.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "已导入";
                    ret.data = codedefinfo;
                }


            }
            catch (Exception e)
            {
                // Failures during parsing or database work are reported as UNKNOWN, unlike the
                // DB_SELECT_ERROR used by the other methods.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "导入编码(CodeDefService.ImpCodeDefSeg())：" + e.Message;
                ret.data = null;
            }
            return ret;

        }

        /// <summary>
        /// Returns the segment rows of definition query.id, sorted by CN_N_ORDER, as a list in
        /// data. An id with no segments gives an empty list.
        /// </summary>
        public Ret GetCodeSegmentList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The same blank-id check as the export: whitespace only counts as empty.
                string id =query.id ;
                if (id.Trim() == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }
             
                //码段

                    List<CodeSegmentInfo> arrayinfolistseg = db.Select<CodeSegmentInfo>(" *").From("OI_CODE_SEGMENT")
                   .Where("CN_G_CODE_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).OrderBy("CN_N_ORDER asc").QueryMany(Reader_CodeSegmentInfo);
                    // Only a list is returned, with no XML conversion, unlike ExpCodeDefSeg.
                    ret.code = ResultCode.SUCCESS;
                    ret.data = arrayinfolistseg;
                    ret.msg = "";
 }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码属性(CodeDefService.GetCodeSegmentList()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Deletes a definition and every access and segment row that refers to it, all within one
        /// transaction.
        /// </summary>
        public Ret DeleteCodeDefAceSegment(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                if (id.Trim() == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }
                // The three deletes share one transaction, so they are committed together by
                // Commit.
                using (IDbContext dbContext = db.UseTransaction(true))
                {
                    // Matching rows are removed by id, and an id with no rows still reaches the
                    // success result.
                    dbContext.Delete("OI_CODE_DEF").Where("CN_G_ID", id, DataTypes.Object).Execute();
                    dbContext.Delete("OI_CODE_ACE").Where("CN_G_CODE_ID", id, DataTypes.Object).Execute();
                    dbContext.Delete("OI_CODE_SEGMENT").Where("CN_G_CODE_ID", id, DataTypes.Object).Execute();

                    dbContext.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.data = "";
                ret.msg = "已删除";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码属性(CodeDefService.GetCodedefAceSegment()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Returns the OI_CODE_DEF row for query.id as a CodeDefInfo in data, without its segments.
        /// </summary>
        public Ret GetCodeDefAttr(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                if (id.Trim() == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }
                //编码属性
                CodeDefInfo cdinfo = db.Select<CodeDefInfo>(" *").From("OI_CODE_DEF")
                    .Where("CN_G_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).QuerySingle(Reader_CodeDefInfo);


                // No separate not-found check is made here, so data holds whatever QuerySingle
                // returned for an id with no row.
                ret.code = ResultCode.SUCCESS;
                ret.data = cdinfo;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码属性(CodeDefService.GetCodedefAceSegment()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
