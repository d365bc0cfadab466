/*
 * Restores a file from a document cabinet's recycle bin. It checks the dynamic query, builds a
 * request string from the RequestConfig.DMSCabinetRecycleBinRestore template using the query
 * values and the current session user, and sends it to the NetDiskWebS service. The result is a
 * Ret whose code separates parameter errors, service errors, exceptions and success, and whose
 * data is null on every path.
 */
using TalteVo.Core;
using System;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// Never throws to the caller; every failure is reported through ret.code and ret.msg.
        /// </summary>
        public Ret ReStore(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // Checks run in order: null query, cabinet_id, catalog_id, id. The first missing
                // value decides which PARAM_ERROR message is returned.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文件还原失败，原因：参数错误：无参数";
                    ret.data = null;
                    return ret;
                }
                if (query.cabinet_id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文件还原失败，原因：参数错误：文档柜ID空";
                    ret.data = null;
                    return ret;
                }
                if (query.catalog_id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文件还原失败，原因：参数错误：目录ID空";
                    ret.data = null;
                    return ret;
                }
                if (query.id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "文件还原失败，原因：参数错误：文件ID空";
                    ret.data = null;
                    return ret;
                }

                // Arguments go in the order cabinet_id, id, catalog_id, user ID, user name,
                // session ID, and must match the template's placeholders. Every value except
                // user.ID goes through EscapeXml.
                string reqStr = String.Format(RequestConfig.DMSCabinetRecycleBinRestore, EscapeXml(query.cabinet_id), EscapeXml(query.id), EscapeXml(query.catalog_id), user.ID, EscapeXml(user.Name), EscapeXml(user.SessionID));
                var service = new NetDiskWebS.NetDiskWebS();
                var response = service.DMSCabinetRecycleBinRestore(reqStr);

                // Only an error code of zero counts as success. Any other code, such as 5, gives
                // WEBSERVICE_UNKNOWN_ERROR with the service's result text and that code in the
                // message.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "文件还原失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                    return ret;
                }

            }
            catch (Exception e) {
                // Any exception from the session lookup, formatting or service call becomes
                // UNKNOWN with the exception message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "文件还原失败，原因：DMSService.ReStore()异常，" + e.Message;
                ret.data = null;
                return ret;
            }

            // Reached only on success.
            return ret;
        }
    }
}
