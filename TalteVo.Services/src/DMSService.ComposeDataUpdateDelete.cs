/*
 * Adds update and delete operations for the compose entries of an archive data object, carried out
 * through the NetDiskWebS web service. Each method checks its required arguments first and returns
 * PARAM_ERROR at the first empty one. It then fills a RequestConfig format template with the ids
 * and the current user's ID, name and session id, and sends the result. A server error code of
 * zero maps to SUCCESS; any other code becomes the Ret code, and the server text plus that code
 * become the message. Exceptions raised inside the try block come back as an UNKNOWN Ret, not as a
 * throw.
 */
namespace TalteVo.Services
{
    using System.Collections.Generic;
    using TalteVo.Core;
    using TalteVo.Services.NetDiskWebS;

    /// <summary>
    /// 档案文件类数据服务单元
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// Updates entry compose_id under composeclass_id for data object data_id of class
        /// class_id, using the fields of compose_data. data.data is null on every return path.
        /// </summary>
        public Ret UpdComposeData(string class_id, string data_id, string composeclass_id, string compose_id, ComposeObjInfo compose_data)
        {
            Ret data = new Ret();
            try
            {
                // The checks run in parameter order and stop at the first failure, so a call
                // reports only one missing argument.
                if (string.IsNullOrEmpty(class_id))
                {
                    data.code = ResultCode.PARAM_ERROR;
                    data.msg = "参数错误：class_id空";
                    data.data = null;
                    return data;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    data.code = ResultCode.PARAM_ERROR;
                    data.msg = "参数错误：data_id空";
                    data.data = null;
                    return data;
                }
                if (string.IsNullOrEmpty(composeclass_id))
                {
                    data.code = ResultCode.PARAM_ERROR;
                    data.msg = "参数错误：composeclass_id空";
                    data.data = null;
                    return data;
                }
                if (string.IsNullOrEmpty(compose_id))
                {
                    data.code = ResultCode.PARAM_ERROR;
                    data.msg = "参数错误：compose_id空";
                    data.data = null;
                    return data;
                }
                if (compose_data == null)
                {
                    data.code = ResultCode.PARAM_ERROR;
                    data.msg = "参数错误：compose_data空";
                    data.data = null;
                    return data;
                }

                // The nine entry fields fill the DataObjComposeUpd_ComposeObj template as
                // placeholders {0} to {8}, in the order shown. The resulting text is then placed
                // into the outer request, so reordering either list changes what the server
                // receives.
                var sf = "";
                sf += string.Format(RequestConfig.DataObjComposeUpd_ComposeObj
                                   , compose_data.Order
                                   , compose_data.ClassID
                                   , compose_data.ObjID
                                   , compose_data.ObjVID
                                   , compose_data.Quantity
                                   , compose_data.Effect
                                   , compose_data.Invalid
                                   , compose_data.ObjName
                                   , compose_data.Note
                                   );

                // This is read inside the try block, so a failure to get the user or its fields
                // comes back as an UNKNOWN result.
                var user = UserSession.CurrentInfo.User;

                // A new service proxy is created on every call; nothing is shared between calls.
                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();

                // Placeholder order is class_id {0}, data_id {1}, composeclass_id {2}, compose_id
                // {3}, the formatted entry {4}, then user ID {5}, name {6} and session id {7}.
                string req = string.Format(RequestConfig.DataObjComposeUpdate
                                          , class_id
                                          , data_id
                                          , composeclass_id
                                          , compose_id
                                          , sf
                                          , user.ID
                                          , user.Name
                                          , user.SessionID);
                var res = service.DataObjComposeUpdate(req);
                // Example: nErrCode 5 gives code "5" and the message pszResult followed by
                // "，错误码：5".
                if (res.nErrCode == 0)
                {
                    data.code = ResultCode.SUCCESS;
                    data.msg = "";
                    data.data = null;
                }
                else
                {
                    data.code = res.nErrCode.ToString();
                    data.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    data.data = null;
                }
            }
            catch (System.Exception ex)
            {
                data.code = ResultCode.UNKNOWN;
                data.msg = "新增组成数据失败(DMSService.UpdComposeData)：" + ex.ToString();
                data.data = null;
            }

            return data;
        }

        /// <summary>
        /// Removes the entries listed in compose_data_id from compose_id of data object data_id.
        /// Unlike the update, no compose class id is sent.
        /// </summary>
        public Ret DelComposeData(string class_id, string data_id, string compose_id, List<string> compose_data_id)
        {
            Ret data = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    data.code = ResultCode.PARAM_ERROR;
                    data.msg = "参数错误：class_id空";
                    data.data = null;
                    return data;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    data.code = ResultCode.PARAM_ERROR;
                    data.msg = "参数错误：data_id空";
                    data.data = null;
                    return data;
                }
                if (string.IsNullOrEmpty(compose_id))
                {
                    data.code = ResultCode.PARAM_ERROR;
                    data.msg = "参数错误：compose_id空";
                    data.data = null;
                    return data;
                }
                // Only a null list is rejected. An empty list passes and joins to an empty string,
                // and the individual ids are not checked.
                if (compose_data_id == null)
                {
                    data.code = ResultCode.PARAM_ERROR;
                    data.msg = "参数错误：compose_data_id空";
                    data.data = null;
                    return data;
                }

                var user = UserSession.CurrentInfo.User;

                NetDiskWebS.NetDiskWebS service = new NetDiskWebS.NetDiskWebS();

                // Ids are joined with ';', so ["a","b"] becomes "a;b" at placeholder {3}. The user
                // ID, name and session id then follow at {4} to {6}.
                string req = string.Format(RequestConfig.DataObjComposeRemove
                                          , class_id
                                          , data_id
                                          , compose_id
                                          , string.Join(";", compose_data_id.ToArray())
                                          , user.ID
                                          , user.Name
                                          , user.SessionID);
                var res = service.DataObjComposeRemove(req);
                if (res.nErrCode == 0)
                {
                    data.code = ResultCode.SUCCESS;
                    data.msg = "";
                    data.data = null;
                }
                else
                {
                    data.code = res.nErrCode.ToString();
                    data.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    data.data = null;
                }
            }
            catch (System.Exception ex)
            {
                // The full exception text, including the stack trace, goes into msg.
                data.code = ResultCode.UNKNOWN;
                data.msg = "删除组成数据失败(DMSService.DelComposeData)：" + ex.ToString();
                data.data = null;
            }

            return data;
        }
    }
}
