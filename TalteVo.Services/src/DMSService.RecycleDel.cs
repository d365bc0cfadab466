/*
 * Deletes one file from a document cabinet's recycle bin. It checks the dynamic query, builds a
 * request string that carries the current session user's identity, and sends it through the
 * NetDiskWebS web service. Success, bad parameters, service errors and exceptions are all reported
 * through the returned Ret's code and message rather than thrown.
 */
using System;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// 回收站文件删除
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret RecycleDel(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {
                // The user is read before the query is checked, so a missing session surfaces as
                // an exception and lands in the catch block as UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "回收站文件删除失败，原因：参数错误：无参数";
                    ret.data = null;

                    return ret;
                }
                else if (query.cabinet_id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "回收站文件删除失败，原因：参数错误：文档柜ID空";
                    ret.data = null;

                    return ret;
                }
                else if (query.id == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "回收站文件删除失败，原因：参数错误：文件ID空";
                    ret.data = null;

                    return ret;
                }

                //拼接请求参数
                string req = string.Format(
                        RequestConfig.DMSCabinetRecycleBinDelete,
                        EscapeXml((object)query.cabinet_id),
                        EscapeXml((object)query.id),
                        user.ID,
                        user.Name,
                        user.SessionID
                    );

                // The format template receives the cabinet ID, file ID, user ID, user name and
                // session ID as placeholders 0 to 4. Only the two query values pass through
                // EscapeXml.
                NetDiskWebS.NetDiskWebS serv = new NetDiskWebS.NetDiskWebS();
                COIResponse response = serv.DMSCabinetRecycleBinDelete(req);

                // Only an error code of 0 counts as success. Any other value maps to
                // WEBSERVICE_UNKNOWN_ERROR, with the service's result text and code appended to
                // the message.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "回收站文件删除失败，原因：" + response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "回收站文件删除失败，原因：DMSService.RecycleDel()异常，" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

    }
}
