/*
 * Wraps several document-management lookups for the signed-in user and returns each outcome as a
 * Ret with a code, a message and data. Four of the five methods build a request string from a
 * RequestConfig format template. That string ends with the session user's ID, name and session ID.
 * They pass it to a web service client and treat nErrCode 0 as success. On failure they copy the
 * numeric error code into ret.code. The remaining method reads one row through the shared db query
 * builder instead. Every method catches exceptions and reports them in the Ret rather than
 * throwing.
 */
using System;
using FluentData;
using TalteVo.Services;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Xml;
using TalteVo.Core;
using Newtonsoft.Json;
namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// Both arguments must be non-empty; each empty one returns PARAM_ERROR before any session
        /// lookup or remote call is made.
        /// </summary>
        public Ret BomGetList(string ItemCode, string BomType)
        {
            var ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(ItemCode))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到组成数据失败，原因：参数错误：ItemCode空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(BomType))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到组成数据失败，原因：参数错误：BomType空";
                    ret.data = null;
                    return ret;
                }
                // The session user is read inside the try block, so if CurrentInfo or User is null
                // the NullReferenceException is turned into an UNKNOWN result by the catch below.
                var user = UserSession.CurrentInfo.User;
                var webs = new BomWebS.BomWebS();
                // Template slots are filled in order: ItemCode, BomType, two single-space strings,
                // the literal "1", then user ID, name and session ID.
                var param = string.Format(RequestConfig.BomGetList, ItemCode, BomType, " ", " ", "1", user.ID, user.Name, user.SessionID);
                var result = webs.BomGetList(param);
                if(result.nErrCode == 0)
                {
                    // The list starts empty, so a successful call with a null or empty pszResult
                    // returns an empty list as data instead of null.
                    var list = new List<BomGetList>();
                    if(!string.IsNullOrEmpty(result.pszResult))
                    {
                        // pszResult is expected to be a JSON array; a malformed payload throws
                        // here and ends up in the catch with code UNKNOWN.
                        list = JsonConvert.DeserializeObject<List<BomGetList>>(result.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    // A failing call puts its error code into ret.code as a decimal string, for
                    // example nErrCode 5 becomes "5". The service's own text goes into msg.
                    ret.code = result.nErrCode.ToString();
                    ret.msg = "得到组成数据失败，原因：" + result.pszResult + "，错误码：" +  result.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // This handler appends ex.ToString(), which includes the stack trace, whereas the
                // other methods here append only ex.Message.
                ret.msg = "得到组成数据失败，原因：DMSService.ProcArchiveDoc()异常，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Returns the service's pszResult string unparsed as data, so callers must interpret the
        /// format themselves.
        /// </summary>
        public Ret DefHLinkStyleInfo()
        {
            var ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                var param = string.Format(RequestConfig.DMS_ExtAttr_GetDefHLinkStyleInfo, user.ID, user.Name, user.SessionID);
                var webs = new NetDiskWebS.NetDiskWebS();
                var result = webs.DMSExtAttrGetDefHLinkStyleInfo(param);
                if (result.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result.pszResult;

                }
                else
                {
                    ret.code = result.nErrCode.ToString();
                    ret.msg = "得到默认文档目录样式失败，原因：" + result.pszResult + "，错误码：" + result.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文件下载，原因：DMSService.DefHLinkStyleInfo()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Same flow as DefHLinkStyleInfo, but it calls the query-grid style method. Its request
        /// string is built from the same RequestConfig template that DefHLinkStyleInfo uses.
        /// </summary>
        public Ret DefQueryStyleInfo()
        {
            var ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;
                var param = string.Format(RequestConfig.DMS_ExtAttr_GetDefHLinkStyleInfo, user.ID, user.Name, user.SessionID);
                var webs = new NetDiskWebS.NetDiskWebS();
                var result = webs.DMSExtAttrGetDefQueryGridStyleInfo(param);
                if (result.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result.pszResult;

                }
                else
                {
                    ret.code = result.nErrCode.ToString();
                    ret.msg = "得到默认文档目录样式失败，原因：" + result.pszResult + "，错误码：" + result.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文件下载，原因：DMSService.DefHLinkStyleInfo()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Looks up the row of OI_SYS_APP_DEF whose CN_S_APP_CODE equals code. The value is passed
        /// as a bound parameter, not concatenated into the SQL.
        /// </summary>
        public Ret GetSysAppDefList(string code)
        {
            var ret = new Ret();
            try
            {
                var user = UserSession.CurrentInfo.User;             
                SysAppDef data = new SysAppDef();
                // The result of QuerySingle replaces the freshly constructed SysAppDef, and it is
                // mapped by SysAppDef.Reader_SysAppDef.
                data = db.Select<SysAppDef>("*")
                    .From("OI_SYS_APP_DEF")
                    .Where("CN_S_APP_CODE=@code")
                    .Parameter("code", code)
                    .QuerySingle(SysAppDef.Reader_SysAppDef);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = data;
            }
            catch (Exception ex)
            {
                // Any failure in this method, including a missing session, is reported as
                // DB_SELECT_ERROR rather than UNKNOWN.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到功能点信息失败(DmsService.GetSysAppDefList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 订阅用户列表
        /// </summary>
        /// <param name="query">订阅用户列表参数</param>
        /// <returns></returns>
        public Ret SubscribeUserGetList(dynamic query = null)
        {
            // query is dynamic, so its members are resolved at run time. A query object lacking
            // sessionid, pindex, objType, objID, state, orderBy or psize throws a binder
            // exception, which the catch reports as UNKNOWN.
            var ret = new Ret();
            try
            {
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询订阅用户，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                var user = UserSession.CurrentInfo.User;
                // The fifth template slot is an empty string and the ninth is the constant 0. The
                // others come from query, followed by the session user's ID, name and session ID.
                string scope = string.Format(RequestConfig.DMS_Subscribe_User_GetList,
                    query.sessionid, query.pindex, query.objType, query.objID, "", query.state,
                    query.orderBy, query.psize, 0, user.ID, user.Name, user.SessionID);
                var webs=new NetDiskWebS.NetDiskWebS();
                var result = webs.DMSSubscribeGetUserList(scope);
                if (result.nErrCode == 0)
                {
                    // A successful call with a null payload returns SUCCESS with null data, not an
                    // empty ResultInfo.
                    if (result.pszResult == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    var doc = XmlFun.newDoc(result.pszResult);
                    if (doc.Equals(null))
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }
                    ResultInfo resu = new ResultInfo();
                    // Each paging field uses a "//" XPath, so it takes the first element with that
                    // name anywhere in the reply, as a string.
                    resu.Records= XmlFun.selectNodeValue(doc, "//Records");
                    resu.TotalPages= XmlFun.selectNodeValue(doc, "//TotalPages");
                    resu.CurPage= XmlFun.selectNodeValue(doc, "//CurPage");
                    resu.PageSize= XmlFun.selectNodeValue(doc, "//PageSize");
                    resu.SessionID= XmlFun.selectNodeValue(doc, "//SessionID");
                    // Body starts as an empty list, so a reply without UserList/User elements
                    // yields a ResultInfo with zero users rather than a null Body.
                    resu.Body = new List<UserList>();
                    //Body
                    var nodesFile = doc.SelectNodes("//UserList/User");
                    if (nodesFile != null)
                        foreach (XmlNode nod in nodesFile)
                        {
                            UserList cf = new UserList();
                            var nf = nod as XmlElement;
                            cf.Login = XmlFun.selectAttributValue(nf, "Login");
                            cf.Name = XmlFun.selectAttributValue(nf, "Name");
                            cf.State= XmlFun.selectAttributValue(nf, "State");
                            cf.SubscribeType= XmlFun.selectAttributValue(nf, "SubscribeType");
                            cf.CreateTime= XmlFun.selectAttributValue(nf, "CreateTime");
                            cf.CreatorName= XmlFun.selectAttributValue(nf, "CreatorName");
                            cf.Creator= XmlFun.selectAttributValue(nf, "Creator");
                            cf.LastViewType = XmlFun.selectAttributValue(nf, "LastViewType");
                            resu.Body.Add(cf);
                        }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = resu;
                }
                else
                {
                    // The remote error code and text are passed through in the same way as in the
                    // other web service methods.
                    ret.code = result.nErrCode.ToString();
                    ret.msg = "得到订阅列表失败，原因：" + result.pszResult + "，错误码：" + result.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到订阅列表失败，原因：DMSService.SubscribeGetList()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
