/*
 * Serves the logged-in user's workspace: a count of new arrivals, a paged arrival list and a paged
 * dynamic list, each wrapped in a Ret carrying a result code, message and data. WorkSpace first
 * purges arrival rows that already have a last-view time and then counts what is left. Arrive and
 * Dynamic check and parse the page strings, fetch one page through FluentData's db and count the
 * total. They then fill a ResultInfo, reading each row with Reader_Arrive or Reader_Dynamic.
 * Dynamic rows live in one of several tables whose suffix table_mod derives from the user ID. Any
 * exception is caught and returned as an UNKNOWN code with the exception text instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services;
using FluentData;
using System.Text;
using Newtonsoft.Json;
using SolrNet;
using SolrNet.Commands.Parameters;
using SolrNet.Exceptions;

namespace taltevo.service
{
    /// <summary>
    /// Every field is a string, so dates and man hours travel as text and any parsing or formatting
    /// is left to the caller.
    /// </summary>
    public class WorkDailyResInfo // 工作日报负责人/审核人信息
    {
        public string StartDate;
        public string EndDate;
        public string ManHour; // 工时
        public string ItemID; //项目ID
        public string ItemName; //项目名称
        public string ItemType; //项目类型
        public string TaskState; //任务状态
        public string PrjID; //term任务id
        public string PrjName; //term任务名称
        public string TaskClsCode; //增项code
        public string TaskClsName; //增项
        public string Note; //备注
    }

    /// <summary>
    /// Root of a nested structure: each department holds Work entries, and each Work entry holds
    /// its own TakeOn and CC lists of ID/name pairs.
    /// </summary>
    public class RespDepGetInfo  // 当前登陆用户负责成果的部门信息
    {
        public List<RespDepartmentInfo> RespDepartment;
    }

    public class RespDepartmentInfo
    {
        public string DepID;
        public string DepName;
        public List<RespDepartmentWorkInfo> Work;
    }

    public class RespDepartmentCCInfo
    {
        public string ID;
        public string Name;
    }

    public class RespDepartmentWorkInfo
    {
        public string Code;
        /// <summary>
        /// A string flag rather than a bool, so its accepted values are set by whoever fills it.
        /// </summary>
        public string IsDefault;
        public List<RespDepartmentWorkTaskOnInfo> TakeOn;
        public List<RespDepartmentCCInfo> CC;
    }

    public class RespDepartmentWorkTaskOnInfo
    {
        public string ID;
        public string Name;
    }


    /// <summary>
    /// Each method reads the current user from UserSession.CurrentInfo and filters every query by
    /// that user's ID, so results are always scoped to the logged-in user.
    /// </summary>
    public class WorkSpaceService : DataService
    {
        /// <summary>
        /// 得到工作空间数据
        /// </summary>
        /// <returns></returns>
        public Ret WorkSpace()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // Viewed arrivals are deleted, not just skipped, so after this call Arrive no
                // longer lists them and the count below covers only unviewed rows.
                db.Sql(@"delete from OI_GH_NEW_ARRIVE where CN_S_USER=@uid and CN_T_LAST_VIEW is not null")
                  .Parameter("uid", user.ID).Execute();

                int arrive = db.Sql(@"select count(1) from OI_GH_NEW_ARRIVE where CN_S_USER=@uid")
                               .Parameter("uid", user.ID)
                               .QuerySingle<int>();

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // Here data is a bare integer count, unlike Arrive and Dynamic, which return a
                // ResultInfo.
                ret.data = arrive;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() includes the stack trace, so the full exception text reaches the
                // caller in msg.
                ret.msg = "得到首页信息失败，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到首页列表
        /// </summary>
        /// <param name="pindex">当前页码</param>
        /// <param name="psize">显示条数</param>
        /// <returns></returns>
        public Ret Arrive(string pindex, string psize)
        {
            Ret ret = new Ret();

            try
            {
                //验证页号，页面大小
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到首页列表失败，参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到首页列表失败，参数错误：psize空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                // 以下为正常流程:
                int p_index = int.Parse(pindex);
                int p_size = int.Parse(psize);

                // Newest arrivals first; the page number and size go straight to FluentData's
                // Paging.
                List<ArriveInfo> arrive = db.Select<ArriveInfo>("*")
                                   .From("OI_GH_NEW_ARRIVE")
                                   .Where("CN_S_USER=@uid")
                                   .Paging(p_index, p_size)
                                   .OrderBy("CN_T_CREATE desc")
                                   .Parameter("uid", user.ID)
                                   .QueryMany(Reader_Arrive);

                // A separate count over the same user filter supplies the total that the page
                // query alone cannot give.
                int total_arrive = db.Sql(@"select count(1) from OI_GH_NEW_ARRIVE where CN_S_USER=@uid")
                   .Parameter("uid", user.ID)
                   .QuerySingle<int>();

                ResultInfo ris = new ResultInfo();
                // CurPage and PageSize echo the raw input strings, so "01" comes back as "01"
                // rather than "1".
                ris.CurPage = pindex;
                // Ceiling division: 23 records at size 10 gives 23 % 10 = 3, so 2 + 1 = 3 pages;
                // 20 records gives exactly 2; 0 records gives 0. A psize of 0 would throw
                // DivideByZeroException here, which ends up as UNKNOWN.
                ris.TotalPages = (total_arrive % p_size == 0) ? (total_arrive / p_size).ToString() : ((total_arrive / p_size) + 1).ToString();
                ris.PageSize = psize;
                ris.Records = total_arrive.ToString();
                ris.Body = arrive;

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = ris;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到首页列表失败(WorkSpaceService.Arrive)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 得到动态列表
        /// </summary>
        /// <param name="pindex">当前页码</param>
        /// <param name="psize">显示条数</param>
        /// <returns></returns>
        public Ret Dynamic(String pindex, String psize)
        {
            Ret ret = new Ret();
            try
            {
                //验证页号，页面大小
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到首页列表失败，参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到首页列表失败，参数错误：psize空";
                    ret.data = null;
                    return ret;
                }

                // 以下为正常流程:
                int p_index = int.Parse(pindex);
                int p_size = int.Parse(psize);

                UserInfo user = UserSession.CurrentInfo.User;
                // The table name is built by concatenation from table_mod's suffix, while the user
                // filter itself stays a bound parameter.
                List<DynamicInfo> dlist = db.Select<DynamicInfo>("*")
                                   .From("OI_GH_DYNAMIC_" + table_mod(user.ID.ToLower()))
                                   .Where("CN_S_USER=@uid")
                                   .Parameter("uid", user.ID)
                                   .Paging(p_index, p_size)
                                   .OrderBy("CN_T_LAST_DYNAM desc")
                                   .QueryMany(Reader_Dynamic);

                // The count must use the same table_mod suffix as the page query, or the totals
                // would describe a different table.
                int total_dynamics1 = db.Sql(@"select count(1) from OI_GH_DYNAMIC_" + table_mod(user.ID.ToLower()) + " where CN_S_USER=@uid")
                   .Parameter("uid", user.ID)
                   .QuerySingle<int>();

                ResultInfo ris = new ResultInfo();
                ris.CurPage = pindex;
                // Same ceiling-division page count as in Arrive, e.g. 31 dynamics at size 10 gives
                // 4 pages.
                ris.TotalPages = (total_dynamics1 % p_size == 0) ? (total_dynamics1 / p_size).ToString() : ((total_dynamics1 / p_size) + 1).ToString();
                ris.PageSize = psize;
                ris.Records = total_dynamics1.ToString();
                ris.Body = dlist;

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = ris;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到首页列表失败(WorkSpaceService.Dynamic)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Converts one arrival row into an ArriveInfo, turning the small-integer type and the
        /// timestamps into strings; dates use DateTime.ToString with the current culture.
        /// </summary>
        private void Reader_Arrive(ArriveInfo arrive, IDataReader row)
        {
            arrive.CN_S_USER = row.GetString("CN_S_USER");
            arrive.CN_S_USER_NAME = row.GetString("CN_S_USER_NAME");
            arrive.CN_N_OBJ_TYPE = (row.GetInt16("CN_N_OBJ_TYPE")).ToString();
            arrive.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            arrive.CN_S_OBJ_NAME = row.GetString("CN_S_OBJ_NAME");
            arrive.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            arrive.CN_S_FORM = row.GetString("CN_S_FORM");
            arrive.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
            // A null last-view value becomes an empty string instead of a formatted date.
            arrive.CN_T_LAST_VIEW = row.GetValue("CN_T_LAST_VIEW") == null ? "" : row.GetDateTime("CN_T_LAST_VIEW").ToString();
        }

        /// <summary>
        /// Same mapping style as Reader_Arrive, with the extra relation type and the dynamic count,
        /// which is read as a 32-bit integer.
        /// </summary>
        private void Reader_Dynamic(DynamicInfo dynamic, IDataReader row)
        {
            dynamic.CN_S_USER = row.GetString("CN_S_USER");
            dynamic.CN_S_USER_NAME = row.GetString("CN_S_USER_NAME");
            dynamic.CN_N_OBJ_TYPE = (row.GetInt16("CN_N_OBJ_TYPE")).ToString();
            dynamic.CN_N_RELATION_TYPE = (row.GetInt16("CN_N_RELATION_TYPE")).ToString();
            dynamic.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            dynamic.CN_S_OBJ_NAME = row.GetString("CN_S_OBJ_NAME");
            dynamic.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            dynamic.CN_N_DYNM_COUNT = (row.GetInt32("CN_N_DYNM_COUNT")).ToString();
            // Both timestamps fall back to an empty string when GetValue returns null.
            dynamic.CN_T_LAST_DYNAM = row.GetValue("CN_T_LAST_DYNAM") == null ? "" : row.GetDateTime("CN_T_LAST_DYNAM").ToString();
            dynamic.CN_S_LAST_DYNAM = row.GetString("CN_S_LAST_DYNAM");
            dynamic.CN_T_LAST_VIEW = row.GetValue("CN_T_LAST_VIEW") == null ? "" : row.GetDateTime("CN_T_LAST_VIEW").ToString();
        }

        /// <summary>
        /// Picks the dynamic-table suffix. For a hyphenated GUID it adds up every hex group except
        /// the last two and takes the sum modulo 10. For example,
        /// "00000001-0002-0003-0004-000000000005" gives 1 + 2 + 3 = 6, so the suffix is "6".
        /// </summary>
        private string table_mod(string guid)
        {
            if (guid.Contains("-"))
            {
                string[] subs = guid.Split('-');
                // A long holds the sum safely, since three groups of at most 0xFFFFFFFF, 0xFFFF
                // and 0xFFFF cannot overflow it.
                long val = 0;
                for (int i = 0; i < subs.Length - 2; i++)
                {
                    // Hex parsing ignores letter case, so the caller's ToLower has no effect on
                    // the result; a group that is not hex, or too long for 32 bits, throws.
                    uint u = Convert.ToUInt32(subs[i], 16);
                    val += u;
                }
                return Convert.ToString(val % 10);
            }
            else
            {
                // IDs without hyphens go through StringFun.strToInt, and the last decimal digit of
                // that number becomes the suffix.
                int val = StringFun.strToInt(guid);
                return Convert.ToString(val % 10);
            }
        }
    }

    /// <summary>
    /// Filled only by Reader_Arrive; all values, including the numeric type and the timestamps, are
    /// kept as strings.
    /// </summary>
    public class ArriveInfo
    {
        public string CN_S_USER;
        public string CN_S_USER_NAME;
        public string CN_N_OBJ_TYPE;
        public string CN_G_OBJ_ID;
        public string CN_S_OBJ_NAME;
        public string CN_G_PRJ_ID;
        public string CN_S_FORM;
        public string CN_T_CREATE;
        public string CN_T_LAST_VIEW;
    }

    /// <summary>
    /// Filled by Reader_Dynamic, with empty strings standing in for missing timestamps.
    /// </summary>
    public class DynamicInfo
    {
        public string CN_S_USER;
        public string CN_S_USER_NAME;
        public string CN_N_OBJ_TYPE;
        public string CN_N_RELATION_TYPE;
        public string CN_G_OBJ_ID;
        public string CN_S_OBJ_NAME;
        public string CN_G_PRJ_ID;
        public string CN_N_DYNM_COUNT;
        public string CN_T_LAST_DYNAM;
        public string CN_S_LAST_DYNAM;
        public string CN_T_LAST_VIEW;
    }
}
