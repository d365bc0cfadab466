/*
 * Creates a user by filling the RequestConfig.UserCreate template with fields from the dynamic
 * query and the current session user's ID and session ID, then sending it through the
 * OrgWebS.UserCreate web call. The returned XML's ErrCode is mapped into a Ret: "0" becomes
 * SUCCESS, 12202 and 12002 get fixed messages, and any other code takes its message from ErrInfo.
 * Any exception is caught and reported as UNKNOWN.
 */
using System;
using System.Security;
using System.Xml;
using TalteVo.Core;
using FluentData;
using TalteVo.Services.OrgWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 组织树服务类
    /// </summary>
    public partial class OrgService : DataService<OrgInfo>
    {

        /// <summary>
        /// 创建人员
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret UserCreate(dynamic query = null)
        {
            Ret r = new Ret();
            try
            {

                // The current user is read before the query check, so an exception thrown here is
                // returned through the catch block even when query is null.
                UserInfo curr = UserSession.CurrentInfo.User;
                bool f = true;
                // Only a null query is rejected; individual members are not checked, so a binding
                // error on a missing member lands in the catch block.
                if (query == null)
                {
                    f = false;
                }
                if (f == false)
                {
                    r.code = ResultCode.PARAM_ERROR;
                    r.msg = "参数错误：query空";
                    r.data = null;

                    return r;
                }

                OrgWebS.OrgWebS ws = new OrgWebS.OrgWebS();

                // Arguments fill the template's placeholders by position, so the null slots and
                // the order of this list must match RequestConfig.UserCreate. curr.ID and
                // curr.SessionID fill the last two slots and are passed without XmlText.
                string query2 = string.Format(
                    RequestConfig.UserCreate,
                    XmlText(query.OrgID),
                    XmlText(query.Login),
                    XmlText(query.Name),
                    XmlText(query.PYName),
                    XmlText(query.Alias),
                    XmlText(query.Sex),
                    XmlText(query.Psw),
                    null,
                    null,
                    XmlText(query.Level),
                    null,
                    XmlText(query.IDCard),
                    null,
                    XmlText(query.Secret),
                    XmlText(query.DTBorn),
                    XmlText(query.DTJoin),
                    XmlText(query.ProfQualify),
                    XmlText(query.Title),
                    XmlText(query.Mobile),
                    null,
                    null,
                    XmlText(query.Email),
                    XmlText(query.WeChat),
                    XmlText(query.Sign),
                    curr.ID,
                    curr.SessionID
                    );


                string resultXml = ws.UserCreate(query2);
                XmlDocument doc = XmlFun.newDoc(resultXml);
                // A null document means the response could not be loaded, so the raw response text
                // is put into msg.
                if (doc == null)
                {

                    r.code = ResultCode.XML_LOAD_ERROR;
                    r.msg = "xml load失败(OrgWebS.UserCreate)：" + resultXml;
                    r.data = null;

                    return r;
                }

                string retCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Only the exact string "0" counts as success, and this branch leaves data
                // unassigned before reaching the shared return.
                if (retCode == "0")
                {

                    r.code = ResultCode.SUCCESS;
                    r.msg = "创建人员完成";

                }
                else if (retCode == "12202")
                {

                    // The duplicate-name and missing-parent errors both return UNKNOWN, so callers
                    // can tell them apart only by msg.
                    r.code = ResultCode.UNKNOWN;
                    r.msg = "已经存在同名用户";

                    return r;
                }
                else if (retCode == "12002")
                {

                    r.code = ResultCode.UNKNOWN;
                    r.msg = "父项不存在";

                    return r;
                }
                else
                {

                    r.code = ResultCode.UNKNOWN;
                    r.msg = XmlFun.selectNodeValue(doc, "//ErrInfo");

                    return r;
                }



            }
            catch (Exception ex)
            {

                // Failures in the session lookup, the dynamic binding, the web call or the XML
                // handling all end here, with the exception message appended to msg.
                r.code = ResultCode.UNKNOWN;
                r.msg = "删除组织失败(OrgService.OrgDelete())：" + ex.Message;
                r.data = null;
            }

            return r;
        }

    }
}
