/*
 * Wraps a remote web service and two database tables that back project classification views. The
 * list, add, update and delete methods each fill a RequestConfig template with XML-escaped values
 * plus the current user's ID, name and session ID, send it through a new ZenvitiaWebS proxy, and
 * turn the COIResponse into a Ret. An nErrCode of 0 becomes SUCCESS, and any other code becomes
 * the Ret code with the response text in msg. Project types and grid styles are read straight from
 * tables through the inherited db query builder, with each row mapped by a private reader method.
 * Failures inside each try block come back as a Ret with null data instead of an exception.
 */
using TalteVo.Core;
using TalteVo.Services.ZenvitiaWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml;

namespace TalteVo.Services.PrjClassView
{
    /// <summary>
    /// 项目分类视图定义服务类
    /// </summary>
    public class PrjClassViewService : TalteVo.Core.DataService<ClassViewInfo>
    {
        /// <summary>
        /// 获得项目分类视图定义列表
        /// </summary>
        public Ret GetProjectViewList(object query = null)
        {
            // The session user is read before the try block, so an exception from this lookup
            // reaches the caller instead of becoming a Ret.
            var currentUser = UserSession.CurrentInfo.User;
            var ret = new Ret();
            try
            {
                ZenvitiaWebS.ZenvitiaWebS svc = new ZenvitiaWebS.ZenvitiaWebS();
                // query is read through dynamic, so it must expose a type member. A null query
                // (the default) or one without type throws at run time and ends in the catch as
                // DB_SELECT_ERROR. Slot {0} gets the escaped type, {1} the literal 0, and {2} to
                // {4} the user's ID, name and session ID.
                string strReq = string.Format(RequestConfig.ProjectViewGetList, EscapeXml((object)((dynamic)query).type), 0, currentUser.ID, currentUser.Name, currentUser.SessionID);

                COIResponse rsp = svc.ProjectViewGetList(strReq);
                if (rsp.nErrCode == 0)
                {
                    XmlDocument rspXml = TalteVo.Core.XmlFun.newDoc(rsp.pszResult);
                    // When the document is not built, msg appends the response object itself, not
                    // its pszResult text.
                    if (rspXml == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "XML load加载失败" + rsp;
                        ret.data = null;

                        return ret;
                    }

                    var rows = new List<ClassViewInfo>();
                    // The absolute path matches PrjView elements under any Body element in the
                    // response, and each becomes one ClassViewInfo in document order. No matches
                    // still gives SUCCESS with an empty list.
                    XmlNodeList nodelist = rspXml.SelectNodes("//Body/PrjView");
                    if (nodelist != null)
                    {
                        foreach (XmlNode pNode in nodelist)
                        {
                            ClassViewInfo classview = new ClassViewInfo();
                            XmlElement element = pNode as XmlElement;
                            // Scalar fields come from attributes, while Condition and Desc below
                            // are read from child node content.
                            classview.ID = XmlFun.selectAttributValue(element, "ID");
                            classview.Name = XmlFun.selectAttributValue(element, "Name");
                            classview.Type = XmlFun.selectAttributValue(element, "Type");
                            classview.DelayReminder = XmlFun.selectAttributValue(element, "DelayReminder");
                            classview.Admin = XmlFun.selectAttributValue(element, "Admin");
                            classview.ClsGridStyle = XmlFun.selectAttributValue(element, "ClsGridStyle");
                            classview.ClsID = XmlFun.selectAttributValue(element, "ClsID");
                            classview.RollView = XmlFun.selectAttributValue(element, "RollView");
                            classview.NumPerPage = XmlFun.selectAttributValue(element, "NumPerPage");
                            classview.Condition = XmlFun.selectNodeValue(element, "Condition");
                            classview.Desc = XmlFun.selectNodeValue(element, "Desc");

                            var aceList = new List<EMInfo>();
                            // The relative path takes only Em elements under this PrjView's own
                            // Body child, so access entries never leak between views. A view with
                            // no Em elements gets an empty Ace list.
                            XmlNodeList nodelist1 =   pNode.SelectNodes("Body/Em");

                            foreach (XmlNode pNode1 in nodelist1)
                            {
                                EMInfo emInfo = new EMInfo();
                                XmlElement element1 = pNode1 as XmlElement;
                                emInfo.ID = XmlFun.selectAttributValue(element1, "ID");
                                emInfo.Name = XmlFun.selectAttributValue(element1, "Name");
                                emInfo.Type = XmlFun.selectAttributValue(element1, "Type");
                                emInfo.Purview = XmlFun.selectAttributValue(element1, "Purview");
                                aceList.Add(emInfo);
                            }
                            classview.Ace = aceList;
                            rows.Add(classview);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rows;
                }
                else
                {
                    // The service's numeric code is passed through as text, so callers see the
                    // remote error code rather than a ResultCode constant.
                    ret.code = rsp.nErrCode.ToString();
                    ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception in this method, whatever its cause, is labelled DB_SELECT_ERROR,
                // and msg names the method for tracing.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到项目分类视图定义列表失败(PrjClassViewService.GetProjectViewList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 新增项目分类视图定义
        /// </summary>
        /// <param name="classView">项目分类视图定义参数</param>
        /// <returns>项目分类视图定义修改结果</returns>
        public Ret AddPrjClassView(ClassViewInfo classView)
        {
            var currentUser = UserSession.CurrentInfo.User;
            var ret = new Ret();
            try
            {
                // The access fragments are built before the main request because their joined text
                // fills a single template slot. A null Ace throws here, and the add is reported as
                // DB_SELECT_ERROR without any call to the service.
                var prjClassViewAcesStr = "";
                foreach (EMInfo aceInfo in classView.Ace)
                {
                    // Every entry is sent with its own Purview ("1" where it has none) in its fourth
                    // slot. The fragments are joined in list order with no separator.
                    prjClassViewAcesStr += string.Format(RequestConfig.ProjectViewAce, new object[] { EscapeXml(aceInfo.ID), EscapeXml(aceInfo.Name), EscapeXml(aceInfo.Type), string.IsNullOrEmpty(aceInfo.Purview) ? "1" : EscapeXml(aceInfo.Purview) });
                }
                ZenvitiaWebS.ZenvitiaWebS svc = new ZenvitiaWebS.ZenvitiaWebS();
                // Slot order for the add template: {0} Name through {9} Desc in the order listed,
                // {10} the access string, and {11} to {13} the user. The access string is not
                // escaped again because each value in it was escaped when its fragment was built.
                string strReq = string.Format(RequestConfig.ProjectViewAdd, new object[]
		        {
			        EscapeXml(classView.Name), EscapeXml(classView.Type), EscapeXml(classView.DelayReminder), EscapeXml(classView.Admin), EscapeXml(classView.ClsGridStyle), EscapeXml(classView.ClsID), EscapeXml(classView.RollView), EscapeXml(classView.NumPerPage), EscapeXml(classView.Condition), EscapeXml(classView.Desc), prjClassViewAcesStr, currentUser.ID, currentUser.Name, currentUser.SessionID
		        });
                COIResponse rsp = svc.ProjectViewAdd(strReq);
                if (rsp.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // On success the raw pszResult text is returned unparsed as data.
                    ret.data = rsp.pszResult;
                }
                else
                {
                    ret.code = rsp.nErrCode.ToString();
                    ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "新增项目分类视图定义列表失败(PrjClassViewService.AddPrjClassView())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 修改项目分类视图定义
        /// </summary>
        /// <param name="id">项目分类视图定义标识</param>
        /// <param name="classView">项目分类视图定义参数</param>
        /// <returns>项目分类视图定义修改结果</returns>
        public Ret UpdPrjClassView(string id, ClassViewInfo classView)
        {
            var currentUser = UserSession.CurrentInfo.User;
            var ret = new Ret();
            try
            {
                var prjClassViewAcesStr = "";
                // Same rule as in add: Ace must not be null, and each entry goes out with its
                // own Purview.
                foreach (EMInfo aceInfo in classView.Ace)
                {
                    prjClassViewAcesStr += string.Format(RequestConfig.ProjectViewAce, new object[] { EscapeXml(aceInfo.ID), EscapeXml(aceInfo.Name), EscapeXml(aceInfo.Type), string.IsNullOrEmpty(aceInfo.Purview) ? "1" : EscapeXml(aceInfo.Purview) });
                }
                ZenvitiaWebS.ZenvitiaWebS svc = new ZenvitiaWebS.ZenvitiaWebS();
                // The update template uses the add layout with the escaped id put first, so every
                // later slot shifts by one; for example, the access string lands in {11} and the
                // session ID in {14}.
                string strReq = string.Format(RequestConfig.ProjectViewUpdate, new object[]
		        {
			        EscapeXml(id), EscapeXml(classView.Name), EscapeXml(classView.Type), EscapeXml(classView.DelayReminder), EscapeXml(classView.Admin), EscapeXml(classView.ClsGridStyle), EscapeXml(classView.ClsID), EscapeXml(classView.RollView), EscapeXml(classView.NumPerPage), EscapeXml(classView.Condition), EscapeXml(classView.Desc), prjClassViewAcesStr, currentUser.ID, currentUser.Name, currentUser.SessionID
		        });
                // nErrCode 0 is the only success value, the same as for add and delete.
                COIResponse rsp = svc.ProjectViewUpdate(strReq);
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
            catch (Exception ex)
            {
                // The catch uses the same DB_SELECT_ERROR code as the other web-service methods,
                // so callers must read msg to tell which operation failed.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "修改项目分类视图定义列表失败(PrjClassViewService.UpdPrjClassView())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        ///  删除项目分类视图定义
        /// </summary>
        /// <param name="classViewlist">项目分类视图定义参数</param>
        /// <returns>项目分类视图定义修改结果</returns>
        public Ret DelPrjClassView(List<ClassViewInfo> classViewlist)
        {
            var currentUser = UserSession.CurrentInfo.User;
            var ret = new Ret();
            try
            {
                // One proxy is reused for every delete request in the batch.
                ZenvitiaWebS.ZenvitiaWebS svc = new ZenvitiaWebS.ZenvitiaWebS();
                bool failed = false;
                // Each view is deleted by its own request that carries only its ID and the user.
                // An empty list makes no call and returns the Ret as constructed.
                foreach (ClassViewInfo viewinfo in classViewlist)
                {
                    // A null viewinfo or a null list throws, and the catch replaces whatever
                    // result the earlier views produced.
                    string strReq = string.Format(RequestConfig.ProjectViewDelete, new object[]
                    {
                        EscapeXml(viewinfo.ID), currentUser.ID, currentUser.Name, currentUser.SessionID
                    });
                    COIResponse rsp = svc.ProjectViewDelete(strReq);
                    // A success does not overwrite an earlier failure, so the result reports the
                    // last failed view, or the last view when all succeed. An exception part way
                    // through leaves the views before it already deleted.
                    if (rsp.nErrCode == 0 && !failed)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = rsp.pszResult;
                    }
                    else if (rsp.nErrCode != 0)
                    {
                        failed = true;
                        ret.code = rsp.nErrCode.ToString();
                        ret.msg = rsp.pszResult + "，错误码：" + rsp.nErrCode;
                        ret.data = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除项目分类视图定义列表失败(PrjClassViewService.DelPrjClassView())：" + ex.Message;
                ret.data = null;
            }
            return ret;

        }

        /// <summary>
        ///  获取项目类型
        /// </summary>
        /// <returns></returns>
        public Ret ProjectTypeGetInfo()
        {
            var ret = new Ret();
            try
            {
                // All columns of OI_PM_PRJ_TYPE are read with no filter or ordering, and each row
                // is mapped by Reader_PmPrjType.
                var userInfos = db.Select<PmPrjTypeInfo>("*")
                .From("OI_PM_PRJ_TYPE")
                .QueryMany(Reader_PmPrjType);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = userInfos;
            }
            catch (Exception ex)
            {
                // Unlike the web-service methods, a database failure here is reported as UNKNOWN
                // with only the exception message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Each column is copied into the field of the same name. The flag columns (CN_C_*) are
        /// read as strings too, so values such as 0 or 1 stay text.
        /// </summary>
        private void Reader_PmPrjType(PmPrjTypeInfo pmPrjTypeInfo, FluentData.IDataReader row)
        {
            pmPrjTypeInfo.CN_G_ID = row.GetString("CN_G_ID");
            pmPrjTypeInfo.CN_S_PRJ_TYPE_NAME = row.GetString("CN_S_PRJ_TYPE_NAME");
            pmPrjTypeInfo.CN_C_CAN_CHG_TYPE = row.GetString("CN_C_CAN_CHG_TYPE");
            pmPrjTypeInfo.CN_C_PLAN_CHG = row.GetString("CN_C_PLAN_CHG");
            pmPrjTypeInfo.CN_S_START_AUDITOR = row.GetString("CN_S_START_AUDITOR");
            pmPrjTypeInfo.CN_S_CHG_AUDITOR = row.GetString("CN_S_CHG_AUDITOR");
            pmPrjTypeInfo.CN_S_DEL_AUDITOR = row.GetString("CN_S_DEL_AUDITOR");
            pmPrjTypeInfo.CN_S_STOP_AUDITOR = row.GetString("CN_S_STOP_AUDITOR");
            pmPrjTypeInfo.CN_S_COMPLETE_AUDITOR = row.GetString("CN_S_COMPLETE_AUDITOR");
            pmPrjTypeInfo.CN_S_RESTART_AUDITOR = row.GetString("CN_S_RESTART_AUDITOR");
            pmPrjTypeInfo.CN_C_PTASK_RUN = row.GetString("CN_C_PTASK_RUN");
            pmPrjTypeInfo.CN_C_PTASK_NOBACK = row.GetString("CN_C_PTASK_NOBACK");
            pmPrjTypeInfo.CN_G_PAUDIT_REP = row.GetString("CN_G_PAUDIT_REP");
            pmPrjTypeInfo.CN_S_PAUDIT_REP_NAME = row.GetString("CN_S_PAUDIT_REP_NAME");
            pmPrjTypeInfo.CN_G_DELAY = row.GetString("CN_G_DELAY");
            pmPrjTypeInfo.CN_S_DELAY_NAME = row.GetString("CN_S_DELAY_NAME");
            pmPrjTypeInfo.CN_G_ECO_REP = row.GetString("CN_G_ECO_REP");
            pmPrjTypeInfo.CN_S_ECO_REP_NAME = row.GetString("CN_S_ECO_REP_NAME");
            pmPrjTypeInfo.CN_G_DELAY_REP = row.GetString("CN_G_DELAY_REP");
            pmPrjTypeInfo.CN_S_DELAY_REP_NAME = row.GetString("CN_S_DELAY_REP_NAME");
            pmPrjTypeInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            pmPrjTypeInfo.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            pmPrjTypeInfo.CN_C_TAKEON_NOTEMPTY = row.GetString("CN_C_TAKEON_NOTEMPTY");
            pmPrjTypeInfo.CN_S_PHASE_SET = row.GetString("CN_S_PHASE_SET");
        }

        /// <summary>
        ///  查找字段样式列表
        /// </summary>
        /// <returns></returns>
        public Ret ClsGridStyleGetInfo(string clsid)
        {
            var ret = new Ret();

            try
            {
                // clsid is bound as the named parameter @clsid rather than spliced into the SQL
                // text. A clsid that matches no rows still returns SUCCESS with no items.
                var customFieldTypes = db.Select<ClsGridStyleInfo>("*")
                .From("OI_SYS_DATA_CLASS_GRIDSTYLE")
                .Where("CN_S_CLASS_ID=@clsid")
                .Parameter("clsid", clsid)
                .QueryMany(Reader_ClsGridStyleInfo);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = customFieldTypes;
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Applies SecurityElement.Escape to the value's ToString text, so R&amp;D &lt;A&gt;
        /// becomes R&amp;amp;D &amp;lt;A&amp;gt;. null stays null, and string.Format then renders
        /// it as an empty slot.
        /// </summary>
        private static string EscapeXml(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }

        /// <summary>
        /// Maps one OI_SYS_DATA_CLASS_GRIDSTYLE row, so CN_C_DEFAULT and CN_G_BLOB_ID remain
        /// untyped strings.
        /// </summary>
        private void Reader_ClsGridStyleInfo(ClsGridStyleInfo clsGridStyleInfo, FluentData.IDataReader row)
        {
            clsGridStyleInfo.CN_S_CLASS_ID = row.GetString("CN_S_CLASS_ID");
            clsGridStyleInfo.CN_S_STYLE_NAME = row.GetString("CN_S_STYLE_NAME");
            clsGridStyleInfo.CN_C_DEFAULT = row.GetString("CN_C_DEFAULT");
            clsGridStyleInfo.CN_G_BLOB_ID = row.GetString("CN_G_BLOB_ID");
        }
    }
}
