/*
 * Reads and writes code definitions in OI_CODE_DEF and their related access rows (OI_CODE_ACE) and
 * segment rows (OI_CODE_SEGMENT), using FluentData builders on the inherited db context. Each of
 * the five query methods wraps its work in try/catch and reports through a Ret: SUCCESS with data,
 * or DB_SELECT_ERROR with a message that names the method and adds the exception text. The Reader_
 * methods are row mappers passed to QueryMany or QuerySingle, which call them once per row. They
 * copy columns into info objects and turn small integers and timestamps into strings.
 */
using FluentData;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Linq;
using TalteVo.Core;
using System.Linq;
using System.Runtime.CompilerServices;
using System;

namespace TalteVo.Services.Code
{
    public partial class CodeDefService : DataService<CodeDefInfo>
    {
        #region
        /// <summary>
        /// Adds one definition row, but only if no row already has the same CN_S_NAME. Because
        /// query is dynamic, a null query makes the first member access throw, and the catch turns
        /// that into a failure Ret.
        /// </summary>
        public Ret AddCodeDef(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                // Each dynamic member is converted to string on assignment, and CN_G_ID comes from
                // the caller rather than being generated here. CN_N_ORDER is written from a
                // string, so the database does the numeric conversion.
                string id = query.id;
                string name = query.name;
                string order = query.order;
                string desc = query.desc;
                string fontimage = query.fontimage;
                string bkcolor = query.bkcolor;
                string prieviews = query.prieviews;

                // The creator columns are filled from the session's current user, not from the
                // query.
                UserInfo user = UserSession.CurrentInfo.User;

                // The name is bound as a parameter. A count of 0 means the name is free; any other
                // count sends control to the duplicate branch.
                int count = db.Sql("select count(*) from OI_CODE_DEF  where CN_S_NAME=@name").Parameter("name", name ,DataTypes.Object, ParameterDirection.Input,0).QuerySingle<int>();

                if (count == 0)//名称不存在重复
                {
                    //增加主表编码定义
                    db.Insert("OI_CODE_DEF")
                        .Column("CN_G_ID", id)
                        .Column("CN_S_NAME", name)
                        .Column("CN_N_ORDER", order)
                        .Column("CN_S_CREATOR", user.ID)
                        .Column("CN_S_CREATOR_NAME", user.Name)
                        .Column("CN_S_DESC", desc)
                        .Column("CN_S_BK_COLOR", bkcolor)
                        .Column("CN_S_IMG_FONT", fontimage)
                        .Column("CN_S_REVIEW", prieviews)
                        .Execute();

                    // On success, data stays null, so the caller relies on the id it sent in.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "创建完成";
                    ret.data = null;
                }

                else
                {
                    // A duplicate name uses the same result code as an exception, so callers can
                    // tell the two cases apart only by msg.
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "名称已存在";
                    ret.data = null;
                }
            }
            catch(Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加编码定义失败(CodeDefService.AddCodeDef():)" + e.Message;
                ret.data = null;
            }


            return ret;
        }
        #endregion

        #region
        /// <summary>
        /// Returns every definition row, unfiltered, with the highest CN_N_ORDER first. Each row is
        /// mapped through Reader_CodeDefInfo.
        /// </summary>
        public Ret GetCodeDefList(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                string strSelect = " *";
                string strOrderby = "CN_N_ORDER desc";

                var lsCodeDef = db.Select<CodeDefInfo>(strSelect)
                                         .From("OI_CODE_DEF");


                // OrderBy returns the builder, which is reassigned so the clause stays on the
                // query that runs next.
                lsCodeDef = lsCodeDef.OrderBy(strOrderby);


                var rets = lsCodeDef.QueryMany(Reader_CodeDefInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = rets;
                ret.msg = "";
            }
            catch(Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码定义列表失败(CodeDefService.GetCodeDefList()：)" + e.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region
        /// <summary>
        /// Returns the definitions whose CN_N_STATE equals state. The sort is ascending by
        /// CN_N_ORDER, the reverse of GetCodeDefList.
        /// </summary>
        public Ret GetCodeDefListToType(string state)
        {
            Ret ret = new Ret();

            try
            {
                string strSelect = " *";
                string strOrderby = "CN_N_ORDER asc";

                var lsCodeDef = db.Select<CodeDefInfo>(strSelect)
                                         .From("OI_CODE_DEF");

                // state is passed as a string with DataTypes.Object, so comparing it with the
                // numeric column is left to the provider.
                lsCodeDef = lsCodeDef.Where("CN_N_STATE=@state").Parameter("state", state, DataTypes.Object, ParameterDirection.Input, 0);

                lsCodeDef = lsCodeDef.OrderBy(strOrderby);


                var rets = lsCodeDef.QueryMany(Reader_CodeDefInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = rets;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码定义列表失败(CodeDefService.GetCodeDefListToType()：)" + e.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region
        /// <summary>
        /// Matches both state and id, but still returns a list. An empty list with SUCCESS means no
        /// definition with that id is in that state.
        /// </summary>
        public Ret GetCodeOfState(string codeid, string state)
        {
            Ret ret = new Ret();

            try
            {
                string strSelect = " *";
                string strOrderby = "CN_N_ORDER asc";

                var lsCodeDef = db.Select<CodeDefInfo>(strSelect)
                                         .From("OI_CODE_DEF");

                lsCodeDef = lsCodeDef.Where("CN_N_STATE=@state").Parameter("state", state, DataTypes.Object, ParameterDirection.Input, 0);
                // AndWhere joins this condition to the state filter with AND, so both must hold.
                lsCodeDef = lsCodeDef.AndWhere("CN_G_ID=@codeid").Parameter("codeid",codeid, DataTypes.Object, ParameterDirection.Input, 0); 

                lsCodeDef = lsCodeDef.OrderBy(strOrderby);


                var rets = lsCodeDef.QueryMany(Reader_CodeDefInfo);

                ret.code = ResultCode.SUCCESS;
                ret.data = rets;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到编码定义列表失败(CodeDefService.GetCodeOfState()：)" + e.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion


        #region
        /// <summary>
        /// Builds one CodeDefAttrInfo from three separate queries keyed by the same id: the
        /// definition row, its access rows, and its segments in CN_N_ORDER order.
        /// </summary>
        public Ret GetCodedefAceSegment(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                string id = query.id;

                // A blank or whitespace id returns early with "id值为空". A null id makes Trim throw
                // instead, which ends in the generic catch message.
                if (id.Trim() == "")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }

                CodeDefAttrInfo codedefinfo = new CodeDefAttrInfo();

                string strSelect = " *";


                var lsCodeDef = db.Select<CodeDefInfo>(strSelect)
                                         .From("OI_CODE_DEF");


                lsCodeDef = lsCodeDef.Where("CN_G_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0); ;

                 // QuerySingle maps through Reader_CodeDefInfo, and the result becomes the
                 // m_CodeDefInfo part of the combined object.
                 var rets = lsCodeDef.QuerySingle(Reader_CodeDefInfo);

                 codedefinfo.m_CodeDefInfo = rets;


                strSelect = " *";

                var lsCodeAce = db.Select<CodeAceInfo>(strSelect)
                                         .From("OI_CODE_ACE");


                // Access rows link to the definition through CN_G_CODE_ID, which holds the
                // definition's CN_G_ID.
                lsCodeAce = lsCodeAce.Where("CN_G_CODE_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0); ;

                var rets1 = lsCodeAce.QueryMany(Reader_CodeAceInfo);

                codedefinfo.m_lsCodeAceInfo = rets1;

                // Despite its name, strSelect1 holds the ORDER BY clause for the segment query.
                string strSelect1 =  "CN_N_ORDER asc";

                strSelect = " *";
                var lsSegment = db.Select<CodeSegmentInfo>(strSelect)
                                   .From("OI_CODE_SEGMENT");


                lsSegment = lsSegment.Where("CN_G_CODE_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input, 0); ;


                lsSegment = lsSegment.OrderBy(strSelect1);


                var rets2 = lsSegment.QueryMany(Reader_CodeSegmentInfo);

                codedefinfo.m_lsCodeSegmentInfo = rets2;


                ret.code = ResultCode.SUCCESS;
                ret.data = codedefinfo;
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
        #endregion


        #region
        /// <summary>
        /// Copies one OI_CODE_DEF row into conv. Integer columns are read as Int16 and stored as
        /// text, so an order of 5 becomes "5". CN_T_CREATE uses DateTime.ToString, so its format
        /// follows the current culture.
        /// </summary>
        public void Reader_CodeDefInfo(CodeDefInfo conv, IDataReader row)
        {
            conv.CN_G_ID = row.GetString("CN_G_ID");
            conv.CN_S_NAME = row.GetString("CN_S_NAME");
            conv.CN_N_ORDER = row.GetInt16("CN_N_ORDER").ToString();
            conv.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            conv.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            conv.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
            conv.CN_S_DESC = row.GetString("CN_S_DESC");
            conv.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();

            // CN_C_ACE is read as a string, unlike the numeric columns around it.
            conv.CN_C_ACE = row.GetString("CN_C_ACE");

            conv.CN_S_BK_COLOR = row.GetString("CN_S_BK_COLOR");
            conv.CN_S_IMG_FONT = row.GetString("CN_S_IMG_FONT");
            conv.CN_S_REVIEW = row.GetString("CN_S_REVIEW");

           
        }
        #endregion

        #region
        /// <summary>
        /// Maps one OI_CODE_ACE row. CN_N_ACCESS_TYPE is read as Int16 and stored as text.
        /// </summary>
        public void Reader_CodeAceInfo(CodeAceInfo conv, IDataReader row)
        {
            conv.CN_G_CODE_ID = row.GetString("CN_G_CODE_ID");
            conv.CN_N_ACCESS_TYPE = row.GetInt16("CN_N_ACCESS_TYPE").ToString();
            conv.CN_S_ACCESS_NAME = row.GetString("CN_S_ACCESS_NAME");
            conv.CN_S_ACCESS_ID = row.GetString("CN_S_ACCESS_ID");
        }
        #endregion

        #region
        /// <summary>
        /// Maps one OI_CODE_SEGMENT row. The size, order, type and date-type columns are each read
        /// as Int16 and converted to strings.
        /// </summary>
        public void Reader_CodeSegmentInfo(CodeSegmentInfo conv, IDataReader row)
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
        #endregion

        #region
        /// <summary>
        /// Maps one code request row. It also fills CN_S_SHOWCODE, a derived field that no single
        /// column supplies.
        /// </summary>
        public void Reader_CodeRequestRecInfo(CodeRequestRecInfo conv, IDataReader row)
        {
            conv.CN_G_ID = row.GetString("CN_G_ID");
            conv.CN_G_CODE_ID = row.GetString("CN_G_CODE_ID");
            conv.CN_S_DEF_NAME = row.GetString("CN_S_DEF_NAME");
            string strCode = row.GetString("CN_S_CODE");
            conv.CN_S_CODE = strCode;
            // Reading CN_N_NUM with GetInt16 limits it to the Int16 range of -32768 to 32767.
            conv.CN_N_NUM = row.GetInt16("CN_N_NUM").ToString();      
            conv.CN_S_APPLICANT_ID = row.GetString("CN_S_APPLICANT_ID");
            conv.CN_S_APPLICANT_NAME = row.GetString("CN_S_APPLICANT_NAME");
            string strTime = row.GetDateTime("CN_T_CREATE").ToString();
            // Drops the last three characters of the culture-formatted time. When the text ends in
            // seconds, as in "14:30:45", it becomes "14:30".
            conv.CN_T_CREATE = strTime.Substring(0, strTime.Length - 3);
            conv.CN_S_NOTE = row.GetString("CN_S_NOTE");
            conv.CN_S_STATE = row.GetString("CN_S_STATE");
            conv.CN_S_REVIEWER_ID = row.GetString("CN_S_REVIEWER_ID");
            conv.CN_S_REVIEWER_NAME = row.GetString("CN_S_REVIEWER_NAME");
            string strNewCode = row.GetString("CN_S_RESULT");
            conv.CN_S_RESULT = strNewCode;

            // The displayed code prefers CN_S_RESULT. For example, a code "A01" with result ""
            // shows "A01", while result "A02" shows "A02".
            if (strNewCode == "")
                conv.CN_S_SHOWCODE = strCode;
            else
                conv.CN_S_SHOWCODE = strNewCode;
        }
        #endregion

        #region
        /// <summary>
        /// Maps one code register row. It uses the same three-character time trim as the request
        /// mapper, and reads only the reviewer's name, not an id.
        /// </summary>
        public void Reader_CodeRegisterInfo(CodeRegisterInfo conv, IDataReader row)
        {
            conv.CN_G_CODE_ID = row.GetString("CN_G_CODE_ID");
            conv.CN_S_DEF_NAME = row.GetString("CN_S_DEF_NAME");
            conv.CN_S_CODE = row.GetString("CN_S_CODE");
            conv.CN_S_APPLICANT_ID = row.GetString("CN_S_APPLICANT_ID");
            conv.CN_S_APPLICANT_NAME = row.GetString("CN_S_APPLICANT_NAME");
            string strTime = row.GetDateTime("CN_T_CREATE").ToString();
            // Cuts the seconds part off in the same way as in Reader_CodeRequestRecInfo, so both
            // lists show times to the minute.
            conv.CN_T_CREATE = strTime.Substring(0, strTime.Length - 3);
            conv.CN_S_NOTE = row.GetString("CN_S_NOTE");
            conv.CN_S_REVIEWER_NAME = row.GetString("CN_S_REVIEWER_NAME");
        }
        #endregion
    }
}
