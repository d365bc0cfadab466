/*
 * Works out which data object or document a viewer page should open, then either redirects
 * straight to an Office Web Apps viewer or renders the page with the resolved ids. The caller
 * names the target either by class id and object id, or by class name plus an attribute filter.
 * The filter is turned into a where clause that must match exactly one document or data object.
 * Before any lookup, the request's user id and session can replace the current session user. Every
 * failure ends in the same view with ViewData["msg"] set, not with an error status.
 */
using System.Web.Mvc;
using TalteVo.Services;
using System;
using Newtonsoft.Json;
using System.Configuration;
using System.Web.Configuration;


namespace TalteVo.Web.Controllers
{
    public partial class AMController : Controller
    {
        public ActionResult DataObjView()
        {
            // Only the literal "false" turns off the Office Web Apps redirect, so a missing oos
            // leaves it on. dwgdrw passes oos=false when it forwards here.
            Boolean is_localview = true; //本地查看开关
            string classid = Request["ClsID"]; //类ID
            string objectid = Request["ObjID"]; //对象ID
            string classname = Request["ClsName"]; //类名称
            string obj_key = Request["ObjKey"]; //对象属性过滤条件
            string userid = Request["UserID"]; //用户ID
            string session = Request["Session"]; //Session
            string title_name = Request["cname"]; //自定义数据对象标题
            string oos = Request["oos"];  //是否启用微软云查看
            if (oos == "false")           //页面参数跳转不用微软云查看
            {
                is_localview = false;
            }
            // Is_Officewebapp must be exactly "true" to allow the redirect. webapp_viewtype is
            // searched with IndexOf, so a listed ".docx" also matches a file type of ".doc".
            string is_officewebapp = ConfigurationManager.AppSettings["Is_Officewebapp"];  //是否启用Office Web Apps 判断值
            string webapp_viewtype = ConfigurationManager.AppSettings["webapp_viewtype"];   //支持Office Web Apps 类型 判断值
            string serverurl = WebConfigurationManager.AppSettings["Server_Path"];   //获取文件服务器路径
            string viewurl = WebConfigurationManager.AppSettings["View_Path"]; //获取本地预览路径
            
             
            //区分门户 获取目前用户IP
            String userip = Request.UserHostAddress;  //获取本机用户IP
            if (userip == "::1")
            {
                userip = "";
            }
             
            //判断参数是否为空
            if (string.IsNullOrEmpty(classid) || string.IsNullOrEmpty(objectid))
            {
                // A request passes when either the id pair or the ClsName/ObjKey pair is complete.
                // A half-filled id pair with a complete name pair still passes, and the later
                // branch then uses the ids as given, because the attribute query runs only when
                // both ids are empty.
                if (string.IsNullOrEmpty(classname) || string.IsNullOrEmpty(obj_key))
                {
                    ViewData["msg"] = "参数非法！";
                    return View();
                }
            }
            if (string.IsNullOrEmpty(userid))   //用户id不能为空
            {
                ViewData["msg"] = "参数UserID不能为空";
                return View();
            }
            if (string.IsNullOrEmpty(session))  //session不能为空
            {
                ViewData["msg"] = "参数Session不能为空！";
                return View();
            }

            DMSService ds = new DMSService();
            // These three values are what finally goes into ViewData. They stay empty unless a
            // branch below fills them.
            string class_id = "";  //类ID
            string object_id = "";//对象ID
            string obj_name = "";//对象名称
            //设置Session
            if (UserSession.CurrentInfo == null || UserSession.CurrentInfo.User == null)
            {
                // The request's UserID and Session become the current user when there is none or
                // it is a different user. The new UserInfo carries only the id and the session id,
                // and every other field is empty. When the same user id is already present, its
                // session is kept and the Session parameter is not applied.
                UserSession.CurrentInfo = new SessionInfo();
                UserInfo ui = new UserInfo(userid, "", "", session, "", "", "", "", "", "");
                UserSession.CurrentInfo.User = ui;
            }
            else if (UserSession.CurrentInfo.User.ID != userid)
            {
                UserSession.CurrentInfo = new SessionInfo();
                UserInfo ui = new UserInfo(userid, "", "", session, "", "", "", "", "", "");
                UserSession.CurrentInfo.User = ui;
            }
            
             


            // The redirect needs both switches on. When no redirect happens, because a lookup
            // failed or the type is not listed, control falls through to the normal id resolution
            // below and the page is rendered.
            if (is_localview == true && is_officewebapp == "true")   //启用微软云查看功能
            {
                // 文档对象 直接查看文件
                string file_guid = "";
                string server_guid = "";
                string file_type = "";  //文件类型
                // Class "0000" marks a plain document. Any other class id is read through the
                // object's attributes.
                if (classid != "0000")  //通过对象类查看
                {
                    AttrObjRetInfo attrQueryRet = new AttrObjRetInfo();
                    Ret objectret = ds.GetClassAttr(classid, objectid);
                    if (objectret.code == ResultCode.SUCCESS)
                    {
                        attrQueryRet = objectret.data;
                        // The file id, server and type come from the attributes named G_FILE_ID,
                        // S_FILE_SERVER and S_FILE_TYPE. When a name appears more than once, the
                        // last one wins. The file id is wrapped in braces, e.g. abc becomes {abc}.
                        foreach (AttrObjAttrInfo attr in attrQueryRet.ObjAttr)
                        {
                            if (attr.Name == "G_FILE_ID")
                            {
                                file_guid = "{" + attr.Value + "}";
                            }
                            if (attr.Name == "S_FILE_SERVER")
                            {
                                server_guid = attr.Value;
                            }
                            if (attr.Name == "S_FILE_TYPE")
                            {
                                file_type = attr.Value;
                            }

                        }
                        //判断进行跳转
                        if (is_officewebapp == "true" && !string.IsNullOrEmpty(file_type) && webapp_viewtype.IndexOf(file_type.ToLower()) > -1)   //判断是否支持web app
                        {  
                            //加载文件服务信息  
                            FileService fs = new FileService();
                            Ret retserver = fs.GetServerInfo(server_guid);
                            //拼接跳转URL
                            string url = fs.FileUrl(retserver.data, file_guid);
                            string[] viewurlarr = viewurl.Split('|');
                            url = serverurl + "/op/view.aspx?src=" + url.Replace(viewurlarr[0], viewurlarr[1]).Replace("GetFile2", "GetFile3");  
                            
                            // Redirect with endResponse true stops the request here, so nothing
                            // below runs on this path.
                            Response.Redirect(url, true);
                        }
 
                    }
                }
                else  //直接查看
                {
                    // Braces are stripped before the document lookup, so {abc} and abc find the
                    // same document. Only non-empty FileID, FileServer and FileType values are
                    // taken from the result.
                    var guid = new { doc_id = objectid.Replace("{", "").Replace("}", "") };
                    Ret ret = ds.GetDocInfo(guid, "");
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        if (ret.data.FileID != null && ret.data.FileID != "")
                        {
                            file_guid = ret.data.FileID;
                        }
                        if (ret.data.FileServer != null && ret.data.FileServer != "")
                        {
                            server_guid = ret.data.FileServer;
                        }
                        if (ret.data.FileType != null && ret.data.FileType != "")
                        {
                            file_type = ret.data.FileType;
                        }
                        if (string.IsNullOrEmpty(file_type))
                        {
                            if (ret.data.FileName != null && ret.data.FileName != "")
                            {
                                // Without a stored type, the extension is taken from the name
                                // after its last dot, e.g. "plan.v2.xlsx" gives ".xlsx". A name
                                // with no dot gives the whole name with a dot in front, e.g.
                                // "README" gives ".README".
                                file_type = "." + ret.data.FileName.Split('.')[ret.data.FileName.Split('.').Length - 1];
                            }
                        }
                        // The check and URL building match the class branch, but here the file id
                        // is FileID as returned, with no braces added.
                        if (is_officewebapp == "true" && !string.IsNullOrEmpty(file_type) && webapp_viewtype.IndexOf(file_type.ToLower()) > -1)   //判断是否支持web app
                        {
                            //加载文件服务信息 
                            FileService fs = new FileService();
                            Ret retserver = fs.GetServerInfo(server_guid);
                            //拼接跳转URL
                            string url = fs.FileUrl(retserver.data, file_guid);
                            string[] viewurlarr = viewurl.Split('|');
                            url = serverurl + "/op/view.aspx?src=" + url.Replace(viewurlarr[0], viewurlarr[1]).Replace("GetFile2", "GetFile3");

                            Response.Redirect(url, true);
                        }
                    }
                }
            }
             
                //获取类ID和类名称
                if (string.IsNullOrEmpty(classid) && string.IsNullOrEmpty(objectid))   //类ID为空时按属性条件查询   
                {

                    //拼接obj_key
                    string attrlib = obj_key.Replace("[", "").Replace("]", "");

                    // ObjKey is read as a list of {Attr:name,Value:text} items. For
                    // [{Attr:CODE,Value:A1},{Attr:NAME,Value:x}] the brackets are removed, and
                    // splitting on '}' gives "{Attr:CODE,Value:A1", ",{Attr:NAME,Value:x" and an
                    // empty piece that is skipped. The loop then builds CODE='A1' and NAME='x'.
                    string[] objarr = attrlib.Split('}');
                    string obj_attr = "";
                    foreach (string objattr in objarr)
                    {
                        if (!string.IsNullOrEmpty(objattr))
                        {
                            string key = "";
                            string value = "";

                            string string_obj = objattr.Replace(",{", "").Replace("{", "");
                            string[] attr = string_obj.Split(',');
                            foreach (string style in attr)
                            {
                                // Each part is split on ':' and only the text after the first
                                // colon is kept. A value containing ':' or ',' is therefore cut
                                // short, e.g. Value:10:30 gives 10.
                                string[] val = style.Split(':');

                                string key_tmp = val[0];

                                if (val[0] == "Attr")
                                {
                                    key = val[1];
                                }
                                if (val[0] == "Value")
                                {
                                    value = val[1];
                                }
                            }
                            // Every key must pass IsAttrName after trimming, or the whole request
                            // is rejected. A piece without an Attr part leaves key empty and is
                            // checked the same way.
                            if (!IsAttrName(key.Trim()))
                            {
                                ViewData["msg"] = "参数非法！";
                                return View();
                            }
                            if (!string.IsNullOrEmpty(obj_attr))
                            {
                                obj_attr = obj_attr + " and ";


                            }
                            // The clause uses the untrimmed key and doubles single quotes in the
                            // value, so it's becomes 'it''s'. Conditions are joined with " and ".
                            obj_attr = obj_attr + key + "='" + value.Replace("'", "''") + "'"; ;
                        }

                    }



                    Ret classname_ret = new Ret();
                    // A class name that resolves to no class switches the lookup to documents, and
                    // the resulting class id is "0000". Otherwise the filter runs against that
                    // class's data objects.
                    classname_ret = ds.GetClassInfos(classname, userid, session);
                    if (classname_ret.data == null)   //类为空时查询文档
                    {
                        Ret obj_ret = new Ret();
                        // Only the first page of ten documents is fetched. The result must hold
                        // exactly one document, and zero or several end with a message.
                        var query = new { type = "", name = "", modal = "", where = obj_attr, page = 1, psize = 10, sindex = "", desc = "desc" };
                        obj_ret = ds.DMSQueryDoc2(query);

                        if (obj_ret.data == null)  //查询错误
                        {
                            string ret_msg = obj_ret.msg;

                            // When the message contains "--" after its first character, the text
                            // is cut to start one character before it, and "--" becomes the
                            // failure prefix. For example, "ab--bad field" becomes "b", then the
                            // prefix, then "bad field". Line breaks are removed.
                            int marker = ret_msg.IndexOf("--");
                            if (marker > 0)
                            {
                                ret_msg = ret_msg.Substring(marker - 1);
                            }
                            ViewData["msg"] = ret_msg.Replace("--", "文档查询失败，").Replace("\r\n", "");
                            return View();
                        }
                        else if (obj_ret.data.Body.Count == 0)
                        {
                            ViewData["msg"] = "文档查询失败,没有查询到文档！";
                            return View();

                        }
                        else if (obj_ret.data.Body.Count > 1)     //查询结果不唯一
                        {
                            ViewData["msg"] = "查询的结果不是唯一的！";
                            return View();
                        }
                        else if (obj_ret.data.Body.Count == 1)    //查询到文档
                        {
                            foreach (var doc in obj_ret.data.Body)
                            {
                                object_id = doc.ID;  //返回对象ID
                                obj_name = doc.Name;
                            }
                            class_id = "0000";
                        }
                    }
                    else
                    {
                        class_id = classname_ret.data.ID;                 //类不为空时查询数据对象
                        Ret obj_ret = new Ret();
                        // psize 65535 asks for all matches in one page, and exactly one data
                        // object must come back.
                        var query = new { session_id = "", class_id = classname_ret.data.ID, attr = "", where = obj_attr, order = "", pindex = "1", psize = "65535" };
                        obj_ret = ds.DataObjQuery(query, userid, session);

                        if (obj_ret.data == null)  //查询错误
                        {
                            string ret_msg = obj_ret.msg;
                            int marker = ret_msg.IndexOf("--");
                            if (marker > 0)
                            {
                                ret_msg = ret_msg.Substring(marker - 1);
                            }
                            ViewData["msg"] = ret_msg.Replace("--", "数据对象查询失败，").Replace("\r\n", "");
                            return View();
                        }
                        else if (obj_ret.data.ObjList == null)
                        {
                            // Only a null list counts as nothing found. An empty list matches none
                            // of these branches, so the view renders with class_id set and objId
                            // empty.
                            ViewData["msg"] = "数据对象查询失败,没有查询到数据对象！";
                            return View();
                        }
                        else if (obj_ret.data.ObjList.Count > 1)     //查询结果大于1
                        {
                            ViewData["msg"] = "查询的结果不是唯一的！";
                            return View();
                        }
                        else if (obj_ret.data.ObjList.Count == 1)    //查询到的结果唯一
                        {  
                            foreach (var obj in obj_ret.data.ObjList) //返回对象ID
                            {
                                object_id = obj.ObjID;
                                obj_name = obj.ObjName;
                            }  
                        }
                    }
                }
                else  //已知类ID
                {                    
                    // With known ids, the object id passes through unchanged, braces included, and
                    // obj_name stays empty. For a real class, only the id returned by GetClassInfo
                    // is used, and a null result shows the service message.
                    if (classid != "0000") //获取类名称
                    {
                        Ret classret = new Ret();
                        classret = ds.GetClassInfo(classid, userid, session);

                        if (classret.data == null)
                        {
                            ViewData["msg"] = classret.msg;
                            return View();
                        }
                        class_id = classret.data.ID;
                    }
                    else   //直接预览文件时
                    {
                        class_id = classid;
                    }
                    object_id = objectid;
                }                

                // objname is filled only by the attribute-query branches, and draw_dview is a
                // fixed marker value.
                ViewData["class_id"] = class_id;
                ViewData["objId"] = object_id;
                ViewData["objname"] = obj_name;
                ViewData["draw_dview"] = "draw_dview";

                return View();           
        }
    }
}
