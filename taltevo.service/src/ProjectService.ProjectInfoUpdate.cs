/*
 * Turns a list of name/value pairs for one project into an XML request, sends it through the
 * web-service proxy under the current session user, and maps the reply onto a Ret. Failed
 * parameter checks return PARAM_ERROR early. A non-zero nErrCode becomes WEBSERVICE_UNKNOWN_ERROR
 * carrying pszResult, and any exception becomes UNKNOWN with the full exception text.
 */
using System;
using System.Collections.Generic;

namespace taltevo.service
{
    public partial class ProjectService
    {
        /// <summary>
        /// 项目信息更新
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <param name="attr">属性列表（字段名、值）</param>
        public Ret ProjectInfoUpdate(string id, List<UpdPrjInfo> attr)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新项目信息失败，参数错误：id空";
                    return ret;
                }
                if (attr == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "更新项目信息失败，参数错误：attr空";
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;

                string attr_node = "";
                // Each attribute is rendered through the Project_Info_Update_Attr template and
                // appended in list order. An empty list leaves attr_node empty, and the request is
                // still sent.
                foreach (UpdPrjInfo a in attr)
                {
                    attr_node += string.Format(RequestConfig.Project_Info_Update_Attr, XmlText(a.name), a.val);
                }
                string xmlStr = string.Format(RequestConfig.Project_Info_Update,
                    XmlText(id), attr_node, XmlText(user.ID), XmlText(user.Name), XmlText(user.SessionID));

                ZenvitiaWebS.ZenvitiaWebS proxy = new ZenvitiaWebS.ZenvitiaWebS();
                ZenvitiaWebS.COIResponse response = proxy.ProjectInfoUpdate(xmlStr);
                // Only nErrCode 0 counts as success. data is always null, so callers learn nothing
                // beyond the code.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ProjectInfoUpdate：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新项目信息失败(ProjectService.ProjectInfoUpdate)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
