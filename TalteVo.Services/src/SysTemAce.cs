/*
 * Wraps the administration calls of several remote web services (OrgWebS, NetDiskWebS and
 * MoboxWebS) behind one class. Each public method builds a request string from a RequestConfig
 * template, sends it, reads the reply and returns a Ret holding code, msg and data. Almost every
 * method reads the caller from UserSession.CurrentInfo.User and puts its ID, Name and SessionID
 * into the request, so a session user must exist before any call. Replies come in two shapes: a
 * COIResponse, where nErrCode gives the status and pszResult the payload or error text, or a plain
 * XML string, where ErrCode and ErrInfo elements give the status. Exceptions never leave a method,
 * and no state is shared between calls; only the workflow methods chain to other methods here.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Xml;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;
using TalteVo.Services.OIMoboxWebS;
using TalteVo.Services.OrgWebS;
using COIResponse = TalteVo.Services.NetDiskWebS.COIResponse;
using Newtonsoft.Json;
using Microsoft.CSharp;
using System.Xml.Serialization;
namespace TalteVo.Services
{
    /// <summary>
    /// 系统管理助手
    /// </summary>
    public class SysTemAce
    {
        /// <summary>
        /// 得到文件服务标识列表
        /// </summary>
        /// <returns>文件服务标识列表</returns>
        public Ret GetFileS_L()
        {
            // The result starts empty and every branch sets code, msg and data together, so
            // callers can rely on all three being assigned whichever path returns.
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Only the user's ID and SessionID go into this template, unlike the NetDiskWebS
                // requests further down, which also carry the user's Name.
                string strRequestXML = string.Format(RequestConfig.FileS_Getlist, currentUser.ID, currentUser.SessionID);

                //调服务端接口
                OrgWebS.OrgWebS dvService = new OrgWebS.OrgWebS();
                // OrgWebS answers with a plain XML string rather than a COIResponse, so success
                // has to be read from the ErrCode element inside the document instead of from a
                // numeric field.
                string strResultXML = dvService.FileSGetList(strRequestXML);

                // XmlFun.newDoc gives null when the text cannot be loaded; that case is reported
                // as XML_LOAD_ERROR with the raw reply appended to msg, so the unreadable text can
                // be seen by whoever reads the message.
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                // ErrCode is compared as text, so only the exact string "0" counts as success; any
                // other text, including "00" or a padded " 0", takes the error branch.
                if (strErrCode.Equals("0"))
                {
                    List<newSysClass> liObjectOutput = new List<newSysClass>();

                    // Each FileService element under a Body element yields one entry in document
                    // order; a reply that has no such elements still succeeds and returns an empty
                    // list.
                    XmlNodeList FileserviceNodeList = docResult.SelectNodes("//Body/FileService");
                    List<object> dataarr = new List<object>();
                    if (FileserviceNodeList != null)
                    {
                        foreach (XmlNode attrNode in FileserviceNodeList)
                        {
                            XmlElement oClassEle = attrNode as XmlElement;
                            // An anonymous object is used so that each entry carries a single
                            // property named id; an element written FileService Flag="A" becomes
                            // an entry whose id is "A".
                            dynamic v = new
                            {
                                id = XmlFun.selectAttributValue(oClassEle, "Flag")
                            };
                            dataarr.Add(v);
                        }
                    }
                    // msg is set to an empty string on success, which is the convention every
                    // method in this class follows for a clean result.
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = dataarr;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The error text joins the server's ErrInfo with the code, so ErrInfo "denied"
                    // and ErrCode "5" give "denied,错误码：5".
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                // Any exception, including a missing session user or a failed network call, ends
                // here and is reported as UNKNOWN with the method name and the exception message.
                re.code = ResultCode.UNKNOWN;
                re.msg = "获取文件服务标识列表 SysTemAce.GetFileS_L()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 获取Class列表
        /// </summary>
        /// <returns>Class列表</returns>
        public Ret GetClassList(string classtype, string classdtyle, string needace)
        {

            // temp keeps the last raw reply so it can be appended to every message; if the service
            // call throws before the reply arrives, the catch block appends this initial value
            // instead of a payload.
            string temp = "123";
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The literal 0 fills the fourth template slot between the three caller filters
                // and the user fields; the argument order must match the placeholders of
                // RequestConfig.ClassGetList one for one, since string.Format fills them by
                // position.
                string strRequestXML = string.Format(RequestConfig.ClassGetList, classtype, classdtyle, needace, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // NetDiskWebS returns a COIResponse: nErrCode is the status, where 0 means
                // success, and pszResult carries either the payload or the server's error text.
                NetDiskWebS.COIResponse strResultXML = dvService.ClassGetList(strRequestXML);
                // The payload is stored before the status check so that both the success and the
                // failure messages can show it.
                temp = strResultXML.pszResult;
                if (strResultXML.nErrCode == 0)
                {
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    // Unlike most methods here, a payload that cannot be parsed is reported as
                    // SUCCESS with null data, so callers must treat a null list as an empty result
                    // rather than as an error.
                    if (docResult == null)
                    {
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
						re.data = null;
                        return re;
                    }
                    List<newSysClass> liObjectOutput = new List<newSysClass>();

                    // Only Class elements that are direct children of a Body element are
                    // collected; Class elements nested at other depths are not matched by this
                    // path.
                    XmlNodeList ClassNodeList = docResult.SelectNodes("//Body/Class");
                    if (ClassNodeList != null)
                    {
                        foreach (XmlNode attrNode in ClassNodeList)
                        {
                            newSysClass objectnew = new newSysClass();
                            XmlElement oClassEle = attrNode as XmlElement;
                            // Most fields come from attributes of the Class element, while Desc,
                            // DispFormat and ListDispFormat are read as child element text;
                            // DispFormat lands in TreeDispFormat and the HasFile attribute lands
                            // in Wfile.
                            objectnew.ID = XmlFun.selectAttributValue(oClassEle, "ID");
                            objectnew.MasterClassID = XmlFun.selectAttributValue(oClassEle, "MasterClassID");
                            objectnew.Name = XmlFun.selectAttributValue(oClassEle, "Name");
                            objectnew.Type = XmlFun.selectAttributValue(oClassEle, "Type");
                            objectnew.HasAce = XmlFun.selectAttributValue(oClassEle, "HasAce");
                            objectnew.VerCtrl = XmlFun.selectAttributValue(oClassEle, "VerCtrl");
                            objectnew.ECN = XmlFun.selectAttributValue(oClassEle, "ECN");
                            objectnew.DBCreated = XmlFun.selectAttributValue(oClassEle, "DBCreated");
                            objectnew.Desc = XmlFun.selectNodeValue(oClassEle, "Desc");
                            objectnew.TreeDispFormat = XmlFun.selectNodeValue(oClassEle, "DispFormat");
                            objectnew.ListDispFormat = XmlFun.selectNodeValue(oClassEle, "ListDispFormat");
                            objectnew.BkColor = XmlFun.selectAttributValue(oClassEle, "BkColor");
                            objectnew.ImgFontStyle = XmlFun.selectAttributValue(oClassEle, "ImgFontStyle");            //图标字体
                            objectnew.HasAttach = XmlFun.selectAttributValue(oClassEle, "HasAttach");
                            objectnew.Form = XmlFun.selectAttributValue(oClassEle, "Form");
                            objectnew.Wfile = XmlFun.selectAttributValue(oClassEle, "HasFile");
                            liObjectOutput.Add(objectnew);
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    // On success msg carries the raw reply instead of the empty string the other
                    // list methods return, so callers cannot use an empty msg as a success test
                    // here.
                    re.msg = temp;
                    re.data = liObjectOutput;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The failure message is the payload, ",错误码：", the code and then the same
                    // payload again from temp; for payload "x" and code 3 this gives "x,错误码：3x".
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode + temp;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                // temp is appended here too, so the message ends with either the initial value or
                // the last payload received before the exception.
                re.msg = "获取Class列表失败 SysTemAce.GetClassList()" + e.Message + temp;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 添加数据类
        /// </summary>
        /// <param name="sysclass">数据类信息</param>
        /// <returns>创建数据类ID</returns>
        public Ret CreClass(newSysClass sysclass)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The template takes 24 positional values and the class ID is not among them,
                // because the reply supplies the new ID. The literal 0 sits between ListDispFormat
                // and the user fields, and Form, Dia, Tag, Ass, Wfile, HasMdfRec and FileSFlag
                // follow the user fields, so adding a field means changing this call and the
                // template together.
                string strRequestXML = string.Format(RequestConfig.ClassAdd, sysclass.Name, sysclass.Type, sysclass.HasAce, sysclass.VerCtrl,
                    sysclass.ECN, sysclass.MasterClassID, sysclass.HasAttach, sysclass.BkColor, sysclass.ImgFontStyle, sysclass.Style, sysclass.Desc, sysclass.TreeDispFormat,
                    sysclass.ListDispFormat, 0, currentUser.ID, currentUser.Name, currentUser.SessionID, sysclass.Form, sysclass.Dia, sysclass.Tag, sysclass.Ass, sysclass.Wfile, sysclass.HasMdfRec, sysclass.FileSFlag);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // The payload is read only when nErrCode is 0; otherwise it is treated as error
                // text for msg.
                COIResponse strResultXML = dvService.ClassAdd(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    // A successful status whose payload cannot be parsed is still reported as
                    // XML_LOAD_ERROR, since the new ID cannot be read from it.
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    if (docResult == null)
                    {
                        re.code = ResultCode.XML_LOAD_ERROR;
                        re.msg = "xml load加载失败" + strResultXML;
                        re.data = null;
                        return re;
                    }
                    // The new class ID is read from the ClassID element under Body and returned as
                    // data in string form.
                    string classID = XmlFun.selectNodeValue(docResult, "//Body/ClassID");
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = classID;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "添加数据类失败 SysTemAce.ClassAdd()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 修改数据类
        /// </summary>
        /// <param name="sysclass">数据类信息</param>
        /// <returns>无</returns>
        public Ret ClassUpdate(newSysClass sysclass)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Same field list as CreClass with the class ID put first, so every other value
                // sits one slot later in RequestConfig.ClassUpdate than in RequestConfig.ClassAdd;
                // keep the two calls aligned when adding a field.
                string strRequestXML = string.Format(RequestConfig.ClassUpdate, sysclass.ID, sysclass.Name, sysclass.Type, sysclass.HasAce,
                sysclass.VerCtrl, sysclass.ECN, sysclass.MasterClassID, sysclass.HasAttach, sysclass.BkColor, sysclass.ImgFontStyle, sysclass.Style, sysclass.Desc, sysclass.TreeDispFormat,
                    sysclass.ListDispFormat, 0, currentUser.ID, currentUser.Name, currentUser.SessionID, sysclass.Form, sysclass.Dia, sysclass.Tag, sysclass.Ass, sysclass.Wfile, sysclass.HasMdfRec, sysclass.FileSFlag);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassUpdate(strRequestXML);
                // On success the payload is ignored and data stays null; only nErrCode decides the
                // outcome.
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "修改数据类失败 SysTemAce.ClassUpd()" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 获取当前用户对指定属性分组和属性列表
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="gplt">数据类属性组</param>
        /// <returns>指定属性分组和属性列表</returns>
        public Ret ClassInfo(string id, ref List<GroupList> gplt)
        {
            // Returns the class itself in data and fills its attribute groups into the caller's
            // gplt list as a second output, so one call gives both the class header and its group
            // list.
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;

                // The literal 0 is placed after the class id and before the user fields, the same
                // layout as the other class queries.
                string strRequestXML = string.Format(RequestConfig.ClassInfo, id, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse nderZ = dvService.ClassGetInfo(strRequestXML);
                if (nderZ.nErrCode == 0)
                {
                    // A null payload with a zero status is reported as DATA_NULL_ERROR rather than
                    // as an empty class, so callers can tell "no answer" from "no fields".
                    if (nderZ.pszResult == null)
                    {
                        re.code = ResultCode.DATA_NULL_ERROR;
                        re.msg = "数据类信息为空" + nderZ;
                        re.data = null;
                        return re;
                    }

                    XmlDocument result = XmlFun.newDoc(nderZ.pszResult);
                    if (result == null)
                    {
                        re.code = ResultCode.XML_LOAD_ERROR;
                        re.msg = "XML load加载失败" + nderZ;
                        re.data = null;
                        return re;
                    }

                    newSysClass objClass = new newSysClass();
                    // The first Class element anywhere in the reply is used; if none exists the
                    // method still succeeds, returns a newSysClass with no fields set and leaves
                    // gplt untouched.
                    XmlNode ClassNode = result.SelectSingleNode("//Class");
                    if (ClassNode != null)
                    {


                        XmlElement oClassEle = ClassNode as XmlElement;
                        objClass.ID = XmlFun.selectAttributValue(oClassEle, "ID");
                        objClass.Name = XmlFun.selectAttributValue(oClassEle, "Name");
                        objClass.Type = XmlFun.selectAttributValue(oClassEle, "Type");
                        objClass.HasAce = XmlFun.selectAttributValue(oClassEle, "HasAce");
                        objClass.VerCtrl = XmlFun.selectAttributValue(oClassEle, "VerCtrl");
                        objClass.DBCreated = XmlFun.selectAttributValue(oClassEle, "DBCreated");
                        objClass.ECN = XmlFun.selectAttributValue(oClassEle, "ECN");
                        objClass.Desc = XmlFun.selectNodeValue(oClassEle, "Desc");
                        objClass.TreeDispFormat = XmlFun.selectNodeValue(oClassEle, "DispFormat");
                        objClass.BkColor = XmlFun.selectAttributValue(oClassEle, "BkColor");
                        objClass.ImgFontStyle = XmlFun.selectAttributValue(oClassEle, "ImgFontStyle");            //图标字体
                        objClass.HasAttach = XmlFun.selectAttributValue(oClassEle, "HasAttach");

                        objClass.ListDispFormat = XmlFun.selectNodeValue(oClassEle, "ListDispFormat");
                        objClass.Style = XmlFun.selectAttributValue(oClassEle, "Style");
                        objClass.Form = XmlFun.selectAttributValue(oClassEle, "Form");
                        // The reply attributes HasLog, HasTag and HasMaintain are stored in Dia,
                        // Tag and Ass, and HasFile in Wfile; CreClass and ClassUpdate send these
                        // same properties, so a class read here can be passed straight back into
                        // an update.
                        objClass.Dia = XmlFun.selectAttributValue(oClassEle, "HasLog");
                        objClass.Tag = XmlFun.selectAttributValue(oClassEle, "HasTag");
                        objClass.Ass = XmlFun.selectAttributValue(oClassEle, "HasMaintain");
                        objClass.Wfile = XmlFun.selectAttributValue(oClassEle, "HasFile");
                        objClass.HasMdfRec = XmlFun.selectAttributValue(oClassEle, "HasMdfRec");
                        objClass.FileSFlag = XmlFun.selectAttributValue(oClassEle, "FileSFlag");
                        // The group query starts from the document root, not from the Class
                        // element, so Group elements are collected wherever a GroupList occurs in
                        // the reply.
                        XmlNodeList groupNodes = result.SelectNodes("//GroupList/Group");
                        if (groupNodes != null)
                        {
                            foreach (XmlNode b in groupNodes)
                            {
                                GroupList aattr = new GroupList();
                                XmlElement ele = b as XmlElement;
                                aattr.Name = XmlFun.selectAttributValue(ele, "Name");
                                aattr.Order = XmlFun.selectAttributValue(ele, "Order");
                                aattr.HasAce = XmlFun.selectAttributValue(ele, "HasAce");
                                aattr.BkColor = XmlFun.selectAttributValue(ele, "BkColor");
                                aattr.ImgFontStyle = XmlFun.selectAttributValue(ele, "ImgFontStyle");
                                // Groups are appended to gplt without clearing it first; calling
                                // twice with the same list yields every group twice, so pass a
                                // fresh list for each call.
                                gplt.Add(aattr);
                            }
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    // data holds the class object, while the groups travel only through gplt.
                    re.data = objClass;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = nderZ.pszResult + ",错误码：" + nderZ.nErrCode;
                    re.data = null;
                }


            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 添加属性分组
        /// </summary>
        /// <param name="id">	数据类id</param>
        /// <param name="name">属性组名称</param>
        /// <param name="order">属性组排序</param>
        /// <param name="color">属性位图</param>
        /// <param name="font">属性字体</param>
        /// <returns>无</returns>
        public Ret Group_Add(string id, string name, string order, string color, string font)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Group_Update sends its ace value in the slot after order; here that slot always
                // gets "0", so a different value needs a later Group_Update call.
                string strRequestXML = string.Format(RequestConfig.Class_AttrGroup_Add, id, name, order, "0", color, font, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // Only nErrCode is checked; the payload is not read on success and data stays
                // null.
                COIResponse nderZ = dvService.ClassAttrGroupAdd(strRequestXML);
                if (nderZ.nErrCode == 0)
                {

                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;

                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = nderZ.pszResult + ",错误码：" + nderZ.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 修改属性分组
        /// </summary>
        /// <param name="id">	数据类id</param>
        /// <param name="oname">原名字</param> 
        /// <param name="name">属性组名称</param>
        /// <param name="order">属性组排序</param>
        /// <param name="ace">是否默认打开</param>
        /// <param name="color">属性位图</param>
        /// <param name="font">属性字体</param>
        public Ret Group_Update(string id, string oname, string name, string order, string ace, string color, string font)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // oname selects the existing group and name is written as its name, so a rename
                // and changes to order, ace, color and font all travel in one request.
                string strRequestXML = string.Format(RequestConfig.Class_AttrGroup_Update, id, oname, name, order, ace, color, font, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse nderZ = dvService.ClassAttrGroupUpdate(strRequestXML);
                if (nderZ.nErrCode == 0)
                {

                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;

                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = nderZ.pszResult + ",错误码：" + nderZ.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 删除属性分组
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="name">属性组名称</param>
        public Ret Group_del(string id, string name)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The group is addressed by class id and group name only; nothing else is sent
                // besides the user fields.
                string strRequestXML = string.Format(RequestConfig.Class_AttrGroup_Del, id, name, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse nderZ = dvService.ClassAttrGroupDelete(strRequestXML);
                if (nderZ.nErrCode == 0)
                {

                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;

                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = nderZ.pszResult + ",错误码：" + nderZ.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 得到属性分组的使用权限列表
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="name">属性组名称</param>
        /// <returns>属性分组的使用权限列表</returns>
        public Ret ClassgroupGetAce(string id, string name)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The literal 0 sits between the group name and the user fields, as in the other
                // ACE queries.
                string strRequestXML = string.Format(RequestConfig.Class_AttrGroup_GetAce, id, name, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassAttrGroupGetAce(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {

                    List<SysClass> lssc = new List<SysClass>();

                    // A null payload is treated as having no entries: the method succeeds with an
                    // empty list instead of null.
                    if (strResultXML.pszResult != null)
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }

                        // Each Ace element under Body becomes a SysClass holding EmType, EmID,
                        // EmName and Permit, the same four fields that the setter methods escape
                        // and send back.
                        XmlNodeList nodeList = docResult.SelectNodes("//Body/Ace");
                        if (nodeList != null)
                        {
                            foreach (XmlNode node in nodeList)
                            {
                                SysClass lsclas = new SysClass();

                                XmlElement oAttrGEle = node as XmlElement;
                                lsclas.EmType = XmlFun.selectAttributValue(oAttrGEle, "EmType");
                                lsclas.EmID = XmlFun.selectAttributValue(oAttrGEle, "EmID");
                                lsclas.EmName = XmlFun.selectAttributValue(oAttrGEle, "EmName");
                                lsclas.Permit = XmlFun.selectAttributValue(oAttrGEle, "Permit");
                                lssc.Add(lsclas);
                            }
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = lssc;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 设置属性分组的使用权限
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="syslist">属性集合</param>
        /// <param name="name">属性组名称</param>
        /// <returns>无</returns>
        public Ret ClassgroupSetAce(string id, List<SysClass> syslist, string name)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // acelist grows by one formatted RequestConfig.Ace fragment per entry, in list
                // order; an empty syslist yields an empty string, which is still sent, and a null
                // syslist throws and is reported as UNKNOWN.
                string acelist = string.Empty;

                foreach (SysClass lace in syslist)
                {
                    // Each field passes through EscapeXml so that characters such as & or < in a
                    // name cannot break the XML built around it; an EmName of "R&D" is inserted as
                    // "R&amp;D".
                    acelist += string.Format(RequestConfig.Ace, EscapeXml(lace.EmType), EscapeXml(lace.EmID), EscapeXml(lace.EmName), EscapeXml(lace.Permit));
                }

                // The joined fragments go into the third slot, after the class id and the group
                // name.
                string strRequestXML = string.Format(RequestConfig.Class_AtterGroup_SetAce, id, name, acelist, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassAttrGroupSetAce(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 创建数据类对应的表
        /// </summary>
        /// <param name="id">数据类ID</param>
        /// <returns>无</returns>
        public Ret ClassCreTab(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Asks the server to create the table for the class; the request carries only the
                // class id and the user fields.
                string strRequestXML = string.Format(RequestConfig.Class_ctetab, id, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassCreateTab(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {

                    // The payload is parsed only to detect an unreadable reply; nothing is read
                    // from it and data stays null on success. A null payload skips the check and
                    // succeeds.
                    if (strResultXML.pszResult != null)
                    {


                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                    }

                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 删除数据类
        /// </summary>
        /// <param name="classid">数据类id</param>
        /// <returns>无</returns>
        public Ret DelClass(string classid)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Deletion is requested with the class id and the user fields only; the payload is
                // not read on success.
                string strRequestXML = string.Format(RequestConfig.ClassDel, classid, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassDelete(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "添加数据类失败 SysTemAce.ClassAdd()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 获取当前用户对此appnode具有的使用权限的列表
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <returns>权限列表</returns>
        public Ret GetAce(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // No literal 0 is sent here, unlike the group and attribute ACE queries, so the
                // template has one slot fewer.
                string strRequestXML = string.Format(RequestConfig.ClassGetAce, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGetAce(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {

                    List<SysClass> lssc = new List<SysClass>();

                    // As in ClassgroupGetAce, a null payload gives an empty list, while a non-null
                    // payload that cannot be parsed gives XML_LOAD_ERROR.
                    if (strResultXML.pszResult != null)
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "xml load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }


                        // Each Ace element under Body becomes one SysClass; an empty Body gives an
                        // empty list with SUCCESS.
                        XmlNodeList nodeList = docResult.SelectNodes("//Body/Ace");
                        if (nodeList != null)
                        {
                            foreach (XmlNode node in nodeList)
                            {
                                SysClass lsclas = new SysClass();

                                XmlElement oAttrGEle = node as XmlElement;
                                lsclas.EmType = XmlFun.selectAttributValue(oAttrGEle, "EmType");
                                lsclas.EmID = XmlFun.selectAttributValue(oAttrGEle, "EmID");
                                lsclas.EmName = XmlFun.selectAttributValue(oAttrGEle, "EmName");
                                lsclas.Permit = XmlFun.selectAttributValue(oAttrGEle, "Permit");
                                lssc.Add(lsclas);
                            }
                        }

                    }

                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = lssc;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "获取数据类使用权限失败 SysTemAce.ClassGetAce()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 设置数据类访问权限的列表
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="syslist">权限集合类</param>
        /// <returns>无</returns>
        public Ret ClassSetAce(string id, List<SysClass> syslist)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Built like ClassgroupSetAce: one escaped RequestConfig.Ace fragment per entry,
                // appended in list order.
                string acelist = string.Empty;
                
                foreach (SysClass lace in syslist)
                {
                    acelist += string.Format(RequestConfig.Ace, EscapeXml(lace.EmType), EscapeXml(lace.EmID), EscapeXml(lace.EmName), EscapeXml(lace.Permit));
                }

                // The joined fragments fill the second slot of RequestConfig.ClassSetAce, directly
                // after the class id.
                string strRequestXML = string.Format(RequestConfig.ClassSetAce, id, acelist, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassSetAce(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "设置数据类使用权限失败 SysTemAce.ClassSetAce()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 得到扩展属性定义
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <returns>扩展属性定义</returns>
        public Ret GetAttrs(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The two empty strings fill the template slots between the class id and the user
                // fields.
                string strRequestXML = string.Format(RequestConfig.ClassGetAttrs, id, "", "", currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGetAttrs(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    // A zero status whose payload cannot be parsed is reported as XML_LOAD_ERROR,
                    // because the group map cannot be built from it.
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    if (docResult == null)
                    {
                        re.code = ResultCode.XML_LOAD_ERROR;
                        re.msg = "xml load加载失败" + strResultXML;
                        re.data = null;
                        return re;
                    }
                    // The result maps each group name to its attributes; Dictionary enumeration
                    // order is not guaranteed, so callers that need the server's group order
                    // should not rely on key order.
                    Dictionary<string, List<AttrInfo>> aattr = new Dictionary<string, List<AttrInfo>>();

                    XmlNodeList nodeList = docResult.SelectNodes("//Body/Group");
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {

                            XmlElement oAttrGEle = node as XmlElement;
                            // The group's Name attribute is the dictionary key and is also copied
                            // into every attribute of that group.
                            string groupname = XmlFun.selectAttributValue(oAttrGEle, "Name");


                            // Groups with the same Name are merged: two Group elements both named
                            // "Base" with two Attr each give one key "Base" holding four
                            // attributes in document order. A group without Attr children still
                            // gets an empty list.
                            if (!aattr.ContainsKey(groupname))
                            {
                                aattr.Add(groupname, new List<AttrInfo>());
                            }


                            // The relative path "Attr" selects only direct children of this Group
                            // element, so attributes of other groups are not mixed in.
                            XmlNodeList aattrList = oAttrGEle.SelectNodes("Attr");

                            foreach (XmlNode attrNode in aattrList)
                            {
                                AttrInfo attr = new AttrInfo();
                                XmlElement oAttrEle = attrNode as XmlElement;
                                // Order, Name, Type, Size and the flag fields are attributes,
                                // while DispName, DefValue, Desc, RefCondition and ActionDef are
                                // child elements; RelClsID comes from the attribute named RelCls.
                                attr.Order = XmlFun.selectAttributValue(oAttrEle, "Order");
                                attr.Name = XmlFun.selectAttributValue(oAttrEle, "Name");//语言文件字段
                                attr.DispName = XmlFun.selectNodeValue(oAttrEle, "DispName");
                                attr.Type = XmlFun.selectAttributValue(oAttrEle, "Type");
                                attr.Size = XmlFun.selectAttributValue(oAttrEle, "Size");
                                attr.DefValue = XmlFun.selectNodeValue(oAttrEle, "DefValue");
                                attr.NotEmpty = XmlFun.selectAttributValue(oAttrEle, "NotEmpty");
                                attr.CanShow = XmlFun.selectAttributValue(oAttrEle, "CanShow");
                                attr.CanQuery = XmlFun.selectAttributValue(oAttrEle, "CanQuery");
                                attr.ReadOnly = XmlFun.selectAttributValue(oAttrEle, "ReadOnly");
                                attr.IsKey = XmlFun.selectAttributValue(oAttrEle, "IsKey");
                                attr.HasAce = XmlFun.selectAttributValue(oAttrEle, "HasAce");
                                attr.DictName = XmlFun.selectAttributValue(oAttrEle, "DictName");//数据字典ID
                                attr.RelClsID = XmlFun.selectAttributValue(oAttrEle, "RelCls");
                                attr.Width = XmlFun.selectAttributValue(oAttrEle, "Width");
                                attr.Height = XmlFun.selectAttributValue(oAttrEle, "Height");
                                // The owning group's name is stored on each attribute so that
                                // AddAttr and UpdateAttr can send it back without needing the
                                // dictionary key.
                                attr.GroupName = groupname;
                                attr.IsFixed = XmlFun.selectAttributValue(oAttrEle, "IsFixed");
                                attr.Desc = XmlFun.selectNodeValue(oAttrEle, "Desc");
                                attr.RefCondition = XmlFun.selectNodeValue(oAttrEle, "RefCondition");
                                attr.ActionDef = XmlFun.selectNodeValue(oAttrEle, "ActionDef");

                                aattr[groupname].Add(attr);

                            }
                        }


                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = aattr;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "获取扩展属性失败 SysTemAce.GetAttrs()" + e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 删除属性
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="s">属性名称列表</param>
        /// <returns>无</returns>
        public Ret ClassDelAttr(string id, string s)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // s is inserted into the template as given, so the caller must already supply it
                // in the list form that RequestConfig.Class_RemoveAttrs expects.
                string strRequestXML = string.Format(RequestConfig.Class_RemoveAttrs, id, s, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassRemoveAttr(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {

                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "删除扩展属性失败 SysTemAce.ClassDelAttr()" + e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 添加扩展属性
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="attr">属性类</param>
        /// <returns>无</returns>
        public Ret AddAttr(string id, AttrInfo attr)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The order here (GroupName, Name, Type, Size, NotEmpty, DefValue, Order,
                // DictName, RelClsID, Width, Height, the flags, DispName, Desc, RefCondition,
                // ActionDef, then the user fields) must match RequestConfig.Class_AddAttrs
                // placeholder by placeholder; it differs from the order in which GetAttrs reads
                // the fields.
                string strRequestXML = string.Format(RequestConfig.Class_AddAttrs, id, attr.GroupName, attr.Name, attr.Type,
                   attr.Size, attr.NotEmpty, attr.DefValue, attr.Order, attr.DictName, attr.RelClsID, attr.Width, attr.Height, attr.HasAce, attr.CanShow, attr.CanQuery, attr.ReadOnly, attr.IsKey, attr.IsFixed,
                    attr.DispName, attr.Desc, attr.RefCondition, attr.ActionDef, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // Only nErrCode decides the outcome; the payload is not read on success and data
                // stays null.
                COIResponse strResultXML = dvService.ClassAddAttr(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "添加扩展属性失败 SysTemAce.AddAttr()" + e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 更新扩展属性
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="name">属性名称</param>
        /// <param name="attr">属性类</param>
        /// <returns>无</returns>
        public Ret UpdateAttr(string id, string name, AttrInfo attr)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // name identifies the attribute as currently stored and attr.Name is written as
                // its new name, so an update can rename; the other values follow the AddAttr
                // order, each one slot later.
                string strRequestXML = string.Format(RequestConfig.Class_UpdateAttrs, id, name, attr.GroupName, attr.Name, attr.Type,
                   attr.Size, attr.NotEmpty, attr.DefValue, attr.Order, attr.DictName, attr.RelClsID, attr.Width, attr.Height, attr.HasAce, attr.CanShow, attr.CanQuery, attr.ReadOnly, attr.IsKey, attr.IsFixed,
                   attr.DispName, attr.Desc, attr.RefCondition, attr.ActionDef, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassUpdateAttr(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "更新扩展属性失败 SysTemAce.UpdateAttr()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 得到属性的使用权限列表
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="name">属性名称</param>
        /// <returns>属性的使用权限列表</returns>
        public Ret ClassGetatrace(string id, string name)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Same layout as the group ACE query: class id, attribute name, literal 0, then
                // the user fields.
                string strRequestXML = string.Format(RequestConfig.ClassGetAttrAce, id, name, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGetAttrAce(strRequestXML);
                // Equals(0) on the int gives the same result as comparing with 0.
                if (strResultXML.nErrCode.Equals(0))
                {
                    // A null payload returns SUCCESS with null data, whereas GetAce and
                    // ClassgroupGetAce return an empty list in that case; callers must handle both
                    // shapes.
                    if (strResultXML.pszResult == null)
                    {
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = null;
                    }
                    else
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        // Entries are built exactly as in GetAce, one SysClass per Ace element
                        // under Body.
                        List<SysClass> lssc = new List<SysClass>();
                        XmlNodeList nodeList = docResult.SelectNodes("//Body/Ace");
                        if (nodeList != null)
                        {
                            foreach (XmlNode node in nodeList)
                            {
                                SysClass lsclas = new SysClass();

                                XmlElement oAttrGEle = node as XmlElement;
                                lsclas.EmType = XmlFun.selectAttributValue(oAttrGEle, "EmType");
                                lsclas.EmID = XmlFun.selectAttributValue(oAttrGEle, "EmID");
                                lsclas.EmName = XmlFun.selectAttributValue(oAttrGEle, "EmName");
                                lsclas.Permit = XmlFun.selectAttributValue(oAttrGEle, "Permit");
                                lssc.Add(lsclas);
                            }
                        }
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = lssc;
                    }
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 设置属性的使用权限
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="name">属性名称</param>
        /// <param name="syslist">使用权限列表</param>
        /// <returns>无</returns>
        public Ret ClassSetAttrAce(string id, string name, List<SysClass> syslist)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string acelist = string.Empty;

                foreach (SysClass lace in syslist)
                {
                    // Same escaping and concatenation as ClassSetAce; the attribute name sits
                    // between the class id and the joined fragments.
                    acelist += string.Format(RequestConfig.Ace, EscapeXml(lace.EmType), EscapeXml(lace.EmID), EscapeXml(lace.EmName), EscapeXml(lace.Permit));
                }

                string strRequestXML = string.Format(RequestConfig.ClassSetAttrAce, id, name, acelist, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassSetAttrAce(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    // Both branches end in SUCCESS with null data; the payload is parsed only so
                    // that an unreadable reply can be reported as XML_LOAD_ERROR.
                    if (strResultXML.pszResult == null)
                    {
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = null;
                    }
                    else
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "xml load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = null;
                    }
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "设置数据类使用权限失败 SysTemAce.ClassSetAce()" + e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        /// 得到实际的流程定义列表
        /// </summary>
        /// <param name="wftype">1正式WFDef数据类列表/0SubWFDef数据类列表」、clsid参数为WFDef/SubWFDef类ID</param>
        /// <param name="id">数据类ID</param>
        /// <returns>流程定义列表</returns>
        public Ret WfDefGetList(string wftype, string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The class id comes before wftype in the request although the parameters are
                // declared the other way round; the literal 0 follows them.
                string strRequestXML = string.Format(RequestConfig.WF_Def_GetList, id, wftype, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                OIMoboxWebS.MoboxWebS dvService = new OIMoboxWebS.MoboxWebS();
                // MoboxWebS answers with a plain XML string, so the status is taken from the
                // ErrCode element, as in GetFileS_L.
                string strResultXML = dvService.WFDefGetList(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode.Equals("0"))
                {
                    List<Wfinfo> liObjectOutput = new List<Wfinfo>();

                    // Each WFDef under Body becomes a Wfinfo; an empty Body gives an empty list
                    // with SUCCESS.
                    XmlNodeList nodeList = docResult.SelectNodes("//Body/WFDef");
                    if (nodeList != null)
                    {
                        foreach (XmlNode attrNode in nodeList)
                        {
                            Wfinfo objectnew = new Wfinfo();
                            XmlElement oClassEle = attrNode as XmlElement;
                            objectnew.ID = XmlFun.selectAttributValue(oClassEle, "ID");
                            objectnew.ClassID = XmlFun.selectAttributValue(oClassEle, "ClassID");
                            objectnew.Type = XmlFun.selectAttributValue(oClassEle, "Type");
                            objectnew.HasAce = XmlFun.selectAttributValue(oClassEle, "HasAce");
                            // Name is read as a child element, while ID, ClassID, Type and HasAce
                            // are attributes of WFDef.
                            objectnew.Name = XmlFun.selectNodeValue(oClassEle, "Name");
                            liObjectOutput.Add(objectnew);
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = liObjectOutput;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "流程列表失败 SysTemAce.WfDefGetInList()" + e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 得到组成类列表
        /// </summary>
        /// <param name="cid">数据类ID</param>
        /// <returns>组成类列表</returns>
        public Ret Composelist(string cid)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The "0" and the empty string fill the slots after the class id, before the user
                // fields.
                string strRequestXML = string.Format(RequestConfig.ComposeGetList, cid, "0", "", currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassComposeGetList(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    List<Compose> liObjectOutput = new List<Compose>();

                    // The payload is parsed before it is checked; when it is null or empty the
                    // parse result is ignored and an empty list is returned with SUCCESS, and only
                    // a non-empty payload that cannot be parsed becomes XML_LOAD_ERROR.
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    if (!string.IsNullOrEmpty(strResultXML.pszResult))
                    {

                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        // Each ComposeClass under Body becomes a Compose with ID, Name, HasAce,
                        // BkColor and ImgFontStyle from attributes and Desc from a child element.
                        XmlNodeList ClassNodeList = docResult.SelectNodes("//Body/ComposeClass");

                        if (ClassNodeList != null)
                        {
                            foreach (XmlNode attrNode in ClassNodeList)
                            {
                                Compose objectnew = new Compose();
                                XmlElement oClassEle = attrNode as XmlElement;
                                objectnew.ID = XmlFun.selectAttributValue(oClassEle, "ID");
                                objectnew.Name = XmlFun.selectAttributValue(oClassEle, "Name");
                                objectnew.HasAce = XmlFun.selectAttributValue(oClassEle, "HasAce");
                                objectnew.BkColor = XmlFun.selectAttributValue(oClassEle, "BkColor");
                                objectnew.ImgFontStyle = XmlFun.selectAttributValue(oClassEle, "ImgFontStyle");
                                objectnew.Desc = XmlFun.selectNodeValue(oClassEle, "Desc");

                                liObjectOutput.Add(objectnew);
                            }
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = liObjectOutput;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = " Compose列表失败" + e.Message;
                re.data = null;
            }
            return re;

        }

        /// <summary>
        /// 得到组成类信息
        /// </summary>
        /// <param name="id">组成数据类ID</param>
        /// <returns>组成类信息</returns>
        public Ret ComposeInfo(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // The empty string fills the slot between the compose id and the user fields.
                string strRequestXML = string.Format(RequestConfig.ComposeInfo, id, "", currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                COIResponse strResultXML = dvService.ClassComposeGetInfo(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    Compose objectnew = new Compose();
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    // A null or empty payload returns SUCCESS with a Compose that has no fields
                    // set.
                    if (!string.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        // The first ComposeClass element anywhere in the reply is used; if there
                        // is none, the empty Compose is returned with SUCCESS.
                        XmlNode ClassNode = docResult.SelectSingleNode("//ComposeClass");
                        if (ClassNode != null)
                        {
                            XmlElement oClassEle = ClassNode as XmlElement;
                            objectnew.ID = XmlFun.selectAttributValue(oClassEle, "ID");
                            objectnew.Name = XmlFun.selectAttributValue(oClassEle, "Name");
                            objectnew.DBCreated = XmlFun.selectAttributValue(oClassEle, "DBCreated");
                            objectnew.Style = XmlFun.selectAttributValue(oClassEle, "Style");
                            objectnew.HasAce = XmlFun.selectAttributValue(oClassEle, "HasAce");
                            objectnew.BkColor = XmlFun.selectAttributValue(oClassEle, "BkColor");
                            objectnew.ImgFontStyle = XmlFun.selectAttributValue(oClassEle, "ImgFontStyle");
                            objectnew.AddRefMethod = XmlFun.selectNodeValue(oClassEle, "AddRefMethod");
                            objectnew.Desc = XmlFun.selectNodeValue(oClassEle, "Desc");
                            List<ClassInfo> li = new List<ClassInfo>();
                            // The member classes are searched from the document root, not from the
                            // ComposeClass node, and each yields a ClassInfo holding only ID and
                            // Name.
                            XmlNodeList ClassNodeList = docResult.SelectNodes("//ComposeClsList/Class");
                            if (ClassNodeList != null)
                            {
                                foreach (XmlNode attrNode in ClassNodeList)
                                {
                                    ClassInfo types = new ClassInfo();
                                    XmlElement oClassEles = attrNode as XmlElement;
                                    types.ID = XmlFun.selectAttributValue(oClassEles, "ID");
                                    types.Name = XmlFun.selectAttributValue(oClassEles, "Name");
                                    li.Add(types);
                                }
                                objectnew.ComposeClsList = li;
                            }

                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = objectnew;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 创建组成类
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="com">组成类信息</param>
        /// <returns>服务端返回结果</returns>
        public Ret ComposeAdd(string id, Compose com)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // ComposeCls is inserted verbatim, so the caller must pre-format the member class
                // list as RequestConfig.ComposeAdd expects; AddRefMethod follows Desc just before
                // the user fields.
                string strRequestXML = string.Format(RequestConfig.ComposeAdd, id, com.Name, com.Style, com.ComposeCls, com.HasAce, com.BkColor, com.ImgFontStyle, com.Desc, com.AddRefMethod,
                    currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                COIResponse strResultXML = dvService.ClassComposeAdd(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    // The raw payload is returned as data without parsing, so callers receive
                    // whatever text the server sends back on creation.
                    re.data = strResultXML.pszResult;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 修改组成类
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="com">组成类信息</param>
        /// <returns>服务端返回结果</returns>
        public Ret ComposeEdit(string id, Compose com)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // Uses the same argument layout as ComposeAdd with RequestConfig.ComposeUpdate, so
                // the two templates must keep matching slots.
                string strRequestXML = string.Format(RequestConfig.ComposeUpdate, id, com.Name, com.Style, com.ComposeCls, com.HasAce, com.BkColor, com.ImgFontStyle, com.Desc, com.AddRefMethod,
                    currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                COIResponse strResultXML = dvService.ClassComposeUpdate(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    // As in ComposeAdd, the raw payload is returned as data on success.
                    re.data = strResultXML.pszResult;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 删除组成类
        /// </summary>
        /// <param name="id">组成数据类id</param>
        /// <returns>无</returns>
        public Ret ComposeDel(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // Only the compose id and the user fields are sent; the raw payload is returned as
                // data on success.
                string strRequestXML = string.Format(RequestConfig.ComposeDelete, id,
                    currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                COIResponse strResultXML = dvService.ClassComposeDelete(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = strResultXML.pszResult;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 创建组成类对应的表
        /// </summary>
        /// <param name="id">组成数据类ID</param>
        /// <returns>创建表</returns>
        public Ret ComposeCreTab(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                string strRequestXML = string.Format(RequestConfig.ComposeDelete, id,
                    currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                COIResponse strResultXML = dvService.ClassComposeCreateTab(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = strResultXML.pszResult;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 得到组成类访问权限的列表
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <returns>权限列表</returns>
        public Ret ComposeGetAce(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The literal 0 sits between the id and the user fields.
                string strRequestXML = string.Format(RequestConfig.ComposeGetAce, id, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassComposeGetAce(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {

                    List<SysClass> lssc = new List<SysClass>();

                    // A null payload yields an empty list with SUCCESS; a non-null one that cannot
                    // be parsed yields XML_LOAD_ERROR.
                    if (strResultXML.pszResult != null)
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "xml load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }


                        XmlNodeList nodeList = docResult.SelectNodes("//Body/Ace");
                        if (nodeList != null)
                        {
                            foreach (XmlNode node in nodeList)
                            {
                                SysClass lsclas = new SysClass();

                                XmlElement oAttrGEle = node as XmlElement;
                                lsclas.EmType = XmlFun.selectAttributValue(oAttrGEle, "EmType");
                                lsclas.EmID = XmlFun.selectAttributValue(oAttrGEle, "EmID");
                                lsclas.EmName = XmlFun.selectAttributValue(oAttrGEle, "EmName");
                                lsclas.Permit = XmlFun.selectAttributValue(oAttrGEle, "Permit");
                                lssc.Add(lsclas);
                            }
                        }
                    }

                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = lssc;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "获取数据类使用权限失败 SysTemAce.ClassGetAce()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 设置组成类访问权限的列表
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="syslist">权限集合类</param>
        /// <returns>无</returns>
        public Ret ComposeSetAce(string id, List<SysClass> syslist)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string acelist = string.Empty;

                foreach (SysClass lace in syslist)
                {
                    // Fragments are built as in ClassSetAce, one escaped RequestConfig.Ace per
                    // entry.
                    acelist += string.Format(RequestConfig.Ace, EscapeXml(lace.EmType), EscapeXml(lace.EmID), EscapeXml(lace.EmName), EscapeXml(lace.Permit));
                }

                // The joined fragments follow the compose id in RequestConfig.ComposeSetAce.
                string strRequestXML = string.Format(RequestConfig.ComposeSetAce, id, acelist, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassComposeSetAce(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "设置组成类使用权限失败 SysTemAce.ComposeSetAce()" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 创建流程定义
        /// </summary>
        /// <param name="id">数据类ID</param>
        /// <param name="type">1正式WFDef数据类列表/0SubWFDef数据类列表</param>
        /// <param name="procell">流程信息（步骤与控制人员）</param>
        /// <returns>流程定义ID</returns>
        public Ret WF_Def_Create(string id, string type, proce procell)
        {
            // Creates the definition in one request and then, in a second request, sets its
            // control members; the second call runs only when the first succeeded and
            // procell.emlist has entries.
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // emflag tells the server whether control members will follow: a list with two
                // entries gives "1", an empty list gives "0". A null emlist throws and is reported
                // as UNKNOWN.
                string emflag = procell.emlist.Count > 0 ? "1" : "0";
                string body = "";
                // Each step becomes one RequestConfig.WF_Def_step_null fragment appended in list
                // order, so the order of procell.step is the order sent to the server.
                foreach (Stepinfo lstep in procell.step)
                {
                    // stepType selects the label placed in the third slot; a stepType outside "0"
                    // to "9" matches no case, and that step is left out of the body without any
                    // error.
                    switch (lstep.stepType)
                    {
                        case "0":
                            // Types "0", "7" and "8" send an empty string in the fourth slot;
                            // every other type sends the fragments built from lstep.stepuser.
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "@全局"
                                                  , ""
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "1":
                            // stepuser needs lstep.stepuser to be non-null; an empty list gives an
                            // empty string in the fourth slot.
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "特定人"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "2":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "本部门某角色"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "3":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "本单位某角色"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "4":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "某部门某角色"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "5":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                 , lstep.stepName
                                                 , lstep.stepType
                                                 , "某角色"
                                                 , stepuser(lstep.stepuser)
                                                 , lstep.Optional
                                                 , lstep.SignName
                                                 , lstep.SignDate
                                                 , lstep.Suggestion);
                            break;
                        case "6":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "某部门"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "7":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "本部门"
                                                  , ""
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "8":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "流程启动者"
                                                  , ""
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "9":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "上级部门某角色"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                    }
                }

                // emflag goes third and the step body fifth, with procell.name before the body and
                // procell.desc after it.
                string strRequestXML = string.Format(RequestConfig.WF_Def_Crate, id, type, emflag, procell.name, body, procell.desc, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                OIMoboxWebS.MoboxWebS dvService = new OIMoboxWebS.MoboxWebS();
                // WFDefCreate returns plain XML, so the status is again the ErrCode element.
                string strResultXML = dvService.WFDefCreate(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode.Equals("0"))
                {
                    // Acerz starts as success so that, when no control members are given, msg ends
                    // up empty.
                    Ret Acerz = new Ret(ResultCode.SUCCESS, "", null);
                    // The new definition's id is read from //Result/WFDefID and used both for the
                    // ACE call and as the returned data.
                    string CEMid = XmlFun.selectNodeValue(docResult, "//Result/WFDefID");

                    if (procell.emlist.Count > 0)
                    {
                        string cont = "";
                        foreach (Eminfo ein in procell.emlist)
                        {
                            // Every control member is given the fixed permission value "1"; type,
                            // id and name are escaped before insertion.
                            cont += string.Format(RequestConfig.WF_Def_Crate_control_em
                                                 , EscapeXml(ein.type)
                                                 , EscapeXml(ein.id)
                                                 , EscapeXml(ein.name)
                                                 , "1");
                        }
                        Acerz = WFDefSetAce(CEMid, cont, currentUser);
                    }

                    // The overall code is SUCCESS whenever the definition was created, even if
                    // setting the control members failed; then msg carries the error from
                    // WFDefSetAce, so callers must check msg as well as code.
                    re.code = ResultCode.SUCCESS;
                    if (Acerz.code == ResultCode.SUCCESS)
                    {
                        re.msg = "";
                    }
                    else
                    {
                        re.msg = Acerz.msg;
                    }
                    re.data = CEMid;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "创建流程失败 SysTemAce.WF_Def_Create()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 拼出流程步骤XML
        /// </summary>
        /// <param name="stepuser">选择的用户</param>
        public string stepuser(List<Eminfo> stepuser)
        {
            // Concatenates one fragment per selected entry, choosing the template by the entry's
            // type.
            string body = "";
            foreach (Eminfo lstep in stepuser)
            {
                // Type "0" uses the user template, "1" the org template and "2" the role template,
                // and any other type is skipped silently; entries of type "0" then "2" give a user
                // fragment followed by a role fragment.
                switch (lstep.type)
                {
                    case "0":
                        body += string.Format(RequestConfig.WF_Def_step_user
                                              , EscapeXml(lstep.id)
                                              , EscapeXml(lstep.name));
                        break;
                    case "1":
                        body += string.Format(RequestConfig.WF_Def_step_org
                                              , EscapeXml(lstep.id)
                                              , EscapeXml(lstep.name));
                        break;
                    case "2":
                        body += string.Format(RequestConfig.WF_Def_step_role
                                              , EscapeXml(lstep.id)
                                              , EscapeXml(lstep.name));
                        break;
                }
            }
            // An empty list returns an empty string; a null list throws in the loop, and the
            // calling method catches it.
            return body;
        }
        private static string EscapeXml(object value)
        {
            // Null stays null, which string.Format renders as an empty slot; anything else is
            // converted with ToString and has &, <, >, " and ' replaced by entities, so "a<b"
            // becomes "a&lt;b".
            return value == null ? null : SecurityElement.Escape(value.ToString());
        }
        /// <summary>
        /// Sends the control member list for a definition; the user is passed in rather than read
        /// from the session, and the shown callers pass the session user they have already read.
        /// </summary>
        public Ret WFDefSetAce(string id, string cont, UserInfo u)
        {
            Ret re = new Ret();
            try
            {
                // cont must already be the joined RequestConfig.WF_Def_Crate_control_em fragments;
                // it is inserted as given.
                string strRequestXML = string.Format(RequestConfig.WF_Def_Grate_control_SetAce, id, cont, u.ID, u.Name, u.SessionID);

                //调服务端接口
                OIMoboxWebS.MoboxWebS dvService = new OIMoboxWebS.MoboxWebS();
                string strResultXML = dvService.WFDefSetAce(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                // Success is the ErrCode element equal to "0", as in the other MoboxWebS calls;
                // any other value returns ErrInfo and the code in msg.
                if (strErrCode.Equals("0"))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "创建流程设置权限失败 SysTemAce.WFDefSetAce()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 得到流程定义检出列表
        /// </summary>
        /// <param name="id">流程定义Id</param>
        /// <returns>流程定义检出列表</returns>
        public Ret WfDefGetOutList(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string strRequestXML = string.Format(RequestConfig.WF_Def_GetList, id, 1, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);

                string strResultXML = "";
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode.Equals("0"))
                {

                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "获取CheckOut列表失败 SysTemAce.WfDefGetOutList()" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 得到流程定义信息
        /// </summary>
        /// <param name="id">流程定义Id</param>
        public Ret GetWFInfo(string id)
        {

            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Reads one definition and then makes a second call, WFDefGetAce, to attach its
                // control members.
                string strRequestXML = string.Format(RequestConfig.WF_Def_GetInfo, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                OIMoboxWebS.MoboxWebS dvService = new OIMoboxWebS.MoboxWebS();
                string strResultXML = dvService.WFDefGetInfo(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode.Equals("0"))
                {
                    Wfinfo o = new Wfinfo();
                    // These paths end in an attribute step such as @ID, so the values come from
                    // attributes of the WFDef element, while Name and Desc come from its child
                    // elements.
                    o.ID = XmlFun.selectNodeValue(docResult, "//Result/WFDef/@ID");
                    o.ClassID = XmlFun.selectNodeValue(docResult, "//Result/WFDef/@ClassID");
                    o.Type = XmlFun.selectNodeValue(docResult, "//Result/WFDef/@Type");
                    o.HasAce = XmlFun.selectNodeValue(docResult, "//Result/WFDef/@HasAce");
                    o.Name = XmlFun.selectNodeValue(docResult, "//Result/WFDef/Name");
                    o.Desc = XmlFun.selectNodeValue(docResult, "//Result/WFDef/Desc");
                    List<Stepinfo> Stepinfolist = new List<Stepinfo>();
                    // Steps are read in document order; steplist is assigned only inside this
                    // branch.
                    XmlNodeList Nodeliststep = docResult.SelectNodes("//Result/WFDef/StepDef/Step");
                    if (Nodeliststep != null)
                    {
                        foreach (XmlNode steps in Nodeliststep)
                        {
                            Stepinfo Stepinfolists = new Stepinfo();
                            XmlElement steparr = steps as XmlElement;
                            Stepinfolists.stepName = XmlFun.selectAttributValue(steparr, "Name");
                            Stepinfolists.stepType = XmlFun.selectAttributValue(steparr, "Type");
                            Stepinfolists.stepShow = XmlFun.selectAttributValue(steparr, "Show");
                            Stepinfolists.Optional = XmlFun.selectAttributValue(steparr, "Optional");
                            Stepinfolists.SignName = XmlFun.selectAttributValue(steparr, "SignName");
                            Stepinfolists.SignDate = XmlFun.selectAttributValue(steparr, "SignDate");
                            Stepinfolists.Suggestion = XmlFun.selectAttributValue(steparr, "Suggestion");
                            // Which child lists are read depends on stepType: "1" reads User; "2",
                            // "3", "4" and "6" read Role; "5" reads both Depart and Role; "7" and
                            // "9" read Depart; "0", "8" and any other type read nothing and leave
                            // those lists unset.
                            switch ((Stepinfolists.stepType))
                            {
                                case "0":
                                    break;
                                case "1":
                                    List<User> u = new List<User>();
                                    // The relative path "User" looks only at the children of this
                                    // Step element, so users of other steps are not mixed in.
                                    XmlNodeList ul = steps.SelectNodes("User");
                                    if (ul != null)
                                    {
                                        foreach (XmlNode user in ul)
                                        {
                                            User us = new User();
                                            XmlElement uarr = user as XmlElement;
                                            us.userID = XmlFun.selectAttributValue(uarr, "ID");
                                            us.userName = XmlFun.selectAttributValue(uarr, "Name");
                                            u.Add(us);
                                        }
                                    }
                                    Stepinfolists.user = u;//用户
                                    break;
                                // Type "2" reads Role the same way as types "3" and "4", just in
                                // its own case.
                                case "2":
                                    List<Role> lrs = new List<Role>();
                                    XmlNodeList lrsl = steps.SelectNodes("Role");
                                    if (lrsl != null)
                                    {
                                        foreach (XmlNode user in lrsl)
                                        {
                                            Role us = new Role();
                                            XmlElement uarr = user as XmlElement;
                                            us.roleID = XmlFun.selectAttributValue(uarr, "ID");
                                            us.roleName = XmlFun.selectAttributValue(uarr, "Name");//角色
                                            lrs.Add(us);
                                        }
                                    }
                                    Stepinfolists.role = lrs;
                                    break;
                                case "3"://角色
                                case "4":
                                    List<Role> lrss = new List<Role>();
                                    XmlNodeList lrsls = steps.SelectNodes("Role");
                                    if (lrsls != null)
                                    {
                                        foreach (XmlNode user in lrsls)
                                        {
                                            Role us = new Role();
                                            XmlElement uarr = user as XmlElement;
                                            us.roleID = XmlFun.selectAttributValue(uarr, "ID");
                                            us.roleName = XmlFun.selectAttributValue(uarr, "Name");//角色
                                            lrss.Add(us);
                                        }
                                    }
                                    Stepinfolists.role = lrss;
                                    break;
                                // Type "5" fills both depart and role, so for such a step both
                                // lists are set.
                                case "5":
                                    List<Depart> ldl = new List<Depart>();
                                    XmlNodeList ldll = steps.SelectNodes("Depart");
                                    if (ldll != null)
                                    {
                                        foreach (XmlNode user in ldll)
                                        {
                                            Depart dl = new Depart();
                                            XmlElement uarr = user as XmlElement;
                                            dl.departID = XmlFun.selectAttributValue(uarr, "ID");
                                            dl.departName = XmlFun.selectAttributValue(uarr, "Name");
                                            ldl.Add(dl);
                                        }
                                    }
                                    Stepinfolists.depart = ldl;//单位
                                    List<Role> lrsq = new List<Role>();
                                    XmlNodeList lrslq = steps.SelectNodes("Role");
                                    if (lrslq != null)
                                    {
                                        foreach (XmlNode user in lrslq)
                                        {
                                            Role us = new Role();
                                            XmlElement uarr = user as XmlElement;
                                            us.roleID = XmlFun.selectAttributValue(uarr, "ID");
                                            us.roleName = XmlFun.selectAttributValue(uarr, "Name");//角色
                                            lrsq.Add(us);
                                        }
                                    }
                                    Stepinfolists.role = lrsq;
                                    break;
                                case "6":
                                    List<Role> lrw = new List<Role>();
                                    XmlNodeList lrswe = steps.SelectNodes("Role");
                                    if (lrswe != null)
                                    {
                                        foreach (XmlNode user in lrswe)
                                        {
                                            Role us = new Role();
                                            XmlElement uarr = user as XmlElement;
                                            us.roleID = XmlFun.selectAttributValue(uarr, "ID");
                                            us.roleName = XmlFun.selectAttributValue(uarr, "Name");//角色
                                            lrw.Add(us);
                                        }
                                    }
                                    Stepinfolists.role = lrw;
                                    break;
                                // Types "7" and "9" share one branch that reads only Depart.
                                case "7":
                                case "9":
                                    List<Depart> ldls = new List<Depart>();
                                    XmlNodeList ldlls = steps.SelectNodes("Depart");
                                    if (ldlls != null)
                                    {
                                        foreach (XmlNode user in ldlls)
                                        {
                                            Depart dl = new Depart();
                                            XmlElement uarr = user as XmlElement;
                                            dl.departID = XmlFun.selectAttributValue(uarr, "ID");
                                            dl.departName = XmlFun.selectAttributValue(uarr, "Name");
                                            ldls.Add(dl);
                                        }
                                    }
                                    Stepinfolists.depart = ldls;//单位
                                    break;
                                case "8":
                                    break;
                            }

                            // Every step is added, including those whose type matched no case, so
                            // steplist keeps the full order of the reply.
                            Stepinfolist.Add(Stepinfolists);
                        }
                        o.steplist = Stepinfolist;
                    }
                    // StepNodeInfo is assigned only when the element has non-empty text; otherwise
                    // it keeps the Wfinfo default.
                    if (XmlFun.selectNodeValue(docResult, "//Result/WFDef/StepNodeInfo") != "")
                    {
                        o.StepNodeInfo = XmlFun.selectNodeValue(docResult, "//Result/WFDef/StepNodeInfo");
                    }

                    // WFDefGetAce never throws, so its failures appear here as a single
                    // placeholder entry in CEM rather than as a failed Ret.
                    o.CEM = WFDefGetAce(id);
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = o;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "流程信息失败 SysTemAce.WFGetInfo()" + e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 得到流程定义权限列表
        /// </summary>
        /// <param name="id">流程定义Id</param>
        public List<ControlEM> WFDefGetAce(string id)
        {
            // Returns a plain list instead of a Ret, and every failure is reported as an entry
            // inside the list itself.
            List<ControlEM> li = new List<ControlEM>();


            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string strRequestXML = string.Format(RequestConfig.WF_Def_GetAce, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                OIMoboxWebS.MoboxWebS dvService = new OIMoboxWebS.MoboxWebS();
                string strResultXML = dvService.WFDefGetAce(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                // When the reply cannot be parsed, the list holds one entry with controlID "1",
                // controlType "2" and a message as its name; the same shape is used for a non-zero
                // ErrCode and for exceptions.
                if (docResult == null)
                {
                    ControlEM obja = new ControlEM();
                    obja.controlID = "1";
                    obja.controlName = "接口信息为空";
                    obja.controlType = "2";
                    li.Add(obja);
                    return li;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode == "0")
                {
                    // Each Em element under Body becomes a ControlEM with ID, Name, Type and
                    // Purview; an empty Body gives an empty list.
                    XmlNodeList checkOutNodeList = docResult.SelectNodes("//Body/Em");
                    if (checkOutNodeList != null)
                    {
                        foreach (XmlNode checkOutNode in checkOutNodeList)
                        {
                            ControlEM obj = new ControlEM();
                            XmlElement oCheckOutEle = checkOutNode as XmlElement;
                            obj.controlID = XmlFun.selectAttributValue(oCheckOutEle, "ID");
                            obj.controlName = XmlFun.selectAttributValue(oCheckOutEle, "Name");
                            obj.controlType = XmlFun.selectAttributValue(oCheckOutEle, "Type");
                            obj.controlPurview = XmlFun.selectAttributValue(oCheckOutEle, "Purview");
                            li.Add(obj);
                        }
                    }
                }
                else
                {
                    ControlEM obja = new ControlEM();
                    obja.controlID = "1";
                    obja.controlName = "无控制人员信息";
                    obja.controlType = "2";
                    li.Add(obja);
                }
            }
            catch (Exception e)
            {
                // The exception text is put into controlName, so it reaches the caller through the
                // list.
                ControlEM obje = new ControlEM();
                obje.controlID = "1";
                obje.controlName = "发生服务端错误" + e.Message;
                obje.controlType = "2";
                li.Add(obje);
            }
            return li;
        }
        /// <summary>
        /// 删除流程定义
        /// </summary>
        /// <param name="id">流程定义id</param>
        public Ret WFDefDelete(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Only the definition id and the user fields are sent; the status comes from the
                // ErrCode element.
                string strRequestXML = string.Format(RequestConfig.WF_Def_Delete, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                OIMoboxWebS.MoboxWebS dvService = new OIMoboxWebS.MoboxWebS();
                string strResultXML = dvService.WFDefDelete(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode.Equals("0"))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "删除列表失败 SysTemAce.WfDefDelete()" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 修改流程定义
        /// </summary>
        /// <param name="id">数据类ID</param>
        /// <param name="wfid">流程定义ID</param>
        /// <param name="type">1正式WFDef数据类列表/0SubWFDef数据类列表</param>
        /// <param name="procell">流程信息（步骤与控制人员）</param>
        /// <returns>流程定义ID</returns>
        public Ret WF_Def_Update(string id, string wfid, string type, proce procell)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Built exactly as in WF_Def_Create, including the emflag rule and the step
                // switch, so changes to one must be mirrored in the other.
                string emflag = procell.emlist.Count > 0 ? "1" : "0";
                string body = "";
                foreach (Stepinfo lstep in procell.step)
                {
                    switch (lstep.stepType)
                    {
                        case "0":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "@全局"
                                                  , ""
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "1":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "特定人"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "2":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "本部门某角色"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "3":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "本单位某角色"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "4":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "某部门某角色"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "5":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "某角色"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "6":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "某部门"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "7":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "本部门"
                                                  , ""
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "8":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "流程启动者"
                                                  , ""
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                        case "9":
                            body += string.Format(RequestConfig.WF_Def_step_null
                                                  , lstep.stepName
                                                  , lstep.stepType
                                                  , "上级部门某角色"
                                                  , stepuser(lstep.stepuser)
                                                  , lstep.Optional
                                                  , lstep.SignName
                                                  , lstep.SignDate
                                                  , lstep.Suggestion);
                            break;
                    }
                }

                // wfid goes first and the class id second, followed by type, emflag, name, the
                // step body and desc.
                string strRequestXML = string.Format(RequestConfig.WF_Def_Update, wfid, id, type, emflag, procell.name, body, procell.desc, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                OIMoboxWebS.MoboxWebS dvService = new OIMoboxWebS.MoboxWebS();
                string strResultXML = dvService.WFDefUpdate(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode.Equals("0"))
                {
                    Ret Acerz = new Ret(ResultCode.SUCCESS, "", null);
                    // No ACE request is sent when emlist is empty, and then msg stays empty.
                    if (procell.emlist.Count > 0)
                    {
                        string cont = "";
                        foreach (Eminfo ein in procell.emlist)
                        {
                            cont += string.Format(RequestConfig.WF_Def_Crate_control_em
                                                 , EscapeXml(ein.type)
                                                 , EscapeXml(ein.id)
                                                 , EscapeXml(ein.name)
                                                 , "1");
                        }
                        // The control members are applied to wfid, the definition being updated.
                        Acerz = WFDefSetAce(wfid, cont, currentUser);
                    }

                    re.code = ResultCode.SUCCESS;
                    if (Acerz.code == ResultCode.SUCCESS)
                    {
                        re.msg = "";
                    }
                    else
                    {
                        re.msg = Acerz.msg;
                    }
                    // data echoes the wfid that was passed in, matching WF_Def_Create, which
                    // returns the new id.
                    re.data = wfid;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "修改流程失败 SysTemAce.WF_Def_Update()" + e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        /// 获取数据类长字符串内容
        /// 注：通常特指属性定义中定义为长字符串的属性内容，也可用于获取blob字段的信息
        /// </summary>
        /// <param name="strBlobID">长字符串ID</param>
        public Ret LongStrLoad(string strBlobID)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // A null or empty id is rejected with PARAM_ERROR before any request is sent.
                if (string.IsNullOrEmpty(strBlobID))
                {
                    re.code = ResultCode.PARAM_ERROR;
                    re.msg = "参数错误：strBlobID空";
                    re.data = null;
                    return re;
                }
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                string strRequestXML = string.Format(RequestConfig.LongStrLoad, strBlobID, currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse strResultXML = dvService.LongStrLoad(strRequestXML);
                // Any non-zero code is reported as XML_LOAD_ERROR with the server text, even
                // though no XML is parsed here.
                if (strResultXML.nErrCode != 0)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load失败(NetDiskWebS.LongStrLoad)：" + strResultXML.pszResult;
                    re.data = null;
                    return re;
                }
                re.code = ResultCode.SUCCESS;
                re.msg = "";
                // The payload is returned unparsed as the stored string content.
                re.data = strResultXML.pszResult;
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "得到数据类列表失败(CadConfigService.LongStrLoad)：" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 保存数据类长字符串内容
        /// 注：通常特指属性定义中定义为长字符串的属性内容，也可用于保存blob字段的信息
        /// </summary>
        /// <param name="strBlobID">长字符串ID</param>
        /// <param name="Content">长字符串</param>
        public Ret LongStrSave(string strBlobID, string Content)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // Content is inserted into the request as given, and strBlobID is not checked for
                // emptiness here, unlike in LongStrLoad.
                string strRequestXML = string.Format(RequestConfig.LongStrSave, strBlobID, Content, currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse strResultXML = dvService.LongStrSave(strRequestXML);
                if (strResultXML.nErrCode != 0)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load失败(NetDiskWebS.LongStrSave)：" + strResultXML.pszResult;
                    re.data = null;
                    return re;
                }
                re.code = ResultCode.SUCCESS;
                re.msg = "";
                // data carries the payload returned by the save.
                re.data = strResultXML.pszResult;
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "保存数据类长字符串内容失败(CadConfigService.LongStrSave)：" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 获取参数列表
        /// </summary>
        public Ret ParamGetList()
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string strRequestXML = string.Format(RequestConfig.Param_GetList, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // This NetDiskWebS call returns a plain string, so the status comes from the
                // ErrCode element rather than nErrCode.
                string strResultXML = dvService.ParamGetList(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "XML load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode.Equals("0"))
                {
                    List<Param> liParam = new List<Param>();
                    XmlNodeList nodeList = docResult.SelectNodes("//Body/Param");
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            Param param = new Param();
                            XmlElement ele = node as XmlElement;
                            // Code and Type are attributes, while Name, Value and Group are child
                            // elements.
                            param.Code = XmlFun.selectAttributValue(ele, "Code");
                            param.Type = XmlFun.selectAttributValue(ele, "Type");
                            param.Name = XmlFun.selectNodeValue(ele, "Name");
                            param.Value = XmlFun.selectNodeValue(ele, "Value");
                            param.Group = XmlFun.selectNodeValue(ele, "Group");
                            // An empty Group text is replaced by "未分组", so parameters without a
                            // group share one named bucket.
                            if (param.Group == "")
                            {
                                param.Group = "未分组";
                            }

                            liParam.Add(param);
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = liParam;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "获取参数配置列表失败 SysTemAce.ParamGetList()" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="p">参数类</param>
        public Ret ParmateSet(Param p)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Code, Name, Value, Group and Type go in that order, before the user fields.
                string strRequestXML = string.Format(RequestConfig.Param_Set, p.Code, p.Name, p.Value, p.Group, p.Type, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                string strResultXML = dvService.ParamSet(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "XML load加载失败" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode.Equals("0"))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    // On success data echoes the value that was sent, not a value read back from
                    // the server.
                    re.data = p.Value;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = XmlFun.selectNodeValue(docResult, "//ErrInfo") + ",错误码：" + strErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 根据ID取得某个参数
        /// </summary>
        /// <param name="id">参数Code</param>
        public Ret ParamGet(string id)
        {
            Ret re = new Ret();
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    re.code = ResultCode.PARAM_ERROR;
                    re.msg = "参数错误：id空";
                    re.data = null;
                    return re;
                }
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // Only the parameter code is sent; this request carries no user fields.
                string strRequestXML = string.Format(RequestConfig.ParamGet, id);
                string strResultXML = dvService.ParamGet(strRequestXML);
                XmlDocument docResult = XmlFun.newDoc(strResultXML);
                if (docResult == null)
                {
                    re.code = ResultCode.XML_LOAD_ERROR;
                    re.msg = "xml load失败(NetDiskWebS.ParamGet)：" + strResultXML;
                    re.data = null;
                    return re;
                }
                string strErrCode = XmlFun.selectNodeValue(docResult, "//ErrCode");
                if (strErrCode == "0")
                {
                    Param objParam = new Param();
                    // Code is set from the argument rather than from the reply.
                    objParam.Code = id;
                    objParam.Name = XmlFun.selectNodeValue(docResult, "//Result/ParamName");
                    objParam.Value = XmlFun.selectNodeValue(docResult, "//Result/ParamValue");
                    objParam.Group = XmlFun.selectNodeValue(docResult, "//Result/ParamGroup");
                    objParam.Type = XmlFun.selectNodeValue(docResult, "//Result/ParamType");
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = objParam;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The message is the code and ErrInfo joined without a separator, so code
                    // "202" with ErrInfo "指定的参数不存在" gives "202指定的参数不存在", which the next check
                    // recognises.
                    re.msg = strErrCode + XmlFun.selectNodeValue(docResult, "//ErrInfo");
                    // That single case is replaced by a message naming the missing parameter; all
                    // other errors keep the joined text.
                    if (re.msg == "202指定的参数不存在")
                    {
                        re.msg = "系统无法获取 " + id + " 参数值，请检查一下系统是否设置了该参数？";
                    }
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "得到参数失败(SysTemAce.ParamGet())：" + e.Message;
                re.data = null;
            }
            return re;

        }


        /// <summary>
        ///扩展属性设置（保存）
        /// </summary>
        /// <param name="body">body  同上</param>
        /// <returns>扩展属性定义</returns>
        public Ret ExtAttrSetInfo(string body)
        {
            Ret re = new Ret();
            try
            {
                // A null or empty body is rejected with PARAM_ERROR before any request.
                if (string.IsNullOrEmpty(body))
                {
                    re.code = ResultCode.PARAM_ERROR;
                    re.msg = "参数错误：body空";
                    re.data = null;
                    return re;
                }
                UserInfo currentUser = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // body is inserted into the template as given, ahead of the user fields.
                string strRequestXML = string.Format(RequestConfig.DMS_ExtAttr_SetInfo, body, currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse strResultXML = dvService.DMSExtAttrSetInfo(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    // The payload is returned as data without parsing.
                    re.data = strResultXML.pszResult;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "得到参数失败(SysTemAce.ExtAttrSetInfo())：" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 扩展属性设置
        /// </summary>
        /// <returns>扩展属性定义</returns>
        public Ret ExtAttrGetInfo()
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                // The literal "1" fills the first slot before the user fields.
                string strRequestXML = string.Format(RequestConfig.DMS_ExtAttr_GetInfo, "1", currentUser.ID, currentUser.Name, currentUser.SessionID);
                COIResponse strResultXML = dvService.DMSExtAttrGetInfo(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    // This payload is JSON, not XML, and is deserialized straight into Datainfo; a
                    // null payload or text that is not valid JSON throws and is reported as
                    // UNKNOWN.
                    Datainfo obj = JsonConvert.DeserializeObject<Datainfo>(strResultXML.pszResult);
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = obj;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "得到参数列表失败(SysTemAce.ExtAttrGetInfo())：" + e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        /// 专用全文检索服务端实现定义
        /// </summary>
        /// <param name="sessionid">同上规范XML定义</param>
        /// <param name="where">where表达式</param>
        /// <param name="queryContent">查询内容</param>
        /// <param name="status">数据对象状态 Checkin Checkout Obslete</param>
        /// <param name="classID">数据类id</param>
        /// <param name="adminUser">管理员</param>
        /// <param name="page">第几页</param>
        /// <param name="psize">分页显示的条数</param>
        /// <param name="sindex">排序索引名</param>
        /// <param name="desc">升/降剂gr索引</param>
        /// <returns>Vault列表</returns>
        public Ret VaultQuery(string sessionid, string where, string queryContent, string status, string classID, string adminUser, string page, string psize, string sindex, string desc)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The sort slot is sindex and desc joined by a space, so "Name" and "desc" give
                // "Name desc", while an empty sindex sends an empty string whatever desc holds.
                // The literal 0 sits between psize and the user fields.
                string strRequestXML = string.Format(RequestConfig.Valut_Query, sessionid, page, queryContent, status, classID, adminUser, string.IsNullOrEmpty(sindex) ? "" : (sindex + " " + desc), psize, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultQuery(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    List<Vault> liVault = new List<Vault>();
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    // The paging values are read before the vault list and returned alongside it
                    // in the result.
                    string total_pages = XmlFun.selectNodeValue(docResult, "//TotalPages");
                    string records = XmlFun.selectNodeValue(docResult, "//Records");
                    string cur_page = XmlFun.selectNodeValue(docResult, "//CurPage");
                    string sessionid_o = XmlFun.selectNodeValue(docResult, "//SessionID");
                    if (!String.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        // Vault elements are taken from Body/VaultList here, while GetVaultList
                        // reads them directly under Body.
                        XmlNodeList VaultNodeList = docResult.SelectNodes("//Body/VaultList/Vault");
                        if (VaultNodeList != null)
                        {
                            foreach (XmlNode VaultNode in VaultNodeList)
                            {
                                Vault vault = new Vault();
                                XmlElement oVaultEle = VaultNode as XmlElement;
                                vault.ID = XmlFun.selectAttributValue(oVaultEle, "ID");
                                vault.Status = XmlFun.selectAttributValue(oVaultEle, "Status");
                                vault.ClassID = XmlFun.selectAttributValue(oVaultEle, "ClassID");
                                vault.ClassName = XmlFun.selectAttributValue(oVaultEle, "ClassName");
                                vault.AdminLogin = XmlFun.selectAttributValue(oVaultEle, "AdminLogin");
                                vault.AdminName = XmlFun.selectAttributValue(oVaultEle, "AdminName");
                                vault.Creator = XmlFun.selectAttributValue(oVaultEle, "Creator");
                                vault.CreatorName = XmlFun.selectAttributValue(oVaultEle, "CreatorName");
                                vault.DTCreate = XmlFun.selectAttributValue(oVaultEle, "DTCreate");
                                vault.PType = XmlFun.selectAttributValue(oVaultEle, "PType");
                                vault.PID = XmlFun.selectAttributValue(oVaultEle, "PID");
                                vault.PName = XmlFun.selectAttributValue(oVaultEle, "PName");
                                vault.Memo = XmlFun.selectNodeValue(oVaultEle, "Memo");
                                vault.HasAce = XmlFun.selectAttributValue(oVaultEle, "HasAce");
                                vault.ArchiveAdmin = XmlFun.selectAttributValue(oVaultEle, "ArchiveAdmin");
                                vault.ArchiveObjCount = XmlFun.selectAttributValue(oVaultEle, "ArchiveObjCount");
                                vault.ImgFontStyle = XmlFun.selectAttributValue(oVaultEle, "ImgFontStyle");          //图标字体
                                // An empty BkColor attribute becomes "0", so every returned vault
                                // has a colour value.
                                vault.BkColor = XmlFun.selectAttributValue(oVaultEle, "BkColor") == "" ? "0" : XmlFun.selectAttributValue(oVaultEle, "BkColor");
                                vault.Name = XmlFun.selectNodeValue(oVaultEle, "Name");
                                liVault.Add(vault);
                            }
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    // data wraps the list together with Records, CurPage, TotalPages and the
                    // SessionID read from the reply.
                    re.data = new ResultInfo { Records = records, CurPage = cur_page, TotalPages = total_pages, SessionID = sessionid_o, Body = liVault };
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + "，错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "数据对象查询失败(VaultGetObjList()))：" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 档案库列表
        /// </summary>
        /// <returns>档案库列表</returns>
        public Ret GetVaultList(string id = "")
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The request carries only the user fields.
                string strRequestXML = string.Format(RequestConfig.Vault_GetList, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultGetList(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    List<Vault> liVault = new List<Vault>();

                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    // A null or empty payload gives an empty list with SUCCESS; only a non-empty
                    // payload that cannot be parsed becomes XML_LOAD_ERROR.
                    if (!String.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        // Fields are mapped as in VaultQuery, with an empty BkColor turned into
                        // "0".
                        XmlNodeList VaultNodeList = docResult.SelectNodes("//Body/Vault");
                        if (VaultNodeList != null)
                        {
                            foreach (XmlNode VaultNode in VaultNodeList)
                            {
                                Vault vault = new Vault();
                                XmlElement oVaultEle = VaultNode as XmlElement;
                                vault.ID = XmlFun.selectAttributValue(oVaultEle, "ID");
                                vault.Status = XmlFun.selectAttributValue(oVaultEle, "Status");
                                vault.ClassID = XmlFun.selectAttributValue(oVaultEle, "ClassID");
                                vault.ClassName = XmlFun.selectAttributValue(oVaultEle, "ClassName");
                                vault.AdminLogin = XmlFun.selectAttributValue(oVaultEle, "AdminLogin");
                                vault.AdminName = XmlFun.selectAttributValue(oVaultEle, "AdminName");
                                vault.Creator = XmlFun.selectAttributValue(oVaultEle, "Creator");
                                vault.CreatorName = XmlFun.selectAttributValue(oVaultEle, "CreatorName");
                                vault.DTCreate = XmlFun.selectAttributValue(oVaultEle, "DTCreate");
                                vault.PType = XmlFun.selectAttributValue(oVaultEle, "PType");
                                vault.PID = XmlFun.selectAttributValue(oVaultEle, "PID");
                                vault.PName = XmlFun.selectAttributValue(oVaultEle, "PName");
                                vault.Memo = XmlFun.selectNodeValue(oVaultEle, "Memo");
                                vault.HasAce = XmlFun.selectAttributValue(oVaultEle, "HasAce");
                                vault.ArchiveAdmin = XmlFun.selectAttributValue(oVaultEle, "ArchiveAdmin");
                                vault.ArchiveObjCount = XmlFun.selectAttributValue(oVaultEle, "ArchiveObjCount");
                                vault.ImgFontStyle = XmlFun.selectAttributValue(oVaultEle, "ImgFontStyle");          //图标字体
                                vault.BkColor = XmlFun.selectAttributValue(oVaultEle, "BkColor") == "" ? "0" : XmlFun.selectAttributValue(oVaultEle, "BkColor");
                                vault.Name = XmlFun.selectNodeValue(oVaultEle, "Name");
                                liVault.Add(vault);
                            }
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = liVault;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 档案库列表
        /// </summary>
        /// <returns>档案库列表</returns>
        public Ret GetVaultclsList(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // id fills the first slot of RequestConfig.VaultGetList2, before the user fields.
                string strRequestXML = string.Format(RequestConfig.VaultGetList2, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultGetList2(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    List<Vault> liVault = new List<Vault>();

                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    if (!String.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        XmlNodeList VaultNodeList = docResult.SelectNodes("//Body/Vault");
                        if (VaultNodeList != null)
                        {
                            foreach (XmlNode VaultNode in VaultNodeList)
                            {
                                Vault vault = new Vault();
                                XmlElement oVaultEle = VaultNode as XmlElement;
                                vault.ID = XmlFun.selectAttributValue(oVaultEle, "ID");
                                // Unlike GetVaultList, this also reads the Type attribute of each
                                // vault.
                                vault.Type = XmlFun.selectAttributValue(oVaultEle, "Type");
                                vault.Status = XmlFun.selectAttributValue(oVaultEle, "Status");
                                vault.ClassID = XmlFun.selectAttributValue(oVaultEle, "ClassID");
                                vault.ClassName = XmlFun.selectAttributValue(oVaultEle, "ClassName");
                                vault.AdminLogin = XmlFun.selectAttributValue(oVaultEle, "AdminLogin");
                                vault.AdminName = XmlFun.selectAttributValue(oVaultEle, "AdminName");
                                vault.Creator = XmlFun.selectAttributValue(oVaultEle, "Creator");
                                vault.CreatorName = XmlFun.selectAttributValue(oVaultEle, "CreatorName");
                                vault.DTCreate = XmlFun.selectAttributValue(oVaultEle, "DTCreate");
                                vault.PType = XmlFun.selectAttributValue(oVaultEle, "PType");
                                vault.PID = XmlFun.selectAttributValue(oVaultEle, "PID");
                                vault.Memo = XmlFun.selectNodeValue(oVaultEle, "Memo");
                                vault.PName = XmlFun.selectAttributValue(oVaultEle, "PName");
                                vault.HasAce = XmlFun.selectAttributValue(oVaultEle, "HasAce");
                                vault.ArchiveAdmin = XmlFun.selectAttributValue(oVaultEle, "ArchiveAdmin");
                                vault.ArchiveObjCount = XmlFun.selectAttributValue(oVaultEle, "ArchiveObjCount");
                                vault.ImgFontStyle = XmlFun.selectAttributValue(oVaultEle, "ImgFontStyle");          //图标字体
                                vault.BkColor = XmlFun.selectAttributValue(oVaultEle, "BkColor") == "" ? "0" : XmlFun.selectAttributValue(oVaultEle, "BkColor");
                                vault.Name = XmlFun.selectNodeValue(oVaultEle, "Name");
                                liVault.Add(vault);
                            }
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = liVault;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 获取档案库信息
        /// </summary>
        /// <param name="id">档案库Id</param>
        /// <returns>档案库信息</returns>
        public Ret GetVaultInfo(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The vault id and the user fields are the only inputs.
                string strRequestXML = string.Format(RequestConfig.Vault_GetInfo, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultGetInfo(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    Vault objVault = new Vault();

                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    if (!String.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        // The first Vault element anywhere in the reply is used; if there is none,
                        // an empty Vault is returned with SUCCESS.
                        XmlNode classNode = docResult.SelectSingleNode("//Vault");
                        if (classNode != null)
                        {
                            XmlElement oVaultEle = classNode as XmlElement;
                            objVault.ID = XmlFun.selectAttributValue(oVaultEle, "ID");
                            objVault.Status = XmlFun.selectAttributValue(oVaultEle, "Status");
                            objVault.ClassID = XmlFun.selectAttributValue(oVaultEle, "ClassID");
                            objVault.Type = XmlFun.selectAttributValue(oVaultEle, "Type");
                            objVault.ClassName = XmlFun.selectAttributValue(oVaultEle, "ClassName");
                            objVault.AdminLogin = XmlFun.selectAttributValue(oVaultEle, "AdminLogin");
                            objVault.AdminName = XmlFun.selectAttributValue(oVaultEle, "AdminName");
                            objVault.Creator = XmlFun.selectAttributValue(oVaultEle, "Creator");
                            objVault.CreatorName = XmlFun.selectAttributValue(oVaultEle, "CreatorName");
                            objVault.DTCreate = XmlFun.selectAttributValue(oVaultEle, "DTCreate");
                            objVault.PType = XmlFun.selectAttributValue(oVaultEle, "PType");
                            objVault.PID = XmlFun.selectAttributValue(oVaultEle, "PID");
                            objVault.PName = XmlFun.selectAttributValue(oVaultEle, "PName");
                            objVault.HasAce = XmlFun.selectAttributValue(oVaultEle, "HasAce");
                            objVault.ArchiveAdmin = XmlFun.selectAttributValue(oVaultEle, "ArchiveAdmin");
                            objVault.ArchiveObjCount = XmlFun.selectAttributValue(oVaultEle, "ArchiveObjCount");
                            objVault.ImgFontStyle = XmlFun.selectAttributValue(oVaultEle, "ImgFontStyle");          //图标字体
                            objVault.BkColor = XmlFun.selectAttributValue(oVaultEle, "BkColor") == "" ? "0" : XmlFun.selectAttributValue(oVaultEle, "BkColor");
                            objVault.Name = XmlFun.selectNodeValue(oVaultEle, "Name");
                            objVault.Memo = XmlFun.selectNodeValue(oVaultEle, "Memo");
                            // ExtAdmin, QueryClsAttr and ExtParam are child elements read only by
                            // this method; creVault and updVault send the same three properties
                            // back.
                            objVault.ExtAdmin = XmlFun.selectNodeValue(oVaultEle, "ExtAdmin");
                            objVault.QueryClsAttr = XmlFun.selectNodeValue(oVaultEle, "QueryClsAttr");
                            objVault.ExtParam = XmlFun.selectNodeValue(oVaultEle, "ExtParam");
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = objVault;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;

        }

        /// <summary>
        /// 创建档案库
        /// </summary>
        /// <param name="v">档案库信息</param>
        /// <returns>创建档案库Id</returns>
        public Ret creVault(Vault v)
        {

            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The two leading empty strings and the one after Name are sent as empty values;
                // Type, QueryClsAttr, ExtAdmin and ExtParam come after the user fields.
                string strRequestXML = string.Format(RequestConfig.Vault_Create, "", "", v.ClassID, v.AdminLogin, v.AdminName, v.ArchiveAdmin, v.BkColor, v.ImgFontStyle, v.Name, "",
                    currentUser.ID, currentUser.Name, currentUser.SessionID, v.Type, v.QueryClsAttr, v.ExtAdmin, v.ExtParam);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultCreate(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    // data is the raw payload, unparsed.
                    re.data = strResultXML.pszResult;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 修改档案库
        /// </summary>
        /// <param name="id">档案库id</param>
        /// <param name="v">修改信息</param>
        /// <returns>无</returns>
        public Ret updVault(string id, Vault v)
        {

            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The vault id comes first; Memo, QueryClsAttr, ExtAdmin and ExtParam follow the
                // user fields, and ClassID and Type are not sent, so this call cannot change them.
                string strRequestXML = string.Format(RequestConfig.Vault_Update, id, v.AdminLogin, v.AdminName, v.Status, v.ArchiveAdmin, v.BkColor, v.ImgFontStyle, v.Name,
                    currentUser.ID, currentUser.Name, currentUser.SessionID, v.Memo, v.QueryClsAttr, v.ExtAdmin, v.ExtParam);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultUpdate(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    // The payload is parsed only to report an unreadable one; data stays null on
                    // success.
                    if (!String.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 删除档案库
        /// </summary>
        /// <param name="id">档案库id</param>
        /// <returns>无</returns>
        public Ret delVault(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string strRequestXML = string.Format(RequestConfig.Vault_GetInfo, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultDelete(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null; ;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 获取档案库访问权限列表
        /// </summary>
        /// <param name="id">档案库id</param>
        /// <returns>访问权限列表</returns>
        public Ret GetVaultAce(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string strRequestXML = string.Format(RequestConfig.Vault_GetInfo, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultGetAce(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    List<SysClass> lssc = new List<SysClass>();

                    // A null payload gives an empty list with SUCCESS; otherwise each Ace under
                    // Body becomes one SysClass.
                    if (strResultXML.pszResult != null)
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }

                        XmlNodeList nodeList = docResult.SelectNodes("//Body/Ace");
                        if (nodeList != null)
                        {
                            foreach (XmlNode node in nodeList)
                            {
                                SysClass lsclas = new SysClass();

                                XmlElement oAttrGEle = node as XmlElement;
                                lsclas.EmType = XmlFun.selectAttributValue(oAttrGEle, "EmType");
                                lsclas.EmID = XmlFun.selectAttributValue(oAttrGEle, "EmID");
                                lsclas.EmName = XmlFun.selectAttributValue(oAttrGEle, "EmName");
                                lsclas.Permit = XmlFun.selectAttributValue(oAttrGEle, "Permit");
                                lssc.Add(lsclas);
                            }
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = lssc;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 设置档案库访问权限列表
        /// </summary>
        /// <param name="id">档案库Id</param>
        /// <param name="lsc">权限集合类</param>
        /// <param name="overy">是否覆盖 0：不覆盖 1：覆盖</param>
        public Ret SetVaultAce(string id, string overy, List<SysClass> lsc)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string acelist = string.Empty;
                // Fragments are built as in ClassSetAce, one escaped RequestConfig.Ace per entry.
                foreach (SysClass lace in lsc)
                {
                    acelist += string.Format(RequestConfig.Ace, EscapeXml(lace.EmType), EscapeXml(lace.EmID), EscapeXml(lace.EmName), EscapeXml(lace.Permit));
                }
                // overy is placed between the vault id and the joined fragments.
                string strRequestXML = string.Format(RequestConfig.Vault_SetAce, id, overy, acelist, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultSetAce(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    if (!String.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 档案下记录列表
        /// </summary>
        /// <param name="s">session</param>
        /// <param name="pc">当前页</param>
        /// <param name="ps">每页显示条数</param>
        /// <param name="v">档案库Id</param>
        /// <param name="o">是否调用数据类接口获取精确信息 0：否 1：是</param>
        /// <returns>档案库记录列表</returns>
        public Ret GetPreArchiveList(string s, string pc, string ps, string v, string o)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The request carries session, page, page size, vault id and o in that order,
                // before the user fields.
                string strRequestXML = string.Format(RequestConfig.Vault_GetPreArchiveList, s, pc, ps, v, o, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultGetPreArchiveList(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                    if (!String.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        List<ND> liNd = new List<ND>();
                        string total_pages = XmlFun.selectNodeValue(docResult, "//TotalPages");
                        string records = XmlFun.selectNodeValue(docResult, "//Records");
                        string cur_page = XmlFun.selectNodeValue(docResult, "//CurPage");

                        XmlNodeList NdNodeList = docResult.SelectNodes("//Body/ND");
                        if (NdNodeList != null)
                        {
                            foreach (XmlNode ndNode in NdNodeList)
                            {
                                ND ndvo = new ND();
                                XmlElement ndEle = ndNode as XmlElement;

                                ndvo.DTStart = string.Format("{0:d}", Convert.ToDateTime(XmlFun.selectAttributValue(ndEle, "DTStart")));

                                ndvo.Active = XmlFun.selectAttributValue(ndEle, "Active") == "N" ? "禁用" : "可用";
                                ndvo.Capacity = XmlFun.selectAttributValue(ndEle, "Capacity");
                                ndvo.UserID = XmlFun.selectAttributValue(ndEle, "UserID");
                                ndvo.UserName = XmlFun.selectAttributValue(ndEle, "UserName");
                                ndvo.UnitID = XmlFun.selectAttributValue(ndEle, "UnitID");
                                ndvo.UnitName = XmlFun.selectAttributValue(ndEle, "UnitName");
                                ndvo.Used = (Convert.ToDouble(XmlFun.selectAttributValue(ndEle, "Used")) / Convert.ToDouble(ndvo.Capacity)).ToString("0%"); ;
                                ndvo.Note = XmlFun.selectNodeValue(ndEle, "Note");
                                liNd.Add(ndvo);
                            }
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 获取数据类事件表
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <returns>获取数据类事件表</returns>
        public Ret EventList(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The literal 1 fills the slot after the class id.
                string strRequestXML = string.Format(RequestConfig.ClassGetEventList, id, 1, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGetEventList(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    List<ClassEvent> liCe = new List<ClassEvent>();
                    // A null or empty payload gives an empty list with SUCCESS.
                    if (!String.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "XML load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        XmlNodeList EventNodeList = docResult.SelectNodes("//Body/Event");
                        if (EventNodeList != null)
                        {
                            foreach (XmlNode EventNode in EventNodeList)
                            {
                                ClassEvent classEvent = new ClassEvent();
                                XmlElement ecEle = EventNode as XmlElement;
                                classEvent.Type = XmlFun.selectAttributValue(ecEle, "Type");
                                classEvent.Func = XmlFun.selectAttributValue(ecEle, "Func");
                                classEvent.Valid = XmlFun.selectAttributValue(ecEle, "Valid");
                                classEvent.Desc = XmlFun.selectNodeValue(ecEle, "Desc");
                                // ClassID is filled from the argument, not from the reply.
                                classEvent.ClassID = id;
                                liCe.Add(classEvent);
                            }
                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = liCe;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + ",错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        public Ret EventAdd(string id, string t, string f, string d)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // t, f and d are placed after the class id in that order.
                string strRequestXML = string.Format(RequestConfig.ClassAddEvent, id, t, f, d, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassAddEvent(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    // msg carries the server payload on success as well as on failure, so a
                    // non-empty msg does not by itself mean an error here; only code tells them
                    // apart.
                    re.msg = strResultXML.pszResult;
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        /// 修改事件
        /// </summary>
        public Ret EventUpd(string id, string otype, string type, string fun, string desc)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // otype picks the existing event by its type and type is written as its new type,
                // with fun and desc after it.
                string strRequestXML = string.Format(RequestConfig.ClassUpdateEvent, id, otype, type, fun, desc, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassUpdateEvent(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = strResultXML.pszResult;
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public Ret EventDel(string id, string type)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The event is addressed by class id and type only.
                string strRequestXML = string.Format(RequestConfig.ClassDeleteEvent, id, type, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassDeleteEvent(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = strResultXML.pszResult;
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "失败" + e.Message;
                re.data = null;
            }
            return re;
        }



        /// <summary>
        ///列表样式列表
        /// </summary>
        /// <param name="id" >数据类id</param>
        /// <returns>json</returns>
        public Ret GridStyle_list(string id, string cd)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The request is built from cd, with the literal 0 before the user fields.
                string strRequestXML = string.Format(RequestConfig.Class_GridStyle_GetList, cd, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGridStyleGetList(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    // A null payload gives SUCCESS with null data rather than an empty list.
                    if (strResultXML.pszResult != null)
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "xml load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        List<GridStyle> gridStyles = new List<GridStyle>();
                        XmlNodeList usernodeList = docResult.SelectNodes("//Body/GridStyle");
                        if (usernodeList != null)
                        {
                            foreach (XmlNode useren in usernodeList)
                            {
                                GridStyle usernew = new GridStyle();
                                XmlElement userenelens = useren as XmlElement;
                                // IsDefault is read from the attribute spelled IsDefaut and Name
                                // from a child element; StyleDef is not read here, only by
                                // GridStyle_Info.
                                usernew.IsDefault = XmlFun.selectAttributValue(userenelens, "IsDefaut");
                                usernew.Name = XmlFun.selectNodeValue(userenelens, "Name");
                                gridStyles.Add(usernew);
                            }
                        }
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = gridStyles; ;
                    }
                    else
                    {
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = null; ;
                    }
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = "错误码：" + strResultXML.nErrCode + ",错误信息：" + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "获取网盘开通策略预定义失败" + e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 新增列表样式
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="json">json</param>
        /// <param name="def">是否作为默认样式： %0 否 %1 是</param>
        /// <param name="name">列表样式名称</param>
        public Ret GridStyle_add(string id, string json, string def, string name)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // def goes after the class id and before name, and the style JSON after name.
                string strRequestXML = string.Format(RequestConfig.Class_GridStyle_Add, id, def, name, json, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGridStyleAdd(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;

                }
                else
                {
                    // The failure code is the server's number as text, so error 7 gives code "7",
                    // rather than a ResultCode constant; msg is the raw server text.
                    re.code = (strResultXML.nErrCode).ToString();
                    re.msg = strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                // Exceptions in the grid style and catalog methods are reported as
                // WEBSERVICE_UNKNOWN_ERROR, not UNKNOWN as in the class methods.
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 修改列表样式
        /// </summary>
        /// <param name="on">列表样式原名称</param>
        /// <param name="id">数据类id</param>
        /// <param name="def">是否作为默认样式： %0 否 %1 是</param>
        /// <param name="name">列表样式名称</param>
        /// <param name="json">json</param>
        public Ret GridStyle_upd(string on, string id, string def, string name, string json)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The class id comes before on, the old name, followed by def, the new name and
                // the JSON.
                string strRequestXML = string.Format(RequestConfig.Class_GridStyle_Update, id, on, def, name, json, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGridStyleUpdate(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;

                }
                else
                {
                    // As in GridStyle_add, the failure code is the server's number as text.
                    re.code = (strResultXML.nErrCode).ToString();
                    re.msg = strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 列表样式删除
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="name">列表样式名称</param>
        public Ret GridStyle_del(string id, string name)
        {
            Ret re = new Ret();
            try
            {

                UserInfo currentUser = UserSession.CurrentInfo.User;
                string strRequestXML = string.Format(RequestConfig.Class_GridStyle_Delete, id, name, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGridStyleDelete(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;

                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The int code and the text are joined without a separator, so error 7 with
                    // text "x" gives "7x".
                    re.msg = strResultXML.nErrCode + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;

        }
        /// <summary>
        /// 列表样式详情
        /// </summary>
        /// <param name="id">数据类id</param>
        /// <param name="name">列表样式名称</param>
        public Ret GridStyle_Info(string id, string name)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The literal 0 follows the style name, before the user fields.
                string strRequestXML = string.Format(RequestConfig.Class_GridStyle_GetInfo, id, name, 0, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGridStyleGetInfo(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    GridStyle usernew = new GridStyle();
                    if (strResultXML.pszResult != null)
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "xml load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        // The first GridStyle element is used; if none exists, an empty GridStyle
                        // is returned with SUCCESS.
                        XmlNode usernodeList = docResult.SelectSingleNode("//GridStyle");
                        if (usernodeList != null)
                        {
                            XmlElement userenelens = usernodeList as XmlElement;
                            usernew.IsDefault = XmlFun.selectAttributValue(userenelens, "IsDefaut");
                            usernew.Name = XmlFun.selectNodeValue(userenelens, "Name");
                            // StyleDef is read as the text of a child element.
                            usernew.StyleDef = XmlFun.selectNodeValue(userenelens, "StyleDef");

                        }
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = usernew; ;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.nErrCode + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 默认列表样式详细信息
        /// </summary>
        /// <param name="id">数据类id</param>
        public Ret GridStyle_DefaultInfo(string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string strRequestXML = string.Format(RequestConfig.Class_GridStyle_GetDefaultInfo, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ClassGridStyleGetDefaultInfo(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    GridStyle usernew = new GridStyle();
                    if (strResultXML.pszResult != null)
                    {
                                            
                        // The whole payload is taken as the style definition without parsing; a
                        // null payload leaves StyleDef unset.
                        usernew.StyleDef = strResultXML.pszResult;
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = usernew; 
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.nErrCode + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        ///  档案库下的目录列表
        /// </summary>
        /// <param name="id">目录id</param>
        /// <param name="vaultid">档案库id</param>
        public Ret VaultCatList(string id, string vaultid)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // vaultid comes before the catalog id in the request, although it is declared
                // after it.
                string strRequestXML = string.Format(RequestConfig.Vault_Catalog_GetList, vaultid, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultCatalogGetList(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    if (strResultXML.pszResult != null)
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "xml load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        List<VaultCatalog> vaultCatalogs = new List<VaultCatalog>();
                        // Each Catalog element under Body becomes one VaultCatalog.
                        XmlNodeList usernodeList = docResult.SelectNodes("//Body/Catalog");
                        if (usernodeList != null)
                        {
                            foreach (XmlNode useren in usernodeList)
                            {
                                VaultCatalog usernew = new VaultCatalog();
                                XmlElement userenelens = useren as XmlElement;
                                usernew.ID = XmlFun.selectAttributValue(userenelens, "ID");
                                usernew.Name = XmlFun.selectAttributValue(userenelens, "Name");
                                // SubCount and ObjCount are converted with Convert.ToInt32; a
                                // non-numeric value throws FormatException, which the catch block
                                // reports as WEBSERVICE_UNKNOWN_ERROR with the exception text.
                                usernew.SubCount = Convert.ToInt32(XmlFun.selectAttributValue(userenelens, "SubCount"));
                                usernew.ObjCount = Convert.ToInt32(XmlFun.selectAttributValue(userenelens, "ObjCount"));
                                usernew.MasterID = XmlFun.selectAttributValue(userenelens, "MasterID");
                                usernew.MasterName = XmlFun.selectAttributValue(userenelens, "MasterName");
                                usernew.Permit = XmlFun.selectAttributValue(userenelens, "Permit");
                                usernew.HasAce = XmlFun.selectAttributValue(userenelens, "HasAce");
                                vaultCatalogs.Add(usernew);
                            }
                        }
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = vaultCatalogs; ;
                    }
                    else
                    {
                        // A null payload gives SUCCESS with null data, not an empty list.
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = null; ;
                    }
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.nErrCode + " " + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }



        /// <summary>
        ///  档案库下的当前目录列表
        /// </summary>
        /// <param name="id">目录id</param>
        /// <param name="vaultid">档案库id</param>
        public Ret VaultonlyCatList(string id, string vaultid, string page)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Page size is fixed at "20" and the empty string fills the slot after it, so only
                // page varies between calls.
                string strRequestXML = string.Format(RequestConfig.Vault_Catalog_GetObjList, vaultid, id, page, "20", "", currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultCatalogGetObjList(strRequestXML);

                if (strResultXML.nErrCode.Equals(0))
                {
                    if (strResultXML.pszResult != null)
                    {
                        XmlDocument docResult = XmlFun.newDoc(strResultXML.pszResult);
                        if (docResult == null)
                        {
                            re.code = ResultCode.XML_LOAD_ERROR;
                            re.msg = "xml load加载失败" + strResultXML;
                            re.data = null;
                            return re;
                        }
                        List<VaultCatalog> vaultCatalogs = new List<VaultCatalog>();
                        // Obj elements are read into the same VaultCatalog shape as catalogs, with
                        // the same integer conversion of SubCount and ObjCount.
                        XmlNodeList usernodeList = docResult.SelectNodes("//Body/Obj");
                        if (usernodeList != null)
                        {
                            foreach (XmlNode useren in usernodeList)
                            {
                                VaultCatalog usernew = new VaultCatalog();
                                XmlElement userenelens = useren as XmlElement;
                                usernew.ID = XmlFun.selectAttributValue(userenelens, "ID");
                                usernew.Name = XmlFun.selectAttributValue(userenelens, "Name");
                                usernew.SubCount = Convert.ToInt32(XmlFun.selectAttributValue(userenelens, "SubCount"));
                                usernew.ObjCount = Convert.ToInt32(XmlFun.selectAttributValue(userenelens, "ObjCount"));
                                usernew.MasterID = XmlFun.selectAttributValue(userenelens, "MasterID");
                                usernew.MasterName = XmlFun.selectAttributValue(userenelens, "MasterName");
                                usernew.Permit = XmlFun.selectAttributValue(userenelens, "Permit");
                                usernew.HasAce = XmlFun.selectAttributValue(userenelens, "HasAce");
                                vaultCatalogs.Add(usernew);
                            }
                        }
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = vaultCatalogs; ;
                    }
                    else
                    {
                        re.code = ResultCode.SUCCESS;
                        re.msg = "";
                        re.data = null; ;
                    }
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.nErrCode + " " + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        ///  目录得到管理员信息.
        /// </summary>
        /// <param name="vid">档案库id</param>
        /// <param name="cid">目录id</param>
        public Ret VaultcatalogGetAdmin(string vid, string cid)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                string strRequestXML = string.Format(RequestConfig.Vault_Catalog_GetAdmin, vid, cid, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultCatalogGetAdmin(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    // The admin information is returned as the raw payload without parsing.
                    re.data = strResultXML.pszResult; ;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.nErrCode + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        /// 目录设置管理员
        /// </summary>
        /// <param name="vid">档案库id</param>
        /// <param name="cid">目录id</param>
        /// <param name="mid">管理员登录名</param>
        /// <param name="mna">管理员名称</param>
        public Ret VaultcatalogSetAdmin(string vid, string cid, string mid, string mna)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The login name and the display name are both sent after the vault and catalog
                // ids.
                string strRequestXML = string.Format(RequestConfig.Vault_Catalog_SetAdmin, vid, cid, mid, mna, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultCatalogSetAdmin(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = strResultXML.pszResult; ;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.nErrCode + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="vid">档案库id</param>
        /// <param name="name">档案名称</param>
        /// <param name="ace">是否继承权限</param>
        /// <param name="pid">目录</param>
        public Ret VaultCatcCre(string vid, string name, string ace, string pid)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The parent catalog id and the ace value come before name in the template, an
                // order different from the parameter list.
                string strRequestXML = string.Format(RequestConfig.Vault_Catalog_Cre, vid, pid, ace, name, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultCatalogCreate(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    // data is the raw payload returned by the creation.
                    re.data = strResultXML.pszResult; ;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.nErrCode + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }



        /// <summary>
        /// 重命名目录
        /// </summary>
        /// <param name="vid">档案库id</param>
        /// <param name="id">目录id</param>
        /// <param name="name">名称</param> 
        public Ret VaultCatcUpd(string vid, string id, string name)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Sends the vault id, the catalog id and the new name; data stays null on success.
                string strRequestXML = string.Format(RequestConfig.Vault_Catalog_Ren, vid, id, name, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultCatalogRename(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;

                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.nErrCode + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="vid">档案库id</param>
        /// <param name="id">目录id</param> 
        public Ret VaultCatcDel(string vid, string id)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The catalog is addressed by vault id and catalog id only.
                string strRequestXML = string.Format(RequestConfig.Vault_Catalog_Del, vid, id, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口                
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.VaultCatalogDelete(strRequestXML);
                if (strResultXML.nErrCode.Equals(0))
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;

                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.nErrCode + strResultXML.pszResult;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                re.msg = e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        /// 数据对象查询(全文检索查询)
        /// </summary>
        /// <param name="sessionid">同上规范定义</param>
        /// <param name="vaultid">档案库id</param>
        /// <param name="id">目录id</param>
        /// <param name="page">第几页</param>
        /// <param name="psize">分页显示的条数</param>
        /// <param name="sindex">排序索引名</param>
        /// <param name="desc">升/降剂gr索引</param>
        /// <param name="where">Where表达式</param>
        /// <param name="attrs">检索项</param>
        /// <returns>数据对象查询结果</returns>
        public Ret VaultGetObjList(string sessionid, string vaultid, string id, string page, string psize, string sindex, string desc, List<string> where, string attrs = "")
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The where clauses are joined with " and " in list order, so ["A=1", "B=2"] gives
                // "A=1 and B=2", and a null or empty list gives an empty string; each clause is
                // inserted as given.
                string strWhere = string.Empty;
                if (where != null)
                {
                    foreach (string w in where)
                    {
                        if (!string.IsNullOrEmpty(strWhere))
                        {
                            strWhere += " and ";
                        }
                        strWhere += w;
                    }
                }
                // The sort slot follows the same rule as in VaultQuery; the empty string and the
                // literal 1 fill the slots around psize.
                string strRequestXML = string.Format(RequestConfig.Valut_Catalog_GetObjList, sessionid, page, vaultid, id, attrs, strWhere, string.IsNullOrEmpty(sindex) ? "" : (sindex + " " + desc), "", psize, 1, currentUser.ID, currentUser.Name, currentUser.SessionID);

                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ValueQueryCatalogObj(strRequestXML);
                if (strResultXML.nErrCode == 0)
                {
                    DataObjQueryRetInfo retInfo = new DataObjQueryRetInfo();
                    // The payload is JSON; an empty payload returns a new DataObjQueryRetInfo
                    // rather than null, so data is never null on success.
                    if (!string.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        retInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<DataObjQueryRetInfo>(strResultXML.pszResult);
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = retInfo;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + "，错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "数据对象查询失败(VaultGetObjList()))：" + e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        /// 向目录下添加数据对象 
        /// </summary>
        /// <param name="vid">档案库id</param>
        /// <param name="cid">目录id</param>
        /// <param name="sid">类ID</param>
        /// <param name="oid">对象ID</param>
        /// <param name="on">对象名称</param>
        public Ret VaultCatalogAddObj(string vid, string cid,string sid, string oid, string on)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Adding is a move request with an empty source catalog and cid as the target; the
                // object id is wrapped by RequestConfig.Vault_Catalog_Obj first.
                string body = string.Format(RequestConfig.Vault_Catalog_MoveObj, vid, "", cid, string.Format(RequestConfig.Vault_Catalog_Obj, oid), currentUser.ID, currentUser.Name, currentUser.SessionID);
                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ValueCatalogMoveObj(body);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + "，错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "向目录下添加数据对象失败(VaultCatalogAddObj()))：" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        ///  从目录中移除数据对象
        /// </summary>
        /// <param name="vid">档案库id</param>
        /// <param name="cid">目录id</param>
        /// <param name="oid">对象ID</param>
        public Ret VaultCatalogRemoveObj(string vid, string cid, string oid)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // Removal is the same move request with cid as the source and an empty target.
                string body = string.Format(RequestConfig.Vault_Catalog_MoveObj, vid, cid, "", string.Format(RequestConfig.Vault_Catalog_Obj, oid), currentUser.ID, currentUser.Name, currentUser.SessionID);
                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ValueCatalogMoveObj(body);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + "，错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "数据对象移除失败(VaultCatalogRemoveObj() 注：调用move方法))：" + e.Message;
                re.data = null;
            }
            return re;
        }
        /// <summary>
        /// 再 移动一个文件 
        /// </summary>
        /// <param name="vid">档案库id</param>
        /// <param name="ncid">新目录ID</param>
        /// <param name="cid">原目录ID</param>
        /// <param name="oid">对象ID</param>
        public Ret VaultCatalogMoveObj(string vid, string ncid, string cid, string oid)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // cid is the current catalog and ncid the new one; comparing with the add and
                // remove calls, the second template slot is the source and the third the target.
                string body = string.Format(RequestConfig.Vault_Catalog_MoveObj, vid, cid, ncid, string.Format(RequestConfig.Vault_Catalog_Obj, oid), currentUser.ID, currentUser.Name, currentUser.SessionID);
                //调服务端接口
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ValueCatalogMoveObj(body);
                if (strResultXML.nErrCode == 0)
                {
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = null;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + "，错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "数据对象移除失败(VaultCatalogRemoveObj()))：" + e.Message;
                re.data = null;
            }
            return re;
        }


        /// <summary>
        /// 获取/查询所有归档数据 
        /// </summary>
        /// <param name="sessionid">同上规范定义</param>
        /// <param name="page">第几页</param>
        /// <param name="valueid">档案库id</param>
        /// <param name="index_desc">排序表达式</param>
        /// <param name="psize">分页显示的条数</param>
        /// <param name="where">Where表达式</param>
        /// <returns>数据对象查询结果</returns>
        public Ret VaultQueryOBJ(string sessionid, string page, string valueid, string index_desc, string psize, List<string> where)
        {
            Ret re = new Ret();
            try
            {
                UserInfo currentUser = UserSession.CurrentInfo.User;
                // The clauses are joined with " and " exactly as in VaultGetObjList.
                string strWhere = string.Empty;
                if (where != null)
                {
                    foreach (string w in where)
                    {
                        if (!string.IsNullOrEmpty(strWhere))
                        {
                            strWhere += " and ";
                        }
                        strWhere += w;
                    }
                }
                // Unlike VaultGetObjList, index_desc arrives as an already combined sort
                // expression, the two slots after the vault id are empty, and the literal "1"
                // comes before psize.
                string QueryOBJ_R = string.Format(RequestConfig.Value_QueryCatalogobj, sessionid, page, valueid, "", "", strWhere, index_desc, "1", psize, currentUser.ID, currentUser.Name, currentUser.SessionID);
                NetDiskWebS.NetDiskWebS dvService = new NetDiskWebS.NetDiskWebS();
                COIResponse strResultXML = dvService.ValueQueryCatalogObj(QueryOBJ_R);

                if (strResultXML.nErrCode == 0)
                {
                    DataObjQueryRetInfo retInfo = new DataObjQueryRetInfo();
                    // The payload is JSON; an empty payload returns a new DataObjQueryRetInfo
                    // instead of null.
                    if (!string.IsNullOrEmpty(strResultXML.pszResult))
                    {
                        retInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<DataObjQueryRetInfo>(strResultXML.pszResult);
                    }
                    re.code = ResultCode.SUCCESS;
                    re.msg = "";
                    re.data = retInfo;
                }
                else
                {
                    re.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    re.msg = strResultXML.pszResult + "，错误码：" + strResultXML.nErrCode;
                    re.data = null;
                }
            }
            catch (Exception e)
            {
                re.code = ResultCode.UNKNOWN;
                re.msg = "数据对象移除失败(VaultQueryOBJ() 注:获取/查询所有归档数据接口))：" + e.Message;
                re.data = null;
            }
            return re;
        }



    }



}
