/*
 * Writes note text onto code request and code register rows through transactional FluentData
 * updates. It also forwards code apply reviews and code queries to the OIMoboxWebS web service by
 * filling RequestConfig format templates with XML-escaped values. Each public method catches
 * exceptions and reports them through a Ret holding code, msg and data instead of throwing. The
 * web-service methods read the current user from UserSession and pass its ID, name and session ID
 * with each request. A nonzero nErrCode in the response becomes WEBSERVICE_UNKNOWN_ERROR carrying
 * the service's result text.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using FluentData;
using System.Xml;
using VeldaNo;
using System.Data;
using System.Security;
using Newtonsoft.Json.Linq;
using taltevo.service.OIMoboxWebS;

/*
 * 编码定义服务
 */

namespace taltevo.service
{
    public partial class CodeDefService : DataService
    {

        #region UpdateNote 编码备注修改
     /// <summary>
     /// 编码备注修改
     /// </summary>
     /// <param name="codeid"></param>
     /// <param name="note"></param>
     /// <returns></returns>
        public Ret UpdateNoteRequest(string codeid, string note)
        {
            
            Ret ret = new Ret();
            try
            {
                // A null or empty codeid returns early before any database work; note is not
                // checked, so a null or empty note is written as given.
                if (string.IsNullOrEmpty(codeid))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }
               
                // Commit runs only after Execute returns; if Execute throws, Commit is skipped and
                // the catch below reports the exception message.
                using (var q = db.UseTransaction(true))
                {
                    
                    // Rows are matched by CN_G_ID alone, and the affected-row count is not read,
                    // so an id that matches nothing still reports success.
                    q.Update("OI_CODE_REQUEST_REC").Column("CN_S_NOTE", note, DataTypes.String).Where("CN_G_ID", codeid, DataTypes.String).Execute();
                    q.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.data = "";
                ret.msg = "已更新";

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "更新编码(CodeDefService.UpdateNoteRequest()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
     /// <summary>
     /// 编码备注修改
     /// </summary>
     /// <param name="codeid"></param>
     /// <param name="note"></param>
     /// <returns></returns>
        public Ret UpdateNoteRegister(string codeid, string note, string codeCode)
        {

            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(codeid))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }
               
                using (var q = db.UseTransaction(true))
                {
                    
                    // A row must match both CN_G_CODE_ID and CN_S_CODE; as above, zero matched
                    // rows still yields SUCCESS.
                    q.Update("OI_CODE_REGISTER").Column("CN_S_NOTE", note, DataTypes.String).Where("CN_G_CODE_ID", codeid, DataTypes.String).Where("CN_S_CODE", codeCode, DataTypes.String).Execute();
                    q.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.data = "";
                ret.msg = "已更新";

            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "更新编码(CodeDefService.UpdateNoteRegister()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region CodeApplyProcess 编码申请审核处理
        /// <summary>
        /// 编码申请审核处理
        /// </summary>
        /// <param name="strId"></param>
        /// <param name="strResult"></param>
        /// <param name="strNote"></param>
        /// <returns></returns>
        public Ret CodeApplyProcess(string strId, string strResult, string strNote)
        {
            Ret ret = new Ret();

            // The id is wrapped in braces before escaping, so "abc" is sent as "{abc}"; this
            // happens before the empty check below, which still rejects an empty strId.
            string ID = "{";
            ID += strId;
            ID += "}";
            try
            {
                // The user is read before strId is checked, so an exception from reading it
                // reaches the catch and is reported as UNKNOWN even for an empty strId.
                UserInfo user = UserSession.CurrentInfo.User;

                if (String.IsNullOrEmpty(strId))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：Id空";
                    ret.data = null;
                    return ret;
                }

                OIMoboxWebS.MoboxWebS proxy = new OIMoboxWebS.MoboxWebS();
                // The argument order must match placeholders {0} to {5} in
                // RequestConfig.CodeApplyProcess: the braced id, result, note, then the user's ID,
                // name and session ID.
                string param = String.Format(RequestConfig.CodeApplyProcess, XmlText(ID), XmlText(strResult), XmlText(strNote), XmlText(user.ID), XmlText(user.Name), XmlText(user.SessionID));
                OIMoboxWebS.COIResponse response = proxy.CodeApplyProcess(param);

                // Only an nErrCode of 0 counts as success; any other value copies pszResult into
                // msg.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                    return ret;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OIMoboxWebS.CodeApplyProcess:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "编码申请审核处理失败(CodeDefService.CodeApplyProcess())：" + e.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion
        #region CodeQuery 编码查询
        /// <summary>
        /// 编码查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret CodeQuery(dynamic query)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                OIMoboxWebS.MoboxWebS proxy = new OIMoboxWebS.MoboxWebS();
                // Placeholder {9} receives the literal "0", the only argument not passed through
                // XmlText. The query members are bound at run time, so a member missing from query
                // throws and lands in the catch as UNKNOWN.
                string param = string.Format(RequestConfig.CodeQuery, XmlText(query.SessionID), XmlText(query.Page), XmlText(query.CodeDefID), XmlText(query.CodeDefName), XmlText(query.UserLogin), XmlText(query.Code), XmlText(query.StartDate), XmlText(query.EndDate), XmlText(query.OrderBy), "0", XmlText(user.ID), XmlText(user.Name), XmlText(user.SessionID));
                OIMoboxWebS.COIResponse response = proxy.CodeQuery(param);

                if (response.nErrCode == 0)
                {
                    // The result text is parsed as XML, and a null document is treated as a load
                    // failure.
                    XmlDocument xml = XmlFun.newDoc(response.pszResult);
                    if (xml == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "xml load失败(CodeDefService.CodeQuery)：" + response;
                        ret.data = null;
                        return ret;
                    }

                    // Only the paging counters and a new session ID are read from the reply, as
                    // strings. Record rows are not copied into data.
                    string RecordCount = XmlFun.selectNodeValue(xml, "//Records");
                    string TotalPages = XmlFun.selectNodeValue(xml, "//TotalPages");
                    string CurPage = XmlFun.selectNodeValue(xml, "//CurPage");
                    string newSessionID = XmlFun.selectNodeValue(xml, "//SessionID");

                    ret.code = ResultCode.SUCCESS;
                    // newSessionID2 is always set to an empty string.
                    ret.data = new
                    {
                        TotalPages = TotalPages,
                        RecordCount = RecordCount,
                        CurPage = CurPage,
                        newSessionID = newSessionID,
                        newSessionID2 = ""
                    };

                    ret.msg = "";
                    return ret;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "OIMoboxWebS.CodeQuery:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "编码申请审核处理失败(CodeDefService.CodeApplyProcess())：" + e.Message;
                ret.data = null;
            }

            return ret;
        }

        #endregion

        /// <summary>
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, quotes and apostrophes with entities,
        /// so a value cannot break the XML request template. A null stays null, and String.Format
        /// then inserts an empty string in its place.
        /// </summary>
        private static string XmlText(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

    }
}
