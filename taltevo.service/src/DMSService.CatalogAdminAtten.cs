/*
 * Wraps three document-management operations as calls to a remote NetDiskWebS service: assigning a
 * catalog administrator, following a document, and updating catalog properties. Each method reads
 * the signed-in user from UserSession, fills an XML request template from RequestConfig with
 * escaped caller values and the user's ID, name and session ID, sends it, and parses the XML
 * reply. An ErrCode of "0" becomes SUCCESS, and any other code returns the reply's ErrInfo text.
 * Exceptions become UNKNOWN, so callers always receive a Ret with data left null.
 */
using System;
using System.Xml;
using System.Web;
using System.Security;

using FluentData;

/// <summary>
/// DMS服务类
/// </summary>
namespace taltevo.service
{
    public partial class DMSService : DataService
    {
        /// <summary>
        /// 设置目录管理员
        /// </summary>
        /// <param name="query">查询参数
        /// {"cabinet_id":"","catalog_id":"","admin_id":"","admin_name":""}
        /// </param>
        /// <returns></returns>
        public Ret SetCatalogAdmin(dynamic query = null)
        {
            // ret is filled on each exit path and returned directly, so code and msg are all the
            // caller learns.
            Ret ret = new Ret();

            try
            {
                // The session is read inside try, so a missing session or user ends up in the
                // catch block as an UNKNOWN result instead of escaping to the caller.
                UserInfo user = UserSession.CurrentInfo.User;

                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置目录管理员失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // query is dynamic, so an object without cabinet_id or catalog_id makes member
                // binding throw at run time. That exception is reported as UNKNOWN, not
                // PARAM_ERROR. admin_id and admin_name are not checked here.
                if (string.IsNullOrEmpty(query.cabinet_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置目录管理员失败，原因：参数错误：query.cabinet_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(query.catalog_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "设置目录管理员失败，原因：参数错误：query.catalog_id空";
                    ret.data = null;
                    return ret;
                }

                taltevo.service.NetDiskWebS.NetDiskWebS ndWebS = new taltevo.service.NetDiskWebS.NetDiskWebS();

                // Argument order must match the template's placeholders {0} to {6}. The caller's
                // values go through EscapeXml, while the user's ID, name and session ID are
                // inserted as they are.
                string strXML = string.Format(
                    RequestConfig.DMSCatalogSetAdmin,
                    EscapeXml(query.cabinet_id),             //0.cabinetID	char(32)	文件柜编号 必填可改
                    EscapeXml(query.catalog_id),                //1.catalogID	char(32)	目录编号
                    EscapeXml(query.admin_id),                 //2.adminID	char(10)	管理员编号  用户id
                    EscapeXml(query.admin_name),                //3.adminName	char(50)	管理员名称  用户名
                    user.ID,                        //4.userID	char(10)	操作用户编号
                    user.Name,                      //5.userName	char(50)	操作用户名称
                    user.SessionID                  //6.DataInfo	char(255)	登录返回的校验信息
                );

                // The service returns its answer as an XML string, not as typed fields, so the
                // result is only known after parsing.
                string strReturn = ndWebS.DMSCatalogSetAdmin(strXML);

                // If the reply cannot be loaded as XML, the raw reply text is appended to the
                // message so the caller can see what came back.
                XmlDocument xmldoc = XmlFun.newDoc(strReturn);
                if (xmldoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "设置目录管理员失败，原因：装载xml失败，" + strReturn;
                    ret.data = null;
                    return ret;
                }

                // The path "//ErrCode" matches an ErrCode element at any depth of the reply.
                string strValue = XmlFun.selectNodeValue(xmldoc, "//ErrCode");

                // Only the exact text "0" counts as success. Any other code, or a null value if
                // the lookup yields one, falls to the error branch.
                if (strValue == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogSetAdmin:" + XmlFun.selectNodeValue(xmldoc, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                // e.Message is kept in msg because this catch turns every exception into a
                // returned result.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置目录管理员失败，原因：DMSService.SetCatalogAdmin()异常，" + e.Message;
                ret.data = null;
            }
            return ret;
        }





        //关注文档操作
        public Ret AddAtten(string id)
        {
            Ret ret = new Ret();
            try
            {
                // Same request, send and parse flow as SetCatalogAdmin, but id is not checked
                // before it goes into the request's first placeholder.
                UserInfo user = UserSession.CurrentInfo.User;
                //创建web服务接口参数
                string str = string.Format(RequestConfig.DMS_Attention_Add,
                    EscapeXml(id),                         //关注文档编号
                    user.ID,                    //userID char(10) 用户编号
                    user.Name,                  //userName char(50) 用户名称
                    user.SessionID              //DataInfo char(255) 登录时返回的校验信息
                    );

                taltevo.service.NetDiskWebS.NetDiskWebS webS = new taltevo.service.NetDiskWebS.NetDiskWebS();
                string strReturn = webS.DMSAttentionAdd(str);

                XmlDocument xml = XmlFun.newDoc(strReturn);
                if(xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "关注文档失败，原因：装载xml失败，" + strReturn;
                    ret.data = null;
                    return ret;
                }
                string ErrCode = XmlFun.selectNodeValue(xml, "//ErrCode");
                // Equals is called on the looked-up value itself. If that value is null, the call
                // throws and the catch block reports UNKNOWN rather than WEBSERVICE_UNKNOWN_ERROR,
                // unlike the == comparisons in the other two methods.
                if(ErrCode.Equals("0"))
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSAttentionAdd:"+XmlFun.selectNodeValue(xml, "//ErrInfo");
                    ret.data = null;
                }


            }
            catch(Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "关注文档失败，原因：NDoperation.AddAtten()异常，" + e.Message;
                ret.data = null;
            }

            return ret;
        }


        //目录属性修改
        public Ret Catlogupdate(string ce, string ca, string ge, string mid, string mnm, string cn, string ddt = "")
        {
            // None of the six catalog parameters are checked for null or empty before the request
            // is built.
            Ret ret = new Ret();
            try
            {

                UserInfo user = UserSession.CurrentInfo.User;
                // Placeholders run in the order below: the six caller values at {0} to {5}, then
                // the user's ID, name and session ID at {6} to {8}, and the deadline last at {9}.
                // ddt defaults to an empty string so callers may omit it, and it is escaped like
                // the other caller values.
                string str = string.Format(RequestConfig.DMSCatUpdate,

                EscapeXml(ce),      //cabinetID char(32)文件柜编号
                EscapeXml(ca),      //catalogID char(32)目录编号
                EscapeXml(ge),      //grade char(20)公文等级
                EscapeXml(mid),     //manageID char(10)管柜员编号
                EscapeXml(mnm),     //manageName char(50)管柜员名称
                EscapeXml(cn),       //catalogName char(60)目录名称
                user.ID,                        //userID
                user.Name,                      //userName
                user.SessionID,                 //DataInfo
                EscapeXml(ddt)                            //ddeadlineDate char(10) yyyy-mm-dd有效期截止时间
                );


                taltevo.service.NetDiskWebS.NetDiskWebS webS = new taltevo.service.NetDiskWebS.NetDiskWebS();
                string strReturn = webS.DMSCatalogUpdate(str);

                XmlDocument xml = XmlFun.newDoc(strReturn);
                if (xml == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "设置目录属性失败，原因：装载xml失败，" + strReturn;
                    ret.data = null;
                    return ret;
                }
                // The reply is judged the same way as in SetCatalogAdmin: "0" means success, and
                // anything else carries ErrInfo into msg.
                string strValue = XmlFun.selectNodeValue(xml, "//ErrCode");

                if (strValue == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "NetDiskWebS.DMSCatalogUpdate:" + XmlFun.selectNodeValue(xml, "//ErrInfo");
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置目录属性失败，原因：DMSService.Catlogupdate()异常，" + e.Message;
                ret.data = null;
            }

            return ret;
        }
    }
}
