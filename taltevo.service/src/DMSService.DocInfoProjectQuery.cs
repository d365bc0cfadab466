/*
 * Wraps two calls to the NetDiskWebS document web service and turns their XML replies into typed
 * results inside a Ret. Each method reads the current user from UserSession and fills a
 * RequestConfig request template with string.Format. Caller-supplied values pass through XmlEscape
 * first. The request goes out through a new NetDiskWebS proxy, and the reply is parsed with the
 * XmlFun helpers. GetDocInfo maps one Doc element, with its attachments and grouped custom
 * attributes, into a DMSDocInfo, while DMSQueryProject maps every Cabinet element into a
 * DMSCabinetInfo list. Failures are reported through Ret.code and Ret.msg instead of being thrown:
 * parameter errors, XML load errors, service error codes and caught exceptions each get their own
 * ResultCode.
 */
using System;
using System.Collections.Generic;
using FluentData;
using System.Xml;
using System.Security;

namespace taltevo.service
{
    /// <summary>
    /// 文件服务服务
    /// </summary>
    public partial class DMSService : DataService
    {
        /// <summary>
        /// 得到文档信息
        /// </summary>
        /// <param name="query"></param>
        /// <param name="proc"></param>
        /// <returns></returns>
        public Ret GetDocInfo(dynamic query = null, string proc = "")
        {
            // Every exit path below sets code, msg and data explicitly, so data is null on each
            // failure and holds the DMSDocInfo only on success.
            Ret ret = new Ret();
            try
            {
                UserInfo ltRUserInfo = UserSession.CurrentInfo.User;

                // Both validation failures return before any web service call, so a bad request
                // costs no round trip.
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档信息失败，原因：参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                // query is dynamic, so doc_id is resolved at run time; if the binder cannot
                // resolve it, the exception lands in the catch below and is reported as UNKNOWN
                // rather than PARAM_ERROR.
                if (string.IsNullOrEmpty(query.doc_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "得到文档信息失败，原因：参数错误：query.doc_id空";
                    ret.data = null;
                    return ret;
                }

                // The proxy is a local created per call, so nothing is shared between calls or
                // with DMSQueryProject.
                NetDiskWebS.NetDiskWebS aNetService = new NetDiskWebS.NetDiskWebS();                
                // The template placeholders must follow this order: doc_id, proc, user ID, user
                // name, session ID. Only doc_id and proc go through XmlEscape. proc defaults to an
                // empty string, which XmlEscape returns unchanged.
                String aRequestXML = string.Format(RequestConfig.DMSDocGetInfo, XmlEscape(query.doc_id), XmlEscape(proc), ltRUserInfo.ID, ltRUserInfo.Name, ltRUserInfo.SessionID);
                String aResponseXML = aNetService.DMSDocGetInfo(aRequestXML);

                
                // XmlFun.newDoc signals an unparsable reply by returning null. The raw reply text
                // is appended to msg so the bad payload can be seen.
                XmlDocument aXM = XmlFun.newDoc(aResponseXML);
                if (aXM == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "得到文档信息失败，原因：装载xml失败，" + aResponseXML;
                    ret.data = null;
                    return ret;                    
                }
                // The service reports its own outcome inside the XML, and only an ErrCode of
                // exactly "0" is treated as success. Any other value goes to the else branch along
                // with the ErrInfo text.
                string ERRCODE = XmlFun.selectNodeValue(aXM, "//ErrCode");
                if (ERRCODE == "0")
                {
                    //文档信息部分
                    XmlElement aXE = (aXM.SelectSingleNode("//Result/Doc")) as XmlElement;
                    // Fields are copied from the first Result/Doc element in the reply;
                    // SelectSingleNode takes the first match if there are several.
                    DMSDocInfo aDocInfo = new DMSDocInfo();
                    aDocInfo.CabinetID = XmlFun.selectAttributValue(aXE, "CabinetID");
                    aDocInfo.ID = XmlFun.selectAttributValue(aXE, "ID");
                    aDocInfo.ClassID = XmlFun.selectAttributValue(aXE, "ClassID");
                    aDocInfo.ClassName = XmlFun.selectAttributValue(aXE, "ClassName");
                    aDocInfo.Ver = XmlFun.selectAttributValue(aXE, "Ver");

                    aDocInfo.FileServer = XmlFun.selectAttributValue(aXE, "FileServer");
                    aDocInfo.FileID = XmlFun.selectAttributValue(aXE, "FileID");
                    aDocInfo.FileSize = XmlFun.selectAttributValue(aXE, "FileSize");
                    aDocInfo.FileTotalSize = XmlFun.selectAttributValue(aXE, "FileTotalSize");
                    aDocInfo.FilePsw = XmlFun.selectAttributValue(aXE, "FilePsw");
                    aDocInfo.FileMD5 = XmlFun.selectAttributValue(aXE, "FileMD5");
                    aDocInfo.FileTime = XmlFun.selectAttributValue(aXE, "FileTime");
                    aDocInfo.PdfFileID = XmlFun.selectAttributValue(aXE, "PdfFileID");
                    aDocInfo.SwfFileID = XmlFun.selectAttributValue(aXE, "SwfFileID");
                    aDocInfo.ThumbFileID = XmlFun.selectAttributValue(aXE, "ThumbFileID");

                    aDocInfo.CanDownload = XmlFun.selectAttributValue(aXE, "CanDownload");
                    aDocInfo.CanEdit = XmlFun.selectAttributValue(aXE, "CanEdit");
                    aDocInfo.Creator = XmlFun.selectAttributValue(aXE, "Creator");
                    aDocInfo.CreatorName = XmlFun.selectAttributValue(aXE, "CreatorName");
                    aDocInfo.DTCreate = XmlFun.selectAttributValue(aXE, "DTCreate");
                    aDocInfo.Modifier = XmlFun.selectAttributValue(aXE, "Modifier");
                    aDocInfo.ModifierName = XmlFun.selectAttributValue(aXE, "ModifierName");
                    aDocInfo.DTModify = XmlFun.selectAttributValue(aXE, "DTModify");
                    aDocInfo.EvalValue = XmlFun.selectAttributValue(aXE, "EvalValue");
                    aDocInfo.EvalNum = XmlFun.selectAttributValue(aXE, "EvalNum");
                    aDocInfo.ViewNum = XmlFun.selectAttributValue(aXE, "ViewNum");
                    aDocInfo.DownloadNum = XmlFun.selectAttributValue(aXE, "DownloadNum");

                    // These values are read with selectNodeValue, the same helper used for ErrCode
                    // and ErrInfo, rather than selectAttributValue.
                    aDocInfo.Name = XmlFun.selectNodeValue(aXE, "Name");
                    aDocInfo.FileName = XmlFun.selectNodeValue(aXE, "FileName");
                    aDocInfo.KeyWord = XmlFun.selectNodeValue(aXE, "KeyWord");
                    aDocInfo.Title = XmlFun.selectNodeValue(aXE, "Title");
                    aDocInfo.Note = XmlFun.selectNodeValue(aXE, "Note");
                    aDocInfo.ECN = XmlFun.selectNodeValue(aXE, "ECN");
                    aDocInfo.ChgReason = XmlFun.selectNodeValue(aXE, "ChgReason");
                    aDocInfo.Tags = XmlFun.selectNodeValue(aXE, "Tags");

                    aDocInfo.Code = XmlFun.selectAttributValue(aXE, "Code");
                    aDocInfo.VID = XmlFun.selectAttributValue(aXE, "VID");
                    aDocInfo.SecretLvl = XmlFun.selectAttributValue(aXE, "SecretLvl");
                    aDocInfo.SecretName = XmlFun.selectAttributValue(aXE, "SecretName");
                    aDocInfo.Status = XmlFun.selectAttributValue(aXE, "Status");

                    // Phase is derived, not read: it joins the level and name with a pipe.
                    // SecretLvl "2" and SecretName "S" give "2|S", and two nulls give just "|".
                    aDocInfo.Phase = aDocInfo.SecretLvl + "|" + aDocInfo.SecretName;

                    aDocInfo.ExpDate = XmlFun.selectAttributValue(aXE, "ExpDate");
                    aDocInfo.Desc = XmlFun.selectNodeValue(aXE, "Desc");
                    aDocInfo.Author = XmlFun.selectAttributValue(aXE, "Author");
                    aDocInfo.AuthorDepart = XmlFun.selectAttributValue(aXE, "AuthorDepart");

                    //附件信息部分  // taltevo系统需要在attachinfo中增加3个属性：FileName,SwfFileID,PdfFileID
                    aDocInfo.Attach = new List<DMSAttachInfo>();
                    // The relative path "Attach" matches only direct Attach children of Doc. The
                    // list is created before the lookup, so a document without attachments returns
                    // an empty list rather than null.
                    XmlNodeList aAttachs = aXE.SelectNodes("Attach");
                    if (aAttachs != null)
                    {
                        foreach (XmlNode aN in aAttachs)
                        {
                            DMSAttachInfo aA = new DMSAttachInfo();
                            XmlElement aAE = aN as XmlElement;
                            aA.ID = XmlFun.selectAttributValue(aAE, "ID");
                            aA.FileServer = XmlFun.selectAttributValue(aAE, "FileServer");
                            aA.FileID = XmlFun.selectAttributValue(aAE, "FileID");
                            aA.FileSize = XmlFun.selectAttributValue(aAE, "FileSize");
                            // FileName is the only attachment field read with selectNodeValue; the
                            // others use selectAttributValue.
                            aA.FileName = XmlFun.selectNodeValue(aAE, "FileName");
                            aA.SwfFileID = XmlFun.selectAttributValue(aAE, "SwfFileID");
                            aA.PdfFileID = XmlFun.selectAttributValue(aAE, "PdfFileID");
                            aDocInfo.Attach.Add(aA);
                        }
                    }

                    //自定义属性信息部分
                    aDocInfo.ExtAttr = new List<DMSAttrInfo>();
                    // Custom attributes are flattened: each child node of each ExtAttr/Group
                    // becomes one DMSAttrInfo carrying its group's Name, its own element name and
                    // its inner text. For example, a group named G1 holding a Color element with
                    // text red yields GroupName G1, Name Color, Value red.
                    XmlNodeList aExtAttrs = aXE.SelectNodes("ExtAttr/Group");
                    if (aExtAttrs != null)
                    {
                        foreach (XmlNode aN in aExtAttrs)
                        {
                            foreach (XmlNode aSubN in aN.ChildNodes)
                            {
                                DMSAttrInfo aA = new DMSAttrInfo();
                                XmlElement aSubAE = aSubN as XmlElement;
                                // The group's Name is read again for every child, so all entries
                                // from one group carry the same GroupName. Groups with no children
                                // add nothing.
                                aA.GroupName = XmlFun.selectAttributValue(aN as XmlElement, "Name");
                                aA.Name = aSubAE.Name;
                                aA.Value = aSubAE.InnerText;
                                aDocInfo.ExtAttr.Add(aA);
                            }
                        }
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = aDocInfo;
                    return ret;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // A service-side failure keeps the web method name as a prefix and passes the
                    // service's ErrInfo text through unchanged.
                    ret.msg = "NetDiskWebS.DMSDocGetInfo:" + XmlFun.selectNodeValue(aXM, "//ErrInfo");
                    ret.data = null;
                    return ret;
                }
                               
            }
            catch (Exception ex)
            {
                // Any exception, whether from the web service call, XML parsing or dynamic
                // binding, becomes an UNKNOWN result carrying its message, so such failures reach
                // the caller as a Ret.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到文档信息失败，原因：DMSService.GetDocInfo()异常，" + ex.Message;
                ret.data = null;
                return ret;
            }
        }


        /// <summary>
        /// 根据资料室（最低角色）列出类型（类似SysService.CodeQuery取权限资料）
        /// </summary>
        /// <param name="query">可选参数：session page kw num</param>
        /// <returns></returns>
        public Ret DMSQueryProject(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo ltRUserInfo = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS aNetService = new NetDiskWebS.NetDiskWebS();
                // The template slots are filled in this order: session, page, kw, num, status,
                // then user ID, name and session ID. A null num falls back to 10, which XmlEscape
                // sends as "10". A null session, page or kw stays null, and string.Format writes
                // it as an empty string.
                String aRequestXML = string.Format(RequestConfig.DMS_Cabinet_QueryProject
                    , XmlEscape(query.session)
                    , XmlEscape(query.page)    // page   
                    , XmlEscape(query.kw)       // kw
                    , XmlEscape(query.num ?? 10)    // num
                    , "0"  //status 状态 0 生效的密级划分 1 失效的密级划分 2 全部的密级划分
                    , ltRUserInfo.ID, ltRUserInfo.Name, ltRUserInfo.SessionID);
                // Unlike DMSDocGetInfo, this call returns a COIResponse whose nErrCode carries the
                // outcome and whose pszResult carries the body.
                NetDiskWebS.COIResponse aResponse = aNetService.DMSCabinetQueryProject(aRequestXML);

                if (aResponse.nErrCode.Equals(0))
                {
                    XmlDocument aXM = XmlFun.newDoc(aResponse.pszResult);
                    // newDoc runs even when pszResult is null, so this test pairs a null document
                    // with a non-null result to tell a parse failure apart from an empty reply.
                    // The message appends the response object itself, so its text is whatever its
                    // ToString yields.
                    if (aXM == null && aResponse.pszResult != null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "xml load加载失败" + aResponse;
                        ret.data = null;
                        return ret;
                    }

                    List<DMSCabinetInfo> aR = new List<DMSCabinetInfo>();
                    // A zero error code with a null pszResult counts as success with an empty
                    // list, so callers get an empty list rather than null data.
                    if (aResponse.pszResult == null) //list为null的问题，是aResponse.pszResult取为null导致的。
                    {
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = aR;
                        return ret;
                    }
                    // Each Cabinet element under Body/CabinetList becomes one DMSCabinetInfo, in
                    // document order; the leading // lets Body sit at any depth.
                    XmlNodeList aNodeList =
                     aXM.SelectNodes("//Body/CabinetList/Cabinet");
                    if (aNodeList != null)
                    {
                        foreach (XmlNode aN in aNodeList)
                        {
                            DMSCabinetInfo aRInfo = new DMSCabinetInfo();
                            XmlElement aE = aN as XmlElement;
                            aRInfo.ID = XmlFun.selectAttributValue(aE, "ID");
                            aRInfo.Status = XmlFun.selectAttributValue(aE, "Status");
                            aRInfo.Order = XmlFun.selectAttributValue(aE, "Order");
                            aRInfo.PID = XmlFun.selectAttributValue(aE, "PID");
                            aRInfo.PName = XmlFun.selectAttributValue(aE, "PName");
                            aRInfo.PType = XmlFun.selectAttributValue(aE, "PType");
                            aRInfo.Capacity = XmlFun.selectAttributValue(aE, "Capacity");
                            aRInfo.Used = XmlFun.selectAttributValue(aE, "Used");
                            aRInfo.FileSFlag = XmlFun.selectAttributValue(aE, "FileSFlag");
                            aRInfo.AdminLogin = XmlFun.selectAttributValue(aE, "AdminLogin");
                            aRInfo.AdminName = XmlFun.selectAttributValue(aE, "AdminName");
                            aRInfo.RecycleAdminLogin = XmlFun.selectAttributValue(aE, "RecycleAdminLogin");
                            aRInfo.RecycleAdminName = XmlFun.selectAttributValue(aE, "RecycleAdminName");
                            aRInfo.ArchiveAdmin = XmlFun.selectAttributValue(aE, "ArchiveAdmin");
                            aRInfo.Creator = XmlFun.selectAttributValue(aE, "Creator");
                            aRInfo.CreatorName = XmlFun.selectAttributValue(aE, "CreatorName");
                            aRInfo.DTCreate = XmlFun.selectAttributValue(aE, "DTCreate");
                            aRInfo.BkColor = XmlFun.selectAttributValue(aE, "BkColor");
                            aRInfo.ImgFontStyle = XmlFun.selectAttributValue(aE, "ImgFontStyle");
                            aRInfo.HasAce = XmlFun.selectAttributValue(aE, "HasAce");
                            aRInfo.EnableDocMonitor = XmlFun.selectAttributValue(aE, "EnableDocMonitor");
                            aRInfo.DownloadAudit = XmlFun.selectAttributValue(aE, "DownloadAudit");
                            aRInfo.FTR = XmlFun.selectAttributValue(aE, "FTR");
                            // Name, Group and Memo go through selectNodeValue, while every other
                            // cabinet field uses selectAttributValue.
                            aRInfo.Name = XmlFun.selectNodeValue(aE, "Name");
                            aRInfo.Group = XmlFun.selectNodeValue(aE, "Group");
                            aRInfo.Memo = XmlFun.selectNodeValue(aE, "Memo");

                            aR.Add(aRInfo);
                        }

                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = aR;
                    return ret;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On a non-zero code pszResult is not parsed as XML; its text goes into msg
                    // after the web method name.
                    ret.msg = "NetDiskWebS.DMSCabinetQueryProject:" + aResponse.pszResult;
                    ret.data = null;
                    return ret;
                }

            }
            catch (Exception ex)
            {
                // Any exception ends here as UNKNOWN with the exception message. That includes one
                // raised when reading members of a null or incomplete dynamic query.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取Class列表失败 SysTemAce.DMSQueryProject()" + ex.Message;
                ret.data = null;
                return ret;
            }
        }

        /// <summary>
        /// Converts any value to text with Convert.ToString, then replaces the XML special
        /// characters (less-than, greater-than, ampersand, double quote and apostrophe) with
        /// entities, so a keyword a&amp;b is sent as a&amp;amp;b. Null stays null, which
        /// string.Format renders as an empty slot.
        /// </summary>
        private static string XmlEscape(object value)
        {
            return value == null ? null : SecurityElement.Escape(Convert.ToString(value));
        }

       

    }

}
