/*
 * Fetches one page of a cabinet's recycle-bin document list from the NetDiskWebS web service and
 * returns it in a Ret. Getreback checks the dynamic query, fills the
 * RequestConfig.DMSCabinetRecycleBinGetList XML template with escaped query values and the session
 * user's details, and calls the service. On success it parses the XML reply into a ResultInfo
 * holding the paging fields and a DocViewInfo list. Bad input, service errors and exceptions each
 * come back as a Ret with their own code and a message.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    public partial class DMSService : DataService<CabinetInfo>
    {


        /// <summary>
        /// Returns a Ret rather than throwing. Callers must check ret.code first, because data is
        /// null on every failure and also on a successful call that finds nothing.
        /// </summary>
        public Ret Getreback(dynamic query = null)
        {
             Ret ret = new Ret();
             try
             {
                 // The user comes from the session, so this method needs a current session. If it
                 // is missing, the exception is caught below and reported as UNKNOWN.
                 UserInfo currentUser = UserSession.CurrentInfo.User;

                 #region 参数检查
                 if (query == null)
                 {
                     ret.code = ResultCode.PARAM_ERROR;
                     ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query空";
                     ret.data = null;
                     return ret;
                 }
                 // The required members are read through dynamic binding. If query lacks
                 // cabinet_id, pindex or psize, or one of them is not a string (for example pindex
                 // = 1), the runtime binder throws. That exception ends in the catch block with
                 // code UNKNOWN, not PARAM_ERROR.
                 if (string.IsNullOrEmpty(query.cabinet_id))
                 {
                     ret.code = ResultCode.PARAM_ERROR;
                     ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query.cabinet_id空";
                     ret.data = null;
                     return ret;
                 }

                 if (string.IsNullOrEmpty(query.pindex))
                 {
                     ret.code = ResultCode.PARAM_ERROR;
                     ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query.pindex空";
                     ret.data = null;
                     return ret;
                 }

                 if (string.IsNullOrEmpty(query.psize))
                 {
                     ret.code = ResultCode.PARAM_ERROR;
                     ret.msg = "得到档案柜预归档文件列表失败，原因：参数错误：query.psize空";
                     ret.data = null;
                     return ret;
                 }
                 #endregion

                 NetDiskWebS.NetDiskWebS Service = new NetDiskWebS.NetDiskWebS();
                 //组织输入参数

                 string sessionid = Convert.ToString(query.sessionid);
                 string pindex = Convert.ToString(query.pindex);
                 string cabinetId = Convert.ToString(query.cabinet_id);
                 string psize = Convert.ToString(query.psize);
                 string userName = Convert.ToString(currentUser.Name);

                 // Each caller-supplied value and the user name go through SecurityElement.Escape
                 // before being inserted into the XML template. For example, a cabinet id of a&b
                 // is sent as a&amp;b. The positions of the arguments must match the placeholder
                 // order in the template.
                 string sXml = String.Format(RequestConfig.DMSCabinetRecycleBinGetList,
                     SecurityElement.Escape(sessionid), SecurityElement.Escape(pindex), SecurityElement.Escape(cabinetId),
                     "", "", "",
                     SecurityElement.Escape(psize),
                     currentUser.ID, SecurityElement.Escape(userName), currentUser.SessionID);

                 //调用WEBSERVICE
                 COIResponse res = Service.DMSCabinetRecycleBinGetList(sXml);

                 // nErrCode 0 is the service's success signal. Any other code leads to the error
                 // branch below.
                 if (res.nErrCode == 0)
                 {
                     // An empty reply still counts as success but leaves data null. Callers should
                     // treat that as no records.
                     if (!string.IsNullOrEmpty(res.pszResult))
                     {
                         //给结果集赋值
                         XmlDocument pszResult = XmlFun.newDoc(res.pszResult);

                         ResultInfo info = new ResultInfo();
                         // The paging values are copied as strings, just as the reply gives them.
                         // No numeric conversion or check is done here.
                         info.Records = XmlFun.selectNodeValue(pszResult, "//Records");
                         info.TotalPages = XmlFun.selectNodeValue(pszResult, "//TotalPages");
                         info.CurPage = XmlFun.selectNodeValue(pszResult, "//CurPage");
                         info.PageSize = XmlFun.selectNodeValue(pszResult, "//PageSize");
                         info.SessionID = XmlFun.selectNodeValue(pszResult, "//SessionID");

                         info.Body = new List<DocViewInfo>();
                         // Each Doc element under Body/DocList becomes one DocViewInfo, in
                         // document order. ID, FileServer, FileID, DeleteByName and DeleteTime are
                         // read from attributes. Name and Note are read from child nodes.
                         XmlNodeList nodelist = pszResult.SelectNodes("//Body/DocList/Doc");
                        if(nodelist!=null)
                        {
                            foreach(XmlNode doc in nodelist)
                            {
                                XmlElement element = doc as XmlElement;
                                DocViewInfo fileinfo = new DocViewInfo();
                                fileinfo.ID = XmlFun.selectAttributValue(element, "ID");
                                fileinfo.FileServer = XmlFun.selectAttributValue(element, "FileServer");
                                fileinfo.FileID = XmlFun.selectAttributValue(element, "FileID");
                                fileinfo.DeleteByName = XmlFun.selectAttributValue(element, "DeleteByName");
                                fileinfo.DeleteTime = XmlFun.selectAttributValue(element, "DeleteTime");
                                fileinfo.Name = XmlFun.selectNodeValue(element, "Name");
                                fileinfo.Note = XmlFun.selectNodeValue(element, "Note");
                                info.Body.Add(fileinfo);
                            }
                        }

                         ret.code = ResultCode.SUCCESS;
                         ret.msg = "";
                         ret.data = info;
                     }
                     else
                     {
                         //未查到数据
                         ret.code = ResultCode.SUCCESS;
                         ret.msg = "";
                         ret.data = null;
                     }
                 }
                 else
                 {
                     ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                     // On failure the service puts its error text in pszResult. Both that text and
                     // the numeric code are passed on in msg.
                     ret.msg = "得到文档信息失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                     ret.data = null;
                 }

             }
             catch (Exception e)
             {
                 // This also catches the binder and session failures noted above. Only e.Message
                 // is kept.
                 ret.code = ResultCode.UNKNOWN;
                 ret.msg = "得到档案柜预归档文件列表失败，原因：DMSService.Getreback()异常，" + e.Message;
                 ret.data = null;
             }
             return ret;
        }

    }
}
