/*
 * Maps rows from the code-definition tables into info objects, adds new definitions and returns
 * definitions as lists or as one combined view. The Reader_ methods fill one object from one row
 * and are passed to FluentData's QueryMany or QuerySingle as row mappers. The query methods build
 * selects on OI_CODE_DEF, OI_CODE_ACE and OI_CODE_SEGMENT through the inherited db context. Each
 * public method catches any exception and reports the outcome in a Ret object through code, msg
 * and data, so callers check ret.code rather than catching.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using FluentData;
using System.Web.UI;
using Microsoft.CSharp;

namespace taltevo.service
{
    public partial class CodeDefService : DataService
    {
        /// <summary>
        /// Mapper for one OI_CODE_DEF row, used by every query here that selects CodeDefInfo;
        /// numeric and date columns are turned into strings because the info object holds them as
        /// strings.
        /// </summary>
        public void Reader_CodeDefInfo(CodeDefInfo conv, FluentData.IDataReader row)
        {
            conv.CN_G_ID = row.GetString("CN_G_ID");
            conv.CN_S_NAME = row.GetString("CN_S_NAME");
            conv.CN_N_ORDER = row.GetInt16("CN_N_ORDER").ToString();
            conv.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            conv.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            // DateTime.ToString() without a format uses the current culture, so the text of
            // CN_T_CREATE depends on the server's regional settings.
            conv.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
            conv.CN_S_DESC = row.GetString("CN_S_DESC");
            conv.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();
            conv.CN_C_ACE = row.GetString("CN_C_ACE");
            conv.CN_S_BK_COLOR = row.GetString("CN_S_BK_COLOR");
            conv.CN_S_IMG_FONT = row.GetString("CN_S_IMG_FONT");
            conv.CN_S_REVIEW = row.GetString("CN_S_REVIEW");
        }

        public void Reader_CodeAceInfo(CodeAceInfo conv, FluentData.IDataReader row)
        {
            conv.CN_G_CODE_ID = row.GetString("CN_G_CODE_ID");
            conv.CN_N_ACCESS_TYPE = row.GetInt16("CN_N_ACCESS_TYPE").ToString();
            conv.CN_S_ACCESS_NAME = row.GetString("CN_S_ACCESS_NAME");
            conv.CN_S_ACCESS_ID = row.GetString("CN_S_ACCESS_ID");
        }

        public void Reader_CodeSegmentInfo(CodeSegmentInfo conv, FluentData.IDataReader row)
        {
            conv.CN_G_CODE_ID = row.GetString("CN_G_CODE_ID");
            conv.CN_N_CODE_SIZE = row.GetInt16("CN_N_CODE_SIZE").ToString();
            conv.CN_N_ORDER = row.GetInt16("CN_N_ORDER").ToString();
            conv.CN_N_TYPE = row.GetInt16("CN_N_TYPE").ToString();
            conv.CN_S_NAME = row.GetString("CN_S_NAME");
            conv.CN_G_DICT = row.GetString("CN_G_DICT");
            conv.CN_S_PREFIX = row.GetString("CN_S_PREFIX");
            conv.CN_S_NOTE = row.GetString("CN_S_NOTE");
            conv.CN_S_FIXCODE = row.GetString("CN_S_FIXCODE");
            conv.CN_N_DATE_TYPE = row.GetInt16("CN_N_DATE_TYPE").ToString();
            conv.CN_S_EXTDEF = row.GetString("CN_S_EXTDEF");
            conv.CN_C_NOTEMPTY = row.GetString("CN_C_NOTEMPTY");
        }

        /// <summary>
        /// 编码认领记录
        /// </summary>
        public void Reader_CodeRequestRecInfo(CodeRequestRecInfo conv, FluentData.IDataReader row)
        {
            conv.CN_G_ID = row.GetString("CN_G_ID");
            conv.CN_G_CODE_ID = row.GetString("CN_G_CODE_ID");
            conv.CN_S_DEF_NAME = row.GetString("CN_S_DEF_NAME");
            // The requested code is kept in a local because it is needed again below as the
            // fallback for CN_S_SHOWCODE.
            string scode = row.GetString("CN_S_CODE");
            conv.CN_S_CODE = scode;
            conv.CN_N_NUM = row.GetInt16("CN_N_NUM").ToString();
            conv.CN_S_APPLICANT_ID = row.GetString("CN_S_APPLICANT_ID");
            conv.CN_S_APPLICANT_NAME = row.GetString("CN_S_APPLICANT_NAME");
            // The date is converted with the culture's default format and then cut, so the
            // trimming below depends on that format.
            string sCreate = row.GetDateTime("CN_T_CREATE").ToString();
            // Drops the last three characters; where the culture's format ends with a colon and
            // two-digit seconds, this leaves hours and minutes only.
            conv.CN_T_CREATE = sCreate.Substring(0, sCreate.Length - 3);
            conv.CN_S_NOTE = row.GetString("CN_S_NOTE");
            conv.CN_S_STATE = row.GetString("CN_S_STATE");
            conv.CN_S_REVIEWER_ID = row.GetString("CN_S_REVIEWER_ID");
            conv.CN_S_REVIEWER_NAME = row.GetString("CN_S_REVIEWER_NAME");
            string sret = row.GetString("CN_S_RESULT");
            conv.CN_S_RESULT = sret;
            // The code shown is the result when one is recorded, otherwise the requested code:
            // with result "" and code "A01" it is "A01", with result "B02" it is "B02"; a null
            // result fails the == "" test and so is shown as null.
            if (sret == "") { conv.CN_S_SHOWCODE = scode; }
            else { conv.CN_S_SHOWCODE = sret; }
        }

        /// <summary>
        /// Mapper for a register row; it trims CN_T_CREATE to drop the seconds in the same way as
        /// Reader_CodeRequestRecInfo.
        /// </summary>
        public void Reader_CodeRegisterInfo(CodeRegisterInfo conv, FluentData.IDataReader row)
        {
            conv.CN_G_CODE_ID = row.GetString("CN_G_CODE_ID");
            conv.CN_S_DEF_NAME = row.GetString("CN_S_DEF_NAME");
            conv.CN_S_CODE = row.GetString("CN_S_CODE");
            conv.CN_S_APPLICANT_ID = row.GetString("CN_S_APPLICANT_ID");
            conv.CN_S_APPLICANT_NAME = row.GetString("CN_S_APPLICANT_NAME");
            string sCreate = row.GetDateTime("CN_T_CREATE").ToString();
            conv.CN_T_CREATE = sCreate.Substring(0, sCreate.Length-3);
            conv.CN_S_NOTE = row.GetString("CN_S_NOTE");
            conv.CN_S_REVIEWER_NAME = row.GetString("CN_S_REVIEWER_NAME");
        }

        /// <summary>
        /// Creates one OI_CODE_DEF row from the members of query, unless a definition with the same
        /// name already exists; with the default null query, the first member access throws and the
        /// catch returns a failure Ret.
        /// </summary>
        public Ret AddCodeDef(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                //准备数据
                string sGID = query.id;
                string sName = query.name;
                string sOrder = query.order;
                // Reads the current user from the session for the creator columns; if no session
                // user is available, the exception is caught below.
                UserInfo user = UserSession.CurrentInfo.User;
                string sDes = query.desc;
                string sbkcolor = query.bkcolor;
                //fontimage
                string sfont = query.fontimage;
                // The member is read as "prieviews" and stored in CN_S_REVIEW, so the caller must
                // send that exact name.
                string sreview = query.prieviews;
                // Counts existing definitions with this name; only a count of zero lets the insert
                // run, which keeps names unique among definitions created through this method.
                int n = db.Sql("select count(*) from OI_CODE_DEF  where CN_S_NAME=@name")
                    .Parameter("name", sName).QuerySingle<int>();
                if (n == 0)
                {
                    //添加编码定义
                    db.Insert("OI_CODE_DEF")
                        .Column("CN_G_ID", sGID)
                        .Column("CN_S_NAME", sName)
                        .Column("CN_N_ORDER", sOrder)
                        .Column("CN_S_CREATOR", user.ID)
                        .Column("CN_S_CREATOR_NAME", user.Name)
                        .Column("CN_S_DESC", sDes)
                        .Column("CN_S_BK_COLOR", sbkcolor)
                        .Column("CN_S_IMG_FONT", sfont)
                        .Column("CN_S_REVIEW", sreview)
                        .Execute();

                    //反馈信息
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "创建完成";
                    ret.data = null;
                }
                else
                {
                    // A duplicate name returns the same code as a database failure, so only msg
                    // tells the two cases apart.
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "名称已存在";
                    ret.data = null;
                }
                
            }
            catch (Exception ex)
            {
                // Any error is caught here, including a missing member on the dynamic query, a
                // missing session user or a failed insert, and its message is appended.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加编码定义失败(CodeDefService.AddCodeDef():)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Returns every definition ordered by CN_N_ORDER from highest to lowest; the query
        /// argument is not read.
        /// </summary>
        public Ret GetCodeDefList(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string select = " *";
                string orderby = "CN_N_ORDER desc";

                ISelectBuilder<CodeDefInfo> sel;
                sel = db.Select<CodeDefInfo>(select).From("OI_CODE_DEF");//CN_S_NAME,CN_N_ORDER,CN_S_CREATOR_NAME,CN_N_STATE
                sel = sel.OrderBy(orderby);

                // Runs the select and maps each row with Reader_CodeDefInfo; the list is returned
                // as ret.data.
                List<CodeDefInfo> ls = sel.QueryMany(Reader_CodeDefInfo);
                ret.code = ResultCode.SUCCESS;
                ret.data = ls;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码定义列表失败(CodeDefService.GetCodeDefList()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Returns only the definitions whose CN_N_STATE equals state; unlike GetCodeDefList, these
        /// are sorted in ascending order.
        /// </summary>
        public Ret GetCodeDefListToType(string state)
        {
            Ret ret = new Ret();
            try
            {
                string select = " *";
                string orderby = "CN_N_ORDER asc";

                ISelectBuilder<CodeDefInfo> sel;
                sel = db.Select<CodeDefInfo>(select).From("OI_CODE_DEF");//CN_S_NAME,CN_N_ORDER,CN_S_CREATOR_NAME,CN_N_STATE
                // The state is passed as a parameter, not joined into the SQL text.
                sel = sel.Where("CN_N_STATE=@state").Parameter("state", state);
                sel = sel.OrderBy(orderby);

                List<CodeDefInfo> ls = sel.QueryMany(Reader_CodeDefInfo);
                ret.code = ResultCode.SUCCESS;
                ret.data = ls;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码定义列表失败(CodeDefService.GetCodeDefListToType()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Filters on both state and definition id and still returns a list, which is empty when
        /// the definition does not have that state.
        /// </summary>
        public Ret GetCodeOfState(string codeid, string state)
        {
            Ret ret = new Ret();
            try
            {
                string select = " *";
                string orderby = "CN_N_ORDER asc";

                ISelectBuilder<CodeDefInfo> sel;
                sel = db.Select<CodeDefInfo>(select).From("OI_CODE_DEF");//CN_S_NAME,CN_N_ORDER,CN_S_CREATOR_NAME,CN_N_STATE
                sel = sel.Where("CN_N_STATE=@state").Parameter("state", state);
                sel = sel.AndWhere("CN_G_ID=@codeid").Parameter("codeid", codeid);
                sel = sel.OrderBy(orderby);

                List<CodeDefInfo> ls = sel.QueryMany(Reader_CodeDefInfo);
                ret.code = ResultCode.SUCCESS;
                ret.data = ls;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码定义列表失败(CodeDefService.GetCodeOfState()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Builds a CodeDefAttrInfo for one definition id from three separate selects: the
        /// definition row, its access entries and its segments.
        /// </summary>
        public Ret GetCodedefAceSegment(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                // An id made only of whitespace returns early with "id值为空"; a missing or null id
                // throws on Trim instead and ends in the catch with the general message.
                if (id.Trim() == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }

                CodeDefAttrInfo code = new CodeDefAttrInfo();

                //编码定义
                ISelectBuilder<CodeDefInfo> sel;
                string select = " *";
                sel = db.Select<CodeDefInfo>(select).From("OI_CODE_DEF");//CN_S_NAME,CN_N_ORDER,CN_S_CREATOR_NAME,CN_N_STATE
                sel = sel.Where("CN_G_ID=@id").Parameter("id", id);
                // Only one definition row is expected for an id; the access and segment queries
                // run whether or not it was found.
                CodeDefInfo defInfo = sel.QuerySingle(Reader_CodeDefInfo);
                code.m_CodeDefInfo = defInfo;

                //编码定义权限
                select = " *";
                ISelectBuilder<CodeAceInfo> sel2;
                sel2 = db.Select<CodeAceInfo>(select).From("OI_CODE_ACE");//CN_G_CODE_ID，CN_N_ACCESS_TYPE,CN_S_ACCESS_NAME,CN_S_ACCESS_ID
                sel2 = sel2.Where("CN_G_CODE_ID=@id").Parameter("id", id);
                // All access entries for the definition are loaded, in no specified order.
                List<CodeAceInfo> lsCodeAceInfo = sel2.QueryMany(Reader_CodeAceInfo);
                code.m_lsCodeAceInfo = lsCodeAceInfo;

                //编码定义属性
                string orderby = "CN_N_ORDER asc";
                select = " *";
                ISelectBuilder<CodeSegmentInfo> sel3;
                sel3 = db.Select<CodeSegmentInfo>(select).From("OI_CODE_SEGMENT");//CN_G_CODE_ID,CN_N_CODE_SIZE,CN_N_ORDER,CN_N_TYPE,CN_S_NAME,CN_G_DICT,CN_S_PREFIX,
                sel3 = sel3.Where("CN_G_CODE_ID=@id").Parameter("id", id);
                // Segments are sorted by CN_N_ORDER ascending, so the list follows the segment
                // order given in CN_N_ORDER.
                sel3 = sel3.OrderBy(orderby);
                List<CodeSegmentInfo> lsCodeSegmentInfo = sel3.QueryMany(Reader_CodeSegmentInfo);
                code.m_lsCodeSegmentInfo = lsCodeSegmentInfo;


                ret.code = ResultCode.SUCCESS;
                // The combined object is returned only when all three queries succeed; any failure
                // yields null data.
                ret.data = code;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码属性(CodeDefService.GetCodedefAceSegment()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
