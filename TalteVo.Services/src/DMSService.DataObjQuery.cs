/*
 * Runs a paged data-object query for the signed-in user against the NetDiskWebS service and wraps
 * the outcome in a Ret. The dynamic query must carry non-empty class_id, pindex and psize. Its
 * other members go into the RequestConfig.DataObjQuery template together with the session user's
 * ID, name and session ID. A zero nErrCode yields the JSON result deserialized into
 * DataObjQueryRetInfo, and any other code yields WEBSERVICE_UNKNOWN_ERROR. Any exception yields
 * UNKNOWN.
 */
using System;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using Newtonsoft.Json;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// With exactly one argument a call binds to this overload rather than the three-parameter
        /// one, because C# prefers the candidate whose parameters all receive arguments.
        /// </summary>
        public Ret DataObjQuery(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The session user is read inside the try and before the query is validated, so a
                // failure here is reported as UNKNOWN even when query is null.
                var user = UserSession.CurrentInfo.User;
                if (query == null)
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

                // Only emptiness is checked, so pindex "0" passes, and the paging values are sent
                // as the caller's strings without being parsed.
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
                NetDiskWebS.NetDiskWebS netDiskWebS = new NetDiskWebS.NetDiskWebS();

                // The argument order must match the template's placeholders; the user's ID, name
                // and session ID come from UserSession, not from query.
                string sParam = string.Format(
                    RequestConfig.DataObjQuery, query.session_id, query.class_id, query.attr, query.where, query.order, query.pindex, query.psize,
                    "1", user.ID, user.Name, user.SessionID, query.prjreltype);

                COIResponse dataObjQueryResult = netDiskWebS.DataObjQuery(sParam);

                if (dataObjQueryResult.nErrCode == 0)
                {
                    DataObjQueryRetInfo dataObjQueryRetInfo = new DataObjQueryRetInfo();
                    // On success an empty pszResult still returns a default DataObjQueryRetInfo,
                    // so data is not null on this path.
                    if (!string.IsNullOrEmpty(dataObjQueryResult.pszResult))
                    {
                        dataObjQueryRetInfo = JsonConvert.DeserializeObject<DataObjQueryRetInfo>(dataObjQueryResult.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dataObjQueryRetInfo;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure pszResult holds the service's error text and goes into the
                    // message beside the numeric code.
                    ret.msg = "数据对象查询失败，原因：" + dataObjQueryResult.pszResult + "，错误码：" + dataObjQueryResult.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "数据对象查询失败，原因：DMSService.DataObjQuery()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
