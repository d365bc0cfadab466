/*
 * Wraps three remote service calls (a data-object page query and two grid display-style lookups)
 * as methods that return a Ret. Each method checks its required inputs first and returns
 * PARAM_ERROR on an empty one. It then fills a RequestConfig format template positionally, calls
 * the service, and treats nErrCode 0 as success. On success it deserializes the JSON in pszResult
 * into a typed object placed in ret.data. Any exception becomes ResultCode.UNKNOWN, so callers
 * always receive a Ret rather than an exception.
 */
using FluentData;
using Newtonsoft.Json;
using taltevo.service.ZenvitiaWebS;
using taltevo.service.NetDiskWebS;
using System;
using System.Linq;
using System.Web;
using System.Web.Services;


namespace taltevo.service
{
    public partial class ProjectService:DataService
    {
        /// <summary>
        /// query is dynamic, so members such as class_id are resolved at run time. A missing
        /// member, or a pindex or psize that is not a string, fails binding and ends in the catch
        /// as UNKNOWN rather than PARAM_ERROR.
        /// </summary>
        public Ret DataObjQuery(dynamic query=null, string userid = "", string sessionid = "")
        {
            Ret ret = new Ret();
            try
            {
                if (null == query)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query.class_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS netdiskService = new NetDiskWebS.NetDiskWebS();
                // Arguments fill the template's placeholders by position, so their order must
                // match RequestConfig.DataObjQuery. The literal "1" and the empty strings occupy
                // fixed slots. attr, where and order are not checked, and string.Format renders a
                // null among them as empty text.
                string szParam = string.Format(RequestConfig.DataObjQuery,
                    query.session_id,
                    query.class_id,
                    query.attr,
                    query.where,
                    query.order,
                    query.pindex,
                    query.psize,
                    "1",
                    userid,
                    "",
                    sessionid,
                    ""
                    );
                NetDiskWebS.COIResponse netdiskResponse = netdiskService.DataObjQuery(szParam);
                // Any nonzero nErrCode is reported as WEBSERVICE_UNKNOWN_ERROR, with the service's
                // pszResult text appended to the message.
                if (0 == netdiskResponse.nErrCode)
                {
                    // An empty pszResult still yields SUCCESS, with a default DataObjQueryRetInfo
                    // rather than null. Malformed JSON throws and is reported through the catch.
                    DataObjQueryRetInfo dataObj = new DataObjQueryRetInfo();
                    if (!String.IsNullOrEmpty(netdiskResponse.pszResult))
                        dataObj = JsonConvert.DeserializeObject<DataObjQueryRetInfo>(netdiskResponse.pszResult);
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataObj;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DataObjQuery：" + netdiskResponse.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception exp)
            {
                // This also covers service or transport failures thrown by the proxy call, not
                // only local errors.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "数据对象查询失败，原因：DMSService.DataObjQuery()异常，" + exp.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// The caller's identity comes from the current session rather than from parameters. If
        /// CurrentInfo or User is null, the dereference below throws and the result is UNKNOWN.
        /// </summary>
        public Ret GetGridStyleDefaultInfo(string class_id)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：class_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo u = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS netdiskService = new NetDiskWebS.NetDiskWebS();
                // The template expects class_id, user ID, user name and session ID in that order.
                string szParam = string.Format(RequestConfig.ClassGridStyleGetDefaultInfo, class_id, u.ID, u.Name, u.SessionID);
                NetDiskWebS.COIResponse netdiskResponse = netdiskService.ClassGridStyleGetDefaultInfo(szParam);
                if (0 == netdiskResponse.nErrCode)
                {
                    GridStyleInfo style = new GridStyleInfo();
                    if (!String.IsNullOrEmpty(netdiskResponse.pszResult))
                        style = JsonConvert.DeserializeObject<GridStyleInfo>(netdiskResponse.pszResult);

                    // Cell may be absent from the returned JSON, so sorting only runs when the
                    // list exists.
                    if (style.Cell != null)
                    {
                        // Cells are sorted by Order as integers, not as text. For example, "10",
                        // "2", "1" become 1, 2, 10, where string order would give 1, 10, 2.
                        // OrderBy is stable, so equal orders keep the service's order. A null or
                        // non-numeric Order makes int.Parse throw, and the whole call returns
                        // UNKNOWN.
                        style.Cell = style.Cell.OrderBy(col => { return int.Parse(col.Order); }).ToList<GridStyleCell>();
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = style;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.ClassGridStyleGetDefaultInfo：" + netdiskResponse.pszResult;
                    ret.data = null;
                }

                return ret;
            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类默认显示风格信息失败(ProjectService.GetGridStyleDefaultInfo()))：" + exp.Message;
                ret.data = null;
                return ret;
            }
        }

        /// <summary>
        /// Follows the same flow as GetGridStyleDefaultInfo, but calls a different service, keyed
        /// by view id and type. Its cells are not re-sorted, so they keep whatever order the
        /// service returned.
        /// </summary>
        public Ret ProjectViewGetGridStyle(string vid,string type)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(vid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：vid空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                UserInfo u = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS netdiskService = new ZenvitiaWebS.ZenvitiaWebS();
                // Argument order must match RequestConfig.ProjectView_GetGridStyle: vid, type,
                // then user ID, name and session ID.
                string szParam = string.Format(RequestConfig.ProjectView_GetGridStyle, vid, type,u.ID, u.Name, u.SessionID);
                ZenvitiaWebS.COIResponse netdiskResponse = netdiskService.ProjectViewGetGridStyle(szParam);
                if (0 == netdiskResponse.nErrCode)
                {
                    // An empty pszResult gives a default GridStyleInfo under SUCCESS, not null
                    // data.
                    GridStyleInfo style = new GridStyleInfo();
                    if (!String.IsNullOrEmpty(netdiskResponse.pszResult))
                        style = JsonConvert.DeserializeObject<GridStyleInfo>(netdiskResponse.pszResult);

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = style;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectViewGetGridStyle：" + netdiskResponse.pszResult;
                    ret.data = null;
                }

                return ret;
            }
            catch (Exception exp)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到显示风格信息失败(ProjectService.ProjectViewGetGridStyle()))：" + exp.Message;
                ret.data = null;
                return ret;
            }
        }
    }


}
