/*
 * Wraps a remote service for project resources and shop calendars, turning each call into a Ret
 * instead of an exception. Each public method reads the current user from UserSession, fills a
 * RequestConfig format string with request values plus the user's ID, name and session ID, and
 * sends the resulting URL through a fresh ZenvitiaWebS client. The method then maps the
 * COIResponse: nErrCode zero gives SUCCESS with pszResult as data, any other code becomes the Ret
 * code and message with null data. Methods share no fields, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using TalteVo.Core;
using FluentData;
using NPOI.HSSF.UserModel;
using TalteVo.Services.ZenvitiaWebS;


namespace TalteVo.Services.PrjResources
{
    public class PrjResService : DataService<prjResGroupInfo>
    {
        /// <summary>
        /// Taking object lets dynamic members pass straight in. Null becomes an empty string; other
        /// values are converted with ToString and then SecurityElement.Escape replaces XML special
        /// characters, so "A&amp;B" becomes "A&amp;amp;B".
        /// </summary>
        private static string Esc(object value)
        {
            return value == null ? "" : System.Security.SecurityElement.Escape(value.ToString());
        }

        #region 得到项目资源分组列表

        /// <summary>
        /// Sends no caller values: the literal "1" fills the first placeholder, followed by the
        /// three user fields.
        /// </summary>
        public Ret prjResGetGroupList()
        {
            // The user is read before the try, so a failure here propagates to the caller instead
            // of becoming a Ret.
            UserInfo userinfo = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            try
            {
                ZenvitiaWebS.ZenvitiaWebS gs = new ZenvitiaWebS.ZenvitiaWebS();

                // Argument order must match the placeholder order in the ProjectResGetGroupList
                // format string, because string.Format fills placeholders by index.
                string url = string.Format(RequestConfig.ProjectResGetGroupList,"1", userinfo.ID, userinfo.Name, userinfo.SessionID);

                COIResponse rsp = gs.ProjectResGetGroupList(url);
                if (rsp.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rsp.pszResult;

                }
                else
                {
                    // The numeric error becomes the Ret code as text, and the message appends it:
                    // code 5 with result "x" gives code "5" and msg "x，错误码：5".
                    ret.code = rsp.nErrCode.ToString();
                    ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                    ret.data = null;

                }
            }
            catch (Exception e)
            {
                // Any exception thrown inside the try, such as from a null user or the client
                // call, ends up here with the method name and exception message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到项目资源分组列表失败(PrjResService.prjResGetGroupList())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 得到项目资源列表

        /// <summary>
        /// The group filter is built before the URL: a group value of "所有资源" leaves the filter
        /// empty, so no group fragment is added at all.
        /// </summary>
        public Ret ProjectResGetList(string groupName)
        {
            UserInfo userinfo = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            try
            {
                ZenvitiaWebS.ZenvitiaWebS gs = new ZenvitiaWebS.ZenvitiaWebS();

                string name = "";
                if (groupName != "所有资源")
                {
                    // "未分类" and the empty string both produce the group fragment with an empty
                    // name. A null groupName reaches the else branch, but Esc turns it into "", so
                    // it gives the same fragment.
                    if (groupName == "未分类" || groupName == "")
                    {
                        name = string.Format(RequestConfig.ProjectResByGroupName, "");
                    }
                    else
                    {
                        // Other names are escaped before insertion, so "A<B" is sent as "A&lt;B".
                        name = string.Format(RequestConfig.ProjectResByGroupName, Esc(groupName));
                    }
                }

                // The filter fragment, possibly empty, fills the first placeholder, followed by
                // "1" and the user fields.
                string url = string.Format(RequestConfig.ProjectResGetList, name,"1", userinfo.ID, userinfo.Name, userinfo.SessionID);

                COIResponse rsp = gs.ProjectResGetList(url);
                if (rsp.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rsp.pszResult;

                }
                else
                {
                    ret.code = rsp.nErrCode.ToString();
                    ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                    ret.data = null;

                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到项目资源列表失败(PrjResService.ProjectResGetList())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 增加项目资源

        /// <summary>
        /// query is dynamic, so Name, ResObjID, ResType, GroupName, Code and Desc are resolved at
        /// run time. A missing member throws inside the try and yields DB_SELECT_ERROR.
        /// </summary>
        public Ret ProjectResAdd(dynamic query,List<selpsn> selpsnList)
        {
            UserInfo userinfo = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            try
            {
                string managedUser = "";
                // One prjResManagedUser fragment is appended per selected person, in list order.
                // Two people give two fragments back to back, and an empty list gives "". A null
                // list throws in the foreach and is caught below.
                foreach (selpsn item in selpsnList)
                {
                    managedUser=managedUser+string.Format(RequestConfig.prjResManagedUser,item.ID,item.Name);
                }

                ZenvitiaWebS.ZenvitiaWebS gs = new ZenvitiaWebS.ZenvitiaWebS();
                // There are ten arguments, and their order must match the ProjectResAdd format
                // string. Name, GroupName and Desc from query are escaped; other values and user
                // names go into the URL as they are.
                string url = string.Format(RequestConfig.ProjectResAdd, Esc(query.Name),query.ResObjID,query.ResType,Esc(query.GroupName),query.Code,managedUser,Esc(query.Desc),userinfo.ID, userinfo.Name, userinfo.SessionID);

                COIResponse rsp = gs.ProjectResAdd(url);
                if (rsp.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rsp.pszResult;

                }
                else
                {
                    ret.code = rsp.nErrCode.ToString();
                    ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                    ret.data = null;

                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "增加项目资源失败(PrjResService.ProjectResAdd())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 修改项目资源

        /// <summary>
        /// Unlike the add call, this sends Id and State instead of Name, ResObjID and ResType: nine
        /// arguments in the order of the ProjectResUpdate format string, with GroupName and Desc
        /// escaped.
        /// </summary>
        public Ret ProjectResUpdate(dynamic query, List<selpsn> selpsnList)
        {
            UserInfo userinfo = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            try
            {
                string managedUser = "";
                foreach (selpsn item in selpsnList)
                {
                    // The managed-user text is built exactly as in ProjectResAdd, so an empty
                    // selection sends an empty fragment.
                    managedUser = managedUser + string.Format(RequestConfig.prjResManagedUser, item.ID, item.Name);
                }
                ZenvitiaWebS.ZenvitiaWebS gs = new ZenvitiaWebS.ZenvitiaWebS();
                string url = string.Format(RequestConfig.ProjectResUpdate, query.Id,query.State,Esc(query.GroupName),query.Code,managedUser,Esc(query.Desc),userinfo.ID, userinfo.Name, userinfo.SessionID);

                COIResponse rsp = gs.ProjectResUpdate(url);
                if (rsp.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rsp.pszResult;

                }
                else
                {
                    ret.code = rsp.nErrCode.ToString();
                    ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                    ret.data = null;

                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改项目资源失败(PrjResService.ProjectResUpdate())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 删除项目资源

        /// <summary>
        /// Sends one remove request per resource, reusing a single service client. Ret keeps the
        /// last failure if any remove failed, otherwise the last resource's outcome. An empty list
        /// returns a Ret that no branch has set.
        /// </summary>
        public Ret ProjectResRemove(List<PrjResList> prjreslist)
        {
            UserInfo userinfo = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            try
            {

                ZenvitiaWebS.ZenvitiaWebS gs = new ZenvitiaWebS.ZenvitiaWebS();
                // The flag stops a later success from overwriting an earlier failure. A later
                // failure still replaces the stored one, which is why the last failure is the one
                // kept.
                bool failed = false;
                foreach (PrjResList prjres in prjreslist)
                {
                    // Each resource is addressed only by its ResID. If an exception occurs partway
                    // through the loop, the remaining resources are not sent and earlier removals
                    // stay done.
                    string url = string.Format(RequestConfig.ProjectResRemove,prjres.ResID, userinfo.ID, userinfo.Name, userinfo.SessionID);
                    COIResponse rsp = gs.ProjectResRemove(url);
                    if (rsp.nErrCode == 0)
                    {
                        // After a failure, successful results are ignored so that ret keeps
                        // describing the error.
                        if (failed) continue;
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = rsp.pszResult;

                    }
                    else
                    {
                        failed = true;
                        ret.code = rsp.nErrCode.ToString();
                        ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                        ret.data = null;

                    }
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除资源失败(PrjResService.ProjectResRemove())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region 项目资源分组改名
        /// <summary>
        /// Dynamic member names are case-sensitive: the old name comes from query.GroupName and the
        /// new one from query.newName, and both are escaped before going into the URL.
        /// </summary>
        public Ret ProjectResRenameGroup(dynamic query)
        {
            UserInfo userinfo = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            try
            {
                ZenvitiaWebS.ZenvitiaWebS gs = new ZenvitiaWebS.ZenvitiaWebS();

                // The old name fills the first placeholder and the new name the second, so
                // swapping these arguments would rename in the wrong direction.
                string url = string.Format(RequestConfig.ProjectResRenameGroup, Esc(query.GroupName),Esc(query.newName), userinfo.ID, userinfo.Name, userinfo.SessionID);

                COIResponse rsp = gs.ProjectResRenameGroup(url);
                if (rsp.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rsp.pszResult;

                }
                else
                {
                    ret.code = rsp.nErrCode.ToString();
                    ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                    ret.data = null;

                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "项目资源分组改名失败(PrjResService.ProjectResRenameGroup())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region 项目分组删除

        /// <summary>
        /// The group name is escaped, so a null name is sent as an empty string instead of
        /// throwing.
        /// </summary>
        public Ret ProjectResDeleteGroup(string GroupName)
        {
            UserInfo userinfo = UserSession.CurrentInfo.User;
            Ret ret = new Ret();
            try
            {
                ZenvitiaWebS.ZenvitiaWebS gs = new ZenvitiaWebS.ZenvitiaWebS();

                // Only the group name and the three user fields are sent, in that order.
                string url = string.Format(RequestConfig.ProjectResDeleteGroup,Esc(GroupName), userinfo.ID, userinfo.Name, userinfo.SessionID);

                COIResponse rsp = gs.ProjectResDeleteGroup(url);
                if (rsp.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rsp.pszResult;

                }
                else
                {
                    ret.code = rsp.nErrCode.ToString();
                    ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                    ret.data = null;

                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "项目分组删除失败(PrjResService.ProjectResDeleteGroup())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion
  
        #region 得到指定日历属主的日历年份列表

        /// <summary>
        /// Neither type nor resId is escaped; both go into the URL as given, ahead of "1" and the
        /// user fields.
        /// </summary>
        public Ret ShopCalendar_GetYearList(string type, string resId)
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                Ret ret = new Ret();
                try
                {
                    ZenvitiaWebS.ZenvitiaWebS gs = new ZenvitiaWebS.ZenvitiaWebS();
                
                    
                    // Placeholder order here is type, resId, "1", then user ID, name and session
                    // ID.
                    string url = string.Format(RequestConfig.ShopCalendarGetYearList, type, resId,"1", userinfo.ID, userinfo.Name, userinfo.SessionID);

                    COIResponse rsp = gs.ShopCalendarGetYearList(url);
                    if (rsp.nErrCode == 0)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = rsp.pszResult;
                        
                    }
                    else
                    {
                        ret.code = rsp.nErrCode.ToString();
                        ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                        ret.data = null;

                    }
                }
                catch (Exception e)
                {
                    // Like the other methods, a caught exception is reported as DB_SELECT_ERROR,
                    // with the method name in the message.
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "得到指定日历属主的日历年份列表失败(PrjResService.ShopCalendar_GetYearList())：" + e.Message;
                    ret.data = null;
                }
                return ret;
            }
        #endregion

        #region 得到指定年份指定部门的工厂日历ID

            public Ret ShopCalendar_GetIDByYearOrg( string resID)
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                Ret ret = new Ret();
                // year starts empty, so the check below is always true and the call uses the
                // current year from the local clock, as a four-digit string.
                string year="";
                if (string.IsNullOrEmpty(year))
                {
                    year = DateTime.Now.Year.ToString();
                }
                try
                {
                    ZenvitiaWebS.ZenvitiaWebS gs = new ZenvitiaWebS.ZenvitiaWebS();
                    // The year fills the first placeholder, then resID, "1" and the user fields;
                    // resID is not escaped.
                    string url = string.Format(RequestConfig.ShopCalendarGetIDByYearOrg, year, resID, "1", userinfo.ID, userinfo.Name, userinfo.SessionID);
                    // The result in pszResult is passed through unchanged as data on success.
                    COIResponse rsp = gs.ShopCalendarGetIDByYearOrg(url);
                    if (rsp.nErrCode == 0)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = rsp.pszResult;

                    }
                    else
                    {
                        ret.code = rsp.nErrCode.ToString();
                        ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                        ret.data = null;

                    }
                }
                catch (Exception e)
                {
                    // Exceptions from building the client or the URL, or from the call itself, all
                    // end here with DB_SELECT_ERROR.
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "得到指定年份指定部门的工厂日历ID失败(PrjResService.ShopCalendar_GetIDByYearOrg())：" + e.Message;
                    ret.data = null;
                }
                return ret;
            }
        #endregion
    }
}
