/*
 * Serves the issuing workflow on top of FluentData and the NetDisk, Org and Mobox web services.
 * Each public method reads the session user from UserSession, then queries or writes the
 * OI_ISSUING family of tables or calls a web service. It wraps the outcome in a Ret whose code,
 * msg and data the caller checks, since exceptions are caught inside every method. Creation
 * methods reserve a batch number through IssuingNo before anything is written, so a failed number
 * request stops the whole insert. Multi-row writes share one transaction per call and commit only
 * after the last statement. Lookups map rows through the private Reader_ methods, which turn
 * numeric and date columns into text, and paged lists compute their totals with a separate count
 * statement built from the same filter text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using FluentData;
using TalteVo.Core;
using System.Xml;
using Newtonsoft.Json;
using TalteVo.Services.OIMoboxWebS;

using TalteVo.Services.NetDiskWebS;
using TalteVo.Services.OrgWebS;


namespace TalteVo.Services
{
    /// <summary>
    /// Declares no fields of its own, so every call depends only on its arguments, the database
    /// reached through db and the session user. Methods do not call each other except that the
    /// three creation paths call IssuingNo first.
    /// </summary>
    public class DataIssuingService : DataService<DataIssuingInfo>
    {

        #region 发放类型前缀转换
        /// <summary>
        /// 获取发放类型前缀---UT IssuingTypeDef
        /// </summary>
        public Ret IssuingTypeDef(string releasetype)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                // The user id is bound as a parameter below, but the org and role lists are
                // spliced into the SQL text as they are built on the next two lines.
                string userID = user.ID;
                // Each org id is wrapped in braces, so ids a and b become {a} and {b}, and the
                // braced array goes through StringFun.Pad with a comma so the result can sit
                // inside an IN list. A user with no orgs gives an empty string, which the test
                // further down uses to leave the org term out.
                string orgID = StringFun.Pad(",", user.AllOrgID.ToList().ConvertAll(id => ("{" + id + "}")).ToArray());
                // Role ids are braced and joined the same way as org ids, and an empty role list
                // likewise drops the role term from the query.
                string roleID = StringFun.Pad(",", user.AllRoleID.ToList().ConvertAll(id => ("{" + id + "}")).ToArray());

                switch (releasetype)
                {
                    case "数据":
                        releasetype = "数据";
                        break;
                    case "文件":
                        releasetype = "文件";
                        break;
                    case "公文":
                        releasetype = "公文";
                        break;
                    case "公告":
                        releasetype="公告";
                        break;
                        
                }



                // Keeps type definitions of the requested release type that either have
                // CN_C_ACE='N' or appear in OI_ISSUING_TYPE_ACE for this user (accessor type 0),
                // one of the user's orgs (type 1) or roles (type 2). The text opens two groups,
                // the and( group and the in( subquery, and both stay open until the closing step
                // below.
                string strWhere = "select * from OI_ISSUING_TYPE_DEF where CN_S_RELEASE_TYPE=@releasetype and( CN_C_ACE='N' or CN_G_ID in(select CN_G_ISSUING_ID from OI_ISSUING_TYPE_ACE where (CN_N_ACCESSOR_TYPE=0 and CN_S_ACCESSOR_ID=@userid)";
                // The org term is added only when there is at least one org id, so the statement
                // never contains an empty in() list.
                if (!string.IsNullOrEmpty(orgID))
                {
                    strWhere += " or (CN_N_ACCESSOR_TYPE=1 and CN_S_ACCESSOR_ID in(" + orgID + "))";
                }
                // Same rule for roles: with no role ids the role term is left out and the user and
                // org terms decide alone.
                if (!string.IsNullOrEmpty(roleID))
                {
                    strWhere += " or (CN_N_ACCESSOR_TYPE=2 and CN_S_ACCESSOR_ID in(" + roleID + "))";
                }
                // Closes the in( subquery and then the and( group opened in the first fragment;
                // removing either parenthesis leaves the statement unbalanced and the query throws
                // into the catch.
                strWhere += "))";
                // Only the release type and the user id are bound; each returned row becomes an
                // IssuingTypeDefInfo through Reader_IssuingTypeDef, and no matching rows gives an
                // empty list with SUCCESS.
                List<IssuingTypeDefInfo> issuingTypeDef = db.Sql(strWhere)
                    .Parameter("releasetype", releasetype)
                    .Parameter("userid", userID)
                    .QueryMany<IssuingTypeDefInfo>(Reader_IssuingTypeDef);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuingTypeDef;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() carries the exception type, message and stack trace, so the caller
                // receives the full failure text in msg instead of an exception.
                ret.msg = "得到发放类型失败(DataIssuingService.IssuingTypeDef)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// Row mapper for IssuingTypeDef. It copies each column into the info object, and the
        /// 16-bit CN_N_SCOPE is turned into its decimal text so that every property of the object
        /// holds a string.
        /// </summary>
        private void Reader_IssuingTypeDef(IssuingTypeDefInfo issuingTypeDefInfo, IDataReader row)
        {
            issuingTypeDefInfo.CN_G_ID = row.GetString("CN_G_ID");
            issuingTypeDefInfo.CN_S_RELEASE_TYPE = row.GetString("CN_S_RELEASE_TYPE");
            issuingTypeDefInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            issuingTypeDefInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            issuingTypeDefInfo.CN_N_SCOPE = row.GetInt16("CN_N_SCOPE").ToString();
            issuingTypeDefInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            issuingTypeDefInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            issuingTypeDefInfo.CN_C_ACE = row.GetString("CN_C_ACE");
        }
        #endregion

        #region 发放类型范围
        /// <summary>
        /// 获取发放范围---UT IssuingTypeScope
        /// </summary>
        public Ret IssuingTypeScope(string id)
        {
            Ret ret = new Ret();
            try
            {
                // The id is bound exactly as given with no brace stripping, so the caller must
                // pass it in the same form as the stored CN_G_ISSUING_ID.
                string strWhere = "CN_G_ISSUING_ID=@id";
                // Reads OI_ISSUING_TYPE_SCOPE rows for the definition and maps them with
                // Reader_IssuingTypeScope; a definition with no rows gives an empty list with
                // SUCCESS.
                List<IssuingTypeScopeInfo> issuingScope = db.Select<IssuingTypeScopeInfo>("*")
                    .From("OI_ISSUING_TYPE_SCOPE")
                    .Where(strWhere)
                    .Parameter("id", id)
                    .QueryMany(Reader_IssuingTypeScope);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuingScope;
            }
            catch (Exception)
            {
                // The exception object is not captured here, so a failure reaches the caller only
                // as UNKNOWN with an empty msg, while most other methods append the exception
                // text.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "";
                ret.data = null;
            }

            return ret;
        }
        /// <summary>    
        /// 更新签收人
        /// </summary>    
        public Ret UpdByCodeReceive(string obj_id, List<IssuingTypeScopeInfo> issuing_Receive)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // All updates run in one transaction and Commit is reached only after the last
                // entry, so an exception on any entry means none of the list's updates are
                // committed.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    // Each scope entry selects one receiver row by issuing id, obj_id, scope type
                    // as receiver type and scope id as receiver id, and sets its CN_N_NUM to the
                    // character '1'. An entry that matches no row changes nothing and raises no
                    // error.
                    foreach (IssuingTypeScopeInfo o in issuing_Receive)
                    {
                        // 保存发放列表
                        dbc.Sql("update OI_ISSUING_RECEIVER SET CN_N_NUM=@num where CN_G_ISSUING_ID=@issuing_Id and CN_S_OBJ_ID=@ObjID and CN_N_RECEIVER_TYPE=@Type and CN_S_RECEIVER_ID=@receiveID")
                           .Parameter("num", '1')
                           .Parameter("issuing_Id", o.CN_G_ISSUING_ID)
                           .Parameter("ObjID", obj_id)
                           .Parameter("Type", o.CN_N_SCOPE_TYPE)
                           .Parameter("receiveID", o.CN_S_SCOPE_ID)
                           .Execute();
                    }
                    dbc.Commit();
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新发放失败(DataIssuingService.UpdByCodeReceive)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>    
        /// 新增发放范围
        /// </summary>    
        public Ret AddIssuingTypeScope(List<IssuingTypeScopeInfo> scopelist)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // Each entry becomes one OI_ISSUING_SCOPE row keyed by the entry's own
                // CN_G_ISSUING_ID. The inserts share one transaction, so a failing insert leaves
                // the earlier ones uncommitted, and an empty list commits nothing yet still
                // returns SUCCESS.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    // 保存发放范围
                    foreach (IssuingTypeScopeInfo scope in scopelist)
                    {
                        dbc.Insert("OI_ISSUING_SCOPE")
                            .Column("CN_G_ISSUING_ID", scope.CN_G_ISSUING_ID)
                            .Column("CN_N_SCOPE_TYPE", scope.CN_N_SCOPE_TYPE)
                            .Column("CN_S_SCOPE_NAME", scope.CN_S_SCOPE_NAME)
                            .Column("CN_S_SCOPE_ID", scope.CN_S_SCOPE_ID)
                            .Execute();
                    }


                    dbc.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增发放范围失败(DataIssuingService.AddIssuingTypeScope)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Row mapper for IssuingTypeScope; CN_N_SCOPE_TYPE is read as a 16-bit integer and kept as
        /// text, the other columns are copied as strings.
        /// </summary>
        private void Reader_IssuingTypeScope(IssuingTypeScopeInfo issuingTypeScopeInfo, IDataReader row)
        {
            issuingTypeScopeInfo.CN_G_ISSUING_ID = row.GetString("CN_G_ISSUING_ID");
            issuingTypeScopeInfo.CN_N_SCOPE_TYPE = row.GetInt16("CN_N_SCOPE_TYPE").ToString();
            issuingTypeScopeInfo.CN_S_SCOPE_NAME = row.GetString("CN_S_SCOPE_NAME");
            issuingTypeScopeInfo.CN_S_SCOPE_ID = row.GetString("CN_S_SCOPE_ID");
        }
        #endregion

        #region 图章定义
        /// <summary>
        /// 获取图章定义---UI StampApp
        /// </summary>
        public Ret StampApp()
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                string userID = user.ID;
                // Org and role ids are braced and comma-joined through StringFun.Pad exactly as in
                // IssuingTypeDef, and an empty list drops the matching term from the query.
                string orgID = StringFun.Pad(",", user.AllOrgID.ToList().ConvertAll(id => ("{" + id + "}")).ToArray());
                string roleID = StringFun.Pad(",", user.AllRoleID.ToList().ConvertAll(id => ("{" + id + "}")).ToArray());

                // Applies the same access rule as IssuingTypeDef to OI_STAMP_APP and
                // OI_STAMP_APP_ACE, but without a release-type filter. A stamp is visible when
                // CN_C_ACE='N', or when the user, one of their orgs or one of their roles has an
                // ACE row. Only the in( subquery is open at this point.
                string strWhere = "select * from OI_STAMP_APP where CN_C_ACE='N' or CN_G_ID in(select CN_G_APP_ID from OI_STAMP_APP_ACE where (CN_N_ACCESS_TYPE=0 and CN_S_ACCESS_ID=@userid)";
                if (!string.IsNullOrEmpty(orgID))
                {
                    strWhere += " or (CN_N_ACCESS_TYPE=1 and CN_S_ACCESS_ID in(" + orgID + "))";
                }
                if (!string.IsNullOrEmpty(roleID))
                {
                    strWhere += " or (CN_N_ACCESS_TYPE=2 and CN_S_ACCESS_ID in(" + roleID + "))";
                }
                // A single parenthesis closes the in( subquery. IssuingTypeDef closes two here
                // because of its extra and( group, and this query has no such group.
                strWhere += ")";
                // Only the user id is bound; each row is mapped by Reader_StampApp, and no visible
                // stamps gives an empty list with SUCCESS.
                List<StampAppInfo> stampApp = db.Sql(strWhere).Parameter("userid", userID).QueryMany<StampAppInfo>(Reader_StampApp);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = stampApp;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到图章定义失败(DataIssuingService.StampApp)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// Row mapper for StampApp; CN_T_CREATE is read as a DateTime and turned into text with the
        /// default ToString format of the current culture.
        /// </summary>
        private void Reader_StampApp(StampAppInfo stampAppInfo, IDataReader row)
        {
            stampAppInfo.CN_G_ID = row.GetString("CN_G_ID");
            stampAppInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            stampAppInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            stampAppInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            stampAppInfo.CN_C_ACE = row.GetString("CN_C_ACE");
            stampAppInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
        }
        #endregion

        #region 发放批次号
        /// <summary>
        /// Asks the NetDisk service for the next batch number. On success the number text is
        /// returned in data; a nonzero nErrCode is passed back as the Ret code. AddIssuing,
        /// Doc_AddIssuing and AddIssuing_Notice call this first and return its Ret unchanged when
        /// it fails.
        /// </summary>
        public Ret IssuingNo()
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // Fills the RequestConfig.SysGetCode template with a fixed key, a prefix and the
                // session user's id, name and session id. The prefix is FI, then the yyyyMM text
                // with its first two characters dropped, which leaves a two-digit year and
                // two-digit month, then a hyphen. The value 5 is passed on as given.
                string ApiParam = string.Format(RequestConfig.SysGetCode, "发放", "FI" + DateTime.Now.ToString("yyyyMM").Substring(2) + "-", 5, user.ID, user.Name, user.SessionID);
                NetDiskWebS.COIResponse coiresponse = webS.SysGetCode(ApiParam);
                // nErrCode 0 is the only success value; any other code is returned as text in
                // ret.code, and msg joins the service's result text with the number.
                if (coiresponse.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = coiresponse.pszResult;
                }
                else
                {
                    ret.code = coiresponse.nErrCode.ToString();
                    ret.msg = coiresponse.pszResult + "，错误码：" + coiresponse.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到发放批次号失败(DataIssuingService.IssuingNo)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 新增发放
        /// <summary>    
        /// 插入发放
        /// </summary>    
        public Ret AddIssuing(DataIssuingInfo issuing, List<IssuingScopeInfo> scope, List<IssuingDataInfo> data)
        {
            Ret ret = new Ret();
            try
            {
                // The batch number is reserved before any row is written. If it fails, that Ret is
                // returned as it is and the database is not touched.
                ret = IssuingNo();
                if (ret.code != ResultCode.SUCCESS)
                {
                    return ret;
                }
                // On success the reserved number replaces whatever CN_S_NO the caller sent, so the
                // stored main row always carries a service-issued number.
                issuing.CN_S_NO = ret.data;
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                //发放ID
                string issuingId = Guid.NewGuid().ToString();

                // The main row, its scope rows and its data rows share one transaction under a
                // newly generated GUID in its plain 36-character form, so they are committed
                // together or not at all. The main row starts in state 编辑. CN_S_FROM_DEPARTID is
                // stored with braces removed, so {x} becomes x, and a null department id throws
                // inside the chain and ends in the catch.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    //保存发放主表
                    dbc.Insert("OI_ISSUING")
                        .Column("CN_G_ID", issuingId)
                        .Column("CN_S_RELEASE_TYPE", issuing.CN_S_RELEASE_TYPE)
                        .Column("CN_G_TYPE_ID", issuing.CN_G_TYPE_ID)
                        .Column("CN_S_TYPE_NAME", issuing.CN_S_TYPE_NAME)
                        .Column("CN_N_SCOPE", issuing.CN_N_SCOPE)
                        .Column("CN_S_TITLE_NAME", issuing.CN_S_TITLE_NAME)
                        .Column("CN_S_DESC", issuing.CN_S_DESC)
                        .Column("CN_T_CREATE", DateTime.Now)
                        .Column("CN_S_CREATOR", user.Name)
                        .Column("CN_S_CREATOR_ID", user.ID)
                        .Column("CN_S_STATE", "编辑")
                        .Column("CN_S_NO", issuing.CN_S_NO)
                        .Column("CN_C_PAPER", issuing.CN_C_PAPER)
                        .Column("CN_C_EDOC", issuing.CN_C_EDOC)
                        .Column("CN_S_EFFECTIVE_DATE", issuing.CN_S_EFFECTIVE_DATE)
                        .Column("CN_C_PRINT", issuing.CN_C_PRINT)

                        .Column("CN_S_REQOBJ_CLS_ID", issuing.CN_S_REQOBJ_CLS_ID)
                        .Column("CN_G_REQOBJ_OBJ_ID", issuing.CN_G_REQOBJ_OBJ_ID)
                        .Column("CN_S_REQOBJ_NAME", issuing.CN_S_REQOBJ_NAME)
                        .Column("CN_G_STAMP_DEFID", issuing.CN_G_STAMP_DEFID)
                        .Column("CN_S_STAMP_NAME", issuing.CN_S_STAMP_NAME)
                        .Column("CN_S_FROM_DEPARTID", issuing.CN_S_FROM_DEPARTID.Replace("{", "").Replace("}", ""))
                        .Column("CN_S_FROM_DEPARTNAME", issuing.CN_S_FROM_DEPARTNAME)
                        .Column("CN_S_FOUNDER_ID", issuing.CN_S_FOUNDER_ID)
                        .Column("CN_S_FOUNDER", issuing.CN_S_FOUNDER)

                        .Column("CN_S_CLS_ID", issuing.CN_S_CLS_ID)
                        .Column("CN_C_RECOVERY", issuing.CN_C_RECOVERY)
                        .Column("CN_C_SIGN", issuing.CN_C_SIGN)
                        .Column("CN_S_ECN", issuing.CN_S_ECN)
                        .Execute();
                    // 保存发放范围
                    foreach (IssuingScopeInfo scopemember in scope)
                    {
                        // Every scope member gets one OI_ISSUING_SCOPE row pointing at the new id,
                        // with its type, name and id copied as sent; an empty scope list writes no
                        // scope rows.
                        dbc.Insert("OI_ISSUING_SCOPE")
                            .Column("CN_G_ISSUING_ID", issuingId)
                            .Column("CN_N_SCOPE_TYPE", scopemember.type)
                            .Column("CN_S_SCOPE_NAME", scopemember.name)
                            .Column("CN_S_SCOPE_ID", scopemember.id)
                            .Execute();
                    }
                    // 保存文件
                    foreach (IssuingDataInfo issuingdata in data)
                    {
                        // Each data item gets one OI_ISSUING_DATA row under the new id, keeping
                        // its display name, class, object id, order and version id. No receiver
                        // rows are written on this path.
                        dbc.Insert("OI_ISSUING_DATA")
                            .Column("CN_G_ISSUING_ID", issuingId)
                            .Column("CN_S_DISPLAY_NAME", issuingdata.CN_S_DISPLAY_NAME)
                            .Column("CN_S_CLS_ID", issuingdata.CN_S_CLS_ID)
                            .Column("CN_S_OBJ_ID", issuingdata.CN_S_OBJ_ID)
                            .Column("CN_N_ORDER", issuingdata.CN_N_ORDER)
                            .Column("CN_G_VID", issuingdata.CN_G_VID)
                            .Execute();
                    }

                    dbc.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // Returns the bare GUID of the new main row, the same form that IssuingInfo and
                // the edit methods match against CN_G_ID.
                ret.data = issuingId;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增发放失败(DataIssuingService.AddIssuing)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 文件新增发放
        /// <summary>    
        /// 文件插入发放
        /// </summary>    
        public Ret Doc_AddIssuing(DataIssuingInfo issuing, List<IssuingScopeInfo> scope, List<IssuingDataInfo> data, DateTime dt)
        {
            Ret ret = new Ret();
            try
            {
                // Same batch-number step as AddIssuing: a failure is returned before any row is
                // written.
                ret = IssuingNo();
                if (ret.code != ResultCode.SUCCESS)
                {
                    return ret;
                }
                issuing.CN_S_NO = ret.data;
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                //发放ID
                string issuingId = Guid.NewGuid().ToString();

                // Unlike AddIssuing, the main row starts in state 发放 and CN_S_ECN is not written.
                // The same transaction also fills OI_ISSUING_RECEIVER, so the main, scope, data
                // and receiver rows are committed together.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    //保存发放主表
                    dbc.Insert("OI_ISSUING")
                        .Column("CN_G_ID", issuingId)
                        .Column("CN_S_RELEASE_TYPE", issuing.CN_S_RELEASE_TYPE)
                        .Column("CN_G_TYPE_ID", issuing.CN_G_TYPE_ID)
                        .Column("CN_S_TYPE_NAME", issuing.CN_S_TYPE_NAME)
                        .Column("CN_N_SCOPE", issuing.CN_N_SCOPE)
                        .Column("CN_S_TITLE_NAME", issuing.CN_S_TITLE_NAME)
                        .Column("CN_S_DESC", issuing.CN_S_DESC)
                        .Column("CN_T_CREATE", DateTime.Now)
                        .Column("CN_S_CREATOR", user.Name)
                        .Column("CN_S_CREATOR_ID", user.ID)
                        .Column("CN_S_STATE", "发放")
                        .Column("CN_S_NO", issuing.CN_S_NO)
                        .Column("CN_C_PAPER", issuing.CN_C_PAPER)
                        .Column("CN_C_EDOC", issuing.CN_C_EDOC)
                        .Column("CN_S_EFFECTIVE_DATE", issuing.CN_S_EFFECTIVE_DATE)
                        .Column("CN_C_PRINT", issuing.CN_C_PRINT)

                        .Column("CN_S_REQOBJ_CLS_ID", issuing.CN_S_REQOBJ_CLS_ID)
                        .Column("CN_G_REQOBJ_OBJ_ID", issuing.CN_G_REQOBJ_OBJ_ID)
                        .Column("CN_S_REQOBJ_NAME", issuing.CN_S_REQOBJ_NAME)
                        .Column("CN_G_STAMP_DEFID", issuing.CN_G_STAMP_DEFID)
                        .Column("CN_S_STAMP_NAME", issuing.CN_S_STAMP_NAME)
                        .Column("CN_S_FROM_DEPARTID", issuing.CN_S_FROM_DEPARTID.Replace("{", "").Replace("}", ""))
                        .Column("CN_S_FROM_DEPARTNAME", issuing.CN_S_FROM_DEPARTNAME)
                        .Column("CN_S_FOUNDER_ID", issuing.CN_S_FOUNDER_ID)
                        .Column("CN_S_FOUNDER", issuing.CN_S_FOUNDER)
                        .Column("CN_S_CLS_ID", issuing.CN_S_CLS_ID)
                        .Column("CN_C_RECOVERY", issuing.CN_C_RECOVERY)
                        .Column("CN_C_SIGN", issuing.CN_C_SIGN)
                        .Execute();
                    // 保存发放范围
                    foreach (IssuingScopeInfo scopemember in scope)
                    {
                        // Scope rows are written exactly as in AddIssuing, one per scope member
                        // under the new id.
                        dbc.Insert("OI_ISSUING_SCOPE")
                            .Column("CN_G_ISSUING_ID", issuingId)
                            .Column("CN_N_SCOPE_TYPE", scopemember.type)
                            .Column("CN_S_SCOPE_NAME", scopemember.name)
                            .Column("CN_S_SCOPE_ID", scopemember.id)
                            .Execute();
                    }
                    // 保存发放数据
                    foreach (IssuingDataInfo issuingdata in data)
                    {
                        // Data rows are written exactly as in AddIssuing, one per data item under
                        // the new id.
                        dbc.Insert("OI_ISSUING_DATA")
                            .Column("CN_G_ISSUING_ID", issuingId)
                            .Column("CN_S_DISPLAY_NAME", issuingdata.CN_S_DISPLAY_NAME)
                            .Column("CN_S_CLS_ID", issuingdata.CN_S_CLS_ID)
                            .Column("CN_S_OBJ_ID", issuingdata.CN_S_OBJ_ID)
                            .Column("CN_N_ORDER", issuingdata.CN_N_ORDER)
                            .Column("CN_G_VID", issuingdata.CN_G_VID)
                            .Execute();
                    }
                    // 保存发放文件
                    foreach (IssuingScopeInfo scopemember in scope)
                    {
                        // Receiver rows form the cross product of scope and data, so 3 scope
                        // members and 2 files give 6 rows. Each row carries the batch number as
                        // CN_S_ISSUING_CODE, the caller's dt as the issue time, and the department
                        // name followed by the user name in parentheses as CN_S_FROM.
                        foreach (IssuingDataInfo issuingdata in data)
                        {
                            // CN_N_NUM, CN_N_SIGN_NUM and CN_N_STATE are passed as the characters
                            // '1', '0' and '1'. Rows with state 1 are among those returned by the
                            // no-argument GetSumMaryList, which selects CN_N_STATE>=1.
                            dbc.Insert("OI_ISSUING_RECEIVER")
                                .Column("CN_G_ISSUING_ID", issuingId)
                                .Column("CN_S_OBJ_ID", issuingdata.CN_S_OBJ_ID)
                                .Column("CN_S_CLS_ID", issuingdata.CN_S_CLS_ID)
                                .Column("CN_S_CLS_NAME", issuingdata.CN_S_CLS_NAME)
                                .Column("CN_S_DISPLAY_NAME", issuingdata.CN_S_DISPLAY_NAME)
                                .Column("CN_N_NUM", '1')
                                .Column("CN_N_SIGN_NUM", '0')
                                .Column("CN_N_RECEIVER_TYPE", scopemember.type)
                                .Column("CN_S_RECEIVER_NAME", scopemember.name)
                                .Column("CN_S_RECEIVER_ID", scopemember.id)
                                .Column("CN_G_VID", issuingdata.CN_G_VID)
                                .Column("CN_S_FILE_NAME", issuingdata.CN_S_FILE_NAME)
                                .Column("CN_S_ISSUING_CODE", issuing.CN_S_NO)
                                .Column("CN_S_ECN", issuingdata.CN_S_ECN)
                                .Column("CN_S_ISSUING_TYPE", issuing.CN_S_TYPE_NAME)
                                .Column("CN_S_MEDIA", issuingdata.CN_S_MEDIA)
                                .Column("CN_N_STATE", '1')
                                .Column("CN_T_ISSUING", dt)
                                .Column("CN_S_FROM", issuing.CN_S_FROM_DEPARTNAME + "(" + user.Name + ")")
                                .Execute();
                        }
                    }
                    // Commit runs before the publish call. The rows therefore stay in the database
                    // even when IssuePublish later reports an error, and in that case the Ret
                    // carries the service code instead of SUCCESS.
                    dbc.Commit();

                    #region OpenAPI接口调用插件
                    NetDiskWebS.NetDiskWebS webs = new NetDiskWebS.NetDiskWebS();
                    // The id is wrapped in braces for the publish request. This braced form is
                    // also what the method returns on success, while AddIssuing returns the bare
                    // GUID.
                    issuingId = "{" + issuingId + "}";
                    string ApiParam = string.Format(RequestConfig.IssuePublish, issuingId, user.ID, user.Name, user.SessionID);
                    NetDiskWebS.COIResponse coiresponse = webs.IssuePublish(ApiParam);

                    // A zero nErrCode sets SUCCESS, and the check after the using block turns that
                    // into the final result; any other code is kept with the service's text in
                    // msg.
                    if (coiresponse.nErrCode == 0)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = coiresponse.pszResult;
                    }
                    else
                    {
                        ret.code = coiresponse.nErrCode.ToString();
                        ret.msg = coiresponse.pszResult + "，错误码：" + coiresponse.nErrCode;
                        ret.data = null;
                    }
                    #endregion
                }

                // Only a successful publish replaces data with the braced issuing id; a failed
                // publish keeps the service's code and message as the result.
                if (ret.code == ResultCode.SUCCESS)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = issuingId;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增文件发放失败(DataIssuingService.Doc_AddIssuing)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion


        #region 文件编辑发放
        /// <summary>    
        /// 文件编辑发放
        /// </summary>    
        public Ret Doc_EditIssuing(DataIssuingInfo issuing, List<IssuingScopeInfo> scope, List<IssuingDataInfo> data)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // Edits only title, description, sign flag and effective date on the main row. The
                // scope is replaced wholesale by deleting every OI_ISSUING_SCOPE row of the id and
                // inserting the new list, all in one transaction, so the delete is never committed
                // without the inserts.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    //修改发放主表
                    dbc.Update("OI_ISSUING")
                        .Column("CN_S_TITLE_NAME", issuing.CN_S_TITLE_NAME)
                        .Column("CN_S_DESC", issuing.CN_S_DESC)
                        .Column("CN_C_SIGN", issuing.CN_C_SIGN)
                        .Column("CN_S_EFFECTIVE_DATE", issuing.CN_S_EFFECTIVE_DATE)
                        .Where("CN_G_ID", issuing.CN_G_ID)
                        .Execute();
                    //先删除发放范围
                    dbc.Delete("OI_ISSUING_SCOPE")
                        .Where("CN_G_ISSUING_ID", issuing.CN_G_ID)
                        .Execute();

                    // 保存发放范围
                    foreach (IssuingScopeInfo scopemember in scope)
                    {
                        // The new scope rows take the main row's existing CN_G_ID; an empty scope
                        // list leaves the issuing with no scope rows after the delete above.
                        dbc.Insert("OI_ISSUING_SCOPE")
                            .Column("CN_G_ISSUING_ID", issuing.CN_G_ID)
                            .Column("CN_N_SCOPE_TYPE", scopemember.type)
                            .Column("CN_S_SCOPE_NAME", scopemember.name)
                            .Column("CN_S_SCOPE_ID", scopemember.id)
                            .Execute();
                    }

                    // 保存发放数据
                    foreach (IssuingDataInfo issuingdata in data)
                    {
                        // Existing data rows are matched by issuing id and object id and
                        // overwritten with the sent values. An entry whose object id has no stored
                        // row updates nothing, so this loop never adds files and never removes
                        // them.
                        dbc.Update("OI_ISSUING_DATA")
                            .Column("CN_S_DISPLAY_NAME", issuingdata.CN_S_DISPLAY_NAME)
                            .Column("CN_S_CLS_ID", issuingdata.CN_S_CLS_ID)
                            .Column("CN_S_OBJ_ID", issuingdata.CN_S_OBJ_ID)
                            .Column("CN_N_ORDER", issuingdata.CN_N_ORDER)
                            .Column("CN_G_VID", issuingdata.CN_G_VID)
                            .Where("CN_G_ISSUING_ID",issuing.CN_G_ID)
                            .Where("CN_S_OBJ_ID", issuingdata.CN_S_OBJ_ID)
                            .Execute();
                    }
                    dbc.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // data returns the id as passed in, whether or not any row matched it.
                ret.data = issuing.CN_G_ID;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "修改文件发放失败(DataIssuingService.Doc_EditIssuing)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 编辑发放
        /// <summary>    
        /// 编辑发放
        /// </summary>    
        public Ret UpdIssuing(DataIssuingInfo issuing, List<IssuingScopeInfo> scope)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // Rewrites most main-row columns and resets CN_T_CREATE, CN_S_CREATOR and
                // CN_S_CREATOR_ID to the current time and session user. The state is put back to
                // 编辑. The scope is replaced by delete-then-insert in the same transaction, while
                // data and receiver rows are left untouched.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    //修改发放主表
                    dbc.Update("OI_ISSUING")
                        .Column("CN_G_TYPE_ID", issuing.CN_G_TYPE_ID)
                        .Column("CN_S_TYPE_NAME", issuing.CN_S_TYPE_NAME)
                        .Column("CN_N_SCOPE", issuing.CN_N_SCOPE)
                        .Column("CN_S_TITLE_NAME", issuing.CN_S_TITLE_NAME)
                        .Column("CN_S_DESC", issuing.CN_S_DESC)
                        .Column("CN_T_CREATE", DateTime.Now)
                        .Column("CN_S_CREATOR", user.Name)
                        .Column("CN_S_CREATOR_ID", user.ID)
                        .Column("CN_S_STATE", "编辑")
                        .Column("CN_S_NO", issuing.CN_S_NO)
                        .Column("CN_C_PAPER", issuing.CN_C_PAPER)
                        .Column("CN_C_EDOC", issuing.CN_C_EDOC)
                        .Column("CN_S_EFFECTIVE_DATE", issuing.CN_S_EFFECTIVE_DATE)
                        .Column("CN_C_PRINT", issuing.CN_C_PRINT)

                        .Column("CN_S_REQOBJ_CLS_ID", issuing.CN_S_REQOBJ_CLS_ID)
                        .Column("CN_G_REQOBJ_OBJ_ID", issuing.CN_G_REQOBJ_OBJ_ID)
                        .Column("CN_G_STAMP_DEFID", issuing.CN_G_STAMP_DEFID)
                        .Column("CN_S_STAMP_NAME", issuing.CN_S_STAMP_NAME)
                        .Column("CN_C_RECOVERY", issuing.CN_C_RECOVERY)
                        .Column("CN_C_SIGN", issuing.CN_C_SIGN)
                        .Where("CN_G_ID", issuing.CN_G_ID)
                        .Execute();
                    //先删除发放范围
                    dbc.Delete("OI_ISSUING_SCOPE")
                        .Where("CN_G_ISSUING_ID", issuing.CN_G_ID)
                        .Execute();

                    // 保存发放范围
                    foreach (IssuingScopeInfo scopemember in scope)
                    {
                        // Each scope member is inserted under the existing CN_G_ID after the
                        // delete above has cleared the old rows.
                        dbc.Insert("OI_ISSUING_SCOPE")
                            .Column("CN_G_ISSUING_ID", issuing.CN_G_ID)
                            .Column("CN_N_SCOPE_TYPE", scopemember.type)
                            .Column("CN_S_SCOPE_NAME", scopemember.name)
                            .Column("CN_S_SCOPE_ID", scopemember.id)
                            .Execute();
                    }

                    dbc.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // Returns the id of the updated row as sent by the caller.
                ret.data = issuing.CN_G_ID;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新发放失败(DataIssuingService.UpdIssuing)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion


        #region 删除发放
        /// <summary>
        /// 删除发放
        /// </summary>
        public Ret DelIssuing(List<DataIssuingInfo> issuing_row)
        {
            Ret ret = new Ret();
            try
            {
                // For each listed issuing, its data, receiver and scope rows are deleted before
                // the OI_ISSUING row itself. One transaction spans the whole list, so an exception
                // on any entry skips the commit for every entry.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    foreach (DataIssuingInfo row in issuing_row)
                    {
                        // in(@id) binds one value, so each statement removes the rows of exactly
                        // one issuing id per loop pass; an id with no rows deletes nothing and
                        // raises no error.
                        dbc.Sql("delete from OI_ISSUING_DATA where CN_G_ISSUING_ID in(@id)").Parameter("id", row.CN_G_ID).Execute();
                        dbc.Sql("delete from OI_ISSUING_RECEIVER where CN_G_ISSUING_ID in(@id)").Parameter("id", row.CN_G_ID).Execute();
                        dbc.Sql("delete from OI_ISSUING_SCOPE where CN_G_ISSUING_ID in(@id)").Parameter("id", row.CN_G_ID).Execute();
                        // The main row goes last, after every child table has been cleared for
                        // this id.
                        dbc.Sql("delete from OI_ISSUING where CN_G_ID in(@id)").Parameter("id", row.CN_G_ID).Execute();
                    }

                    dbc.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除发放失败(DataIssuingService.DelIssuing)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion


        #region 发放列表
        /// <summary>
        /// 发放列表
        /// </summary>
        /// <param name="where">检索条件</param>
        public Ret IssuingList(string search_name, string pindex, string psize, string where, string sindex = "CN_T_CREATE", string desc = "")
        {
            Ret ret = new Ret();
            try
            {
                // where is raw SQL text from the caller. An empty value becomes 1=1 so that both
                // the paged select and the count statement still have a condition after WHERE.
                if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }

                // sindex and desc are joined with a space as given, so CN_T_CREATE and desc give
                // CN_T_CREATE desc; an empty desc leaves the direction to the database default.
                string orderBy = sindex + " " + desc;
                var dataset = db.Select<DataIssuingInfo>("*")
                    .From("dbo.OI_ISSUING")
                    .Where(where);

                if (!string.IsNullOrEmpty(search_name))
                {
                    // search_name is appended as another raw condition joined with AND, not as a
                    // LIKE pattern.
                    dataset = dataset.AndWhere(search_name);
                }

                // pindex and psize go through int.Parse, so non-numeric text throws
                // FormatException and the catch returns UNKNOWN.
                dataset = dataset.Paging(int.Parse(pindex), int.Parse(psize))
                    .OrderBy(orderBy);

                List<DataIssuingInfo> issuing = dataset.QueryMany(Reader_DataIssuing);

                // The total comes from a separate count over OI_ISSUING built from where alone;
                // search_name only narrows the page rows, not this count.
                Int32 totalcount = db.Sql("select count(1) from OI_ISSUING where " + where).QuerySingle<int>();
                //分页信息
                ResultInfo resutlInfo = new ResultInfo();
                resutlInfo.CurPage = pindex;
                // Total pages is a ceiling division done with integers: 25 records with psize 10
                // gives 25 % 10 = 5, so 25 / 10 + 1 = 3, while 20 records gives exactly 2. A psize
                // of 0 makes the modulo throw, and the catch returns UNKNOWN.
                resutlInfo.TotalPages = (totalcount % (int.Parse(psize)) == 0 ? totalcount / (int.Parse(psize)) : (totalcount / (int.Parse(psize))) + 1).ToString();
                resutlInfo.PageSize = psize;
                resutlInfo.Records = totalcount.ToString();
                resutlInfo.SessionID = "";
                // The page rows go into Body, and CurPage and PageSize echo the caller's strings
                // unchanged.
                resutlInfo.Body = issuing;

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = resutlInfo;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到发放列表失败(DataIssuingService.IssuingList)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 方法用于读取发放数据
        /// </summary>
        private void Reader_DataIssuing(DataIssuingInfo issuingInfo, IDataReader row)
        {
            // Shared by IssuingList, NoticeList and IssuingInfo. The creation time is cut to
            // yyyy-MM-dd HH:mm, and CN_N_SCOPE is read as a 16-bit integer and stored as text.
            issuingInfo.CN_G_ID = row.GetString("CN_G_ID");
            issuingInfo.CN_S_RELEASE_TYPE = row.GetString("CN_S_RELEASE_TYPE");
            issuingInfo.CN_G_TYPE_ID = row.GetString("CN_G_TYPE_ID");
            issuingInfo.CN_S_TYPE_NAME = row.GetString("CN_S_TYPE_NAME");
            issuingInfo.CN_N_SCOPE = row.GetInt16("CN_N_SCOPE").ToString();
            issuingInfo.CN_S_TITLE_NAME = row.GetString("CN_S_TITLE_NAME");
            issuingInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            issuingInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
            issuingInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            issuingInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            issuingInfo.CN_S_STATE = row.GetString("CN_S_STATE");
            issuingInfo.CN_S_NO = row.GetString("CN_S_NO");
            issuingInfo.CN_C_PAPER = row.GetString("CN_C_PAPER");
            issuingInfo.CN_C_EDOC = row.GetString("CN_C_EDOC");
            issuingInfo.CN_S_EFFECTIVE_DATE = row.GetString("CN_S_EFFECTIVE_DATE");
            issuingInfo.CN_C_PRINT = row.GetString("CN_C_PRINT");

            issuingInfo.CN_S_REQOBJ_CLS_ID = row.GetString("CN_S_REQOBJ_CLS_ID");
            issuingInfo.CN_G_REQOBJ_OBJ_ID = row.GetString("CN_G_REQOBJ_OBJ_ID");
            issuingInfo.CN_S_REQOBJ_NAME = row.GetString("CN_S_REQOBJ_NAME");

            issuingInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            issuingInfo.CN_G_STAMP_DEFID = row.GetString("CN_G_STAMP_DEFID");
            issuingInfo.CN_S_STAMP_NAME = row.GetString("CN_S_STAMP_NAME");


            issuingInfo.CN_S_FROM_DEPARTID = row.GetString("CN_S_FROM_DEPARTID");
            issuingInfo.CN_S_FROM_DEPARTNAME = row.GetString("CN_S_FROM_DEPARTNAME");
            issuingInfo.CN_S_FOUNDER_ID = row.GetString("CN_S_FOUNDER_ID");
            issuingInfo.CN_S_FOUNDER = row.GetString("CN_S_FOUNDER");

            issuingInfo.CN_C_RECOVERY = row.GetString("CN_C_RECOVERY");
            issuingInfo.CN_C_SIGN = row.GetString("CN_C_SIGN");
            issuingInfo.CN_S_ECN = row.GetString("CN_S_ECN");
        }
        #endregion

        #region 发放基本信息
        /// <summary>
        /// Builds the full detail tree of one issuing: the main row, its scope list, its data list
        /// and, for each data item, its receiver rows.
        /// </summary>
        public Ret IssuingInfo(string issuing_id)
        {
            Ret ret = new Ret();
            try
            {
                //检查问题是否为空
                if (string.IsNullOrEmpty(issuing_id))
                {
                    // An empty id returns SUCCESS with an explanatory msg and null data, so
                    // callers must look at data as well as code.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "参数错误：issuing_id空";
                    ret.data = null;
                    return ret;
                }

                // Braces are stripped so that {guid} and guid both find the row, matching the bare
                // GUID that AddIssuing stores.
                issuing_id = issuing_id.Replace("{", "").Replace("}", "");

                DataIssuingInfo issuingInfo = db.Select<DataIssuingInfo>("*").From("OI_ISSUING").Where("CN_G_ID=@id").Parameter("id", issuing_id).QuerySingle(Reader_DataIssuing);
                // QuerySingle yields null when no row matches, and that case returns UNKNOWN with
                // the id in msg.
                if (issuingInfo == null)
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "得到发放信息失败：" + issuing_id + "返回空";
                    ret.data = null;
                    return ret;
                }

                // Scope rows use Reader_DataIssuingScope and data rows use Reader_IssuingData,
                // both filtered by the stripped id.
                issuingInfo.scope = db.Select<DataIssuingScopeInfo>("*").From("OI_ISSUING_SCOPE").Where("CN_G_ISSUING_ID=@id").Parameter("id", issuing_id).QueryMany(Reader_DataIssuingScope);
                issuingInfo.data = db.Select<IssuingDataInfo>("*").From("OI_ISSUING_DATA").Where("CN_G_ISSUING_ID=@id").Parameter("id", issuing_id).QueryMany(Reader_IssuingData);
                if (issuingInfo.data != null)
                {
                    foreach (var item in issuingInfo.data)
                    {
                        // One receiver query runs per data item, filtered by issuing id and the
                        // item's object id, so an issuing with n files costs n further queries.
                        item.receive = db.Select<IssuingReceiveInfo>("*").From("OI_ISSUING_RECEIVER").Where("CN_G_ISSUING_ID=@id and CN_S_OBJ_ID=@dataid").Parameter("id", issuing_id).Parameter("dataid", item.CN_S_OBJ_ID).QueryMany(Reader_IssuingReceive);
                    }
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuingInfo;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到发放信息失败(DataIssuingService.IssuingInfo)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion


        #region 得到回收清空

        /// <summary>
        /// Asks the NetDisk service for sign information twice, once electronic and once paper, for
        /// the given files and their receivers, and returns both lists together.
        /// </summary>
        public Ret RecoveryInfo(List<IssuingDataInfo> issuing_data, string class_id)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                string strObject = string.Empty;
                string strReceiver = string.Empty;
                //组装数据
                foreach (IssuingDataInfo data in issuing_data)
                {
                    // Each data item adds one RequestConfig.obj fragment with its object id and
                    // version id in braces, and each receiver of that item adds a
                    // RequestConfig.receiver fragment. All fragments are concatenated in list
                    // order, and a data item whose receive list is null throws into the catch.
                    strObject += string.Format(RequestConfig.obj, "{" + data.CN_S_OBJ_ID + "}", "{" + data.CN_G_VID + "}");
                    foreach (IssuingReceiveInfo receive in data.receive)
                    {
                        strReceiver += string.Format(RequestConfig.receiver, receive.CN_S_RECEIVER_ID, receive.CN_N_RECEIVER_TYPE);
                    }
                }
                int scope = 1;
                // The two requests share every argument and differ only in template and service
                // method, so the same object and receiver strings reach both calls.
                string ApiParamEDoc = string.Format(RequestConfig.IssueGetSignInfoEDoc, class_id, scope, strObject, strReceiver, user.ID, user.Name, user.SessionID);
                NetDiskWebS.COIResponse coiresponseEDoc = webS.IssueGetSignInfoEDoc(ApiParamEDoc);//电子
                string ApiParamPaper = string.Format(RequestConfig.IssueGetSignInfoPaper, class_id, scope, strObject, strReceiver, user.ID, user.Name, user.SessionID);
                NetDiskWebS.COIResponse coiresponsePaper = webS.IssueGetSignInfoPaper(ApiParamPaper);//纸质

                // Both calls must report nErrCode 0. If either fails, the method returns
                // WEBSERVICE_UNKNOWN_ERROR, and msg is built from the electronic response's text
                // and code.
                if (coiresponseEDoc.nErrCode == 0 && coiresponsePaper.nErrCode == 0)
                {
                    List<IssuingSigninPaperInfo> issuingPaper = new List<IssuingSigninPaperInfo>();
                    List<IssuingSigninPaperInfo> issuingEDoc = new List<IssuingSigninPaperInfo>();
                    //解析
                    if (!string.IsNullOrEmpty(coiresponseEDoc.pszResult))
                    {
                        // An empty result string keeps the empty list created above; otherwise the
                        // text is parsed as a JSON array of IssuingSigninPaperInfo, and malformed
                        // JSON throws into the catch.
                        issuingEDoc = JsonConvert.DeserializeObject<List<IssuingSigninPaperInfo>>(coiresponseEDoc.pszResult);
                    }
                    if (!string.IsNullOrEmpty(coiresponsePaper.pszResult))
                    {
                        issuingPaper = JsonConvert.DeserializeObject<List<IssuingSigninPaperInfo>>(coiresponsePaper.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // data is an anonymous object with the properties issuingEDoc and
                    // issuingPaper, each holding one parsed list.
                    ret.data = new { issuingEDoc, issuingPaper };
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "" + coiresponseEDoc.pszResult + "，错误代码：" + coiresponseEDoc.nErrCode;
                    ret.data = null;
                }

            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到回收清空信息失败(DataIssuingService.RecoveryInfo)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        
        #endregion



        #region 公司通知公告
        /// <summary>
        /// 通知公告列表
        /// </summary>
        /// <param name="where">检索条件</param>
        public Ret NoticeList(string where, string andwhe, string notice_name, string class_info, int page=1,int size=10, string sindex = "CN_T_CREATE", string desc = "")
        {
            Ret ret = new Ret();
            try
            {
                // An empty where becomes 1=1 so that the count statement below still has a valid
                // condition after WHERE.
                if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                string userID = user.ID;
               
                string userName = user.Name;

                // Sort column and direction are joined as given, for example CN_T_CREATE desc.
                string orderBy = sindex + " " + desc;

                var dataset = db.Select<DataIssuingInfo>("*")
                    .From("dbo.OI_ISSUING")
                    .Where(where);


                if(!string.IsNullOrEmpty(notice_name))
                {
                    // The title filter is a parameterised LIKE; its pattern wraps notice_name in %
                    // on both sides, so 通知 becomes %通知%.
                    dataset = dataset.AndWhere("CN_S_TITLE_NAME like @notice_name");
                }
                


                if (!string.IsNullOrEmpty(class_info))
                {

                    // class_info and andwhe are raw SQL fragments, each appended with AND only
                    // when non-empty.
                    dataset = dataset.AndWhere(class_info);
                }
                if (!string.IsNullOrEmpty(andwhe))
                {

                    dataset = dataset.AndWhere(andwhe);
                }
                // The notice_name parameter is bound even when the title filter was not added, and
                // the count statement binds it the same way.
                dataset = dataset.Parameter("notice_name", "%" + notice_name + "%");
                // Sorting is applied before paging; page and size default to 1 and 10.
                dataset = dataset.OrderBy(orderBy).Paging(page, size);
                List<DataIssuingInfo> issuing = dataset.QueryMany(Reader_DataIssuing);
                // The count rebuilds the same filter chain as text, where plus the optional title,
                // class_info and andwhe terms, so the total covers exactly the rows the paged
                // query can reach.
                double totalrecords = db.Sql("select count(*) from dbo.OI_ISSUING where " + where+( !string.IsNullOrEmpty(notice_name)? " and CN_S_TITLE_NAME like @notice_name":"" ) + (!string.IsNullOrEmpty(class_info) ? " and "+class_info : "") + (!string.IsNullOrEmpty(andwhe) ? " and "+andwhe : "")).Parameter("notice_name", "%" + notice_name + "%").QuerySingle<double>();
                // The count is read as a double so the division keeps its fraction: 23 records
                // with size 10 gives Math.Ceiling(2.3) = 3, and 0 records gives 0 pages.
                int totalpages = (int)Math.Ceiling(totalrecords / size);
                ret.code = ResultCode.SUCCESS;
                // Page info is returned as an anonymous object with string TotalPages, Records and
                // CurPage plus the rows in Body, whereas IssuingList fills a ResultInfo.
                ret.data = new {
                    TotalPages = totalpages.ToString(),
                    Records = totalrecords.ToString(),
                    CurPage = page.ToString(),
                   
                        Body = issuing
                   };
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到公告发放列表失败(DataIssuingService.NoticeList)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 发布公告
        /// <summary>    
        /// 插入公告发放
        /// </summary>    
        public Ret AddIssuing_Notice(DataIssuingInfo issuing, List<IssuingScopeInfo> scope, List<IssuingDataInfo> data)
        {
            Ret ret = new Ret();
            try
            {
                // After the batch number is reserved, nothing is written to the local tables here:
                // the notice is created and published entirely through the NetDisk service.
                ret = IssuingNo();
                if (ret.code != ResultCode.SUCCESS)
                {
                    return ret;
                }
                issuing.CN_S_NO = ret.data;
                //用户
                UserInfo user = UserSession.CurrentInfo.User;


                // These strings collect the request fragments; each loop below appends to its own
                // string in list order.
                string strScopeItem = string.Empty;
                string strDataItem = string.Empty;
                string strReceiverItem = string.Empty;
                string strName = string.Empty;
                string strOORDID = string.Empty;
                string strofromid = string.Empty;
                string strid = string.Empty;
                string strvid = string.Empty;
                string strdataid = string.Empty;
                string strdepartmentid = string.Empty;
                string strissuingtypeid = string.Empty;
                foreach (IssuingScopeInfo scopemember in scope)
                {
                    // Each scope member's id is checked before it goes into a scope fragment.
                    strName = scopemember.id;
                    // Only an id of exactly 36 characters, the length of a GUID in its plain
                    // hyphenated form, is wrapped in braces. Any shorter or longer id, such as a
                    // GUID already in braces at 38 characters, is passed on as it is.
                    if (strName.Length > 36 || strName.Length < 36)
                    {
                        strOORDID = strName;
                    }
                    else
                    {
                        strOORDID = "{" + strName + "}";
                    }

                    // Scope fragments from RequestConfig.Scope take the member's type, the
                    // possibly braced id and the name.
                    strScopeItem += string.Format(RequestConfig.Scope, scopemember.type, strOORDID, scopemember.name);
                }

                foreach (IssuingScopeInfo scopemember in scope)
                {
                    // The receiver fragments use a different test: ids longer than 36 characters
                    // stay as they are, and every other id, shorter ones included, is wrapped in
                    // braces.
                    if (scopemember.id.Length > 36)
                    {
                        strofromid = scopemember.id;
                    }
                    else
                    {
                        strofromid = "{" + scopemember.id + "}";
                    }
                    // Each receiver fragment gets the character '1' as its last argument, and the
                    // finished strReceiverItem is later reused whole inside every data fragment.
                    strReceiverItem += string.Format(RequestConfig.Receiver, scopemember.type, strofromid, scopemember.name, '1');
                }
                foreach (IssuingDataInfo issuingdata in data)
                {
                    // An object id longer than 36 characters is used as is; any other object id is
                    // wrapped in braces.
                    if (issuingdata.CN_S_OBJ_ID.Length > 36)
                    {
                        strid = issuingdata.CN_S_OBJ_ID;
                    }
                    else
                    {
                        strid = "{" + issuingdata.CN_S_OBJ_ID + "}";
                    }
                    if (issuingdata.CN_S_OBJ_ID.Length > 36)
                    {
                        strvid = issuingdata.CN_G_VID;
                    }
                    else
                    {
                        strvid = "{" + issuingdata.CN_G_VID + "}";
                    }
                    // The display name fills two template slots. Each data fragment embeds the
                    // full receiver string, so n files and m receivers repeat the m receiver
                    // fragments n times.
                    strDataItem += string.Format(RequestConfig.Data, strid, strvid, issuingdata.CN_S_DISPLAY_NAME, issuingdata.CN_S_DISPLAY_NAME, strReceiverItem);
                }
               
                // Department and type ids follow the same rule as object ids: longer than 36
                // characters they are kept, otherwise braced. A null id throws
                // NullReferenceException into the catch.
                if (issuing.CN_S_FROM_DEPARTID.Length > 36)
                {
                    strdepartmentid = issuing.CN_S_FROM_DEPARTID;
                }
                else
                {
                    strdepartmentid = "{" + issuing.CN_S_FROM_DEPARTID + "}";
                }
                if (issuing.CN_G_TYPE_ID.Length > 36)
                {
                    strissuingtypeid = issuing.CN_G_TYPE_ID;
                }
                else
                {
                    strissuingtypeid = "{" + issuing.CN_G_TYPE_ID + "}";
                }

                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // IssueCreate receives the type id, release type, scope, batch number, dates,
                // flags, requesting-object and stamp fields, the founder and department, and the
                // scope and data fragments. The literal 公告 fills one slot of the template.
                string ApiParamCreate = string.Format(RequestConfig.IssueCreate, strissuingtypeid, issuing.CN_S_TYPE_NAME, issuing.CN_S_RELEASE_TYPE, issuing.CN_N_SCOPE, issuing.CN_S_NO, issuing.CN_S_EFFECTIVE_DATE, issuing.CN_S_CLS_ID, "公告", issuing.CN_C_PAPER, issuing.CN_C_EDOC, issuing.CN_C_PRINT, issuing.CN_C_SIGN, issuing.CN_C_RECOVERY, issuing.CN_S_REQOBJ_CLS_ID, issuing.CN_G_REQOBJ_OBJ_ID, issuing.CN_G_STAMP_DEFID, issuing.CN_S_FOUNDER_ID, issuing.CN_S_FOUNDER, strdepartmentid, issuing.CN_S_FROM_DEPARTNAME, issuing.CN_S_TITLE_NAME, issuing.CN_S_DESC, issuing.CN_S_REQOBJ_NAME, issuing.CN_S_STAMP_NAME, strScopeItem, strDataItem, user.ID, user.Name, user.SessionID);//封装参数
                NetDiskWebS.COIResponse coiresponseCreate = webS.IssueCreate(ApiParamCreate);
                string strIssueId;
                // Publishing needs the id that IssueCreate returns, so it runs only after a
                // successful create. A failed create returns its code and text without a publish
                // attempt.
                if (coiresponseCreate.nErrCode == 0)
                {
                    #region OpenAPI接口调用创建信息
                    strIssueId = coiresponseCreate.pszResult;
                    // The created id is passed to the publish template exactly as the create
                    // response returned it.
                    string ApiParamPublish = string.Format(RequestConfig.IssuePublish, strIssueId, user.ID, user.Name, user.SessionID);
                    NetDiskWebS.COIResponse coiresponse = webS.IssuePublish(ApiParamPublish);
                    if (coiresponse.nErrCode == 0)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        // On success data holds the publish response text rather than the issuing
                        // id.
                        ret.data = coiresponse.pszResult;
                    }
                    else
                    {
                        ret.code = coiresponse.nErrCode.ToString();
                        ret.msg = coiresponse.pszResult + "，错误码：" + coiresponse.nErrCode;
                        ret.data = null;
                    }
                    #endregion
                }
                else
                {
                    ret.code = coiresponseCreate.nErrCode.ToString();
                    ret.msg = coiresponseCreate.pszResult + "，错误码：" + coiresponseCreate.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增公告失败(DataIssuingService.AddIssuing_Notice)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Registers an uploaded file with the NetDisk service and reads back its stored
        /// description. ProFileCreate returns a file id, and ProFileGetInfo then resolves that id
        /// to an XML document.
        /// </summary>
        public Ret Notice_ProFile(ProFileInfo profile,string Server)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // The profile id is wrapped in braces. The Server argument, size, MD5, time and
                // name pass through unchanged, and an empty string fills one template slot.
                string prid = "{" + profile.ID + "}";
                string ApiParamCreate = string.Format(RequestConfig.ProFileCreate, Server, prid, profile.Size, profile.MD5, profile.Time, profile.Name, "", user.ID, user.Name, user.SessionID);
                NetDiskWebS.COIResponse createRes = webS.ProFileCreate(ApiParamCreate);
                // Create must succeed before the info lookup; a create failure returns its own
                // code and text.
                if (createRes.nErrCode == 0)
                {
                    
                    string fileID = createRes.pszResult;
                    string ApiParamGetInfo = string.Format(RequestConfig.ProFileGetInfo, fileID, user.ID, user.Name, user.SessionID);
                    NetDiskWebS.COIResponse getRes = webS.ProFileGetInfo(ApiParamGetInfo);
                    if (getRes.nErrCode == 0)
                    {
                        XmlDocument doc = XmlFun.newDoc(getRes.pszResult);
                        // A null document from XmlFun.newDoc is reported as XML_LOAD_ERROR and
                        // ends the method.
                        if (doc == null)
                        {
                            #region 返回错误代码，并且记录日志
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "XML load加载失败" + getRes;
                            ret.data = null;
                            return ret;
                            #endregion
                        }
                        ProFileGetInfo getInfo = new ProFileGetInfo();
                        // Only the first Doc element anywhere in the document is read. Most values
                        // come from its attributes, while FileName, ThumbURL and Note go through
                        // selectNodeValue. Without a Doc element the method still returns SUCCESS
                        // with an empty ProFileGetInfo.
                        XmlNode root = doc.SelectSingleNode("//Doc");
                        if (root != null)
                        {
                            XmlElement xml = root as XmlElement;
                            getInfo.ID = XmlFun.selectAttributValue(xml, "ID");
                            getInfo.DTCreate = XmlFun.selectAttributValue(xml, "DTCreate");
                            getInfo.Creator = XmlFun.selectAttributValue(xml, "Creator");
                            getInfo.CreatorName = XmlFun.selectAttributValue(xml, "CreatorName");
                            getInfo.FileServer = XmlFun.selectAttributValue(xml, "FileServer");
                            getInfo.FileID = XmlFun.selectAttributValue(xml, "FileID");
                            getInfo.FileSize = XmlFun.selectAttributValue(xml, "FileSize");
                            getInfo.FileMD5 = XmlFun.selectAttributValue(xml, "FileMD5");
                            getInfo.FileTime = XmlFun.selectAttributValue(xml, "FileTime");
                            getInfo.PdfFileID = XmlFun.selectAttributValue(xml, "PdfFileID");
                            getInfo.SwfFileID = XmlFun.selectAttributValue(xml, "SwfFileID");
                            getInfo.ThumbFileID = XmlFun.selectAttributValue(xml, "ThumbFileID");
                            getInfo.FileName = XmlFun.selectNodeValue(xml, "FileName");
                            getInfo.ThumbURL = XmlFun.selectNodeValue(xml, "ThumbURL");
                            getInfo.Note = XmlFun.selectNodeValue(xml, "Note");
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = getInfo;
                    }
                    else
                    {
                        ret.code = getRes.nErrCode.ToString();
                        ret.msg = getRes.pszResult + "，错误码：" + getRes.nErrCode;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = createRes.nErrCode.ToString();
                    ret.msg = createRes.pszResult + "，错误码：" + createRes.nErrCode;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到发放批次号失败(DataIssuingService.Notice_ProFile)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 发放数据


        #region 修改发放
        public Ret UpdIssuingCompose(DataIssuingInfo issuing)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // Changes only CN_C_RECOVERY on the main row selected by CN_G_ID; data returns the
                // id as passed, whether or not a row matched.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    //修改发放主表

                    dbc.Update("OI_ISSUING")
                        .Column("CN_C_RECOVERY", issuing.CN_C_RECOVERY)
                        .Where("CN_G_ID", issuing.CN_G_ID)
                        .Execute();

                    dbc.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuing.CN_G_ID;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新发放失败(DataIssuingService.UpdIssuingCompose)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 修改发放人的链接状态
        /// <summary>    
        /// 更新发放单据对象阅读、下载状态
        /// </summary>    
        public Ret UpdIssuingReceive(string issuing_id, List<IssuingDataInfo> issuing_Receive)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // For every data item and each of its receivers, the matching OI_ISSUING_RECEIVER
                // row gets that receiver's CN_N_NUM. Rows are matched by issuing id, object id,
                // receiver type and receiver id, unmatched combinations change nothing, and all
                // updates share one transaction.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                        foreach (IssuingDataInfo o in issuing_Receive)
                    {
                            // A data item whose receive list is null throws here, and the commit
                            // is skipped for the whole list.
                            foreach (IssuingReceiveInfo r in o.receive)
                            {
                            // 保存发放列表
                            dbc.Sql("update OI_ISSUING_RECEIVER SET CN_N_NUM=@num where CN_G_ISSUING_ID=@issuing_Id and CN_S_OBJ_ID=@ObjID and CN_N_RECEIVER_TYPE=@Type and CN_S_RECEIVER_ID=@receiveID")
                                .Parameter("num", r.CN_N_NUM)
                                .Parameter("issuing_Id", issuing_id)
                                .Parameter("ObjID", o.CN_S_OBJ_ID)
                                .Parameter("Type", r.CN_N_RECEIVER_TYPE)
                                .Parameter("receiveID", r.CN_S_RECEIVER_ID)
                                .Execute();
                        }
                    }
               
                    dbc.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuing_id;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新发放失败(DataIssuingService.UpdIssuingReceive)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 发放写入文件列表
        /// <summary>    
        /// 保存分拣单据对象列表
        /// </summary>    
        public Ret AddIssuingCompose(string issuing_id, List<IssuingDataInfo> issuing_data, DateTime dt)
        {
            Ret ret = new Ret();
            try
            {
                // Replaces the data and receiver rows of issuing_id: the existing rows of both
                // tables are deleted first, then every item and its receivers are inserted.
                using (IDbContext dbc = db.UseTransaction(true))
                {

                    // 先发放列表
                    db.Delete("OI_ISSUING_DATA")
                        .Where("CN_G_ISSUING_ID", issuing_id)
                        .Execute();
                    db.Delete("OI_ISSUING_RECEIVER")
                        .Where("CN_G_ISSUING_ID", issuing_id)
                        .Execute();
                    // 保存文件
                    foreach (IssuingDataInfo issuingdata in issuing_data)
                    {
                        // Inserted rows use each item's own CN_G_ISSUING_ID rather than the
                        // issuing_id argument used by the deletes, so the two must agree for the
                        // new rows to replace the deleted ones.
                        dbc.Insert("OI_ISSUING_DATA")
                            .Column("CN_G_ISSUING_ID", issuingdata.CN_G_ISSUING_ID)
                            .Column("CN_S_DISPLAY_NAME", issuingdata.CN_S_DISPLAY_NAME)
                            .Column("CN_S_CLS_ID", issuingdata.CN_S_CLS_ID)
                            .Column("CN_S_OBJ_ID", issuingdata.CN_S_OBJ_ID)
                            .Column("CN_N_ORDER", issuingdata.CN_N_ORDER)
                            .Column("CN_G_VID", issuingdata.CN_G_VID)
                            .Execute();

                        // Receiver rows are inserted with CN_N_STATE '0' and the dt passed in.
                        // With state 0 they fall outside the CN_N_STATE>=1 summary of the
                        // no-argument GetSumMaryList until their state changes.
                        foreach (IssuingReceiveInfo receive in issuingdata.receive)
                        {
                            dbc.Insert("OI_ISSUING_RECEIVER")
                                .Column("CN_G_ISSUING_ID", issuingdata.CN_G_ISSUING_ID)
                                .Column("CN_S_OBJ_ID", issuingdata.CN_S_OBJ_ID)
                                .Column("CN_S_CLS_ID", issuingdata.CN_S_CLS_ID)
                                .Column("CN_S_CLS_NAME", receive.CN_S_CLS_NAME)
                                .Column("CN_S_DISPLAY_NAME",issuingdata.CN_S_DISPLAY_NAME)
                                .Column("CN_N_NUM", receive.CN_N_NUM)
                                .Column("CN_N_SIGN_NUM", receive.CN_N_SIGN_NUM)
                                .Column("CN_N_RECEIVER_TYPE", receive.CN_N_RECEIVER_TYPE)
                                .Column("CN_S_RECEIVER_NAME", receive.CN_S_RECEIVER_NAME)
                                .Column("CN_S_RECEIVER_ID", receive.CN_S_RECEIVER_ID)
                                .Column("CN_G_VID", issuingdata.CN_G_VID)
                                .Column("CN_S_FILE_NAME", receive.CN_S_FILE_NAME)

                                .Column("CN_S_ISSUING_CODE", receive.CN_S_ISSUING_CODE)
                                .Column("CN_S_ECN", receive.CN_S_ECN)
                                .Column("CN_S_ISSUING_TYPE", receive.CN_S_ISSUING_TYPE)
                                .Column("CN_S_MEDIA", receive.CN_S_MEDIA)
                                .Column("CN_N_STATE", '0')
                                .Column("CN_T_ISSUING", dt)
                                .Column("CN_S_FROM", receive.CN_S_FROM)
                                .Execute();
                        }

                    }
                    dbc.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增发放数据失败(DataIssuingService.AddIssuingCompose)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 发放数据信息
        public Ret IssuingData(string issuing_id)
        {
            Ret ret = new Ret();
            try
            {
                //检查问题是否为空
                if (string.IsNullOrEmpty(issuing_id))
                {
                    // An empty id is PARAM_ERROR here, while IssuingInfo reports SUCCESS for the
                    // same case.
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：issuing_id空";
                    ret.data = null;
                    return ret;
                }
                string strWhere = "CN_G_ISSUING_ID=@id";
                // Braces are stripped from the id before binding, so {guid} and guid match the
                // same rows, which Reader_IssuingData maps.
                List<IssuingDataInfo> issuingdata = db.Select<IssuingDataInfo>("*").From("OI_ISSUING_DATA").Where(strWhere).Parameter("id", issuing_id.Replace("{", "").Replace("}", "")).QueryMany(Reader_IssuingData);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuingdata;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到发放数据失败(DataIssuingService.IssuingData)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// CN_N_ORDER is read as a 32-bit integer but stored as text, so a sort on that property
        /// compares strings and puts 10 before 9.
        /// </summary>
        private void Reader_IssuingData(IssuingDataInfo issuingDataInfo, IDataReader row)
        {
            issuingDataInfo.CN_G_ISSUING_ID = row.GetString("CN_G_ISSUING_ID");
            issuingDataInfo.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            issuingDataInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            issuingDataInfo.CN_S_OBJ_ID = row.GetString("CN_S_OBJ_ID");
            issuingDataInfo.CN_N_ORDER = row.GetInt32("CN_N_ORDER").ToString();
            issuingDataInfo.CN_G_VID = row.GetString("CN_G_VID");
        }
        #endregion
        #endregion

        #region 发放范围
        /// <summary>
        /// 发放范围
        /// </summary>
        public Ret IssuingScope(string issuing_id)
        {
            Ret ret = new Ret();
            try
            {
                // The id is bound as given, without the brace stripping that IssuingData applies,
                // so a braced id finds no rows.
                List<DataIssuingScopeInfo> issuingscope = db.Select<DataIssuingScopeInfo>("*").From("OI_ISSUING_SCOPE").Where("CN_G_ISSUING_ID=@id").Parameter("id", issuing_id).QueryMany(Reader_DataIssuingScope);
                ret.code = ResultCode.SUCCESS; ;
                ret.msg = "";
                ret.data = issuingscope;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到发放范围失败(DataIssuingService.IssuingScope)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// Shared by IssuingScope and IssuingInfo; the scope type is read as a 16-bit integer and
        /// kept as text.
        /// </summary>
        private void Reader_DataIssuingScope(DataIssuingScopeInfo issuingScopeInfo, IDataReader row)
        {
            issuingScopeInfo.CN_G_ISSUING_ID = row.GetString("CN_G_ISSUING_ID");
            issuingScopeInfo.CN_N_SCOPE_TYPE = row.GetInt16("CN_N_SCOPE_TYPE").ToString();
            issuingScopeInfo.CN_S_SCOPE_NAME = row.GetString("CN_S_SCOPE_NAME");
            issuingScopeInfo.CN_S_SCOPE_ID = row.GetString("CN_S_SCOPE_ID");
        }
        #endregion


        #region 发放数据文件接收单位信息
        public Ret IssuingDataReceive(string issuing_id, string data_id)
        {
            Ret ret = new Ret();
            try
            {
                //检查问题是否为空
                if (string.IsNullOrEmpty(issuing_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：issuing_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(data_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：data_id空";
                    ret.data = null;
                    return ret;
                }

                // Both ids are required and bound as given. QueryMany is called without a mapper,
                // so the rows are filled by FluentData's own mapping rather than by
                // Reader_IssuingReceive.
                List<IssuingReceiveInfo> issuingreceive = db.Select<IssuingReceiveInfo>("*").From("OI_ISSUING_RECEIVER").Where("CN_G_ISSUING_ID=@id and CN_S_OBJ_ID=@dataid").Parameter("id", issuing_id).Parameter("dataid", data_id).QueryMany();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuingreceive;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到发放数据接收信息失败(DataIssuingService.IssuingDataReceive)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion


        /// <summary>    
        /// 根据部门编码查询部门或者人员信息
        /// </summary>    
        public Ret GetInfoByCode(string depNoJsonStr)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                // This service returns a plain string rather than a COIResponse, so the XML reply
                // is parsed here.
                OrgWebS.OrgWebS webS = new OrgWebS.OrgWebS();
                //构造Api接口
                string ApiParam = string.Format(RequestConfig.OrgGetInfoByCode, depNoJsonStr, user.ID, user.Name, user.SessionID);
                // depNoJsonStr is placed into RequestConfig.OrgGetInfoByCode unchanged, followed
                // by the session user's id, name and session id.
                string orgcallResult = webS.OrgGetInfoByCode(ApiParam);
                //解析信息
                XmlDocument doc = XmlFun.newDoc(orgcallResult);
                // A reply that does not load as XML returns XML_LOAD_ERROR with the raw reply
                // appended to msg.
                if (doc == null)
                {
                    #region 返回错误代码，并且记录日志
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load加载失败" + orgcallResult;
                    ret.data = null;
                    return ret;
                    #endregion
                }
                string ErrCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // Success is signalled by an ErrCode node equal to 0. Any other value returns
                // WEBSERVICE_UNKNOWN_ERROR with the ErrInfo text and the code.
                if (ErrCode.Equals("0"))
                {
                    List<GetInfoByCode> GetInfoByCode = new List<GetInfoByCode>();
                    //root节点
                    XmlNodeList roots = doc.SelectNodes("//Body/Org");
                    // Every Body/Org element becomes one entry filled from its ID, Code, SName,
                    // Name, Type and IsUnit attributes; a reply with no Org elements gives an
                    // empty list with SUCCESS.
                    if (roots != null)
                    {
                        foreach (XmlNode root in roots)
                        {
                            GetInfoByCode org = new GetInfoByCode();
                            XmlElement xml = root as XmlElement;
                            org.ID = XmlFun.selectAttributValue(xml, "ID");
                            org.Code = XmlFun.selectAttributValue(xml, "Code");
                            org.SName = XmlFun.selectAttributValue(xml, "SName");
                            org.Name = XmlFun.selectAttributValue(xml, "Name");
                            org.Type = XmlFun.selectAttributValue(xml, "Type");
                            org.IsUnit = XmlFun.selectAttributValue(xml, "IsUnit");
                            GetInfoByCode.Add(org);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = GetInfoByCode;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + ",错误码：" + ErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到组织信息失败(DataIssuingService.GetInfoByCode)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #region 得到数据对象的使用部门信息
        public Ret GetUseDepart(string strObjVID)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                //构造Api接口
                string ApiParam = string.Format(RequestConfig.DataObjGetUseDepart, strObjVID, 0, 1, user.ID, user.Name, user.SessionID);
                // The object version id goes into RequestConfig.DataObjGetUseDepart with 0 and 1
                // as the next two arguments. The raw result text is returned in data without
                // parsing.
                NetDiskWebS.COIResponse coiresponse = webS.DataObjGetUseDepart(ApiParam);
                if (coiresponse.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = coiresponse.pszResult;
                }
                else
                {
                    ret.code = coiresponse.nErrCode.ToString();
                    ret.msg = coiresponse.pszResult + "，错误码：" + coiresponse.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据对象的使用部门信息失败(DataIssuingService.GetUseDepart)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion
        #region 发放统计
        /// <summary>
        /// 发放统计
        /// </summary>
        public Ret GetSumMaryList()
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;





                // Returns every receiver row with CN_N_STATE of 1 or more, without paging, mapped
                // by Reader_IssuingReceive.
                var dataset = db.Select<IssuingReceiveInfo>("*")
                    .From("dbo.OI_ISSUING_RECEIVER")
                    .Where("CN_N_STATE>=1");
                List<IssuingReceiveInfo> issuing_receiver = dataset.QueryMany(Reader_IssuingReceive);

                ret.code = ResultCode.SUCCESS; ;
                ret.data = issuing_receiver;
                ret.msg = "";
            }
            catch (Exception ex)
            {

                // Failures in the summary lists report DB_SELECT_ERROR with only ex.Message, not
                // the full exception text.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到发放统计汇总失败(DataIssuingService.GetSumMaryList)：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        /// <summary>
        /// 发放统计
        /// </summary>
        public Ret GetSumMaryList(string where,string summary_name="", string class_info="",int page=1,int size=10, string sindex = "CN_S_ISSUING_CODE", string desc = "")
        {
            Ret ret = new Ret();
            try
            {
				// An empty where becomes 1=1 so that the count statement keeps a valid condition.
				if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
               string orderBy = sindex + " " + desc;
                
                var dataset = db.Select<IssuingReceiveInfo>("*")
                    .From("dbo.OI_ISSUING_RECEIVER")
                    .Where(where);
                if (!string.IsNullOrEmpty(summary_name))
                {
                    // summary_name filters CN_S_DISPLAY_NAME through the bound pattern %name%,
                    // while class_info is raw SQL appended with AND.
                    dataset = dataset.AndWhere("CN_S_DISPLAY_NAME like @summary_name");

                }
                if (!string.IsNullOrEmpty(class_info))
                {
                    dataset = dataset.AndWhere(class_info);

                }
                // The pattern parameter is bound on every call, even when the name filter was not
                // added.
                dataset = dataset.Parameter("summary_name", "%" + summary_name + "%");
                dataset = dataset.OrderBy(orderBy).Paging(page, size);
                List<IssuingReceiveInfo> issuing_receiver = dataset.QueryMany(Reader_IssuingReceive);
                // The count repeats where, the optional name filter and class_info, so it counts
                // the same rows as the paged query.
                double totalrecords = db.Sql("select count(*) from dbo.OI_ISSUING_RECEIVER where " + where + (!string.IsNullOrEmpty(summary_name) ? " and CN_S_DISPLAY_NAME like @summary_name" : "") + (!string.IsNullOrEmpty(class_info)? " and "+class_info:"")).Parameter("summary_name", "%" + summary_name + "%").QuerySingle<double>();
                // Ceiling of the double division, so 41 records with size 10 give 5 pages.
                int totalpages = (int)Math.Ceiling(totalrecords/  size);
                ret.code = ResultCode.SUCCESS;
                ret.data = new {
                    TotalPages = totalpages.ToString(),
                    Records = totalrecords.ToString(),
                    CurPage = page.ToString(),
                   
                        Body = issuing_receiver
                   };
                ret.msg = "";
            }
            catch (Exception ex)
            {

                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到发放统计汇总失败(DataIssuingService.GetSumMaryList)：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        public static void WriteFile(string fileName, string contentType, string content)
        {
            // Writes content as a downloaded attachment through the current HttpContext, so it can
            // run only inside a web request.
            HttpContext context = HttpContext.Current;
            // The file name is URL-encoded as UTF-8 for the content-disposition header, so
            // non-ASCII names travel as percent escapes and a space becomes + in this encoding.
            fileName = HttpUtility.UrlEncode(fileName, Encoding.UTF8);

            byte[] strContentByte = Encoding.UTF8.GetBytes(content);
            context.Response.ContentEncoding = Encoding.UTF8;

            // The buffer is three bytes longer than the encoded content: the three fixed bytes on
            // the next line fill indexes 0 to 2, and Array.Copy places the content from index 3.
            byte[] sendByte = new byte[strContentByte.Length + 3];
            sendByte[0] = 239; sendByte[1] = 187; sendByte[2] = 191;
            Array.Copy(strContentByte, 0, sendByte, 3, strContentByte.Length);

            // The combined bytes are decoded back to characters and written through
            // Response.Write, which encodes them again as UTF-8 because ContentEncoding was set
            // above.
            char[] strContent = Encoding.UTF8.GetChars(sendByte);
            // Clear drops any output already buffered, so the attachment body holds only this
            // content.
            context.Response.Clear();
            context.Response.AddHeader("content-disposition", "attachment;filename=" + fileName);
            context.Response.Charset = "";
            context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            context.Response.ContentType = contentType;
            context.Response.Write(strContent, 0, strContent.Length);
            // Response.End ends the response, and in ASP.NET it also aborts the rest of the
            // request, so no code after a call to WriteFile runs for that request.
            context.Response.End();
        }



        #region 通知签收查询
        /// <summary>
        /// 通知签收查询
        /// </summary>
        public Ret GetReceiveSelList()
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;





                // Unpaged list of receiver rows whose CN_N_STATE is exactly 2.
                var dataset = db.Select<IssuingReceiveInfo>("*")
                    .From("dbo.OI_ISSUING_RECEIVER")
                    .Where("CN_N_STATE=2");
                List<IssuingReceiveInfo> issuing_receiver = dataset.QueryMany(Reader_IssuingReceive);

                ret.code = ResultCode.SUCCESS; ;
                ret.data = issuing_receiver;
                ret.msg = "";
            }
            catch (Exception ex)
            {

                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到发放签收查询失败(DataIssuingService.GetReceiveSelList)：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 通知签收条件查询
        /// <summary>
        /// 通知签收查询
        /// </summary>
        public Ret GetReceiveSelList(string where, string andwhe, string receive_name = "", string class_info = "", string condition="", int page = 1, int size = 10, string sindex = "CN_S_ISSUING_CODE", string desc = "")
        {
            Ret ret = new Ret();
            try
            {
				// An empty where becomes 1=1, though a recognised condition below replaces it
				// anyway.
				if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                    // A condition of 个人, 部门 or 单位 replaces the caller's where completely with a
                    // receiver filter for the user, their orgs or their units, each also requiring
                    // CN_N_STATE=2. Any other condition keeps the where that was passed in.
                    if (condition == "个人")
                    {
                        where = "(CN_N_RECEIVER_TYPE=0 and CN_S_RECEIVER_ID=@userid and CN_N_STATE=2 )";
                    }
                    if (condition == "部门")
                    {
                        // Org ids are braced, so a becomes {a}, and one fixed org id is removed
                        // from the list before the rest are joined into the IN list.
                        List<string> AllOrgID = user.AllOrgID.ToList().ConvertAll(_id => "{" + _id + "}");
                        for (int i = 0; i < AllOrgID.Count; i++)
                        {
                            if (AllOrgID[i] == "{611423AD-719B-4B65-A164-92144FCFAC47}")
                            {
                                AllOrgID.RemoveAt(i);
                            }
                        }
                        where = "(CN_N_RECEIVER_TYPE=1 and CN_S_RECEIVER_ID in(" + StringFun.Pad(",", AllOrgID) + ") and CN_N_STATE=2 )";
                    }

                    if (condition == "单位")
                    {
                        // Unit ids come from AllUnitID and are braced the same way, but the filter
                        // still uses receiver type 1, as for departments.
                        List<string> AllUnitID = user.AllUnitID.ToList().ConvertAll(_id => "{" + _id + "}");
                        where = "(CN_N_RECEIVER_TYPE=1 and CN_S_RECEIVER_ID in(" + StringFun.Pad(",", AllUnitID) + ") and CN_N_STATE=2 )";
                    }
                // Sort column and direction are joined as given; the default column is
                // CN_S_ISSUING_CODE.
                string orderBy = sindex + " " + desc;

                var dataset = db.Select<IssuingReceiveInfo>("*")
                    .From("dbo.OI_ISSUING_RECEIVER")
                    .Where(where);


                if (!string.IsNullOrEmpty(receive_name))
                {
                    dataset = dataset.AndWhere("CN_S_DISPLAY_NAME like @receive_name");
                }
                 
                if (!string.IsNullOrEmpty(class_info))
                {

                    dataset = dataset.AndWhere(class_info);
                }
                if (!string.IsNullOrEmpty(andwhe))
                {
                   
                    dataset = dataset.AndWhere(andwhe);
                }
                // userid is bound on every call, even when the chosen where contains no @userid,
                // and receive_name is bound as %name%.
                dataset = dataset.Parameter("userid", user.ID).Parameter("receive_name", "%" + receive_name + "%");
                dataset = dataset.OrderBy(orderBy).Paging(page, size);
                List<IssuingReceiveInfo> issuing_receiver = dataset.QueryMany(Reader_IssuingReceive);
                // The count rebuilds where plus the optional name, class_info and andwhe terms,
                // and binds the same two parameters as the paged query.
                double totalrecords = db.Sql("select count(*) from dbo.OI_ISSUING_RECEIVER where " + where + (!string.IsNullOrEmpty(receive_name) ? " and CN_S_DISPLAY_NAME like @receive_name" : "") + (!string.IsNullOrEmpty(class_info) ? " and "+class_info : "") + (!string.IsNullOrEmpty(andwhe) ? " and "+andwhe : ""))
                    .Parameter("userid", user.ID)
                    .Parameter("receive_name", "%" + receive_name + "%")
                    .QuerySingle<double>();
                // Ceiling of the double division, so 30 records with size 10 give exactly 3 pages.
                int totalpages = (int)Math.Ceiling(totalrecords / size);
                ret.code = ResultCode.SUCCESS;
                ret.data = new {
                    TotalPages = totalpages.ToString(),
                    Records = totalrecords.ToString(),
                    CurPage = page.ToString(),

                        Body = issuing_receiver
                   };
                ret.msg = "";
            }
            catch(Exception ex)

            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到发放签收查询失败(DataIssuingService.GetReceiveSelList)：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>
        /// Shared by IssuingInfo, both GetSumMaryList overloads, both GetReceiveSelList overloads
        /// and ReceivedReceive. Both timestamps are cut to yyyy-MM-dd, so the time of day is not
        /// returned.
        /// </summary>
        private void Reader_IssuingReceive(IssuingReceiveInfo issuingReceiveInfo, IDataReader row)
        {
            issuingReceiveInfo.CN_G_ISSUING_ID = row.GetString("CN_G_ISSUING_ID");
            issuingReceiveInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            issuingReceiveInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            issuingReceiveInfo.CN_S_OBJ_ID = row.GetString("CN_S_OBJ_ID");
            issuingReceiveInfo.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            issuingReceiveInfo.CN_N_NUM = row.GetInt32("CN_N_NUM").ToString();
            issuingReceiveInfo.CN_N_SIGN_NUM = row.GetInt32("CN_N_SIGN_NUM").ToString();
            issuingReceiveInfo.CN_N_RECEIVER_TYPE = row.GetInt16("CN_N_RECEIVER_TYPE").ToString();
            issuingReceiveInfo.CN_S_RECEIVER_NAME = row.GetString("CN_S_RECEIVER_NAME");
            issuingReceiveInfo.CN_S_RECEIVER_ID = row.GetString("CN_S_RECEIVER_ID");
            issuingReceiveInfo.CN_S_FILE_NAME = row.GetString("CN_S_FILE_NAME");
            issuingReceiveInfo.CN_S_ISSUING_CODE = row.GetString("CN_S_ISSUING_CODE");
            issuingReceiveInfo.CN_S_ECN = row.GetString("CN_S_ECN");
            issuingReceiveInfo.CN_S_ISSUING_TYPE = row.GetString("CN_S_ISSUING_TYPE");
            issuingReceiveInfo.CN_S_SIGNER = row.GetString("CN_S_SIGNER");
            issuingReceiveInfo.CN_T_SIGN = row.GetDateTime("CN_T_SIGN").ToString("yyyy-MM-dd");
            issuingReceiveInfo.CN_S_MEDIA = row.GetString("CN_S_MEDIA");
            issuingReceiveInfo.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();
            issuingReceiveInfo.CN_T_ISSUING = row.GetDateTime("CN_T_ISSUING").ToString("yyyy-MM-dd");
            issuingReceiveInfo.CN_S_FROM = row.GetString("CN_S_FROM");
        }
        #endregion


        #region 客户端信息
        #region 得到接收单位信息
        public Ret ReceiveInfo(string receive_id)
        {
            Ret ret = new Ret();
            try
            {
                //检查问题是否为空
                if (string.IsNullOrEmpty(receive_id))
                {
                    // An empty id returns SUCCESS with null data and an explanatory msg, so
                    // callers must check data.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "参数错误：receive_id空";
                    ret.data = null;
                    return ret;
                }

                // Braces are stripped so that {guid} and guid find the same
                // OI_ISSUING_RECEIVER_SET row.
                receive_id = receive_id.Replace("{", "").Replace("}", "");

                IssuingReceiveSetInfo issreceiveInfo = db.Select<IssuingReceiveSetInfo>("*").From("OI_ISSUING_RECEIVER_SET").Where("CN_G_ID=@id").Parameter("id", receive_id).QuerySingle(Reader_IssuingReceiveSet);
                // QuerySingle yields null when no row matches, and that case returns UNKNOWN with
                // the id in msg.
                if (issreceiveInfo == null)
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "得到部门签收人员设置失败：" + receive_id + "返回空";
                    ret.data = null;
                    return ret;
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issreceiveInfo;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到部门签收人员设置失败(DataIssuingService.ReceiveInfo)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        public Ret GetDePart_ReceiveList(string where,string cls_name = "", string dep_name = "", int page=1, int size=10, string sindex = "CN_S_CLS_ID", string desc = "")
        {
            Ret ret = new Ret();
            try
            {
				// An empty where becomes 1=1 so that the count statement stays valid.
				if (string.IsNullOrEmpty(where))
                {
                    where = "1=1";
                }
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                string orderBy = sindex + " " + desc;

                var dataset = db.Select<IssuingReceiveSetInfo>("*")
                    .From("dbo.OI_ISSUING_RECEIVER_SET")
                    .Where(where);

                if (!string.IsNullOrEmpty(cls_name))
                {
                    // Class and department names are matched with LIKE against %name% patterns,
                    // and each filter is added only when its text is non-empty.
                    dataset = dataset.AndWhere("CN_S_CLS_NAME like @cls_name");
                    
                }
                if (!string.IsNullOrEmpty(dep_name))
                {
                    dataset = dataset.AndWhere("CN_S_DEP_NAME like @dep_name");
                    
                }
                // Both pattern parameters are bound on every call, whether or not their filters
                // were added.
                dataset = dataset.Parameter("cls_name", "%" + cls_name + "%").Parameter("dep_name", "%" + dep_name + "%");
                
                dataset = dataset.OrderBy(orderBy).Paging(page, size);
                List<IssuingReceiveSetInfo> member_receive = dataset.QueryMany(Reader_IssuingReceiveSet);
                // The count repeats where and the two optional LIKE terms with the same bound
                // patterns.
                double totalrecords = db.Sql("select count(*) from dbo.OI_ISSUING_RECEIVER_SET where " + where + (!string.IsNullOrEmpty(cls_name) ? " and CN_S_CLS_NAME like @cls_name" : "") + (!string.IsNullOrEmpty(dep_name) ? " and CN_S_DEP_NAME like @dep_name" : ""))
                    .Parameter("cls_name", "%" + cls_name + "%")
                    .Parameter("dep_name", "%" + dep_name + "%")
                    .QuerySingle<double>();
                // Ceiling of the double division, so 11 records with size 10 give 2 pages.
                int totalpages = (int)Math.Ceiling(totalrecords / size);
                ret.code = ResultCode.SUCCESS;
                ret.data = new {
                    TotalPages = totalpages.ToString(),
                    Records = totalrecords.ToString(),
                    CurPage = page.ToString(),
                    Body = member_receive
                   };
                ret.msg = "";
            }
            catch (Exception ex)
            {

                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到部门签收人员设置失败(DataIssuingService.GetDePart_ReceiveList)：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion
        #region 客户端读取对象
        /// <summary>
        /// 客户端读取对象
        /// </summary>
        public Ret GetReceiveClsRead()
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // group by CN_S_CLS_NAME yields each class name once. Reader_IssuingReceiveSet2
                // fills only that property, so every other field of the returned objects stays
                // unset.
                List<IssuingReceiveSetInfo> memberreceivecls = db.Sql("select CN_S_CLS_NAME from OI_ISSUING_RECEIVER_SET group by CN_S_CLS_NAME").QueryMany<IssuingReceiveSetInfo>(Reader_IssuingReceiveSet2);

                ret.code = ResultCode.SUCCESS;
                ret.data = memberreceivecls;
                ret.msg = "";
            }
            catch (Exception ex)
            {

                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询发放对象失败(DataIssuingService.GetReceiveClsRead)：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 删除操作
        public Ret DelReceiveRead(string id)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // Execute returns the number of deleted rows, and the id is compared as given.
                int i = db.Delete("dbo.OI_ISSUING_RECEIVER_SET")
                    .Where("CN_G_ID", id)
                    .Execute();
                // Zero deleted rows, for example an unknown id, returns DB_UPDATE_ERROR instead of
                // SUCCESS.
                if (i > 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.DB_UPDATE_ERROR;
                    ret.msg = "";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除失败(DataIssuingService.DelReceiveRead)：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 新增操作
        /// <summary>    
        /// 写入新增信息
        /// </summary>    
        public Ret AddReceiveRead(IssuingReceiveSetInfo receive)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                //客户端信息ID
                string recceiveId = Guid.NewGuid().ToString();

                // The new row gets a fresh GUID in its plain form without braces, and that id is
                // also returned in data.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    //保存客户端信息主表
                    dbc.Insert("OI_ISSUING_RECEIVER_SET")
                        .Column("CN_G_ID", recceiveId)
                        .Column("CN_S_CLS_ID", receive.CN_S_CLS_ID)
                        .Column("CN_S_CLS_NAME", receive.CN_S_CLS_NAME)
                        .Column("CN_G_DEP_ID", receive.CN_G_DEP_ID)
                        .Column("CN_S_DEP_NAME", receive.CN_S_DEP_NAME)
                        .Column("CN_S_RECEIVER_ID", receive.CN_S_RECEIVER_ID)
                        .Column("CN_S_RECEIVER_NAME", receive.CN_S_RECEIVER_NAME)
                        .Column("CN_S_NOTE", receive.CN_S_NOTE)
                        .Execute();

                    dbc.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = recceiveId;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增部门签收人员设置失败(DataIssuingService.AddReceiveRead)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 编辑操作
        /// <summary>    
        /// 修改发放列表
        /// </summary>    
        public Ret UpdReceiveRead(IssuingReceiveSetInfo receive)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // Overwrites every editable column of the row with CN_G_ID, in a transaction that
                // holds this single statement.
                using (IDbContext dbc = db.UseTransaction(true))
                {
                    //保存客户端信息主表
                    dbc.Update("OI_ISSUING_RECEIVER_SET")
                        .Column("CN_S_CLS_ID", receive.CN_S_CLS_ID)
                        .Column("CN_S_CLS_NAME", receive.CN_S_CLS_NAME)
                        .Column("CN_G_DEP_ID", receive.CN_G_DEP_ID)
                        .Column("CN_S_DEP_NAME", receive.CN_S_DEP_NAME)
                        .Column("CN_S_RECEIVER_ID", receive.CN_S_RECEIVER_ID)
                        .Column("CN_S_RECEIVER_NAME", receive.CN_S_RECEIVER_NAME)
                        .Column("CN_S_NOTE", receive.CN_S_NOTE)
                        .Where("CN_G_ID", receive.CN_G_ID)
                        .Execute();

                    dbc.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // data returns the input object itself, whether or not a row matched its id.
                ret.data = receive;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增部门签收人员设置失败(DataIssuingService.UpdReceiveRead)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Shared by ReceiveInfo and GetDePart_ReceiveList; every column is copied as a string.
        /// </summary>
        private void Reader_IssuingReceiveSet(IssuingReceiveSetInfo issuingReceiveSetInfo, IDataReader row)
        {
            issuingReceiveSetInfo.CN_G_ID = row.GetString("CN_G_ID");
            issuingReceiveSetInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            issuingReceiveSetInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            issuingReceiveSetInfo.CN_G_DEP_ID = row.GetString("CN_G_DEP_ID");
            issuingReceiveSetInfo.CN_S_DEP_NAME = row.GetString("CN_S_DEP_NAME");
            issuingReceiveSetInfo.CN_S_RECEIVER_ID = row.GetString("CN_S_RECEIVER_ID");
            issuingReceiveSetInfo.CN_S_RECEIVER_NAME = row.GetString("CN_S_RECEIVER_NAME");
            issuingReceiveSetInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
        }

        /// <summary>
        /// Fills only the class name, matching the single column selected by GetReceiveClsRead.
        /// </summary>
        private void Reader_IssuingReceiveSet2(IssuingReceiveSetInfo issuingReceiveSetInfo, IDataReader row)
        {
            issuingReceiveSetInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
        }
        #endregion



        #region 客户端接口调用
        public Ret AppReceiveList(string receive, string title_name, string condition, string pindex, string psize, string order)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                string where = "";

                // receive picks the receiver filter. @本人 matches personal rows (type 0) by
                // @userid, and @本部门 matches type 1 rows addressed to any of the user's braced org
                // ids.
                if (receive == "@本人")
                {
                    where = "(CN_N_RECEIVER_TYPE=0 and CN_S_RECEIVER_ID=@userid)";
                }
                if (receive == "@本部门")
                {
                    List<string> AllOrgID = user.AllOrgID.ToList().ConvertAll(_id => "{" + _id + "}");
                    where = "(CN_N_RECEIVER_TYPE=1 and CN_S_RECEIVER_ID in(" + StringFun.Pad(",", AllOrgID) + "))";
                }

                if (string.IsNullOrEmpty(condition))
                {
                    condition = "1=1";
                }
                // condition is wrapped in parentheses before it is joined with AND, so an OR
                // inside it stays grouped: a=1 or b=2 becomes (a=1 or b=2). An empty condition
                // becomes (1=1).
                condition = "(" + condition + ")";
               
                if (string.IsNullOrEmpty(order)) 
                { 
                    // With no order given, rows come newest first by creation time.
                    order = "CN_T_CREATE desc";
                }


                // pindex and psize go through int.Parse, so non-numeric text throws and the catch
                // returns UNKNOWN.
                int PageIndex = int.Parse(pindex);
                int PageSize = int.Parse(psize);

                List<IssuingAppReceiveInfo> receives = db.Select<IssuingAppReceiveInfo>("*")
                    .From("OI_ISSUING_SIGN")
                    .Where(where)
                    .AndWhere(condition)
                    .Parameter("userid", user.ID)
                    .OrderBy(order)
                    .Paging(PageIndex, PageSize)
                    .QueryMany(Reader_IssuingAppReceive);

                // The count joins where and condition with AND. condition is never empty at this
                // point, so it is always added, and userid is bound as in the paged query.
                double totalrecords = db.Sql("select count(*) from dbo.OI_ISSUING_SIGN where " + where + (!string.IsNullOrEmpty(condition) ? " and " + condition : "")).Parameter("userid", user.ID).QuerySingle<double>();
                // Ceiling of the double division, so 7 records with PageSize 5 give 2 pages.
                int totalpages = (int)Math.Ceiling(totalrecords / PageSize);
                ret.code = ResultCode.SUCCESS;
                ret.data = new {
                    TotalPages = totalpages.ToString(),
                    Records = totalrecords.ToString(),
                    CurPage = PageIndex.ToString(),

                        Body = receives
                   };
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到签收列表失败(DataIssuingService.AppReceiveList)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion


        #region 查询类型
        public Ret getReceiveType()
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // Returns each class name in OI_ISSUING_SIGN once, filled by
                // Reader_IssuingAppReceive2 with only that property set.
                List<IssuingAppReceiveInfo> receive = db.Sql("select CN_S_CLS_NAME from OI_ISSUING_SIGN group by CN_S_CLS_NAME").QueryMany<IssuingAppReceiveInfo>(Reader_IssuingAppReceive2);

                ret.code = ResultCode.SUCCESS;
                ret.data = receive;
                ret.msg = "";
            }
            catch (Exception ex)
            {

                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询失败(DataIssuingService.getReceiveType)：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

         

        #region 更新人的阅读状态
        /// <summary>    
        /// 更新发放单据对象阅读、下载状态
        /// </summary>    
        public Ret UpdReceive(string receive_id,string contstr)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                using (IDbContext dbc = db.UseTransaction(true))
                {
                    // A contstr of receive records a signature on the OI_ISSUING_SIGN row: the
                    // current time and the session user's id and name. Any other value only stamps
                    // CN_T_LAST_VIEW with the current time.
                    if (contstr == "receive")
                    {
                        dbc.Update("OI_ISSUING_SIGN")
                         .Column("CN_T_SIGN", DateTime.Now)
                         .Column("CN_S_SIGNATORY_ID", user.ID)
                         .Column("CN_S_SIGNATORY", user.Name)
                         .Where("CN_G_ID", receive_id)
                            .Execute();
                    }
                    else
                    {

                        dbc.Sql("update OI_ISSUING_SIGN SET CN_T_LAST_VIEW=@da where CN_G_ID =@receive_id")
                                .Parameter("da", DateTime.Now)
                                .Parameter("receive_id", receive_id)
                                .Execute();
                    }


                    dbc.Commit();
                }


                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // data echoes contstr, the id, the user name and the current time as an anonymous
                // object, and it is returned even when no row matched the id.
                ret.data = new { contstr,receive_id,user.Name, DateTime.Now };
            }
            catch (Exception ex)
            {

                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询失败(DataIssuingService.UpdReceive)：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 读取
        /// <summary>
        /// Maps OI_ISSUING_SIGN rows for AppReceiveList and Received.
        /// </summary>
        private void Reader_IssuingAppReceive(IssuingAppReceiveInfo issuingAppReceiveInfo, IDataReader row)
        {
            issuingAppReceiveInfo.CN_G_ID = row.GetString("CN_G_ID");
            issuingAppReceiveInfo.CN_G_ISSUING_ID = row.GetString("CN_G_ISSUING_ID");
            issuingAppReceiveInfo.CN_S_NO = row.GetString("CN_S_NO");
            issuingAppReceiveInfo.CN_S_TITLE_NAME = row.GetString("CN_S_TITLE_NAME");
            issuingAppReceiveInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            issuingAppReceiveInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
            issuingAppReceiveInfo.CN_S_FOUNDER_ID = row.GetString("CN_S_FOUNDER_ID");
            issuingAppReceiveInfo.CN_S_FOUNDER = row.GetString("CN_S_FOUNDER");
            issuingAppReceiveInfo.CN_S_EFFECTIVE_DATE = row.GetString("CN_S_EFFECTIVE_DATE");
            issuingAppReceiveInfo.CN_C_SIGN = row.GetString("CN_C_SIGN");

            issuingAppReceiveInfo.CN_N_RECEIVER_TYPE = row.GetInt16("CN_N_RECEIVER_TYPE").ToString();
            issuingAppReceiveInfo.CN_S_RECEIVER_ID = row.GetString("CN_S_RECEIVER_ID");
            issuingAppReceiveInfo.CN_S_RECEIVER_NAME = row.GetString("CN_S_RECEIVER_NAME");

            // CN_T_SIGN is tested with GetValue first: a null gives an empty string, otherwise the
            // date is written with the default ToString format.
            issuingAppReceiveInfo.CN_T_SIGN = row.GetValue("CN_T_SIGN") == null ? "" : row.GetDateTime("CN_T_SIGN").ToString();
            issuingAppReceiveInfo.CN_S_SIGNATORY_ID = row.GetString("CN_S_SIGNATORY_ID");
            issuingAppReceiveInfo.CN_S_SIGNATORY = row.GetString("CN_S_SIGNATORY");
            issuingAppReceiveInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            issuingAppReceiveInfo.CN_S_FROM_DEPARTID = row.GetString("CN_S_FROM_DEPARTID");
            issuingAppReceiveInfo.CN_S_FROM_DEPARTNAME = row.GetString("CN_S_FROM_DEPARTNAME");
            issuingAppReceiveInfo.CN_S_REQOBJ_CLS_ID = row.GetString("CN_S_REQOBJ_CLS_ID");
            issuingAppReceiveInfo.CN_G_REQOBJ_OBJ_ID = row.GetString("CN_G_REQOBJ_OBJ_ID");
            issuingAppReceiveInfo.CN_S_REQOBJ_NAME = row.GetString("CN_S_REQOBJ_NAME");
            issuingAppReceiveInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            // CN_T_LAST_VIEW uses the same null test, so a row never viewed yields an empty string
            // instead of a date.
            issuingAppReceiveInfo.CN_T_LAST_VIEW = row.GetValue("CN_T_LAST_VIEW") == null ? "" : row.GetDateTime("CN_T_LAST_VIEW").ToString();
            issuingAppReceiveInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
        }

        /// <summary>
        /// Fills only the class name, matching the single column grouped in getReceiveType.
        /// </summary>
        private void Reader_IssuingAppReceive2(IssuingAppReceiveInfo issuingAppReceiveInfo, IDataReader row)
        {
            issuingAppReceiveInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
        }
        #endregion


        #region 签收
        public Ret IssuingReceive(string receive_id, string note)
        {
            Ret ret = new Ret();
            // ApiParam is declared outside the try so the catch can append it, HTML-encoded, to
            // the error text.
            string ApiParam = "";
            try
            {
                if (string.IsNullOrEmpty(receive_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：receive_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;

                // The view time is written to the local OI_ISSUING_SIGN row before the remote sign
                // call is made.
                db.Sql("update OI_ISSUING_SIGN SET CN_T_LAST_VIEW=@da where CN_G_ID =@receive_id")
                        .Parameter("da", DateTime.Now)
                        .Parameter("receive_id", receive_id)
                        .Execute();
                db.Commit();


                NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();
                // The sign request uses the receive id wrapped in braces, together with the note
                // and the session user.
                string strreceiveid = "{" + receive_id + "}";
                ApiParam = string.Format(RequestConfig.IssueSign, strreceiveid, note, user.ID, user.Name, user.SessionID);
                NetDiskWebS.COIResponse coiresponse = webS.IssueSign(ApiParam);
                // On success data holds the id, the user name and the current time; on failure the
                // service's code and text are returned.
                if (coiresponse.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS; ;
                    ret.msg = "";
                    ret.data = new { receive_id, user.Name, DateTime.Now };
                }
                else
                {
                    ret.code = coiresponse.nErrCode.ToString();
                    ret.msg = coiresponse.pszResult + "，错误码，" + coiresponse.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "签收失败(DataIssuingService.IssuingReceive)：" + ex.ToString() + "调用参数，" + HttpUtility.HtmlEncode(ApiParam);
                ret.data = null;
            }

            return ret;
        }
        #endregion


        #region 已签收列表
        public Ret Received(string issuing_id,string radiowhere,string sindex="CN_S_RECEIVER_NAME",string desc="")
        {
            Ret ret = new Ret();
            try
            {
                //检查问题是否为空
                if (string.IsNullOrEmpty(issuing_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：issuing_id空";
                    ret.data = null;
                    return ret;
                }
                string strWhere = "";
                // This test always passes because an empty id already returned above, so braces
                // are stripped and the id filter is always applied.
                if(!string.IsNullOrEmpty(issuing_id))
                {
                    issuing_id = issuing_id.Replace("{", "").Replace("}", "");
                    strWhere = "CN_G_ISSUING_ID=@issuing_id";
                }
                
                string orderBy = sindex + " " + desc;

                var dataset = db.Select<IssuingAppReceiveInfo>("*").From("OI_ISSUING_SIGN")
                    .Where(strWhere)
                    .Parameter("issuing_id", issuing_id);
                if(!string.IsNullOrEmpty(radiowhere))
                {
                    // radiowhere is raw SQL appended with AND when non-empty.
                    dataset = dataset.AndWhere(radiowhere);
                }
                // No paging is applied here: every matching sign row is returned, sorted by sindex
                // and desc.
                dataset = dataset.OrderBy(orderBy);
                List<IssuingAppReceiveInfo> issuingreceive = dataset.QueryMany(Reader_IssuingAppReceive);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuingreceive;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到签收列表失败(DataIssuingService.Received)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 已签收人列表
        public Ret ReceivedReceive(string issuing_id, string receive_id, string receive_type)
        {
            Ret ret = new Ret();
            try
            {
                //检查问题是否为空
                if (string.IsNullOrEmpty(issuing_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：issuing_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(receive_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：receive_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(receive_type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：receive_type空";
                    ret.data = null;
                    return ret;
                }

                // Only the issuing id has its braces stripped; the receiver id and type are bound
                // as given.
                issuing_id = issuing_id.Replace("{", "").Replace("}", "");
                string strWhere = "CN_G_ISSUING_ID=@id and CN_N_RECEIVER_TYPE=@receive_type and CN_S_RECEIVER_ID=@receive_id";

                // All three values are bound as parameters and the rows are mapped by
                // Reader_IssuingReceive.
                List<IssuingReceiveInfo> issuingreceive = db.Select<IssuingReceiveInfo>("*").From("OI_ISSUING_RECEIVER").Where(strWhere)
                    .Parameter("id", issuing_id)
                    .Parameter("receive_type", receive_type)
                    .Parameter("receive_id", receive_id).QueryMany(Reader_IssuingReceive);
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuingreceive;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到签收人签收列表失败(DataIssuingService.ReceivedReceive)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 回收清单
        public Ret ReceiveOrderList(string app_id, string state,string receive, string pindex, string psize, string order, string title_name)
        {
            List<string> AllOrgID = new List<string>();
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                string where = "";

                // Each receive value opens a parenthesis holding its receiver filter, a title LIKE
                // and a trailing 1=1, and the state clause appended below closes it. For 本人 and
                // any other app_id the text ends as ... like @title_name and 1=1  and CN_N_STATE =
                // 1).
                if (receive == "本人")
                {
                    where = "(CN_N_RECEIVER_TYPE=0 and CN_S_RECEIVER_ID=@userid and CN_S_TITLE like @title_name and 1=1 ";
                }
                if (receive == "本部门")
                {
                    // Org ids are braced, and one fixed org id is removed before the rest are
                    // joined into the IN list.
                    AllOrgID = user.AllOrgID.ToList().ConvertAll(_id => "{" + _id + "}");
                    for (int i = 0; i < AllOrgID.Count; i++)
                    {
                        if (AllOrgID[i] == "{611423AD-719B-4B65-A164-92144FCFAC47}")
                        {
                            AllOrgID.RemoveAt(i);
                        }
                    }
                    where = "(CN_N_RECEIVER_TYPE=1 and CN_S_RECEIVER_ID in(" + StringFun.Pad(",", AllOrgID) + ") and CN_S_TITLE like @title_name and 1=1 ";
                }

                if (receive == "本单位")
                {
                    // Unit ids are braced and joined in the same way, still under receiver type 1.
                    List<string> AllUnitID = user.AllUnitID.ToList().ConvertAll(_id => "{" + _id + "}");
                    where = "(CN_N_RECEIVER_TYPE=1 and CN_S_RECEIVER_ID in(" + StringFun.Pad(",", AllUnitID) + ") and CN_S_TITLE like @title_name and 1=1 ";
                }
                //如果app_id是和已开始是一致的，CN_N_STATE只能为0
                //页面进来已开始tab的app_id是：{F3E78929-DFFA-456E-AF6D-8C2661B5A736}
                if (app_id == "{F3E78929-DFFA-456E-AF6D-8C2661B5A736}")
                {
                    where += " and CN_N_STATE = 0)";
                }
                else
                {
                    where += " and CN_N_STATE = 1)";
                }

                // With no order given, rows come newest first by creation time.
                if (string.IsNullOrEmpty(order))
                {
                    order = "CN_T_CREATE desc";
                }

                // pindex and psize go through int.Parse, so non-numeric text throws and the catch
                // returns UNKNOWN.
                int PageIndex = int.Parse(pindex);
                int PageSize = int.Parse(psize);
                // title_name is bound as %title% and tested against CN_S_TITLE. Rows come from
                // OI_ISSUING_RECOVER_ORDER, ordered by order and paged.
                List<IssuingReceiverOrderInfo> process = db.Select<IssuingReceiverOrderInfo>("*")
                    .From("OI_ISSUING_RECOVER_ORDER")
                    .Where(where)
                    .Parameter("userid", user.ID)
                    .Parameter("title_name", "%" + title_name + "%")
                    .OrderBy(order)
                    .Paging(PageIndex, PageSize).QueryMany(Reader_IssuingReceiveOrder);
                //总数
                Int32 total = db.Select<Int32>("count(1)")
                    .From("OI_ISSUING_RECOVER_ORDER")
                    .Where(where)
                    .Parameter("userid", user.ID)
                    .Parameter("title_name", "%" + title_name + "%")
                    .QuerySingle();
                ResultInfo resutlInfo = new ResultInfo();
                resutlInfo.CurPage = pindex;
                // Same integer ceiling division as IssuingList: 11 rows with page size 5 gives 11
                // % 5 = 1, so 2 + 1 = 3 pages.
                resutlInfo.TotalPages = (total % PageSize == 0 ? total / PageSize : total / PageSize + 1).ToString();
                resutlInfo.PageSize = psize;
                resutlInfo.Records = total.ToString();
                resutlInfo.Body = process;
                resutlInfo.SessionID = "";
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = resutlInfo;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到回收列表失败(DataIssuingService.ReceiveOrderList)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        #region Reader
        /// <summary>
        /// Maps recovery-order rows; the state and receiver type are read as 16-bit integers and
        /// the creation time uses the default ToString format.
        /// </summary>
        private void Reader_IssuingReceiveOrder(IssuingReceiverOrderInfo issuingReceiverOrderInfo, IDataReader row)
        {
             issuingReceiverOrderInfo.CN_G_ID = row.GetString("CN_G_ID");
        issuingReceiverOrderInfo.CN_S_CODE = row.GetString("CN_S_CODE");
        issuingReceiverOrderInfo.CN_G_ISSUING_ID = row.GetString("CN_G_ISSUING_ID");
        issuingReceiverOrderInfo.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();
        issuingReceiverOrderInfo.CN_S_TITLE = row.GetString("CN_S_TITLE");
        issuingReceiverOrderInfo.CN_S_DESC = row.GetString("CN_S_DESC");
        issuingReceiverOrderInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
        issuingReceiverOrderInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
        issuingReceiverOrderInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString();
        issuingReceiverOrderInfo.CN_N_RECEIVER_TYPE = row.GetInt16("CN_N_RECEIVER_TYPE").ToString();
        issuingReceiverOrderInfo.CN_S_RECEIVER_ID = row.GetString("CN_S_RECEIVER_ID");
        issuingReceiverOrderInfo.CN_S_RECEIVER_NAME = row.GetString("CN_S_RECEIVER_NAME");
        issuingReceiverOrderInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
        }
        #endregion


        #region 回收确认增加回收数量
        public Ret IssuingROList(string receive_id)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                // receive_id is matched against CN_G_RO_ID and bound as given.
                string strWhere = "CN_G_RO_ID=@ro_Id";

                // Each row of the recovery order is mapped by Reader_IssuingROList; no rows gives
                // an empty list with SUCCESS.
                List<IssuingROListInfo> issuingrolist = db.Select<IssuingROListInfo>("*").From("OI_ISSUING_RO_LIST")
                    .Where(strWhere)
                    .Parameter("ro_Id", receive_id)
                    .QueryMany(Reader_IssuingROList);
                    
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = issuingrolist;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "查询回收清单失败(DataIssuingService.IssuingROList)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion


        #region 更新回收清单
        public Ret UpdIssuingRO(string ro_Id, List<IssuingReceiverOrderInfo> issuing_RO)
        {
            Ret ret = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;

                using (IDbContext dbc = db.UseTransaction(true))
                {
                    // Each order entry updates its OI_ISSUING_RECOVER_ORDER row, matched by ro_Id
                    // and receiver id, and then each of its object rows in OI_ISSUING_RO_LIST. One
                    // transaction covers the whole list.
                    foreach (IssuingReceiverOrderInfo o in issuing_RO)
                    {
                        // 保存发放列表
                        if (o.CN_S_NOTE != "")
                        {
                            // A non-empty note overwrites CN_S_NOTE along with the state, while an
                            // empty note leaves the stored note alone. A null note is not equal to
                            // the empty string, so it also takes this branch.
                            dbc.Sql("update OI_ISSUING_RECOVER_ORDER SET CN_N_STATE=@state,CN_S_NOTE=@note where CN_G_ID=@ro_Id and CN_S_RECEIVER_ID =@receiver_id")
                            .Parameter("state", o.CN_N_STATE)
                            .Parameter("note", o.CN_S_NOTE)
                            .Parameter("ro_Id", ro_Id)
                            .Parameter("receiver_id", o.CN_S_RECEIVER_ID)
                            .Execute();
                        }
                        else
                        {
                            // With an empty note only CN_N_STATE is written.
                            dbc.Sql("update OI_ISSUING_RECOVER_ORDER SET CN_N_STATE=@state where CN_G_ID=@ro_Id and CN_S_RECEIVER_ID =@receiver_id")
                            .Parameter("state", o.CN_N_STATE)
                            .Parameter("ro_Id", ro_Id)
                            .Parameter("receiver_id", o.CN_S_RECEIVER_ID)
                            .Execute();
                        }

                        foreach (var p in o.issuingRO)
                        {
                            // CN_N_NUM and CN_N_RECOVER_NUM are set to the sent values, replacing
                            // the stored counts rather than adding to them.
                            dbc.Sql("update OI_ISSUING_RO_LIST SET CN_N_NUM=@num,CN_N_RECOVER_NUM=@recover_num where CN_G_RO_ID=@ro_Id and CN_S_OBJ_ID =@obj_id")
                            .Parameter("num", p.CN_N_NUM)
                            .Parameter("recover_num", p.CN_N_RECOVER_NUM)
                            .Parameter("ro_Id", ro_Id)
                            .Parameter("obj_id", p.CN_S_OBJ_ID)
                            .Execute();
                             // Only when the order state is the text 2 and the recovered count is
                             // positive does the paper sign-in row gain that count. A stored
                             // CN_N_RECOVER of 4 with 3 recovered becomes 7.
                             if (o.CN_N_STATE == "2" && p.CN_N_RECOVER_NUM>0)
                            {
                                // The += compound assignment adds to the stored value in the
                                // database, and the row is matched by receiver type, receiver id
                                // and object id.
                                dbc.Sql("UPDATE OI_ISSUING_SIGNIN_PAPER SET CN_N_RECOVER +=@NumRecovery where CN_N_RECEIVER_TYPE =@receiverType and CN_S_RECEIVER_ID =@receiverId and CN_S_OBJ_ID =@obj_id")
                                   .Parameter("NumRecovery",p.CN_N_RECOVER_NUM)
                                   .Parameter("receiverType", o.CN_N_RECEIVER_TYPE)
                                   .Parameter("receiverId", o.CN_S_RECEIVER_ID)
                                   .Parameter("obj_id", p.CN_S_OBJ_ID)
                                   .Execute();
                            }
                        }
                    }

                    dbc.Commit();
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = ro_Id;
                
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新发放失败(DataIssuingService.UpdIssuingRO)：" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region 回收确认增加读取
        /// <summary>
        /// Both counts stay integers here, unlike the other readers, which turn numbers into text.
        /// </summary>
        private void Reader_IssuingROList(IssuingROListInfo issuingROListInfo, IDataReader row)
        {
            issuingROListInfo.CN_G_RO_ID = row.GetString("CN_G_RO_ID");
            issuingROListInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            issuingROListInfo.CN_S_OBJ_ID = row.GetString("CN_S_OBJ_ID");
            issuingROListInfo.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            issuingROListInfo.CN_N_NUM = row.GetInt32("CN_N_NUM");
            issuingROListInfo.CN_N_RECOVER_NUM = row.GetInt32("CN_N_RECOVER_NUM");
        }
        #endregion
        #endregion



        #region 插件消息发送
        public Ret Issuing_SendMsgAddIn(IssuingMsgAddInInfo sendMsgAdd)
        {
            Ret result = new Ret();
            try
            {
                //用户
                UserInfo user = UserSession.CurrentInfo.User;
                OIMoboxWebS.MoboxWebS mobox = new OIMoboxWebS.MoboxWebS();
                string str = string.Empty;
                // Each key/value pair in Property adds a RequestConfig.MsgSendAddIn_Property
                // fragment, and all fragments are concatenated in order for the message template.
                foreach (var item in sendMsgAdd.Property)
                {
                    str += string.Format(RequestConfig.MsgSendAddIn_Property, item.key, item.value);
                }
                // The first template argument is a fixed literal. Receiver, content type, app
                // type, subject and content come from the input, then the property fragments, and
                // the session user's id, name and session id close the list.
                string ApiParam = string.Format(RequestConfig.MsgSendAddIn, "ZenviTia", sendMsgAdd.Receiver, sendMsgAdd.ContentType, sendMsgAdd.AppType, sendMsgAdd.Subject, sendMsgAdd.Content, str, user.ID, user.Name, user.SessionID);
                OIMoboxWebS.COIResponse coiresponse = mobox.MsgSendAddIn(ApiParam);
                // A failure returns WEBSERVICE_UNKNOWN_ERROR with the service's text and code in
                // msg, instead of passing the service code through as IssuingNo does.
                if (coiresponse.nErrCode == 0)
                {
                    result.code = ResultCode.SUCCESS;
                    result.msg = "";
                    result.data = coiresponse.pszResult;
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "原因：" + coiresponse.pszResult + "，错误码" + coiresponse.nErrCode;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "发送插件消息失败(DataIssuingService.Issuing_SendMsgAddIn)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }
        #endregion
    }
}
