/*
 * Fetches one page of arbitration items from the ZenvitiaWebS web service and turns its XML reply
 * into a Ret result. The query fields and the current user's ID, name and session ID are passed
 * through XmlText and formatted into the RequestConfig.Arbit_Item_GetList template. A zero error
 * code leads to parsing the reply into a ResultInfo that holds paging values plus one
 * ArbitItemGetList per ArbitItem element. Every outcome, including a thrown exception, comes back
 * as a Ret carrying a code, a message and data, so callers check ret.code rather than catch.
 */
using FluentData;
using taltevo.service.ZenvitiaWebS;
using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
namespace taltevo.service
{
    /// <summary>
    /// 工程业务类
    /// </summary>
    public partial class ProjectService: DataService
    {
        /// <summary>
        /// 获取已仲裁的列表
        /// </summary>
        /// <param name="query">传递参数：session 会话; page 页码; arbittype 仲裁类型; priid 工程ID; state 状态; arbitorgid 仲裁机构; creator 创建人; order 排序; psize 每页条数; itemName 项名称; isArbitrated 是否已仲裁</param>
        /// <returns>Ret Json格式</returns>
        public Ret ArbitItemGetList(dynamic query)
        {
            // Except for the early return on a null query, every path fills this single Ret and
            // falls through to the one return at the end.
            Ret ret = new Ret();
            try
            {
                //判断参数是否为空
                if (query == null)
                {
                    // A null query is rejected here, before the current user is read or the
                    // service is called.
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "ArbitItemGetList参数：query为空";
                    ret.data = null;
                    return ret;
                }
                //得到当前用户
                UserInfo user = UserSession.CurrentInfo.User;
                //构造webS访问对象
                ZenvitiaWebS.ZenvitiaWebS webs = new ZenvitiaWebS.ZenvitiaWebS();
                //构造接口参数
                string argsXml = string.Format(RequestConfig.Arbit_Item_GetList,
                                                XmlText(query.session),
                                                XmlText(query.page),
                                                XmlText(query.arbittype),
                                                XmlText(query.priid),
                                                XmlText(query.state),
                                                XmlText(query.arbitorgid),
                                                XmlText(query.creator),
                                                XmlText(query.order),
                                                XmlText(query.psize),
                                                "0",
                                                XmlText(user.ID),
                                                XmlText(user.Name),
                                                XmlText(user.SessionID),
                                                XmlText(query.itemName),
                                                XmlText(query.isArbitrated)
                                                );
                //调用方法获得结果
                COIResponse response = webs.ArbitItemGetList(argsXml);
                // Zero is the only error code treated as success; any other value sends pszResult
                // back as error text.
                if (response.nErrCode == 0)
                {
                    // An empty or null result string still counts as success but leaves data null,
                    // so callers must handle SUCCESS both with null data and with a filled
                    // ResultInfo.
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // A malformed reply fails here or further on, and the failure is reported
                        // through the catch block.
                        XmlDocument doc = XmlFun.newDoc(response.pszResult);

                        //得到返回值结果
                        ResultInfo ri = new ResultInfo();
                        // These paging values are copied from the reply as sent and are not
                        // computed here, so TotalPages is whatever the service reports rather than
                        // Records divided by PageSize.
                        ri.Records = XmlFun.selectNodeValue(doc, "//Records");
                        ri.TotalPages = XmlFun.selectNodeValue(doc, "//TotalPages");
                        ri.CurPage = XmlFun.selectNodeValue(doc, "//CurPage");
                        ri.PageSize = XmlFun.selectNodeValue(doc, "//PageSize");
                        ri.SessionID = XmlFun.selectNodeValue(doc, "//SessionID");
                        // Body starts as an empty list, so a reply with no matching ArbitItem
                        // nodes gives an empty Body rather than a null one.
                        ri.Body = new List<ArbitItemGetList>();
                        //得到body部分，然后循环
                        XmlNodeList xnl = doc.SelectNodes("//Body/ArbitItemList/ArbitItem ");
                        if (xnl != null)
                        {
                            // Items are added in the order the reply lists them, which keeps the
                            // service's sorting for the requested order.
                            foreach (XmlNode xn in xnl)
                            {
                                XmlElement xmlElement = xn as XmlElement;
                                ArbitItemGetList aigl = new ArbitItemGetList();
                                // IDs, codes, state, people and times are read from attributes of
                                // the ArbitItem element. If the reply's layout changes, these
                                // calls must change with it.
                                aigl.ID = XmlFun.selectAttributValue(xmlElement, "ID");
                                aigl.ItemType = XmlFun.selectAttributValue(xmlElement, "ItemType");
                                aigl.ItemID = XmlFun.selectAttributValue(xmlElement, "ItemID");
                                aigl.PrjID = XmlFun.selectAttributValue(xmlElement, "PrjID");
                                aigl.Creator = XmlFun.selectAttributValue(xmlElement, "Creator");
                                aigl.CreatorName = XmlFun.selectAttributValue(xmlElement, "CreatorName");
                                aigl.CreateTime = XmlFun.selectAttributValue(xmlElement, "CreateTime");
                                aigl.ArbitOrgID = XmlFun.selectAttributValue(xmlElement, "ArbitOrgID");
                                aigl.State = XmlFun.selectAttributValue(xmlElement, "State");
                                aigl.Arbitrator = XmlFun.selectAttributValue(xmlElement, "Arbitrator");
                                aigl.ArbitratorName = XmlFun.selectAttributValue(xmlElement, "ArbitratorName");
                                aigl.ArbitrateTime = XmlFun.selectAttributValue(xmlElement, "ArbitrateTime");
                                aigl.ItemCode = XmlFun.selectAttributValue(xmlElement, "ItemCode");
                                // The organisation name, item name, project name, related person
                                // and result are read from child nodes instead of attributes. A
                                // field moved between an attribute and a child node must be
                                // switched to the other XmlFun call.
                                aigl.ArbitOrgName = XmlFun.selectNodeValue(xmlElement, "ArbitOrgName");
                                aigl.ItemName = XmlFun.selectNodeValue(xmlElement, "ItemName");
                                aigl.PrjName = XmlFun.selectNodeValue(xmlElement, "PrjName");
                                aigl.RelPerson = XmlFun.selectNodeValue(xmlElement, "RelPerson");
                                aigl.Result = XmlFun.selectNodeValue(xmlElement, "Result");
                                //添加
                                ri.Body.Add(aigl);
                            }
                        }

                        //成功返回
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = ri;
                    }
                    else
                    {
                        //成功返回
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                    }
                }
                else
                {
                    // A failure reported by the service maps to WEBSERVICE_UNKNOWN_ERROR, with the
                    // service's own text appended to the method name in the message.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.ArbitItemGetList：" + response.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as an XML parse error or a failure while reading the current
                // user, becomes UNKNOWN, with the full ex.ToString() text in msg.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到可以仲裁的列表失败(projectService.ArbitItemGetList)：" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }

    }

}
