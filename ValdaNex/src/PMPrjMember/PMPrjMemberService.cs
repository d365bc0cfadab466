/*
 * Fetches all members of one project, maps each row into a PMPrjMemberInfo and returns the list in
 * a Ret. The id passed in is matched against the project id column, not a member id. An empty
 * result is still a success, with an empty list. A blank id or any exception gives DB_SELECT_ERROR
 * and null data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using FluentData;
using Newtonsoft.Json.Linq;

namespace ValdaNex.PMPrjMember
{
    //项目成员服务
    public class PMPrjMemberService : DataService
    {
        //项目成员的读取的数据列对应的项目成员的列
        private void Reader_PrjMember(PMPrjMemberInfo pmMemberInfo, FluentData.IDataReader row)
        {
            pmMemberInfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            pmMemberInfo.CN_S_M_NAME = row.GetString("CN_S_M_NAME");
            pmMemberInfo.CN_S_M_ID = row.GetString("CN_S_M_ID");
            // Join time uses DateTime.ToString, so its text depends on the current culture.
            pmMemberInfo.CN_T_JOIN = row.GetDateTime("CN_T_JOIN").ToString();
            pmMemberInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            // Read as Int16 and widened to int, replacing the -1 default set on the class.
            pmMemberInfo.CN_N_PR_TYPE = row.GetInt16("CN_N_PR_TYPE");
        }

        //通过id得到项目成员信息
        public Ret GetPrjMemberInfo(String id)
        {
            Ret retval = new Ret();

            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    retval.code = ResultCode.DB_SELECT_ERROR;
                    retval.msg = "得到项目成员信息失败(PMPrjService.GetPrjMemberInfo()：)CN_G_PRJ_ID为空";
                    retval.data = null;
                    return retval;
                }

                // Selects every column, so Reader_PrjMember finds all six names it reads.
                var sb = db.Select<PMPrjMemberInfo>("*");
                sb = sb.From("OI_PM_PRJ_MEMBER");
                sb = sb.AndWhere("CN_G_PRJ_ID=@id").Parameter("id", id);
               
                List<PMPrjMemberInfo> ls = sb.QueryMany((pmPrjInfo, row) =>
                {
                    Reader_PrjMember(pmPrjInfo, row);
                });

                retval.code = ResultCode.SUCCESS;
                retval.data = ls;
                retval.msg = "";

            }
            catch (Exception ex)
            {
                retval.code = ResultCode.DB_SELECT_ERROR;
                retval.msg = "得到项目成员信息失败(PMPrjService.GetPrjMemberInfo()：)" + ex.Message;
                retval.data = null;
            }

            return retval;
        }
    }
}
