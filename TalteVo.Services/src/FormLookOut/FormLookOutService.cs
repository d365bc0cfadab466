/*
 * Stores and reads questionnaire releases and the answers people give to them, through the
 * inherited db query builder. A release row in OI_QI_RELEASE is created first, and AddQiRelease
 * stores a digit 0 to 9 in CN_N_MOD, derived from the release id by table_mod. Every later
 * per-question call must pass that same digit so it reaches the matching OI_QI_ANSWER_SUBJECT_n
 * table. Answers, attachments, ranges and logs are keyed by the release id, and DelReleaseForms
 * removes them all together. Each public method returns a Ret and turns any exception into an
 * error code plus a message that includes the exception text.
 */
using FluentData;
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TalteVo.Services.FormLookOut
{
    /// <summary>
    /// All persistence goes through the inherited db, and no method keeps state between calls apart
    /// from what it writes to the database.
    /// </summary>
    public class FormLookOutService : TalteVo.Core.DataService<FormReleaseInfo>
    {
        /// <summary>
        /// Row mapper passed to QueryMany and QuerySingle. Numeric columns come back as strings, so
        /// the read types must match the column types: Int16 for the FBP type and mod, and Int32
        /// for the counts. Otherwise the read throws, and the calling query reports a
        /// DB_SELECT_ERROR.
        /// </summary>
        public void Reader_FormReleaseInfo(FormReleaseInfo conv, IDataReader row)
        {
            conv.CN_G_ID = row.GetString("CN_G_ID");
            conv.CN_G_QI_ID = row.GetString("CN_G_QI_ID");
            conv.CN_S_QI_NAME = row.GetString("CN_S_QI_NAME");
            conv.CN_S_STATE = row.GetString("CN_S_STATE");
            conv.CN_S_GROUP = row.GetString("CN_S_GROUP");
            conv.CN_S_DESC = row.GetString("CN_S_DESC");
            conv.CN_N_FBP_TYPE = row.GetInt16("CN_N_FBP_TYPE").ToString();
            conv.CN_N_FB_NUM = row.GetInt32("CN_N_FB_NUM").ToString();
            conv.CN_N_FB_COUNTER = row.GetInt32("CN_N_FB_COUNTER").ToString();
            string tempTime;
            // The DateTime is formatted with the current culture's default pattern, so the strings
            // produced here depend on the server culture.
            DateTime tempCN_T_CREATE = row.GetDateTime("CN_T_CREATE");
            tempTime = tempCN_T_CREATE.ToString();
            // Drops the last three characters of the formatted text. When the default pattern ends
            // in ":ss", this removes the seconds and keeps hours and minutes.
            conv.CN_T_CREATE = tempTime.Substring(0, tempTime.Length - 3);
            tempTime = row.GetDateTime("CN_D_CUT_OFF_DAY").ToString();
            tempTime = tempTime.Substring(0, tempTime.Length - 3);
            // The comparison is made against the trimmed, culture-formatted text. It only matches
            // when the culture prints dates in this year/month/day form, and a matching value
            // becomes an empty string instead of being shown.
            if (tempTime == "1900/1/1 0:00")
            {
                tempTime = "";
            }
            conv.CN_D_CUT_OFF_DAY = tempTime;
            conv.CN_S_LAST_ACTIVE = row.GetString("CN_S_LAST_ACTIVE");
            conv.CN_S_URL = row.GetString("CN_S_URL");
            conv.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            conv.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            conv.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
            conv.CN_S_SCHEME = row.GetString("CN_S_SCHEME");
            conv.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
        }

        /// <summary>
        /// Reads every field from the dynamic query inside the try block. A null query, or a
        /// missing member, therefore ends as a DB_SELECT_ERROR Ret rather than an exception
        /// reaching the caller.
        /// </summary>
        public Ret AddQiRelease(dynamic query=null)//添加问卷发布表单
        {
            Ret ret = new Ret();
            try
            {
                string releaseid = query.id;
                string qiid = query.questid;
                string qiname = query.name;
                // The fbcount input is written to CN_N_FB_NUM. CN_N_FB_COUNTER is not set here,
                // and WritebackRelease is the method that increments it.
                string fbcounter = query.fbcount;
                string cutdate = query.cutdate;
                string desc = query.desc;
                string state = query.state;
                string mod="0";
                string type = query.type;
                string group = query.groupname;
                string scheme = query.scheme;
                string content = query.content;
                // The digit must come from the same id that is inserted as CN_G_ID, because
                // DelReleaseForms and the subject-answer methods use it to name the
                // OI_QI_ANSWER_SUBJECT_n table. A null releaseid throws inside table_mod and is
                // caught below.
                mod = table_mod(releaseid);
                // The creator name and id come from the current session, not from the query.
                // FormReleaseQuery later filters on CN_S_CREATOR_ID, so only the creating user
                // sees the release in that list.
                UserInfo user = UserSession.CurrentInfo.User;
                db.Insert("OI_QI_RELEASE")
                .Column("CN_G_ID", releaseid)
                .Column("CN_G_QI_ID", qiid)
                .Column("CN_S_QI_NAME", qiname)
                .Column("CN_S_STATE", state)
                .Column("CN_N_FBP_TYPE", type)
                .Column("CN_S_GROUP", group)
                .Column("CN_N_FB_NUM", fbcounter)
                .Column("CN_D_CUT_OFF_DAY", cutdate)
                .Column("CN_S_DESC", desc)
                .Column("CN_S_CREATOR", user.Name)
                .Column("CN_S_CREATOR_ID", user.ID)
                .Column("CN_S_CONTENT", content)
                .Column("CN_S_SCHEME", scheme)
                .Column("CN_N_MOD", mod)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "创建完成";
                // Returns the caller-supplied id, so the caller can use it for the range, answer
                // and writeback calls.
                ret.data = releaseid;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "问卷表单OI_QI_RELEASE中添加数据失败(FormLookOutService.AddQiRelease())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// The dynamic members are read before the try block. A null query therefore throws out of
        /// this method instead of returning an error Ret.
        /// </summary>
        public Ret FormReleaseQuery(dynamic query = null)//问卷发布表单列表
        {
            string pagesize = query.PageSize;
            string page = query.Page;
            string orderBy = query.Order;
            string where = query.where;
            string state = query.state;
            string group = query.group;
            string qiname = query.name;
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The page query and the count query below are built separately but must apply the
                // same filters. Any condition added to one has to be added to the other, or the
                // page count will not match the rows returned.
                var select = db.Select<FormReleaseInfo>("*")
                            .From("OI_QI_RELEASE");
                // Always limits results to releases created by the session user, whatever other
                // filters are given.
                select.AndWhere("CN_S_CREATOR_ID=@creatorid").Parameter("creatorid", user.ID);
                if (!string.IsNullOrEmpty(state))
                {
                    select.AndWhere("CN_S_STATE=@state").Parameter("state", state);
                }
                if (!string.IsNullOrEmpty(group))
                {
                    select.AndWhere("CN_S_GROUP=@group").Parameter("group", group);
                }
                if (!string.IsNullOrEmpty(qiname))
                {
                    // The name filter is a substring match, because % is added on both sides of
                    // the parameter value.
                    select.AndWhere("CN_S_QI_NAME like @qiname").Parameter("qiname", "%" + qiname + "%");
                }
                if (!string.IsNullOrEmpty(where))
                {
                    // The where text is appended as raw SQL with no parameters. It is repeated
                    // verbatim in the count query, so it may only refer to columns of
                    // OI_QI_RELEASE.
                    select.AndWhere(where);
                }
                // Convert.ToInt32 turns a null page or pagesize into 0, and non-numeric text
                // throws a FormatException, which is caught and reported as DB_SELECT_ERROR.
                select.Paging(Convert.ToInt32(page), Convert.ToInt32(pagesize)).OrderBy(orderBy);
                List<FormReleaseInfo> dataRet = select.QueryMany<FormReleaseInfo>(Reader_FormReleaseInfo);


                // Starting the SQL with "where 1=1" lets each optional condition be added as " and
                // ..." without tracking whether it is the first one.
                var countQuery = db.Sql("select count(*) from OI_QI_RELEASE where 1=1 " +
                    (!string.IsNullOrEmpty(state) ? " and CN_S_STATE=@state" : "") +
                    (!string.IsNullOrEmpty(group) ? " and CN_S_GROUP=@group" : "") +
                    " and CN_S_CREATOR_ID=@creatorid " +
                    (!string.IsNullOrEmpty(qiname) ? " and CN_S_QI_NAME like @qiname" : "") +
                    (!string.IsNullOrEmpty(where) ? " and " + where : ""));
                countQuery.Parameter("creatorid", user.ID);
                if (!string.IsNullOrEmpty(state))
                {
                    countQuery.Parameter("state", state);
                }
                if (!string.IsNullOrEmpty(group))
                {
                    countQuery.Parameter("group", group);
                }
                if (!string.IsNullOrEmpty(qiname))
                {
                    countQuery.Parameter("qiname", "%" + qiname + "%");
                }
                // The total is read as a double, so the division below is floating-point and not
                // integer division.
                var total = countQuery.QuerySingle<double>();

                int totalPage = 0;
                // Any total smaller than one page, including zero records, reports exactly one
                // page. For example, 0 or 7 records with pagesize 10 both give TotalPages "1".
                if (total < Convert.ToInt32(pagesize))
                {
                    totalPage = 1;
                }
                else
                {
                    // Rounds partial pages up. For example, 25 records with pagesize 10 gives 2.5,
                    // which becomes 3, and exactly 20 records gives 2.
                    totalPage = (int)Math.Ceiling((double)(total / Convert.ToInt32(pagesize)));
                }

                ret.code = ResultCode.SUCCESS;
                // Page counts and record counts are returned as strings, and CurPage echoes the
                // caller's page text unchanged.
                ret.data = new
                {
                    TotalPages = totalPage.ToString(),
                    Records = total.ToString(),
                    CurPage = page,
                    Body = dataRet
                };
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询列表失败(FormLookOutService.FormReleaseQuery())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// strId is matched exactly against the release id, and strMod selects the subject-answer
        /// table. The caller must pass the CN_N_MOD value stored for that release, or the
        /// per-question answers in the right table are left in place.
        /// </summary>
        public Ret DelReleaseForms(String strId,String strMod)//删除问卷表单
        {
            Ret ret = new Ret();
            string strWhere = "";
            strWhere += strId;
            try
            {
                // An empty id returns PARAM_ERROR before any transaction is opened, so no delete
                // runs.
                if (string.IsNullOrEmpty(strId))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：Id空";
                    ret.data = null;
                    return ret;
                }
                // All six deletes share one transaction and are committed only at the end. An
                // exception before Commit leaves nothing committed and is reported as UNKNOWN,
                // unlike the DB_SELECT_ERROR code the other methods use.
                using (IDbContext con = db.UseTransaction(true))
                {
                    string strTabla = string.Format("OI_QI_ANSWER_SUBJECT_{0}", strMod);
                    // The release row is removed first and its dependents after. All the deletes
                    // are in the same transaction, so this order only matters if a constraint is
                    // checked per statement.
                    con.Delete("OI_QI_RELEASE")
                    .Where("CN_G_ID", strWhere).Execute();

                    con.Delete("OI_QI_RELEASE_RANGE")
                    .Where("CN_G_QI_RELEASE_ID", strWhere).Execute();
                    
                    con.Delete("OI_QI_ANSWER")
                    .Where("CN_G_QI_RELEASE_ID", strWhere).Execute();

                    con.Delete(strTabla)
                    .Where("CN_G_QI_RELEASE_ID", strWhere).Execute();

                    con.Delete("OI_QI_ANSWER_ATTACH")
                    .Where("CN_G_QI_RELEASE_ID", strWhere).Execute();

                    con.Delete("OI_QI_ANSWER_LOG")
                    .Where("CN_G_QI_RELEASE_ID", strWhere).Execute();
                    con.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                
                ret.msg = "已删除";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "调查表单删除失败(FormLookOutService.DelReleaseForms())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Writes any state text to the release with the given id. No row matching that id is not
        /// treated as an error, and the new state is echoed back in data.
        /// </summary>
        public Ret SetFormRelaseState(dynamic query = null)//设置问卷的状态
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                string state = query.state;
                db.Update("OI_QI_RELEASE")
                .Column("CN_S_STATE", state)
                .Where("CN_G_ID", id).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = state;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "设置状态失败(FormLookOutService.SetFormRelaseState())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// A null id makes Trim throw, which lands in the catch block. An empty or blank id returns
        /// DB_SELECT_ERROR with its own message instead of querying.
        /// </summary>
        public Ret GetReleaseInfo(dynamic query = null)//得到发布的表单信息
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                if(id.Trim()=="")
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.data = null;
                    ret.msg = "id值为空";
                    return ret;
                }
                
                // Selects every column so that Reader_FormReleaseInfo finds all the fields it
                // reads by name.
                var select = db.Select<FormReleaseInfo>(" *")
                            .From("OI_QI_RELEASE");
                select = select.Where("CN_G_ID=@id").Parameter("id", id);
                FormReleaseInfo temp = select.QuerySingle<FormReleaseInfo>(Reader_FormReleaseInfo);
                ret.code = ResultCode.SUCCESS;
                ret.data = temp;
                ret.msg = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到发布表单信息失败(FormLookOutService.GetReleaseInfo()：)" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// fbtype decides the write mode. "0" keeps one answer row per release and login, updating
        /// it on a repeat submission. Any other value, including null, always inserts a new row.
        /// </summary>
        public Ret RecordAnswers(dynamic query = null)//问卷填写（填空，选择，评分,矩阵框）
        {
            Ret ret = new Ret();
            try
            {
                string anserid = query.id;
                
                string releaseid = query.releaseid;
                string person = query.person;
                string company = query.company;
                string job = query.job;
                string address = query.address;
                string mobile = query.mobile;
                string email = query.email;
                string qq = query.qq;
                string weixin = query.weixin;
                string sex = query.sex;
                string city = query.city;
                string phone = query.phone;
                string fax = query.fax;
                string website = query.website;
                string birthday = query.birthday;
                string note = query.note;
                string login = query.login;
                string name = query.name;
                string ip = query.ip;
                string fbtype = query.fbtype;
                string depart = query.depart;
                string content = query.content;
                string title = query.title;
                string group = query.group;
                string state = query.state;
                string scheme = query.scheme;
                if ("0" == fbtype)//匿名ip
                {
                    // Counts existing answers for this release and login to choose between the
                    // insert and update branches below. This is the same check LookOutUser
                    // performs.
                    int value = db.Sql("select count(*) from OI_QI_ANSWER  where CN_G_QI_RELEASE_ID=@releaseid and CN_S_LOGIN=@login").Parameter("releaseid", releaseid).Parameter("login", login).QuerySingle<int>();
                    if (value == 0)
                    {
                        db.Insert("OI_QI_ANSWER")
                        .Column("CN_G_ID", anserid)
                        .Column("CN_G_QI_RELEASE_ID", releaseid)
                        .Column("CN_S_PERSON", person)
                        .Column("CN_S_LOGIN",login)
                        .Column("CN_S_NAME", name)
                        .Column("CN_S_IP", ip)
                        .Column("CN_S_SEX", sex)
                        .Column("CN_S_PHONE", phone)
                        .Column("CN_S_FAX", fax)
                        .Column("CN_S_WEB_SITE", website)
                        .Column("CN_S_E_MAIL", email)
                        .Column("CN_S_ADDRESS", address)
                        .Column("CN_S_JOB_POSITION", job)
                        .Column("CN_S_UNIT", company)
                        .Column("CN_S_QQ", qq)
                        .Column("CN_S_WEIXIN", weixin)
                        .Column("CN_S_DEPARTMENT", depart)
                        .Column("CN_S_CONTENT", content)
                        .Column("CN_S_TITLE", title)
                        .Column("CN_S_GROUP", group)
                        .Column("CN_S_STATE", state)
                        .Column("CN_S_SCHEME", scheme)
                        .Execute();
                    }
                    else
                    {
                        // Matches on release id and login together, so only that login's earlier
                        // answer is overwritten. The row keeps its original CN_G_ID, CN_S_LOGIN
                        // and CN_S_WEIXIN values, because those columns are not in the update
                        // list.
                        db.Update("OI_QI_ANSWER")
                        .Column("CN_S_PERSON", person)
                        .Column("CN_S_IP", ip)
                        .Column("CN_S_SEX", sex)
                        .Column("CN_S_PHONE", phone)
                        .Column("CN_S_FAX", fax)
                        .Column("CN_S_WEB_SITE", website)
                        .Column("CN_S_E_MAIL", email)
                        .Column("CN_S_ADDRESS", address)
                        .Column("CN_S_JOB_POSITION", job)
                        .Column("CN_S_QQ", qq)
                        .Column("CN_S_DEPARTMENT", depart)
                        .Column("CN_S_CONTENT", content)
                        .Column("CN_S_UNIT", company)
                        .Column("CN_S_TITLE", title)
                        .Column("CN_S_GROUP", group)
                        .Column("CN_S_STATE", state)
                        .Column("CN_S_SCHEME", scheme)
                        .Column("CN_S_NAME", name)
                        .Where("CN_G_QI_RELEASE_ID", releaseid)
                        .Where("CN_S_LOGIN", login)
                        .Execute();
                    }
                }
                else//指定范围或匿名账户
                {
                    // The caller must supply a fresh id for each call, because this branch never
                    // checks for an earlier answer.
                    db.Insert("OI_QI_ANSWER")
                     .Column("CN_G_ID", anserid)
                     .Column("CN_G_QI_RELEASE_ID", releaseid)
                     .Column("CN_S_PERSON", person)
                     .Column("CN_S_LOGIN",login)
                     .Column("CN_S_NAME", name)
                     .Column("CN_S_IP", ip)
                     .Column("CN_S_SEX", sex)
                     .Column("CN_S_PHONE", phone)
                     .Column("CN_S_FAX", fax)
                     .Column("CN_S_WEB_SITE", website)
                     .Column("CN_S_E_MAIL", email)
                     .Column("CN_S_ADDRESS", address)
                     .Column("CN_S_JOB_POSITION", job)
                     .Column("CN_S_UNIT", company)
                     .Column("CN_S_QQ", qq)
                     .Column("CN_S_WEIXIN", weixin)
                     .Column("CN_S_DEPARTMENT", depart)
                     .Column("CN_S_CONTENT", content)
                     .Column("CN_S_TITLE", title)
                     .Column("CN_S_GROUP", group)
                     .Column("CN_S_STATE", state)
                     .Column("CN_S_SCHEME", scheme)
                     .Execute();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "创建完成";
                // Echoes the caller's id even when the update path kept the earlier row's CN_G_ID.
                ret.data = anserid;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "问卷填写（联系人)失败(FormLookOutService.RecordContacts())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Returns data "0" when the login has no answer for this release and "1" when it has one
        /// or more. Both cases report SUCCESS, so callers must read data and not code.
        /// </summary>
        public Ret LookOutUser(dynamic query = null)//用户是否能调查判断
        {
            Ret ret = new Ret();
            try
            {
                string releaseid = query.releaseid;
                string login = query.login;
                int value = db.Sql("select count(*) from OI_QI_ANSWER  where CN_G_QI_RELEASE_ID=@releaseid and CN_S_LOGIN=@login").Parameter("releaseid", releaseid).Parameter("login", login).QuerySingle<int>();
                if (value == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = "0";
                }
                else
                {

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = "1";
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "用户是否能调查判断失败(FormLookOutService.LookOutUser())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Same yes/no contract as LookOutUser, but keyed by the CN_S_IP value stored on earlier
        /// answers for the release.
        /// </summary>
        public Ret LookOutUserIp(dynamic query = null)//ip是否能判断
        {
            Ret ret = new Ret();
            try
            {
                string releaseid = query.releaseid;
                string ip = query.ip;
                int value = db.Sql("select count(*) from OI_QI_ANSWER  where CN_G_QI_RELEASE_ID=@releaseid and CN_S_IP=@ip").Parameter("releaseid", releaseid).Parameter("ip", ip).QuerySingle<int>();
                if (value == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = "0";
                }
                else
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = "1";
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "用户是否能调查判断失败(FormLookOutService.LookOutUserIp())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Writes one question's answer into OI_QI_ANSWER_SUBJECT_ followed by the trimmed mod. A
        /// null mod throws on Trim and is returned as DB_SELECT_ERROR.
        /// </summary>
        public Ret SubjectAnswer(string id, string releaseid, string answerid, string title, string type, string value, string order,string mod)//问卷表单中的题目回答
        {
            Ret ret = new Ret();
            try
            {
                
                // Trimming keeps stray spaces in the stored mod from producing a table name such
                // as "OI_QI_ANSWER_SUBJECT_ 3".
                mod = mod.Trim();
                string strTabla= string.Format("OI_QI_ANSWER_SUBJECT_{0}", mod);
                db.Insert(strTabla)
                    .Column("CN_G_QI_RELEASE_ID", releaseid)
                    .Column("CN_G_ANSWER_ID", answerid)
                    .Column("CN_S_TITLE", title)
                    .Column("CN_N_TYPE", type)
                    .Column("CN_S_VALUE", value)
                    .Column("CN_N_ORDER", order)
                    .Column("CN_G_ID", id)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "创建完成";
                ret.data = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "问卷中的题目回答失败(FormLookOutService.SubjectAnswer())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Here id is stored as CN_G_AS_ID, not as the attachment's own id, and filesize is passed
        /// as text for the numeric CN_N_FILE_SIZE column.
        /// </summary>
        public Ret AnswerAttach(string id, string releaseid, string fileid, string filename, string fileserver, string filesize)//问卷答题中上传的附件
        {
            Ret ret = new Ret();
            try
            {
                db.Insert("OI_QI_ANSWER_ATTACH")
                    .Column("CN_G_QI_RELEASE_ID", releaseid)
                    .Column("CN_G_AS_ID", id)
                    .Column("CN_G_FILE_ID", fileid)
                    .Column("CN_S_FILE_SERVER", fileserver)
                    .Column("CN_S_FILE_NAME", filename)
                    .Column("CN_N_FILE_SIZE", filesize)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "创建完成";
                ret.data = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "问卷答题中上传的附件失败(FormLookOutService.AnswerAttach())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Deletes every question answer for one answer id within one release in the mod-selected
        /// table. The mod must match the one used by SubjectAnswer, or the rows are not found. The
        /// success message reuses the creation text.
        /// </summary>
        public Ret DelSubjectAnswer(string releaseid, string answerid,string mod)//问卷表单中的题目回答
        {
            Ret ret = new Ret();
            try
            {
                mod = mod.Trim();
                string strTabla = string.Format("OI_QI_ANSWER_SUBJECT_{0}", mod);
                db.Delete(strTabla)
                    .Where("CN_G_QI_RELEASE_ID", releaseid)
                    .Where("CN_G_ANSWER_ID", answerid)
                    .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "创建完成";
                ret.data = "";
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "问卷中的题目回答失败(FormLookOutService.DelAnswer())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Adds one user or group entry to a release's range. The query's id is stored as
        /// CN_S_USER_ID and type as CN_N_USER_TYPE, and that same id is returned in data.
        /// </summary>
        public Ret AddQiReleaseRange(dynamic query = null)//问卷调查范围管理
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                string username = query.name;//name
                string type = query.type;
                string releaseid = query.releaseid;
                UserInfo user = UserSession.CurrentInfo.User;
                db.Insert("OI_QI_RELEASE_RANGE")
                .Column("CN_G_QI_RELEASE_ID", releaseid)
                .Column("CN_N_USER_TYPE", type)
                .Column("CN_S_USER_ID", id)
                .Column("CN_S_USER_NAME", username)
                .Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "创建完成";
                ret.data = id;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "问卷调查范围中添加数据失败(FormLookOutService.AddQiReleaseRange())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Increments the release's feedback counter by one and sets its last-active value. Reading
        /// and writing happen in one transaction. The fbcounter passed in the query is overwritten
        /// by the value computed from the stored counter.
        /// </summary>
        public Ret WritebackRelease(dynamic query = null)//反馈到release表
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                string fbcounter = query.fbcounter;
                string lastactive = query.lastactive;
                
                using (IDbContext con = db.UseTransaction(true))
                {
                    // The stored counter is read inside the transaction, so the update below is
                    // based on the value seen within that same transaction. For example, a stored
                    // 4 is written back as "5".
                    int iFbcounter = con.Sql("select CN_N_FB_COUNTER from OI_QI_RELEASE  where CN_G_ID=@id").Parameter("id",id).QuerySingle<int>();
                    iFbcounter = iFbcounter + 1;
                    fbcounter = string.Format("{0}", iFbcounter);
                    con.Update("OI_QI_RELEASE")
                    .Column("CN_N_FB_COUNTER", fbcounter)
                    .Column("CN_S_LAST_ACTIVE",lastactive)
                    .Where("CN_G_ID", id).Execute();
                    con.Commit();
                }
               
                ret.code = ResultCode.SUCCESS;
                ret.msg = "反馈";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = " 反馈到release表失败(FormLookOut.WritebackRelease():)" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// The query's id is the release id, written to CN_G_QI_RELEASE_ID together with the
        /// operation type. These are the rows DelReleaseForms removes for that release.
        /// </summary>
        public Ret SetLog(dynamic query = null)//答卷日志
        {
            Ret ret = new Ret();
            try
            {
                string id = query.id;
                string type = query.type;
                
                db.Insert("OI_QI_ANSWER_LOG")
                    .Column("CN_G_QI_RELEASE_ID", id)
                    .Column("CN_S_OP_TYPE", type)
                    .Execute();
               
                ret.code = ResultCode.SUCCESS;
                ret.msg = "创建完成";
                ret.data = id;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "答卷日志中添加数据失败(FormLookOutService.SetLog())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Maps a release id to a single digit string that selects the subject-answer table. The
        /// same id always yields the same digit.
        /// </summary>
        private string table_mod(string guid)
        {
            // A hyphenated id, such as the standard GUID text from GenerateGuid, is split into its
            // hex groups.
            if (guid.Contains("-"))
            {
                string[] strGuid = guid.Split('-');
                long iGuidNum = 0;
                // The bound of Length - 2 skips the last two groups. For a five-group GUID, only
                // the first three groups (8, 4 and 4 hex digits) are summed. For example,
                // 00000001-0002-0003-0004-000000000005 gives 1 + 2 + 3 = 6, so the result is "6".
                for (int i = 0; i < strGuid.Length - 2; i++)
                {
                    // Each group is parsed as base-16 into a uint. A group longer than eight hex
                    // digits, or one holding non-hex characters, throws. Summing into a long keeps
                    // three uint values from overflowing.
                    uint iTemp = Convert.ToUInt32(strGuid[i], 16);
                    iGuidNum = iGuidNum + iTemp;
                }
                return Convert.ToString(iGuidNum % 10);
            }
            else
            {
                // An id without hyphens is converted by StringFun.strToInt, and the last digit of
                // that integer picks the table.
                int intR = TalteVo.Core.StringFun.strToInt(guid);
                return Convert.ToString(intR % 10);
            }
        }

        /// <summary>
        /// Returns a new GUID as text. Concatenating the Guid onto a string uses its default
        /// hyphenated format, which table_mod's hyphen branch expects.
        /// </summary>
        public string GenerateGuid()
        {
            string uuid = "";
            uuid += System.Guid.NewGuid();
            if (uuid == null)
            {
                return "";
            }
            return uuid;

        }
    }
}
