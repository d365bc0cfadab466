/*
 * Creates a unit or a department. It escapes the values of a dynamic query and places them into
 * the RequestConfig.OrgCreate template, sends that to OrgWebS.OrgCreate, and turns the ErrCode in
 * the XML reply into a Ret. Every failure is returned in the Ret rather than thrown.
 */
using System.Xml;
using System.Security.Cryptography;
using TalteVo.Core;
using SolrNet.Attributes;
using System;
using System.Web;
using System.Xml.Serialization;
using TalteVo.Services.OrgWebS;
namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
        /// <summary>
        /// 创建单位情况 OrgCreate
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret OrgCreate(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The session user is read before the null check, so a missing session ends in the
                // catch as UNKNOWN rather than PARAM_ERROR.
                UserInfo userInfo = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                OrgWebS.OrgWebS orgWebS = new OrgWebS.OrgWebS();
                //请求参数
                string OrgCreateReq = "";
                // Only an isunit equal to the string "1" selects the unit form; any other value
                // builds the department request.
                if ("1" == query.isunit)
                {
                    // The argument order must match the template's placeholders exactly.
                    // query.type fills two slots, the sixth and the thirteenth, so changing one
                    // means checking both.
                    OrgCreateReq = string.Format(
                        RequestConfig.OrgCreate,
                        XmlEscape(query.parentid),
                        XmlEscape(query.guid),
                        XmlEscape(query.code),
                        XmlEscape(query.name),
                        XmlEscape(query.simpname),
                        XmlEscape(query.type),
                        XmlEscape(query.isunit),
                        XmlEscape(query.tel),
                        XmlEscape(query.fax),
                        XmlEscape(query.fsflag),
                        XmlEscape(query.briefintro),
                        XmlEscape(query.addr),
                        XmlEscape(query.type),
                        XmlEscape(query.limit),
                        XmlEscape(query.approval),
                        XmlEscape(query.visable),
                        XmlEscape(query.postcode),
                        XmlEscape(query.principal),
                        XmlEscape(query.web),
                        userInfo.ID,
                        userInfo.SessionID
                    );
                }
                else
                {
                    // The department form keeps all 21 arguments so placeholder indexes stay
                    // aligned. The short name and the seven unit-only slots get null, which
                    // string.Format writes as an empty string.
                    OrgCreateReq = string.Format(
                        RequestConfig.OrgCreate,
                        XmlEscape(query.parentid),
                        XmlEscape(query.guid),
                        XmlEscape(query.code),
                        XmlEscape(query.name),
                        null,
                        XmlEscape(query.type),
                        XmlEscape(query.isunit),
                        XmlEscape(query.tel),
                        XmlEscape(query.fax),
                        XmlEscape(query.fsflag),
                        XmlEscape(query.briefintro),
                        XmlEscape(query.addr),
                        null, // 部门不需要参数
                        null, // 部门不需要参数
                        null, // 部门不需要参数
                        null, // 部门不需要参数
                        null, // 部门不需要参数
                        null, // 部门不需要参数
                        null, // 部门不需要参数
                        userInfo.ID,
                        userInfo.SessionID
                    );
                }

                //返回值
                string OrgCreateRes = orgWebS.OrgCreate(OrgCreateReq);

                XmlDocument xmlDoc = XmlFun.newDoc(OrgCreateRes);

                // A reply that cannot be loaded as XML gives a null document, and the raw reply
                // goes into msg.
                if (xmlDoc is null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.OrgCreate)：" + OrgCreateRes;
                    ret.data = null;
                    return ret;
                }

                //操作结果 0为成功；1为权限不符
                string AddRet = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
                // Any ErrCode other than "0", including a missing one, becomes DATA_LIMIT_ERROR
                // with ErrInfo as the message. Neither branch sets data, so it keeps what Ret's
                // constructor gives.
                if (AddRet == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "操作完成";
                }
                else
                {
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = XmlFun.selectNodeValue(xmlDoc, "//ErrInfo");
                }
            }
            catch (Exception ex)
            {
                // This also catches the run-time binder error raised when the dynamic query lacks
                // a member read above.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文件服务器信息失败(OrgService.OrgCreate())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
