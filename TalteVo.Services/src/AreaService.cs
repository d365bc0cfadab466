/*
 * Wraps the remote web services that manage application areas, app definitions, definition groups,
 * access-control entries and card classes, and turns every call into a Ret holding code, msg and
 * data. Each public method reads the signed-in user from UserSession and validates its arguments.
 * It then fills a RequestConfig template with those arguments followed by the user's ID, Name and
 * SessionID, and calls a new MoboxWebS or NetDiskWebS proxy. Replies are either a COIResponse
 * carrying JSON, or an XML string whose ErrCode must be "0". The import methods chain AddArea and
 * AddApp, feeding IDs returned by one call into the next; two helpers format and stream CSV text.
 */
using Newtonsoft.Json;
using System;
using TalteVo.Core;
using System.Web;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Text.RegularExpressions;
using System.Security;

namespace TalteVo.Services
{
    /// <summary>
    /// Holds no fields, so every call is independent and builds its own proxy and Ret. The import
    /// methods depend on calling AddArea and AddApp on this same instance.
    /// </summary>
    public class AreaService
    {
        #region AreaInfo

        /// <summary>
        /// 得到应用领域列表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetAreaList(dynamic query)
        {
            // The Ret is filled on every exit path: validation failure, remote error, parse
            // failure or exception. Callers must check code before reading data, because data is
            // null on every non-success path.
            Ret ret = new Ret();
            // The session lookup sits inside the try as well, so any exception raised while
            // reading UserSession.CurrentInfo.User is reported as ResultCode.UNKNOWN instead of
            // escaping to the caller.
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                // query is dynamic, so need_ace is bound at run time. If that member cannot be
                // bound as a string argument, the runtime binder throws, and the catch below
                // reports it as UNKNOWN.
                if (string.IsNullOrEmpty(query.need_ace))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.need_ace空";
                    ret.data = null;
                    return ret;
                }


                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();


                #region MoboxWebS调用

                // The template receives need_ace, a fixed "1", then the user's ID, Name and
                // SessionID. The placeholder indices in RequestConfig.AppGetAreaList must follow
                // this exact order.
                string strRequest = string.Format(RequestConfig.AppGetAreaList,
                    query.need_ace, "1", current_user.ID, current_user.Name, current_user.SessionID);
                // This proxy method returns a COIResponse rather than raw XML. nErrCode 0 marks
                // success, with pszResult carrying a JSON array of areas; otherwise pszResult
                // carries the error text.
                OIMoboxWebS.COIResponse response = moboxWebS.AppGetAreaList(strRequest);
                if (response.nErrCode == 0)
                {
                    List<AreaInfo> arealist = new List<AreaInfo>();

                    // An empty pszResult on success gives an empty list rather than null, so data
                    // can always be enumerated when code is SUCCESS.
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        arealist = JsonConvert.DeserializeObject<List<AreaInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = arealist;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // The service text comes first and the numeric code is appended. For example,
                    // the text "denied" with code 5 becomes "denied，错误代码：5".
                    ret.msg = response.pszResult + "，错误代码：" + response.nErrCode;
                    ret.data = null;
                }


                #endregion

            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // This uses ex.ToString(), so the message carries the exception type and stack
                // trace, not only ex.Message as most other methods here do.
                ret.msg = "得到应用领域列表失败(AreaService.GetAreaList())：" + ex.ToString();
                ret.data = null;
            }


            #endregion

            return ret;
        }

        /// <summary>
        /// 创建应用领域
        /// </summary>
        /// <param name="area"></param>
        /// <returns></returns>
        public Ret AddArea(AreaInfo area)
        {
            // On success data holds the new area's ID as read from the XML reply. RootImport
            // passes that value straight on to AddApp as the area ID.
            Ret ret = new Ret();
            try
            {
                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                // Only the object itself is checked. A null Order, ImgFontStyle or Name is
                // formatted by string.Format as an empty string and is sent that way.
                if (area == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area空";
                    ret.data = null;
                    return ret;
                }


                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // Only Order, ImgFontStyle and Name plus the user fields are sent. An ID already
                // set on the object is not part of the request, so the reply's AreaID is the
                // identifier to use afterwards.
                string strRequest = string.Format(RequestConfig.AppCreateArea,
                    area.Order, area.ImgFontStyle, area.Name,
                    current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppCreateArea(strRequest);

                // XmlFun.newDoc yields null when the reply cannot be loaded. That case is reported
                // as XML_LOAD_ERROR with the raw reply in msg, so the reply can be inspected.
                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppCreateArea)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                // ErrCode is compared as text, so only the exact string "0" counts as success. For
                // example, " 0" or "00" falls through to the error branch.
                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The value of the AreaID element becomes data. This is the handle later calls
                    // use for the created area.
                    ret.data = XmlFun.selectNodeValue(doc, "//AreaID");
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // On failure msg joins the ErrInfo text and the ErrCode, so both parts of the
                    // reply are kept for the caller.
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建应用领域失败(AreaService.AppArea())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }

        /// <summary>
        /// 更新应用领域
        /// </summary>
        /// <param name="area"></param>
        /// <returns></returns>
        public Ret UpdArea(string area_name, AreaInfo area)
        {
            // area_name selects the existing area, and the area object supplies the new Order,
            // ImgFontStyle and Name. The current name and area.Name travel as separate values in
            // the request.
            Ret ret = new Ret();
            try
            {
                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                // area_name is checked before area, so a call with both missing reports the
                // area_name error.
                if (string.IsNullOrEmpty(area_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_name空";
                    ret.data = null;
                    return ret;
                }

                if (area == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // The argument order is area_name, Order, ImgFontStyle, Name, then the three user
                // fields. Any edit to the template's placeholders must keep this sequence.
                string strRequest = string.Format(RequestConfig.AppUpdateArea,
                    area_name, area.Order, area.ImgFontStyle, area.Name,
                    current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppUpdateArea(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppUpdateArea)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    // An update returns no payload, so data stays null even on success.
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新应用领域失败(AreaService.UpdArea())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }

        /// <summary>
        /// 删除应用领域
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Ret DelArea(string name)
        {
            // Deletes by name only, and judges the outcome solely by the ErrCode element of the
            // XML reply.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：name空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();

                #region MoboxWebS调用

                // The name is the first placeholder and is followed by the user's ID, Name and
                // SessionID.
                string strRequest = string.Format(RequestConfig.AppDeleteArea, name
                    , current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppDeleteArea(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppDeleteArea)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除应用领域失败(AreaService.DelArea())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }
        #endregion

        #region AppInfo

        /// <summary>
        /// 得到应用功能信息
        /// </summary>
        /// <param name="app_id"></param>
        /// <returns></returns>
        public Ret GetAppInfo(string app_id)
        {
            // Uses the JSON-returning proxy style, like GetAreaList. data is a List<AppInfo> even
            // though a single app_id is requested, so callers take the element they need from the
            // list.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(app_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：app_id空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();

                #region MoboxWebS调用
                // app_id is followed by two fixed "1" values and then the three user fields. The
                // template must expect six placeholders in this order.
                string strRequest = string.Format(RequestConfig.AppGetAppInfo,
                    app_id, "1", "1",
                    current_user.ID, current_user.Name, current_user.SessionID);

                OIMoboxWebS.COIResponse response = moboxWebS.AppGetAppInfo(strRequest);
                if (response.nErrCode == 0)
                {
                    List<AppInfo> applist = new List<AppInfo>();

                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        // JsonConvert maps the JSON array onto AppInfo by property name.
                        // Properties missing from the JSON keep their default values.
                        applist = JsonConvert.DeserializeObject<List<AppInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = applist;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + "，错误代码：" + response.nErrCode;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到应用功能信息失败(AreaService.GetAppInfo())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }
        /// <summary>
        /// 创建应用定义
        /// </summary>
        /// <param name="area_id"></param>
        /// <param name="area_name"></param>
        /// <param name="app"></param>
        /// <returns></returns>
        public Ret AddApp(string area_id, string area_name, AppInfo app)
        {
            // Requires either area_id or area_name to locate the target area; area_id wins when
            // both are given. On success data holds the new app's ID.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;
                // Fails only when both values are empty. For example, area_id "" with area_name
                // "Office" passes, and the name branch below builds the condition.
                if (string.IsNullOrEmpty(area_id) && string.IsNullOrEmpty(area_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_id area_name空";
                    ret.data = null;
                    return ret;
                }

                if (app == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：app空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                #region MoboxWebS调用

                // area_condition is a fragment pre-formatted from one of two sub-templates and
                // inserted as the first argument of the main template. Because of the check above,
                // one of the two branches always runs.
                string area_condition = "";
                if (!string.IsNullOrEmpty(area_id))
                {
                    area_condition = string.Format(RequestConfig.AppCreateApp_AreaID, area_id);
                }
                else if(!string.IsNullOrEmpty(area_name))
                {
                    area_condition = string.Format(RequestConfig.AppCreateApp_AreaName, area_name);
                }

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                // There are 18 arguments: condition, ParentID, Order, Folder, DefCode, BkColor,
                // TxtColor, FrameType, ImgFile, ImgFontStyle, Name, Desc, Param, URL, ShortCmd,
                // then the user ID, Name and SessionID. AppInfo fields not listed, such as ID,
                // SmallImg, HasParam, Creator, DTCreate and HasAce, are not sent.
                string strRequest = string.Format(RequestConfig.AppCreateApp,
                    area_condition,
                    app.ParentID, app.Order, app.Folder,
                    app.DefCode, app.BkColor, app.TxtColor, app.FrameType, app.ImgFile, app.ImgFontStyle,
                    app.Name, app.Desc, app.Param, app.URL,
                    app.ShortCmd,
                    current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppCreateApp(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppCreateApp)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    // The new ID is read from Result/AppID. The import methods cast this value to
                    // string and use it as the ParentID of child apps.
                    ret.data = XmlFun.selectNodeValue(doc, "//Result/AppID");
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "创建应用定义失败(AreaService.AddApp())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }

        /// <summary>
        /// 更新应用定义
        /// </summary>
        /// <param name="app_id"></param>
        /// <param name="app"></param>
        /// <returns></returns>
        public Ret UpdApp(string app_id, AppInfo app)
        {
            // Sends the same field set as AddApp, except that app_id replaces the area condition
            // and ParentID is omitted. A parent change goes through MoveApp, which takes pid.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(app_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：app_id空";
                    ret.data = null;
                    return ret;
                }

                if (app == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：app空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // app_id is the first argument, followed by the fourteen fields in AddApp's order
                // starting at Order, then the user fields.
                string strRequest = string.Format(RequestConfig.AppUpdateApp,
                    app_id, app.Order, app.Folder,
                    app.DefCode, app.BkColor, app.TxtColor, app.FrameType, app.ImgFile, app.ImgFontStyle,
                    app.Name, app.Desc, app.Param, app.URL,
                    app.ShortCmd,
                    current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppUpdateApp(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppUpdateApp)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "更新应用定义失败(AreaService.UpdApp())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }
        /// <summary>
        /// 删除应用
        /// </summary>
        /// <param name="applist"></param>
        /// <returns></returns>
        public Ret DelApp(List<AppInfo> applist)
        {
            // Deletes apps one request at a time, in list order, using only each entry's ID.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                // A null list throws when Count is read, and the catch reports it as UNKNOWN. An
                // empty list is rejected as a parameter error.
                if (applist.Count==0)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id为空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                // A single proxy instance is reused for every deletion in the loop.
                foreach (AppInfo info in applist)
                {

                    #region MoboxWebS调用

                    string strRequest = string.Format(RequestConfig.AppDeleteApp, info.ID
                        , current_user.ID, current_user.Name, current_user.SessionID);
                    string strResponse = moboxWebS.AppDeleteApp(strRequest);

                    XmlDocument doc = XmlFun.newDoc(strResponse);
                    if (doc == null)
                    {
                        ret.code = ResultCode.XML_LOAD_ERROR;
                        ret.msg = "xml load失败(MoboxWebS.AppDeleteApp)：" + strResponse;
                        ret.data = null;
                        // An unreadable reply stops the loop at once. Apps deleted in earlier
                        // iterations stay deleted.
                        return ret;
                    }

                    string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                    if (err_code == "0")
                    {
                        // SUCCESS is rewritten on each iteration, so after the loop the returned
                        // state is the one from the last app.
                        ret.code = ResultCode.SUCCESS;
                        ret.msg = "";
                        ret.data = null;
                    }
                    else
                    {
                        ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                        ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                        ret.data = null;
                        // The first remote failure returns immediately. For example, if the third
                        // of five deletions fails, the first two are already gone and the last two
                        // are never sent.
                        return ret;
                    }

                    #endregion
                }
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除应用失败(AreaService.DelApp())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }

        #endregion

        #region DefineGroup
        /// <summary>
        /// 得到应用定义分组列表
        /// </summary>
        /// <returns></returns>
        public Ret GetDefineGroupList()
        {
            // Takes no parameters beyond the session. It keeps only the Name attribute of each
            // Group element in the reply.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // The template receives only the three user fields.
                string strRequest = string.Format(RequestConfig.AppGetDefGroupList,
                    current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppGetDefGroupList(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppGetDefGroupList)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    List<DefineGroupInfo> groups = new List<DefineGroupInfo>();
                    // Selects Group elements that are direct children of any Body element. No
                    // matches gives an empty list that is still reported as SUCCESS.
                    XmlNodeList nodeList = doc.SelectNodes(@"//Body/Group");
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            var ele = node as XmlElement;
                            DefineGroupInfo info = new DefineGroupInfo();
                            // Each group is reduced to its Name attribute; any other attributes in
                            // the reply are ignored.
                            info.Name = XmlFun.selectAttributValue(ele, "Name");
                            groups.Add(info);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = groups;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到应用定义分组列表失败(AreaService.GetDefineGroupList())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }
        #endregion

        #region DefineInfo
        /// <summary>
        /// 得到应用定义列表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetDefineList(dynamic query)
        {
            // group_name chooses which group's definitions are listed, and each AppDef element in
            // the reply becomes one DefineInfo.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                // Like need_ace elsewhere, group_name is bound dynamically. A value that cannot
                // bind as a string makes the binder throw, and the catch reports UNKNOWN.
                if (string.IsNullOrEmpty(query.group_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.group_name空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // group_name comes first and is followed by the user fields.
                string strRequest = string.Format(RequestConfig.AppGetDefList,
                    query.group_name,
                    current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppGetDefList(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppGetDefList)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    List<DefineInfo> deflist = new List<DefineInfo>();

                    // An empty match produces an empty list while the call still reports SUCCESS.
                    XmlNodeList nodeList = doc.SelectNodes(@"//Body/AppDef");
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            var ele = node as XmlElement;
                            DefineInfo info = new DefineInfo();
                            // Code through DTCreate are read from attributes of AppDef, while Name
                            // and Desc are read from child elements. If the reply changes a
                            // value's form, the call must switch between selectAttributValue and
                            // selectNodeValue.
                            info.Code = XmlFun.selectAttributValue(ele, "Code");
                            info.BkColor = XmlFun.selectAttributValue(ele, "BkColor");
                            info.TxtColor = XmlFun.selectAttributValue(ele, "TxtColor");
                            info.ImgFile = XmlFun.selectAttributValue(ele, "ImgFile");
                            info.FrameType = XmlFun.selectAttributValue(ele, "FrameType");
                            info.HasParam = XmlFun.selectAttributValue(ele, "HasParam");

                            info.Creator = XmlFun.selectAttributValue(ele, "Creator");
                            info.DTCreate = XmlFun.selectAttributValue(ele, "DTCreate");

                            info.Name = XmlFun.selectNodeValue(ele, "Name");
                            info.Desc = XmlFun.selectNodeValue(ele, "Desc");

                            deflist.Add(info);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = deflist;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到应用定义列表失败(AreaService.GetDefineList())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }
        #endregion

        #region 管理树操作

        /// <summary>
        /// 得到应用领域功能树列表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret GetAreaFuncTree(dynamic query)
        {
            // Returns one area's function tree as a flat List<AppInfo> parsed from JSON. Parent
            // links are carried in the items' own fields rather than in nesting.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                // area_name is checked before need_ace, so a query missing both reports area_name.
                if (string.IsNullOrEmpty(query.area_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.area_name空";
                    ret.data = null;
                    return ret;
                }

                if (string.IsNullOrEmpty(query.need_ace))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.need_ace空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();

                #region MoboxWebS调用

                // The order is area_name, need_ace, a fixed "1", then the user fields, which
                // differs from GetAreaList's need_ace-then-"1" layout.
                string strRequest = string.Format(RequestConfig.AppGetAreaFuncTree,
                    query.area_name, query.need_ace,
                    "1", current_user.ID, current_user.Name, current_user.SessionID);
                OIMoboxWebS.COIResponse response = moboxWebS.AppGetAreaFuncTree(strRequest);
                if (response.nErrCode == 0)
                {
                    List<AppInfo> applist = new List<AppInfo>();

                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        applist = JsonConvert.DeserializeObject<List<AppInfo>>(response.pszResult);
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = applist;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // Builds the same text-plus-code message as GetAreaList, using "错误码" instead
                    // of "错误代码".
                    ret.msg = response.pszResult + "，错误码：" + response.nErrCode;
                    ret.data = null;
                }


                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到应用领域功能树失败(AreaService.GetAreaFuncTree())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }
        #endregion

        #region 权限操作

        /// <summary>
        /// 得到应用领域权限
        /// </summary>
        /// <param name="area_name"></param>
        /// <returns></returns>
        public Ret GetAreaAce(string area_name)
        {
            // Reads one area's access entries. Each Result/Body/Em element becomes an AreaAceInfo
            // with Type, ID, Name and Purview, the same four fields SetAreaAce sends back.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(area_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_name空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // area_name is the first placeholder and is followed by the user fields.
                string strRequest = string.Format(RequestConfig.AppGetAreaAce,
                    area_name, current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppGetAreaAce(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppGetAreaAce)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    // The variable is named groups, but it holds the Em entry elements.
                    XmlNodeList groups = doc.SelectNodes(@"//Result/Body/Em");
                    List<AreaAceInfo> ele_list = new List<AreaAceInfo>();
                    if (groups != null)
                    {
                        foreach (XmlNode node in groups)
                        {
                            var ele = node as XmlElement;
                            AreaAceInfo info = new AreaAceInfo();
                            // All four values are read as attributes of Em; none are child
                            // elements.
                            info.Type = XmlFun.selectAttributValue(ele, "Type");
                            info.ID = XmlFun.selectAttributValue(ele, "ID");
                            info.Name = XmlFun.selectAttributValue(ele, "Name");
                            info.Purview = XmlFun.selectAttributValue(ele, "Purview");
                            ele_list.Add(info);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = ele_list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到应用领域权限失败(AreaService.GetAreaAce())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }

        /// <summary>
        /// 设置应用领域权限
        /// </summary>
        /// <param name="area_name"></param>
        /// <param name="aceinfo"></param>
        /// <returns></returns>
        public Ret SetAreaAce(string area_name, List<AreaAceInfo> aceinfo)
        {
            // Sends the whole list of entries for an area in a single request, built as one
            // concatenated fragment.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(area_name))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：area_name空";
                    ret.data = null;
                    return ret;
                }

                // A null list is rejected, but an empty list is allowed and sends an empty permits
                // fragment.
                if (aceinfo == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：aceinfo空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                string permits = "";
                // Each entry becomes one fragment from AppSetAreaAce_Permit, and the fragments are
                // joined in list order. Repeated += builds a new string on every pass.
                foreach (AreaAceInfo info in aceinfo)
                {
                    // SecurityElement.Escape replaces <, >, &, " and ' with XML entities in ID and
                    // Name; for example, R&D becomes R&amp;D. Type and Purview are inserted as
                    // given.
                    permits += string.Format(RequestConfig.AppSetAreaAce_Permit,
                        info.Type, SecurityElement.Escape(info.ID), SecurityElement.Escape(info.Name), info.Purview);
                }

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // The joined permits string is the second argument, between area_name and the user
                // fields.
                string strRequest = string.Format(RequestConfig.AppSetAreaAce,
                    area_name, permits, current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppSetAreaAce(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppSetAreaAce)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置应用领域权限失败(AreaService.SetAreaAce())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }


        /// <summary>
        /// 得到应用的权限控制
        /// </summary>
        /// <param name="app_id"></param>
        /// <returns></returns>
        public Ret GetAppAce(string app_id)
        {
            // Mirrors GetAreaAce for a single app: it reads Em entries from the reply into
            // AppAceInfo with the same four attributes.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(app_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：app_id空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // app_id is the first placeholder and is followed by the user fields.
                string strRequest = string.Format(RequestConfig.AppGetAppACE,
                    app_id, current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppGetAppACE(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppGetAppACE)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    // The reply is read from the same Result/Body/Em path that GetAreaAce uses.
                    XmlNodeList groups = doc.SelectNodes(@"//Result/Body/Em");
                    List<AppAceInfo> ele_list = new List<AppAceInfo>();
                    if (groups != null)
                    {
                        foreach (XmlNode node in groups)
                        {
                            var ele = node as XmlElement;
                            AppAceInfo info = new AppAceInfo();
                            info.Type = XmlFun.selectAttributValue(ele, "Type");
                            info.ID = XmlFun.selectAttributValue(ele, "ID");
                            info.Name = XmlFun.selectAttributValue(ele, "Name");
                            info.Purview = XmlFun.selectAttributValue(ele, "Purview");
                            ele_list.Add(info);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = ele_list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到应用的权限控制失败(AreaService.GetAppAce())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }

        /// <summary>
        /// 设置应用的权限控制
        /// </summary>
        /// <param name="app_id"></param>
        /// <param name="aceinfo"></param>
        /// <returns></returns>
        public Ret SetAppAce(string app_id, List<AppAceInfo> aceinfo)
        {
            // Mirrors SetAreaAce for a single app. Entries are turned into fragments with
            // AppSetAppACE_Permit and sent in one request.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;

                if (string.IsNullOrEmpty(app_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：app_id空";
                    ret.data = null;
                    return ret;
                }

                // As in SetAreaAce, an empty list passes this check and sends an empty permits
                // fragment.
                if (aceinfo == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：aceinfo空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                string permits = "";
                foreach (AppAceInfo info in aceinfo)
                {
                    // ID and Name are escaped with SecurityElement.Escape, while Type and Purview
                    // are inserted unchanged. Fragments keep the list's order.
                    permits += string.Format(RequestConfig.AppSetAppACE_Permit,
                        info.Type, SecurityElement.Escape(info.ID), SecurityElement.Escape(info.Name), info.Purview);
                }

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // The permits string is placed second, after app_id.
                string strRequest = string.Format(RequestConfig.AppSetAppACE,
                    app_id, permits, current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppSetAppACE(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppSetAppACE)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "设置应用的权限控制失败(AreaService.SetAppAce())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }
        #endregion

        #region 功能点操作

        /// <summary>
        /// 移动功能点
        /// </summary>
        /// <param name="app_id"></param>
        /// <param name="pid"></param>
        /// <param name="area_id"></param>
        /// <returns></returns>
        public Ret MoveApp(string app_id, string pid, string area_id)
        {
            // Moves an app under pid within area_id. Only app_id is checked, so an empty pid or
            // area_id is sent as given.
            Ret ret = new Ret();
            try
            {

                #region 参数检查

                if (string.IsNullOrEmpty(app_id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：app_id空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                // Here the session is read after validation, so an empty app_id is rejected
                // without touching UserSession.
                UserInfo current_user = UserSession.CurrentInfo.User;

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // The order is app_id, pid, area_id, then the user fields.
                string strRequest = string.Format(RequestConfig.AppMoveApp, app_id, pid, area_id,
                    current_user.ID, current_user.Name, current_user.SessionID);
                string strResponse = moboxWebS.AppMoveApp(strRequest);

                XmlDocument doc = XmlFun.newDoc(strResponse);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(MoboxWebS.AppMoveApp)：" + strResponse;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }


            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移动功能点失败(AreaService.MoveApp())：" + ex.Message;
                ret.data = null;
            }


            #endregion

            return ret;
        }

        #endregion

        #region 功能点列表
        /// <summary>
        /// 得到应用列表
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public Ret AppGetAppList(dynamic query)
        {
            // Returns one page of apps. query.page and query.num go into the template without any
            // check.
            Ret ret = new Ret();
            try
            {
                #region 参数检查

                UserInfo current_user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }

                #endregion

                TalteVo.Services.OIMoboxWebS.MoboxWebS moboxWebS = new TalteVo.Services.OIMoboxWebS.MoboxWebS();
                #region MoboxWebS调用

                // query.page and query.num are dynamic, so this string.Format call is bound at run
                // time and var becomes dynamic. The proxy call below is then dynamic too, and
                // ret_xml is converted to a string when passed to newDoc.
                var strRequest = string.Format(RequestConfig.AppGetAppList, query.page, query.num,
                    current_user.ID, current_user.Name, current_user.SessionID);
                var ret_xml = moboxWebS.AppGetAppList(strRequest);

                XmlDocument doc = XmlFun.newDoc(ret_xml);
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(AreaService.AppGetAppList)：" + ret_xml;
                    ret.data = null;
                    return ret;
                }

                string err_code = XmlFun.selectNodeValue(doc, "//ErrCode");
                if (err_code == "0")
                {
                    // Direct App children of Result/Body are read. An empty page gives an empty
                    // list that is still reported as SUCCESS.
                    XmlNodeList arealist = doc.SelectNodes(@"//Result/Body/App");
                    List<AppList> ele_list = new List<AppList>();
                    if (arealist != null)
                    {
                        foreach (XmlNode node in arealist)
                        {
                            var ele = node as XmlElement;
                            AppList info = new AppList();
                            // Name, Desc and Param come from child elements, and every other field
                            // comes from an attribute of App.
                            info.ID = XmlFun.selectAttributValue(ele, "ID");
                            info.Name = XmlFun.selectNodeValue(ele, "Name");
                            info.DefCode = XmlFun.selectAttributValue(ele, "DefCode");
                            info.Desc = XmlFun.selectNodeValue(ele, "Desc");
                            info.Param = XmlFun.selectNodeValue(ele, "Param");
                            info.DTCreate = XmlFun.selectAttributValue(ele, "DTCreate");
                            info.Creator = XmlFun.selectAttributValue(ele, "Creator");
                            info.HasAce = XmlFun.selectAttributValue(ele, "HasAce");
                            info.FrameType = XmlFun.selectAttributValue(ele, "FrameType");
                            info.ImgFile = XmlFun.selectAttributValue(ele, "ImgFile");
                            info.TxtColor = XmlFun.selectAttributValue(ele, "TxtColor");
                            info.BkColor = XmlFun.selectAttributValue(ele, "BkColor");
                            ele_list.Add(info);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = ele_list;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + err_code;
                    ret.data = null;
                }

                #endregion
            }
            #region 异常处理

            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // Uses ex.ToString(), so the stack trace is included in msg.
                ret.msg = "得到应用列表失败(AreaService.AppGetAppList())：" + ex.ToString();
                ret.data = null;
            }

            #endregion

            return ret;
        }

        #endregion

        #region 基础卡片管理接口

        /// <summary>
        /// 卡片分类列表
        /// </summary>
        /// <param name="classtype">卡片类型</param>
        /// <param name="classdtyle">卡片风格</param>
        /// <param name="needace">卡片/文件是否需要输出权限</param>
        /// <returns></returns>
        public Ret ClassGetList(string classtype, string classdtyle, string needace)
        {
            // Lists card classes from the NetDiskWebS service as List<newSysClass>. The three
            // parameters are passed through unchecked.
            Ret ret = new Ret();

            try
            {
                #region API文档
                ////查询范围
                ////"" 分类表及知识表中的顶层节点（文档树的顶层）
                ////""若MasterClassID为分类表及知识表中的一个节点，则输出该节点下的所有分类 
                ////"0"分类表及知识表中的所有分类
                ////1 表示只输出卡片风格为widget的类，0或其他表示输出所有类
                ////classtype表示类别的卡片类，如果classtype=""，则表示系统中所有类型的卡片类都输出，否则只输出用户定义的符合的类型的卡片
                ////<MasterClassID需要查询的卡片类所属的父卡片类的ID（通常情况下为顶层卡片类）可选"0"
                ////<Type需要查询的父卡片类中所包含卡片的类别 （"app"、"net"、"ref"、""，分别表示企业应用系统卡片类、NET类、知识卡片类和所有类）可选,空或不写表示所有类
                ////<LocalVarDtyle卡片适应的风格 （"widget"、"google"、"google-cube"、"imos"、""，分别表示可置顶卡片类、google卡片类、google_cube卡片类、
                ////IMOS卡片类和所有类）可选，空或不写表示所有类
                ////<HasAce 是否需要输出权限信息（"1"和"0", "0"表示不输出权限，"1"表示输出权限,可选）可选

                ////传入条件
                ////<? xml version = "1.0" encoding = "UTF-8" ?>
                ////<Request ApiVer = "1.0" >（调用的api版本号，必须，目前都是"1.0"）
                ////<Head>
                ////<Signature /> (对后续的url部分进行签名，保留以后使用)
                ////<Context>
                ////<SessionID>< !--当前应用和身份的SessionID -- ></ SessionID >
                ////</ Context >
                ////</ Head >
                ////<Body>
                ////<MasterClassID></MasterClassID>
                ////<Type></Type>
                ////<LocalVarDtyle></LocalVarDtyle>
                ////<HasAce></HasAce>
                ////</Body>
                ////</Request>
                #endregion

                UserInfo current_user = UserSession.CurrentInfo.User;

                // The literal 0 fills the slot after needace, ahead of the user fields. classtype,
                // classdtyle and needace keep their parameter order in the template.
                string strRequest = string.Format(RequestConfig.ClassGetList, classtype, classdtyle, needace, 0,
                    current_user.ID, current_user.Name, current_user.SessionID);

                // The local is named moboxWebS, but it is a NetDiskWebS proxy with its own
                // COIResponse type.
                TalteVo.Services.NetDiskWebS.NetDiskWebS moboxWebS = new TalteVo.Services.NetDiskWebS.NetDiskWebS();

                TalteVo.Services.NetDiskWebS.COIResponse response = moboxWebS.ClassGetList(strRequest);
                // int.Equals(object) with a boxed 0 is true only when nErrCode is 0.
                if (response.nErrCode.Equals(0))
                {
                    #region 输出XML
                    //<?xml version="1.0" encoding="UTF-16" ?>
                    //<Response ApiVer='1.0'>
                    //<Head>
                    //<Language/>
                    //<Context />
                    //</Head>
                    //<Body>
                    //<Class ID="S000000000000001" MasterClassID="S000000000000000"  ObjectID="S000000000000001" Type="" Name="应用接入" LocalVarDtyle="" HasAce="" VerCtrl="" ECN="" DBCreated="" 
                    //  BkColor="" BkGradual="" TxtColor="" CountStyle="" ImgFontStyle="" NoteFontStyle="" DocFontStyle="" HasAttach="" Form="">
                    //<Desc/>
                    //<DispFormat/>
                    //<ListDispFormat/>
                    //</Class>
                    //    .....
                    //</Body>
                    //</Response>
                    #endregion

                    //操作成功后整理输出
                    XmlDocument doc = XmlFun.newDoc(response.pszResult);

                    if (doc == null)
                    {
                        #region XML解析失败
                        // When pszResult cannot be loaded, the method returns the literal code
                        // "00000" with an empty msg and null data, rather than XML_LOAD_ERROR.
                        ret.code = "00000";
                        ret.msg = "";
                        ret.data = null;
                        return ret;
                        #endregion
                    }
                    //格式化输出Class列表
                    List<newSysClass> classList = new List<newSysClass>();
                    // Selects Class elements that are direct children of any Body element. An
                    // empty Body yields an empty list that is still reported as SUCCESS.
                    XmlNodeList nodeList = doc.SelectNodes(@"//Body/Class");
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            newSysClass info = new newSysClass();
                            var ele = node as XmlElement;
                            // Most fields are attributes of Class, while Desc, DispFormat and
                            // ListDispFormat are child elements. Attributes such as ObjectID,
                            // LocalVarDtyle and TxtColor are not copied.
                            info.ID = XmlFun.selectAttributValue(ele, "ID");
                            //<MasterClassID>主分类的ID，值有："0"的表示无主分类）</MasterClassID>
                            info.MasterClassID = XmlFun.selectAttributValue(ele, "MasterClassID");
                            info.Name = XmlFun.selectAttributValue(ele, "Name");
                            info.Type = XmlFun.selectAttributValue(ele, "Type");
                            info.HasAce = XmlFun.selectAttributValue(ele, "HasAce");
                            info.VerCtrl = XmlFun.selectAttributValue(ele, "VerCtrl");
                            info.ECN = XmlFun.selectAttributValue(ele, "ECN");
                            info.DBCreated = XmlFun.selectAttributValue(ele, "DBCreated");
                            //<Type App='企业应用系统卡片类' Net='网页卡片类型' Ref='知识文档和列表'/>
                            info.Desc = XmlFun.selectNodeValue(ele, "Desc");
                            // Values are renamed on copy: DispFormat fills TreeDispFormat, and the
                            // HasFile attribute fills Wfile.
                            info.TreeDispFormat = XmlFun.selectNodeValue(ele, "DispFormat");
                            info.ListDispFormat = XmlFun.selectNodeValue(ele, "ListDispFormat");
                            info.BkColor = XmlFun.selectAttributValue(ele, "BkColor");
                            info.ImgFontStyle = XmlFun.selectAttributValue(ele, "ImgFontStyle");
                            info.HasAttach = XmlFun.selectAttributValue(ele, "HasAttach");
                            info.Form = XmlFun.selectAttributValue(ele, "Form");
                            info.Wfile = XmlFun.selectAttributValue(ele, "HasFile");
                            classList.Add(info);
                        }
                    }
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = classList;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = response.pszResult + ",错误码：" + response.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "获取Class列表失败 SysTemAce.GetClassList()" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        #endregion

        #region csv导出
        //csv文本转换
        public string csvHandlerStr(string str)
        {
            // str must not be null, because IndexOfAny on a null reference throws
            // NullReferenceException.
            string resultStr = str;
            // Only values containing a comma, double quote, LF or CR are changed. For example, abc
            // is returned unchanged.
            if (str.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0)
            {
                if (str.Contains("\""))
                {
                    // Embedded quotes are doubled, so he said "hi" becomes he said ""hi"" before
                    // wrapping.
                    resultStr = str.Replace("\"", "\"\"");
                }
                // Wrapping in quotes keeps commas inside the field. For example, a,b becomes
                // "a,b".
                resultStr = "\"" + resultStr + "\"";
                // Line feeds are removed after wrapping, but carriage returns stay. For example, a
                // LF b becomes "ab", and a CR LF b becomes "a" CR "b".
                resultStr = resultStr.Replace("\n", "");
            }

            return resultStr;
        }

        //csv写入文件
        public static void WriteFile(string fileName, string contentType, string content)
        {
            // Writes straight to the current HTTP response, so it needs a request thread where
            // HttpContext.Current is set.
            HttpContext context = HttpContext.Current;
            // UrlEncode with UTF-8 percent-encodes non-ASCII characters and turns spaces into '+',
            // which keeps the header value ASCII.
            fileName = HttpUtility.UrlEncode(fileName, Encoding.UTF8);
            byte[] data = Encoding.UTF8.GetBytes(content);
            context.Response.ContentEncoding = System.Text.Encoding.UTF8;

            //解决中文乱码问题
            //定义UTF8的BOM
            byte[] bomData = new byte[data.Length + 3];
            // The UTF-8 byte order mark occupies the first three slots, and the encoded content is
            // copied in after it.
            bomData[0] = 0xEF;
            bomData[1] = 0xBB;
            bomData[2] = 0xBF;
            Array.Copy(data, 0, bomData, 3, data.Length);
            // Decoding back to chars turns the three mark bytes into the single character U+FEFF.
            // Response.Write then re-encodes it with the UTF-8 ContentEncoding set above, so the
            // body starts with the mark.
            char[] csvData = System.Text.Encoding.UTF8.GetChars(bomData);

            // Clear discards anything already buffered, so the file is the whole body.
            context.Response.Clear();
            context.Response.AddHeader("content-disposition", "attachment;filename=" + fileName);
            // An empty Charset leaves the charset parameter off the Content-Type header.
            context.Response.Charset = "";
            context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            context.Response.ContentType = contentType;
            context.Response.Write(csvData, 0, csvData.Length);
            // Response.End finishes the request, and in ASP.NET it does so by raising
            // ThreadAbortException. Code after this call in the caller does not run.
            context.Response.End();
        }

        #endregion

        /// <summary>
        /// 导入应用领域功能树
        /// </summary>
        /// <param name="root_json"></param>
        /// <returns></returns>
        public Ret RootImport(List<AreaImport> root_json)
        {
            // ret keeps the most recent error message. data holds the latest AddApp result and is
            // reused as the success envelope at the end.
            Ret ret = new Ret();
            Ret data = new Ret();

            // area_list gathers each created area together with its created apps. file_list
            // gathers apps for the current area and is replaced after each area.
            List<AreaInfo> area_list = new List<AreaInfo>();
            List<AppInfo> file_list = new List<AppInfo>();
            try
            {
                SysAdminService sysService = new SysAdminService();
                // A null root_json throws here and is reported by the catch as DB_SELECT_ERROR.
                foreach (var item in root_json)
                {
                    Ret newret = sysService.GetAreaInfoByInfo(item.AreaID, item.Name);
                    // A null data from the lookup is taken as "area not found". Any found area is
                    // skipped entirely with an "already exists" message.
                    if (newret.data == null)
                    {
                        AreaInfo new_area = new AreaInfo();
                        // ID is copied from the import file, but AddArea does not send it. The
                        // service assigns the area its own ID and returns it in area_info.data.
                        new_area.ID = item.AreaID;
                        new_area.Name = item.Name;
                        new_area.Order = item.Order;
                        new_area.ImgFontStyle = item.Img;
                        Ret area_info = AddArea(new_area);
                        if (area_info.code == ResultCode.SUCCESS)
                        {
                            // Apps are processed in list order, and each folder creates its direct
                            // children right after itself.
                            foreach (var resitem in item.App)
                            {
                                if (!string.IsNullOrEmpty(resitem.Parameter))
                                {
                                    // Every backslash is doubled: the pattern matches one
                                    // backslash, and the replacement inserts two literal ones
                                    // because only $ is special in .NET replacement strings. For
                                    // example, C:\a becomes C:\\a.
                                    resitem.Parameter = new Regex(@"\\").Replace(resitem.Parameter, @"\\");//处理取出的参数转义问题
                                }

                                // An entry is a folder only when IsFolder is exactly "1"; any
                                // other value takes the plain-app branch.
                                if (resitem.IsFolder == "1")
                                {
                                    Ret app_info = sysService.GetAppInfoByInfo(resitem.AppID, resitem.Name);
                                    if (app_info.data == null)
                                    {
                                        AppInfo app_def = new AppInfo();
                                        app_def.ParentID = resitem.ParentID;
                                        app_def.DefCode = resitem.Code;
                                        app_def.BkColor = resitem.BkColor;
                                        app_def.TxtColor = resitem.TxtColor;
                                        app_def.ImgFile = resitem.ImgFile;
                                        app_def.ImgFontStyle = resitem.Img;
                                        app_def.SmallImg = resitem.SmallImg;
                                        app_def.FrameType = resitem.FrameType;
                                        // HasParam becomes "1" for any non-null Parameter,
                                        // including an empty string, because the test is against
                                        // null rather than emptiness.
                                        app_def.HasParam = resitem.Parameter == null ? "0" : "1";
                                        app_def.ID = resitem.AppID;
                                        app_def.Name = resitem.Name;
                                        app_def.Order = resitem.Order;
                                        app_def.Desc = resitem.Desc;
                                        app_def.Param = resitem.Parameter;
                                        app_def.Folder = resitem.IsFolder;
                                        app_def.Creator = resitem.Creator;
                                        app_def.DTCreate = resitem.DTCreate;
                                        app_def.HasAce = resitem.HasAce;
                                        app_def.URL = resitem.Url;
                                        app_def.ShortCmd = resitem.ShortCmd;
                                        // The new area's ID is passed as area_id, so AddApp builds
                                        // the ID condition and item.Name is not used for locating
                                        // the area.
                                        data = this.AddApp(area_info.data, item.Name, app_def);
                                        if (data.code == ResultCode.SUCCESS)
                                        {
                                            // folder_id is the ID assigned by the service. It
                                            // becomes the ParentID of the children in place of the
                                            // import file's IDs.
                                            string folder_id = (string)data.data;
                                            foreach (var root in item.App)
                                            {
                                                // Children are found by comparing their import
                                                // ParentID with the folder's import AppID. This
                                                // covers one level only; grandchildren are not
                                                // handled here.
                                                if (root.ParentID == resitem.AppID)
                                                {
                                                    Ret root_data = sysService.GetAppInfoByInfo(root.AppID, root.Name);
                                                    if (root_data.data == null)
                                                    {
                                                        AppInfo root_def = new AppInfo();
                                                        root_def.ParentID = folder_id;
                                                        root_def.DefCode = root.Code;
                                                        root_def.BkColor = root.BkColor;
                                                        root_def.TxtColor = root.TxtColor;
                                                        root_def.ImgFile = root.ImgFile;
                                                        root_def.ImgFontStyle = root.Img;
                                                        root_def.SmallImg = root.SmallImg;
                                                        root_def.FrameType = root.FrameType;
                                                        root_def.HasParam = root.Parameter == null ? "0" : "1";
                                                        root_def.ID = root.AppID;
                                                        root_def.Name = root.Name;
                                                        root_def.Order = root.Order;
                                                        root_def.Desc = root.Desc;
                                                        root_def.Param = root.Parameter;
                                                        root_def.Folder = root.IsFolder;
                                                        root_def.Creator = root.Creator;
                                                        root_def.DTCreate = root.DTCreate;
                                                        root_def.HasAce = root.HasAce;
                                                        root_def.URL = root.Url;
                                                        root_def.ShortCmd = root.ShortCmd;
                                                        // An empty area_id makes AddApp fall back to the
                                                        // area-name condition, using the name of the area
                                                        // just created.
                                                        data = AddApp("", new_area.Name, root_def);
                                                        if (data.code == ResultCode.SUCCESS)
                                                        {
                                                            // Only children are appended here; the folder itself
                                                            // is not added to file_list. Children keep their
                                                            // import IDs because the returned ID is not copied
                                                            // back.
                                                            file_list.Add(root_def);
                                                        }
                                                        else
                                                        {
                                                            ret.code = ResultCode.PARAM_ERROR;
                                                            ret.msg = "应用功能点导入失败" + data.msg;
                                                            ret.data = null;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            ret.code = ResultCode.PARAM_ERROR;
                                            ret.msg = "应用功能点Folder导入失败" + data.msg;
                                            ret.data = null;
                                        }
                                    }
                                    else
                                    {
                                        ret.code = ResultCode.PARAM_ERROR;
                                        ret.msg = "您要导入的功能点已存在！";
                                        ret.data = null;
                                    }
                                }
                                else
                                {
                                    Ret app_info = sysService.GetAppInfoByInfo(resitem.AppID, resitem.Name);
                                    if (app_info.data == null)
                                    {
                                        //若功能点为空，则创建P_App
                                        AppInfo app_def = new AppInfo();
                                        app_def.ParentID = resitem.ParentID;
                                        app_def.DefCode = resitem.Code;
                                        app_def.BkColor = resitem.BkColor;
                                        app_def.TxtColor = resitem.TxtColor;
                                        app_def.ImgFile = resitem.ImgFile;
                                        app_def.ImgFontStyle = resitem.Img;
                                        app_def.SmallImg = resitem.SmallImg;
                                        app_def.FrameType = resitem.FrameType;
                                        app_def.HasParam = resitem.Parameter == null ? "0" : "1";
                                        app_def.ID = resitem.AppID;
                                        app_def.Name = resitem.Name;
                                        app_def.Order = resitem.Order;
                                        app_def.Desc = resitem.Desc;
                                        app_def.Param = resitem.Parameter;
                                        app_def.Folder = resitem.IsFolder;
                                        app_def.Creator = resitem.Creator;
                                        app_def.DTCreate = resitem.DTCreate;
                                        app_def.HasAce = resitem.HasAce;
                                        app_def.URL = resitem.Url;
                                        app_def.ShortCmd = resitem.ShortCmd;
                                        // A non-folder app keeps the ParentID from the import file
                                        // and is attached by the new area's ID.
                                        data = this.AddApp(area_info.data, item.Name, app_def);
                                        if (data.code == ResultCode.SUCCESS)
                                        {
                                            file_list.Add(app_def);
                                        }
                                        else
                                        {
                                            ret.code = ResultCode.PARAM_ERROR;
                                            ret.msg = "应用功能点导入失败" + data.msg;
                                            ret.data = null;
                                        }

                                    }
                                    else
                                    {
                                        ret.code = ResultCode.PARAM_ERROR;
                                        ret.msg = "您要导入的功能点已存在！";
                                        ret.data = null;
                                    }
                                }
                            }
                            // Attaching file_list and then starting a new list keeps each area's
                            // apps separate in the result.
                            new_area.App = file_list;
                            area_list.Add(new_area);
                            file_list = new List<AppInfo>();
                        }
                        else
                        {
                            ret.code = ResultCode.PARAM_ERROR;
                            ret.msg = "应用领域导入失败" + area_info.msg;
                            ret.data = null;
                        }
                    }
                    else
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "您要导入的应用领域已存在！";
                        ret.data = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is reported as DB_SELECT_ERROR, but the area_list check below still
                // runs, so areas created before the exception are still returned.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "导入功能点设置失败" + ex.Message;
                ret.data = null;
            }
            // If any area was created, SUCCESS with area_list is returned and every error kept in
            // ret is dropped. For example, importing two areas where the second already exists
            // reports SUCCESS with one area.
            if (area_list.Count != 0)
            {
                data.code = ResultCode.SUCCESS;
                data.msg = "";
                data.data = area_list;
                return data;
            }
            return ret;
        }

        /// <summary>
        /// Imports apps into an existing area named by name and id. Only AreaImport entries whose
        /// AreaID and Name both match are used, and the created apps are returned with IDs assigned
        /// by the service.
        /// </summary>
        public Ret AreaImport(string name, string id, List<AreaImport> root_json)
        {
            Ret ret = new Ret();
            Ret data = new Ret();

            List<AppInfo> file_list = new List<AppInfo>();

            try
            {
                SysAdminService sysService = new SysAdminService();

                foreach (var item in root_json)
                {
                    // Both AreaID and Name must match. Each entry that does not match overwrites
                    // ret with the mismatch message, but that message is returned only when no app
                    // was created.
                    if (item.AreaID == id && item.Name == name)
                    {
                        foreach (var resitem in item.App)
                        {
                            if (!string.IsNullOrEmpty(resitem.Parameter))
                            {
                                resitem.Parameter = new Regex(@"\\").Replace(resitem.Parameter, @"\\");//处理取出的参数转义问题
                            }

                            if (resitem.IsFolder == "1")
                            {
                                Ret app_info = sysService.GetAppInfoByInfo(resitem.AppID, resitem.Name);
                                if (app_info.data == null)
                                {
                                    AppInfo app_def = new AppInfo();
                                    app_def.ParentID = resitem.ParentID;
                                    app_def.DefCode = resitem.Code;
                                    app_def.BkColor = resitem.BkColor;
                                    app_def.TxtColor = resitem.TxtColor;
                                    app_def.ImgFile = resitem.ImgFile;
                                    app_def.ImgFontStyle = resitem.Img;
                                    app_def.SmallImg = resitem.SmallImg;
                                    app_def.FrameType = resitem.FrameType;
                                    app_def.HasParam = resitem.Parameter == null ? "0" : "1";
                                    app_def.ID = resitem.AppID;
                                    app_def.Name = resitem.Name;
                                    app_def.Order = resitem.Order;
                                    app_def.Desc = resitem.Desc;
                                    app_def.Param = resitem.Parameter;
                                    app_def.Folder = resitem.IsFolder;
                                    app_def.Creator = resitem.Creator;
                                    app_def.DTCreate = resitem.DTCreate;
                                    app_def.HasAce = resitem.HasAce;
                                    app_def.URL = resitem.Url;
                                    app_def.ShortCmd = resitem.ShortCmd;
                                    // item.AreaID equals id here, so the folder is placed in the
                                    // existing area by ID.
                                    Ret folder_data = this.AddApp(item.AreaID, item.Name, app_def);
                                    if (folder_data.code == ResultCode.SUCCESS)
                                    {
                                        // Unlike RootImport, the folder's ID is replaced by the
                                        // assigned one and the folder itself is added to the
                                        // result.
                                        app_def.ID = (string)folder_data.data;
                                        file_list.Add(app_def);
                                        foreach (var root in item.App)
                                        {
                                            if (root.ParentID == resitem.AppID)
                                            {
                                                Ret root_data = sysService.GetAppInfoByInfo(root.AppID, root.Name);
                                                if (root_data.data == null)
                                                {
                                                    AppInfo root_def = new AppInfo();
                                                    // Children hang under the folder's assigned ID, not
                                                    // under the import file's ParentID.
                                                    root_def.ParentID = (string)folder_data.data;
                                                    root_def.DefCode = root.Code;
                                                    root_def.BkColor = root.BkColor;
                                                    root_def.TxtColor = root.TxtColor;
                                                    root_def.ImgFile = root.ImgFile;
                                                    root_def.ImgFontStyle = root.Img;
                                                    root_def.SmallImg = root.SmallImg;
                                                    root_def.FrameType = root.FrameType;
                                                    root_def.HasParam = root.Parameter == null ? "0" : "1";
                                                    root_def.ID = root.AppID;
                                                    root_def.Name = root.Name;
                                                    root_def.Order = root.Order;
                                                    root_def.Desc = root.Desc;
                                                    root_def.Param = root.Parameter;
                                                    root_def.Folder = root.IsFolder;
                                                    root_def.Creator = root.Creator;
                                                    root_def.DTCreate = root.DTCreate;
                                                    root_def.HasAce = root.HasAce;
                                                    root_def.URL = root.Url;
                                                    root_def.ShortCmd = root.ShortCmd;
                                                    // Children are located by area name through AddApp's
                                                    // fallback, because area_id is empty.
                                                    data = AddApp("", item.Name, root_def);
                                                    if (data.code == ResultCode.SUCCESS)
                                                    {
                                                        // The child's import ID is replaced by the ID
                                                        // returned from AddApp before it is added to the
                                                        // result.
                                                        root_def.ID = (string)data.data;
                                                        file_list.Add(root_def);
                                                    }
                                                    else
                                                    {
                                                        ret.code = ResultCode.PARAM_ERROR;
                                                        ret.msg = "应用功能点导入失败" + data.msg;
                                                        ret.data = null;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ret.code = ResultCode.PARAM_ERROR;
                                        ret.msg = "应用功能点Folder导入失败" + folder_data.msg;
                                        ret.data = null;
                                    }
                                }
                                else
                                {
                                    ret.code = ResultCode.PARAM_ERROR;
                                    ret.msg = "您要导入的功能点已存在！";
                                    ret.data = null;
                                }
                            }
                            else
                            {
                                Ret app_info = sysService.GetAppInfoByInfo(resitem.AppID, resitem.Name);
                                if (app_info.data == null)
                                {
                                    //若功能点为空，则创建P_App
                                    AppInfo app_def = new AppInfo();
                                    app_def.ParentID = resitem.ParentID;
                                    app_def.DefCode = resitem.Code;
                                    app_def.BkColor = resitem.BkColor;
                                    app_def.TxtColor = resitem.TxtColor;
                                    app_def.ImgFile = resitem.ImgFile;
                                    app_def.ImgFontStyle = resitem.Img;
                                    app_def.SmallImg = resitem.SmallImg;
                                    app_def.FrameType = resitem.FrameType;
                                    app_def.HasParam = resitem.Parameter == null ? "0" : "1";
                                    app_def.ID = resitem.AppID;
                                    app_def.Name = resitem.Name;
                                    app_def.Order = resitem.Order;
                                    app_def.Desc = resitem.Desc;
                                    app_def.Param = resitem.Parameter;
                                    app_def.Folder = resitem.IsFolder;
                                    app_def.Creator = resitem.Creator;
                                    app_def.DTCreate = resitem.DTCreate;
                                    app_def.HasAce = resitem.HasAce;
                                    app_def.URL = resitem.Url;
                                    app_def.ShortCmd = resitem.ShortCmd;
                                    // A plain app keeps its import ParentID and is attached to the
                                    // area by ID.
                                    data = this.AddApp(item.AreaID, item.Name, app_def);
                                    if (data.code == ResultCode.SUCCESS)
                                    {
                                        app_def.ID = (string)data.data;
                                        file_list.Add(app_def);
                                    }
                                    else
                                    {
                                        ret.code = ResultCode.PARAM_ERROR;
                                        ret.msg = "应用功能点导入失败" + data.msg;
                                        ret.data = null;
                                    }
                                }
                                else
                                {
                                    ret.code = ResultCode.PARAM_ERROR;
                                    ret.msg = "您要导入的功能点已存在！";
                                    ret.data = null;
                                }
                            }
                        }
                    }
                    else
                    {
                        ret.code = ResultCode.PARAM_ERROR;
                        ret.msg = "该应用领域与您要导入的应用领域不相同！";
                        ret.data = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is reported as DB_SELECT_ERROR, yet apps created before it are
                // still returned by the check below.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "导入功能点设置失败" + ex.Message;
                ret.data = null;
            }
            // If any app was created, SUCCESS with file_list is returned and errors kept in ret
            // are dropped. For example, three apps where one already exists reports SUCCESS with
            // two.
            if (file_list.Count != 0)
            {
                data.code = ResultCode.SUCCESS;
                data.msg = "";
                data.data = file_list;
                return data;
            }
            return ret;
        }
    }
}
