/*
 * Fetches one page of arbitration discussion log entries for an item from the ZenvitiaWebS service
 * and returns them wrapped in a Ret. The request is an XML template filled with escaped query
 * fields and the current user's ID, name and session ID. The reply's paging fields and Log
 * elements are mapped into a ResultInfo. Each outcome, including exceptions, is reported through
 * Ret.code rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web.Services;
using System.Xml;
using VeldaNo;
using Newtonsoft.Json.Linq;
using taltevo.service;

namespace taltevo.service
{
    public partial class ProjectService : DataService
    {
        #region 仲裁
        /// <summary>
        /// 得到仲裁讨论列表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret ArbitItemGetLogList(dynamic query)
        {
            Ret ret = new Ret();
            try
            {
                // Both parameter checks return PARAM_ERROR before any service call is made.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitItemGetLogList参数：query为空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.itemid))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitItemGetLogList参数：itemid为空";
                    ret.data = null;
                    return ret;
                }
                //1、生成Agenda节点
                var agenda = query.itemid;
                // The braces are added only when itemid neither starts with "{" nor ends with "}".
                // For example, "abc" becomes "{abc}", while "{abc}" and "{abc" are passed through
                // unchanged.
                if (!query.itemid.StartsWith("{") && !query.itemid.EndsWith("}"))
                {
                    agenda="{"+query.itemid+"}";
                }
                //2、当前登录用户信息
                UserInfo userInfo = UserSession.CurrentInfo.User;
                //3、调用webservice
                ZenvitiaWebS.ZenvitiaWebS gungo = new ZenvitiaWebS.ZenvitiaWebS();
                // The argument order must match the placeholders in
                // RequestConfig.Arbit_Item_GetLogList: sessionid, page, agenda, isace, psize, the
                // literal "0", then the user's ID, name and session ID. Only the query-derived
                // values go through ArbitItemEscapeRequestValue.
                string reqXml = string.Format(RequestConfig.Arbit_Item_GetLogList, ArbitItemEscapeRequestValue(query.sessionid), ArbitItemEscapeRequestValue(query.page), ArbitItemEscapeRequestValue(agenda), ArbitItemEscapeRequestValue(query.isace), ArbitItemEscapeRequestValue(query.psize), "0", userInfo.ID, userInfo.Name, userInfo.SessionID);
                // A nonzero nErrCode marks a service failure, and pszResult then carries the
                // service's message, which is appended to ret.msg.
                ZenvitiaWebS.COIResponse result = gungo.ArbitItemGetLogList(reqXml);
                //4、解析webservice返回的xml
                if (result.nErrCode == 0)
                {
                    if (!string.IsNullOrEmpty(result.pszResult))
                    {
                        // Paging values are read as text from the first matching node anywhere in
                        // the document.
                        XmlDocument xmlDoc = XmlFun.newDoc(result.pszResult);
                        ResultInfo res = new ResultInfo();
                        res.Records = XmlFun.selectNodeValue(xmlDoc, "//Records");//汇总记录数
                        res.TotalPages = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");//总页数
                        res.CurPage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");//当前页
                        res.PageSize = XmlFun.selectNodeValue(xmlDoc, "//PageSize");//每页显示条数
                        res.SessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");//SessionID
                        res.Body = new List<ArbitItemGetLogInfo>();
                        // Each Log element under Body/Result becomes one ArbitItemGetLogInfo. ID,
                        // Creator, CreatorName and CreateTime come from attributes, and Content
                        // comes from a child element.
                        XmlNodeList nodeList = xmlDoc.SelectNodes("//Body/Result/Log");
                        if (nodeList != null)
                        {
                            foreach (XmlNode node in nodeList)
                            {
                                XmlElement column = node as XmlElement;
                                ArbitItemGetLogInfo logInfo = new ArbitItemGetLogInfo();
                                logInfo.ID = XmlFun.selectAttributValue(column, "ID");
                                logInfo.Creator = XmlFun.selectAttributValue(column, "Creator");
                                logInfo.CreatorName = XmlFun.selectAttributValue(column, "CreatorName");
                                logInfo.CreateTime = XmlFun.selectAttributValue(column, "CreateTime");
                                logInfo.Content = XmlFun.selectNodeValue(column, "Content");
                                res.Body.Add(logInfo);
                            }
                        }
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = res;
                    }
                    else
                    {
                        // A successful call with an empty result still returns SUCCESS, but with
                        // null data instead of an empty ResultInfo, so callers must handle both.
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                    }
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Arbit_Item_GetLogList：" + result.pszResult;
                    ret.data = null;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the stack trace in the returned message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到可以仲裁讨论列表失败(projectService.ArbitItemGetLogList)：" + ex.ToString();
                ret.data = null;
                return ret;
            }
        }

        /// <summary>
        /// A null value stays null, which string.Format renders as empty text. Any other value is
        /// converted with ToString and then XML-escaped, so that a value such as "a&lt;b" is
        /// inserted as "a&amp;lt;b".
        /// </summary>
        private static string ArbitItemEscapeRequestValue(object value)
        {
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
        #endregion
    }
}
