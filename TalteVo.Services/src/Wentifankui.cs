/*
 * Service over the feedback table OI_FEEDBACK and its activity table OI_FEEDBACK_ACTIVITY, plus
 * the row types and reader mappers for both. Feedback items are created, listed with filters and
 * paging, given a new state, marked as viewed, and deleted. Activities are appended and read back
 * per feedback. The methods are linked: AddOI_FEEDBACK_ACTIVITY calls EditaddNum for every type
 * except "1", which bumps the reply count and last-activity data. EditStateg logs its change as a
 * type "1" activity, which does not bump the count. Each Wentifankui method returns a Ret and
 * turns exceptions into an error code and message. Most of them read the session user for creator
 * or editor names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TalteVo.Core;
using System.Xml.Serialization;
using FluentData;
using System.Data;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;


namespace TalteVo.Services
{
     public class Wentifankui : DataService<Wentifankui>
     {

          /// <summary>
          /// 检查排序列名与排序方向是否合法
          /// </summary>
          private static bool IsSafeOrder(string column, string direction)
          {
               // Same check as in FileConvert: sindex and desc are spliced into the OrderBy text.
               // The column must be letters, digits and underscores only, and the direction must
               // be empty, asc or desc.
               return !string.IsNullOrEmpty(column) && Regex.IsMatch(column, "^[A-Za-z0-9_]+$")
                   && (string.IsNullOrEmpty(direction) || direction.Equals("asc", StringComparison.OrdinalIgnoreCase) || direction.Equals("desc", StringComparison.OrdinalIgnoreCase));
          }

          /// <summary>
          /// 添加反馈
          /// </summary>
          /// <param name="tit"></param>
          /// <param name="typ"></param>
          /// <param name="con"></param>
          /// <returns></returns>
          public Ret AddOI_FEEDBACK(string tit,string typ,string con)
          {
               Ret r = new Ret();
               try
               {
                    // A session user is required. Its name, ID and department fill the creator
                    // columns.
                    UserInfo p = UserSession.CurrentInfo.User;
                    // The new GUID becomes the row key and is returned in data, so the caller can
                    // refer to the new item.
                    string iid = Guid.NewGuid().ToString();

                    // The state starts at a fixed value, and creation and last-view times share
                    // the same moment. CN_S_CREATE_DEPART_ID keeps only the text between the first
                    // '{' and the next '}' of DeptID, so "{AB12}" becomes "AB12". A DeptID without
                    // '{' splits into one piece, indexing [1] throws, and the insert reports
                    // DB_INSERT_ERROR.
                    db.Insert("OI_FEEDBACK")
                        .Column("CN_G_ID", iid)
                        .Column("CN_S_NAME", tit)
                        .Column("CN_S_TYPE", typ)
                        .Column("CN_S_STATE", "提出")
                        .Column("CN_S_DESC", con)
                        .Column("CN_S_CREATOR", p.Name)
                        .Column("CN_S_CREATOR_ID", p.ID)
                        .Column("CN_S_CREATE_DEPART", p.DeptName)
                        .Column("CN_S_CREATE_DEPART_ID", p.DeptID.Split('{')[1].Split('}')[0])
                        .Column("CN_T_CREATE", DateTime.Now)
                        .Column("CN_T_LASTVIEW", DateTime.Now)
                        .Execute();

                    r.code = ResultCode.SUCCESS;
                    r.data = iid;
                    r.msg = "";
               }
               catch (Exception ex)
               {
                    r.code = ResultCode.DB_INSERT_ERROR;
                    r.msg = ex.Message;
                    r.data = null;
               }
               return r;
          }
          /// <summary>
          /// 获得反馈列表
          /// </summary>
          /// <returns></returns>
          public Ret GetOI_FEEDBACKList(string state = "", string cont = "", string type = "", string send = "", string owner = "", int page = 1, int size = 10, string sindex = "CN_T_CREATE", string desc = "")
          {
               Ret r = new Ret();
               try
               {
                    // The session user is used only by the owner filter.
                    UserInfo zt = UserSession.CurrentInfo.User;

                    // A rejected sort returns DB_SELECT_ERROR before any query runs.
                    if (!IsSafeOrder(sindex, desc))
                    {
                         r.code = ResultCode.DB_SELECT_ERROR;
                         r.msg = "得到问题反馈列表失败(MsgService.GetOI_FEEDBACKList())：排序参数无效";
                         r.data = null;
                         return r;
                    }

                    ISelectBuilder<OI_FEEDBACK> k;
                    var pagetem = sindex + " " + desc;
                    k = db.Select<OI_FEEDBACK>("*").From("dbo.OI_FEEDBACK");
                    // Each non-empty filter adds one AND clause with a named parameter, so empty
                    // filters leave the query unrestricted.
                    if (!string.IsNullOrEmpty(state))
                    {
                         k = k.AndWhere("CN_S_STATE=@state").Parameter("state", state);
                    }

                    if (!string.IsNullOrEmpty(cont))
                    {
                         // Matches the title anywhere, so "net" finds any title containing it.
                         k = k.AndWhere("CN_S_NAME like @cont").Parameter("cont", "%" + cont + "%");
                    }

                    if (!string.IsNullOrEmpty(type))
                    {
                         k = k.AndWhere("CN_S_TYPE=@type").Parameter("type", type);
                    }
                    // dt keeps its default value unless send is one of the four codes. It is still
                    // passed to the count query, but used there only when send is non-empty.
                    DateTime dt = new DateTime();

                    if (!string.IsNullOrEmpty(send))
                    {
                        DateTime now = DateTime.Now;
                        // ow looks back 7 days, om one month, hy six months, and yy one year. An
                        // unknown non-empty code leaves dt at the default minimum, so the ">" test
                        // below then matches any creation time after it.
                        switch (send)
                       {
                           case "ow":
                                 dt = now.AddDays(-7);
                                 break;
                           case "om":
                                 dt = now.AddMonths(-1);
                                 break;
                           case "hy":
                                 dt = now.AddMonths(-6);
                                 break;
                           case "yy":
                                 dt = now.AddYears(-1);
                                 break;

                        }
                        // "yy" is the only code that selects items created before the boundary.
                        // Every other code selects items created after it.
                        if (send == "yy")
                        {
                             k = k.AndWhere("CN_T_CREATE<@send").Parameter("send", dt);
                        }
                        else
                        {
                             k = k.AndWhere("CN_T_CREATE>@send").Parameter("send", dt);
                        }


                   }


                    // The content of owner is never read. Any non-empty value limits the list to
                    // the session user's own items.
                    if (!string.IsNullOrEmpty(owner))
                    {
                         k = k.AndWhere("CN_S_CREATOR_ID=@uid").Parameter("uid", zt.ID);
                    }
                    // Paging uses the 1-based page and the size, ordered by the checked sort text.
                    k = k.Paging(page, size).OrderBy(pagetem);
                    
               List<OI_FEEDBACK> l = k.QueryMany<OI_FEEDBACK>(OI_FEEDBACK.oif);
                    // The count query repeats the same conditions as raw SQL with positional
                    // parameters. Owner is @0, state @1, title @2, type @3 and time @4.
                    var countSql = "select count(*) from dbo.OI_FEEDBACK where 1=1 " + (!string.IsNullOrEmpty(owner) ? " and CN_S_CREATOR_ID=@0" : "") + (!string.IsNullOrEmpty(state) ? " and CN_S_STATE=@1" : "") + (!string.IsNullOrEmpty(cont) ? " and CN_S_NAME like @2" : "") + (!string.IsNullOrEmpty(type) ? " and CN_S_TYPE=@3" : "") + (!string.IsNullOrEmpty(send) ? (send == "yy" ? " and CN_T_CREATE<@4" : " and CN_T_CREATE>@4") : "");
                    // All five values are always passed, so each @n lines up with its value
                    // whichever clauses are present. The title value is wrapped in '%' just as in
                    // the list query.
                    var Count = db.Sql(countSql, zt.ID, state, "%" + cont + "%", type, dt).QuerySingle<Double>();
                    
                    // Example: 25 records with size 10 gives 2.5, rounded up to 3 pages.
                    int page1 = (int)Math.Ceiling(Count / size);
                    r.code = ResultCode.SUCCESS;
                    // The page count, record count and current page are sent as text, with the
                    // page rows in Body.
                    r.data = new { TotalPages = page1.ToString(), Records = Count.ToString(), CurPage = page.ToString(), Body = l };
                    r.msg = "";
               }
               catch (Exception ex)
               {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.msg = "得到问题反馈列表失败(MsgService.GetOI_FEEDBACKList())：" + ex.Message;
                    r.data = null;
               }
               return r;
          }
          /// <summary>
          /// 添加编辑数
          /// </summary>
          /// <param name="id"></param>
          /// <returns></returns>
          public Ret EditaddNum(string id)
          {
               Ret r = new Ret();
               try
               {
                    // The session user's name is recorded as the last person to act on the item.
                    UserInfo k = UserSession.CurrentInfo.User;
                    ISelectBuilder<OI_FEEDBACK> t;
                    t = db.Select<OI_FEEDBACK>("*").From("OI_FEEDBACK");
                    t = t.AndWhere("CN_G_ID=@gid").Parameter("gid", id);

                    // Reads the current reply count through oif, which always writes it as digits.
                    OI_FEEDBACK l = t.QuerySingle<OI_FEEDBACK>(OI_FEEDBACK.oif);
                    int num=0;
                    // An empty count is written as 0. Otherwise it rises by one, so a stored 3
                    // becomes 4.
                    if (string.IsNullOrEmpty(l.CN_N_REPLY_NUM))
                    {
                         num = 0;
                    }
                    else
                    {
                         num =Convert.ToInt32(l.CN_N_REPLY_NUM)+1;
                    }

                    // The last-activity time, last person and new count are written in one update
                    // keyed by the feedback ID.
                    db.Update("OI_FEEDBACK")
                  .Column("CN_T_LAST_ACTIVITY", DateTime.Now)
                  .Column("CN_S_LAST_PERSON", k.Name)
                  .Column("CN_N_REPLY_NUM", num)
                  .Where("CN_G_ID", id)
                  .Execute();

                    r.code = ResultCode.SUCCESS;
                    r.data = null;
                    r.msg = "";
               }
               catch (Exception ex)
               {
                    // Any failure, including reading or converting the row, is reported as
                    // DB_INSERT_ERROR.
                    r.code = ResultCode.DB_INSERT_ERROR;
                    r.msg = ex.Message;
                    r.data = null;
               }
               return r;

          }
          /// <summary>
          /// 删除反馈
          /// </summary>
          /// <param name="iid"></param>
          /// <returns></returns>
          public Ret Delfeedback(string iid)
          {
               Ret r = new Ret();
               try
               {
                    UserInfo k = UserSession.CurrentInfo.User;
                    // Deletes only the OI_FEEDBACK row with this key; this method issues no delete
                    // against OI_FEEDBACK_ACTIVITY. If no row matches, it still reports success.
                    db.Delete("OI_FEEDBACK").Where("CN_G_ID", iid).Execute();

                    r.code = ResultCode.SUCCESS;
                    r.data = null;
                    r.msg = "";
               }
               catch (Exception ex)
               {
                    r.code = ResultCode.DB_DELETE_ERROR;
                    r.msg = ex.Message;
                    r.data = null;
               }
               return r;

          }
          /// <summary>
          /// 变更状态
          /// </summary>
          /// <param name="id"></param>
          /// <param name="state"></param>
          /// <returns></returns>
          public Ret EditStateg(string id, string state)
          {
               Ret r = new Ret();
               try
               {
                    UserInfo k = UserSession.CurrentInfo.User;

                    // The new state is written exactly as given, with no check against known
                    // values.
                    db.Update("OI_FEEDBACK")
                  .Column("CN_S_STATE", state )
                  .Where("CN_G_ID", id)
                  .Execute();

                    
                    // Logs a system message naming the user and the new state as activity type
                    // "1", so the reply count stays unchanged. The logging Ret is ignored, so the
                    // state change reports success even if the log fails.
                    this.AddOI_FEEDBACK_ACTIVITY(id, "系统：" + k.Name + "将状态设置为“" + state + "”","1");
                    

                    r.code = ResultCode.SUCCESS;
                    r.data = null;
                    r.msg = "";
               }
               catch (Exception ex)
               {
                    r.code = ResultCode.DB_INSERT_ERROR;
                    r.msg = ex.Message;
                    r.data = null;
               }
               return r;
          }
          /// <summary>
          /// 设置最后查看
          /// </summary>
          /// <param name="id"></param>
          /// <returns></returns>
          public Ret setlastview(string id)
          {
               Ret r = new Ret();
               try
               {
                    UserInfo k = UserSession.CurrentInfo.User;

                    // Sets the last-view time to now for the given ID. If no row matches, it still
                    // reports success.
                    db.Update("OI_FEEDBACK")
                  .Column("CN_T_LASTVIEW", DateTime.Now)
                  .Where("CN_G_ID", id)
                  .Execute();

                    r.code = ResultCode.SUCCESS;
                    r.data = null;
                    r.msg = "";
               }
               catch (Exception ex)
               {
                    r.code = ResultCode.DB_INSERT_ERROR;
                    r.msg = ex.Message;
                    r.data = null;
               }
               return r;

          }
          /// <summary>
          /// 添加反馈活动
          /// </summary>
          /// <param name="id"></param>
          /// <param name="msg"></param>
          /// <param name="type"></param>
          /// <returns></returns>
          public Ret AddOI_FEEDBACK_ACTIVITY(string id, string msg,string type="0")
          {
               Ret r = new Ret();
               try
               {
                    UserInfo p = UserSession.CurrentInfo.User;
                    // One GUID and one timestamp are used both for the inserted row and for the
                    // returned object.
                    string ced = Guid.NewGuid().ToString();
                    DateTime cre = DateTime.Now;

                    db.Insert("OI_FEEDBACK_ACTIVITY")
                        .Column("CN_G_ID", ced)
                        .Column("CN_G_FEEDBACK_ID", id)
                        .Column("CN_S_CONTENT", msg)
                        .Column("CN_N_ACTIVITY_TYPE", type)
                        .Column("CN_T_CREATE", cre)
                        .Column("CN_S_CREATOR", p.Name)
                        .Column("CN_S_CREATOR_ID", p.ID)
                        .Execute();
                   // Every type other than "1", including the default "0", counts as a reply and
                   // goes through EditaddNum. Its Ret is ignored, so this method reports success
                   // even if the count update fails.
                   if (type != "1") { 
                       //添加回复数
                       this.EditaddNum(id);
                   }
                    // The returned entry is built from the values just inserted instead of being
                    // read back. CN_T_CREATE therefore uses the default DateTime text of the
                    // current culture, not oifa's "yyyy-MM-dd HH:mm".
                    OI_FEEDBACK_ACTIVITY ok = new OI_FEEDBACK_ACTIVITY();
                    ok.CN_G_ID = ced;
                    ok.CN_G_FEEDBACK_ID = id;
                    ok.CN_S_CONTENT = msg;
                    ok.CN_T_CREATE = cre.ToString();
                    ok.CN_N_ACTIVITY_TYPE = type;
                    ok.CN_S_CREATOR = p.Name;
                    ok.CN_S_CREATOR_ID = p.ID;

                    r.code = ResultCode.SUCCESS;
                    r.data = ok;
                    r.msg = "";
               }
               catch (Exception ex)
               {
                    r.code = ResultCode.DB_INSERT_ERROR;
                    r.msg = ex.Message;
                    r.data = null;
               }
               return r;
          }
          /// <summary>
          /// 得到反馈活动信息
          /// </summary>
          /// <param name="id"></param>
          /// <returns></returns>
          public Ret GetMSGinfo(string id)
          {
               Ret r = new Ret();
               try
               {
                    ISelectBuilder<OI_FEEDBACK_ACTIVITY> q = db.Select<OI_FEEDBACK_ACTIVITY>("*").From("OI_FEEDBACK_ACTIVITY");
                    // Looks up one activity by its own CN_G_ID, not by the feedback ID.
                    q = q.AndWhere("CN_G_ID=@gid").Parameter("gid", id);
                    OI_FEEDBACK_ACTIVITY m = q.QuerySingle<OI_FEEDBACK_ACTIVITY>(OI_FEEDBACK_ACTIVITY.oifa);
                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = m;
               }
               catch (Exception ex)
               {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.msg = "获取知识点领域失败(SysAdmin.GetareaInfo())" + ex.Message;
                    r.data = null;
               }
               return r;
          }
          /// <summary>
          /// 得到反馈活动列表
          /// </summary>
          /// <param name="id"></param>
          /// <returns></returns>
          public Ret GetOI_FEEDBACK_ACTIVITYList(string id)
          {
               Ret r = new Ret();
               try
               {
                    ISelectBuilder<OI_FEEDBACK_ACTIVITY> q;
                     // The order clause sits inside the where text, so entries come back oldest
                     // first.
                     q = db.Select<OI_FEEDBACK_ACTIVITY>("*")
                         .From("OI_FEEDBACK_ACTIVITY")
                         .AndWhere("CN_G_FEEDBACK_ID=@id order by CN_T_CREATE").Parameter("id", id);

                    // Each row is mapped by oifa.
                    List<OI_FEEDBACK_ACTIVITY> l = q.QueryMany<OI_FEEDBACK_ACTIVITY>(OI_FEEDBACK_ACTIVITY.oifa);

                    r.code = ResultCode.SUCCESS;
                    r.msg = "";
                    r.data = l;
               }
               catch (Exception ex)
               {
                    r.code = ResultCode.DB_SELECT_ERROR;
                    r.msg = "获取知识点领域列表失败(SysAdmin.GetareaList())" + ex.Message;
                    r.data = null;
               }
               return r;
          }


    

     }

     /// <summary>
     /// Row model for OI_FEEDBACK, with every column held as a string.
     /// </summary>
     public class OI_FEEDBACK
     {
          public string CN_G_ID;
          public string CN_S_NAME;
          public string CN_S_TYPE;
          public string CN_S_STATE;
          public string CN_S_DESC;
          public string CN_S_CREATOR;
          public string CN_S_CREATOR_ID;
          public string CN_S_CREATE_DEPART;
          public string CN_S_CREATE_DEPART_ID;
          public string CN_T_CREATE;
          public string CN_T_LAST_ACTIVITY;
          public string CN_T_LASTVIEW;
          public string CN_S_LAST_PERSON;
          public string CN_N_REPLY_NUM;

          /// <summary>
          /// Row mapper passed to QueryMany and QuerySingle. It copies each column into the
          /// matching field.
          /// </summary>
          public static void oif(OI_FEEDBACK k, IDataReader row)
          {

               k.CN_G_ID = row.GetString("CN_G_ID");
               k.CN_S_NAME = row.GetString("CN_S_NAME");
               k.CN_S_TYPE = row.GetString("CN_S_TYPE");
               k.CN_S_STATE = row.GetString("CN_S_STATE");
               k.CN_S_DESC = row.GetString("CN_S_DESC");
               k.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
               k.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
               k.CN_S_CREATE_DEPART = row.GetString("CN_S_CREATE_DEPART");
               k.CN_S_CREATE_DEPART_ID = row.GetString("CN_S_CREATE_DEPART_ID");
               // Times are formatted as "yyyy-MM-dd HH:mm", which drops seconds.
               k.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
               k.CN_T_LAST_ACTIVITY = row.GetDateTime("CN_T_LAST_ACTIVITY").ToString("yyyy-MM-dd HH:mm");
               k.CN_T_LASTVIEW = row.GetDateTime("CN_T_LASTVIEW").ToString("yyyy-MM-dd HH:mm");
               k.CN_S_LAST_PERSON = row.GetString("CN_S_LAST_PERSON");
               // The reply count is read as Int32 and stored as digits, which EditaddNum later
               // parses back.
               k.CN_N_REPLY_NUM = row.GetInt32("CN_N_REPLY_NUM").ToString();
          }


     }


     /// <summary>
     /// Row model for OI_FEEDBACK_ACTIVITY, with every column held as a string.
     /// </summary>
     public class OI_FEEDBACK_ACTIVITY
     {
          public string CN_G_ID;
          public string CN_S_CREATOR;
          public string CN_N_ACTIVITY_TYPE;
          public string CN_G_FEEDBACK_ID;
          public string CN_S_CONTENT;
          public string CN_T_CREATE;
          public string CN_S_CREATOR_ID;

          public static void oifa(OI_FEEDBACK_ACTIVITY k, IDataReader row)
          {

               k.CN_G_ID = row.GetString("CN_G_ID");
               k.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
               // The type is read as Int16, so a stored 1 becomes "1", the same text
               // AddOI_FEEDBACK_ACTIVITY compares against.
               k.CN_N_ACTIVITY_TYPE = row.GetInt16("CN_N_ACTIVITY_TYPE").ToString();
               k.CN_G_FEEDBACK_ID = row.GetString("CN_G_FEEDBACK_ID");
               k.CN_S_CONTENT = row.GetString("CN_S_CONTENT");
               k.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
               // The creation time is kept to the minute.
               k.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");

          }


     }







}
