/*
 * Reads and writes long strings stored by the NetDiskWebS service under a blob id, and turns the
 * XML content into lists of sign entries and file types. Each call formats a request from a
 * RequestConfig template using the blob id and the session user's id, name and session id, then
 * sends it. A nonzero nErrCode counts as failure, and otherwise pszResult is parsed with XmlFun.
 * Results and errors travel back in a Ret, and any exception, including a missing session, ends in
 * the catch with UNKNOWN. NewGuid produces brace-wrapped ids for new blobs.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TalteVo.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FluentData;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services.InboxSet
{
    /// <summary>
    /// Keeps no state. Each method builds its own NetDiskWebS client and reads the user from the
    /// session at call time.
    /// </summary>
    public class InboxSet
    {
        public Ret LongStrLoadSign(string strBlobID)
        {
            Ret ret = new Ret();
            try
            {
                // The user is read before the parameter check, so a missing session fails with
                // UNKNOWN even when strBlobID is empty.
                UserInfo userInfo = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(strBlobID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：strBlobID空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS netDisk = new NetDiskWebS.NetDiskWebS();
                // string.Format fills the template's {0} to {3} with blob id, user id, user name
                // and session id, in that order.
                string strReqXML = string.Format(RequestConfig.LongStrLoad, strBlobID, userInfo.ID, userInfo.Name, userInfo.SessionID);
                NetDiskWebS.COIResponse resp = netDisk.LongStrLoad(strReqXML);

                // The service reports failure through nErrCode rather than an exception. Its
                // pszResult is appended to msg as it is.
                if (resp.nErrCode != 0)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrLoad)：" + resp.pszResult;
                    ret.data = null;
                    return ret;
                }

                XmlDocument doc = XmlFun.newDoc(resp.pszResult);
                // A null document is reported with the same code and message as a service error,
                // so the two cases cannot be told apart by code.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrLoad)：" + resp.pszResult;
                    ret.data = null;
                    return ret;
                }
                List<SignInfo> lsSignInfo = new List<SignInfo>();
                // Reads only Sign elements that are direct children of a Body element anywhere in
                // the document. A reply with none still gives SUCCESS with an empty list.
                XmlNodeList nodelist = doc.SelectNodes("//Body/Sign");
                if (nodelist != null)
                {
                    SignInfo signInfo;
                    foreach (XmlNode node in nodelist)
                    {
                        signInfo = new SignInfo();
                        signInfo.m_strName = XmlFun.selectAttributValue(node, "Name");
                        signInfo.m_strFileAttr = XmlFun.selectAttributValue(node, "FileAttr");
                        lsSignInfo.Add(signInfo);
                    }
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = lsSignInfo;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类列表失败(InboxSet.LongStrLoadSign)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        public Ret LongStrLoadDataImport(string strBlobID)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(strBlobID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：strBlobID空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS netDisk = new NetDiskWebS.NetDiskWebS();
                string strReqXML = string.Format(RequestConfig.LongStrLoad, strBlobID, userInfo.ID, userInfo.Name, userInfo.SessionID);
                NetDiskWebS.COIResponse resp = netDisk.LongStrLoad(strReqXML);

                if (resp.nErrCode != 0)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrLoad)：" + resp.pszResult;
                    ret.data = null;
                    return ret;
                }

                XmlDocument doc = XmlFun.newDoc(resp.pszResult);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrLoad)：" + resp.pszResult;
                    ret.data = null;
                    return ret;
                }
                List<FileType> lsFileType = new List<FileType>();
                // Each FileType element becomes one entry, and its child nodes become that entry's
                // attribute list.
                XmlNodeList nodelist = doc.SelectNodes("//Body/FileType");
                if (nodelist != null)
                {
                    FileType fileType;
                    foreach (XmlNode node in nodelist)
                    {
                        fileType = new FileType();
                        fileType.m_strName = XmlFun.selectAttributValue(node, "Name");
                        fileType.m_strClsID = XmlFun.selectAttributValue(node, "ClsID");
                        fileType.m_strClsName = XmlFun.selectAttributValue(node, "ClsName");
                        fileType.m_strCreateItem = XmlFun.selectAttributValue(node, "CreateItem");

                        // Every child node becomes a FileTypeAttr without any check on its name or
                        // kind, so the list length always equals node.ChildNodes.Count.
                        XmlNodeList subNodelist = node.ChildNodes;
                        if (subNodelist != null)
                        {
                            FileTypeAttr fileTypeAttr;
                            foreach (XmlNode subNode in subNodelist)
                            {
                                fileTypeAttr = new FileTypeAttr();
                                fileTypeAttr.m_strName = XmlFun.selectAttributValue(subNode, "Name");
                                fileTypeAttr.m_strClsAttr = XmlFun.selectAttributValue(subNode, "ClsAttr");
                                fileTypeAttr.m_strItemAttr = XmlFun.selectAttributValue(subNode, "ItemAttr");
                                fileType.m_lsFileTypeAttr.Add(fileTypeAttr);
                            }
                        }

                        lsFileType.Add(fileType);
                    }
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = lsFileType;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类列表失败(InboxSet.LongStrLoadDataImport)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        public Ret LongStrSave(string strBlobID, string strXml)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                NetDiskWebS.NetDiskWebS netDisk = new NetDiskWebS.NetDiskWebS();
                // Here the template takes blob id in {0}, strXml in {1} and the user fields in {2}
                // to {4}. Neither blob id nor strXml is checked for empty, unlike in the load
                // methods.
                string strReqXML = string.Format(RequestConfig.LongStrSave, strBlobID, strXml, userInfo.ID, userInfo.Name, userInfo.SessionID);
                NetDiskWebS.COIResponse resp = netDisk.LongStrSave(strReqXML);

                // A failed save is reported as XML_LOAD_ERROR, the same code the load methods use.
                if (resp.nErrCode != 0)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrSave)：" + resp.pszResult;
                    ret.data = null;
                    return ret;
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                // On success data carries the service's raw reply text, which is not parsed.
                ret.data = resp.pszResult;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "保存数据类列表失败(InboxSet.LongStrSave)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        public Ret LongStrLoadSelDataImport(string strBlobID, string strName)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userInfo = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(strBlobID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：strBlobID空";
                    ret.data = null;
                    return ret;
                }

                NetDiskWebS.NetDiskWebS netDisk = new NetDiskWebS.NetDiskWebS();
                string strReqXML = string.Format(RequestConfig.LongStrLoad, strBlobID, userInfo.ID, userInfo.Name, userInfo.SessionID);
                NetDiskWebS.COIResponse resp = netDisk.LongStrLoad(strReqXML);

                if (resp.nErrCode != 0)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrLoad)：" + resp.pszResult;
                    ret.data = null;
                    return ret;
                }

                XmlDocument doc = XmlFun.newDoc(resp.pszResult);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(NetDiskWebS.LongStrLoad)：" + resp.pszResult;
                    ret.data = null;
                    return ret;
                }
                List<FileType> lsFileType = new List<FileType>();
                XmlNodeList nodelist = doc.SelectNodes("//Body/FileType");
                if (nodelist != null)
                {
                    FileType fileType;
                    foreach (XmlNode node in nodelist)
                    {
                        string strTypeName = XmlFun.selectAttributValue(node, "Name");
                        // The match on the Name attribute is exact and case-sensitive. Every
                        // matching FileType is kept, so duplicate names give several entries, and
                        // no match gives an empty list with SUCCESS.
                        if (strTypeName == strName)
                        {
                            fileType = new FileType();
                            fileType.m_strName = strTypeName;
                            fileType.m_strClsID = XmlFun.selectAttributValue(node, "ClsID");
                            fileType.m_strClsName = XmlFun.selectAttributValue(node, "ClsName");
                            fileType.m_strCreateItem = XmlFun.selectAttributValue(node, "CreateItem");

                            // Builds attributes exactly as LongStrLoadDataImport does, so one
                            // child node gives one FileTypeAttr.
                            XmlNodeList subNodelist = node.ChildNodes;
                            if (subNodelist != null)
                            {
                                FileTypeAttr fileTypeAttr;
                                foreach (XmlNode subNode in subNodelist)
                                {
                                    fileTypeAttr = new FileTypeAttr();
                                    fileTypeAttr.m_strName = XmlFun.selectAttributValue(subNode, "Name");
                                    fileTypeAttr.m_strClsAttr = XmlFun.selectAttributValue(subNode, "ClsAttr");
                                    fileTypeAttr.m_strItemAttr = XmlFun.selectAttributValue(subNode, "ItemAttr");
                                    fileType.m_lsFileTypeAttr.Add(fileTypeAttr);
                                }
                            }

                            lsFileType.Add(fileType);
                        }
                    }
                }

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = lsFileType;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到数据类列表失败(InboxSet.LongStrLoadDataImport)：" + e.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// Wraps a new GUID in braces, giving 38 characters shaped like
        /// {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}. This is the same text Guid.ToString("B")
        /// produces.
        /// </summary>
        public string NewGuid()
        {
            string strBlobID = "{";
            strBlobID = strBlobID + System.Guid.NewGuid().ToString();
            strBlobID = strBlobID + "}";
            return strBlobID;
        }
    }

    /// <summary>
    /// One Sign element, holding its Name and FileAttr attribute values as they were read.
    /// </summary>
    public class SignInfo
    {
        public string m_strName;
        public string m_strFileAttr;
    }

    /// <summary>
    /// One child node of a FileType element, holding its Name, ClsAttr and ItemAttr attribute
    /// values.
    /// </summary>
    public class FileTypeAttr
    {
        public string m_strName;
        public string m_strClsAttr;
        public string m_strItemAttr;
    }

    public class FileType
    {
        public string m_strName;
        public string m_strClsID;
        public string m_strClsName;
        public string m_strCreateItem;
        public List<FileTypeAttr> m_lsFileTypeAttr;

        /// <summary>
        /// Creates the list up front so the load methods can call Add directly. For any instance
        /// built through this constructor, the list is never null.
        /// </summary>
        public FileType()
        {
            m_lsFileTypeAttr = new List<FileTypeAttr>();
        }
    }
}
