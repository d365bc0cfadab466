/*
 * Passes a data-object query from the caller through to the NetDiskWebS web service and wraps the
 * answer in a Ret. The dynamic query must carry class_id, pindex and psize as non-empty strings.
 * session_id, attr, where, order and prjreltype are forwarded as given, together with the current
 * user's ID, name and session. A zero service error code yields the deserialized result, any other
 * code yields the service's raw text, and any exception yields the UNKNOWN code.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Newtonsoft.Json;
using taltevo.service.NetDiskWebS;
using System.Dynamic;
using taltevo;
using FluentData;
using System.Net.Cache;
using SolrNet;

namespace taltevo.service
{
	///<summary>
	///项目服务Webservice接口
	///</summary>
	public partial class ProjectService : DataService
	{
        #region 数据对象服务

        /// <summary>
        /// 数据对象查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret DataObjQuery(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo cu = UserSession.CurrentInfo.User;

                //参数检查
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // Members of query are bound at run time. A member of a type that
                // string.IsNullOrEmpty cannot accept throws here, and the call ends as UNKNOWN
                // rather than PARAM_ERROR.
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

                // 构建webservice查询接口
                NetDiskWebS.NetDiskWebS wss = new NetDiskWebS.NetDiskWebS();
                // Arguments fill the DataObjQuery template by position: session, class,
                // attributes, where, order, page index and page size. Then come a fixed "1", the
                // current user's ID, name and session, and last the project relation type.
                string webservice_para = string.Format(RequestConfig.DataObjQuery, query.session_id, query.class_id, query.attr, query.where, query.order, query.pindex, query.psize, "1", cu.ID, cu.Name, cu.SessionID, query.prjreltype);
                COIResponse info = wss.DataObjQuery(webservice_para);
                if (info.nErrCode == 0)
                {
                    DataObjQueryRetInfo r = new DataObjQueryRetInfo();
                    // An empty service result still returns SUCCESS, with an empty
                    // DataObjQueryRetInfo rather than null.
                    if (!string.IsNullOrEmpty(info.pszResult))
                    {
                        r = JsonConvert.DeserializeObject<DataObjQueryRetInfo>(info.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = r;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // A non-zero code passes the service's own result text back as the message.
                    ret.msg = "NetDiskWebS.DataObjQuery：" + info.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "数据对象查询失败，原因：DMSService.DataObjQuery()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion
    }
}
