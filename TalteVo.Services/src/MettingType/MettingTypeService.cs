/*
 * Wraps the meeting-type operations of the ZenvitiaWebS web-service proxy: list, read one, add,
 * update and delete. Each method formats a RequestConfig template with caller values passed
 * through Esc, plus the session user's ID, Name and SessionID. It then calls the matching proxy
 * method and maps the COIResponse into a Ret. An nErrCode of 0 gives SUCCESS, with pszResult as
 * data, or for the read a MeetingTypeInfo parsed from it; any other value gives an error code,
 * with pszResult and the code in msg. Exceptions are caught and reported as DB_SELECT_ERROR with
 * the method's name in msg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Security;
using TalteVo.Core;

namespace TalteVo.Services.MettingType
{
    /// <summary>
    /// Although it derives from DataService&lt;MeetingTypeInfo&gt;, this class makes no db calls;
    /// every operation goes through the web-service proxy.
    /// </summary>
    public class MettingTypeService:DataService<MeetingTypeInfo>
    {
        /// <summary>
        /// Replaces &lt;, &gt;, &amp;, " and ' with XML entities, so "R&amp;D" becomes
        /// "R&amp;amp;D" and enters the request template as text. Null stays null, and
        /// string.Format renders it as an empty string.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : SecurityElement.Escape(value);
        }
        /// <summary>
        /// 获取会议类型定义列表
        /// </summary>
        /// <returns>返回值定位</returns>
        public Ret MeetingTypeGetList()
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                // A new proxy instance is created for every call; no proxy state is kept between
                // methods.
                ZenvitiaWebS.ZenvitiaWebS gunghowebs = new ZenvitiaWebS.ZenvitiaWebS();

                // Template arguments are the char '1' at index 0, followed by the user ID, Name
                // and SessionID at indexes 1 to 3.
                string postStr = string.Format(RequestConfig.MeetingTypeGetList, '1', userinfo.ID, userinfo.Name, userinfo.SessionID);

                //调用方法
                ZenvitiaWebS.COIResponse Response = gunghowebs.MeetingTypeGetList(postStr);
                // A zero code means success, and the raw pszResult string is returned without
                // being parsed.
                if (Response.nErrCode == 0)
                {

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = Response.pszResult;

                }
                else
                {
                    // For any non-zero code, msg joins the service's text and the numeric code.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = Response.pszResult + ",错误码：" + Response.nErrCode;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到提会议类型定义失败(MettingTypeService.MeetingTypeGetList())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 获取会议类型定义属性
        /// </summary>
        /// <param name="mettingTypeId">会议类型id</param>
        /// <returns>返回值定义</returns>
        public Ret MeetingTypeGetInfo(string mettingTypeId)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS gunghowebs = new ZenvitiaWebS.ZenvitiaWebS();

                // Template arguments are the escaped type ID at index 0, the char '0' at index 1,
                // and the user ID, Name and SessionID at indexes 2 to 4.
                string postStr = string.Format(RequestConfig.MeetingTypeGetInfo,Esc(mettingTypeId), '0', userinfo.ID, userinfo.Name, userinfo.SessionID);

                //调用方法
                ZenvitiaWebS.COIResponse Response = gunghowebs.MeetingTypeGetInfo(postStr);
                if (Response.nErrCode == 0)
                {
                    // A null document from XmlFun.newDoc is reported as XML_LOAD_ERROR before any
                    // field is read.
                    XmlDocument xmldoc = XmlFun.newDoc(Response.pszResult);

                    if (xmldoc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "XML load加载失败" + Response;
                        ret.data = null;
                        return ret;
                    }

                    // A single instance is filled. If the response has no Body/Type node, it is
                    // returned with every field null and the code is still SUCCESS.
                    MeetingTypeInfo instance = new MeetingTypeInfo();

                    // Matches Body/Type at any depth. Each match overwrites the same instance, so
                    // with two Type nodes the data reflects the second one.
                    XmlNodeList nodeList = xmldoc.SelectNodes("//Body/Type");

                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            XmlElement ele = node as XmlElement;
                            // These fields come from attributes on the Type element; Order is
                            // never read from the response.
                            instance.ID = XmlFun.selectAttributValue(ele, "ID");
                            instance.Name = XmlFun.selectAttributValue(ele, "Name");
                            instance.CreatorID = XmlFun.selectAttributValue(ele, "CreatorID");
                            instance.CreatorName = XmlFun.selectAttributValue(ele, "CreatorName");
                            instance.DTCreate = XmlFun.selectAttributValue(ele, "DTCreate");
                            instance.ModifierID = XmlFun.selectAttributValue(ele, "ModifierID");
                            instance.ModifierName = XmlFun.selectAttributValue(ele, "ModifierName");
                            instance.DTModify = XmlFun.selectAttributValue(ele, "DTModify");
                            instance.Ace = XmlFun.selectAttributValue(ele, "Ace");
                            instance.IsSys = XmlFun.selectAttributValue(ele, "IsSys");
                            instance.HostID = XmlFun.selectAttributValue(ele, "HostID");
                            instance.HostName = XmlFun.selectAttributValue(ele, "HostName");
                            instance.RecorderID = XmlFun.selectAttributValue(ele, "RecorderID");
                            instance.RecorderName = XmlFun.selectAttributValue(ele, "RecorderName");
                            instance.ReportDefID = XmlFun.selectAttributValue(ele, "ReportDefID");
                            instance.ReportDefName = XmlFun.selectAttributValue(ele, "ReportDefName");
                            instance.NeedCheck = XmlFun.selectAttributValue(ele, "NeedCheck");
                            // Note and Checker are read through selectNodeValue rather than as
                            // attributes.
                            instance.Note = XmlFun.selectNodeValue(ele, "Note");
                            instance.Checker = XmlFun.selectNodeValue(ele, "Checker");


                            // The path is relative to the current Type node. Each Ace/Body/Em
                            // contributes ID, Name, Type and Purview, and an absent Ace gives an
                            // empty list rather than null.
                            List<EMInfo> emAceList = new List<EMInfo>();//授权
                            XmlNodeList emAceNodeList = node.SelectNodes("Ace/Body/Em");
                            foreach (XmlNode emAceNode in emAceNodeList)
                            {
                                XmlElement emAceEle = emAceNode as XmlElement;
                                EMInfo emInfo = new EMInfo();
                                emInfo.ID = XmlFun.selectAttributValue(emAceEle, "ID");
                                emInfo.Name = XmlFun.selectAttributValue(emAceEle, "Name");
                                emInfo.Type = XmlFun.selectAttributValue(emAceEle, "Type");
                                emInfo.Purview = XmlFun.selectAttributValue(emAceEle, "Purview");

                                emAceList.Add(emInfo);
                            }
                            instance.EMAce = emAceList;


                            // Members are parsed the same way from Member/Body/Em, also yielding
                            // an empty list when none are present.
                            List<EMInfo> emMemberList = new List<EMInfo>();//成员
                            XmlNodeList emMemberNodeList = node.SelectNodes("Member/Body/Em");
                            foreach (XmlNode emMemberNode in emMemberNodeList)
                            {
                                XmlElement emMemberEle = emMemberNode as XmlElement;
                                EMInfo emInfo = new EMInfo();
                                emInfo.ID = XmlFun.selectAttributValue(emMemberEle, "ID");
                                emInfo.Name = XmlFun.selectAttributValue(emMemberEle, "Name");
                                emInfo.Type = XmlFun.selectAttributValue(emMemberEle, "Type");
                                emInfo.Purview = XmlFun.selectAttributValue(emMemberEle, "Purview");

                                emMemberList.Add(emInfo);
                            }
                            instance.EMMember = emMemberList;

                        }

                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = instance;

                }
                else
                {
                    // Unlike the other methods, the code here is the service's own number as text,
                    // so an nErrCode of 5 becomes "5".
                    ret.code = Response.nErrCode.ToString();
                    ret.msg = Response.pszResult + "，错误码：" + Response.nErrCode;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到会议类型定义属性失败(MettingTypeService.MeetingTypeGetInfo())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 新增会议类型定义
        /// </summary>
        /// <param name="mettingType"></param>
        /// <returns>返回id</returns>
        public Ret MeetingTypeAdd(MeetingTypeInfo mettingType)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;


                //授权
                string emAce = "";
                string emMember = "";
                // Each entry is formatted through MettingTypeByEm with its Type, ID and Name;
                // Purview is not sent. The fragments are joined in list order, so two entries give
                // two fragments back to back and an empty list gives "". A null list throws
                // NullReferenceException, which the catch below reports.
                foreach (EMInfo em in mettingType.EMAce)
                {
                    emAce += string.Format(RequestConfig.MettingTypeByEm, Esc(em.Type), Esc(em.ID), Esc(em.Name));
                }
                //成员
                foreach (EMInfo em in mettingType.EMMember)
                {
                    // Members use the same fragment template as the grants.
                    emMember += string.Format( RequestConfig.MettingTypeByEm, Esc(em.Type), Esc(em.ID), Esc(em.Name));
                }


                ZenvitiaWebS.ZenvitiaWebS gunghowebs = new ZenvitiaWebS.ZenvitiaWebS();

                // Sixteen arguments in template order: Name at 0, Order at 1 and so on through
                // Checker at 10, then emAce at 11, emMember at 12, and the user ID, Name and
                // SessionID at 13 to 15. The fragments are not escaped again, because their parts
                // already passed through Esc, so "&amp;" does not become "&amp;amp;".
                string postStr = string.Format(RequestConfig.MeetingTypeAdd, Esc(mettingType.Name), Esc(mettingType.Order), Esc(mettingType.HostID), Esc(mettingType.HostName), Esc(mettingType.RecorderID), Esc(mettingType.RecorderName), Esc(mettingType.ReportDefID), Esc(mettingType.ReportDefName), Esc(mettingType.NeedCheck), Esc(mettingType.Note), Esc(mettingType.Checker), emAce, emMember, userinfo.ID, userinfo.Name, userinfo.SessionID);

                //调用方法
                ZenvitiaWebS.COIResponse Response = gunghowebs.MeetingTypeAdd(postStr);
                if (Response.nErrCode == 0)
                {

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // data is the service's raw result string.
                    ret.data = Response.pszResult;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = Response.pszResult + ",错误码：" + Response.nErrCode;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "新增会议类型失败(MettingTypeService.MeetingTypeAdd())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 更改会议类型定义
        /// </summary>
        /// <param name="mettingType"></param>
        /// <returns></returns>
        public Ret MeetingTypeUpdate(MeetingTypeInfo mettingType)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;

                //授权
                string emAce = "";
                string emMember = "";
                // The grant and member fragments are built exactly as in MeetingTypeAdd.
                foreach (EMInfo em in mettingType.EMAce)
                {
                    emAce += string.Format(RequestConfig.MettingTypeByEm, Esc(em.Type), Esc(em.ID), Esc(em.Name));
                }
                //成员
                foreach (EMInfo em in mettingType.EMMember)
                {
                    emMember += string.Format(RequestConfig.MettingTypeByEm, Esc(em.Type), Esc(em.ID), Esc(em.Name));
                }


                ZenvitiaWebS.ZenvitiaWebS gunghowebs = new ZenvitiaWebS.ZenvitiaWebS();

                // This is the same as MeetingTypeAdd with the escaped ID at index 0, which shifts
                // every other argument by one (Name at 1 through SessionID at 16), so the
                // template's placeholders must follow this order.
                string postStr = string.Format(RequestConfig.MeetingTypeUpdate, Esc(mettingType.ID),Esc(mettingType.Name), Esc(mettingType.Order), Esc(mettingType.HostID), Esc(mettingType.HostName), Esc(mettingType.RecorderID), Esc(mettingType.RecorderName), Esc(mettingType.ReportDefID), Esc(mettingType.ReportDefName), Esc(mettingType.NeedCheck), Esc(mettingType.Note), Esc(mettingType.Checker), emAce, emMember, userinfo.ID, userinfo.Name, userinfo.SessionID);

                //调用方法
                ZenvitiaWebS.COIResponse Response = gunghowebs.MeetingTypeUpdate(postStr);
                if (Response.nErrCode == 0)
                {

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = Response.pszResult;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = Response.pszResult + ",错误码：" + Response.nErrCode;
                    ret.data = null;
                }

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "更改会议类型定义失败(MettingTypeService.MeetingTypeUpdate())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 删除会议类型定义
        /// </summary>
        /// <param name="mettingTypeId">会议类型id</param>
        /// <returns></returns>
        public Ret MeetingTypeDelete(string mettingTypeId)
        {
            Ret ret = new Ret();
            try
            {
                UserInfo userinfo = UserSession.CurrentInfo.User;
                ZenvitiaWebS.ZenvitiaWebS gunghowebs = new ZenvitiaWebS.ZenvitiaWebS();

                // Template arguments are the escaped type ID at index 0, the char '1' at index 1,
                // and the user ID, Name and SessionID at indexes 2 to 4.
                string postStr = string.Format(RequestConfig.MeetingTypeDelete, Esc(mettingTypeId),'1', userinfo.ID, userinfo.Name, userinfo.SessionID);

                //调用方法
                ZenvitiaWebS.COIResponse Response = gunghowebs.MeetingTypeDelete(postStr);
                if (Response.nErrCode == 0)
                {

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = Response.pszResult;

                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = Response.pszResult + ",错误码：" + Response.nErrCode;
                    ret.data = null;
                }


            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "删除会议类型失败(MettingTypeService.MeetingTypeDelete())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
    }

    //会议类型定义类
    public class MeetingTypeInfo
    {
        /// <summary>
        /// Every value is held as a string, including Order, NeedCheck and IsSys.
        /// MeetingTypeGetInfo fills everything except Order, while add and update send only Name,
        /// Order, host, recorder, report, NeedCheck, Note, Checker and the two lists.
        /// </summary>
        public String ID;
        public String Name;
        public String Order;
        public String CreatorID;
        public String CreatorName;
        public String DTCreate;
        public String ModifierID;
        public String ModifierName;
        public String DTModify;
        public String Ace;
        public String IsSys;
        public String HostID;
        public String HostName;
        public String RecorderID;
        public String RecorderName;
        public String ReportDefID;
        public String ReportDefName;
        public String NeedCheck;
        public String Note;
        public String Checker;
        /// <summary>
        /// Both lists must be non-null before calling MeetingTypeAdd or MeetingTypeUpdate, because
        /// those methods iterate them directly.
        /// </summary>
        public List<EMInfo> EMAce;
        public List<EMInfo> EMMember;
    }

    //授权/成员 类型
    public class EMInfo
    {
        /// <summary>
        /// Purview is filled when a meeting type is read, but add and update send only Type, ID and
        /// Name.
        /// </summary>
        public String ID;
        public String Name;
        public String Type;
        public String Purview;
    }
}
