/*
 * Serves the answer side of questionnaires. SignIn checks an answerer's login with OrgWebS and
 * keeps them in AnswerUserSession. AnswerPage lists answers, with paging, either for one release
 * or for the current user's releases. DelAnswerForms, MarkAnswerForms and SetNote change answer
 * rows, while GetAnswerLog and the Statis methods aggregate the page log and question values
 * fetched through Values and Numbers. Question answers live in one of ten tables chosen by a mod
 * argument, which SubjectTable checks before any SQL is built, and pack results of
 * ExportFileUpload come back through UpdPackFile to FileService.
 */
using FluentData;
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Xml;

namespace TalteVo.Services.FormLookOut
{
    /// <summary>
    /// 问卷反馈 (TalteVo.Web's FormlookFb, FormAnswer and FormLogin pages): the answers handed in
    /// to a release (OI_QI_ANSWER, the questions' answers in OI_QI_ANSWER_SUBJECT_{mod}, their
    /// files in OI_QI_ANSWER_ATTACH, the page log in OI_QI_ANSWER_LOG), as FormLookOutService
    /// writes them, and the sign-in of those who answer.
    /// </summary>
    public class FormLookFbService : TalteVo.Core.DataService<FormAnswerInfo>
    {
        /// <summary>
        /// 答卷人登录: checks the login and password with OrgWebS and keeps the one who answers in
        /// AnswerUserSession (the program's own session stays as it is).
        /// </summary>
        public Ret SignIn(string uid, string pwd, bool mobile, string ip, string host_name, string third)
        {
            Ret ret = new Ret();
            try
            {
                // OrgWebS is never called unless both values are present.
                if (string.IsNullOrEmpty(uid) || string.IsNullOrEmpty(pwd))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "参数错误：uid或pwd空", null);
                }
                // Each value is XML-escaped before it goes into the request template, so markup
                // characters in a password cannot break the request.
                string req = string.Format(RequestConfig.UserVerifyPassword, Xml(uid), Xml(pwd), Xml(ip), Xml(host_name));
                string res = new OrgWebS.OrgWebS().UserVerifyPassword(req);
                XmlDocument doc = XmlFun.newDoc(res);
                if (doc == null)
                {
                    return new Ret(ResultCode.XML_LOAD_ERROR, "xml load失败(OrgWebS.VerifyUserPassword)：" + res, null);
                }
                string errcode = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (errcode != "0")
                {
                    // A non-zero ErrCode becomes the Ret code as it is, so callers see the
                    // service's own code rather than a ResultCode value.
                    return new Ret(errcode, XmlFun.selectNodeValue(doc, "//ErrInfo"), null);
                }
                // ID is the UserLogin returned by the service, not the uid that was passed in. IP
                // comes from the argument, not from the reply.
                AnswerUserInfo user = new AnswerUserInfo
                {
                    ID = XmlFun.selectNodeValue(doc, "//UserLogin"),
                    Name = XmlFun.selectNodeValue(doc, "//UserName"),
                    SessionID = XmlFun.selectNodeValue(doc, "//SessionID"),
                    IP = ip
                };
                // A new session object replaces any earlier answerer, so signing in again switches
                // user; UserSession is left untouched.
                AnswerUserSession.CurrentInfo = new AnswerSessionInfo { User = user };
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = user;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "服务端错误：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 答卷列表 of one release: query.releaseid, rows, page, where, state, group, name (of who
        /// answered), order.
        /// </summary>
        public Ret FormAnswerQuery(dynamic query)
        {
            // Each member is cast to string, so the query must supply all of them as strings or
            // null. The casts run outside AnswerPage's try, so a missing member throws straight to
            // the caller.
            return AnswerPage((string)query.rows, (string)query.page, (string)query.where, (string)query.state, (string)query.group, (string)query.name, (string)query.order, (string)query.releaseid, null);
        }

        /// <summary>
        /// 答卷列表 of all the releases the signed-in user made: query.rows, page, where, state,
        /// group, name, sord (the order).
        /// </summary>
        public Ret FormAnswerAllQuery(object query)
        {
            // Takes the sort order from sord rather than order, and limits the list to releases
            // created by the signed-in user. With no session this throws before any query runs.
            dynamic q = query;
            return AnswerPage((string)q.rows, (string)q.page, (string)q.where, (string)q.state, (string)q.group, (string)q.name, (string)q.sord, null, UserSession.CurrentInfo.User.ID);
        }

        private Ret AnswerPage(string rows, string page, string where, string state, string group, string name, string order, string releaseid, string creatorid)
        {
            Ret ret = new Ret();
            try
            {
                // A non-numeric rows value throws and ends up as DB_SELECT_ERROR.
                int size = Convert.ToInt32(rows);
                // Starts with " 1=1" so every filter can begin with " and", and the leading space
                // lets the count query append cond straight after "where". A filter is added only
                // when its value is non-empty, and the parameter loop below applies the same test.
                string cond = " 1=1"
                    + (!string.IsNullOrEmpty(releaseid) ? " and CN_G_QI_RELEASE_ID=@releaseid" : "")
                    + (!string.IsNullOrEmpty(creatorid) ? " and CN_G_QI_RELEASE_ID in (select CN_G_ID from OI_QI_RELEASE where CN_S_CREATOR_ID=@creatorid)" : "")
                    + (!string.IsNullOrEmpty(state) ? " and CN_S_STATE=@state" : "")
                    + (!string.IsNullOrEmpty(group) ? " and CN_S_GROUP=@group" : "")
                    + (!string.IsNullOrEmpty(name) ? " and CN_S_NAME like @name" : "")
                    + (!string.IsNullOrEmpty(where) ? " and " + where : "");
                var select = db.Select<FormAnswerInfo>("*").From("OI_QI_ANSWER").Where(cond);
                var count = db.Sql("select count(*) from OI_QI_ANSWER where" + cond);
                // Binds a parameter only when its filter was added, so the SQL and the bound names
                // always match. name is wrapped as %name% for a substring match.
                foreach (var p in new[] { new { k = "releaseid", v = releaseid }, new { k = "creatorid", v = creatorid }, new { k = "state", v = state }, new { k = "group", v = group }, new { k = "name", v = string.IsNullOrEmpty(name) ? null : "%" + name + "%" } })
                {
                    if (!string.IsNullOrEmpty(p.v))
                    {
                        select.Parameter(p.k, p.v);
                        count.Parameter(p.k, p.v);
                    }
                }
                // page is passed as the current page number, and the order defaults to newest
                // first.
                select.Paging(Convert.ToInt32(page), size).OrderBy(string.IsNullOrWhiteSpace(order) ? "CN_T_CREATE desc" : order);
                List<FormAnswerInfo> list = select.QueryMany();
                // Read as a double so the page count below divides without truncation.
                double total = count.QuerySingle<double>();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // TotalPages is never below 1: 45 records with rows of 20 gives ceiling(2.25) = 3,
                // and 0 records gives 1. CurPage echoes the page text as given.
                ret.data = new
                {
                    TotalPages = (total < size ? 1 : (int)Math.Ceiling(total / size)).ToString(),
                    Records = total.ToString(),
                    CurPage = page,
                    Body = list
                };
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "查询答卷列表失败(FormLookFbService)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>删除答卷: the answer, its questions' answers (table mod) and its files.</summary>
        public Ret DelAnswerForms(string id, string releaseid, string mod)
        {
            try
            {
                // All three deletes share one transaction, and Commit is reached only when each
                // has succeeded. An invalid mod throws in SubjectTable before any row is removed.
                using (IDbContext con = db.UseTransaction(true))
                {
                    // Child rows are removed first: the question answers for this answer and
                    // release, then its files, then the answer itself.
                    con.Delete(SubjectTable(mod)).Where("CN_G_ANSWER_ID", id).Where("CN_G_QI_RELEASE_ID", releaseid).Execute();
                    con.Delete("OI_QI_ANSWER_ATTACH").Where("CN_G_AS_ID", id).Execute();
                    con.Delete("OI_QI_ANSWER").Where("CN_G_ID", id).Execute();
                    con.Commit();
                }
                return new Ret(ResultCode.SUCCESS, "", null);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_DELETE_ERROR, "删除答卷失败(FormLookFbService.DelAnswerForms())：" + e.Message, null);
            }
        }

        /// <summary>标记答卷: sets the answer's state.</summary>
        public Ret MarkAnswerForms(string id, string releaseid, string state)
        {
            try
            {
                // Matched on both id and release, so an id from another release changes nothing;
                // no match still returns SUCCESS.
                db.Update("OI_QI_ANSWER").Column("CN_S_STATE", state).Where("CN_G_ID", id).Where("CN_G_QI_RELEASE_ID", releaseid).Execute();
                return new Ret(ResultCode.SUCCESS, "", null);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_UPDATE_ERROR, "标记答卷失败(FormLookFbService.MarkAnswerForms())：" + e.Message, null);
            }
        }

        /// <summary>答卷备注: query.post_id, post_releaseid, post_note.</summary>
        public Ret SetNote(dynamic query)
        {
            try
            {
                // Uses the same id-and-release match as MarkAnswerForms. A missing query member
                // throws inside the try and is reported as DB_UPDATE_ERROR.
                db.Update("OI_QI_ANSWER").Column("CN_S_NOTE", (string)query.post_note).Where("CN_G_ID", (string)query.post_id).Where("CN_G_QI_RELEASE_ID", (string)query.post_releaseid).Execute();
                return new Ret(ResultCode.SUCCESS, "", null);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_UPDATE_ERROR, "答卷备注失败(FormLookFbService.SetNote())：" + e.Message, null);
            }
        }

        /// <summary>
        /// 答卷日志: per day, the times the release was looked at (看单击) and handed in (答完成);
        /// query.post_releaseid.
        /// </summary>
        public Ret GetAnswerLog(dynamic query)
        {
            try
            {
                // Sorted by time so the day groups below come out in date order, because GroupBy
                // keeps keys in the order they first appear.
                List<FormAnswerLogInfo> logs = db.Sql("select CN_G_QI_RELEASE_ID, CN_S_OP_TYPE, CN_T_CREATE from OI_QI_ANSWER_LOG where CN_G_QI_RELEASE_ID=@releaseid order by CN_T_CREATE")
                    .Parameter("releaseid", (string)query.post_releaseid)
                    .QueryMany<FormAnswerLogInfo>();
                List<FmAnswerLogGraphData> days = new List<FmAnswerLogGraphData>();
                // Day reduces each time to yyyy-MM-dd. A time that cannot be parsed forms its own
                // group under its raw text.
                foreach (var day in logs.GroupBy(l => Day(l.CN_T_CREATE)))
                {
                    // Entries of any other type count in neither column, so a day with only such
                    // entries still appears with zeros.
                    days.Add(new FmAnswerLogGraphData
                    {
                        date = day.Key,
                        pageviews = day.Count(l => l.CN_S_OP_TYPE == "看单击"),
                        submits = day.Count(l => l.CN_S_OP_TYPE == "答完成")
                    });
                }
                return new Ret(ResultCode.SUCCESS, "", days);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_SELECT_ERROR, "得到答卷日志失败(FormLookFbService.GetAnswerLog())：" + e.Message, null);
            }
        }

        /// <summary>数字题统计: min, max, sum and average of the question post_order's answers.</summary>
        public Ret GetNumberStatis(dynamic query)
        {
            try
            {
                List<double> values = Numbers((string)query.post_releaseid, (string)query.post_mod, (string)query.post_order);
                StatisNumberInfo info = new StatisNumberInfo();
                // With no numeric answers, info keeps its default values.
                if (values.Count > 0)
                {
                    // The casts truncate: answers 1.5 and 2.7 give min 1, max 2 and sum 4 (from
                    // 4.2), while the average stays 2.1.
                    info.min = (int)values.Min();
                    info.max = (int)values.Max();
                    info.sum = (int)values.Sum();
                    info.average = (float)values.Average();
                }
                return new Ret(ResultCode.SUCCESS, "", info);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_SELECT_ERROR, "数字题统计失败(FormLookFbService.GetNumberStatis())：" + e.Message, null);
            }
        }

        /// <summary>评分题统计: min, max and average of the question post_order's stars.</summary>
        public Ret GetStarStatis(dynamic query)
        {
            try
            {
                List<double> values = Numbers((string)query.post_releaseid, (string)query.post_mod, (string)query.post_order);
                StatisStarInfo info = new StatisStarInfo();
                if (values.Count > 0)
                {
                    // Min and max are truncated to int as in GetNumberStatis; only the average
                    // keeps its fraction.
                    info.min = (int)values.Min();
                    info.max = (int)values.Max();
                    info.average = (float)values.Average();
                }
                return new Ret(ResultCode.SUCCESS, "", info);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_SELECT_ERROR, "评分题统计失败(FormLookFbService.GetStarStatis())：" + e.Message, null);
            }
        }

        /// <summary>
        /// 选择题统计: for each item of query.list_vals, how many answers of the question post_order
        /// chose it (an answer of several items lists them separated by commas).
        /// </summary>
        public Ret GetSingleStatis(dynamic query)
        {
            try
            {
                List<string> values = Values((string)query.post_releaseid, (string)query.post_mod, (string)query.post_order);
                List<StatisItemsInfo> items = new List<StatisItemsInfo>();
                // list_vals must really be a List<string>; any other type fails the cast and is
                // reported as DB_SELECT_ERROR.
                foreach (string item in (List<string>)query.list_vals)
                {
                    // An answer is split on commas and each part compared exactly, so "A,B" counts
                    // once for A and once for B. "A, B" yields " B" and does not count for B, and
                    // a null answer counts for nothing.
                    items.Add(new StatisItemsInfo
                    {
                        item = item,
                        count = values.Count(v => (v ?? "").Split(',').Contains(item))
                    });
                }
                return new Ret(ResultCode.SUCCESS, "", items);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_SELECT_ERROR, "选择题统计失败(FormLookFbService.GetSingleStatis())：" + e.Message, null);
            }
        }

        /// <summary>
        /// 导出答卷: one row for each answer, with who answered, when, and the answer to each
        /// question of components (by its name).
        /// </summary>
        public Ret ExportAnswer(List<AnswerInfo> answers, List<ComponentsInfo> components)
        {
            try
            {
                List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
                foreach (AnswerInfo a in answers)
                {
                    // Two queries per answer: its own row, and all of its question answers from
                    // the table for a.mod.
                    FormAnswerInfo answer = db.Sql("select * from OI_QI_ANSWER where CN_G_ID=@id").Parameter("id", a.id).QuerySingle<FormAnswerInfo>();
                    List<AnswerSubjectInfo> subjects = db.Sql("select * from " + SubjectTable(a.mod) + " where CN_G_ANSWER_ID=@id").Parameter("id", a.id).QueryMany<AnswerSubjectInfo>();
                    Dictionary<string, string> row = new Dictionary<string, string>();
                    // The fixed keys order, name and time come first, so a component whose name is
                    // one of them overwrites that column.
                    row["order"] = a.order;
                    // A missing answer row leaves name and time empty instead of failing.
                    row["name"] = answer == null ? "" : answer.CN_S_NAME;
                    row["time"] = answer == null ? "" : answer.CN_T_CREATE;
                    foreach (ComponentsInfo c in components)
                    {
                        // Questions are matched by order, and a question with no answer gives "".
                        AnswerSubjectInfo s = subjects.FirstOrDefault(x => x.CN_N_ORDER == c.order);
                        row[c.name] = s == null ? "" : s.CN_S_VALUE;
                    }
                    rows.Add(row);
                }
                return new Ret(ResultCode.SUCCESS, "", rows);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.DB_SELECT_ERROR, "导出答卷失败(FormLookFbService.ExportAnswer())：" + e.Message, null);
            }
        }

        /// <summary>
        /// 导出答卷附件: packs the files handed in with the answers, one folder each (order, name,
        /// title) under dir, through the file pack service; url is the callback it answers to.
        /// </summary>
        public Ret ExportFileUpload(List<AnswerInfo> answers, string dir, string url)
        {
            try
            {
                List<PackFileInfo> files = new List<PackFileInfo>();
                foreach (AnswerInfo a in answers)
                {
                    // Every file handed in with this answer, each packed under that answer's
                    // folder: order 3 of user u1 with title T gives 3_u1_T.
                    List<AttachInfo> attach = db.Sql("select * from OI_QI_ANSWER_ATTACH where CN_G_AS_ID=@id").Parameter("id", a.id).QueryMany<AttachInfo>();
                    foreach (AttachInfo f in attach)
                    {
                        files.Add(new PackFileInfo
                        {
                            ID = f.CN_G_FILE_ID,
                            FileServer = f.CN_S_FILE_SERVER,
                            Dir = a.order + "_" + a.loginname + "_" + a.title,
                            Name = f.CN_S_FILE_NAME
                        });
                    }
                }
                // The title is dir followed by 附件, while the pack folder falls back to 问卷附件 when
                // dir is empty. Answers without files add nothing, and the list is sent even when
                // it is empty.
                return new FileService().AddPackFile("问卷附件", dir + "附件", url, string.IsNullOrEmpty(dir) ? "问卷附件" : dir, files);
            }
            catch (Exception e)
            {
                return new Ret(ResultCode.UNKNOWN, "导出答卷附件失败(FormLookFbService.ExportFileUpload())：" + e.Message, null);
            }
        }

        /// <summary>打包回调: the pack service's answer for the request (FileService.UpdPackFile).</summary>
        public Ret UpdPackFile(string id, string state, string fileid, string fileserver, string filesize)
        {
            return new FileService().UpdPackFile(id, state, fileid, fileserver, filesize);
        }

        private List<string> Values(string releaseid, string mod, string order)
        {
            // Every stored value for one question, found by order, across all answers of a
            // release. mod is checked by SubjectTable before the SQL text is built.
            return db.Sql("select CN_S_VALUE from " + SubjectTable(mod) + " where CN_G_QI_RELEASE_ID=@releaseid and CN_N_ORDER=@order")
                .Parameter("releaseid", releaseid)
                .Parameter("order", order)
                .QueryMany<string>();
        }

        private List<double> Numbers(string releaseid, string mod, string order)
        {
            List<double> numbers = new List<double>();
            foreach (string v in Values(releaseid, mod, order))
            {
                double d;
                // Uses the invariant culture with NumberStyles.Any, so "1,234.5" reads as 1234.5
                // on any server. Values that do not parse, empty ones included, are dropped.
                if (double.TryParse(v, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                {
                    numbers.Add(d);
                }
            }
            return numbers;
        }

        private static string SubjectTable(string mod)
        {
            int m;
            // Only 0 through 9 pass, which keeps the table name joined into SQL to one of ten
            // fixed names: "3" gives OI_QI_ANSWER_SUBJECT_3, while "10" or "x" throws.
            if (!int.TryParse(mod, out m) || m < 0 || m > 9)
            {
                throw new ArgumentException("mod");
            }
            return "OI_QI_ANSWER_SUBJECT_" + m;
        }

        private static string Day(string time)
        {
            DateTime t;
            // Parsed with the current culture, and the time of day is dropped so all entries of
            // one date share a key.
            return DateTime.TryParse(time, out t) ? t.ToString("yyyy-MM-dd") : time;
        }

        private static string Xml(string value)
        {
            // Replaces < > & " and ' with XML entities; null stays null.
            return value == null ? null : System.Security.SecurityElement.Escape(value);
        }
    }

    /// <summary>答卷人: who signed in to answer a questionnaire (FormLookFbService.SignIn).</summary>
    [Serializable]
    public class AnswerUserInfo
    {
        public string ID;
        public string Name;
        public string SessionID;
        public string IP;
    }

    /// <summary>
    /// Marked serializable so it can be kept in session state modes that serialize their values.
    /// </summary>
    [Serializable]
    public class AnswerSessionInfo
    {
        public AnswerUserInfo User;
    }

    /// <summary>The signed-in answerer, kept in the session beside UserSession.</summary>
    public static class AnswerUserSession
    {
        public static AnswerSessionInfo CurrentInfo
        {
            // Gives null when nothing is stored or the stored value is of another type. Outside a
            // request HttpContext.Current is null, so this throws.
            get { return HttpContext.Current.Session["AnswerUserSession"] as AnswerSessionInfo; }
            set
            {
                // A null value is ignored, so assigning null leaves the earlier answerer in place.
                if (value != null)
                {
                    HttpContext.Current.Session["AnswerUserSession"] = value;
                }
            }
        }
    }
}
