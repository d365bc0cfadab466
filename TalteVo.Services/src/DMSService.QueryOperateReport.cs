/*
 * Fetches a paged per-user daily report of view, download and upload counts from the NetDiskWebS
 * web service and maps the XML reply into a ResultInfo holding OperateReportInfo rows.
 * QueryOperateReport checks the paging arguments, fills an XML request template with query values
 * and the session user's identity, calls the service, then reads the status and the rows from the
 * reply. Every failure comes back as a Ret code and message instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 档案柜数据服务类 DMSService
    /// </summary>
    public partial class DMSService : TalteVo.Core.DataService<CabinetInfo>
    {
       

        /// <summary>
        ///  查询用户每天下载/浏览汇总
        /// </summary>
        /// <param name="query">查询条件对象</param> 
        /// <returns>执行结果</returns>
        public Ret QueryOperateReport(dynamic query = null)
        {
            Ret ret = new Ret();

            try
            {                         
                // The session user is read before the query checks, so a missing session ends in
                // the catch block with UNKNOWN rather than PARAM_ERROR.
                UserInfo user = UserSession.CurrentInfo.User;
                //检查参数

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询用户每天下载/浏览汇总失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                // Because query is dynamic, this call binds at run time: pindex and psize must be
                // non-empty strings, and a value of another type fails binding and lands in the
                // catch block.
                if (string.IsNullOrEmpty(query.pindex))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询用户每天下载/浏览汇总失败，原因：参数错误：query.pindex空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.psize))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "查询用户每天下载/浏览汇总失败，原因：参数错误：query.psize空";
                    ret.data = null;
                    return ret;
                }
                
               //调用Web Service
                NetDiskWebS.NetDiskWebS ds = new NetDiskWebS.NetDiskWebS();
               

                // Arguments fill the template's placeholders by position, so their order must
                // match RequestConfig.DMSQueryUserOperateReport; each value passes through
                // EscapeXml first. The sort value joins sindex and desc, e.g. "dtOperate" and
                // "desc" give "dtOperate desc"; an empty sindex sends an empty string and desc is
                // dropped.
                string szParam = string.Format(RequestConfig.DMSQueryUserOperateReport, EscapeXml(query.sessionid), EscapeXml(query.pindex), EscapeXml(query.psize), EscapeXml(query.uid), EscapeXml(query.startdt), EscapeXml(query.enddt),
                                               EscapeXml(string.IsNullOrEmpty(query.sindex) ? "" : query.sindex + " " + query.desc),
                                               EscapeXml(query.exceed), EscapeXml(user.ID), EscapeXml(user.Name), EscapeXml(user.SessionID));

                string ss = ds.DMSQueryUserOperateReport(szParam); 

                // A null document means the reply could not be loaded, and the raw reply text is
                // put into the message.
                XmlDocument xd = XmlFun.newDoc(ss);

                if (xd == null)
                {

                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "查询用户每天下载/浏览汇总失败，原因：装载xml失败，" + ss;
                    ret.data = null;

                    return ret;
                }

                string ErrCode = XmlFun.selectNodeValue(xd, "//ErrCode");

                // Only the exact text "0" counts as success; any other value takes the error
                // branch.
                if (ErrCode == "0")
                {
                    ResultInfo rs = new ResultInfo();
                    rs.Records = XmlFun.selectNodeValue(xd, "//Records");
                    rs.TotalPages = XmlFun.selectNodeValue(xd, "//TotalPages");
                    rs.CurPage = XmlFun.selectNodeValue(xd, "//CurPage");
                    rs.PageSize = XmlFun.selectNodeValue(xd, "//PageSize");
                    rs.SessionID = XmlFun.selectNodeValue(xd, "//SessionID");
                    rs.Body = new List<OperateReportInfo>();
                    // Each Log element under Body becomes one row, with every field kept as the
                    // string the service returned.
                    XmlNodeList nodes = xd.SelectNodes("//Body/Log");
                    if (nodes  != null)
                    {
                        foreach (XmlNode node in nodes )
                        {
                            XmlElement element = node as XmlElement;
                             OperateReportInfo ooi = new  OperateReportInfo();

                            
                            ooi.Operator = XmlFun.selectAttributValue(element, "Operator");
                            ooi.OperatorName = XmlFun.selectAttributValue(element, "OperatorName");
                            ooi.dtOperate = XmlFun.selectAttributValue(element, "dtOperate");
                            ooi.ViewCount = XmlFun.selectAttributValue(element, "ViewCount");
                            ooi.DownloadCount = XmlFun.selectAttributValue(element, "DownloadCount");
                            ooi.UploadCount = XmlFun.selectAttributValue(element, "UploadCount");
                            // Note is read from a child element, while the other fields come from
                            // attributes of the Log element.
                            ooi.Note = XmlFun.selectNodeValue(element, "Note"); 
                                 

                            rs.Body.Add(ooi);
                                
                            
                        }
                    }
                   
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = rs;
                    
                }
                else
                {

                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's own ErrInfo text and its error code are both carried into the
                    // message.
                    ret.msg = "查询用户每天下载/浏览汇总失败，原因：" + XmlFun.selectNodeValue(xd, "//ErrInfo") + "，错误码：" + ErrCode;
                    ret.data = null;

                    return ret;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "查询用户每天下载/浏览汇总失败，原因：DMSService.QueryOperateReport()异常，" + e.Message;
                ret.data = null;
            }

            // The success path reaches this return with SUCCESS and the filled ResultInfo, and the
            // catch path reaches it with UNKNOWN.
            return ret;
        }

    }
    
}
