/*
 * Fetches a page of users subscribed to an object from the NetDiskWebS remote service and returns
 * them wrapped in a Ret. The query's fields and the current session user are formatted into a
 * request XML template and sent to DMSSubscribeGetUserList. On a zero error code, the paging
 * fields and each User element of the response are copied into a ResultInfo. Other outcomes become
 * a Ret code and message instead of a thrown exception.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Security;
using System.Web;
using FluentData;

namespace taltevo.service
{
    public partial class DMSService:DataService
    {
        #region SubscribeUserGetList 得到订阅的用户列表
        /// <summary>
        /// 订阅用户列表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret SubscribeUserGetList(dynamic query = null)
        {
            Ret ret = new Ret();
            try{
                // A missing query returns PARAM_ERROR at once, without calling the remote service.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询订阅用户，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                UserInfo User = UserSession.CurrentInfo.User;

                // The arguments fill the template's placeholders by position: the query fields,
                // then an empty string and 0 at fixed slots, then the current user's ID, name and
                // session ID, so reordering them changes the request.
                string queryXml = string.Format(RequestConfig.DMS_Subscribe_User_GetList, XmlText(query.sessionid), XmlText(query.pindex), XmlText(query.objType), XmlText(query.objID), "", XmlText(query.state), XmlText(query.orderBy), XmlText(query.psize), 0, XmlText(User.ID), XmlText(User.Name), XmlText(User.SessionID));
                taltevo.service.NetDiskWebS.NetDiskWebS s = new taltevo.service.NetDiskWebS.NetDiskWebS();
                taltevo.service.NetDiskWebS.COIResponse scontent = s.DMSSubscribeGetUserList(queryXml);
                // Only error code 0 counts as success, and a null result body still returns
                // SUCCESS with no data.
                if (scontent.nErrCode == 0)
                {
                    if (scontent.pszResult == null)
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }

                    XmlDocument doc = XmlFun.newDoc(scontent.pszResult);
                    if (doc.Equals(null))
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                    }

                    ResultInfo resultInfo = new ResultInfo();
                    // Each paging value is taken from the first matching element anywhere in the
                    // response and kept as returned.
                    resultInfo.Records = XmlFun.selectNodeValue(doc, "//Records");
                    resultInfo.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                    resultInfo.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                    resultInfo.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                    resultInfo.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                    resultInfo.Body = new List<UserList>();

                    // Each User element under UserList becomes one UserList entry with its
                    // attributes copied. With no matches, Body stays an empty list rather than
                    // null.
                    XmlNodeList node = doc.SelectNodes("//UserList/User");
                    if (node != null)
                    {
                        foreach (XmlNode xnode in node)
                        {
                            UserList UserModel = new UserList();
                            XmlElement elem = xnode as XmlElement;
                            UserModel.Login = XmlFun.selectAttributValue(elem, "Login");
                            UserModel.Name = XmlFun.selectAttributValue(elem, "Name");
                            UserModel.State = XmlFun.selectAttributValue(elem, "State");
                            UserModel.SubscribeType = XmlFun.selectAttributValue(elem, "SubscribeType");
                            UserModel.CreateTime = XmlFun.selectAttributValue(elem, "CreateTime");
                            UserModel.CreatorName = XmlFun.selectAttributValue(elem, "CreatorName");
                            UserModel.Creator = XmlFun.selectAttributValue(elem, "Creator");
                            UserModel.LastViewType = XmlFun.selectAttributValue(elem, "LastViewType");
                            resultInfo.Body.Add(UserModel);
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = resultInfo;
                }
                else
                {
                    // A non-zero service code is passed through as the Ret code, and the service's
                    // result text is appended to the message.
                    ret.code = scontent.nErrCode.ToString();
                    ret.msg = "NetDiskWebS.DMSSubscribeGetUserList:" + scontent.pszResult;
                    ret.data = null;
                }
            } catch(Exception ex){
                // Any exception inside the try, whether from the remote call or from XML parsing,
                // is reported as UNKNOWN with its message.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到订阅列表失败，原因：DMSService.SubscribeGetList()异常，"+ex.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion
    }
}
