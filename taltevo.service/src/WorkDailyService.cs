/*
 * Serves work-report and to-do data for the signed-in user. Each public method returns a Ret whose
 * code, msg and data report success, a parameter error or a caught exception, instead of throwing.
 * Report and task rows come from the OI_WORK_REPORT, OI_WD_TASK and OI_TASK tables through the
 * inherited db context, and private reader methods turn each row into a string-typed info object.
 * Org-chart and review methods first ask UserService for the user's subordinates and leaders, then
 * TaskCount writes each person's open-task count into those same objects before they are projected
 * into anonymous shapes for JSON. Report lists and department lookups instead send a formatted
 * request string to the remote service client and parse its XML or JSON reply, with the session
 * user from UserSession.CurrentInfo supplying default ids and the identity fields of every
 * request.
 */
using System;
using System.Collections.Generic;
using System.Web;
using FluentData;
using System.Web.Services;
using taltevo.service.ZenvitiaWebS;
using System.Xml;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace taltevo.service
{
    /// <summary>
    /// Uses the db query context from DataService. Every method builds its own Ret and catches all
    /// exceptions, so callers must check code rather than catch.
    /// </summary>
    public class WorkDailyService : DataService
    {
        /// <summary>
        /// 得到工作日报
        /// </summary>
        /// <param name="wd">工作日日期</param>
        /// <returns></returns>
        public Ret WD(string uid, string wd, string type)
        {
            // Returns at most one report for a creator, day and type. uid falls back to the
            // session user, wd is required, and type goes into the query without any check.
            Ret result = new Ret();
            try
            {
                // The session user is read before validation, so a missing session ends in the
                // catch with UNKNOWN even when wd is also empty.
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(uid))
                {
                    uid = user.ID;
                }

                if (string.IsNullOrEmpty(wd))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到工作日报失败，参数错误：wd空";
                    result.data = null;

                    return result;
                }

                // All three values are bound as parameters, and QuerySingle maps the matching row
                // through Reader_WorkDaily, which turns a null CN_T_SUBMIT into an empty string.
                WorkDailyInfo websData = db.Select<WorkDailyInfo>("*")
                                           .From("OI_WORK_REPORT")
                                           .Where("CN_S_CREATOR=@uid and CN_S_DAY=@wd and CN_N_TYPE=@type")
                                           .Parameter("uid", uid, DataTypes.Object)
                                           .Parameter("wd", wd, DataTypes.Object)
                                           .Parameter("type", type, DataTypes.Object)
                                           .QuerySingle(Reader_WorkDaily);

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = websData;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                // ex.ToString() puts the full exception text, stack trace included, into msg; the
                // other catch blocks that use it behave the same way.
                result.msg = "得到工作日报失败(WorkDailyService.WD)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 得到工作日报列表
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public Ret WDList(string start, string end, string uid)
        {
            // Asks the remote service for one user's daily work items between start and end and
            // turns the XML reply into WorkDailyResInfo objects. uid is not defaulted here and
            // goes into the request as given.
            Ret result = new Ret();
            try
            {
                if (string.IsNullOrEmpty(start))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到工作日报列表失败，参数错误：start空";
                    result.data = null;

                    return result;
                }

                if (string.IsNullOrEmpty(end))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到工作日报列表失败，参数错误：end空";
                    result.data = null;

                    return result;
                }
                // The session user is read only after both dates pass validation; its id, name and
                // session id fill the later slots of the request template.
                UserInfo user = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS client = new ZenvitiaWebS.ZenvitiaWebS();
                // Arguments fill RequestConfig.WorkDailyTaskGetList by position: {0} uid, {1}
                // start, {2} end, {3} to {5} the session identity and {6} the character '0'.
                // Reordering them changes the request without any compile error.
                string requests = string.Format(RequestConfig.WorkDailyTaskGetList,
                                                uid,
                                                start,
                                                end,
                                                user.ID,
                                                user.Name,
                                                user.SessionID,
                                                '0');

                COIResponse response = client.WorkDailyTaskGetList(requests);
                // nErrCode 0 means the call worked; with any other code, pszResult is passed back
                // in msg as the error text and data is null.
                if (response.nErrCode == 0)
                {
                    List<WorkDailyResInfo> websData = new List<WorkDailyResInfo>();

                    // An empty reply is a success with an empty list, not an error.
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        XmlDocument xmlDoc = XmlFun.newDoc(response.pszResult);
                        // When XmlFun.newDoc returns null, the method also reports success with an
                        // empty list, so an unparsable reply looks the same to callers as a reply
                        // with no items.
                        if (xmlDoc == null)
                        {
                            result.code = ResultCode.SUCCESS;
                            result.msg = "";
                            result.data = websData;
                            return result;
                        }
                        // Every Item element directly under any Body element becomes one entry, in
                        // document order. The XPath name test selects only elements, so the
                        // XmlElement cast below gets an element for each node.
                        XmlNodeList nodes = xmlDoc.SelectNodes("//Body/Item");
                        foreach (XmlNode node in nodes)
                        {
                            WorkDailyResInfo websDataItem = new WorkDailyResInfo();
                            XmlElement element = node as XmlElement;
                            // Dates, hours, ids and ItemType are read as attributes of Item, while
                            // ItemName, PrjName and Note are read as child element text. If the
                            // remote side moves a field between the two forms, the matching XmlFun
                            // call here must change.
                            websDataItem.StartDate = XmlFun.selectAttributValue(element, "StartDate");
                            websDataItem.EndDate = XmlFun.selectAttributValue(element, "EndDate");
                            websDataItem.ManHour = XmlFun.selectAttributValue(element, "ManHour");
                            websDataItem.ItemID = XmlFun.selectAttributValue(element, "ItemID");
                            websDataItem.PrjID = XmlFun.selectAttributValue(element, "PrjID");
                            websDataItem.ItemType = XmlFun.selectAttributValue(element, "ItemType");
                            websDataItem.ItemName = XmlFun.selectNodeValue(element, "ItemName");
                            websDataItem.PrjName = XmlFun.selectNodeValue(element, "PrjName");
                            websDataItem.Note = XmlFun.selectNodeValue(element, "Note");

                            websData.Add(websDataItem);
                        }
                        result.code = ResultCode.SUCCESS;
                        result.msg = "";
                        result.data = websData;
                    }
                    else
                    {
                        result.code = ResultCode.SUCCESS;
                        result.msg = "";
                        result.data = websData;
                    }
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "ZenvitiaWebS.WorkDailyTaskGetList：" + response.pszResult;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到工作日报列表失败(WorkDailyService.WDList)，" + ex.ToString();
                result.data = null;
            }

            return result;
        }

        /// <summary>
        /// 得到组织结构图并包含对应用户的待办数量
        /// </summary>
        /// <returns></returns>
        public Ret GoJsTree()
        {
            // Builds the org-chart payload: direct reports, leaders and the user, each with login,
            // name, a haveSubord flag and an open-task count.
            Ret result = new Ret();
            try
            {
                UserService apiUser = new UserService();
                UserInfo user = UserSession.CurrentInfo.User;
                // On failure, GetSubordinate's Ret is returned unchanged. On success, its data is
                // a dictionary whose "user" entry holds the subordinate list.
                result = apiUser.GetSubordinate(user.ID, "1");
                if (result.code != ResultCode.SUCCESS)
                {
                    return result;
                }
                // data is dynamic, so the dictionary and list casts happen at run time; a missing
                // "user" key or a different shape throws into the catch.
                Dictionary<string, dynamic> _subordinate = result.data;

                List<SubordinateUserInfo> subordinate = _subordinate["user"];

                result = apiUser.GetLeader(user.ID);
                if (result.code != ResultCode.SUCCESS)
                {
                    return result;
                }
                // GetLeader's data is the list itself, unlike GetSubordinate's dictionary.
                List<SubordinateUserInfo> leader = result.data;

                // TaskCount writes task_count into the same SubordinateUserInfo objects held by
                // subordinate and leader, which is how the projections below see the counts.
                result = this.TaskCount(subordinate);
                if (result.code != ResultCode.SUCCESS)
                {
                    result.code = ResultCode.UNKNOWN;
                    result.msg = "得到组织结构图失败，" + result.msg;
                    result.data = null;
                }

                result = this.TaskCount(leader);
                if (result.code != ResultCode.SUCCESS)
                {
                    result.code = ResultCode.UNKNOWN;
                    result.msg = "得到组织结构图失败，" + result.msg;
                    result.data = null;
                }

                List<object> _subordinate_ = new List<object>();
                List<object> _leader_ = new List<object>();
                // A null list from either lookup leaves its array empty rather than failing.
                if (subordinate != null)
                {
                    foreach (SubordinateUserInfo _user in subordinate)
                    {
                        _subordinate_.Add(new
                        {
                            login = _user.Login,
                            name = _user.Name,
                            haveSubord = _user.HasSubord,
                            task_count = _user.task_count
                        });
                    }
                }
                if (leader != null)
                {
                    foreach (SubordinateUserInfo _user in leader)
                    {
                        // Leaders get haveSubord fixed to "1" instead of their HasSubord value.
                        _leader_.Add(new
                        {
                            login = _user.Login,
                            name = _user.Name,
                            haveSubord = "1",
                            task_count = _user.task_count
                        });
                    }
                }

                //用户自己的待办数量
                int count = db.Sql("select count(1) from OI_TASK with ( nolock ) where (CN_S_STATE='未读' or CN_S_STATE='已读' or CN_S_STATE='执行') and CN_S_TAKEON_ID=@uid")
                              .Parameter("uid", user.ID)
                              .QuerySingle<int>();

                // The user's own haveSubord is "1" when at least one subordinate was projected,
                // otherwise "0". The count above uses the same three open states as TaskCount.
                object _user_ = new
                {
                    login = user.ID,
                    name = user.Name,
                    haveSubord = _subordinate_.Count > 0 ? "1" : "0",
                    task_count = count.ToString()
                };

                // The keys subordinate, leader and login fix the JSON shape the client reads, so
                // renaming one changes the payload.
                Dictionary<string, object> wjson = new Dictionary<string, object>();
                wjson.Add("subordinate", _subordinate_);//下级
                wjson.Add("leader", _leader_);//上级
                wjson.Add("login", _user_);//自己

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = wjson;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到组织结构图失败(WorkDailyService.GoJsTree)，" + ex.ToString();
                result.data = null;
            }

            return result;
        }


        /// <summary>
        /// 得到下级组织结构图
        /// </summary>
        /// <returns></returns>
        public Ret GoJsTreeSubordinate(string uid)
        {
            // Returns the direct reports of the given uid with task counts as a flat list. uid is
            // not checked or defaulted.
            Ret result = new Ret();
            try
            {
                UserService apiUser = new UserService();
                UserInfo user = UserSession.CurrentInfo.User;
                result = apiUser.GetSubordinate(uid, "1");
                if (result.code != ResultCode.SUCCESS)
                {
                    return result;
                }
                Dictionary<string, dynamic> _subordinate = result.data;
                // Same dictionary lookup as GoJsTree; a missing "user" key throws and returns
                // UNKNOWN.
                List<SubordinateUserInfo> subordinate = _subordinate["user"];

                // After TaskCount, each item's task_count holds its open-task count as a string,
                // which the projection below copies.
                result = this.TaskCount(subordinate);
                if (result.code != ResultCode.SUCCESS)
                {
                    result.code = ResultCode.UNKNOWN;
                    result.msg = "得到组织结构图失败，" + result.msg;
                    result.data = null;
                }

                List<object> _subordinate_ = new List<object>();
                if (subordinate != null)
                {
                    foreach (SubordinateUserInfo _user in subordinate)
                    {
                        _subordinate_.Add(new
                        {
                            login = _user.Login,
                            name = _user.Name,
                            haveSubord = _user.HasSubord,
                            task_count = _user.task_count
                        });
                    }
                }

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = _subordinate_;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到组织结构图失败(WorkDailyService.GoJsTreeSubordinate)，" + ex.ToString();
                result.data = null;
            }

            return result;
        }

        public Ret WorkList(string uid)
        {
            // Lists the open tasks assigned to uid, newest assignment first, with each row mapped
            // by Reader_Work.
            Ret result = new Ret();
            try
            {
                if (string.IsNullOrEmpty(uid))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到任务列表失败，参数错误：uid空";
                    result.data = null;
                    return result;
                }
                // Open means CN_S_STATE is one of the three states also counted by TaskCount. The
                // with ( nolock ) hint reads without shared locks, so rows that are mid-update may
                // appear.
                List<WorkInfo> work = db.Select<WorkInfo>("*")
                                           .From("OI_TASK with ( nolock )")
                                           .Where("CN_S_TAKEON_ID=@uid and CN_S_STATE in('未读','已读','执行')")
                                           .Parameter("uid", uid, DataTypes.Object)
                                           .OrderBy("CN_D_SET_TAKEON desc")
                                           .QueryMany(Reader_Work);

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = work;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到任务列表失败：WorkDailyService.WorkList()，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 得到待办数量,输入为 SubordinateUserInfo list
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public Ret TaskCount(List<SubordinateUserInfo> user)
        {
            // Sets task_count on each given user to the number of OI_TASK rows taken on by that
            // login in the three open states, runs one query per user, and returns the same list.
            Ret result = new Ret();
            try
            {
                // A null list is a success with null data, and an empty list is a success that
                // returns the empty list.
                if (user == null)
                {
                    return new Ret(ResultCode.SUCCESS, null);
                }
                foreach (SubordinateUserInfo u in user)
                {
                    int count = db.Sql("select count(1) from OI_TASK with ( nolock ) where (CN_S_STATE='未读' or CN_S_STATE='已读' or CN_S_STATE='执行') and CN_S_TAKEON_ID=@uid")
                            .Parameter("uid", u.Login)
                            .QuerySingle<int>();
                    // The count is stored as a string, for example 3 becomes "3". The objects are
                    // changed in place, so the caller's list sees the counts even if it ignores
                    // the returned data.
                    u.task_count = count.ToString();
                }

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = user;
            }
            catch (Exception ex)
            {
                // If one query throws, users already processed keep their new counts and the rest
                // keep whatever value they had.
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到任务数量失败(WorkDailyService.TaskCount)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }


        /// <summary>
        /// 得到待审核的日报信息
        /// </summary>
        /// <param name="pindex"></param>
        /// <param name="psize"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public Ret Review(string pindex, string psize, string order)
        {
            // Pages the reports awaiting review from the session user's direct subordinates: type
            // '0' rows in state 1, which the ReviewDisagree summary calls not yet reviewed.
            Ret result = new Ret();
            try
            {
                if (string.IsNullOrEmpty(pindex))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到待审核日报失败，参数错误：pindex空";
                    result.data = null;
                    return result;
                }

                if (string.IsNullOrEmpty(psize))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到待审核日报失败，参数错误：psize空";
                    result.data = null;
                    return result;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                UserService apiUser = new UserService();
                result = apiUser.GetSubordinate(user.ID, "1");
                if (result.code != ResultCode.SUCCESS)
                {
                    result.msg = "得到审核日报失败，" + result.msg;
                    return result;
                }
                Dictionary<string, dynamic> _subordinate = result.data;
                // A null "user" entry becomes an empty list, which later skips both queries.
                List<SubordinateUserInfo> subordinate = _subordinate["user"] ?? new List<SubordinateUserInfo>();

                // Each login is wrapped in single quotes with inner quotes doubled, and the parts
                // are joined by commas. For example, logins ab and O'Ne give 'ab','O''Ne', which
                // is placed inside the in( ) text of both queries; a null login becomes ''.
                string where = string.Join(",", subordinate.ConvertAll(_user => { return "'" + (_user.Login ?? "").Replace("'", "''") + "'"; }).ToArray());

                // int.Parse throws on non-numeric paging values, and the catch reports that as
                // UNKNOWN, not PARAM_ERROR.
                int _pindex = int.Parse(pindex);
                int _psize = int.Parse(psize);
                // The default order is oldest created first. Any order, supplied or default, must
                // match IsSafeOrder before it reaches OrderBy.
                if (string.IsNullOrEmpty(order))
                {
                    order = "CN_T_CREATE asc";
                }
                if (!IsSafeOrder(order))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "得到待审核日报失败，参数错误：order", null);
                }

                List<WorkDailyInfo> websData = new List<WorkDailyInfo>();
                int totalRecord = 0;

                // With no subordinates nothing is queried, and the page reports zero records, zero
                // pages and an empty Body.
                if (!string.IsNullOrEmpty(where))
                {
                    // The page query and the count use the same condition, so Records is the total
                    // across all pages while Body holds only page pindex of size psize.
                    websData = db.Select<WorkDailyInfo>("*")
                                               .From("OI_WORK_REPORT")
                                               .Where("CN_N_TYPE='0'and CN_N_STATE=1 and CN_S_CREATOR in(" + where + ")")
                                               .Paging(_pindex, _psize)
                                               .OrderBy(order)
                                               .QueryMany(Reader_WorkDaily);

                    totalRecord = db.Sql("select count(1) from OI_WORK_REPORT where CN_N_TYPE='0'and CN_N_STATE=1 and CN_S_CREATOR in(" + where + ")")
                                      .QuerySingle<int>();
                }

                ResultInfo websData_ = new ResultInfo();
                // CurPage and PageSize echo the caller's strings unchanged.
                websData_.CurPage = pindex;
                // The page count rounds up. 25 records at psize 10 give 25 % 10 = 5, so 25 / 10 +
                // 1 = 3. 20 records give exactly 2, and 0 records give 0. psize 0 throws
                // DivideByZeroException into the catch.
                websData_.TotalPages = (totalRecord % _psize == 0 ? totalRecord / _psize : (totalRecord / _psize) + 1).ToString();
                websData_.PageSize = psize;
                websData_.Records = totalRecord.ToString();
                websData_.Body = websData;

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = websData_;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到待审核的日报失败(WorkDailyService.Review)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        public Ret ReviewTask(string id)
        {
            // Returns the task lines of one daily report, matched on CN_G_WD_ID and mapped by
            // Reader_WorkDailyTask.
            Ret result = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到待审核日报的任务失败，参数错误：id空";
                }

                // id is bound as a parameter; a report with no task lines gives an empty list.
                List<WDTaskInfo> websData = db.Select<WDTaskInfo>("*")
                                              .From("OI_WD_TASK")
                                              .Where("CN_G_WD_ID=@id")
                                              .Parameter("id", id, DataTypes.Object)
                                              .QueryMany(Reader_WorkDailyTask);

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = websData;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到待审核日报的任务失败(WorkDailyService.ReviewTask)，" + result.msg;
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 审核同意
        /// </summary>
        /// <param name="id">记录的唯一标识符</param>
        /// <returns></returns>
        public Ret ReviewAgree(List<string> id)
        {
            // Marks each listed report as reviewed by setting CN_N_STATE to 2. A null or empty
            // list is rejected before any update.
            Ret result = new Ret();
            try
            {
                if (id == null)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "审核同意失败，参数错误：id空";
                    result.data = null;
                    return result;
                }

                if (id.Count <= 0)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "审核同意失败，参数错误：id空";
                    result.data = null;
                    return result;
                }

                for (int i = 0; i < id.Count; i++)
                {
                    string Code = id[i];
                    // Null or empty entries are skipped silently, so a list holding only such
                    // entries still returns SUCCESS with no rows changed.
                    if (!string.IsNullOrEmpty(Code))
                    {
                        // Each id is a separate UPDATE keyed on CN_G_ID, and an id that matches no
                        // row changes nothing and still counts as success. An exception stops the
                        // loop, and rows already updated are not undone here, so a failure can
                        // leave part of the list changed.
                        db.Update("OI_WORK_REPORT").Column("CN_N_STATE", "2").Where("CN_G_ID", Code).Execute();
                    }
                }
                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = null;

            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "审核同意失败(WorkDailyService.ReviewAgree)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 审核不同意，将状态改为拒绝
        /// 状态：0已拒绝；1未审核；2已审核
        /// </summary>
        /// <param name="id">记录的唯一标识符</param>
        /// <returns></returns>
        public Ret ReviewDisagree(List<string> id)
        {
            // Mirror of ReviewAgree that writes state 0. Neither method checks the current state,
            // so a report already set to 2 can be set to 0 and the reverse.
            Ret result = new Ret();
            try
            {
                if (id == null)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "审核不同意失败，参数错误：id空";
                    result.data = null;
                    return result;
                }

                if (id.Count <= 0)
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "审核不同意失败，参数错误：id空";
                    result.data = null;
                    return result;
                }

                for (int i = 0; i < id.Count; i++)
                {
                    string Code = id[i];
                    if (!string.IsNullOrEmpty(Code))
                    {
                        // Same per-id update as ReviewAgree: one UPDATE per non-empty id, with
                        // earlier rows kept if a later one throws.
                        db.Update("OI_WORK_REPORT").Column("CN_N_STATE", "0").Where("CN_G_ID", Code).Execute();
                    }
                }

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = null;

            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "审核不同意失败(WorkDailyService.ReviewDisagree)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 得到上下级
        /// </summary>
        /// <returns></returns>
        public Ret Hierarchy()
        {
            // Returns the session user's direct subordinates and leaders as login and name pairs
            // only, without task counts.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                UserService apiUser = new UserService();
                // A failed Ret from UserService keeps its code and data and gets a prefix on msg
                // before it is returned.
                result = apiUser.GetSubordinate(user.ID, "1");
                if (result.code != ResultCode.SUCCESS)
                {
                    result.msg = "得到上下级失败，" + result.msg;
                    return result;
                }
                Dictionary<string, dynamic> _subordinate = result.data;

                List<SubordinateUserInfo> subordinate = _subordinate["user"];

                result = apiUser.GetLeader(user.ID);
                if (result.code != ResultCode.SUCCESS)
                {
                    result.msg = "得到上下级失败，" + result.msg;
                    return result;
                }
                List<SubordinateUserInfo> leader = result.data;
                

                List<object> _subordinate_ = new List<object>();
                List<object> _leader_ = new List<object>();
                
                if (subordinate != null)
                {
                    foreach (SubordinateUserInfo _user in subordinate)
                    {
                        _subordinate_.Add(new
                        {
                            login = _user.Login,
                            name = _user.Name
                        });
                    }
                }
                if (leader != null)
                {
                    foreach (SubordinateUserInfo _user in leader)
                    {
                        _leader_.Add(new
                        {
                            login = _user.Login,
                            name = _user.Name
                        });
                    }
                }
                

                // Subordinates go under the key "user" here but under "subordinate" in GoJsTree,
                // so clients of the two methods read different keys.
                Dictionary<string, object> wjson = new Dictionary<string, object>();
                wjson.Add("user", _subordinate_);//下级
                wjson.Add("leader", _leader_);//上级

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = wjson;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到上下级失败(WorkDailyService.Hierarchy)，" + ex.ToString();
                result.data = null;
            }

            return result;
        }

        /// <summary>
        /// 得到用户的某一条件的日报
        /// </summary>
        /// <param name="where"></param>
        /// <param name="pindex"></param>
        /// <param name="psize"></param>
        /// <param name="work_order"></param>
        /// <returns></returns>
        public Ret Dailyinuserquiry(string where,string pindex, string psize, string work_order)
        {
            // Pages OI_WORK_REPORT rows that match a condition passed in where. That condition is
            // used in both the page query and the count query, so Records matches the rows being
            // paged.
            Ret result = new Ret();
            try
            {

                if (string.IsNullOrEmpty(where))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到日报列表失败，参数错误：where空";
                    result.data = null;

                    return result;
                }

                if (string.IsNullOrEmpty(pindex))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到日报列表失败，参数错误：pindex空";
                    result.data = null;
                    return result;
                }

                if (string.IsNullOrEmpty(psize))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到日报列表失败，参数错误：psize空";
                    result.data = null;
                    return result;
                }

     

                int _pindex = int.Parse(pindex);
                int _psize = int.Parse(psize);

                // work_order is checked by IsSafeOrder only when it is present; an empty value
                // goes to OrderBy unchanged.
                if (!string.IsNullOrEmpty(work_order) && !IsSafeOrder(work_order))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "得到日报列表失败，参数错误：work_order", null);
                }

                // Rows are mapped by Reader_WorkDaily, the same mapper as WD and Review, so the
                // field formats match across the three.
                List<WorkDailyInfo> websData = db.Select<WorkDailyInfo>("*")
                                          .From("OI_WORK_REPORT")
                                          .Where(where)
                                          .Paging(_pindex, _psize)
                                          .OrderBy(work_order)
                                          .QueryMany(Reader_WorkDaily);

                int totalRecord = db.Sql("select count(1) from OI_WORK_REPORT where " + where)
                                      .QuerySingle<int>();

                ResultInfo websData_ = new ResultInfo();
                websData_.CurPage = pindex;
                // Same round-up as Review: 7 records at psize 5 give 7 % 5 = 2, so 7 / 5 + 1 = 2
                // pages.
                websData_.TotalPages = (totalRecord % _psize == 0 ? totalRecord / _psize : (totalRecord / _psize) + 1).ToString();
                websData_.PageSize = psize;
                websData_.Records = totalRecord.ToString();
                websData_.Body = websData;

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = websData_;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到任务列表失败：WorkDailyService.Dailyinuserquiry()，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// 取得任务对应业务代码的责任者及担当者
        /// </summary>
        /// <param name="workcode">业务代码OI_P_ACTIVETIY</param>
        /// <param name="type">类型：1组织结构；0部门及员工（带子部门）</param>
        /// <param name="depid">部门id，没有写 0</param>
        /// <returns></returns>
        public Ret RespDepGet(string workcode, string type,string depid,string uid)
        {
            // Fetches from the remote service the responsible departments and assignees for a
            // business code, returning one of two result types chosen by type.
            Ret result = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(workcode))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到" + workcode + "业务责任部门的及担当列表失败，参数错误：workcode空";
                    result.data = null;

                    return result;
                }

                if (string.IsNullOrEmpty(type))
                {
                    result.code = ResultCode.PARAM_ERROR;
                    result.msg = "得到" + workcode + "业务责任部门的及担当列表失败，参数错误：type空";
                    result.data = null;

                    return result;
                }
                // An empty uid falls back to the session user, as in WD.
                if (string.IsNullOrEmpty(uid))
                {
                    uid = user.ID;
                }

                // depid is wrapped in braces only when it has neither brace: abc becomes {abc},
                // while {abc} and {abc stay unchanged. A null depid throws and returns UNKNOWN.
                if (!depid.StartsWith("{") && !depid.EndsWith("}"))
                {
                    depid = "{" + depid + "}";
                }


                ZenvitiaWebS.ZenvitiaWebS client = new ZenvitiaWebS.ZenvitiaWebS();
                // Template slots: {0} type, {1} depid, {2} uid, {3} workcode, {4} the character
                // '1', and {5} to {7} the session identity. The order must match
                // RequestConfig.RespDep_Get.
                string requests = string.Format(RequestConfig.RespDep_Get,
                                                type,
                                                depid,
                                                uid,
                                                workcode,
                                                '1',
                                                user.ID,
                                                user.Name,
                                                user.SessionID);

                COIResponse response = client.RespDepGet(requests);
                if (response.nErrCode == 0)
                {
                    // Replies to type "0" are read as RespDepartmentWorkInfo and every other type
                    // as RespDepGetInfo, so callers must cast data according to the type they
                    // sent.
                    if (type == "0")
                    {
                        RespDepartmentWorkInfo websData = new RespDepartmentWorkInfo();
                        // An empty reply gives a new, unfilled object rather than null; malformed
                        // JSON throws into the catch.
                        if (!string.IsNullOrEmpty(response.pszResult))
                        {
                            websData = JsonConvert.DeserializeObject<RespDepartmentWorkInfo>(response.pszResult);
                        }

                        result.code = ResultCode.SUCCESS;
                        result.msg = "";
                        result.data = websData;
                    }
                    else
                    {
                        RespDepGetInfo websData = new RespDepGetInfo();
                        if (!string.IsNullOrEmpty(response.pszResult))
                        {
                            websData = JsonConvert.DeserializeObject<RespDepGetInfo>(response.pszResult);
                        }

                        result.code = ResultCode.SUCCESS;
                        result.msg = "";
                        result.data = websData;
                    }
                }
                else
                {
                    result.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    result.msg = "ZenvitiaWebS.RespDepGet：" + response.pszResult;
                    result.data = null;
                }
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到" + workcode + "业务责任部门的及担当列表失败(WorkDailyService.RespDepGet)，" + ex.ToString();
                result.data = null;
            }

            return result;
        }

        /// <summary>
        /// 得到今日已提交的日报数量
        /// </summary>
        /// <returns></returns>
        public Ret GetDayReportCount(string uid)
        {
            // Counts today's type '0' reports whose creator is any of the comma-separated ids in
            // uid, using the server's local date.
            Ret result = new Ret();
            try
            {
                // CN_S_DAY is compared as an eight-digit year, month and day string, so stored
                // days must use the same format to match.
                string wd = DateTime.Now.ToString("yyyyMMdd");
                UserInfo user = UserSession.CurrentInfo.User;

                // Each id is trimmed of spaces and then of single quotes, so 'a', 'b' and a,b both
                // give the ids a and b. A null uid is treated as an empty string before the split.
                string[] ids = Array.ConvertAll((uid ?? "").Split(','), s => s.Trim().Trim('\''));
                string[] marks = new string[ids.Length];
                // One placeholder per id (@0, @1 and so on), which FluentData binds in order to
                // the ids array passed to Sql; two ids give in(@0,@1).
                for (int i = 0; i < ids.Length; i++) marks[i] = "@" + i;
                int count = db.Sql("select count(1) from OI_WORK_REPORT where CN_S_CREATOR in(" + string.Join(",", marks) + ") and CN_N_TYPE='0' and CN_S_DAY=@wd", ids)
                              .Parameter("wd", wd)
                              .QuerySingle<int>();

                result.code = ResultCode.SUCCESS;
                result.msg = "";
                result.data = count;
            }
            catch (Exception ex)
            {
                result.code = ResultCode.UNKNOWN;
                result.msg = "得到今日已提交的日报数量失败(WorkService.GetDayReportCount)，" + ex.ToString();
                result.data = null;
            }
            return result;
        }

        /// <summary>
        /// Accepts one or more comma-separated column names made of letters, digits, underscores or
        /// dots, each with an optional asc or desc in any case. For example, "CN_T_CREATE asc, a.b
        /// DESC" passes, while text with parentheses, quotes, semicolons or other symbols fails. An
        /// empty string fails because at least one name character is needed.
        /// </summary>
        private static bool IsSafeOrder(string order)
        {
            return Regex.IsMatch(order, @"^\s*[\w.]+(\s+(asc|desc))?(\s*,\s*[\w.]+(\s+(asc|desc))?)*\s*$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Fills a WorkInfo from one OI_TASK row and turns every column into a string: numbers
        /// through ToString and dates as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private void Reader_Work(WorkInfo workInfo, IDataReader row)
        {
            workInfo.CN_G_ID = row.GetString("CN_G_ID");
            workInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE").ToString();
            workInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE").ToString();
            workInfo.CN_S_TASK_STATE = row.GetString("CN_S_TASK_STATE");
            // The state is trimmed, so padded stored values come out as the plain state text.
            workInfo.CN_S_STATE = row.GetString("CN_S_STATE").Trim();
            workInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            workInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            workInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT").ToString();
            workInfo.CN_S_TAGS = row.GetString("CN_S_TAGS");
            workInfo.CN_G_PRJ_ID = (row.GetString("CN_G_PRJ_ID") ?? "").Trim(); ;
            workInfo.CN_S_PRJ_NAME = (row.GetString("CN_S_PRJ_NAME") ?? "").Trim();
            workInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            workInfo.CN_N_PTASK_TYPE = row.GetInt16("CN_N_PTASK_TYPE").ToString();
            workInfo.CN_S_RES_ID = row.GetString("CN_S_RES_ID");
            workInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");
            workInfo.CN_S_TAKEON_NAME = (row.GetString("CN_S_TAKEON_NAME") ?? "").Trim();
            // The assignee id is trimmed and lower-cased, so comparisons against this field must
            // use lower case.
            workInfo.CN_S_TAKEON_ID = (row.GetString("CN_S_TAKEON_ID") ?? "").Trim().ToLower();
            workInfo.CN_S_TAKEON_ROLE = row.GetString("CN_S_TAKEON_ROLE");
            workInfo.CN_D_SET_TAKEON = row.GetDateTime("CN_D_SET_TAKEON")
                                                                    .ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            workInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE")
                                                               .ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR").Trim();
            workInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID").Trim();
            // Nullable date columns are tested with GetValue first. A null stays null here, unlike
            // Reader_WorkDaily, which gives an empty string.
            workInfo.CN_T_PLAN_START = row.GetValue("CN_T_PLAN_START") == null ? null : row.GetDateTime("CN_T_PLAN_START").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_D_DUE_DATE = row.GetValue("CN_D_DUE_DATE") == null ? null : row.GetDateTime("CN_D_DUE_DATE").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_ACT_START = row.GetValue("CN_T_ACT_START") == null ? null : row.GetDateTime("CN_T_ACT_START").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_SUBMIT = row.GetValue("CN_T_SUBMIT") == null ? null : row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_T_FINISH = row.GetValue("CN_T_FINISH") == null ? null : row.GetDateTime("CN_T_FINISH").ToString("yyyy-MM-dd HH:mm:ss");
            workInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            workInfo.CN_N_MOD = row.GetInt16("CN_N_MOD").ToString();
            workInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            workInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS").ToString();
            workInfo.CN_N_ATTACHFILE = row.GetInt32("CN_N_ATTACHFILE").ToString();
            workInfo.CN_N_DISCUS = row.GetInt32("CN_N_DISCUS").ToString();
            workInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE").Trim();
            // Nullable numeric columns default to "0" rather than null, except CN_N_FROM_TYPE,
            // which stays null.
            workInfo.CN_N_WORK_UNIT = row.GetValue("CN_N_WORK_UNIT") == null ? "0" : row.GetInt16("CN_N_WORK_UNIT").ToString();
            workInfo.CN_N_PLAN_WH = row.GetValue("CN_N_PLAN_WH") == null ? "0" : row.GetInt32("CN_N_PLAN_WH").ToString();
            workInfo.CN_N_P_PERIOD = row.GetValue("CN_N_P_PERIOD") == null ? "0" : row.GetInt32("CN_N_P_PERIOD").ToString();
            workInfo.CN_N_ACTUAL_WH = row.GetValue("CN_N_ACTUAL_WH") == null ? "0" : row.GetInt32("CN_N_ACTUAL_WH").ToString();
            workInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");
            workInfo.CN_N_FROM_TYPE = row.GetValue("CN_N_FROM_TYPE") == null ? null : row.GetInt16("CN_N_FROM_TYPE").ToString();
            workInfo.CN_G_FROM_OBJID = row.GetString("CN_G_FROM_OBJID");
            workInfo.CN_C_MILESTONE = row.GetString("CN_C_MILESTONE");
            workInfo.CN_S_FILE_PATH = row.GetString("CN_S_FILE_PATH");
            workInfo.CN_N_GPT_ID = row.GetValue("CN_N_GPT_ID") == null ? "0" : row.GetInt32("CN_N_GPT_ID").ToString();
            workInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");
            workInfo.CN_S_CHECKER = (row.GetString("CN_S_CHECKER") ?? "").Trim();//掌控者工号
            workInfo.CN_S_CHECKER_NAME = row.GetString("CN_S_CHECKER_NAME");//掌控者
            workInfo.CN_S_PIC = (row.GetString("CN_S_PIC") ?? "").Trim();//责任者工号
            workInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");//责任者
            workInfo.CN_N_ANALYSIS = row.GetValue("CN_N_ANALYSIS") == null ? "0" : row.GetInt16("CN_N_ANALYSIS").ToString();//阻碍,1：表示有阻碍
            workInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");//阻碍分析
            workInfo.CN_G_RM_STYLE = row.GetString("CN_G_RM_STYLE");//问题解决办法ID
            workInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");//问题解决办法
        }

        /// <summary>
        /// Fills a WorkDailyInfo from one OI_WORK_REPORT row. State and type come from
        /// small-integer columns and become strings such as "1", which Review's state filter and
        /// the review updates work with.
        /// </summary>
        private void Reader_WorkDaily(WorkDailyInfo workdaily, IDataReader row)
        {
            workdaily.CN_G_ID = row.GetString("CN_G_ID");
            workdaily.CN_S_CREATOR = row.GetString("CN_S_CREATOR").ToString();
            workdaily.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME").ToString();
            workdaily.CN_S_DAY = row.GetString("CN_S_DAY");
            workdaily.CN_N_STATE = row.GetInt16("CN_N_STATE").ToString();
            workdaily.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            // A null submit time becomes an empty string, so unsubmitted reports still carry this
            // field as text.
            workdaily.CN_T_SUBMIT = row.GetValue("CN_T_SUBMIT") == null ? "" : row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd HH:mm:ss");
            workdaily.CN_S_DEPART_PATH = row.GetString("CN_S_DEPART_PATH");
            workdaily.CN_S_DEPART_CODE = row.GetString("CN_S_DEPART_CODE");
            workdaily.CN_S_SUGGEST = row.GetString("CN_S_SUGGEST");
            workdaily.CN_S_REQUEST = row.GetString("CN_S_REQUEST");
            workdaily.CN_N_MAN_MINUTE = row.GetInt32("CN_N_MAN_MINUTE").ToString();
            workdaily.CN_N_TYPE = row.GetInt16("CN_N_TYPE").ToString();
        }

        /// <summary>
        /// Fills a WDTaskInfo from one OI_WD_TASK row; the item id is trimmed and a null project
        /// name becomes an empty string before trimming.
        /// </summary>
        private void Reader_WorkDailyTask(WDTaskInfo task, IDataReader row)
        {
            task.CN_G_ID = row.GetString("CN_G_ID");
            task.CN_G_WD_ID = row.GetString("CN_G_WD_ID");
            task.CN_G_ITEM_ID = row.GetString("CN_G_ITEM_ID").Trim();
            task.CN_S_ITEM_NAME = row.GetString("CN_S_ITEM_NAME");
            task.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            task.CN_S_PRJ_NAME = (row.GetString("CN_S_PRJ_NAME") ?? "").Trim();
            task.CN_S_NOTE = row.GetString("CN_S_NOTE");
            task.CN_N_MAN_MINUTE = row.GetInt32("CN_N_MAN_MINUTE").ToString();
        }
    }
}
