/*
 * Wraps the NetDiskWebS web service for document comments, document ratings and the operation log,
 * acting as the user held in UserSession.CurrentInfo. Each method reads that user, checks its
 * required arguments, fills a RequestConfig XML template with SecurityElement-escaped values,
 * calls the matching web method and turns the XML reply into a Ret. An ErrCode of "0" gives
 * SUCCESS; any other value gives WEBSERVICE_UNKNOWN_ERROR, with the reply's ErrInfo and the code
 * in msg. The methods use no fields of the class and create a new proxy on each call, so they need
 * no call order.
 */
using System;
using FluentData;
using System.Xml;
using System.Security;
using TalteVo.Core;


namespace TalteVo.Services
{
    /// <summary>
    /// 档案记录的服务类
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        /// <summary>
        /// Adds a comment to a document. Both arguments must be non-empty; on success data stays
        /// null, so the caller learns only whether the service accepted it.
        /// </summary>
        public Ret AddDocDiscuss(string doc_id, string discuss)
        {
            Ret ret = new Ret();
            try
            {
                // Read inside the try, so a failure while reading the session ends in the catch
                // below instead of escaping to the caller.
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "添加文档的评论失败，原因：参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(discuss))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "添加文档的评论失败，原因：参数错误：discuss空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                // Escape replaces the characters <, >, &, " and ' with entities, so text such as
                // "a<b" becomes "a&lt;b" and cannot break the request XML. The argument order
                // (doc_id, discuss, user ID, name, session ID) must match the placeholder numbers
                // in the template.
                string strXml = string.Format(RequestConfig.DMSDocDiscussAdd, SecurityElement.Escape(doc_id), SecurityElement.Escape(discuss), SecurityElement.Escape(user.ID), SecurityElement.Escape(user.Name), SecurityElement.Escape(user.SessionID));
                string retStr = ws.DMSDocDiscussAdd(strXml);
                // A null document means the reply could not be parsed, so the raw reply text is
                // appended to msg to show what the service sent.
                XmlDocument retDoc = XmlFun.newDoc(retStr);
                if (retDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "添加文档的评论失败，原因：装载xml失败，" + retStr;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(retDoc, "//ErrCode");
                // Only the exact string "0" counts as success; an empty or missing code goes to
                // the failure branch.
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "添加文档的评论失败，原因：" + XmlFun.selectNodeValue(retDoc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown in the try, from the web call, string.Format or the
                // session, ends here and is returned as UNKNOWN with its message, so callers get a
                // Ret instead of an exception.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "添加文档的评论失败，原因：DMSService.AddDocDiscuss()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Removes one comment from a document. Both doc_id and discuss_id are required, and the
        /// request carries them with the current user's identity in that order.
        /// </summary>
        public Ret DelDocDiscuss(string doc_id,string discuss_id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除文档的评论失败，原因：参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(discuss_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除文档的评论失败，原因：参数错误：discuss_id空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                // Same escaping and argument order as AddDocDiscuss, with discuss_id taking the
                // place of the comment text.
                string strXml = string.Format(RequestConfig.DMSDocDiscussDelete, SecurityElement.Escape(doc_id), SecurityElement.Escape(discuss_id), SecurityElement.Escape(user.ID), SecurityElement.Escape(user.Name), SecurityElement.Escape(user.SessionID));
                string retStr = ws.DMSDocDiscussDelete(strXml);
                XmlDocument retDoc = XmlFun.newDoc(retStr);
                if (retDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除文档的评论失败，原因：装载xml失败，" + retStr;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(retDoc, "//ErrCode");
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除文档的评论失败，原因：" + XmlFun.selectNodeValue(retDoc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除文档的评论失败，原因：DMSService.DelDocDiscuss()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Fetches the document's rating. On success data holds the text of the reply's
        /// Result/Evaluation element; on every other path data is null.
        /// </summary>
        public Ret GetDocEvaluation(string doc_id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档的评分失败，原因：参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                // This template takes four values, because no second argument follows doc_id.
                string strXml = string.Format(RequestConfig.DMSDocGetEvaluation, SecurityElement.Escape(doc_id), SecurityElement.Escape(user.ID), SecurityElement.Escape(user.Name), SecurityElement.Escape(user.SessionID));
                string retStr = ws.DMSDocGetEvaluation(strXml);
                XmlDocument retDoc = XmlFun.newDoc(retStr);
                if (retDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到文档的评分失败，原因：装载xml失败，" + retStr;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(retDoc, "//ErrCode");
                if (errCode == "0")
                {
                    // The cast with "as" yields null when no such element exists. Reading
                    // InnerText on null then throws, and the catch turns that into an UNKNOWN
                    // result and not SUCCESS.
                    XmlElement node = retDoc.SelectSingleNode("//Result/Evaluation") as XmlElement;                    
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The value is returned as raw text without parsing: an element such as
                    // <Evaluation>4</Evaluation> gives the string "4", and callers must convert it
                    // themselves.
                    ret.data = node.InnerText;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到文档的评分失败，原因：" + XmlFun.selectNodeValue(retDoc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档的评分失败，原因：DMSService.GetDocEvaluation()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Submits a rating for a document. The evaluation string is checked only for being empty;
        /// its range or format is left to the web service.
        /// </summary>
        public Ret AddDocEvaluation(string doc_id, string evaluation)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "对文档进行评分失败，参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                if (string.IsNullOrEmpty(evaluation))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "对文档进行评分失败，参数错误：evaluation空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                // Evaluation is sent as given, after escaping; the order doc_id, evaluation, then
                // user ID, name and session ID must match the template.
                string strXml = string.Format(RequestConfig.DMSDocAddEvaluation, SecurityElement.Escape(doc_id), SecurityElement.Escape(evaluation), SecurityElement.Escape(user.ID), SecurityElement.Escape(user.Name), SecurityElement.Escape(user.SessionID));
                string retStr = ws.DMSDocAddEvaluation(strXml);
                XmlDocument retDoc = XmlFun.newDoc(retStr);
                if (retDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "对文档进行评分失败，原因：装载xml失败，" + retStr;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(retDoc, "//ErrCode");
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "对文档进行评分失败，原因：" + XmlFun.selectNodeValue(retDoc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "对文档进行评分失败，原因：DMSService.AddDocEvaluation()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Removes a rating from a document. The request holds only doc_id and the current user's
        /// ID, name and session ID, so no rating id is passed.
        /// </summary>
        public Ret DelDocEvaluation(string doc_id)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "删除对文档的评分失败，原因：参数错误：doc_id空";
                    ret.data = null;
                    return ret;
                }
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                // Like GetDocEvaluation, this template takes four values.
                string strXml = string.Format(RequestConfig.DMSDocDelEvaluation, SecurityElement.Escape(doc_id), SecurityElement.Escape(user.ID), SecurityElement.Escape(user.Name), SecurityElement.Escape(user.SessionID));
                string retStr = ws.DMSDocDelEvaluation(strXml);
                XmlDocument retDoc = XmlFun.newDoc(retStr);
                if (retDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "删除对文档的评分失败，原因：装载xml失败，" + retStr;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(retDoc, "//ErrCode");
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "删除对文档的评分失败，原因：" + XmlFun.selectNodeValue(retDoc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除对文档的评分失败，原因：DMSService.DelDocEvaluation()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 添加管理员操作日志
        /// </summary>
        /// <param name="id">目标id，即直接管理的对象（对应的值：所在部门id，文档id，文件夹id）</param>
        /// <param name="type">操作类型（对应的值：上传，轮页，打印，下载，修改，查看，权限变动，转借，删除）</param>
        /// <param name="note">备注</param>
        /// <returns></returns>
        public Ret OpRegister(string id, string type,string note)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                // The type "创建" is sent as "上传", so creating and uploading are logged under one
                // type; any other value passes unchanged, e.g. "下载" stays "下载". The template gets
                // id, type, note, then the user's ID, name and session ID.
                string strXml = string.Format(RequestConfig.DMSDocOpRegister, SecurityElement.Escape(id), SecurityElement.Escape(type=="创建"?"上传":type), SecurityElement.Escape(note), SecurityElement.Escape(user.ID), SecurityElement.Escape(user.Name), SecurityElement.Escape(user.SessionID));
                NetDiskWebS.NetDiskWebS ws = new NetDiskWebS.NetDiskWebS();
                string retStr = ws.DMSDocOpRegister(strXml);
                // A null document means the reply could not be parsed; the raw reply text goes
                // into msg.
                XmlDocument retDoc = XmlFun.newDoc(retStr);
                if (retDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "生成操作日志失败，原因：装载xml失败，" + retStr;
                    ret.data = null;
                    return ret;
                }
                string errCode = XmlFun.selectNodeValue(retDoc, "//ErrCode");
                // As in the other methods, only the exact string "0" is treated as success.
                if (errCode == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service's ErrInfo and ErrCode are both kept in msg so the log failure
                    // can be traced.
                    ret.msg = "生成操作日志失败，原因：" + XmlFun.selectNodeValue(retDoc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = "";
                ret.msg = "生成操作日志失败，原因：DMSService.OpRegister()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }
}
