/*
 * Provides a DataObjQuery overload that takes the user ID and session ID as arguments instead of
 * reading UserSession. It applies the same class_id, pindex and psize checks as the session-based
 * overload, makes the same NetDiskWebS call and maps the result the same way. In the request
 * template it sends an empty user name and an empty value in the position where the other overload
 * sends query.prjreltype. On success the remote JSON result is deserialized into
 * DataObjQueryRetInfo.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using FluentData;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using Newtonsoft.Json;
using System.Web;

namespace TalteVo.Services
{
    /// <summary>
    /// 电子文档服务
    /// </summary>
    public partial class DMSService : TalteVo.Core.DataService<CabinetInfo>
    {
        /// <summary>
        /// 数据对象查询
        /// </summary>
        /// <param name="query">查询条件</param>
        /// query示例：query={
			//		"class_id":"bd038bef-3043-4ff3-8ed4-d65d9b17f022", //类对象id
			//		"context":{
			//			"attr":"id,name,title,evdaza_xm", // 返回属性,为空返回所有属性
			//			"where":"(evdaza_xm like '%测试人1%')", // 查询条件
			//			"order":"", // 排序规则
			//			"pindex":"0", // 分页参数，页码
			//			"psize":"20" // 分页参数，每页显示记录数
			//		}
			//	}
        /// <param name="userid">用户id</param>
        /// <param name="sessionid">登录sessionID</param>
        /// <returns></returns>
        public Ret DataObjQuery(dynamic query = null, string userid = "", string sessionid = "")
        {
            Ret ret = new Ret();
            try
            {
                // query is dynamic, so its members are bound at run time; if reading a member
                // throws, the catch below reports it as UNKNOWN rather than PARAM_ERROR.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                if (String.IsNullOrEmpty(query.class_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query.class_id空";
                    ret.data = null;
                    return ret;
                }
                // pindex and psize stay strings and reach the service exactly as given, for
                // example "0" and "20" as in the example above.
                if (String.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }
                if (String.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "数据对象查询失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS nds = new NetDiskWebS.NetDiskWebS();
                String strJSON;
                // userid and sessionid fill the positions that the session overload fills from
                // UserSession, and the user name and the final template argument are sent as empty
                // strings. attr, where and order are read as top-level members of query.
                strJSON = string.Format(RequestConfig.DataObjQuery, query.session_id, query.class_id, query.attr, query.where, query.order, query.pindex, query.psize, "1", userid, "", sessionid, "");
                // userid and sessionid are not validated, so their empty defaults reach the
                // service as empty strings.
                NetDiskWebS.COIResponse response = nds.DataObjQuery(strJSON);

                if (response.nErrCode == 0)
                {
                    DataObjQueryRetInfo t2 = new DataObjQueryRetInfo();
                    // A successful reply with an empty result string gives the caller an empty
                    // DataObjQueryRetInfo instead of null.
                    if (!String.IsNullOrEmpty(response.pszResult))
                    {
                        t2 = JsonConvert.DeserializeObject<DataObjQueryRetInfo>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = t2;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Non-zero codes keep pszResult as the error text, with the numeric code
                    // appended.
                    ret.msg = "数据对象查询失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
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
