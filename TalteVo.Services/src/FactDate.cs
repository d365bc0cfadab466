/*
 * Manages shop calendars per organization and year, along with their special days, through two
 * paths. The ShopCalendar* methods forward requests to the Zenvitia web service, while the other
 * methods read and write the OI_SYS_SHOP_CALENDAR and OI_SYS_REST_DAY tables directly through the
 * inherited FluentData db object. Each Ret-returning method reports its outcome through code, msg
 * and data and catches exceptions inside its try block. The one exception is the orgid brace
 * stripping in ReadFactDate, Setrest and DelDate, which runs before the try and can still throw to
 * the caller. Web-service calls fill a RequestConfig format template with the arguments and the
 * current session user's ID, Name and SessionID. A calendar row's CN_G_ID is the CN_G_SC_ID key of
 * its rest-day rows, which links DelDate to SetRest_holi_work, wrh and GetRest_holi_work.
 */
using FluentData;
using Newtonsoft.Json;
using TalteVo.Core;
using TalteVo.Services.ZenvitiaWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace TalteVo.Services
{
    /// <summary>
    /// 工厂日历对象（OI_SYS_SHOP_CALENDAR）
    /// </summary>
    public class FactDate : DataService<FactDate>
    {
        /// <summary>
        /// CN_G_ID through CN_S_RULE mirror the columns of OI_SYS_SHOP_CALENDAR and are filled by
        /// FactDate_SHOP. The same type also carries the rest-day columns below, so one instance
        /// normally holds only one of the two groups.
        /// </summary>
        public string CN_G_ID;
        public string CN_G_ORG_ID;
        /// <summary>
        /// This default applies only when a FactDate is built without reading a row. FactDate_SHOP
        /// overwrites it with the stored column value, and FactDate_REST leaves it at 65.
        /// </summary>
        public int? CN_N_WEEK_REST_DAY = 65;
        public int? CN_N_YEAR;
        public string CN_S_SCHEDULING;
        public string CN_S_RULE;

        /// <summary> 工厂日历对象（OI_SYS_SHOP_CALENDAR）记录索引
        /// </summary>
        public string CN_G_SC_ID;
        /// <summary>
        /// Holds the CN_S_DAY text exactly as wrh wrote it, without any parsing. wrh inserts only
        /// when no row of that calendar and type exists, so this string is the whole value passed
        /// for that type.
        /// </summary>
        public string CN_S_DAY;
        /// <summary>
        /// 类型（0工作日【调休日】、1休息日【周休日】、2节假日）
        /// </summary>
        public Int16 CN_N_TYPE = 1;

        /// <summary>
        /// Row mapper for QuerySingle in ReadFactDate. It copies the calendar-table columns of the
        /// current reader row onto FD by column name, leaving the rest-day fields at their
        /// defaults.
        /// </summary>
        public void FactDate_SHOP(FactDate FD, IDataReader row)
        {
            FD.CN_G_ID = row.GetString("CN_G_ID");
            FD.CN_G_ORG_ID = row.GetString("CN_G_ORG_ID");
            FD.CN_N_WEEK_REST_DAY = row.GetInt32("CN_N_WEEK_REST_DAY");
            FD.CN_N_YEAR = row.GetInt32("CN_N_YEAR");
            FD.CN_S_SCHEDULING = row.GetString("CN_S_SCHEDULING");
            FD.CN_S_RULE = row.GetString("CN_S_RULE");
        }

        /// <summary>
        /// Row mapper used by GetRest_holi_work for OI_SYS_REST_DAY rows. It fills only CN_G_SC_ID,
        /// CN_S_DAY and CN_N_TYPE, so the calendar fields keep their initial values.
        /// </summary>
        public void FactDate_REST(FactDate FD, IDataReader row)
        {
            FD.CN_G_SC_ID = row.GetString("CN_G_SC_ID");
            FD.CN_S_DAY = row.GetString("CN_S_DAY");
            FD.CN_N_TYPE = row.GetInt16("CN_N_TYPE");
        }

        #region（工厂日历）

        /// <summary> 得到指定年份设置了工厂日历的部门/单位列表
        /// </summary>
        /// <returns>Ret</returns>
        public Ret ShopCalendarGetOrgList(string newYear)
        {
            // Asks the web service which organizations have a calendar in newYear. A null or empty
            // year falls back to DateTime.Now.Year as a string before the template is formatted.
            Ret rt = new Ret();
            if (string.IsNullOrEmpty(newYear))
            {
                newYear = DateTime.Now.Year.ToString();
            }

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // The template receives newYear, a literal "1", then the user ID, name and session
                // ID, in that positional order, so the placeholders in
                // RequestConfig.ShopCalendarGetOrgList must follow it.
                string pszParam = string.Format(RequestConfig.ShopCalendarGetOrgList, newYear, "1", userInfo.ID, userInfo.Name, userInfo.SessionID);
                COIResponse wssRtn = ws.ShopCalendarGetOrgList(pszParam);
                // nErrCode 0 means the call succeeded and pszResult holds JSON. Any other code
                // copies the service text and the code into msg, with data set to null.
                if (wssRtn.nErrCode == 0)
                {
                    List<ShopCalendarGetOrgInfo> list = new List<ShopCalendarGetOrgInfo>();
                    // A successful call with null or empty pszResult still returns SUCCESS with an
                    // empty list, so data is never null on success.
                    if (!string.IsNullOrEmpty(wssRtn.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<ShopCalendarGetOrgInfo>>(wssRtn.pszResult);
                    }
                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    rt.data = list;
                }
                else
                {
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = wssRtn.pszResult + "，错误码：" + wssRtn.nErrCode;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported as DB_SELECT_ERROR even though no database query runs
                // here. These include a missing session user, a failed service call or JSON that
                // does not match the list type.
                rt.code = ResultCode.DB_SELECT_ERROR;
                rt.msg = "得到指定年份设置了工厂日历的部门/单位列表失败(SysAdminService.ShopCalendarGetOrgList()：)" + ex.Message;
                rt.data = null;
            }

            return rt;
        }

        /// <summary> 得到工厂日历信息
        /// </summary>
        /// <returns>Ret</returns>
        public Ret ShopCalendarGetInfo(string calendarID)
        {
            // Follows the same request and response pattern as ShopCalendarGetOrgList, but is
            // keyed by calendarID and deserializes a single ShopCalendarGetInfo. calendarID is not
            // checked, so a null or empty id is formatted into the request as is.
            Ret rt = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                string pszParam = string.Format(RequestConfig.ShopCalendarGetInfo, calendarID, "1", userInfo.ID, userInfo.Name, userInfo.SessionID);
                COIResponse wssRtn = ws.ShopCalendarGetInfo(pszParam);
                if (wssRtn.nErrCode == 0)
                {
                    // On success with an empty payload, data is a freshly constructed
                    // ShopCalendarGetInfo rather than null.
                    ShopCalendarGetInfo cal = new ShopCalendarGetInfo();
                    if (!string.IsNullOrEmpty(wssRtn.pszResult))
                    {
                        cal = JsonConvert.DeserializeObject<ShopCalendarGetInfo>(wssRtn.pszResult);
                    }
                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    rt.data = cal;
                }
                else
                {
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = wssRtn.pszResult + "，错误码：" + wssRtn.nErrCode;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                rt.code = ResultCode.DB_SELECT_ERROR;
                rt.msg = "得到工厂日历信息失败(SysAdminService.ShopCalendarGetInfo()：)" + ex.Message;
                rt.data = null;
            }

            return rt;
        }
        /// <summary> 得到工厂日历的休息天信息
        /// </summary>
        /// <returns>Ret</returns>
        public Ret ShopCalendarGetRestDay(string calendarID)
        {
            // Fetches one calendar's rest days from the service. On success data is a list of
            // ShopCalendarGetRestDayInfo, which is empty when the service returns no text.
            Ret rt = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // RequestConfig.ShopCalendarGetRestDay is filled with calendarID, "1", user ID,
                // name and session ID, in that order.
                string pszParam = string.Format(RequestConfig.ShopCalendarGetRestDay, calendarID, "1", userInfo.ID, userInfo.Name, userInfo.SessionID);
                COIResponse wssRtn = ws.ShopCalendarGetRestDay(pszParam);
                if (wssRtn.nErrCode == 0)
                {
                    List<ShopCalendarGetRestDayInfo> list = new List<ShopCalendarGetRestDayInfo>();
                    if (!string.IsNullOrEmpty(wssRtn.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<ShopCalendarGetRestDayInfo>>(wssRtn.pszResult);
                    }
                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    rt.data = list;
                }
                else
                {
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = wssRtn.pszResult + "，错误码：" + wssRtn.nErrCode;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                rt.code = ResultCode.DB_SELECT_ERROR;
                rt.msg = "得到工厂日历的休息天信息失败(SysAdminService.ShopCalendarGetRestDay()：)" + ex.Message;
                rt.data = null;
            }

            return rt;
        }
        /// <summary> 得到工厂日历的例外信息
        /// </summary>
        /// <returns>Ret</returns>
        public Ret ShopCalendarGetException(string calendarID)
        {
            // Fetches a calendar's exception days from the service. The reply is deserialized into
            // the same ShopCalendarGetRestDayInfo list type as ShopCalendarGetRestDay, so both
            // endpoints must return JSON of that shape.
            Ret rt = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                string pszParam = string.Format(RequestConfig.ShopCalendarGetException, calendarID, "1", userInfo.ID, userInfo.Name, userInfo.SessionID);
                COIResponse wssRtn = ws.ShopCalendarGetException(pszParam);
                if (wssRtn.nErrCode == 0)
                {
                    List<ShopCalendarGetRestDayInfo> list = new List<ShopCalendarGetRestDayInfo>();
                    if (!string.IsNullOrEmpty(wssRtn.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<ShopCalendarGetRestDayInfo>>(wssRtn.pszResult);
                    }
                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    rt.data = list;
                }
                else
                {
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = wssRtn.pszResult + "，错误码：" + wssRtn.nErrCode;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                rt.code = ResultCode.DB_SELECT_ERROR;
                rt.msg = "得到工厂日历的休息天信息失败(SysAdminService.ShopCalendarGetRestDay()：)" + ex.Message;
                rt.data = null;
            }

            return rt;
        }
        /// <summary> 创建工厂日历
        /// </summary>
        /// <param name="rest">周休日设置：1~253 按bit取1为休息，例如 65 = 1000001 表示将星期日与星期一设置为休息日 </param>
        /// <returns>Ret</returns>
        public Ret ShopCalendarCreate(string type, string ownerid, string rest, string newYear)
        {
            // Creates a calendar for ownerid in newYear with the given week-rest mask. Unlike the
            // other service calls, the success reply is parsed as XML rather than JSON.
            Ret rt = new Ret();
            if (string.IsNullOrEmpty(newYear))
            {
                newYear = DateTime.Now.Year.ToString();
            }
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // Seven values fill the template: year, type, ownerid, rest, user ID, name and
                // session ID. Unlike the read calls, no literal "1" is inserted here.
                string pszParam = string.Format(RequestConfig.ShopCalendarCreate,newYear, type,ownerid, rest, userInfo.ID, userInfo.Name, userInfo.SessionID);
                COIResponse wssRtn = ws.ShopCalendarCreate(pszParam);
                if (wssRtn.nErrCode == 0)
                {
                    ShopCalendarGetInfo cal = new ShopCalendarGetInfo();
                    // Only a null result is treated as an error here. An empty string reaches
                    // XmlFun.newDoc. When nErrCode is not 0, the outer else reports the error
                    // code.
                    if (wssRtn.pszResult != null)
                    {
                        // XmlFun.newDoc is expected to return null when the text cannot be loaded.
                        // That case returns XML_LOAD_ERROR immediately instead of continuing to
                        // node selection.
                        XmlDocument xDoc = XmlFun.newDoc(wssRtn.pszResult);
                        if (xDoc == null)
                        {
                            rt.code = ResultCode.XML_LOAD_ERROR;
                            rt.msg = "xml load加载失败" + wssRtn;
                            rt.data = null;
                            return rt;
                        }
                        //获取要选取的节点  
                       var Nodes = xDoc.SelectNodes("//Calendar ");
                        if (Nodes != null)
                        {
                            // Each matched node overwrites the same cal object, so with several
                            // matches the last node's ID, WorkCount and RestCount remain. With no
                            // match, cal keeps its defaults and the call still reports SUCCESS.
                            foreach (XmlNode node in Nodes)
                            {
                                XmlElement el = node as XmlElement;
                                cal.ID = XmlFun.selectAttributValue(el, "ID");
                                cal.WorkCount = XmlFun.selectAttributValue(el, "WorkCount");
                                cal.RestCount = XmlFun.selectAttributValue(el, "RestCount");
                            }
                        }
                        rt.code = ResultCode.SUCCESS;
                        rt.msg = "";
                        rt.data = cal;
                    }
                    else
                    {
                        rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        rt.msg = wssRtn.pszResult + ",错误码：" + wssRtn.nErrCode;
                        rt.data = null;
                    }
                }
                else
                {
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = wssRtn.pszResult + "，错误码：" + wssRtn.nErrCode;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions during creation are reported as DB_INSERT_ERROR with the exception
                // text appended.
                rt.code = ResultCode.DB_INSERT_ERROR;
                rt.msg = "创建工厂日历失败(SysAdminService.ShopCalendarCreate()：)" + ex.Message;
                rt.data = null;
            }
            return rt;
        }
        /// <summary>删除工厂日历
        /// </summary>
        /// <returns>Ret</returns>
        public Ret ShopCalendarDelete(string calendarid)
        {
            // Deletes a calendar through the service. On success data is the raw pszResult string,
            // with no parsing.
            Ret rt = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // This template takes four values: calendarid, then the user ID, name and session
                // ID.
                string pszParam = string.Format(RequestConfig.ShopCalendarDelete, calendarid, userInfo.ID, userInfo.Name, userInfo.SessionID);
                COIResponse wssRtn = ws.ShopCalendarDelete(pszParam);
                if (wssRtn.nErrCode == 0)
                {
                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    rt.data = wssRtn.pszResult;
                }
                else
                {
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = wssRtn.pszResult + "，错误码：" + wssRtn.nErrCode;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                rt.code = ResultCode.DB_INSERT_ERROR;
                rt.msg = "删除工厂日历失败(SysAdminService.ShopCalendarDelete()：)" + ex.Message;
                rt.data = null;
            }
            return rt;
        }

        /// <summary> 设置工厂日历周休日
        /// </summary>
        /// <param name="rest">周休日设置：1~253 按bit取1为休息，例如 65 = 1000001 表示将星期日与星期一设置为休息日 </param>
        /// <returns>Ret</returns>
        public Ret ShopCalendarSetWeekRest(string calendarid, string rest)
        {
            // Sets a calendar's week-rest mask through the service. On success it returns the
            // calendar info parsed from the JSON reply, or an empty ShopCalendarGetInfo when the
            // reply has no text.
            Ret rt = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // The arguments go in the order calendarid, rest, "1", user ID, name and session
                // ID.
                string pszParam = string.Format(RequestConfig.ShopCalendarSetWeekRest, calendarid, rest, "1", userInfo.ID, userInfo.Name, userInfo.SessionID);
                COIResponse wssRtn = ws.ShopCalendarSetWeekRest(pszParam);
                if (wssRtn.nErrCode == 0)
                {
                    ShopCalendarGetInfo cal = new ShopCalendarGetInfo();
                    if (!string.IsNullOrEmpty(wssRtn.pszResult))
                    {
                        cal = JsonConvert.DeserializeObject<ShopCalendarGetInfo>(wssRtn.pszResult);
                    }
                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    rt.data = cal;
                }
                else
                {
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = wssRtn.pszResult + "，错误码：" + wssRtn.nErrCode;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                rt.code = ResultCode.DB_INSERT_ERROR;
                rt.msg = "设置工厂日历周休日失败(SysAdminService.ShopCalendarSetWeekRest()：)" + ex.Message;
                rt.data = null;
            }

            return rt;
        }

        /// <summary> 设置工厂日历的例外信息
        /// </summary>
        /// <param name="type">类型（0工作日【调休日】、1休息日【周休日】、2节假日）</param>
        /// <param name="day">例外日，yyyy/MM/dd格式的日期</param>
        /// <returns>Ret</returns>
        public Ret ShopCalendarSetException(string calendarid,string day,string type)
        {
            // Sends one exception day for a calendar. day and type are passed through as strings
            // with no local validation, so any format checking happens in the service.
            Ret rt = new Ret();

            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                ZenvitiaWebS.ZenvitiaWebS ws = new ZenvitiaWebS.ZenvitiaWebS();
                // The template is filled with calendarid, day, type, user ID, name and session ID.
                string pszParam = string.Format(RequestConfig.ShopCalendarSetException,calendarid,day,type, userInfo.ID, userInfo.Name, userInfo.SessionID);
                COIResponse wssRtn = ws.ShopCalendarSetException(pszParam);
                if (wssRtn.nErrCode == 0)
                {
                    rt.code = ResultCode.SUCCESS;
                    rt.msg = "";
                    // On success data carries the unparsed pszResult string.
                    rt.data = wssRtn.pszResult;
                }
                else
                {
                    rt.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    rt.msg = wssRtn.pszResult + "，错误码：" + wssRtn.nErrCode;
                    rt.data = null;
                }
            }
            catch (Exception ex)
            {
                rt.code = ResultCode.DB_INSERT_ERROR;
                rt.msg = "设置工厂日历的例外信息失败(SysAdminService.ShopCalendarSetException()：)" + ex.Message;
                rt.data = null;
            }

            return rt;
        }
        #endregion

        //根据部门id获取工厂日历
        public Ret ReadFactDate(string orgid, string newYear)
        {
            // Reads an organization's calendar for one year directly from OI_SYS_SHOP_CALENDAR. It
            // returns the first matching row together with the number of rows for that
            // organization and year.
            Ret ret = new Ret();
            if (string.IsNullOrEmpty(orgid))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "部门/单位 ID 为空";
                ret.data = null;
                return ret;
            }
            // orgid is expected in braced form. For "{1A2B}", Split('{') gives ["", "1A2B}"] and
            // Split('}') then gives ["1A2B", ""], leaving "1A2B". Input without '{' makes gid[1]
            // throw, and because this runs before the try, the exception reaches the caller.
            string[] gid = orgid.Split('{');
            orgid = gid[1];
            gid = orgid.Split('}');
            orgid = gid[0];

            if (string.IsNullOrEmpty(newYear))
            {
                newYear = DateTime.Now.Year.ToString();
            }

            try
            {
                // The year is bound as a string parameter against CN_N_YEAR. Only the first
                // matching row is mapped, through FactDate_SHOP.
                var result = base.db.Select<FactDate>(" top 1 * ").From("OI_SYS_SHOP_CALENDAR").Where(" CN_G_ORG_ID=@id and CN_N_YEAR=@year")
                    .Parameter("id", orgid, DataTypes.String).Parameter("year", newYear, DataTypes.String);
               FactDate fd = result.QuerySingle(FactDate_SHOP);
                // The count covers every row for the same organization and year, so it can exceed
                // 1 while list holds only one of those rows.
                int num = db.Sql("select count(*) from OI_SYS_SHOP_CALENDAR where CN_G_ORG_ID=@id and CN_N_YEAR=@year")
                    .Parameter("id", orgid, DataTypes.String).Parameter("year", newYear, DataTypes.String)
                    .QuerySingle<int>();
               
                    
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // data is an anonymous object whose list is the single mapped FactDate and
                    // whose count is that row total, for example {list: row, count: 1}.
                    ret.data = new {list=fd,count=num};
                
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "获取工厂日历列表失败(SysAdminService.ReadFactDate()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        //设置休息日
        public Ret Setrest(string orgid, string rest, string newYear)
        {
            // Upserts the week-rest mask for an organization and year in the local table. An
            // existing row is updated; otherwise a new calendar row is inserted.
            Ret ret = new Ret();
            if (string.IsNullOrEmpty(orgid))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "部门/单位 ID 为空";
                ret.data = null;
                return ret;
            }
            // Uses the same brace stripping as ReadFactDate, also before the try, so orgid must
            // contain '{'.
            string[] gid = orgid.Split('{');
            orgid = gid[1];
            gid = orgid.Split('}');
            orgid = gid[0];

            if (string.IsNullOrEmpty(newYear))
            {
                newYear = DateTime.Now.Year.ToString();
            }
            try
            {
                // The count decides between update and insert. It is read first and acted on in a
                // separate statement.
                int num = db.Sql("select count(*) from OI_SYS_SHOP_CALENDAR where CN_G_ORG_ID=@id and CN_N_YEAR=@year")
                    .Parameter("id", orgid, DataTypes.String).Parameter("year", newYear, DataTypes.String)
                    .QuerySingle<int>();
                // When num is above 0, every row matching the organization and year receives the
                // new mask, not just one of them.
                if (num > 0)
                {
                    // The existing row for the requested year is updated.
                    db.Sql("update OI_SYS_SHOP_CALENDAR set CN_N_WEEK_REST_DAY=@rest where CN_G_ORG_ID=@id and CN_N_YEAR=@year")
                        .Parameter("rest", rest, DataTypes.String)
                        .Parameter("id", orgid, DataTypes.String).Parameter("year", newYear, DataTypes.String).Execute();
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    // The insert generates a new Guid for CN_G_ID and fills only the organization,
                    // mask and year, leaving CN_S_SCHEDULING and CN_S_RULE unset. The rest string
                    // is bound as a string for the week-rest column.
                    db.Insert("OI_SYS_SHOP_CALENDAR").Column("CN_G_ID", Guid.NewGuid().ToString()).Column("CN_G_ORG_ID", orgid)
                        .Column("CN_N_WEEK_REST_DAY", rest).Column("CN_N_YEAR", newYear).Execute();
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Failures of either the update or the insert are returned as DB_INSERT_ERROR.
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "添加工厂日历周休日失败(SysAdminService.Setrest()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        //删除日历
        public Ret DelDate(string orgid, string newYear)
        {
            // Removes an organization's calendar for a year, then its rows in OI_SYS_REST_DAY. The
            // returned message says which step failed.
            Ret ret = new Ret();
            if (string.IsNullOrEmpty(orgid))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "部门/单位 ID 为空";
                ret.data = null;
                return ret;
            }
            // Strips the braces as in ReadFactDate, before the try, so orgid must contain '{'.
            string[] gid = orgid.Split('{');
            orgid = gid[1];
            gid = orgid.Split('}');
            orgid = gid[0];
            if (string.IsNullOrEmpty(newYear))
            {
                newYear = DateTime.Now.Year.ToString();
            }

            try
            {
                // Reads the calendar row first through Reader_ShopCalendarInfo, because its
                // CN_G_ID is needed after the row itself has been deleted.
                ShopCalendar calendar = db.Select<ShopCalendar>("*").From("OI_SYS_SHOP_CALENDAR").Where("CN_G_ORG_ID=@id and CN_N_YEAR=@year").Parameter("id", orgid,DataTypes.String).Parameter("year",newYear,DataTypes.String).QuerySingle(Reader_ShopCalendarInfo);
               
                if (!string.IsNullOrEmpty(calendar.CN_G_ID))
                {
                    // scid is captured before the delete, since the calendar row can no longer be
                    // read once it is removed.
                    string scid = calendar.CN_G_ID;//查询使用的日历id
                    // Deletes every calendar row for the organization and year. num is the number
                    // of rows removed, and 0 is reported as DB_DELETE_ERROR.
                    int num = db.Delete("OI_SYS_SHOP_CALENDAR").Where("CN_G_ORG_ID",orgid).Where("CN_N_YEAR",newYear).Execute();
                    if (num > 0)
                    {
                        // Counting first separates the case with no rest-day rows, reported as
                        // SUCCESS, from rows that existed but were not deleted, reported as
                        // DB_DELETE_ERROR.
                        int result = db.Sql("select count(*) from OI_SYS_REST_DAY where CN_G_SC_ID=@id")
                            .Parameter("id", scid, DataTypes.String).QuerySingle<int>();

                        // A calendar that never had rest, work or holiday rows has nothing more
                        // to delete and is reported as SUCCESS.
                        if (result > 0)
                        {
                            // Removes all OI_SYS_REST_DAY rows for the captured calendar id. The
                            // calendar delete above has already run and is not reversed if this
                            // step reports a failure.
                            int res = db.Delete("OI_SYS_REST_DAY").Where("CN_G_SC_ID",scid).Execute();

                            if (res > 0)
                            {
                                ret.code = ResultCode.SUCCESS;
                                ret.msg = "";
                                ret.data = null;
                            }
                            else
                            {
                                ret.code = ResultCode.DB_DELETE_ERROR;
                                ret.msg = "删除单位/部门日历的休息日/节假日定义失败";
                                ret.data = null;
                            }
                        }
                        else
                        {
                            ret.code = ResultCode.SUCCESS;
                            ret.msg = "";
                            ret.data = null;
                        }
                    }
                    else
                    {
                        ret.code = ResultCode.DB_DELETE_ERROR;
                        ret.msg = "删除的单位/部门日历失败";
                        ret.data = null;
                    }
                }
                else
                {
                    // An empty CN_G_ID on the row that was read is reported as a calendar that
                    // does not exist.
                    ret.code = ResultCode.DB_DELETE_ERROR;
                    ret.msg = "删除的单位/部门日历不存在";
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception in this method is returned as DB_INSERT_ERROR with the exception
                // text.
                ret.code = ResultCode.DB_INSERT_ERROR;
                ret.msg = "删除工厂日历周休日失败(SysAdminService.Setrest()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

         
        //修改周休日
        public Ret Updaterest(string gid, string orgid, string rest)
        {
            // Updates the week-rest mask of an organization's calendar for the current year only.
            // The year comes from DateTime.Now rather than from an argument.
            Ret ret = new Ret();
            if (string.IsNullOrEmpty(orgid))
            {
                ret.code = ResultCode.PARAM_ERROR;
                ret.msg = "ID为空";
                ret.data = null;
                return ret;
            }

            // Unlike the other local methods, braces are stripped only when a '{' is present. Both
            // "{1A2B}" and "1A2B" therefore resolve to "1A2B", and input without braces does not
            // throw.
            if (orgid.Split('{').Length > 1)
            {
                string[] tid = orgid.Split('{');
                orgid = tid[1];
                tid = orgid.Split('}');
                orgid = tid[0];
            }

            try
            {
                // If no row exists for this year, nothing is updated and the method still returns
                // SUCCESS, because the affected row count is not checked.
                db.Sql("update OI_SYS_SHOP_CALENDAR set CN_N_WEEK_REST_DAY=@rest where CN_G_ORG_ID=@id and CN_N_YEAR=@year")
                    .Parameter("rest", rest, DataTypes.String)
                    .Parameter("id", orgid, DataTypes.String).Parameter("year", DateTime.Now.Year, DataTypes.String).Execute();
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception ex)
            {
                // Exceptions are returned as DB_UPDATE_ERROR with the exception text.
                ret.code = ResultCode.DB_UPDATE_ERROR;
                ret.msg = "修改工厂日历周休日失败(SysAdminService.Updaterest()：)" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        /// <summary>  设置调休 假日 休息
        /// </summary>
         public Ret SetRest_holi_work(string scid, string _work_s, string _rest_s,string _holi_s)
         {
             // Starts as SUCCESS and handles types 0, 1 and 2 in that order, counting the existing
             // rows of each for scid before wrh inserts or updates. All three types run even after
             // a failure, and ret ends as the last failing result, so a type 2 failure replaces
             // one from type 0.
             Ret ret = new Ret(ResultCode.SUCCESS, "", null);
             try
             {
                 // num tells wrh whether a type 0 row already exists for this calendar: 0 leads to
                 // an insert, and any larger value leads to an update.
                 int num = db.Sql("select count(*) from OI_SYS_REST_DAY where CN_G_SC_ID=@id and CN_N_TYPE=@type")
                .Parameter("id", scid, DataTypes.String).Parameter("type", "0", DataTypes.String)
                .QuerySingle<int>();
                 Ret rt = wrh(scid, num, _work_s, "0");
                 if (rt.code != ResultCode.SUCCESS)
                 {
                     ret = rt;
                 }

                  int num1 = db.Sql("select count(*) from OI_SYS_REST_DAY where CN_G_SC_ID=@id and CN_N_TYPE=@type")
               .Parameter("id", scid, DataTypes.String).Parameter("type", "1", DataTypes.String)
               .QuerySingle<int>();
                  Ret rt1 = wrh(scid, num1, _rest_s, "1");
                  if (rt1.code != ResultCode.SUCCESS)
                  {
                      ret = rt1;
                  }

                   int num2 = db.Sql("select count(*) from OI_SYS_REST_DAY where CN_G_SC_ID=@id and CN_N_TYPE=@type")
              .Parameter("id", scid, DataTypes.String).Parameter("type", "2", DataTypes.String)
              .QuerySingle<int>();
                   Ret rt2 = wrh(scid, num2, _holi_s, "2");
                   if (rt2.code != ResultCode.SUCCESS)
                   {
                       ret = rt2;
                   }
             }
             catch (Exception ex)
             {
                 // Only exceptions from the count queries reach this catch, because wrh catches
                 // its own insert and update errors. Types after the failing query are then not
                 // processed.
                 ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                 ret.msg = ex.Message;
                 ret.data = null;
             }
             return ret;
         }

         //写入数据库
         public Ret wrh(string scid,int count, string par,string type)
         {
             // Writes one type's day string for calendar scid. A count of 0 inserts a new row; any
             // other count updates every existing row of that calendar and type.
             Ret ret = new Ret(ResultCode.SUCCESS, "", null);
             if (count == 0)
             {
                 try
                 {
                     // The insert sets only the calendar id, the day string and the type, all
                     // passed as strings.
                     db.Insert("OI_SYS_REST_DAY").Column("CN_G_SC_ID", scid)
                   .Column("CN_S_DAY", par)
                   .Column("CN_N_TYPE", type).Execute();
                 }
                 catch (Exception ex)
                 {
                     // An insert failure keeps the exception message in msg.
                     ret = new Ret(ResultCode.DB_INSERT_ERROR, ex.Message, null);
                 }
             }
             else
             {
                 try
                 {
                     db.Sql("update OI_SYS_REST_DAY set CN_S_DAY=@day where CN_G_SC_ID=@id and CN_N_TYPE=@type")
                    .Parameter("day", par, DataTypes.String)
                    .Parameter("id", scid, DataTypes.String).Parameter("type", type, DataTypes.String).Execute();
                 }
                 catch (Exception)
                 {
                     // An update failure returns DB_UPDATE_ERROR with an empty message, so the
                     // cause does not reach the caller.
                     ret = new Ret(ResultCode.DB_UPDATE_ERROR, "", null);
                 }
             }
             return ret;
         }

         //获取调休 假日 休息
         public Ret GetRest_holi_work(string scid)
         {
             // Reads the stored day strings of calendar scid for types 0, 1 and 2, each with its
             // own query mapped through FactDate_REST.
             Ret ret = new Ret();
             try
             {
                 // The type is bound as the string "0", matching how wrh writes it. The next two
                 // queries use "1" and "2" in the same way.
                 FactDate fdWork = db.Select<FactDate>("*").From("OI_SYS_REST_DAY").Where("CN_G_SC_ID=@id and CN_N_TYPE=@type")
                     .Parameter("id", scid, DataTypes.String).Parameter("type", "0", DataTypes.String).QuerySingle(FactDate_REST);

                 FactDate fdRest = db.Select<FactDate>("*").From("OI_SYS_REST_DAY").Where("CN_G_SC_ID=@id and CN_N_TYPE=@type")
                 .Parameter("id", scid, DataTypes.String).Parameter("type", "1", DataTypes.String).QuerySingle(FactDate_REST);

                 FactDate fdHoli = db.Select<FactDate>("*").From("OI_SYS_REST_DAY").Where("CN_G_SC_ID=@id and CN_N_TYPE=@type")
                 .Parameter("id", scid, DataTypes.String).Parameter("type", "2", DataTypes.String).QuerySingle(FactDate_REST);

                
                 // data groups the three results as work_date for type 0, rest_date for type 1 and
                 // holi_date for type 2.
                 ret = new Ret(ResultCode.SUCCESS, "", new { work_date = fdWork, rest_date = fdRest, holi_date = fdHoli });
             }
             catch (Exception ex)
             {
                 // Any query exception yields WEBSERVICE_UNKNOWN_ERROR with the exception message,
                 // although only database queries run in this method.
                 ret = new Ret(ResultCode.WEBSERVICE_UNKNOWN_ERROR, ex.Message, null);
             }
             return ret;
         }

         //读取工厂日历记录
         public void Reader_ShopCalendarInfo(ShopCalendar calendar, IDataReader row)
         {
             // Mapper for the ShopCalendar type, used by DelDate. It reads the same six calendar
             // columns as FactDate_SHOP, so a column change to the table affects both mappers.
             calendar.CN_G_ID = row.GetString("CN_G_ID");
             calendar.CN_G_ORG_ID = row.GetString("CN_G_ORG_ID");
             calendar.CN_N_WEEK_REST_DAY = row.GetInt32("CN_N_WEEK_REST_DAY");
             calendar.CN_N_YEAR = row.GetInt32("CN_N_YEAR");
             calendar.CN_S_RULE = row.GetString("CN_S_RULE");
             calendar.CN_S_SCHEDULING = row.GetString("CN_S_SCHEDULING");
         }
    }
}
