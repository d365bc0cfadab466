/*
 * Wraps the remote ZenvitiaWebS calls that list, add, update and delete responsibility-department
 * definitions, and turns each reply into a Ret. Each method reads the current session user, fills
 * a RequestConfig template with the request data plus the user's ID, name and session ID, and
 * sends the resulting string. A reply with nErrCode 0 becomes SUCCESS with the raw pszResult as
 * data, and any other code becomes the Ret code and message. Add and update first assemble nested
 * JSON fragments from the department's work items, escaping the text fields through JsonEscape.
 */
using TalteVo.Core;
using TalteVo.Services;
using TalteVo.Services.ZenvitiaWebS;
using System;
using System.Collections.Generic;


namespace TalteVo.Services.RespDep
{
    public class RespDepService : DataService<RespDepInfo>
    {
        /// <summary>
        /// 得到责任部门定义列表
        /// </summary>
        public Ret RespDepGetList()
        {
            // This is read before the try block, so a failure getting the session user reaches the
            // caller instead of being returned as a Ret error.
            var userInfo = UserSession.CurrentInfo.User;
            var ret = new Ret();
            try
            {

                var zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // The template fixes the placeholder order: the constant 1, then the user's ID,
                // name and session ID.
                var jsonUrl = String.Format(RequestConfig.RespDepGetList, 1, userInfo.ID, userInfo.Name, userInfo.SessionID);
                var zenvitiaResult = zenvitiaWebS.RespDepGetList(jsonUrl);
                // Only code 0 counts as success, and the reply string is passed on unparsed as
                // ret.data.
                if (zenvitiaResult.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = zenvitiaResult.pszResult;
                }
                else
                {
                    // For example, nErrCode 5 with pszResult "busy" gives code "5" and message
                    // "busy，错误码：5".
                    ret.code = zenvitiaResult.nErrCode.ToString();
                    ret.msg = zenvitiaResult.pszResult + "，错误码：" + zenvitiaResult.nErrCode;
                    ret.data = null;

                }

            }
            catch (Exception ex)
            {

                // Any exception, whether from the remote call or from String.Format, is reported
                // as DB_SELECT_ERROR with the method name in the message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到责任部门定义列表失败(RespDepService.RespDepGetList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="respDepart">Work:工作事项定义、Takeon:承办部门、CC:抄送部门，Code编码</param>
        public Ret AddRespDep(RespDepartmentInfo respDepart)
        {
            var userInfo = UserSession.CurrentInfo.User;
            var ret = new Ret();
            try
            {
                var workJson = "";
                // Work and each item's TakeOn and CC must be non-null, because a null list throws
                // and ends as DB_SELECT_ERROR, while empty lists just yield empty fragments.
                foreach (var work in respDepart.Work)
                {
                    var takeonJson = "";
                    var CCJson = "";
                    foreach (var tp in work.TakeOn)
                    {
                        // Fragments are joined with nothing between them, so any separator between
                        // entries comes from the RespDepTakeOn and RespDepCC templates themselves,
                        // and Work.Type is never sent.
                        takeonJson += String.Format(RequestConfig.RespDepTakeOn, JsonEscape(tp.ID), JsonEscape(tp.Name));
                    }
                    foreach (var tp in work.CC)
                    {
                        CCJson += String.Format(RequestConfig.RespDepCC, JsonEscape(tp.ID), JsonEscape(tp.Name));
                    }
                    // Take-on fragments come before CC fragments inside the single placeholder of
                    // RespDepWork, so two TakeOn entries and one CC entry give three template
                    // copies back to back.
                    workJson += String.Format(RequestConfig.RespDepWork, JsonEscape(work.Code), takeonJson + CCJson);
                }

                var zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // workJson is inserted without escaping because its text values were already
                // escaped when each fragment was built.
                var jsonUrl = String.Format(RequestConfig.RespDepAdd, JsonEscape(respDepart.DepID), JsonEscape(respDepart.DepName), workJson, userInfo.ID, userInfo.Name, userInfo.SessionID);
                var zenvitiaResult = zenvitiaWebS.RespDepAdd(jsonUrl);
                if (zenvitiaResult.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = zenvitiaResult.pszResult;
                }
                else
                {
                    ret.code = zenvitiaResult.nErrCode.ToString();
                    ret.msg = zenvitiaResult.pszResult + "，错误码：" + zenvitiaResult.nErrCode;
                    ret.data = null;

                }

            }
            catch (Exception ex)
            {

                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "新增责任部门定义失败(RespDepService.AddRespDep())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="respDepart">新值</param>
        public Ret UpdRespDep(string id, RespDepartmentInfo respDepart)
        {
            var userInfo = UserSession.CurrentInfo.User;
            var ret = new Ret();
            try
            {
                var workJson = "";
                // This builds the same work, take-on and CC fragments as AddRespDep, so both loops
                // must change together if the request shape changes.
                foreach (var work in respDepart.Work)
                {
                    var takeonJson = "";
                    var CCJson = "";
                    foreach (var tp in work.TakeOn)
                    {
                        takeonJson += String.Format(RequestConfig.RespDepTakeOn, JsonEscape(tp.ID), JsonEscape(tp.Name));
                    }
                    foreach (var tp in work.CC)
                    {
                        CCJson += String.Format(RequestConfig.RespDepCC, JsonEscape(tp.ID), JsonEscape(tp.Name)); ;
                    }
                    workJson += String.Format(RequestConfig.RespDepWork, JsonEscape(work.Code), takeonJson + CCJson);
                }

                var zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                var jsonUrl = String.Format(RequestConfig.RespDepUpdate, JsonEscape(respDepart.DepID), JsonEscape(respDepart.DepName), workJson, userInfo.ID, userInfo.Name, userInfo.SessionID);
                var zenvitiaResult = zenvitiaWebS.RespDepUpdate(jsonUrl);
                if (zenvitiaResult.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = zenvitiaResult.pszResult;
                }
                else
                {
                    ret.code = zenvitiaResult.nErrCode.ToString();
                    ret.msg = zenvitiaResult.pszResult + "，错误码：" + zenvitiaResult.nErrCode;
                    ret.data = null;

                }

            }
            catch (Exception ex)
            {

                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改责任部门定义失败(RespDepService.UpdRespDep())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public Ret DelRespDep(List<RespDepartmentInfo> respDepartlist)
        {
            var userInfo = UserSession.CurrentInfo.User;
            var ret = new Ret();
            try
            {
                // One client instance is reused for every delete call in the loop.
                var zenvitiaWebS = new ZenvitiaWebS.ZenvitiaWebS();
                // Each department is deleted by its own back-end call; a failure does not stop the
                // loop, and ret keeps the last failure if any call failed, otherwise the last
                // call's outcome.
                var failed = false;
                // An empty list makes no calls and returns the Ret exactly as constructed.
                foreach (var respdepart in respDepartlist)
                {
                    var jsonUrl = String.Format(RequestConfig.RespDepDelete, JsonEscape(respdepart.DepID), userInfo.ID, userInfo.Name, userInfo.SessionID);
                    var zenvitiaResult = zenvitiaWebS.RespDepDelete(jsonUrl);
                    if (zenvitiaResult.nErrCode == 0)
                    {
                        // For example, replies 0, 3, 0 leave code "3", because the last success is
                        // skipped once failed is set.
                        if (failed) continue;
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = zenvitiaResult.pszResult;
                    }
                    else
                    {
                        failed = true;
                        ret.code = zenvitiaResult.nErrCode.ToString();
                        ret.msg = zenvitiaResult.pszResult + "，错误码：" + zenvitiaResult.nErrCode;
                        ret.data = null;

                    }
                }

            }
            catch (Exception ex)
            {

                // Deletes completed before the exception are not undone, and the Ret reports only
                // the exception.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除责任部门定义失败(RespDepService.DelRespDep())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        private static string JsonEscape(string value)
        {
            if (value == null) return null;
            // Capacity starts at the input length, and any escapes make the builder grow past it.
            var sb = new System.Text.StringBuilder(value.Length);
            foreach (var c in value)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    default:
                        if (c < ' ' || c == '\u2028' || c == '\u2029') sb.AppendFormat("\\u{0:x4}", (int)c);
                        else sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
