/*
 * Counts state-0 arbitration items in the organisations the logged-in user belongs to and returns
 * the number in a Ret, or UNKNOWN with the exception text on failure.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FluentData;
using taltevo.service.ZenvitiaWebS;

namespace taltevo.service {
    public partial class ProjectService {

        public Ret ArbitItemCount() {
            Ret ret = new Ret();
            try {
                UserInfo loginuser = UserSession.CurrentInfo.User;
                // The login is bound as @userLogin, not spliced into the SQL; the NOLOCK hint on
                // the query below means rows from uncommitted transactions can be counted.
                string whereExpression = "CN_G_ARBIT_ORG_ID IN (Select CN_G_ARBIT_ORG_ID From OI_ARBIT_ORG_MEMBER Where CN_S_USER_LOGIN = @userLogin) AND CN_N_STATE = 0";
                //查询本机构状态为0的需要仲裁的数量
                var count = db.Select<int>("count(1)").From("OI_ARBIT_ITEM WITH (NOLOCK)")
                    .Where(whereExpression).Parameter("userLogin", loginuser.ID).QuerySingle();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = count;
            }
            catch (Exception e) 
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到需要仲裁数量失败(ProjectService.ArbitItemCount)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
    }
}
