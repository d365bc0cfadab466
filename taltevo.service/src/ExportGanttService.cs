/*
 * Wraps the external CVeldaNo exporter so that six kinds of export request each return a Ret
 * result. Every public method follows the same steps. It reads the OrgWebS.Url app setting and the
 * default connection string, builds a new CVeldaNo and calls Init. Only if Init succeeds does it
 * call one export method. The exporter's output string goes into Ret.data on success, while a
 * false return or a thrown exception becomes ResultCode.UNKNOWN with a message and null data. No
 * state is shared between calls, since each method builds its own exporter and reads configuration
 * again.
 */
using System;
using VeldaNo;
using System.Configuration;

namespace taltevo.service
{
    /// <summary>
    /// Has no fields, so instances carry nothing between calls and the methods can be called in any
    /// order.
    /// </summary>
    public class ExportGanttService
    {
        /// <summary>
        /// 导出甘特图(甘特图单一定义界面)
        /// </summary>
        public Ret ExportGantt(string id, string define_id)
        {
            // Every path below sets code, msg and data before the single return, so callers always
            // get a filled Ret instead of an exception and must check code themselves.
            Ret ret = new Ret();
            try
            {
                CVeldaNo export = new CVeldaNo();
                // AppSettings returns null for a missing key, and that null is passed to Init
                // unchanged.
                string OrgWebS = ConfigurationManager.AppSettings["OrgWebS.Url"];
                // If the "default" entry is absent, the indexer yields null and reading
                // ConnectionString throws, which the catch block turns into an UNKNOWN result.
                string dbconn = ConfigurationManager.ConnectionStrings["default"].ConnectionString;
                // Init and the export call both receive errInfo by ref, so whichever step fails
                // leaves its text here for ret.msg.
                string errInfo = "";
                // The export call below is made only when Init returns true, and the second
                // argument is always an empty string.
                bool isinit = export.Init(OrgWebS, "", dbconn, ref errInfo);
                if (isinit)
                {
                    // Starting from an empty string means that a successful export which writes
                    // nothing yields data of "" rather than null.
                    string out_sContent = "";
                    // Unlike the other exports, no user name is passed, and the third and fourth
                    // arguments are fixed at 1 and an empty string.
                    bool blIsSuccess = export.ZenvitiaPMExport(define_id, id, 1, "", ref out_sContent, ref errInfo);
                    if (blIsSuccess)
                    {
                        // On success msg is cleared and data carries out_sContent exactly as the
                        // exporter left it.
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = out_sContent;
                    }
                    else
                    {
                        ret.code = ResultCode.UNKNOWN;
                        // The message is a fixed prefix naming the failed call, then a full-width
                        // comma, then errInfo. For example, errInfo "abc" makes msg end with
                        // "，abc".
                        ret.msg = "导出甘特图失败，CVeldaNo.ZenvitiaPMExport，" + errInfo;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    // Reached when Init returns false, in which case no export is attempted.
                    ret.msg = "导出甘特图失败，CVeldaNo.Init，" + errInfo;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // ex.ToString() includes the exception type, message and stack trace, and all of
                // it is returned to the caller in msg.
                ret.msg = "导出甘特图失败(ExportGanttService.ExportGantt)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }


        /// <summary>
        /// 导出事件(事件查询单一定义界面)
        /// </summary>
        public Ret ExportEvent(string id, string define_id, string where, string order)
        {
            Ret ret = new Ret();
            try
            {
                // Any exception while reading the session user lands in the catch block and is
                // reported like an export failure.
                UserInfo user = UserSession.CurrentInfo.User;
                CVeldaNo export = new CVeldaNo();
                string OrgWebS = ConfigurationManager.AppSettings["OrgWebS.Url"];
                string dbconn = ConfigurationManager.ConnectionStrings["default"].ConnectionString;
                string errInfo = "";
                bool isinit = export.Init(OrgWebS, "", dbconn, ref errInfo);
                if (isinit)
                {
                    string out_sContent = "";
                    // The current user's name, define_id, id, where and order are forwarded
                    // unchanged and without checks, so their format is whatever
                    // ZenvitiaPMEventExport accepts.
                    bool blIsSuccess = export.ZenvitiaPMEventExport(user.Name, define_id, id, where, order, ref out_sContent, ref errInfo);
                    if (blIsSuccess)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = out_sContent;
                    }
                    else
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "导出反馈失败，CVeldaNo.ZenvitiaPMEventExport，" + errInfo;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "导出反馈失败，CVeldaNo.Init，" + errInfo;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "导出反馈失败(ExportGanttService.ExportEvent)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 导出任务(反馈(任务)查询单一定义界面)
        /// </summary>
        public Ret ExportTask(string id, string define_id, string where, string order)
        {
            Ret ret = new Ret();
            try
            {
                // Same steps as ExportEvent. Only the exporter method and the message texts
                // differ.
                UserInfo user = UserSession.CurrentInfo.User;
                CVeldaNo export = new CVeldaNo();
                string OrgWebS = ConfigurationManager.AppSettings["OrgWebS.Url"];
                string dbconn = ConfigurationManager.ConnectionStrings["default"].ConnectionString;
                string errInfo = "";
                bool isinit = export.Init(OrgWebS, "", dbconn, ref errInfo);
                if (isinit)
                {
                    string out_sContent = "";
                    // The parameters map one to one onto ZenvitiaPMTaskExport, including the
                    // current user's name.
                    bool blIsSuccess = export.ZenvitiaPMTaskExport(user.Name, define_id, id, where, order, ref out_sContent, ref errInfo);
                    if (blIsSuccess)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = out_sContent;
                    }
                    else
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "导出任务失败，CVeldaNo.ZenvitiaPMTaskExport，" + errInfo;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "导出任务失败，CVeldaNo.Init，" + errInfo;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "导出任务失败(ExportGanttService.ExportTask)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 导出延期任务(延期任务单一定义界面)
        /// </summary>
        public Ret ExportTaskDelay(string define_id, string where, string order)
        {
            Ret ret = new Ret();
            try
            {
                // Takes no id, so the export is chosen only by the user name, define_id and the
                // where and order strings.
                UserInfo user = UserSession.CurrentInfo.User;
                CVeldaNo export = new CVeldaNo();
                string OrgWebS = ConfigurationManager.AppSettings["OrgWebS.Url"];
                string dbconn = ConfigurationManager.ConnectionStrings["default"].ConnectionString;
                string errInfo = "";
                bool isinit = export.Init(OrgWebS, "", dbconn, ref errInfo);
                if (isinit)
                {
                    string out_sContent = "";
                    // errInfo may already hold text from Init even when that step succeeded, and
                    // the same variable is reused here.
                    bool blIsSuccess = export.ZenvitiaTaskDelayApplyExport(user.Name, define_id, where, order, ref out_sContent, ref errInfo);
                    if (blIsSuccess)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = out_sContent;
                    }
                    else
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "导出延期任务失败，CVeldaNo.ZenvitiaTaskDelayApplyExport，" + errInfo;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    // Naming the Init step in the text lets a reader tell an initialisation
                    // failure from an export failure.
                    ret.msg = "导出延期任务失败，ZenvitiaTaskDelayApplyExport.Init，" + errInfo;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "导出失败(导出延期任务失败.ExportTaskDelay)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }



        /// <summary>
        /// 导出事件2(LUCENE树型_事件查询排序后导出PDF)
        /// </summary>
        public Ret ExportEvent2(string define_id, string where, string order)
        {
            Ret ret = new Ret();
            try
            {
                // Same steps as ExportEvent but without an id, so the scope comes only from
                // define_id, where, order and the user name.
                UserInfo user = UserSession.CurrentInfo.User;
                CVeldaNo export = new CVeldaNo();
                string OrgWebS = ConfigurationManager.AppSettings["OrgWebS.Url"];
                string dbconn = ConfigurationManager.ConnectionStrings["default"].ConnectionString;
                string errInfo = "";
                bool isinit = export.Init(OrgWebS, "", dbconn, ref errInfo);
                if (isinit)
                {
                    string out_sContent = "";
                    // The sorted result is produced entirely inside ZenvitiaPMEventExport2, and
                    // this method only relays its content.
                    bool blIsSuccess = export.ZenvitiaPMEventExport2(user.Name, define_id, where, order, ref out_sContent, ref errInfo);
                    if (blIsSuccess)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = out_sContent;
                    }
                    else
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "导出事件失败，CVeldaNo.ZenvitiaPMEventExport2，" + errInfo;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "导出事件失败，ZenvitiaTaskDelayApplyExport.Init，" + errInfo;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "导出事件失败(ExportGanttService.ExportEvent2)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 导出任务2(LUCENE树型_反馈(任务)查询排序后导出PDF)
        /// </summary>
        public Ret ExportTask2(string define_id, string where, string order)
        {
            Ret ret = new Ret();
            try
            {
                // Same steps as ExportTask but without an id, which mirrors ExportEvent2.
                UserInfo user = UserSession.CurrentInfo.User;
                CVeldaNo export = new CVeldaNo();
                string OrgWebS = ConfigurationManager.AppSettings["OrgWebS.Url"];
                string dbconn = ConfigurationManager.ConnectionStrings["default"].ConnectionString;
                string errInfo = "";
                bool isinit = export.Init(OrgWebS, "", dbconn, ref errInfo);
                if (isinit)
                {
                    string out_sContent = "";
                    // The content returned through out_sContent is placed in data without change.
                    bool blIsSuccess = export.ZenvitiaPMTaskExport2(user.Name, define_id, where, order, ref out_sContent, ref errInfo);
                    if (blIsSuccess)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = out_sContent;
                    }
                    else
                    {
                        ret.code = ResultCode.UNKNOWN;
                        ret.msg = "导出失败，CVeldaNo.ZenvitiaPMTaskExport2，" + errInfo;
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.UNKNOWN;
                    ret.msg = "导出失败，ZenvitiaTaskDelayApplyExport.Init，" + errInfo;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "导出失败(ExportGanttService.ExportTask2)，" + ex.ToString();
                ret.data = null;
            }
            // Ret.data is non-null only when code is SUCCESS.
            return ret;
        }
    }
}
