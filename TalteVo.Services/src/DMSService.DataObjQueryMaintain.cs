/*
 * Runs a paged data-object query for the session user: checks the dynamic query's required fields,
 * wraps the mt_id for type "1", fills a positional request template from the query and the user,
 * calls the NetDiskWebS service, and turns its reply into a Ret. Every exit sets code, msg and
 * data. A zero error code gives SUCCESS with a parsed DataObjQueryRetInfo, a non-zero one gives
 * WEBSERVICE_UNKNOWN_ERROR with the service text, and any thrown exception gives UNKNOWN.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using Newtonsoft.Json;
using TalteVo.Core;

namespace TalteVo.Services
{
    public partial class DMSService:DataService<CabinetInfo>
    {
        /// <summary>
        /// 数据对象查询
        /// </summary>
        /// <param name="query">{"session_id":"登录标识",
        ///"where":查询条件,
        ///"order":以asc标识升序（默认）desc标识降序,
        ///"pindex":当前页,
        ///"psize":页数,
        ///"class_id":类的ID,
        ///"attr":搜索的条件[23321,2112]//K_OID为23321或者为2112的词例
        ///"mt_type":数据类型为1（户藉类）为2（人口类）为3（空间类）
        ///"mt_id":{
        ///maintain_type=2表示户藉的标识符,多个用英文逗号隔开,
        ///maintain_type=3表示个人的标识符,多个用英文逗号隔开,
        ///maintain_type=5表示三定档案的标识符,多个用英文逗号隔开,
        ///maintain_type=64表示楼栋的标识符,多个用英文逗号隔开,
        ///maintain_type=65表示单元的标识符,多个用英文逗号隔开,
        ///maintain_type=66表示户的标识符,多个用英文逗号隔开,
        ///maintain_type=67表示人的标识符,多个用英文逗号隔开,
        ///}	</param>
        /// <returns></returns> 
        [XmlInclude(typeof(DataObjQueryRetInfo))]
        [XmlInclude(typeof(List<DataObjQueryRetInfo>))]
        [XmlInclude(typeof(DataObjQueryRetInfo.WH))]
        [XmlInclude(typeof(DataObjQueryRetInfo.Search))]
        [XmlInclude(typeof(DataObjQueryRetInfo.Maintain_Case))]
        public Ret DataObjQueryMaintain(dynamic query = null)
        {
            Ret result = new Ret();
            UserInfo user = null;
            try
            {
                // The user is read before any check because its ID, Name and SessionID fill the
                // last three template slots; if reading it throws, the catch turns that into an
                // UNKNOWN result.
                user = UserSession.CurrentInfo.User;
                #region 判断参数
                if (query == null)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "数据对象查询失败，原因：参数错误：query空";
                    result.data = null;
                    return result;
                }
                // Each required field is checked in turn, and the first empty one returns
                // PARAM_ERROR naming it; session_id, attr, where and order are not checked and go
                // into the template as given.
                if (string.IsNullOrEmpty(query.class_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "数据对象查询失败，原因：参数错误：query.class_id空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(query.pindex))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "数据对象查询失败，原因：参数错误：query.pindex空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(query.psize))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "数据对象查询失败，原因：参数错误：query.psize空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(query.mt_id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "数据对象查询失败，原因：参数错误：maintain_id空";
                    result.data = null;
                    return result;
                }
                if (string.IsNullOrEmpty(query.mt_type))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "数据对象查询失败，原因：参数错误：maintain_type空";
                    result.data = null;
                    return result;
                }
                string maintain_id = (string)query.mt_id;
                // Braces are added only when the id neither starts with "{" nor ends with "}", so
                // "abc" becomes "{abc}" while "{abc" or "abc}" is left as it is; other mt_type
                // values pass through untouched.
                if (query.mt_type == "1" && !query.mt_id.StartsWith("{") && !query.mt_id.EndsWith("}"))
                {
                    maintain_id = "{" + maintain_id + "}";
                }
                #endregion
                NetDiskWebS.NetDiskWebS webscli = new NetDiskWebS.NetDiskWebS();
                // The arguments fill the template's placeholders by position, so their order must
                // match RequestConfig.DataObjQueryMaintain; the literal "1" sits between psize and
                // the user fields.
                string params2Service = string.Format(RequestConfig.DataObjQueryMaintain,
                query.session_id,
                query.class_id,
                query.attr,
                query.mt_type,
                maintain_id,
                query.where,
                query.order,
                query.pindex,
                query.psize,
                "1",
                user.ID,
                user.Name,
                user.SessionID
                );
                var jsonResult = webscli.DataObjQueryMaintain(params2Service);
                // Only nErrCode 0 counts as success; pszResult then holds the JSON payload, and on
                // failure it holds the error text.
                if (jsonResult.nErrCode == 0)
                {
                    DataObjQueryRetInfo info = new DataObjQueryRetInfo();
                    // An empty payload still returns an empty DataObjQueryRetInfo rather than
                    // null, so callers always get an object on success.
                    if (!string.IsNullOrEmpty(jsonResult.pszResult))
                    {
                        info= JsonConvert.DeserializeObject<DataObjQueryRetInfo>(jsonResult.pszResult);
                    }
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = info;
                    return result;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's own text and error code are both put in msg so the caller can
                    // see why the remote call failed.
                    result.msg = "数据对象查询失败，原因：" + jsonResult.pszResult + "，错误码：" + jsonResult.nErrCode;
                    result.data = null;
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including failed dynamic binding or bad JSON during parsing, ends
                // here with UNKNOWN and the exception message.
                result.code = ResultCode.UNKNOWN;
                result.msg = "数据对象查询失败，原因：DMSService.DataObjQueryMaintain()异常，" + ex.Message;
                result.data = null;
            }
            // Only the catch path reaches this return; every other path has already returned.
            return result;
        }
    }
}
