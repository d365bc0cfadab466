/*
 * Wraps two remote web service proxies, CalendarWebS for personal and shared calendars, events and
 * tags, and ZenvitiaWebS for shop calendars. Each call is turned into a Ret result with code, msg
 * and data fields. Almost every public method follows the same path: check the required string
 * arguments, read the current user from UserSession, fill a RequestConfig template with the
 * arguments plus the user's ID, Name and SessionID, send it, and check nErrCode. On nErrCode 0,
 * pszResult is returned raw or parsed from JSON or XML. Exceptions inside each method are caught
 * and turned into a failure Ret, so callers check code instead of catching. One method reads the
 * database directly through the inherited db, and DefaultCalendar is the only method that calls
 * another method of this class.
 */
using System;
using System.Web;
using System.Linq;
using System.Xml;
using System.Web.Services;
using System.Collections.Generic;
using System.Data;
using FluentData;
using Newtonsoft.Json;
using taltevo.service.CalendarWebS;

namespace taltevo.service
{
    /// <summary>
    /// Inherits from DataService; CalendarEventList uses the inherited db member. Every other
    /// public method builds a new web service proxy for each call and keeps no state between calls,
    /// apart from what UserSession supplies.
    /// </summary>
    public class CalendarService : DataService
    {
        /// <summary>
        /// 添加新的日历
        /// </summary>
        /// <param name="year">年份2011</param>
        /// <param name="name">日历名称</param>
        /// <param name="type">日历类型 1：个人日历 2：工厂日历 3：部门日历 4：项目日历</param>
        /// <param name="order">排序号</param>
        /// <param name="isDefault">是否默认日历:1 是    0 否</param>
        /// <param name="shopId">日历所属工厂id</param>
        /// <param name="prjId">日历所属项目ID</param>
        public Ret AddCalendar(string year, string name, string type, string order, string isDefault, string shopId, string prjId)
        {
            // The Ret starts empty, and each path below sets code, msg and data before it returns,
            // so a caller never sees fields left over from an earlier outcome.
            Ret ret = new Ret();
            try
            {
                // Only year and type are required. Name, order, isDefault, shopId and prjId are
                // forwarded even when null or empty, because string.Format renders a null argument
                // as an empty string and does not reject it.
                if (string.IsNullOrEmpty(year))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：year空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                // The acting user comes from the session, not from the parameters. If CurrentInfo
                // or User is null, the NullReferenceException lands in the catch below and is
                // reported as UNKNOWN rather than PARAM_ERROR.
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // Placeholders are filled by argument position: {0} to {6} take year, name, type,
                // order, isDefault, shopId and prjId in that order, and {7} to {9} take the user's
                // ID, Name and SessionID. Any change to this argument list must be matched in the
                // CalendarCreate template text, or values will land in the wrong fields.
                string requestText = string.Format(RequestConfig.CalendarCreate,
                    year,
                    name,
                    type,
                    order,
                    isDefault,
                    shopId,
                    prjId,
                    user.ID,
                    user.Name,
                    user.SessionID);
                // The web service call is synchronous. Any exception it raises, such as a
                // transport or SOAP failure, goes to the catch block below.
                COIResponse response = ws.CalendarCreate(requestText);
                // nErrCode 0 means success, and pszResult is handed back unparsed as data. A
                // nonzero code is converted to its string and used as the Ret code, so callers can
                // receive service-specific codes mixed with ResultCode constants.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarCreate:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into msg, so this
                // text can be long and is not intended for end users.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.AddCalendar()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 修改日历
        /// </summary>
        /// <param name="calendar_id">日历ID</param>
        /// <param name="name">日历名称</param>
        /// <param name="type">日历类型 1：个人日历 2：工厂日历 3：部门日历 4：项目日历</param>
        /// <param name="order">排序号</param>
        /// <param name="isDefault">是否默认日历:1 是    0 否</param>
        /// <param name="shopId">日历所属工厂id</param>
        /// <param name="prjId">日历所属项目ID</param>
        public Ret UpdCalendar(string calendar_id, string name, string type, string order, string isDefault, string shopId, string prjId)
        {
            // Mirrors AddCalendar, but the calendar is identified by calendar_id instead of a
            // year, and no payload is returned on success.
            Ret ret = new Ret();
            try
            {
                // calendar_id and type are the only required values. The remaining calendar fields
                // are sent as given, so an empty name is passed on to the service unchanged rather
                // than being kept from the old record.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(type))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：type空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // calendar_id fills {0}, and the other fields take the same positions as in
                // AddCalendar: name through prjId at {1} to {6}, and the user's ID, Name and
                // SessionID at {7} to {9}.
                string requestText = string.Format(RequestConfig.CalendarUpdate,
                    calendar_id,
                    name,
                    type,
                    order,
                    isDefault,
                    shopId,
                    prjId,
                    user.ID,
                    user.Name,
                    user.SessionID);
                COIResponse response = ws.CalendarUpdate(requestText);
                // On success data is left null and pszResult is discarded. A caller that needs the
                // updated record must fetch it again with GetCalendarInfo.
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarCreate:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.UpdCalendar()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取日历详细信息
        /// </summary>
        /// <param name="calendar_id">日历ID</param>
        /// <returns>日历详细信息</returns>
        public Ret GetCalendarInfo(string uid, string calendar_id)
        {
            Ret ret = new Ret();
            try
            {
                // Both uid and calendar_id are required. uid is a separate identity from the
                // session user and is sent at {0}; the session user's ID follows later, at {3}.
                if (string.IsNullOrEmpty(uid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：uid空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // Positions: uid {0}, calendar_id {1}, the constant "1" at {2}, then the user's
                // ID, Name and SessionID at {3} to {5}.
                string requestText = string.Format(RequestConfig.CalendarGetInfo, uid, calendar_id, "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarGetInfo(requestText);
                if (response.nErrCode == 0)
                {
                    // Starting from an empty CalendarInfo means that when the service reports
                    // success but pszResult is null or empty, the caller still gets an object to
                    // read instead of null data.
                    CalendarInfo model = new CalendarInfo();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // pszResult must be JSON that matches CalendarInfo. Malformed JSON makes
                        // JsonConvert throw, and the catch then reports UNKNOWN with the parser's
                        // message.
                        model = JsonConvert.DeserializeObject<CalendarInfo>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = model;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarGetInfo:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.GetCalendarInfo()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到日历列表
        /// </summary>
        /// <param name="year">日历年度</param>
        /// <returns>日历列表</returns>
        public Ret GetCalendarList(string year)
        {
            Ret ret = new Ret();
            try
            {
                // year is required but is not checked for being numeric. Any non-empty text is
                // forwarded at {0}, so validating its format is left to the service.
                if (string.IsNullOrEmpty(year))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：year空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The constant "1" fills {1}, and the user's ID, Name and SessionID fill {2} to
                // {4}.
                string requestText = string.Format(RequestConfig.CalendarGetList, year, "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarGetList(requestText);
                if (response.nErrCode == 0)
                {
                    // An empty or missing pszResult leaves this empty list as data, so callers can
                    // enumerate the result without a null check on this path.
                    List<CalendarInfo> list = new List<CalendarInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<CalendarInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // DefaultCalendar reads this data back as a List<CalendarInfo>. Changing the
                    // payload type here would break DefaultCalendar even though its own code is
                    // unchanged.
                    ret.data = list;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarGetList:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.GetCalendarList错误：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到其他日历列表
        /// </summary>
        public Ret GetCalendarOtherList()
        {
            Ret ret = new Ret();
            try
            {
                // Takes no parameters, so nothing is validated. Every input other than the two
                // constants comes from the session user.
                UserInfo user = UserSession.CurrentInfo.User;

                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // Both constants fill {0} and {1} with "1". ShareList calls the same service
                // method with the same template and "2" in {0}; that is the only difference
                // between the two request texts.
                string requestText = string.Format(RequestConfig.CalendarGetOtherList, "1", "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarGetOtherList(requestText);
                if (response.nErrCode == 0)
                {
                    // Same empty-list default and JSON-to-List<CalendarInfo> parsing as
                    // GetCalendarList, so the result can be handled by the same client code.
                    List<CalendarInfo> list = new List<CalendarInfo>();

                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<CalendarInfo>>(response.pszResult);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarGetOtherList:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.GetCalendarOtherList()错误：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到共享日历列表（被指定用户可见的日历列表）
        /// </summary>
        /// <returns>日历列表</returns>
        public Ret GetCalendarPublishList(string uid)
        {
            Ret ret = new Ret();
            try
            {
                // uid is the only required value. It is placed at {0} of the request, and the
                // session user's fields follow the constant "1".
                if (string.IsNullOrEmpty(uid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：uid空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                string requestText = string.Format(RequestConfig.CalendarGetList, uid, "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarGetPublishList(requestText);
                if (response.nErrCode == 0)
                {
                    // On success the JSON in pszResult becomes a List<CalendarInfo>. An empty
                    // pszResult gives an empty list.
                    List<CalendarInfo> list = new List<CalendarInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<CalendarInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarGetList:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.GetCalendarPublishList()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除日历
        /// </summary>
        /// <param name="id">日历ID</param>
        public Ret DelCalendar(string id)
        {
            Ret ret = new Ret();
            try
            {
                // The calendar ID is the only input. No constant flag is sent; the request holds
                // id at {0} and the user's ID, Name and SessionID at {1} to {3}.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                string requestText = string.Format(RequestConfig.CalendarDelete, id, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarDelete(requestText);
                if (response.nErrCode == 0)
                {
                    // A successful delete returns null data and discards pszResult, so the caller
                    // learns only that the service returned nErrCode 0.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarDelete:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.DelCalendar()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 设置日历默认标记
        /// </summary>
        /// <param name="id">日历id</param>
        public Ret SetDefaultCalendar(string id)
        {
            Ret ret = new Ret();
            try
            {
                // id is required. This method sends only the calendar to mark as default and does
                // not clear the default flag on other calendars itself.
                if (string.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // id fills {0} and the user fields fill {1} to {3}, the same layout DelCalendar
                // uses with a different template.
                string requestText = string.Format(RequestConfig.CalendarSetDefault, id, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarSetDefault(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarSetDefault:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.SetDefaultCalendar()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到默认日历
        /// </summary>
        /// <returns>默认日历</returns>
        public Ret DefaultCalendar()
        {
            Ret ret = new Ret();
            try
            {
                // Only the current year by the server clock is searched, so a calendar marked
                // default for another year is not found by this method.
                string year = DateTime.Now.Year.ToString();//当前年份
                // Reuses GetCalendarList, so its checks, session lookup and error codes apply
                // unchanged. Any non-SUCCESS Ret from it, including PARAM_ERROR or a service code,
                // is returned to the caller as is.
                ret = GetCalendarList(year);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return ret;
                }
                // This relies on GetCalendarList storing a List<CalendarInfo> in data on success;
                // the assignment below takes that list directly.
                List<CalendarInfo> list = ret.data;
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // IsDefault is compared as the string "1". If no calendar matches, data is null
                // with code SUCCESS, meaning this year has no default. If several match,
                // FirstOrDefault keeps the service's order. Example: flags "0", "1", "1" return
                // the second calendar.
                ret.data = list.Where(calendar => calendar.IsDefault == "1").FirstOrDefault();                
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到默认日历失败(CalendarService.DefaultCalendar)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 设置日历的共享列表
        /// </summary>
        /// <param name="calendar_id">日历ID</param>
        /// <param name="calendar_share_user">共享用户列表</param>
        public Ret SetCalendarShare(string calendar_id, List<CalendarShareUserInfo> calendar_share_user)
        {
            Ret ret = new Ret();
            try
            {
                // calendar_id is required before any share data is built.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                // A null or empty share list is rejected with PARAM_ERROR rather than sent to the
                // service, so this method cannot be used to send an empty share list.
                if (calendar_share_user == null || calendar_share_user.Count == 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_share_user空";
                    ret.data = null;
                    return ret;
                }

                // Each user becomes one fragment of CalendarShareSet_UserList, with Login at {0}
                // and Name at {1}. Fragments are concatenated in list order with no separator
                // added here, so any delimiter must be part of the fragment template. Example: two
                // users give fragment one followed directly by fragment two.
                string userList = "";
                foreach (CalendarShareUserInfo info in calendar_share_user)
                {
                    // Duplicate entries are not filtered: the same user listed twice produces two
                    // identical fragments in the request.
                    userList += string.Format(RequestConfig.CalendarShareSet_UserList, info.Login, info.Name);
                }

                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The joined fragments fill {1}, between calendar_id at {0} and the user's ID,
                // Name and SessionID at {2} to {4}.
                string requestText = string.Format(RequestConfig.CalendarShareSet, calendar_id, userList, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarShareSet(requestText);
                if (response.nErrCode == 0)
                {
                    // On success the raw pszResult is returned as data without parsing, unlike the
                    // list-reading methods.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarShareSet:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.SetCalendarShare()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 查询日历的共享用户列表
        /// </summary>
        /// <param name="calendar_id">日历ID</param>
        public Ret GetCalendarShare(string calendar_id)
        {
            Ret ret = new Ret();
            try
            {
                // calendar_id is the only required value.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // calendar_id fills {0}, the constant "1" fills {1}, and the user fields fill {2}
                // to {4}.
                string requestText = string.Format(RequestConfig.CalendarShareGet, calendar_id, "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarShareGet(requestText);
                if (response.nErrCode == 0)
                {
                    List<CalendarShareUserInfo> list = new List<CalendarShareUserInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // The JSON becomes a List<CalendarShareUserInfo>, the same type that
                        // SetCalendarShare and AddCalendarShare accept, so a list read here can be
                        // edited and passed back to either of them.
                        list = JsonConvert.DeserializeObject<List<CalendarShareUserInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarShareGet:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.GetCalendarShare()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 添加日历的共享列表
        /// </summary>
        /// <param name="calendar_id">日历ID</param>
        /// <param name="calendar_share_user">共享用户列表</param>
        public Ret AddCalendarShare(string calendar_id, List<CalendarShareUserInfo> calendar_share_user)
        {
            Ret ret = new Ret();
            try
            {
                // Validation matches SetCalendarShare: calendar_id is required, and a null or
                // empty user list is rejected.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                if (calendar_share_user == null || calendar_share_user.Count == 0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_share_user空";
                    ret.data = null;
                    return ret;
                }

                // Fragments are built the same way as in SetCalendarShare, but from the
                // CalendarShareAdd_UserList template, so the formats of the two requests can be
                // changed independently in RequestConfig.
                string userList = "";
                foreach (CalendarShareUserInfo info in calendar_share_user)
                {
                    userList += string.Format(RequestConfig.CalendarShareAdd_UserList, info.Login, info.Name);
                }

                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The joined user fragments fill {1}, between calendar_id at {0} and the user
                // fields at {2} to {4}.
                string requestText = string.Format(RequestConfig.CalendarShareAdd, calendar_id, userList, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarShareAdd(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarShareAdd:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.AddCalendarShare()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除日历共享
        /// </summary>
        /// <param name="uid">用户id</param>
        /// <param name="calendar_id">日历ID</param>
        public Ret DelCalendarShare(string uid, string calendar_id)
        {
            Ret ret = new Ret();
            try
            {
                // Both the user to remove and the calendar are required. Either one being empty
                // stops the call before the session is read.
                if (string.IsNullOrEmpty(uid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：uid空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The argument order differs from the parameter order: calendar_id goes to {0} and
                // uid to {1}, followed by the session user's ID, Name and SessionID at {2} to {4}.
                string requestText = string.Format(RequestConfig.CalendarShareRemove, calendar_id, uid, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarShareRemove(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarShareRemove:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.DelCalendarShare()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 添加(创建)日历事件
        /// </summary>
        public Ret AddEvent(string calendar_id, EventInfo ev)
        {
            Ret ret = new Ret();
            try
            {
                // calendar_id and ev are required. The fields inside ev are not validated one by
                // one and are forwarded as they are.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                if (ev == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：ev空";
                    ret.data = null;
                    return ret;
                }
                //全天事件开始时间为当天的00:00:00，结束时间为当天的23:59:59
                if (ev.AllDay == "1")
                {
                    // Both times are parsed with Convert.ToDateTime, which uses the current
                    // culture and drops the time part through the "yyyy-MM-dd" format. Text that
                    // cannot be parsed throws FormatException, and the catch reports it as
                    // UNKNOWN.
                    string start = Convert.ToDateTime(ev.StartTime).ToString("yyyy-MM-dd");
                    string end = Convert.ToDateTime(ev.EndTime).ToString("yyyy-MM-dd");
                    // ev is changed in place, so after this call the caller's EventInfo holds the
                    // normalized times, not the ones it passed in.
                    ev.StartTime = start + " 00:00:00";
                    // A single-day event ends at 23:59:59 of that day. An event spanning several
                    // days ends at 00:00:00 of its last date. Example: D 10:00 to D 12:00 becomes
                    // D 00:00:00 to D 23:59:59, and D to D+2 becomes D 00:00:00 to D+2 00:00:00.
                    if (start == end)
                    {
                        ev.EndTime = end + " 23:59:59";
                    }
                    else
                    {
                        ev.EndTime = end + " 00:00:00";
                    }
                }

                //提醒XML
                string remind_xml = "";
                // With no Remind object, remind_xml stays an empty string, and that empty string
                // fills the reminder slot of the event request.
                if (ev.Remind != null)
                {
                    string remind_repeat_xml = "";
                    // Repeat and ReceiverList are each optional. When one is absent, its fragment
                    // is an empty string inside the reminder XML rather than being left out of the
                    // template.
                    if (ev.Remind.Repeat != null)
                    {
                        // The eight repeat fields fill {0} to {7} of CalendarEventRemindRepeat in
                        // the order shown. They are inserted as given, with no date parsing or
                        // range checks here.
                        remind_repeat_xml = string.Format(RequestConfig.CalendarEventRemindRepeat,
                                ev.Remind.Repeat.RemindTime,
                                ev.Remind.Repeat.DTStart,
                                ev.Remind.Repeat.DTEnd,
                                ev.Remind.Repeat.ReqularType,
                                ev.Remind.Repeat.Interval,
                                ev.Remind.Repeat.ReqularValue,
                                ev.Remind.Repeat.ReqularRange,
                                ev.Remind.Repeat.Num);
                    }
                    string remind_receive_xml = "";
                    // Receivers are listed in their original order. A null list is skipped, and an
                    // empty list gives the same empty fragment as a null one.
                    if (ev.Remind.ReceiverList != null)
                    {
                        foreach (EventRemindReceiveInfo receive in ev.Remind.ReceiverList)
                        {
                            // Each receiver adds one fragment, with ID, Type and Name at {0} to
                            // {2}. The joined fragments and the repeat fragment then fill {8} and
                            // {7} of CalendarEventRemind, after the seven reminder fields at {0}
                            // to {6}.
                            remind_receive_xml += string.Format(RequestConfig.CalendarEventRemindReceive,
                                receive.ID,
                                receive.Type,
                                receive.Name);
                        }
                    }
                    //提醒XML
                    remind_xml = string.Format(RequestConfig.CalendarEventRemind,
                        ev.Remind.RemindTime,
                        ev.Remind.Type,
                        ev.Remind.InvalidDate,
                        ev.Remind.From,
                        ev.Remind.SendFlag,
                        ev.Remind.Content,
                        ev.Remind.ContentType,
                        remind_repeat_xml,
                        remind_receive_xml);
                }

                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // CalendarEventCreate takes 31 arguments: calendar_id at {0}, event fields at {1}
                // to {12}, RepeatInfo fields at {13} to {21}, the user's ID, Name and SessionID at
                // {22} to {24}, TagName to Private at {25} to {28}, remind_xml at {29} and
                // RemindDef at {30}. ev.RepeatInfo is read unconditionally, so callers must supply
                // it even for non-repeating events; otherwise the NullReferenceException is
                // reported as UNKNOWN.
                string requestText = string.Format(RequestConfig.CalendarEventCreate,
                    calendar_id,
                    ev.StartTime,
                    ev.EndTime,
                    ev.AllDay,
                    ev.Repeat,
                    ev.Importance,
                    ev.Place,
                    ev.RemindID,
                    ev.TaskID,
                    ev.RootID,
                    ev.Name,
                    ev.Note,
                    ev.Group,
                    ev.RepeatInfo.StartTime,
                    ev.RepeatInfo.EndTime,
                    ev.RepeatInfo.DTStart,
                    ev.RepeatInfo.DTEnd,
                    ev.RepeatInfo.RegularType,
                    ev.RepeatInfo.Interval,
                    ev.RepeatInfo.RegularValue,
                    ev.RepeatInfo.RegularRange,
                    ev.RepeatInfo.Num,
                    user.ID,
                    user.Name,
                    user.SessionID,
                    ev.TagName,
                    ev.BkColor,
                    ev.TxtColor,
                    ev.Private,
                    remind_xml,
                    ev.RemindDef);
                COIResponse response = ws.CalendarEventCreate(requestText);
                if (response.nErrCode == 0)
                {
                    // On success, msg carries the request text HTML-encoded with
                    // HttpUtility.HtmlEncode instead of an empty string, and data carries
                    // pszResult from the service.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = HttpUtility.HtmlEncode(requestText);
                    ret.data = response.pszResult;
                }
                else
                {
                    // A service error is reported as UNKNOWN; the service's nErrCode is not kept
                    // in code, and only pszResult appears in msg.
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "CalendarWebS.CalendarEventCreate:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.AddEvent()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取事件列表
        /// </summary>
        /// <param name="calendar_id">日历ID</param>
        /// <param name="month">月份</param>
        public Ret GetEventList(string calendar_id, string month, string start, string end)
        {
            Ret ret = new Ret();
            try
            {
                // calendar_id is the only required value. month, start and end may be empty and
                // are forwarded as they are.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // calendar_id fills {0} and month, start and end fill {1} to {3}. The constant "0"
                // fills {4}, and the user's ID, Name and SessionID fill {5} to {7}.
                string requestText = string.Format(RequestConfig.CalendarEventGetList, calendar_id, month, start, end, "0", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarEventGetList(requestText);
                if (response.nErrCode == 0)
                {
                    List<EventInfo> list = new List<EventInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // Event lists come back as XML, unlike the JSON calendar lists. Each Event
                        // element directly under a root Body element becomes one EventInfo, in
                        // document order.
                        XmlDocument doc = XmlFun.newDoc(response.pszResult);
                        XmlNodeList nodes = doc.SelectNodes("Body/Event");
                        // A document without matching Event elements leaves the list empty, so
                        // SUCCESS with an empty list means no events were returned for the
                        // requested range.
                        if (nodes != null)
                        {
                            foreach (XmlNode node in nodes)
                            {
                                // Most fields are read as attributes of the Event element. Name,
                                // Note, Group and RemindDef are read as child node values through
                                // the XmlFun helpers.
                                XmlElement xnode = node as XmlElement;
                                EventInfo model = new EventInfo();
                                model.ID = XmlFun.selectAttributValue(xnode, "ID");
                                model.StartTime = XmlFun.selectAttributValue(xnode, "StartTime");
                                model.EndTime = XmlFun.selectAttributValue(xnode, "EndTime");
                                model.Private = XmlFun.selectAttributValue(xnode, "Private");
                                model.AllDay = XmlFun.selectAttributValue(xnode, "AllDay");
                                model.Repeat = XmlFun.selectAttributValue(xnode, "Repeat");
                                model.Importance = XmlFun.selectAttributValue(xnode, "Importance");
                                model.Place = XmlFun.selectAttributValue(xnode, "Place");
                                model.TagName = XmlFun.selectAttributValue(xnode, "TagName");
                                model.BkColor = XmlFun.selectAttributValue(xnode, "BkColor");
                                model.TxtColor = XmlFun.selectAttributValue(xnode, "TxtColor");
                                model.Name = XmlFun.selectNodeValue(xnode, "Name");
                                // Note is HTML-decoded, so entity-encoded text from the service
                                // reaches the caller as plain characters.
                                model.Note = HttpUtility.HtmlDecode(XmlFun.selectNodeValue(xnode, "Note"));
                                model.Group = XmlFun.selectNodeValue(xnode, "Group");
                                model.RemindID = XmlFun.selectAttributValue(xnode, "RemindID");
                                // RepeatInfo, Remind, TaskID and RootID are not filled by this
                                // parser. A full event, including repeat details, comes from
                                // GetEventInfo.
                                model.RemindDef = XmlFun.selectNodeValue(xnode, "RemindDef");

                                list.Add(model);
                            }
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "CalendarWebS.CalendarEventGetList:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.GetEventList()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取事件列表2
        /// </summary>
        /// <param name="calendar_id">日历ID</param>
        public Ret GetEventList2(string calendar_id, string start, string end)
        {
            Ret ret = new Ret();
            try
            {
                // Validation is the same as in GetEventList, with no month parameter. start and
                // end are not checked.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // Built from the CalendarEventGetList2 template, with calendar_id at {0}, start
                // and end at {1} and {2}, and the constant "0" at {3}. It is sent through the same
                // CalendarEventGetList service method that GetEventList uses.
                string requestText = string.Format(RequestConfig.CalendarEventGetList2, calendar_id, start, end, "0", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarEventGetList(requestText);
                if (response.nErrCode == 0)
                {
                    List<EventInfo> list = new List<EventInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // The parsing here repeats GetEventList's parsing field for field, so a
                        // change to the XML layout must be applied to both copies.
                        XmlDocument doc = XmlFun.newDoc(response.pszResult);
                        XmlNodeList nodes = doc.SelectNodes("Body/Event");
                        if (nodes != null)
                        {
                            foreach (XmlNode node in nodes)
                            {
                                XmlElement xnode = node as XmlElement;
                                EventInfo model = new EventInfo();
                                model.ID = XmlFun.selectAttributValue(xnode, "ID");
                                model.StartTime = XmlFun.selectAttributValue(xnode, "StartTime");
                                model.EndTime = XmlFun.selectAttributValue(xnode, "EndTime");
                                model.Private = XmlFun.selectAttributValue(xnode, "Private");
                                model.AllDay = XmlFun.selectAttributValue(xnode, "AllDay");
                                model.Repeat = XmlFun.selectAttributValue(xnode, "Repeat");
                                model.Importance = XmlFun.selectAttributValue(xnode, "Importance");
                                model.Place = XmlFun.selectAttributValue(xnode, "Place");
                                model.TagName = XmlFun.selectAttributValue(xnode, "TagName");
                                model.BkColor = XmlFun.selectAttributValue(xnode, "BkColor");
                                model.TxtColor = XmlFun.selectAttributValue(xnode, "TxtColor");
                                model.Name = XmlFun.selectNodeValue(xnode, "Name");
                                model.Note = HttpUtility.HtmlDecode(XmlFun.selectNodeValue(xnode, "Note"));
                                model.Group = XmlFun.selectNodeValue(xnode, "Group");
                                model.RemindID = XmlFun.selectAttributValue(xnode, "RemindID");
                                model.RemindDef = XmlFun.selectNodeValue(xnode, "RemindDef");

                                list.Add(model);
                            }
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "CalendarWebS.CalendarEventGetList2:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.GetEventList()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 修改日历事件
        /// </summary>
        public Ret UpdEvent(string calendar_id, string ev_id, EventInfo ev)
        {
            Ret ret = new Ret();
            try
            {
                // calendar_id, ev_id and ev are all required. ev_id is passed separately from
                // ev.ID, and only ev_id is sent as the event key.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(ev_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：ev_id空";
                    ret.data = null;
                    return ret;
                }
                if (ev == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：ev空";
                    ret.data = null;
                    return ret;
                }
                //全天事件开始时间为当天的00:00:00，结束时间为当天的23:59:59
                if (ev.AllDay == "1")
                {
                    string start = Convert.ToDateTime(ev.StartTime).ToString("yyyy-MM-dd");
                    string end = Convert.ToDateTime(ev.EndTime).ToString("yyyy-MM-dd");
                    // ev is normalized in place: the start becomes 00:00:00 of its date and the
                    // end 23:59:59 of its end date. Example: D 09:00 to D+2 17:00 becomes D
                    // 00:00:00 to D+2 23:59:59.
                    ev.StartTime = start + " 00:00:00";
                    if (start == end)
                    {
                        ev.EndTime = end + " 23:59:59";
                    }
                    else
                    {
                        ev.EndTime = end + " 23:59:59";
                    }
                }

                //提醒XML
                string remind_xml = "";
                // The reminder XML is built the same way as in AddEvent: the repeat fragment and
                // the receiver fragments are nested into CalendarEventRemind, and the result is an
                // empty string when there is no Remind.
                if (ev.Remind != null)
                {
                    string remind_repeat_xml = "";
                    if (ev.Remind.Repeat != null)
                    {
                        remind_repeat_xml = string.Format(RequestConfig.CalendarEventRemindRepeat,
                                ev.Remind.Repeat.RemindTime,
                                ev.Remind.Repeat.DTStart,
                                ev.Remind.Repeat.DTEnd,
                                ev.Remind.Repeat.ReqularType,
                                ev.Remind.Repeat.Interval,
                                ev.Remind.Repeat.ReqularValue,
                                ev.Remind.Repeat.ReqularRange,
                                ev.Remind.Repeat.Num);
                    }
                    string remind_receive_xml = "";
                    if (ev.Remind.ReceiverList != null)
                    {
                        foreach (EventRemindReceiveInfo receive in ev.Remind.ReceiverList)
                        {
                            remind_receive_xml += string.Format(RequestConfig.CalendarEventRemindReceive,
                                receive.ID,
                                receive.Type,
                                receive.Name);
                        }
                    }
                    //提醒XML
                    remind_xml = string.Format(RequestConfig.CalendarEventRemind,
                        ev.Remind.RemindTime,
                        ev.Remind.Type,
                        ev.Remind.InvalidDate,
                        ev.Remind.From,
                        ev.Remind.SendFlag,
                        ev.Remind.Content,
                        ev.Remind.ContentType,
                        remind_repeat_xml,
                        remind_receive_xml);
                }

                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The layout matches AddEvent's request with ev_id inserted at {1}, which shifts
                // every later field by one: the user fields move to {23} to {25} and RemindDef to
                // {31}. Note is HTML-decoded before sending, matching the decoding that
                // GetEventInfo applies when reading; AddEvent sends Note unchanged.
                string requestText = string.Format(RequestConfig.CalendarEventUpdate,
                    calendar_id,
                    ev_id,
                    ev.StartTime,
                    ev.EndTime,
                    ev.AllDay,
                    ev.Repeat,
                    ev.Importance,
                    ev.Place,
                    ev.RemindID,
                    ev.TaskID,
                    ev.RootID,
                    ev.Name,
                    HttpUtility.HtmlDecode(ev.Note),
                    ev.Group,
                    ev.RepeatInfo.StartTime,
                    ev.RepeatInfo.EndTime,
                    ev.RepeatInfo.DTStart,
                    ev.RepeatInfo.DTEnd,
                    ev.RepeatInfo.RegularType,
                    ev.RepeatInfo.Interval,
                    ev.RepeatInfo.RegularValue,
                    ev.RepeatInfo.RegularRange,
                    ev.RepeatInfo.Num,
                    user.ID,
                    user.Name,
                    user.SessionID,
                    ev.TagName,
                    ev.BkColor,
                    ev.TxtColor,
                    ev.Private,
                    remind_xml,
                    ev.RemindDef);
                COIResponse response = ws.CalendarEventUpdate(requestText);
                if (response.nErrCode == 0)
                {
                    // On success data is the raw pszResult and msg is empty. Unlike AddEvent, the
                    // request text is not echoed back.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "CalendarWebS.CalendarEventUpdate:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.UpdEvent()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取事件信息
        /// </summary>
        public Ret GetEventInfo(string calendar_id, string ev_id)
        {
            Ret ret = new Ret();
            try
            {
                // Both calendar_id and ev_id are required to locate a single event.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(ev_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：ev_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // calendar_id fills {0}, ev_id fills {1}, the constant "0" fills {2}, and the
                // user's ID, Name and SessionID fill {3} to {5}.
                string requestText = string.Format(RequestConfig.CalendarEventGetInfo, calendar_id, ev_id, "0", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarEventGetInfo(requestText);
                if (response.nErrCode == 0)
                {

                    EventInfo model = new EventInfo();
                    // RepeatInfo is created up front, so on the success path the returned model
                    // always has a non-null RepeatInfo, even when pszResult is empty.
                    model.RepeatInfo = new EventRepeatInfo();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // Unlike the list parsers, this one checks doc for null and reads a single
                        // Event element at the document root, not Body/Event.
                        XmlDocument doc = XmlFun.newDoc(response.pszResult);
                        if (doc != null)
                        {
                            // A response without a root Event element leaves node null. The
                            // exception this causes, at the latest at node.SelectSingleNode below,
                            // is reported as UNKNOWN.
                            XmlNode node = doc.SelectSingleNode("Event");
                            model.ID = XmlFun.selectAttributValue(node, "ID");
                            model.StartTime = XmlFun.selectAttributValue(node, "StartTime");
                            model.EndTime = XmlFun.selectAttributValue(node, "EndTime");
                            model.Private = XmlFun.selectAttributValue(node, "Private");
                            model.AllDay = XmlFun.selectAttributValue(node, "AllDay");
                            model.Repeat = XmlFun.selectAttributValue(node, "Repeat");
                            model.Importance = XmlFun.selectAttributValue(node, "Importance");
                            model.Place = XmlFun.selectAttributValue(node, "Place");
                            model.TagName = XmlFun.selectAttributValue(node, "TagName");
                            model.BkColor = XmlFun.selectAttributValue(node, "BkColor");
                            model.TxtColor = XmlFun.selectAttributValue(node, "TxtColor");
                            model.RemindID = XmlFun.selectAttributValue(node, "RemindID");
                            // Only this single-event read fills TaskID and RootID, which UpdEvent
                            // sends back. An EventInfo taken from GetEventList lacks them, so an
                            // edit should start from GetEventInfo.
                            model.TaskID = XmlFun.selectAttributValue(node, "TaskID");
                            model.RootID = XmlFun.selectAttributValue(node, "RootID");
                            model.Name = XmlFun.selectNodeValue(node, "Name");
                            model.Note = HttpUtility.HtmlDecode(XmlFun.selectNodeValue(node, "Note"));
                            model.Group = XmlFun.selectNodeValue(node, "Group");
                            model.RemindDef = XmlFun.selectNodeValue(node, "RemindDef");

                            // Repeat details come from a Repeat child element of Event, with all
                            // ten values held as strings. Count is read here, but AddEvent and
                            // UpdEvent do not send it.
                            XmlNode node_repeat = node.SelectSingleNode("Repeat");
                            model.RepeatInfo.StartTime = XmlFun.selectAttributValue(node_repeat, "StartTime");
                            model.RepeatInfo.EndTime = XmlFun.selectAttributValue(node_repeat, "EndTime");
                            model.RepeatInfo.DTStart = XmlFun.selectAttributValue(node_repeat, "DTStart");
                            model.RepeatInfo.DTEnd = XmlFun.selectAttributValue(node_repeat, "DTEnd");
                            model.RepeatInfo.RegularType = XmlFun.selectAttributValue(node_repeat, "RegularType");
                            model.RepeatInfo.Interval = XmlFun.selectAttributValue(node_repeat, "Interval");
                            model.RepeatInfo.RegularValue = XmlFun.selectAttributValue(node_repeat, "RegularValue");
                            model.RepeatInfo.RegularRange = XmlFun.selectAttributValue(node_repeat, "RegularRange");
                            model.RepeatInfo.Num = XmlFun.selectAttributValue(node_repeat, "Num");
                            model.RepeatInfo.Count = XmlFun.selectAttributValue(node_repeat, "Count");

                        }
                    }
                    // On success data is the EventInfo model, even when pszResult was empty and
                    // the model is blank apart from its empty RepeatInfo.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = model;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "CalendarWebS.CalendarEventGetInfo:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.GetEventInfo()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除事件
        /// </summary>
        public Ret DelEvent(string calendar_id, string ev_id)
        {
            Ret ret = new Ret();
            try
            {
                // calendar_id and ev_id are required. No repeat-related choice is sent, so how
                // repeating events are handled is decided by the service.
                if (string.IsNullOrEmpty(calendar_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：calendar_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(ev_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：ev_id空";
                    ret.data = null;
                    return ret;
                }
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // calendar_id fills {0} and ev_id fills {1}, followed directly by the user fields
                // at {2} to {4}, with no constant flag.
                string requestText = string.Format(RequestConfig.CalendarEventDelete, calendar_id, ev_id, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarEventDelete(requestText);
                if (response.nErrCode == 0)
                {
                    // On success the raw pszResult is returned as data and is not parsed.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "CalendarWebS.CalendarEventDelete:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.DelEvent()：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取标签列表
        /// </summary>
        public Ret GetTagList()
        {
            Ret ret = new Ret();
            try
            {
                // Takes no parameters. The tag list is requested for the session user alone.
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The two constants "1" fill {0} and {1}, and the user fields fill {2} to {4}.
                string requestText = string.Format(RequestConfig.CalendarEventGetTagList, "1", "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarEventGetTagList(requestText);
                if (response.nErrCode == 0)
                {
                    List<TagInfo> list = new List<TagInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // Tags come back as JSON and become a List<TagInfo>. An empty pszResult
                        // gives an empty list.
                        list = JsonConvert.DeserializeObject<List<TagInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarEventGetTagList:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.GetTagList()错误，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 标签操作
        /// </summary>
        public Ret AddTag(TagInfo tag)
        {
            Ret ret = new Ret();
            try
            {
                // tag is not null-checked. A null tag throws when its fields are read, and the
                // catch reports it as UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // Name, BkColor, TxtColor and Order fill {0} to {3}, followed by the user fields
                // at {4} to {6}.
                string requestText = string.Format(RequestConfig.CalendarEventAddTag, tag.Name, tag.BkColor, tag.TxtColor, tag.Order, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarEventAddTag(requestText);
                if (response.nErrCode == 0)
                {
                    // A successful add returns null data; the service's pszResult is not passed
                    // on.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarEventAddTag:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.AddTag()错误，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 修改标签
        /// </summary>
        /// <param name="name">标签原名</param>
        public Ret UpdTag(string name, TagInfo tag)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // Tags are identified by name: the old name fills {0} and the new values from tag
                // fill {1} to {4}. A rename is therefore done by passing the current name together
                // with a tag that holds the new name.
                string requestText = string.Format(RequestConfig.CalendarEventUpdateTag, name, tag.Name, tag.BkColor, tag.TxtColor, tag.Order, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarEventUpdateTag(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarEventUpdateTag:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.UpdTag()错误，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除标签
        /// </summary>
        public Ret RemoveTag(string name)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // Removes a tag by name alone. An empty or null name is not rejected here and is
                // forwarded as an empty field.
                string requestText = string.Format(RequestConfig.CalendarEventRemoveTag, name, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarEventRemoveTag(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarEventRemoveTag:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.RemoveTag()错误，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        
        

        /// <summary>
        /// Reads events from the OI_CALENDAR_EVENT table through the inherited db instead of the
        /// web service. It returns today's events created by the session user whose CN_C_PRIVATE is
        /// 'N', newest first.
        /// </summary>
        public Ret CalendarEventList()
        {
            Ret ret = new Ret();
            try
            {
                // today comes from the server clock. An event matches when it starts no later than
                // today 23:59:59 and ends no earlier than today 0:0:0. Example: an event from
                // yesterday noon to today 08:00 matches, while one ending yesterday 23:00 does
                // not.
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                UserInfo user = UserSession.CurrentInfo.User;

                // (user.ID + "") turns a null ID into an empty string before single quotes are
                // doubled, so the creator filter is always a quoted literal.
                string sql = "(CN_T_START<= '" + today + " 23:59:59' AND CN_T_END >= '" + today + " 0:0:0' ) AND CN_C_PRIVATE='N' AND CN_S_CREATOR_ID='" + (user.ID + "").Replace("'", "''") + "'";
                // Only five columns are selected, and Reader_CalendarEvent maps exactly those
                // five. Adding a field means changing both the column list and the reader.
                List<CalendarEventInfo> list = db.Select<CalendarEventInfo>("CN_G_ID, CN_G_CALENDAR_ID, CN_S_NAME, CN_S_NOTE,CN_T_CREATE")
                             .From("OI_CALENDAR_EVENT")
                             .Where(sql)
                             .OrderBy("CN_T_CREATE desc")                   
                             .QueryMany(Reader_CalendarEvent);  
               
                // QueryMany's result is returned as is, so a day with no matching rows gives
                // SUCCESS with whatever QueryMany returns for no rows.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到今日日报列表失败失败(ProjectService.List)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// Row mapper that QueryMany calls once for each row, filling ce from the current row.
        /// </summary>
        private void Reader_CalendarEvent(CalendarEventInfo ce, FluentData.IDataReader row)
        {
            ce.CN_G_ID = row.GetString("CN_G_ID");
            ce.CN_G_CALENDAR_ID = row.GetString("CN_G_CALENDAR_ID");
            ce.CN_S_NAME = row.GetString("CN_S_NAME");
            ce.CN_S_NOTE = row.GetString("CN_S_NOTE");
            // CN_T_CREATE is stored in CalendarEventInfo as "yyyy-MM-dd HH:mm:ss" text, or null
            // when GetValue returns null for the column.
            ce.CN_T_CREATE = row.GetValue("CN_T_CREATE") == null ? null : row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 得到关注列表（他人共享的日历列表）
        /// </summary>
        /// <returns>共享人列表</returns>
        public Ret AttenList()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The constant "1" fills {0}, followed by the user's ID, Name and SessionID at {1}
                // to {3}.
                string requestText = string.Format(RequestConfig.CalendarAttendGetList, "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarAttendGetList(requestText);
                if (response.nErrCode == 0)
                {
                    List<CalendarInfo> list = new List<CalendarInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // The response JSON becomes a List<CalendarInfo>, the same element type as
                        // the other calendar lists, so the same client code can display it.
                        list = JsonConvert.DeserializeObject<List<CalendarInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarAttendGetList:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到关注列表失败(CalendarService.AttenList)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到共享日历列表
        /// </summary>
        public Ret ShareList()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // Same service method and template as GetCalendarOtherList. Only {0} differs: "2"
                // here, "1" there.
                string requestText = string.Format(RequestConfig.CalendarGetOtherList, "2", "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarGetOtherList(requestText);
                if (response.nErrCode == 0)
                {
                    List<CalendarInfo> list = new List<CalendarInfo>();

                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<CalendarInfo>>(response.pszResult);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarGetOtherList:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.ShareList()错误：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到下属共享日历列表
        /// </summary>
        public Ret SubordinateList()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The constant "1" fills {0} and the user fields fill {1} to {3}. No parameters
                // are taken, so the result depends only on the session user.
                string requestText = string.Format(RequestConfig.CalendarGetSubordinateList, "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarGetSubordinateList(requestText);
                if (response.nErrCode == 0)
                {
                    List<CalendarInfo> list = new List<CalendarInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // The response JSON becomes a List<CalendarInfo>. An empty pszResult gives
                        // an empty list.
                        list = JsonConvert.DeserializeObject<List<CalendarInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarGetSubordinateList:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.SubordinateList()错误：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 得到公开共享日历列表
        /// </summary>
        /// <param name="pindex">页码</param>
        /// <param name="psize">条数</param>
        /// <param name="sessionid">sessionid</param>
        /// <param name="uid">作者ID</param>
        /// <param name="uname">作者姓名</param>
        /// <param name="name">作者账户名</param>
        /// <param name="order">1：按年度共享数量倒序,2：按年度分享时间倒序</param>
        public Ret PublicList(string pindex, string psize, string sessionid, string uid, string uname, string name, string order)
        {
            Ret ret = new Ret();
            try
            {
                // Only pindex and psize are required. uid, uname, name, order and sessionid may be
                // empty and are forwarded as they are.
                if (string.IsNullOrEmpty(pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：pindex空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：psize";
                    ret.data = null;
                    return ret;
                }

                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The sessionid parameter fills {0} and is separate from the session user's
                // SessionID at {10}. Then come pindex {1}, psize {2}, uid {3}, uname {4}, name
                // {5}, order {6}, the constant "1" at {7}, and the user's ID and Name at {8} and
                // {9}.
                string requestText = string.Format(RequestConfig.CalendarQueryPublish, sessionid, pindex, psize, uid, uname, name, order, "1", user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarQueryPublish(requestText);
                if (response.nErrCode == 0)
                {
                    CalendarRetInfo calendar = new CalendarRetInfo();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // The result is one CalendarRetInfo object, not a list, deserialized from
                        // JSON. An empty pszResult gives a blank CalendarRetInfo.
                        calendar = JsonConvert.DeserializeObject<CalendarRetInfo>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = calendar;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarQueryPublish:" + response.pszResult;
                    ret.data = null;

                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "CalendarService.PublicList()错误，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 日历关注
        /// </summary>
        /// <param name="uid">日历拥有者ID</param>
        /// <param name="calendar_id">日历ID</param>
        public Ret AddAtten(string uid, string calendar_id)
        {
            Ret ret = new Ret();
            try
            {
                // No argument checks are made: uid and calendar_id are forwarded even when empty,
                // so rejecting them is left to the service.
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // uid fills {0} and calendar_id fills {1}, followed by the user fields at {2} to
                // {4}.
                string requestText = string.Format(RequestConfig.CalendarAttendAdd, uid, calendar_id, user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarAttendAdd(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarAttendAdd:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到共享列表失败(CalendarService.AddAtten)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除共享
        /// </summary>
        public Ret DelAtten(List<string> id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                CalendarWebS.CalendarWebS ws = new CalendarWebS.CalendarWebS();
                // The IDs are joined with ';' into one field; for example, a, b and c become
                // "a;b;c". An empty list gives an empty string. A null list makes string.Join
                // throw, and the catch reports UNKNOWN.
                string requestText = string.Format(RequestConfig.CalendarAttendRemove, string.Join(";", id), user.ID, user.Name, user.SessionID);
                COIResponse response = ws.CalendarAttendRemove(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "CalendarWebS.CalendarAttendRemove:" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除共享失败(CalendarService.DelAtten)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取指定年份和指定部门的工厂日历ID，如果newYear为空，则取得今年的。
        /// </summary>
        /// <param name="newYear">新年份</param>
        /// <param name="resID">部门ID</param>
        /// <returns>工厂日历ID</returns>
        public Ret ShopCalendar_GetIDByYearOrg(string newYear, string resID)
        {
            Ret ret = new Ret();
            try
            {
                // resID is required. newYear is optional and is defaulted just below.
                if (string.IsNullOrEmpty(resID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：resID空";
                    ret.data = null;
                    return ret;
                }

                // An empty or null newYear falls back to the current year by the server clock, so
                // the method can be called with resID alone.
                if (string.IsNullOrEmpty(newYear))
                {
                    newYear = DateTime.Now.Year.ToString();
                }
                UserInfo user = UserSession.CurrentInfo.User;
                // This method and all the methods after it use the ZenvitiaWebS proxy and its own
                // COIResponse type instead of CalendarWebS.
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // newYear fills {0}, resID fills {1}, the constant "1" fills {2}, and the user's
                // ID, Name and SessionID fill {3} to {5}.
                string requestText = string.Format(RequestConfig.ShopCalendarGetIDByYearOrg, 
                    newYear, 
                    resID, 
                    "1", 
                    user.ID, 
                    user.Name, 
                    user.SessionID);
                ZenvitiaWebS.COIResponse response = ws.ShopCalendarGetIDByYearOrg(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    // On failure the numeric nErrCode is kept as the Ret code and also appended to
                    // msg; for example, pszResult "x" with code 5 gives "x，错误码：5".
                    ret.code = response.nErrCode.ToString();
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here map to DB_SELECT_ERROR, and msg carries only ex.Message, without
                // the stack trace that the CalendarWebS methods include.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到指定年份指定部门的工厂日历ID失败(CalendarService.ShopCalendar_GetIDByYearOrg())："
                    + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取工厂日历信息
        /// </summary>
        /// <returns>工厂日历对象</returns>
        public Ret ShopCalendarGetInfo(string calendarID)
        {
            Ret ret = new Ret();
            try
            {
                // calendarID is not checked. It fills {0}, the constant "1" fills {1}, and the
                // user fields fill {2} to {4}.
                UserInfo user = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                string requestText = string.Format(RequestConfig.ShopCalendarGetInfo,
                    calendarID,
                    "1",
                    user.ID,
                    user.Name,
                    user.SessionID);
                ZenvitiaWebS.COIResponse response = ws.ShopCalendarGetInfo(requestText);
                if (response.nErrCode == 0)
                {
                    ShopCalendarGetInfo model = new ShopCalendarGetInfo();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // The JSON becomes a ShopCalendarGetInfo model. An empty pszResult gives a
                        // blank model rather than null data.
                        model = JsonConvert.DeserializeObject<ShopCalendarGetInfo>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = model;
                }
                else
                {
                    // Any nonzero nErrCode becomes WEBSERVICE_UNKNOWN_ERROR; the service's own
                    // code survives only at the end of msg.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到工厂日历信息失败(CalendarService.ShopCalendarGetInfo()：)"
                    + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取用户指定年月的节假日列表
        /// </summary>
        /// <returns>节假日对象列表</returns>
        public Ret ShopCalendarGetUserRestDay(string newyear, string rid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // rid fills {0} and newyear fills {1}, the reverse of the parameter order. {2} is
                // an empty string and {3} the constant "1". Unlike ShopCalendar_GetIDByYearOrg and
                // ShopCalendarCreate, an empty newyear is not replaced with the current year here.
                string requestText = string.Format(RequestConfig.ShopCalendarGetUserRestDay,
                    rid,
                    newyear,
                    "",
                    "1",
                    user.ID,
                    user.Name,
                    user.SessionID);
                ZenvitiaWebS.COIResponse response = ws.ShopCalendarGetUserRestDay(requestText);
                if (response.nErrCode == 0)
                {
                    List<ShopCalendarGetRestDayInfo> list = new List<ShopCalendarGetRestDayInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // The JSON becomes a List<ShopCalendarGetRestDayInfo>. An empty pszResult
                        // gives an empty list.
                        list = JsonConvert.DeserializeObject<List<ShopCalendarGetRestDayInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到用户指定年月的节假日列表失败(CalendarService.ShopCalendarGetUserRestDay()：)"
                    + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取工厂日历的休息天信息
        /// </summary>
        /// <returns>休息天对象列表</returns>
        public Ret ShopCalendarGetRestDay(string calendarID)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // calendarID fills {0} and the constant "1" fills {1}, followed by the user fields
                // at {2} to {4}. Nothing is validated before the call.
                string requestText = string.Format(RequestConfig.ShopCalendarGetRestDay,
                    calendarID,
                    "1",
                    user.ID,
                    user.Name,
                    user.SessionID);
                ZenvitiaWebS.COIResponse response = ws.ShopCalendarGetRestDay(requestText);
                if (response.nErrCode == 0)
                {
                    List<ShopCalendarGetRestDayInfo> list = new List<ShopCalendarGetRestDayInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // Rest days use the same ShopCalendarGetRestDayInfo element type as the
                        // user rest-day list and the exception list, so all three day lists can be
                        // handled by one piece of client code.
                        list = JsonConvert.DeserializeObject<List<ShopCalendarGetRestDayInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到工厂日历的休息天信息失败(SysAdminService.ShopCalendarGetRestDay()：)"
                    + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取工厂日历例外
        /// </summary>
        /// <returns>例外信息列表</returns>
        public Ret ShopCalendarGetException(string calendarID)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // Same request layout as ShopCalendarGetRestDay (calendarID {0}, constant "1" {1},
                // user fields {2} to {4}) with a different template and service method.
                string requestText = string.Format(RequestConfig.ShopCalendarGetException,
                    calendarID,
                    "1",
                    user.ID,
                    user.Name,
                    user.SessionID);
                ZenvitiaWebS.COIResponse response = ws.ShopCalendarGetException(requestText);
                if (response.nErrCode == 0)
                {
                    List<ShopCalendarGetRestDayInfo> list = new List<ShopCalendarGetRestDayInfo>();
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // Exception days are also parsed into ShopCalendarGetRestDayInfo. An empty
                        // pszResult gives an empty list.
                        list = JsonConvert.DeserializeObject<List<ShopCalendarGetRestDayInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到工厂日历的休息天信息失败(CalendarService.ShopCalendarGetRestDay()：)"
                    + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 创建工厂日历
        /// </summary>
        /// <param name="type">0(同时处理工作日与周休) 1(只恢复工作日) 2(只恢复周休)</param>
        /// <param name="newYear">新年份(YYYY)，为空则为本年</param>
        /// <returns>工厂日历对象，工作日数、休息天数</returns>
        public Ret ShopCalendarCreate(string type, string ownerid, string rest, string newYear)
        {
            Ret ret = new Ret();
            // The year default is applied before the try block: a null or empty newYear becomes
            // the current year by the server clock.
            if (string.IsNullOrEmpty(newYear))
            {
                newYear = DateTime.Now.Year.ToString();
            }
            try
            {
                // ownerid is wrapped in braces only when it has neither a leading '{' nor a
                // trailing '}'. Example: "abc" becomes "{abc}", while "{abc}", "{abc" and "abc}"
                // stay unchanged. A null ownerid throws, and the catch reports it as
                // DB_INSERT_ERROR.
                if (!ownerid.StartsWith("{") && !ownerid.EndsWith("}"))
                {
                    ownerid = "{" + ownerid + "}";
                }
                UserInfo user = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // newYear fills {0}, type {1}, ownerid {2} and rest {3}, followed by the user's
                // ID, Name and SessionID at {4} to {6}.
                string requestText = string.Format(RequestConfig.ShopCalendarCreate,
                    newYear,
                    type,
                    ownerid,
                    rest,
                    user.ID,
                    user.Name,
                    user.SessionID);
                ZenvitiaWebS.COIResponse response = ws.ShopCalendarCreate(requestText);
                if (response.nErrCode == 0)
                {
                    ShopCalendarGetInfo calendarInfo = new ShopCalendarGetInfo();
                    // Unlike the other ShopCalendar methods, this success result is XML rather
                    // than JSON, and only a null pszResult skips parsing.
                    if (response.pszResult != null)
                    {
                        XmlDocument doc = XmlFun.newDoc(response.pszResult);
                        // A null document from XmlFun.newDoc is reported as XML_LOAD_ERROR and the
                        // method returns at once.
                        if (doc == null)
                        {
                            ret.code = ResultCode.XML_LOAD_ERROR;
                            ret.msg = "xml load加载失败" + response;
                            ret.data = null;
                            return ret;
                        }
                        // Every matching Calendar element overwrites the same calendarInfo, so
                        // with several matches the last one wins. With none, SUCCESS is returned
                        // with a blank ShopCalendarGetInfo.
                        XmlNodeList tmpUserList = doc.SelectNodes("//Calendar ");
                        if (tmpUserList != null)
                        {
                            foreach (XmlNode userNode in tmpUserList)
                            {
                                XmlElement xnode = userNode as XmlElement;
                                // ID, WorkCount and RestCount are attributes of the Calendar
                                // element and are kept as strings, without numeric parsing.
                                calendarInfo.ID = XmlFun.selectAttributValue(xnode, "ID");
                                calendarInfo.WorkCount = XmlFun.selectAttributValue(xnode, "WorkCount");
                                calendarInfo.RestCount = XmlFun.selectAttributValue(xnode, "RestCount");
                            }
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = calendarInfo;
                    }
                    else
                    {
                        // A success code with a null pszResult is treated as a service error, so
                        // the caller never receives a SUCCESS without a calendarInfo from this
                        // method.
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        ret.msg = response.pszResult + ",错误码：" + response.nErrCode;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here, including a null ownerid, map to DB_INSERT_ERROR with only
                // ex.Message in msg.
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "创建工厂日历失败(CalendarService.ShopCalendarCreate()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 删除工厂日历
        /// </summary>
        /// <param name="calendarid">日历编码</param>
        public Ret ShopCalendarDelete(string calendarid)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // calendarid is not checked. It fills {0}, followed by the user's ID, Name and
                // SessionID at {1} to {3}.
                string requestText = string.Format(RequestConfig.ShopCalendarDelete,
                    calendarid,
                    user.ID,
                    user.Name,
                    user.SessionID);
                ZenvitiaWebS.COIResponse response = ws.ShopCalendarDelete(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success the raw pszResult is returned as data; on failure the service
                    // code appears only in msg.
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "删除工厂日历失败(SysAdminService.ShopCalendarDelete()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 设置工厂日历
        /// </summary>
        public Ret ShopCalendarSetException(string calendarid, string day, string type)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // calendarid, day and type fill {0} to {2}, and the user fields fill {3} to {5}.
                // None of the three is checked, so the date format of day is left to the service.
                string requestText = string.Format(RequestConfig.ShopCalendarSetException,
                    calendarid,
                    day,
                    type,
                    user.ID,
                    user.Name,
                    user.SessionID);
                ZenvitiaWebS.COIResponse response = ws.ShopCalendarSetException(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success the raw pszResult is returned as data and is not parsed.
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "设置工厂日历失败(CalendarService.ShopCalendarSetException()：)"
                    + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 设置工厂日历
        /// </summary>
        public Ret ShopCalendarSetWeekRest(string calendarid, string rest)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                taltevo.service.ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // calendarid fills {0}, rest fills {1}, the constant "1" fills {2}, and the user
                // fields fill {3} to {5}. rest is forwarded as given.
                string requestText = string.Format(RequestConfig.ShopCalendarSetWeekRest,
                    calendarid,
                    rest,
                    "1",
                    user.ID,
                    user.Name,
                    user.SessionID);
                ZenvitiaWebS.COIResponse response = ws.ShopCalendarSetWeekRest(requestText);
                if (response.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = response.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // As in the other shop calendar write methods, exceptions map to DB_INSERT_ERROR
                // with only ex.Message in msg.
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "设置工厂日历失败(CalendarService.ShopCalendarSetWeekRest()：)"
                    + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
    
}
