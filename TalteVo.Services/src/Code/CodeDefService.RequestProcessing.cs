/*
 * Handles code request records in two ways: some methods change rows of OI_CODE_REQUEST_REC or
 * OI_CODE_REGISTER directly through a FluentData transaction, and others build XML request strings
 * from RequestConfig templates and send them to the MoboxWebS web service. Every public method
 * returns a Ret whose code, msg and data describe the outcome. Exceptions are caught inside each
 * method and turned into an error Ret instead of being rethrown. XmlText escapes each value before
 * it is placed into an XML template.
 */
using FluentData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.OIMoboxWebS;

namespace TalteVo.Services.Code
{
    public partial class CodeDefService : DataService<CodeDefInfo>
    {
        /// <summary>
        /// 删除编码
        /// </summary>
        /// <param name="codeid"></param>
        /// <returns></returns>
        public Ret DelCodeRequest(string codeid = null)
        {
            Ret ret = new Ret();
            try
            {
                // A null or empty id returns at once, before a transaction is opened.
                if (string.IsNullOrEmpty(codeid))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }
                
                // UseTransaction(true) opens a context with a transaction, and the delete removes
                // every row whose CN_G_ID equals codeid. If Execute throws, Commit is skipped and
                // the catch block builds the error result.
                using (IDbContext transaction = db.UseTransaction(true))
                {
                    transaction.Delete("OI_CODE_REQUEST_REC")
                       
                       .Where("CN_G_ID", codeid, DataTypes.Object, 0)
                        .Execute();

                    // The delete is only saved when Commit runs, so it must stay inside the using
                    // block after Execute.
                    transaction.Commit();
                }
          
                // Success is reported even when no row matched, because the row count from Execute
                // is not checked.
                ret.code = ResultCode.SUCCESS;
                ret.data = "";
                ret.msg = "已删除";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除编码(CodeDefService.DelCodeRequest()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 更新备注
        /// </summary>
        /// <param name="codeid"></param>
        /// <param name="note"></param>
        /// <returns></returns>
        public Ret UpdateNoteRequest(string codeid, string note)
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

                // Only CN_S_NOTE is set, on rows matched by CN_G_ID. A null note is passed through
                // as it is.
                using (IDbContext transaction = db.UseTransaction(true))
                {
                    transaction.Update("OI_CODE_REQUEST_REC")
                       .Column("CN_S_NOTE", note, DataTypes.Object, 0)
                       
                       .Where("CN_G_ID", codeid, DataTypes.Object, 0)
                        .Execute();

                    transaction.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.data = "";
                ret.msg = "已更新";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "更新编码(CodeDefService.UpdateNoteRequest()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 更新备注
        /// </summary>
        /// <param name="codeid"></param>
        /// <param name="note"></param>
        /// <param name="codeCode"></param>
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

                using (IDbContext transaction = db.UseTransaction(true))
                {
                    // Both Where conditions apply, so only register rows that match both the code
                    // id and the code value are updated. Only codeid is checked for emptiness.
                    transaction.Update("OI_CODE_REGISTER")
                       .Column("CN_S_NOTE", note, DataTypes.Object, 0)
                       .Where("CN_G_CODE_ID", codeid, DataTypes.Object, 0)
                       .Where("CN_S_CODE", codeCode, DataTypes.Object, 0)
                        .Execute();

                    transaction.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.data = "";
                ret.msg = "已更新";

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "更新编码(CodeDefService.UpdateNoteRegister()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// 编码申请审核处理
        /// </summary>
        /// <returns></returns>
        public Ret CodeApplyProcess(string strId, string strResult, string strNote)
        {
            Ret ret = new Ret();
            // The id is wrapped in braces before it goes into the request, so "abc" becomes
            // "{abc}". This happens before the empty check, so an empty id yields "{}", but that
            // value is never sent.
            string strCodeBzXxIDs = null;
            strCodeBzXxIDs = "{";
            strCodeBzXxIDs = strCodeBzXxIDs + strId;
            strCodeBzXxIDs = strCodeBzXxIDs + "}";

            try
            {
                // The current session user is read first. Its ID, Name and SessionID fill the last
                // three placeholders of the request.
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(strId))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：Id空";
                    ret.data = null;
                    return ret;
                }

                MoboxWebS service = new MoboxWebS();
                // The template receives six escaped values, in order: the braced id, the result,
                // the note, and the three user fields.
                string request = string.Format(RequestConfig.CodeApplyProcess, XmlText(strCodeBzXxIDs), XmlText(strResult), XmlText(strNote), XmlText(user.ID), XmlText(user.Name), XmlText(user.SessionID));
                COIResponse rs = service.CodeApplyProcess(request);
                // An nErrCode of 0 means the service accepted the request. Any other value returns
                // the service's pszResult text as msg.
                if (rs.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                    return ret;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = rs.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "编码申请审核处理失败(CodeDefService.CodeApplyProcess())：" + ex.Message;
                ret.data = null;

            }

            return ret;
        }

        /// <summary>
        /// 编码申请查询检索
        /// </summary>
        /// <returns></returns>
        public Ret CodeQuery(dynamic query)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                MoboxWebS service = new MoboxWebS();
                // Because query is dynamic, its members are resolved at runtime, and a missing
                // member throws into the catch block. The template gets 13 arguments: nine query
                // values, the literal "0", then the user's ID, Name and SessionID.
                string request = string.Format(RequestConfig.CodeQuery,
                    XmlText(query.SessionID),
                    XmlText(query.Page),
                    XmlText(query.CodeDefID),
                    XmlText(query.CodeDefName),
                      XmlText(query.UserLogin),
                        XmlText(query.Code),
                          XmlText(query.StartDate),
                            XmlText(query.EndDate),
                              XmlText(query.OrderBy),
                    "0",
                    XmlText(user.ID), XmlText(user.Name), XmlText(user.SessionID));

                COIResponse rs = service.CodeQuery(request);
                if (rs.nErrCode == 0)
                {
                    // On success, pszResult is parsed as XML. A null document from newDoc returns
                    // XML_LOAD_ERROR.
                    XmlDocument doc = XmlFun.newDoc(rs.pszResult);
                    if (doc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "xml load失败(CodeDefService.CodeQuery)：" + rs;
                        ret.data = null;
                        return ret;
                    }
                    // The paging values are read with XPath from anywhere in the document. A node
                    // that is absent yields whatever selectNodeValue returns for no match.
                    string strRecords = XmlFun.selectNodeValue(doc, "//Records");
                    string strTotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    string strCurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    string strPageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    string strSessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                    XmlNodeList rec = doc.SelectNodes("//Result//Rec");

                    List<CodeRequestRecInfo> items = new List<CodeRequestRecInfo>();

                    if (rec != null)
                    {

                        foreach (XmlNode n in rec)
                        {

                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    // The paging values are returned as strings, as read from the XML. CodeLength
                    // is always an empty string here.
                    ret.data = new { TotalPages = strTotalPages, Records = strRecords, CurPage = strCurPage, SessionID = strSessionID, CodeLength = "" };
                    ret.msg = "";

                    return ret;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = rs.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "编码申请审核处理失败(CodeDefService.CodeApplyProcess())：" + ex.Message;
                ret.data = null;

            }

            return ret;
        }

        /// <summary>
        /// A null value stays null, and string.Format writes it as empty text. Any other value is
        /// converted with Convert.ToString, and SecurityElement.Escape then replaces &lt;, &gt;,
        /// &amp;, " and ' with entities, so "a&lt;b" becomes "a&amp;lt;b" and cannot break the XML
        /// template.
        /// </summary>
        private static string XmlText(object value)
        {
            return value == null ? null : SecurityElement.Escape(Convert.ToString(value));
        }

    }
}
