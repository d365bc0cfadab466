/*
 * Imports apps into areas, turns the fonds list into de-duplicated key/value pairs, hands
 * attendance-rule requests to AttendRuleStore over OI_HR_ATTEND_RULE, and sends remind-mode
 * requests to the RemindWebS web service. Every public method returns a Ret: SUCCESS with its
 * data, or an error code with a message. Exceptions inside the try blocks become such a Ret
 * instead of reaching the caller. The remind-mode methods all go through Remind, which builds each
 * request from the current session user's ID, name and session ID and turns the service's error
 * code into a Ret. IDs, names and orders pass through Xml before they are formatted into a
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentData;
using Newtonsoft.Json;
using TalteVo.Core;
using TalteVo.Services.WebReference;

namespace TalteVo.Services
{
    /// <summary>
    /// SysAdminService members that TalteVo.Web's system administration calls and no file holds:
    /// app import (Area/SysAppInfo), the fonds (vault) filters, the attendance rules
    /// (OI_HR_ATTEND_RULE) and the remind modes (RemindWebS's remind styles).
    /// </summary>
    public partial class SysAdminService
    {
        /// <summary>
        /// 应用导入: adds each app of the list (as exported with its table's columns) that is not
        /// there yet, by ID or name, to its area.
        /// </summary>
        public Ret SysAppInfo(List<SysAppInfo> apps)
        {
            // ret starts as success with no data, so a null or empty list returns SUCCESS and adds
            // nothing.
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            try
            {
                AreaService area = new AreaService();
                // A null list is treated as an empty one.
                foreach (SysAppInfo app in apps ?? new List<SysAppInfo>())
                {
                    // An app already found by its ID or by its name is skipped instead of being
                    // added again, so importing the same list twice adds nothing the second time.
                    if (this.GetAppInfoByInfo(app.CN_G_ID, app.CN_S_APP_NAME).data != null)
                    {
                        continue;
                    }
                    // The numeric columns go to AppInfo as strings through ToString. HasParam is
                    // "1" only when a parameter string is present. ret holds each AddApp result in
                    // turn, so after a full run it is the last app's success.
                    ret = area.AddApp(app.CN_G_AREA_ID, "", new AppInfo
                    {
                        ID = app.CN_G_ID,
                        ParentID = app.CN_G_PARENT_ID,
                        DefCode = app.CN_S_APP_CODE,
                        Name = app.CN_S_APP_NAME,
                        Desc = app.CN_S_DESC,
                        ImgFile = app.CN_S_IMAG_FILENAME,
                        ImgFontStyle = app.CN_S_IMG_FONT_STYLE,
                        BkColor = app.CN_N_BK_COLOR.ToString(),
                        TxtColor = app.CN_N_TXT_COLOR.ToString(),
                        FrameType = app.CN_N_FRAME_TYPE.ToString(),
                        Param = app.CN_S_PARAMETER,
                        HasParam = string.IsNullOrEmpty(app.CN_S_PARAMETER) ? "0" : "1",
                        URL = app.CN_S_URL,
                        ShortCmd = app.CN_S_SHORT_CMD,
                        Folder = app.CN_C_FOLDER,
                        Order = app.CN_N_ORDER.ToString()
                    });
                    // The import stops at the first failing app and returns that Ret. Apps added
                    // before it stay added, and apps after it are not tried.
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        return ret;
                    }
                }
            }
            catch (Exception e)
            {
                // An exception replaces ret with UNKNOWN and the message, and apps already added
                // stay in place.
                ret = new Ret(ResultCode.UNKNOWN, "应用导入失败(SysAdminService.SysAppInfo())：" + e.Message, null);
            }
            return ret;
        }

        /// <summary>全宗信息</summary>
        public Ret getVaultbyId(string id)
        {
            // SysTemAce's Ret is returned unchanged.
            return new SysTemAce().GetVaultInfo(id);
        }

        /// <summary>全宗的类型: the data classes of the fonds, each once (key ID, value name).</summary>
        public Ret getVaultType()
        {
            return VaultPairs(v => v.ClassID, v => v.ClassName);
        }

        /// <summary>全宗的管理员: the fonds' administrators, each once (key login, value name).</summary>
        public Ret getAdminStratorType()
        {
            return VaultPairs(v => v.AdminLogin, v => v.AdminName);
        }

        /// <summary>
        /// Reads the whole vault list and drops vaults whose key is empty. It groups the rest by
        /// key and takes the value from the first vault of each group. Example: vaults with ClassID
        /// "A","A","B" and ClassName "x","y","z" give [{A,x},{B,z}]. A failed list Ret is returned
        /// as it came.
        /// </summary>
        private static Ret VaultPairs(Func<Vault, string> key, Func<Vault, string> value)
        {
            Ret ret = new SysTemAce().GetVaultList();
            if (ret.code == ResultCode.SUCCESS)
            {
                List<Vault> vaults = ret.data;
                // GroupBy keeps the order in which keys first appear, so the pairs follow the
                // vault list's order.
                ret.data = vaults.Where(v => !string.IsNullOrEmpty(key(v)))
                    .GroupBy(key)
                    .Select(g => new KeyValue { key = g.Key, value = value(g.First()) })
                    .ToList();
            }
            return ret;
        }

        #region 考勤规则
        /// <summary>
        /// Page, size and sort are checked and defaulted inside AttendRuleStore.List, not here.
        /// </summary>
        public Ret GetAttendRuleList(string where, int page, int size, string sidx, string sord)
        {
            return new AttendRuleStore().List(where, page, size, sidx, sord);
        }

        public Ret AddAttendRule(AttendRuleInfo info)
        {
            // A null id makes Save insert a new rule under a new GUID, which comes back as data.
            return new AttendRuleStore().Save(info, null);
        }

        public Ret UpdAttendRule(AttendRuleInfo info, string id)
        {
            // A non-empty id makes Save update that row. An empty id is treated like null and
            // inserts instead.
            return new AttendRuleStore().Save(info, id);
        }

        public Ret DelAttendRule(string id)
        {
            return new AttendRuleStore().Delete(id);
        }

        public Ret AttendRuleInfo(string id)
        {
            return new AttendRuleStore().Info(id);
        }
        #endregion

        #region 提醒方式
        /// <summary>提醒方式列表 (Remind-Style-GetList)</summary>
        public Ret RemindModeList()
        {
            // The session user is read before Remind's try block, so an exception here reaches the
            // caller instead of becoming a Ret.
            UserInfo user = UserSession.CurrentInfo.User;
            // The arguments fill the placeholders of the configured request format in order.
            Ret ret = Remind("得到提醒方式列表", ws => ws.RemindStyleGetList(string.Format(RequestConfig.RemindStyleGetList, "1", user.ID, user.Name, user.SessionID)));
            if (ret.code == ResultCode.SUCCESS)
            {
                string json = ret.data as string;
                // An empty result gives an empty list rather than null. The JSON is deserialized
                // outside Remind's try block, so malformed JSON throws to the caller.
                ret.data = string.IsNullOrEmpty(json) ? new List<RemindModeInfo>() : JsonConvert.DeserializeObject<List<RemindModeInfo>>(json);
            }
            return ret;
        }

        /// <summary>提醒方式 (Remind-Style-GetInfo)</summary>
        public Ret RemindModeListByID(string id)
        {
            UserInfo user = UserSession.CurrentInfo.User;
            Ret ret = Remind("得到提醒方式", ws => ws.RemindStyleGetInfo(string.Format(RequestConfig.RemindStyleGetInfo, Xml(id), "1", user.ID, user.Name, user.SessionID)));
            if (ret.code == ResultCode.SUCCESS)
            {
                string json = ret.data as string;
                // An empty result gives SUCCESS with null data. Otherwise one RemindModeInfo is
                // deserialized from the JSON.
                ret.data = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<RemindModeInfo>(json);
            }
            return ret;
        }

        /// <summary>新增提醒方式 (Remind-Style-Create)</summary>
        public Ret AddRemindMode(RemindModeInfo info)
        {
            UserInfo user = UserSession.CurrentInfo.User;
            // On success, data is the service's result string as returned.
            return Remind("新增提醒方式", ws => ws.RemindStyleCreate(string.Format(RequestConfig.RemindStyleCreate, Xml(info.CN_N_ORDER), Xml(info.CN_S_NAME), info.CN_S_DEF, user.ID, user.Name, user.SessionID)));
        }

        /// <summary>修改提醒方式 (Remind-Style-Update)</summary>
        public Ret UpdRemindMode(RemindModeInfo info)
        {
            UserInfo user = UserSession.CurrentInfo.User;
            return Remind("修改提醒方式", ws => ws.RemindStyleUpdate(string.Format(RequestConfig.RemindStyleUpdate, Xml(info.CN_G_ID), Xml(info.CN_N_ORDER), Xml(info.CN_S_NAME), info.CN_S_DEF, user.ID, user.Name, user.SessionID)));
        }

        /// <summary>删除提醒方式 (Remind-Style-Delete)</summary>
        public Ret DelRemindMode(string id)
        {
            UserInfo user = UserSession.CurrentInfo.User;
            return Remind("删除提醒方式", ws => ws.RemindStyleDelete(string.Format(RequestConfig.RemindStyleDelete, Xml(id), user.ID, user.Name, user.SessionID)));
        }

        /// <summary>导入提醒方式: the file's XML becomes the definition of a new remind mode named name.</summary>
        public Ret RootImport(string def, string name)
        {
            // The imported mode gets order "0", and AddRemindMode's Ret is returned unchanged.
            return this.AddRemindMode(new RemindModeInfo { CN_S_NAME = name, CN_S_DEF = def, CN_N_ORDER = "0" });
        }

        /// <summary>
        /// A new RemindWebS is used for each call. nErrCode 0 gives SUCCESS with pszResult as data.
        /// Any other code gives WEBSERVICE_UNKNOWN_ERROR, and the message joins the action, the
        /// result text and the code. Example: what "删除提醒方式", code 5, result "x" gives
        /// "删除提醒方式失败(RemindWebS)：x，错误码：5". An exception gives UNKNOWN.
        /// </summary>
        private static Ret Remind(string what, Func<RemindWebS, COIResponse> call)
        {
            Ret ret = new Ret();
            try
            {
                COIResponse res = call(new RemindWebS());
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = res.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = what + "失败(RemindWebS)：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = what + "失败(SysAdminService)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Null stays null. Otherwise SecurityElement.Escape turns &lt;, &gt;, &amp;, " and ' into
        /// entities so the value can sit inside XML request text. Example: "A&amp;B" becomes
        /// "A&amp;amp;B".
        /// </summary>
        private static string Xml(string value)
        {
            return value == null ? null : System.Security.SecurityElement.Escape(value);
        }
    }

    /// <summary>
    /// 考勤规则, kept in OI_HR_ATTEND_RULE with AttendRuleInfo's columns.
    /// </summary>
    internal class AttendRuleStore : DataService<AttendRuleInfo>
    {
        private const string Table = "OI_HR_ATTEND_RULE";

        /// <summary>
        /// page below 1 becomes 1, and size below 1 becomes 30. Any sord other than "desc" (in any
        /// case) becomes "asc".
        /// </summary>
        public Ret List(string where, int page, int size, string sidx, string sord)
        {
            Ret ret = new Ret();
            try
            {
                if (page < 1) page = 1;
                if (size < 1) size = 30;
                // sidx is joined into ORDER BY, so it must be only letters, digits and
                // underscores. "CN_S_RULE_NAME" passes, while "x;y" or null falls back to
                // CN_T_CREATE.
                if (!System.Text.RegularExpressions.Regex.IsMatch(sidx ?? "", "^[A-Za-z0-9_]+$")) sidx = "CN_T_CREATE";
                sord = string.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
                ISelectBuilder<AttendRuleInfo> sql = db.Select<AttendRuleInfo>("*").From(Table).Where("1=1");
                List<AttendRuleInfo> rows = sql.Paging(page, size).OrderBy(sidx + " " + sord).QueryMany();
                // The count covers every row of the table, which is the same set the page query
                // reads.
                int count = db.Sql("select count(*) from " + Table).QuerySingle<int>();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // TotalPages is never below 1. Example: count 0 and size 30 give max(1, 29/30 = 0)
                // = 1, and count 61 gives (61+29)/30 = 3.
                ret.data = new ResultInfo { Records = count.ToString(), TotalPages = Math.Max(1, (count + size - 1) / size).ToString(), CurPage = page.ToString(), Body = rows };
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到考勤规则列表失败(SysAdminService.GetAttendRuleList())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>Adds the rule (id null) or updates the rule id.</summary>
        public Ret Save(AttendRuleInfo info, string id)
        {
            Ret ret = new Ret();
            try
            {
                // A null info or an empty rule name returns PARAM_ERROR before anything is
                // written.
                if (info == null || string.IsNullOrEmpty(info.CN_S_RULE_NAME))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：CN_S_RULE_NAME空", null);
                }
                // If Execute throws, Commit below is never reached and the error is caught as
                // DB_INSERT_ERROR.
                using (IDbContext tran = db.UseTransaction(true))
                {
                    if (string.IsNullOrEmpty(id))
                    {
                        // The new GUID is written as CN_G_ID and returned as data.
                        id = Guid.NewGuid().ToString();
                        tran.Insert(Table)
                            .Column("CN_G_ID", id)
                            .Column("CN_S_RULE_NAME", info.CN_S_RULE_NAME)
                            .Column("CN_S_USER_NAME", info.CN_S_USER_NAME)
                            .Column("CN_S_USER_ID", info.CN_S_USER_ID)
                            .Column("CN_N_USER_TYPE", info.CN_N_USER_TYPE)
                            .Column("CN_T_CREATE", DateTime.Now)
                            .Column("CN_C_IS_DEFAULT", info.CN_C_IS_DEFAULT)
                            .Column("CN_C_PC", info.CN_C_PC)
                            .Column("CN_C_MOBILE", info.CN_C_MOBILE)
                            .Column("CN_N_RULE_TYPE", info.CN_N_RULE_TYPE)
                            .Column("CN_S_SIGN_INOUT", info.CN_S_SIGN_INOUT)
                            .Execute();
                    }
                    else
                    {
                        // CN_G_ID and CN_T_CREATE are not written on update, so the creation time
                        // stays. An id that matches no row still gives SUCCESS.
                        tran.Update(Table)
                            .Column("CN_S_RULE_NAME", info.CN_S_RULE_NAME)
                            .Column("CN_S_USER_NAME", info.CN_S_USER_NAME)
                            .Column("CN_S_USER_ID", info.CN_S_USER_ID)
                            .Column("CN_N_USER_TYPE", info.CN_N_USER_TYPE)
                            .Column("CN_C_IS_DEFAULT", info.CN_C_IS_DEFAULT)
                            .Column("CN_C_PC", info.CN_C_PC)
                            .Column("CN_C_MOBILE", info.CN_C_MOBILE)
                            .Column("CN_N_RULE_TYPE", info.CN_N_RULE_TYPE)
                            .Column("CN_S_SIGN_INOUT", info.CN_S_SIGN_INOUT)
                            .Where("CN_G_ID", id)
                            .Execute();
                    }
                    tran.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = id;
            }
            catch (Exception e)
            {
                // Insert and update failures are both reported as DB_INSERT_ERROR.
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "保存考勤规则失败(SysAdminService.AddAttendRule())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        public Ret Delete(string id)
        {
            try
            {
                // An id that matches no row still returns SUCCESS.
                db.Delete(Table).Where("CN_G_ID", id).Execute();
                return new Ret(ResultCode.SUCCESS, "", null);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_DELETE_ERROR, "删除考勤规则失败(SysAdminService.DelAttendRule())：" + e.Message, null);
            }
        }

        public Ret Info(string id)
        {
            try
            {
                // The id is passed as a query parameter, not joined into the SQL.
                AttendRuleInfo info = db.Sql("select * from " + Table + " where CN_G_ID=@id").Parameter("id", id).QuerySingle<AttendRuleInfo>();
                return new Ret(ResultCode.SUCCESS, "", info);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_SELECT_ERROR, "得到考勤规则失败(SysAdminService.AttendRuleInfo())：" + e.Message, null);
            }
        }
    }
}
