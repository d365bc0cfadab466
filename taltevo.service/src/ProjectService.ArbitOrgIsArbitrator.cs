/*
 * Asks the ZenvitiaWebS gateway whether the logged-in user is an arbitrator, sending the user's
 * ID, name and session ID through the Arbit_Org_IsArbitrator template.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FluentData;
using taltevo.service.ZenvitiaWebS;

namespace taltevo.service {
    public partial class ProjectService {

        public Ret ArbitOrgIsArbitrator() {
            Ret ret = new Ret();
            try {
                UserInfo loginuser = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS gw = new ZenvitiaWebS.ZenvitiaWebS();
                string strIn = string.Format(RequestConfig.Arbit_Org_IsArbitrator,
                    loginuser.ID, loginuser.Name, loginuser.SessionID);
                ZenvitiaWebS.COIResponse res = gw.ArbitOrgIsArbitrator(strIn);
                //解析结果
                if (res.nErrCode == 0) {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The gateway's result string is returned unparsed, so callers interpret its
                    // content.
                    ret.data = res.pszResult;
                }
                else {
                    // Any non-zero error code is reported as WEBSERVICE_UNKNOWN_ERROR with the
                    // gateway text; exceptions fall through to UNKNOWN below.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ArbitOrgIsArbitrator：" + res.pszResult;
                    ret.data = null;
                }

            }
            catch (Exception e) {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到当前用户是否是需要仲裁失败(projectService.ArbitOrgIsArbitrator)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
